using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace CVBuilder.Tests
{
    /// <summary>
    /// Reaches the forms' own controls and handlers, and answers the message boxes they show.
    /// </summary>
    internal static class Ui
    {
        internal static string Data
        {
            get { return Path.Combine(Application.StartupPath, "CVBuilderData"); }
        }

        internal static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        internal static object Call(object owner, string method, params object[] arguments)
        {
            return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, arguments);
        }

        internal static void Click(object owner, string handler)
        {
            Call(owner, handler, owner, EventArgs.Empty);
        }

        /// <summary>
        /// Runs the action and answers every message box it shows with the given button; gives the
        /// boxes' texts.
        /// </summary>
        internal static List<string> Answering(DialogResult answer, Action action)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name != "MessageBoxForm")
                        continue;
                    texts.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                    form.DialogResult = answer;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
            }
            return texts;
        }

        /// <summary>
        /// A main window as Program.Main makes it, shown so that its Load handler runs.
        /// </summary>
        internal static CVBuilder.UI.MainWindow Start()
        {
            // As at the program's start: no CV entered yet, and the placeholder photo beside the
            // executable (here the test host).
            CVBuilder.UI.Program.CvName = string.Empty;
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Default.bmp"), Path.Combine(Application.StartupPath, "Default.bmp"), true);
            CVBuilder.UI.Program.mainWindow = new CVBuilder.UI.MainWindow();
            CVBuilder.UI.Program.mainWindow.Show();
            Application.DoEvents();
            return CVBuilder.UI.Program.mainWindow;
        }

        /// <summary>
        /// Creates the CV through the main window and enters it.
        /// </summary>
        internal static CVBuilder.UI.MainWindow Enter(string cvName)
        {
            CVBuilder.UI.MainWindow window = Start();
            if (Directory.Exists(Path.Combine(Data, cvName)))
                Directory.Delete(Path.Combine(Data, cvName), true);
            Get<TextBox>(window, "txtCVName").Text = cvName;
            Click(window, "btnNewCV_Click");
            Select(window, cvName);
            Click(window, "btnEnter_Click");
            return window;
        }

        /// <summary>
        /// Chooses the CV in the main window's list and enters it again, as the user does.
        /// </summary>
        internal static void Reenter(CVBuilder.UI.MainWindow window, string cvName)
        {
            Select(window, cvName);
            Click(window, "btnEnter_Click");
        }

        /// <summary>
        /// Clicks the tab's save handler and answers "No" to its question; gives the boxes' texts.
        /// </summary>
        internal static List<string> Save(object tab)
        {
            return Answering(DialogResult.No, () => Click(tab, "btnSave_Click"));
        }

        /// <summary>
        /// Starts a new entry on a list tab, fills it and saves it.
        /// </summary>
        internal static void Add(object tab, Action fill)
        {
            Click(tab, "btnNew_Click");
            fill();
            Save(tab);
        }

        /// <summary>
        /// The cards a list tab shows for its saved entries.
        /// </summary>
        internal static List<Button> Cards(object tab)
        {
            return Get<Panel>(tab, "pnlList").Controls.OfType<Button>().ToList();
        }

        /// <summary>
        /// Clicks the one card whose text holds the given text, which loads its entry for editing.
        /// </summary>
        internal static void Open(object tab, string cardText)
        {
            Call(tab, "btn_Click", Cards(tab).Single(c => c.Text.Contains(cardText)), EventArgs.Empty);
        }

        internal static void Select(CVBuilder.UI.MainWindow window, string cvName)
        {
            DataGridView grid = Get<DataGridView>(window, "dgvCV");
            foreach (DataGridViewRow row in grid.Rows)
                row.Selected = (string)row.Cells[0].Value == cvName;
        }
    }
}
