using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The game manager: hands the scene's game values to GlobalValues, marks the end of a run (Win,
/// Loose) and offers the finish screen's Retry and Leave. It also applies the command-line
/// options to the run (invencible, no-hud, show-fps).
/// </summary>
public class GameStats : MonoBehaviour
{
    public float levelSpeed;

    public GameEvents gameEvents;
    public ProgressTracking progress;
    public TileGenerator tileGenerator;
    public TriggerEvents triggerEvents;
    public AudioSource music;
    public Text percent;
    public Text fps;

    [Header("The scene's game values")]
    public Transform ball;
    public AnimationCurve[] curves;
    public float deletePos;
    public float moveReactionDistance;
    public float moveFinishOffset;

    private Vector3 ballStart;
    private Vector3 progressStart;

    void Awake()
    {
        GlobalValues.Values values = GlobalValues.MainValues;
        values.ball = ball;
        values.levelProgress = progress.transform;
        values.curves = curves;
        values.deletePos = deletePos;
        values.moveReactionDistance = moveReactionDistance;
        values.moveFinishOffset = moveFinishOffset;
        values.loose = false;
        values.win = false;
    }

    void Start()
    {
        ballStart = ball.position;
        progressStart = progress.transform.position;
        gameEvents.Invencible |= GlobalValues.MainValues.invencible;
        percent.gameObject.SetActive(GlobalValues.MainValues.useHud);
        fps.gameObject.SetActive(GlobalValues.MainValues.showFPS);
    }

    void Update()
    {
        if (GlobalValues.MainValues.showFPS && Time.deltaTime > 0)
            fps.text = Mathf.RoundToInt(1 / Time.deltaTime) + " FPS";
    }

    public void Win()
    {
        GlobalValues.MainValues.win = true;
    }

    public void Loose()
    {
        GlobalValues.MainValues.loose = true;
        progress.rolling = false;
        music.Stop();
    }

    /// <summary>The same level again from its start, with its pickups back.</summary>
    public void Retry()
    {
        GlobalValues.MainValues.loose = false;
        GlobalValues.MainValues.win = false;
        progress.transform.position = progressStart;
        ball.position = ballStart;
        gameEvents.RestoreCollisions();
        gameEvents.RestartTheme();
        tileGenerator.Restart();
        triggerEvents.Restart();
        music.Play();
    }

    /// <summary>Back to the editor when the run came from there, else to the menu.</summary>
    public void Leave()
    {
        SceneManager.LoadScene(GlobalValues.MainValues.editor ? 2 : 0);
    }
}
