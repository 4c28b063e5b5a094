/*
 * Reads placement data for copying or importing components from either a worksheet of an Excel
 * workbook, opened read-only through Office interop, or a delimited text file, and returns one
 * ExcelRow per data row with its new point, phi, angle, slope, move type and new name. In the
 * sheet reader, copyType 2 also adds the component name, standard and parameter values. The
 * copyType argument chooses the column layout in both readers. For component import, the sheet's
 * first two rows give parameter names and type names, and the type names become type codes through
 * the lists that ReadComponentParamOptions loads from CCPParams.txt. Init has to run first,
 * because every error path builds its message from the stored dialog's localization. Failures
 * while opening or parsing are caught and shown in message boxes, and each reader returns the rows
 * it gathered before the failure.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using Tekla.Structures.Geometry3d;
using System.Threading;
using System.Globalization;
using Microsoft.Office.Interop.Excel;


namespace RensaTix
{
    /// <summary>
    /// Holds only static state and static methods; the public constructor sets nothing, so callers
    /// use the static members directly.
    /// </summary>
    public class ReadFile
    {
        /// <summary>
        /// Dialog whose localization supplies every message text; it stays null until Init runs, so
        /// an error path reached before Init throws while building its message instead of showing
        /// it.
        /// </summary>
        private static MainDialog mainDialog;

        public ReadFile()
        {
        }

        /// <summary>
        /// Must be called before the read methods, as their error paths read localized text through
        /// the stored dialog.
        /// </summary>
        public static void Init(MainDialog dial)
        {
            mainDialog = dial;
        }

        /// <summary>
        /// Lists the names of the workbook's worksheets in workbook order by opening it read-only
        /// in a new hidden Excel instance and closing it without saving. On a failure to open or
        /// read, it shows the localized open error followed by the path and returns the names
        /// gathered so far, which may be an empty list.
        /// </summary>
        public static ArrayList ReadSheetsNames(string path)
        {
            ArrayList arrayList = new ArrayList();
            Microsoft.Office.Interop.Excel.Application applicationClass = new Microsoft.Office.Interop.Excel.Application();

            if (applicationClass == null)
            {
                MessageBox.Show(mainDialog.localization.GetText("excelNotInstalled"));
                return arrayList;
            }

            applicationClass.Visible = false;

            try
            {
                // When the running Excel reports version "12.0", any path containing "xlsx"
                // anywhere, not only as the extension, is refused with a message and an empty
                // list.
                if (applicationClass.Version == "12.0")
                {
                    if (path.Contains("xlsx"))
                    {
                        MessageBox.Show(mainDialog.localization.GetText("excelXlsCannotBeLoaded"));
                        return arrayList;
                    }
                }
                // Arguments follow the Workbooks.Open order: no link update, read-only true, a tab
                // delimiter for delimited text, and the workbook added to the recently used list.
                Microsoft.Office.Interop.Excel.Workbook workbook = applicationClass.Workbooks.Open(
                    path,
                    0, true, 5, "", "", true, XlPlatform.xlWindows, "\t",
                    false, false, 0, true);

                if (workbook != null)
                {
                    int count = workbook.Sheets.Count;
                    int i = 1;
                    // Excel sheet collections are one-based, so the loop runs from 1 through Count
                    // inclusive; a workbook with three sheets yields indexes 1, 2 and 3.
                    for (; i < count + 1; i++)
                    {
                        Microsoft.Office.Interop.Excel.Worksheet worksheet = (Worksheet)((Sheets)workbook.Worksheets)[i];
                        arrayList.Add(worksheet.Name);
                    }
                    // Closing with false discards any changes, so the file on disk is left as it
                    // was.
                    workbook.Close(false, path, null);
                }
            }
            catch
            {
                MessageBox.Show(mainDialog.localization.GetText("excelOpenError") + path);
            }
            return arrayList;
        } //end ReadSheetsNames

        /// <summary>
        /// Reads the one-based sheet spreadSheetIndex into ExcelRow objects. Rows 1 through lastRow
        /// are walked, and rows from firstRow on become results. For component import, rows 1 and 2
        /// also add parameter names and types to ccpParameterTypes. The result holds whatever rows
        /// were read before an error, since errors are only shown in message boxes.
        /// </summary>
        public static ArrayList ReadExcelFileSheet(string path, int spreadSheetIndex, int firstRow, int lastRow, int firstColumn, int lastColumn, int copyType, ArrayList ccpParameterTypes)
        {
            ArrayList arrayList = new ArrayList();

            for (int iCounter = 0; iCounter < 1; iCounter++)
            // dummy loop for breaking out of using stack

            {
                // For simple copy, the coordinate and name columns move one to the left: X, Y and
                // Z come from columns 2, 3 and 4 and the new name from column 5, instead of X, Y
                // and Z from columns 3, 4 and 5.
                int columnShift = 0;

                List<string> paramStringNames = new List<string>();
                List<string> paramDoubleNames = new List<string>();
                List<string> paramIntNames = new List<string>();

                if (copyType == Const.SIMPLE_COPY_FILE)
                {
                    columnShift = 1;
                }
                else if (copyType == Const.IMPORT_COMPONENTS_FILE)
                {
                    // Only component import loads the parameter name lists, which row 2 needs to
                    // turn type names into type codes.
                    ReadComponentParamOptions(ref paramStringNames, ref paramIntNames, ref paramDoubleNames, '\t', ' ');
                }

                Microsoft.Office.Interop.Excel.Application applicationClass = new Microsoft.Office.Interop.Excel.Application();

                if (applicationClass == null)
                {
                    MessageBox.Show(mainDialog.localization.GetText("excelNotInstalled"));
                    // Leaving the single-pass loop jumps straight to the return with an empty
                    // list.
                    break;
                }

                applicationClass.Visible = false;



                try
                {
                    // Same version check as in ReadSheetsNames, but here the refusal returns the
                    // empty list without a message.
                    if (applicationClass.Version == "12.0")
                    {
                        if (path.Contains("xlsx"))
                        {
                            return arrayList;
                        }
                    }

                    Microsoft.Office.Interop.Excel.Workbook workbook = applicationClass.Workbooks.Open(
                        @path,
                        0, true, 5, "", "", true, XlPlatform.xlWindows, "\t",
                        false, false, 0, true);

                    if (workbook != null)
                    {
                        // spreadSheetIndex is one-based like the indexes ReadSheetsNames walks, so
                        // the first name in that list is index 1.
                        Microsoft.Office.Interop.Excel.Worksheet workSheet = (Worksheet)((Sheets)workbook.Worksheets)[spreadSheetIndex];

                        if (workSheet != null)
                        {
                            try
                            {
                                try
                                {
                                    // Iteration starts at row 1 rather than firstRow so the header
                                    // rows can be read for component import even when data starts
                                    // lower; with firstRow 3 and lastRow 10, rows 1 and 2 give
                                    // headers and rows 3 to 10 give data.
                                    for (int rowC = 1; rowC <= lastRow; rowC++)
                                    {

                                        Microsoft.Office.Interop.Excel.Range cell;
                                        // For component import, row 1 holds parameter names and
                                        // row 2 their type names, both read from firstColumn + 2
                                        // through lastColumn whatever firstRow is.
                                        if (rowC == 1 && copyType == Const.IMPORT_COMPONENTS_FILE)
                                        {
                                            // Parameter columns start two to the right of
                                            // firstColumn, after the name column and the standard
                                            // column. Names are appended to the caller's list, one
                                            // for each column, so a blank header cell keeps its place.
                                            for (int columnC = firstColumn + 2; columnC <= lastColumn; columnC++)
                                            {
                                                cell = ((Range)workSheet.Cells[rowC, columnC]);
                                                CCPParamterType ccpParamType = new CCPParamterType();
                                                ccpParamType.name = cell.Text.Trim();
                                                ccpParameterTypes.Add(ccpParamType);
                                            }
                                        }
                                        else if (rowC == 2 && copyType == Const.IMPORT_COMPONENTS_FILE)
                                        {
                                            for (int columnC = firstColumn + 2; columnC <= lastColumn; columnC++)
                                            {
                                                cell = ((Range)workSheet.Cells[rowC, columnC]);
                                                string cellText = cell.Text.Trim();
                                                if (cellText != "")
                                                {
                                                    // The offset maps the column back to its entry from
                                                    // row 1; with firstColumn 1, parameters start at
                                                    // column 3, so column 5 holds the type for entry 2.
                                                    int index = columnC - (firstColumn + 2);
                                                    // The count check skips a type whose column has no
                                                    // matching entry in the list.
                                                    if (ccpParameterTypes.Count > index)
                                                    {
                                                        CCPParamterType ccpParam = ccpParameterTypes[index] as CCPParamterType;
                                                        // The stored code is 0 for string, 1 for double, 2
                                                        // for integer and -1 when the text is in none of the
                                                        // lists read from CCPParams.txt.
                                                        ccpParam.type = GetCCPParameterType(cell.Text.Trim(), paramStringNames, paramIntNames, paramDoubleNames);
                                                    }
                                                }
                                            }
                                        }

                                        // This test also applies to rows 1 and 2 after the header
                                        // reads, so a firstRow of 1 or 2 treats a header row as
                                        // data too, and if that row's X, Y and Z cells are blank
                                        // the whole loop ends there.
                                        if (rowC >= firstRow && rowC <= lastRow)
                                        {
                                            ExcelRow excelRow = new ExcelRow();

                                            // Text gives the cell's displayed, formatted text, so
                                            // a number shown rounded in the sheet is read rounded.
                                            Range cellX = ((Range)workSheet.Cells[rowC, 3 - columnShift]);
                                            Range cellY = ((Range)workSheet.Cells[rowC, 4 - columnShift]);
                                            Range cellZ = ((Range)workSheet.Cells[rowC, 5 - columnShift]);

                                            // stop at the first row without coordinates
                                            if (cellX.Text.Trim() == "" && cellY.Text.Trim() == "" && cellZ.Text.Trim() == "")
                                                break;

                                            //x-coordinate new point of component
                                            if (cellX.Text.Trim() != "")
                                            {
                                                // A blank coordinate cell leaves that coordinate at
                                                // the value a new ExcelRow already holds.
                                                excelRow.newPoint.X = GetDoubleFromString(cellX.Text.Trim());
                                            }

                                            //y-coordinate new point of component
                                            if (cellY.Text.Trim() != "")
                                            {
                                                excelRow.newPoint.Y = GetDoubleFromString(cellY.Text.Trim());
                                            }

                                            //z-coordinate new point of component
                                            if (cellZ.Text.Trim() != "")
                                            {
                                                excelRow.newPoint.Z = GetDoubleFromString(cellZ.Text.Trim());
                                            }

                                            // Outside simple copy, phi, angle, slope, move type
                                            // and new name come from fixed columns 6, 9, 10, 11
                                            // and 26, whatever firstColumn is; text that does not
                                            // parse as a number throws and ends the row loop
                                            // through the inner catch.
                                            if (copyType != Const.SIMPLE_COPY_FILE)
                                            {
                                                //phi
                                                cell = ((Range)workSheet.Cells[rowC, 6]);
                                                if (cell.Text.Trim() != "")
                                                {
                                                    excelRow.phi = GetDoubleFromString(cell.Text.Trim());
                                                }

                                                //angle
                                                cell = ((Range)workSheet.Cells[rowC, 9]);
                                                if (cell.Text.Trim() != "")
                                                {
                                                    excelRow.angle = GetDoubleFromString(cell.Text.Trim());
                                                }

                                                //Slope
                                                cell = ((Range)workSheet.Cells[rowC, 10]);
                                                if (cell.Text.Trim() != "")
                                                {
                                                    excelRow.slope = GetDoubleFromString(cell.Text.Trim());
                                                }

                                                //Move Type
                                                cell = ((Range)workSheet.Cells[rowC, 11]);
                                                if (cell.Text.Trim() != "")
                                                {
                                                    excelRow.moveType = cell.Text.Trim();
                                                }

                                                //Index 26
                                                cell = ((Range)workSheet.Cells[rowC, 26]);
                                                if (cell.Text.Trim() != "")
                                                {
                                                    excelRow.newName = cell.Text.Trim();
                                                }

                                                // Component name, standard and parameter values are
                                                // read only when copyType is 2, and their columns
                                                // are placed by firstColumn rather than fixed.
                                                if (copyType == 2)
                                                {
                                                    //Name
                                                    cell = ((Range)workSheet.Cells[rowC, firstColumn]);
                                                    if (cell.Text.Trim() != "")
                                                    {
                                                        excelRow.ccpName = cell.Text.Trim();
                                                    }

                                                    //standard description
                                                    cell = ((Range)workSheet.Cells[rowC, firstColumn + 1]);
                                                    if (cell.Text.Trim() != "")
                                                    {
                                                        excelRow.ccpStandard = cell.Text.Trim();
                                                    }

                                                    // The list holds one value for each parameter
                                                    // column, "" for a blank cell, so value i stays
                                                    // with the name and type of column i.
                                                    for (int columnC = firstColumn + 2; columnC <= lastColumn; columnC++)
                                                    {
                                                        cell = ((Range)workSheet.Cells[rowC, columnC]);
                                                        excelRow.ccpParameters.Add(cell.Text.Trim());
                                                    }

                                                }

                                            } // if (copyType != Const.SIMPLE_COPY_FILE)
                                            else if (copyType == Const.SIMPLE_COPY_FILE)
                                            {
                                                //new component name
                                                cell = ((Range)workSheet.Cells[rowC, 6 - columnShift]);
                                                if (cell.Text.Trim() != "")
                                                {
                                                    excelRow.newName = cell.Text.Trim();
                                                }
                                            }

                                            arrayList.Add(excelRow);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A read or parse failure in any row stops the loop there;
                                    // rows already added stay in the result, and the finally block
                                    // still closes the workbook.
                                    MessageBox.Show(ex.ToString());
                                }
                            }
                            finally
                            {
                                // Runs whether the row loop ends normally, by a break or by an
                                // exception.
                                workbook.Close(false, path, null);
                            }
                        } // end if worksheet != null
                    }
                }
                catch
                {
                    // Reached when opening the workbook or selecting the sheet throws, for example
                    // when spreadSheetIndex exceeds the sheet count.
                    MessageBox.Show(mainDialog.localization.GetText("excelOpenError") + "\n" + path);
                }

            } //end of dummy looop
            return arrayList;
        } // end ReadExcelFileSheet method

        /// <summary>
        /// Trims the text and collapses every run of spaces to one, so "  a   b " becomes "a b".
        /// Each removal rechecks the same position, and only a non-matching pair advances the
        /// index. The result is both written back through ref and returned.
        /// </summary>
        private static string RemoveDoubleSpaces(ref string text)
        {
            int index = 0;
            text = text.Trim();
            while (index < text.Length - 1)
            {
                if (text.Substring(index, 2) == "  ")
                    text = text.Remove(index, 1);
                else
                    ++index;
            }
            return text;
        }

        /// <summary>
        /// Deletes the carriage return of each "\r\n" pair and keeps the line feed, so "a\r\nb"
        /// becomes "a\nb"; like RemoveDoubleSpaces, it writes back through ref and returns the same
        /// string.
        /// </summary>
        private static string RemoveLineBreaks(ref string text)
        {
            int startIndex = 0;
            while (startIndex < text.Length - 1)
            {
                if (text.Substring(startIndex, 2) == "\r\n")
                    text = text.Remove(startIndex, 1);
                else
                    ++startIndex;
            }
            return text;
        }

        /// <summary>
        /// Switches the calling thread's culture to US English without user overrides, which
        /// affects culture-sensitive parsing and formatting such as GetIntFromString; it always
        /// returns 1.
        /// </summary>
        public static int SetEnglishCultureInfo()
        {
            CultureInfo cultureInfo = new CultureInfo("en-US", false);
            Thread.CurrentThread.CurrentCulture = cultureInfo;
            return 1;
        }

        /// <summary>
        /// Same as SetEnglishCultureInfo but for Czech, whose decimal separator is a comma; it
        /// always returns 1.
        /// </summary>
        public static int SetCzechCultureInfo()
        {
            CultureInfo cultureInfo = new CultureInfo("cs-CZ", false);
            Thread.CurrentThread.CurrentCulture = cultureInfo;
            return 1;
        }

        /// <summary>
        /// Accepts either a comma or a dot as the decimal separator by turning commas into dots and
        /// parsing with the invariant culture, so "12,5" and "12.5" both give 12.5; "1,234.5"
        /// becomes "1.234.5" and throws FormatException, as does an empty string.
        /// </summary>
        public static double GetDoubleFromString(string str)
        {
            return Convert.ToDouble(str.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Parses a whole number with the thread's current culture and returns it as a double; "7"
        /// gives 7, while "7,0" becomes "7.0" and throws FormatException.
        /// </summary>
        public static double GetIntFromString(string str)
        {
            return Convert.ToInt32(str.Replace(',', '.'));
        }

        /// <summary>
        /// Looks up the type text in the string, double and integer lists in that order, so a name
        /// listed under more than one type takes the first match; matching is exact and
        /// case-sensitive.
        /// </summary>
        public static int GetCCPParameterType(string cellText, List<string> paramStringNames, List<string> paramIntNames, List<string> paramDoubleNames)
        {
            int type = -1;
            if (paramStringNames.Contains(cellText))
            {
                type = 0;
            }
            else
                if (paramDoubleNames.Contains(cellText))
                {
                    type = 1;
                }
                else
                    if (paramIntNames.Contains(cellText))
                    {
                        type = 2;
                    }
            return type;
        }

        /// <summary>
        /// Fills the three lists from CCPParams.txt, which holds one parameter per line as a name
        /// token followed by a type token, split on the given separators. Names are appended, so
        /// entries already in the lists stay. A line whose type token matches none of the three
        /// type constants is ignored.
        /// </summary>
        public static void ReadComponentParamOptions(ref List<string> paramStringNames, ref List<string> paramIntNames, 
            ref List<string> paramDoubleNames, params char[] separators
            )
        {
            try
            {
                // CCPParams.txt is read from beside the assembly, and closed even when a line throws.
                using (StreamReader streamReader = File.OpenText(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "CCPParams.txt")))
                if (streamReader != null)
                {
                    string line = streamReader.ReadLine();
                    while (line != null)
                    {
                        // Collapsing spaces first keeps a run of spaces between name and type from
                        // producing empty tokens when space is a separator: "width   double"
                        // splits into "width" and "double".
                        line = RemoveDoubleSpaces(ref line);
                        line = RemoveLineBreaks(ref line);
                        if (line.Length != 0)
                        {
                            string[] tokens = line.Split(separators);
                            // A non-blank line with a single token has no tokens[1]; the
                            // IndexOutOfRangeException goes to the outer catch, and the rest of
                            // the file is not read.
                            string paramTypeString = tokens[1]; 
                            paramTypeString = paramTypeString.Replace("\r\n", "");
                            string paramNameString = tokens[0];
                            paramNameString = paramNameString.Replace("\r\n", "");
                            switch (paramTypeString)
                            {
                                case Const.STRING_STRING: 
                                    paramStringNames.Add(paramNameString);
                                    break;
                                case Const.STRING_DOUBLE:
                                    paramDoubleNames.Add(paramNameString);
                                    break;
                                case Const.STRING_INTEGER:
                                    paramIntNames.Add(paramNameString);
                                    break;
                            }
                        }
                        line = streamReader.ReadLine();
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when the file is missing or unreadable or a line has too few tokens; the
                // lists keep whatever was added before the failure.
                MessageBox.Show(mainDialog.localization.GetText("ccpParamsNotFound") + ": " + ex.ToString());
            }
        }

        /// <summary>
        /// Reads a delimited text file into ExcelRow objects, one per line, for zero-based line
        /// numbers firstRow through lastRow inclusive. Blank lines are counted, and inside that
        /// range they are still added as rows with no values set. Tokens are mapped to fields by
        /// their position plus columnShift.
        /// </summary>
        public static ArrayList ReadTextFile(string path, decimal firstRow, decimal lastRow, decimal noOfCCPParams, int copyType, ArrayList ccpParameterTypes,
            params char[] separators)
        {
            ArrayList arrayList = new ArrayList();
            // Counts every line read, blank or not; the first line is row 0.
            int rowCounter = 0;

            for (int iCounter = 0; iCounter < 1; iCounter++)
            // dummy loop for breaking out of using stack
            {
                int columnShift = 0;
                bool errorFlag = false;
                if (copyType == Const.SIMPLE_COPY_FILE)
                    columnShift = 1;

                try
                {
                    StreamReader streamReader = File.OpenText(path);
                    if (streamReader != null)
                    {
                        string line = streamReader.ReadLine();
                        while (line != null)
                        {
                            ExcelRow singleRow = new ExcelRow();

                            line = RemoveDoubleSpaces(ref line);
                            line = RemoveLineBreaks(ref line);

                            if (line.Length != 0)
                            {
                                string[] tokens = line.Split(separators);
                                for (int index = 0; index < tokens.Length; ++index)
                                {
                                    try
                                    {
                                        if ((decimal)rowCounter >= firstRow)
                                        {
                                            // Simple copy takes only the first five tokens,
                                            // copy-and-rotate only tokens whose shifted position
                                            // is below 13, and component import takes all tokens,
                                            // though only positions handled by the switch are
                                            // stored.
                                            if (copyType == Const.SIMPLE_COPY_FILE && index < 5 ||
                                                copyType == Const.COPY_ROTATE_FILE && index + columnShift < 13 ||
                                                copyType == Const.IMPORT_COMPONENTS_FILE)
                                            {
                                                // With the shift of 1 for simple copy, token 1 gives
                                                // X, 2 Y, 3 Z and 4 reaches case 5. For the other
                                                // types, token 2 gives X, 3 Y, 4 Z and 5 case 5,
                                                // while 8 gives angle, 9 slope, 10 move type, and 11
                                                // or 12 the new name, with position 12 overwriting
                                                // 11.
                                                switch (index + columnShift)
                                                {
                                                    case 2:
                                                        singleRow.newPoint.X = GetDoubleFromString(tokens[index]);
                                                        break;
                                                    case 3:
                                                        singleRow.newPoint.Y = GetDoubleFromString(tokens[index]);
                                                        break;
                                                    case 4:
                                                        singleRow.newPoint.Z = GetDoubleFromString(tokens[index]);
                                                        break;
                                                    case 5:
                                                        // Position 5 is phi for copyType 0 or 2 and the new
                                                        // name for copyType 1; any other type stores
                                                        // nothing.
                                                        if (copyType == 0 || copyType == 2)
                                                        {
                                                            singleRow.phi = GetDoubleFromString(tokens[index]);
                                                            break;
                                                        }
                                                        if (copyType == 1)
                                                        {
                                                            singleRow.newName = tokens[index];
                                                            break;
                                                        }
                                                        break;
                                                    case 8:
                                                        singleRow.angle = GetDoubleFromString(tokens[index]);
                                                        break;
                                                    case 9:
                                                        singleRow.slope = GetDoubleFromString(tokens[index]);
                                                        break;
                                                    case 10:
                                                        singleRow.moveType = tokens[index];
                                                        break;
                                                    case 11:
                                                        singleRow.newName = tokens[index];
                                                        break;
                                                    case 12:
                                                        singleRow.newName = tokens[index];
                                                        break;
                                                    default:
                                                        break;
                                                }
                                            } // if copySimple
                                        }
                                    }// try for converting imported value to double
                                    catch (Exception ex)
                                    {
                                        // A token that fails to parse shows the error and sets
                                        // errorFlag, which ends both the token loop and the line
                                        // loop, so the half-filled row is dropped and earlier rows
                                        // are returned.
                                        MessageBox.Show(mainDialog.localization.GetText("excelOpenError") + "\n" + path + ex.ToString());
                                        errorFlag = true;
                                        break;
                                    }
                                }
                            }
                            if (errorFlag)
                                break;
                            // Lines before firstRow still go through the token loop, but the check
                            // above skips their tokens and the row is not added.
                            if ((decimal)rowCounter >= firstRow && singleRow != null)
                                arrayList.Add((object)singleRow);
                            rowCounter++;
                            if ((decimal)rowCounter > lastRow)
                                break;
                            line = streamReader.ReadLine();
                        }
                    }
                    streamReader.Close();
                }
                catch (Exception ex)
                {
                    // Covers a missing or unreadable file; rows added before the failure are kept
                    // in the returned list.
                    MessageBox.Show(mainDialog.localization.GetText("cant_read_the_file_") + path + "\n" + mainDialog.localization.GetText("cant_read_the_file__PRE_2") + ": " + ex.ToString());
                }

            } // dummy for loop

            return arrayList;
        }
    }
}
