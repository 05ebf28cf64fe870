/*
 * Shows the style objects that match the current level style value and falls back to defaultStyle
 * when none match. Every instance adds OnChange to the static events delegate in Start and removes
 * it in OnDestroy. Invoking events therefore re-applies the style on every live instance. With
 * geralType set, the style value is levelStyle[0]; otherwise it is levelStyle[type].
 */
using UnityEngine;

public class EnemyDesign : MonoBehaviour
{
    [System.Serializable]
    public class EnemyStyleSetting
    {
        public int type;
        public GameObject[] style;
    }

    /// <summary>
    /// This delegate is static, so it is shared by all instances.
    /// </summary>
    public static MyDelegate events;

    public short type;
    public bool geralType;

    public EnemyStyleSetting[] styles;
    public GameObject[] defaultStyle;


    void Start()
    {
        events += OnChange;
        // The direct call applies the current style right away instead of waiting for the next
        // event.
        OnChange();
    }

    void OnDestroy()
    {
        events -= OnChange;
    }

    void OnChange()
    {
        if (geralType)
        {
            // A value of 0 always means the default style, even if a styles entry has type 0.
            if (GlobalValues.MainValues.levelStyle[0] == 0)
            {
                UseDefault();
                return;
            }
            else if (GlobalValues.MainValues.levelStyle[0] >= 1)
            {
                bool noFounded = true;

                // Non-matching sets are hidden before matching ones are shown. An object listed in
                // both ends up active.
                foreach (EnemyStyleSetting value in styles)
                    if (value.type != GlobalValues.MainValues.levelStyle[0])
                        foreach (GameObject v in value.style)
                            v.SetActive(false);

                foreach (EnemyStyleSetting value in styles)
                    if (value.type == GlobalValues.MainValues.levelStyle[0])
                    {
                        noFounded = false;
                        HideDefault();
                        foreach (GameObject v in value.style)
                            v.SetActive(true);
                    }
                // No entry had the requested type, so every style object is hidden and the
                // defaults are shown.
                if (noFounded) UseDefault();
            }

            return;
        }

        // In this branch 0 is not special: with levelStyle[type] equal to 0, an entry of type 0 is
        // shown.
        bool cancel = true;

        foreach (EnemyStyleSetting value in styles)
            if (value.type != GlobalValues.MainValues.levelStyle[type])
                foreach (GameObject v in value.style)
                    v.SetActive(false);

        foreach (EnemyStyleSetting value in styles)
            if (value.type == GlobalValues.MainValues.levelStyle[type])
            {
                cancel = false;
                HideDefault();
                foreach (GameObject v in value.style)
                    v.SetActive(true);
            }
        if (cancel) UseDefault();
    }

    /// <summary>
    /// Hides every style object in every set, not only the active one, and then shows the defaults.
    /// </summary>
    void UseDefault()
    {
        foreach (EnemyStyleSetting value in styles)
            foreach (GameObject v in value.style)
                v.SetActive(false);

        foreach (GameObject g in defaultStyle)
            g.SetActive(true);
    }

    void HideDefault()
    {
        foreach (GameObject g in defaultStyle)
            g.SetActive(false);
    }
}
