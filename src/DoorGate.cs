/*
 * Door that blocks grid cells and listens for button-plate broadcasts with its group. Its grid
 * cells are written one frame after SetUp or a move. Active state marks column x+3 with value 5,
 * and columns x+2 and x+4 always carry 5 while it stands there. A broadcast sets active to the
 * sent bool.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class DoorGate : MonoBehaviour
{
    public GameObject LaserIndicator;

    int x;
    int z;

    int group;

    public bool active;

    // Start is called before the first frame update
    void Start()
    {
        // Subscribes to the shared plate event; OnDestroy removes the handler.
        ButtonPlate.events += Trigger;
    }

    private void OnDestroy()
    {
        ButtonPlate.events -= Trigger;
    }

    public void Trigger(int groupID, bool state)
    {
        if (groupID == group)
        {
            active = state;
            SetState(state);
        }
    }

    void SetState(bool state)
    {
        // Columns are offset by 3 from the door's x, so x+2 and x+4 are its neighbours.
        GlobalValues.MainValues.gameEvents.enemyCollisions[0, x + 3, z] = (byte)((state) ? 5 : 0);
        LaserIndicator.SetActive(state);
    }

    /// <summary>
    /// x and z are offsets added to the current cell; the old cells are cleared first, then
    /// re-filled one frame later by Prepare.
    /// </summary>
    public void DynamicUpdate(bool falling, int x, int z)
    {
        GlobalValues.MainValues.gameEvents.enemyCollisions[0, this.x + 2, this.z] = 0;
        GlobalValues.MainValues.gameEvents.enemyCollisions[0, this.x + 4, this.z] = 0;

        SetState(false);

        this.x += x;
        this.z += z;

        StartCoroutine(Prepare());
    }

    IEnumerator Prepare()
    {
        yield return null;

        GlobalValues.MainValues.gameEvents.enemyCollisions[0, this.x + 2, this.z] = 5;
        GlobalValues.MainValues.gameEvents.enemyCollisions[0, this.x + 4, this.z] = 5;

        SetState(active);
    }

    public void SetUp(string args, int x, int z, TileGenerator tg)
    {
        this.x = x;
        this.z = z;

        string[] config = args.Split('_');
        group = int.Parse(config[0]);
        active = config[1].Equals("t");

        StartCoroutine(Prepare());
    }
}
