using UnityEngine;

/// <summary>
/// The list of a multi-option palette button's selections: TriggerMenu opens it with one button
/// per selection, and picking one (ButtonHolder.Trigger into Trigger) hands that selection to the
/// editor as EditorSelectionMenu's first pick does, then closes the list.
/// </summary>
public class InternalSelection : MonoBehaviour
{
    public Editor1 editorCore;
    public GameObject window;
    public Transform list;
    public ButtonHolder buttonTemplate;

    EditorSelectionMenu.ButtonCapsule.Capsules current;
    byte editor;

    public void TriggerMenu(EditorSelectionMenu.ButtonCapsule.Capsules capsule, int editor)
    {
        current = capsule;
        this.editor = (byte)editor;
        foreach (Transform child in list)
            Destroy(child.gameObject);
        for (int i = 0; i < capsule.selections.Length; i++)
        {
            ButtonHolder holder = Instantiate(buttonTemplate, list);
            holder.inputS = this;
            holder.buttonID = i;
            holder.optionalImage.sprite = capsule.selections[i].icon;
        }
        window.SetActive(true);
    }

    public void Trigger(int buttonID)
    {
        EditorSelectionMenu.ButtonCapsule.Selection selection = current.selections[buttonID];
        editorCore.placementIndex = selection.ID;
        editorCore.placementArgs = selection.args;
        editorCore.canBuild = editor;
        window.SetActive(false);
    }
}
