/*
 * Editor panel for the negative effect of the filter currently open in `EditorFilterSettings`.
 * `Edit` turns the effect on and fills the controls. The start and end intensity controls are kept
 * in sync with the filter, and `Remove` deletes the whole filter once no effect flags remain.
 */
using UnityEngine;
using UnityEngine.UI;

public class NegativeEditor : MonoBehaviour
{
    public EditorFilterSettings filterEditor;
    public GameObject editorWindow;
    public GameObject optionA;
    public GameObject optionB;
    public Text optionIndicator;
    public Image negativeIndicator;

    bool start = true;

    public Slider intensitySliderS;
    public Slider intensitySliderE;
    public InputField intensityFieldS;
    public InputField intensityFieldE;
    public InputField endPos;

    FilterCapsule editingFilter;

    /// <summary>
    /// Sets the indicator to green and always opens on the Start page.
    /// </summary>
    public void Edit()
    {
        editingFilter = filterEditor.editingFilter;
        editingFilter.useNegative = true;
        negativeIndicator.color = new Color(0.4f, 1, 0.4f);

        LoadFilterSettings();

        optionA.SetActive(true);
        optionB.SetActive(false);
        optionIndicator.text = "Start";
        start = true;
    }

    public void Switch()
    {
        if (start)
        {
            optionA.SetActive(false);
            optionB.SetActive(true);
            optionIndicator.text = "End";
            start = false;
        }
        else
        {
            optionA.SetActive(true);
            optionB.SetActive(false);
            optionIndicator.text = "Start";
            start = true;
        }
    }

    public void Remove()
    {
        editingFilter.useNegative = false;
        negativeIndicator.color = new Color(1, 0.4f, 0.4f);

        // Checks every effect flag. If this was the last active one, the filter itself is deleted.
        if (!editingFilter.useArtifacts && !editingFilter.useChromatic && !editingFilter.useGrayScale
            && !editingFilter.useHueShift && !editingFilter.useLines && !editingFilter.useNegative)
            filterEditor.Delete();

        editorWindow.SetActive(false);
    }

    /// <summary>
    /// `int.Parse` throws on non-numeric text. Values are clamped to 0..250, so "300" is stored and
    /// shown as 250.
    /// </summary>
    public void SetEndPos(string value)
    {
        int pos = Mathf.Clamp(int.Parse(value), 0, 250);

        endPos.text = pos.ToString("0");
        editingFilter.endNegative = pos;
    }

    void LoadFilterSettings()
    {
        intensitySliderS.value = editingFilter.sNegativeIntensity;
        intensitySliderE.value = editingFilter.eNegativeIntensity;
        intensityFieldS.text = editingFilter.sNegativeIntensity.ToString();
        intensityFieldE.text = editingFilter.eNegativeIntensity.ToString();
        endPos.text = editingFilter.endNegative.ToString();
    }

    /// <summary>
    /// Text overload: clamps to 0..100 and updates both the slider and the field. The float
    /// overload below is the slider path and rounds, so 42.6 becomes 43.
    /// </summary>
    public void SetIntensityGS(string value)
    {
        int intensity = Mathf.Clamp(int.Parse(value), 0, 100);

        intensitySliderS.value = intensity;
        intensityFieldS.text = intensity.ToString();

        editingFilter.sNegativeIntensity = intensity;
    }

    public void SetIntensityGS(float value)
    {
        intensityFieldS.text = value.ToString("0");
        editingFilter.sNegativeIntensity = Mathf.RoundToInt(value);
    }

    /// <summary>
    /// Same as the start intensity, applied to the end intensity.
    /// </summary>
    public void SetIntensityGE(string value)
    {
        int intensity = Mathf.Clamp(int.Parse(value), 0, 100);

        intensitySliderE.value = intensity;
        intensityFieldE.text = intensity.ToString();

        editingFilter.eNegativeIntensity = intensity;
    }

    public void SetIntensityGE(float value)
    {
        intensityFieldE.text = value.ToString("0");
        editingFilter.eNegativeIntensity = Mathf.RoundToInt(value);
    }
}
