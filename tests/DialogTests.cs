/*
 * Drives the main dialog through DialogSession. Each test opens a session on a one-line model and
 * works named controls by clicks, typed text or raised protected events. It then checks the
 * controls, the message texts the session collected, the lines printed to the captured console and
 * whether the dialog is visible. File dialogs are answered by a Choose delegate placed in
 * OtherForm, which must be set before the click that opens them. Each session is disposed by
 * using, which restores the console and deletes its temporary folder.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RensaTix.Tests
{
    public class DialogTests
    {
        [Fact]
        public void BrowsingForAWorkbookListsItsSheetsAndACsvKeepsThem()
        {
            using (DialogSession session = new DialogSession("BEAM"))
            {
                string workbook = DialogSession.Data("workbook.xlsx");
                // The file dialog opens modally inside Click, so its answer must already be in
                // OtherForm; the session's timer hands the open dialog to it while the click
                // waits.
                session.OtherForm = DialogSession.Choose(workbook);
                session.Click("m_openFileDialogButton");

                ComboBox sheets = session.Get<ComboBox>("sheetComboBox");
                Assert.Equal(workbook, session.Get<TextBox>("m_fileTextBox").Text);
                Assert.Equal(new[] { "Rotate", "Components" }, sheets.Items.Cast<string>());
                // Choosing a workbook selects its first sheet, index 0.
                Assert.Equal(0, sheets.SelectedIndex);

                // A CSV chosen after the workbook leaves the workbook's sheet list as it was and
                // shows no message.
                session.OtherForm = DialogSession.Choose(DialogSession.Data("points.csv"));
                session.Click("m_openFileDialogButton");
                Assert.Equal(new[] { "Rotate", "Components" }, sheets.Items.Cast<string>());
                Assert.Empty(session.Messages);
            }
        }

        [Fact]
        public void AnUnreadableWorkbookShowsItsTextAndTheDialogStaysOpen()
        {
            using (DialogSession session = new DialogSession("BEAM"))
            {
                string broken = DialogSession.Data("broken.xlsx");
                session.OtherForm = DialogSession.Choose(broken);
                session.Click("m_openFileDialogButton");

                // The text comes from the message box's msgbox_text field and ends with the full
                // path that was chosen.
                Assert.Equal(new[] { "Cannot open the Excel file: " + broken }, session.Messages);
                Assert.Empty(session.Get<ComboBox>("sheetComboBox").Items);
                Assert.True(session.Dialog.Visible);
            }
        }

        [Fact]
        public void LoadedSettingsReadTheSheetNamesOfTheirPathAgain()
        {
            using (DialogSession session = new DialogSession("BEAM"))
            {
                // Only the path text is set, with no browsing, so the sheet names can come only
                // from load reading this path again.
                session.Set("m_fileTextBox", DialogSession.Data("workbook.xlsx"));
                session.Click("loadButton");

                Assert.Equal(new[] { "Rotate", "Components" }, session.Get<ComboBox>("sheetComboBox").Items.Cast<string>());
                // After load the combo box shows the first sheet's name.
                Assert.Equal("Rotate", session.Get<ComboBox>("sheetComboBox").Text);
            }
        }

        [Fact]
        public void RowBoxesTakeAKeyOnlyWhenTheTextStaysAWholeNumber()
        {
            using (DialogSession session = new DialogSession("BEAM"))
            {
                // Puts the text in the box, raises OnKeyPress with one key and returns true when
                // the handler left Handled false, meaning the key goes in; for example "1" with
                // '2' would give "12", a whole number.
                Func<string, string, char, bool> accepts = delegate (string box, string text, char key)
                {
                    TextBox textBox = session.Get<TextBox>(box);
                    textBox.Text = text;
                    KeyPressEventArgs press = new KeyPressEventArgs(key);
                    DialogSession.Raise(textBox, "OnKeyPress", press);
                    return !press.Handled;
                };

                Assert.True(accepts("firstRowInTextBox", "1", '2'));
                Assert.False(accepts("firstRowInTextBox", "1", 'a'));
                Assert.True(accepts("rowTextBox", "", '7'));
                // A minus sign is refused even on an empty box.
                Assert.False(accepts("rowTextBox", "", '-'));
                // Dots are left out of the check.
                Assert.True(accepts("rowTextBox", "3", '.'));
            }
        }

        [Fact]
        public void AnEmptiedOffsetBoxFallsBackToZero()
        {
            using (DialogSession session = new DialogSession("BEAM"))
            {
                foreach (string name in new[] { "copyXtextBox", "copyYtextBox", "copyZtextBox" })
                {
                    TextBox box = session.Get<TextBox>(name);
                    box.Text = "";
                    // OnValidated is raised directly because the box never loses focus here; an
                    // empty text becomes "0", while "2,5" is kept exactly as typed.
                    DialogSession.Raise(box, "OnValidated", EventArgs.Empty);
                    Assert.Equal("0", box.Text);
                    box.Text = "2,5";
                    DialogSession.Raise(box, "OnValidated", EventArgs.Empty);
                    Assert.Equal("2,5", box.Text);
                }
            }
        }

        [Fact]
        public void CancelActivatesTheHostWindowAndCloses()
        {
            using (DialogSession session = new DialogSession("BEAM"))
            {
                session.Click("cancelbutton");

                // Cancel prints exactly one line to the captured console, and the dialog is then
                // hidden.
                Assert.Equal(new[] { "TeklaStructures.MainWindow.Activate" }, session.Output);
                Assert.False(session.Dialog.Visible);
            }
        }
    }
}
