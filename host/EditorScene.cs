// What the editor scene holds: the camera over the grid, the editor core with its palette, the
// level file, the theme, filter, settings and custom-object windows, and their prefabs.
// The camera shows lane k at mouse x 760 + 100k and row r at mouse y 40 + 100 (r - camera z).
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Sel = EditorSelectionMenu.ButtonCapsule.Selection;

namespace Host
{
    public static partial class Scenes
    {
        // The palette: each inner array is one button, its options "ID" or "ID:args". Ground codes as
        // TileGenerator reads them (1 plain, 2 jump pad, 3 fragile; 5-8 sliding and leaning rows;
        // 9-11 fragile, 12-14 mover, 15-17 automatic blocks; 18-27 moving tiles; 28 road; 29 extend
        // tile), enemies (1 deadly, 2 launcher, 64 turret, 65 button plate, 66 laser block, 67 door,
        // 104-107 and 108-111 block markers) and items (100 gem, 102 crown) with the args their
        // SetUp reads.
        static readonly string[][] groundIds = { new[] { "1" }, new[] { "2" }, new[] { "3" }, new[] { "5", "6", "7", "8" },
            new[] { "9", "10", "11" }, new[] { "12", "13", "14" }, new[] { "15", "16", "17" },
            Enumerable.Range(18, 8).Select(i => i + "").ToArray(), new[] { "26", "27" }, new[] { "28" }, new[] { "29:1_tft/0_ttf", "29:Nan" } };
        static readonly string[][] enemyIds = { new[] { "1" }, new[] { "2" }, new[] { "64:nt_1_0" }, new[] { "65:at_1" },
            new[] { "66:1_ta/1_ta/1_ta" }, new[] { "67:1_t" }, new[] { "104", "105", "106", "107" }, new[] { "108", "109", "110", "111" } };
        static readonly string[][] itemIds = { new[] { "100" }, new[] { "102" } };

        static void BuildEditor()
        {
            // Every palette placeholder, slot template, option template and design button made
            // below is parented under this one prefabs transform.
            Transform prefabs = Prefabs();
            var plain = new Material { name = "Plain" };
            var rig = Make("CameraRig");
            var cam = Add<Camera>(Make("EditorCamera", rig.transform));
            // Orthographic size 5.4 is half the view height, so the camera shows 10.8 world units
            // top to bottom, looking straight down from its offset of (2, 10, 5) inside the rig.
            cam.orthographic = true; cam.orthographicSize = 5.4f; cam.tag = "MainCamera";
            cam.transform.localPosition = new Vector3(2, 10, 5); cam.transform.localEulerAngles = new Vector3(90, 0, 0);
            // The camera manager sits on the rig rather than on the camera, and the rig is also
            // the transform that the scroll area moves.
            var cm = Add<EditorCameraManager>(rig);

            var core = Add<Editor1>(Make("Editor"));
            var ld = Add<LevelDecompiler>(Make("LevelDecompiler"));
            ld.editor = true; ld.core1 = core; ld.ids = new int[0];
            cm.editor = core; cm.tm = AddThemes(Make("ThemeManager"), new Material { name = "Tiles" });
            // The core starts with exactly one ThemeCapsule.
            core.ld = ld; core.themes = new[] { new ThemeCapsule() };
            core.themeIndicator = Placeholder("ThemeMarker", prefabs, plain).transform; core.filterIndicator = Placeholder("FilterMarker", prefabs, plain).transform;
            core.startPosIndicator = Placeholder("StartMarker", prefabs, plain);

            var canvas = Make("Canvas", null, typeof(RectTransform)).transform;
            // The three tool buttons all call the core's Select, passing 1, 2 or 3 to choose which
            // tool is active.
            foreach (var (n, t) in new[] { ("ThemeTool", 1), ("StartTool", 2), ("FilterTool", 3) }) Btn(n, canvas, core, "Select", t);
            // Btn registers SavePos first, and the added SaveLevel(1) comes after it, so the
            // camera position is stored before the level is saved for play.
            Btn("SaveAndPlay", canvas, cm, "SavePos").onClick.AddPersistentListener(core, "SaveLevel", 1);
            // Unlike play and preview, leaving calls only SaveLevel(2), with no SavePos before it.
            Btn("SaveAndLeave", canvas, core, "SaveLevel", 2);
            Btn("SaveAndPreview", canvas, cm, "SavePos").onClick.AddPersistentListener(core, "SaveLevel", 3);
            Field("StartPos", canvas, core, "SetStartPos");
            var scroll = Add<MobileCameraScroll>(Make("ScrollArea", canvas, typeof(RectTransform)));
            scroll.cameraPos = rig.transform; scroll.speed = 1; scroll.baseSpeed = 1;
            // Setting text from code does not raise onEndEdit, so this "1" only displays the
            // scroll speed of 1 set above and calls nothing.
            Field("ScrollSpeed", canvas, scroll, "SetSpeed").text = "1";

            // Palette and the list of a button's options.
            var menu = core.slots = Add<EditorSelectionMenu>(Make("Palette", canvas, typeof(RectTransform)));
            menu.editorCore = core;
            // Each of the three lists is built by Options below, one capsule per inner array of
            // the palette tables.
            menu.groundOptions = Options(groundIds, "Tile", prefabs, plain); menu.enemyOptions = Options(enemyIds, "Enemy", prefabs, plain); menu.itemOptions = Options(itemIds, "Item", prefabs, plain);
            // All three slot layouts share 80-unit spacing on both axes and a vertical limit of 6.
            menu.groundSetup = Setup("GroundBlock", menu.transform); menu.enemySetup = Setup("EnemyBlock", menu.transform); menu.itemSetup = Setup("ItemBlock", menu.transform);
            // The palette's slot template feeds its clicks to the menu, so its second input is
            // left null.
            menu.buttonTemplate = Holder("Slot", prefabs, menu, null).transform;
            var pick = menu.multiSelection = Add<InternalSelection>(Make("OptionList", canvas, typeof(RectTransform)));
            pick.editorCore = core; pick.window = pick.gameObject; pick.list = pick.transform;
            // The option template is the mirror of the slot template: its menu input is null and
            // its list input is the picker.
            pick.buttonTemplate = Holder("Option", prefabs, null, pick);
            // The option list is its own window, so hiding this object hides the whole list until
            // something shows it again.
            pick.window.SetActive(false);

            // Level settings.
            var settings = core.settings = Add<LevelSettingsManager>(Make("Settings"));
            settings.editor = core;
            var sw = (settings.mainWindow = Placeholder("SettingsWindow", canvas, plain, false)).transform;
            // Opening settings also passes false to the core's Interactable, and closing passes
            // true, so the two calls stay paired around the window.
            Btn("SettingsButton", canvas, settings, "ShowWindow", true).onClick.AddPersistentListener(core, "Interactable", false);
            Btn("CloseSettings", sw, settings, "ShowWindow", false).onClick.AddPersistentListener(core, "Interactable", true);
            settings.levelName = Field("LevelName", sw, settings, "SetName");
            // The slider range is set before its value (see Sld), so 7 lands inside 6 to 12.5
            // instead of being clamped.
            settings.speedSlider = Sld("SpeedSlider", sw, settings, "SetLevelSpeed", 6, 12.5f, 7);
            (settings.levelSpeed = Field("LevelSpeed", sw, settings, "SetLevelSpeed")).text = "7";
            Field("Password", sw, settings, "SetPassword");
            var portal = Btn("Portal", sw, core, "UsePortal");
            // A single Checkmark object, placed under the portal button, is shared by both the
            // core and the settings.
            core.checkMark = settings.portalCheckmark = Make("Checkmark", portal.transform);
            Btn("Music", sw, ld, "LoadMusic");
            Btn("BaseTheme", sw, settings, "SetTheme");
            // Testing follows the same order as SaveAndPlay: SavePos runs first, then the
            // settings' LoadGame.
            Btn("TestLevel", sw, cm, "SavePos").onClick.AddPersistentListener(settings, "LoadGame");

            // Themes: the section window, its theme list and the design options.
            var ets = settings.ets = core.themeEditor = Add<EditorThemeSettings>(Make("ThemeSettings"));
            ets.editorCore = core;
            var tw = (ets.effectWindow = Placeholder("ThemeWindow", canvas, plain, false)).transform;
            ets.themeIndicator = Add<Image>(Make("ThemeIndicator", tw));
            ets.deleteButton = Btn("DeleteTheme", tw, ets, "Delete").gameObject;
            Btn("CloseTheme", tw, ets, "Close");
            Btn("ChooseTheme", tw, ets, "SetTheme");
            ets.themeWindow = Placeholder("ThemeList", tw, plain, false);
            // The option count comes from ThemeLooks(), and button i passes i to ChangeTheme, so
            // each button indexes its own entry in themes.
            ets.themes = new EditorThemeSettings.ThemeOptions[ThemeLooks().Length];
            for (int i = 0; i < ets.themes.Length; i++)
            {
                ets.themes[i] = new EditorThemeSettings.ThemeOptions { name = "Theme" + i, indicator = new Sprite { name = "Theme" + i } };
                Btn("Theme" + i, ets.themeWindow.transform, ets, "ChangeTheme", i);
            }
            // Hue runs 0 to 6 from 0, saturation runs 0 to 1 from 0, and intensity runs 0 to 1
            // from 1.
            Sld("GrayHue", tw, ets, "SetColor", 0, 6, 0); Sld("GraySaturation", tw, ets, "SetSaturation", 0, 1, 0); Sld("GrayIntensity", tw, ets, "SetIntensity", 0, 1, 1);
            Btn("ApplyGray", tw, ets, "evaluateGrayScale");
            var lde = ets.designEditor = Add<LevelDesignEditor>(Make("DesignEditor", tw));
            lde.optionList = Make("DesignOptions", tw);
            lde.settings = DesignTypes();
            // One button per design setting; index i is passed to SelectOpion, which keeps button
            // and setting in step.
            for (int i = 0; i < lde.settings.Length; i++) Btn("DesignType" + i, tw, lde, "SelectOpion", i);
            var designButton = Make("Design", prefabs);
            var dsb = Add<DesignSelectorButtonManager>(designButton);
            dsb.editorCore = core; dsb.optionName = Add<Text>(Make("Label", designButton.transform));
            // The design button's click goes to its own selector manager, and the level design
            // editor keeps the whole object as its reference.
            Add<Button>(designButton).onClick.AddPersistentListener(dsb, "Select");
            lde.buttonReference = designButton;

            // Both builders run last because they write core.filterEditor and core.objManager onto
            // the core made above.
            BuildFilterWindows(core, canvas, plain);
            BuildObjectEditors(core, canvas, plain);
        }

        static void BuildFilterWindows(Editor1 core, Transform canvas, Material plain)
        {
            var fs = core.filterEditor = Add<EditorFilterSettings>(Make("FilterSettings"));
            fs.editorCore = core;
            var fw = (fs.effectWindow = Placeholder("FilterWindow", canvas, plain, false)).transform;
            // The delete button is stored as a GameObject rather than a Button, just as the theme
            // editor's is.
            fs.deleteButton = Btn("DeleteFilter", fw, fs, "Delete").gameObject;
            Btn("CloseFilter", fw, fs, "Close");
            fs.grayScaleIndicator = Add<Image>(Make("GrayScaleOn", fw)); fs.chromaticIndicator = Add<Image>(Make("ChromaticOn", fw));
            fs.negativeIndicator = Add<Image>(Make("NegativeOn", fw)); fs.linesIndicator = Add<Image>(Make("LinesOn", fw));
            fs.glitchIndicator = Add<Image>(Make("GlitchOn", fw)); fs.hueShiftIndicator = Add<Image>(Make("HueShiftOn", fw));

            var ce = Add<ChromaticEditor>(Make("ChromaticEditor"));
            // The chromatic editor holds the very same indicator Image as the filter window, not a
            // copy.
            ce.filterEditor = fs; ce.chromaticIndicator = fs.chromaticIndicator;
            var cw = ce.editorWindow = Placeholder("ChromaticWindow", canvas, plain, false);
            // The button first shows the chromatic window and then calls Edit, in that order.
            Btn("Chromatic", fw, cw, "SetActive", true).onClick.AddPersistentListener(ce, "Edit");
            ce.optionA = Make("ChromaticStart", cw.transform); ce.optionB = Make("ChromaticEnd", cw.transform);
            ce.optionIndicator = Add<Text>(Make("ChromaticSide", cw.transform));
            // Side A holds the start values and side B the end values; each axis has a slider from
            // -75 to 75 and a field, both calling the same setter (GS for start, GE for end).
            ce.chromaticXOffsetSliderS = Sld("StartXSlider", ce.optionA.transform, ce, "SetXOffsetGS", -75, 75, 0);
            ce.chromaticXOffsetFieldS = Field("StartX", ce.optionA.transform, ce, "SetXOffsetGS");
            ce.chromaticYOffsetSliderS = Sld("StartYSlider", ce.optionA.transform, ce, "SetYOffsetGS", -75, 75, 0);
            ce.chromaticYOffsetFieldS = Field("StartY", ce.optionA.transform, ce, "SetYOffsetGS");
            ce.chromaticXOffsetSliderE = Sld("EndXSlider", ce.optionB.transform, ce, "SetXOffsetGE", -75, 75, 0);
            ce.chromaticXOffsetFieldE = Field("EndX", ce.optionB.transform, ce, "SetXOffsetGE");
            ce.chromaticYOffsetSliderE = Sld("EndYSlider", ce.optionB.transform, ce, "SetYOffsetGE", -75, 75, 0);
            ce.chromaticYOffsetFieldE = Field("EndY", ce.optionB.transform, ce, "SetYOffsetGE");
            ce.endPos = Field("ChromaticEndRow", cw.transform, ce, "SetEndPos");
            Btn("ChromaticSwitch", cw.transform, ce, "Switch"); Btn("ChromaticRemove", cw.transform, ce, "Remove");
            // Done only hides the window and calls nothing on the editor.
            Btn("ChromaticDone", cw.transform, cw, "SetActive", false);

            var ne = Add<NegativeEditor>(Make("NegativeEditor"));
            ne.filterEditor = fs; ne.negativeIndicator = fs.negativeIndicator;
            var nw = ne.editorWindow = Placeholder("NegativeWindow", canvas, plain, false);
            // Follows the chromatic pattern: the window is shown first, then Edit is called.
            Btn("Negative", fw, nw, "SetActive", true).onClick.AddPersistentListener(ne, "Edit");
            ne.optionA = Make("NegativeStart", nw.transform); ne.optionB = Make("NegativeEnd", nw.transform);
            ne.optionIndicator = Add<Text>(Make("NegativeSide", nw.transform));
            // Intensity runs 0 to 100 from 0, with the start and end sides wired the same way as
            // the chromatic offsets.
            ne.intensitySliderS = Sld("StartIntensitySlider", ne.optionA.transform, ne, "SetIntensityGS", 0, 100, 0);
            ne.intensityFieldS = Field("StartIntensity", ne.optionA.transform, ne, "SetIntensityGS");
            ne.intensitySliderE = Sld("EndIntensitySlider", ne.optionB.transform, ne, "SetIntensityGE", 0, 100, 0);
            ne.intensityFieldE = Field("EndIntensity", ne.optionB.transform, ne, "SetIntensityGE");
            ne.endPos = Field("NegativeEndRow", nw.transform, ne, "SetEndPos");
            Btn("NegativeSwitch", nw.transform, ne, "Switch"); Btn("NegativeRemove", nw.transform, ne, "Remove");
            Btn("NegativeDone", nw.transform, nw, "SetActive", false);
        }

        static void BuildObjectEditors(Editor1 core, Transform canvas, Material plain)
        {
            // All four object editors are added onto the CustomObjects object itself.
            var om = core.objManager = Add<CustomObjManager>(Make("CustomObjects"));
            var te = om.turretEditor = Add<TurretEditor>(om.gameObject);
            var p = (te.panel = Placeholder("TurretPanel", canvas, plain, false)).transform;
            // Each marker object is made as a child of the button that toggles it, and the editor
            // keeps a reference to that marker.
            te.inverseQM = Make("Inverse", Btn("TurretInverse", p, te, "ToogleInverseState").transform);
            te.activeQM = Make("Active", Btn("TurretActive", p, te, "ToogleActiveState").transform);
            te.groupEditor = Field("TurretGroup", p, te, "SetGroup"); te.offsetEditor = Field("TurretRange", p, te, "SetTriggerRange");
            Btn("TurretSave", p, te, "SaveData");

            var be = om.buttonEditor = Add<ButtonPlateEditor>(om.gameObject);
            p = (be.panel = Placeholder("PlatePanel", canvas, plain, false)).transform;
            be.typeQM = Make("Alt", Btn("PlateType", p, be, "ToogleType").transform);
            be.activeQM = Make("Active", Btn("PlateActive", p, be, "ToogleActive").transform);
            be.groupEditor = Field("PlateGroup", p, be, "SetGroup");
            Btn("PlateSave", p, be, "SaveData");

            var le = om.laserEditor = Add<LaserBlockEditor>(om.gameObject);
            p = (le.panel = Placeholder("LaserPanel", canvas, plain, false)).transform;
            // The direction codes are 0 left, 1 right and 2 front, each passed to EditDirection.
            foreach (var (n, d) in new[] { ("LaserLeft", 0), ("LaserRight", 1), ("LaserFront", 2) }) Btn(n, p, le, "EditDirection", d);
            // The channel controls go in a sub-panel of the laser panel, but Save stays on the
            // outer panel.
            var g = (le.groupPanel = Placeholder("LaserChannel", p, plain, false)).transform;
            le.label = Add<Text>(Make("Channel", g));
            le.typeQM = Make("Alt", Btn("LaserType", g, le, "ToogleType").transform);
            le.activeQM = Make("Active", Btn("LaserActive", g, le, "ToogleActive").transform);
            le.groupEditor = Field("LaserGroup", g, le, "SetGroup");
            Btn("LaserSave", p, le, "SaveData");

            var de = om.doorEditor = Add<DoorEditor>(om.gameObject);
            p = (de.panel = Placeholder("DoorPanel", canvas, plain, false)).transform;
            de.activeQM = Make("Active", Btn("DoorActive", p, de, "ToogleActive").transform);
            de.groupEditor = Field("DoorGroup", p, de, "SetGroup");
            Btn("DoorSave", p, de, "SaveData");
        }

        /// <summary>
        /// Builds one Capsules per inner array and one Selection per option string, so the array
        /// shapes carry straight into the palette.
        /// </summary>
        static EditorSelectionMenu.ButtonCapsule Options(string[][] ids, string kind, Transform prefabs, Material plain) => new EditorSelectionMenu.ButtonCapsule
        {
            capsules = ids.Select(button => new EditorSelectionMenu.ButtonCapsule.Capsules
            {
                selections = button.Select(option =>
                {
                    // Split on ':' breaks "29:1_tft/0_ttf" into ID 29 with args "1_tft/0_ttf",
                    // while "1" gives ID 1 with args "n"; int.Parse throws if the part before the
                    // colon is not a number.
                    string[] part = option.Split(':');
                    // The icon is named from the whole option string, but the visual only from the
                    // ID, so the two "29" options get separate placeholders that both carry the
                    // name "Tile29".
                    return new Sel { ID = int.Parse(part[0]), args = part.Length > 1 ? part[1] : "n", mod = new Modifiers(),
                        icon = new Sprite { name = kind + "Icon" + option }, visual = Placeholder(kind + part[0], prefabs, plain).transform };
                }).ToArray()
            }).ToArray()
        };

        /// <summary>
        /// The block transform is created under the parent passed in, which is the palette menu.
        /// </summary>
        static EditorSelectionMenu.SlotSetup Setup(string name, Transform parent) => new EditorSelectionMenu.SlotSetup
        {
            block = Make(name, parent, typeof(RectTransform)).transform, verticalSpace = 80, horizontalSpace = 80, verticalLimit = 6
        };

        static ButtonHolder Holder(string name, Transform prefabs, EditorSelectionMenu menu, InternalSelection pick)
        {
            var go = Make(name, prefabs, typeof(RectTransform));
            var h = Add<ButtonHolder>(go);
            // Only one of the two inputs is non-null, depending on whether the template is for the
            // palette or for the option list.
            h.input = menu; h.inputS = pick;
            h.buttonBackground = Add<Image>(go); h.button = Add<Button>(go);
            h.optionalImage = Add<Image>(Make("Icon", go.transform, typeof(RectTransform)));
            // Every holder sends its click to its own Trigger.
            h.button.onClick.AddPersistentListener(h, "Trigger");
            return h;
        }

        static InputField Field(string name, Transform parent, UnityEngine.Object target, string method)
        {
            var f = Add<InputField>(Make(name, parent, typeof(RectTransform)));
            // onEndEdit fires when editing ends, not on each keystroke, so the target gets the
            // finished text.
            f.onEndEdit.AddPersistentListener(target, method);
            return f;
        }

        static Slider Sld(string name, Transform parent, UnityEngine.Object target, string method, float min, float max, float value)
        {
            var s = Add<Slider>(Make(name, parent, typeof(RectTransform)));
            // Slider's default range is 0 to 1, so min and max must be set before value; otherwise
            // 7 would clamp to 1.
            s.minValue = min; s.maxValue = max; s.value = value;
            // The listener is attached after the starting value is set, so setting that value does
            // not call the target.
            s.onValueChanged.AddPersistentListener(target, method);
            return s;
        }
    }
}
