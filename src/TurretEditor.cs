/*
 * Edits a turret's argument string in a panel. LoadData parses the string into fields and UI state
 * and opens the panel. The toggle and input handlers change those fields, and SaveData writes them
 * back to the editor's levelData cell and closes the panel. The string is a two-letter marker (i
 * or n for inverse, t or f for active), then the group and the offset, joined by underscores.
 */
using UnityEngine;
using UnityEngine.UI;

public class TurretEditor : MonoBehaviour
{
    private Editor1 editor;
    public GameObject panel;

    public GameObject inverseQM;
    public GameObject activeQM;
    public InputField groupEditor;
    public InputField offsetEditor;

    private Transform obj;
    private float offSet;
    private int group;
    private bool inverse;
    private bool active;


    private int x = -13, y = -13;

    public void LoadData(Editor1 editor, string args, int x, int y, Transform obj)
    {
        this.x = x; this.y = y;
        this.editor = editor;
        this.obj = obj;

        // The string needs three underscore-separated parts, and the first needs at least two
        // characters, or the indexing below throws.
        string[] components = args.Split('_'); //outputMarker, inputGroup

        group = int.Parse(components[1]);
        inverse = components[0][0] == 'i';

        // A negative x scale mirrors the object for inverse turrets.
        this.obj.localScale = new Vector3(inverse ? -1 : 1, 1, 1);

        active = components[0][1] == 't';

        offSet = float.Parse(components[2], GlobalValues.MainValues.GetCI());
        offsetEditor.text = components[2];

        groupEditor.text = components[1];

        inverseQM.SetActive(inverse);
        activeQM.SetActive(active);

        panel.SetActive(true);
    }

    public void ToogleActiveState()
    {
        active = !active;
        activeQM.SetActive(active);
    }
    public void ToogleInverseState()
    {
        inverse = !inverse;
        obj.localScale = new Vector3(inverse? -1 : 1, 1, 1);
        inverseQM.SetActive(inverse);
    }
    public void SetGroup(string arg)
    {
        // int.Parse throws on non-numeric text, and negative groups become 0.
        group = Mathf.Max(int.Parse(arg),0);
        groupEditor.text = group.ToString();
    }

    public void SetTriggerRange(string arg)
    {
        //> Seccion para la deltaPos SOLO acepta numeros, en CUALQUIER
        //> formato que se escriban, solo si el delimitador es "." o "0,000"
        offSet = Mathf.Clamp(float.Parse(arg, GlobalValues.MainValues.GetCI()),0,30);
        // The offset is clamped to 0..30 and written back in the same culture format, so an input
        // of 45 is shown as 30.
        offsetEditor.text = offSet.ToString(GlobalValues.MainValues.GetCI());
    }

    public void SaveData()
    {
        // For example, inverse, inactive and group 2 give "if_2_" followed by the offset text.
        editor.levelData[x, y].enemyArgs = string.Format("{0}{1}_{2}_{3}", (inverse? "i": "n") , (active ? "t" : "f"),group,offSet.ToString(GlobalValues.MainValues.GetCI()));
        
        // Closing the panel also hands interaction back to the editor.
        editor.cantInteract = false;
        panel.SetActive(false);
    }
}
