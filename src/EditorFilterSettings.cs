/*
 * Drives the filter effect window for one filter row at a time. Editor1.SetFilter calls EditFilter
 * with the row, which finds the matching FilterCapsule, keeps it in editingFilter, and colours six
 * indicator images green for enabled effects and red for disabled ones. Close and Delete clear
 * Editor1's input lock and hide the window. Close also removes the filter when none of its six
 * effects is enabled, so an empty filter row is not kept.
 */
using UnityEngine;
using UnityEngine.UI;

public class EditorFilterSettings : MonoBehaviour {
    public Editor1 editorCore;
    public LevelDesignEditor designEditor;
    public GameObject effectWindow;
    public GameObject deleteButton;
    public GameObject themeWindow;
    /// <summary>
    /// Row of the filter being edited; Delete passes it to ClearFilterInteraction.
    /// </summary>
    private int editingCapsule = -1;
    public FilterCapsule editingFilter;
    [Header("GrayScale")]
    public Image grayScaleIndicator;
    [Header("Chromatic Aberration")]
    public Image chromaticIndicator;
    [Header("Negative")]
    public Image negativeIndicator;
    [Header("Scan Lines")]
    public Image linesIndicator;
    [Header("Mpeg Artifacts")]
    public Image glitchIndicator;
    [Header("Hue Shift")]
    public Image hueShiftIndicator;


    /// <summary>
    /// Editor1 creates the FilterCapsule before calling this, so a new row is found too. If no
    /// filter sits on row y, editingFilter keeps its previous value.
    /// </summary>
    public void EditFilter(int y) {
        effectWindow.SetActive(true);
        editingCapsule = y;
        for (int i = 0; i < editorCore.filters.Length; i++) {
            if (editorCore.filters[i].Tile == editingCapsule) {
                editingFilter = editorCore.filters[i];
                Load();
            }
        }
    }
    public void Close() {
      editorCore.cantInteract = false;
      if (editingFilter.useArtifacts == false && editingFilter.useChromatic == false && editingFilter.useGrayScale == false && editingFilter.useHueShift == false && editingFilter.useLines == false && editingFilter.useNegative == false) {
        Delete();
      }
      effectWindow.SetActive(false);
    }
    /// <summary>
    /// Also reached from Close for empty filters. It removes the row's FilterCapsule and its
    /// indicator from Editor1.filters.
    /// </summary>
    public void Delete() {
      editorCore.cantInteract = false;
      editorCore.ClearFilterInteraction(editingCapsule);
      effectWindow.SetActive(false);
    }

    /// <summary>
    /// Only refreshes colours; the effect flags are read here, never changed.
    /// </summary>
    private void Load() {
        if (editingFilter.useGrayScale) {
            grayScaleIndicator.color = new Color(0.4f, 1f, 0.4f);
        }
        else {
            grayScaleIndicator.color = new Color(1f, 0.4f, 0.4f);
        }
        if (editingFilter.useChromatic) {
            chromaticIndicator.color = new Color(0.4f, 1f, 0.4f);
        }
        else {
            chromaticIndicator.color = new Color(1f, 0.4f, 0.4f);
        }
        if (editingFilter.useNegative) {
            negativeIndicator.color = new Color(0.4f, 1f, 0.4f);
        }
        else {
            negativeIndicator.color = new Color(1f, 0.4f, 0.4f);
        }
        if (editingFilter.useLines) {
            linesIndicator.color = new Color(0.4f, 1f, 0.4f);
        }
        else {
            linesIndicator.color = new Color(1f, 0.4f, 0.4f);
        }
        if (editingFilter.useArtifacts) {
            glitchIndicator.color = new Color(0.4f, 1f, 0.4f);
        }
        else {
            glitchIndicator.color = new Color(1f, 0.4f, 0.4f);
        }
        if (editingFilter.useHueShift) {
            hueShiftIndicator.color = new Color(0.4f, 1f, 0.4f);
        }
        else {
            hueShiftIndicator.color = new Color(1f, 0.4f, 0.4f);
        }
    }
}
