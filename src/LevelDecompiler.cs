using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using SimpleFileBrowser;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;


public class LevelDecompiler : MonoBehaviour
{
    public bool editor = false;
    public TileGenerator tg;
    public TriggerEvents te;
    public Editor1 core1;
    public ProgressTracking levelTracker;
    public GameStats gs;
    public GameEvents ge;
    public AudioSource musicPlayer;
    public UIController ui;
    public GameObject portal;
    public bool decriptedLoad;
    /// <summary>
    /// Tile IDs whose cells get a 1 in the ground collision table in both modes; outside the editor
    /// a matching groundedCollisionBlock entry can overwrite that value afterwards.
    /// </summary>
    public int[] ids;

    /// <summary>
    /// Written as raw bytes at the start of every saved file; LoadLevel compares only the first
    /// seven bytes it reads, against the global level identifier, and skips the eighth.
    /// </summary>
    static byte[] levelSignature = new byte[] { 0x6c, 0x6, 0x5, 0x4c, 0x35, 0x5f, 0x7f, 0x1 };

    /// <summary>
    /// Semicolon-separated header used until a file is loaded or SetHeader replaces it.
    /// </summary>
    public string levelHeader = "RSR380-1b;null;<color=#00FF00>Editor Tester</color>;null;7;36;0;0;false;;";
    public string musicPath;
    public string arbitraryPath = "c:";

    private byte[] music = new byte[4];

    /// <summary>
    /// Indexed by an enemy object's one-based collisionID minus one; each entry's blocks are
    /// offsets stamped into the enemy collision grid around the enemy's cell.
    /// </summary>
    public CollisionSetup[] collisionBlock;
    /// <summary>
    /// Matched by tile ID, not by index.
    /// </summary>
    public CollisionSetup[] groundedCollisionBlock;
    public CollisionSetup[] collisionBackup;

    // Start is called before the first frame update
    void Start()
    {
        // In the editor, the path "new" only gets the next free file name and loads nothing, a
        // real path is loaded, and "null" opens a file picker first.
        if (editor)
        {
            GlobalValues.MainValues.editor = true;
            if (GlobalValues.MainValues.levelPath == "new")
                GlobalValues.MainValues.levelPath = GlobalValues.Methods.NextAvaliableFile();
            else if (GlobalValues.MainValues.levelPath != "null" && GlobalValues.MainValues.levelPath != "new")
                DecompileData();
            else
                StartCoroutine(BrowseFile());
        }
        else
        {
            // In play, nothing is parsed unless a path is set or the text-file mode is on.
            if (GlobalValues.MainValues.levelPath != "null" || decriptedLoad)
            {
                DecompileData();
            }
        }
    }

    /// <summary>
    /// Type 0 limits the browser to .rsr levels and 1 to .mp3 files; any other value makes no call,
    /// so the previous filter stays.
    /// </summary>
    private void SetFilter(byte type)
    {
        switch(type)
        {
            case 0:
                FileBrowser.SetFilters(false, new FileBrowser.Filter("Level", ".rsr"));
                break;
            case 1:
                FileBrowser.SetFilters(false, new FileBrowser.Filter("music", ".mp3"));
                break;
        }
    }

    void ArbitraryLoad(string path)
    {
        levelHeader = File.ReadAllText(path + "/Header.txt");
        levelEvents = File.ReadAllText(path + "/Events.txt");
        levelData = File.ReadAllText(path + "/Data.txt");
    }
    
    /// <summary>
    /// On cancel the path stays "null" and nothing is loaded.
    /// </summary>
    IEnumerator BrowseFile()
    {
        SetFilter(0);
        yield return FileBrowser.WaitForLoadDialog(FileBrowser.PickMode.Files, false, null, null, "Load Rolling Sky Remake Level", "Load");
        if (FileBrowser.Success)
        {
            GlobalValues.MainValues.levelPath = FileBrowser.Result[0];
            DecompileData();
        }
    }

    /// <summary>
    /// Raw text of the events and tile sections, filled before parsing and rebuilt by CompileData
    /// before saving.
    /// </summary>
    public string levelEvents;
    public string levelData;

    void DecompileData()
    {
        // The clone is needed because the current culture can be read-only; with '.' as separator,
        // header and filter floats parse the same on every system locale.
        CultureInfo CInfo = (CultureInfo)CultureInfo.CurrentCulture.Clone();
        CInfo.NumberFormat.NumberDecimalSeparator = ".";

        /*
            Header: 0 - Version; 1 - CRC32 Hash; 2 - Level Name; 3 - Creator; 4 - Speed; 5 - Length;
                6 - Token Requirement; 7 - Crown Requirement; 8 - Should the Starting Portal Appear (0/false - Don't Warp; 1/true - Warp);
         */

        if (decriptedLoad) ArbitraryLoad(arbitraryPath);
        else LoadLevel(GlobalValues.MainValues.levelPath);

        // Splits on the platform newline and on a bare '\n', so both line endings work; text
        // ending in a newline yields one empty last row.
        string[] dataRowList = levelData.Split(new string[] { Environment.NewLine, "\n" }, StringSplitOptions.None);

        // Five lanes by one row per data line plus one spare row that is left null; cells past the
        // columns a row actually has are also left null.
        dataCapsule[,] dc = new dataCapsule[5, dataRowList.Length + 1];
        // Seven columns, so lane j maps to column j+1 and columns 0 and 6 are never written and
        // stay 0.
        byte[,] groundCollisions = new byte[7, dataRowList.Length];
        // Indexed [layer, column, row]; lane j sits at column j+3, leaving three spare columns on
        // each side (3+5+3=11).
        byte[,,] enemyCollisions = new byte[3, 11, dataRowList.Length];

        for (int i = 0; i < dataRowList.Length; i++)
        {
            // Rows without a comma, such as an empty trailing line, hold empty cells and still take
            // up a row index.
            if (!dataRowList[i].Contains(","))
            {
                for (int j = 0; j < dc.GetLength(0); j++)
                    dc[j, i] = new dataCapsule() { Args = "", enemyArgs = "" };
                continue;
            }
            string[] dataColumnList = dataRowList[i].Split(',');
            // Columns past the fifth are ignored.
            int columnCount = Math.Min(dataColumnList.Length, dc.GetLength(0));
            for (int j = 0; j < columnCount; j++)
            {
                int id = 0, enemyID = 0;
                string Args = "";
                string enemyArgs = "";
                dc[j, i] = new dataCapsule();
                // A cell is a bare tile ID or "id:enemyID[:Args[:enemyArgs]]"; "3:2:a:b" gives ID
                // 3, enemyID 2, Args "a" and enemyArgs "b", while "3" leaves enemyID 0 and both
                // strings empty. An empty cell between commas throws in int.Parse and stops
                // loading.
                if (!dataColumnList[j].Contains(":"))
                {
                    id = int.Parse(dataColumnList[j]);
                }
                else
                {
                    string[] information = dataColumnList[j].Split(':');
                    id = int.Parse(information[0]);
                    enemyID = int.Parse(information[1]);
                    if (information.Length >= 3) Args = information[2]; else Args = "";
                    if (information.Length >= 4) enemyArgs = information[3]; else enemyArgs = "";

                }
                dc[j, i].ID = id;
                dc[j, i].enemyID = enemyID;
                dc[j, i].Args = Args;
                dc[j, i].enemyArgs = enemyArgs;
                // Feature for Tokens to be auto collected or counted towards the audio visualizer
                for (int k = 0; k < ids.Length; k++)
                {
                    if(id == ids[k])
                    {
                        // The break stops at the first match, since any later match would write
                        // the same 1.
                        groundCollisions[j + 1, i] = 1;
                        break;
                    }
                }

                // Final Code for levels, reserved when generated and not in the editor
                if (editor) continue;

                // Generic id collision changer (Blocks the player from moving in a specified direction)
                foreach (CollisionSetup cs in groundedCollisionBlock)
                {
                    // Every entry with this ID applies, and its blocks write to the same cell one
                    // after another, so the last block of the last matching entry wins; an entry
                    // with no blocks changes nothing.
                    if(cs.ID == id)
                    {
                        for (int k = 0; k < cs.block.Length; k++)
                        {
                            groundCollisions[j + 1, i] = cs.block[k].collisionType;
                        }
                    }
                }

                // Individual collision switch for enemies
                if (enemyID - 1 >= 0 && enemyID - 1 < tg.objs.Length && tg.objs[enemyID - 1].collisionID - 1 >= 0)
                {
                    // enemyID and collisionID are both one-based with 0 meaning none; enemyID 2
                    // uses tg.objs[1], and a collisionID of 4 there takes its blocks from
                    // collisionBlock[3].
                    for (int k = 0; k < collisionBlock[tg.objs[enemyID - 1].collisionID - 1].block.Length; k++)
                    {
                        var block = collisionBlock[tg.objs[enemyID - 1].collisionID - 1];
                        // Each block lands at layer yLayer, column x+j+3 and row z+i; off-grid
                        // columns or rows are dropped, and cells already holding 5 or 6 keep that
                        // value over later enemies. In lane 0, x=-1 gives column 2 and is kept,
                        // while x=-4 gives -1 and is dropped.
                        if (block.block[k].x + j + 3 >= 0 
                            && block.block[k].x + j + 3 < 11 
                            && block.block[k].z + i >= 0 
                            && block.block[k].z + i < enemyCollisions.GetLength(2) 
                            && enemyCollisions[block.block[k].yLayer, block.block[k].x + j + 3, block.block[k].z + i] != 5
                            && enemyCollisions[block.block[k].yLayer, block.block[k].x + j + 3, block.block[k].z + i] != 6)
                            enemyCollisions[block.block[k].yLayer, block.block[k].x + j + 3, block.block[k].z + i] = block.block[k].collisionType;
                    }
                }
            }
        }

        // Only the first line of the events text is read; events are separated by ';' and fields
        // by ':'.
        string[] eventColumnList = levelEvents.Split(new string[] { Environment.NewLine, "\n" }, StringSplitOptions.None)[0].Split(';');
        ThemeCapsule[] themes = new ThemeCapsule[0];
        FilterInfo[] filters = new FilterInfo[0];
        FilterInfo filter = new FilterInfo();

        // In-game events manager
        for (int i = 0; i < eventColumnList.Length; i++)
        {
            string[] eventRowArguments = eventColumnList[i].Split(':');
            // Unknown types are skipped, including the empty entry a leading or trailing ';'
            // produces.
            switch(eventRowArguments[0])
            {
                case "1":
                    // Theme event "1:tile,themeID[:designs]" with designs as "type,style" pairs
                    // joined by '/'; "1:40,2:0,1/3,0" adds theme 2 at tile 40 with designs (0,1)
                    // and (3,0).
                    string[] basicInformation = eventRowArguments[1].Split(',');
                    ThemeCapsule theme = new ThemeCapsule()
                    {
                        Tile = int.Parse(basicInformation[0]),
                        ThemeID = byte.Parse(basicInformation[1])
                    };
                    // With three fields the designs come from field 2 with empty entries dropped;
                    // with four fields field 3 is used and empty entries are kept, so one throws
                    // in short.Parse. With any other count no designs are read.
                    if (eventRowArguments.Length == 3)
                    {
                        string[] designs = eventRowArguments[2].Split(new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries);
                        theme.levelDesign = new LevelDesign[designs.Length];
                        for(int j = 0; j < designs.Length; j++)
                        {
                            theme.levelDesign[j] = new LevelDesign();
                            string[] pair = designs[j].Split(new string[] { "," }, StringSplitOptions.None);
                            theme.levelDesign[j].type = short.Parse(pair[0]);
                            theme.levelDesign[j].style = byte.Parse(pair[1]);
                        }
                    }
                    if (eventRowArguments.Length == 4)
                    {
                        string[] designs = eventRowArguments[3].Split('/');
                        theme.levelDesign = new LevelDesign[designs.Length];
                        for (int j = 0; j < designs.Length; j++)
                        {
                            theme.levelDesign[j] = new LevelDesign();
                            string[] newInfo = designs[j].Split(',');
                            theme.levelDesign[j].type = short.Parse(newInfo[0]);
                            theme.levelDesign[j].style = byte.Parse(newInfo[1]);
                        }
                    }
                    themes = Editor1.AddTheme(themes, theme);
                    break;
                // Filter event "2:tile:f1:f2…"; a filter with no effect has no fields.
                case "2":
                    string[] currentFilter = new string[0];
                    // Fields after the tile stay raw strings here and are decoded only in the
                    // editor branch.
                    for (int j = 2; j < eventRowArguments.Length; j++)
                        currentFilter = GlobalValues.Methods.Append(currentFilter, eventRowArguments[j]);
                    filter = new FilterInfo(int.Parse(eventRowArguments[1]), currentFilter);
                    filters = GlobalValues.Methods.Append(filters, filter);
                    break;
            }
        }
        // Fields are read by the index layout in the comment above; play reads indices 1, 2 and 4
        // to 8, and the editor passes the whole array to core1.
        string[] level = levelHeader.Split(';');
        // In game level values settings
        if (!editor)
        {
            // Standard values such as music speed, default portal setting, ect.
            level[4] = level[4].Replace(',', '.');
            // The commas were replaced first, so "7,5" and "7.5" both give 7.5 with the dot
            // culture.
            GlobalValues.MainValues.levelSpeed = float.Parse(level[4], CInfo);
            float length = float.Parse(level[5], CInfo);
            // Lengths below 5 become 5, and the rounded value sizes the tile generator: 3.2 gives
            // 5 and 36.6 gives 37.
            if (length < 5.0f) length = 5.0f;
            GlobalValues.MainValues.levelLength = length;
            // Empty, "0" and "false" turn the portal off; any other text turns it on.
            GlobalValues.MainValues.startPortal = level[8] != "" && level[8] != "0" && level[8] != "false";
            portal.SetActive(GlobalValues.MainValues.startPortal);
            // Both limits must fit a byte; a value above 255 throws.
            ui.gemsMax = byte.Parse(level[6]);
            ui.crownMax = byte.Parse(level[7]);
            ui.SetLevelInfo(level[1], level[2]);
            te.SetValues(filters, themes);
            tg.SetValues(dc, Mathf.RoundToInt(length));
            ge.SetCollisions(groundCollisions, enemyCollisions);
            // Parsed again from the already normalized field for the tracker and the stats.
            levelTracker.levelSpeed = float.Parse(level[4], CInfo);
            gs.levelSpeed = float.Parse(level[4], CInfo);
            // The track is written to baseMusic.bm in persistent data so SetMusic can load it
            // through a file URL.
            if (music.Length > 4)
            {
                // Load music track
                FileBrowserHelpers.WriteBytesToFile(Application.persistentDataPath + "/baseMusic.bm", music);
                StartCoroutine(SetMusic());
            }
            return;
        }
        // In-Editor level values settings
        else
        {
            // Starting Theme
            core1.themes = themes;
            // Graphical Filters
            FilterCapsule[] fc = new FilterCapsule[filters.Length];
            // Each filter field is "value,type/start/end" with comma-separated numbers;
            // "0.5,2/0/1" calls SetNegative(0.5, 0, 1).
            for(int i = 0; i < fc.Length; i++)
            {
                fc[i] = new FilterCapsule();
                fc[i].Tile = filters[i].pos;
                string[] fil = filters[i].data;
                for (int k = 0; k < fil.Length; k++)
                {
                    string[] info = fil[k].Split('/');
                    string[] specificInfo = info[0].Split(',');
                    string[] startPoint = info[1].Split(',');
                    string[] endPoint = info[2].Split(',');

                    // Grayscale takes four start and four end numbers as Color r,g,b,a; chromatic
                    // aberration takes two each as Vector2; types 2 to 5 take one each, and any
                    // other type is skipped.
                    if (specificInfo[1].Equals("0"))
                    {
                        fc[i].SetGrayScale(float.Parse(specificInfo[0], CInfo),
                            new Color(float.Parse(startPoint[0], CInfo),
                                float.Parse(startPoint[1], CInfo),
                                float.Parse(startPoint[2], CInfo),
                                float.Parse(startPoint[3], CInfo)),
                            new Color(float.Parse(endPoint[0], CInfo),
                              float.Parse(endPoint[1], CInfo),
                              float.Parse(endPoint[2], CInfo),
                              float.Parse(endPoint[3], CInfo)));
                    }
                    else if (specificInfo[1].Equals("1"))
                    {
                        fc[i].SetChromaticAberration(float.Parse(specificInfo[0], CInfo),
                            new Vector2(float.Parse(startPoint[0], CInfo),
                                float.Parse(startPoint[1], CInfo)),
                            new Vector2(float.Parse(endPoint[0], CInfo),
                              float.Parse(endPoint[1], CInfo)));
                    }
                    else if (specificInfo[1].Equals("2"))
                    {
                        fc[i].SetNegative(float.Parse(specificInfo[0], CInfo),
                            float.Parse(startPoint[0], CInfo),
                            float.Parse(endPoint[0], CInfo));
                    }
                    else if (specificInfo[1].Equals("3"))
                    {
                        fc[i].SetGlitch(float.Parse(specificInfo[0], CInfo),
                            float.Parse(startPoint[0], CInfo),
                            float.Parse(endPoint[0], CInfo));
                    }
                    else if (specificInfo[1].Equals("4"))
                    {
                        fc[i].SetScanLines(float.Parse(specificInfo[0], CInfo),
                              float.Parse(startPoint[0], CInfo),
                              float.Parse(endPoint[0], CInfo));
                    }
                    else if (specificInfo[1].Equals("5"))
                    {
                        fc[i].SetHueShifting(float.Parse(specificInfo[0], CInfo),
                            float.Parse(startPoint[0], CInfo),
                            float.Parse(endPoint[0], CInfo));
                    }
                }
            }
            core1.filters = fc;
            // Obstacle information
            core1.SetData(dc, level);
        }
    }

    /// <summary>
    /// Themes become "1:tile,themeID:type,style/..." and each filter becomes "2:tile" plus one ':'
    /// field per enabled effect.
    /// </summary>
    public void CompileData(dataCapsule[,] dc, ThemeCapsule[] tc, FilterCapsule[] fc, int levelLength, bool play = false)
    {
        //IGE editor compilation
        string[] processEvents = new string[tc.Length];
        for(int i = 0; i < tc.Length; i++)
        {
            string[] designs = new string[tc[i].levelDesign.Length];
            for(int j = 0; j < tc[i].levelDesign.Length; j++)
                designs[j] = string.Format("{0},{1}", tc[i].levelDesign[j].type, tc[i].levelDesign[j].style);
            // The design field is always written, so a theme with none gives "1:40,2:", which
            // loads back as a theme with zero designs.
            processEvents[i] = string.Format("1:{0},{1}:{2}", tc[i].Tile, tc[i].ThemeID, string.Join("/", designs));
        }
        string[] filterEvents = new string[fc.Length];
        for (int i = 0; i < fc.Length; i++)
        {
            filterEvents[i] = string.Format("2:{0}", fc[i].Tile);
            if (fc[i].useArtifacts) filterEvents[i] += ":" + fc[i].GetGlitch();
            if (fc[i].useChromatic) filterEvents[i] += ":" + fc[i].GetChromaticAberration();
            if (fc[i].useGrayScale) filterEvents[i] += ":" + fc[i].GetGrayScale();
            if (fc[i].useHueShift) filterEvents[i] += ":" + fc[i].GetHueShifting();
            if (fc[i].useLines) filterEvents[i] += ":" + fc[i].GetScanLines();
            if (fc[i].useNegative) filterEvents[i] += ":" + fc[i].GetNegative();
        }
        levelEvents = string.Join(";", processEvents);
        // The ';' between the two lists is written even when either list is empty, and the parser
        // skips the empty entries that result.
        levelEvents = levelEvents + ";" + string.Join(";", filterEvents);
        // Writes exactly levelLength rows of five cells, so dc must have that many rows and no
        // null cell or argument string in them.
        string[] rows = new string[levelLength];
        for(int i = 0; i < levelLength; i++)
        {
            string[] columns = new string[5];
            for (int j = 0; j < 5; j++)
            {
                columns[j] = dc[j, i].ID.ToString();
                // "n" marks an unset argument: enemyID is written when nonzero or either argument
                // is set, Args when either argument is set, enemyArgs when it is set. ID 4,
                // enemyID 0, Args "n", enemyArgs "x" gives "4:0:n:x"; with everything unset it
                // gives "4".
                if ((dc[j, i].enemyID != 0 || !dc[j, i].Args.Equals("n")) || !dc[j, i].enemyArgs.Equals("n")) columns[j] += ":" + dc[j, i].enemyID.ToString();
                if ((!dc[j, i].Args.Equals("n") || !dc[j, i].enemyArgs.Equals("n"))) columns[j] += ":" + dc[j, i].Args;
                if (!dc[j, i].enemyArgs.Equals("n")) columns[j] += ":" + dc[j, i].enemyArgs;
            }
            rows[i] = string.Join(",", columns);
        }
        // Joined with the platform newline, which the loader's split accepts.
        levelData = string.Join(Environment.NewLine, rows);
        
        // A known path saves in place and may load scene 1; "null" asks for a path first through
        // SaveNewLevel.
        if (GlobalValues.MainValues.levelPath != "null")
        {
            SaveLevel(GlobalValues.MainValues.levelPath);
            if (play)
            {
                SceneManager.LoadScene(1);
            }
        }
        else
            StartCoroutine(SaveNewLevel(play));
    }

    public void LoadMusic()
    {
        StartCoroutine(SelectMusic());
    }

    /// <summary>
    /// Only replaces the music bytes in memory; they reach disk on the next save and play after a
    /// later load in play mode.
    /// </summary>
    IEnumerator SelectMusic()
    {
        SetFilter(1);
        yield return FileBrowser.WaitForLoadDialog(FileBrowser.PickMode.Files, false, null, null, "Load Custom Music", "Select");
        if (FileBrowser.Success)
        {
            music = FileBrowserHelpers.ReadBytesFromFile(FileBrowser.Result[0]);
        }
    }

    /// <summary>
    /// A chosen path becomes the global level path, so later saves go straight to it; on cancel
    /// nothing is written.
    /// </summary>
    IEnumerator SaveNewLevel(bool load = false)
    {
        SetFilter(0);
        yield return FileBrowser.WaitForSaveDialog(FileBrowser.PickMode.Files, false, null, null, "Save Level", "Save");
        if(FileBrowser.Success)
        {
            GlobalValues.MainValues.levelPath = FileBrowser.Result[0];
            SaveLevel(FileBrowser.Result[0]);
            if (load)
            {
                SceneManager.LoadScene(1);
            }
        }
    }

    IEnumerator SetMusic()
    {
        using (UnityWebRequest www = UnityWebRequestMultimedia.GetAudioClip("file://" + Application.persistentDataPath + "/baseMusic.bm", AudioType.MPEG))
        {
            yield return www.SendWebRequest();
            musicPlayer.clip = DownloadHandlerAudioClip.GetContent(www);
            musicPlayer.Play();
        }
    }

    /// <summary>
    /// Logs each field with its index, then stores the ';'-joined fields as the header for the next
    /// save.
    /// </summary>
    public void SetHeader(string[] header)
    {
        for (int i = 0; i < header.Length; i++)
            Debug.Log(string.Format("Argument{0}: {1}", i, header[i]));
        levelHeader = string.Join(";", header);
    }
    /// <summary>
    /// The main whole compiling/decompiling security for Unity
    /// </summary>
    private void LoadLevel(string levelPath)
    {
        // Files of eight bytes or fewer, or with a wrong identifier, are left unread and the three
        // strings keep their earlier values. Otherwise four length-prefixed blocks follow in
        // SaveLevel's order: header, events, data, music; each text block is decompressed and then
        // decrypted, reversing the save order.
        if (new FileInfo(levelPath).Length > 8)
        {
            using (FileStream fileStream = new FileStream(levelPath, FileMode.Open))
            {
                using (BinaryReader binaryStream = new BinaryReader(fileStream))
                {
                    byte[] signature = binaryStream.ReadBytes(7);
                    binaryStream.ReadBytes(1);
                    if (signature.SequenceEqual(GlobalValues.MainValues.levelIdentifier))
                    {
                        byte[] headerArchive = ReadBlock(binaryStream);
                        byte[] eventsArchive = ReadBlock(binaryStream);
                        byte[] dataArchive = ReadBlock(binaryStream);
                        music = ReadBlock(binaryStream);
                        levelHeader = GZip.Decrypt(GZip.Decompress(headerArchive));
                        levelEvents = GZip.Decrypt(GZip.Decompress(eventsArchive));
                        levelData = GZip.Decrypt(GZip.Decompress(dataArchive));
                    }
                    else return;
                    binaryStream.Close();
                }
                fileStream.Close();
            }
        }
    }

    /// <summary>
    /// Reads a little-endian Int32 length, then that many bytes; a negative length or one past the
    /// stream's end throws InvalidDataException, which nothing in this class catches.
    /// </summary>
    private static byte[] ReadBlock(BinaryReader reader)
    {
        int length = reader.ReadInt32();
        long remaining = reader.BaseStream.Length - reader.BaseStream.Position;
        if (length < 0 || length > remaining)
            throw new InvalidDataException("Level file is truncated or corrupted");
        return reader.ReadBytes(length);
    }

    private void SaveLevel(string levelPath)
    {
        // "new" becomes the next free file name, stored globally so later saves reuse it.
        if (levelPath == "new")
        {
            GlobalValues.MainValues.levelPath = GlobalValues.Methods.NextAvaliableFile();
            levelPath = GlobalValues.MainValues.levelPath;
        }
        using (FileStream fileStream = new FileStream(levelPath, FileMode.OpenOrCreate))
        {
            using (BinaryWriter binaryStream = new BinaryWriter(fileStream))
            {
                // Each section is encrypted, then compressed, the reverse of LoadLevel's order.
                byte[] headerArchive = GZip.Compress(GZip.Encrypt(levelHeader)),
                    eventsArchive = GZip.Compress(GZip.Encrypt(levelEvents)),
                    dataArchive = GZip.Compress(GZip.Encrypt(levelData));
                // Eight raw signature bytes, then for header, events, data and music a four-byte
                // length followed by the bytes.
                binaryStream.Write(levelSignature);
                binaryStream.Write(headerArchive.Length);
                binaryStream.Write(headerArchive, 0, headerArchive.Length);
                binaryStream.Write(eventsArchive.Length);
                binaryStream.Write(eventsArchive, 0, eventsArchive.Length);
                binaryStream.Write(dataArchive.Length);
                binaryStream.Write(dataArchive, 0, dataArchive.Length);
                binaryStream.Write(music.Length);
                binaryStream.Write(music, 0, music.Length);
                binaryStream.Close();
            }
            fileStream.Close();
        }
    }

    /// <summary>
    /// For groundedCollisionBlock, ID matches a tile ID; for collisionBlock the entry is chosen by
    /// array index and ID is not read.
    /// </summary>
    [Serializable]
    public class CollisionSetup
    {
        public int ID;
        public CollisionBlock[] block;
        public bool ground;
    }

    /// <summary>
    /// x and z offset the lane and row from the enemy's cell, and yLayer picks the grid layer;
    /// ground rules use only collisionType, and enemy rules use all four fields.
    /// </summary>
    [Serializable]
    public class CollisionBlock
    {
        public int x;
        public int z;
        public int yLayer;
        public byte collisionType = 1;
    }
}

/// <summary>
/// Copy returns a new object with the same type and style, so editing the copy leaves the original
/// alone.
/// </summary>
[Serializable]
public class LevelDesign
{
    public short type;
    public byte style;

    public static LevelDesign New(short type, byte style)
    {
        return new LevelDesign { type = type, style = style };
    }
    public LevelDesign Copy()
    {
        return new LevelDesign { type = type, style = style };
    }
}
