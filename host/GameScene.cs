// What the game scene holds.
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
    public static partial class Scenes
    {
        static void BuildGame(Session session)
        {
            Make("Game");
        }
    }
}
