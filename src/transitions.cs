/*
 * Runs a WipeScreen transition in or out through coroutines and loads a scene chosen by the
 * caller. GotoPistaTransitionOut stores the scene name and clears doesnotchangescene.
 * SamePistaTransitionOut sets that flag instead, and both start the wipe out. GotoPista later
 * reads the flag to decide whether to load the stored scene. Nothing in these coroutines calls
 * GotoPista, so it has to be invoked separately once the wipe has played.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using BeautifulTransitions.Scripts.Transitions;
using BeautifulTransitions.Scripts.Transitions.Components;
using BeautifulTransitions.Scripts.Transitions.Components.Screen;
using UnityEngine.SceneManagement;
using System.Collections.Generic;
using TMPro;

public class transitions : MonoBehaviour
{

    public WipeScreen WipeScreen;
    /// <summary>
    /// Set by whichever TransitionOut method ran last: false makes GotoPista load pistaname, and
    /// true keeps the current scene.
    /// </summary>
    bool doesnotchangescene = false;

    /// <summary>
    /// Holds the scene to load. It stays empty until GotoPistaTransitionOut runs, and
    /// SamePistaTransitionOut leaves the previous value untouched.
    /// </summary>
    private string pistaname = string.Empty;



    void Awake()
    {

    }

    public void StartTransitionIn()
    {
        StartCoroutine(ScreenTransitionIn(WipeScreen));
    }

    public void GotoPistaTransitionOut(string thepistaname)
    {
        doesnotchangescene = false;

        pistaname = thepistaname;

        StartCoroutine(ScreenTransitionOut(WipeScreen));
    }

    public void SamePistaTransitionOut()
    {
        doesnotchangescene = true;

        StartCoroutine(ScreenTransitionOut(WipeScreen));
    }

    public void GotoPista()
    {
        if (doesnotchangescene == false)
        {
            // Loads by scene name, so pistaname must match a scene included in the build settings.
            SceneManager.LoadScene(pistaname);
        }
        else if (doesnotchangescene == true)
        {
            // In the same-scene case this branch only acts when the active scene is named tests,
            // where it looks up an object named Game.
            string oScene = SceneManager.GetActiveScene().name;

            if (oScene == "tests")
            {
                GameObject go = GameObject.Find("Game");
                if (go != null)
                {
                   
                }
            }

        }
    }

    public IEnumerator ScreenTransitionIn(TransitionBase transitionBase)
    {
        // TransitionHelper takes a list, so the single transition is wrapped in a one-item list.
        var tList = new List<TransitionBase>();
        tList.Add(transitionBase);

        float transitionTime = TransitionHelper.GetTransitionOutTime(tList);

        transitionBase.InitTransitionIn();
        transitionBase.TransitionIn();

        // The coroutine finishes after this wait, so a caller that yields on it resumes once the
        // computed transition time has passed.
        yield return new WaitForSeconds(transitionTime);
    }

    public IEnumerator ScreenTransitionOut(TransitionBase transitionBase)
    {

        var tList = new List<TransitionBase>();
        tList.Add(transitionBase);

        // The wait length comes from the transition's own out time, so changing the WipeScreen
        // settings changes how long this coroutine lasts.
        float transitionTime = TransitionHelper.GetTransitionOutTime(tList);

        transitionBase.InitTransitionOut();
        transitionBase.TransitionOut();

        yield return new WaitForSeconds(transitionTime);

    }

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
