// Stand-in for the host's dialog base classes (part of the Tekla.Structures stand-in): a plain
// Form and a settings bar whose Load button raises AttributesLoaded.
using System;
using System.Windows.Forms;

namespace Tekla.Structures.Dialog
{
    /// <summary>
    /// Binds dialog fields to attribute names in the host. Here the bindings are not used.
    /// </summary>
    public class StructuresExtender
    {
        public void SetAttributeName(object control, string name)
        {
        }

        public void SetAttributeTypeName(object control, string typeName)
        {
        }

        public void SetBindPropertyName(object control, string propertyName)
        {
        }
    }

    public class ApplicationFormBase : Form
    {
        protected StructuresExtender structuresExtender = new StructuresExtender();

        public void InitializeForm()
        {
        }
    }
}

namespace Tekla.Structures.Dialog.UIControls
{
    public class SaveLoad : UserControl
    {
        public enum HelpFileTypeEnum
        {
            General
        }

        public event EventHandler AttributesLoaded;

        public HelpFileTypeEnum HelpFileType { get; set; }
        public string HelpKeyword { get; set; }
        public string HelpUrl { get; set; }
        public string SaveAsText { get; set; }
        public string UserDefinedHelpFilePath { get; set; }

        public SaveLoad()
        {
            Button loadButton = new Button();
            loadButton.Name = "loadButton";
            loadButton.Text = "Load";
            loadButton.Location = new System.Drawing.Point(5, 12);
            loadButton.Click += new EventHandler(LoadButton_Click);
            Controls.Add(loadButton);
        }

        private void LoadButton_Click(object sender, EventArgs e)
        {
            if (AttributesLoaded != null)
            {
                AttributesLoaded(this, EventArgs.Empty);
            }
        }
    }
}
