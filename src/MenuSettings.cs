/*
 * Loads and saves the player's sensibility and name through `PlayerPrefs` and locks the screen to
 * portrait. Every frame it shows the first name object in portrait and the second in landscape.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuSettings : MonoBehaviour
{
    public GameObject[] names;
    public GameObject nameInput;
    public Slider sensibility;
    public Text senseIndicator;
    public Text playerName;

    private void Start()
    {
        LoadSettings();
        Screen.orientation = ScreenOrientation.Portrait;
    }

    private void Update()
    {
        // When width equals height, both objects are hidden.
        names[0].SetActive(Screen.width < Screen.height);
        names[1].SetActive(Screen.width > Screen.height);
    }

    void LoadSettings()
    {
        float currentSense = PlayerPrefs.GetFloat("Sensibility");
        // A missing key reads as 0, so a fresh install is raised to the minimum of 1 before the
        // slider and label are filled.
        if (PlayerPrefs.GetFloat("Sensibility") < 1)
            PlayerPrefs.SetFloat("Sensibility", 1);

        Debug.Log(PlayerPrefs.GetString("UserName").Length);

        sensibility.value = PlayerPrefs.GetFloat("Sensibility");
        senseIndicator.text = string.Format("Sensibility: {0}", PlayerPrefs.GetFloat("Sensibility"));
    }

    /// <summary>
    /// Writes the value straight to `PlayerPrefs` with no lower bound; the bound of 1 is applied
    /// only on load.
    /// </summary>
    public void SetSensibility(float sense)
    {
        PlayerPrefs.SetFloat("Sensibility", sense);
        senseIndicator.text = string.Format("Sensibility: {0}", sense);
    }

    public void SetName(string name)
    {
        PlayerPrefs.SetString("UserName", name);
    }
}
