// The start: loads scene 0 (menu), 1 (game) or 2 (editor) and reads typed commands, one a line.
using System;

namespace Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int scene = 0;
            string plain = null;
            for (int k = 0; k < args.Length; k++)
            {
                if (args[k] == "--plain" && k + 1 < args.Length) plain = args[++k];
                else if (k == 0 && int.TryParse(args[k], out int n)) scene = n;
            }
            var session = new Session(Console.Out, Console.In.ReadLine) { PlainFolder = plain };
            session.Load(scene);
            session.RunAll();
            return 0;
        }
    }
}
