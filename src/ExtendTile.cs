/*
 * Builds a tile extension from an argument string. SetUp parses entries separated by '/' into
 * ExtensionLine rows, and GenerateTile creates a parent object with up to three tile objects for
 * each row. UpdateCollision marks the occupied cells in the shared groundCollisions grid once
 * gameEvents exists. UpdateTile waits for the progress marker to come near, activates the tiles,
 * and slides each row from the tile origin to its offset with a cosine ease. The grid coordinates
 * x and z come from SetUp and are used only for collisions.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class ExtensionLine
{
    public int offSetX;
    public int offSetZ;
    public bool slotA;
    public bool slotB;
    public bool slotC;
    [HideInInspector]
    public GameObject line;
    [HideInInspector]
    public ExtendTileObject objA;
    [HideInInspector]
    public ExtendTileObject objB;
    [HideInInspector]
    public ExtendTileObject objC;
}

public class ExtendTile : MonoBehaviour
{
    public ExtendTileObject reference;
    public GameObject emptyReference;
    public GameObject[] initialTiles;

    /// <summary>
    /// This stays null when SetUp receives "Nan", and in that case no row is generated and no
    /// coroutine starts.
    /// </summary>
    private ExtensionLine[] poses;
    private Transform progress;
    private GameEvents gameEvents;

    int x;
    int z;

    public byte type;

    private void Start()
    {
        progress = GlobalValues.MainValues.levelProgress;
    }

    public void SetUp(string args, int x, int z)
    {
        this.x = x;
        this.z = z;

        if (args.Equals("Nan")) return;

        // For example, "0_ttf/1_ftt" gives two rows. Row 1 has offSetX 0 with slots A and B; row 2
        // has offSetX 1 with slots B and C. offSetZ is simply the row number.
        string[] splits = args.Split('/');

        poses = new ExtensionLine[splits.Length];

        for (int i = 0; i < splits.Length; i++)
        {
            string[] vals = splits[i].Split('_');
            // The length check runs after splitting, and a failed entry stops parsing; poses keeps
            // only the entries read before it.
            if (splits[i].Length < 4)
            {
                Debug.LogError("Enough arguments for Tile Extension, Argument: " + args);
                System.Array.Resize(ref poses, i);
                break;
            }

            // Only the first three characters after '_' are read, and 't' marks a slot present
            // while any other character leaves it empty.
            poses[i] = new ExtensionLine()
            {
                offSetZ = i + 1,
                offSetX = int.Parse(vals[0]),
                slotA = vals[1][0].Equals('t'),
                slotB = vals[1][1].Equals('t'),
                slotC = vals[1][2].Equals('t')
            };
        }

        GenerateTile();
        StartCoroutine(UpdateCollision());
        StartCoroutine(UpdateTile());
    }

    IEnumerator UpdateCollision()
    {
        while (GlobalValues.MainValues.gameEvents == null)
            yield return null;

        gameEvents = GlobalValues.MainValues.gameEvents;

        // The base row fills cells x to x+2 on row z. With x 5, z 10 and a row whose offSetX is -1
        // and slotA set, cell (4, 11) is marked.
        gameEvents.groundCollisions[x, z] = 1;
        gameEvents.groundCollisions[x + 1, z] = 1;
        gameEvents.groundCollisions[x + 2, z] = 1;

        foreach(ExtensionLine line in poses)
        {
            if(line.slotA) gameEvents.groundCollisions[x + line.offSetX, z + line.offSetZ] = 1;
            if (line.slotB) gameEvents.groundCollisions[x + 1 + line.offSetX, z + line.offSetZ] = 1;
            if (line.slotC) gameEvents.groundCollisions[x + 2 + line.offSetX, z + line.offSetZ] = 1;
        }
    }

    void GenerateTile()
    {
        foreach(ExtensionLine line in poses)
        {
            GameObject parent = Instantiate(emptyReference, new Vector3(transform.position.x, 0, transform.position.z), Quaternion.identity, transform);
            // Every slot is placed at the row's origin, one unit left, centre or right. The offset
            // is applied later by moving the parent.
            if (line.slotA) line.objA = Instantiate(reference, new Vector3(transform.position.x - 1, -0.075f, transform.position.z), Quaternion.identity, parent.transform);
            if (line.slotB) line.objB = Instantiate(reference, new Vector3(transform.position.x, -0.075f, transform.position.z), Quaternion.identity, parent.transform);
            if (line.slotC) line.objC = Instantiate(reference, new Vector3(transform.position.x + 1, -0.075f, transform.position.z), Quaternion.identity, parent.transform);
            line.line = parent;
        }
    }

    IEnumerator UpdateTile()
    {
        while (progress == null)
            yield return null;

        // This waits until progress reaches 4 units before this tile's z.
        while (transform.position.z > (progress.position.z + 4))
            yield return null;

        foreach(ExtensionLine line in poses)
        {
            if (line.objA != null)line.objA.Activate();
            if (line.objB != null) line.objB.Activate();
            if (line.objC != null) line.objC.Activate();
        }

        foreach (GameObject obj in initialTiles)
            obj.GetComponent<ExtendTileObject>().Activate();


        float timer = 0;

        while(timer <= 1f)
        {
            // timer runs from 0 to 1 as progress moves from z-4 to z+3. The ease term
            // -cos(pi*timer)+1 reaches 1 at timer 0.5. Vector3.Lerp clamps it, so rows hold their
            // full offset from the midpoint onward.
            timer = Mathf.InverseLerp(transform.position.z - 4, transform.position.z+3, progress.position.z);
            foreach (ExtensionLine line in poses)
            {
                line.line.transform.localPosition = Vector3.Lerp(Vector3.zero, new Vector3(line.offSetX, 0, line.offSetZ), -Mathf.Cos(timer * Mathf.PI) + 1.0f);
            }
            yield return null;
        }
    }

    IEnumerator RequestDelete()
    {
        // The object is destroyed once progress is no more than 10 units past this tile.
        while (progress.position.z > (transform.position.z + 10))
            yield return null;

        Destroy(gameObject);
    }
}
