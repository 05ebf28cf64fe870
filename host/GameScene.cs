// What the game scene holds: the progress point carrying the ball and the camera, the tile
// generator with its tile sets and prefabs, the level loader with its collision tables, the
// events, themes and filters, the music, the finish screen, the error alert and the command-line
// reader. The obstacles' tile sets, prefabs and collision blocks come from AddObstacleData.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    public static partial class Scenes
    {
        static void BuildGame(Session session)
        {
            Transform prefabs = Prefabs();
            // Made first, so that the options are read before the run starts (from the menu, its
            // reader has read them and this one goes; the menu's alert stays and this one goes).
            CommandLinesAndAlert(session, null);

            var plain = new Material { name = "Plain" };
            var tileMaterial = new Material { name = "Tiles" };

            // Made before the ball, so the level is laid out before the ball's Start: the extend
            // tile waits for the ball's GameEvents to mark its cells, which by then are loaded.
            var ld = Add<LevelDecompiler>(Make("LevelDecompiler"));

            // The run: the progress point carries the ball (two rows ahead) and the camera.
            GameObject progress = Make("Progress");
            var pt = Add<ProgressTracking>(progress);
            GameObject ballObject = Make("Ball", progress.transform);
            ballObject.transform.localPosition = new Vector3(0, 0, 2);
            var ball = Add<GameEvents>(ballObject);
            ball.rend = Add<MeshRenderer>(Make("BallMesh", ballObject.transform));
            ball.rend.sharedMaterial = plain;
            ball.flyEffect = Make("FlyEffect", ballObject.transform);
            ball.flyEffect.SetActive(false);
            ball.pop = Make("Pop", ballObject.transform);
            ball.pop.SetActive(false);
            // 0 jump pad, 1 launcher, 2 hit, 3 gem, 4 crown, 5 moving ground.
            GameObject sounds = Make("BallSounds", ballObject.transform);
            ball.sounds = new AudioSource[6];
            for (int k = 0; k < 6; k++) ball.sounds[k] = Add<AudioSource>(sounds);
            ball.ground = new GameEvents.GroundFunctionSettings { size = new Vector2(0.2f, 0.2f) };
            ball.ball = new GameEvents.BallSettings { jumpMotion = new AnimationCurve(new Keyframe(0, 0, 4, 4), new Keyframe(0.5f, 1), new Keyframe(1, 0, -4, -4)) };
            pt.ball = ballObject.transform;

            GameObject rig = Make("CameraRig", progress.transform, typeof(CameraTracking));
            rig.transform.localPosition = new Vector3(0, 4, -3);
            rig.GetComponent<CameraTracking>().ballTransform = ballObject.transform;
            GameObject cameraObject = Make("MainCamera", rig.transform, typeof(Camera), typeof(CameraShake));
            cameraObject.tag = "MainCamera";
            cameraObject.transform.localEulerAngles = new Vector3(30, 0, 0);
            ball.mainCamera = cameraObject.transform;

            // The ground.
            GameObject tilesObject = Make("Tiles");
            var tg = Add<TileGenerator>(tilesObject);
            tg.spawnOffset = 29;
            var ground = new GameObject[17];
            for (int k = 0; k < ground.Length; k++) ground[k] = Placeholder("Ground" + k, prefabs, tileMaterial);
            tg.tiles = new[] { new TileSet { ID = 1, tile = ground } };
            tg.ends = new[] { Placeholder("End", prefabs, plain) };
            tg.objs = new EnemySet[107];
            for (int k = 0; k < tg.objs.Length; k++) tg.objs[k] = new EnemySet { ID = k + 1, mod = new Modifiers() };

            // The level, its events and the run's end.
            GameObject levelObject = Make("Level");
            var te = Add<TriggerEvents>(levelObject);
            var tm = AddThemes(levelObject, tileMaterial);
            Add<FilterManager>(levelObject);
            var gs = Add<GameStats>(levelObject);
            tg.ld = ld;
            ld.tg = tg; ld.te = te; ld.ge = ball; ld.gs = gs; ld.levelTracker = pt;
            ld.decriptedLoad = session.PlainFolder != null;
            if (ld.decriptedLoad) ld.arbitraryPath = session.PlainFolder;
            ld.ids = new[] { 1 };
            // Gems (100) and crowns (102) mark their own cell with hazard codes 3 and 4.
            ld.collisionBlock = new LevelDecompiler.CollisionSetup[0];
            Pickup(tg, ld, 100, 3, prefabs, plain, true);
            Pickup(tg, ld, 102, 4, prefabs, plain, false);
            te.themeManager = tm;
            ball.themeManager = tm; ball.tg = tg; ball.pt = pt; ball.gameManager = gs;
            gs.progress = pt; gs.gameEvents = ball; gs.tileGenerator = tg; gs.triggerEvents = te;
            gs.ball = ballObject.transform;
            // 0: a falling tile's drop; 4: the easing of moving ground; 1 to 3 are straight.
            gs.curves = new[]
            {
                new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, -10, -20, -20)),
                Straight(), Straight(), Straight(),
                new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1)),
            };
            gs.deletePos = -1;
            gs.moveReactionDistance = 12;
            gs.moveFinishOffset = 5;

            GameObject music = Make("Music", null, typeof(AudioSource), typeof(AudioSpectre), typeof(AudioSpectrum));
            var musicPlayer = music.GetComponent<AudioSource>();
            musicPlayer.clip = AudioClip.Create("NoMusic", 0, 1, 44100, false);
            music.GetComponent<AudioSpectre>().audioSource = musicPlayer;
            ld.musicPlayer = gs.music = musicPlayer;

            ld.portal = Placeholder("Portal", null, plain);
            ld.portal.transform.position = new Vector3(0, 0, 2);

            // The screen: the percent while rolling, the finish screen after.
            GameObject ui = Make("UI", null, typeof(RectTransform));
            var ct = Add<UIController>(ui);
            ct.anim = Add<Animator>(ui);
            ct.anim.clips = new[] { Clip("UI_Start", 1), Clip("UI_Win", 4), Clip("UI_Lose", 2) };
            ball.ct = ld.ui = ct;
            ball.percent = gs.percent = Label("Percent", ui.transform);
            gs.fps = Label("FPS", ui.transform);
            ct.levelName = Label("LevelName", ui.transform);
            ct.levelAuthor = Label("LevelAuthor", ui.transform);
            GameObject finish = Make("Finish", ui.transform, typeof(RectTransform));
            ct.finalPercentage = Label("FinalPercentage", finish.transform);
            ct.finalProgress = Add<Slider>(Make("FinalProgress", finish.transform, typeof(RectTransform)));
            ct.gemsIndicators = Make("Gems", finish.transform, typeof(RectTransform));
            ct.gemsAmount = Label("GemsAmount", ct.gemsIndicators.transform);
            ct.maxGems = Label("MaxGems", ct.gemsIndicators.transform);
            // One crown row for a level of 1, 2 or 3 crowns; crownN are the Nth crowns taken.
            ct.crownIndicators = new GameObject[3];
            ct.crown1 = new GameObject[3];
            ct.crown2 = new GameObject[2];
            for (int k = 0; k < 3; k++)
            {
                ct.crownIndicators[k] = Make("Crowns" + (k + 1), finish.transform, typeof(RectTransform));
                ct.crownIndicators[k].SetActive(false);
                ct.crown1[k] = Make("Crown1", ct.crownIndicators[k].transform, typeof(RectTransform));
                if (k > 0) ct.crown2[k - 1] = Make("Crown2", ct.crownIndicators[k].transform, typeof(RectTransform));
            }
            ct.crown3 = Make("Crown3", ct.crownIndicators[2].transform, typeof(RectTransform));
            Add<Button>(Make("Retry", finish.transform, typeof(RectTransform))).onClick.AddPersistentListener(gs, "Retry");
            Add<Button>(Make("Leave", finish.transform, typeof(RectTransform))).onClick.AddPersistentListener(gs, "Leave");

            AddObstacleData(tg, ld, prefabs, plain, cameraObject.transform);
        }

        /// <summary>
        /// The obstacles: the jump pad (2) and fragile (3) tile sets, the pivot, block materials and
        /// marker, road (28) and extend tile (29), the deadly enemy (1), launcher (2), turret (64),
        /// button plate (65), laser block (66) and door (67), and the collision of each ground and
        /// enemy code: ground types 1 plain, 2 pad, 3 fragile, 4 block that reacts when reached;
        /// hazards 2 launcher, 5 deadly, 8-11 block markers (104-107: -x, +z, +x, -z), 12 plate.
        /// </summary>
        static void AddObstacleData(TileGenerator tg, LevelDecompiler ld, Transform prefabs, Material plain, Transform view)
        {
            tg.activeMaterial = new Material { name = "Cracked" };
            tg.materials = new[] { plain, new Material { name = "Fragile" }, new Material { name = "Mover" }, new Material { name = "Automatic" } };
            tg.reference = Make("Pivot", prefabs);

            GameObject pad = Placeholder("JumpPad", prefabs, plain);
            var jump = Add<JumpPad>(pad);
            jump.idle = Placeholder("PadIdle", pad.transform, plain);
            jump.fired = Placeholder("PadFired", pad.transform, plain, false);
            GameObject fragile = Placeholder("FragileTile", prefabs, tg.materials[1]);
            var ft = Add<FragileTile>(fragile);
            ft.activeMaterial = tg.activeMaterial; ft.render = fragile.GetComponent<MeshRenderer>(); ft.sound = Add<AudioSource>(fragile);
            tg.tiles = GlobalValues.Methods.Append(GlobalValues.Methods.Append(tg.tiles, new TileSet { ID = 2, tile = new[] { pad } }), new TileSet { ID = 3, tile = new[] { fragile } });
            ld.groundedCollisionBlock = new[] { Collision(2, 2), Collision(3, 3) }
                .Concat(new[] { 5, 6, 7, 8, 12, 13, 14, 28 }.Concat(Enumerable.Range(18, 10)).Select(id => Collision(id, 1)))
                .Concat(new[] { 9, 10, 11, 15, 16, 17 }.Select(id => Collision(id, 4))).ToArray();

            var marker = Add<MoverVisual>(Make("Marker", prefabs));
            marker.part1 = Placeholder("MarkerIdle", marker.transform, plain);
            marker.part2 = Placeholder("MarkerMoving", marker.transform, plain, false);
            marker.sound = Add<AudioSource>(marker.gameObject);
            for (int id = 104; id <= 107; id++) Enemy(tg, ld, id, (byte)(id - 96), null);

            var turret = Add<Turret>(Make("Turret", prefabs));
            turret.turretHead = Placeholder("TurretHead", turret.transform, plain).transform;
            turret.laser = Placeholder("TurretBeam", turret.transform, plain, false).transform;
            turret.sound = Add<AudioSource>(turret.gameObject);
            var tm = Add<DynamicMove>(turret.gameObject);
            tm.type = 1; tm.turret = turret;

            var plate = Add<ButtonPlate>(Make("ButtonPlate", prefabs));
            plate.triggerA = Placeholder("PlateUp", plate.transform, plain);
            plate.triggerB = Placeholder("PlateUpAlt", plate.transform, plain, false);
            plate.triggeredA = Placeholder("PlateDown", plate.transform, plain, false);
            plate.triggeredB = Placeholder("PlateDownAlt", plate.transform, plain, false);
            plate.sound = Add<AudioSource>(plate.gameObject);
            Enemy(tg, ld, 65, 12, null);

            var laser = Add<LaserBlock>(Make("LaserBlock", prefabs));
            GameObject Side(string name, bool on) => Placeholder(name, laser.transform, plain, on);
            laser.laserA = Side("LeftEmitter", true); laser.laserB = Side("RightEmitter", true); laser.laserC = Side("FrontEmitter", true);
            laser.laserD = Side("LeftEmitterAlt", false); laser.laserE = Side("RightEmitterAlt", false); laser.laserF = Side("FrontEmitterAlt", false);
            laser.laserLeft = Side("LeftBeam", false); laser.laserRight = Side("RightBeam", false); laser.laserFront = Side("FrontBeam", false);
            var lm = Add<DynamicMove>(laser.gameObject);
            lm.type = 0; lm.laser = laser;

            var door = Add<DoorGate>(Placeholder("Door", prefabs, plain));
            door.LaserIndicator = Placeholder("DoorBeam", door.transform, plain, false);
            tg.main = new[] { marker.gameObject, turret.gameObject, plate.gameObject, laser.gameObject, door.gameObject };

            var road = Add<RoadUp>(Make("Road", prefabs));
            road.anim = Placeholder("RoadPiece", road.transform, plain).transform;
            road.anim.localPosition = new Vector3(0, -3, 0);
            var extend = Add<ExtendTile>(Make("ExtendTile", prefabs));
            extend.reference = ExtendPiece("ExtendPiece", prefabs, plain, 0);
            extend.emptyReference = Make("ExtendLine", prefabs);
            extend.initialTiles = new[] { -1, 0, 1 }.Select(x => ExtendPiece("ExtendBase", extend.transform, plain, x).gameObject).ToArray();
            tg.groundObjs = new[] { road.gameObject, extend.gameObject };

            // The deadly enemy: its look chosen by design type 0 of the theme, its side by its lane,
            // an eye facing the camera, its base shadowed with the tile under it.
            GameObject spike = Make("Spike", prefabs);
            var design = Add<EnemyDesign>(spike);
            design.defaultStyle = new[] { Placeholder("SpikeDefault", spike.transform, plain) };
            design.styles = new[] { Style(1, "SpikeStyle1", spike, plain), Style(2, "SpikeStyle2", spike, plain) };
            Add<AsymetricShuffle>(spike).PosType = AsymetricShuffle.shuffleType.Align;
            Add<LockView>(Placeholder("SpikeEye", spike.transform, plain)).view = view;
            Enemy(tg, ld, 1, 5, spike, Placeholder("SpikeBase", spike.transform, plain).GetComponent<MeshRenderer>(), -3);

            // The launcher: its clip follows the progress point, a sound and a shake on its frames;
            // its look by the first design of the theme (geralType).
            GameObject launcher = Make("Launcher", prefabs);
            var anim = Add<Animation>(launcher);
            anim.controller = Add<Animator>(launcher);
            anim.controller.clips = new[] { new AnimationClip { name = "Launch", length = 1, frameRate = 30 } };
            anim.animationName = "Launch"; anim.focalFrame = 30; anim.startAnimation = 6;
            anim.sounds = new[] { new SoundSetup { sound = Add<AudioSource>(launcher), playOnFrame = new float[] { 15 } } };
            anim.shakes = new[] { new ShakeSetup { playOnFrame = new float[] { 25 }, strength = 2, speed = 1, distanceOffset = 0.5f } };
            var look = Add<EnemyDesign>(launcher);
            look.geralType = true;
            look.defaultStyle = new[] { Placeholder("LauncherDefault", launcher.transform, plain) };
            look.styles = new[] { Style(2, "LauncherStyle2", launcher, plain) };
            Enemy(tg, ld, 2, 2, launcher);
            // A design applied by hand: `set DesignCaller change true`.
            Add<Caller>(Make("DesignCaller")).design = new short[] { 2 };
        }

        static LevelDecompiler.CollisionSetup Collision(int id, byte type) =>
            new LevelDecompiler.CollisionSetup { ID = id, block = new[] { new LevelDecompiler.CollisionBlock { collisionType = type } } };

        /// <summary>Enemy id: its prefab (with ObjDefinitions, removed deletePos behind the progress point) and a collision block of type on its own cell.</summary>
        static void Enemy(TileGenerator tg, LevelDecompiler ld, int id, byte type, GameObject prefab, MeshRenderer shadow = null, float deletePos = -1)
        {
            if (prefab != null)
                Add<ObjDefinitions>(prefab).enemySe = new EnemyObjDefinitions { shadow = shadow == null ? new MeshRenderer[0] : new[] { shadow }, deletePos = deletePos };
            ld.collisionBlock = GlobalValues.Methods.Append(ld.collisionBlock, Collision(id, type));
            tg.objs[id - 1].instance = prefab;
            tg.objs[id - 1].collisionID = ld.collisionBlock.Length;
        }

        static EnemyDesign.EnemyStyleSetting Style(int type, string name, GameObject enemy, Material material) =>
            new EnemyDesign.EnemyStyleSetting { type = type, style = new[] { Placeholder(name, enemy.transform, material, false) } };

        /// <summary>A flickering piece of an extend tile, at x on its line: off until activated.</summary>
        static ExtendTileObject ExtendPiece(string name, Transform parent, Material material, int x)
        {
            var piece = Add<ExtendTileObject>(Make(name, parent));
            piece.transform.localPosition = new Vector3(x, -0.075f, 0);
            piece.txO = Placeholder("Outline", piece.transform, material, false);
            piece.txI = Placeholder("Inner", piece.transform, material, false);
            piece.enabled = false;
            return piece;
        }

        /// <summary>A pickup enemy: its prefab and the collision block that marks its cell with code.</summary>
        static void Pickup(TileGenerator tg, LevelDecompiler ld, int id, byte code, Transform prefabs, Material material, bool activator)
        {
            GameObject prefab = Placeholder(id == 100 ? "Gem" : "Crown", prefabs, material);
            if (activator)
            {
                var pickup = Add<PickUpActivator>(prefab);
                pickup.rend = prefab.GetComponent<MeshRenderer>();
                pickup.gameObject = prefab;
                pickup.part = Add<ParticleSystem>(prefab);
            }
            Enemy(tg, ld, id, code, prefab);
        }

        static AnimationCurve Straight() => new AnimationCurve(new Keyframe(0, 0, 1, 1), new Keyframe(1, 1, 1, 1));

        static AnimationClip Clip(string name, float length) => new AnimationClip { name = name, length = length };
    }
}
