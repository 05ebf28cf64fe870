// What the menu scene holds: the level list, its dialogs, settings, the error alert and the
// command-line reader. Its presentation pieces come from BuildMenuLook (MenuLookScene.cs).
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    public static partial class Scenes
    {
        static void BuildMenu(Session session)
        {
            Make("Menu");
            BuildMenuLook(session);
        }
    }
}
