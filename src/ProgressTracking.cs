using UnityEngine;

/// <summary>
/// The progress point: while rolling it moves the run forward at levelSpeed tiles a second, the
/// ball riding on it, and the ball's x follows the pointer's drag while the button is held.
/// </summary>
public class ProgressTracking : MonoBehaviour
{
    public bool rolling;
    public float levelSpeed;
    /// <summary>World units the ball moves for a drag across the whole screen at Sensibility 1: the lanes' span.</summary>
    public float dragSpan = 5;
    public Transform ball;

    private float sensibility;
    private float lastMouseX;

    void Awake()
    {
        // The run starts at the editor's start row (startPos is stored as that row - 2).
        transform.position += new Vector3(0, 0, Mathf.RoundToInt(GlobalValues.MainValues.startPos));
    }

    void Start()
    {
        sensibility = PlayerPrefs.GetFloat("Sensibility", 1);
        rolling = true;
        lastMouseX = Input.mousePosition.x;
    }

    void Update()
    {
        float mouseX = Input.mousePosition.x;
        if (rolling)
        {
            transform.position += new Vector3(0, 0, levelSpeed * Time.deltaTime);
            if (Input.GetMouseButton(0) && !Input.GetMouseButtonDown(0))
            {
                Vector3 pos = ball.position;
                // Kept over the five lanes, x -2 to 2.
                pos.x = Mathf.Clamp(pos.x + (mouseX - lastMouseX) / Screen.width * dragSpan * sensibility, -2, 2);
                ball.position = pos;
            }
        }
        lastMouseX = mouseX;
    }
}
