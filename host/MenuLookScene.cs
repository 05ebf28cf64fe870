// What the menu scene holds for its presentation: title, buttons, panoramas, colours and the
// pieces that animate.
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    public static partial class Scenes
    {
        /// <summary>
        /// Builds the menu's presentation under one canvas and wires its pieces to each other.
        /// BuildMenu calls it last, once the level list and settings exist.
        /// </summary>
        static void BuildMenuLook()
        {
            // With a null parent, Make leaves the canvas at the scene root, so every presentation
            // piece below hangs from this one root.
            var canvas = Make("MenuCanvas", null, typeof(RectTransform)).transform;
            var main = Add<MainMenu>(canvas.gameObject);
            // A linear curve from (0,0) to (1,1), so easing returns its input: 0.5 gives 0.5.
            main.easing = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1));
            // Both panoramas sit at anchored position (0,0). The back one is made first, so it
            // comes before the front one in show's order.
            main.backPanorama = Rect("BackPanorama", canvas, 0, 0, typeof(Image));
            main.frontPanorama = Rect("FrontPanorama", canvas, 0, 0, typeof(Image));

            // The title: its letters drift around their places; its material fades in along the gradient.
            var title = Make("Title", canvas, typeof(RectTransform), typeof(TitleManager)).GetComponent<TitleManager>();
            // The cast holds because Make gave the title a RectTransform.
            main.name = (RectTransform)title.transform;
            title.titleMaterial = new Material { name = "Title" };
            title.fade = new Gradient();
            // The fade runs from black at alpha 0 (time 0) to white at alpha 1 (time 1), so time
            // 0.5 gives mid grey at half alpha.
            title.fade.SetKeys(new[] { new GradientColorKey(Color.black, 0), new GradientColorKey(Color.white, 1) },
                new[] { new GradientAlphaKey(0, 0), new GradientAlphaKey(1, 1) });
            // fallOff runs from 30 at time 0 down to 0 at time 1.
            title.fallOff = new AnimationCurve(new Keyframe(0, 30), new Keyframe(1, 0));
            title.letter = new RectTransform[5];
            // Five letters spaced 80 apart from x = -160: i = 0 to 4 gives -160, -80, 0, 80 and
            // 160, centred on the title and named Letter1 to Letter5.
            for (int i = 0; i < title.letter.Length; i++)
                title.letter[i] = Rect("Letter" + (i + 1), title.transform, i * 80 - 160, 0, typeof(Image));

            // The main buttons drop in (MenuManager); their presses move the panoramas (MainMenu) and
            // set the Animator's parameters (AnimatorTrigger); hovering lights a highlight (UIHoverEvent).
            var buttons = Make("Buttons", canvas, typeof(RectTransform), typeof(MenuManager), typeof(AnimatorTrigger));
            var trigger = buttons.GetComponent<AnimatorTrigger>();
            // A button's trigger index picks its entry in this array: 0 Play, 1 Settings, 2 Page,
            // 3 Fade. Reordering the array changes which Animator parameter each button sets.
            trigger.events = new[]
            {
                Event(AnimatorTrigger.EventOptions.Type.Trigger, "Play"),
                Event(AnimatorTrigger.EventOptions.Type.Bool, "Settings", b: true),
                Event(AnimatorTrigger.EventOptions.Type.Int, "Page", i: 0),
                Event(AnimatorTrigger.EventOptions.Type.Float, "Fade", f: 1),
            };
            var menu = buttons.GetComponent<MenuManager>();
            // Play passes 2 to TriggerCoroutineOn and 0 to Trigger, and Option passes 1 and 1. The
            // back buttons pair with them by the same argument: PlayBackButton calls
            // TriggerCoroutineOff(2) and SettingsBackButton calls TriggerCoroutineOff(1).
            menu.playButton = MenuButton("PlayButton", buttons.transform, -100, main, "TriggerCoroutineOn", 2, trigger, 0);
            menu.optionButton = MenuButton("OptionButton", buttons.transform, -200, main, "TriggerCoroutineOn", 1, trigger, 1);
            // With a null target and trigger, MenuButton skips both press listeners, so Quit only
            // gets its hover highlight.
            menu.quitButton = MenuButton("QuitButton", buttons.transform, -300, null, null, 0, null, 0);
            // The back buttons hang from the canvas rather than from Buttons, are not stored on
            // MenuManager, and both sit at y = -400.
            MenuButton("PlayBackButton", canvas, -400, main, "TriggerCoroutineOff", 2, trigger, 2);
            MenuButton("SettingsBackButton", canvas, -400, main, "TriggerCoroutineOff", 1, trigger, 3);

            // The lock: a password field that hides it on the right password.
            var lockScreen = Make("LockScreen", canvas, typeof(RectTransform), typeof(Image));
            // The field is a child of the lock screen, and its Password component is given that
            // parent as UIs along with the sibling InputField.
            var field = Make("PasswordField", lockScreen.transform, typeof(RectTransform), typeof(InputField), typeof(Password));
            field.GetComponent<Password>().UIs = lockScreen;
            field.GetComponent<Password>().inputField = field.GetComponent<InputField>();

            // Colours: fog, the effect camera's background and the cubes' emission.
            var cubes = new Material { name = "Cubes" };
            // The effect camera is a separate root object. MenuColors and all five cube renderers
            // share the one Cubes material, so a change made through colors.cubes reaches every
            // cube.
            var colors = Add<MenuColors>(Make("EffectCamera", null, typeof(Camera)));
            colors.effectCamera = colors.GetComponent<Camera>();
            colors.cubes = cubes;
            // Pressing the colours button calls MenuColors.Randomize with no arguments.
            Add<Button>(Make("ColorsButton", canvas, typeof(RectTransform), typeof(Image))).onClick.AddPersistentListener(colors, "Randomize");

            // The cubes ease from a random pose into their places (LeanControl).
            var lean = Add<LeanControl>(Make("Cubes"));
            lean.objStartMotion = 1;
            lean.objs = new Transform[5];
            for (int i = 0; i < lean.objs.Length; i++)
            {
                var cube = Make("Cube" + (i + 1), lean.transform, typeof(MeshRenderer));
                cube.GetComponent<MeshRenderer>().sharedMaterial = cubes;
                // Each cube sits at x = i * 2 - 4 (-4, -2, 0, 2, 4), with y 0 and z 10 in the
                // Cubes object's space.
                cube.transform.localPosition = new Vector3(i * 2 - 4, 0, 10);
                lean.objs[i] = cube.transform;
            }
            // Only cube index 0 gets an override, starting at position (0,3,0) with rotation
            // (0,0.5,0). The other four have none here.
            lean.overrides = new[] { new PoseOverride { index = 0, startPos = new Vector3(0, 3, 0), startRotation = new Vector3(0, 0.5f, 0) } };
        }

        /// <summary>
        /// Makes the object with a RectTransform, adds the extra component types in order, then
        /// places it by anchoredPosition.
        /// </summary>
        static RectTransform Rect(string name, Transform parent, float x, float y, params System.Type[] components)
        {
            var t = (RectTransform)Make(name, parent, typeof(RectTransform)).transform;
            foreach (var c in components) t.gameObject.AddComponent(c);
            t.anchoredPosition = new Vector2(x, y);
            return t;
        }

        /// <summary>
        /// All three value fields are filled. Only the one the caller passes differs from its
        /// default (false, 0 or 0).
        /// </summary>
        static AnimatorTrigger.EventOptions Event(AnimatorTrigger.EventOptions.Type option, string name, bool b = false, int i = 0, float f = 0) =>
            new AnimatorTrigger.EventOptions { option = option, name = name, boolValue = b, intValue = i, floatValue = f };

        /// <summary>A button at height y whose press calls target.method(arg) and trigger.Trigger(index), with a
        /// highlight that its hover shows.</summary>
        static RectTransform MenuButton(string name, Transform parent, float y, Object target, string method, int arg, AnimatorTrigger trigger, int index)
        {
            // x is always 0, so every menu button is centred on its parent's anchor and only y
            // differs.
            var t = Rect(name, parent, 0, y, typeof(Image), typeof(Button), typeof(UIHoverEvent));
            var button = t.GetComponent<Button>();
            // The target's listener is registered before the trigger's, so a press reaches them in
            // that order.
            if (target != null) button.onClick.AddPersistentListener(target, method, arg);
            if (trigger != null) button.onClick.AddPersistentListener(trigger, "Trigger", index);
            // The highlight is a child of the button and starts inactive, so it shows only when
            // hovering turns it on.
            var highlight = Make("Highlight", t, typeof(RectTransform), typeof(Image));
            highlight.SetActive(false);
            var hover = t.GetComponent<UIHoverEvent>();
            // A fresh Hovered replaces whatever UIHoverEvent held, so the highlight listener below
            // is the only one added here.
            hover.hovered = new UIHoverEvent.Hovered();
            // The value the hover event carries goes to the highlight's SetActive and so decides
            // whether the highlight shows.
            hover.hovered.AddPersistentListener(highlight, "SetActive");
            return t;
        }
    }
}
