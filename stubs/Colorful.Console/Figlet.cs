// Stand-in for the FIGlet part of the Colorful.Console package (not served here): loads a
// FIGlet font file (.flf) and renders text with it, each character's lines set side by side.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Colorful
{
    public class FigletFont
    {
        internal int Height { get; private set; }
        internal Dictionary<char, string[]> Characters { get; } = new Dictionary<char, string[]>();

        public static FigletFont Load(string path)
        {
            string[] lines = File.ReadAllLines(path);
            // Header: flf2a<hardblank> <height> <baseline> <max length> <old layout> <comment lines> ...
            string[] header = lines[0].Split(' ');
            char hardBlank = header[0][5];
            FigletFont font = new FigletFont { Height = int.Parse(header[1]) };
            int line = 1 + int.Parse(header[5]);
            for (char c = ' '; c <= '~'; c++)
            {
                string[] rows = new string[font.Height];
                for (int i = 0; i < font.Height; i++, line++)
                {
                    string row = lines[line];
                    rows[i] = row.TrimEnd(row[row.Length - 1]).Replace(hardBlank, ' ');
                }
                font.Characters[c] = rows;
            }
            return font;
        }
    }

    public class Figlet
    {
        private readonly FigletFont _font;

        public Figlet(FigletFont font)
        {
            _font = font;
        }

        /// <summary>
        /// Gives a plain string here; ToAscii in Colorful.Console returns a StyledString.
        /// </summary>
        public string ToAscii(string value)
        {
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < _font.Height; i++)
            {
                foreach (char c in value)
                {
                    result.Append(_font.Characters[c][i]);
                }
                result.AppendLine();
            }
            return result.ToString();
        }
    }
}
