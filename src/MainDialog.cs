/*
 * Runs the WinForms dialog of a Tekla Structures tool that reads rows of coordinates, names and
 * angles from an Excel, text or CSV file. It then copies the selected model objects to each point,
 * optionally rotating and renaming the copies, or inserts a component at each point. The OK button
 * picks one of three run methods. Each run method parses the dialog fields, reads the file through
 * ReadFile, and for every row builds a one-line macro string that AddCmd writes into the model's
 * macro folder and runs. New objects are found by comparing object-ID lists taken before and after
 * each copy. The constructor must succeed in connecting to an open model and must set macroDir
 * before any run, because AddCmd silently does nothing without that folder.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Tekla.Structures;
using Tekla.Structures.Dialog;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.Operations;
using Tekla.Structures.Model.UI;
using Color = Tekla.Structures.Model.UI.Color;

namespace RensaTix
{
    public partial class MainDialog : ApplicationFormBase
    {
        #region Constructor

        /// <summary>
        /// Connection to the open model; every model lookup, commit and work-plane change in this
        /// class goes through this one instance.
        /// </summary>
        public Model model;
        public CloseDialog closeDialogDelegate;
        /// <summary>
        /// Order matters: InitializeComponent creates the controls before base.InitializeForm and
        /// the localization step act on them. If no model is open, the process exits before any
        /// event is registered.
        /// </summary>
        public MainDialog()
        {
            this.InitializeComponent();
            base.InitializeForm();

            // Fills the empty version label on the About tab, next to its "version v" caption.
            this.m_aboutVersionLabel.Text = cs_net_lib.Constants.GetProtectedVersion();

            cs_net_lib.UIHelp UIHelp_instance = new cs_net_lib.UIHelp(this, m_HelpProvider, saveLoad1, "");

            model = new Model();
            if (model.GetConnectionStatus())
            {
                // The exit handler can only call closeDialogDelegate, so the delegate is created
                // before the event is registered.
                closeDialogDelegate = new CloseDialog(CloseMyDialog);
                TSEvents = new Tekla.Structures.Model.Events();
                TSEvents.TeklaStructuresExit += new Tekla.Structures.Model.Events.TeklaStructuresExitDelegate(TSEvents_TeklaStructuresExit);
                TSEvents.Register();

                localization = new cs_net_lib.CSLocalization("CS_Copy_Objects_(ML004)");
                localization.Localize(this);
                ReadFile.Init(this);

                // Fills the sheet list for a file path that is already in the text box; with an
                // empty path this does nothing.
                GetSheetNamesFromFile(ref m_fileTextBox, ref sheetComboBox);
                InitializeAppdataMacroDirectory();
            }
            else
            {
                MessageBox.Show("Open a model in Tekla Structures to run this plugin.",
                    "No open model",
                 MessageBoxButtons.OK,
                 MessageBoxIcon.Hand);
                // Ends the whole process with exit code -1 instead of just closing the form, so no
                // later code runs without a model.
                System.Environment.Exit(-1);
            }
        }

        /// <summary>
        /// Invoke runs Close on the thread that owns the form, so the dialog can be closed from an
        /// event handler.
        /// </summary>
        public void CloseMyDialog()
        {
            this.Invoke(new MethodInvoker(this.Close));
        }

        /// <summary>
        /// Registered in the constructor for the Tekla Structures exit event, so the dialog closes
        /// when the application does.
        /// </summary>
        private void TSEvents_TeklaStructuresExit()
        {
            closeDialogDelegate.Invoke();
        }

        #endregion

        #region Variables

        /// <summary>
        /// Backing field of TSEvents; it is set only in the constructor and only when a model is
        /// open.
        /// </summary>
        Tekla.Structures.Model.Events teklaEvents;
        public Tekla.Structures.Model.Events TSEvents
        {
            get { return teklaEvents; }
            protected set { teklaEvents = value; }
        }

        /// <summary>
        /// Holds the text a distance box had just before its latest key press; the three KeyPress
        /// handlers write it.
        /// </summary>
        private string sMemory;

        /// <summary>
        /// Shared between calls of AddCmd: it first holds the full path that is written, then the
        /// short name that is passed to RunMacro.
        /// </summary>
        private static string fileName;

        private const string sPROGRAMNAME = "CS_Copy_Objects_(ML004).cs";

        /// <summary>
        /// Folder that every macro file is written to; InitializeAppdataMacroDirectory sets it and
        /// creates it if needed.
        /// </summary>
        private static string macroDir;

        internal cs_net_lib.CSLocalization localization;

        #endregion

        #region Events

        public delegate void CloseDialog();

        #endregion

        #region Event Methods

        /// <summary>
        /// Brings the Tekla Structures main window to the front before closing, so focus does not
        /// stay on another window.
        /// </summary>
        private void cancelbutton_Click(object sender, EventArgs e)
        {
            Tekla.Structures.TeklaStructures.MainWindow.Activate();
            this.Close();
        }

        /// <summary>
        /// Builds macroDir from the XS_PROJECT advanced option. For example, "C:\proj;D:\lib" gives
        /// "C:\proj\macros\modeling\".
        /// </summary>
        private void InitializeAppdataMacroDirectory()
        {
            string projectPath = "";
            TeklaStructuresSettings.GetAdvancedOption("XS_PROJECT", ref projectPath);
            // XS_PROJECT can hold several folders separated by ';'. Only the first one is kept,
            // and only when it is longer than one character; otherwise the whole option string
            // stays as it is.
            string[] paths = projectPath.Split(new char[] { ';' });
            if (paths != null && paths.Length != 0 && paths[0].Length > 1)
            {
                projectPath = paths[0];
            }
            macroDir = projectPath + @"\macros\modeling\";
            if (!Directory.Exists(macroDir))
            {
                // Creates the folder so that AddCmd's Directory.Exists check passes; without it no
                // macro would ever run.
                Directory.CreateDirectory(macroDir);
            }
        }

        /// <summary>
        /// Methods that connects the button to the related execution method
        /// </summary>
        /// <param name="sender">Not in use</param>
        /// <param name="e">Not in use</param>
        private void m_okRunButton_Click(object sender, EventArgs e)
        {
            // Calls ReadFile.Init again on every run, as the constructor does, before any file is
            // read.
            ReadFile.Init(this);

            // Dispatches on the index of the Function list, whose items are "Copy and rotate",
            // "Copy" and "Import Components". Any index that matches neither copy constant falls
            // through to component import.
            if (functionComboBox.SelectedIndex == Const.SIMPLE_COPY_FILE)
            {
                RunMacroTrans();
            }
            else if (functionComboBox.SelectedIndex == Const.COPY_ROTATE_FILE)
            {
                RunMacroFile();
            }
            else
            {
                RunMacroComponents();
            }
        }

        /// <summary>
        /// Draws a rotation plane around x axis based on given rotation angle alfa.
        /// </summary>
        /// <param name="alfa"> A rotation angle around X axis</param>
        private void DrawRotation(double alfa, ref WorkPlaneHandler workplanehandler)
        {
            // Sets a work plane at the global origin whose X axis stays along global X and whose Y
            // axis is turned by alfa about X. With alfa = 0, Y is (0, 1000, 0); with alfa = π/2, Y
            // is (0, 0, 1000).
            Point origo = new Point(0, 0, 0);
            Vector direction = new Vector(1000, 0, 0);
            Vector nullX = new Vector(0, 1000 * Math.Cos(alfa), 1000 * Math.Sin(alfa));

            TransformationPlane transPlane = new TransformationPlane(origo, direction, nullX);
            workplanehandler.SetCurrentTransformationPlane(transPlane);
        }

        /// <summary>
        /// Draws a rotation plane around z axis based on given rotation angle alfa.
        /// </summary>
        /// <param name="alfa">A rotation angle around Z axis</param>
        private void DrawRotationZ(double alfa, ref WorkPlaneHandler workplanehandler)
        {
            // Sets a work plane at the origin turned by alfa about Z. Both axis vectors stay in
            // the XY plane and stay perpendicular. With alfa = π/2, X becomes (0, 1000, 0) and Y
            // becomes (-1000, 0, 0).
            Point origo = new Point(0, 0, 0);
            Vector direction = new Vector(1000 * Math.Cos(alfa), 1000 * Math.Sin(alfa), 0);
            Vector nullZ = new Vector(-1000 * Math.Sin(alfa), 1000 * Math.Cos(alfa), 0);

            TransformationPlane transPlane = new TransformationPlane(origo, direction, nullZ);
            workplanehandler.SetCurrentTransformationPlane(transPlane);
        }

        /// <summary>
        /// Method that adds selected objects ID codes to array list(objectsSelected)
        /// </summary>
        /// <param name="selectOrAll">True if methods want to get selected objects ID codes. False if methods want to get all ID codes</param>
        /// <param name="objectsSelected">Array list that store objects ID codes</param>
        private void GetObjectList(bool selectOrAll, ref ArrayList objectsSelected)
        {
            // selectOrAll = true reads the user's current selection in the model view; false
            // enumerates every object in the model. Only the integer IDs are stored, appended to
            // whatever the list already holds.
            ModelObjectEnumerator moe;

            if (selectOrAll)
            {
                Tekla.Structures.Model.UI.ModelObjectSelector objectSelector = new Tekla.Structures.Model.UI.ModelObjectSelector();
                moe = objectSelector.GetSelectedObjects();
            }
            else
            {
                ModelObjectEnumerator moefull = model.GetModelObjectSelector().GetAllObjects();
                moe = moefull;
            }

            // SelectInstances is switched off before iterating; only Identifier.ID is read from
            // each object.
            moe.SelectInstances = false;
            while (moe.MoveNext())//add selected objects ID codes to array list moe
            {
                objectsSelected.Add(moe.Current.Identifier.ID);//add object ID code to arraylist
            }
        }

        /// <summary>
        /// Method that select ModelObjects from array list(obj)
        /// </summary>
        /// <param name="obj">Array list that has ModelObjects ID codes</param>
        private void SelectObjects(ref ArrayList obj)
        {
            // Turns the boxed integer IDs back into model objects and hands the whole list to the
            // UI selector at once. The macros that follow act on this selection.
            Tekla.Structures.Model.UI.ModelObjectSelector objectSelector = new Tekla.Structures.Model.UI.ModelObjectSelector();

            //Add ModelObjects to array list
            ArrayList modelObjects = new ArrayList();
            for (int n = 0; n < obj.Count; n++)
            {
                int int_obj = (int)obj[n];
                ModelObject objob = model.SelectModelObject(new Identifier(int_obj));
                modelObjects.Add(objob);
            }
            //select added ModelObjects from modelObjects array list
            objectSelector.Select(modelObjects);
        }

        //Delete grid lines found in the array list
        private void DeleteGridLines(ref ArrayList obj)
        {
            // Deletes every grid among the listed IDs and removes those IDs, so the list keeps
            // only non-grid objects.
            for (int n = 0; n < obj.Count; n++)
            {
                int int_obj = (int)obj[n];
                Grid grid = model.SelectModelObject(new Identifier(int_obj)) as Grid;
                if (grid != null)
                {
                    grid.Delete();//delete grid line
                    // After RemoveAt, the next ID shifts into slot n, so n is decremented to check
                    // that slot again. For example, with [grid, grid, beam] both grids are deleted
                    // and [beam] remains.
                    obj.RemoveAt(n);
                    n--;
                }
            }
        }

        //Rename array list's objects.
        private void NameObjects(ref ArrayList obj, string name)
        {
            // Only parts are renamed; any ID that is not a Part is skipped.
            for (int n = 0; n < obj.Count; n++)
            {
                int int_obj = (int)obj[n];
                Part part = model.SelectModelObject(new Identifier(int_obj)) as Part;
                if (part == null)
                {
                    continue;
                }

                //Get reference
                double reference = 0;
                // A part's REFERENCE report property decides which path is used. The property is
                // read into a double that starts at 0.
                part.GetReportProperty("REFERENCE", ref reference);

                // When cs_net_lib.Compare.NE reports the reference as not 0.0, the rename is done
                // by the CHANGEMARKREFERENCE macro, which acts on the selection. For that reason
                // only this part is selected first, and the same name is written to the string,
                // assembly_string and name fields.
                if (cs_net_lib.Compare.NE(reference, 0.0))
                {
                    ArrayList referenceArray = new ArrayList();
                    referenceArray.Add(int_obj);
                    SelectObjects(ref referenceArray);

                    string cmd =
                        "*CHANGEMARKREFERENCE(NAMING=PART;\"string\"=\"" + name + "\";\"assembly_string\"=\"" + name + "\";\"name\"=\"" + name + "\";REMARKS=NO;BY_PICKED=NO;FORCE_INTERNAL=NO;DIAMETER=1;THICKNESS=1;WIDTH=1;FITTED_TO_PICKED=NO;CURRENT_PART_COORDINATE_SYSTEM=NO;OBJECTS_ONLY=NO;FORCE_SELECTED=YES)";
                    AddCmd(cmd);
                    continue;
                }
                //If reference == 0 -> Rename fast
                part.Name = name;
                // Parts whose reference compares equal to 0 are renamed straight through the API,
                // without running a macro.
                part.Modify();
            }
        }

        //Seperete real objects and uploaded objects and arraylist are made from them.
        private void SeperateUploadedObjects(ref ArrayList oldObjects, ref ArrayList oldAndNewObjects, ref ArrayList newObjects)
        {
            //Compare objects ID if they are same than do not add to array list
            foreach (int int_oldAndNewObjects in oldAndNewObjects)
            {
                // Set difference by ID: an ID goes into newObjects when oldObjects does not
                // contain it. For example, old {1, 2} and after {1, 2, 7, 8} adds 7 and 8. IDs
                // already in newObjects are not checked again.
                if (!oldObjects.Contains(int_oldAndNewObjects))
                {
                    newObjects.Add(int_oldAndNewObjects); //If oldobject is not same than id code add object ident to newObjects array list
                }
            }
        }

        /// <summary>
        ///     Copies the selected objects to the points read from the file
        /// </summary>
        private void RunMacroTrans()
        {
            // Plain copy: the selection is copied once per file row to the row point times the
            // unit multiplier plus the dX/dY/dZ offsets. The new objects are optionally renamed,
            // and at the end any grid lines among all new objects are deleted.
            double unitMultiplier = ReturnUnitMultiplier();
            ArrayList oldAndNewObjects = new ArrayList();
            ArrayList oldObjectsIsNotSelected = new ArrayList();
            ArrayList oldObjects = new ArrayList();
            ArrayList newObjects = new ArrayList();
            string cmd;
            Vector distance;
            try
            {
                // The distance boxes go through GetDoubleFromString, so "1,5" and "1.5" both give
                // 1.5. Any text that does not parse stops the run with a message.
                distance = new Vector(GetDoubleFromString(copyXtextBox.Text), GetDoubleFromString(copyYtextBox.Text), GetDoubleFromString(copyZtextBox.Text));
            }
            catch
            {
                MessageBox.Show(localization.GetText("#defXYZValues") + ".");
                return;
            }

            int nameIndex;
            try
            {
                // The file-column fields must be whole numbers; Convert.ToInt32 throws on anything
                // else, and that throw is turned into a message and a return.
                nameIndex = Convert.ToInt32(firstRowInTextBox.Text);
            }
            catch
            {
                MessageBox.Show(localization.GetText("#defNameFieldInvalid") + ".");
                return;
            }

            int objectTypeIndex;
            try
            {
                objectTypeIndex = Convert.ToInt32(rowTextBox.Text);
            }
            catch
            {
                MessageBox.Show(localization.GetText("#defTypeFieldInvalid") + ".");
                return;
            }

            // An empty path returns without a message. A path that cannot be found has already
            // produced a message inside GetTextFileName.
            if (m_fileTextBox.Text == "")
            { return; }

            //Get file
            FileInfo fileInfo = GetTextFileName();
            if (!fileInfo.Exists)
            {
                return;
            }
            string fileName = fileInfo.FullName;
            ArrayList textFile = new ArrayList();

            // The format is chosen with Contains on the path, not by its extension, so the first
            // matching branch wins. A path that contains none of the three strings leaves textFile
            // empty, so no copies are made.
            if (m_fileTextBox.Text.Contains(".xlsx") || m_fileTextBox.Text.Contains(".xls"))
            {
                if (sheetComboBox.Text == "")
                {
                    return;
                }
                // SelectedIndex + 1 is passed as the sheet argument, so the first listed sheet
                // goes in as 1. Both column arguments are 0, and no parameter-type list is wanted
                // for plain copying.
                textFile = ReadFile.ReadExcelFileSheet(fileName, sheetComboBox.SelectedIndex + 1, nameIndex, objectTypeIndex, 0, 0, Const.SIMPLE_COPY_FILE, null);
            }
            else if (m_fileTextBox.Text.Contains(".txt"))
            {
                // Text files are split on tabs and spaces, CSV files on ';'; apart from that the
                // two calls are the same.
                textFile = ReadFile.ReadTextFile(fileName, nameIndex, objectTypeIndex, 0, Const.SIMPLE_COPY_FILE, null, new char[] { '\t', ' ' });
            }
            else if (m_fileTextBox.Text.Contains(".csv"))
            {
                textFile = ReadFile.ReadTextFile(fileName, nameIndex, objectTypeIndex, 0, Const.SIMPLE_COPY_FILE, null, new char[] { ';' });
            }

            //All objects of the model before copying
            GetObjectList(false, ref oldObjects);
            //Selected objects
            GetObjectList(true, ref oldObjectsIsNotSelected);

            // Stops when nothing is selected. The full object list has already been taken at this
            // point and is used at the end to find every new object.
            if (oldObjectsIsNotSelected.Count == 0)
            {
                MessageBox.Show(localization.GetText("#defNoSelectedObjects") + ".");
                return;
            }
            for (int textFileIndex = 0; textFileIndex < textFile.Count; textFileIndex++)
            {
                ArrayList objectsBeforeCopy = new ArrayList();
                ArrayList objectsAfterCopy = new ArrayList();
                newObjects = new ArrayList();

                // The previous row's new objects are still selected, so the original selection is
                // restored first. The ID snapshot is then taken before the copy macro runs.
                SelectObjects(ref oldObjectsIsNotSelected);
                GetObjectList(false, ref objectsBeforeCopy);

                ExcelRow fileRow = textFile[textFileIndex] as ExcelRow;

                // The file values are scaled by the unit multiplier and then offset by the
                // distance boxes. For example, X = 2 with a multiplier of 1000 and dX = 100 gives
                // x = 2100.
                double x = fileRow.newPoint.X * unitMultiplier + distance.X;
                double y = fileRow.newPoint.Y * unitMultiplier + distance.Y;
                double z = fileRow.newPoint.Z * unitMultiplier + distance.Z;
                string newMarks = "";
                // Unless the marks setting equals SHOW_DUPLICATES_DIALOG_AND_ASK, the selected
                // index itself is written as NEW_MARKS. For example, index 1 adds
                // ";NEW_MARKS=1;KOTISELITYS_SWITCH=0" to the macro.
                if (m_replaceMarksComboBox.SelectedIndex != Const.SHOW_DUPLICATES_DIALOG_AND_ASK)
                {
                    newMarks = ";NEW_MARKS=" + m_replaceMarksComboBox.SelectedIndex.ToString() + ";KOTISELITYS_SWITCH=0";
                }

                // ToString uses the current culture, so a decimal comma is replaced by a dot for
                // the macro. For example, 2100,5 becomes 2100.5. The three values are separated by
                // spaces inside "point".
                cmd = "*COPYOBJECTSSTOCOORDINATESINCURRENTORIENTATION(\"point\"=" + x.ToString().Replace(',', '.') + " " + y.ToString().Replace(',', '.') + " " + z.ToString().Replace(',', '.') + "; X_COPIES=0;Y_COPIES=0;Z_COPIES=0;DELETE_MODE=0;DELETE_CONNECTED_GRIDS=NO;OBJECTS_ONLY=YES;TAKE_LOCAL_ROOTS=NO" + newMarks + ")";
                AddCmd(cmd);

                // Committed before the next snapshot so that the copies made by the macro are part
                // of the "after" list.
                model.CommitChanges();

                GetObjectList(false, ref objectsAfterCopy);

                // The IDs that were not in the snapshot taken just before the copy are this row's
                // copies; renaming is applied to them only.
                SeperateUploadedObjects(ref objectsBeforeCopy, ref objectsAfterCopy, ref newObjects);

                SelectObjects(ref newObjects);

                //If we should name the objects then go down to NameObjects
                if (typeComboBox.SelectedIndex == 0 && fileRow.newName != "")
                {
                    // Renaming runs only when the rename list is at index 0 ("Yes") and the row's
                    // name is not empty.
                    NameObjects(ref newObjects, fileRow.newName);
                }
            }

            // Runs a saved filter by name before the final full object list is taken.
            cmd = "*FILTER_APPLYFILTER(NAME=\"KAIKKI_TAI_VALITUT\";APPLY=YES;CLOSE=YES;)";
            AddCmd(cmd);

            GetObjectList(false, ref oldAndNewObjects);

            // Adds to newObjects every ID that was not in the model before the first row was
            // copied.
            SeperateUploadedObjects(ref oldObjects, ref oldAndNewObjects, ref newObjects);

            SelectObjects(ref newObjects);

            // Grid lines that were copied with the selection are deleted here. Other new objects
            // stay selected.
            DeleteGridLines(ref newObjects);

            model.CommitChanges();
        }

        /// <summary>
        ///     Checks how large the unit multiplier is.
        /// </summary>
        private double ReturnUnitMultiplier()
        {
            // The index order matches the Units list: mm, cm, m, km, inch. With no selection (-1),
            // or any other index, M_VALUE is used.
            switch (unitComboBox.SelectedIndex)
            {
                case 0:
                    return Const.MM_VALUE;
                case 1:
                    return Const.CM_VALUE;
                case 2:
                    return Const.M_VALUE;
                case 3:
                    return Const.KM_VALUE;
                case 4:
                    return Const.INCH_VALUE;
                default:
                    return Const.M_VALUE;
            }
        }

        /// <summary>
        ///     First checks if the path of the file is not empty.
        ///     Then reads the names of the sheets in the file and adds them to the combo box.
        /// </summary>
        /// <param name="textFileNameTextBox">
        ///     This is where the path should be.
        /// </param>
        /// <param name="sheetNamesComboBox">
        ///     This is where the names of the sheets are stored.
        /// </param>
        private void GetSheetNamesFromFile(ref TextBox textFileNameTextBox, ref ComboBox sheetNamesComboBox)
        {
            // Nothing happens with an empty path. A path that cannot be found leaves the current
            // list unchanged, after GetTextFileName's message.
            if (textFileNameTextBox.Text != "")
            {
                // GetTextFileName reads m_fileTextBox directly, not the textFileNameTextBox
                // parameter.
                FileInfo file = GetTextFileName();
                if (!file.Exists)
                {
                    return;
                }
                ArrayList sheetName = ReadFile.ReadSheetsNames(file.FullName);

                //Clear old names if there are any
                sheetNamesComboBox.Items.Clear();
                for (int n = 0; n < sheetName.Count; n++)
                {
                    //Add new names
                    sheetNamesComboBox.Items.Add(sheetName[n].ToString());
                }

                // The first sheet is selected only when the file has sheets; otherwise the list is
                // left cleared.
                if (sheetName.Count != 0)
                {
                    sheetNamesComboBox.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Returns null for an empty path. Otherwise it returns the path as typed, or, when that
        /// file does not exist, the same text joined to the application's startup folder.
        /// </summary>
        private FileInfo GetTextFileName()
        {
            FileInfo file = null;
            if (m_fileTextBox.Text != "")
            {
                file = new FileInfo(m_fileTextBox.Text);
                if (!file.Exists)
                {
                    // The second attempt treats the text as relative to the startup folder. If
                    // that file is also missing, the message is shown and the missing FileInfo is
                    // still returned, so callers stop on its Exists check.
                    file = new FileInfo(System.Windows.Forms.Application.StartupPath + "\\" + m_fileTextBox.Text);
                    if (!file.Exists)
                    {
                        MessageBox.Show(localization.GetText("#defFileNotFound") + m_fileTextBox.Text + "' " + localization.GetText("#defFilesAreChecked") + ".");
                    }
                }
            }
            return file;
        }

        /// <summary>
        ///     Run macro to import components
        /// </summary>
        private void RunMacroComponents()
        {
            //converts unit to mm if it's not in mm
            double unitMultiplier = ReturnUnitMultiplier();
            // Component import: for each file row, one component is inserted at the scaled and
            // offset point, rotated in the same three steps as copy-and-rotate, and optionally
            // renamed. The original selection is restored at the end.
            Vector build;
            try
            {
                build = new Vector(GetDoubleFromString(copyXtextBox.Text), GetDoubleFromString(copyYtextBox.Text), GetDoubleFromString(copyZtextBox.Text));
            }
            catch (Exception exeption)
            {
                MessageBox.Show(localization.GetText("#defXYZValues") + "." + exeption.ToString());
                return;
            }
            int sheetNameColumnAsInt;
            try
            {
                sheetNameColumnAsInt = Convert.ToInt32(firstRowInTextBox.Text);
            }
            catch (Exception exeption)
            {
                MessageBox.Show(localization.GetText("#defNameFieldInvalid") + "." + exeption.ToString());
                return;
            }
            int dataTypeColumnAsInt;
            try
            {
                dataTypeColumnAsInt = Convert.ToInt32(rowTextBox.Text);
            }
            catch (Exception exeption)
            {
                MessageBox.Show(localization.GetText("#defTypeFieldInvalid") + "." + exeption.ToString());
                return;
            }
            int firstColumn, lastColumn;
            try
            {
                // Both columns must parse. The last must not be less than the first, and the first
                // must be at least 27. For example, 27–30 passes, 30–27 fails the order check, and
                // 10–30 fails the lower limit.
                firstColumn = Convert.ToInt32(firstColumnTextBox.Text);
                lastColumn = Convert.ToInt32(lastColumnTextBox.Text);
                if (lastColumn < firstColumn)
                {
                    MessageBox.Show(localization.GetText("#defBeginIndexError"));
                    return;
                }
                else if (firstColumn < 27)
                {
                    MessageBox.Show(localization.GetText("#defColumnMustBeAbove26") + ".");
                    return;
                }
            }
            catch (Exception exeption)
            {
                MessageBox.Show(localization.GetText("#defColumnsMustBeNumber") + "." + exeption.ToString());
                return;
            }

            if (m_fileTextBox.Text == "") { return; }
            FileInfo fileInfo = GetTextFileName();
            if (!fileInfo.Exists)
            {
                return;
            }
            string fileName = fileInfo.FullName;
            ArrayList allObjects = new ArrayList();
            // The current selection is saved here only so it can be selected again at the end.
            // Unlike the copy runs, an empty selection does not stop this run.
            GetObjectList(true, ref allObjects);
            ArrayList importFile = new ArrayList();
            ArrayList partParms = new ArrayList();

            if (m_fileTextBox.Text.Contains(".xlsx") || m_fileTextBox.Text.Contains(".xls"))
            {
                if (sheetComboBox.Text == "")
                {
                    return;
                }
                // For the component run the column range is passed, and importFile is filled by
                // the reader. Each of its entries lines up by index with a row's ccpParameters in
                // RunComponentMacro.
                partParms = ReadFile.ReadExcelFileSheet(fileName, sheetComboBox.SelectedIndex + 1, sheetNameColumnAsInt, dataTypeColumnAsInt, firstColumn, lastColumn, Const.IMPORT_COMPONENTS_FILE, importFile);
            }
            else if (m_fileTextBox.Text.Contains(".txt"))
            {
                partParms = ReadFile.ReadTextFile(fileName, sheetNameColumnAsInt, dataTypeColumnAsInt, 0, Const.IMPORT_COMPONENTS_FILE, importFile, new char[] { '\t', ' ' });
            }
            else if (m_fileTextBox.Text.Contains(".csv"))
            {
                partParms = ReadFile.ReadTextFile(fileName, sheetNameColumnAsInt, dataTypeColumnAsInt, 0, Const.IMPORT_COMPONENTS_FILE, importFile, new char[] { ';' });
            }

            WorkPlaneHandler workPlanHandler = model.GetWorkPlaneHandler();
            // The current work plane is saved and restored after each row, so the user's plane is
            // unchanged when the run ends.
            TransformationPlane tetraplane = workPlanHandler.GetCurrentTransformationPlane();
            foreach (ExcelRow a in partParms)
            {
                double x = a.newPoint.X * unitMultiplier + build.X;
                double y = a.newPoint.Y * unitMultiplier + build.Y;
                double z = a.newPoint.Z * unitMultiplier + build.Z;
                // A plane at the row point with axes along global X and Y, so the component's
                // input point (0,0,0) lands on that point.
                TransformationPlane transPlane = new TransformationPlane(new Point(x, y, z), new Vector(1000, 0, 0), new Vector(0, 1000, 0));
                workPlanHandler.SetCurrentTransformationPlane(transPlane);
                // Null means Insert failed; that row gets no rotation or renaming, and the plane
                // is still reset below.
                Tekla.Structures.Model.Component test = RunComponentMacro(a, importFile);
                if (test != null)
                {
                    ArrayList buildComponent = new ArrayList();
                    buildComponent.Add(test.Identifier.ID);
                    SelectObjects(ref buildComponent);

                    // phi is scaled by 0.9, which maps a 400-unit full circle onto 360 degrees,
                    // and then taken from 90. For example, phi = 100 gives 90, which becomes 0,
                    // and phi = 0 gives 90.
                    double alfa = a.phi * 0.9;
                    alfa = 90 - alfa;
                    CheckDoubleAndAddRotateCmd(alfa, "Around X:");

                    DrawRotationZ(alfa * Const.DEG_TO_RAD, ref workPlanHandler);

                    transPlane = new TransformationPlane(new Point(0, 0, 0), new Vector(0, 1000, 0), new Vector(0, 0, 1000));
                    workPlanHandler.SetCurrentTransformationPlane(transPlane);

                    alfa = a.angle;
                    CheckDoubleAndAddRotateCmd(alfa, "Around X:");

                    DrawRotation(alfa * Const.DEG_TO_RAD, ref workPlanHandler);

                    transPlane = new TransformationPlane(new Point(0, 0, 0), new Vector(0, 1000, 0), new Vector(0, 0, 1000));
                    workPlanHandler.SetCurrentTransformationPlane(transPlane);

                    // The slope is read as a ratio over 100. For example, 100 gives atan(1), about
                    // 0.785 rad, and 5 gives about 0.05 rad. The result is negated and scaled by
                    // RAD_TO_DEG before the rotate macro.
                    alfa = System.Math.Atan(a.slope / 100);
                    alfa = -alfa * Const.RAD_TO_DEG;
                    CheckDoubleAndAddRotateCmd(alfa, "Around X:");

                    // The three rotate macros run in this order: the angle from phi, then angle,
                    // then slope, with the work-plane changes placed between them. The saved plane
                    // is restored before renaming and committing.
                    workPlanHandler.SetCurrentTransformationPlane(tetraplane);

                    if (typeComboBox.SelectedIndex == 0)
                    {
                        NameObjects(ref buildComponent, a.newName);
                    }

                    model.CommitChanges();
                }
                workPlanHandler.SetCurrentTransformationPlane(tetraplane);
            }
            string cmd = "*FILTER_APPLYFILTER(NAME=\"KAIKKI_TAI_VALITUT\";APPLY=YES;CLOSE=YES;)";
            AddCmd(cmd);
            // Selects again the objects that were selected before the run started.
            SelectObjects(ref allObjects);
            System.Windows.Forms.MessageBox.Show(this, "Done.");
        }

        /// <summary>
        ///     Inserts a component with the attributes and parameters of the file row
        /// </summary>
        Tekla.Structures.Model.Component RunComponentMacro(ExcelRow selectedObject, ArrayList parametersTypes)
        {
            // Builds a component from the row: ccpName as the component name and ccpStandard as
            // the attribute file to load. The row's parameters then override single attributes.
            Tekla.Structures.Model.Component component = new Tekla.Structures.Model.Component();
            component.Name = selectedObject.ccpName;
            component.Number = -1;
            ComponentInput componentInput = new ComponentInput();
            // The one fixed input point is the origin of the current work plane, which the caller
            // has moved to the row point.
            componentInput.AddOneInputPosition(new Point(0, 0, 0));
            // Index 0 ("None") adds no second point; other indices add one 1000 units along the
            // chosen axis.
            SetCoordinateSystemComponent(componentInput, coordinateSystemComboBox.SelectedIndex);
            component.SetComponentInput(componentInput);
            // The standard file is loaded before the loop, so that each non-blank cell below
            // replaces the value it set.
            component.LoadAttributesFromFile(selectedObject.ccpStandard);

            try
            {
                // Parameter i is paired with parametersTypes[i], so both lists must be in the same
                // column order.
                for (int i = 0; i < selectedObject.ccpParameters.Count; i++)
                {
                    string parameterValue = selectedObject.ccpParameters[i] as string;
                    // A blank cell leaves the attribute as the standard file set it.
                    if (parameterValue == "")
                    {
                        continue;
                    }
                    CCPParamterType parameterType = parametersTypes[i] as CCPParamterType;
                    // Type 0 sets the text as it is, 1 parses it as a double and 2 as an int. Any
                    // other type leaves the attribute unset. An exception stops the loop for the
                    // remaining parameters, and insertion still goes ahead.
                    switch (parameterType.type)
                    {
                        case 0:
                            component.SetAttribute(parameterType.name, parameterValue);
                            break;
                        case 1:
                            component.SetAttribute(parameterType.name, ReadFile.GetDoubleFromString(parameterValue));
                            break;
                        case 2:
                            component.SetAttribute(parameterType.name, ReadFile.GetIntFromString(parameterValue));
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }
            // Null is returned when Insert fails, so the caller skips the row.
            if (!component.Insert())
            {
                // The message is shown once for each row whose component cannot be inserted.
                MessageBox.Show(localization.GetText("#defDefaultComponentError"));
                return null;
            }
            else
            {
                // After a successful Insert, Modify is called on the same component before it is
                // returned.
                component.Modify();
            }
            return component;
        }

        /// <summary>
        ///     Create plane coordinate system at point insert into macro
        /// </summary>
        /// <param name="workPlanInput">
        ///     Sets planes position 
        /// </param> 
        /// <param name="index">
        ///     Sets the plane coordinate system
        /// </param>
        private void SetCoordinateSystemComponent(ComponentInput workPlanInput, int index)
        {
            // The case numbers follow the coordinate-system list: 1 +Z, 2 -Z, 3 +X, 4 -X, 5 +Y, 6
            // -Y. For example, index 2 adds (0, 0, -1000) as the second input. Index 0 and -1 add
            // nothing.
            switch (index)//Finds the case match case
            {
                case 1://case Work plane positive Z
                    workPlanInput.AddOneInputPosition(new Point(0, 0, 1000));//adding the plane to inputPsition
                    break;
                case 2://case Work plane negative Z
                    workPlanInput.AddOneInputPosition(new Point(0, 0, -1000));//adding the plane to inputPsition
                    break;
                case 3://case Work plane positive X
                    workPlanInput.AddOneInputPosition(new Point(1000, 0, 0));//adding the plane to inputPsition
                    break;
                case 4://case Work plane negative X
                    workPlanInput.AddOneInputPosition(new Point(-1000, 0, 0));//adding the plane to inputPsition
                    break;
                case 5://case Work plane positive Y
                    workPlanInput.AddOneInputPosition(new Point(0, 1000, 0));//adding the plane to inputPsition
                    break;
                case 6://case Work plane negative Y
                    workPlanInput.AddOneInputPosition(new Point(0, -1000, 0));//adding the plane to inputPsition
                    break;
            }
        }

        /// <summary>
        ///     Copies the selected objects to the points read from the file and rotates the copies
        /// </summary>
        private void RunMacroFile()
        {
            // Copy and rotate: the parsing and file reading are the same as in the plain copy.
            // Each copy is then turned by phi, angle and slope, optionally renamed, and the path
            // between points can be marked afterwards.
            double unitMultiplier = ReturnUnitMultiplier();
            string cmd;
            //Distances
            Vector distance;
            try
            {
                distance = new Vector(GetDoubleFromString(copyXtextBox.Text), GetDoubleFromString(copyYtextBox.Text), GetDoubleFromString(copyZtextBox.Text));
            }
            catch (Exception exeption)
            {
                MessageBox.Show(localization.GetText("#defXYZValues") + "." + exeption.ToString());
                return;
            }
            int nameIndex;
            try
            {
                nameIndex = Convert.ToInt32(firstRowInTextBox.Text);
            }
            catch (Exception exeption)
            {
                MessageBox.Show(localization.GetText("#defNameFieldInvalid") + "." + exeption.ToString());
                return;
            }
            int objectTypeIndex;
            try
            {
                objectTypeIndex = Convert.ToInt32(rowTextBox.Text);
            }
            catch (Exception exeption)
            {
                MessageBox.Show(localization.GetText("#defTypeFieldInvalid") + "." + exeption.ToString());
                return;
            }

            // An empty path returns without a message; a missing file is reported inside
            // GetTextFileName.
            if (m_fileTextBox.Text == "")
            {
                return;
            }
            FileInfo fileINFO = GetTextFileName();
            if (!fileINFO.Exists)
            {
                return;
            }
            string fileName = fileINFO.FullName;
            ArrayList importFileRead = new ArrayList();

            if (m_fileTextBox.Text.Contains(".xlsx") || m_fileTextBox.Text.Contains(".xls"))
            {
                if (sheetComboBox.Text == "")
                {
                    return;
                }
                importFileRead = ReadFile.ReadExcelFileSheet(fileName, sheetComboBox.SelectedIndex + 1, nameIndex, objectTypeIndex, 0, 0, Const.COPY_ROTATE_FILE, null);
            }
            else if (m_fileTextBox.Text.Contains(".txt"))
            {
                importFileRead = ReadFile.ReadTextFile(fileName, nameIndex, objectTypeIndex, 0, Const.COPY_ROTATE_FILE, null, new char[] { '\t', ' ' });
            }
            else if (m_fileTextBox.Text.Contains(".csv"))
            {
                importFileRead = ReadFile.ReadTextFile(fileName, nameIndex, objectTypeIndex, 0, Const.COPY_ROTATE_FILE, null, new char[] { ';' });
            }

            ArrayList allObjects = new ArrayList();
            GetObjectList(true, ref allObjects);
            // Unlike the plain copy, the file is read before the selection is checked; with no
            // selection the run stops here.
            if (allObjects.Count == 0)
            {
                MessageBox.Show(localization.GetText("#defNoSelectedObjects") + "!");
                return;
            }
            WorkPlaneHandler workPlanHandler = model.GetWorkPlaneHandler();
            TransformationPlane tetraplane = workPlanHandler.GetCurrentTransformationPlane();
            for (int importFileReadIndex = 0; importFileReadIndex < importFileRead.Count; importFileReadIndex++)
            {
                ArrayList objectsBeforeCopy = new ArrayList();
                ArrayList objectsAfterCopy = new ArrayList();
                ArrayList newObjects = new ArrayList();
                // Restores the original selection, which the previous row replaced, so each row
                // copies the same source objects.
                SelectObjects(ref allObjects);
                GetObjectList(false, ref objectsBeforeCopy);
                ExcelRow fileRow = importFileRead[importFileReadIndex] as ExcelRow;
                double x = fileRow.newPoint.X * unitMultiplier + distance.X;
                double y = fileRow.newPoint.Y * unitMultiplier + distance.Y;
                double z = fileRow.newPoint.Z * unitMultiplier + distance.Z;
                string newMarks = "";
                if (m_replaceMarksComboBox.SelectedIndex != Const.SHOW_DUPLICATES_DIALOG_AND_ASK)
                {
                    newMarks = ";NEW_MARKS=" + m_replaceMarksComboBox.SelectedIndex.ToString() + ";KOTISELITYS_SWITCH=0";
                }
                // This copy macro differs from the plain-copy one: X_COPIES=1, an explicit zero
                // DISTANCE and DELETE_MODE=1. The point is formatted in the same way, with decimal
                // commas replaced by dots.
                cmd =
                "*COPYOBJECTSSTOCOORDINATESINCURRENTORIENTATION(\"point\"=" + x.ToString().Replace(',', '.') + " " + y.ToString().Replace(',', '.') + " " + z.ToString().Replace(',', '.') + ";X_COPIES=1;Y_COPIES=0;Z_COPIES=0;DISTANCE=0.00 0.00 0.00;DELETE_MODE=1;DELETE_CONNECTED_GRIDS=NO;OBJECTS_ONLY=YES;TAKE_LOCAL_ROOTS=NO" + newMarks + ")";
                AddCmd(cmd);
                // A work plane at the copy point, axes parallel to global, is set before the
                // rotate macros run for this row.
                TransformationPlane transPlane = new TransformationPlane(new Point(x, y, z), new Vector(1000, 0, 0), new Vector(0, 1000, 0));
                workPlanHandler.SetCurrentTransformationPlane(transPlane);

                // IDs taken after the copy macro, minus the snapshot from before it, give this
                // row's copies; they are selected so that the rotate macros act on them.
                GetObjectList(false, ref objectsAfterCopy);
                SeperateUploadedObjects(ref objectsBeforeCopy, ref objectsAfterCopy, ref newObjects);

                SelectObjects(ref newObjects);
                model.CommitChanges();
                // The same phi → 90 − 0.9·phi rule as in the component run. For example, phi = 50
                // gives 45.
                double alfa = fileRow.phi * 0.9;
                alfa = 90 - alfa;
                CheckDoubleAndAddRotateCmd(alfa, "Around X:");

                DrawRotationZ(alfa * Const.DEG_TO_RAD, ref workPlanHandler);

                transPlane = new TransformationPlane(new Point(0, 0, 0), new Vector(0, 1000, 0), new Vector(0, 0, 1000));
                workPlanHandler.SetCurrentTransformationPlane(transPlane);

                alfa = fileRow.angle;
                CheckDoubleAndAddRotateCmd(alfa, "Around X:");

                DrawRotation(alfa * Const.DEG_TO_RAD, ref workPlanHandler);

                transPlane = new TransformationPlane(new Point(0, 0, 0), new Vector(0, 1000, 0), new Vector(0, 0, 1000));
                workPlanHandler.SetCurrentTransformationPlane(transPlane);

                // For example, slope = 5 gives atan(0.05) ≈ 0.05 rad, which is negated and scaled
                // by RAD_TO_DEG for the third rotation.
                alfa = System.Math.Atan(fileRow.slope / 100);
                alfa = -alfa * Const.RAD_TO_DEG;
                CheckDoubleAndAddRotateCmd(alfa, "Around X:");

                // Restores the user's plane before renaming, so the CHANGEMARKREFERENCE macro runs
                // in that plane.
                workPlanHandler.SetCurrentTransformationPlane(tetraplane);

                if (typeComboBox.SelectedIndex == 0)
                {
                    NameObjects(ref newObjects, fileRow.newName);
                }

                model.CommitChanges();

                workPlanHandler.SetCurrentTransformationPlane(tetraplane);
            }
            // Path marks are drawn only when Show path is at index 0 ("Yes"). ClearMarks runs
            // first and RedrawMarks after all the marks are added.
            if (showPathComboBox.SelectedIndex == 0)
            {
                cmd = "*UM STPhelper ClearMarks()";
                AddCmd(cmd);
                for (int rowIndex = 0; rowIndex < importFileRead.Count; rowIndex++)
                {
                    ArrayList currentObjects = new ArrayList();
                    SelectObjects(ref allObjects);
                    GetObjectList(false, ref currentObjects);
                    ExcelRow fileRow = importFileRead[rowIndex] as ExcelRow;
                    // From the second row on, a line is drawn from the previous row's point to
                    // this one, and each row's point also gets a mark.
                    if (rowIndex > 0)
                    {
                        DrawPosition(((ExcelRow)importFileRead[rowIndex - 1]).newPoint, fileRow.newPoint, distance, unitMultiplier);
                    }
                    DrawPosition(fileRow.newPoint, unitMultiplier);
                }
                cmd = "*UM STPhelper RedrawMarks()";
                AddCmd(cmd);
                model.CommitChanges();
            }
            // A grid-line delete macro with an origin at 0 0 0, Z axis 0 0 1 and X axis 1 0 0, run
            // once after all rows.
            cmd = "*DELETEGRIDLINES(((CURRENT);\"point\"=" + "0" + " " + "0" + " " + "0" + ";DIRECTION_OF_Z_AXIS=" + "0" + " " + "0" + " " + "1" + ";DIRECTION_OF_X_AXIS=" + "1" + " " + "0" + " " + "0" + ";GRID_LINES_TO_BE_DELETED=1;BY_PICKED=NO))";
            AddCmd(cmd);
            SelectObjects(ref allObjects);
            System.Windows.Forms.MessageBox.Show(this, "Done.");
        }

        /// <summary>
        ///     Rotates the selected objects. An angle too small to rotate is done in two steps.
        /// </summary>
        /// <param name="angle">Rotation angle in degrees</param>
        /// <param name="axis">Rotation axis</param>
        private void CheckDoubleAndAddRotateCmd(double angle, string axis)
        {
            // The NEW_MARKS suffix follows the same rule as in the copy macros.
            string newMarks = "";
            if (m_replaceMarksComboBox.SelectedIndex != Const.SHOW_DUPLICATES_DIALOG_AND_ASK)
            {
                newMarks = ";NEW_MARKS=" + m_replaceMarksComboBox.SelectedIndex.ToString() + ";KOTISELITYS_SWITCH=0";
            }
            string cmd;
            // Angles strictly between −N and +N, where N is NUMBER_TOO_SMALL_FOR_ROTATING_CC, are
            // not rotated in one macro. An angle of 0 falls in this range too.
            if (angle < Const.NUMBER_TOO_SMALL_FOR_ROTATING_CC && angle > -Const.NUMBER_TOO_SMALL_FOR_ROTATING_CC)
            {
                // The angle is increased by M (NUMBER_TO_ADD_WHEN_ROTATING_CC) and rotated, then a
                // second macro rotates by −M. The net turn is the original angle; for example, 0
                // becomes +M and then −M.
                angle += Const.NUMBER_TO_ADD_WHEN_ROTATING_CC;
                cmd = "*ROTATEOBJECTS(\"" + axis + "\";ANGLE=" + angle.ToString().Replace(',', '.') + ";OBJECTS_ONLY=YES;TAKE_LOCAL_ROOTS=NO" + newMarks + ")";
                AddCmd(cmd);
                model.CommitChanges();
                angle = -Const.NUMBER_TO_ADD_WHEN_ROTATING_CC;
                cmd = "*ROTATEOBJECTS(\"" + axis + "\";ANGLE=" + angle.ToString().Replace(',', '.') + ";OBJECTS_ONLY=YES;TAKE_LOCAL_ROOTS=NO" + newMarks + ")";
                AddCmd(cmd);
                model.CommitChanges();
                return;
            }
            // Angles outside that range are rotated in one macro. Each macro run is committed
            // straight away so that the next step sees the result.
            cmd = "*ROTATEOBJECTS(\"" + axis + "\";ANGLE=" + angle.ToString().Replace(',', '.') + ";OBJECTS_ONLY=YES;TAKE_LOCAL_ROOTS=NO" + newMarks + ")";
            AddCmd(cmd);
            model.CommitChanges();
        }

        /// <summary>
        /// Writes the command to the macro file in the macro directory and runs it.
        /// </summary>
        /// <param name="cmd">Macro command</param>
        private void AddCmd(String cmd)
        {
            // Without the macro folder, the command is dropped without any message.
            if (!Directory.Exists(macroDir))
            {
                return;
            }
            if (File.Exists(@"\filename.txt"))
            {
                return;
            }
            string name = cmd;

            //Sets the directory to our macro directory
            fileName = macroDir + "\\filename.txt";

            // The file is overwritten on every call, so it only ever holds one command. The writer
            // is closed before RunMacro so that the file is fully written.
            StreamWriter write = new StreamWriter(fileName);
            write.WriteLine(name);
            write.Close();

            // RunMacro is given the short name, not the full path that was written.
            fileName = "\\filename.txt";
            Operation.RunMacro(fileName);
        }

        #endregion

        #region Methods

        public static double GetDoubleFromString(string str)
        {
            // A comma is turned into a dot and the text is parsed with the invariant culture. For
            // example, "2,5" gives 2.5. Empty text throws, which is why the Validated handlers put
            // "0" back into emptied boxes.
            return Convert.ToDouble(str.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Draws a temporary line, showing the path between two points
        /// </summary>
        /// <param name="potition"> 1st model with coordinate information</param>
        /// <param name="potition2">2nd model with coordinate information</param>
        /// <param name="vector"> Start position coordinates</param>
        /// <param name="unit"> Millimeter multiplier</param>
        private void DrawPosition(Point potition, Point potition2, Vector vector, double unit)
        {
            // Draws a temporary red line (RGB 1, 0, 0) between the two points after scaling them
            // by unit.
            GraphicsDrawer graphics = new GraphicsDrawer();
            Color color = new Color(1, 0, 0);
            // Both points are scaled by unit. For example, (1, 2, 0) and (3, 2, 0) with unit 1000
            // give a line from (1000, 2000, 0) to (3000, 2000, 0).
            graphics.DrawLineSegment(new Point(potition.X * unit, potition.Y * unit, potition.Z * unit), new Point(potition2.X * unit, potition2.Y * unit, potition2.Z * unit), color);
        }

        /// <summary>
        /// Draws a temporary mark in used picking point 
        /// </summary>
        /// <param name="potition"> Model coordinate information</param>
        /// <param name="unit"> Millimeter multiplier</param>
        private void DrawPosition(Point potition, double unit)
        {
            // The coordinates are scaled, and any decimal comma is turned into a dot, because ", "
            // is the separator between the macro's arguments. For example, (1.5, 2, 0) with unit
            // 1000 gives "(1500, 2000, 0)".
            string cmd = "*UM STPhelper AddMarkToDrawingView(" + (potition.X * unit).ToString().Replace(',', '.') + ", " + (potition.Y * unit).ToString().Replace(',', '.') + ", " + (potition.Z * unit).ToString().Replace(',', '.') + ")";
            AddCmd(cmd);
        }

        /// <summary>
        /// Initialization of file dialog component 
        /// </summary>
        /// <param name="sender"> Not in use </param>
        /// <param name="e">Not in use</param>
        private void m_openFileDialogButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = "C:\\";
            // The CSV filter is first, and FilterIndex 1 selects it.
            openFileDialog.Filter = "Csv | *.csv" + "|Excel(old format) | *.xls" + "|Excel(new format) | *.xlsx";
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                m_fileTextBox.Text = openFileDialog.FileName;
                m_fileTextBox.Select();
                // Sheet names are loaded only for Excel paths; the sheet list is not touched for a
                // CSV file.
                if (m_fileTextBox.Text.Contains(".xlsx") || m_fileTextBox.Text.Contains(".xls"))
                {
                    GetSheetNamesFromFile(ref m_fileTextBox, ref sheetComboBox);
                }
            }
        }

        /// <summary>
        /// Refreshes the sheet names after loading attributes
        /// </summary>
        /// <param name="sender">Not in use</param>
        /// <param name="e">Not in use</param>
        private void saveLoad1_AttributesLoaded(object sender, EventArgs e)
        {
            // Loaded attributes can replace the file path, so the sheet list is read again from
            // the new path.
            GetSheetNamesFromFile(ref m_fileTextBox, ref sheetComboBox);
        }

        #endregion

        #region Methods
        //copyXtextBox
        private void m_textFileTransXTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Saves the text as it was before the key is applied; the key itself is always
            // accepted.
            sMemory = copyXtextBox.Text;
        }
        //copyYtextBox
        private void m_textFileTransYTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            sMemory = copyYtextBox.Text;
        }
        //copyZtextBox
        private void m_textFileTransZTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            sMemory = copyZtextBox.Text;
        }

        private void rowTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            StopTextBoxAccepting(e, rowTextBox.Text);
        }

        private void firstRowInTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            StopTextBoxAccepting(e, firstRowInTextBox.Text);
        }

        private void StopTextBoxAccepting(KeyPressEventArgs keyPressEvent, string checkIfTextBoxHasText)
        {
            int result = 0;
            // Builds the text as if the key were added at the end, removes any dots and blocks the
            // key when the result is not an Int32. For example, "12" + '3' gives "123", which is
            // accepted, while "12" + 'a' is rejected.
            string checkIfStillCorrect = string.Concat(checkIfTextBoxHasText, keyPressEvent.KeyChar.ToString());
            checkIfStillCorrect = checkIfStillCorrect.Replace(".", "");
            // Handled = true stops the TextBox from inserting the character.
            keyPressEvent.Handled = !Int32.TryParse(checkIfStillCorrect, out result);
        }

        //Puts the default value back into an emptied distance box
        private void copyXtextBox_Validated(object sender, EventArgs e)
        {
            // Puts back the "0" default so that GetDoubleFromString does not throw on an empty
            // distance box during a run.
            if (copyXtextBox.Text == "")
            {
                copyXtextBox.Text = "0";
            }
        }

        private void copyYtextBox_Validated(object sender, EventArgs e)
        {
            if (copyYtextBox.Text == "")
            {
                copyYtextBox.Text = "0";
            }
        }

        private void copyZtextBox_Validated(object sender, EventArgs e)
        {
            if (copyZtextBox.Text == "")
            {
                copyZtextBox.Text = "0";
            }
        }
        #endregion
    }
}
