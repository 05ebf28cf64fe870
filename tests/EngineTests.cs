using Host;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class EngineTests
    {
        [Fact]
        public void DestroyObjRemovesATileBehindTheProgressPointAtTheEndOfTheFrame()
        {
            using var h = new Harness();
            var progress = new GameObject("progress").transform;
            var tile = new GameObject("tile");
            tile.transform.position = new Vector3(0, 0, 5);
            var destroyer = tile.AddComponent<DestroyObj>();
            destroyer.progressPos = progress;
            destroyer.deletePos = -2;

            Loop.RunFrames(1);
            Assert.True(tile);
            progress.position = new Vector3(0, 0, 7.5f);
            Loop.RunFrames(1);
            Assert.False(tile);
            Assert.Null(Session.ActiveObjects().FirstOrDefaultNamed("tile"));
        }
    }

    static class Named
    {
        public static GameObject FirstOrDefaultNamed(this System.Collections.Generic.IEnumerable<GameObject> all, string name) =>
            System.Linq.Enumerable.FirstOrDefault(all, g => g.name == name);
    }
}
