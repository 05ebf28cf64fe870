// What the menu scene holds for its presentation: title, buttons, panoramas, colours and the
// pieces that animate.
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    public static partial class Scenes
    {
        static void BuildMenuLook(Session session)
        {
        }
    }
}
