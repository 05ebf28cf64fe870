using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A connected block of codes 9 to 17: TileGenerator parents its pieces (tiles) to this pivot.
/// A fragile block (9 to 11) takes activeMaterial and falls when the ball reaches it; a mover block
/// (12 to 14) slides one tile the way a crossed marker (hazard codes 8 to 11) points; an automatic
/// mover (15 to 17) moves by (autoX, autoY) once the ball reaches it. A move carries the pieces'
/// cells in GameEvents.i and j and in levelVisuals, and tells what rides on the pieces.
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

    /// <summary>The ball crossed a marker of the block at [column, row] of GameEvents.j: the block moves by (x, z) tiles.</summary>
    public void TriggerGroup(int x, int z, GameEvents gameEvents, int row, int column)
    {
        // The marker fires once and stays behind.
        for (int h = 0; h < gameEvents.j.GetLength(0); h++)
            if (gameEvents.j[h, column, row] >= 8 && gameEvents.j[h, column, row] <= 11) gameEvents.j[h, column, row] = 0;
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
        foreach (var (piece, _, _) in Pieces())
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
        Lift(gameEvents);
        Destroy(gameObject);
    }

    /// <summary>
    /// Moves the block by dx lanes and dz rows: its ground cells, its enemies' hazard cells and its
    /// levelVisuals entries leave their old cells (which become empty) for the new ones.
    /// </summary>
    void Shift(GameEvents gameEvents, int dx, int dz)
    {
        // Riders first: they clear their own cells while these are still where they were.
        foreach (var (piece, _, _) in Pieces())
        {
            foreach (DynamicMove rider in piece.GetComponentsInChildren<DynamicMove>()) rider.Trigger(false, dx, dz);
            foreach (DoorGate door in piece.GetComponentsInChildren<DoorGate>()) door.DynamicUpdate(false, dx, dz);
        }
        var (ground, hazards, visuals) = Lift(gameEvents);
        movedX += dx;
        movedZ += dz;
        target += new Vector3(dx, 0, dz);
        foreach (var (c, r, v) in ground)
            if (In(gameEvents.i, 0, c + dx, r + dz)) gameEvents.i[c + dx, r + dz] = v;
        foreach (var (h, c, r, v) in hazards)
            if (In(gameEvents.j, 1, c + dx, r + dz)) gameEvents.j[h, c + dx, r + dz] = v;
        foreach (var (c, r, s) in visuals)
            if (In(tileGenerator.levelVisuals, 0, c + dx, r + dz)) tileGenerator.levelVisuals[c + dx, r + dz] = s;
    }

    /// <summary>Empties the block's cells and returns what they held.</summary>
    (List<(int, int, byte)>, List<(int, int, int, byte)>, List<(int, int, TileGenerator.Storage)>) Lift(GameEvents gameEvents)
    {
        var ground = new List<(int, int, byte)>();
        var hazards = new List<(int, int, int, byte)>();
        var visuals = new List<(int, int, TileGenerator.Storage)>();
        foreach (var (_, lane, row) in Pieces())
        {
            int c = lane + movedX + 1, r = row + movedZ;
            if (In(gameEvents.i, 0, c, r))
            {
                ground.Add((c, r, gameEvents.i[c, r]));
                gameEvents.i[c, r] = 0;
            }
            if (In(tileGenerator.levelVisuals, 0, c, r))
            {
                visuals.Add((c, r, tileGenerator.levelVisuals[c, r]));
                tileGenerator.levelVisuals[c, r] = new TileGenerator.Storage();
            }
            foreach (var (h, hc, hr) in Hazards(lane, row))
                if (In(gameEvents.j, 1, hc, hr))
                {
                    hazards.Add((h, hc, hr, gameEvents.j[h, hc, hr]));
                    gameEvents.j[h, hc, hr] = 0;
                }
        }
        return (ground, hazards, visuals);
    }

    /// <summary>Each piece with the lane and row it was built on.</summary>
    List<(Transform, int, int)> Pieces()
    {
        var pieces = new List<(Transform, int, int)>();
        foreach (Transform piece in transform)
            pieces.Add((piece, Mathf.RoundToInt(start.x + piece.localPosition.x) + 2, Mathf.RoundToInt(start.z + piece.localPosition.z)));
        return pieces;
    }

    /// <summary>The hazard cells [layer, column, row] that the enemy built on (lane, row) covers now, from its collision block.</summary>
    IEnumerable<(int, int, int)> Hazards(int lane, int row)
    {
        int id = tileGenerator.levelMemory[lane, row].enemyID;
        if (id < 1 || id > tileGenerator.objs.Length || tileGenerator.objs[id - 1].collisionID < 1) yield break;
        foreach (LevelDecompiler.CollisionBlock b in levelDecompiler.collisionBlock[tileGenerator.objs[id - 1].collisionID - 1].block)
            yield return (b.yLayer, b.x + lane + movedX + 3, b.z + row + movedZ);
    }

    /// <summary>Whether [c, r] lies inside array's dimensions d and d + 1.</summary>
    static bool In(Array array, int d, int c, int r) => c >= 0 && r >= 0 && c < array.GetLength(d) && r < array.GetLength(d + 1);
}
