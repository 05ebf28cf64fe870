/*
 * Editor panel for a door cell. It reads the "group_t/f" argument string, lets the user change the
 * group and the initial state, and writes the string back in that format.
 */
using UnityEngine;
using UnityEngine.UI;

public class DoorEditor : MonoBehaviour
{
    public GameObject panel;
    public GameObject activeQM;

    public InputField groupEditor;

    int group;
    bool state = true;

    Editor1 editor;

    int x = -13;
    int y = -13;

    public void LoadData(Editor1 editor, string args, int x, int y)
    {
        this.editor = editor;
        this.x = x;
        this.y = y;

        // Example "3_t": group 3, starting active.
        string[] config = args.Split('_');
        group = int.Parse(config[0]);
        state = config[1].Equals("t");

        activeQM.SetActive(state);
        groupEditor.text = config[0];

        panel.SetActive(true);
    }

    public void ToogleActive()
    {
        state = !state;
        activeQM.SetActive(state);
    }

    public void SetGroup(string args)
    {
        // Groups below 1 are raised to 1, since plates with group 0 or below never broadcast.
        group = Mathf.Max(int.Parse(args), 1);
        groupEditor.text = group.ToString();
    }

    public void SaveData()
    {
        // Example: group 4 inactive saves "4_f".
        editor.levelData[x, y].enemyArgs = $"{group}_{((state) ? "t" : "f")}";
        editor.cantInteract = false;
        panel.SetActive(false);
    }
}
