using UnityEngine;

/// <summary>Switches the scene to a theme's look. Behaviour comes with the game issue.</summary>
public class ThemeManager : MonoBehaviour
{
    public void CompleteChange(ThemeCapsule theme) { }
    public void ChangeTheme(int theme, bool instant) { }
}
