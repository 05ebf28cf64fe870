// Runs the start in-process for a test: a fresh stand-in, its own data folder, typed commands in,
// what they print out.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Host;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public sealed class Harness : IDisposable
    {
        public readonly string DataPath = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
        readonly StringWriter output = new StringWriter();
        readonly Queue<string> answers = new Queue<string>();
        public readonly Session Session;

        public Harness()
        {
            Directory.CreateDirectory(DataPath);
            Environment.SetEnvironmentVariable(Application.DataPathVariable, DataPath);
            Session.Reset();
            Session = new Session(output, () => answers.Count > 0 ? answers.Dequeue() : null);
        }

        /// <summary>Loads scene n, as the start does.</summary>
        public Harness Load(int scene) { Session.Load(scene); return this; }

        /// <summary>A line the next file dialog reads.</summary>
        public void Answer(string line) => answers.Enqueue(line);

        /// <summary>Carries out the commands and returns what they printed.</summary>
        public string Do(params string[] commands)
        {
            output.GetStringBuilder().Clear();
            foreach (string c in commands) Session.Execute(c);
            return output.ToString();
        }

        public T Get<T>(string name) where T : Component => Session.Find(name).GetComponent<T>();

        /// <summary>The header of a level of that length, as the tests save it.</summary>
        public static string Header(int length, string portal = "false")
        {
            return "RSR380-1b;Hash;Name;Me;7;" + length + ";1;1;" + portal + ";;";
        }

        /// <summary>
        /// Saves a level as the editor does (SetHeader, then CompileData) to the next free file and returns its
        /// path, which the game scene then opens. Rows hold five cells "id[:enemy[:args[:enemyArgs]]]"; mp3 is
        /// the music picked in the file dialog.
        /// </summary>
        public string Save(string[] rows, string header = null, ThemeCapsule[] themes = null, string mp3 = null)
        {
            var ld = new GameObject("Saver").AddComponent<LevelDecompiler>();
            ld.SetHeader((header ?? Header(rows.Length)).Split(';'));
            if (mp3 != null)
            {
                Answer(mp3);
                ld.LoadMusic();
            }
            var dc = new dataCapsule[5, rows.Length];
            for (int z = 0; z < rows.Length; z++)
                for (int x = 0; x < 5; x++)
                {
                    string[] c = rows[z].Split(',')[x].Split(':').Concat(new[] { "0", "n", "n" }).ToArray();
                    dc[x, z] = new dataCapsule { ID = int.Parse(c[0]), enemyID = int.Parse(c[1]), Args = c[2], enemyArgs = c[3] };
                }
            GlobalValues.MainValues.levelPath = "new";
            ld.CompileData(dc, themes ?? new ThemeCapsule[0], new FilterCapsule[0], rows.Length);
            return GlobalValues.MainValues.levelPath;
        }

        /// <summary>The game scene's ball.</summary>
        public static GameEvents Ball(Harness h)
        {
            return h.Get<GameEvents>("Ball");
        }

        /// <summary>Whether an active object has that name.</summary>
        public static bool Shown(string name)
        {
            return Session.ActiveObjects().Any(o => o.name == name);
        }

        /// <summary>The editor's mouse on a cell while the camera stands at z 0.</summary>
        public static string At(int lane, int row)
        {
            return "mouse " + (760 + 100 * lane) + " " + (40 + 100 * row);
        }

        /// <summary>In the editor: takes palette button slot and drags over the cells from (lane, row) to (lastLane, lastRow), row by row (one cell without them).</summary>
        public static void Paint(Harness h, int slot, int lane, int row, int lastLane = 0, int lastRow = 0)
        {
            h.Do("click Slot(Clone)#" + slot, At(lane, row), "down");
            for (int r = row; r <= Math.Max(row, lastRow); r++)
                for (int l = lane; l <= Math.Max(lane, lastLane); l++)
                    h.Do(At(l, r), "run 0.02");
            h.Do("up", "run 0.02");
        }

        public void Dispose()
        {
            Session.Reset();
            try { Directory.Delete(DataPath, true); } catch (IOException) { }
        }
    }
}
