// Runs the start in-process for a test: a fresh stand-in, its own data folder, typed commands in,
// what they print out.
using System;
using System.Collections.Generic;
using System.IO;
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

        public void Dispose()
        {
            Session.Reset();
            try { Directory.Delete(DataPath, true); } catch (IOException) { }
        }
    }
}
