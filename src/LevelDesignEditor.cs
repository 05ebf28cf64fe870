/*
 * Fills a design option list for one theme and capsule. UpdateTheme must be called first; until
 * both values are set, SelectOpion only logs an error. Each call clears the list, adds a "Default"
 * button with design 0, then adds one button for each option in settings[optionID] whose allowed
 * themes include the current theme.
 */
using System.Linq;
using UnityEngine;

public class LevelDesignEditor : MonoBehaviour
{
    private int currentThemeID = -1;
    private int capsuleID = -1;

    public DesignSettings[] settings;
    public GameObject buttonReference, optionList;

    public void UpdateTheme(int theme, int capsuleID)
    {
        currentThemeID = theme;
        this.capsuleID = capsuleID;
    }
    public void SelectOpion(int optionID)
    {
        if (this.capsuleID < 0 || currentThemeID < 0) 
            Debug.LogError("Theme Info is not set or updated", this.gameObject);
        else
        {
            // Unity's Destroy takes effect at the end of the frame, so old buttons still exist
            // while the new ones are added.
            foreach (Transform child in optionList.transform)
                Destroy(child.gameObject);
            // A "Default" button with design 0 is always added first; the checked conversion throws
            // when optionID is above 255.
            Instantiate(buttonReference, optionList.transform).GetComponent<DesignSelectorButtonManager>().SetInfo(checked((byte)optionID), 0, capsuleID, "Default");
            DesignCapsule[] dc = settings[optionID].options;
            foreach(DesignCapsule capsule in dc)
            {
                if(capsule.allowedThemes.Contains(currentThemeID))
                    Instantiate(buttonReference, optionList.transform).GetComponent<DesignSelectorButtonManager>().SetInfo(checked((byte)optionID), capsule.DesignID, capsuleID, capsule.capsuleName);
            }
        }
    }
}
