// The scenes as one program: the menu, the editor and the game, moved between as a user does.
using System.Linq;
using Host;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Tests.Harness;

namespace Tests
{
    /// <summary>
    /// Each test starts from the menu and moves between scenes by clicks, so what GlobalValues
    /// carries from one scene to the next is exercised.
    /// </summary>
    public class FlowTests
    {
        const int Plain = 2, Gem = 23, Crown = 24;

        /// <summary>From the menu's New: an editor on a new file.</summary>
        static Harness NewLevel()
        {
            var h = new Harness();
            // New in the menu sets levelPath to "new"; the further run lets the editor scene come
            // up on it.
            h.Load(0).Do("run 0.1", "click New");
            Assert.Equal("new", GlobalValues.MainValues.levelPath);
            h.Do("run 0.1");
            return h;
        }

        [Fact]
        public void ANewLevelPlaysFromTheEditorComesBackToItAndIsListedByTheMenu()
        {
            using var h = NewLevel();
            Paint(h, Plain, 2, 0, 2, 7);
            Paint(h, Gem, 2, 4);
            Paint(h, Crown, 2, 6);
            // The 0.1 s of scrolling takes the camera to z 5, where it is found again after
            // leaving the game.
            h.Do("click SettingsButton", "type LevelName Hill", "click CloseSettings", "axis Vertical 1", "run 0.1", "axis Vertical 0");
            // The 3 s run is enough to roll over the eight ground rows and win.
            h.Do("click SaveAndPlay", "run 0.1", "run 3");
            Assert.True(Loop.ActiveScene == 1 && GlobalValues.MainValues.win);
            Assert.Equal("", h.Get<Text>("AlertText").text);
            h.Do("click Leave", "run 0.1");
            Assert.Equal(5, Session.Find("CameraRig").transform.position.z, 2);
            Assert.Equal(102, h.Get<Editor1>("Editor").levelData[2, 6].enemyID);
            string menu = h.Do("click SaveAndLeave", "run 0.1", "show");
            Assert.Contains("LevelName [Text: Hill]", menu);
            Assert.Contains("Gems [Text: : 1]", menu);
            Assert.Contains("Crown1", menu);
            Assert.DoesNotContain("Crown2", menu);
        }

        [Fact]
        public void AThemeShowsWhenTheEditorScrollsPastItAndItsDesignsReachTheGame()
        {
            using var h = NewLevel();
            Paint(h, Plain, 2, 0, 2, 11);
            // Mouse (960, 840) is lane 2, row 8.
            h.Do("run 1.1", "click ThemeTool", "mouse 960 840", "down", "run 0.02", "up", "run 0.02");
            h.Do("click ChooseTheme", "click Theme1", "click DesignType1", "click Design(Clone)#2", "click CloseTheme");
            // Scrolling 0.2 s moves the camera to about z 10, past the row 8 marker; the extra
            // second passes before the theme is checked.
            h.Do("axis Vertical 1", "run 0.2", "axis Vertical 0", "run 1");
            var tm = h.Get<ThemeManager>("ThemeManager");
            Assert.Equal((1, tm.themes[1].background.ToString()), (tm.current, Camera.main.backgroundColor.ToString()));
            h.Do("click SaveAndPreview", "run 0.1", "run 1.5");
            Assert.Equal(1, h.Get<ThemeManager>("Level").current);
            // The chosen design reaches the game as levelStyle, and the preview has no ball.
            Assert.Equal(new short[] { 0, 1 }, GlobalValues.MainValues.levelStyle);
            Assert.DoesNotContain("BallMesh", h.Do("show"));
        }

        [Fact]
        public void OneAlertIsLeftAfterMenuGameMenuAndErrorsStillShow()
        {
            using var h = NewLevel();
            // Goes menu, game, menu: save, open the listed row, play, then leave.
            h.Do("click SaveAndLeave", "run 0.1", "click Row(Clone)", "click Play", "run 0.1", "run 1", "click Leave", "run 0.1");
            Assert.Equal(0, Loop.ActiveScene);
            // Only one Alert remains after the scene loads, and it still shows an error logged
            // afterwards.
            Assert.Single(Session.ActiveObjects(), o => o.name == "Alert");
            Debug.LogError("after the round trip");
            h.Do("run 1");
            Assert.StartsWith("after the round trip", h.Get<Text>("AlertText").text);
        }
    }
}
