// Stand-in for the engine's scene loading: it holds no scene, it hands the name to the start program's
// scene builder (Engine.SceneBuilder) at the end of the frame, and keeps the active scene's name.
namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name { get; internal set; }
	}

	public static class SceneManager
	{
		static Scene active;

		public static void LoadScene(string sceneName)
		{
			active.name = sceneName;
			Engine.LoadScene(sceneName);
		}

		public static Scene GetActiveScene() { return active; }
	}
}
