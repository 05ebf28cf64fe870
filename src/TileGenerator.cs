/*
 * Builds the visible level from levelMemory, a grid of cell codes indexed by lane (0–4) and row,
 * and places each cell at world (lane − 2, 0, row). SetValues or Restart resets state, spawns a
 * random end piece at the level length and pre-builds thirty rows. Update then adds one row per
 * frame once the progress transform's z plus spawnOffset passes creationStep. GenerateStaticTile
 * sends each cell by ID to autotiled ground, flood-filled group bases, per-row sliding or leaning
 * groups or single moving pieces, and each built tile then goes through GenerateEnemy.
 * levelVisuals records built objects at column lane + 1, and checkedTile marks group cells already
 * built.
 */
using System;
using UnityEngine;

public class TileGenerator : MonoBehaviour
{
    /// <summary>
    /// Distance ahead of the progress transform's z at which the next row gets built; e.g. with
    /// creationStep at 32 and offset 3, row 33 is built as soon as z exceeds 29.
    /// </summary>
    public float spawnOffset = 3f;
    public Texture2D levelHolder;
    /// <summary>
    /// End pieces; one is picked at random and placed at z equal to the level length each time the
    /// level is set up.
    /// </summary>
    public GameObject[] ends;
    /// <summary>
    /// Ground tile sets matched by ID in GenerateStaticTile. tiles[0] also serves group bases,
    /// dynamic rows and moving pieces, so its tile array needs at least 17 prefabs (index 16 is
    /// used for IDs 18–27). Any set with more than one prefab needs at least 15 for the autotile
    /// variants.
    /// </summary>
    public TileSet[] tiles;
    /// <summary>
    /// Indexed by enemy ID minus one, so enemy ID 1 uses objs[0]; IDs handled by the explicit cases
    /// in GenerateEnemy never reach this array.
    /// </summary>
    public EnemySet[] objs;
    public ThemeCapsule themes;
    /// <summary>
    /// Template instantiated as an empty pivot that groups of tiles are parented to.
    /// </summary>
    public GameObject reference;
    /// <summary>
    /// groundObjs[0] is spawned for ID 28 and must carry RoadUp; groundObjs[1] is spawned for ID 29
    /// and must carry ExtendTile.
    /// </summary>
    public GameObject[] groundObjs;
    /// <summary>
    /// Indices used here: 1 for fragile bases, 2 for movers, 3 for auto movers and their activator
    /// visual.
    /// </summary>
    public Material[] materials;
    /// <summary>
    /// main[0] is the direction visual for enemy IDs 104–111; main[1] to main[4] are the Turret,
    /// ButtonPlate, LaserBlock and DoorGate prefabs for IDs 64–67.
    /// </summary>
    public GameObject[] main;
    /// <summary>
    /// Handed to each ManagerDynamicGroups created for mover and fragile bases.
    /// </summary>
    public LevelDecompiler ld;
    /// <summary>
    /// Given only to fragile groups.
    /// </summary>
    public Material activeMaterial;

    /// <summary>
    /// Pair of objects built for one grid cell: the ground piece and the object placed on it.
    /// </summary>
    [Serializable]
    public class Storage
    {
        public GameObject Tile;
        public GameObject Enemy;

        /// <summary>
        /// Returns a new Storage holding the same two GameObject references; the scene objects
        /// themselves are not duplicated.
        /// </summary>
        public Storage Copy()
        {
            return new Storage() { Tile = Tile, Enemy = Enemy };
        }
    }
    /// <summary>
    /// Row most recently built. UpdateTile increments it before building, so the next row is
    /// creationStep + 1. After setup it is 29 + starterPos because RunTiles builds rows starterPos
    /// through starterPos + 29.
    /// </summary>
    private int creationStep = 29;
    /// <summary>
    /// Transform whose z position drives row building; it is also handed to every DestroyObj.
    /// </summary>
    private Transform levelProgress;

    // A version for the path at which the game should be generated.
    private int starterPos;


    // [valueX][valueZ] ID, EnemyID
    public dataCapsule[,] levelMemory;

    /// <summary>
    /// One flag per lane and row, set to true once a mover or fragile cell has been built by a
    /// flood fill, so later row passes skip it. Restart reallocates it; SetValues keeps the current
    /// array.
    /// </summary>
    private bool[,] checkedTile = new bool[5, 8192];

    // Stores info on the generated tiles.
    // Just like the levelMemory, the x and z are used to figure out the position
    public Storage[,] levelVisuals = new Storage[7, 8192];


    // Start is called before the first frame update
    void Start()
    {
        // SetValues sets this too, so the reference is available whichever of the two runs first.
        levelProgress = GlobalValues.MainValues.levelProgress;
    }

    // Update is called once per frame
    void Update()
    {
        // Builds at most one row per frame.
        UpdateTile();
    }

    /// <summary>
    /// Rebuilds from the levelMemory already stored: clears the flags, destroys existing children,
    /// refills levelVisuals, then places a new end piece and pre-builds the rows again.
    /// </summary>
    public void Restart()
    {
        
        checkedTile = new bool[5, 8192];
        // First off, get rid of all existing tiles.
        foreach (Transform child in transform)
        {
            // Unity's Destroy takes effect at the end of the frame, so the old children still
            // exist while the new rows below are instantiated.
            Destroy(child.gameObject);
        }

        // And some rebooting is required.
        // Only store the length + create our first tile.


        levelVisuals = new Storage[7, 8192];
        // Every cell gets an empty Storage, so later writes to Tile or Enemy never hit a null
        // entry.
        for (int i = 0; i < levelVisuals.GetLength(0); i++)
        {
            for (int j = 0; j < levelVisuals.GetLength(1); j++)
            {
                levelVisuals[i, j] = new Storage();
            }
        }
        // Uses levelLength from GlobalValues, whereas SetValues uses its parameter.
        Instantiate(ends[UnityEngine.Random.Range(0, ends.Length)], new Vector3(0, 0, GlobalValues.MainValues.levelLength), Quaternion.identity, transform);
        // starterPos keeps the value from the last SetValues call.
        creationStep = 29 + starterPos;
        RunTiles();

    }

    /// <summary>
    /// Takes a new grid and level length, fills levelVisuals with empty Storage entries, sets the
    /// start row from GlobalValues and builds the first thirty rows. It does not destroy existing
    /// children or reset checkedTile.
    /// </summary>
    public void SetValues(dataCapsule[,] loadOut, int levelLength)
    {
        levelProgress = GlobalValues.MainValues.levelProgress;
        levelMemory = loadOut;
        // Forces the cell at lane 2 (world x 0), row 2 to a non-zero ID, so that cell is never
        // empty; the grid must be at least 3 by 3.
        if (levelMemory[2, 2].ID == 0)
        {
            levelMemory[2, 2].ID = 1;
        }

        for (int i = 0; i < levelVisuals.GetLength(0); i++)
        {
            for (int j = 0; j < levelVisuals.GetLength(1); j++)
            {
                levelVisuals[i, j] = new Storage();
            }
        }

        // startPos is rounded to the nearest row; e.g. 12.6 gives 13, so RunTiles builds rows 13
        // to 42 and creationStep becomes 42.
        starterPos = Mathf.RoundToInt(GlobalValues.MainValues.startPos);
        creationStep = 29 + starterPos;

        Instantiate(ends[UnityEngine.Random.Range(0, ends.Length)], new Vector3(0, 0, levelLength), Quaternion.identity, transform);
        RunTiles();
    }

    // Only do stuff if the conditions are satisfied.
    private void UpdateTile()
    {
        // Conditions: player position + offset > creationStep.
        if (!(GlobalValues.MainValues.loose || creationStep >= GlobalValues.MainValues.levelLength - 1) && levelProgress.position.z + spawnOffset > creationStep)
        {
            // First step is just creation.
            creationStep++;
            // Second step is to really write down what should appear.
            if (creationStep < levelMemory.GetLength(1) - 1)
            {
                // The row is built lane by lane. Grouped cells either return early or are skipped
                // in GenerateStaticTile, so each group is built only once.
                for (int i = 0; i < 5; i++)
                {
                    GenerateStaticTile(i, creationStep);
                }
            }
        }
    }
    /// <summary>
    /// Pre-builds rows starterPos to starterPos + 29, thirty rows of five lanes.
    /// </summary>
    private void RunTiles()
    {
        // Pre-Create some tiles before the player gets a chance to wonder.
        for (int i = starterPos; i <= starterPos + 29; i++)
        {
            for (int j = 0; j < 5; j++)
            {

                // Rows beyond levelLength and the last row of levelMemory are skipped; e.g. with
                // levelLength 20 and starterPos 0, rows 0–20 are built and 21–29 are not.
                if (i < GlobalValues.MainValues.levelLength + 1 && i < levelMemory.GetLength(1) - 1)
                {

                    GenerateStaticTile(j, i);
                }
            }
        }
    }

    /// <summary>
    /// Builds one cell by its ID. 0 is empty. 5–8 become a whole-row sliding or leaning group. 9–11
    /// are fragile and 12–17 mover bases, both built by flood fill. 18–27 are a single moving
    /// piece, 28 and 29 special ground objects, and any other ID is plain ground from the matching
    /// tile set.
    /// </summary>
    private void GenerateStaticTile(int x, int z)
    {
        switch (levelMemory[x, z].ID)
        {
            case 0:
                break;
            // All lanes with ID 5 in this row form one group, built only from the call for the
            // leftmost such lane; a call for any lane to its right returns once it meets a lower
            // lane with ID 5. Example: lanes 1 and 3 hold 5; x = 3 returns at i = 1, and x = 1
            // builds both.
            case 5:
                bool[] buffer = new bool[5];
                for (int i = 0; i < 5; i++)
                {
                    if (levelMemory[i, z].ID == 5)
                    {
                        buffer[i] = true;
                        if (i < x)
                            return;
                    }
                }

                // IDs 5 to 8 map to GenerateDynamicTile ids 1 to 4.
                GenerateDynamicTile(buffer, z, 1);
                break;
            // Scanning from lane 4 down gives the same result for IDs 6–8: a call returns at the
            // first lower lane holding the same ID, so only the leftmost lane builds the group.
            case 6:
                bool[] buffer1 = new bool[5];
                for (int i = 4; i >= 0; i--)
                {
                    if (levelMemory[i, z].ID == 6)
                    {
                        buffer1[i] = true;
                        if (i < x)
                            return;
                    }
                }

                GenerateDynamicTile(buffer1, z, 2);
                break;
            case 7:
                bool[] buffer2 = new bool[5];
                for (int i = 4; i >= 0; i--)
                {
                    if (levelMemory[i, z].ID == 7)
                    {
                        buffer2[i] = true;
                        if (i < x)
                            return;
                    }
                }

                GenerateDynamicTile(buffer2, z, 3);
                break;
            case 8:
                bool[] buffer3 = new bool[5];
                for (int i = 4; i >= 0; i--)
                {
                    if (levelMemory[i, z].ID == 8)
                    {
                        buffer3[i] = true;
                        if (i < x)
                            return;
                    }
                }
                GenerateDynamicTile(buffer3, z, 4);
                break;
            case 9:
            case 10:
            case 11:
                // checkedTile is set by the flood fill, so a cell already built as part of a group
                // started from another cell is skipped.
                if (!checkedTile[x, z])
                {
                    GenerateFragileBase(x, z, levelMemory[x, z].ID);
                }
                break;
            case 12:
            case 13:
            case 14:
            case 15:
            case 16:
            case 17:
                if (!checkedTile[x, z])
                {
                    GenerateMoverBase(x, z, levelMemory[x, z].ID);
                }
                break;
            default:
                // IDs 18–27 spawn tiles[0].tile[16] with a Move component; the ID picks the
                // startPos vector, and 26 and 27 also set slider.
                if (levelMemory[x, z].ID >= 18 && levelMemory[x, z].ID <= 27)
                {
                    GameObject obj = Instantiate(tiles[0].tile[16], transform);
                    obj.transform.position = new Vector3(x - 2, 0, z);
                    Move mover = obj.AddComponent<Move>();
                    mover.anim = obj.transform;
                    mover.pos = new Vector3(x - 2, 0, z);

                    switch (levelMemory[x, z].ID)
                    {
                        case 18:
                            mover.startPos = new Vector3(0, 0, 1);
                            break;
                        case 19:
                            mover.startPos = new Vector3(0, 0, -1);
                            break;
                        case 20:
                            mover.startPos = new Vector3(-1, 0, 0);
                            break;
                        case 21:
                            mover.startPos = new Vector3(1, 0, 0);
                            break;
                        case 22:
                            mover.startPos = new Vector3(1, 0, 1);
                            break;
                        case 23:
                            mover.startPos = new Vector3(1, 0, -1);
                            break;
                        case 24:
                            mover.startPos = new Vector3(-1, 0, -1);
                            break;
                        case 25:
                            mover.startPos = new Vector3(-1, 0, 1);
                            break;
                        // SLID TILES
                        case 26:
                            mover.startPos = new Vector3(-1, 0, 0);
                            mover.slider = true;
                            break;
                        case 27:
                            mover.startPos = new Vector3(1, 0, 0);
                            mover.slider = true;
                            break;
                    }

                    // No Tile entry is written to levelVisuals for these pieces; only
                    // GenerateEnemy may write to this cell.
                    GenerateEnemy(x, z, obj);
                }

                else
                {
                    if (levelMemory[x, z].ID == 28)
                    {
                        GameObject temp = Instantiate(groundObjs[0], new Vector3(x - 2, 0, z), Quaternion.identity, transform);
                        RoadUp ti = temp.GetComponent<RoadUp>();
                        ti.pos = z;
                        // The placed object is parented to RoadUp's anim object, while the root
                        // instance is passed as forcedInstance, so DestroyObj goes on the root.
                        GenerateEnemy(x, z, ti.anim.gameObject, temp);
                    }

                    if (levelMemory[x, z].ID == 29)
                    {
                        GameObject new_Tile = Instantiate(groundObjs[1], new Vector3(x - 2, 0, z), Quaternion.identity, transform);
                        ExtendTile extend_tile_data = new_Tile.GetComponent<ExtendTile>();
                        // The ExtendTile object is recorded as the cell's Tile, and SetUp receives
                        // the cell's Args with its lane and row.
                        levelVisuals[x + 1, z].Tile = new_Tile;
                        extend_tile_data.SetUp(levelMemory[x, z].Args, x, z);
                    }

                    // The tile-set search still runs for IDs 28 and 29, so a TileSet with that ID
                    // would add ground on the same cell. For other IDs, every set whose ID matches
                    // spawns a piece.
                    foreach (TileSet set in tiles)
                    {
                        if (set.ID == levelMemory[x, z].ID)
                        {
                            GameObject ti = SpawnGround(x, z, levelMemory[x, z].ID, set, transform);
                            // SpawnGround already stored this object in the same slot.
                            levelVisuals[x + 1, z].Tile = ti;
                            GenerateEnemy(x, z, ti);
                        }
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Starts a mover group at a cell: a pivot with ManagerDynamicGroups at (0, 0, z), after which
    /// the flood fill parents every connected cell with the same ID to it.
    /// </summary>
    private void GenerateMoverBase(int x, int z, int baseId)
    {
        // IDs 12–14 use materials[2] and group type mover; 15–17 use materials[3] and moverAuto.
        byte material = 3;
        if (baseId < 15) material = 2;

        // Pieces keep their world positions, so the pivot's x of 0 is the middle lane whatever
        // lane the group starts in.
        GameObject obj = Instantiate(reference, new Vector3(0, 0, z), Quaternion.identity, transform);
        ManagerDynamicGroups mover = obj.AddComponent<ManagerDynamicGroups>();
        mover.tileGenerator = this;
        mover.levelDecompiler = ld;

        switch (material)
        {
            case 3:
                mover.groupType = ManagerDynamicGroups.GroupType.moverAuto;
                break;
            case 2:
                mover.groupType = ManagerDynamicGroups.GroupType.mover;
                break;
        }

        // Marked before the fill so the recursion never comes back to this cell.
        checkedTile[x, z] = true;
        InstantiateMoverPieces(x, z, baseId, obj, materials[material]);
    }
    /// <summary>
    /// Works like GenerateMoverBase but uses materials[1] and activeMaterial; groupType is left at
    /// its default value.
    /// </summary>
    private void GenerateFragileBase(int x, int z, int baseId)
    {
        GameObject obj = Instantiate(reference, new Vector3(0, 0, z), Quaternion.identity, transform);
        ManagerDynamicGroups mover = obj.AddComponent<ManagerDynamicGroups>();
        mover.tileGenerator = this;
        mover.levelDecompiler = ld;
        mover.activeMaterial = activeMaterial;

        checkedTile[x, z] = true;

        InstantiateMoverPieces(x, z, baseId, obj, materials[1]);
    }
    // Instantiates all blocks of a mover base.
    private void InstantiateMoverPieces(int x, int z, int baseId, GameObject basePivot, Material mat)
    {
        // Marking on entry is what ends the recursion: each neighbour is visited only while its
        // flag is false, so no cell is built twice.
        checkedTile[x, z] = true;

        // Ground comes from tiles[0], and SpawnGround compares neighbours against baseId, so the
        // pieces take the autotile shape of the group's outline; the renderer material is then
        // replaced.
        GameObject tile = SpawnGround(x, z, baseId, tiles[0], basePivot.transform);
        tile.GetComponent<MeshRenderer>().material = mat;

        GenerateEnemy(x, z, tile);

        // Four-way fill: lanes stay within 0–4, while rows may go forward or back. Recursion depth
        // grows with group size.
        if (x < 4 && !checkedTile[x + 1, z] && levelMemory[x + 1, z].ID == baseId)
        {
            InstantiateMoverPieces(x + 1, z, baseId, basePivot, mat);
        }
        if (x > 0 && !checkedTile[x - 1, z] && levelMemory[x - 1, z].ID == baseId)
        {
            InstantiateMoverPieces(x - 1, z, baseId, basePivot, mat);
        }
        // Rows ahead of the current build row are built now too and flagged, so when UpdateTile
        // reaches them those cells are skipped. The z + 2 check keeps the fill out of the last row
        // of levelMemory.
        if (z < 8192 && !checkedTile[x, z + 1] && levelMemory.GetLength(1) > z + 2 && levelMemory[x, z + 1].ID == baseId)
        {
            InstantiateMoverPieces(x, z + 1, baseId, basePivot, mat);
        }
        // Going back a row lets the fill follow shapes that turn around, e.g. a U whose two arms
        // start in row z but join only in row z + 1.
        if (z > 0 && !checkedTile[x, z - 1] && levelMemory[x, z - 1].ID == baseId)
        {
            InstantiateMoverPieces(x, z - 1, baseId, basePivot, mat);
        }
    }

    // ID's: 1) Slide right 2) Slide left 3) Lean left 4) Lean right
    // Should only be called with length-5 bool values (will throw exception.)
    private void GenerateDynamicTile(bool[] lanes, int z, byte id)
    {
        // Each case parents the row's pieces to pivots instantiated from reference, picks piece
        // variants from horizontal neighbours only, and runs GenerateEnemy for each piece.
        switch (id)
        {
            case 1:
                // 255 means no lane has been found yet. Lanes are scanned upward, so left becomes
                // the first true lane and stays there.
                byte left = 255;
                Transform parent = Instantiate(reference.transform, new Vector3(0, 0, z), Quaternion.identity, transform);
                for (byte b = 0; b < 5; b++)
                {
                    // In this expression, > binds tighter than &, so this is
                    // (lanes[b]) & (left > b), a non-short-circuit bool AND.
                    if (lanes[b] & left > b)
                    {
                        left = b;
                    }
                    if (lanes[b])
                    {
                        GameObject tile = reference; // It won't stop complaining without this.
                        // Shifts the group so its leftmost piece sits at x = −2; e.g. lanes 2 and
                        // 3 give left = 2 and positions −2 and −1, and any gaps between lanes are
                        // kept.
                        Vector3 pos = new Vector3(b - 2 - left, 0, z);

                        // Variant choice: tile[14] with no side neighbour, tile[12] with both, and
                        // tile[13] rotated 90 when only the left lane is set or 270 when only the
                        // right one is.
                        if (tiles[0].tile.Length > 1)
                        {
                            bool[] neighbour = new bool[2];
                            if (b > 0) neighbour[0] = lanes[b - 1];
                            if (b < 4) neighbour[1] = lanes[b + 1];

                            if (!neighbour[0] && !neighbour[1])
                            {
                                // I tried a && trick, but it didn't want to accept it.
                                tile = Instantiate(tiles[0].tile[14], pos, Quaternion.Euler(new Vector3(90, 0, 0)), parent);
                            }
                            else if (neighbour[0] && neighbour[1])
                            {
                                tile = Instantiate(tiles[0].tile[12], pos, Quaternion.Euler(new Vector3(90, 0, 0)), parent);
                            }
                            else if (neighbour[0] && !neighbour[1])
                            {
                                tile = Instantiate(tiles[0].tile[13], pos, Quaternion.Euler(new Vector3(90, 0, 90)), parent);
                            }
                            else if (!neighbour[0] && neighbour[1])
                            {
                                tile = Instantiate(tiles[0].tile[13], pos, Quaternion.Euler(new Vector3(90, 0, 270)), parent);
                            }
                        }
                        else
                        {
                            // With a single-prefab set, the piece is parented to the generator,
                            // not to the sliding pivot.
                            tile = Instantiate(tiles[0].tile[0], pos, Quaternion.Euler(new Vector3(90, 0, 0)), transform);
                        }

                        GenerateEnemy(b, z, tile);
                    }
                }

                Sliding slide = parent.gameObject.AddComponent<Sliding>();
                // steps equals the shift applied above, 2 in the example.
                slide.steps = left;


                break;
            case 2:
                // right becomes the highest true lane, the first one found when scanning down.
                int right = 0;
                Transform parent1 = Instantiate(reference.transform, new Vector3(0, 0, z), Quaternion.identity, transform);
                // b is a byte, so b >= 0 is always true; after 0 it wraps to 255, and b < 5 ends
                // the loop.
                for (byte b = 4; b >= 0 && b < 5; b--)
                {
                    if (lanes[b] & right < b)
                    {
                        right = b;
                    }
                    if (lanes[b])
                    {
                        GameObject tile = reference; // It won't stop complaining without this.
                        // Shifts the group so its rightmost piece sits at x = 2; e.g. lanes 1 and
                        // 2 give right = 2 and positions 1 and 2.
                        Vector3 pos = new Vector3(b + 2 - right, 0, z);

                        if (tiles[0].tile.Length > 1)
                        {
                            bool[] neighbour = new bool[2];
                            if (b > 0) neighbour[0] = lanes[b - 1];
                            if (b < 4) neighbour[1] = lanes[b + 1];

                            if (!neighbour[0] && !neighbour[1])
                            {
                                // I tried a && trick, but it didn't want to accept it.
                                tile = Instantiate(tiles[0].tile[14], pos, Quaternion.Euler(new Vector3(90, 0, 0)), parent1);
                            }
                            else if (neighbour[0] && neighbour[1])
                            {
                                tile = Instantiate(tiles[0].tile[12], pos, Quaternion.Euler(new Vector3(90, 0, 0)), parent1);
                            }
                            else if (neighbour[0] && !neighbour[1])
                            {
                                tile = Instantiate(tiles[0].tile[13], pos, Quaternion.Euler(new Vector3(90, 0, 90)), parent1);
                            }
                            else if (!neighbour[0] && neighbour[1])
                            {
                                tile = Instantiate(tiles[0].tile[13], pos, Quaternion.Euler(new Vector3(90, 0, 270)), parent1);
                            }
                        }
                        else
                        {
                            tile = Instantiate(tiles[0].tile[0], pos, Quaternion.Euler(new Vector3(90, 0, 0)), transform);
                        }

                        GenerateEnemy(b, z, tile);
                    }
                }

                // For lanes 1 and 2, steps is 4 − 2 = 2.
                Sliding slide1 = parent1.gameObject.AddComponent<Sliding>();
                // right is always between 0 and 4, so steps is too.
                slide1.steps = (byte)(4 - right);
                slide1.r = true;


                break;
            case 3:
            case 4:
                // Needs a parent that will be slowly turned around.
                Transform parent2 = reference.transform;
                // After this, should AddComponent<Leaning>()

                // Generate a "too-many" amount of parent objects that will always lean towards the lowest part.
                bool[] parents = new bool[5] { true, true, true, true, true };
                // + 40* because we're positively leaning, - means negative lean
                float turn = 40;
                // ID 3 gives angle 40, and ID 4 gives −40.
                if (id == 4)
                {
                    turn = -40;
                }

                // Each run of adjacent true lanes gets its own Leaning pivot, created when the
                // scan reaches the run's first lane; later lanes of the run reuse parent2.
                for (byte b = 0; b < 5; b++)
                {
                    if (lanes[b])
                    {
                        // parents[b] is still true only for a run's first lane, since the inner
                        // loop clears the flag of every lane in the run, including b.
                        if (parents[b])
                        {
                            bool leaner = true;
                            float middlePos = 2;
                            for (byte j = b; j < lanes.Length & leaner; j++)
                            {
                                if (!lanes[j])
                                {
                                    // middlePos is halfway between the run's first lane and the
                                    // first empty lane after it; lanes 1 and 2 followed by an
                                    // empty lane 3 give 2, so the pivot sits at x = 0. A run that
                                    // reaches lane 4 finds no empty lane and keeps middlePos = 2.
                                    leaner = false;
                                    // Calculate the position.
                                    // Lerp formula: (end - delta) * (pos - min) + delta
                                    middlePos = Mathf.Lerp(b, j, 0.5f);
                                }
                                else
                                {
                                    parents[j] = false;
                                }
                            }

                            // We could think about using first and last position - 1 and first position + 1, but I don't like that.
                            parent2 = Instantiate(reference.transform, new Vector3(-2f + middlePos, 0, z), Quaternion.identity, transform);
                            Leaning lean = parent2.gameObject.AddComponent<Leaning>();
                            lean.angle = turn;

                        }
                        // Instantiate() it
                        GameObject tile = reference; // It won't stop complaining without this.
                        // Leaning pieces are not shifted; each keeps its own lane position.
                        Vector3 pos = new Vector3(b - 2, 0, z);

                        if (tiles[0].tile.Length > 1)
                        {
                            bool[] neighbour = new bool[2];
                            if (b > 0) neighbour[0] = lanes[b - 1];
                            if (b < 4) neighbour[1] = lanes[b + 1];

                            if (!neighbour[0] && !neighbour[1])
                            {
                                // I tried a && trick, but it didn't want to accept it.
                                tile = Instantiate(tiles[0].tile[14], pos, Quaternion.Euler(new Vector3(90, 0, 0)), parent2);
                            }
                            else if (neighbour[0] && neighbour[1])
                            {
                                tile = Instantiate(tiles[0].tile[12], pos, Quaternion.Euler(new Vector3(90, 0, 0)), parent2);
                            }
                            else if (neighbour[0] && !neighbour[1])
                            {
                                tile = Instantiate(tiles[0].tile[13], pos, Quaternion.Euler(new Vector3(90, 0, 90)), parent2);
                            }
                            else if (!neighbour[0] && neighbour[1])
                            {
                                tile = Instantiate(tiles[0].tile[13], pos, Quaternion.Euler(new Vector3(90, 0, 270)), parent2);
                            }
                        }
                        else
                        {
                            tile = Instantiate(tiles[0].tile[0], pos, Quaternion.Euler(new Vector3(90, 0, 0)), transform);
                        }
                        GenerateEnemy(b, z, tile);
                    }
                }

                break;
        }
    }

    /// <summary>
    /// Attaches a DestroyObj to the tile, or to forcedInstance when one is given, then places the
    /// cell's object by enemyID: a direction setting on auto movers, a scripted prefab, a direction
    /// visual or an entry from objs.
    /// </summary>
    private void GenerateEnemy(int x, int z, GameObject tile, GameObject forcedInstance = null)
    {
        int id = levelMemory[x, z].enemyID;

        GameObject id_Holder = tile; // Since things like movers may use other gameObjects for their Visualizer, a different parent is set.

        if (forcedInstance != null)
        {
            id_Holder = forcedInstance;
        }

        // deletePos starts from GlobalValues and is replaced for objs entries below.
        DestroyObj destroyer = id_Holder.AddComponent<DestroyObj>();
        destroyer.progressPos = levelProgress;
        destroyer.deletePos = GlobalValues.MainValues.deletePos;

        // IDs 108–111 set an auto mover's direction only when the tile's parent is a moverAuto
        // group; otherwise they go on to the switch below and reach its default branch.
        if (id > 107 && id < 112)
        {

            // The tile must have a parent; every tile built by this class has one.
            ManagerDynamicGroups check_group = tile.transform.parent.GetComponent<ManagerDynamicGroups>();
            if (check_group != null)
            {
                if (check_group.groupType == ManagerDynamicGroups.GroupType.moverAuto)
                {
                    // Ugh. Since movers were originally made to accept each other, this is slightly harder.
                    switch (id)
                    {
                        // Direction and visual rotation: 108 → (−1, 0) at 270°, 109 → (0, 1) at
                        // 0°, 110 → (1, 0) at 90° and 111 → (0, −1) at 180°. Each case returns, so
                        // nothing else is placed on the tile.
                        case 108:
                            check_group.autoX = -1;
                            check_group.autoY = 0;
                            check_group.moverActivator = Instantiate(main[0], tile.transform.position, Quaternion.Euler(0, 270, 0), tile.transform).GetComponent<MoverVisual>();
                            check_group.moverActivator.SetMaterial(materials[3]);
                            return;
                        case 109:
                            check_group.autoX = 0;
                            check_group.autoY = 1;
                            check_group.moverActivator = Instantiate(main[0], tile.transform.position, Quaternion.Euler(0, 0, 0), tile.transform).GetComponent<MoverVisual>();
                            check_group.moverActivator.SetMaterial(materials[3]);
                            return;
                        case 110:
                            check_group.autoX = 1;
                            check_group.autoY = 0;
                            check_group.moverActivator = Instantiate(main[0], tile.transform.position, Quaternion.Euler(0, 90, 0), tile.transform).GetComponent<MoverVisual>();
                            check_group.moverActivator.SetMaterial(materials[3]);
                            return;
                        case 111:
                            check_group.autoX = 0;
                            check_group.autoY = -1;
                            check_group.moverActivator = Instantiate(main[0], tile.transform.position, Quaternion.Euler(0, 180, 0), tile.transform).GetComponent<MoverVisual>();
                            check_group.moverActivator.SetMaterial(materials[3]);
                            return;
                    }

                }
            }
        }
        switch (id)
        {
            case 0:
                break;
            case 64:
                // IDs 64–67 store the spawned object as the cell's Enemy and call its SetUp with
                // enemyArgs; all but ButtonPlate also receive the lane, the row and this
                // generator.
                levelVisuals[x + 1, z].Enemy = Instantiate(main[1], tile.transform.position, Quaternion.identity, tile.transform);
                levelVisuals[x + 1, z].Enemy.GetComponent<Turret>().SetUp(levelMemory[x, z].enemyArgs,x, z, this);
                break;
            case 65:
                levelVisuals[x + 1, z].Enemy = Instantiate(main[2], tile.transform.position, Quaternion.identity, tile.transform);
                levelVisuals[x + 1, z].Enemy.GetComponent<ButtonPlate>().SetUp(levelMemory[x, z].enemyArgs);
                break;
            case 66:
                levelVisuals[x + 1, z].Enemy = Instantiate(main[3], tile.transform.position, Quaternion.identity, tile.transform);
                levelVisuals[x + 1, z].Enemy.GetComponent<LaserBlock>().SetUp(levelMemory[x, z].enemyArgs, x, z, this);
                break;
            case 67:
                levelVisuals[x + 1, z].Enemy = Instantiate(main[4], tile.transform.position, Quaternion.identity, tile.transform);
                levelVisuals[x + 1, z].Enemy.GetComponent<DoorGate>().SetUp(levelMemory[x, z].enemyArgs, x, z, this);
                break;
            case 104:
                // IDs 104–107 place the same visual with the same four rotations as 108–111,
                // without touching any group, and record nothing in levelVisuals.
                Instantiate(main[0], tile.transform.position, Quaternion.Euler(0, 270, 0), tile.transform);
                break;
            case 105:
                Instantiate(main[0], tile.transform.position, Quaternion.Euler(0, 0, 0), tile.transform);
                break;
            case 106:
                Instantiate(main[0], tile.transform.position, Quaternion.Euler(0, 90, 0), tile.transform);
                break;
            case 107:
                Instantiate(main[0], tile.transform.position, Quaternion.Euler(0, 180, 0), tile.transform);
                break;

            default:
                // Any other ID, e.g. 3, uses objs[2]; IDs above objs.Length place nothing.
                if (id - 1 < objs.Length)
                {
                    if (objs[id - 1].instance != null)
                    {
                        GameObject moduleBuffer = Instantiate(objs[id - 1].instance, tile.transform.position, Quaternion.identity, tile.transform);
                        // Rotation is reset first and then set from rotationModifier as world
                        // Euler angles; scale comes from scaleModifier.
                        moduleBuffer.transform.rotation = Quaternion.identity;
                        ObjDefinitions props = moduleBuffer.GetComponent<ObjDefinitions>();

                        moduleBuffer.transform.localScale = objs[id - 1].mod.scaleModifier;
                        moduleBuffer.transform.eulerAngles = objs[id - 1].mod.rotationModifier;

                        // Both slots are written here, so the cell's Tile points at the tile even
                        // for pieces not built by SpawnGround.
                        levelVisuals[x + 1, z].Enemy = moduleBuffer;
                        levelVisuals[x + 1, z].Tile = tile;

                        Animation anim = moduleBuffer.GetComponent<Animation>();
                        if (anim != null)
                        {
                            anim.focalOffset += objs[id - 1].mod.animationOffset;
                            // The animation offset is added per entry, and the row becomes its
                            // start position.
                            anim.startPosition = z;
                        }

                        // The prefab is expected to carry ObjDefinitions, since its enemySe
                        // supplies the delete position used from here on.
                        destroyer.deletePos = props.enemySe.deletePos;

                        // Each shadow renderer takes the tile's material in the slot given by
                        // materialIndex, so it uses the ground's material; tiles without a
                        // MeshRenderer are left alone.
                        if (props.enemySe.shadow.Length > 0 && tile.GetComponent<MeshRenderer>() != null)
                        {
                            for (int i = 0; i < props.enemySe.shadow.Length; i++)
                            {
                                // A copy of the array is edited and assigned back, since changing
                                // an element of the array returned by sharedMaterials does not
                                // change the renderer.
                                Material[] materials = props.enemySe.shadow[i].sharedMaterials;
                                materials[props.enemySe.materialIndex[i]] = tile.GetComponent<MeshRenderer>().sharedMaterial;
                                props.enemySe.shadow[i].materials = materials;
                            }
                        }
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Spawns one ground piece at (x − 2, 0, z) under parent. It chooses the prefab and rotation
    /// from which of the eight surrounding cells share the same ID and stores the piece as the
    /// cell's Tile.
    /// </summary>
    private GameObject SpawnGround(int x, int z, int id, TileSet tile, Transform parent)
    {
        Vector3 pos = new Vector3(x - 2, 0, z);
        GameObject spawned;
        // A set with more than one prefab is treated as an autotile set and needs indices 0 to 14.
        if (tile.tile.Length > 1)
        {
            // Find neighbouring tiles.
            bool[] neighbour = new bool[8];
            // Neighbour slots: 0, 1 and 2 are the row ahead at lanes x − 1, x and x + 1; 3 and 4
            // are left and right; 5, 6 and 7 are the row behind at x − 1, x and x + 1. Cells
            // outside the grid, and the last row, count as different.
            if (x > 0 && z < levelMemory.GetLength(1) - 2)
            {
                if (id == levelMemory[x - 1, z + 1].ID)
                {
                    neighbour[0] = true;
                }
            }
            if (z < levelMemory.GetLength(1) - 2)
            {
                if(id == levelMemory[x, z + 1].ID)
                {
                    neighbour[1] = true;
                }
            }
            if(x < levelMemory.GetLength(0) - 1 && z < levelMemory.GetLength(1) - 2)
            {
                if (id == levelMemory[x + 1, z + 1].ID)
                {
                    neighbour[2] = true;
                }
            }
            if(x > 0)
            {
                if (id == levelMemory[x - 1, z].ID)
                {
                    neighbour[3] = true;
                }
            }
            if(x < levelMemory.GetLength(0) - 1)
            {
                if (id == levelMemory[x + 1, z].ID)
                {
                    neighbour[4] = true;
                }
            }
            if(x > 0 && z > 0)
            {
                if (id == levelMemory[x - 1, z - 1].ID)
                {
                    neighbour[5] = true;
                }
            }
            if(z > 0)
            {
                if (id == levelMemory[x, z - 1].ID)
                {
                    neighbour[6] = true;
                }
            }
            if(z > 0 && x < levelMemory.GetLength(0) - 1)
            {
                if (id == levelMemory[x + 1, z - 1].ID)
                {
                    neighbour[7] = true;
                }
            }

            if (neighbour[0] && neighbour[1] && neighbour[2] && neighbour[3] && neighbour[4] && neighbour[5] && neighbour[6] && neighbour[7])
            {
                // The branches are tested in order and the first match wins, so a more specific
                // pattern must stay above any looser one that also covers it. All eight neighbours
                // present gives the full interior piece.
                spawned = Instantiate(tile.tile[0], pos, Quaternion.Euler(new Vector3(90, 0, 0)), parent);
            }
            else if(!neighbour[1] && !neighbour[3] && !neighbour[4] && !neighbour[6])
            {
                // No neighbour on any of the four sides gives the single isolated piece.
                spawned = Instantiate(tile.tile[14], pos, Quaternion.Euler(new Vector3(90, 0, 0)), parent);
            }
            else if(neighbour[1] && neighbour[2] && !neighbour[3] && neighbour[4] && neighbour[6] && neighbour[7])
            {
                // tile[6]: exactly one side missing, with both diagonals on the opposite side
                // present; e.g. left missing with 2 and 7 present gives 90°.
                spawned = Instantiate(tile.tile[6], pos, Quaternion.Euler(new Vector3(90, 0, 90)), parent);
            }
            else if(neighbour[0] && neighbour[1] && neighbour[3] && !neighbour[4] && neighbour[5] && neighbour[6])
            {
                spawned = Instantiate(tile.tile[6], pos, Quaternion.Euler(new Vector3(90, 0, 270)), parent);
            }
            else if(!neighbour[1] && neighbour[3] && neighbour[4] && neighbour[5] && neighbour[6] && neighbour[7])
            {
                spawned = Instantiate(tile.tile[6], pos, Quaternion.Euler(new Vector3(90, 0, 0)), parent);
            }
            else if(neighbour[0] && neighbour[1] && neighbour[2] && neighbour[3] && neighbour[4] && !neighbour[6])
            {
                spawned = Instantiate(tile.tile[6], pos, Quaternion.Euler(new Vector3(90, 0, 180)), parent);
            }
            else if(!neighbour[1] && !neighbour[3] && neighbour[4] && neighbour[6] && neighbour[7])
            {
                // tile[10]: two adjacent sides present along with the diagonal between them; e.g.
                // right and behind plus slot 7 gives 90°.
                spawned = Instantiate(tile.tile[10], pos, Quaternion.Euler(new Vector3(90, 0, 90)), parent);
            }
            else if(!neighbour[1] && neighbour[3] && !neighbour[4] && neighbour[5] && neighbour[6])
            {
                spawned = Instantiate(tile.tile[10], pos, Quaternion.Euler(new Vector3(90, 0, 0)), parent);
            }
            else if(neighbour[0] && neighbour[1] && neighbour[3] && !neighbour[4] && !neighbour[6])
            {
                spawned = Instantiate(tile.tile[10], pos, Quaternion.Euler(new Vector3(90, 0, 270)), parent);
            }
            else if(neighbour[1] && neighbour[2] && !neighbour[3] && neighbour[4] && !neighbour[6])
            {
                spawned = Instantiate(tile.tile[10], pos, Quaternion.Euler(new Vector3(90, 0, 180)), parent);
            }
            else if(!neighbour[1] && neighbour[3] && neighbour[4] && !neighbour[6])
            {
                // tile[12]: a straight run, left and right only at 0°, or ahead and behind only at
                // 90°.
                spawned = Instantiate(tile.tile[12], pos, Quaternion.Euler(new Vector3(90, 0, 0)), parent);
            }
            else if(neighbour[1] && !neighbour[3] && !neighbour[4] && neighbour[6])
            {
                spawned = Instantiate(tile.tile[12], pos, Quaternion.Euler(new Vector3(90, 0, 90)), parent);
            }
            else if(neighbour[1] && !neighbour[3] && !neighbour[4] && !neighbour[6])
            {
                // tile[13]: exactly one side present; ahead gives 0°, left 90°, right 270° and
                // behind 180°.
                spawned = Instantiate(tile.tile[13], pos, Quaternion.Euler(new Vector3(90, 0, 0)), parent);
            }
            else if(!neighbour[1] && neighbour[3] && !neighbour[4] && !neighbour[6])
            {
                spawned = Instantiate(tile.tile[13], pos, Quaternion.Euler(new Vector3(90, 0, 90)), parent);
            }
            else if(!neighbour[1] && !neighbour[3] && neighbour[4] && !neighbour[6])
            {
                spawned = Instantiate(tile.tile[13], pos, Quaternion.Euler(new Vector3(90, 0, 270)), parent);
            }
            else if(!neighbour[1] && !neighbour[3] && !neighbour[4] && neighbour[6])
            {
                spawned = Instantiate(tile.tile[13], pos, Quaternion.Euler(new Vector3(90, 0, 180)), parent);
            }
            else if(!neighbour[0] && neighbour[1] && !neighbour[2] && neighbour[3] && neighbour[4] && !neighbour[5] && neighbour[6] && !neighbour[7])
            {
                // From here on, all four sides are present. tile[5]: no diagonals.
                spawned = Instantiate(tile.tile[5], pos, Quaternion.Euler(new Vector3(90, 0, 0)), parent);
            }
            else if(neighbour[0] && neighbour[1] && !neighbour[2] && neighbour[3] && neighbour[4] && !neighbour[5] && neighbour[6] && !neighbour[7])
            {
                // tile[4]: exactly one diagonal, rotated according to which one it is.
                spawned = Instantiate(tile.tile[4], pos, Quaternion.Euler(new Vector3(90, 0, 90)), parent);
            }
            else if(!neighbour[0] && neighbour[1] && neighbour[2] && neighbour[3] && neighbour[4] && !neighbour[5] && neighbour[6] && !neighbour[7])
            {
                spawned = Instantiate(tile.tile[4], pos, Quaternion.Euler(new Vector3(90, 0, 0)), parent);
            }
            else if(!neighbour[0] && neighbour[1] && !neighbour[2] && neighbour[3] && neighbour[4] && neighbour[5] && neighbour[6] && !neighbour[7])
            {
                spawned = Instantiate(tile.tile[4], pos, Quaternion.Euler(new Vector3(90, 0, 180)), parent);
            }
            else if(!neighbour[0] && neighbour[1] && !neighbour[2] && neighbour[3] && neighbour[4] && !neighbour[5] && neighbour[6] && neighbour[7])
            {
                spawned = Instantiate(tile.tile[4], pos, Quaternion.Euler(new Vector3(90, 0, 270)), parent);
            }
            else if(!neighbour[0] && neighbour[1] && !neighbour[2] && neighbour[3] && neighbour[4] && neighbour[5] && neighbour[6] && neighbour[7])
            {
                // tile[2]: two diagonals on one side; e.g. 5 and 7, both behind, give 90°.
                spawned = Instantiate(tile.tile[2], pos, Quaternion.Euler(new Vector3(90, 0, 90)), parent);
            }
            else if(neighbour[0] && neighbour[1] && !neighbour[2] && neighbour[3] && neighbour[4] && neighbour[5] && neighbour[6] && !neighbour[7])
            {
                spawned = Instantiate(tile.tile[2], pos, Quaternion.Euler(new Vector3(90, 0, 0)), parent);
            }
            else if(neighbour[0] && neighbour[1] && neighbour[2] && neighbour[3] && neighbour[4] && !neighbour[5] && neighbour[6] && !neighbour[7])
            {
                spawned = Instantiate(tile.tile[2], pos, Quaternion.Euler(new Vector3(90, 0, 270)), parent);
            }
            else if(!neighbour[0] && neighbour[1] && neighbour[2] && neighbour[3] && neighbour[4] && !neighbour[5] && neighbour[6] && neighbour[7])
            {
                spawned = Instantiate(tile.tile[2], pos, Quaternion.Euler(new Vector3(90, 0, 180)), parent);
            }
            else if(!neighbour[0] && neighbour[1] && neighbour[2] && neighbour[3] && neighbour[4] && neighbour[5] && neighbour[6] && !neighbour[7])
            {
                // tile[3]: two opposite diagonals, 2 and 5 at 90° or 0 and 7 at 0°.
                spawned = Instantiate(tile.tile[3], pos, Quaternion.Euler(new Vector3(90, 0, 90)), parent);
            }
            else if(neighbour[0] && neighbour[1] && !neighbour[2] && neighbour[3] && neighbour[4] && !neighbour[5] && neighbour[6] && neighbour[7])
            {
                spawned = Instantiate(tile.tile[3], pos, Quaternion.Euler(new Vector3(90, 0, 0)), parent);
            }
            else if(!neighbour[0] && neighbour[1] && neighbour[2] && neighbour[3] && neighbour[4] && neighbour[5] && neighbour[6] && neighbour[7])
            {
                // tile[1]: every diagonal but one; e.g. only 0 missing gives 90°.
                spawned = Instantiate(tile.tile[1], pos, Quaternion.Euler(new Vector3(90, 0, 90)), parent);
            }
            else if(neighbour[0] && neighbour[1] && !neighbour[2] && neighbour[3] && neighbour[4] && neighbour[5] && neighbour[6] && neighbour[7])
            {
                spawned = Instantiate(tile.tile[1], pos, Quaternion.Euler(new Vector3(90, 0, 0)), parent);
            }
            else if(neighbour[0] && neighbour[1] && neighbour[2] && neighbour[3] && neighbour[4] && !neighbour[5] && neighbour[6] && neighbour[7])
            {
                spawned = Instantiate(tile.tile[1], pos, Quaternion.Euler(new Vector3(90, 0, 180)), parent);
            }
            else if(neighbour[0] && neighbour[1] && neighbour[2] && neighbour[3] && neighbour[4] && neighbour[5] && neighbour[6] && !neighbour[7])
            {
                spawned = Instantiate(tile.tile[1], pos, Quaternion.Euler(new Vector3(90, 0, 270)), parent);
            }
            else if(!neighbour[1] && neighbour[3] && neighbour[4] && !neighbour[5] && neighbour[6] && !neighbour[7])
            {
                // Three sides present. tile[9]: both diagonals on the side opposite the missing
                // one are missing too; e.g. ahead missing with 5 and 7 missing gives 0°.
                spawned = Instantiate(tile.tile[9], pos, Quaternion.Euler(new Vector3(90, 0, 0)), parent);
            }
            else if(neighbour[1] && !neighbour[2] && !neighbour[3] && neighbour[4] && neighbour[6] && !neighbour[7])
            {
                spawned = Instantiate(tile.tile[9], pos, Quaternion.Euler(new Vector3(90, 0, 90)), parent);
            }
            else if(!neighbour[0] && neighbour[1] && !neighbour[2] && neighbour[3] && neighbour[4] && !neighbour[6])
            {
                spawned = Instantiate(tile.tile[9], pos, Quaternion.Euler(new Vector3(90, 0, 180)), parent);
            }
            else if(!neighbour[0] && neighbour[1] && neighbour[3] && !neighbour[4] && !neighbour[5] && neighbour[6])
            {
                spawned = Instantiate(tile.tile[9], pos, Quaternion.Euler(new Vector3(90, 0, 270)), parent);
            }
            else if(!neighbour[1] && !neighbour[3] && neighbour[4] && neighbour[6] && !neighbour[7])
            {
                // tile[11]: two adjacent sides present but the diagonal between them missing; e.g.
                // right and behind without 7 gives 90°.
                spawned = Instantiate(tile.tile[11], pos, Quaternion.Euler(new Vector3(90, 0, 90)), parent);
            }
            else if(neighbour[1] && !neighbour[2] && !neighbour[3] && neighbour[4] && !neighbour[6])
            {
                spawned = Instantiate(tile.tile[11], pos, Quaternion.Euler(new Vector3(90, 0, 180)), parent);
            }
            else if(!neighbour[0] && neighbour[1] && neighbour[3] && !neighbour[4] && !neighbour[6])
            {
                spawned = Instantiate(tile.tile[11], pos, Quaternion.Euler(new Vector3(90, 0, 270)), parent);
            }
            else if(!neighbour[1] && neighbour[3] && !neighbour[4] && !neighbour[5] && neighbour[6])
            {
                spawned = Instantiate(tile.tile[11], pos, Quaternion.Euler(new Vector3(90, 0, 0)), parent);
            }
            else if(!neighbour[1] && neighbour[3] && neighbour[4] && neighbour[5] && neighbour[6] && !neighbour[7])
            {
                // tile[7] here and tile[8] below: three sides present with one of the two opposite
                // diagonals missing; ahead missing with 5 present and 7 missing gives tile[7] at
                // 0°, and the reverse gives tile[8].
                spawned = Instantiate(tile.tile[7], pos, Quaternion.Euler(new Vector3(90, 0, 0)), parent);
            }
            else if(neighbour[1] && !neighbour[2] && !neighbour[3] && neighbour[4] && neighbour[6] && neighbour[7])
            {
                spawned = Instantiate(tile.tile[7], pos, Quaternion.Euler(new Vector3(90, 0, 90)), parent);
            }
            else if(!neighbour[0] && neighbour[1] && neighbour[2] && neighbour[3] && neighbour[4] && !neighbour[6])
            {
                spawned = Instantiate(tile.tile[7], pos, Quaternion.Euler(new Vector3(90, 0, 180)), parent);
            }
            else if(neighbour[0] && neighbour[1] && neighbour[3] && !neighbour[4] && !neighbour[5] && neighbour[6])
            {
                spawned = Instantiate(tile.tile[7], pos, Quaternion.Euler(new Vector3(90, 0, 270)), parent);
            }
            else if(!neighbour[1] && neighbour[3] && neighbour[4] && !neighbour[5] && neighbour[6] && neighbour[7])
            {
                spawned = Instantiate(tile.tile[8], pos, Quaternion.Euler(new Vector3(90, 0, 0)), parent);
            }
            else if(neighbour[1] && neighbour[2] && !neighbour[3] && neighbour[4] && neighbour[6] && !neighbour[7])
            {
                spawned = Instantiate(tile.tile[8], pos, Quaternion.Euler(new Vector3(90, 0, 90)), parent);
            }
            else if(neighbour[0] && neighbour[1] && !neighbour[2] && neighbour[3] && neighbour[4] && !neighbour[6])
            {
                spawned = Instantiate(tile.tile[8], pos, Quaternion.Euler(new Vector3(90, 0, 180)), parent);
            }
            else if(!neighbour[0] && neighbour[1] && neighbour[3] && !neighbour[4] && neighbour[5] && neighbour[6])
            {
                spawned = Instantiate(tile.tile[8], pos, Quaternion.Euler(new Vector3(90, 0, 270)), parent);
            }
            else
            {
                // Any pattern not listed falls back to the full piece.
                spawned = Instantiate(tile.tile[0], pos, Quaternion.Euler(new Vector3(90, 0, 0)), parent);
            }
        }
        else
        {
            // Just make the normal tile.
            spawned = Instantiate(tile.tile[0], pos, Quaternion.Euler(new Vector3(90, 0, 0)), parent);
        }
        // Written for every ground piece, including the pieces of mover and fragile groups.
        levelVisuals[x + 1, z].Tile = spawned;
        return spawned;
    }
}
