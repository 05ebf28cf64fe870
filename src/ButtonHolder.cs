/*
 * Drives one editor UI button. It forwards clicks to the selection menu, or to the internal
 * selection when no menu is set, and shades its background by whether its editor id is the
 * selected one.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonHolder : MonoBehaviour
{
    public byte editor;
    public int buttonID;

    public EditorSelectionMenu input;

    public InternalSelection inputS;

    public Image optionalImage;
    public Image buttonBackground;
    public Button button;

    public bool mult;

    public void Trigger()
    {
        if (input != null)
        {
            input.ButtonTrigger(editor, buttonID);
        }
        else
        {
            inputS.Trigger(buttonID);
        }
    }

    /// <summary>
    /// With mult set, div stays 0 and the red channel is zeroed: selected becomes (0,1,1),
    /// unselected (0,0.5,0.5); otherwise white or grey.
    /// </summary>
    public void Selectable(byte id)
    {
        float div = 0;

        if (!mult)
        {
            div = 1;
        }

        if (id == editor)
        {
            buttonBackground.color = new Color(1 * div, 1, 1, 1);
        }
        else
        {
            buttonBackground.color = new Color(0.5f * div, 0.5f, 0.5f, 1);
        }
    }
}
