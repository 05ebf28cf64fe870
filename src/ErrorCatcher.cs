/*
 * Keeps one persistent instance that listens to Unity's log output. Every entry other than a
 * warning or plain log is appended to an in-memory log, which SaveLog writes to a file. When the
 * global debugger flag is on, the entry is also shown through Alert. Alert fills the text and
 * starts the ShowButton coroutine, which slides the button into view and back out over three
 * seconds.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public class ErrorCatcher : MonoBehaviour
{
    public static ErrorCatcher MainCatcher;
    public Text textOutput;
    public Text tile;
    public Gradient gradi;
    public RectTransform button;

    private bool active;
    private string completeLog = "--==LogStart==--\n";
    private string lastAlertMessage;

    // Start is called before the first frame update
    void Start()
    {
        // An instance that finds another already registered destroys itself. The first one
        // survives scene loads as MainCatcher.
        if (MainCatcher != null)
        {
            Destroy(gameObject);
            return;
        }
        MainCatcher = this;
        DontDestroyOnLoad(gameObject);
        Application.logMessageReceived += Receive;
    }

    void Receive(string condition, string stackTrace, LogType type)
    {
        // This admits errors, asserts and exceptions.
        if (type != LogType.Warning && type != LogType.Log)
        {
            string s = condition + "\n\n" + stackTrace;

            completeLog += "\nErrorSplit--\n" + condition + "\n" + stackTrace;

            if (GlobalValues.MainValues.useDebugger) Alert("An Unexpected error has occurred.", s);
        }
    }

    public void Alert(string alertTitle = "An Unexpected error has occurred.", string alertMessage = "Unknow Error", byte alertType = 0)
    {
        // Only a message identical to the previous one is dropped. A, B, A shows all three.
        if (alertMessage == lastAlertMessage)
            return;

        StartCoroutine(ShowButton());
        textOutput.text = alertMessage;
        lastAlertMessage = alertMessage;
    }

    public void SaveLog()
    {
        // The file in the persistent data folder is overwritten on each save.
        File.WriteAllText(Application.persistentDataPath + "/LastLog.txt", completeLog);
    }

    public void Hide()
    { 
        button.gameObject.SetActive(false);
    }

    IEnumerator ShowButton()
    {
        // While the button is animating, a new alert only replaces the text and does not restart
        // the motion.
        if (active)
            yield break;
        float time = 0;

        while(time < 3)
        {
            active = true;
            time += Time.deltaTime;

            // Over the first 0.5 s the button moves from y 30 to y -30; at 0.25 s it sits at 0. It
            // then holds at -30.
            button.anchoredPosition = Vector2.Lerp(new Vector2(0, 30), new Vector2(0, -30), Mathf.InverseLerp(0, .5f, time));

            if (time > 2)
                button.anchoredPosition = Vector2.Lerp(new Vector2(0, -30), new Vector2(0, 30), Mathf.InverseLerp(2.5f, 3, time));
            
            yield return null;
        }

        active = false;
    }
}
