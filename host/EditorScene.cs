// What the editor scene holds.
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    public static partial class Scenes
    {
        static void BuildEditor(Session session)
        {
            Make("Editor");
        }
    }
}
