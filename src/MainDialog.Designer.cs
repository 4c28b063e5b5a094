using System.Windows.Forms;

namespace RensaTix
{
    public partial class MainDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;
        private global::Tekla.Structures.Dialog.UIControls.SaveLoad saveLoad1;
        private global::System.Windows.Forms.HelpProvider m_HelpProvider;
        private global::System.Windows.Forms.Button m_cancelButton;
        private global::System.Windows.Forms.TabPage m_aboutTabPage;
        private global::System.Windows.Forms.TabPage m_objectsTabPage;
        private global::System.Windows.Forms.TabControl m_selectionTabControl;
        private global::System.Windows.Forms.TabPage m_componentsTabPage;
        private global::System.Windows.Forms.GroupBox groupBox3;
        private global::System.Windows.Forms.Label label2;
        private global::System.Windows.Forms.ComboBox unitComboBox;
        private global::System.Windows.Forms.Label label3;
        private global::System.Windows.Forms.ComboBox m_replaceMarksComboBox;
        private global::System.Windows.Forms.Label label4;
        private global::System.Windows.Forms.ComboBox showPathComboBox;
        private global::System.Windows.Forms.GroupBox m_fileGroupBox;
        private global::System.Windows.Forms.ComboBox typeComboBox;
        private global::System.Windows.Forms.Label label7;
        private global::System.Windows.Forms.Label label6;
        private global::System.Windows.Forms.Button m_openFileDialogButton;
        private global::System.Windows.Forms.ComboBox sheetComboBox;
        private global::System.Windows.Forms.Label label9;
        private global::System.Windows.Forms.TextBox m_fileTextBox;
        private global::System.Windows.Forms.TextBox rowTextBox;
        private global::System.Windows.Forms.TextBox firstRowInTextBox;
        private global::System.Windows.Forms.Label label11;
        private global::System.Windows.Forms.Label label10;
        private global::System.Windows.Forms.ComboBox functionComboBox;
        private global::System.Windows.Forms.Label label12;
        private global::System.Windows.Forms.GroupBox groupBox1;
        private global::System.Windows.Forms.TextBox copyXtextBox;
        private global::System.Windows.Forms.TextBox copyYtextBox;
        private global::System.Windows.Forms.TextBox copyZtextBox;
        private global::System.Windows.Forms.Label label16;
        private global::System.Windows.Forms.Label label15;
        private global::System.Windows.Forms.Label label17;
        private global::System.Windows.Forms.GroupBox m_movementsGroupBox;
        private global::System.Windows.Forms.ComboBox coordinateSystemComboBox;
        private global::System.Windows.Forms.TextBox lastColumnTextBox;
        private global::System.Windows.Forms.TextBox firstColumnTextBox;
        private global::System.Windows.Forms.Label label18;
        private global::System.Windows.Forms.Label label19;
        private global::System.Windows.Forms.Label label20;
        private global::System.Windows.Forms.Button m_okRunButton;
        private global::System.Windows.Forms.Label m_aboutVersionLabel;
        private global::System.Windows.Forms.Label label14;
        private global::System.Windows.Forms.Label label13;
        private global::System.Windows.Forms.PictureBox pictureBox1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(MainDialog));
            this.saveLoad1 = new global::Tekla.Structures.Dialog.UIControls.SaveLoad();
            this.m_HelpProvider = new global::System.Windows.Forms.HelpProvider();
            this.m_cancelButton = new global::System.Windows.Forms.Button();
            this.m_aboutTabPage = new global::System.Windows.Forms.TabPage();
            this.m_aboutVersionLabel = new global::System.Windows.Forms.Label();
            this.label14 = new global::System.Windows.Forms.Label();
            this.label13 = new global::System.Windows.Forms.Label();
            this.pictureBox1 = new global::System.Windows.Forms.PictureBox();
            this.m_objectsTabPage = new global::System.Windows.Forms.TabPage();
            this.groupBox1 = new global::System.Windows.Forms.GroupBox();
            this.copyXtextBox = new global::System.Windows.Forms.TextBox();
            this.copyYtextBox = new global::System.Windows.Forms.TextBox();
            this.copyZtextBox = new global::System.Windows.Forms.TextBox();
            this.label16 = new global::System.Windows.Forms.Label();
            this.label15 = new global::System.Windows.Forms.Label();
            this.label17 = new global::System.Windows.Forms.Label();
            this.m_fileGroupBox = new global::System.Windows.Forms.GroupBox();
            this.functionComboBox = new global::System.Windows.Forms.ComboBox();
            this.label12 = new global::System.Windows.Forms.Label();
            this.typeComboBox = new global::System.Windows.Forms.ComboBox();
            this.label7 = new global::System.Windows.Forms.Label();
            this.label6 = new global::System.Windows.Forms.Label();
            this.m_openFileDialogButton = new global::System.Windows.Forms.Button();
            this.sheetComboBox = new global::System.Windows.Forms.ComboBox();
            this.label9 = new global::System.Windows.Forms.Label();
            this.m_fileTextBox = new global::System.Windows.Forms.TextBox();
            this.rowTextBox = new global::System.Windows.Forms.TextBox();
            this.firstRowInTextBox = new global::System.Windows.Forms.TextBox();
            this.label11 = new global::System.Windows.Forms.Label();
            this.label10 = new global::System.Windows.Forms.Label();
            this.groupBox3 = new global::System.Windows.Forms.GroupBox();
            this.label3 = new global::System.Windows.Forms.Label();
            this.m_replaceMarksComboBox = new global::System.Windows.Forms.ComboBox();
            this.label4 = new global::System.Windows.Forms.Label();
            this.showPathComboBox = new global::System.Windows.Forms.ComboBox();
            this.label2 = new global::System.Windows.Forms.Label();
            this.unitComboBox = new global::System.Windows.Forms.ComboBox();
            this.m_selectionTabControl = new global::System.Windows.Forms.TabControl();
            this.m_componentsTabPage = new global::System.Windows.Forms.TabPage();
            this.m_movementsGroupBox = new global::System.Windows.Forms.GroupBox();
            this.coordinateSystemComboBox = new global::System.Windows.Forms.ComboBox();
            this.lastColumnTextBox = new global::System.Windows.Forms.TextBox();
            this.firstColumnTextBox = new global::System.Windows.Forms.TextBox();
            this.label18 = new global::System.Windows.Forms.Label();
            this.label19 = new global::System.Windows.Forms.Label();
            this.label20 = new global::System.Windows.Forms.Label();
            this.m_okRunButton = new global::System.Windows.Forms.Button();
            this.m_aboutTabPage.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.m_objectsTabPage.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.m_fileGroupBox.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.m_selectionTabControl.SuspendLayout();
            this.m_componentsTabPage.SuspendLayout();
            this.m_movementsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveLoad1
            // 
            this.structuresExtender.SetAttributeName(this.saveLoad1, null);
            this.structuresExtender.SetAttributeTypeName(this.saveLoad1, null);
            this.saveLoad1.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.structuresExtender.SetBindPropertyName(this.saveLoad1, null);
            this.saveLoad1.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.saveLoad1.HelpFileType = global::Tekla.Structures.Dialog.UIControls.SaveLoad.HelpFileTypeEnum.General;
            this.saveLoad1.HelpKeyword = "";
            this.saveLoad1.HelpUrl = "";
            this.saveLoad1.Location = new global::System.Drawing.Point(0, 0);
            this.saveLoad1.Name = "saveLoad1";
            this.saveLoad1.SaveAsText = "";
            this.saveLoad1.Size = new global::System.Drawing.Size(540, 47);
            this.saveLoad1.TabIndex = 21;
            this.saveLoad1.UserDefinedHelpFilePath = null;
            this.saveLoad1.AttributesLoaded += new global::System.EventHandler(this.saveLoad1_AttributesLoaded);
            // 
            // m_cancelButton
            // 
            this.structuresExtender.SetAttributeName(this.m_cancelButton, null);
            this.structuresExtender.SetAttributeTypeName(this.m_cancelButton, null);
            this.structuresExtender.SetBindPropertyName(this.m_cancelButton, null);
            this.m_cancelButton.Location = new global::System.Drawing.Point(450, 315);
            this.m_cancelButton.Name = "cancelbutton";
            this.m_cancelButton.Size = new global::System.Drawing.Size(80, 25);
            this.m_cancelButton.TabIndex = 26;
            this.m_cancelButton.Text = "CANCEL";
            this.m_cancelButton.UseVisualStyleBackColor = true;
            this.m_cancelButton.Click += new global::System.EventHandler(this.cancelbutton_Click);
            // 
            // m_aboutTabPage
            // 
            this.structuresExtender.SetAttributeName(this.m_aboutTabPage, null);
            this.structuresExtender.SetAttributeTypeName(this.m_aboutTabPage, null);
            this.structuresExtender.SetBindPropertyName(this.m_aboutTabPage, null);
            this.m_aboutTabPage.Controls.Add(this.m_aboutVersionLabel);
            this.m_aboutTabPage.Controls.Add(this.label14);
            this.m_aboutTabPage.Controls.Add(this.label13);
            this.m_aboutTabPage.Controls.Add(this.pictureBox1);
            this.m_aboutTabPage.Location = new global::System.Drawing.Point(4, 22);
            this.m_aboutTabPage.Name = "m_aboutTabPage";
            this.m_aboutTabPage.Size = new global::System.Drawing.Size(532, 236);
            this.m_aboutTabPage.TabIndex = 5;
            this.m_aboutTabPage.Text = "About";
            this.m_aboutTabPage.UseVisualStyleBackColor = true;
            // 
            // m_aboutVersionLabel
            // 
            this.structuresExtender.SetAttributeName(this.m_aboutVersionLabel, null);
            this.structuresExtender.SetAttributeTypeName(this.m_aboutVersionLabel, null);
            this.m_aboutVersionLabel.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.m_aboutVersionLabel, null);
            this.m_aboutVersionLabel.Location = new global::System.Drawing.Point(185, 14);
            this.m_aboutVersionLabel.Name = "m_aboutVersionLabel";
            this.m_aboutVersionLabel.Size = new global::System.Drawing.Size(0, 13);
            this.m_aboutVersionLabel.TabIndex = 11;
            // 
            // label14
            // 
            this.structuresExtender.SetAttributeName(this.label14, null);
            this.structuresExtender.SetAttributeTypeName(this.label14, null);
            this.label14.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label14, null);
            this.label14.Location = new global::System.Drawing.Point(93, 14);
            this.label14.Name = "label14";
            this.label14.Size = new global::System.Drawing.Size(61, 13);
            this.label14.TabIndex = 10;
            this.label14.Text = "Created by:";
            // 
            // label13
            // 
            this.structuresExtender.SetAttributeName(this.label13, null);
            this.structuresExtender.SetAttributeTypeName(this.label13, null);
            this.label13.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label13, null);
            this.label13.Location = new global::System.Drawing.Point(35, 14);
            this.label13.Name = "label13";
            this.label13.Size = new global::System.Drawing.Size(52, 13);
            this.label13.TabIndex = 9;
            this.label13.Text = "version   v";
            // 
            // pictureBox1
            // 
            this.structuresExtender.SetAttributeName(this.pictureBox1, null);
            this.structuresExtender.SetAttributeTypeName(this.pictureBox1, null);
            this.structuresExtender.SetBindPropertyName(this.pictureBox1, null);
            this.pictureBox1.Image = (global::System.Drawing.Image)resources.GetObject("$this.Image");
            this.pictureBox1.Location = new global::System.Drawing.Point(15, 30);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new global::System.Drawing.Size(155, 155);
            this.pictureBox1.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // m_objectsTabPage
            // 
            this.structuresExtender.SetAttributeName(this.m_objectsTabPage, null);
            this.structuresExtender.SetAttributeTypeName(this.m_objectsTabPage, null);
            this.structuresExtender.SetBindPropertyName(this.m_objectsTabPage, null);
            this.m_objectsTabPage.Controls.Add(this.groupBox1);
            this.m_objectsTabPage.Controls.Add(this.m_fileGroupBox);
            this.m_objectsTabPage.Controls.Add(this.groupBox3);
            this.m_objectsTabPage.Location = new global::System.Drawing.Point(4, 22);
            this.m_objectsTabPage.Name = "m_objectsTabPage";
            this.m_objectsTabPage.Padding = new global::System.Windows.Forms.Padding(3);
            this.m_objectsTabPage.Size = new global::System.Drawing.Size(532, 236);
            this.m_objectsTabPage.TabIndex = 0;
            this.m_objectsTabPage.Text = "Copy Objects";
            this.m_objectsTabPage.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.structuresExtender.SetAttributeName(this.groupBox1, null);
            this.structuresExtender.SetAttributeTypeName(this.groupBox1, null);
            this.structuresExtender.SetBindPropertyName(this.groupBox1, null);
            this.groupBox1.Controls.Add(this.copyXtextBox);
            this.groupBox1.Controls.Add(this.copyYtextBox);
            this.groupBox1.Controls.Add(this.copyZtextBox);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Location = new global::System.Drawing.Point(344, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new global::System.Drawing.Size(180, 96);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Where to Copy Objects";
            // 
            // copyXtextBox
            // 
            this.structuresExtender.SetAttributeName(this.copyXtextBox, "copyX");
            this.structuresExtender.SetAttributeTypeName(this.copyXtextBox, "string");
            this.structuresExtender.SetBindPropertyName(this.copyXtextBox, "Text");
            this.copyXtextBox.Location = new global::System.Drawing.Point(52, 19);
            this.copyXtextBox.Name = "copyXtextBox";
            this.copyXtextBox.Size = new global::System.Drawing.Size(113, 20);
            this.copyXtextBox.TabIndex = 5;
            this.copyXtextBox.Text = "0";
            this.copyXtextBox.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.m_textFileTransXTextBox_KeyPress);
            this.copyXtextBox.Validated += new global::System.EventHandler(this.copyXtextBox_Validated);
            // 
            // copyYtextBox
            // 
            this.structuresExtender.SetAttributeName(this.copyYtextBox, "copyY");
            this.structuresExtender.SetAttributeTypeName(this.copyYtextBox, "string");
            this.structuresExtender.SetBindPropertyName(this.copyYtextBox, "Text");
            this.copyYtextBox.Location = new global::System.Drawing.Point(52, 42);
            this.copyYtextBox.Name = "copyYtextBox";
            this.copyYtextBox.Size = new global::System.Drawing.Size(113, 20);
            this.copyYtextBox.TabIndex = 4;
            this.copyYtextBox.Text = "0";
            this.copyYtextBox.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.m_textFileTransYTextBox_KeyPress);
            this.copyYtextBox.Validated += new global::System.EventHandler(this.copyYtextBox_Validated);
            // 
            // copyZtextBox
            // 
            this.structuresExtender.SetAttributeName(this.copyZtextBox, "copyZ");
            this.structuresExtender.SetAttributeTypeName(this.copyZtextBox, "string");
            this.structuresExtender.SetBindPropertyName(this.copyZtextBox, "Text");
            this.copyZtextBox.Location = new global::System.Drawing.Point(52, 66);
            this.copyZtextBox.Name = "copyZtextBox";
            this.copyZtextBox.Size = new global::System.Drawing.Size(113, 20);
            this.copyZtextBox.TabIndex = 3;
            this.copyZtextBox.Text = "0";
            this.copyZtextBox.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.m_textFileTransZTextBox_KeyPress);
            this.copyZtextBox.Validated += new global::System.EventHandler(this.copyZtextBox_Validated);
            // 
            // label16
            // 
            this.structuresExtender.SetAttributeName(this.label16, null);
            this.structuresExtender.SetAttributeTypeName(this.label16, null);
            this.label16.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label16, null);
            this.label16.Location = new global::System.Drawing.Point(17, 23);
            this.label16.Name = "label16";
            this.label16.Size = new global::System.Drawing.Size(42, 13);
            this.label16.TabIndex = 2;
            this.label16.Text = "dX = ";
            // 
            // label15
            // 
            this.structuresExtender.SetAttributeName(this.label15, null);
            this.structuresExtender.SetAttributeTypeName(this.label15, null);
            this.label15.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label15, null);
            this.label15.Location = new global::System.Drawing.Point(17, 45);
            this.label15.Name = "label15";
            this.label15.Size = new global::System.Drawing.Size(42, 13);
            this.label15.TabIndex = 1;
            this.label15.Text = "dY = ";
            // 
            // label17
            // 
            this.structuresExtender.SetAttributeName(this.label17, null);
            this.structuresExtender.SetAttributeTypeName(this.label17, null);
            this.label17.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label17, null);
            this.label17.Location = new global::System.Drawing.Point(17, 69);
            this.label17.Name = "label17";
            this.label17.Size = new global::System.Drawing.Size(42, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "dZ = ";
            // 
            // m_fileGroupBox
            // 
            this.structuresExtender.SetAttributeName(this.m_fileGroupBox, null);
            this.structuresExtender.SetAttributeTypeName(this.m_fileGroupBox, null);
            this.structuresExtender.SetBindPropertyName(this.m_fileGroupBox, null);
            this.m_fileGroupBox.Controls.Add(this.functionComboBox);
            this.m_fileGroupBox.Controls.Add(this.label12);
            this.m_fileGroupBox.Controls.Add(this.typeComboBox);
            this.m_fileGroupBox.Controls.Add(this.label7);
            this.m_fileGroupBox.Controls.Add(this.label6);
            this.m_fileGroupBox.Controls.Add(this.m_openFileDialogButton);
            this.m_fileGroupBox.Controls.Add(this.sheetComboBox);
            this.m_fileGroupBox.Controls.Add(this.label9);
            this.m_fileGroupBox.Controls.Add(this.m_fileTextBox);
            this.m_fileGroupBox.Controls.Add(this.rowTextBox);
            this.m_fileGroupBox.Controls.Add(this.firstRowInTextBox);
            this.m_fileGroupBox.Controls.Add(this.label11);
            this.m_fileGroupBox.Controls.Add(this.label10);
            this.m_fileGroupBox.Location = new global::System.Drawing.Point(6, 14);
            this.m_fileGroupBox.Name = "m_fileGroupBox";
            this.m_fileGroupBox.Size = new global::System.Drawing.Size(332, 208);
            this.m_fileGroupBox.TabIndex = 1;
            this.m_fileGroupBox.TabStop = false;
            this.m_fileGroupBox.Text = "File";
            // 
            // functionComboBox
            // 
            this.structuresExtender.SetAttributeName(this.functionComboBox, "function");
            this.structuresExtender.SetAttributeTypeName(this.functionComboBox, "string");
            this.structuresExtender.SetBindPropertyName(this.functionComboBox, "Text");
            this.functionComboBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.functionComboBox.FormattingEnabled = true;
            this.functionComboBox.Items.AddRange(new object[] {
            "Copy and rotate",
            "Copy",
            "Import Components"});
            this.functionComboBox.Location = new global::System.Drawing.Point(103, 174);
            this.functionComboBox.Name = "functionComboBox";
            this.functionComboBox.Size = new global::System.Drawing.Size(167, 21);
            this.functionComboBox.TabIndex = 12;
            // 
            // label12
            // 
            this.structuresExtender.SetAttributeName(this.label12, null);
            this.structuresExtender.SetAttributeTypeName(this.label12, null);
            this.label12.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label12, null);
            this.label12.Location = new global::System.Drawing.Point(9, 177);
            this.label12.Name = "label12";
            this.label12.Size = new global::System.Drawing.Size(79, 13);
            this.label12.TabIndex = 11;
            this.label12.Text = "Function:";
            // 
            // typeComboBox
            // 
            this.structuresExtender.SetAttributeName(this.typeComboBox, "rename");
            this.structuresExtender.SetAttributeTypeName(this.typeComboBox, "string");
            this.structuresExtender.SetBindPropertyName(this.typeComboBox, "Text");
            this.typeComboBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typeComboBox.FormattingEnabled = true;
            this.typeComboBox.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.typeComboBox.Location = new global::System.Drawing.Point(103, 142);
            this.typeComboBox.Name = "typeComboBox";
            this.typeComboBox.Size = new global::System.Drawing.Size(167, 21);
            this.typeComboBox.TabIndex = 10;
            // 
            // label7
            // 
            this.structuresExtender.SetAttributeName(this.label7, null);
            this.structuresExtender.SetAttributeTypeName(this.label7, null);
            this.label7.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label7, null);
            this.label7.Location = new global::System.Drawing.Point(9, 145);
            this.label7.Name = "label7";
            this.label7.Size = new global::System.Drawing.Size(98, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = "Rename objects:";
            // 
            // label6
            // 
            this.structuresExtender.SetAttributeName(this.label6, null);
            this.structuresExtender.SetAttributeTypeName(this.label6, null);
            this.label6.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label6, null);
            this.label6.Location = new global::System.Drawing.Point(9, 22);
            this.label6.Name = "label6";
            this.label6.Size = new global::System.Drawing.Size(72, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "File name:";
            // 
            // m_openFileDialogButton
            // 
            this.structuresExtender.SetAttributeName(this.m_openFileDialogButton, null);
            this.structuresExtender.SetAttributeTypeName(this.m_openFileDialogButton, null);
            this.structuresExtender.SetBindPropertyName(this.m_openFileDialogButton, null);
            this.m_openFileDialogButton.Location = new global::System.Drawing.Point(295, 19);
            this.m_openFileDialogButton.Name = "m_openFileDialogButton";
            this.m_openFileDialogButton.Size = new global::System.Drawing.Size(28, 20);
            this.m_openFileDialogButton.TabIndex = 7;
            this.m_openFileDialogButton.Text = "...";
            this.m_openFileDialogButton.UseVisualStyleBackColor = true;
            this.m_openFileDialogButton.Click += new global::System.EventHandler(this.m_openFileDialogButton_Click);
            // 
            // sheetComboBox
            // 
            this.structuresExtender.SetAttributeName(this.sheetComboBox, "ko");
            this.structuresExtender.SetAttributeTypeName(this.sheetComboBox, "string");
            this.structuresExtender.SetBindPropertyName(this.sheetComboBox, "Text");
            this.sheetComboBox.FormattingEnabled = true;
            this.sheetComboBox.Location = new global::System.Drawing.Point(102, 47);
            this.sheetComboBox.Name = "sheetComboBox";
            this.sheetComboBox.Size = new global::System.Drawing.Size(187, 21);
            this.sheetComboBox.TabIndex = 6;
            // 
            // label9
            // 
            this.structuresExtender.SetAttributeName(this.label9, null);
            this.structuresExtender.SetAttributeTypeName(this.label9, null);
            this.label9.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label9, null);
            this.label9.Location = new global::System.Drawing.Point(9, 50);
            this.label9.Name = "label9";
            this.label9.Size = new global::System.Drawing.Size(89, 13);
            this.label9.TabIndex = 5;
            this.label9.Text = "Sheet name:";
            // 
            // m_fileTextBox
            // 
            this.structuresExtender.SetAttributeName(this.m_fileTextBox, "teksti");
            this.structuresExtender.SetAttributeTypeName(this.m_fileTextBox, "string");
            this.structuresExtender.SetBindPropertyName(this.m_fileTextBox, "Text");
            this.m_fileTextBox.Location = new global::System.Drawing.Point(102, 19);
            this.m_fileTextBox.Name = "m_fileTextBox";
            this.m_fileTextBox.Size = new global::System.Drawing.Size(187, 20);
            this.m_fileTextBox.TabIndex = 4;
            // 
            // rowTextBox
            // 
            this.structuresExtender.SetAttributeName(this.rowTextBox, "typecolumn");
            this.structuresExtender.SetAttributeTypeName(this.rowTextBox, "string");
            this.structuresExtender.SetBindPropertyName(this.rowTextBox, "Text");
            this.rowTextBox.Location = new global::System.Drawing.Point(102, 110);
            this.rowTextBox.Name = "rowTextBox";
            this.rowTextBox.Size = new global::System.Drawing.Size(168, 20);
            this.rowTextBox.TabIndex = 3;
            this.rowTextBox.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.rowTextBox_KeyPress);
            // 
            // firstRowInTextBox
            // 
            this.structuresExtender.SetAttributeName(this.firstRowInTextBox, "namecolumn");
            this.structuresExtender.SetAttributeTypeName(this.firstRowInTextBox, "string");
            this.structuresExtender.SetBindPropertyName(this.firstRowInTextBox, "Text");
            this.firstRowInTextBox.Location = new global::System.Drawing.Point(102, 78);
            this.firstRowInTextBox.Name = "firstRowInTextBox";
            this.firstRowInTextBox.Size = new global::System.Drawing.Size(168, 20);
            this.firstRowInTextBox.TabIndex = 2;
            this.firstRowInTextBox.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.firstRowInTextBox_KeyPress);
            // 
            // label11
            // 
            this.structuresExtender.SetAttributeName(this.label11, null);
            this.structuresExtender.SetAttributeTypeName(this.label11, null);
            this.label11.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label11, null);
            this.label11.Location = new global::System.Drawing.Point(9, 113);
            this.label11.Name = "label11";
            this.label11.Size = new global::System.Drawing.Size(71, 13);
            this.label11.TabIndex = 1;
            this.label11.Text = "Column no.";
            // 
            // label10
            // 
            this.structuresExtender.SetAttributeName(this.label10, null);
            this.structuresExtender.SetAttributeTypeName(this.label10, null);
            this.label10.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label10, null);
            this.label10.Location = new global::System.Drawing.Point(9, 81);
            this.label10.Name = "label10";
            this.label10.Size = new global::System.Drawing.Size(74, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "First row #";
            // 
            // groupBox3
            // 
            this.structuresExtender.SetAttributeName(this.groupBox3, null);
            this.structuresExtender.SetAttributeTypeName(this.groupBox3, null);
            this.structuresExtender.SetBindPropertyName(this.groupBox3, null);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.m_replaceMarksComboBox);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.showPathComboBox);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.unitComboBox);
            this.groupBox3.Location = new global::System.Drawing.Point(344, 113);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new global::System.Drawing.Size(180, 98);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Settings";
            // 
            // label3
            // 
            this.structuresExtender.SetAttributeName(this.label3, null);
            this.structuresExtender.SetAttributeTypeName(this.label3, null);
            this.label3.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label3, null);
            this.label3.Location = new global::System.Drawing.Point(6, 70);
            this.label3.Name = "label3";
            this.label3.Size = new global::System.Drawing.Size(79, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "New marks:";
            // 
            // m_replaceMarksComboBox
            // 
            this.structuresExtender.SetAttributeName(this.m_replaceMarksComboBox, "newmarks");
            this.structuresExtender.SetAttributeTypeName(this.m_replaceMarksComboBox, "string");
            this.structuresExtender.SetBindPropertyName(this.m_replaceMarksComboBox, "Text");
            this.m_replaceMarksComboBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_replaceMarksComboBox.FormattingEnabled = true;
            this.m_replaceMarksComboBox.Items.AddRange(new object[] {
            "Keep",
            "New",
            "Ask"});
            this.m_replaceMarksComboBox.Location = new global::System.Drawing.Point(78, 67);
            this.m_replaceMarksComboBox.Name = "m_replaceMarksComboBox";
            this.m_replaceMarksComboBox.Size = new global::System.Drawing.Size(93, 21);
            this.m_replaceMarksComboBox.TabIndex = 4;
            // 
            // label4
            // 
            this.structuresExtender.SetAttributeName(this.label4, null);
            this.structuresExtender.SetAttributeTypeName(this.label4, null);
            this.label4.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label4, null);
            this.label4.Location = new global::System.Drawing.Point(6, 22);
            this.label4.Name = "label4";
            this.label4.Size = new global::System.Drawing.Size(83, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Show path:";
            // 
            // showPathComboBox
            // 
            this.structuresExtender.SetAttributeName(this.showPathComboBox, "moveto");
            this.structuresExtender.SetAttributeTypeName(this.showPathComboBox, "string");
            this.structuresExtender.SetBindPropertyName(this.showPathComboBox, "Text");
            this.showPathComboBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.showPathComboBox.FormattingEnabled = true;
            this.showPathComboBox.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.showPathComboBox.Location = new global::System.Drawing.Point(78, 19);
            this.showPathComboBox.Name = "showPathComboBox";
            this.showPathComboBox.Size = new global::System.Drawing.Size(93, 21);
            this.showPathComboBox.TabIndex = 2;
            // 
            // label2
            // 
            this.structuresExtender.SetAttributeName(this.label2, null);
            this.structuresExtender.SetAttributeTypeName(this.label2, null);
            this.label2.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label2, null);
            this.label2.Location = new global::System.Drawing.Point(6, 46);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(53, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Units:";
            // 
            // unitComboBox
            // 
            this.structuresExtender.SetAttributeName(this.unitComboBox, "unit");
            this.structuresExtender.SetAttributeTypeName(this.unitComboBox, "string");
            this.structuresExtender.SetBindPropertyName(this.unitComboBox, "Text");
            this.unitComboBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitComboBox.FormattingEnabled = true;
            this.unitComboBox.Items.AddRange(new object[] {
            "mm",
            "cm",
            "m",
            "km",
            "inch"});
            this.unitComboBox.Location = new global::System.Drawing.Point(78, 43);
            this.unitComboBox.Name = "unitComboBox";
            this.unitComboBox.Size = new global::System.Drawing.Size(93, 21);
            this.unitComboBox.TabIndex = 0;
            // 
            // m_selectionTabControl
            // 
            this.structuresExtender.SetAttributeName(this.m_selectionTabControl, null);
            this.structuresExtender.SetAttributeTypeName(this.m_selectionTabControl, null);
            this.structuresExtender.SetBindPropertyName(this.m_selectionTabControl, null);
            this.m_selectionTabControl.Controls.Add(this.m_objectsTabPage);
            this.m_selectionTabControl.Controls.Add(this.m_componentsTabPage);
            this.m_selectionTabControl.Controls.Add(this.m_aboutTabPage);
            this.m_selectionTabControl.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.m_selectionTabControl.Location = new global::System.Drawing.Point(0, 47);
            this.m_selectionTabControl.Name = "m_selectionTabControl";
            this.m_selectionTabControl.SelectedIndex = 0;
            this.m_selectionTabControl.Size = new global::System.Drawing.Size(540, 262);
            this.m_selectionTabControl.TabIndex = 24;
            // 
            // m_componentsTabPage
            // 
            this.structuresExtender.SetAttributeName(this.m_componentsTabPage, null);
            this.structuresExtender.SetAttributeTypeName(this.m_componentsTabPage, null);
            this.structuresExtender.SetBindPropertyName(this.m_componentsTabPage, null);
            this.m_componentsTabPage.Controls.Add(this.m_movementsGroupBox);
            this.m_componentsTabPage.Location = new global::System.Drawing.Point(4, 22);
            this.m_componentsTabPage.Name = "m_componentsTabPage";
            this.m_componentsTabPage.Size = new global::System.Drawing.Size(532, 236);
            this.m_componentsTabPage.TabIndex = 6;
            this.m_componentsTabPage.Text = "Import Components";
            this.m_componentsTabPage.UseVisualStyleBackColor = true;
            // 
            // m_movementsGroupBox
            // 
            this.structuresExtender.SetAttributeName(this.m_movementsGroupBox, null);
            this.structuresExtender.SetAttributeTypeName(this.m_movementsGroupBox, null);
            this.structuresExtender.SetBindPropertyName(this.m_movementsGroupBox, null);
            this.m_movementsGroupBox.Controls.Add(this.coordinateSystemComboBox);
            this.m_movementsGroupBox.Controls.Add(this.lastColumnTextBox);
            this.m_movementsGroupBox.Controls.Add(this.firstColumnTextBox);
            this.m_movementsGroupBox.Controls.Add(this.label18);
            this.m_movementsGroupBox.Controls.Add(this.label19);
            this.m_movementsGroupBox.Controls.Add(this.label20);
            this.m_movementsGroupBox.Location = new global::System.Drawing.Point(12, 14);
            this.m_movementsGroupBox.Name = "m_movementsGroupBox";
            this.m_movementsGroupBox.Size = new global::System.Drawing.Size(311, 115);
            this.m_movementsGroupBox.TabIndex = 0;
            this.m_movementsGroupBox.TabStop = false;
            this.m_movementsGroupBox.Text = "Components";
            // 
            // coordinateSystemComboBox
            // 
            this.structuresExtender.SetAttributeName(this.coordinateSystemComboBox, "coordsys");
            this.structuresExtender.SetAttributeTypeName(this.coordinateSystemComboBox, "string");
            this.structuresExtender.SetBindPropertyName(this.coordinateSystemComboBox, "Text");
            this.coordinateSystemComboBox.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coordinateSystemComboBox.FormattingEnabled = true;
            this.coordinateSystemComboBox.Items.AddRange(new object[] {
            "None",
            "+Z",
            "-Z",
            "+X",
            "-X",
            "+Y",
            "-Y"});
            this.coordinateSystemComboBox.Location = new global::System.Drawing.Point(102, 19);
            this.coordinateSystemComboBox.Name = "coordinateSystemComboBox";
            this.coordinateSystemComboBox.Size = new global::System.Drawing.Size(167, 21);
            this.coordinateSystemComboBox.TabIndex = 5;
            // 
            // lastColumnTextBox
            // 
            this.structuresExtender.SetAttributeName(this.lastColumnTextBox, "lastcolumn");
            this.structuresExtender.SetAttributeTypeName(this.lastColumnTextBox, "string");
            this.structuresExtender.SetBindPropertyName(this.lastColumnTextBox, "Text");
            this.lastColumnTextBox.Location = new global::System.Drawing.Point(102, 83);
            this.lastColumnTextBox.Name = "lastColumnTextBox";
            this.lastColumnTextBox.Size = new global::System.Drawing.Size(168, 20);
            this.lastColumnTextBox.TabIndex = 4;
            // 
            // firstColumnTextBox
            // 
            this.structuresExtender.SetAttributeName(this.firstColumnTextBox, "firstcolumn");
            this.structuresExtender.SetAttributeTypeName(this.firstColumnTextBox, "string");
            this.structuresExtender.SetBindPropertyName(this.firstColumnTextBox, "Text");
            this.firstColumnTextBox.Location = new global::System.Drawing.Point(102, 51);
            this.firstColumnTextBox.Name = "firstColumnTextBox";
            this.firstColumnTextBox.Size = new global::System.Drawing.Size(168, 20);
            this.firstColumnTextBox.TabIndex = 3;
            // 
            // label18
            // 
            this.structuresExtender.SetAttributeName(this.label18, null);
            this.structuresExtender.SetAttributeTypeName(this.label18, null);
            this.label18.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label18, null);
            this.label18.Location = new global::System.Drawing.Point(12, 22);
            this.label18.Name = "label18";
            this.label18.Size = new global::System.Drawing.Size(76, 13);
            this.label18.TabIndex = 2;
            this.label18.Text = "Coordinate system:";
            // 
            // label19
            // 
            this.structuresExtender.SetAttributeName(this.label19, null);
            this.structuresExtender.SetAttributeTypeName(this.label19, null);
            this.label19.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label19, null);
            this.label19.Location = new global::System.Drawing.Point(12, 86);
            this.label19.Name = "label19";
            this.label19.Size = new global::System.Drawing.Size(88, 13);
            this.label19.TabIndex = 1;
            this.label19.Text = "Last column:";
            // 
            // label20
            // 
            this.structuresExtender.SetAttributeName(this.label20, null);
            this.structuresExtender.SetAttributeTypeName(this.label20, null);
            this.label20.AutoSize = true;
            this.structuresExtender.SetBindPropertyName(this.label20, null);
            this.label20.Location = new global::System.Drawing.Point(12, 54);
            this.label20.Name = "label20";
            this.label20.Size = new global::System.Drawing.Size(91, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "First column:";
            // 
            // m_okRunButton
            // 
            this.structuresExtender.SetAttributeName(this.m_okRunButton, null);
            this.structuresExtender.SetAttributeTypeName(this.m_okRunButton, null);
            this.structuresExtender.SetBindPropertyName(this.m_okRunButton, null);
            this.m_okRunButton.Location = new global::System.Drawing.Point(367, 315);
            this.m_okRunButton.Name = "okRunButton";
            this.m_okRunButton.Size = new global::System.Drawing.Size(80, 25);
            this.m_okRunButton.TabIndex = 27;
            this.m_okRunButton.Text = "COPY";
            this.m_okRunButton.UseVisualStyleBackColor = true;
            this.m_okRunButton.Click += new global::System.EventHandler(this.m_okRunButton_Click);
            // 
            // MainDialog
            // 
            this.structuresExtender.SetAttributeName(this, null);
            this.structuresExtender.SetAttributeTypeName(this, null);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            this.structuresExtender.SetBindPropertyName(this, null);
            this.ClientSize = new global::System.Drawing.Size(540, 345);
            this.Controls.Add(this.m_okRunButton);
            this.Controls.Add(this.m_cancelButton);
            this.Controls.Add(this.m_selectionTabControl);
            this.Controls.Add(this.saveLoad1);
            this.Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximumSize = new global::System.Drawing.Size(556, 384);
            this.MinimumSize = new global::System.Drawing.Size(556, 384);
            this.Name = "MainDialog";
            this.Text = "Copy Objects (ML004)";
            this.m_aboutTabPage.ResumeLayout(false);
            this.m_aboutTabPage.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.m_objectsTabPage.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.m_fileGroupBox.ResumeLayout(false);
            this.m_fileGroupBox.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.m_selectionTabControl.ResumeLayout(false);
            this.m_componentsTabPage.ResumeLayout(false);
            this.m_movementsGroupBox.ResumeLayout(false);
            this.m_movementsGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
