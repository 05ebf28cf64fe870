// The obstacles' moving parts (blocks, sliding rows, the road) through the stand-in's frame loop,
// with a TileGenerator and GameEvents set up by hand.
using System.Linq;
using Host;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class ObstacleTests
    {
        Harness h = new Harness();
        TileGenerator tg;
        GameEvents ge;
        Transform progress = new GameObject("progress").transform;

        /// <summary>Builds the level: rows of lane codes "id[:enemy]" each, ground collision 1 under every tile, cli as given.</summary>
        void Level(byte[,,] cli, params string[] rows)
        {
            var v = GlobalValues.MainValues;
            v.levelProgress = v.ball = progress;
            v.levelLength = 20; v.deletePos = -100; v.moveReactionDistance = 6; v.moveFinishOffset = 2;
            v.curves = new[] { new AnimationCurve(new Keyframe(0, 0, -4, -4), new Keyframe(1.25f, -5, -4, -4)), null, null, null, new AnimationCurve(new Keyframe(0, 0, 1, 1), new Keyframe(1, 1, 1, 1)) };
            Transform prefabs = Scenes.Prefabs();
            GameObject tile = Scenes.Make("Tile", prefabs, typeof(MeshRenderer));
            var marker = Scenes.Make("Marker", prefabs).AddComponent<MoverVisual>();
            marker.part1 = Scenes.Make("Idle", marker.transform, typeof(MeshRenderer));
            marker.part2 = Scenes.Make("Moving", marker.transform, typeof(MeshRenderer));
            marker.part2.SetActive(false);
            marker.sound = marker.gameObject.AddComponent<AudioSource>();
            var door = Scenes.Make("Door", prefabs).AddComponent<DoorGate>();
            door.LaserIndicator = Scenes.Make("Beam", door.transform);
            var road = Scenes.Make("Road", prefabs).AddComponent<RoadUp>();
            road.anim = Scenes.Make("Anim", road.transform).transform;
            road.anim.localPosition = new Vector3(0, -3, 0);

            var level = new GameObject("Level");
            ge = level.AddComponent<GameEvents>();
            ge.enabled = false;
            v.gameEvents = ge;
            tg = level.AddComponent<TileGenerator>();
            tg.ld = level.AddComponent<LevelDecompiler>();
            // Enemy 1 (a gem) covers its own cell with 3; marker 106 covers its own with 10.
            tg.ld.collisionBlock = new[] { Block(3), Block(10) };
            tg.objs = new EnemySet[110];
            for (int k = 0; k < tg.objs.Length; k++) tg.objs[k] = new EnemySet();
            tg.objs[0].collisionID = 1;
            tg.objs[105].collisionID = 2;
            tg.tiles = new[] { new TileSet { ID = 1, tile = System.Linq.Enumerable.Repeat(tile, 17).ToArray() } };
            tg.reference = Scenes.Make("Pivot", prefabs);
            tg.ends = new[] { Scenes.Make("End", prefabs) };
            tg.materials = new[] { new Material(), new Material(), new Material(), new Material() };
            tg.activeMaterial = new Material();
            tg.main = new[] { marker.gameObject, null, null, null, door.gameObject };
            tg.groundObjs = new[] { road.gameObject };

            var memory = new dataCapsule[5, 30];
            var cl = new byte[7, 30];
            for (int z = 0; z < 30; z++)
                for (int x = 0; x < 5; x++)
                {
                    string[] cell = (z < rows.Length ? rows[z].Split(' ')[x] : "0").Split(':');
                    memory[x, z] = new dataCapsule { ID = int.Parse(cell[0]), enemyID = cell.Length > 1 ? int.Parse(cell[1]) : 0, enemyArgs = cell.Length > 2 ? cell[2] : "" };
                    cl[x + 1, z] = (byte)(memory[x, z].ID == 0 ? 0 : memory[x, z].ID is >= 9 and <= 11 or >= 15 ? 4 : 1);
                }
            ge.SetCollisions(cl, cli ?? new byte[3, 11, 30]);
            tg.SetValues(memory, 20);
        }

        static LevelDecompiler.CollisionSetup Block(byte type) =>
            new LevelDecompiler.CollisionSetup { block = new[] { new LevelDecompiler.CollisionBlock { collisionType = type } } };

        ManagerDynamicGroups Group(int lane, int row) => tg.levelVisuals[lane + 1, row].Tile.GetComponentInParent<ManagerDynamicGroups>();

        [Fact]
        public void AMoverBlockCarriesItsCellsAndRidersOneLaneTheWayItsMarkerPoints()
        {
            var cli = new byte[3, 11, 30];
            cli[0, 4, 5] = 10;   // the marker's cell (lane 1)
            cli[0, 4, 6] = 3;    // the gem's cell (lane 1)
            Level(cli, "0 0 1 0 0", "0 0 1 0 0", "0 0 1 0 0", "0 0 1 0 0", "0 0 1 0 0",
                "0 12:106 12 0 0", "0 12:1 12 12:67:2_t 0", "0 0 1 0 0");
            Loop.RunFrames(2);
            Assert.Equal(5, ge.j[0, 6, 6]);   // the door on lane 3 is up
            GameObject piece = tg.levelVisuals[3, 6].Tile;

            Group(1, 5).TriggerGroup(1, 0, ge, 5, 4);   // GameEvents, as the ball crosses hazard 10
            Assert.Equal(new byte[] { 0, 0, 1, 1, 0 }, new[] { ge.i[1, 5], ge.i[2, 5], ge.i[3, 5], ge.i[4, 5], ge.i[5, 5] });
            Assert.Equal(new byte[] { 0, 0, 1, 1, 1 }, new[] { ge.i[1, 6], ge.i[2, 6], ge.i[3, 6], ge.i[4, 6], ge.i[5, 6] });
            Assert.Equal(0, ge.j[0, 4, 5] + ge.j[0, 5, 5]);   // the marker fired and stays behind
            Assert.Equal((0, 3), (ge.j[0, 4, 6], ge.j[0, 5, 6]));   // the gem's cell moved
            Assert.Same(piece, tg.levelVisuals[4, 6].Tile);
            Loop.RunFrames(30);
            Assert.Equal(1f, Group(2, 6).transform.position.x, 3);
            Assert.Equal(1f, piece.transform.position.x, 3);
            Assert.Equal((3, 5, 5, 5), (ge.j[0, 5, 6], ge.j[0, 6, 6], ge.j[0, 7, 6], ge.j[0, 8, 6]));   // the door rode along
        }

        [Fact]
        public void AnAutomaticBlockMovesOnceByItselfWhenReachedAndShowsIt()
        {
            Level(null, "0 0 1 0 0", "0 0 1 0 0", "0 0 1 0 0", "0 0 15:109 0 0", "0 0 15 0 0");
            ManagerDynamicGroups group = Group(2, 3);
            Assert.Equal((0, 1), (group.autoX, group.autoY));
            group.TriggerGroup(ge, 3, progress);
            ge.i[3, 3] = 1;   // GameEvents marks the reached cell
            Loop.RunFrames(1);
            group.TriggerGroup(ge, 4, progress);
            Loop.RunFrames(30);
            Assert.Equal((0, 1, 4), (ge.i[3, 3], ge.i[3, 4], ge.i[3, 5]));
            Assert.Equal(4f, group.transform.position.z, 3);
            Assert.True(group.moverActivator.part2.activeSelf);
            Assert.False(group.moverActivator.part1.activeSelf);
        }

        [Fact]
        public void AFragileBlockTakesItsMaterialFallsAndLeavesNoGround()
        {
            Level(null, "0 0 1 0 0", "0 0 1 0 0", "0 0 1 0 0", "0 9 9 0 0", "0 0 9 0 0");
            ManagerDynamicGroups group = Group(2, 3);
            GameObject piece = tg.levelVisuals[3, 4].Tile;
            group.TriggerGroup(ge, 3, progress);
            Assert.Same(tg.activeMaterial, piece.GetComponent<MeshRenderer>().sharedMaterial);
            Loop.RunFrames(30);
            Assert.True(piece.transform.position.y < -1);
            Assert.Equal(4, ge.i[3, 4]);   // solid while it falls
            Loop.RunFrames(40);
            Assert.False(group);
            Assert.Equal((0, 0, 0), (ge.i[2, 3], ge.i[3, 3], ge.i[3, 4]));
            Assert.Null(tg.levelVisuals[3, 4].Tile);
        }

        [Fact]
        public void SlidingRowsAndTheRoadComeIntoPlaceAsTheProgressPointNears()
        {
            Level(null, "0 0 1 0 0", "0 0 1 0 0", "0 0 1 0 0", "0 0 1 0 0", "0 0 1 0 0", "0 0 1 0 0", "0 0 1 0 0",
                "0 0 0 5 5", "6 6 0 0 0", "0 0 28 0 0");
            Sliding[] rows = tg.GetComponentsInChildren<Sliding>();
            Transform anim = tg.GetComponentInChildren<RoadUp>().anim;
            Loop.RunFrames(1);
            Assert.Equal((3, false, 3, true, 2), (rows[0].steps, rows[0].r, rows[1].steps, rows[1].r, rows[0].transform.childCount));
            Assert.Equal((0f, 0f, -3f), (rows[0].transform.position.x, rows[1].transform.position.x, anim.position.y));
            progress.position = new Vector3(0, 0, 4);
            Loop.RunFrames(1);
            Assert.Equal((2.25f, -1.5f, -2.25f), (rows[0].transform.position.x, rows[1].transform.position.x, anim.position.y));
            progress.position = new Vector3(0, 0, 9);
            Loop.RunFrames(1);
            Assert.Equal((3f, -3f, 0f), (rows[0].transform.position.x, rows[1].transform.position.x, anim.position.y));
        }
    }
}
