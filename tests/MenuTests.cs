/*
 * Drives the menu scene (0) against real level files in a per-test data folder. Levels are written
 * through Harness.Save, the path the editor uses. The tests then load the menu and check three
 * things: the rows it lists, the files left in the levels folder, and the scene its buttons switch
 * to (1 for play, 2 for the editor). Lines queued with Harness.Answer are what the import and
 * export file dialogs read. Other tests cover the error alert and its saved log, and settings kept
 * across a Session.Reset. One test needs no scene: it round-trips a block through GZip.
 */
using System.IO;
using System.Linq;
using System.Text;
using Host;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    public class MenuTests
    {
        /// <summary>Saves an empty level of 20 rows by Ann as the editor does and returns its path.</summary>
        static string SaveLevel(Harness h, string name, string password = "null", int gems = 0, int crowns = 0)
        {
            // Twenty rows of empty cells under a header carrying the name, author Ann, password,
            // gems and crowns that the tests read back. Save returns its result through levelPath,
            // so the path is taken first and levelPath is then set back to "null".
            string path = h.Save(Enumerable.Repeat("0,0,0,0,0", 20).ToArray(), "RSR380-1b;" + name + ";Ann;" + password + ";7;20;" + gems + ";" + crowns + ";false;;");
            GlobalValues.MainValues.levelPath = "null";
            return path;
        }

        static string Levels(Harness h) => Path.Combine(h.DataPath, "levels");
        /// <summary>
        /// Returns bare file names in sorted order, so array comparisons do not depend on directory
        /// enumeration order. Directory.GetFiles throws if the levels folder does not exist, so
        /// tests create it first, either through a save or directly.
        /// </summary>
        static string[] Files(Harness h) => Directory.GetFiles(Levels(h)).Select(Path.GetFileName).OrderBy(f => f).ToArray();
        static Harness Menu(Harness h) { h.Load(0); h.Do("run 0.1"); return h; }

        [Fact]
        public void TheMenuListsEachLevelAndDropsFilesThatAreNotLevels()
        {
            using var h = new Harness();
            SaveLevel(h, "Alpha", gems: 5, crowns: 2);
            File.WriteAllBytes(Path.Combine(Levels(h), "short"), new byte[8]);
            // An 8-byte file and a text file sit beside the one real level. Only one file is left
            // after the menu loads, so both extra files are removed.
            File.WriteAllText(Path.Combine(Levels(h), "notes.txt"), "just some text, not a level");
            string screen = Menu(h).Do("show");

            Assert.Contains("LevelName [Text: Alpha]", screen);
            Assert.Contains("Author [Text: Ann]", screen);
            Assert.Contains("Gems [Text: : 5]", screen);
            Assert.Contains("Crown2", screen);
            // Two crowns in the header give a Crown2 entry but no Crown3.
            Assert.DoesNotContain("Crown3", screen);
            Assert.Single(Files(h));
            // With one listed row the list height is 83. The delete test expects the same value
            // after going from two rows to one.
            Assert.Equal(83, h.Get<RectTransform>("LevelList").sizeDelta.y);
        }

        [Fact]
        public void PlayLoadsTheGameWithTheSelectedLevel()
        {
            using var h = new Harness();
            SaveLevel(h, "Alpha");
            // Selecting the row fills the dialog with the level's name. Play must keep the same
            // mixer object on CommandLines across the scene change.
            Menu(h).Do("click Row(Clone)");
            Assert.Contains("DialogLevelName [Text: Alpha]", h.Do("show"));
            var mixer = h.Get<CommandLines>("CommandLines").general;
            h.Do("click Play", "run 0.02");
            Assert.Same(mixer, h.Get<CommandLines>("CommandLines").general);
            h.Do("run 0.1");
            Assert.Equal(1, Loop.ActiveScene);
            // After another 0.1 s scene 1 is active. GetFullPath normalises the stored path before
            // it is compared with the first numbered file in the levels folder.
            Assert.Equal(Path.Combine(Levels(h), "level00000"), Path.GetFullPath(GlobalValues.MainValues.levelPath));
        }

        [Fact]
        public void EditAsksForThePasswordAndOnlyTheRightOneOpensTheEditor()
        {
            using var h = new Harness();
            SaveLevel(h, "Locked", password: "abc");
            Menu(h).Do("click Row(Clone)", "click Edit");
            // "abd" differs from "abc" only in the last letter, and the scene stays 0. The right
            // password switches to scene 2 with levelPath on the saved file.
            h.Do("type Password abd", "click EnterEditor", "run 0.1");
            Assert.Equal(0, Loop.ActiveScene);
            h.Do("type Password abc", "click EnterEditor", "run 0.1");
            Assert.Equal(2, Loop.ActiveScene);
            Assert.EndsWith("level00000", GlobalValues.MainValues.levelPath);
        }

        [Fact]
        public void EditWithoutAPasswordOpensTheEditorAtOnce()
        {
            using var h = new Harness();
            SaveLevel(h, "Open");
            // With the default "null" password, Edit switches to scene 2 without any typing.
            Menu(h).Do("click Row(Clone)", "click Edit", "run 0.1");
            Assert.Equal(2, Loop.ActiveScene);
        }

        [Fact]
        public void DeleteRemovesFileAndRowOnlyWhenConfirmed()
        {
            using var h = new Harness();
            SaveLevel(h, "One");
            SaveLevel(h, "Two");
            // "Row(Clone)#2" selects the second row. Cancelling keeps both files; confirming
            // removes one file and one row and shrinks the list to the one-row height.
            Menu(h).Do("click Row(Clone)#2", "click Delete", "click CancelDelete", "run 0.1");
            Assert.Equal(2, Files(h).Length);
            h.Do("click Delete", "click ConfirmDelete", "run 0.1");
            Assert.Single(Files(h));
            Assert.Single(Session.ActiveObjects(), g => g.name == "Row(Clone)");
            Assert.Equal(83, h.Get<RectTransform>("LevelList").sizeDelta.y);
        }

        [Fact]
        public void ImportListsALevelAndExportCopiesTheSelectedOne()
        {
            using var h = new Harness();
            string outside = Path.Combine(h.DataPath, "outside.rsr");
            // Moving the saved file out of the levels folder leaves the menu with no rows. Import
            // must therefore copy the file back, under the numbered name level00000.
            File.Move(SaveLevel(h, "Imported"), outside);
            Menu(h);
            h.Answer(outside);
            h.Do("click Import", "run 0.1");
            Assert.Contains("LevelName [Text: Imported]", h.Do("show"));
            Assert.Equal(new[] { "level00000" }, Files(h));

            string exported = Path.Combine(h.DataPath, "exported.rsr");
            // An empty dialog answer leaves no exported file behind.
            h.Answer("");
            h.Do("click Row(Clone)", "click Export", "run 0.1");
            Assert.False(File.Exists(exported));
            h.Answer(exported);
            // The second Export uses the row still selected. It must write bytes identical to the
            // imported file.
            h.Do("click Export", "run 0.1");
            Assert.Equal(File.ReadAllBytes(outside), File.ReadAllBytes(exported));
        }

        [Fact]
        public void ImportOfAFileThatIsNotALevelListsNothingAndKeepsNoCopy()
        {
            using var h = new Harness();
            string foreign = Path.Combine(h.DataPath, "song.mp3");
            // A plain text file named like an mp3 is offered to Import. No row appears and nothing
            // is left in the levels folder.
            File.WriteAllText(foreign, "not a level file at all");
            Menu(h);
            h.Answer(foreign);
            h.Do("click Import", "run 0.1");
            Assert.DoesNotContain("Row", h.Do("show"));
            Assert.Empty(Files(h));
        }

        [Fact]
        public void SettingsAreKeptForTheNextStart()
        {
            using var h = new Harness();
            // The slider value and player name are changed. After Session.Reset a fresh menu load
            // must show the slider at 4 again, and PlayerPrefs must still hold the name.
            Menu(h).Do("slide Sensibility 4", "type PlayerName Zoe");
            Assert.Contains("[Text: Sensibility: 4]", h.Do("show"));
            Session.Reset();
            Menu(h);
            Assert.Contains("[Text: Sensibility: 4]", h.Do("show"));
            Assert.Equal(4, h.Get<Slider>("Sensibility").value);
            Assert.Equal("Zoe", PlayerPrefs.GetString("UserName"));
        }

        [Fact]
        public void TheSensibilityStartsAtOneAndGoesNoLower()
        {
            using var h = new Harness();
            Assert.Contains("[Text: Sensibility: 1]", Menu(h).Do("show"));
            // Sliding to 0 still stores 1 in PlayerPrefs.
            h.Do("slide Sensibility 0");
            Assert.Equal(1, PlayerPrefs.GetFloat("Sensibility"));
        }

        /// <summary>
        /// Throws on each Update, so an exception entry reaches the log while it exists.
        /// </summary>
        class Thrower : MonoBehaviour
        {
            void Update() => throw new System.InvalidOperationException("tile gone");
        }

        [Fact]
        public void ErrorsShowTheAlertAndSaveLogKeepsThemAll()
        {
            using var h = new Harness();
            Menu(h);
            Debug.LogError("first failure");
            // One second after an error log, the alert shows the message and Alert sits at y -30.
            h.Do("run 1");
            Assert.StartsWith("first failure", h.Get<Text>("AlertText").text);
            Assert.Equal(-30, h.Get<RectTransform>("Alert").anchoredPosition.y);
            var thrower = new GameObject("thrower").AddComponent<Thrower>();
            h.Do("run 0.05");
            // The thrower is destroyed after 0.05 s so it stops throwing. The alert then starts
            // with the exception type and message.
            Object.Destroy(thrower.gameObject);
            Assert.StartsWith("InvalidOperationException: tile gone", h.Get<Text>("AlertText").text);
            // SaveLog writes LastLog.txt into the data folder holding both messages. Hide then
            // takes Alert out of the shown objects.
            h.Do("click SaveLog", "click Hide");
            string log = File.ReadAllText(Path.Combine(h.DataPath, "LastLog.txt"));
            Assert.Contains("first failure", log);
            Assert.Contains("tile gone", log);
            Assert.DoesNotContain("Alert", h.Do("show"));
        }

        [Fact]
        public void TheSameMessageTwiceInARowIsShownOnce()
        {
            using var h = new Harness();
            Menu(h);
            Debug.LogError("again");
            h.Do("run 4");
            // The same message logged again 4 s later leaves Alert at +30. A different message
            // brings it back to -30.
            Debug.LogError("again");
            h.Do("run 1");
            Assert.Equal(30, h.Get<RectTransform>("Alert").anchoredPosition.y);
            Debug.LogError("other");
            h.Do("run 1");
            Assert.Equal(-30, h.Get<RectTransform>("Alert").anchoredPosition.y);
        }

        [Fact]
        public void AFileWithALevelHeaderButABrokenBlockIsDeleted()
        {
            using var h = new Harness();
            Directory.CreateDirectory(Levels(h));
            // Starts with the level identifier, followed by bytes that do not form a readable
            // block. Loading the menu must delete the file rather than list it.
            byte[] head = GlobalValues.MainValues.levelIdentifier.Concat(new byte[] { 1, 200, 0, 0, 0, 9, 9 }).ToArray();
            File.WriteAllBytes(Path.Combine(Levels(h), "level00000"), head);
            Menu(h);
            Assert.Empty(Files(h));
        }

        [Fact]
        public void ABlockRoundTripsAndDoesNotHoldItsTextInTheClear()
        {
            string text = "RSR380-1b;Secret level;Ann;pass;7;20;0;0;false;;";
            // Saving encrypts and then compresses; reading decompresses and then decrypts. After
            // decompression alone, "Secret" must not appear as UTF-8 text.
            byte[] block = GZip.Compress(GZip.Encrypt(text));
            Assert.Equal(text, GZip.Decrypt(GZip.Decompress(block)));
            Assert.DoesNotContain("Secret", Encoding.UTF8.GetString(GZip.Decompress(block)));
        }

        [Fact]
        public void FilesAreRenamedToLevelAndANumber()
        {
            using var h = new Harness();
            // Files named zz and aa are renamed to level00000 and level00001 when the menu loads.
            File.Move(SaveLevel(h, "First"), Path.Combine(Levels(h), "zz"));
            File.Move(SaveLevel(h, "Second"), Path.Combine(Levels(h), "aa"));
            Menu(h);
            Assert.Equal(new[] { "level00000", "level00001" }, Files(h));
        }

        [Fact]
        public void RenamingKeepsEveryLevelWhenANameIsTaken()
        {
            using var h = new Harness();
            File.Move(SaveLevel(h, "First"), Path.Combine(Levels(h), "zz"));
            // Second is saved after First has moved to zz, so it takes the free name level00000.
            // Renaming zz and aa must then skip that taken name. All three levels stay listed and
            // three files remain.
            SaveLevel(h, "Second");
            File.Move(SaveLevel(h, "Third"), Path.Combine(Levels(h), "aa"));
            string screen = Menu(h).Do("show");
            foreach (string name in new[] { "First", "Second", "Third" })
                Assert.Contains("LevelName [Text: " + name + "]", screen);
            Assert.Equal(3, Files(h).Length);
        }
    }
}
