/*
 * Runs Copy and Copy and rotate through a DialogSession and checks the copy macros, rotations,
 * renames, grid deletions, path marks and messages. The stub model numbers its objects in file
 * order and selects them all, and each copy macro copies every selected object with the next ids,
 * so the expected ids follow by counting. The last test gives one bad input at a time and checks
 * that the run stops before any copy.
 */
using System;
using System.Linq;
using Xunit;

namespace RensaTix.Tests
{
    public class CopyTests
    {
        /// <summary>
        /// The stub's RunMacro copies the selection on a line starting with this name.
        /// </summary>
        private const string COPY = "*COPYOBJECTSSTOCOORDINATESINCURRENTORIENTATION";

        [Fact]
        public void CopyPutsTheObjectsAtEachRowsScaledPointPlusTheOffset()
        {
            using (DialogSession session = new DialogSession("BEAM", "COLUMN", "Grid"))
            {
                session.Set("m_fileTextBox", DialogSession.Data("points.csv"), "firstRowInTextBox", "1", "rowTextBox", "3", "typeComboBox", "Yes",
                    "functionComboBox", "Copy", "unitComboBox", "m", "m_replaceMarksComboBox", "Keep", "copyXtextBox", "100");
                session.Click("okRunButton");

                string[] copies = session.Macros(COPY);
                // Unit m multiplies by 1000 and dX adds 100 afterwards: 2600 is 2.5 × 1000 + 100.
                Assert.Equal(new[] { "2600 0 0", "5100 1500 0", "7600 3000 1000" }, DialogSession.Values(copies, "\"point\""));
                // Plain Copy writes X_COPIES=0, where Copy and rotate writes 1.
                Assert.All(copies, macro => Assert.Contains("X_COPIES=0;", macro));
                Assert.All(copies, macro => Assert.EndsWith(";NEW_MARKS=0;KOTISELITYS_SWITCH=0)", macro));
                // Each row's part copies (ids 4, 5; 7, 8; 10, 11) take the row's name; the copied grids are removed.
                Assert.Equal(new[] { "4 P1", "5 P1", "7 P2", "8 P2", "10 P3", "11 P3" }, Lines(session, "Part.Modify "));
                Assert.Single(session.Macros("*FILTER_APPLYFILTER"));
                // The grid copies are ids 6, 9 and 12, one for each row.
                Assert.Equal(new[] { "12", "6", "9" }, Lines(session, "Grid.Delete "));
                Assert.Empty(session.Messages);

                // The renamed copies stay selected, so a second COPY copies them; "No" renames nothing.
                session.Set("typeComboBox", "No");
                session.Click("okRunButton");
                // The first run printed 9 copies, three objects for each of three rows. The second
                // copies the six renamed parts for each row, which is 18 more.
                Assert.Equal(18 + 9, Lines(session, "Copy ").Length);
                // Skip(9) passes over the first run's copies.
                Assert.All(Lines(session, "Copy ").Skip(9), line => Assert.Matches(" of (4|5|7|8|10|11) P[123]$", line));
                Assert.Equal(6, Lines(session, "Part.Modify ").Length);
                Assert.Empty(session.Messages);
            }
        }

        [Fact]
        public void CopyAndRotateTurnsEachCopyByTheRowsAnglesAndShowsThePath()
        {
            using (DialogSession session = new DialogSession("BEAM", "COLUMN", "Grid"))
            {
                session.Set("m_fileTextBox", DialogSession.Data("workbook.xlsx"));
                session.Click("loadButton");
                // Unit mm multiplies by 1, so the copy points are the sheet's own values.
                session.Set("sheetComboBox", "Rotate", "firstRowInTextBox", "2", "rowTextBox", "4", "functionComboBox", "Copy and rotate",
                    "unitComboBox", "mm", "m_replaceMarksComboBox", "Ask", "showPathComboBox", "Yes", "typeComboBox", "Yes");
                session.Click("okRunButton");

                string[] copies = session.Macros(COPY);
                Assert.Equal(new[] { "2.5 0 0", "5 1 0", "7.5 2 1" }, DialogSession.Values(copies, "\"point\""));
                Assert.All(copies, macro => Assert.Contains("X_COPIES=1;", macro));
                // Per row: 90 - 0.9 phi, the angle, -atan(slope / 100); an angle under 0.01 as +1 and -1.
                string slope = (-Math.Atan(0.1) * Const.RAD_TO_DEG).ToString();
                // Traced by row. Row 1 gives 1 and -1 because 90 - 0.9 phi is under 0.01, as for
                // phi 100, then 45 and the slope angle for slope 10. Row 2 gives 90 for phi 0,
                // then two split zeros. Row 3 gives 45 for phi 50, then 30 and the positive angle
                // for slope -10.
                Assert.Equal(new[] { "1", "-1", "45", slope, "90", "1", "-1", "1", "-1", "45", "30", slope.TrimStart('-') },
                    DialogSession.Values(session.Macros("*ROTATEOBJECTS"), "ANGLE"));
                Assert.All(session.Macros("*ROTATEOBJECTS"), macro => Assert.EndsWith("TAKE_LOCAL_ROOTS=NO)", macro));
                Assert.Equal(new[] { "4 R1", "5 R1", "7 R2", "8 R2", "10 R3", "11 R3" }, Lines(session, "Part.Modify "));
                // With the path shown, the marks are cleared, each point gets a mark and
                // consecutive points are joined by a line. The marks are redrawn last.
                Assert.Equal(new[]
                {
                    "Operation.RunMacro *UM STPhelper ClearMarks()",
                    "Operation.RunMacro *UM STPhelper AddMarkToDrawingView(2.5, 0, 0)",
                    "GraphicsDrawer.DrawLineSegment (2.5, 0, 0) (5, 1, 0)",
                    "Operation.RunMacro *UM STPhelper AddMarkToDrawingView(5, 1, 0)",
                    "GraphicsDrawer.DrawLineSegment (5, 1, 0) (7.5, 2, 1)",
                    "Operation.RunMacro *UM STPhelper AddMarkToDrawingView(7.5, 2, 1)",
                    "Operation.RunMacro *UM STPhelper RedrawMarks()",
                }, session.Output.SkipWhile(line => !line.Contains("ClearMarks")).Take(7));
                Assert.Equal(new[] { "Done." }, session.Messages);
            }
        }
    
        /// <summary>
        /// The rest of each printed line that starts with the text.
        /// </summary>
        private static string[] Lines(DialogSession session, string start)
        {
            // For the start "Part.Modify ", the line "Part.Modify 4 P1" gives "4 P1".
            return session.Output.Where(line => line.StartsWith(start)).Select(line => line.Substring(start.Length)).ToArray();
        }

        [Theory]
        [InlineData("", "points.csv", "0", "1", "There are no selected objects.")]
        [InlineData("BEAM", "points.csv", "1a", "1", "The dX, dY and dZ values must be numbers.")]
        [InlineData("BEAM", "points.csv", "0", "", "The first row # must be a whole number.")]
        [InlineData("BEAM", "missing.csv", "0", "1", "File 'missing.csv' was not found as given nor in the program folder.")]
        public void CopyStopsWithItsMessageBeforeAnyCopy(string model, string file, string dX, string firstRow, string message)
        {
            // An empty model text splits into no names, so nothing is selected.
            using (DialogSession session = new DialogSession(model.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)))
            {
                // missing.csv is passed as a bare name, so it is found neither as given nor beside
                // the program.
                string path = file == "missing.csv" ? file : DialogSession.Data(file);
                session.Set("m_fileTextBox", path, "firstRowInTextBox", firstRow, "rowTextBox", "3", "functionComboBox", "Copy", "copyXtextBox", dX);
                session.Click("okRunButton");

                Assert.Equal(new[] { message }, session.Messages);
                Assert.Empty(session.Macros(COPY));
            }
        }
    }
}
