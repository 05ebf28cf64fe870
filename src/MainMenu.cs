/*
 * Slides menu panels along an eased curve over about one second each way. TriggerCoroutineOn and
 * TriggerCoroutineOff start the animation for type 1 (settings) or 2 (play) forward or backward;
 * other types do nothing. Progress moves by Time.deltaTime, clamped to 0–1.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour
{
    public AnimationCurve easing;
    [Space]
    public RectTransform frontPanorama;
    public RectTransform backPanorama;
    public RectTransform name;

    private System.Collections.IEnumerator Play(bool off)
    {
        float prog = off ? 1 : 0;
        Vector3[] pos = new Vector3[] {
            frontPanorama.anchoredPosition,
            backPanorama.anchoredPosition,
            name.anchoredPosition
        };
        // Forward stops at 1 and backward at 0; the bounds -1 and 2 only leave the starting side
        // open.
        while(prog < (!off ? 1 : 2) && prog > (!off ? -1 : 0))
        {
            prog = Mathf.Clamp(prog + Time.deltaTime * (!off ? 1 : -1), 0, 1);

            // Staggered windows: front over progress 0–0.5, back 0.25–0.75, name 0.5–1. At 0.5 the
            // front has reached -720, the back sits at 360 times the curve's value at 0.5, and the
            // name has not moved.
            pos[0].y = Mathf.Lerp(0, -720, easing.Evaluate(Mathf.InverseLerp(0.0f, 0.5f, prog)));
            pos[1].y = Mathf.Lerp(0,  360, easing.Evaluate(Mathf.InverseLerp(0.25f, 0.75f, prog)));
            pos[2].y = Mathf.Lerp(0,  256, easing.Evaluate(Mathf.InverseLerp(0.5f, 1.0f, prog)));

            frontPanorama.anchoredPosition = pos[0];
            backPanorama.anchoredPosition = pos[1];
            name.anchoredPosition = pos[2];
            yield return null;
        }
    }

    private void TriggerCoroutine(int type, bool off = false)
    {
        switch(type)
        {
            // Settings
            case 1:
                StartCoroutine(SettingsMenu(off));
                break;
            // Play
            case 2:
                StartCoroutine(Play(off));
                break;
        }
    }

    private System.Collections.IEnumerator SettingsMenu(bool off)
    {
        float prog = off ? 1 : 0;
        while(prog < (!off ? 1 : 2) && prog > (!off ? -1 : 0))
        {
            prog = Mathf.Clamp(prog + Time.deltaTime * (!off ? 1 : -1), 0, 1);
            Vector3 v1 = frontPanorama.anchoredPosition;
            v1.y = Mathf.Lerp(0, 720, easing.Evaluate(prog));
            frontPanorama.anchoredPosition = v1;
            yield return null;
        }
    }

    public void TriggerCoroutineOn(int type)
    {
        TriggerCoroutine(type);
    }

    public void TriggerCoroutineOff(int type)
    {
        TriggerCoroutine(type, true);
    }
}
