/*
 * Editor panel for one button-plate cell. It parses the cell's argument string into toggles and a
 * group field, lets the user change them, and writes the string back in the same format that
 * ButtonPlate.SetUp reads.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonPlateEditor : MonoBehaviour
{
    public GameObject panel;
    public GameObject typeQM;
    public GameObject activeQM;

    public InputField groupEditor;

    bool state = true;
    bool altType = false;
    int group = 1;

    Editor1 editor;

    int x = -13;
    int y = -13;

    /// <summary>
    /// Must run before SaveData, because it stores the editor and cell coordinates that SaveData
    /// writes to; obj is not used here.
    /// </summary>
    public void LoadData(Editor1 editor, string args, int x, int y, Transform obj)
    {
        this.editor = editor;
        this.x = x;
        this.y = y;

        string[] config = args.Split('_');
        altType = !config[0][0].Equals('a');
        state = config[0][1].Equals('t');
        group = int.Parse(config[1]);

        typeQM.SetActive(altType);
        activeQM.SetActive(state);

        groupEditor.text = config[1];

        panel.SetActive(true);
    }

    public void ToogleType()
    {
        altType = !altType;
        typeQM.SetActive(altType);
    }

    public void ToogleActive()
    {
        state = !state;
        activeQM.SetActive(state);
    }

    public void SetGroup(string args)
    {
        // Groups below 1 are raised to 1, so a saved plate always has a group that broadcasts.
        group = Mathf.Max(int.Parse(args), 1);
        groupEditor.text = group.ToString();
    }

    public void SaveData()
    {
        // Example: altType true, state false, group 4 saves "bf_4".
        editor.levelData[x, y].enemyArgs = $"{((altType) ? "b" : "a")}{((state) ? "t" : "f")}_{group}";
        // Releases the editor's interaction block.
        editor.cantInteract = false;
        panel.SetActive(false);
    }
}
