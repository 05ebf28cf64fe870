/*
 * Reads command-line flags once per process to set global options and mixer volumes. Exact-match
 * flags toggle the HUD, debugger, invincibility and FPS display. An argument with one space, such
 * as "music-vol -10", sets that mixer's exposed "volume" parameter. Later instances find the flags
 * already read and remove themselves.
 */
using UnityEngine;

public class CommandLines : MonoBehaviour
{
    public UnityEngine.Audio.AudioMixer general;
    public UnityEngine.Audio.AudioMixer music;
    /// <summary>
    /// Static, so it stays set across scene reloads for the rest of the process.
    /// </summary>
    public static bool readed = false;

    // Start is called before the first frame update
    void Start()
    {
        if (!readed)
        {
            // Each entry is one argument; a value with a space must arrive quoted to reach here as
            // one item.
            string[] args = System.Environment.GetCommandLineArgs();
            foreach (var item in args)
            {
                if (item.Equals("no-hud"))
                {
                    GlobalValues.MainValues.useHud = false;
                }
                else if (item.Equals("no-debug"))
                {
                    GlobalValues.MainValues.useDebugger = false;
                }
                else if (item.Equals("invencible"))
                {
                    GlobalValues.MainValues.invencible = true;
                }
                else if (item.Equals("show-fps"))
                {
                    GlobalValues.MainValues.showFPS = true;
                }
                else if (item.Split(' ').Length == 2)
                {
                    // Forces '.' as the decimal separator so "0.5" parses the same in every
                    // locale.
                    System.Globalization.CultureInfo culture = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentCulture.Clone();
                    culture.NumberFormat.NumberDecimalSeparator = ".";
                    string[] content = item.Split(' ');

                    if (content[0].Equals("general-vol"))
                    {
                        // The mixer must expose a parameter named "volume"; the value is passed as
                        // given, with no range check.
                        general.SetFloat("volume", float.Parse(content[1], culture));
                    }
                    else if(content[0].Equals("music-vol"))
                    {
                        music.SetFloat("volume", float.Parse(content[1], culture));
                    }
                }
            }
            readed = true;
        }
        else
        {
            Destroy(this);
        }
    }
}
