using UnityEngine;
using UnityEngine.UI;

public class EditorCameraManager : MonoBehaviour
{
    public Editor1 editor;
    public ThemeManager tm;
    public Button Up;
    private int shownTheme;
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
        int theme = 0;
        // Picks the entry with the largest Tile below z+0.5; since nearestTile starts at -2, Tiles
        // from -1 up count, and theme 0, the one Start applies, stays when none match.
        for (int i = 0, nearestTile = -2; i < editor.themes.Length; ++i)
        {
            if (editor.themes[i].Tile < vec.z + 0.5f && editor.themes[i].Tile > nearestTile)
            {
                nearestTile = editor.themes[i].Tile;
                theme = editor.themes[i].ThemeID;
            }
        }
        this.transform.position = vec;
        // shownTheme starts at 0, matching the theme Start applies, so ChangeTheme runs only when
        // the section changes.
        if (shownTheme != theme)
        {
            tm.ChangeTheme(theme, false);
            shownTheme = theme;
        }
    }
}
