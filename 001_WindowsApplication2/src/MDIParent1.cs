/*
 * Builds the main window as an MDI container and wires every menu entry to open a screen, either
 * as a child window inside it or as a modal dialog. Entries that need an account or payee first
 * show a list filled by a database query, then pass the chosen row's values to the screen as
 * strings; cancelling the pick opens nothing. Entry keeps the File menu's Exit last and mirrors
 * entries that have images onto the tool strip.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using WindowsApplication2;
using Res = WindowsApplication2.MDIParent1;

namespace HouseKeeper
{
    /// <summary>
    /// The main window: an MDI container whose menu opens every screen of the program.
    /// </summary>
    public class MDIParent1 : Form
    {
        private mdifunc func = new mdifunc();
        internal MenuStrip menuStrip;
        internal ToolStrip toolStrip;
        internal StatusStrip statusStrip;
        internal ToolTip ToolTip;
        internal ToolStripStatusLabel toolStripStatusLabel;
        internal ToolStripMenuItem fileMenu, screensMenu, toolsMenu, windowsMenu;

        public MDIParent1()
        {
            // Must run first: Entry writes into the menus and the tool strip, which stay null
            // until InitializeComponent creates them.
            InitializeComponent();
            // the entries of the screens; each opens its screen with the values it reads in Load
            Entry(screensMenu, "&Banks", null, (s, e) => OpenChild(new WindowsApplication2.Banks.Bank_Start()));
            Entry(screensMenu, "&New Account...", Res.newToolStripMenuItem_Image, (s, e) => OpenDialog(new WindowsApplication2.Account.NewAccount()));
            Entry(screensMenu, "&Edit Account...", null, (s, e) => { DataRow a = PickAccount();
                if (a != null) OpenDialog(new WindowsApplication2.Account.EditAccount { EditParamVal = a["accountID"].ToString(), ParamStartingBalance = a["startingBalance"].ToString(), ParamEndingBalance = a["EndingBalance"].ToString() }); });
            Entry(screensMenu, "&Categories", null, (s, e) => OpenChild(new WindowsApplication2.Category.Category_Start()));
            Entry(screensMenu, "New &Payee...", null, (s, e) => OpenDialog(new WindowsApplication2.Payee.NewPayee()));
            Entry(screensMenu, "Edit Pa&yee...", null, (s, e) => { DataRow payee = Pick("Payee", "SELECT payeeID, payeeName FROM payee ORDER BY payeeName", "payeeName");
                if (payee != null) OpenDialog(new WindowsApplication2.Payee.EditPayee { EditParamVal = payee["payeeID"].ToString() }); });
            Entry(screensMenu, "Account &Register", Res.openToolStripMenuItem_Image, (s, e) => { DataRow a = PickAccount();
                // The column names read here must match the select list in PickAccount, or the row
                // indexer throws.
                if (a != null) OpenChild(new WindowsApplication2.Transaction.Transaction_Start { ParamAccountName = a["accountName"].ToString(), ParamAccountGroup = a["accountGroup"].ToString(), Paramacurrency = a["accountCurrency"].ToString(), ParamStartingBalance = a["startingBalance"].ToString() }); });
            Entry(screensMenu, "&Reports", Res.printPreviewToolStripMenuItem_Image, (s, e) => { DataRow a = PickAccount();
                // The account text is group, dash, name and a trailing comma: group Home and name
                // Checking give Home-Checking, as the value.
                if (a != null) OpenChild(new WindowsApplication2.Reports.Reports { ParamAccountName = a["accountGroup"] + "-" + a["accountName"] + ",", ParamStartingBalance = a["startingBalance"].ToString() }); });
            Entry(toolsMenu, "Send &Feedback...", null, (s, e) => OpenDialog(new WindowsApplication2.SendMail.SendMail()));
            Entry(toolsMenu, "C&alendar", null, (s, e) => OpenChild(new WindowsApplication2.Time.TimeForm()));
        }

        /// <summary>
        /// The menu strip is added after the tool strip so it docks above it, and MdiWindowListItem
        /// makes the Windows menu list the open child windows.
        /// </summary>
        private void InitializeComponent()
        {
            menuStrip = new MenuStrip();
            toolStrip = new ToolStrip();
            statusStrip = new StatusStrip();
            ToolTip = new ToolTip();
            toolStripStatusLabel = new ToolStripStatusLabel("Ready");
            fileMenu = new ToolStripMenuItem("&File");
            screensMenu = new ToolStripMenuItem("&Accounts");
            toolsMenu = new ToolStripMenuItem("&Tools");
            windowsMenu = new ToolStripMenuItem("&Windows");
            menuStrip.Items.AddRange(new ToolStripItem[] { fileMenu, screensMenu, toolsMenu, windowsMenu });
            menuStrip.MdiWindowListItem = windowsMenu;
            windowsMenu.DropDownItems.Add("&Cascade", null, (s, e) => LayoutMdi(MdiLayout.Cascade));
            windowsMenu.DropDownItems.Add("Tile &Horizontal", null, (s, e) => LayoutMdi(MdiLayout.TileHorizontal));
            toolsMenu.DropDownItems.Add("&Calculator", null, (s, e) => func.OpenCalc());
            toolsMenu.DropDownItems.Add("&License...", null, (s, e) => OpenDialog(new CustomLicensedApp.CustomLicenseForm()));
            fileMenu.DropDownItems.Add("E&xit", null, (s, e) => Close());
            statusStrip.Items.Add(toolStripStatusLabel);
            Controls.Add(toolStrip);
            Controls.Add(menuStrip);
            Controls.Add(statusStrip);
            MainMenuStrip = menuStrip;
            IsMdiContainer = true;
            Text = "HouseKeeper";
            WindowState = FormWindowState.Maximized;
            ClientSize = new System.Drawing.Size(800, 600);
        }

        /// <summary>Adds an entry to a menu, and to the tool strip when it has an image.</summary>
        internal ToolStripMenuItem Entry(ToolStripMenuItem menu, string text, System.Drawing.Image image, EventHandler click)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text, image, click);
            // On File the entry goes before the last item, so Exit stays at the bottom: with only
            // Exit present the count is 1 and the entry lands at index 0. Other menus append at
            // the end.
            menu.DropDownItems.Insert(menu == fileMenu ? menu.DropDownItems.Count - 1 : menu.DropDownItems.Count, item);
            if (image != null)
            {
                // The button shares the entry's click handler; ampersands are dropped from its
                // text, so Account &Register shows as Account Register.
                toolStrip.Items.Add(new ToolStripButton(text.Replace("&", ""), image, click));
            }
            return item;
        }

        /// <summary>Opens a screen styled as a child window inside the main window.</summary>
        internal Form OpenChild(Form child)
        {
            // MdiParent is set before Show so the form opens inside the main window instead of as
            // a separate top-level window.
            child.MdiParent = this;
            func.childFormNumber = func.childFormNumber + 1;
            // The counter only grows, and current always holds the number of the child opened
            // last.
            func.current = func.childFormNumber;
            child.Show();
            toolStripStatusLabel.Text = child.Text;
            return child;
        }

        /// <summary>Opens a dialog over the main window.</summary>
        internal DialogResult OpenDialog(Form dialog)
        {
            // ShowDialog hides rather than disposes a form, so using disposes it here; a dialog
            // passed in cannot be shown again afterwards.
            using (dialog)
            {
                return dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// Lets the user pick one row of a query's result in a list; null when nothing is picked.
        /// </summary>
        internal DataRow Pick(string caption, string sql, string displayMember)
        {
            DataTable table = new DataTable();
            new OleDbDataAdapter(sql, new OleDbConnection(Program.AccessConnectionString)).Fill(table);
            Form picker = new Form();
            ListBox list = new ListBox();
            Button ok = new Button();
            list.Dock = DockStyle.Fill;
            list.DisplayMember = displayMember;
            list.DataSource = table;
            // Setting DialogResult on a modal form closes it, so a double-click confirms just like
            // OK.
            list.DoubleClick += (s, e) => picker.DialogResult = DialogResult.OK;
            ok.Text = "OK";
            ok.Dock = DockStyle.Bottom;
            ok.DialogResult = DialogResult.OK;
            picker.Controls.Add(list);
            picker.Controls.Add(ok);
            picker.AcceptButton = ok;
            picker.Text = caption;
            picker.StartPosition = FormStartPosition.CenterParent;
            // Closing the picker by its window button yields Cancel; both that and OK with no
            // selection return null.
            if (OpenDialog(picker) != DialogResult.OK || list.SelectedIndex < 0)
            {
                return null;
            }
            // The list shows the table's rows in table order, so the selected index is also the
            // row index.
            return table.Rows[list.SelectedIndex];
        }

        /// <summary>The account the user picks, with its "name-group" text in Expr1.</summary>
        internal DataRow PickAccount()
        {
            // Expr1 joins name and group with the Access & operator: name Checking and group Home
            // give Checking-Home, which is the text the list displays.
            return Pick("Account", "SELECT accountID, accountName, accountGroup, accountCurrency, startingBalance, EndingBalance, accountName & '-' & accountGroup AS Expr1 FROM accounts ORDER BY accountName, accountGroup", "Expr1");
        }
    }
}
