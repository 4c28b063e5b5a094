using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace cs_net_lib
{
    /// <summary>
    /// Texts of the program, read from "name.txt" beside the program: one key, a tab and its text
    /// a line.
    /// </summary>
    public class CSLocalization
    {
        private readonly Dictionary<string, string> texts = new Dictionary<string, string>();

        public CSLocalization(string name)
        {
            string path = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), name + ".txt");
            if (!File.Exists(path))
            {
                return;
            }
            foreach (string line in File.ReadAllLines(path))
            {
                string[] keyAndText = line.Split(new char[] { '\t' }, 2);
                if (keyAndText.Length == 2)
                {
                    texts[keyAndText[0]] = keyAndText[1];
                }
            }
        }

        /// <summary>
        /// Sets the text of the control and of each control in it that has a text under its name.
        /// </summary>
        public void Localize(Control control)
        {
            string text;
            if (texts.TryGetValue(control.Name, out text))
            {
                control.Text = text;
            }
            foreach (Control child in control.Controls)
            {
                Localize(child);
            }
        }

        /// <summary>
        /// The text under the key, or the key itself when there is none.
        /// </summary>
        public string GetText(string key)
        {
            string text;
            if (texts.TryGetValue(key, out text))
            {
                return text;
            }
            return key;
        }
    }
}
