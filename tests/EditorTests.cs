using System.Collections.Generic;
using Host;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class EditorTests
    {
        [Fact]
        public void Scratch()
        {
            using var h = new Harness();
            var errs = new List<string>();
            Application.logMessageReceived += (c, s, t) => { if (t != LogType.Log) errs.Add(c + "\n" + s); };
            h.Answer("");
            h.Load(2);
            h.Do("run 0.1");
            Assert.True(errs.Count == 0, string.Join("\n----\n", errs));
        }
    }
}
