/*
 * Checks the two readers of point files, one for text files and one for workbook sheets. Each is
 * called while a DialogSession on an empty model is open, so any message box it shows is answered
 * and recorded. A recorded message fails the test. Each reader returns an ArrayList of ExcelRow,
 * and the points are compared through their ToString text.
 */
using System;
using System.Collections;
using System.Linq;
using Xunit;

namespace RensaTix.Tests
{
    public class ReadFileTests
    {
        /// <summary>
        /// Reads beside an open dialog, which answers any message box, and expects none.
        /// </summary>
        private static ArrayList Read(Func<ArrayList> read)
        {
            // The session is only there to answer message boxes; the rows are returned after it
            // has been disposed.
            using (DialogSession session = new DialogSession())
            {
                ArrayList rows = read();
                Assert.Empty(session.Messages);
                return rows;
            }
        }

        private static string[] Points(ArrayList rows)
        {
            // Turns each row's point into text such as "(2.5, 0, 0)", so points can be compared as
            // plain strings.
            return rows.Cast<ExcelRow>().Select(row => row.newPoint.ToString()).ToArray();
        }

        [Fact]
        public void TextFileRowsGiveThePointAnglesAndNameOfARotatingCopy()
        {
            // Line 0 is a header; lines 1 to 3 are read, split on tabs and spaces.
            ArrayList rows = Read(() => ReadFile.ReadTextFile(DialogSession.Data("points.txt"), 1, 3, 0, Const.COPY_ROTATE_FILE, null, '\t', ' '));

            Assert.Equal(new[] { "(2.5, 0, 0)", "(5, 1, 0)", "(7.5, 2, 1)" }, Points(rows));
            ExcelRow[] read = rows.Cast<ExcelRow>().ToArray();
            // The middle row reads zero for phi, angle and slope.
            Assert.Equal(new[] { 100.0, 0, 50 }, read.Select(row => row.phi));
            Assert.Equal(new[] { 45.0, 0, 30 }, read.Select(row => row.angle));
            Assert.Equal(new[] { 10.0, 0, -10 }, read.Select(row => row.slope));
            Assert.Equal(new[] { "N1", "N2", "N3" }, read.Select(row => row.newName));
            Assert.All(read, row => Assert.Equal("M", row.moveType));
        }

        [Fact]
        public void WorkbookRowsGiveThePointAndNameOfASimpleCopy()
        {
            ArrayList rows = Read(() => ReadFile.ReadExcelFileSheet(DialogSession.Data("points.xls"), 1, 2, 4, 0, 0, Const.SIMPLE_COPY_FILE, null));

            // Three rows come back, named P1 to P3 in order.
            Assert.Equal(new[] { "(2.5, 0, 0)", "(5, 1.5, 0)", "(7.5, 3, 1)" }, Points(rows));
            Assert.Equal(new[] { "P1", "P2", "P3" }, rows.Cast<ExcelRow>().Select(row => row.newName));
        }
    }
}
