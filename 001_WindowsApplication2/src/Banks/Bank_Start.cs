/*
 * Shows bank records in an Infragistics grid and lets the user add, edit, delete, print and export
 * them to Excel. On load it sets the captions from a ResourceManager, fills a designer typed
 * dataset, builds the business object from the program's connection string, and then rebinds the
 * grid to the "banks" table returned by Readhouses. Add and edit open separate modal dialogs and
 * reload afterwards. Delete asks for confirmation, removes the form's current row from dsDataSet,
 * and hands the whole dataset to Savehouses. LoadData, DeleteData and SaveData depend on bohouses
 * and dsDataSet, so they only work after the Load handler has created them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Infragistics.Win;
using System.Windows.Forms;
using System.Xml.Xsl;
using System.Data;
using ExcelExport = Infragistics.Win.UltraWinGrid.ExcelExport;
using WindowsApplication2.Properties;
using MultiTier;
using MultiTier.Common;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Printing;
using System.Drawing.Imaging;
using System.Globalization;


namespace WindowsApplication2.Banks
{
    /// <summary>
    /// Form that hosts the bank list, its docked action menu, and the print and Excel export
    /// components built in InitializeComponent.
    /// </summary>
    public class Bank_Start : Form
    {
        /// <summary>
        /// Title for every message box on this form, read from resources in the Load handler; until
        /// then it is empty, so an error raised before that line shows a box with an empty title.
        /// </summary>
        private string messeage_nameProgram = "";
        // Manage Error Resources
        System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("WindowsApplication2.HouseKeeper.HouseKeeper",
           typeof(Bank_Start).Assembly);
        /// <summary>
        /// The UI culture is set before InitializeComponent so that designer resources and the
        /// LocRM.GetString calls resolve in Program.CurrentLanguage. This changes the culture of
        /// the whole UI thread, not only this form.
        /// </summary>
        public Bank_Start()
        {
            // Set the Culture and link to Enumeration
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(Program.CurrentLanguage);
            // Must run after the culture is set, because the ComponentResourceManager in it looks
            // up images for the current UI culture.
            InitializeComponent();
        }
        /// <summary>
        /// Public entry point for reloading the grid; the menu and double-click handlers call it
        /// after a dialog closes or after a save.
        /// </summary>
        public void refresh_data()
        {
            LoadData();
        }

        // DB ObjDS ;
        DataSet dsDataSet;

        // Business ObjBO
        MultiTier.Example.Business.houses bohouses;

        /// <summary>
        /// Backing field for ConnectionString. The Load handler overwrites it with
        /// Program.AccessConnectionString, so a value a caller sets before the form loads does not
        /// reach the business object.
        /// </summary>
        private string strConnection;
        private DataProvider enuDataProvider;

        // The connection String and the DataProvider that will be set from the caller
        // (from the main program)
        public string ConnectionString
        {
            get { return strConnection; }
            set { strConnection = value; }
        }

        /// <summary>
        /// Exposes the data provider chosen by the caller; the business object here is built from
        /// the connection string alone.
        /// </summary>
        public DataProvider Provider
        {
            get { return enuDataProvider; }
            set { enuDataProvider = value; }
        }
        //---------------------  Load Data -----------------------//

        private void Bank_Start_Load(object sender, EventArgs e)
        {
            // A single try block covers captions, the fill and the business object. If any step
            // throws, for example a column or menu key not found, the later steps are skipped,
            // bohouses stays null, and every later LoadData or SaveData call fails into its own
            // catch.
            try
            {
                // Set labels 

                this.Text = LocRM.GetString("String_toolstrip_Banks");
                // Read right after the window title so that the catch below already has a title
                // for its message box if a later caption lookup fails.
                messeage_nameProgram = LocRM.GetString("String_Message_Name_Program");
                // Column keys must match the keys of band 0 as laid out in InitializeComponent;
                // the header text is replaced with the localized caption.
                ultraGrid1.DisplayLayout.Bands[0].Columns["bankNumber"].Header.Caption = LocRM.GetString("String_datagrid_bankNumber");
                ultraGrid1.DisplayLayout.Bands[0].Columns["bankName"].Header.Caption = LocRM.GetString("String_datagrid_bankName");
                ultraGrid1.DisplayLayout.Bands[0].Columns["accountNumber"].Header.Caption = LocRM.GetString("String_datagrid_accountNumber");
                ultraGrid1.DisplayLayout.Bands[0].Columns["Comment"].Header.Caption = LocRM.GetString("String_datagrid_Comment");
                ultraGrid1.DisplayLayout.Bands[0].Columns["address"].Header.Caption = LocRM.GetString("String_datagrid_address");
                ultraGrid1.DisplayLayout.Bands[0].Columns["webSite"].Header.Caption = LocRM.GetString("String_datagrid_webSite");

                // The pane key "Menu", the group keys "Action" and "Reports" and the item keys
                // must match those assigned in InitializeComponent, or the indexers throw.
                this.ultraDockManager1.ControlPanes["Menu"].Text = LocRM.GetString("String_Menu");
                this.Menu.Groups["Action"].Text = LocRM.GetString("String_Menu");
                this.Menu.Groups["Action"].Items["Add"].Text = LocRM.GetString("String_button_Add_Bank");
                this.Menu.Groups["Action"].Items["Edit"].Text = LocRM.GetString("String_button_Modify_Bank");
                this.Menu.Groups["Action"].Items["Delete"].Text = LocRM.GetString("String_button_Delete_Bank");
                this.Menu.Groups["Reports"].Text = LocRM.GetString("String_Report");
                this.Menu.Groups["Reports"].Items["Print"].Text = LocRM.GetString("String_Print");
                this.Menu.Groups["Reports"].Items["Copy To Excel"].Text = LocRM.GetString("String_Excel");

                // Fills the designer dataset behind banksBindingSource; ClearBeforeFill is true,
                // so a repeated fill replaces the rows instead of appending. LoadData runs just
                // after and replaces the grid's DataSource, so this table is not what the grid
                // finally shows.
                banksTableAdapter.Fill(banksDataSet.banks);

                // Replaces any connection string the caller set with the program-wide one before
                // the business object is built from it.
                ConnectionString = Program.AccessConnectionString;
                // Created only here; LoadData reads through it and SaveData writes through it, so
                // neither may run before this line.
                bohouses = new MultiTier.Example.Business.houses(ConnectionString);
                LoadData();

            }
            catch (Exception ex)
            {
                // The message shows the exception type followed by its message text.
                System.Windows.Forms.MessageBox.Show("While loading the record(s) a '" + ex.GetType().ToString() + "'" + ex.Message.ToString(), messeage_nameProgram.ToString());
                // The log entry is one text block: the message, then the stack trace, each under a
                // marker line, then an end marker and a blank line.
                mdifunc md_func = new mdifunc();
                md_func.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                // Resets the cursor even on failure, since LoadData may have set the wait cursor
                // before throwing.
                this.Cursor = Cursors.Default;
            }
        }
        //---------Load Data-------------//
        private void LoadData()
        {
            // Reads a fresh dataset through the business object and binds the grid to its "banks"
            // table. Any unsaved change in the previous dsDataSet is dropped, because that object
            // is replaced.
            try
            {
                // Wait cursor while the read runs; the finally block restores it on success and on
                // failure.
                this.Cursor = Cursors.WaitCursor;
                // Removes property bindings from the grid control; the row source itself is
                // replaced two lines below.
                ultraGrid1.DataBindings.Clear();
                // If bohouses is null, because Load failed before creating it, this throws and the
                // catch reports a load error.
                dsDataSet = bohouses.Readhouses();
                // DataTableCollection returns null for a table name it does not hold, so if the
                // returned dataset has no "banks" table the grid ends up unbound and empty.
                ultraGrid1.DataSource = dsDataSet.Tables["banks"];
               
            }
            catch (Exception ex)
            {
                // Unlike the Load handler, this message gives only the exception type; the message
                // text goes to the log alone.
                System.Windows.Forms.MessageBox.Show("While loading the record(s) a '" + ex.GetType().ToString() + "' occured.", messeage_nameProgram.ToString());
                mdifunc md_func = new mdifunc();
                md_func.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }


        //--------Delete Data--------//
        private void DeleteData()
        {
            // Deletes one row from dsDataSet in memory; nothing is written until SaveData runs.
            DataRowView rowView;

            try
            {
                // Rows.Count also counts rows already marked deleted, so this branch only catches
                // a table that holds no rows at all. A null dsDataSet throws here and is reported
                // by the catch.
                if (dsDataSet.Tables["banks"].Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show(LocRM.GetString("String_Message_error_empty"), messeage_nameProgram.ToString());

                }
                else
                {
                    // The row comes from the form's CurrencyManager for the "banks" table, so
                    // which row is removed follows that manager's position, not a selection list.
                    rowView = (DataRowView)(this.BindingContext[dsDataSet.Tables["banks"]].Current);
                    // Marks the row deleted in place, so Savehouses can still see it as a pending
                    // delete; a row added since the last accept is removed outright.
                    rowView.Delete();

                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("While removing the record(s) a '" + ex.GetType().ToString() + "' occured.", messeage_nameProgram.ToString());
                mdifunc md_func = new mdifunc(); md_func.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                rowView = null;
            }
        }

        /// <summary>
        /// Sends every pending change in dsDataSet through the business object, not only the row
        /// just deleted. It does not reload, so callers decide whether to refresh.
        /// </summary>
        private void SaveData()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // A null bohouses or dsDataSet throws here and is reported as a save error.
                bohouses.Savehouses(dsDataSet);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("While saving the record(s) a '" + ex.GetType().ToString() + "' occured.", messeage_nameProgram.ToString());
                mdifunc md_func = new mdifunc();
                md_func.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs after the grid itself reports deleted rows. Yes deletes the form's current row and
        /// saves; No reloads to restore the grid from the store. Unlike the menu Delete path, no
        /// reload follows a successful save.
        /// </summary>
        private void ultraGrid1_AfterRowsDeleted(object sender, EventArgs e)
        {
            try
            {
                // ---------------------  Message_qoustion_delete ----------------------//
                string myString = LocRM.GetString("String_Message_qoustion_delete");
                string myString1 = messeage_nameProgram.ToString();
                MessageBoxButtons messageBoxButtons = MessageBoxButtons.YesNo;

                // Modal, owned by this form, so the user must answer before the grid can be used
                // again.
                DialogResult dialogResult; dialogResult = MessageBox.Show(this, myString, myString1, messageBoxButtons);

                if (dialogResult == DialogResult.Yes)
                {
                    //ExcuteCommand Yes...			

                    DeleteData();
                    // Must follow DeleteData so that the row marked deleted is included in the
                    // dataset being saved.
                    SaveData();

                }
                else
                {
                    // Reloading discards the in-memory dataset and brings back whatever the store
                    // still holds.
                    LoadData();
                }


            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("While loading the record(s) a '" + ex.GetType().ToString() + "'" + ex.Message.ToString(), messeage_nameProgram.ToString());
                mdifunc md_func = new mdifunc();
                md_func.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);

            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Opens the edit dialog for the active row and reloads once it closes.
        /// </summary>
        private void ultraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            try
            {
                EditBank EditBank_list = new EditBank();
                // Cells[0] is the first band column, which in the designer layout is the hidden
                // bankID column. Convert.ToString turns a DBNull into an empty string. If there is
                // no active row, this throws and the catch shows the empty-data message.
                EditBank_list.EditParamVal = Convert.ToString(ultraGrid1.ActiveRow.Cells[0].Value);
                // ShowDialog blocks until the dialog closes, and a form closed this way is not
                // disposed automatically, hence the explicit Dispose.
                EditBank_list.ShowDialog();
                EditBank_list.Dispose();

                // Reloads so that changes saved by the dialog appear in the grid.
                refresh_data();
            }
            catch (Exception ex)
            {
                // Every failure here shows the empty-data message, whatever the actual cause; the
                // real exception goes only to the log.
                System.Windows.Forms.MessageBox.Show(LocRM.GetString("String_Message_error_empty"), messeage_nameProgram.ToString());
                mdifunc md_func = new mdifunc();
                md_func.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Dispatches on the clicked item's Key. The checks are separate ifs, but the keys are
        /// distinct, so at most one branch runs per click.
        /// </summary>
        private void ultraExplorerBar1_ItemClick(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
        {
            try
            {
                if (e.Item.Key == "Add")
                {
                    try
                    {
                        // The new-bank dialog does its own saving; this form only reloads
                        // afterwards.
                        NewBank bank_Add = new NewBank();
                        bank_Add.ShowDialog();
                        bank_Add.Dispose();
                        refresh_data();
                    }
                    catch (Exception ex)
                    {
                        // This branch shows the raw stack trace as the message text, not a
                        // localized message.
                        System.Windows.Forms.MessageBox.Show(ex.StackTrace, messeage_nameProgram.ToString());
                        mdifunc md_func = new mdifunc();
                        md_func.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                    }

                }

                if (e.Item.Key == "Edit")
                {
                    try
                    {
                        // Only the grid row count is checked; an empty grid with no active row
                        // gets the empty-data message instead of a dialog.
                        if (ultraGrid1.Rows.Count != 0)
                        {
                            EditBank EditBank_list = new EditBank();
                            EditBank_list.EditParamVal = Convert.ToString(ultraGrid1.ActiveRow.Cells[0].Value);
                            EditBank_list.ShowDialog();
                            EditBank_list.Dispose();
                            refresh_data();
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(LocRM.GetString("String_Message_error_empty"), messeage_nameProgram.ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                        // This catch only logs and shows no message, so an edit failure is silent
                        // apart from the log entry.
                        mdifunc md_func = new mdifunc();
                        md_func.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                    }

                }
                // Confirms with the user, deletes the form's current row, saves the dataset, and
                // reloads.
                if (e.Item.Key == "Delete")
                {
                    try
                    {
                        //---------------Check The Data In The Tables ----------------//

                        if (ultraGrid1.Rows.Count != 0)
                        {
                            // ---------------------  Message_qoustion_delete ----------------------//
                            string myString = LocRM.GetString("String_Message_qoustion_delete");
                            string myString1 = messeage_nameProgram.ToString();
                            MessageBoxButtons messageBoxButtons = MessageBoxButtons.YesNo;

                            DialogResult dialogResult; dialogResult = MessageBox.Show(this, myString, myString1, messageBoxButtons);

                            if (dialogResult == DialogResult.Yes)
                            {
                                //ExcuteCommand Yes...					

                                DeleteData();
                                SaveData();
                                // Reloads after saving so the grid shows what the store now holds,
                                // not the in-memory dataset.
                                refresh_data();

                            }
                            else
                            {
                                // On No, the reload also discards any other unsaved change in
                                // dsDataSet.
                                refresh_data();
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(LocRM.GetString("String_Message_error_empty"), messeage_nameProgram.ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure in delete or save shows the empty-data message; the real
                        // cause goes only to the log.
                        System.Windows.Forms.MessageBox.Show(LocRM.GetString("String_Message_error_empty"), messeage_nameProgram.ToString());
                        mdifunc md_func = new mdifunc();
                        md_func.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                    }
                }


                //--------Print--------//

                if (e.Item.Key == "Print")
                {
                    // Print has no try of its own, so its failures reach the outer catch and its
                    // empty-data message.
                    if (ultraGrid1.Rows.Count != 0)
                    {
                        ultraPrintPreviewDialog1.Document = ultraGridPrintDocument1;
                        // The bracketed token is a placeholder that the print document fills with
                        // the page number on each page.
                        ultraGridPrintDocument1.Footer.TextRight = "Page: [Page #]";
                        // The timestamp is taken when the preview opens and formatted with the
                        // current culture.
                        ultraGridPrintDocument1.Header.TextLeft = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
                        ultraGridPrintDocument1.PageBody.Margins.Top = 1;
                        ultraGridPrintDocument1.PageBody.Margins.Bottom = 1;
                        ultraGridPrintDocument1.PageBody.Margins.Left = 0;
                        ultraGridPrintDocument1.PageBody.Margins.Right = 0;
                        // Landscape gives the grid's seven columns more width per page.
                        ultraGridPrintDocument1.DefaultPageSettings.Landscape = true;
                        // Modal preview owned by this form; the document is the grid print
                        // document, which prints ultraGrid1.
                        ultraPrintPreviewDialog1.ShowDialog(this);


                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(LocRM.GetString("String_Message_error_empty"), messeage_nameProgram.ToString());
                    }
                }
                // Exports the grid as shown to an .xls file chosen by the user, then opens it with
                // the program associated with that file type.
                if (e.Item.Key == "Copy To Excel")
                {
                    try
                    {
                        if (ultraGrid1.Rows.Count != 0)
                        {

                            // The using block disposes the dialog even if the export or the file
                            // launch throws.
                            using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
                            {
                                // Only .xls is offered, which matches the format produced by the
                                // exporter.
                                saveFileDialog1.Filter = "xls Files (*.xls)|*.xls";
                                saveFileDialog1.Title = "Backup Data Base";
                                saveFileDialog1.InitialDirectory = @"c:\";
                                //if the user selected cancel from the file dialog then do nothing
                                if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                                {
                                    //export to the user selected file name
                                    ultraGridExcelExporter1.Export(ultraGrid1, saveFileDialog1.FileName);

                                    //open the file for the user
                                    System.Diagnostics.Process.Start(saveFileDialog1.FileName);

                                }
                            }

                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(LocRM.GetString("String_Message_error_empty"), messeage_nameProgram.ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                        // Export or launch errors show the exception type and message, then are
                        // logged.
                        System.Windows.Forms.MessageBox.Show("While loading the record(s) a '" + ex.GetType().ToString() + "'" + ex.Message.ToString(), messeage_nameProgram.ToString());
                        mdifunc md_func = new mdifunc();
                        md_func.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches what escapes the branches, mainly Print, and shows the empty-data
                // message whatever the cause.
                System.Windows.Forms.MessageBox.Show(LocRM.GetString("String_Message_error_empty"), messeage_nameProgram.ToString());
                mdifunc md_func = new mdifunc();
                md_func.SaveToLog("##########  Message  ##########" + Environment.NewLine + ex.Message.ToString() + Environment.NewLine + "########## StackTrace ##########" + Environment.NewLine + ex.StackTrace.ToString() + Environment.NewLine + "########## End Error ##########" + Environment.NewLine + Environment.NewLine);
            }
            finally
            {
                // Always restores the default cursor at the end of a menu action.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container only holds components created with this.components, such as the
            // binding source, exporter, dock manager, print preview and print document. Child
            // controls are disposed by the base Form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. It builds the "Action" group (Add, Edit, Delete) and the "Reports"
        /// group (Copy To Excel, Print), and a read-only grid band "banks" whose bankID is hidden
        /// and whose bankName is sorted ascending. It wires the ItemClick, DoubleClickCell,
        /// AfterRowsDeleted and Load events and docks the menu on the left. The print document
        /// keeps its settings under a fixed key and loads them last.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Bank_Start));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("banks", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bankID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bankNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("bankName", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("address");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("webSite");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("comment");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("accountNumber");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("44c12ed9-3ed8-4cd1-9e1f-a915240b8421"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("f4f03304-586a-48ad-9473-8a3bafcf8418"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("44c12ed9-3ed8-4cd1-9e1f-a915240b8421"), -1);
            this.Menu = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.banksBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.banksDataSet = new BanksDataSet();
            this.SyraLioHelpProvider = new System.Windows.Forms.HelpProvider();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.banksTableAdapter = new WindowsApplication2.Banks.BanksDataSetTableAdapters.banksTableAdapter();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._Bank_StartUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._Bank_StartUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._Bank_StartUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._Bank_StartUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._Bank_StartAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.ultraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.Menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.banksBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.banksDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Menu
            // 
            this.Menu.AcceptsFocus = Infragistics.Win.DefaultableBoolean.True;
            ultraExplorerBarItem1.Key = "Add";
            appearance1.Image = global::WindowsApplication2.Properties.Resources.folder_invisible;
            ultraExplorerBarItem1.Settings.AppearancesSmall.Appearance = appearance1;
            appearance2.FontData.BoldAsString = "True";
            appearance2.Image = global::WindowsApplication2.Properties.Resources.folder_added;
            ultraExplorerBarItem1.Settings.AppearancesSmall.HotTrackAppearance = appearance2;
            ultraExplorerBarItem1.Settings.HotTrackBorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            ultraExplorerBarItem1.Settings.HotTracking = Infragistics.Win.DefaultableBoolean.True;
            ultraExplorerBarItem1.Settings.HotTrackStyle = Infragistics.Win.UltraWinExplorerBar.ItemHotTrackStyle.HighlightEntireItem;
            ultraExplorerBarItem1.Text = "Add";
            ultraExplorerBarItem2.Key = "Edit";
            appearance3.Image = global::WindowsApplication2.Properties.Resources.folderopen_invisible1;
            ultraExplorerBarItem2.Settings.AppearancesSmall.Appearance = appearance3;
            appearance4.FontData.BoldAsString = "True";
            appearance4.Image = global::WindowsApplication2.Properties.Resources.folderopen_changed2;
            ultraExplorerBarItem2.Settings.AppearancesSmall.HotTrackAppearance = appearance4;
            ultraExplorerBarItem2.Settings.HotTrackBorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            ultraExplorerBarItem2.Settings.HotTracking = Infragistics.Win.DefaultableBoolean.True;
            ultraExplorerBarItem2.Settings.HotTrackStyle = Infragistics.Win.UltraWinExplorerBar.ItemHotTrackStyle.HighlightEntireItem;
            ultraExplorerBarItem2.Text = "Edit";
            ultraExplorerBarItem3.Key = "Delete";
            appearance5.Image = resources.GetObject("appearance5.Image");
            ultraExplorerBarItem3.Settings.AppearancesLarge.ActiveAppearance = appearance5;
            appearance6.Image = resources.GetObject("appearance6.Image");
            ultraExplorerBarItem3.Settings.AppearancesSmall.Appearance = appearance6;
            appearance7.FontData.BoldAsString = "True";
            appearance7.Image = resources.GetObject("appearance7.Image");
            ultraExplorerBarItem3.Settings.AppearancesSmall.HotTrackAppearance = appearance7;
            ultraExplorerBarItem3.Settings.HotTrackBorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            ultraExplorerBarItem3.Settings.HotTracking = Infragistics.Win.DefaultableBoolean.True;
            ultraExplorerBarItem3.Settings.HotTrackStyle = Infragistics.Win.UltraWinExplorerBar.ItemHotTrackStyle.HighlightEntireItem;
            ultraExplorerBarItem3.Text = "Delete";
            ultraExplorerBarGroup1.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem1,
            ultraExplorerBarItem2,
            ultraExplorerBarItem3});
            ultraExplorerBarGroup1.Key = "Action";
            ultraExplorerBarGroup1.Text = "Action";
            ultraExplorerBarItem4.Key = "Copy To Excel";
            appearance8.Image = resources.GetObject("appearance8.Image");
            ultraExplorerBarItem4.Settings.AppearancesSmall.Appearance = appearance8;
            appearance9.FontData.BoldAsString = "True";
            appearance9.Image = resources.GetObject("appearance9.Image");
            ultraExplorerBarItem4.Settings.AppearancesSmall.HotTrackAppearance = appearance9;
            ultraExplorerBarItem4.Settings.HotTrackBorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            ultraExplorerBarItem4.Settings.HotTracking = Infragistics.Win.DefaultableBoolean.True;
            ultraExplorerBarItem4.Settings.HotTrackStyle = Infragistics.Win.UltraWinExplorerBar.ItemHotTrackStyle.HighlightEntireItem;
            ultraExplorerBarItem4.Text = "Copy To Excel";
            ultraExplorerBarItem5.Key = "Print";
            appearance10.Image = resources.GetObject("appearance10.Image");
            ultraExplorerBarItem5.Settings.AppearancesSmall.Appearance = appearance10;
            appearance11.FontData.BoldAsString = "True";
            appearance11.Image = global::WindowsApplication2.Properties.Resources.printer2;
            ultraExplorerBarItem5.Settings.AppearancesSmall.HotTrackAppearance = appearance11;
            ultraExplorerBarItem5.Settings.HotTrackBorderStyle = Infragistics.Win.UIElementBorderStyle.Raised;
            ultraExplorerBarItem5.Settings.HotTracking = Infragistics.Win.DefaultableBoolean.True;
            ultraExplorerBarItem5.Settings.HotTrackStyle = Infragistics.Win.UltraWinExplorerBar.ItemHotTrackStyle.HighlightEntireItem;
            ultraExplorerBarItem5.Text = "Print";
            ultraExplorerBarGroup2.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem4,
            ultraExplorerBarItem5});
            ultraExplorerBarGroup2.Key = "Reports";
            ultraExplorerBarGroup2.Text = "Reports";
            this.Menu.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2});
            this.Menu.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.LargeImages;
            this.Menu.ItemSettings.ShowInkButton = Infragistics.Win.ShowInkButton.Never;
            this.Menu.ItemSettings.Style = Infragistics.Win.UltraWinExplorerBar.ItemStyle.Button;
            this.Menu.Location = new System.Drawing.Point(0, 18);
            this.Menu.Name = "Menu";
            this.Menu.Size = new System.Drawing.Size(154, 552);
            this.Menu.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.Listbar;
            this.Menu.TabIndex = 122;
            this.Menu.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            this.Menu.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2007;
            this.Menu.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.ultraExplorerBar1_ItemClick);
            // 
            // banksBindingSource
            // 
            this.banksBindingSource.DataMember = "banks";
            this.banksBindingSource.DataSource = this.banksDataSet;
            // 
            // banksDataSet
            // 
            this.banksDataSet.DataSetName = "BanksDataSet";
            this.banksDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // SyraLioHelpProvider
            // 
            this.SyraLioHelpProvider.HelpNamespace = "HouseKeeper.chm";
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.banksBindingSource;
            this.ultraGrid1.DisplayLayout.AddNewBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            appearance12.BackColor = System.Drawing.Color.GhostWhite;
            appearance12.BorderColor = System.Drawing.Color.White;
            appearance12.BorderColor3DBase = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Appearance = appearance12;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand1.AutoPreviewEnabled = true;
            ultraGridColumn1.ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(159, 18);
            ultraGridColumn2.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(177, 23);
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(147, 18);
            ultraGridColumn2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(165, 23);
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(140, 18);
            ultraGridColumn3.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(139, 23);
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(146, 18);
            ultraGridColumn3.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(145, 23);
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(142, 18);
            ultraGridColumn4.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(141, 23);
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(147, 18);
            ultraGridColumn4.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(146, 23);
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(142, 18);
            ultraGridColumn5.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(141, 23);
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(147, 18);
            ultraGridColumn5.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(146, 23);
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(141, 18);
            ultraGridColumn6.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(140, 23);
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(146, 18);
            ultraGridColumn6.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(145, 23);
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(171, 18);
            ultraGridColumn7.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(170, 23);
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(178, 18);
            ultraGridColumn7.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(177, 23);
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            ultraGridBand1.SummaryFooterCaption = "סה\"כ";
            ultraGridBand1.UseRowLayout = true;
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance13;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance14.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.FontData.BoldAsString = "True";
            appearance14.FontData.Name = "Arial";
            appearance14.FontData.SizeInPoints = 10F;
            appearance14.ForeColor = System.Drawing.Color.White;
            appearance14.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance15.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance15.FontData.BoldAsString = "True";
            this.ultraGrid1.DisplayLayout.Override.HotTrackRowAppearance = appearance15;
            appearance16.BackColor = System.Drawing.Color.LightSteelBlue;
            appearance16.FontData.BoldAsString = "True";
            this.ultraGrid1.DisplayLayout.Override.HotTrackRowSelectorAppearance = appearance16;
            appearance17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance18;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance19.BackColor = System.Drawing.Color.FromArgb(251, 230, 148);
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(238, 149, 21);
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance19;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ultraGrid1.Location = new System.Drawing.Point(183, 31);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(910, 455);
            this.ultraGrid1.TabIndex = 114;
            this.ultraGrid1.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ultraGrid1_DoubleClickCell);
            this.ultraGrid1.AfterRowsDeleted += new System.EventHandler(this.ultraGrid1_AfterRowsDeleted);
            // 
            // banksTableAdapter
            // 
            this.banksTableAdapter.ClearBeforeFill = true;
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.CaptionStyle = Infragistics.Win.UltraWinDock.CaptionStyle.Office2007;
            dockableControlPane1.Control = this.Menu;
            dockableControlPane1.Key = "Menu";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(12, 78, 136, 230);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            dockableControlPane1.Text = "Menu";
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(154, 570);
            this.ultraDockManager1.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.ultraDockManager1.HostControl = this;
            this.ultraDockManager1.WindowStyle = Infragistics.Win.UltraWinDock.WindowStyle.Office2007;
            // 
            // _Bank_StartUnpinnedTabAreaLeft
            // 
            this._Bank_StartUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._Bank_StartUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this._Bank_StartUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 0);
            this._Bank_StartUnpinnedTabAreaLeft.Name = "_Bank_StartUnpinnedTabAreaLeft";
            this._Bank_StartUnpinnedTabAreaLeft.Owner = this.ultraDockManager1;
            this._Bank_StartUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 570);
            this._Bank_StartUnpinnedTabAreaLeft.TabIndex = 115;
            // 
            // _Bank_StartUnpinnedTabAreaRight
            // 
            this._Bank_StartUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._Bank_StartUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this._Bank_StartUnpinnedTabAreaRight.Location = new System.Drawing.Point(1181, 0);
            this._Bank_StartUnpinnedTabAreaRight.Name = "_Bank_StartUnpinnedTabAreaRight";
            this._Bank_StartUnpinnedTabAreaRight.Owner = this.ultraDockManager1;
            this._Bank_StartUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 570);
            this._Bank_StartUnpinnedTabAreaRight.TabIndex = 116;
            // 
            // _Bank_StartUnpinnedTabAreaTop
            // 
            this._Bank_StartUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._Bank_StartUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this._Bank_StartUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 0);
            this._Bank_StartUnpinnedTabAreaTop.Name = "_Bank_StartUnpinnedTabAreaTop";
            this._Bank_StartUnpinnedTabAreaTop.Owner = this.ultraDockManager1;
            this._Bank_StartUnpinnedTabAreaTop.Size = new System.Drawing.Size(1181, 0);
            this._Bank_StartUnpinnedTabAreaTop.TabIndex = 117;
            // 
            // _Bank_StartUnpinnedTabAreaBottom
            // 
            this._Bank_StartUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._Bank_StartUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this._Bank_StartUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 570);
            this._Bank_StartUnpinnedTabAreaBottom.Name = "_Bank_StartUnpinnedTabAreaBottom";
            this._Bank_StartUnpinnedTabAreaBottom.Owner = this.ultraDockManager1;
            this._Bank_StartUnpinnedTabAreaBottom.Size = new System.Drawing.Size(1181, 0);
            this._Bank_StartUnpinnedTabAreaBottom.TabIndex = 118;
            // 
            // _Bank_StartAutoHideControl
            // 
            this._Bank_StartAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this._Bank_StartAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._Bank_StartAutoHideControl.Name = "_Bank_StartAutoHideControl";
            this._Bank_StartAutoHideControl.Owner = this.ultraDockManager1;
            this._Bank_StartAutoHideControl.Size = new System.Drawing.Size(0, 0);
            this._Bank_StartAutoHideControl.TabIndex = 119;
            // 
            // ultraPrintPreviewDialog1
            // 
            this.ultraPrintPreviewDialog1.AutoSize = true;
            this.ultraPrintPreviewDialog1.Document = this.ultraGridPrintDocument1;
            this.ultraPrintPreviewDialog1.Name = "ultraPrintPreviewDialog1";
            this.ultraPrintPreviewDialog1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.DocumentName = global::WindowsApplication2.Properties.Settings.Default.HouseKeeper;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid1;
            this.ultraGridPrintDocument1.SaveSettings = true;
            this.ultraGridPrintDocument1.SettingsKey = "Transaction_Start.ultraGridPrintDocument1";
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.ultraDockManager1;
            this.windowDockingArea1.Size = new System.Drawing.Size(159, 570);
            this.windowDockingArea1.TabIndex = 123;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.Menu);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.ultraDockManager1;
            this.dockableWindow1.Size = new System.Drawing.Size(154, 570);
            this.dockableWindow1.TabIndex = 124;
            // 
            // Bank_Start
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1181, 570);
            this.ControlBox = false;
            this.Controls.Add(this._Bank_StartAutoHideControl);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._Bank_StartUnpinnedTabAreaTop);
            this.Controls.Add(this._Bank_StartUnpinnedTabAreaBottom);
            this.Controls.Add(this._Bank_StartUnpinnedTabAreaLeft);
            this.Controls.Add(this._Bank_StartUnpinnedTabAreaRight);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.HelpButton = true;
            this.SyraLioHelpProvider.SetHelpKeyword(this, "Bank_Start.htm");
            this.SyraLioHelpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.Name = "Bank_Start";
            this.RightToLeftLayout = true;
            this.SyraLioHelpProvider.SetShowHelp(this, true);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Banks";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Bank_Start_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.banksBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.banksDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            ((System.Configuration.IPersistComponentSettings)(this.ultraGridPrintDocument1)).LoadComponentSettings();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn bankIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bankNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn addressDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn webSiteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        /// <summary>
        /// Typed dataset filled by banksTableAdapter in the Load handler and exposed through
        /// banksBindingSource.
        /// </summary>
        private BanksDataSet banksDataSet;
        private System.Windows.Forms.BindingSource banksBindingSource;
        private WindowsApplication2.Banks.BanksDataSetTableAdapters.banksTableAdapter banksTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn bankNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn routingCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn transferCodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn;
        /// <summary>
        /// F1 and the title-bar help button open the "Bank_Start.htm" topic in the help file set in
        /// InitializeComponent.
        /// </summary>
        private System.Windows.Forms.HelpProvider SyraLioHelpProvider;
        /// <summary>
        /// Starts bound to banksBindingSource; LoadData replaces its DataSource with the "banks"
        /// table read through the business object.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        /// <summary>
        /// Writes the grid's current rows and layout to the file chosen in the Copy To Excel
        /// branch.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinDock.UltraDockManager ultraDockManager1;
        private Infragistics.Win.UltraWinDock.AutoHideControl _Bank_StartAutoHideControl;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Bank_StartUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Bank_StartUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Bank_StartUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _Bank_StartUnpinnedTabAreaRight;
        private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialog1;
        /// <summary>
        /// Bound to ultraGrid1, so printing reflects the grid's current sort and layout.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        /// <summary>
        /// This field hides the inherited Form.Menu property inside this class, so this.Menu here
        /// always refers to the explorer bar.
        /// </summary>
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar Menu;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;

    }
}
