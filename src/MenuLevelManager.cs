/*
 * Runs the level-selection menu, working from the level files kept in the persistent `levels`
 * folder. At start every file there is renamed to a sequential name, then parsed. Each valid file
 * becomes a `MenuLevelDisplay` row, and any file that fails to parse is deleted. Clicking a row
 * stores its capsule in `currentSettings`. The dialog actions then play, edit (behind an optional
 * password), delete or export that level. Import copies a picked file into the folder and parses
 * it the same way.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Button = UnityEngine.UI.Button;

public class MenuLevelManager : MonoBehaviour
{
    public int selectOption = 1;

    /// <summary>
    /// Header data read from one level file, plus the list row that displays it. The string "null"
    /// marks fields the file did not supply.
    /// </summary>
    [Serializable]
    public class LevelCapsule
    {
        public string levelName = "null";
        public string authorName = "null";
        public string path = "null";
        public string password;
        public string music = "null";
        public string musicAuthor = "null";
        public byte gemCount;
        public byte crownCount;
        public GameObject barIndicator;
    }

    /// <summary>
    /// The capsule of the last clicked row. `ExecuteAction`, `EditLevel`, `DeleteDialog` and export
    /// all read it, so `SelectLevel` must have run first.
    /// </summary>
    private LevelCapsule currentSettings;

    public GameObject Template;
    public GameObject dialogMenu;
    public GameObject deleteDialogMenu;
    public GameObject passwordDialogMenu;
    public RectTransform levelList;
    public Text[] names;

    /// <summary>
    /// The typed password starts as this placeholder and changes only through `EnterPassword`.
    /// </summary>
    private string password = "sampleText";

    void Start()
    {
        GlobalValues.MainValues.preview = false;
        GlobalValues.MainValues.startPos = 0;
        GlobalValues.MainValues.editor = false;

        // Creates the levels folder on first run, so the directory listing in `GetAllLevels` has
        // something to read.
        if (!SimpleFileBrowser.FileBrowserHelpers.DirectoryExists(Application.persistentDataPath + "/levels"))
            SimpleFileBrowser.FileBrowserHelpers.CreateFolderInDirectory(Application.persistentDataPath, "levels");

        RestoreSettings();
        GetAllLevels();
    }

    private void RestoreSettings()
    {
        GlobalValues.MainValues.editor = false;
        GlobalValues.MainValues.preview = false;
        GlobalValues.MainValues.lastEditorPos = 0;
    }
    public void SelectLevel(string path, LevelCapsule dc, MenuLevelDisplay mld)
    {
        currentSettings = dc;
        dialogMenu.SetActive(true);

        for (int i = 0; i < names.Length; i++)
        {
            names[i].text = currentSettings.levelName;
        }
    }

    /// <summary>
    /// Renames every file before parsing any of them. The capsule paths therefore hold the new
    /// names.
    /// </summary>
    private void GetAllLevels()
    {
        string[] filePaths = Directory.GetFiles(Application.persistentDataPath + "/levels");

        for (int i = 0; i < filePaths.Length; i++)
        {
            // `D5` pads the index to five digits. For example, index 3 becomes "level00003". The
            // returned path replaces the old entry.
            filePaths[i] = SimpleFileBrowser.FileBrowserHelpers.RenameFile(filePaths[i], "level" + i.ToString("D5"));
        }

        foreach (string file in filePaths)
        {
            AddCapsule(file);
        }
    }

    /// <summary>
    /// Parses one level file. The layout is a 7-byte identifier, one skipped byte, an Int32 payload
    /// length, then a payload that goes through `GZip.Decompress` and `GZip.Decrypt` and is split
    /// on ';'. The file is deleted on any failed check.
    /// </summary>
    private void AddCapsule(string file)
    {
        // Files of 8 bytes or fewer cannot hold the identifier plus the length field.
        if (new FileInfo(file).Length > 8 )
        {
            bool invalidFile = false;

            using (FileStream fileStream = new FileStream(file, FileMode.Open))
            {
                using (BinaryReader reader = new BinaryReader(fileStream))
                {
                    byte[] lvlIdentifier = reader.ReadBytes(7);
                    reader.ReadBytes(1);

                    int dataLength = -1;
                    // The length is read only if the identifier matches and 4 bytes remain.
                    // Otherwise dataLength stays -1 and the file is marked invalid further down.
                    if (GlobalValues.MainValues.levelIdentifier.SequenceEqual(lvlIdentifier)
                        && fileStream.Length - fileStream.Position >= 4)
                        dataLength = reader.ReadInt32();

                    string[] methodData = null;
                    // Rejects a length larger than the bytes left in the file.
                    if (dataLength >= 0 && dataLength <= fileStream.Length - fileStream.Position)
                        methodData = GZip.Decrypt(
                            GZip.Decompress(reader.ReadBytes(dataLength))).Split(';');

                    byte gems = 0;
                    byte crowns = 0;
                    // At least 8 fields are needed so that index 7 (crowns) exists. Index 6 holds
                    // gems. Both must parse as bytes, so a value such as 300 fails and the file is
                    // deleted.
                    if (methodData != null && methodData.Length > 7
                        && byte.TryParse(methodData[6], out gems) && byte.TryParse(methodData[7], out crowns))
                    {
                        LevelCapsule dc = new LevelCapsule();

                        if (methodData[1].Length > 0)
                            dc.levelName = methodData[1];

                        dc.authorName = methodData[2];
                        dc.path = file;

                        if (methodData[3].Length > 0 && methodData[3] != null && methodData[3] != "null")
                            dc.password = methodData[3];

                        // Music fields sit at indices 9 and 10, so they are read only when at
                        // least 11 fields exist.
                        if (methodData.Length > 10)
                        {
                            if (methodData[9].Length > 0)
                                dc.music = methodData[9];

                            if (methodData[10].Length > 0)
                                dc.musicAuthor = methodData[10];
                        }

                        dc.gemCount = gems;
                        dc.crownCount = crowns;

                        Instantiate(Template, levelList.transform).GetComponent<MenuLevelDisplay>().SetData(dc, this);

                        // Sizes the scroll content from the number of Buttons under the list. For
                        // example, 3 buttons give 83 + 2 × 80 = 243.
                        int currentLevelSize = levelList.GetComponentsInChildren<Button>().Length;
                        levelList.sizeDelta = new Vector2(levelList.sizeDelta.x, 83 + ((currentLevelSize - 1) * 80));
                    }
                    else
                        invalidFile = true;

                    reader.Close();
                }
                fileStream.Close();
            }

            // Deletion waits until the reader and stream are closed, because the file is still
            // open inside the using blocks.
            if (invalidFile)
                SimpleFileBrowser.FileBrowserHelpers.DeleteFile(file);
        }
        else
            SimpleFileBrowser.FileBrowserHelpers.DeleteFile(file);
    }

    /// <summary>
    /// Dispatches the dialog buttons. Action 1 loads scene 1 with the selected path. Action 2 opens
    /// scene 2, unless the level has a password, in which case the password dialog opens instead.
    /// Action 3 opens the delete confirmation. Any other value does nothing.
    /// </summary>
    public void ExecuteAction(int actionType)
    {
        switch (actionType)
        {
            case 1:
                GlobalValues.MainValues.levelPath = currentSettings.path;
                SceneManager.LoadScene(1);
                break;

            case 2:
                if (currentSettings.password != null)
                    passwordDialogMenu.SetActive(true);
                else
                {
                    GlobalValues.MainValues.levelPath = currentSettings.path;
                    SceneManager.LoadScene(2);
                }

                break;

            case 3:
                deleteDialogMenu.SetActive(true);
                break;
        }
    }

    public void EnterPassword(string input)
    {
        password = input;
    }

    /// <summary>
    /// Loads scene 2 only when the typed text equals the stored password. On a mismatch nothing
    /// happens and the dialog stays open.
    /// </summary>
    public void EditLevel()
    {
        if (password == currentSettings.password)
        {
            GlobalValues.MainValues.levelPath = currentSettings.path;
            SceneManager.LoadScene(2);
        }
    }

    public void DeleteDialog(bool confirmed)
    {
        if (confirmed)
        {
            SimpleFileBrowser.FileBrowserHelpers.DeleteFile(currentSettings.path);
            // Removes the row through the GameObject that `SetData` stored.
            Destroy(currentSettings.barIndicator);

            // Undoes one row's 80-unit share of the list height.
            levelList.sizeDelta = new Vector2(levelList.sizeDelta.x, levelList.sizeDelta.y - 80);

            deleteDialogMenu.SetActive(false);
            dialogMenu.SetActive(false);
        }
        else
        {
            deleteDialogMenu.SetActive(false);
        }
    }

    /// <summary>
    /// Restricts the browser to `.rsr` files, then runs the dialog as a coroutine so the menu keeps
    /// running while it is open.
    /// </summary>
    public void ShowExplorer(bool export)
    {
        SimpleFileBrowser.FileBrowser.SetFilters(false, new SimpleFileBrowser.FileBrowser.Filter("Level", ".rsr"));
        StartCoroutine(ManageLevel(export));
    }

    /// <summary>
    /// The path "new" is handed to scene 2 in place of a file path.
    /// </summary>
    public void NewFile()
    {
        GlobalValues.MainValues.levelPath = "new";
        SceneManager.LoadScene(2);
    }

    /// <summary>
    /// Export copies the selected level to the chosen location. Import copies the picked file to
    /// the next free level path and parses it through `AddCapsule`, which deletes the copy if it is
    /// invalid.
    /// </summary>
    IEnumerator ManageLevel(bool export)
    {
        if (export)
            yield return SimpleFileBrowser.FileBrowser.WaitForSaveDialog
            (SimpleFileBrowser.FileBrowser.PickMode.Files, false, null, null, "Export Level", "Save");
        else
            yield return SimpleFileBrowser.FileBrowser.WaitForLoadDialog
            (SimpleFileBrowser.FileBrowser.PickMode.Files, false, null, null, "Add New Level", "Add");

        // Dialog is closed
        if (SimpleFileBrowser.FileBrowser.Success)
        {
            if (export)
            {
                SimpleFileBrowser.FileBrowserHelpers.CopyFile(currentSettings.path, SimpleFileBrowser.FileBrowser.Result[0]);
            }
            else
            {
                string newPath = GlobalValues.Methods.NextAvaliableFile();

                SimpleFileBrowser.FileBrowserHelpers.CopyFile(SimpleFileBrowser.FileBrowser.Result[0], newPath);
                AddCapsule(newPath);
            }
        }
    }
}
