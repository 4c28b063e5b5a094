using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RensaTix.Tests
{
    /// <summary>
    /// Starts the dialog on a model file as the program does, keeps what the stand-in host prints
    /// and answers each message box, keeping its text. Any other form that opens (a file dialog)
    /// is handed to OtherForm.
    /// </summary>
    internal sealed class DialogSession : IDisposable
    {
        public readonly MainDialog Dialog;
        public readonly List<string> Messages = new List<string>();
        public Action<Form> OtherForm;
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly StringWriter output = new StringWriter();
        private readonly TextWriter standardOutput = Console.Out;
        private readonly Timer timer = new Timer();

        public DialogSession(params string[] modelLines)
        {
            Directory.CreateDirectory(folder);
            string modelFile = Path.Combine(folder, "model.txt");
            File.WriteAllLines(modelFile, modelLines);
            Environment.SetEnvironmentVariable("TS_MODEL", modelFile);
            Environment.SetEnvironmentVariable("XS_PROJECT", Path.Combine(folder, "project"));
            Console.SetOut(output);
            timer.Interval = 50;
            timer.Tick += AnswerForms;
            timer.Start();
            Dialog = new MainDialog();
            Dialog.Show();
            Application.DoEvents();
        }

        public static string Data(string name)
        {
            return Path.Combine(Path.GetDirectoryName(typeof(DialogSession).Assembly.Location), "Data", name);
        }

        /// <summary>
        /// The lines the stand-in host printed.
        /// </summary>
        public string[] Output
        {
            get { return output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries); }
        }

        /// <summary>
        /// The macros run that start with the text.
        /// </summary>
        public string[] Macros(string start)
        {
            return Output.Where(line => line.StartsWith("Operation.RunMacro " + start)).ToArray();
        }

        /// <summary>
        /// The value of the parameter in each macro.
        /// </summary>
        public static string[] Values(string[] macros, string parameter)
        {
            return macros.Select(macro => Regex.Match(macro, Regex.Escape(parameter) + "=([^;]*);").Groups[1].Value).ToArray();
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Dialog.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Fills each named box, or chooses the named item in each named combo box.
        /// </summary>
        public void Set(params string[] namesAndValues)
        {
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                Control control = Get<Control>(namesAndValues[i]);
                ComboBox comboBox = control as ComboBox;
                if (comboBox != null)
                {
                    comboBox.SelectedIndex = comboBox.Items.IndexOf(namesAndValues[i + 1]);
                }
                else
                {
                    control.Text = namesAndValues[i + 1];
                }
            }
        }

        /// <summary>
        /// Answers a file dialog as a user who browses there: types the file's folder and presses Open,
        /// so that the dialog goes there from whatever folder it opened in, then types the path and presses Open.
        /// </summary>
        public static Action<Form> Choose(string path)
        {
            return delegate (Form fileDialog)
            {
                ComboBox name = fileDialog.Controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown);
                Button open = fileDialog.Controls.OfType<Button>().First(button => button.Text == "Open");
                foreach (string typed in new[] { Path.GetDirectoryName(path), path })
                {
                    name.Text = typed;
                    open.PerformClick();
                }
            };
        }

        public void Click(string buttonName)
        {
            Get<Button>(buttonName).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Raises a protected event method of the control, such as OnKeyPress.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs args)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });
        }

        private void AnswerForms(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(form));
                    form.Close();
                }
                else if (form != Dialog && OtherForm != null)
                {
                    OtherForm(form);
                }
            }
        }

        public void Dispose()
        {
            timer.Stop();
            Dialog.Dispose();
            Console.SetOut(standardOutput);
            Directory.Delete(folder, true);
        }
    }
}
