using System.Windows.Forms;
using Tekla.Structures.Dialog.UIControls;

namespace cs_net_lib
{
    public class UIHelp
    {
        /// <summary>
        /// Points the form's F1 help and the settings bar's help at the help file.
        /// </summary>
        public UIHelp(Form form, HelpProvider helpProvider, SaveLoad saveLoad, string helpFile)
        {
            helpProvider.HelpNamespace = helpFile;
            helpProvider.SetShowHelp(form, true);
            saveLoad.UserDefinedHelpFilePath = helpFile;
        }
    }
}
