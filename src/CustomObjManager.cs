/*
 * Opens the matching object editor panel for a grid cell by object type number.
 */
using UnityEngine;

public class CustomObjManager : MonoBehaviour
{
    public ButtonPlateEditor buttonEditor;
    public TurretEditor turretEditor;
    public LaserBlockEditor laserEditor;
    public DoorEditor doorEditor;

    /// <summary>
    /// 0 turret, 1 button plate, 2 laser block, 3 door; obj reaches only the first two, and other
    /// values log an error.
    /// </summary>
    public void EditObjData(byte objType, Editor1 editor, string args, int x, int y, Transform obj = null)
    {
        switch (objType)
        {
            case 0:
            turretEditor.LoadData(editor, args, x, y, obj);
            break;

            case 1:
            buttonEditor.LoadData(editor, args, x, y, obj);
            break;

            case 2:
            laserEditor.LoadData(editor, args, x, y);
            break;

            case 3:
            doorEditor.LoadData(editor, args, x, y);
            break;

            default:
            Debug.LogError("Unknown Type of Data Editor");
            break;
        }
    }
}
