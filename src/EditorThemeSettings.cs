/*
 * Drives the theme and effect panel for one level section, picked by the index that EditTheme
 * stores in editingCapsule. Every later call finds its entries by comparing each editorCore.themes
 * entry's Tile with that index. EditTheme must therefore run first, because until then the index
 * is -1. ChangeTheme writes the chosen theme into the matching entries and passes it on to
 * designEditor. evaluateGrayScale copies the values that SetColor, SetSaturation and SetIntensity
 * stored into each matching entry's filter fields.
 */
using UnityEngine;
using UnityEngine.UI;

public class EditorThemeSettings : MonoBehaviour
{
    public Editor1 editorCore;
    public LevelDesignEditor designEditor;
    public Image themeIndicator;
    public GameObject effectWindow;
    public GameObject deleteButton;
    public GameObject themeWindow;
    public ThemeOptions[] themes;

    [System.Serializable]
    public class ThemeOptions
    {
        public string name;
        public Sprite indicator;
    }

    /// <summary>
    /// -1 means no section is chosen, and EditTheme hides the delete button for that value.
    /// </summary>
    private int editingCapsule = -1;

    [Header("GrayScaleSettings")]
    float color;
    float saturation;
    float intensity = 1;

    bool useGrayScale;

    public void EditTheme(int y)
    {
        effectWindow.SetActive(true);
        deleteButton.SetActive(y != -1);
        editingCapsule = y;

        // More than one entry may share the same Tile, and each match updates the indicator and
        // the design editor in turn, so the last match wins for the sprite.
        for (int i = 0; i < editorCore.themes.Length; i++)
        {
            if (editorCore.themes[i].Tile == editingCapsule)
            {
                // The local themes array is indexed by ThemeID, so it needs an entry for every
                // ThemeID that editorCore holds.
                themeIndicator.sprite = themes[editorCore.themes[i].ThemeID].indicator;
                designEditor.UpdateTheme(editorCore.themes[i].ThemeID, i);
            }
        }
    }

    public void SetGrayScale()
    {
        
    }

    public void SetColor(float value)
    {
        color = value;
    }

    public void SetSaturation(float value)
    {
        saturation = value;
    }

    public void SetIntensity(float value)
    {
        intensity = value;
    }

    public void SetTheme()
    {
        themeWindow.SetActive(true);
    }

    public void evaluateGrayScale()
    {
        for (int i = 0; i < editorCore.themes.Length; i++)
        {
            if (editorCore.themes[i].Tile == editingCapsule)
            {
                editorCore.themes[i].useFilter = useGrayScale;
                // Dividing by 6 maps a color value from 0 to 6 onto the 0 to 1 hue range, so a
                // value of 3 gives hue 0.5. Brightness is fixed at 1.
                editorCore.themes[i].filterColor = Color.HSVToRGB(color/6, saturation, 1);
                // Intensity goes into the alpha channel rather than into the RGB values.
                editorCore.themes[i].filterColor.a = intensity;
            }
        }
    }

    public void ChangeTheme(int Theme)
    {
        themeWindow.SetActive(false);

        for (int i = 0; i < editorCore.themes.Length; i++)
        {
            if (editorCore.themes[i].Tile == editingCapsule)
            {
                // The checked conversion throws for values outside 0 to 255, and choosing a
                // theme resets the section's level design to a single LevelDesign.New(0,0).
                editorCore.themes[i].ThemeID = checked((byte)Theme);
                editorCore.themes[i].levelDesign = new LevelDesign[] { LevelDesign.New(0,0) };
                designEditor.UpdateTheme(Theme, i);
            }
        }

        // This runs even when no entry matched, so the sprite still changes.
        themeIndicator.sprite = themes[Theme].indicator;
    }

    public void Close()
    {
        effectWindow.SetActive(false);
        editorCore.cantInteract = false;
    }

    public void Delete()
    {
        editorCore.cantInteract = false;
        // The capsule index is passed on before the window closes.
        editorCore.ClearThemeInteraction(editingCapsule);
        effectWindow.SetActive(false);
    }
}
