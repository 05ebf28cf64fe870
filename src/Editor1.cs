/*
 * Runs a grid-based level editor: a 5-lane by 8192-row grid where clicks place or erase ground
 * tiles, enemies and items, and mark rows for themes, filters and a start position. Update reads
 * the mouse and hands off to the parameterless SetTile. That method turns the cursor into a grid
 * cell and either places through SetTile(id, args, x, y, type, write) or erases, keeping levelData
 * (the saved content) and nodes (the spawned scene objects) in step. The selection menu writes
 * canBuild, placementIndex and placementArgs to choose the action, and cantInteract blocks input
 * while a theme, filter or custom-object editor is open. SetData loads a level by filling
 * levelData and rebuilding the scene, and SaveLevel hands levelData, themes and filters to ld.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Editor1 : MonoBehaviour {
    [System.Serializable]
    public class Object {
        public Transform item;
        public Transform placement;
        public string[] arguments;
        public string[] argumentsP;

        /// <summary>
        /// SetTile sets this to 1 for an enemy and 2 for an item, and -1 means nothing was placed.
        /// Erasing checks it, so the enemy tool only removes enemies and the item tool only removes
        /// items.
        /// </summary>
        public int interactionType = -1;
        public int interactionTypeP = -1;
    }

    /// <summary>
    /// ID of the selection to place. 0 switches the editor into erase mode (the else branch of
    /// SetTile()).
    /// </summary>
    public int placementIndex;
    public string placementArgs = "n";
    /// <summary>
    /// Active tool: 0 none, 1 ground, 2 enemy, 3 item, 4 theme row, 5 start position, 6 filter row.
    /// Values 5 and up react to single presses only (see Update).
    /// </summary>
    public byte canBuild;
    /// <summary>
    /// While true, Update ignores the mouse. It is set when an editor window opens, and those
    /// windows clear it when they close.
    /// </summary>
    public bool cantInteract;
    public EditorSelectionMenu slots;
    public EditorThemeSettings themeEditor;
    public EditorFilterSettings filterEditor;

    public LevelDecompiler ld;
    public LevelSettingsManager settings;
    public CustomObjManager objManager;

    public Transform themeIndicator, filterIndicator;
    public GameObject startPosIndicator;
    public GameObject checkMark;

    public ThemeCapsule[] themes = new ThemeCapsule[1];
    public FilterCapsule[] filters = new FilterCapsule[] {};
    public dataCapsule[,] levelData;
    /// <summary>
    /// Header values passed to ld.SetHeader. SaveLevel overwrites entries 5, 6 and 7, and entry 8
    /// holds the portal flag as the text "true" or "false".
    /// </summary>
    public string[] levelSettings = new string[] { "RSR380-1b", "", "<color=#00FF00>Editor Tester</color>", "null", "7", "36", "0", "0", "false", "", "" };
    private int crowns;
    private int gems;
    /// <summary>
    /// Cell currently watched by CheckCustomEnemy. -30 lies outside the grid, so the first click on
    /// any cell starts a check.
    /// </summary>
    private int CustomCheckX = -30, CustomCheckY = -30;
    private Camera mainCamera;
    /// <summary>
    /// Scene objects per cell, indexed [lane 0-4, row 0-8191], parallel to levelData.
    /// </summary>
    private Object[,] nodes;
    private GameObject startPosView;
    private Coroutine customCheck;

    private void Start() {
        checkMark.SetActive(levelSettings[8] == "true");
        Screen.orientation = ScreenOrientation.LandscapeLeft;


// Initialize THEMES if empty
        if (themes.Length == 0) {
            themes = new ThemeCapsule[] { new ThemeCapsule() };
        }
        // A lone theme with ThemeID 0 is replaced by a fresh one. Either way the first theme gets
        // Tile -1, a row the grid never has, so it acts as the base theme; LoadThemes starts at
        // index 1 and gives it no indicator.
        if (themes.Length <= 1 && themes[0].ThemeID == 0) {
            themes = new ThemeCapsule[1] { new ThemeCapsule() };
            themes[0].Tile = -1;
        }
        else if (themes.Length <= 1 && themes[0].ThemeID != 0) {
            themes[0].Tile = -1;
        }

        mainCamera = Camera.main;
        // Allocated only while nodes is still null. If SetData already ran, Initialize has filled
        // nodes, and reallocating here would also replace the loaded levelData with empty
        // capsules.
        if (nodes == null) {
            nodes = new Object[5, 8192];
            levelData = new dataCapsule[5, 8192];

        for (int i = 0; i < nodes.GetLength(0); i++)
            for (int j = 0; j < nodes.GetLength(1); j++) {
                nodes[i, j] = new Object();
                levelData[i, j] = new dataCapsule();
            }
        }

        // startPos is stored two rows below the indicator row (see SetLevelStartPos), so 2 is
        // added back; a stored 8 puts the indicator on row 10.
        if (GlobalValues.MainValues.startPos > 0) {
            SetLevelStartPos(Mathf.RoundToInt(GlobalValues.MainValues.startPos) + 2);
        }
    }
    public void Interactable(bool value) {
        cantInteract = !value;
    }
    /// <summary>
    /// load chooses what follows compiling: 1 or 3 pass true to CompileData, 3 also marks
    /// GlobalValues as a preview, and 2 returns to scene 0. Any other value only compiles.
    /// </summary>
    public void SaveLevel(int load) {
        // The stored length is one past the last row whose ground ID is non-zero in any lane; if
        // row 49 is the last used row, 50 is saved. The default 20 remains only when no row is
        // used, and enemy and item IDs are not checked.
        int highestLevel = 20;
        for (int i = 0; i < 8192; i++) {
            if (levelData[0, i].ID != 0 || levelData[1, i].ID != 0 || levelData[2, i].ID != 0 || levelData[3, i].ID != 0 || levelData[4, i].ID != 0)
                highestLevel = i + 1;
        }

        levelSettings[5] = highestLevel.ToString();
        // Gem and crown totals are the counts kept by the limiters in SetTile and lowered when
        // items are erased.
        levelSettings[6] = gems.ToString();
        levelSettings[7] = crowns.ToString();
        ld.SetHeader(levelSettings);
        GlobalValues.MainValues.preview = load == 3;
        ld.CompileData(levelData, themes, filters, highestLevel, load == 1 || load == 3);

        if (load == 2) {
          SceneManager.LoadScene(0);
        }
    }
    /// <summary>
    /// float.Parse reads the text with the current culture and throws a FormatException when it is
    /// not a number.
    /// </summary>
    public void SetStartPos(string value) {
        GlobalValues.MainValues.startPos = float.Parse(value);
    }
    /// <summary>
    /// Rebuilds the scene from levelData after SetData. nodes is replaced with empty cells first,
    /// so references from any earlier level are dropped before spawning.
    /// </summary>
    void Initialize() {

        nodes = new Object[5, 8192];

        for (int i = 0; i < nodes.GetLength(0); i++)
            for (int j = 0; j < nodes.GetLength(1); j++) {
                nodes[i, j] = new Object();
            }

        LoadLevel();
        LoadThemes();
        LoadFilters();
    }

    /// <summary>
    /// Loads a level: data is copied row by row into a fresh 5 x 8192 levelData, then the header is
    /// replaced, the settings manager is updated and the scene is rebuilt.
    /// </summary>
    public void SetData(dataCapsule[,] data, string[] settings) {
        levelData = new dataCapsule[5, 8192];

        for (int i = 0; i < 8192; i++) {
            for (int j = 0; j < 5; j++) {
                // Copies only data.GetLength(1) - 1 rows from the source. Every row after that
                // becomes an empty dataCapsule.
                if (i < data.GetLength(1) - 1) {
                    levelData[j, i] = data[j, i];
                }
                else {
                    levelData[j, i] = new dataCapsule();
                }
            }
        }

        levelSettings = settings;
        this.settings.SetSettings();
        Initialize();
    }

    /// <summary>
    /// Uses the same upper bound as SetData, so the final row is not spawned. The enemyID column
    /// holds either an enemy or an item, so it is tried against the enemy list and then the item
    /// list, and only a list holding that ID spawns anything. writecontent stays false because
    /// levelData already holds these values.
    /// </summary>
    void LoadLevel() {
        for (int z = 0; z < levelData.GetLength(1) - 1; z++) {
            for (int i = 0; i < levelData.GetLength(0); i++) {
                SetTile(levelData[i, z].ID, levelData[i, z].Args, i, z, 1);
                SetTile(levelData[i, z].enemyID, levelData[i, z].enemyArgs, i, z, 2);
                SetTile(levelData[i, z].enemyID, levelData[i, z].enemyArgs, i, z, 3);
            }
        }
    }
    /// <summary>
    /// Index 0 is the base theme (Tile -1) and gets no row indicator.
    /// </summary>
    void LoadThemes() {
        for (int i = 1; i < themes.Length; i++) {
            themes[i].indicator = Instantiate(themeIndicator, new Vector3(2, 0.05f, themes[i].Tile), Quaternion.Euler(90, 0, 0), transform);
        }
    }
    void LoadFilters() {
        for (int i = 0; i < filters.Length; i++) {
            filters[i].indicator = Instantiate(filterIndicator, new Vector3(2, 0.05f, filters[i].Tile), Quaternion.Euler(90, 0, 0), transform);
        }
    }

    /// <summary>
    /// Spawns the object for id at cell (x, y): editorType 1 searches ground selections, 2 enemies
    /// and 3 items, while 4 opens the theme editor for row y instead. The first selection whose ID
    /// matches is used and the search stops. With writecontent true the ID and args are also stored
    /// in levelData, which is how mouse placement records content; loading passes false. id 0 means
    /// empty and spawns nothing.
    /// </summary>
    void SetTile(int id, string args, int x, int y, byte editorType, bool writecontent = false) {
        if (id == 0) {
            return;
        }
        EditorSelectionMenu.ButtonCapsule.Capsules[] capsules = slots.enemyOptions.capsules;
        switch (editorType) {
            case 1:
                capsules = slots.groundOptions.capsules;
                break;
            case 2:
                capsules = slots.enemyOptions.capsules;
                break;
            case 3:
                capsules = slots.itemOptions.capsules;
                break;
            case 4:
                SetTheme(y);
                return;
        }
        for (int i = 0; i < capsules.Length; i++) {
            for (int j = 0; j < capsules[i].selections.Length; j++) {
                if (capsules[i].selections[j].ID == id && capsules[i].selections[j] != null) {
                    switch (editorType) {
                        case 1:
                            // Ground tiles take their prefab's rotation and sit at height 0 on the
                            // cell.
                            nodes[x, y].placement = Instantiate(capsules[i].selections[j].visual, new Vector3(x, 0, y), Quaternion.Euler(capsules[i].selections[j].visual.eulerAngles), transform);

                            if (writecontent == true) {
                                levelData[x, y].ID = id;
                                levelData[x, y].Args = args;
                            }
                            break;
                        case 2:
                        case 3:
// Limiters
                            {
                                // Crowns (ID 102) are capped at 3 and gems (ID 100) at 30. Past
                                // the cap the cell's enemyID is cleared, even during loading, and
                                // nothing is spawned; a loaded level with four crowns keeps the
                                // first three in row-then-lane order and drops the fourth.
                                if (id == 102) {
                                    if (crowns >= 3) {
                                        levelData[x, y].enemyID = 0;
                                        return;
                                    }
                                    else
                                        crowns++;
                                }
                                if (id == 100) {
                                    if (gems >= 30) {
                                        levelData[x, y].enemyID = 0;
                                        return;
                                    }
                                    else
                                        gems++;
                                }
                            }

                            // Enemies and items apply the selection's position offset and add its
                            // rotation modifier to the prefab's angles. Scale is set outright to
                            // scaleModifier rather than multiplied.
                            nodes[x, y].item = Instantiate(capsules[i].selections[j].visual, new Vector3(x, 0, y) + capsules[i].selections[j].mod.positionOffset, Quaternion.Euler(capsules[i].selections[j].mod.rotationModifier + capsules[i].selections[j].visual.eulerAngles), transform);
                            nodes[x, y].item.localScale = capsules[i].selections[j].mod.scaleModifier;
                            // editorType 2 gives 1 (enemy) and 3 gives 2 (item).
                            nodes[x, y].interactionType = editorType - 1;
                            if (writecontent == true) {
                                levelData[x, y].enemyID = id;
                                levelData[x, y].enemyArgs = args;
                            }
                            break;
                    }
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Picks one of the row tools: type 1, 2 and 3 give canBuild 4 (theme), 5 (start position) and
    /// 6 (filter). placementIndex is set to 1 so SetTile() takes its placement branch, where these
    /// tools are handled.
    /// </summary>
    public void Select(int type) {
        placementIndex = 1;
        canBuild = (byte)(type + 3);
    }
    public void UsePortal() {
        // Any value other than "true" becomes "true".
        if (levelSettings[8] == "true") {
            levelSettings[8] = "false";
        }
        else {
            levelSettings[8] = "true";
        }
        Debug.Log("Portal Setting is now: " + levelSettings[8]);
        checkMark.SetActive(levelSettings[8] == "true");
    }

    /// <summary>
    /// Rows below 6 cannot hold a theme. A row that already has one reopens it; otherwise a new
    /// ThemeCapsule with an indicator is appended. Both paths lock editing until the theme editor
    /// closes.
    /// </summary>
    void SetTheme(int y) {
        if (y < 6) {
            return;
        }
        foreach (ThemeCapsule currentTheme in themes) {
            if (currentTheme.Tile == y) {
                cantInteract = true;
                themeEditor.EditTheme(y);
                return;
            }
        }
        ThemeCapsule newTheme = new ThemeCapsule();
        newTheme.Tile = y;
        newTheme.indicator = Instantiate(themeIndicator, new Vector3(2, 0.05f, y), Quaternion.Euler(90, 0, 0), transform);
        this.themes = AddTheme(themes, newTheme);
        cantInteract = true;
        themeEditor.EditTheme(y);
    }
    void SetFilter(int y) {
        if (y < 6) {
            return;
        }
        foreach (FilterCapsule thisFilter in filters) {
            if (thisFilter.Tile == y) {
                cantInteract = true;
                filterEditor.EditFilter(y);
                return;
            }
        }
        FilterCapsule newFilter = new FilterCapsule();
        newFilter.Tile = y;
        // Drawn at 0.075 rather than 0.05, so a filter marker sits above a theme marker on the
        // same row.
        newFilter.indicator = Instantiate(filterIndicator, new Vector3(2, 0.075f, y), Quaternion.Euler(90, 0, 0), transform);
        this.filters = GlobalValues.Methods.Append(filters, newFilter);
        cantInteract = true;
        filterEditor.EditFilter(y);
    }
    /// <summary>
    /// Rows below 3 are ignored and the stored value is the row minus 2, so startPos is at least 1
    /// and 0 means no start position. Clicking the row already set removes the indicator and resets
    /// startPos to 0, and any other row moves it. Clicking row 12 stores 10, and clicking row 12
    /// again clears it.
    /// </summary>
    void SetLevelStartPos(int y) {
        if (y < 3) {
            return;
        }
        if (startPosView != null) {
            if (y - 2 == GlobalValues.MainValues.startPos) {
                Destroy(startPosView);
                GlobalValues.MainValues.startPos = 0;
                return;
            }
            else {
                startPosView.transform.position = new Vector3(2, 0.05f, y);
            }
        }
        else {
            startPosView = Instantiate(startPosIndicator, new Vector3(2, 0.05f, y), Quaternion.Euler(90, 0, 0), transform);
        }
        GlobalValues.MainValues.startPos = y - 2;
    }

    void Update() {
        // Tools below 5 act every frame the button is held, so tiles can be painted by dragging.
        // Start position and filter act once per press, since repeating the start position on one
        // row each frame would toggle it off and on.
        if (Input.GetMouseButton(0) && !cantInteract && canBuild < 5) {
            SetTile();
        }
        else if (Input.GetMouseButtonDown(0) && !cantInteract && canBuild >= 5) {
            SetTile();
        }
    }

    void SetTile() {
        if (canBuild == 0) {
            return;
        }

        // The cursor is projected at the near clip plane and rounded to grid coordinates: world x
        // picks the lane and world z the row.
        Vector3 mousePosition = mainCamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, Camera.main.nearClipPlane));
        int mouseX = Mathf.RoundToInt(mousePosition.x), mouseY = Mathf.RoundToInt(mousePosition.z);

        if (mouseX < 0 || mouseX > 4 || mouseY < 0 || mouseY > nodes.GetLength(1) - 1)
            return;

        // placementIndex above 0 places the selected object, and 0 erases with the current tool.
        if (placementIndex > 0) {
            if (nodes[mouseX, mouseY].placement == null && canBuild == 1) {
                SetTile(placementIndex, placementArgs, mouseX, mouseY, 1, true);
            }
            // Enemies and items need a ground tile in the cell and an empty item slot.
            if (nodes[mouseX, mouseY].item == null && canBuild == 2 && nodes[mouseX, mouseY].placement != null) {
                SetTile(placementIndex, placementArgs, mouseX, mouseY, 2, true);
            }
            if (nodes[mouseX, mouseY].item == null && canBuild == 3 && nodes[mouseX, mouseY].placement != null) {
                SetTile(placementIndex, placementArgs, mouseX, mouseY, 3, true);
            }

            if (canBuild == 4) {
                SetTheme(mouseY);
            }
            else if (canBuild == 5) {
                SetLevelStartPos(mouseY);
            }
            else if (canBuild == 6) {
                SetFilter(mouseY);
            }
// Custom Object Editor
            if (nodes[mouseX, mouseY].placement != null) {
                if (CustomCheckX != mouseX || CustomCheckY != mouseY || customCheck == null) {
                    if (customCheck != null) { StopCoroutine(customCheck); }
                    customCheck = StartCoroutine(CheckCustomEnemy(mouseX, mouseY, levelData[mouseX, mouseY]));
                    CustomCheckX = mouseX;
                    CustomCheckY = mouseY;
                }
            }
        }
        else {
            // Ground is removed only when nothing stands on it. Unity's overloaded == reports a
            // destroyed object as null, so the placement checks above later treat the cell as
            // empty again.
            if (canBuild == 1) {
                if (nodes[mouseX, mouseY].placement != null && nodes[mouseX, mouseY].item == null) {
                    levelData[mouseX, mouseY].ID = 0;
                    Destroy(nodes[mouseX, mouseY].placement.gameObject);
                }
            }
            if (canBuild == 2) {
                if (nodes[mouseX, mouseY].item != null && nodes[mouseX, mouseY].placement != null) {
                    if (nodes[mouseX, mouseY].interactionType == 1) {
                        levelData[mouseX, mouseY].enemyID = 0;
                        Destroy(nodes[mouseX, mouseY].item.gameObject);
                    }
                }
            }
            if (canBuild == 3) {
                if (nodes[mouseX, mouseY].item != null && nodes[mouseX, mouseY].placement != null) {
                    if (nodes[mouseX, mouseY].interactionType == 2) {
                        // Erasing a gem or crown lowers its count, so the cap in SetTile allows
                        // placing another.
                        if (levelData[mouseX, mouseY].enemyID == 100) {
                            gems--;
                        }
                        if (levelData[mouseX, mouseY].enemyID == 102) {
                            crowns--;
                        }
                        levelData[mouseX, mouseY].enemyID = 0;
                        Destroy(nodes[mouseX, mouseY].item.gameObject);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Waits about one second (countdown lowered by frame time) for a second click. The first yield
    /// skips the frame of the starting click so it is not counted twice. A click on another cell
    /// ends the watch, as does one on a cell with no enemy or item unless its ground ID is 68.
    /// Enemy IDs 64 to 67 lock the editor and open objManager in modes 0 to 3, the first two also
    /// passing the spawned object, and any other enemy ID unlocks and ends the watch.
    /// </summary>
    private IEnumerator CheckCustomEnemy(int mouseXI, int mouseYI, dataCapsule data) {
        float countdown = 1;
        yield return null;
        while (countdown > 0) {
            if (Input.GetMouseButtonDown(0)) {
                Vector3 mousePosition = mainCamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, Camera.main.nearClipPlane));
                int mouseX = Mathf.RoundToInt(mousePosition.x), mouseY = Mathf.RoundToInt(mousePosition.z);
                if (mouseX != mouseXI || mouseY != mouseYI) {
                    customCheck = null;
                    yield break;
                }
                if (data.enemyID == 0 && data.ID != 68) {
                    customCheck = null;
                    yield break;
                }

                if (data.enemyID != 0) {
                    cantInteract = true;
                    switch (data.enemyID) {
                        case 64:
                            objManager.EditObjData(0, this, data.enemyArgs, mouseXI, mouseYI, nodes[mouseX, mouseY].item);
                            break;
                        case 65:
                            objManager.EditObjData(1, this, data.enemyArgs, mouseXI, mouseYI, nodes[mouseX, mouseY].item);
                            break;
                        case 66:
                            objManager.EditObjData(2, this, data.enemyArgs, mouseXI, mouseYI, null);
                            break;
                        case 67:
                            objManager.EditObjData(3, this, data.enemyArgs, mouseXI, mouseYI, null);
                            break;
                        default:
                            cantInteract = false;
                            customCheck = null;
                            yield break;
                    }
                }
            }
            countdown -= Time.deltaTime;
            yield return null;
        }
        customCheck = null;
    }
    /// <summary>
    /// Removes the theme at row y by copying the others into an array one shorter and destroying
    /// its indicator. Entries before the match keep their index and later ones shift down by one,
    /// so Tiles [-1, 10, 20] with y 10 become [-1, 20]. When the match is the last entry, the guard
    /// at the loop's top destroys its indicator and stops, so [-1, 10] with y 10 becomes [-1].
    /// </summary>
    public void ClearThemeInteraction(int y) {
        int hasInteracted = 0;
        ThemeCapsule[] newThemes = new ThemeCapsule[themes.Length - 1];
        for (int i = 0; i < themes.Length; i++) {
            if (i == themes.Length - 1 && hasInteracted == 0) {
                Destroy(themes[i].indicator.gameObject);
                break;
            }
            newThemes[i - hasInteracted] = themes[i].Copy();
            if (themes[i].Tile == y) {
                hasInteracted = 1;
                Destroy(themes[i].indicator.gameObject);
            }
        }
        themes = new ThemeCapsule[newThemes.Length];
        for (int i = 0; i < themes.Length; i++) {
            themes[i] = newThemes[i].Copy();
        }
    }
    /// <summary>
    /// Same removal as ClearThemeInteraction, applied to filters; the filter editor's Delete calls
    /// it with the row being edited.
    /// </summary>
    public void ClearFilterInteraction(int y) {
        int hasInteracted = 0;
        FilterCapsule[] newFilters = new FilterCapsule[filters.Length - 1];
        for (int i = 0; i < filters.Length; i++) {
            if (i == filters.Length - 1 && hasInteracted == 0) {
                Destroy(filters[i].indicator.gameObject);
                break;
            }
            newFilters[i - hasInteracted] = filters[i].Copy();
            if (filters[i].Tile == y) {
                hasInteracted = 1;
                Destroy(filters[i].indicator.gameObject);
            }
        }
        filters = new FilterCapsule[newFilters.Length];
        for (int i = 0; i < filters.Length; i++) {
            filters[i] = newFilters[i].Copy();
        }
    }
    /// <summary>
    /// Returns a new array one longer with newTheme last, leaving the array passed in as it was.
    /// </summary>
    public static ThemeCapsule[] AddTheme(ThemeCapsule[] themes, ThemeCapsule newTheme) {
        ThemeCapsule[] newThemes = new ThemeCapsule[themes.Length + 1];

        for (int i = 0; i < themes.Length; i++) {
            newThemes[i] = themes[i];
        }

        newThemes[themes.Length] = newTheme;

        return newThemes;
    }
}
