using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace core.Tests
{
    /// <summary>
    /// The program's writers end with a modal message box; a test runs them through Closing, or
    /// through Answering where they ask for a file too.
    /// </summary>
    public static class MessageBoxes
    {
        /// <summary>
        /// Runs action while a timer closes every message box it opens; returns their texts.
        /// </summary>
        public static List<string> Closing(Action action)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    texts.Add((string)open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(open));
                    open.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>
        /// Runs action while a timer answers its dialogs: a file dialog gets file and its
        /// open/save button, a message box is closed.
        /// </summary>
        public static void Answering(string file, Action action)
        {
            BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Instance;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    FileDialog dialog = form.GetType().GetField("owner", hidden)?.GetValue(form) as FileDialog;
                    if (dialog != null)
                    {
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", hidden).GetValue(dialog)).Text = file;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", hidden).GetValue(dialog)).PerformClick();
                    }
                    else if (form.GetType().Name == "MessageBoxForm")
                        form.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
                // A dialog remembers its last folder, a test's folder that is deleted after it,
                // and a dialog started where that folder is gone refuses typed paths.
                typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("RemoveClassValue").Invoke(null, new object[] { "FileDialog", "LastFolder" });
            }
        }
    }
}
