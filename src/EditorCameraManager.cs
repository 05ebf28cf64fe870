using UnityEngine;
using UnityEngine.UI;

public class EditorCameraManager : MonoBehaviour
{
    public Editor1 editor;
    public ThemeManager tm;
    public Button Up;
    private int t;
    public float speed = 5f;
    void Start()
    {
        Vector3 v = this.transform.position;
        v.z = GlobalValues.MainValues.lastEditorPos;
        this.transform.position = v;
        tm.ChangeTheme(0, false);

    }
    
    public void SavePos()
    {
      GlobalValues.MainValues.lastEditorPos = this.transform.position.z;
            
    }
    void Update()
    {
        Vector3 vec = this.transform.position;
        vec.z = Mathf.Clamp(vec.z + Input.GetAxis("Vertical") * Time.deltaTime * speed * 10, 0, 8181);
        int i = 0;
        // Picks the entry with the largest Tile below z+0.5; since n starts at -2, Tiles from -1
        // up count, and theme 0, the one Start applies, stays when none match.
        for (int xa = 0, n = -2; xa < editor.themes.Length; ++xa)
        {
            if (editor.themes[xa].Tile < vec.z + 0.5f && editor.themes[xa].Tile > n)
            {
                n = editor.themes[xa].Tile;
                i = editor.themes[xa].ThemeID;
            }
        }
        this.transform.position = vec;
        // t starts at 0, matching the theme Start applies, so ChangeTheme runs only when the
        // section changes.
        if (t != i)
        {
            tm.ChangeTheme(i, false);
            t = i;
        }
    }
}
