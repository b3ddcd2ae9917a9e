using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace DRAVOLIN.Dev.WELPressed.Tests
{
    /// <summary>
    /// Opens DefaultForm as Program does, on a settings folder of its own, answers each message box
    /// that it shows with Answer and keeps their texts in Messages.
    /// </summary>
    internal sealed class FormDriver : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.Yes;
        public DefaultForm Form;
        private readonly System.Windows.Forms.Timer _Closer = new System.Windows.Forms.Timer();

        public FormDriver()
        {
            _Closer.Interval = 50;
            _Closer.Tick += delegate { CloseMessageBoxes(); };
        }

        /// <summary>
        /// Points FileManager.ApplicationDataFolder at a new, empty folder and returns it.
        /// </summary>
        public static string NewSettingsFolder()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "welpressed-tests-" + Guid.NewGuid().ToString("N")));
            return FileManager.ApplicationDataFolder;
        }

        public void Open()
        {
            _Closer.Start();
            Form = new DefaultForm();
            Form.Show();
            Pump(100);
        }

        public T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true)[0];
        }

        public string TextOf(string name)
        {
            return Find<Control>(name).Text;
        }

        public void Type(string name, string text)
        {
            Find<TextBox>(name).Text = text;
        }

        /// <summary>
        /// Clicks a button as a user does, on the tab that holds it.
        /// </summary>
        public void Click(string name)
        {
            Button button = Find<Button>(name);
            Control page = button;
            while (!(page is TabPage))
            {
                page = page.Parent;
            }
            ((TabControl)page.Parent).SelectedTab = (TabPage)page;
            button.PerformClick();
        }

        public void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Lets the form run until the control shows the text, as the refresh timer updates it.
        /// </summary>
        public bool WaitFor(string name, string text, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (TextOf(name) != text && DateTime.Now < end)
            {
                Pump(50);
            }
            return TextOf(name) == text;
        }

        private void CloseMessageBoxes()
        {
            List<Form> open = new List<Form>();
            foreach (Form form in Application.OpenForms)
            {
                open.Add(form);
            }
            foreach (Form form in open)
            {
                if (form != Form && form.Modal)
                {
                    // Mono's message box keeps its text in this field.
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Messages.Add(text == null ? form.Text : (string)text.GetValue(form));
                    form.DialogResult = Answer;
                }
            }
        }

        public void Dispose()
        {
            _Closer.Dispose();
            if (Form != null)
            {
                Form.Dispose();
            }
        }
    }
}
