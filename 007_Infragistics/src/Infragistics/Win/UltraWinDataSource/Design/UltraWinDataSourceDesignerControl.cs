/*
 * A surrogate type descriptor wraps an UltraDataBand so that its property listings leave out
 * ChildBands and Columns. A dialog hosts the designer control for one UltraDataSource and wraps
 * every edit in a designer transaction that opens when the dialog is constructed. OK and Apply
 * first push pending grid edits and then commit; Cancel resets the source and cancels the
 * transaction so that the undo restores it. Designer change notifications on the source stay off
 * while a transaction is open and are turned back on when it commits or is cancelled. The window's
 * position and client size persist under a per-user registry key, read on Load and written on
 * Closing.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinDataSource.Events;
#endregion Using directives

namespace Infragistics.Win.UltraWinDataSource.Design
{
	#region UltraDataBandSurrogate class

	/// <summary>
	/// Band properties listed through this descriptor never include ChildBands or Columns; all
	/// other properties pass through unchanged.
	/// </summary>
	internal class UltraDataBandSurrogate : CustomTypeDescriptorAdapter
	{
		internal UltraDataBandSurrogate(UltraDataBand band) : base(band) { }
		/// <summary>
		/// Both overloads route through FilterProperties, so the same two names are hidden whether
		/// or not attribute filters are given.
		/// </summary>
		public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			PropertyDescriptorCollection pdc = base.GetProperties(attributes);
			return FilterProperties(pdc);
		}
		public override PropertyDescriptorCollection GetProperties()
		{
			PropertyDescriptorCollection pdc = base.GetProperties();
			return FilterProperties(pdc);
		}
		/// <summary>
		/// Builds a new collection that keeps the input order and drops descriptors named exactly
		/// ChildBands or Columns (the match is ordinal and case-sensitive); an empty input gives an
		/// empty collection.
		/// </summary>
		private PropertyDescriptorCollection FilterProperties(PropertyDescriptorCollection pds)
		{
			System.Collections.ArrayList arr = new System.Collections.ArrayList();
			foreach(PropertyDescriptor pd in pds)
			{
				if ("ChildBands" != pd.Name &&
					"Columns" != pd.Name)
				{
					arr.Add(pd);
				}
			}
			// ToArray with a type is needed so the untyped list yields a PropertyDescriptor[] for
			// the collection constructor.
			return new PropertyDescriptorCollection((PropertyDescriptor[])arr.ToArray(typeof(PropertyDescriptor)));
		}
	}

	#endregion // UltraDataBandSurrogate class

	#region UltraDataSourceDesignerForm class

	/// <summary>
	/// This form provides runtime access to all the properties available through the UltraDataSources's smart tag.
	/// </summary>
	public class UltraDataSourceDesignerForm : System.Windows.Forms.Form
	{
		#region Private Members
		private UltraDataSourceDesignerControl ultraDataSourceDesigner1;
		private Infragistics.Win.Misc.UltraButton ultraButtonOK;
		private Infragistics.Win.Misc.UltraButton ultraButtonApply;
		private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
		private System.Windows.Forms.Panel panel1;

		private System.ComponentModel.Container components = null;
		private UltraDataSource ultraDataSource;
		/// <summary>
		/// Taken from the source's site in BeginTransaction; both service fields stay null when the
		/// source is not sited, and the transaction steps that need them are then skipped.
		/// </summary>
		private IComponentChangeService componentService;
		private IDesignerHost designerHostService;

		/// <summary>
		/// Relative to HKEY_CURRENT_USER, so each user keeps their own dialog bounds.
		/// </summary>
		internal const string REG_KEY = @"Software\Infragistics\UltraWinDataSource\DesignerDialog";
		/// <summary>
		/// Null when there is no designer host; Apply replaces it with a fresh transaction after
		/// each successful commit.
		/// </summary>
		private DesignerTransaction transaction;

		private UltraLabelEx lblTitle;
		private Panel panel2; 
		#endregion // Private Members

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the UltraDataSourceDesignerForm class
		/// </summary>
		public UltraDataSourceDesignerForm(UltraDataSource ultraDataSource)
		{
			// InitializeComponent must come first, because InitializeUI adds into panel2 and
			// retitles controls created there; the transaction opens only once the UI exists.
			InitializeComponent();
			this.ultraDataSource = ultraDataSource;
			this.InitializeUI();
			this.BeginTransaction();
		}

		#endregion // Constructors

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion // Dispose

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(UltraDataSourceDesignerForm));
			this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonApply = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblTitle = new Infragistics.Win.UltraLabelEx();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraButtonOK
			// 
			this.ultraButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ultraButtonOK.Location = new System.Drawing.Point(312, 8);
			this.ultraButtonOK.Name = "ultraButtonOK";
			this.ultraButtonOK.Size = new System.Drawing.Size(96, 24);
			this.ultraButtonOK.TabIndex = 1;
			this.ultraButtonOK.Text = "OK";
			this.ultraButtonOK.Click += new System.EventHandler(this.ultraButtonOK_Click);
			// 
			// ultraButtonApply
			// 
			this.ultraButtonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ultraButtonApply.Enabled = false;
			this.ultraButtonApply.Location = new System.Drawing.Point(520, 8);
			this.ultraButtonApply.Name = "ultraButtonApply";
			this.ultraButtonApply.Size = new System.Drawing.Size(96, 24);
			this.ultraButtonApply.TabIndex = 2;
			this.ultraButtonApply.Text = "Apply";
			this.ultraButtonApply.Click += new System.EventHandler(this.ultraButtonApply_Click);
			// 
			// ultraButtonCancel
			// 
			this.ultraButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ultraButtonCancel.Location = new System.Drawing.Point(416, 8);
			this.ultraButtonCancel.Name = "ultraButtonCancel";
			this.ultraButtonCancel.Size = new System.Drawing.Size(96, 24);
			this.ultraButtonCancel.TabIndex = 3;
			this.ultraButtonCancel.Text = "Cancel";
			this.ultraButtonCancel.Click += new System.EventHandler(this.ultraButtonCancel_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.ultraButtonApply,
																				 this.ultraButtonCancel,
																				 this.ultraButtonOK});
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 382);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(624, 40);
			this.panel1.TabIndex = 4;
			// 
			// lblTitle
			// 
			appearance1.FontData.Name = "Trebuchet MS";
			appearance1.FontData.SizeInPoints = 18F;
			appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
			appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblTitle.Appearance = appearance1;
			this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblTitle.ImageSize = new System.Drawing.Size(32, 32);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Padding = new System.Drawing.Size(5, 0);
			this.lblTitle.Size = new System.Drawing.Size(624, 40);
			this.lblTitle.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneCurrentGroupHeader;
			this.lblTitle.TabIndex = 12;
			this.lblTitle.Text = "UltraDataSource Designer";
			// 
			// panel2
			// 
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 40);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(624, 342);
			this.panel2.TabIndex = 13;
			// 
			// UltraDataSourceDesignerForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(624, 422);
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.panel2,
																		  this.lblTitle,
																		  this.panel1});
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.MinimizeBox = false;
			this.Name = "UltraDataSourceDesignerForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "UltraDataSource Designer";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.UltraDataSourceDesignerForm_Closing);
			this.Load += new System.EventHandler(this.UltraDataSourceDesignerForm_Load);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Private methods

		/// <summary>
		/// The designer control is built here and not in InitializeComponent because its
		/// constructor needs the data source. Its DirtyStateChanged event drives the Apply button's
		/// enabled state.
		/// </summary>
		private void InitializeUI()
		{
			this.ultraDataSourceDesigner1 = new UltraDataSourceDesignerControl(this.ultraDataSource);
			this.ultraDataSourceDesigner1.DirtyStateChanged += new UltraDataSourceDesignerControl.DirtyStateChangedEventHandler(this.ultraDataSourceDesignerControl1_DirtyStateChanged);
			this.ultraDataSourceDesigner1.Dock = DockStyle.Fill;
			this.panel2.Controls.Add(this.ultraDataSourceDesigner1);
			// Localized strings replace the literal texts set in InitializeComponent.
			this.Text = SR.GetString("DesignerForm_Title");

			this.lblTitle.Text = SR.GetString("DesignerForm_Title2");
			this.ultraButtonOK.Text = SR.GetString("DesignerForm_BtnOK");
			this.ultraButtonApply.Text = SR.GetString("DesignerForm_BtnApply");
			this.ultraButtonCancel.Text = SR.GetString("DesignerForm_BtnCacnel");
		}
		
		/// <summary>
		/// After this call, designer change notifications stay disabled until CommitTransaction
		/// succeeds or CancelTransaction runs.
		/// </summary>
		private void BeginTransaction()
		{
			ISite s = this.ultraDataSource.Site;
			if (s != null)
			{
				this.componentService = s.GetService(typeof(IComponentChangeService)) as IComponentChangeService;
				this.designerHostService = s.GetService(typeof(IDesignerHost)) as IDesignerHost;
			}

			// start an undo transaction
			if (this.designerHostService != null)
				this.transaction = this.designerHostService.CreateTransaction(SR.GetString("DesignerTransactionName"));

			// With a null member, the changing/changed pair marks the whole component as changed
			// inside the just-opened transaction.
			if (this.componentService != null)
			{
				this.componentService.OnComponentChanging(this.ultraDataSource, null);
				this.componentService.OnComponentChanged(this.ultraDataSource, null, null, null);
			}
			((IUltraComponent)this.ultraDataSource).DesignerChangeNotificationsEnabled = false;
		}
		/// <summary>
		/// Grid edits are pushed into the source before anything is committed. If UpdateData
		/// throws, the error box appears and the method returns early, leaving notifications
		/// disabled and the transaction open and uncommitted.
		/// </summary>
		private void CommitTransaction()
		{
			try
			{
				this.ultraDataSourceDesigner1.ultraGridDataEntry.UpdateData();
				this.ultraDataSourceDesigner1.IsDirty = false;
			}
			catch
			{
				MessageBox.Show(this.FindForm(), 
					SR.GetString("UltraDataSourceDesigner_FailedToUpdateDataMessage"),
					SR.GetString("UltraDataSourceDesigner_FailedToUpdateDataTitle"),
					MessageBoxButtons.OK, 
					MessageBoxIcon.Error);
				return;
			}

			((IUltraComponent)this.ultraDataSource).DesignerChangeNotificationsEnabled = true;
			// Only reached after a successful update; this.transaction is null when the source had
			// no designer host, and there is nothing to commit.
			if (this.transaction != null)
				this.transaction.Commit();
		}
		private void CancelTransaction()
		{
			//even when we undo below, we don't want the grid to regenerate the columns when it loses it's reference
			IDataSourceDesignInfo dsCore = this.ultraDataSource;
			// The previous flag is kept and restored rather than cleared, so a caller already in
			// Initializing stays in it.
			bool oldInitializingFlag = dsCore.Initializing;
			// Initializing is held true across the reset and undo; the finally block restores it
			// even if Cancel throws.
			dsCore.Initializing = true;

			try
			{
				((Infragistics.Shared.IUltraComponent)this.ultraDataSource).DesignerChangeNotificationsEnabled = true;

				// Reset runs before the transaction is cancelled, so the undo replays onto a
				// cleared source. With no designer host there is no undo, and the source is kept.
				if (this.transaction != null)
				{
					this.ultraDataSource.Reset();
					this.transaction.Cancel();
				}
			}
			finally
			{
				dsCore.Initializing = oldInitializingFlag;
			}
		}
		#endregion // Private methods
		#region Event Handlers

		/// <summary>
		/// If the key is missing, the designer layout and CenterParent are kept; any single missing
		/// value falls back to the form's current Left, Top, Width or Height.
		/// </summary>
		private void ApplySettingsFromRegistry()
		{
			RegistryKey rLRootKey = null;

			try
			{
				rLRootKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey( REG_KEY );

				if (rLRootKey != null)
				{
					int x = Convert.ToInt32( rLRootKey.GetValue( "DialogX", this.Left ));
					int y = Convert.ToInt32( rLRootKey.GetValue( "DialogY", this.Top ));
					Point p = new Point( x, y );

					// Screen.FromPoint returns the nearest screen, so the Contains check is what
					// rejects a saved position lying off every monitor, for example (5000, 5000)
					// on a single 1920x1080 screen.
					Screen s = Screen.FromPoint( p );
					if ( s.Bounds.Contains( p ) )
					{
						this.StartPosition = FormStartPosition.Manual;
						this.Location = p;
					}

					// The size is applied even when the position was rejected. A non-numeric
					// stored value makes Convert.ToInt32 throw, and nothing here catches it.
					int width = Convert.ToInt32( rLRootKey.GetValue( "DialogWidth", this.Width ));
					int height = Convert.ToInt32( rLRootKey.GetValue( "DialogHeight", this.Height ));
					this.ClientSize = new Size( width, height  );
				}
			}
			finally
			{
				if ( rLRootKey != null )
					rLRootKey.Close();
			}
		}

		private void SaveSettingsToRegistry()
		{
			RegistryKey rLRootKey = null;

			try
			{
				// CreateSubKey opens the key or creates it, so the first save works without the
				// key already existing.
				rLRootKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey( REG_KEY );

				if ( rLRootKey != null )
				{
					// ClientSize is stored, matching what ApplySettingsFromRegistry assigns back
					// to ClientSize.
					rLRootKey.SetValue( "DialogX", this.Location.X );
					rLRootKey.SetValue( "DialogY", this.Location.Y );
					rLRootKey.SetValue( "DialogWidth", this.ClientSize.Width );
					rLRootKey.SetValue( "DialogHeight", this.ClientSize.Height );
				}
			}
			finally
			{
				if ( rLRootKey != null )
					rLRootKey.Close();
			}
		}
		/// <summary>
		/// Load runs after construction, so a valid saved location overrides the CenterParent start
		/// position.
		/// </summary>
		private void UltraDataSourceDesignerForm_Load(object sender, System.EventArgs e)
		{
			this.ApplySettingsFromRegistry();
		}
		/// <summary>
		/// OK closes the dialog only once the commit went through; after a failed one the dialog
		/// stays, so its values can be corrected or Cancel can roll the transaction back. With no
		/// designer host there is no transaction, and OK closes it.
		/// </summary>
		private void ultraButtonOK_Click(object sender, System.EventArgs e)
		{
			this.CommitTransaction();
			if (this.transaction == null || this.transaction.Committed)
				this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Apply commits and immediately opens a new transaction, so a later Cancel undoes only
		/// changes made after the Apply; a failed commit keeps the open one.
		/// </summary>
		private void ultraButtonApply_Click(object sender, System.EventArgs e)
		{
			this.CommitTransaction();
			if (this.transaction == null || this.transaction.Committed)
				this.BeginTransaction();
		}

		/// <summary>
		/// Only rolls back; closing is left to the Cancel DialogResult set on this button in
		/// InitializeComponent.
		/// </summary>
		private void ultraButtonCancel_Click(object sender, System.EventArgs e)
		{
			this.CancelTransaction();
		}
		/// <summary>
		/// DirtyState comes straight from the designer control, so Apply is enabled only while it
		/// reports unsaved changes.
		/// </summary>
		private void ultraDataSourceDesignerControl1_DirtyStateChanged(object sender, UltraDataSourceDesignerControl.DirtyStateChangedEventArgs e)
		{
			//enable the apply button only if there was a design time change 
			this.ultraButtonApply.Enabled = e.DirtyState;
		}

		/// <summary>
		/// Runs on every close, whether by OK, Cancel or a failed commit followed by Cancel. It
		/// never cancels the close, and it also saves the designer control's own settings.
		/// </summary>
		private void UltraDataSourceDesignerForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.SaveSettingsToRegistry();

			if ( null != this.ultraDataSourceDesigner1 )
				this.ultraDataSourceDesigner1.SaveSettingsToRegistry();
		}
		#endregion 
	}
	#endregion // UltraDataSourceDesignerForm class
}
