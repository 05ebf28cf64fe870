/*
 * Edits the chromatic aberration part of the filter currently chosen in the filter editor. Edit
 * enables the effect and loads its values. Start and end X/Y offsets can then be set through
 * paired sliders and input fields, and Switch flips which pair is visible. Remove disables the
 * effect and deletes the whole filter if no effect is left.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChromaticEditor : MonoBehaviour
{
    public EditorFilterSettings filterEditor;

    public GameObject editorWindow;
    public GameObject optionA;
    public GameObject optionB;
    public Text optionIndicator;
    public Image chromaticIndicator;

    public Slider chromaticXOffsetSliderS;
    public Slider chromaticYOffsetSliderS;
    public Slider chromaticXOffsetSliderE;
    public Slider chromaticYOffsetSliderE;

    public InputField chromaticXOffsetFieldS;
    public InputField chromaticYOffsetFieldS;
    public InputField chromaticXOffsetFieldE;
    public InputField chromaticYOffsetFieldE;

    public InputField endPos;

    /// <summary>
    /// True while the start-offset controls are shown, false for the end-offset controls.
    /// </summary>
    bool start = true;

    /// <summary>
    /// Shared reference to the filter being edited, so the setters change it in place.
    /// </summary>
    FilterCapsule editingFilter;
    
    /// <summary>
    /// Requires filterEditor.editingFilter to be set; every setter below writes to this reference.
    /// </summary>
    public void Edit()
    {
        editingFilter = filterEditor.editingFilter;
        editingFilter.useChromatic = true;
        chromaticIndicator.color = new Color(0.4f, 1f, 0.4f);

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

    /// <summary>
    /// The filter is deleted only if all six effect flags are off after this one is cleared.
    /// </summary>
    public void Remove()
    {
        editingFilter.useChromatic = false;
        chromaticIndicator.color = new Color(1, 0.4f, 0.4f);

        if (!editingFilter.useArtifacts && !editingFilter.useChromatic && !editingFilter.useGrayScale && !editingFilter.useHueShift && !editingFilter.useLines && !editingFilter.useNegative)
        {
            filterEditor.Delete();
        }

        editorWindow.SetActive(false);
    }

    /// <summary>
    /// Clamped to 0..250; "300" becomes 250 in the field and the filter.
    /// </summary>
    public void SetEndPos(string value)
    {
        int newPos = Mathf.Clamp(int.Parse(value), 0, 250);
        endPos.text = newPos.ToString("0");

        editingFilter.endChromatic = newPos;
    }

    //LOAD settings
    void LoadFilterSettings()
    {
        // Loading writes to sliders and fields; if their change events are bound to the setters
        // below, values are written back unchanged.
        chromaticXOffsetSliderS.value = editingFilter.sChromaticAberrationXOffset;
        chromaticYOffsetSliderS.value = editingFilter.sChromaticAberrationYOffset;

        chromaticXOffsetFieldS.text = editingFilter.sChromaticAberrationXOffset.ToString();
        chromaticYOffsetFieldS.text = editingFilter.sChromaticAberrationYOffset.ToString();


        chromaticXOffsetSliderE.value = editingFilter.eChromaticAberrationXOffset;
        chromaticYOffsetSliderE.value = editingFilter.eChromaticAberrationYOffset;

        chromaticXOffsetFieldE.text = editingFilter.eChromaticAberrationXOffset.ToString();
        chromaticYOffsetFieldE.text = editingFilter.eChromaticAberrationYOffset.ToString();

        endPos.text = editingFilter.endChromatic.ToString();

    }

    #region GENERAL START
    /// <summary>
    /// String overloads serve the input fields: they clamp to -75..75 and sync the slider; "120"
    /// becomes 75.
    /// </summary>
    public void SetXOffsetGS(string value)
    {
        int num = Mathf.Clamp(int.Parse(value), -75, 75);

        chromaticXOffsetSliderS.value = num;
        chromaticXOffsetFieldS.text = num.ToString();

        editingFilter.sChromaticAberrationXOffset = num;
    }

    /// <summary>
    /// Float overloads serve the sliders, whose range bounds the value: 12.6 shows "13" and stores
    /// 13.
    /// </summary>
    public void SetXOffsetGS(float value)
    {
        chromaticXOffsetFieldS.text = value.ToString("0");
        editingFilter.sChromaticAberrationXOffset = Mathf.RoundToInt(value);
    }

    public void SetYOffsetGS(string value)
    {
        int num = Mathf.Clamp(int.Parse(value), -75, 75);

        chromaticYOffsetSliderS.value = num;
        chromaticYOffsetFieldS.text = num.ToString();

        editingFilter.sChromaticAberrationYOffset = num;
    }

    public void SetYOffsetGS(float value)
    {
        chromaticYOffsetFieldS.text = value.ToString("0");
        editingFilter.sChromaticAberrationYOffset = Mathf.RoundToInt(value);
    }
    #endregion

    #region GENERAL END
    /// <summary>
    /// Same rules as the start setters, applied to the end offsets.
    /// </summary>
    public void SetXOffsetGE(string value)
    {
        int num = Mathf.Clamp(int.Parse(value), -75, 75);

        chromaticXOffsetSliderE.value = num;
        chromaticXOffsetFieldE.text = num.ToString();

        editingFilter.eChromaticAberrationXOffset = num;
    }

    /// <summary>
    /// Slider counterpart for the end X offset, rounding as in the start setter.
    /// </summary>
    public void SetXOffsetGE(float value)
    {
        chromaticXOffsetFieldE.text = value.ToString("0");
        editingFilter.eChromaticAberrationXOffset = Mathf.RoundToInt(value);
    }

    /// <summary>
    /// Field counterpart for the end Y offset, clamped to -75..75.
    /// </summary>
    public void SetYOffsetGE(string value)
    {
        int num = Mathf.Clamp(int.Parse(value), -75, 75);

        chromaticYOffsetSliderE.value = num;
        chromaticYOffsetFieldE.text = num.ToString();

        editingFilter.eChromaticAberrationYOffset = num;
    }

    /// <summary>
    /// Slider counterpart for the end Y offset.
    /// </summary>
    public void SetYOffsetGE(float value)
    {
        chromaticYOffsetFieldE.text = value.ToString("0");
        editingFilter.eChromaticAberrationYOffset = Mathf.RoundToInt(value);
    }
    #endregion
}
