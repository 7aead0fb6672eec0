/*
 * Console helpers: a percentage counter redrawn in place with a pause per step, and masked entry
 * that echoes asterisks and returns the typed text.
 */
using System;
using System.Threading;
using System.Security;
using System.Drawing;

using Console = Colorful.Console;

namespace TerminalEmulator
{
    public static class Misc
    {
        public static void ProgressBar(string message, int sleep, Color progressColor)
        {
            // The leading \r returns the cursor to the line start so each value overwrites the
            // last; with sleep 10, the 101 steps take about 1.01 s, plus the final 100 ms.
            message = "\r" + message + ": {0}%   ";
            for (int i = 0; i <= 100; i++)
            {
                Console.Write(String.Format(message, i), progressColor);
                Thread.Sleep(sleep);
            }

            Thread.Sleep(100);
        }

        public static string GetPassword()
        {
            string pass = "";

            while (true)
            {
                ConsoleKeyInfo key = Console.ReadKey(true);
                if (key.Key != ConsoleKey.Backspace && key.Key != ConsoleKey.Enter)
                {
                    pass += key.KeyChar;
                    Console.Write("*");
                }
                else
                {
                    // Backspace on empty input is ignored; otherwise "\b \b" erases the last
                    // asterisk. Enter ends input without adding a character.
                    if (key.Key == ConsoleKey.Backspace && pass.Length > 0)
                    {
                        pass = pass.Substring(0, (pass.Length - 1));
                        Console.Write("\b \b");
                    }
                    else if (key.Key == ConsoleKey.Enter)
                    {
                        break;
                    }
                }
            }
            return pass;
        }
    }
}
