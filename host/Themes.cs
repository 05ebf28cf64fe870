// The themes and level designs that both the game and the editor know: one definition.
using UnityEngine;

namespace Host
{
    public static partial class Scenes
    {
        /// <summary>Each theme's look: fog, camera background, tile colour.</summary>
        static ThemeManager.Theme[] ThemeLooks() => new[]
        {
            Theme(new Color(0.6f, 0.8f, 1), new Color(0.5f, 0.7f, 1), Color.white),
            Theme(new Color(1, 0.6f, 0.3f), new Color(0.9f, 0.4f, 0.2f), new Color(1, 0.9f, 0.7f)),
            Theme(new Color(0.1f, 0.1f, 0.2f), new Color(0, 0, 0.1f), new Color(0.4f, 0.4f, 0.6f)),
        };

        /// <summary>One entry per design type (LevelDesign.type): its styles and the themes that allow each.</summary>
        static DesignSettings[] DesignTypes() => new[]
        {
            new DesignSettings { options = new[] { new DesignCapsule { DesignID = 1, capsuleName = "Spikes", allowedThemes = new[] { 0, 1 } }, new DesignCapsule { DesignID = 2, capsuleName = "Crystals", allowedThemes = new[] { 2 } } } },
            new DesignSettings { options = new[] { new DesignCapsule { DesignID = 1, capsuleName = "Tall", allowedThemes = new[] { 1, 2 } } } },
        };

        /// <summary>A ThemeManager on go with the shared themes, as many design types as the editor offers.</summary>
        static ThemeManager AddThemes(GameObject go, Material tileMaterial)
        {
            var tm = Add<ThemeManager>(go);
            tm.tileMaterial = tileMaterial;
            tm.themes = ThemeLooks();
            tm.designTypes = DesignTypes().Length;
            return tm;
        }

        static ThemeManager.Theme Theme(Color fog, Color background, Color tile) =>
            new ThemeManager.Theme { fog = fog, background = background, tile = tile };
    }
}
