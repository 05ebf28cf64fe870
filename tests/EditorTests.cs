// The level editor (scene 2), driven as a user would: palette buttons are Slot(Clone)#k (ground
// #1-#12, enemies #13-#21, items #22-#24, the first of each the eraser); the camera shows lane k
// at mouse x 760 + 100k and row r at mouse y 40 + 100r while it stands at z 0.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Host;
using UnityEngine;
using Xunit;
using static Tests.Harness;

namespace Tests
{
    /// <summary>
    /// Each test opens the editor through Open, drives it only with harness commands, and then
    /// reads Editor1's fields or the saved file.
    /// </summary>
    public class EditorTests
    {
        /// <summary>
        /// Palette slot numbers; Rows is also a slot, the one with a list of options. The eraser is
        /// first in each group, so slot 2 paints ground ID 1, and slots 13 and 22 erase enemies and
        /// items.
        /// </summary>
        const int Plain = 2, Rows = 5, Turret = 16, Plate = 17, Laser = 18, Door = 19, EnemyEraser = 13, Gem = 23, Crown = 24;

        /// <summary>
        /// Sets the level path before scene 2 loads. The default "null" path also queues an empty
        /// answer for the file prompt that the tests below show follows. The 0.05 s run lets the
        /// scene finish starting.
        /// </summary>
        static Harness Open(string levelPath = "null")
        {
            var h = new Harness();
            GlobalValues.MainValues.levelPath = levelPath;
            if (levelPath == "null") h.Answer("");
            h.Load(2).Do("run 0.05");
            return h;
        }
        /// <summary>
        /// Places a marker tool in lane 2 at the given row with a full press and release; row 8,
        /// for example, is mouse (960, 840).
        /// </summary>
        static void Click(Harness h, string tool, int row) => h.Do("click " + tool, At(2, row), "down", "run 0.02", "up", "run 0.02");
        /// <summary>
        /// The editor component on the object named Editor, whose levelData, themes and filters the
        /// tests assert on.
        /// </summary>
        static Editor1 Core(Harness h) => h.Get<Editor1>("Editor");
        /// <summary>A culture that writes a comma before decimals.</summary>
        static readonly CultureInfo Comma = new CultureInfo("") { NumberFormat = { NumberDecimalSeparator = "," } };

        [Fact]
        public void OpenNewGivesAnEmptyGridAndTheNextFreeFileWhileNoLevelAsksForOne()
        {
            // Resolving "new" picks level00000 in an empty levels folder. Reopening with "null"
            // and answering that path proves the one painted tile was written as ground ID 1.
            using var h = Open("new");
            string path = Path.Combine(h.DataPath, "levels", "level00000");
            Assert.Equal(path, Path.GetFullPath(GlobalValues.MainValues.levelPath));
            Assert.Equal(0, Session.Find("Editor").transform.childCount);
            Paint(h, Plain, 0, 0);
            h.Do("click SaveAndLeave", "run 0.02");
            GlobalValues.MainValues.levelPath = "null";
            h.Answer(path);
            h.Load(2).Do("run 0.05");
            Assert.Equal(1, Core(h).levelData[0, 0].ID);
        }

        [Fact]
        public void PaintPicksOptionsDragsErasesAndPutsEnemiesOnlyOnGround()
        {
            using var h = Open();
            h.Do("click Slot(Clone)#" + Rows, "click Slot(Clone)#" + Rows);
            Assert.Equal(4, Session.ActiveObjects().Count(o => o.name == "Option(Clone)"));
            h.Do("click Option(Clone)#3");
            Assert.False(Shown("OptionList"));
            // Dragging with the button held from lane 0 to lane 2 paints each lane passed, so row
            // 1 gets option 3's ground ID 7 three times. The ground eraser then clears lane 1.
            h.Do(At(0, 1), "down", "run 0.02", At(1, 1), "run 0.02", At(2, 1), "run 0.02", "up", "run 0.02");
            Paint(h, 1, 1, 1);
            // The turret line over lanes 0 to 4 only sticks where there is ground. Lane 4 has
            // none, lane 1 was erased, and lane 2's turret goes to the enemy eraser below. That
            // leaves two tiles and one enemy, the three children counted at the end.
            Paint(h, Turret, 0, 1, 4, 1);
            // The item eraser on (0, 1) leaves the turret there, as enemyID 64 shows.
            Paint(h, 22, 0, 1);
            Paint(h, EnemyEraser, 2, 1);
            var data = Core(h).levelData;
            Assert.Equal(new[] { 7, 0, 7 }, new[] { data[0, 1].ID, data[1, 1].ID, data[2, 1].ID });
            Assert.Equal((64, "nt_1_0", 0, 0), (data[0, 1].enemyID, data[0, 1].enemyArgs, data[2, 1].enemyID, data[4, 1].enemyID));
            Assert.Equal(3, Session.Find("Editor").transform.childCount);
        }

        [Fact]
        public void AFourthCrownAndAThirtyFirstGemAreRefused()
        {
            using var h = Open();
            // Covers all 35 cells of lanes 0-4, rows 0-6; the counts below walk them as i % 5, i /
            // 5.
            Paint(h, Plain, 0, 0, 4, 6);
            // Gems over every cell and crowns over row 6 stop at 30 and 3.
            Paint(h, Gem, 0, 0, 4, 6);
            Paint(h, Crown, 0, 6, 4, 6);
            var data = Core(h).levelData;
            Assert.Equal(30, Enumerable.Range(0, 35).Count(i => data[i % 5, i / 5].enemyID == 100));
            Assert.Equal(3, Enumerable.Range(0, 35).Count(i => data[i % 5, i / 5].enemyID == 102));
            // Erasing the item at (0, 0) frees a place under the gem cap, so a gem painted at (4,
            // 6) is then kept.
            Paint(h, 22, 0, 0);
            Paint(h, Gem, 4, 6);
            Assert.Equal(100, data[4, 6].enemyID);
        }

        [Fact]
        public void ASecondClickWithinASecondOpensTheTurretEditorWhichWritesItsArgs()
        {
            using var h = Open();
            Paint(h, Plain, 2, 3);
            // Waiting over a second keeps the turret paint from counting as a second click on the
            // tile just painted.
            h.Do("run 1.1");
            Paint(h, Turret, 2, 3);
            // After another pause this click is a first click again, so the panel stays shut; only
            // the next one, within a second, opens it.
            h.Do("run 1.1", "down", "run 0.02", "up", "run 0.02");
            Assert.False(Shown("TurretPanel"));
            h.Do("down", "run 0.02", "up", "run 0.02");
            Assert.True(Shown("TurretPanel"));
            // The group typed as -2 is saved as 0, and the later range 12.5 replaces 40.
            h.Do("type TurretGroup -2", "type TurretRange 40", "type TurretRange 12.5", "click TurretInverse", "click TurretActive");
            // Saving under a culture with a decimal comma must still write 12.5 with a dot. The
            // culture is put back right after, so the later steps parse as before.
            CultureInfo.CurrentCulture = Comma;
            h.Do("click TurretSave");
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Assert.Equal("if_0_12.5", Core(h).levelData[2, 3].enemyArgs);
            Assert.False(Core(h).cantInteract);
        }

        [Fact]
        public void PlateLaserAndDoorEditorsWriteTheArgsTheGameReads()
        {
            using var h = Open();
            Paint(h, Plain, 0, 1, 3, 1);
            // Paints the device on ground in row 1 and gives the one further click that, with the
            // paint, opens its editor. It then runs the panel commands and returns the cell's
            // enemyArgs.
            string Edit(int slot, int lane, params string[] commands)
            {
                Paint(h, slot, lane, 1);
                h.Do("down", "run 0.02", "up", "run 0.02");
                h.Do(commands);
                return Core(h).levelData[lane, 1].enemyArgs;
            }
            Assert.Equal("bf_1", Edit(Plate, 0, "type PlateGroup 0", "click PlateType", "click PlateActive", "click PlateSave"));
            Assert.Equal("1_ta/5_fb/1_ta", Edit(Laser, 1, "click LaserRight", "type LaserGroup 5", "click LaserType", "click LaserActive", "click LaserSave"));
            Assert.Equal("3_f", Edit(Door, 2, "type DoorGroup 3", "click DoorActive", "click DoorSave"));
            // With no commands the door panel stays open, so its starting group 1 and its Active
            // control can be seen.
            Edit(Door, 3);
            Assert.Contains("DoorGroup [InputField: 1]", h.Do("show"));
            Assert.True(Shown("Active"));
        }

        [Fact]
        public void AThemeMarkerFromRowSixTakesAThemeAndTheStylesItAllows()
        {
            using var h = Open();
            // Only one theme is listed after a click at row 5; the click at row 8 adds the second,
            // themes[1].
            Click(h, "ThemeTool", 5);
            Assert.Single(Core(h).themes);
            Click(h, "ThemeTool", 8);
            // Theme 2 with design type 0 offers the two styles listed; Design(Clone)#2 then sets
            // style 2.
            h.Do("click ChooseTheme", "click Theme2", "click DesignType0");
            Assert.Equal(new[] { "Default", "Crystals" }, Session.ActiveObjects().Where(o => o.name == "Label").Select(o => o.GetComponent<UnityEngine.UI.Text>().text));
            h.Do("click Design(Clone)#2", "click CloseTheme");
            var theme = Core(h).themes[1];
            Assert.Equal((8, 2, 0, 2), (theme.Tile, (int)theme.ThemeID, (int)theme.levelDesign[0].type, (int)theme.levelDesign[0].style));
            // Clicking the marker's row again reopens that theme, and deleting removes both the
            // entry and its marker.
            Click(h, "ThemeTool", 8);
            h.Do("click DeleteTheme", "run 0.02");
            Assert.Single(Core(h).themes);
            Assert.False(Shown("ThemeMarker(Clone)"));
        }

        [Fact]
        public void FilterEditorsClampTypedValuesRoundSlidersAndAFilterWithNoEffectGoes()
        {
            using var h = Open();
            Click(h, "FilterTool", 10);
            // Typed and slid values are held to ranges. Start X 80 is saved as 75, slider 12.6 as
            // 13, end row 300 as 250, intensity 150 as 100 and slider 33.4 as 33, while end X -20
            // is kept.
            h.Do("click Chromatic", "type StartX 80", "slide StartYSlider 12.6", "click ChromaticSwitch", "type EndX -20", "type ChromaticEndRow 300", "click ChromaticDone");
            h.Do("click Negative", "type StartIntensity 150", "click NegativeSwitch", "slide EndIntensitySlider 33.4", "click NegativeDone", "click CloseFilter");
            var f = Core(h).filters.Single();
            Assert.Equal((10, 75, 13, -20, 250, 100, 33), (f.Tile, f.sChromaticAberrationXOffset, f.sChromaticAberrationYOffset, f.eChromaticAberrationXOffset, f.endChromatic, f.sNegativeIntensity, f.eNegativeIntensity));
            Click(h, "FilterTool", 10);
            // Reopening shows the chromatic panel on its start side, though it was left on the end
            // side.
            Assert.Contains("ChromaticSide [Text: Start]", h.Do("click Chromatic", "show"));
            // Removing both effects leaves the filter with none, so it is dropped from filters.
            h.Do("click ChromaticRemove", "click Negative", "click NegativeRemove", "run 0.02");
            Assert.Empty(Core(h).filters);
            // A filter closed without any effect is not kept, and its marker object goes too.
            Click(h, "FilterTool", 12);
            h.Do("click CloseFilter", "run 0.02");
            Assert.Empty(Core(h).filters);
            Assert.False(Shown("FilterMarker(Clone)"));
        }

        [Fact]
        public void SettingsKeepNameSpeedPasswordPortalStartAndMusic()
        {
            using var h = Open();
            string mp3 = Path.Combine(h.DataPath, "song.mp3");
            // These six bytes stand as the music file; only their place at the end of the saved
            // level is checked.
            File.WriteAllBytes(mp3, new byte[] { 0xFF, 0xFB, 1, 2, 3, 4 });
            h.Answer(mp3);
            // Speed 20 is shown back as 12.500, capped and written with three decimals.
            h.Do("click SettingsButton", "type LevelName Hills", "type LevelSpeed 20", "type Password pw", "click Portal", "click Music", "run 0.02");
            Assert.Equal("12.500", h.Get<UnityEngine.UI.InputField>("LevelSpeed").text);
            h.Do("slide SpeedSlider 8.25");
            // levelSettings holds name at 1, password at 3, speed at 4 and the portal flag at 8;
            // the slider's 8.25 is now the speed text.
            Assert.Equal(new[] { "Hills", "pw", "8.250", "true" }, new[] { 1, 3, 4, 8 }.Select(i => Core(h).levelSettings[i]));
            Assert.True(Shown("Checkmark"));
            h.Do("click CloseSettings");
            // A start marker at row 5 gives startPos 3; a second click on the same row removes it
            // and resets startPos to 0.
            Click(h, "StartTool", 5);
            Assert.Equal(3, GlobalValues.MainValues.startPos);
            Click(h, "StartTool", 5);
            Assert.Equal(0, GlobalValues.MainValues.startPos);
            Assert.False(Shown("StartMarker(Clone)"));
            h.Answer(Path.Combine(h.DataPath, "hills.rsr"));
            h.Do("click SaveAndLeave", "run 0.02");
            // The music bytes are appended unchanged as the saved file's last six bytes.
            Assert.Equal(new byte[] { 0xFF, 0xFB, 1, 2, 3, 4 }, File.ReadAllBytes(Path.Combine(h.DataPath, "hills.rsr")).TakeLast(6));
        }

        [Fact]
        public void SaveAndPlayPlaysTheFileAndReopeningShowsAllThatWasSet()
        {
            using var h = Open();
            string path = Path.Combine(h.DataPath, "saved.rsr");
            Paint(h, Plain, 0, 0);
            Paint(h, Plain, 2, 3);
            // The pause keeps the turret paint from acting as a second click that would open the
            // turret editor.
            h.Do("run 1.1");
            Paint(h, Turret, 2, 3);
            Paint(h, Gem, 0, 0);
            Click(h, "ThemeTool", 8);
            h.Do("click ChooseTheme", "click Theme1", "click CloseTheme");
            Click(h, "FilterTool", 10);
            h.Do("click Negative", "type StartIntensity 40", "click NegativeDone", "click CloseFilter");
            h.Do("click SettingsButton", "type LevelName Saved", "click Portal", "click CloseSettings");
            // Gray scale is set directly, with end row 15 and colors whose alphas 0.5 and 0.25
            // come back as intensities 50 and 25.
            Core(h).filters[0].SetGrayScale(15, new Color(1, 0, 0, 0.5f), new Color(0, 1, 0, 0.25f));
            h.Answer(path);
            // Saved under a decimal-comma culture, the events block must still hold 0.5 and 0.25
            // with dots.
            CultureInfo.CurrentCulture = Comma;
            h.Do("click SaveAndPlay", "run 0.02");
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Assert.Equal((1, path, false), (Loop.ActiveScene, GlobalValues.MainValues.levelPath, GlobalValues.MainValues.preview));
            string[] rows = Blocks(path)[2].Split(Environment.NewLine);
            // Data row 3: lane 2 holds ground 1 with turret 64 and its args, and the empty cells
            // read 0:0:Nan:Nan.
            Assert.Equal("0:0:Nan:Nan,0:0:Nan:Nan,1:64:n:nt_1_0,0:0:Nan:Nan,0:0:Nan:Nan", rows[3]);
            Assert.Equal("1:-1,0:0,0;1:8,1:0,0;2:10:15,0/1,0,0,0.5/0,1,0,0.25:10,2/0.4/0", Blocks(path)[1]);

            // Loading scene 2 with levelPath still on the saved file reopens it. The settings
            // panel is opened so LevelName and the Checkmark can be read.
            h.Load(2).Do("run 0.05", "click SettingsButton");
            var core = Core(h);
            Assert.Equal((1, 64, "nt_1_0", 100), (core.levelData[2, 3].ID, core.levelData[2, 3].enemyID, core.levelData[2, 3].enemyArgs, core.levelData[0, 0].enemyID));
            Assert.Equal((8, 1, 10, 40), (core.themes[1].Tile, (int)core.themes[1].ThemeID, core.filters[0].Tile, core.filters[0].sNegativeIntensity));
            // endGrayScale comes back as 5, which with the filter's tile 10 gives the 15 that was
            // set.
            Assert.Equal((15f, 50, 25), (core.filters[0].endGrayScale + 10, core.filters[0].sGrayScaleIntensity, core.filters[0].eGrayScaleIntensity));
            Assert.Equal("Saved", h.Get<UnityEngine.UI.InputField>("LevelName").text);
            Assert.True(Shown("Checkmark"));
            // Each saved object is rebuilt under the editor: two ground tiles, the turret, the gem
            // and the two markers.
            Assert.Equal(new[] { "Tile1(Clone)", "Tile1(Clone)", "Enemy64(Clone)", "Item100(Clone)", "ThemeMarker(Clone)", "FilterMarker(Clone)" }.OrderBy(n => n),
                Session.Find("Editor").transform.Cast<Transform>().Select(t => t.name).OrderBy(n => n));
            h.Do("click SaveAndPreview", "run 0.02");
            Assert.True(GlobalValues.MainValues.preview && Loop.ActiveScene == 1);
        }

        [Fact]
        public void TheCameraScrollsByAxisAndScrollAreaAtTheTypedSpeed()
        {
            using var h = Open();
            // Half a second on the vertical axis moves the rig 25. With scroll speed 3 typed, half
            // a second in the scroll area adds 15 more.
            h.Do("axis Vertical 1", "run 0.5", "axis Vertical 0");
            Assert.Equal(25, Session.Find("CameraRig").transform.position.z, 2);
            h.Do("type ScrollSpeed 3", "pointer ScrollArea down", "run 0.5", "pointer ScrollArea up");
            Assert.Equal(40, Session.Find("CameraRig").transform.position.z, 2);
        }

        /// <summary>The header, events and data texts of a level file.</summary>
        static string[] Blocks(string path)
        {
            // After 8 leading bytes, each block is an Int32 length followed by that many bytes,
            // decompressed and then decrypted into text.
            using var r = new BinaryReader(File.OpenRead(path));
            r.ReadBytes(8);
            return Enumerable.Range(0, 3).Select(_ => GZip.Decrypt(GZip.Decompress(r.ReadBytes(r.ReadInt32())))).ToArray();
        }
    }
}
