/*
 * Randomizes the menu's colours each time the scene starts. Fog and the camera background share
 * one random hue so the backdrop blends into the fog, and the cube material's `_EmisColor` gets a
 * second, independent hue.
 */
using UnityEngine;

public class MenuColors : MonoBehaviour
{
    public Material cubes;
    public Camera effectCamera;

    private void Start()
    {
        Randomize();
    }

    public float cubesSaturation = 1;
    public float fogSaturation = 1;

    public float cubesValue = 1;
    public float fogValue = 1;

    public void Randomize()
    {
        // `Random.Range(0f, 1)` picks a float hue between 0 and 1. Saturation and value come from
        // the Inspector fields, so for example fogValue 0.5 always gives a half-bright colour.
        Color fog = Color.HSVToRGB(Random.Range(0f, 1), fogSaturation, fogValue);
        RenderSettings.fogColor = fog;
        effectCamera.backgroundColor = fog;

        cubes.SetColor("_EmisColor", Color.HSVToRGB(Random.Range(0f, 1), cubesSaturation, cubesValue));
    }
}
