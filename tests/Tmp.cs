using System;
using System.IO;
using Host;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;
namespace Tests
{
    public class Tmp
    {
        ITestOutputHelper o; public Tmp(ITestOutputHelper o) { this.o = o; }
        [Fact]
        public void Debug()
        {
            using var h = new Harness();
            if (Environment.GetEnvironmentVariable("LEVEL") is string lv) GlobalValues.MainValues.levelPath = lv; else h.Session.PlainFolder = Environment.GetEnvironmentVariable("PLAIN") ?? "/tmp/ob/s";
            h.Load(1);
            var ge = h.Get<GameEvents>("Ball");
            for (int f = 0; f < 60 * 10; f++)
            {
                h.Do("run " + (1 / 60f).ToString(System.Globalization.CultureInfo.InvariantCulture));
                int z = Mathf.RoundToInt(ge.transform.position.z);
                string row(int r) { string s = ""; for (int c = 0; c < 7; c++) s += ge.i[c, r]; s += " "; for (int c = 0; c < 11; c++) s += ge.j[0, c, r]; return s; }
                o.WriteLine($"{f} r14 {row(5)} z={ge.transform.position.z:0.00} safe={ge.Safe} | {row(z)} | next {row(z + 1)}");
                if (!ge.Safe) break;
            }
        }
    }
}
