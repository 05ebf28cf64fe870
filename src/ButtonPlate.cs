/*
 * In-level pressure plate that switches visuals once and broadcasts its group id with a bool
 * through a static event. Doors and other listeners can then react to it.
 */
using UnityEngine;
using UnityEngine.Events;

public class ButtonPlate : MonoBehaviour
{
    /// <summary>
    /// Static and shared by all plates; listeners add themselves, as DoorGate does.
    /// </summary>
    public static TriggerEvent events;
    public bool type;
    public bool altVisual;
    public AudioSource sound;

    [Header("Objs")]
    public GameObject triggerA;
    public GameObject triggerB;
    public GameObject triggeredA;
    public GameObject triggeredB;

    bool used = false;
    public int groupID = -1;

    public void SetUp(string args)
    {
        // Example args "bt_3": 'b' (not 'a') selects the alternate visual, 't' sets type true, and
        // 3 is the group.
        string[] config = args.Split('_');
        altVisual = !config[0][0].Equals('a');
        type = config[0][1].Equals('t');
        groupID = int.Parse(config[1]);

        triggerA.SetActive(!altVisual);
        triggerB.SetActive(altVisual);
    }

    public void Trigger()
    {
        // Single use: later triggers do nothing.
        if (!used)
        {
            triggeredA.SetActive(!altVisual);
            triggeredB.SetActive(altVisual);

            triggerA.SetActive(false);
            triggerB.SetActive(false);

            sound.Play();
            used = true;

            // Group ids of 0 or below never broadcast.
            if (groupID > 0)
            {
                events?.Invoke(groupID, type);
            }
        }
    }
}
