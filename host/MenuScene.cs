// What the menu scene holds.
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    public static partial class Scenes
    {
        static void BuildMenu(Session session)
        {
            Make("Menu");
        }
    }
}
