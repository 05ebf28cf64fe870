using UnityEngine;

public class CameraTracking : MonoBehaviour
{
    public float scrollingSpeed;
    public float followIntensity = 0.5f;
    public Transform ballTransform;
    Transform cameraTransform;

    // Start is called before the first frame update
    void Start()
    {
        cameraTransform = gameObject.GetComponent<Transform>();
    }

    // Update is called once per frame
    void Update()
    {
        Vector3 position = cameraTransform.position;
        // Eases x toward the ball's x scaled by followIntensity. The step is deltaTime*10 of the
        // remaining gap, so it depends on frame rate.
        position.x = Mathf.Lerp(position.x, ballTransform.position.x * followIntensity, Time.deltaTime * 10);
        // Forward scroll is constant and ignores the ball.
        position.z += Time.deltaTime * scrollingSpeed;
        cameraTransform.position = position;
    }
}
