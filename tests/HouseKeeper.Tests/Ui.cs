using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using HouseKeeper;
using Infragistics.Win.UltraWinExplorerBar;
using Mono.Data.Sqlite;
using WindowsApplication2;

namespace HouseKeeper.Tests
{
    /// <summary>
    /// Drives the program's screens in a test: a fresh database, one UI thread, and answers for the
    /// message boxes and dialogs the screens open while a test clicks through them.
    /// </summary>
    public static class Ui
    {
        /// <summary>Texts of the message boxes shown since the last Run.</summary>
        public static List<string> Messages = new List<string>();
        /// <summary>The button a message box is answered with.</summary>
        public static DialogResult MessageAnswer;
        /// <summary>Called with each dialog (not a message box) that a screen opens modally.</summary>
        public static Action<Form> OnDialog;

        /// <summary>Runs the body on a fresh STA thread against a new database made from the schema script.</summary>
        public static void Run(Action body)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                Messages = new List<string>();
                MessageAnswer = DialogResult.Yes;
                OnDialog = null;
                dialogFailure = null;
                string file = Database = Path.Combine(Path.GetTempPath(), "hk-" + Guid.NewGuid().ToString("N") + ".mdb");
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 50;
                timer.Tick += (s, e) => AnswerModal();
                timer.Start();
                try
                {
                    Program.Start(file);
                    body();
                    if (dialogFailure != null) throw dialogFailure;
                }
                catch (Exception error) { failure = dialogFailure ?? error; }
                finally
                {
                    timer.Stop();
                    foreach (Form open in new List<Form>(OpenForms())) open.Dispose();
                    // closed dialogs too, or Mono finalizes them after GDI+ has shut down and the process dies
                    foreach (Form shown in answered) shown.Dispose();
                    answered.Clear();
                    answering.Clear();
                    File.Delete(file);
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        static IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        static readonly HashSet<Form> answered = new HashSet<Form>();
        // the dialogs shown now; a dialog hidden and shown again (a reused form) is answered again
        static readonly HashSet<Form> answering = new HashSet<Form>();

        // a failure in a dialog's answer closes the dialog and fails the test, instead of hanging it
        static Exception dialogFailure;

        static void Answer(Action<Form> on, Form dialog)
        {
            try { on(dialog); }
            catch (Exception e) { dialogFailure = e; dialog.DialogResult = DialogResult.Cancel; }
        }

        static void AnswerModal()
        {
            foreach (Form form in new List<Form>(OpenForms()))
            {
                if (!form.Modal || !form.Visible || answering.Contains(form)) continue;
                answering.Add(form);
                if (answered.Add(form)) { Form shown = form; shown.VisibleChanged += delegate { if (!shown.Visible) answering.Remove(shown); }; }
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)Field(form, "msgbox_text"));
                    form.DialogResult = MessageAnswer;
                }
                // posted, not called in this tick: Mono fires no timer while its tick runs, so a
                // message box the dialog's handlers raise would otherwise go unanswered
                else if (OnDialog != null) { Form dialog = form; Action<Form> on = OnDialog; dialog.BeginInvoke((Action)(() => Answer(on, dialog))); }
                else form.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>Shows the main window and clicks the entry of its Screens or Tools menu with that text.</summary>
        public static MDIParent1 Click(string text)
        {
            MDIParent1 main = Show(new MDIParent1());
            foreach (ToolStripMenuItem menu in new[] { main.screensMenu, main.toolsMenu })
                foreach (ToolStripItem entry in menu.DropDownItems)
                    if (entry.Text == text) entry.PerformClick();
            Application.DoEvents();
            return main;
        }

        /// <summary>Answers the account picker (a list as its first control) with its first account;
        /// false for any other dialog.</summary>
        public static bool PickFirst(Form dialog)
        {
            ListBox list = dialog.Controls.Count > 0 ? dialog.Controls[0] as ListBox : null;
            if (list == null) return false;
            list.SelectedIndex = 0;
            dialog.DialogResult = DialogResult.OK;
            return true;
        }

        /// <summary>Clicks an item of a screen's explorer bar, as the screen's ItemClick handler gets it.</summary>
        public static void ClickItem(Form screen, string group, string key)
        {
            UltraExplorerBar bar = Get<UltraExplorerBar>(screen, "Menu");
            Call(screen, "ultraExplorerBar1_ItemClick", bar, new ItemEventArgs(bar.Groups[group].Items[key]));
        }

        /// <summary>The designer host example with the vendor component of that name on its designed form.</summary>
        public static DesignerHost.HostForm Design(string component)
        {
            return Show(new DesignerHost.HostForm(DesignerHost.Program.ComponentType(component)));
        }

        /// <summary>Opens a menu of the designer host (so it lists what the designer offers now) and clicks an entry.</summary>
        public static void Click(ToolStripMenuItem menu, string text)
        {
            menu.ShowDropDown();
            ToolStripItem entry = null;
            foreach (ToolStripItem item in menu.DropDownItems) if (item.Text == text) entry = item;
            menu.HideDropDown();
            if (entry == null) throw new ArgumentException("No entry '" + text + "' in " + menu.Text);
            entry.PerformClick();
            Application.DoEvents();
        }

        /// <summary>The item of a property grid's shown properties with that name (and of a property of that type, if given).</summary>
        public static GridItem Item(PropertyGrid grid, string name, Type owner = null)
        {
            GridItem root = grid.SelectedGridItem;
            while (root.Parent != null) root = root.Parent;
            Func<GridItem, IEnumerable<GridItem>> all = null;
            all = i => new[] { i }.Concat(i.GridItems.Cast<GridItem>().SelectMany(all));
            return all(root).First(i => i.PropertyDescriptor != null && i.PropertyDescriptor.Name == name
                && (owner == null || owner.IsAssignableFrom(i.PropertyDescriptor.ComponentType)));
        }

        /// <summary>Reads a private field of a screen, such as one of its controls.</summary>
        public static object Field(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) return f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static T Get<T>(object owner, string name) { return (T)Field(owner, name); }

        /// <summary>Calls a screen's private event handler, as a click on its control would.</summary>
        public static void Call(object owner, string method, params object[] args)
        {
            MethodInfo m = owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            try { m.Invoke(owner, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>Shows a screen and lets its Load run.</summary>
        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>The test database's file.</summary>
        public static string Database;

        /// <summary>Runs a command against the test database, beside the program's own code.</summary>
        public static void Sql(string sql)
        {
            using (SqliteConnection cn = new SqliteConnection("Data Source=" + Database))
            {
                cn.Open();
                new SqliteCommand(sql, cn).ExecuteNonQuery();
            }
        }

        /// <summary>Reads the first column of the first row.</summary>
        public static object Scalar(string sql)
        {
            using (SqliteConnection cn = new SqliteConnection("Data Source=" + Database))
            {
                cn.Open();
                return new SqliteCommand(sql, cn).ExecuteScalar();
            }
        }
    }
}
