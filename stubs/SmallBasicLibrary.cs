// Stand-in for Microsoft Small Basic's runtime library (SmallBasicLibrary.dll). No package registry serves it
// and the real one needs Windows, so this file gives src/_SmallBasicProgram.cs the members it calls, each doing
// its work on the console. Written from those calls, not from Small Basic's own source.
using System;
using System.Threading;

namespace Microsoft.SmallBasic.Library
{
    // A value of the program: here always the text that TextWindow.Read() returned.
    public struct Primitive
    {
        readonly string text;

        internal Primitive(string text)
        {
            this.text = text;
        }

        // Lets `answer == "No"` compare the text exactly as typed, and `"..." + name + "!"` print it.
        public static implicit operator string(Primitive value) => value.text;
    }

    public static class TextWindow
    {
        public static void WriteLine(string text) => Console.WriteLine(text);

        public static Primitive Read() => new Primitive(Console.ReadLine());

        /// <summary>
        /// Console.Clear throws when output is redirected, so this stub skips clearing there,
        /// unlike Small Basic's window, which always clears.
        /// </summary>
        public static void Clear()
        {
            if (!Console.IsOutputRedirected)
            {
                Console.Clear();
            }
        }

        // The window is visible when the program runs in a terminal: let the player read it before it closes.
        public static void PauseIfVisible()
        {
            if (!Console.IsInputRedirected && !Console.IsOutputRedirected)
            {
                Console.WriteLine("Press any key to continue...");
                Console.ReadKey(true);
            }
        }
    }

    public static class Program
    {
        public static void Delay(int milliseconds) => Thread.Sleep(milliseconds);

        public static void End() => Environment.Exit(0);
    }
}

namespace Microsoft.SmallBasic.Library.Internal
{
    // Opens and closes the program's run; on a console there is nothing to set up or tear down.
    public static class SmallBasicApplication
    {
        public static void BeginProgram()
        {
        }

        public static void EndProgram()
        {
        }
    }
}
