/*
 * Checks the main menu's animated look by letting simulated time pass. Each test except the last
 * two builds a fresh Harness, loads scene 0 and advances it 0.05 seconds. It then moves time on
 * with "run" commands and reads positions, colours and animator values straight off the scene
 * objects. The last two tests call the easing and curve functions directly, with no scene. `using`
 * disposes each Harness, and Dispose resets the session and deletes its data folder before the
 * next test starts.
 */
using Host;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class MenuLookTests
    {
        /// <summary>
        /// Loads scene 0 and advances 0.05 seconds before the test reads anything. The caller owns
        /// the returned harness and must dispose it.
        /// </summary>
        static Harness Menu() { var h = new Harness(); h.Load(0); h.Do("run 0.05"); return h; }
        /// <summary>
        /// The cast throws if the named object's transform is not a RectTransform. The value is the
        /// anchored UI position, not the world position.
        /// </summary>
        static float X(Harness h, string name) => ((RectTransform)Session.Find(name).transform).anchoredPosition.x;
        static float Y(Harness h, string name) => ((RectTransform)Session.Find(name).transform).anchoredPosition.y;

        [Fact]
        public void TitleFadesAlongItsGradientAfterASecondWhileItsLettersDrift()
        {
            using var h = Menu();
            var title = h.Get<TitleManager>("Title");
            // With the 0.05 s from Menu, the alpha is read at 0.95 s, 1.45 s and 2.65 s: still 0,
            // strictly between hidden and shown, then plain white. So the fade starts after about
            // a second and is done within roughly 1.5 s more.
            h.Do("run 0.9");
            Assert.Equal(0, title.titleMaterial.GetColor("_Color").a);
            h.Do("run 0.5");
            float a = title.titleMaterial.GetColor("_Color").a;
            Assert.InRange(a, 0.2f, 0.8f);
            h.Do("run 1.2");
            Assert.Equal(Color.white, title.titleMaterial.GetColor("_Color"));
            Assert.Equal(7.5f, title.strength);
            // Letter2 rests at x -80. Its offset must stay inside ±strength (7.5) yet differ from
            // -80, so it moves within that band.
            Assert.InRange(X(h, "Letter2") - -80, -7.5f, 7.5f);
            Assert.NotEqual(-80f, X(h, "Letter2"));
        }

        [Fact]
        public void ButtonsDropInAfterFiveSecondsThenSwayAndRestartReplays()
        {
            using var h = Menu();
            // At 4.85 s in total the play button is still near x 0. At 6.35 s both buttons lie
            // around x 420.
            h.Do("run 4.8");
            Assert.InRange(X(h, "PlayButton"), -10, 10);
            h.Do("run 1.5");
            Assert.InRange(X(h, "PlayButton"), 410, 430);
            Assert.InRange(X(h, "QuitButton"), 410, 430);
            // After restart is set and 5.1 s pass, the play button is again below its resting 420.
            // This shows the drop-in played a second time.
            h.Do("set Buttons restart true", "run 5.1");
            Assert.InRange(X(h, "PlayButton"), -10, 300);
        }

        [Fact]
        public void PlayAndSettingsMoveThePanoramasAndTheNameInAndBack()
        {
            using var h = Menu();
            h.Do("click PlayButton", "run 1.1");
            // Play moves the front panorama to y -720, the back one to 360 and the title to 256
            // within 1.1 s. The back button returns all three to 0.
            Assert.Equal(new[] { -720f, 360, 256 }, new[] { Y(h, "FrontPanorama"), Y(h, "BackPanorama"), Y(h, "Title") });
            h.Do("click PlayBackButton", "run 1.1");
            Assert.Equal(new[] { 0f, 0, 0 }, new[] { Y(h, "FrontPanorama"), Y(h, "BackPanorama"), Y(h, "Title") });
            h.Do("click OptionButton", "run 1.1");
            // Settings is checked on the front panorama alone, which goes the other way, to +720.
            Assert.Equal(720f, Y(h, "FrontPanorama"));
            h.Do("click SettingsBackButton", "run 1.1");
            Assert.Equal(0f, Y(h, "FrontPanorama"));
        }

        [Fact]
        public void RandomizeGivesFogCameraAndCubesNewColours()
        {
            using var h = Menu();
            var colors = h.Get<MenuColors>("EffectCamera");
            // Both colours are captured before the click so the test can show they changed.
            Color fog = RenderSettings.fogColor, cubes = colors.cubes.GetColor("_EmisColor");
            h.Do("click ColorsButton");
            Assert.NotEqual(fog, RenderSettings.fogColor);
            Assert.NotEqual(cubes, colors.cubes.GetColor("_EmisColor"));
            // The camera background must equal the new fog colour. Cube3 must use the very
            // material instance whose colour was checked.
            Assert.Equal(RenderSettings.fogColor, colors.effectCamera.backgroundColor);
            Assert.Same(colors.cubes, h.Get<MeshRenderer>("Cube3").sharedMaterial);
        }

        [Fact]
        public void CubesEaseIntoPlaceAndTheTestTogglesReplayRedrawAndRecordThePose()
        {
            using var h = Menu();
            var cube = Session.Find("Cube5").transform;
            var place = new Vector3(4, 0, 10);
            Assert.NotEqual(place, cube.localPosition);
            // Cube5 is away from its target at 0.05 s and exactly on it by 1.55 s.
            h.Do("run 1.5");
            Assert.Equal(place, cube.localPosition);
            // Reset puts the cube off its place again. Repose must then give a different starting
            // position than the one reset gave.
            h.Do("set Cubes reset true", "run 0.05");
            Vector3 first = cube.localPosition;
            Assert.NotEqual(place, first);
            h.Do("set Cubes repose true", "run 0.05");
            Assert.NotEqual(first, cube.localPosition);
            // Once the cube has settled, recordPose is on for a single step and then off. The two
            // resets that follow must both land on the same position.
            h.Do("run 1.5", "set Cubes recordPose true", "run 0.05", "set Cubes recordPose false", "set Cubes reset true", "run 0.05");
            Vector3 recorded = cube.localPosition;
            h.Do("run 0.5", "set Cubes reset true", "run 0.05");
            Assert.Equal(recorded, cube.localPosition);
        }

        [Fact]
        public void HoverShowsTheHighlightAndButtonsSetTheAnimatorParameters()
        {
            using var h = Menu();
            // Entering the option button shows Highlight. After exit, inspect reports that no
            // active object has that name.
            h.Do("pointer OptionButton enter");
            Assert.True(Session.Find("Highlight").activeSelf);
            h.Do("pointer OptionButton exit");
            Assert.Contains("no active object Highlight", h.Do("inspect Highlight"));
            h.Do("click PlayButton", "click OptionButton", "click PlayBackButton", "click SettingsBackButton");
            var p = h.Get<Animator>("Buttons").parameters;
            // After all four clicks Play and Settings read true, Page reads 0 and Fade reads 1.
            Assert.Equal(new object[] { true, true, 0, 1f }, new[] { p["Play"], p["Settings"], p["Page"], p["Fade"] });
            // Triggering index 4 adds no parameter: the animator still holds exactly the four
            // checked above.
            h.Get<AnimatorTrigger>("Buttons").Trigger(4);
            Assert.Equal(4, p.Count);
        }

        [Fact]
        public void AWrongPasswordLeavesTheLockScreen()
        {
            using var h = Menu();
            var lockScreen = Session.Find("LockScreen");
            // Typing a wrong password keeps LockScreen active.
            h.Do("type PasswordField wrong");
            Assert.True(lockScreen.activeSelf);
        }

        [Fact]
        public void DropEasingRestsBeforeItsStartRunsLinearlyThenBouncesLowerEachTime()
        {
            var e = new DropEasing(0.5f, 12000, 4f, 0.25f);
            // The constructor arguments are passed as they stand, and the checks pin the curve
            // from 0 to 420. It reads 0 before time 0 and 210, half the range, at 0.125, so the
            // straight part ends near 0.25. It overshoots to 449.4 at 0.32, bounces lower but
            // still above 420 at 0.425, and is exactly 420 at 0.6.
            Assert.Equal(0, e.GetAnimationEasing(0, 420, -0.2f));
            Assert.Equal(210, e.GetAnimationEasing(0, 420, 0.125f), 3);
            float first = e.GetAnimationEasing(0, 420, 0.25f + 0.07f), second = e.GetAnimationEasing(0, 420, 0.25f + 0.14f + 0.035f);
            Assert.Equal(449.4f, first, 1);
            Assert.InRange(second, 420.1f, first - 20);
            Assert.Equal(420, e.GetAnimationEasing(0, 420, 0.6f));
        }

        [Fact]
        public void TorCurveRunsFromZeroToOneAndClampsOutside()
        {
            // Three parameter triples, some of them negative. For each, the curve must give 0 at
            // -1, 1 at 2 and a value strictly inside at 0.5.
            foreach (var (a, b, c) in new[] { (.8f, .5f, 0f), (-.6f, 1f, -.9f), (-.6f, -.9f, 0f) })
            {
                Assert.Equal(0, ToCurve.TorCurve(-1, a, b, c), 3);
                Assert.Equal(1, ToCurve.TorCurve(2, a, b, c), 3);
                Assert.InRange(ToCurve.TorCurve(0.5f, a, b, c), 0.01f, 0.99f);
            }
        }
    }
}
