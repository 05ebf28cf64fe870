/*
 * Tilts the object about z as level progress passes it, and destroys it once it has no children.
 */
using UnityEngine;

public class Leaning : MonoBehaviour
{
    private Transform progressPos;

    private Vector3 startPos;

    public float angle = 30f;

    private void Start()
    {
        startPos = transform.position;
        progressPos = GlobalValues.MainValues.levelProgress;
    }

    private void Update()
    {
        if (transform.childCount <= 0) Destroy(gameObject);
        // 0 when progress is at startPos.z-1, 1 at startPos.z-7.
        float x = Mathf.InverseLerp(startPos.z - 1, startPos.z - 7, progressPos.position.z);

        transform.localEulerAngles = new Vector3(0, 0, GlobalValues.MainValues.curves[4].Evaluate(x) * angle);
    }
}
