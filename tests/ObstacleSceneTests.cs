// The obstacles in the game scene (scene 1): levels written by the editor's save, each ground and
// enemy code played from the start. The ball rolls lane 2 (x 0) from row 2 at 7 rows a second.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Tests.Harness;

namespace Tests
{
    /// <summary>
    /// Each test builds its own level and disposes its harness. The checks read the ball's
    /// groundCollisions and enemyCollisions grids directly, turning a row into a digit string and
    /// comparing it with an expected pattern.
    /// </summary>
    public class ObstacleSceneTests
    {
        /// <summary>
        /// 60 rows of "0,1,1,1,0" with the given rows replaced (cells "id[:enemy[:args[:enemyArgs]]]"),
        /// saved as the editor saves, with a theme of design style at row -1; then the game scene.
        /// </summary>
        static Harness Play(byte style, params (int z, string row)[] special)
        {
            // Play returns the harness undisposed, so callers wrap it in using.
            var h = new Harness();
            // Tile -1 is the row -1 named in the summary; the theme carries a single design of the
            // given style.
            var theme = new ThemeCapsule { Tile = -1, levelDesign = new[] { LevelDesign.New(0, style) } };
            // Rows not listed take the default. FirstOrDefault on a missing z gives a default
            // tuple whose row is null, so ?? picks "0,1,1,1,0". When two entries share a z, the
            // first one wins.
            h.Save(Enumerable.Range(0, 60).Select(z => special.FirstOrDefault(s => s.z == z).row ?? "0,1,1,1,0").ToArray(), null, new[] { theme });
            return h.Load(1);
        }

        /// <summary>
        /// levelVisuals is indexed with lane + 1, so lane 0 reads index 1 and lane 4 reads index 5.
        /// </summary>
        static TileGenerator.Storage Cell(Harness h, int lane, int row) => h.Get<TileGenerator>("Tiles").levelVisuals[lane + 1, row];
        /// <summary>Runs until the ball reaches z.</summary>
        static void To(Harness h, float z) => h.Do("run " + ((z - Ball(h).transform.position.z) / 7).ToString(System.Globalization.CultureInfo.InvariantCulture));

        [Fact]
        public void GroundTilesShapeJumpFallEaseSlideRiseAndExtend()
        {
            // Special rows put ground codes 2, 3, 18, 26, 5, 7 and 28 on the track. The code-29
            // cell carries arguments, and rows 27 and 28 are left fully empty.
            using var h = Play(0, (6, "0,1,2,1,0"), (12, "0,1,3,1,0"), (16, "0,18,1,26,0"), (20, "0,0,5,5,0"), (21, "0,7,7,7,0"),
                (24, "0,1,28,1,0"), (26, "0,0,29:0:1_tft/0_ttf,0,0"), (27, "0,0,0,0,0"), (28, "0,0,0,0,0"));
            h.Do("run 0.05");
            var tiles = h.Get<TileGenerator>("Tiles");
            // Row 3 has no special cells, yet lanes 1 and 2 must already hold Ground6 and Ground0.
            Assert.Equal(("Ground6(Clone)", "Ground0(Clone)"), (Cell(h, 1, 3).Tile.name, Cell(h, 2, 3).Tile.name));
            Move[] moving = tiles.GetComponentsInChildren<Move>();
            // At the start the first Move is at z 17 and the Sliding tile at x 0. By z 18 they
            // read 16 and 2.
            Assert.Equal((17f, 0f), (moving[0].transform.position.z, tiles.GetComponentInChildren<Sliding>().transform.position.x));
            To(h, 8);
            // Passing the row-6 cell lifts the ball above y 1 and shows the cell's JumpPad fired
            // object.
            Assert.True(Ball(h).transform.position.y > 1 && Cell(h, 2, 6).Tile.GetComponent<JumpPad>().fired.activeSelf);
            To(h, 13);
            Assert.True(Cell(h, 2, 12).Tile.transform.position.y < 0);
            Transform road = tiles.GetComponentInChildren<RoadUp>().anim;
            // At z 13 RoadUp's animated part is at y -3 and the Leaning tile is tilted 40 degrees.
            // By z 23 the tilt is 0, and by z 31 the road part is at 0.
            Assert.Equal((-3f, 40f), (road.localPosition.y, tiles.GetComponentInChildren<Leaning>().transform.eulerAngles.z));
            To(h, 18);
            Assert.Equal((16f, 2f), (moving[0].transform.position.z, tiles.GetComponentInChildren<Sliding>().transform.position.x));
            float swing = moving[1].transform.position.x;
            h.Do("run 0.1");
            // The second Move changes its x within 0.1 s.
            Assert.NotEqual(swing, moving[1].transform.position.x);
            To(h, 23);
            Assert.Equal(0f, tiles.GetComponentInChildren<Leaning>().transform.eulerAngles.z);
            To(h, 31);
            Assert.Equal((0f, 1f), (road.localPosition.y, h.Get<Transform>("ExtendLine(Clone)").localPosition.x));
            // Row 27 has no tiles of its own, yet after the code-29 cell at row 26 its ground
            // reads 1, 0, 1 in columns 3 to 5. The ball is still safe at z 31.
            Assert.Equal(new byte[] { 1, 0, 1 }, new[] { Ball(h).groundCollisions[3, 27], Ball(h).groundCollisions[4, 27], Ball(h).groundCollisions[5, 27] });
            Assert.True(Ball(h).Safe);
        }

        [Fact]
        public void EnemiesKillLaunchArePickedOnceAndGoBehindTheProgressPoint()
        {
            // Enemy 1 sits at row 8 in lanes 1 and 3, and at rows 14 and 30 in lane 2. Enemies 2,
            // 100 and 102 sit in lane 2 at rows 10, 20 and 25.
            using var h = Play(0, (8, "0,1:1,1,1:1,0"), (10, "0,1,1:2,1,0"), (14, "0,1,1:1,1,0"), (20, "0,1,1:100,1,0"), (25, "0,1,1:102,1,0"), (30, "0,1,1:1,1,0"));
            To(h, 12);
            // By z 12 the ball is above y 1 and FlyEffect is shown.
            Assert.True(Ball(h).transform.position.y > 1 && Shown("FlyEffect"));
            // Row 8 still holds its lane-1 enemy while its lane-2 tile is gone. By z 14 that enemy
            // is gone too.
            Assert.True(Cell(h, 1, 8).Enemy && !Cell(h, 2, 8).Tile);
            To(h, 14);
            Assert.False(Cell(h, 1, 8).Enemy);
            To(h, 21);
            // Safe still holds at z 21, although row 14 has an enemy in the ball's lane.
            Assert.True(Ball(h).Safe);
            // The row-20 enemy has emitted 20 particles and no Gem(Clone) is active.
            Assert.Equal((20, false), (Cell(h, 2, 20).Enemy.GetComponent<ParticleSystem>().emitted, Shown("Gem(Clone)")));
            // Five more seconds end the run: loose is set with the ball near z 29.5, just before
            // the row-30 enemy. One gem is counted and Crown1 is shown.
            h.Do("run 5");
            Assert.True(GlobalValues.MainValues.loose);
            Assert.InRange(Ball(h).transform.position.z, 29.4f, 29.6f);
            Assert.Equal("1", h.Get<Text>("GemsAmount").text);
            Assert.True(Shown("Crown1"));
            // Retry with Invencible set lets the ball pass z 33 without loose being set.
            h.Do("click Retry", "set Ball Invencible true", "run 5");
            Assert.True(Ball(h).transform.position.z > 33 && !GlobalValues.MainValues.loose);
        }

        /// <summary>The hazard cells of a row: columns 2 to 7, lanes -1 to 4.</summary>
        static string Row(Harness h, int row) => string.Concat(Enumerable.Range(2, 6).Select(c => Ball(h).enemyCollisions[0, c, row]));

        [Fact]
        public void APlateSwitchesItsGroupsDoorsLasersAndTurretsAndABeamKills()
        {
            // Plates (65) sit at rows 4 and 24, doors (67) at rows 10 and 28, and lasers (66) at
            // row 14. Turrets (64) in lane 4 sit at rows 18 and 30, and their arguments differ.
            using var h = Play(0, (4, "0,1,1:65:n:af_2,1,0"), (10, "0,1,1:67:n:2_t,1,0"), (14, "0,1:66:n:2_ta/2_ta/0_ta,1,1:66:n:2_ta/2_ta/0_ta,0"),
                (18, "0,1,1,1,1:64:n:nt_2_15"), (24, "0,1,1:65:n:at_3,1,0"), (28, "1:67:n:2_t,1,1,1,0"), (30, "0,1,1,1,1:64:n:nf_3_15"));
            h.Do("run 0.1");
            var door = Cell(h, 0, 28).Enemy.GetComponent<DoorGate>();
            // Before the plate, row 10 reads 005550 and row 14 reads 005650, and the door and left
            // beams are shown.
            Assert.Equal(("005550", "005650"), (Row(h, 10), Row(h, 14)));
            Assert.True(Shown("DoorBeam") && Shown("LeftBeam"));
            To(h, 5);
            // After the plate at z 5, rows 10 and 14 both read 005050 and row 18 gains a 5 in its
            // last column. None of the three beam objects is shown.
            Assert.Equal(("005050", "005050", "000005"), (Row(h, 10), Row(h, 14), Row(h, 18)));
            Assert.False(Shown("DoorBeam") || Shown("LeftBeam") || Shown("TurretBeam"));
            // The plate's AudioSource has played once and PlateDown is shown.
            Assert.Equal((1, true), (Cell(h, 2, 4).Enemy.GetComponent<AudioSource>().playCount, Shown("PlateDown")));
            h.Do("run 5");
            // Five seconds later a turret beam is shown and the run is lost near z 29.5. The
            // row-28 door is inactive and row 30 reads 666665.
            Assert.True(GlobalValues.MainValues.loose && Shown("TurretBeam"));
            Assert.False(door.active);
            Assert.Equal("666665", Row(h, 30));
            Assert.InRange(Ball(h).transform.position.z, 29.4f, 29.6f);
        }

        [Fact]
        public void EnemiesTakeTheThemesDesignMirrorFaceTheViewAndAnimateByProgress()
        {
            // The theme has style 1. Spikes sit at row 8 in lanes 1 and 3, and enemy 2 at row 12
            // in lane 3.
            using var h = Play(1, (8, "0,1:1,1,1:1,0"), (12, "0,1,1,1:2,0"));
            h.Do("run 0.05");
            GameObject left = Cell(h, 1, 8).Enemy, right = Cell(h, 3, 8).Enemy, launcher = Cell(h, 3, 12).Enemy;
            bool On(GameObject enemy, string part) => enemy.transform.Find(part).gameObject.activeSelf;
            // At style 1 the left spike shows SpikeStyle1 rather than its default, and the
            // launcher shows its default.
            Assert.True(On(left, "SpikeStyle1") && !On(left, "SpikeDefault") && On(launcher, "LauncherDefault"));
            // Setting DesignCaller's change switches the right spike and the launcher to their
            // style-2 parts.
            h.Do("set DesignCaller change true", "run 0.02");
            Assert.True(On(right, "SpikeStyle2") && !On(right, "SpikeStyle1") && On(launcher, "LauncherStyle2") && !On(launcher, "LauncherDefault"));
            // The left spike keeps scale x 1 and the right one has -1, a mirror image.
            Assert.Equal((1f, -1f), (left.transform.localScale.x, right.transform.localScale.x));
            Transform eye = left.transform.Find("SpikeEye");
            Vector3 look = h.Get<Transform>("MainCamera").position - eye.position;
            // Atan2(x, z) gives the yaw of the line from the eye to the camera, and the eye's yaw
            // is converted from degrees. A cosine of -1 means the two yaws differ by exactly 180
            // degrees, checked to four places.
            Assert.Equal(-1, System.Math.Cos(System.Math.Atan2(look.x, look.z) - eye.eulerAngles.y * System.Math.PI / 180), 4);

            var animator = launcher.GetComponent<Animator>();
            var sound = launcher.GetComponent<AudioSource>();
            To(h, 10);
            // The clip runs from the progress point 6 rows before the launcher to the launcher.
            float Clip() => (h.Get<Transform>("Progress").position.z - 6) / 6;
            // At z 10 the animator's normalized time equals Clip and no sound has played. For
            // example, progress at z 9 gives (9 - 6) / 6 = 0.5.
            Assert.Equal((Clip(), 0), (animator.normalizedTime, sound.playCount));
            To(h, 12.5f);
            // At z 12.5 the time still follows Clip and the sound has played once.
            Assert.Equal((Clip(), 1), (animator.normalizedTime, sound.playCount));
            Assert.Equal(0, h.Get<CameraShake>("MainCamera").strength);
            To(h, 13.3f);
            // Camera shake is 0 at z 12.5 and between 1.5 and 2 at z 13.3.
            Assert.InRange(h.Get<CameraShake>("MainCamera").strength, 1.5f, 2);
        }

        [Fact]
        public void BlocksFallMoveByAMarkerOrByThemselvesCarryWhatStandsOnThemAndLeaveNoGroundBehind()
        {
            // Rows 25 to 34 hold only code 9 in lane 2, and rows 10 and 11 use code 9 as well, row
            // 11 with a turret on it. Rows 15 to 17 use code 12 with enemies 104 and 100 and a
            // door. Rows 22 to 24 use code 15 with enemy 110 and a door.
            using (var h = Play(0, Enumerable.Range(25, 10).Select(z => (z, "0,0,9,0,0")).Concat(new[] { (10, "0,1,9,1,0"), (11, "0,1,9,9:64:n:nf_0_0,0"),
                (15, "0,1,12:104,12,0"), (16, "0,0,12,12:100,0"), (17, "0,0,12,12:67:n:2_f,0"), (22, "0,15,15:110,0,0"), (23, "0,15,15,0,0"), (24, "0,15:67:n:2_f,15,0,0") }).ToArray()))
            {
                string Ground(int row)
                {
                    // Seven digits, one for each column 0 to 6 of groundCollisions in that row.
                    return string.Concat(Enumerable.Range(0, 7).Select(c => Ball(h).groundCollisions[c, row]));
                }
                h.Do("run 0.1");
                ManagerDynamicGroups[] groups = h.Get<TileGenerator>("Tiles").GetComponentsInChildren<ManagerDynamicGroups>();
                var fragile = ManagerDynamicGroups.GroupType.fragile;
                // Four groups, in child order: fragile, mover, moverAuto, fragile.
                Assert.Equal(new[] { fragile, ManagerDynamicGroups.GroupType.mover, ManagerDynamicGroups.GroupType.moverAuto, fragile }, groups.Select(g => g.groupType));
                // Kept so the test can show later that the same tile object has moved from lane 3
                // to lane 2.
                GameObject piece = Cell(h, 3, 16).Tile;
                Assert.Equal("0011100 0001100 000030 000505", Ground(15) + " " + Ground(16) + " " + Row(h, 16) + " " + Row(h, 17));
                To(h, 12);
                // By z 12 the first fragile group is below y 0 and its turret is gone. Its
                // material is Cracked.
                Assert.True(groups[0].transform.position.y < 0);
                Assert.False(Cell(h, 3, 11).Enemy);
                Assert.Equal("Cracked", groups[0].GetComponentInChildren<MeshRenderer>().sharedMaterial.name);
                To(h, 15);
                // By z 15, row 15's ground has gone from 0011100 to 0011000 and row 16's from
                // 0001100 to 0011000. Row 16's hazard has moved one column left, row 17 has gone
                // from 000505 to 005050, and row 15 has no hazards.
                Assert.Equal("0011000 0011000 000300 005050 000000", Ground(15) + " " + Ground(16) + " " + Row(h, 16) + " " + Row(h, 17) + " " + Row(h, 15));
                Assert.Same(piece, Cell(h, 2, 16).Tile);
                To(h, 17);
                // At z 17 mover is at x -1 while moverAuto is still at 0.
                Assert.Equal(-1f, groups[1].transform.position.x);
                Assert.Equal(0f, groups[2].transform.position.x);
                // A destroyed Unity object converts to false, so the first fragile group has been
                // destroyed.
                Assert.False(groups[0]);
                To(h, 25);
                // By z 25 moverAuto is at x 1, its row-24 door is still at x 0, and part2 of its
                // activator is shown.
                Assert.Equal(1f, groups[2].transform.position.x);
                Assert.Equal(0f, Cell(h, 2, 24).Enemy.transform.position.x);
                Assert.True(groups[2].moverActivator.part2.activeSelf);
                // Row 30 reads 0004000 at z 25 and all zeros a second later. The run is then lost
                // with the ball between z 30 and 32, and one gem is counted 3 s later.
                Assert.Equal("0004000", Ground(30));
                h.Do("run 1");
                Assert.True(GlobalValues.MainValues.loose);
                Assert.Equal("0000000", Ground(30));
                Assert.InRange(Ball(h).transform.position.z, 30, 32);
                h.Do("run 3");
                Assert.Equal("1", h.Get<Text>("GemsAmount").text);
            }
            using (var h = Play(0, (14, "0,1,12,12,0"), (15, "0,1:1,12:105,12:64:n:nf_4_30,0"), (16, "0,1,12,12,0"), (18, "0,1,1:65:n:at_4,1,0")))
            {
                // The turret, blocked by the spike in its row, is carried a row on; the plate then makes it fire to the edge.
                To(h, 18.2f);
                // Read at z 18.2, just past the plate at row 18.
                Assert.Equal("666650", Row(h, 16));
            }
        }

        [Fact]
        public void ArgsSetEachSwitchsSideGroupStateLookAndReach()
        {
            // A turret sits at row 20. Row 12 holds a plate in lane 0, a laser in lane 3 and a
            // door in lane 4. Rows 14 and 16 hold code-29 cells, one with the arguments "Nan".
            using var h = Play(0, (20, "0,1,1,1,1:64:n:it_3_12.5"), (12, "1:65:n:bt_2,1,1,1:66:n:1_ta/2_fb/0_tb,1:67:n:2_f"),
                (14, "0,1,29:0:Nan,1,0"), (16, "0,1,29:0:1_tft/0_t,1,0"));
            h.Do("run 0.05");
            var turret = Cell(h, 4, 20).Enemy.GetComponent<Turret>();
            var plate = Cell(h, 0, 12).Enemy.GetComponent<ButtonPlate>();
            var laser = Cell(h, 3, 12).Enemy.GetComponent<LaserBlock>();
            // "it_3_12.5" gives an inverse, active turret at scale x -1 that is not yet ready.
            // "bt_2" gives a plate with altVisual, type true and group 2, whose trigger B is shown
            // and trigger A hidden.
            Assert.Equal((true, true, -1f, false), (turret.inverse, turret.active, turret.transform.localScale.x, turret.ready));
            Assert.Equal((true, true, 2, false, true), (plate.altVisual, plate.type, plate.groupID, plate.triggerA.activeSelf, plate.triggerB.activeSelf));
            // "1_ta/2_fb/0_tb" gives left, right and front groups of 1, 2 and 0. Left and front
            // are active and right is not; alt is set on right and front, and laserB is hidden.
            Assert.Equal((1, 2, 0, true, false, true), (laser.groupLeft, laser.groupRight, laser.groupFront, laser.activeLeft, laser.activeRight, laser.activeFront));
            Assert.Equal((false, true, true, false), (laser.altLeft, laser.altRight, laser.altFront, laser.laserB.activeSelf));
            // The door's "2_f" leaves it inactive.
            Assert.False(Cell(h, 4, 12).Enemy.GetComponent<DoorGate>().active);
            // Only the first ExtendTile(Clone) is looked up, and it holds three ExtendTileObject
            // children.
            Assert.Equal(3, h.Get<Transform>("ExtendTile(Clone)").GetComponentsInChildren<ExtendTileObject>().Length);
            Assert.Equal(1, Ball(h).groundCollisions[5, 17]);
            To(h, 7.4f);
            // The turret is not ready at z 7.4 but is ready at z 8.3.
            Assert.False(turret.ready);
            To(h, 8.3f);
            Assert.True(turret.ready);
        }

        [Fact]
        public void BeamsRunToTheEdgeOrBetweenFacingTurretsStopAtAnObstacleAndJoinLasersInALane()
        {
            using var h = Play(0, (20, "1:64:n:it_0_30,1,1,1,1:64:n:nt_0_30"), (22, "1,1:1,1,1,1:64:n:nt_0_30"), (24, "1:64:n:nt_0_30,1,1,1,0"),
                (26, "0,1:66:n:0_fa/0_fa/0_ta,1,1,0"), (29, "0,1:66:n:0_fa/0_fa/0_ta,1,1,0"), (10, "1:66:n:0_fa/0_ta/0_fa,1,1:66:n:0_ta/0_ta/0_fa,1,1:66:n:0_tb/0_fa/0_fa"));
            // The three lasers of row 10, in lanes 0, 2 and 4, read 056505 after 0.3 s.
            h.Do("run 0.3");
            Assert.Equal("056505", Row(h, 10));
            // Row 20 has turrets facing each other at lanes 0 and 4 and reads 056665. In row 22
            // the spike in lane 1 leaves only 5s at lanes 1 and 4. Row 24's single turret in lane
            // 0 reads 650000.
            Assert.Equal(("056665", "005005", "650000"), (Row(h, 20), Row(h, 22), Row(h, 24)));
            // Columns 0 and 8 lie outside the six that Row shows. Column 0 of row 24 is also 6,
            // and column 8 of rows 20 and 22 is 0.
            Assert.Equal((6, 6, 0, 0), (Ball(h).enemyCollisions[0, 2, 24], Ball(h).enemyCollisions[0, 0, 24], Ball(h).enemyCollisions[0, 8, 20], Ball(h).enemyCollisions[0, 8, 22]));
            // The lasers at rows 26 and 29 stand in lane 1 and read 005000. Rows 27 and 28 between
            // them read 006000.
            Assert.Equal(("005000", "006000", "006000", "005000"), (Row(h, 26), Row(h, 27), Row(h, 28), Row(h, 29)));
            using (var end = new Harness())
            {
                // A laser block on a row less than four rows before the grid's last one.
                end.Save(Enumerable.Range(0, 8190).Select(z => z == 8188 ? "0,1:66:n:0_ta/0_ta/0_ta,1,1,0" : "0,1,1,1,0").ToArray());
                // The level has 8190 rows, so 8188 is within four rows of the last one, 8189.
                // Starting at 8180 keeps the run short.
                GlobalValues.MainValues.startPos = 8180;
                end.Load(1).Do("run 0.1");
                Assert.Equal("005000", Row(end, 8188));
            }
        }
    }
}
