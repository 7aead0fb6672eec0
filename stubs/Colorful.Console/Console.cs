// Stand-in for the Colorful.Console package (not served here): only the members that the
// terminal emulator calls. Colours are written as 24-bit ANSI escapes; the rest hands on to System.Console.
using System;
using System.Drawing;

namespace Colorful
{
    public static class Console
    {
        public static int CursorTop => System.Console.CursorTop;

        public static int BufferWidth => System.Console.BufferWidth;

        public static void Write(string value, Color color)
        {
            System.Console.Write("\u001b[38;2;" + color.R + ";" + color.G + ";" + color.B + "m" + value + "\u001b[39m");
        }

        public static void Write(string value)
        {
            System.Console.Write(value);
        }

        public static void WriteLine(string value, Color color)
        {
            Write(value, color);
            System.Console.WriteLine();
        }

        public static void WriteLine()
        {
            System.Console.WriteLine();
        }

        public static void Clear()
        {
            System.Console.Clear();
        }

        // Where output is redirected there is no cursor to move (and BufferWidth may be 0).
        public static void SetCursorPosition(int left, int top)
        {
            if (!System.Console.IsOutputRedirected)
            {
                System.Console.SetCursorPosition(left, top);
            }
        }

        public static string ReadLine()
        {
            return System.Console.ReadLine();
        }

        // System.Console.ReadKey throws when standard input is redirected: read the next character instead.
        public static ConsoleKeyInfo ReadKey(bool intercept)
        {
            if (!System.Console.IsInputRedirected)
            {
                return System.Console.ReadKey(intercept);
            }
            int next = System.Console.In.Read();
            if (next == -1)
            {
                throw new InvalidOperationException("Cannot read keys past the end of standard input.");
            }
            char c = (char)next;
            return new ConsoleKeyInfo(c, c == '\n' ? ConsoleKey.Enter : default, false, false, false);
        }
    }
}
