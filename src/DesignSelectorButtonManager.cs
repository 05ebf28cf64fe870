/*
 * Menu button that sets the style for one design type in one theme of the editor. It updates the
 * existing entry, or appends a new one if the theme has none for that type.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class DesignSelectorButtonManager : MonoBehaviour
{
    public Editor1 editorCore;
    public Text optionName;

    short design;
    byte style;
    int themeCapsule;

    /// <summary>
    /// SetInfo must run first. Every matching entry is updated, since the loop does not stop at the
    /// first match.
    /// </summary>
    public void Select()
    {
        bool found = false;
        for (int i = 0; i < editorCore.themes[themeCapsule].levelDesign.Length; i++)
        {
            if(editorCore.themes[themeCapsule].levelDesign[i].type == design)
            {
                found = true;
                editorCore.themes[themeCapsule].levelDesign[i].style = style;
            }
        }
        Debug.Log($"found: {found}");
        if (!found)
        {
            // Append returns a new array, which replaces the theme's array.
            editorCore.themes[themeCapsule].levelDesign = GlobalValues.Methods.Append(editorCore.themes[themeCapsule].levelDesign, LevelDesign.New(design, style));
        }
    }

    public void SetInfo(short design, byte style, int themeID, string name)
    {
        this.design = design;
        this.style = style;
        this.themeCapsule = themeID;
        optionName.text = name;
    }
}
