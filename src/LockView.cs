/*
 * Each frame, keeps only the yaw that LookAt finds, turned half around, and zeroes pitch and roll.
 */
using UnityEngine;

public class LockView : MonoBehaviour
{
    public Transform view;

    void Update()
    {
        Vector3 v = Vector3.zero;
        transform.LookAt(view);
        v.y = transform.localEulerAngles.y - 180;
        transform.localEulerAngles = v;
    }
}
