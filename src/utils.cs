using UnityEngine;
public class utils
{
    /// <summary>
    /// The mouse's point on the scene plane, z = 0, whatever the camera's depth.
    /// </summary>
    public static Vector3 GetMouseWorldPostion()
    {
        Vector3 vec = GetMouseWorldPostionWithZ(Input.mousePosition,Camera.main);
        vec.z = 0f;
        return vec;
    }
    public static Vector3 GetMouseWorldPostionWithZ(Vector3 screenPosition, Camera worldCamera)
    {
        return worldCamera.ScreenToWorldPoint(screenPosition);
    }
}
