/*
 * Holds capture settings: a camera, render texture, size and output path.
 */
using UnityEngine;

public class CameraCapture : MonoBehaviour
{
    public Camera camera;
    public RenderTexture rt;
    public int width = 256;
    public int height = 256;
    public string path = "c:";
}
