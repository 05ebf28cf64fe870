/*
 * Keeps a grid block's left, right and front laser beams in step with button signals and with
 * nearby laser blocks on the same tile grid. SetUp reads the block's channel settings and starts
 * Prepare. Prepare scans levelVisuals for the nearest laser block on each side, records the cells
 * each beam crosses, and shows the beams whose conditions hold. ButtonPlate events reach Trigger,
 * which switches channels through the three SetState methods; these show or hide beam objects and
 * write 6 or 0 into the shared enemyCollisions grid. DynamicUpdate clears everything, unlinks and
 * rescans after the block is shifted.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LaserBlock : MonoBehaviour
{
    /// <summary>
    /// laserA, laserB and laserC are the normal-type models for left, right and front; laserD,
    /// laserE and laserF are the alternate-type ones (see SetUp).
    /// </summary>
    public GameObject laserA, laserB, laserC, laserD, laserE, laserF;
    public GameObject laserLeft, laserRight, laserFront;
    public bool altLeft, altRight, altFront;
    public bool activeLeft, activeRight, activeFront;
    public int groupLeft, groupRight, groupFront;
    /// <summary>
    /// Nearest laser blocks found by Prepare, or null when none lies within four cells or another
    /// enemy is in the way; back is also set by the block behind when it finds this one as its
    /// front.
    /// </summary>
    public LaserBlock front, left, right, back;

    /// <summary>
    /// True for each levelVisuals column the left beam crosses, indexed by that column; the
    /// collision column is the index plus 2, matching the block's own tile at column x+1 being
    /// written at x+3.
    /// </summary>
    bool[] xEffector = new bool[7];
    bool[] xnEffector = new bool[7];
    /// <summary>
    /// Rows ahead that the front beam crosses: index 0 is row z-1 and index 2 is row z-3; farther
    /// rows are not recorded.
    /// </summary>
    bool[] yEffector = new bool[3];

    int x, z;
    TileGenerator tileGenerator;

    #region Antecedants
    private void Start()
    {
        // ButtonPlate.events is static, so the handler is removed in OnDestroy or the event would
        // keep calling Trigger on destroyed blocks.
        ButtonPlate.events += Trigger;
    }

    private void OnDestroy()
    {
        ButtonPlate.events -= Trigger;
    }
    #endregion

    #region Calls
    private void Trigger(int groupID, bool state)
    {
        // The three checks are independent, so one group ID can switch several channels at once.
        if(groupID == groupLeft)
        {
            activeLeft = state;
            SetStateLeft(activeLeft);
        }
        if(groupID == groupRight)
        {
            activeRight = state;
            SetStateRight(activeRight);
        }
        if(groupID == groupFront)
        {
            activeFront = state;
            SetStateFront(activeFront);
        }
    }

    /// <summary>
    /// The beam between this block and its left neighbour is the neighbour's laserRight object.
    /// Turning off hides both ends and clears the crossed cells; turning on shows the neighbour's
    /// beam only if its right channel is active, neither end is shown and both alt types match,
    /// then stretches it along z to the distance between the blocks and writes 6.
    /// </summary>
    public void SetStateLeft(bool state)
    {
        // Active Current
        if (!state) { laserLeft.SetActive(false); for (int i = 0; i < xEffector.Length; i++) if (xEffector[i]) GlobalValues.MainValues.gameEvents.enemyCollisions[0, i + 2, z] = 0; }

        // Next
        if (left == null) return;
        if (!state) left.laserRight.SetActive(state);
        else if(left.activeRight && !left.laserRight.activeInHierarchy && !laserLeft.activeInHierarchy && altLeft == left.altRight)
        {
            left.laserRight.SetActive(true);
            left.laserRight.transform.localScale = new Vector3(1, 1, Vector3.Distance(transform.position, left.transform.position));
            for (int i = 0; i < xEffector.Length; i++) if (xEffector[i]) GlobalValues.MainValues.gameEvents.enemyCollisions[0, i + 2, z] = 6;
        }
    }
    /// <summary>
    /// Mirror of SetStateLeft using xnEffector and the right neighbour's laserLeft object.
    /// </summary>
    public void SetStateRight(bool state)
    {
        // Active Current
        if (!state) { laserRight.SetActive(false); for (int i = 0; i < xnEffector.Length; i++) if (xnEffector[i]) GlobalValues.MainValues.gameEvents.enemyCollisions[0, i + 2, z] = 0; }

        // Next
        if (right == null) return;
        if (!state) right.laserLeft.SetActive(state);
        else if(right.activeLeft && !right.laserLeft.activeInHierarchy && !laserRight.activeInHierarchy && altRight == right.altLeft)
        {
            right.laserLeft.SetActive(true);
            right.laserLeft.transform.localScale = new Vector3(1, 1, Vector3.Distance(transform.position, right.transform.position));
            for (int i = 0; i < xnEffector.Length; i++) if (xnEffector[i]) GlobalValues.MainValues.gameEvents.enemyCollisions[0, i + 2, z] = 6;
        }
    }
    /// <summary>
    /// The front beam is this block's own laserFront and depends only on state, not on the front
    /// block's channel or type. With no front neighbour nothing is hidden or cleared. With z=5,
    /// yEffector[0] writes row 4.
    /// </summary>
    public void SetStateFront(bool state)
    {
        // Active Current
        if (front == null) return;
        laserFront.SetActive(state); laserFront.transform.localScale = new Vector3(1, 1, Vector3.Distance(transform.position, front.transform.position));
        for (int i = 0; i < yEffector.Length; i++)
            if (yEffector[i])
            {
                // Back to Front/ top = front
                if (state) GlobalValues.MainValues.gameEvents.enemyCollisions[0, x + 3, z - (i + 1)] = 6;
                // Front to front // top = none
                else GlobalValues.MainValues.gameEvents.enemyCollisions[0, x + 3, z - (i + 1)] = 0;
            }
    }
    /// <summary>
    /// With update true, each left or right neighbour found is rescanned and awaited first; those
    /// nested calls pass false, so two neighbours do not keep restarting each other.
    /// </summary>
    public IEnumerator Prepare(bool update = false)
    {
        yield return null;
        xEffector = new bool[7];
        int l = x;
        // Walks left from column x for at most four columns: empty tiles are marked as crossed, a
        // laser block becomes the neighbour, any other enemy ends the walk. left keeps its earlier
        // value when nothing is found.
        for (int i = 0; l >= 0 && i < 4; i++)
        {
            if (tileGenerator.levelVisuals[l, z].Enemy != null)
            {
                if (tileGenerator.levelVisuals[l, z].Enemy.GetComponent<LaserBlock>() == null) break;
                left = tileGenerator.levelVisuals[l, z].Enemy.GetComponent<LaserBlock>();
                if(update) yield return StartCoroutine(left.Prepare(false));
                break;
            }
            xEffector[l] = true;
            l -= 1;
        }
        xnEffector = new bool[7];
        // Same walk to the right from column x+2, never past column 6, the last index of
        // xnEffector.
        for (int l2 = x + 2, i = 0; l2 <= 6 && i < 4; l2++, i++)
        {
            if (tileGenerator.levelVisuals[l2, z].Enemy != null)
            {
                if (tileGenerator.levelVisuals[l2, z].Enemy.GetComponent<LaserBlock>() == null) break;
                right = tileGenerator.levelVisuals[l2, z].Enemy.GetComponent<LaserBlock>();
                if(update) yield return StartCoroutine(right.Prepare(false));
                break;
            }
            xnEffector[l2] = true;
        }
        yEffector = new bool[3];
        // Walks toward lower rows in column x+1 and registers this block as the found block's
        // back. Example: z=5, row 4 empty, laser block at row 3 marks only yEffector[0].
        for (int w = z - 1, i = 0; w >= 0 && i < 4; w--, i++)
        {
            if (tileGenerator.levelVisuals[x + 1, w].Enemy != null)
            {
                if (tileGenerator.levelVisuals[x + 1, w].Enemy.GetComponent<LaserBlock>() == null) break;
                front = tileGenerator.levelVisuals[x + 1, w].Enemy.GetComponent<LaserBlock>();
                front.back = this;
                break;
            }
            else if (z - w - 1 < 3) yEffector[z - w - 1] = true;
        }
        // The walk stops at the grid's last row or after four rows.
        for (int w = z + 1, i = 0; w < tileGenerator.levelVisuals.GetLength(1) && i < 4; w++, i++)
        {
            if (tileGenerator.levelVisuals[x + 1, w].Enemy != null)
            {
                if (tileGenerator.levelVisuals[x + 1, w].Enemy.GetComponent<LaserBlock>() == null) break;
                back = tileGenerator.levelVisuals[x + 1, w].Enemy.GetComponent<LaserBlock>();
                // Starting the back block's Prepare lets it rescan and find this block as its
                // front; it is not awaited.
                StartCoroutine(back.Prepare(false));
                break;
            }
        }

        // Same rule as SetStateLeft, but the neighbour's beam is rescaled even when not shown, and
        // it is forced off when the types differ or its right channel is off.
        if (activeLeft && left != null)
        {
            left.laserRight.transform.localScale = new Vector3(1, 1, Vector3.Distance(transform.position, left.transform.position));
            if (left.activeRight && !left.laserRight.activeInHierarchy && !laserLeft.activeInHierarchy && altLeft == left.altRight)
            {
                left.laserRight.SetActive(true);
                for (int j = 0; j < xEffector.Length; j++) if (xEffector[j]) GlobalValues.MainValues.gameEvents.enemyCollisions[0, j + 2, z] = 6;
            }
            else if (altLeft != left.altRight || !left.activeRight) left.SetStateRight(false);
        }
        if (activeRight && right != null)
        {
            right.laserLeft.transform.localScale = new Vector3(1, 1, Vector3.Distance(transform.position, right.transform.position));
            if (right.activeLeft && !right.laserLeft.activeInHierarchy && !laserRight.activeInHierarchy && altRight == right.altLeft)
            {
                right.laserLeft.SetActive(true);
                for (int j = 0; j < xnEffector.Length; j++) if (xnEffector[j]) GlobalValues.MainValues.gameEvents.enemyCollisions[0, j + 2, z] = 6;
            }
            else if (altRight != right.altLeft || !right.activeLeft) right.SetStateLeft(false);
        }
        if (activeFront && front != null)
        {
            laserFront.SetActive(true);
            laserFront.transform.localScale = new Vector3(1, 1, Vector3.Distance(transform.position, front.transform.position));
            for (int j = 0; j < yEffector.Length; j++) if (yEffector[j]) GlobalValues.MainValues.gameEvents.enemyCollisions[0, x + 3, z - (j + 1)] = 6;
        }
        else if(front != null) SetStateFront(false);
        // Marks the block's own tile, levelVisuals column x+1, with 5.
        GlobalValues.MainValues.gameEvents.enemyCollisions[0, x + 3, z] = 5;
    }

    /// <summary>
    /// x and z are offsets added to the stored position. Cells and beams are cleared first, while
    /// this.x and this.z still hold the position they were written at.
    /// </summary>
    public IEnumerator DynamicUpdate(bool falling, int x, int z)
    {
        // Lost Values
        GlobalValues.MainValues.gameEvents.enemyCollisions[0, this.x + 3, this.z] = 0;
        SetStateLeft(false); SetStateRight(false); SetStateFront(false);
        this.x += x; this.z += z;
        // When falling, only the clearing and the shift happen; nothing is unlinked or rescanned.
        if (!falling)
        {
            // Update Previous Laser Blocks
            if (left != null) { left.SetStateRight(false); left.right = null; }
            if (right != null) { right.SetStateLeft(false); right.left = null; }
            if (back != null) { back.SetStateFront(false); back.front = null; }
            // Wait update
            Vector3 lastPos = Vector3.zero;
            // Waits until the position is unchanged across a frame; lastPos starts at zero, so the
            // loop runs at least once unless the block sits at the origin.
            while (lastPos != transform.position)
            {
                lastPos = transform.position;
                yield return null;
            }
            // Update Previous Laser Blocks            
            if (left != null) StartCoroutine(left.Prepare(false));
            if (right != null) StartCoroutine(right.Prepare(false));
            if (front != null) StartCoroutine(front.Prepare(false));
            if (back != null) StartCoroutine(back.Prepare(false));
            // Empty References
            left = null; right = null; front = null; back = null;
            // Prepare New Laser Blocks
            StartCoroutine(Prepare(true));
            yield return null;
        }
    }
    #endregion

    /// <summary>
    /// args holds left, right and front channels separated by '/', each as group_XY: X 't' means
    /// active, Y 'a' normal type, anything else alternate. Example '2_ta/0_fb/5_tb': left group 2
    /// active normal, right group 0 inactive alternate, front group 5 active alternate. Fewer than
    /// three parts, a part without '_' or a non-numeric group throws.
    /// </summary>
    public void SetUp(string args, int x, int z, TileGenerator tg)
    {
        this.x = x; this.z = z;
        tileGenerator = tg;

        string[] data = args.Split('/');
        groupLeft = int.Parse(data[0].Split('_')[0]);
        groupRight = int.Parse(data[1].Split('_')[0]);
        groupFront = int.Parse(data[2].Split('_')[0]);
        string[] states = new string[data.Length];
        for (int i = 0; i < data.Length; i++)
            states[i] = data[i].Split('_')[1];
        activeLeft = states[0][0].Equals('t');
        altLeft = !states[0][1].Equals('a');
        activeRight = states[1][0].Equals('t');
        altRight = !states[1][1].Equals('a');
        activeFront = states[2][0].Equals('t');
        altFront = !states[2][1].Equals('a');

        // Exactly one of the two models per channel is shown, chosen by its type.
        laserA.SetActive(!altLeft);
        laserB.SetActive(!altRight);
        laserC.SetActive(!altFront);
        laserD.SetActive(altLeft);
        laserE.SetActive(altRight);
        laserF.SetActive(altFront);

        StartCoroutine(Prepare());
    }
}
