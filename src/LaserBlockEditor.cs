/*
 * Edits the channel settings of one laser block cell in a level editor. LoadData parses the cell's
 * argument string into channels A, B and C (left, right, front). EditDirection picks the channel
 * that the toggles and the group box act on. SaveData writes the string back in the same format
 * and hands interaction back to the editor.
 */
using UnityEngine;
using UnityEngine.UI;

public class LaserBlockEditor : MonoBehaviour
{
    public GameObject panel, groupPanel;

    public GameObject typeQM, activeQM;
    public InputField groupEditor;
    public Text label;

    /// <summary>
    /// state is whether a channel starts active, altType whether it uses the alternate beam model.
    /// </summary>
    private bool stateA = true, stateB = true, stateC = true;

    private bool altTypeA, altTypeB, altTypeC;
    private int groupA, groupB, groupC;

    /// <summary>
    /// -13 means nothing loaded or selected; until EditDirection sets editingZone, the toggles and
    /// SetGroup only log.
    /// </summary>
    private int x = -13, y = -13;
    private int editingZone = -13;

    private Editor1 editor;

    /// <summary>
    /// Reads the same group_XY/group_XY/group_XY format as LaserBlock.SetUp and throws on the same
    /// malformed input.
    /// </summary>
    public void LoadData(Editor1 editor, string args, int x, int y)
    {
        this.editor = editor;
        this.x = x; this.y = y;

        string[] data = args.Split('/');
        groupA = int.Parse(data[0].Split('_')[0]);
        groupB = int.Parse(data[1].Split('_')[0]);
        groupC = int.Parse(data[2].Split('_')[0]);
        string[] states = new string[data.Length];
        for (int i = 0; i < data.Length; i++)
            states[i] = data[i].Split('_')[1];


        stateA = states[0][0].Equals('t');
        altTypeA = !states[0][1].Equals('a');
        stateB = states[1][0].Equals('t');
        altTypeB = !states[1][1].Equals('a');
        stateC = states[2][0].Equals('t');
        altTypeC = !states[2][1].Equals('a');

        panel.SetActive(true);
    }
    /// <summary>
    /// Any other direction leaves indicators and label unchanged, yet is still stored and opens the
    /// group panel, so later edits only log.
    /// </summary>
    public void EditDirection(int direction)
    {
        switch (direction)
        {
            default:
                break;
            case 0:
                activeQM.SetActive(stateA);
                typeQM.SetActive(altTypeA);
                groupEditor.text = groupA.ToString();
                label.text = "Left Channel";
                break;
            case 1:
                activeQM.SetActive(stateB);
                typeQM.SetActive(altTypeB);
                groupEditor.text = groupB.ToString();
                label.text = "Right Channel";
                break;
            case 2:
                activeQM.SetActive(stateC);
                typeQM.SetActive(altTypeC);
                groupEditor.text = groupC.ToString();
                label.text = "Front Channel";
                break;
        }

        editingZone = direction;
        groupPanel.SetActive(true);
    }

    /// <summary>
    /// Each toggle flips the selected channel's value and keeps its indicator in step.
    /// </summary>
    public void ToogleType()
    {
        switch (editingZone)
        {
            default:
                Debug.Log("Out of Range Operation!");
                break;
            case 0:
                altTypeA = !altTypeA;
                typeQM.SetActive(altTypeA);
                break;
            case 1:
                altTypeB = !altTypeB;
                typeQM.SetActive(altTypeB);
                break;
            case 2:
                altTypeC = !altTypeC;
                typeQM.SetActive(altTypeC);
                break;
        }
    }
    public void ToogleActive()
    {
        switch (editingZone)
        {
            default:
                Debug.Log("Out of Range Operation!");
                break;
            case 0:
                stateA = !stateA;
                activeQM.SetActive(stateA);
                break;
            case 1:
                stateB = !stateB;
                activeQM.SetActive(stateB);
                break;
            case 2:
                stateC = !stateC;
                activeQM.SetActive(stateC);
                break;
        }
    }
    /// <summary>
    /// int.Parse throws on text that is not a whole number; negatives are clamped, so "-4" stores
    /// 0, and the box is rewritten to show the stored value.
    /// </summary>
    public void SetGroup(string arg)
    {
        switch (editingZone)
        {
            default:
                Debug.Log("Out of Range Operation!");
                break;
            case 0:
                groupA = Mathf.Max(int.Parse(arg), 0);
                groupEditor.text = groupA.ToString();
                break;
            case 1:
                groupB = Mathf.Max(int.Parse(arg), 0);
                groupEditor.text = groupB.ToString();
                break;
            case 2:
                groupC = Mathf.Max(int.Parse(arg), 0);
                groupEditor.text = groupC.ToString();
                break;
        }
    }

    public void SaveData()
    {
        // Example: group 2, active, normal type on the left gives "2_ta" as the first part.
        editor.levelData[x, y].enemyArgs = string.Format("{0}_{1}{2}/{3}_{4}{5}/{6}_{7}{8}", groupA, stateA ? "t" : "f", altTypeA ? "b" : "a",
                                                                                             groupB, stateB ? "t" : "f", altTypeB ? "b" : "a",
                                                                                             groupC, stateC ? "t" : "f", altTypeC ? "b" : "a");


        // Saving releases the editor's interaction lock and closes the main panel; groupPanel is
        // left as it is.
        editor.cantInteract = false; panel.SetActive(false);
    }
}
