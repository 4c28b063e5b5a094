/*
 * Checks how the program starts. With a model, the dialog opens with three selection tabs and
 * shows the assembly version on the about label. Without a model, the program runs as a separate
 * mono process with TS_MODEL removed from its environment. The test finds the message box by its
 * window caption using xdotool, presses Return until the program exits and then expects exit code
 * 255.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RensaTix.Tests
{
    public class StartTests
    {
        [Fact]
        public void OpensBesideAnOpenModelWithTheVersionOnAbout()
        {
            using (DialogSession session = new DialogSession("BEAM", "COLUMN", "Grid"))
            {
                Assert.True(session.Dialog.Visible);
                Assert.Equal(3, session.Get<TabControl>("m_selectionTabControl").TabCount);
                Assert.Equal(typeof(MainDialog).Assembly.GetName().Version.ToString(), session.Get<Label>("m_aboutVersionLabel").Text);
                Assert.Empty(session.Messages);
            }
        }

        [Fact]
        public void WithoutAModelShowsTheMessageAndEndsWithMinusOne()
        {
            // The assembly path is quoted so that a path with spaces stays one argument.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + typeof(MainDialog).Assembly.Location + "\"");
            start.UseShellExecute = false;
            start.EnvironmentVariables.Remove("TS_MODEL");
            using (Process program = Process.Start(start))
            {
                // The message box is found by its caption and answered with Return.
                string window = "";
                // Searches every half second for up to 60 tries, about thirty seconds; xdotool
                // prints nothing when no window matches.
                for (int tries = 0; tries < 60 && window == ""; tries++)
                {
                    Thread.Sleep(500);
                    window = XDoTool("search --name \"No open model\"");
                }
                Assert.NotEqual("", window);
                // The window can be found before it takes the keyboard, so Return is pressed each
                // second until the program ends.
                for (int tries = 0; tries < 30 && !program.HasExited; tries++)
                {
                    XDoTool("key Return");
                    program.WaitForExit(1000);
                }
                Assert.True(program.HasExited);
                // An exit code of -1 is read back as 255 because the process exit status keeps
                // only its low byte.
                Assert.Equal(255, program.ExitCode);
            }
        }

        private static string XDoTool(string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo("xdotool", arguments);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process xdotool = Process.Start(start))
            {
                // Standard output is read to the end before waiting, so xdotool cannot stall on a
                // full pipe; the trimmed text is the window id or is empty.
                string text = xdotool.StandardOutput.ReadToEnd().Trim();
                xdotool.WaitForExit();
                return text;
            }
        }
    }
}
