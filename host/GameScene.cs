// What the game scene holds: the progress point carrying the ball and the camera, the tile
// generator with its tile sets and prefabs, the level loader with its collision tables, the
// events, themes and filters, the music, the finish screen, the error alert and the command-line
// reader. The obstacles' tile sets, prefabs and collision blocks come from AddObstacleData.
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;

namespace Host
{
    public static partial class Scenes
    {
        static void BuildGame(Session session)
        {
            Transform prefabs = Prefabs();
            // Kept from the menu when the game is reached from there; here for a start at the game,
            // made first so that the options are read before the run starts.
            var lines = Add<CommandLines>(Make("CommandLines"));
            lines.general = new AudioMixer { name = "General" };
            lines.music = new AudioMixer { name = "MusicMixer" };
            GameObject catcherObject = Make("ErrorCatcher", null, typeof(RectTransform));
            var catcher = Add<ErrorCatcher>(catcherObject);
            catcher.button = (RectTransform)Make("Alert", catcherObject.transform, typeof(RectTransform)).transform;
            catcher.textOutput = Label("AlertText", catcher.button);

            var plain = new Material { name = "Plain" };
            var tileMaterial = new Material { name = "Tiles" };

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
            var ground = new GameObject[15];
            for (int k = 0; k < ground.Length; k++) ground[k] = Placeholder("Ground" + k, prefabs, tileMaterial);
            tg.tiles = new[] { new TileSet { ID = 1, tile = ground } };
            tg.ends = new[] { Placeholder("End", prefabs, plain) };
            tg.objs = new EnemySet[102];
            for (int k = 0; k < tg.objs.Length; k++) tg.objs[k] = new EnemySet { ID = k + 1, mod = new Modifiers() };

            // The level, its events and the run's end.
            GameObject levelObject = Make("Level");
            var ld = Add<LevelDecompiler>(levelObject);
            var te = Add<TriggerEvents>(levelObject);
            var tm = AddThemes(levelObject, tileMaterial);
            Add<FilterManager>(levelObject);
            var gs = Add<GameStats>(levelObject);
            tg.ld = ld;
            ld.tg = tg; ld.te = te; ld.ge = ball; ld.gs = gs; ld.levelTracker = pt;
            ld.decriptedLoad = session.PlainFolder != null;
            if (ld.decriptedLoad) ld.arbitraryPath = session.PlainFolder;
            ld.ids = new[] { 1 };
            ld.groundedCollisionBlock = new LevelDecompiler.CollisionSetup[0];
            ld.collisionBackup = new LevelDecompiler.CollisionSetup[0];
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

            AddObstacleData(session, tg, ld, prefabs);
        }

        /// <summary>The obstacles' tile sets, prefabs, enemies and collision blocks (the obstacles issue).</summary>
        static void AddObstacleData(Session session, TileGenerator tg, LevelDecompiler ld, Transform prefabs)
        {
        }

        static GameObject Placeholder(string name, Transform parent, Material material)
        {
            GameObject go = Make(name, parent);
            Add<MeshRenderer>(go).sharedMaterial = material;
            return go;
        }

        /// <summary>A pickup enemy: its prefab and the collision block that marks its cell with code.</summary>
        static void Pickup(TileGenerator tg, LevelDecompiler ld, int id, byte code, Transform prefabs, Material material, bool activator)
        {
            GameObject prefab = Placeholder(id == 100 ? "Gem" : "Crown", prefabs, material);
            Add<ObjDefinitions>(prefab).enemySe = new EnemyObjDefinitions { shadow = new MeshRenderer[0], deletePos = -1 };
            if (activator)
            {
                var pickup = Add<PickUpActivator>(prefab);
                pickup.rend = prefab.GetComponent<MeshRenderer>();
                pickup.gameObject = prefab;
                pickup.part = Add<ParticleSystem>(prefab);
            }
            ld.collisionBlock = GlobalValues.Methods.Append(ld.collisionBlock, new LevelDecompiler.CollisionSetup
            {
                ID = id, block = new[] { new LevelDecompiler.CollisionBlock { collisionType = code } },
            });
            tg.objs[id - 1].instance = prefab;
            tg.objs[id - 1].collisionID = ld.collisionBlock.Length;
        }

        static AnimationCurve Straight() => new AnimationCurve(new Keyframe(0, 0, 1, 1), new Keyframe(1, 1, 1, 1));

        static AnimationClip Clip(string name, float length) => new AnimationClip { name = name, length = length };

        static Text Label(string name, Transform parent) => Add<Text>(Make(name, parent, typeof(RectTransform)));
    }
}
