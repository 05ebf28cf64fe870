using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A connected block of codes 9 to 17: TileGenerator parents its pieces (tiles) to this pivot.
/// A fragile block (9 to 11) takes activeMaterial and falls when the ball reaches it; a mover block
/// (12 to 14) slides one tile the way a crossed marker (hazard codes 8 to 11) points; an automatic
/// mover (15 to 17) moves by (autoX, autoY) once the ball reaches it. A move carries the pieces'
/// cells in GameEvents.groundCollisions and enemyCollisions and in levelVisuals, and tells what rides on the pieces.
/// </summary>
public class ManagerDynamicGroups : MonoBehaviour
{
    public enum GroupType { fragile, mover, moverAuto }
    public TileGenerator tileGenerator;
    public LevelDecompiler levelDecompiler;
    public Material activeMaterial;
    public GroupType groupType;
    public int autoX, autoY;
    public MoverVisual moverActivator;

    /// <summary>A cell the block held: [layer,] column and row, with its ground or hazard code or its visuals.</summary>
    [Serializable]
    class Cell
    {
        public int layer;
        public int column;
        public int row;
        public byte code;
        public TileGenerator.Storage visual;
    }

    const float slideSpeed = 4f; // tiles a second
    Vector3 start, target;
    int movedX, movedZ;
    bool fired;

    void Awake()
    {
        start = target = transform.position;
    }

    void Update()
    {
        Vector3 step = target - transform.position;
        float most = slideSpeed * Time.deltaTime;
        transform.position = step.magnitude <= most ? target : transform.position + step.normalized * most;
    }

    /// <summary>The ball reached a cell of the block (ground type 4): a fragile block falls, an automatic one moves. Once.</summary>
    public void TriggerGroup(GameEvents gameEvents, int z, Transform ball)
    {
        if (fired || groupType == GroupType.mover) return;
        fired = true;
        StartCoroutine(groupType == GroupType.fragile ? Fall(gameEvents) : AutoMove(gameEvents));
    }

    /// <summary>The ball crossed a marker of the block at [column, row] of GameEvents.enemyCollisions: the block moves by (x, z) tiles.</summary>
    public void TriggerGroup(int x, int z, GameEvents gameEvents, int row, int column)
    {
        // The marker fires once and stays behind.
        for (int h = 0; h < gameEvents.enemyCollisions.GetLength(0); h++)
            if (gameEvents.enemyCollisions[h, column, row] >= 8 && gameEvents.enemyCollisions[h, column, row] <= 11) gameEvents.enemyCollisions[h, column, row] = 0;
        Shift(gameEvents, x, z);
    }

    IEnumerator AutoMove(GameEvents gameEvents)
    {
        // A frame later, so GameEvents' mark on the reached cell moves with the block.
        yield return null;
        if (moverActivator != null) moverActivator.Active();
        Shift(gameEvents, autoX, autoY);
    }

    IEnumerator Fall(GameEvents gameEvents)
    {
        foreach (Transform piece in transform)
        {
            piece.GetComponent<MeshRenderer>().material = activeMaterial;
            foreach (DynamicMove rider in piece.GetComponentsInChildren<DynamicMove>()) rider.Trigger(true, 0, 0);
        }
        // Falls as a FragileTile does; the ball stands on it until it is gone.
        float progress = 0f;
        while (progress < 1f)
        {
            progress = Mathf.Clamp01(progress + Time.deltaTime);
            target.y = start.y + GlobalValues.MainValues.curves[0].Evaluate(progress * 1.25f);
            transform.position = target;
            yield return null;
        }
        Lift(gameEvents, new List<Cell>(), new List<Cell>(), new List<Cell>());
        Destroy(gameObject);
    }

    /// <summary>
    /// Moves the block by dx lanes and dz rows: its ground cells, its enemies' hazard cells and its
    /// levelVisuals entries leave their old cells (which become empty) for the new ones.
    /// </summary>
    void Shift(GameEvents gameEvents, int dx, int dz)
    {
        // Riders first: they clear their own cells while these are still where they were.
        foreach (Transform piece in transform)
        {
            foreach (DynamicMove rider in piece.GetComponentsInChildren<DynamicMove>()) rider.Trigger(false, dx, dz);
            foreach (DoorGate door in piece.GetComponentsInChildren<DoorGate>()) door.DynamicUpdate(false, dx, dz);
        }
        List<Cell> ground = new List<Cell>(), hazards = new List<Cell>(), visuals = new List<Cell>();
        Lift(gameEvents, ground, hazards, visuals);
        movedX += dx;
        movedZ += dz;
        target += new Vector3(dx, 0, dz);
        foreach (Cell g in ground)
            if (In(gameEvents.groundCollisions, 0, g.column + dx, g.row + dz)) gameEvents.groundCollisions[g.column + dx, g.row + dz] = g.code;
        foreach (Cell h in hazards)
            if (In(gameEvents.enemyCollisions, 1, h.column + dx, h.row + dz)) gameEvents.enemyCollisions[h.layer, h.column + dx, h.row + dz] = h.code;
        foreach (Cell v in visuals)
            if (In(tileGenerator.levelVisuals, 0, v.column + dx, v.row + dz)) tileGenerator.levelVisuals[v.column + dx, v.row + dz] = v.visual;
    }

    /// <summary>Empties the block's cells and adds what they held to ground, hazards and visuals.</summary>
    void Lift(GameEvents gameEvents, List<Cell> ground, List<Cell> hazards, List<Cell> visuals)
    {
        foreach (Transform piece in transform)
        {
            // The lane and row the piece was built on.
            int lane = Mathf.RoundToInt(start.x + piece.localPosition.x) + 2, row = Mathf.RoundToInt(start.z + piece.localPosition.z);
            int c = lane + movedX + 1, r = row + movedZ;
            if (In(gameEvents.groundCollisions, 0, c, r))
            {
                ground.Add(new Cell() { column = c, row = r, code = gameEvents.groundCollisions[c, r] });
                gameEvents.groundCollisions[c, r] = 0;
            }
            if (In(tileGenerator.levelVisuals, 0, c, r))
            {
                visuals.Add(new Cell() { column = c, row = r, visual = tileGenerator.levelVisuals[c, r] });
                tileGenerator.levelVisuals[c, r] = new TileGenerator.Storage();
            }
            foreach (Cell h in Hazards(lane, row))
                if (In(gameEvents.enemyCollisions, 1, h.column, h.row))
                {
                    h.code = gameEvents.enemyCollisions[h.layer, h.column, h.row];
                    hazards.Add(h);
                    gameEvents.enemyCollisions[h.layer, h.column, h.row] = 0;
                }
        }
    }

    /// <summary>The hazard cells [layer, column, row] that the enemy built on (lane, row) covers now, from its collision block.</summary>
    IEnumerable<Cell> Hazards(int lane, int row)
    {
        int id = tileGenerator.levelMemory[lane, row].enemyID;
        if (id < 1 || id > tileGenerator.objs.Length || tileGenerator.objs[id - 1].collisionID < 1) yield break;
        foreach (LevelDecompiler.CollisionBlock b in levelDecompiler.collisionBlock[tileGenerator.objs[id - 1].collisionID - 1].block)
            yield return new Cell() { layer = b.yLayer, column = b.x + lane + movedX + 3, row = b.z + row + movedZ };
    }

    /// <summary>Whether [c, r] lies inside array's dimensions d and d + 1.</summary>
    static bool In(Array array, int d, int c, int r)
    {
        return c >= 0 && r >= 0 && c < array.GetLength(d) && r < array.GetLength(d + 1);
    }
}
