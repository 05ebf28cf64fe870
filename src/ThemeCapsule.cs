using UnityEngine;

/// <summary>
/// One theme section of a level: from row Tile on, theme ThemeID with its level designs. The
/// editor keeps its marker in indicator; useFilter and filterColor hold the theme's grayscale.
/// </summary>
[System.Serializable]
public class ThemeCapsule
{
    public Transform indicator;

    public int Tile;
    public byte ThemeID;
    /// <summary>
    /// A new section holds the default design (type 0, style 0), as choosing a theme gives it: the
    /// save always writes the designs field and the load parses each entry of it.
    /// </summary>
    public LevelDesign[] levelDesign = new LevelDesign[] { LevelDesign.New(0, 0) };

    public bool useFilter;
    public Color filterColor;

    /// <summary>
    /// The designs are copied; indicator is the same Transform in both copies.
    /// </summary>
    public ThemeCapsule Copy()
    {
        LevelDesign[] designs = new LevelDesign[levelDesign.Length];
        for (int i = 0; i < designs.Length; i++)
            designs[i] = levelDesign[i].Copy();
        return new ThemeCapsule()
        {
            indicator = this.indicator,
            Tile = this.Tile,
            ThemeID = this.ThemeID,
            levelDesign = designs,
            useFilter = this.useFilter,
            filterColor = this.filterColor
        };
    }
}
