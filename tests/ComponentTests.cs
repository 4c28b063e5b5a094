/*
 * Runs the Import Components function through a DialogSession over a stub model of BEAM, COLUMN
 * and a grid. It checks the lines the stub host printed and the messages the dialog showed.
 * ImportComponents picks the Components sheet of workbook.xlsx, rows 3 to 5, unit m, a Y offset of
 * 10, columns 27 to 30 and +Z. Each test then changes fields or files and presses the run button.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace RensaTix.Tests
{
    public class ComponentTests
    {
        private static DialogSession ImportComponents()
        {
            DialogSession session = new DialogSession("BEAM", "COLUMN", "Grid");
            session.Set("m_fileTextBox", DialogSession.Data("workbook.xlsx"));
            session.Click("loadButton");
            session.Set("sheetComboBox", "Components", "firstRowInTextBox", "3", "rowTextBox", "5", "functionComboBox", "Import Components",
                "unitComboBox", "m", "copyYtextBox", "10", "firstColumnTextBox", "27", "lastColumnTextBox", "30", "coordinateSystemComboBox", "+Z");
            return session;
        }

        [Fact]
        public void ImportInsertsEachRowsComponentWithItsTypedAttributesAtItsPoint()
        {
            using (DialogSession session = ImportComponents())
            {
                session.Click("okRunButton");

                // The model already holds ids 1 to 3, so the components get 4 and 5. The origin Y
                // of 2010 includes the Y offset of 10. In each set list a string value is quoted
                // and a double is bare.
                Assert.Equal(new[]
                {
                    "Component.Insert 4 Stiffener number=-1 attributes=standard input=(0, 0, 0) (0, 0, 1000) origin=(1000, 2010, 0) set: plate_profile=\"PL10*100\"",
                    "Component.Insert 5 Base plate number=-1 attributes=heavy input=(0, 0, 0) (0, 0, 1000) origin=(3000, 2010, 0) set: plate_height=250.5 plate_profile=\"PL20*200\"",
                }, session.Output.Where(line => line.StartsWith("Component.Insert")));
                // Three rotations a row, each under 0.01 degrees as two; the row without a component
                // name is skipped.
                Assert.Equal(new[] { "90", "1", "-1", "1", "-1", "45", "1", "-1", "1", "-1" },
                    DialogSession.Values(session.Macros("*ROTATEOBJECTS"), "ANGLE"));
                // The filter macro runs once, after every row.
                Assert.StartsWith("Operation.RunMacro *FILTER_APPLYFILTER", session.Output.Last());
                // The stub's Insert fails for a component without a name, which gives the first
                // message.
                Assert.Equal(new[] { "The component could not be inserted.", "Done." }, session.Messages);
            }
        }

        [Theory]
        [InlineData("27", "26", "The last column must not be before the first column.")]
        [InlineData("26", "30", "The first column must be 27 or more.")]
        public void ColumnsOutOfBoundsStopTheImportWithTheirMessage(string first, string last, string message)
        {
            using (DialogSession session = ImportComponents())
            {
                session.Set("firstColumnTextBox", first, "lastColumnTextBox", last);
                session.Click("okRunButton");

                // A column check stops the whole run: only its message is shown and nothing is
                // inserted.
                Assert.Equal(new[] { message }, session.Messages);
                Assert.DoesNotContain(session.Output, line => line.StartsWith("Component.Insert"));
            }
        }

        [Fact]
        public void WithoutTheParameterTypesFileTheComponentsGetNoAttributes()
        {
            // CCPParams.txt is looked up beside the assembly holding ReadFile, and the finally
            // block moves it back even when an assertion fails.
            string types = Path.Combine(Path.GetDirectoryName(typeof(ReadFile).Assembly.Location), "CCPParams.txt");
            File.Move(types, types + ".moved");
            try
            {
                using (DialogSession session = ImportComponents())
                {
                    session.Click("okRunButton");

                    Assert.StartsWith("Cannot read CCPParams.txt: ", session.Messages[0]);
                    // Without the types file the run goes on, but the inserted component gets an
                    // empty set list.
                    Assert.EndsWith(" set: ", session.Output.First(line => line.StartsWith("Component.Insert")));
                }
            }
            finally
            {
                File.Move(types + ".moved", types);
            }
        }

        [Fact]
        public void ParameterTypesComeFromTheirNamesInTheTypesFile()
        {
            List<string> strings = new List<string>(), integers = new List<string>(), doubles = new List<string>();
            using (DialogSession session = new DialogSession())
            {
                // Reading inside a session lets an empty Messages show that the types file was
                // read without complaint.
                ReadFile.ReadComponentParamOptions(ref strings, ref integers, ref doubles, '\t', ' ');
                Assert.Empty(session.Messages);
            }

            // GetCCPParameterType gives 0 for a name in the string list, 1 for the double list, 2
            // for the integer list and -1 for a name in none.
            Assert.Equal(0, ReadFile.GetCCPParameterType("profile", strings, integers, doubles));
            Assert.Equal(1, ReadFile.GetCCPParameterType("height", strings, integers, doubles));
            Assert.Equal(2, ReadFile.GetCCPParameterType("number", strings, integers, doubles));
            Assert.Equal(-1, ReadFile.GetCCPParameterType("colour", strings, integers, doubles));
        }
    }
}
