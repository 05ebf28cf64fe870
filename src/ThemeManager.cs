using UnityEngine;

/// <summary>
/// Switches the scene to a theme's look: the fog, the camera's background and the tiles' colour,
/// at once or easing over fadeTime. CompleteChange also hands the section's level designs to the
/// enemies (GlobalValues.MainValues.levelStyle, then EnemyDesign.events).
/// </summary>
public class ThemeManager : MonoBehaviour
{
    [System.Serializable]
    public class Theme
    {
        public Color fog;
        public Color background;
        public Color tile;
    }

    public Theme[] themes;
    public Material tileMaterial;
    public float fadeTime = 0.5f;
    /// <summary>How many kinds of design a level can set: the length of levelStyle.</summary>
    public int designTypes;
    public int current;

    private Theme from = new Theme();
    private float blend = 1;

    public void CompleteChange(ThemeCapsule theme)
    {
        ChangeTheme(theme.ThemeID, false);
        short[] style = new short[designTypes];
        foreach (LevelDesign design in theme.levelDesign)
            style[design.type] = design.style;
        GlobalValues.MainValues.levelStyle = style;
        EnemyDesign.events?.Invoke();
    }

    public void ChangeTheme(int theme, bool instant)
    {
        from = new Theme { fog = RenderSettings.fogColor, background = Camera.main.backgroundColor, tile = tileMaterial.color };
        current = theme;
        blend = instant ? 1 : 0;
        Apply();
    }

    void Update()
    {
        if (blend >= 1) return;
        blend = Mathf.Clamp01(blend + Time.deltaTime / fadeTime);
        Apply();
    }

    void Apply()
    {
        Theme to = themes[current];
        RenderSettings.fogColor = Color.Lerp(from.fog, to.fog, blend);
        Camera.main.backgroundColor = Color.Lerp(from.background, to.background, blend);
        tileMaterial.color = Color.Lerp(from.tile, to.tile, blend);
    }
}
