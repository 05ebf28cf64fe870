using System;
using Host;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;
namespace Tests
{
    public class Tmp2
    {
        ITestOutputHelper o; public Tmp2(ITestOutputHelper o) { this.o = o; }
        [Fact]
        public void Ed()
        {
            using var h = new Harness();
            Application.logMessageReceived += (c, s, t) => o.WriteLine(c + "\n" + s);
            h.Answer("");
            h.Load(2).Do("run 0.1");
        }
    }
}
