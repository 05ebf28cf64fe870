using UnityEngine;
public class utils
{
    /// <summary>
    /// Uses the screen mouse position with z = 0, so a perspective camera maps it to its near
    /// position, not a point on the scene.
    /// </summary>
    public static Vector3 GetMouseWorldPostion()
    {
        return GetMouseWorldPostionWithZ(Input.mousePosition,Camera.main);
    }
    public static Vector3 GetMouseWorldPostionWithZ(Vector3 screenPosition, Camera worldCamera)
    {
        return worldCamera.ScreenToWorldPoint(screenPosition);
    }
}
