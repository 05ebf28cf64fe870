/*
 * Animates a set of transforms from a scattered start pose into their rest pose, one after
 * another. Start stores each object's local position and rotation as the rest pose, draws random
 * offsets, then applies per-index overrides. Update advances a shared timeStep and blends every
 * object from startPoint plus its offset toward its rest pose. Inspector flags restart the
 * animation, draw a new start pose, or record the current pose as the start pose.
 */
using UnityEngine;

public class LeanControl : MonoBehaviour
{
    public Transform[] objs;

    public Vector3 startPoint = Vector3.zero;
    [Header("Anim Properties")]
    public float startTimeStep = -1f;
    public float objStartMotion = 0f;
    public float objOffset = 0.1f;

    [Space]
    public PoseOverride[] overrides;

    public Vector3 randomRange = Vector3.one;
    public Vector3 randomRotationRange = Vector3.one;

    private Vector3[] startState, startRotationState;
    /// <summary>
    /// Start rotations are in units of 180 degrees: recordPose divides by 180 and UpdateAnim
    /// multiplies back, so a randomRotationRange of 1 means up to ±180 degrees.
    /// </summary>
    private Vector3[] randomStartPos, randomStartRot;

    /// <summary>
    /// Starts at 0 on the first run; only reset sets it to startTimeStep.
    /// </summary>
    private float timeStep;

    [Header("Tests")]
    public bool reset = false;
    public bool repose = false;
    public bool recordPose = false;

    private void Start()
    {
        startState = new Vector3[objs.Length];
        startRotationState = new Vector3[objs.Length];
        randomStartPos = new Vector3[objs.Length];
        randomStartRot = new Vector3[objs.Length];
        for (int i = 0; i < objs.Length; i++)
        {
            startState[i] = objs[i].localPosition;
            startRotationState[i] = objs[i].localEulerAngles;
        }

        // Overrides run after randomizing so they replace the random values at their indices.
        RandomizePose();
        ApplyOverrides();
    }

    void ApplyOverrides()
    {
        for(int i = 0; i < overrides.Length; i++)
        {
            randomStartPos[overrides[i].index] = overrides[i].startPos;
            randomStartRot[overrides[i].index] = overrides[i].startRotation;
        }
    }

    void RandomizePose()
    {
        for(int i = 0; i < randomStartPos.Length; i++)
        {
            randomStartPos[i].x = Random.Range(randomRange.x * -1, randomRange.x);
            randomStartPos[i].y = Random.Range(randomRange.y * -1, randomRange.y);
            randomStartPos[i].z = Random.Range(randomRange.z * -1, randomRange.z);

            randomStartRot[i].x = Random.Range(randomRotationRange.x * -1, randomRotationRange.x);
            randomStartRot[i].y = Random.Range(randomRotationRange.y * -1, randomRotationRange.y);
            randomStartRot[i].z = Random.Range(randomRotationRange.z * -1, randomRotationRange.z);
        }
    }

    private void Update()
    {
        if(reset)
        {
            reset = false;
            timeStep = startTimeStep;
        }
        if(repose)
        {
            repose = false;
            RandomizePose();
            ApplyOverrides();
        }
        // While set, the live pose is copied into the start pose every frame and the animation is
        // paused.
        if(recordPose)
        {
            for (int i = 0; i < objs.Length; i++)
            {
                randomStartPos[i] = objs[i].localPosition;
                randomStartRot[i] = objs[i].localEulerAngles / 180;
            }
        }
        else UpdateAnim();
    }

    void UpdateAnim()
    {
        timeStep += Time.deltaTime;
        for (int i = 0; i < objs.Length; i++)
        {
            // Each object's progress is InverseLerp(1 - objStartMotion, 1, timeStep +
            // objOffset*(count-i-1)), clamped to 0..1, so earlier objects lead. Example: 3
            // objects, objOffset 0.1, objStartMotion 1, timeStep 0.5 give 0.7, 0.6 and 0.5.
            // Position blends from startPoint to rest while the random offset shrinks to zero on
            // separate curves.
            objs[i].localPosition = Vector3.Lerp(startPoint, startState[i], ToCurve.TorCurve(Mathf.InverseLerp(1 - objStartMotion, 1, timeStep + (objOffset * (objs.Length - i - 1))), .8f, .5f, 0)) + new Vector3(Mathf.Lerp(randomStartPos[i].x, 0, ToCurve.TorCurve(Mathf.InverseLerp(1 - objStartMotion, 1, timeStep + (objOffset * (objs.Length - i - 1))), -.6f, 1, -.9f)),
                                                                                                                                                                                                                                        Mathf.Lerp(randomStartPos[i].y, 0, ToCurve.TorCurve(Mathf.InverseLerp(1 - objStartMotion, 1, timeStep + (objOffset * (objs.Length - i - 1))), -.6f, -.9f, 0)),
                                                                                                                                                                                                                                        Mathf.Lerp(randomStartPos[i].z, 0, ToCurve.TorCurve(Mathf.InverseLerp(1 - objStartMotion, 1, timeStep + (objOffset * (objs.Length - i - 1))), -.6f, -.9f, 0)));
            // Rotation's input reaches 1 when the shifted time reaches 0.9 rather than 1.
            objs[i].localEulerAngles = Vector3.Lerp(randomStartRot[i] * 180, startRotationState[i], ToCurve.TorCurve(Mathf.InverseLerp(1 - objStartMotion, .9f, timeStep + (objOffset * (objs.Length - i - 1))), -.6f, -.9f, 0));
        }
    }
}
