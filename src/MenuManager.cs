/*
 * Animates the three main menu buttons horizontally. `ShowMainButtons` drives each button's base x
 * from 0 to 420 with a 0.1-second stagger between buttons. Every frame, `Update` adds a cosine
 * sway to those bases, and it restarts the animation whenever the Inspector `restart` flag is
 * ticked.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MenuManager : MonoBehaviour
{
    public RectTransform playButton;
    public RectTransform optionButton;
    public RectTransform quitButton;
    DropEasing easing = new DropEasing(0.7f, 5000, 9, 1);
    public float elasticity = 0.7f;
    public float gravity = 5000;
    public float nMax = 9;
    public float distancing = 1;
    public float endPos = 3;
    public float delay = 1;

    [Header("Settings")]
    public bool restart;
    public float startPos = 0;
    public float endTrimmer = 0;
    public GameObject referenceObject;
    Coroutine testAnim;
    float playPos;
    float optionPos;
    float quitPos;

    // Start is called before the first frame update
    void Start()
    {
        testAnim = StartCoroutine(ShowMainButtons());
    }

    // Update is called once per frame
    void Update()
    {
        // Stopping the running coroutine first keeps two animations from writing the positions at
        // the same time.
        if (restart)
        {
            if (testAnim != null)
                StopCoroutine(testAnim);

            testAnim = StartCoroutine(ShowMainButtons());
            restart = false;
        }

        // The sway has amplitude 10, with phase offsets of 0, 0.75 and 1.5 radians so the buttons
        // drift out of step. It applies before the animation starts, around a base of 0.
        playButton.anchoredPosition = new Vector2(playPos + (Mathf.Cos(Time.time) * 10), playButton.anchoredPosition.y);
        optionButton.anchoredPosition = new Vector2(optionPos + (Mathf.Cos(Time.time + 0.75f) * 10), optionButton.anchoredPosition.y);
        quitButton.anchoredPosition = new Vector2(quitPos + (Mathf.Cos(Time.time + 1.5f) * 10), quitButton.anchoredPosition.y);
    }

    IEnumerator ShowMainButtons()
    {
        // Waits 5 seconds before any button moves.
        yield return new WaitForSeconds(5);

        DropEasing easing = new DropEasing(0.5f, 12000, 4f, 0.25f);

        float timer = 0;

        // The loop runs for about one second of frames. Because of the stagger, the later buttons
        // are fed negative times at the start, and their last samples are below 0.9 and 0.8.
        while(timer < 1)
        {
            playPos = easing.GetAnimationEasing(0, 420, timer);
            optionPos = easing.GetAnimationEasing(0, 420, timer - 0.1f);
            quitPos = easing.GetAnimationEasing(0, 420, timer - 0.2f);

            timer += Time.deltaTime;
            yield return null;
        }
    }
}
