// The game (scene 1): a level played from start to win or loss or retry.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Tests.Harness;

namespace Tests
{
    public class GameTests
    {
        /// <summary>n rows of three middle lanes, with the given rows replaced.</summary>
        static string[] Rows(int n, params (int z, string row)[] special) =>
            Enumerable.Range(0, n).Select(z => special.FirstOrDefault(s => s.z == z).row ?? "0,1,1,1,0").ToArray();
        /// <summary>
        /// Special rows at z 10, 20 and 30: a gem and a crown on the middle lane, and a row with no
        /// ground.
        /// </summary>
        static readonly (int, string) Gem = (10, "0,1,1:100,1,0"), Crown = (20, "0,1,1:102,1,0"), Hole = (30, "0,0,0,0,0");

        /// <summary>The game scene on the three plain text files (--plain).</summary>
        static Harness Plain(string[] rows, string events = "1:-1,0:0,0", string header = null, Action before = null)
        {
            var h = new Harness();
            string dir = Path.Combine(h.DataPath, "plain");
            Directory.CreateDirectory(dir);
            // The header comes from the harness for the row count unless one is given; Data gets
            // one line per row.
            File.WriteAllText(dir + "/Header.txt", header ?? Header(rows.Length));
            File.WriteAllText(dir + "/Events.txt", events);
            File.WriteAllText(dir + "/Data.txt", string.Join("\n", rows) + "\n");
            // Points the session at this folder so the game scene reads these three text files.
            h.Session.PlainFolder = dir;
            // Runs after the files are written but before the scene loads, so it can set
            // GlobalValues that the scene reads.
            before?.Invoke();
            return h.Load(1);
        }

        /// <summary>A level saved as the editor does, then opened as the menu's Play does.</summary>
        static Harness Saved(string[] rows, string mp3 = null)
        {
            var h = new Harness();
            h.Save(rows, null, null, mp3);
            return h.Load(1);
        }

        [Fact]
        public void ASavedLevelRollsWithRowsAheadThePercentAndTheSteering()
        {
            using var h = Saved(Rows(60, Gem, Crown));
            var tg = h.Get<TileGenerator>("Tiles");
            // After 3 s the visuals reach row 45, row 10 has none, and the percent shows 37%.
            h.Do("run 3");
            Assert.True(tg.levelVisuals[2, 45].Tile);
            Assert.False(tg.levelVisuals[2, 10].Tile);
            Assert.Equal("37%", h.Get<Text>("Percent").text);
            // Dragging 384 pixels to the right moves the ball to x 1.
            h.Do("mouse 960 500", "down", "run 0.1", "mouse 1344 500", "run 0.1", "up");
            Assert.Equal(1, Ball(h).transform.position.x, 3);
        }

        [Fact]
        public void AHoleEndsTheRunUnder100AndTheEndWinsWithThePickups()
        {
            using (var h = Plain(Rows(60, Gem, Hole)))
            {
                // By 7 s the ball has met the hole at row 30 and the run ends at 49%.
                h.Do("run 7");
                Assert.True(GlobalValues.MainValues.loose);
                Assert.Equal("49%", h.Get<Text>("FinalPercentage").text);
            }
            using (var h = Plain(Rows(60, Gem, Crown)))
            {
                h.Do("run 14");
                Assert.Equal("100%", h.Get<Text>("FinalPercentage").text);
                Assert.Equal("1", h.Get<Text>("GemsAmount").text);
                Assert.Equal("", h.Get<Text>("AlertText").text);
                Assert.Contains("Crown1", h.Do("show"));
            }
        }

        [Fact]
        public void RetryStartsAgainWithThePickupsBack()
        {
            using var h = Plain(Rows(60, Gem, Hole));
            h.Do("run 6");
            // After 6 s this entry for the gem row reads 0. Retry sets it back to 3, returns the
            // ball to z 2-3 and brings row 5's visuals back.
            Assert.Equal(0, Ball(h).enemyCollisions[0, 5, 10]);
            h.Do("click Retry", "run 0.1");
            Assert.Equal(3, Ball(h).enemyCollisions[0, 5, 10]);
            Assert.True(Ball(h).enabled && !GlobalValues.MainValues.loose);
            Assert.InRange(Ball(h).transform.position.z, 2, 3);
            Assert.True(h.Get<TileGenerator>("Tiles").levelVisuals[2, 5].Tile);
        }

        [Fact]
        public void AMissingPlainFolderIsAnError()
        {
            using (var h = new Harness())
            {
                string errors = "";
                // type + text makes the check match LogType Exception followed by the exception's
                // name.
                Application.logMessageReceived += (text, stack, type) => errors += type + text;
                h.Session.PlainFolder = Path.Combine(h.DataPath, "none");
                h.Load(1).Do("run 0.1");
                Assert.Contains("ExceptionDirectoryNotFoundException", errors);
            }
        }

        [Fact]
        public void TheCommandLineOptionsReachTheRun()
        {
            using var h = Plain(Rows(60, Hole), before: () =>
            {
                GlobalValues.MainValues.invencible = true;
                GlobalValues.MainValues.useHud = false;
                GlobalValues.MainValues.showFPS = true;
                GlobalValues.MainValues.useDebugger = false;
            });
            // With invencible set, the hole at row 30 is passed without a loss. No HUD hides the
            // percent, the FPS text shows, and with no debugger a logged error leaves AlertText
            // empty.
            h.Do("run 6");
            Debug.LogError("an error");
            Assert.False(GlobalValues.MainValues.loose);
            Assert.DoesNotContain(" Percent [", h.Do("show"));
            Assert.Equal("60 FPS", h.Get<Text>("FPS").text);
            Assert.Equal("", h.Get<Text>("AlertText").text);
        }

        [Fact]
        public void ALevelsMp3PlaysAndTheSpectrumFollowsIt()
        {
            using var h = Saved(Rows(40), Path.Combine(AppContext.BaseDirectory, "data", "tone.mp3"));
            h.Do("run 0.3");
            var music = h.Get<AudioSource>("Music");
            Assert.True(music.isPlaying && music.clip.samples > 0);
            Assert.True(AudioSpectre.clipLoudness > 0.01f);
            Assert.True(AudioSpectrum.spectrumValue > 0);
        }

        [Fact]
        public void APreviewRollsWithoutBallOrCollisionsAndAPortalStartsInItsJump()
        {
            // A preview over the hole neither loses nor shows a ball.
            using (var h = Plain(Rows(60, Hole), before: () => GlobalValues.MainValues.preview = true))
            {
                h.Do("run 6");
                Assert.False(GlobalValues.MainValues.loose);
                Assert.DoesNotContain("BallMesh", h.Do("show"));
            }
            // A header whose portal flag is true starts the ball between y 1.9 and 2 and hidden;
            // it is shown again by 0.8 s.
            using (var h = Plain(Rows(60), header: Header(60, "true")))
            {
                h.Do("run 0.3");
                Assert.InRange(Ball(h).transform.position.y, 1.9f, 2);
                Assert.False(Ball(h).rend.enabled);
                Assert.Contains("Portal", h.Do("show"));
                h.Do("run 0.5");
                Assert.True(Ball(h).rend.enabled);
            }
        }

        [Theory]
        [InlineData(-0.6f, false)]
        [InlineData(-0.8f, true)]
        [InlineData(-3.4f, true)]
        public void ABallOverhangingGroundBySizeIsHeld(float x, bool falls)
        {
            // From row 20 only lanes 2 and 3 have ground. A ball set at x -0.6 is held, at -0.8 or
            // -3.4 it falls, and no exception is logged either way.
            using var h = Plain(Rows(60).Select((r, z) => z >= 20 ? "0,0,1,1,0" : r).ToArray());
            string errors = "";
            Application.logMessageReceived += (text, stack, type) => errors += type == LogType.Exception ? text : "";
            Ball(h).transform.position = new Vector3(x, 0, 2);
            h.Do("run 3");
            Assert.Equal(falls, GlobalValues.MainValues.loose);
            Assert.Equal("", errors);
        }

        [Fact]
        public void TheLevelEndsAtItsLengthRaisedToFiveAndTheRunStartsAtStartPos()
        {
            // A length of 2 in the header is raised to 5, so 20 rows give no win at 0.1 s but a
            // win by 0.3 s; the author text shows Name.
            using (var h = Plain(Rows(20), header: Header(2)))
            {
                h.Do("run 0.1");
                Assert.Equal("Name", h.Get<Text>("LevelAuthor").text);
                Assert.False(GlobalValues.MainValues.win);
                h.Do("run 0.2");
                Assert.True(GlobalValues.MainValues.win && GlobalValues.MainValues.levelLength == 5);
            }
            // startPos 10 puts the ball at z 12-13 after 0.1 s, with row 12's visuals shown.
            using (var h = Plain(Rows(60), before: () => GlobalValues.MainValues.startPos = 10))
            {
                h.Do("run 0.1");
                Assert.InRange(Ball(h).transform.position.z, 12, 13);
                Assert.True(h.Get<TileGenerator>("Tiles").levelVisuals[2, 12].Tile);
            }
        }

        [Fact]
        public void ThemesAndFiltersSwitchAtTheirRowsWhateverTheirOrderInTheFileAndAgainOnRetry()
        {
            using (var h = Plain(Rows(60), "1:30,2:;1:-1,0:0,0;1:10,1:0,0;2:10:20,4/0.5/1;2:5:8,4/1/0;2:7"))
            {
                Assert.Contains("current = 1", h.Do("run 1.5", "inspect Level"));
                Assert.Equal(0.625f, h.Get<FilterManager>("Level").scanLines[0], 3);
                Assert.Contains("current = 2", h.Do("run 3", "inspect Level"));
                Assert.Equal(0, GlobalValues.MainValues.levelStyle[0]);
                Assert.Contains("current = 0", h.Do("click Retry", "run 0.1", "inspect Level"));
                Assert.Equal(0, h.Get<FilterManager>("Level").scanLines[0]);
            }
        }
    }
}
