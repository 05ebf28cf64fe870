/*
 * Shows and edits the header fields held in editor.levelSettings. SetSettings copies fields 1, 4
 * and 8 into the window, and the setters write the name, the speed and field 3 back. LoadGame sets
 * the global editor flag, resets the start position to 0 and loads scene 1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LevelSettingsManager : MonoBehaviour
{
    public Editor1 editor;
    public EditorThemeSettings ets;

    [Space]
    public GameObject mainWindow;
    public InputField levelName;
    public InputField levelSpeed;
    public Slider speedSlider;
    public GameObject portalCheckmark;

    public void SetSettings()
    {
        levelName.text = editor.levelSettings[1];
        levelSpeed.text = editor.levelSettings[4];
        speedSlider.value = float.Parse(editor.levelSettings[4]);
        // Only the exact text "true" shows the checkmark.
        portalCheckmark.SetActive(editor.levelSettings[8] == "true");
    }

    public void ShowWindow(bool enable)
    {
        mainWindow.SetActive(enable);
    }

    public void SetName(string name)
    {
        editor.levelSettings[1] = name;
    }
    public void SetLevelSpeed(string speed)
    {
        float newSpeed = float.Parse(speed);
        // Typed speeds are clamped to 6–12.5 and stored with three decimals; "15" becomes "12.500"
        // in the field, the slider and the settings.
        newSpeed = Mathf.Clamp(newSpeed, 6.0f, 12.5f);
        levelSpeed.text = newSpeed.ToString("0.000");
        speedSlider.value = float.Parse(newSpeed.ToString("0.000"));
        editor.levelSettings[4] = newSpeed.ToString("0.000");
    }
    /// <summary>
    /// Slider values are stored without clamping.
    /// </summary>
    public void SetLevelSpeed(float speed)
    {
        levelSpeed.text = speed.ToString("0.000");
        editor.levelSettings[4] = speed.ToString("0.000");
    }

    public void SetPassword(string password)
    {
        editor.levelSettings[3] = password;
    }

    public void LoadGame()
    {
        GlobalValues.MainValues.editor = true;
        GlobalValues.MainValues.startPos = 0.0f;
        SceneManager.LoadScene(1);
    }

    public void SetTheme()
    {
        ets.EditTheme(-1);
    }

    private void Update()
    {
    }
}
