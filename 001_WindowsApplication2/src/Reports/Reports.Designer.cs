namespace WindowsApplication2.Reports
{
    partial class Reports
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dataGridView1;

        private System.Windows.Forms.BindingSource bindingTransaction;
        private WindowsApplication2.Transaction.TransDataSet transDataSet;
        private WindowsApplication2.Transaction.TransDataSetTableAdapters.transTableAdapter transTableAdapter;
        private System.Windows.Forms.Label lbltotalbalanceaccumulate;
        private System.Windows.Forms.DataGridViewTextBoxColumn transactiontIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn payeeNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn categoryNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn categorySplitDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn transferDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn depositDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn drawDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumtransactionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn currentTotalDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn commentDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.TextBox txtSum;
        private System.Windows.Forms.TextBox txtAccountName;
        private System.Windows.Forms.TextBox lblAccountAndAccountGroup;
        private System.Windows.Forms.TextBox lblstarting;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.Label labelfrom;
        private System.Windows.Forms.Label lblDateUntil;
        private System.Windows.Forms.TextBox textBoxSum1;
        private System.Windows.Forms.TextBox textBoxSum2;
        private System.Windows.Forms.TextBox txtdate;
        private System.Windows.Forms.TextBox dateTimePicker1;
        private System.Windows.Forms.Label lblFromTotal;
        private System.Windows.Forms.Label lblUntil;
        private System.Windows.Forms.Label lblsort;
        private System.Windows.Forms.TextBox txtReference;
        private System.Windows.Forms.Label lblReference;
        private System.Windows.Forms.HelpProvider CNetHelpProvider;
        private System.Windows.Forms.TextBox txtrowcount;
        private System.Windows.Forms.CheckBox checkBoxAccountName;
        private System.Windows.Forms.Button FilterByAccountName;
        private System.Windows.Forms.CheckBox checkBoxByCategory;
        private System.Windows.Forms.Button btnCategories;
        private System.Windows.Forms.TextBox txtCategories;
        private System.Windows.Forms.CheckBox checkBoxByDate;
        private System.Windows.Forms.Button btnDate;
        private System.Windows.Forms.TextBox textBox1;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialog1;
        private Infragistics.Win.Misc.UltraButton ultraButton3;
        private Infragistics.Win.Misc.UltraButton ultraButton4;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private WindowsApplication2.DLL.DataSet_HouseKeeper dataSet_HouseKeeper;
        private System.Windows.Forms.BindingSource transBindingSource;
        private WindowsApplication2.DLL.DataSet_HouseKeeperTableAdapters.transTableAdapter transTableAdapter1;
        private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreviewDialog2;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountName;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn reference;
        private System.Windows.Forms.DataGridViewCheckBoxColumn enterAutomatic;
        private System.Windows.Forms.DataGridViewTextBoxColumn depositID;
        private System.Windows.Forms.DataGridViewTextBoxColumn transactiontID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateone;
        private System.Windows.Forms.DataGridViewTextBoxColumn categoryName;
        private System.Windows.Forms.DataGridViewTextBoxColumn categorySplit;
        private System.Windows.Forms.DataGridViewImageColumn DepositeGif;
        private System.Windows.Forms.DataGridViewImageColumn DrawGif;
        private System.Windows.Forms.DataGridViewCheckBoxColumn deposit;
        private System.Windows.Forms.DataGridViewCheckBoxColumn draw;
        private System.Windows.Forms.DataGridViewTextBoxColumn payeeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumtransaction;
        private System.Windows.Forms.DataGridViewTextBoxColumn currentTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comment;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fabruary;
        private System.Windows.Forms.TextBox txtAccountGroup;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Reports));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("trans", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transactiontID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("accountName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("accountGroup");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dateone");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("payeeName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("categoryName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("categorySplit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transfer");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("deposit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("draw");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SymbolName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sumtransaction");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("currentTotal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("total");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Comment");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("depositID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("enterAutomatic");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("reference");
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "currentTotal", 12, true, "trans", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.Right, "currentTotal", 12, true);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings2 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Count, null, "currentTotal", 12, true, "trans", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.Right, "currentTotal", 12, true);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.accountName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.enterAutomatic = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.depositID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transactiontID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.categoryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.categorySplit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DepositeGif = new System.Windows.Forms.DataGridViewImageColumn();
            this.DrawGif = new System.Windows.Forms.DataGridViewImageColumn();
            this.deposit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.draw = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.payeeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumtransaction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.currentTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fabruary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingTransaction = new System.Windows.Forms.BindingSource(this.components);
            this.transDataSet = new WindowsApplication2.Transaction.TransDataSet();
            this.lbltotalbalanceaccumulate = new System.Windows.Forms.Label();
            this.txtSum = new System.Windows.Forms.TextBox();
            this.txtAccountName = new System.Windows.Forms.TextBox();
            this.lblAccountAndAccountGroup = new System.Windows.Forms.TextBox();
            this.lblstarting = new System.Windows.Forms.TextBox();
            this.btnView = new System.Windows.Forms.Button();
            this.labelfrom = new System.Windows.Forms.Label();
            this.lblDateUntil = new System.Windows.Forms.Label();
            this.textBoxSum1 = new System.Windows.Forms.TextBox();
            this.textBoxSum2 = new System.Windows.Forms.TextBox();
            this.txtdate = new System.Windows.Forms.TextBox();
            this.dateTimePicker1 = new System.Windows.Forms.TextBox();
            this.lblFromTotal = new System.Windows.Forms.Label();
            this.lblUntil = new System.Windows.Forms.Label();
            this.lblsort = new System.Windows.Forms.Label();
            this.txtReference = new System.Windows.Forms.TextBox();
            this.lblReference = new System.Windows.Forms.Label();
            this.transTableAdapter = new WindowsApplication2.Transaction.TransDataSetTableAdapters.transTableAdapter();
            this.CNetHelpProvider = new System.Windows.Forms.HelpProvider();
            this.txtrowcount = new System.Windows.Forms.TextBox();
            this.checkBoxAccountName = new System.Windows.Forms.CheckBox();
            this.FilterByAccountName = new System.Windows.Forms.Button();
            this.checkBoxByCategory = new System.Windows.Forms.CheckBox();
            this.btnCategories = new System.Windows.Forms.Button();
            this.txtCategories = new System.Windows.Forms.TextBox();
            this.checkBoxByDate = new System.Windows.Forms.CheckBox();
            this.btnDate = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
            this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton4 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.transBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet_HouseKeeper = new WindowsApplication2.DLL.DataSet_HouseKeeper();
            this.transTableAdapter1 = new WindowsApplication2.DLL.DataSet_HouseKeeperTableAdapters.transTableAdapter();
            this.ultraPrintPreviewDialog2 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
            this.txtAccountGroup = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingTransaction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_HouseKeeper)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.InactiveCaption;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.FormatProvider = new System.Globalization.CultureInfo("he-IL");
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.accountName,
            this.accountGroup,
            this.reference,
            this.enterAutomatic,
            this.depositID,
            this.transactiontID,
            this.dateone,
            this.categoryName,
            this.categorySplit,
            this.DepositeGif,
            this.DrawGif,
            this.deposit,
            this.draw,
            this.payeeName,
            this.sumtransaction,
            this.currentTotal,
            this.Comment,
            this.Fabruary});
            this.dataGridView1.DataSource = this.bindingTransaction;
            this.dataGridView1.EnableHeadersVisualStyles = false;
            this.dataGridView1.GridColor = System.Drawing.Color.Black;
            this.CNetHelpProvider.SetHelpKeyword(this.dataGridView1, "Transaction_Start.htm#Transaction_Start_dataGridView1");
            this.CNetHelpProvider.SetHelpNavigator(this.dataGridView1, System.Windows.Forms.HelpNavigator.Topic);
            this.dataGridView1.Location = new System.Drawing.Point(157, 137);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSteelBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("he-IL");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.RowHeadersWidth = 20;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.RowTemplate.ReadOnly = true;
            this.dataGridView1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.ShowEditingIcon = false;
            this.CNetHelpProvider.SetShowHelp(this.dataGridView1, true);
            this.dataGridView1.Size = new System.Drawing.Size(1008, 352);
            this.dataGridView1.TabIndex = 14;
            this.dataGridView1.Text = "dataGridView2";
            this.dataGridView1.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.datagridviewtransaction_UserDeletingRow);
            // 
            // accountName
            // 
            this.accountName.DataPropertyName = "accountName";
            this.accountName.HeaderText = "שם חשבון";
            this.accountName.Name = "accountName";
            this.accountName.ReadOnly = true;
            this.accountName.Visible = false;
            this.accountName.Width = 90;
            // 
            // accountGroup
            // 
            this.accountGroup.DataPropertyName = "accountGroup";
            this.accountGroup.HeaderText = "accountGroup";
            this.accountGroup.Name = "accountGroup";
            this.accountGroup.ReadOnly = true;
            this.accountGroup.Visible = false;
            this.accountGroup.Width = 110;
            // 
            // reference
            // 
            this.reference.DataPropertyName = "reference";
            this.reference.HeaderText = "reference";
            this.reference.Name = "reference";
            this.reference.ReadOnly = true;
            this.reference.Visible = false;
            this.reference.Width = 84;
            // 
            // enterAutomatic
            // 
            this.enterAutomatic.DataPropertyName = "enterAutomatic";
            this.enterAutomatic.HeaderText = "enterAutomatic";
            this.enterAutomatic.Name = "enterAutomatic";
            this.enterAutomatic.ReadOnly = true;
            this.enterAutomatic.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.enterAutomatic.Visible = false;
            this.enterAutomatic.Width = 115;
            // 
            // depositID
            // 
            this.depositID.DataPropertyName = "depositID";
            this.depositID.HeaderText = "depositID";
            this.depositID.Name = "depositID";
            this.depositID.ReadOnly = true;
            this.depositID.Visible = false;
            this.depositID.Width = 84;
            // 
            // transactiontID
            // 
            this.transactiontID.DataPropertyName = "transactiontID";
            this.transactiontID.HeaderText = "transactiontID";
            this.transactiontID.Name = "transactiontID";
            this.transactiontID.ReadOnly = true;
            this.transactiontID.Visible = false;
            this.transactiontID.Width = 110;
            // 
            // dateone
            // 
            this.dateone.DataPropertyName = "dateone";
            this.dateone.HeaderText = "תאריך";
            this.dateone.Name = "dateone";
            this.dateone.ReadOnly = true;
            this.dateone.Visible = false;
            this.dateone.Width = 68;
            // 
            // categoryName
            // 
            this.categoryName.DataPropertyName = "categoryName";
            this.categoryName.HeaderText = "קטגוריה";
            this.categoryName.Name = "categoryName";
            this.categoryName.ReadOnly = true;
            this.categoryName.Width = 80;
            // 
            // categorySplit
            // 
            this.categorySplit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.categorySplit.DataPropertyName = "categorySplit";
            this.categorySplit.HeaderText = "תת קטגוריה";
            this.categorySplit.Name = "categorySplit";
            this.categorySplit.ReadOnly = true;
            // 
            // DepositeGif
            // 
            this.DepositeGif.HeaderText = "הפקדה";
            this.DepositeGif.Image = ((System.Drawing.Image)(resources.GetObject("DepositeGif.Image")));
            this.DepositeGif.Name = "DepositeGif";
            this.DepositeGif.ReadOnly = true;
            this.DepositeGif.Visible = false;
            this.DepositeGif.Width = 51;
            // 
            // DrawGif
            // 
            this.DrawGif.HeaderText = "משיכה";
            this.DrawGif.Image = ((System.Drawing.Image)(resources.GetObject("DrawGif.Image")));
            this.DrawGif.Name = "DrawGif";
            this.DrawGif.ReadOnly = true;
            this.DrawGif.Visible = false;
            this.DrawGif.Width = 51;
            // 
            // deposit
            // 
            this.deposit.DataPropertyName = "deposit";
            this.deposit.HeaderText = "הפקדה";
            this.deposit.Name = "deposit";
            this.deposit.ReadOnly = true;
            this.deposit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.deposit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.deposit.Visible = false;
            this.deposit.Width = 70;
            // 
            // draw
            // 
            this.draw.DataPropertyName = "draw";
            this.draw.HeaderText = "משיכה";
            this.draw.Name = "draw";
            this.draw.ReadOnly = true;
            this.draw.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.draw.Visible = false;
            this.draw.Width = 70;
            // 
            // payeeName
            // 
            this.payeeName.DataPropertyName = "payeeName";
            this.payeeName.HeaderText = "מקבל תשלום";
            this.payeeName.Name = "payeeName";
            this.payeeName.ReadOnly = true;
            this.payeeName.Visible = false;
            this.payeeName.Width = 106;
            // 
            // sumtransaction
            // 
            this.sumtransaction.DataPropertyName = "sumtransaction";
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            this.sumtransaction.DefaultCellStyle = dataGridViewCellStyle3;
            this.sumtransaction.HeaderText = "סכום פעולה";
            this.sumtransaction.Name = "sumtransaction";
            this.sumtransaction.ReadOnly = true;
            this.sumtransaction.Visible = false;
            this.sumtransaction.Width = 102;
            // 
            // currentTotal
            // 
            this.currentTotal.DataPropertyName = "currentTotal";
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = null;
            this.currentTotal.DefaultCellStyle = dataGridViewCellStyle4;
            this.currentTotal.HeaderText = "סה\"כ פעולה";
            this.currentTotal.Name = "currentTotal";
            this.currentTotal.ReadOnly = true;
            this.currentTotal.Visible = false;
            this.currentTotal.Width = 102;
            // 
            // Comment
            // 
            this.Comment.DataPropertyName = "Comment";
            this.Comment.HeaderText = "Comment";
            this.Comment.Name = "Comment";
            this.Comment.ReadOnly = true;
            this.Comment.Visible = false;
            this.Comment.Width = 81;
            // 
            // Fabruary
            // 
            this.Fabruary.HeaderText = "Fabruary";
            this.Fabruary.Name = "Fabruary";
            this.Fabruary.ReadOnly = true;
            this.Fabruary.Width = 79;
            // 
            // bindingTransaction
            // 
            this.bindingTransaction.DataMember = "trans";
            this.bindingTransaction.DataSource = this.transDataSet;
            // 
            // transDataSet
            // 
            this.transDataSet.DataSetName = "TransDataSet";
            this.transDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lbltotalbalanceaccumulate
            // 
            this.lbltotalbalanceaccumulate.AutoSize = true;
            this.lbltotalbalanceaccumulate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.CNetHelpProvider.SetHelpKeyword(this.lbltotalbalanceaccumulate, "Transaction_Start.htm#Transaction_Start_lbltotalbalanceaccumulate");
            this.CNetHelpProvider.SetHelpNavigator(this.lbltotalbalanceaccumulate, System.Windows.Forms.HelpNavigator.Topic);
            this.lbltotalbalanceaccumulate.Location = new System.Drawing.Point(182, 693);
            this.lbltotalbalanceaccumulate.Name = "lbltotalbalanceaccumulate";
            this.CNetHelpProvider.SetShowHelp(this.lbltotalbalanceaccumulate, true);
            this.lbltotalbalanceaccumulate.Size = new System.Drawing.Size(131, 17);
            this.lbltotalbalanceaccumulate.TabIndex = 21;
            this.lbltotalbalanceaccumulate.Text = ":סה\"כ סכום פעולות";
            this.lbltotalbalanceaccumulate.UseMnemonic = false;
            // 
            // txtSum
            // 
            this.txtSum.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.CNetHelpProvider.SetHelpKeyword(this.txtSum, "Transaction_Start.htm#Transaction_Start_txtSum");
            this.CNetHelpProvider.SetHelpNavigator(this.txtSum, System.Windows.Forms.HelpNavigator.Topic);
            this.txtSum.Location = new System.Drawing.Point(376, 687);
            this.txtSum.Name = "txtSum";
            this.txtSum.ShortcutsEnabled = false;
            this.CNetHelpProvider.SetShowHelp(this.txtSum, true);
            this.txtSum.Size = new System.Drawing.Size(98, 26);
            this.txtSum.TabIndex = 16;
            this.txtSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAccountName
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtAccountName, "Transaction_Start.htm#Transaction_Start_txtAccountName");
            this.CNetHelpProvider.SetHelpNavigator(this.txtAccountName, System.Windows.Forms.HelpNavigator.Topic);
            this.txtAccountName.Location = new System.Drawing.Point(12, 189);
            this.txtAccountName.Name = "txtAccountName";
            this.CNetHelpProvider.SetShowHelp(this.txtAccountName, true);
            this.txtAccountName.Size = new System.Drawing.Size(117, 20);
            this.txtAccountName.TabIndex = 27;
            this.txtAccountName.Visible = false;
            // 
            // lblAccountAndAccountGroup
            // 
            this.lblAccountAndAccountGroup.BackColor = System.Drawing.SystemColors.Control;
            this.lblAccountAndAccountGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblAccountAndAccountGroup.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblAccountAndAccountGroup.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.CNetHelpProvider.SetHelpKeyword(this.lblAccountAndAccountGroup, "Transaction_Start.htm#Transaction_Start_lblAccountAndAccountGroup");
            this.CNetHelpProvider.SetHelpNavigator(this.lblAccountAndAccountGroup, System.Windows.Forms.HelpNavigator.Topic);
            this.lblAccountAndAccountGroup.Location = new System.Drawing.Point(1011, 89);
            this.lblAccountAndAccountGroup.Name = "lblAccountAndAccountGroup";
            this.lblAccountAndAccountGroup.ReadOnly = true;
            this.CNetHelpProvider.SetShowHelp(this.lblAccountAndAccountGroup, true);
            this.lblAccountAndAccountGroup.Size = new System.Drawing.Size(163, 18);
            this.lblAccountAndAccountGroup.TabIndex = 29;
            // 
            // lblstarting
            // 
            this.lblstarting.BackColor = System.Drawing.SystemColors.Control;
            this.lblstarting.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblstarting.Font = new System.Drawing.Font("Verdana", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblstarting.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.CNetHelpProvider.SetHelpKeyword(this.lblstarting, "Transaction_Start.htm#Transaction_Start_lblstarting");
            this.CNetHelpProvider.SetHelpNavigator(this.lblstarting, System.Windows.Forms.HelpNavigator.Topic);
            this.lblstarting.Location = new System.Drawing.Point(1011, 112);
            this.lblstarting.Name = "lblstarting";
            this.lblstarting.ReadOnly = true;
            this.CNetHelpProvider.SetShowHelp(this.lblstarting, true);
            this.lblstarting.Size = new System.Drawing.Size(163, 18);
            this.lblstarting.TabIndex = 30;
            // 
            // btnView
            // 
            this.btnView.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.btnView, "Transaction_Start.htm#Transaction_Start_btnAcion");
            this.CNetHelpProvider.SetHelpNavigator(this.btnView, System.Windows.Forms.HelpNavigator.Topic);
            this.btnView.Location = new System.Drawing.Point(758, 91);
            this.btnView.Name = "btnView";
            this.CNetHelpProvider.SetShowHelp(this.btnView, true);
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 32;
            this.btnView.Text = "הצג";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnAcion_Click);
            // 
            // labelfrom
            // 
            this.labelfrom.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.labelfrom, "Transaction_Start.htm#Transaction_Start_labelfrom");
            this.CNetHelpProvider.SetHelpNavigator(this.labelfrom, System.Windows.Forms.HelpNavigator.Topic);
            this.labelfrom.Location = new System.Drawing.Point(154, 96);
            this.labelfrom.Name = "labelfrom";
            this.CNetHelpProvider.SetShowHelp(this.labelfrom, true);
            this.labelfrom.Size = new System.Drawing.Size(75, 13);
            this.labelfrom.TabIndex = 66;
            this.labelfrom.Text = "לפי תאריך  מ";
            // 
            // lblDateUntil
            // 
            this.lblDateUntil.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.lblDateUntil, "Transaction_Start.htm#Transaction_Start_label1");
            this.CNetHelpProvider.SetHelpNavigator(this.lblDateUntil, System.Windows.Forms.HelpNavigator.Topic);
            this.lblDateUntil.Location = new System.Drawing.Point(476, 96);
            this.lblDateUntil.Name = "lblDateUntil";
            this.CNetHelpProvider.SetShowHelp(this.lblDateUntil, true);
            this.lblDateUntil.Size = new System.Drawing.Size(21, 13);
            this.lblDateUntil.TabIndex = 67;
            this.lblDateUntil.Text = "עד";
            // 
            // textBoxSum1
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.textBoxSum1, "Transaction_Start.htm#Transaction_Start_textBoxSum1");
            this.CNetHelpProvider.SetHelpNavigator(this.textBoxSum1, System.Windows.Forms.HelpNavigator.Topic);
            this.textBoxSum1.Location = new System.Drawing.Point(285, 41);
            this.textBoxSum1.Name = "textBoxSum1";
            this.CNetHelpProvider.SetShowHelp(this.textBoxSum1, true);
            this.textBoxSum1.Size = new System.Drawing.Size(115, 20);
            this.textBoxSum1.TabIndex = 68;
            // 
            // textBoxSum2
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.textBoxSum2, "Transaction_Start.htm#Transaction_Start_textBoxSum2");
            this.CNetHelpProvider.SetHelpNavigator(this.textBoxSum2, System.Windows.Forms.HelpNavigator.Topic);
            this.textBoxSum2.Location = new System.Drawing.Point(568, 42);
            this.textBoxSum2.Name = "textBoxSum2";
            this.CNetHelpProvider.SetShowHelp(this.textBoxSum2, true);
            this.textBoxSum2.Size = new System.Drawing.Size(109, 20);
            this.textBoxSum2.TabIndex = 69;
            // 
            // txtdate
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtdate, "Transaction_Start.htm#Transaction_Start_txtdate");
            this.CNetHelpProvider.SetHelpNavigator(this.txtdate, System.Windows.Forms.HelpNavigator.Topic);
            this.txtdate.Location = new System.Drawing.Point(11, 342);
            this.txtdate.Name = "txtdate";
            this.CNetHelpProvider.SetShowHelp(this.txtdate, true);
            this.txtdate.Size = new System.Drawing.Size(115, 20);
            this.txtdate.TabIndex = 71;
            this.txtdate.Visible = false;
            // 
            // dateTimePicker1
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.dateTimePicker1, "Transaction_Start.htm#Transaction_Start_dateTimePicker1");
            this.CNetHelpProvider.SetHelpNavigator(this.dateTimePicker1, System.Windows.Forms.HelpNavigator.Topic);
            this.dateTimePicker1.Location = new System.Drawing.Point(12, 368);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.CNetHelpProvider.SetShowHelp(this.dateTimePicker1, true);
            this.dateTimePicker1.Size = new System.Drawing.Size(114, 20);
            this.dateTimePicker1.TabIndex = 74;
            this.dateTimePicker1.Visible = false;
            // 
            // lblFromTotal
            // 
            this.lblFromTotal.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.lblFromTotal, "Transaction_Start.htm#Transaction_Start_label2");
            this.CNetHelpProvider.SetHelpNavigator(this.lblFromTotal, System.Windows.Forms.HelpNavigator.Topic);
            this.lblFromTotal.Location = new System.Drawing.Point(154, 44);
            this.lblFromTotal.Name = "lblFromTotal";
            this.CNetHelpProvider.SetShowHelp(this.lblFromTotal, true);
            this.lblFromTotal.Size = new System.Drawing.Size(40, 13);
            this.lblFromTotal.TabIndex = 76;
            this.lblFromTotal.Text = "מסכום";
            // 
            // lblUntil
            // 
            this.lblUntil.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.lblUntil, "Transaction_Start.htm#Transaction_Start_label3");
            this.CNetHelpProvider.SetHelpNavigator(this.lblUntil, System.Windows.Forms.HelpNavigator.Topic);
            this.lblUntil.Location = new System.Drawing.Point(476, 44);
            this.lblUntil.Name = "lblUntil";
            this.CNetHelpProvider.SetShowHelp(this.lblUntil, true);
            this.lblUntil.Size = new System.Drawing.Size(21, 13);
            this.lblUntil.TabIndex = 77;
            this.lblUntil.Text = "עד";
            // 
            // lblsort
            // 
            this.lblsort.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.lblsort, "Transaction_Start.htm#Transaction_Start_lblsort");
            this.CNetHelpProvider.SetHelpNavigator(this.lblsort, System.Windows.Forms.HelpNavigator.Topic);
            this.lblsort.Location = new System.Drawing.Point(26, 18);
            this.lblsort.Name = "lblsort";
            this.CNetHelpProvider.SetShowHelp(this.lblsort, true);
            this.lblsort.Size = new System.Drawing.Size(70, 13);
            this.lblsort.TabIndex = 78;
            this.lblsort.Text = "מיון פעולות";
            // 
            // txtReference
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtReference, "Transaction_Start.htm#Transaction_Start_txtReference");
            this.CNetHelpProvider.SetHelpNavigator(this.txtReference, System.Windows.Forms.HelpNavigator.Topic);
            this.txtReference.Location = new System.Drawing.Point(285, 66);
            this.txtReference.Name = "txtReference";
            this.CNetHelpProvider.SetShowHelp(this.txtReference, true);
            this.txtReference.Size = new System.Drawing.Size(115, 20);
            this.txtReference.TabIndex = 79;
            // 
            // lblReference
            // 
            this.lblReference.AutoSize = true;
            this.CNetHelpProvider.SetHelpKeyword(this.lblReference, "Transaction_Start.htm#Transaction_Start_lblReference");
            this.CNetHelpProvider.SetHelpNavigator(this.lblReference, System.Windows.Forms.HelpNavigator.Topic);
            this.lblReference.Location = new System.Drawing.Point(154, 70);
            this.lblReference.Name = "lblReference";
            this.CNetHelpProvider.SetShowHelp(this.lblReference, true);
            this.lblReference.Size = new System.Drawing.Size(51, 13);
            this.lblReference.TabIndex = 80;
            this.lblReference.Text = "אסמכתא";
            // 
            // transTableAdapter
            // 
            this.transTableAdapter.ClearBeforeFill = true;
            // 
            // CNetHelpProvider
            // 
            this.CNetHelpProvider.HelpNamespace = "HouseKeeper.chm";
            // 
            // txtrowcount
            // 
            this.txtrowcount.Location = new System.Drawing.Point(673, 688);
            this.txtrowcount.Name = "txtrowcount";
            this.txtrowcount.Size = new System.Drawing.Size(100, 20);
            this.txtrowcount.TabIndex = 84;
            // 
            // checkBoxAccountName
            // 
            this.checkBoxAccountName.AutoSize = true;
            this.checkBoxAccountName.Location = new System.Drawing.Point(12, 137);
            this.checkBoxAccountName.Name = "checkBoxAccountName";
            this.checkBoxAccountName.Size = new System.Drawing.Size(105, 17);
            this.checkBoxAccountName.TabIndex = 85;
            this.checkBoxAccountName.Text = "Filter by Account";
            this.checkBoxAccountName.UseVisualStyleBackColor = true;
            this.checkBoxAccountName.Click += new System.EventHandler(this.checkBoxAccountName_Click);
            // 
            // FilterByAccountName
            // 
            this.FilterByAccountName.Location = new System.Drawing.Point(12, 160);
            this.FilterByAccountName.Name = "FilterByAccountName";
            this.FilterByAccountName.Size = new System.Drawing.Size(134, 23);
            this.FilterByAccountName.TabIndex = 86;
            this.FilterByAccountName.Text = "Select Account Name";
            this.FilterByAccountName.UseVisualStyleBackColor = true;
            this.FilterByAccountName.Click += new System.EventHandler(this.FilterByAccountName_Click);
            // 
            // checkBoxByCategory
            // 
            this.checkBoxByCategory.AutoSize = true;
            this.checkBoxByCategory.Location = new System.Drawing.Point(11, 212);
            this.checkBoxByCategory.Name = "checkBoxByCategory";
            this.checkBoxByCategory.Size = new System.Drawing.Size(115, 17);
            this.checkBoxByCategory.TabIndex = 87;
            this.checkBoxByCategory.Text = "Filter by Categories";
            this.checkBoxByCategory.UseVisualStyleBackColor = true;
            this.checkBoxByCategory.Click += new System.EventHandler(this.checkBoxByCategory_Click);
            // 
            // btnCategories
            // 
            this.btnCategories.Location = new System.Drawing.Point(12, 236);
            this.btnCategories.Name = "btnCategories";
            this.btnCategories.Size = new System.Drawing.Size(133, 23);
            this.btnCategories.TabIndex = 88;
            this.btnCategories.Text = "Select Categories";
            this.btnCategories.UseVisualStyleBackColor = true;
            this.btnCategories.Click += new System.EventHandler(this.btnCategories_Click);
            // 
            // txtCategories
            // 
            this.txtCategories.Location = new System.Drawing.Point(12, 266);
            this.txtCategories.Name = "txtCategories";
            this.txtCategories.Size = new System.Drawing.Size(114, 20);
            this.txtCategories.TabIndex = 89;
            this.txtCategories.Visible = false;
            // 
            // checkBoxByDate
            // 
            this.checkBoxByDate.AutoSize = true;
            this.checkBoxByDate.Location = new System.Drawing.Point(11, 289);
            this.checkBoxByDate.Name = "checkBoxByDate";
            this.checkBoxByDate.Size = new System.Drawing.Size(89, 17);
            this.checkBoxByDate.TabIndex = 90;
            this.checkBoxByDate.Text = "Filter By Date";
            this.checkBoxByDate.UseVisualStyleBackColor = true;
            this.checkBoxByDate.Click += new System.EventHandler(this.checkBoxByDate_Click);
            // 
            // btnDate
            // 
            this.btnDate.Location = new System.Drawing.Point(12, 313);
            this.btnDate.Name = "btnDate";
            this.btnDate.Size = new System.Drawing.Size(133, 23);
            this.btnDate.TabIndex = 91;
            this.btnDate.Text = "Select Date";
            this.btnDate.UseVisualStyleBackColor = true;
            this.btnDate.Click += new System.EventHandler(this.btnDate_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(13, 66);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 92;
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(153, 3);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(95, 23);
            this.ultraButton1.TabIndex = 95;
            this.ultraButton1.Text = "Import ToExcel";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // ultraButton2
            // 
            this.ultraButton2.Location = new System.Drawing.Point(270, 3);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(92, 23);
            this.ultraButton2.TabIndex = 96;
            this.ultraButton2.Text = "Print Preview";
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // ultraPrintPreviewDialog1
            // 
            this.ultraPrintPreviewDialog1.Document = this.ultraGridPrintDocument1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid1;
            this.ultraPrintPreviewDialog1.Name = "ultraPrintPreviewDialog1";
            this.ultraPrintPreviewDialog1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            // 
            // ultraButton3
            // 
            this.ultraButton3.Location = new System.Drawing.Point(29, 430);
            this.ultraButton3.Name = "ultraButton3";
            this.ultraButton3.Size = new System.Drawing.Size(75, 23);
            this.ultraButton3.TabIndex = 98;
            this.ultraButton3.Text = "right";
            this.ultraButton3.Click += new System.EventHandler(this.ultraButton3_Click);
            // 
            // ultraButton4
            // 
            this.ultraButton4.Location = new System.Drawing.Point(29, 472);
            this.ultraButton4.Name = "ultraButton4";
            this.ultraButton4.Size = new System.Drawing.Size(75, 23);
            this.ultraButton4.TabIndex = 99;
            this.ultraButton4.Text = "left";
            this.ultraButton4.Click += new System.EventHandler(this.ultraButton4_Click);
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.DataSource = this.transBindingSource;
            appearance1.BackColor = System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 68;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 122;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 114;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn4.Width = 113;
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn5.Width = 130;
            ultraGridColumn6.Header.VisiblePosition = 3;
            ultraGridColumn6.Width = 91;
            ultraGridColumn7.Header.VisiblePosition = 5;
            ultraGridColumn7.Width = 97;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Width = 46;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Width = 72;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Width = 59;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn11.Width = 84;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Width = 116;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Width = 96;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn14.Width = 76;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Width = 110;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn16.Width = 72;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn17.Width = 116;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.Width = 125;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18});
            summarySettings1.GroupBySummaryValueAppearance = appearance2;
            summarySettings2.GroupBySummaryValueAppearance = appearance3;
            ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1,
            summarySettings2});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.SingleSummary;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance4;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.FontData.BoldAsString = "True";
            appearance5.FontData.Name = "Arial";
            appearance5.FontData.SizeInPoints = 10F;
            appearance5.ForeColor = System.Drawing.Color.White;
            appearance5.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance5;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance7;
            this.ultraGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed | Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.GroupByRowsFooter;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Location = new System.Drawing.Point(167, 495);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(386, 129);
            this.ultraGrid1.TabIndex = 100;
            // 
            // transBindingSource
            // 
            this.transBindingSource.DataMember = "trans";
            this.transBindingSource.DataSource = this.dataSet_HouseKeeper;
            // 
            // dataSet_HouseKeeper
            // 
            this.dataSet_HouseKeeper.DataSetName = "DataSet_HouseKeeper";
            this.dataSet_HouseKeeper.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // transTableAdapter1
            // 
            this.transTableAdapter1.ClearBeforeFill = true;
            // 
            // ultraPrintPreviewDialog2
            // 
            this.ultraPrintPreviewDialog2.Name = "ultraPrintPreviewDialog2";
            // 
            // txtAccountGroup
            // 
            this.CNetHelpProvider.SetHelpKeyword(this.txtAccountGroup, "Transaction_Start.htm#Transaction_Start_txtAccountGroup");
            this.CNetHelpProvider.SetHelpNavigator(this.txtAccountGroup, System.Windows.Forms.HelpNavigator.Topic);
            this.txtAccountGroup.Location = new System.Drawing.Point(733, 37);
            this.txtAccountGroup.Name = "txtAccountGroup";
            this.CNetHelpProvider.SetShowHelp(this.txtAccountGroup, true);
            this.txtAccountGroup.Size = new System.Drawing.Size(100, 20);
            this.txtAccountGroup.TabIndex = 101;
            // 
            // Reports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(1186, 720);
            this.ControlBox = false;
            this.Controls.Add(this.txtAccountGroup);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.ultraButton4);
            this.Controls.Add(this.ultraButton3);
            this.Controls.Add(this.ultraButton2);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.btnCategories);
            this.Controls.Add(this.btnDate);
            this.Controls.Add(this.txtCategories);
            this.Controls.Add(this.checkBoxByDate);
            this.Controls.Add(this.FilterByAccountName);
            this.Controls.Add(this.checkBoxByCategory);
            this.Controls.Add(this.checkBoxAccountName);
            this.Controls.Add(this.txtrowcount);
            this.Controls.Add(this.txtReference);
            this.Controls.Add(this.lblsort);
            this.Controls.Add(this.lblReference);
            this.Controls.Add(this.lblFromTotal);
            this.Controls.Add(this.txtAccountName);
            this.Controls.Add(this.lblUntil);
            this.Controls.Add(this.textBoxSum1);
            this.Controls.Add(this.textBoxSum2);
            this.Controls.Add(this.labelfrom);
            this.Controls.Add(this.txtdate);
            this.Controls.Add(this.lblDateUntil);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.lblstarting);
            this.Controls.Add(this.lblAccountAndAccountGroup);
            this.Controls.Add(this.lbltotalbalanceaccumulate);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.txtSum);
            this.Controls.Add(this.btnView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.CNetHelpProvider.SetHelpKeyword(this, "Transaction_Start.htm");
            this.CNetHelpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Reports";
            this.RightToLeftLayout = true;
            this.CNetHelpProvider.SetShowHelp(this, true);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "פעולות תשלום";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Reports_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingTransaction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet_HouseKeeper)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
