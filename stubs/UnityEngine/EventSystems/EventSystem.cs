// Stand-in for the engine's UnityEngine.EventSystems namespace, which the card scripts import: the scene's
// event system, which hands clicks to the buttons (the start program's `click` command does it here).
namespace UnityEngine.EventSystems
{
	public class EventSystem : Behaviour { }
}
