/*
 * Presents one grid band as an editable tree and writes the user's edits back into that band. The
 * tree has a single band node at the root. Under it sit group nodes, whose level nodes hold
 * columns, followed by ungrouped columns. Each node's Tag is a TreeNodeInfo that records the node
 * kind, the grid object it stands for (a level holds its int index instead), and original and
 * current Hidden/New/Deleted flags. Buttons, the context menu, drag and drop and label edits
 * change the tree and these flags. Most edits end in Dirty, which runs ApplyChangesToBand against
 * a layout backup, rebuilds the tree through InitializeTree and then raises DirtyStateChanged. The
 * drag handlers share originalNode, lastNode and inDrag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using System.Security.Permissions;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.Design;
using Infragistics.Win.UltraWinTree;



namespace Infragistics.Win.UltraWinGrid.Design
{
    /// <summary>
	/// Page control for editing the groups, levels and columns of a band.
	/// </summary>
	[ToolboxItem( false )]
    internal class GroupsAndLevelsPageControl : System.Windows.Forms.UserControl
	{
		#region Member Variables

		/// <summary>
		/// RemoveLevel reads a level's index back with Substring(5), so every level node text must
		/// keep this five-character prefix followed by the index.
		/// </summary>
		private const string LevelNodeText = "Level";

		private System.Windows.Forms.TreeView treeGroupCols;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelGroup;
		private System.Windows.Forms.Label labelLevel;
		private System.Windows.Forms.ImageList ilGroupCols;
		private System.Windows.Forms.ContextMenu contextMenuTree;
		private System.Windows.Forms.MenuItem menuItemAddGroup;
		private System.Windows.Forms.MenuItem menuItemAddLevel;
		private System.Windows.Forms.MenuItem menuItemSepRemove;
		private System.Windows.Forms.MenuItem menuItemRemove;
		private System.Windows.Forms.MenuItem menuItemRename;
		private System.Windows.Forms.MenuItem menuItemSepHidden;
		private System.Windows.Forms.MenuItem menuItemHidden;
		private Infragistics.Win.Misc.UltraButton cmdAddGroup;
		private Infragistics.Win.Misc.UltraButton cmdRemoveGroup;
		private Infragistics.Win.Misc.UltraButton cmdAddLevel;
		private Infragistics.Win.Misc.UltraButton cmdRemoveLevel;
		private Infragistics.Win.Misc.UltraButton cmdShowHide;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.PictureBox pictureBox2;
		private Infragistics.Win.UltraLabelEx lblTitle;
		private Infragistics.Win.Misc.UltraButton cmdRename;
		private System.Windows.Forms.Label label1;

		/// <summary>
		/// Band being edited; set by Initialize and written to by InternalApplyChanges.
		/// </summary>
		private UltraGridBand band;
		/// <summary>
		/// Node where the current drag started; the selection returns to it when the pointer is
		/// over an invalid target, leaves the tree, or Escape is pressed.
		/// </summary>
		private TreeNode originalNode;
		/// <summary>
		/// Node last evaluated by DragOver, so repeated events over the same node skip the drop
		/// check; cleared on DragLeave so re-entry is evaluated again.
		/// </summary>
		private TreeNode lastNode;
		/// <summary>
		/// While true, UpdateButtonEnabledStates treats the selection as empty, which disables
		/// every command button for the length of a drag.
		/// </summary>
		private bool inDrag;
		/// <summary>
		/// Set by AddGroup so the next AfterLabelEdit applies changes even when the label text is
		/// unchanged, because the new group must still be written to the band.
		/// </summary>
		private bool forceUpdateAfterLabelEdit;

		#endregion Member Variables

		#region Constructors and Destructors

            #region Constructor
            /// <summary>
            /// InitializeComponent has to run before Initialize, because Initialize fills lblTitle
            /// and treeGroupCols.
            /// </summary>
            internal GroupsAndLevelsPageControl( UltraGridBand band )
            {
				if ( band == null )
					throw new ArgumentNullException( "band" );

                // This call is required by the Windows.Forms Designer.
                InitializeComponent();

                this.Initialize( band );
            }
            #endregion Constructor

            #region Dispose
            protected override void Dispose( bool disposing )
            {
                if( disposing )
                {
                    if (components != null) 
					{
						components.Dispose();
					}
                }
                base.Dispose( disposing );
            }
            #endregion Dispose

		#endregion Constructors and Destructors

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(GroupsAndLevelsPageControl));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.treeGroupCols = new System.Windows.Forms.TreeView();
			this.contextMenuTree = new System.Windows.Forms.ContextMenu();
			this.menuItemAddGroup = new System.Windows.Forms.MenuItem();
			this.menuItemAddLevel = new System.Windows.Forms.MenuItem();
			this.menuItemSepRemove = new System.Windows.Forms.MenuItem();
			this.menuItemRemove = new System.Windows.Forms.MenuItem();
			this.menuItemRename = new System.Windows.Forms.MenuItem();
			this.menuItemSepHidden = new System.Windows.Forms.MenuItem();
			this.menuItemHidden = new System.Windows.Forms.MenuItem();
			this.ilGroupCols = new System.Windows.Forms.ImageList(this.components);
			this.labelGroup = new System.Windows.Forms.Label();
			this.labelLevel = new System.Windows.Forms.Label();
			this.cmdAddGroup = new Infragistics.Win.Misc.UltraButton();
			this.cmdRemoveGroup = new Infragistics.Win.Misc.UltraButton();
			this.cmdAddLevel = new Infragistics.Win.Misc.UltraButton();
			this.cmdRemoveLevel = new Infragistics.Win.Misc.UltraButton();
			this.cmdShowHide = new Infragistics.Win.Misc.UltraButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.lblTitle = new Infragistics.Win.UltraLabelEx();
			this.cmdRename = new Infragistics.Win.Misc.UltraButton();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// treeGroupCols
			// 
			this.treeGroupCols.AccessibleDescription = ((string)(resources.GetObject("treeGroupCols.AccessibleDescription")));
			this.treeGroupCols.AccessibleName = ((string)(resources.GetObject("treeGroupCols.AccessibleName")));
			this.treeGroupCols.AllowDrop = true;
			this.treeGroupCols.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("treeGroupCols.Anchor")));
			this.treeGroupCols.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("treeGroupCols.BackgroundImage")));
			this.treeGroupCols.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.treeGroupCols.ContextMenu = this.contextMenuTree;
			this.treeGroupCols.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("treeGroupCols.Dock")));
			this.treeGroupCols.Enabled = ((bool)(resources.GetObject("treeGroupCols.Enabled")));
			this.treeGroupCols.Font = ((System.Drawing.Font)(resources.GetObject("treeGroupCols.Font")));
			this.treeGroupCols.HideSelection = false;
			this.treeGroupCols.ImageIndex = ((int)(resources.GetObject("treeGroupCols.ImageIndex")));
			this.treeGroupCols.ImageList = this.ilGroupCols;
			this.treeGroupCols.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("treeGroupCols.ImeMode")));
			this.treeGroupCols.Indent = ((int)(resources.GetObject("treeGroupCols.Indent")));
			this.treeGroupCols.ItemHeight = ((int)(resources.GetObject("treeGroupCols.ItemHeight")));
			this.treeGroupCols.Location = ((System.Drawing.Point)(resources.GetObject("treeGroupCols.Location")));
			this.treeGroupCols.Name = "treeGroupCols";
			this.treeGroupCols.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("treeGroupCols.RightToLeft")));
			this.treeGroupCols.SelectedImageIndex = ((int)(resources.GetObject("treeGroupCols.SelectedImageIndex")));
			this.treeGroupCols.Size = ((System.Drawing.Size)(resources.GetObject("treeGroupCols.Size")));
			this.treeGroupCols.TabIndex = ((int)(resources.GetObject("treeGroupCols.TabIndex")));
			this.treeGroupCols.Text = resources.GetString("treeGroupCols.Text");
			this.treeGroupCols.Visible = ((bool)(resources.GetObject("treeGroupCols.Visible")));
			this.treeGroupCols.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeGroupCols_MouseDown);
			this.treeGroupCols.DragOver += new System.Windows.Forms.DragEventHandler(this.treeGroupCols_DragOver);
			this.treeGroupCols.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeGroupCols_AfterSelect);
			this.treeGroupCols.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeGroupCols_AfterLabelEdit);
			this.treeGroupCols.QueryContinueDrag += new System.Windows.Forms.QueryContinueDragEventHandler(this.treeGroupCols_QueryContinueDrag);
			this.treeGroupCols.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeGroupCols_ItemDrag);
			this.treeGroupCols.DragLeave += new System.EventHandler(this.treeGroupCols_DragLeave);
			this.treeGroupCols.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeGroupCols_DragDrop);
			// 
			// contextMenuTree
			// 
			this.contextMenuTree.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.menuItemAddGroup,
																							this.menuItemAddLevel,
																							this.menuItemSepRemove,
																							this.menuItemRemove,
																							this.menuItemRename,
																							this.menuItemSepHidden,
																							this.menuItemHidden});
			this.contextMenuTree.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMenuTree.RightToLeft")));
			this.contextMenuTree.Popup += new System.EventHandler(this.contextMenuTree_Popup);
			// 
			// menuItemAddGroup
			// 
			this.menuItemAddGroup.Enabled = ((bool)(resources.GetObject("menuItemAddGroup.Enabled")));
			this.menuItemAddGroup.Index = 0;
			this.menuItemAddGroup.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemAddGroup.Shortcut")));
			this.menuItemAddGroup.ShowShortcut = ((bool)(resources.GetObject("menuItemAddGroup.ShowShortcut")));
			this.menuItemAddGroup.Text = resources.GetString("menuItemAddGroup.Text");
			this.menuItemAddGroup.Visible = ((bool)(resources.GetObject("menuItemAddGroup.Visible")));
			this.menuItemAddGroup.Click += new System.EventHandler(this.menuItemAddGroup_Click);
			// 
			// menuItemAddLevel
			// 
			this.menuItemAddLevel.Enabled = ((bool)(resources.GetObject("menuItemAddLevel.Enabled")));
			this.menuItemAddLevel.Index = 1;
			this.menuItemAddLevel.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemAddLevel.Shortcut")));
			this.menuItemAddLevel.ShowShortcut = ((bool)(resources.GetObject("menuItemAddLevel.ShowShortcut")));
			this.menuItemAddLevel.Text = resources.GetString("menuItemAddLevel.Text");
			this.menuItemAddLevel.Visible = ((bool)(resources.GetObject("menuItemAddLevel.Visible")));
			this.menuItemAddLevel.Click += new System.EventHandler(this.menuItemAddLevel_Click);
			// 
			// menuItemSepRemove
			// 
			this.menuItemSepRemove.Enabled = ((bool)(resources.GetObject("menuItemSepRemove.Enabled")));
			this.menuItemSepRemove.Index = 2;
			this.menuItemSepRemove.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemSepRemove.Shortcut")));
			this.menuItemSepRemove.ShowShortcut = ((bool)(resources.GetObject("menuItemSepRemove.ShowShortcut")));
			this.menuItemSepRemove.Text = resources.GetString("menuItemSepRemove.Text");
			this.menuItemSepRemove.Visible = ((bool)(resources.GetObject("menuItemSepRemove.Visible")));
			// 
			// menuItemRemove
			// 
			this.menuItemRemove.Enabled = ((bool)(resources.GetObject("menuItemRemove.Enabled")));
			this.menuItemRemove.Index = 3;
			this.menuItemRemove.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemRemove.Shortcut")));
			this.menuItemRemove.ShowShortcut = ((bool)(resources.GetObject("menuItemRemove.ShowShortcut")));
			this.menuItemRemove.Text = resources.GetString("menuItemRemove.Text");
			this.menuItemRemove.Visible = ((bool)(resources.GetObject("menuItemRemove.Visible")));
			this.menuItemRemove.Click += new System.EventHandler(this.menuItemRemove_Click);
			// 
			// menuItemRename
			// 
			this.menuItemRename.Enabled = ((bool)(resources.GetObject("menuItemRename.Enabled")));
			this.menuItemRename.Index = 4;
			this.menuItemRename.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemRename.Shortcut")));
			this.menuItemRename.ShowShortcut = ((bool)(resources.GetObject("menuItemRename.ShowShortcut")));
			this.menuItemRename.Text = resources.GetString("menuItemRename.Text");
			this.menuItemRename.Visible = ((bool)(resources.GetObject("menuItemRename.Visible")));
			this.menuItemRename.Click += new System.EventHandler(this.menuItemRename_Click);
			// 
			// menuItemSepHidden
			// 
			this.menuItemSepHidden.Enabled = ((bool)(resources.GetObject("menuItemSepHidden.Enabled")));
			this.menuItemSepHidden.Index = 5;
			this.menuItemSepHidden.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemSepHidden.Shortcut")));
			this.menuItemSepHidden.ShowShortcut = ((bool)(resources.GetObject("menuItemSepHidden.ShowShortcut")));
			this.menuItemSepHidden.Text = resources.GetString("menuItemSepHidden.Text");
			this.menuItemSepHidden.Visible = ((bool)(resources.GetObject("menuItemSepHidden.Visible")));
			// 
			// menuItemHidden
			// 
			this.menuItemHidden.Enabled = ((bool)(resources.GetObject("menuItemHidden.Enabled")));
			this.menuItemHidden.Index = 6;
			this.menuItemHidden.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemHidden.Shortcut")));
			this.menuItemHidden.ShowShortcut = ((bool)(resources.GetObject("menuItemHidden.ShowShortcut")));
			this.menuItemHidden.Text = resources.GetString("menuItemHidden.Text");
			this.menuItemHidden.Visible = ((bool)(resources.GetObject("menuItemHidden.Visible")));
			this.menuItemHidden.Click += new System.EventHandler(this.menuItemHidden_Click);
			// 
			// ilGroupCols
			// 
			this.ilGroupCols.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.ilGroupCols.ImageSize = ((System.Drawing.Size)(resources.GetObject("ilGroupCols.ImageSize")));
			this.ilGroupCols.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilGroupCols.ImageStream")));
			this.ilGroupCols.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// labelGroup
			// 
			this.labelGroup.AccessibleDescription = ((string)(resources.GetObject("labelGroup.AccessibleDescription")));
			this.labelGroup.AccessibleName = ((string)(resources.GetObject("labelGroup.AccessibleName")));
			this.labelGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelGroup.Anchor")));
			this.labelGroup.AutoSize = ((bool)(resources.GetObject("labelGroup.AutoSize")));
			this.labelGroup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelGroup.Dock")));
			this.labelGroup.Enabled = ((bool)(resources.GetObject("labelGroup.Enabled")));
			this.labelGroup.Font = ((System.Drawing.Font)(resources.GetObject("labelGroup.Font")));
			this.labelGroup.Image = ((System.Drawing.Image)(resources.GetObject("labelGroup.Image")));
			this.labelGroup.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelGroup.ImageAlign")));
			this.labelGroup.ImageIndex = ((int)(resources.GetObject("labelGroup.ImageIndex")));
			this.labelGroup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelGroup.ImeMode")));
			this.labelGroup.Location = ((System.Drawing.Point)(resources.GetObject("labelGroup.Location")));
			this.labelGroup.Name = "labelGroup";
			this.labelGroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelGroup.RightToLeft")));
			this.labelGroup.Size = ((System.Drawing.Size)(resources.GetObject("labelGroup.Size")));
			this.labelGroup.TabIndex = ((int)(resources.GetObject("labelGroup.TabIndex")));
			this.labelGroup.Text = resources.GetString("labelGroup.Text");
			this.labelGroup.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelGroup.TextAlign")));
			this.labelGroup.Visible = ((bool)(resources.GetObject("labelGroup.Visible")));
			// 
			// labelLevel
			// 
			this.labelLevel.AccessibleDescription = ((string)(resources.GetObject("labelLevel.AccessibleDescription")));
			this.labelLevel.AccessibleName = ((string)(resources.GetObject("labelLevel.AccessibleName")));
			this.labelLevel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelLevel.Anchor")));
			this.labelLevel.AutoSize = ((bool)(resources.GetObject("labelLevel.AutoSize")));
			this.labelLevel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelLevel.Dock")));
			this.labelLevel.Enabled = ((bool)(resources.GetObject("labelLevel.Enabled")));
			this.labelLevel.Font = ((System.Drawing.Font)(resources.GetObject("labelLevel.Font")));
			this.labelLevel.Image = ((System.Drawing.Image)(resources.GetObject("labelLevel.Image")));
			this.labelLevel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelLevel.ImageAlign")));
			this.labelLevel.ImageIndex = ((int)(resources.GetObject("labelLevel.ImageIndex")));
			this.labelLevel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelLevel.ImeMode")));
			this.labelLevel.Location = ((System.Drawing.Point)(resources.GetObject("labelLevel.Location")));
			this.labelLevel.Name = "labelLevel";
			this.labelLevel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelLevel.RightToLeft")));
			this.labelLevel.Size = ((System.Drawing.Size)(resources.GetObject("labelLevel.Size")));
			this.labelLevel.TabIndex = ((int)(resources.GetObject("labelLevel.TabIndex")));
			this.labelLevel.Text = resources.GetString("labelLevel.Text");
			this.labelLevel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelLevel.TextAlign")));
			this.labelLevel.Visible = ((bool)(resources.GetObject("labelLevel.Visible")));
			// 
			// cmdAddGroup
			// 
			this.cmdAddGroup.AccessibleDescription = ((string)(resources.GetObject("cmdAddGroup.AccessibleDescription")));
			this.cmdAddGroup.AccessibleName = ((string)(resources.GetObject("cmdAddGroup.AccessibleName")));
			this.cmdAddGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmdAddGroup.Anchor")));
			this.cmdAddGroup.AutoSize = ((bool)(resources.GetObject("cmdAddGroup.AutoSize")));
			this.cmdAddGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdAddGroup.BackgroundImage")));
			this.cmdAddGroup.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005ToolbarButton;
			this.cmdAddGroup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmdAddGroup.Dock")));
			this.cmdAddGroup.Enabled = ((bool)(resources.GetObject("cmdAddGroup.Enabled")));
			this.cmdAddGroup.Font = ((System.Drawing.Font)(resources.GetObject("cmdAddGroup.Font")));
			this.cmdAddGroup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmdAddGroup.ImeMode")));
			this.cmdAddGroup.Location = ((System.Drawing.Point)(resources.GetObject("cmdAddGroup.Location")));
			this.cmdAddGroup.Name = "cmdAddGroup";
			this.cmdAddGroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmdAddGroup.RightToLeft")));
			this.cmdAddGroup.Size = ((System.Drawing.Size)(resources.GetObject("cmdAddGroup.Size")));
			this.cmdAddGroup.TabIndex = ((int)(resources.GetObject("cmdAddGroup.TabIndex")));
			this.cmdAddGroup.Text = resources.GetString("cmdAddGroup.Text");
			this.cmdAddGroup.Visible = ((bool)(resources.GetObject("cmdAddGroup.Visible")));
			this.cmdAddGroup.Click += new System.EventHandler(this.cmdAddGroup_Click);
			// 
			// cmdRemoveGroup
			// 
			this.cmdRemoveGroup.AccessibleDescription = ((string)(resources.GetObject("cmdRemoveGroup.AccessibleDescription")));
			this.cmdRemoveGroup.AccessibleName = ((string)(resources.GetObject("cmdRemoveGroup.AccessibleName")));
			this.cmdRemoveGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmdRemoveGroup.Anchor")));
			this.cmdRemoveGroup.AutoSize = ((bool)(resources.GetObject("cmdRemoveGroup.AutoSize")));
			this.cmdRemoveGroup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdRemoveGroup.BackgroundImage")));
			this.cmdRemoveGroup.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005ToolbarButton;
			this.cmdRemoveGroup.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmdRemoveGroup.Dock")));
			this.cmdRemoveGroup.Enabled = ((bool)(resources.GetObject("cmdRemoveGroup.Enabled")));
			this.cmdRemoveGroup.Font = ((System.Drawing.Font)(resources.GetObject("cmdRemoveGroup.Font")));
			this.cmdRemoveGroup.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmdRemoveGroup.ImeMode")));
			this.cmdRemoveGroup.Location = ((System.Drawing.Point)(resources.GetObject("cmdRemoveGroup.Location")));
			this.cmdRemoveGroup.Name = "cmdRemoveGroup";
			this.cmdRemoveGroup.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmdRemoveGroup.RightToLeft")));
			this.cmdRemoveGroup.Size = ((System.Drawing.Size)(resources.GetObject("cmdRemoveGroup.Size")));
			this.cmdRemoveGroup.TabIndex = ((int)(resources.GetObject("cmdRemoveGroup.TabIndex")));
			this.cmdRemoveGroup.Text = resources.GetString("cmdRemoveGroup.Text");
			this.cmdRemoveGroup.Visible = ((bool)(resources.GetObject("cmdRemoveGroup.Visible")));
			this.cmdRemoveGroup.Click += new System.EventHandler(this.cmdRemoveGroup_Click);
			// 
			// cmdAddLevel
			// 
			this.cmdAddLevel.AccessibleDescription = ((string)(resources.GetObject("cmdAddLevel.AccessibleDescription")));
			this.cmdAddLevel.AccessibleName = ((string)(resources.GetObject("cmdAddLevel.AccessibleName")));
			this.cmdAddLevel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmdAddLevel.Anchor")));
			this.cmdAddLevel.AutoSize = ((bool)(resources.GetObject("cmdAddLevel.AutoSize")));
			this.cmdAddLevel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdAddLevel.BackgroundImage")));
			this.cmdAddLevel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005ToolbarButton;
			this.cmdAddLevel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmdAddLevel.Dock")));
			this.cmdAddLevel.Enabled = ((bool)(resources.GetObject("cmdAddLevel.Enabled")));
			this.cmdAddLevel.Font = ((System.Drawing.Font)(resources.GetObject("cmdAddLevel.Font")));
			this.cmdAddLevel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmdAddLevel.ImeMode")));
			this.cmdAddLevel.Location = ((System.Drawing.Point)(resources.GetObject("cmdAddLevel.Location")));
			this.cmdAddLevel.Name = "cmdAddLevel";
			this.cmdAddLevel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmdAddLevel.RightToLeft")));
			this.cmdAddLevel.Size = ((System.Drawing.Size)(resources.GetObject("cmdAddLevel.Size")));
			this.cmdAddLevel.TabIndex = ((int)(resources.GetObject("cmdAddLevel.TabIndex")));
			this.cmdAddLevel.Text = resources.GetString("cmdAddLevel.Text");
			this.cmdAddLevel.Visible = ((bool)(resources.GetObject("cmdAddLevel.Visible")));
			this.cmdAddLevel.Click += new System.EventHandler(this.cmdAddLevel_Click);
			// 
			// cmdRemoveLevel
			// 
			this.cmdRemoveLevel.AccessibleDescription = ((string)(resources.GetObject("cmdRemoveLevel.AccessibleDescription")));
			this.cmdRemoveLevel.AccessibleName = ((string)(resources.GetObject("cmdRemoveLevel.AccessibleName")));
			this.cmdRemoveLevel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmdRemoveLevel.Anchor")));
			this.cmdRemoveLevel.AutoSize = ((bool)(resources.GetObject("cmdRemoveLevel.AutoSize")));
			this.cmdRemoveLevel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdRemoveLevel.BackgroundImage")));
			this.cmdRemoveLevel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005ToolbarButton;
			this.cmdRemoveLevel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmdRemoveLevel.Dock")));
			this.cmdRemoveLevel.Enabled = ((bool)(resources.GetObject("cmdRemoveLevel.Enabled")));
			this.cmdRemoveLevel.Font = ((System.Drawing.Font)(resources.GetObject("cmdRemoveLevel.Font")));
			this.cmdRemoveLevel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmdRemoveLevel.ImeMode")));
			this.cmdRemoveLevel.Location = ((System.Drawing.Point)(resources.GetObject("cmdRemoveLevel.Location")));
			this.cmdRemoveLevel.Name = "cmdRemoveLevel";
			this.cmdRemoveLevel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmdRemoveLevel.RightToLeft")));
			this.cmdRemoveLevel.Size = ((System.Drawing.Size)(resources.GetObject("cmdRemoveLevel.Size")));
			this.cmdRemoveLevel.TabIndex = ((int)(resources.GetObject("cmdRemoveLevel.TabIndex")));
			this.cmdRemoveLevel.Text = resources.GetString("cmdRemoveLevel.Text");
			this.cmdRemoveLevel.Visible = ((bool)(resources.GetObject("cmdRemoveLevel.Visible")));
			this.cmdRemoveLevel.Click += new System.EventHandler(this.cmdRemoveLevel_Click);
			// 
			// cmdShowHide
			// 
			this.cmdShowHide.AccessibleDescription = ((string)(resources.GetObject("cmdShowHide.AccessibleDescription")));
			this.cmdShowHide.AccessibleName = ((string)(resources.GetObject("cmdShowHide.AccessibleName")));
			this.cmdShowHide.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmdShowHide.Anchor")));
			this.cmdShowHide.AutoSize = ((bool)(resources.GetObject("cmdShowHide.AutoSize")));
			this.cmdShowHide.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdShowHide.BackgroundImage")));
			this.cmdShowHide.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005ToolbarButton;
			this.cmdShowHide.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmdShowHide.Dock")));
			this.cmdShowHide.Enabled = ((bool)(resources.GetObject("cmdShowHide.Enabled")));
			this.cmdShowHide.Font = ((System.Drawing.Font)(resources.GetObject("cmdShowHide.Font")));
			this.cmdShowHide.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmdShowHide.ImeMode")));
			this.cmdShowHide.Location = ((System.Drawing.Point)(resources.GetObject("cmdShowHide.Location")));
			this.cmdShowHide.Name = "cmdShowHide";
			this.cmdShowHide.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmdShowHide.RightToLeft")));
			this.cmdShowHide.Size = ((System.Drawing.Size)(resources.GetObject("cmdShowHide.Size")));
			this.cmdShowHide.TabIndex = ((int)(resources.GetObject("cmdShowHide.TabIndex")));
			this.cmdShowHide.Text = resources.GetString("cmdShowHide.Text");
			this.cmdShowHide.Visible = ((bool)(resources.GetObject("cmdShowHide.Visible")));
			this.cmdShowHide.Click += new System.EventHandler(this.cmdShowHide_Click);
			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = ((string)(resources.GetObject("panel1.AccessibleDescription")));
			this.panel1.AccessibleName = ((string)(resources.GetObject("panel1.AccessibleName")));
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
			this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
			this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
			this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.pictureBox1,
																				 this.label3,
																				 this.label4,
																				 this.pictureBox2});
			this.panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock")));
			this.panel1.Enabled = ((bool)(resources.GetObject("panel1.Enabled")));
			this.panel1.Font = ((System.Drawing.Font)(resources.GetObject("panel1.Font")));
			this.panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode")));
			this.panel1.Location = ((System.Drawing.Point)(resources.GetObject("panel1.Location")));
			this.panel1.Name = "panel1";
			this.panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft")));
			this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
			this.panel1.TabIndex = ((int)(resources.GetObject("panel1.TabIndex")));
			this.panel1.Text = resources.GetString("panel1.Text");
			this.panel1.Visible = ((bool)(resources.GetObject("panel1.Visible")));
			// 
			// pictureBox1
			// 
			this.pictureBox1.AccessibleDescription = ((string)(resources.GetObject("pictureBox1.AccessibleDescription")));
			this.pictureBox1.AccessibleName = ((string)(resources.GetObject("pictureBox1.AccessibleName")));
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox1.Anchor")));
			this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
			this.pictureBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox1.Dock")));
			this.pictureBox1.Enabled = ((bool)(resources.GetObject("pictureBox1.Enabled")));
			this.pictureBox1.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox1.Font")));
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox1.ImeMode")));
			this.pictureBox1.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox1.Location")));
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox1.RightToLeft")));
			this.pictureBox1.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox1.Size")));
			this.pictureBox1.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox1.SizeMode")));
			this.pictureBox1.TabIndex = ((int)(resources.GetObject("pictureBox1.TabIndex")));
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Text = resources.GetString("pictureBox1.Text");
			this.pictureBox1.Visible = ((bool)(resources.GetObject("pictureBox1.Visible")));
			// 
			// label3
			// 
			this.label3.AccessibleDescription = ((string)(resources.GetObject("label3.AccessibleDescription")));
			this.label3.AccessibleName = ((string)(resources.GetObject("label3.AccessibleName")));
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label3.Anchor")));
			this.label3.AutoSize = ((bool)(resources.GetObject("label3.AutoSize")));
			this.label3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label3.Dock")));
			this.label3.Enabled = ((bool)(resources.GetObject("label3.Enabled")));
			this.label3.Font = ((System.Drawing.Font)(resources.GetObject("label3.Font")));
			this.label3.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
			this.label3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.ImageAlign")));
			this.label3.ImageIndex = ((int)(resources.GetObject("label3.ImageIndex")));
			this.label3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label3.ImeMode")));
			this.label3.Location = ((System.Drawing.Point)(resources.GetObject("label3.Location")));
			this.label3.Name = "label3";
			this.label3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label3.RightToLeft")));
			this.label3.Size = ((System.Drawing.Size)(resources.GetObject("label3.Size")));
			this.label3.TabIndex = ((int)(resources.GetObject("label3.TabIndex")));
			this.label3.Text = resources.GetString("label3.Text");
			this.label3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.TextAlign")));
			this.label3.Visible = ((bool)(resources.GetObject("label3.Visible")));
			// 
			// label4
			// 
			this.label4.AccessibleDescription = ((string)(resources.GetObject("label4.AccessibleDescription")));
			this.label4.AccessibleName = ((string)(resources.GetObject("label4.AccessibleName")));
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label4.Anchor")));
			this.label4.AutoSize = ((bool)(resources.GetObject("label4.AutoSize")));
			this.label4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label4.Dock")));
			this.label4.Enabled = ((bool)(resources.GetObject("label4.Enabled")));
			this.label4.Font = ((System.Drawing.Font)(resources.GetObject("label4.Font")));
			this.label4.Image = ((System.Drawing.Image)(resources.GetObject("label4.Image")));
			this.label4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label4.ImageAlign")));
			this.label4.ImageIndex = ((int)(resources.GetObject("label4.ImageIndex")));
			this.label4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label4.ImeMode")));
			this.label4.Location = ((System.Drawing.Point)(resources.GetObject("label4.Location")));
			this.label4.Name = "label4";
			this.label4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label4.RightToLeft")));
			this.label4.Size = ((System.Drawing.Size)(resources.GetObject("label4.Size")));
			this.label4.TabIndex = ((int)(resources.GetObject("label4.TabIndex")));
			this.label4.Text = resources.GetString("label4.Text");
			this.label4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label4.TextAlign")));
			this.label4.Visible = ((bool)(resources.GetObject("label4.Visible")));
			// 
			// pictureBox2
			// 
			this.pictureBox2.AccessibleDescription = ((string)(resources.GetObject("pictureBox2.AccessibleDescription")));
			this.pictureBox2.AccessibleName = ((string)(resources.GetObject("pictureBox2.AccessibleName")));
			this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox2.Anchor")));
			this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
			this.pictureBox2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox2.Dock")));
			this.pictureBox2.Enabled = ((bool)(resources.GetObject("pictureBox2.Enabled")));
			this.pictureBox2.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox2.Font")));
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox2.ImeMode")));
			this.pictureBox2.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox2.Location")));
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox2.RightToLeft")));
			this.pictureBox2.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox2.Size")));
			this.pictureBox2.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox2.SizeMode")));
			this.pictureBox2.TabIndex = ((int)(resources.GetObject("pictureBox2.TabIndex")));
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Text = resources.GetString("pictureBox2.Text");
			this.pictureBox2.Visible = ((bool)(resources.GetObject("pictureBox2.Visible")));
			// 
			// lblTitle
			// 
			this.lblTitle.AccessibleDescription = ((string)(resources.GetObject("lblTitle.AccessibleDescription")));
			this.lblTitle.AccessibleName = ((string)(resources.GetObject("lblTitle.AccessibleName")));
			this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblTitle.Anchor")));
			appearance1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
			appearance1.FontData.ItalicAsString = resources.GetString("resource.ItalicAsString");
			appearance1.FontData.Name = ((string)(resources.GetObject("resource.Name")));
			appearance1.FontData.SizeInPoints = ((float)(resources.GetObject("resource.SizeInPoints")));
			appearance1.FontData.StrikeoutAsString = resources.GetString("resource.StrikeoutAsString");
			appearance1.FontData.UnderlineAsString = resources.GetString("resource.UnderlineAsString");
			appearance1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
			appearance1.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.lblTitle.Appearance = appearance1;
			this.lblTitle.AutoSize = ((bool)(resources.GetObject("lblTitle.AutoSize")));
			this.lblTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lblTitle.BackgroundImage")));
			this.lblTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblTitle.Dock")));
			this.lblTitle.Enabled = ((bool)(resources.GetObject("lblTitle.Enabled")));
			this.lblTitle.Font = ((System.Drawing.Font)(resources.GetObject("lblTitle.Font")));
			this.lblTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblTitle.ImeMode")));
			this.lblTitle.Location = ((System.Drawing.Point)(resources.GetObject("lblTitle.Location")));
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Padding = new System.Drawing.Size(3, 0);
			this.lblTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblTitle.RightToLeft")));
			this.lblTitle.Size = ((System.Drawing.Size)(resources.GetObject("lblTitle.Size")));
			this.lblTitle.Style = Infragistics.Win.UltraLabelExStyle.Office2003OutlookNavPaneGroupHeader;
			this.lblTitle.TabIndex = ((int)(resources.GetObject("lblTitle.TabIndex")));
			this.lblTitle.Text = resources.GetString("lblTitle.Text");
			this.lblTitle.Visible = ((bool)(resources.GetObject("lblTitle.Visible")));
			// 
			// cmdRename
			// 
			this.cmdRename.AccessibleDescription = ((string)(resources.GetObject("cmdRename.AccessibleDescription")));
			this.cmdRename.AccessibleName = ((string)(resources.GetObject("cmdRename.AccessibleName")));
			this.cmdRename.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmdRename.Anchor")));
			this.cmdRename.AutoSize = ((bool)(resources.GetObject("cmdRename.AutoSize")));
			this.cmdRename.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdRename.BackgroundImage")));
			this.cmdRename.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005ToolbarButton;
			this.cmdRename.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmdRename.Dock")));
			this.cmdRename.Enabled = ((bool)(resources.GetObject("cmdRename.Enabled")));
			this.cmdRename.Font = ((System.Drawing.Font)(resources.GetObject("cmdRename.Font")));
			this.cmdRename.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmdRename.ImeMode")));
			this.cmdRename.Location = ((System.Drawing.Point)(resources.GetObject("cmdRename.Location")));
			this.cmdRename.Name = "cmdRename";
			this.cmdRename.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmdRename.RightToLeft")));
			this.cmdRename.Size = ((System.Drawing.Size)(resources.GetObject("cmdRename.Size")));
			this.cmdRename.TabIndex = ((int)(resources.GetObject("cmdRename.TabIndex")));
			this.cmdRename.Text = resources.GetString("cmdRename.Text");
			this.cmdRename.Visible = ((bool)(resources.GetObject("cmdRename.Visible")));
			this.cmdRename.Click += new System.EventHandler(this.cmdRename_Click);
			// 
			// label1
			// 
			this.label1.AccessibleDescription = ((string)(resources.GetObject("label1.AccessibleDescription")));
			this.label1.AccessibleName = ((string)(resources.GetObject("label1.AccessibleName")));
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
			this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
			this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
			this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
			this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
			this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
			this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
			this.label1.Name = "label1";
			this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
			this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
			this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
			this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
			// 
			// GroupsAndLevelsPageControl
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.SystemColors.Window;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.lblTitle,
																		  this.panel1,
																		  this.cmdAddGroup,
																		  this.labelLevel,
																		  this.labelGroup,
																		  this.treeGroupCols,
																		  this.cmdRemoveGroup,
																		  this.cmdAddLevel,
																		  this.cmdRemoveLevel,
																		  this.cmdShowHide,
																		  this.cmdRename,
																		  this.label1});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "GroupsAndLevelsPageControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.Load += new System.EventHandler(this.GroupsAndLevelsPageControl_Load);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Events

		/// <summary>
		/// Raised by Dirty only after the tree has been written into the band, so handlers see the
		/// updated layout.
		/// </summary>
		public event EventHandler DirtyStateChanged;

		#endregion Events

		#region Properties

            #region CanRenameSelectedNode
            /// <summary>
            /// True only for group, bound column and unbound column nodes; band and level nodes,
            /// untagged nodes and an empty selection give false. Drives both the rename button and
            /// the rename menu item.
            /// </summary>
            private bool CanRenameSelectedNode
            {
                get
                {
                    TreeNode tn = this.treeGroupCols.SelectedNode;
                    if ( tn == null )
                        return false;

                    TreeNodeInfo tni = tn.Tag as TreeNodeInfo;
                    if ( tni == null )
                        return false;

                    bool rename = false;
                    switch ( tni.NodeType )
                    {
                        case NodeType.Band:
                            rename = false;
                            break;
                        case NodeType.Group:
                        case NodeType.Column:
                        case NodeType.UnboundColumn:
                            rename = true;
                            break;
                    }

                    return rename;
                }
            }
            #endregion CanRenameSelectedNode

		#endregion Properties

		#region Methods

			#region AddAssociatedObjectsForExpandedNodesToHashtable

		/// <summary>
		/// Collects the associated objects of expanded nodes as keys of the hashtable, descending
		/// only into expanded nodes, so InitializeTree can re-expand the same objects after
		/// rebuilding. Level nodes key by their boxed index, which Hashtable compares by value, so
		/// an expanded level index also matches that index under any other expanded group.
		/// </summary>
		private void AddAssociatedObjectsForExpandedNodesToHashtable( TreeNodeCollection nodes, Hashtable h )
		{
			TreeNodeInfo tni = null;
            
			//
			// Recursively add any expanded nodes into the hashtable.
			//
			foreach ( TreeNode tn in nodes )
			{
				if ( tn.IsExpanded )
				{
					tni = tn.Tag as TreeNodeInfo;
					if ( tni.AssociatedObject != null )
					{
						h[tni.AssociatedObject] = tni.AssociatedObject;
						AddAssociatedObjectsForExpandedNodesToHashtable( tn.Nodes, h );
					}
				}
			}
		}

			#endregion AddAssociatedObjectsForExpandedNodesToHashtable

			#region AddColumn

		/// <summary>
		/// On a band or level node, adds an unbound column node with state New and no grid object,
		/// then opens its label for editing. On an unbound column node, flips its Deleted flag
		/// instead. The column only reaches the grid when Dirty applies the tree.
		/// </summary>
		private void AddColumn()
		{
			TreeNode to = treeGroupCols.SelectedNode;
			NodeType nt = GetNodeType( to );


			if ( nt == NodeType.Band || nt == NodeType.Level )
			{
				// The name is formatted with the number of columns already in the band, grouped or
				// not; for example, three existing columns give the resource string formatted with
				// 3.
				int count =  CountColumnNodes( GetBandNode( to ) );
				TreeNode tn = new TreeNode( SR.GetString( "GroupsAndColumnsNewUnboundColumnPrefix", count ) );
				to.Nodes.Add( tn );

				tn.Tag = new TreeNodeInfo( NodeType.UnboundColumn, null, null, ObjectState.New );

				UpdateImageFromState( tn );

				if ( !to.IsExpanded )
					to.Expand();

				to.TreeView.SelectedNode = tn;

				// Label editing is switched on only for this edit; AfterLabelEdit switches it off
				// again.
				this.treeGroupCols.LabelEdit = true;
				tn.BeginEdit();
			}
			else if ( nt == NodeType.UnboundColumn )
			{
				TreeNodeInfo tni = to.Tag as TreeNodeInfo;
				if ( tni == null && ( tni.CurrentState & ObjectState.Deleted ) == ObjectState.Deleted )
					return;

                // XOR flips the flag, so the same action both deletes and restores the column.
                tni.CurrentState ^= ObjectState.Deleted;
				UpdateImageFromState( to );
			}

			UpdateButtonEnabledStates();
			Dirty();
		}

			#endregion AddColumn

			#region AddGroup

		/// <summary>
		/// With the band node selected, inserts a new group node after the band's leading groups,
		/// gives it levels and starts a label edit. The actual write to the grid happens when
		/// AfterLabelEdit calls Dirty. With any other node selected, flips that node's Deleted
		/// flag; the enabled-state rules allow this path only for a deleted group, so it acts as an
		/// undelete.
		/// </summary>
		private void AddGroup()

		{
			if ( treeGroupCols.SelectedNode == null )
				return;

			// Walks up from the selection to the enclosing band node.
			TreeNode tnBand = this.FindNodeWithType( treeGroupCols.SelectedNode, NodeType.Band );
			if ( tnBand == null )
				return;

			if ( tnBand == treeGroupCols.SelectedNode )
			{
				TreeNode tnCopyFrom = null;
				foreach ( TreeNode tn in tnBand.Nodes )
				{
					if ( this.GetNodeType( tn ) == NodeType.Group )
					{
						tnCopyFrom = tn;
						break;
					}
				}

				// Counts the group nodes at the front of the band's children; for example,
				// children [G1, G2, ColA] give 2, so the new group lands between G2 and ColA. With
				// no groups, the position stays 0.
				int insertPosition = 0;
				if ( tnCopyFrom != null )
				{
					for ( int i = 0; i < tnBand.Nodes.Count; i++ )
					{
						TreeNode tn = tnBand.Nodes[i];
						if ( this.GetNodeType( tn ) != NodeType.Group )
							break;
						insertPosition++;
					}
				}

				// The name is formatted with the number of groups that existed before the insert,
				// deleted ones included.
				int count = this.CountBandGroups( tnBand );
				TreeNode tnNew = new TreeNode( SR.GetString( "GroupsAndColumnsNewGroupPrefix", count ) );
				tnBand.Nodes.Insert( insertPosition, tnNew );

				tnNew.Tag = new TreeNodeInfo( NodeType.Group, null, null, ObjectState.New );

				UpdateImageFromState( tnNew );

				
				// With no sibling group to copy from, one level node is created per band level.
				if ( tnCopyFrom == null )
				{
					TreeNodeInfo tniBand = tnBand.Tag as TreeNodeInfo;
					UltraGridBand bndAssociated = tniBand.AssociatedObject as UltraGridBand;
					if(bndAssociated ==  null)
						tnNew.Remove();
					else
					{
						int uiLevels = bndAssociated.LevelCount;
						for ( int i = 0; i < uiLevels; i++ )
						{
							// The level's AssociatedObject is its int index, the same shape
							// LoadGroupColumnsNodes builds.
							TreeNode tnLevel = new TreeNode( "Level" + i.ToString() );
							tnNew.Nodes.Add( tnLevel );

							tnLevel.Tag = new GroupsAndLevelsPageControl.TreeNodeInfo( NodeType.Level, i, null, ObjectState.None );

							UpdateImageFromState( tnLevel );
						}
					}
				}
				else
				{
					// Copying the first group's levels, including their states, keeps the new
					// group at the same level count as its siblings. ApplyChangesToBand reads the
					// band's level count from the first group.
					int uiLevelsToAdd = tnCopyFrom.Nodes.Count;
					for ( int i = 0; i < uiLevelsToAdd; i++ )
					{
						TreeNode tnLevelTo = tnCopyFrom.Nodes[i];

						TreeNode tnLevel = new TreeNode( tnLevelTo.Text );
						tnNew.Nodes.Add( tnLevel );

						TreeNodeInfo tniLevelTo = tnLevelTo.Tag as TreeNodeInfo;
						if ( tniLevelTo == null )
						{
							tnNew.Remove();
						}
						else
						{
							TreeNodeInfo tniLevel  = new TreeNodeInfo( NodeType.Level, i, null, tniLevelTo.OriginalState );
							tniLevel.CurrentState = tniLevelTo.CurrentState;
							tnLevel.Tag = tniLevel;
                        
							UpdateImageFromState( tnLevel );
						}
					}
				}

				// Must do this because focus may be lost when SelectedNode is set. This call also selects the new node.
				tnNew.TreeView.SelectedNode = tnNew;

				// The group is still New and has no grid object, so AfterLabelEdit must apply
				// changes even if the default name is kept.
				forceUpdateAfterLabelEdit = true;
				this.treeGroupCols.LabelEdit = true;
				tnNew.BeginEdit();
			}
			else
			{
				TreeNodeInfo tni = treeGroupCols.SelectedNode.Tag as TreeNodeInfo;
				if ( tni == null )
					return;

				tni.CurrentState ^= ObjectState.Deleted;
				UpdateImageFromState( treeGroupCols.SelectedNode );
			}


			UpdateButtonEnabledStates();
		}
			#endregion AddGroup

			#region AddLevel

		/// <summary>
		/// On a deleted level, clears the Deleted flag. On a group, appends a level at the same
		/// index to every group in the band, so all groups keep the same level count; for example,
		/// groups with levels 0 to 2 each get a new node "Level3" at position 3.
		/// </summary>
		private void AddLevel()
		{
			TreeNode tn = treeGroupCols.SelectedNode;
			NodeType nt = GetNodeType( tn );

			if ( nt == NodeType.Level )
			{
				TreeNodeInfo tni = tn.Tag as TreeNodeInfo;
				if ( ( tni.CurrentState & ObjectState.Deleted ) == ObjectState.Deleted )
				{
					tni.CurrentState ^= ObjectState.Deleted;
					UpdateImageFromState( tn );
				}
			}
			else if ( nt == NodeType.Group )
			{
				int count = tn.Nodes.Count;
				foreach ( TreeNode tn2 in tn.Parent.Nodes )
				{
					if ( GetNodeType( tn2 ) == NodeType.Group )
					{
						TreeNode tnNew  = new TreeNode( "Level" + count.ToString() ); 
						tn2.Nodes.Insert( count, tnNew );

						// As in LoadGroupColumnsNodes, the level's AssociatedObject is its int
						// index and its ReferencedObject is the owning group's grid object.
						tnNew.Tag = new TreeNodeInfo( NodeType.Level, count, ( tn2.Tag as TreeNodeInfo ).AssociatedObject, ObjectState.None );

						UpdateImageFromState( tnNew );
					}
				}

				if ( !tn.IsExpanded )
					tn.Expand();
			}

			UpdateButtonEnabledStates();
			Dirty();
		}

			#endregion AddLevel

			#region ApplyChanges

		/// <summary>
		/// Public entry point that writes the current tree into the band under a layout backup.
		/// </summary>
		public void ApplyChanges() {
			InternalApplyChanges();
		}

			#endregion ApplyChanges

			#region ApplyChangesToBand

		/// <summary>
		/// Writes the tree into the band in three passes. The first pass adds, removes or updates
		/// columns and groups. The band's LevelCount is then set. The second pass attaches each
		/// surviving grouped column to its group and level. The third pass renumbers visible
		/// positions in tree order. The band's hidden state is set last and the tree is rebuilt
		/// from the band.
		/// </summary>
		private void ApplyChangesToBand( TreeNode tnBand )
		{
			// Basic checks
			if ( tnBand == null || !(tnBand.Tag is TreeNodeInfo) )
				return;

			TreeNodeInfo tni = tnBand.Tag as TreeNodeInfo;
			UltraGridBand band = tni.AssociatedObject as UltraGridBand;

			// Used to keep track of the level count.
			int groupNodeCount = 0;

			foreach ( TreeNode tn in tnBand.Nodes )
			{
				TreeNodeInfo tniLoop = tn.Tag as TreeNodeInfo;
				if ( tniLoop == null )
					continue;

				NodeType nt = GetNodeType( tn );
                
				if ( nt == NodeType.Column || nt == NodeType.UnboundColumn )
					ApplyChangesToColumn( tn, band, tniLoop );
				else if ( nt == NodeType.Group )
				{
					UltraGridGroup grp = null;
					// Only the first group sets the level count; every group is kept at the same
					// number of level nodes, deleted levels included.
					if ( groupNodeCount == 0 )
						groupNodeCount = tn.Nodes.Count;
					foreach ( TreeNode tnLevel in tn.Nodes )
					{
						// Grouped columns are applied first. ApplyChangesToColumn detaches
						// existing columns from group and level, and the second pass reattaches
						// them once LevelCount has its new value.
						foreach ( TreeNode tnColLoop in tnLevel.Nodes )
							this.ApplyChangesToColumn( tnColLoop, band, tnColLoop.Tag as TreeNodeInfo );
					}

					if ( ( tniLoop.CurrentState & ObjectState.New ) == ObjectState.New )
					{
						// If an existing group exists, it is best to use Add() to prevent an exception.
						bool exists = band.Groups.Exists( tn.Text );
						// When the caption is already used as a key, Add() supplies its own key
						// and the text survives only as the header caption.
						if ( exists )
							grp = band.Groups.Add();
						else
							grp = band.Groups.Add( tn.Text );

						grp.Header.Caption = tn.Text;
						tniLoop.AssociatedObject = grp;
						grp.Hidden = ( ( tniLoop.CurrentState & ObjectState.Hidden ) == ObjectState.Hidden );
					}
					else
					{
						grp = tniLoop.AssociatedObject as UltraGridGroup;
						if ( ( tniLoop.CurrentState & ObjectState.Deleted ) == ObjectState.Deleted )
						{
							// A deleted group is removed from the band; its columns were already
							// processed above, and continue skips the caption and hidden sync.
							band.Groups.Remove( grp );
							tniLoop.AssociatedObject = null;
							continue;
						}

						// always verify hide state
						if ( grp.Hidden != ( ( tniLoop.CurrentState & ObjectState.Hidden ) == ObjectState.Hidden ) )
							grp.Hidden = !grp.Hidden;
						grp.Header.Caption = tn.Text;
					}


				}
			}

			// We set the level count.
			band.LevelCount = System.Math.Max( 1, groupNodeCount ); 

			//
			// Now that the level count and columns have been added to grid, we can go back
			// and add the group level and column level information.
			//
			foreach ( TreeNode tn in tnBand.Nodes )
			{
				TreeNodeInfo tniLoop = tn.Tag as TreeNodeInfo;
				if ( tniLoop == null )
					continue;

				switch ( tniLoop.NodeType )
				{
					case( NodeType.Column ):
					case( NodeType.UnboundColumn ):
						break;
					case( NodeType.Group ):
						UltraGridGroup grp = tniLoop.AssociatedObject as UltraGridGroup;
						if ( ( tniLoop.CurrentState & ObjectState.Deleted ) != ObjectState.Deleted )
						{
							foreach ( TreeNode tnLevel in tn.Nodes )
							{
								TreeNodeInfo tniLevel = tnLevel.Tag as TreeNodeInfo;
								// UpdateLevelNames keeps this index equal to the level's position
								// after any reorder.
								int currentLevel = (int)tniLevel.AssociatedObject;
								foreach ( TreeNode tnColumn in tnLevel.Nodes )
								{
									TreeNodeInfo tniCol = tnColumn.Tag as TreeNodeInfo;
									if ( ( tniCol.CurrentState & ObjectState.Deleted ) != ObjectState.Deleted )
									{
										UltraGridColumn col = tniCol.AssociatedObject as UltraGridColumn;
										col.Group = grp;
										col.Level = currentLevel;
									}
								}
							}
						}
						break;
				}
			}

			// Groups and ungrouped columns are numbered separately in tree order; for example,
			// band children [G1, ColA, G2, ColB] give G1=0, G2=1, ColA=0, ColB=1.
			int visibleIndexB = 0;
			int visibleIndexC = 0;
			for ( int i = 0; i < tnBand.Nodes.Count; i++ )
			{
				TreeNode tn = tnBand.Nodes[i];
				TreeNodeInfo tniLoop = tn.Tag as TreeNodeInfo;
				if ( tniLoop == null )
					continue;

				switch ( tniLoop.NodeType )
				{
					case( NodeType.Column ):
					case( NodeType.UnboundColumn ):
						if ( ( tniLoop.CurrentState & ObjectState.Deleted ) != ObjectState.Deleted )
						{
							UltraGridColumn col = tniLoop.AssociatedObject as UltraGridColumn;
							col.Header.VisiblePosition = visibleIndexC;
							visibleIndexC++;
						}
						break;
					case( NodeType.Group ):
						UltraGridGroup grp = tniLoop.AssociatedObject as UltraGridGroup;
						if ( ( tniLoop.CurrentState & ObjectState.Deleted ) != ObjectState.Deleted )
						{
							grp.Header.VisiblePosition = visibleIndexB;
							visibleIndexB++;


							foreach ( TreeNode tnLevel in tn.Nodes )
							{
								// Numbering restarts at 0 in each level, which is the order
								// LoadGroupColumnsNodes searches for when the tree is rebuilt.
								int visibleIndexL = 0;
								for ( int j = 0; j < tnLevel.Nodes.Count; j++ )
								{
									TreeNode tnColumn = tnLevel.Nodes[j];
									TreeNodeInfo tniCol = tnColumn.Tag as TreeNodeInfo;
									if ( ( tniCol.CurrentState & ObjectState.Deleted ) != ObjectState.Deleted )
									{
										UltraGridColumn col = tniCol.AssociatedObject as UltraGridColumn;
										
										col.Header.VisiblePosition = visibleIndexL;
										visibleIndexL++;
									}
								}
							}
						}
						break;
				}
			}
			band.Hidden = ( ( tni.CurrentState & ObjectState.Hidden ) == ObjectState.Hidden );

			// Rebuilding from the band drops the New and Deleted markers and binds new nodes to
			// the grid objects just created.
			this.InitializeTree();
		}

			#endregion ApplyChangesToBand

			#region ApplyChangesToColumn

		/// <summary>
		/// Applies one column node. A New node adds a column, a Deleted node removes its column,
		/// and otherwise Hidden and the caption are synced. An existing column is also detached
		/// from any group and set to level 0 until ApplyChangesToBand reattaches it.
		/// </summary>
		private void ApplyChangesToColumn( TreeNode columnNode, UltraGridBand band, TreeNodeInfo tniColumn )
		{
			if ( columnNode == null || band == null || tniColumn == null )
				throw new ArgumentNullException();

			UltraGridColumn col = null;
			//
			// New, add a column to the grid
			//
			if ( ( tniColumn.CurrentState & ObjectState.New ) == ObjectState.New )
			{
				// If an existing column exists, it is best to use Add() to prevent an exception.
				bool exists = band.Columns.Exists( columnNode.Text );
				if ( exists )
				{
					col = band.Columns.Add();
					col.Header.Caption = columnNode.Text;
				}
				else
					col = band.Columns.Add( columnNode.Text, columnNode.Text );

				col.Hidden = ( ( tniColumn.CurrentState & ObjectState.Hidden ) == ObjectState.Hidden );

				// Storing the new column lets the later passes of ApplyChangesToBand give it a
				// group, level and position.
				tniColumn.AssociatedObject = col;
				
				return;
			}

			col = tniColumn.AssociatedObject as UltraGridColumn;
			//
			// Deleted, remove the real column from the layout.
			//
			if ( ( tniColumn.CurrentState & ObjectState.Deleted ) == ObjectState.Deleted )
			{
				band.Columns.Remove( col );
				tniColumn.AssociatedObject = null;
				
				return;
			}

			//
			// Already existed. We already verified for deleted, so we have the same column
			// but verify hide state and that it is no longer in a group or in any level.
			//
			if ( col.Hidden != ( ( tniColumn.CurrentState & ObjectState.Hidden ) == ObjectState.Hidden ) )
				col.Hidden = !col.Hidden;

			col.Header.Caption = columnNode.Text;
			col.Level = 0;
			col.Group = null;
		}

			#endregion ApplyChangesToColumn
        
			#region CanDragObject

		/// <summary>
		/// Groups and columns can be dragged unless deleted. Levels can be dragged only when
		/// neither the level nor its parent group is deleted. Band, untagged and other nodes cannot
		/// be dragged.
		/// </summary>
		private bool CanDragObject( TreeNode tn )
		{
			if ( tn == null )
				return false;

			TreeNodeInfo tni = tn.Tag as TreeNodeInfo;
			if ( tni == null )
				return false;

			switch ( tni.NodeType )
			{
				case ( NodeType.Group ):
				case ( NodeType.Column ):
				case NodeType.UnboundColumn:
					return !( ( tni.CurrentState & ObjectState.Deleted ) == ObjectState.Deleted );
				case( NodeType.Level ):
					if ( ( tni.CurrentState & ObjectState.Deleted ) == ObjectState.Deleted )
						return false;
					tni = tn.Parent.Tag as TreeNodeInfo;
					if ( tni == null || ( tni.CurrentState & ObjectState.Deleted ) == ObjectState.Deleted )
						return false;
					return true;
			}

			return false;
		}

			#endregion CanDragObject

			#region CountBandGroups

		/// <summary>
		/// Counts direct group children of a band node, deleted ones included; any other node gives
		/// 0.
		/// </summary>
		private int CountBandGroups( TreeNode tnBand )
		{
			if ( GetNodeType( tnBand ) != NodeType.Band )
				return 0;
			int count = 0;
			foreach ( TreeNode tn in tnBand.Nodes )
			{
				if ( GetNodeType( tn ) == NodeType.Group )
					count++;
			}

			return count;
		}
        
			#endregion CountBandGroups

			#region CountColumnNodes

		/// <summary>
		/// Counts columns under a band node. For a group, the full descendant count minus its
		/// direct level children gives the columns inside its levels; for example, two levels
		/// holding 3 and 1 columns give 6 - 2 = 4.
		/// </summary>
		private int CountColumnNodes( TreeNode tnBand )
		{
			if ( GetNodeType( tnBand ) != NodeType.Band )
				return 0;
			int count = 0;
			foreach ( TreeNode tn in tnBand.Nodes )
			{
				NodeType nt = GetNodeType( tn );
				if (  nt == NodeType.Group )
					count += tn.GetNodeCount( true ) - tn.GetNodeCount( false ); 
				else if ( nt == NodeType.Column || nt == NodeType.UnboundColumn )
					count++;
			}

			return count;
		}

			#endregion CountColumnNodes
        
			#region Dirty

		/// <summary>
		/// Changes are applied before the event is raised, so listeners see the band already
		/// updated.
		/// </summary>
		private void Dirty()
		{
			this.ApplyChanges();

			this.DirtyStateChanged( this, EventArgs.Empty );
		}

			#endregion Dirty

			#region DropOnObject

		/// <summary>
		/// With moveNode false, only reports whether tnSource may be dropped on tnTarget (DragOver
		/// uses this); with true it also moves the node and applies changes. Both nodes must be in
		/// the same band, the target must not be deleted, and a level target's group must not be
		/// deleted. Dropping a node on itself succeeds without moving anything.
		/// </summary>
		private bool DropOnObject( TreeNode tnSource, TreeNode tnTarget, bool moveNode )
		{
			if ( tnSource == null || tnTarget == null )
				return false;

			// Basic disqualifications first. Source node should not be null, or both
			// source and target should be the same node.
			TreeNodeInfo tniSource = tnSource.Tag as TreeNodeInfo;
			TreeNodeInfo tniTarget = tnTarget.Tag as TreeNodeInfo;

			if (  tniSource == null || tniTarget == null )
				return false;

			// Drop on its own
			if ( tnSource == tnTarget )
				return true;

			// Do not allow anybody to drop onto deleted objects
			if ( ( tniTarget.CurrentState & ObjectState.Deleted ) == ObjectState.Deleted )
				return false;

			// Ensure that both objects are from the same band
			if ( this.HasSameBand( tnSource, tnTarget ) == false )
				return false;

			// If the target is a level, we need to verify the parent group has not been deleted.
			if ( tniTarget.NodeType == NodeType.Level )
			{
				TreeNodeInfo tmp = tnTarget.Parent.Tag as TreeNodeInfo;
				if ( tmp == null || ( tmp.CurrentState & ObjectState.Deleted ) == ObjectState.Deleted )
					return false;
			}

			switch ( tniSource.NodeType )
			{
				case ( NodeType.Group ):
					switch ( tniTarget.NodeType )
					{
						case ( NodeType.Group ):
							if ( moveNode )
							{
								tnSource.Remove();
								// The index is read after removal, so the source lands right after
								// the target. For example, in [G1, G2, G3], dropping G1 on G2
								// gives [G2, G1, G3].
								tnTarget.Parent.Nodes.Insert( tnTarget.Index + 1, tnSource );
								this.Dirty();
							}
							return true;
						// Be sure to put it above any groups that may exist in the band
						case ( NodeType.Band ):
							if ( moveNode )
							{
								tnSource.Remove();
								// Position 0 keeps the group ahead of the band's ungrouped
								// columns.
								tnTarget.Nodes.Insert( 0, tnSource );
								this.Dirty();
							}
							if ( !tnTarget.IsExpanded )
								tnTarget.Expand();
							return true;
						default:
							return false;
					}
				case ( NodeType.Level ):
					switch ( tniTarget.NodeType )
					{
						case ( NodeType.Group ):
							// Levels can only be moved within their own group.
							if ( tnTarget == tnSource.Parent )
							{
								if ( moveNode )
								{
									tnSource.Remove();
									tnTarget.Nodes.Insert( 0, tnSource );
									// Renumbers level texts and indexes so they match the new
									// order before changes are applied.
									this.UpdateLevelNames( tnTarget );

									this.Dirty();
								}

								if ( !tnTarget.IsExpanded )
									tnTarget.Expand();
								return true;
							}
							return false;
						case ( NodeType.Level ):
							if ( tnTarget.Parent == tnSource.Parent )
							{
								if ( moveNode )
								{
									tnSource.Remove();
									tnTarget.Parent.Nodes.Insert( tnTarget.Index + 1, tnSource );
									this.UpdateLevelNames( tnTarget.Parent );
									
									this.Dirty();
								}
								return true;
							}
							return false;
						default:
							return false;
					}
				case ( NodeType.Column ):
				case ( NodeType.UnboundColumn ):
					switch ( tniTarget.NodeType )
					{
						case ( NodeType.Group ):
							if ( !tnTarget.IsExpanded )
								tnTarget.Expand();
							// A group cannot take a column directly; it is only expanded so a
							// level inside it can be targeted.
							return false;
						case ( NodeType.Band ):
							if ( moveNode )
							{
								// Put the column after the groups of the band
								int insertPosition = tnTarget.Nodes.Count;
								for ( int i = 0; i < insertPosition; i++ )
								{
									if ( this.GetNodeType( tnTarget.Nodes[i] ) != NodeType.Group )
									{
										insertPosition = i;
										break;
									}
								}

								tnSource.Remove();
								tnTarget.Nodes.Insert( insertPosition, tnSource );
								this.Dirty();
							}
							if ( !tnTarget.IsExpanded )
								tnTarget.Expand();
							return true;
						case ( NodeType.Level ):
							if ( moveNode )
							{
								tnSource.Remove();
								tnTarget.Nodes.Insert( 0, tnSource );
								if ( !tnTarget.IsExpanded )
									tnTarget.Expand();
								this.Dirty();
							}
							else if ( !tnTarget.IsExpanded )
								tnTarget.Expand();
							return true;
						case ( NodeType.Column ):
						case ( NodeType.UnboundColumn ):
							if ( moveNode )
							{
								tnSource.Remove();
								// The column lands after the target in whichever collection holds
								// the target, either a level or the band.
								tnTarget.Parent.Nodes.Insert( tnTarget.Index + 1, tnSource );
								this.Dirty();
							}
							return true;
						default:
							return false;
					}
				default:
					return false;
			}
		}

			#endregion DropOnObject

			#region ExpandPreviouslyExpandedNodes

		/// <summary>
		/// Expands each node whose associated object was recorded by
		/// AddAssociatedObjectsForExpandedNodesToHashtable, and searches only below nodes it
		/// expanded.
		/// </summary>
		private void ExpandPreviouslyExpandedNodes( TreeNodeCollection nodes, Hashtable h )
		{
			TreeNodeInfo tni = null;
            
			//
			// If this object is contained in the hashtable, expand it and search through all its child
			// nodes for expanded conditions. If this object is not contained in the hashtable, no
			// need to continue down this root search path.
			//
			foreach ( TreeNode tn in nodes )
			{
				tni = tn.Tag as TreeNodeInfo;

				object o = h[tni.AssociatedObject];
				if ( o != null )
				{
					tn.Expand();
					ExpandPreviouslyExpandedNodes( tn.Nodes, h );
				}
			}
		}

			#endregion ExpandPreviouslyExpandedNodes

			#region FindNodeWithType

		/// <summary>
		/// Walks from the node up through its parents and returns the first one of the given type;
		/// untagged nodes are passed over rather than ending the search.
		/// </summary>
		private TreeNode FindNodeWithType( TreeNode startingNode, GroupsAndLevelsPageControl.NodeType nodeType )
		{
			if ( startingNode == null )
				return null;

			for ( TreeNode tn = startingNode; tn != null; tn = tn.Parent )
			{
				TreeNodeInfo tni = tn.Tag as TreeNodeInfo;
				if ( tni != null && tni.NodeType == nodeType )
					return tn;
			}

			return null;
		}

			#endregion FindNodeWithType
        
			#region GetBandNode

		/// <summary>
		/// Unlike FindNodeWithType, stops with null at the first untagged node.
		/// </summary>
		private TreeNode GetBandNode( TreeNode node )
		{
			//
			// Search recursively upwards until we find a band node. This
			// will only search up to the top of the treeview or the band level.
			//
			for ( ; node != null ; node = node.Parent )
			{
				TreeNodeInfo tni = node.Tag as TreeNodeInfo;
				if ( tni == null )
					break;

				if ( tni.NodeType == NodeType.Band )
					return node;
			}
			return null;
		}

			#endregion GetBandNode

			#region GetNodeType

		/// <summary>
		/// A null or untagged node reports Control, so callers' type checks simply fail.
		/// </summary>
		private NodeType GetNodeType( TreeNode node )
		{
			if ( node == null )
				return NodeType.Control;

			TreeNodeInfo tni = node.Tag as TreeNodeInfo;
			if ( tni == null )
				return NodeType.Control;

			return tni.NodeType;
		}

			#endregion GetNodeType

			#region HasSameBand

		/// <summary>
		/// False when either node has no band ancestor; otherwise true only for the same band node.
		/// </summary>
		private bool HasSameBand( TreeNode node1, TreeNode node2 )
		{
			TreeNode tn1 = this.GetBandNode( node1 );
			TreeNode tn2 = this.GetBandNode( node2 );

			if ( tn1 == null || tn2 == null )
				return false;
			return tn1 == tn2;
		}

			#endregion HasSameBand

			#region HideObject
		/// <summary>
		/// With updateState false, only reports whether the node can be hidden, which
		/// UpdateButtonEnabledStates uses. With true, it also flips Hidden and refreshes the icon.
		/// Level nodes, Control nodes and chaptered columns cannot be hidden; band, group and
		/// non-chaptered column nodes can.
		/// </summary>
		private bool HideObject( TreeNode node, bool updateState )
		{
			if ( node == null )
				return false;

			TreeNodeInfo tni = node.Tag as TreeNodeInfo;
			if ( tni == null || tni.NodeType == NodeType.Control || tni.NodeType == NodeType.Level )
				return false;

			UltraGridColumn col = tni.AssociatedObject as UltraGridColumn;
			if ( col != null && col.IsChaptered )
				return false;

			if ( updateState )
			{
				tni.CurrentState ^= ObjectState.Hidden;
				UpdateImageFromState( node );
			}

			return true;
		}

			#endregion HideObject

			#region Initialize
		
		/// <summary>
		/// Can be called again to switch the page to another band; the tree is rebuilt each time.
		/// </summary>
		public void Initialize( UltraGridBand band )
		{
			if ( band == null )
				throw new ArgumentNullException();

			this.band = band;

			string key = this.band.Key;
			// A band with an empty key is titled by its index instead.
			if ( key == null || key.Length < 1 )
				key = this.band.Index.ToString();

			this.lblTitle.Text = SR.GetString( "GroupsAndColumns_Title", key );

			this.InitializeTree();
		}
        
			#endregion Initialize

			#region InitializeTree

		/// <summary>
		/// Rebuilds the tree from the band. Expanded objects and the selected node's info are
		/// captured before the clear, and both are restored afterwards by matching associated
		/// objects.
		/// </summary>
		private void InitializeTree()
		{
			//
			// Get a list of all the expanded nodes first
			//
			Hashtable future = new Hashtable( treeGroupCols.GetNodeCount( true ) );                       
			AddAssociatedObjectsForExpandedNodesToHashtable( treeGroupCols.Nodes , future );

			//
			// Add new nodes from the layout
			//
			TreeNodeInfo tni = null;
			if ( treeGroupCols.SelectedNode != null )
				tni = treeGroupCols.SelectedNode.Tag as TreeNodeInfo;

			treeGroupCols.BeginUpdate();
			treeGroupCols.Nodes.Clear();

			LoadTreeNodes();

			ExpandPreviouslyExpandedNodes( treeGroupCols.Nodes, future );
			SelectTreeNode( treeGroupCols.Nodes, tni );

			treeGroupCols.EndUpdate();

			UpdateButtonEnabledStates();
		}

			#endregion InitializeTree

			#region InternalApplyChanges

		/// <summary>
		/// Suspends grid painting and clones the layout as a backup before applying the tree. If
		/// applying throws, the exception is caught, the layout is reset and reloaded from the
		/// backup for all property categories, and the tree is rebuilt to match. The finally block
		/// ends the grid update and disposes the backup.
		/// </summary>
		private void InternalApplyChanges()
		{
			UltraGridLayout oldLayout = null;
			try
			{
				try
				{
					if ( band != null )
					{
						if ( band.Layout != null && band.Layout.Grid != null )
							band.Layout.Grid.BeginUpdate();

						// Make a backup of the layout
						oldLayout = band.Layout.Clone();

						// Apply the new data
						TreeNode tnDownTopWhole = GetBandNode( treeGroupCols.Nodes[0] );
						ApplyChangesToBand( tnDownTopWhole );
					}
				}
				catch ( Exception )
				{
					if ( oldLayout != null )
					{
						if ( band != null )
						{
							band.Layout.Reset();
							band.Layout.Load( oldLayout, Infragistics.Win.UltraWinGrid.PropertyCategories.All );
						}
						InitializeTree();
					}
				}
			}
			finally
			{
				if ( band != null && band.Layout != null && band.Layout.Grid != null )
					band.Layout.Grid.EndUpdate();

				if ( oldLayout != null )
					oldLayout.Dispose();
			}
		}

			#endregion InternalApplyChanges
        
			#region LoadTreeNodes

		/// <summary>
		/// Builds the single root node for the band, using its caption and hidden flag, then loads
		/// its children and expands it.
		/// </summary>
		private void LoadTreeNodes()
		{
			if ( band != null )
			{
				TreeNode band1 = new TreeNode( band.Header.Caption );
				treeGroupCols.Nodes.Add( band1 );

				band1.Tag = new TreeNodeInfo( NodeType.Band, band, null, band.Hidden ? ObjectState.Hidden : ObjectState.None );

				UpdateImageFromState( band1 );

				LoadBandNodes( band, band1 );
				band1.Expand();
			}
		}

			/// <summary>
			/// Loads the group nodes and the ungrouped unbound cols
			/// </summary>
			/// <param name="band"></param>
			/// <param name="parent"></param>
		private void LoadBandNodes( UltraGridBand band, TreeNode parent )
		{
			// Load the group headers
			int groupsCount = band.Groups.Count;

			// Adds groups in VisiblePosition order by searching for position 0, then 1, and so on.
			// This expects positions to run from 0 to count - 1, which is how ApplyChangesToBand
			// assigns them.
			for (int i = 0; i < groupsCount; i++)
			{
				UltraGridGroup grp = null;

				// find the appropriate group
				for (int j = 0; j < groupsCount; j++)
				{
					if ( band.Groups[j].Header.VisiblePosition == i)
					{
						grp = band.Groups[j];
						break;
					}
				}

				TreeNode tn = new TreeNode( grp.Header.Caption );
				parent.Nodes.Add( tn );

				tn.Tag = new TreeNodeInfo( NodeType.Group, grp, null, grp.Hidden ? ObjectState.Hidden : ObjectState.None );

				UpdateImageFromState( tn );

				this.LoadGroupColumnsNodes( grp, tn );
			}



			// load the unbound cols
			int index = 0; 

			// Go thru all the columns.
			// Instead of using VisiblePosition, we will use a counter that gets
			// added only when the col does not have a group.  Since some
			// columns could be in other places besides the Band, we should just skip.
			//
			int columnsCount = band.Columns.Count;

			// The index walks through visible positions independently of i. When no ungrouped
			// column holds the position, index advances and i is stepped back so the slot is
			// retried. For example, ungrouped columns at positions 0 and 2 are found on passes
			// with index 0 and 2, and the miss at 1 costs no slot.
			for (int i = 0; i < columnsCount; i++)
			{
				UltraGridColumn col = null;

				for (int j = 0; j < columnsCount; j++)
				{
					if ( null == band.Columns[j].Group && 
						 band.Columns[j].Header.VisiblePosition == index )  
					{
						col = band.Columns[j];
						break;
					}
				}

				// not found?
				if ( col == null )
				{
						 
					// If all the visible positions have not been 
					// reached, then keep trying but don't increment
					// the overall count
					if(index < columnsCount)
					{
						index++;
						i--;
					}
						 
				} 
				else 
				{  
					// found a column. Increment the overall count
					index++;

					// Chaptered columns are left out of the tree, so they are never moved or
					// hidden here.
					if ( null == col.Group && !col.IsChaptered )
					{
						TreeNode tn = new TreeNode( col.Header.Caption );
						parent.Nodes.Add( tn );

						// IsBound decides between the Column and UnboundColumn kinds, which
						// control removal and icons.
						tn.Tag = new TreeNodeInfo( col.IsBound == true ? NodeType.Column : NodeType.UnboundColumn, col, null, col.Hidden ? ObjectState.Hidden : ObjectState.None );

						this.UpdateImageFromState( tn );
					}
				}
			}
		}

			#endregion LoadBandNodes
        
			#region LoadGroupColumnsNodes

		/// <summary>
		/// Builds one level node per band level. Each level is filled with the group's columns at
		/// that level, found in VisiblePosition order from 0, and the scan stops at the first
		/// position with no column.
		/// </summary>
		private void LoadGroupColumnsNodes( UltraGridGroup group, TreeNode parent )
		{
			// Create a level for each level in the band header
			// We need the VisibleIndex of the columns with a group,
			// so inspect through each level.
			//
			//
			for ( int i = 0; i < group.Band.LevelCount; i++ )
			{
				TreeNode tn = new TreeNode( "Level" + i.ToString() );
				parent.Nodes.Add( tn );

				tn.Tag = new TreeNodeInfo( NodeType.Level, i, group, ObjectState.None );

				UpdateImageFromState( tn );


				int index = 0; // counter used to keep track of the columns in this level

				// Go thru all the columns.
				// Instead of using VisiblePosition, we will use the
				// counter we are keeping track of for the columns in this level.
				// This is why we had to do it in multiple passes. We want
				// all columns in one level to stay together, and if we
				// iterated thru all columns in a band at one time, then
				// we would be mixing, and encounter problems making the
				// correct association to the appropriate level -- Our
				// particular criteria here is that the columns
				// are in this level, and correspond to the current
				// visible header index. Because we do not increment
				// the index if we don't find a particular column, it
				// will always work.
				//
				int groupCount = group.Columns.Count;

				for (int j = 0; j < groupCount; j++)
				{
					UltraGridColumn col = null;

					// find the correct cols
					for (int k = 0; k < groupCount; k++)
					{
						if (group.Columns[k].Level == i && group.Columns[k].Header.VisiblePosition == index) 
						{
							col = group.Columns[k];
							break;
						}
					}

					if (   null == col ||
						   ( null != col &&
						   col.Level != i ) ) 
					{
						break;      // no more columns. End.
					}
					else             
					{   // Found a column in this level
						TreeNode tn2 = new TreeNode( col.Header.Caption );
						tn.Nodes.Add( tn2 );

						tn2.Tag = new TreeNodeInfo( col.IsBound == true ? NodeType.Column : NodeType.UnboundColumn, col, null, col.Hidden ? ObjectState.Hidden : ObjectState.None );

						UpdateImageFromState( tn2 );

						index++;
					}
				}
			}
		}

			#endregion LoadGroupColumnsNodes

			#region RemoveGroup

		/// <summary>
		/// Moves every column out of the group's levels to the end of the band's children, so it
		/// becomes ungrouped. A group that already existed in the grid is then marked Deleted and
		/// stays visible; a group created in this session is removed outright.
		/// </summary>
		private void RemoveGroup()
		{
			if ( GetNodeType( treeGroupCols.SelectedNode ) != NodeType.Group )
				return;

			TreeNode tn = treeGroupCols.SelectedNode;

			foreach ( TreeNode tnLevel in tn.Nodes )
			{
				if ( tnLevel.Nodes.Count == 0 )
					continue; 

				// Copying to an array first is needed because Remove changes tnLevel.Nodes while
				// it is being iterated.
				TreeNode[] copyNodes = new TreeNode[tnLevel.Nodes.Count];
				tnLevel.Nodes.CopyTo( copyNodes, 0 );
				foreach ( TreeNode tn2 in copyNodes )
				{
					tn2.Remove();
					tn.Parent.Nodes.Add( tn2 );
				}
			}
        
			TreeNodeInfo tni = tn.Tag as TreeNodeInfo;
			if ( tni != null && ( tni.OriginalState & ObjectState.New ) == ObjectState.None )
			{
				tni.CurrentState ^= ObjectState.Deleted;
				this.UpdateImageFromState( tn );
			}
			else
				tn.Remove();

			UpdateButtonEnabledStates();
			Dirty();
		}

			#endregion RemoveGroup
        
			#region RemoveLevel
		/// <summary>
		/// Removes the selected level's index from every group in the band. Each group's columns at
		/// that level move to the end of the band's children, later levels shift down, and the
		/// level node is dropped. For example, removing Level1 from levels 0 to 3 leaves Level0,
		/// Level1 and Level2, where the last two were formerly 2 and 3.
		/// </summary>
		private void RemoveLevel()
		{
			TreeNode tn = treeGroupCols.SelectedNode;
			if ( this.GetNodeType( tn ) != NodeType.Level )
				return;

			int myLevel = int.Parse( tn.Text.Substring( 5 ) );

			TreeNode tnBand = FindNodeWithType( tn, NodeType.Band );
			if ( tnBand == null )
				return;

			foreach ( TreeNode node in tnBand.Nodes )
			{
				if ( this.GetNodeType( node ) == NodeType.Group )
				{
					TreeNode[] copyNodes = new TreeNode[node.Nodes[myLevel].Nodes.Count];
					node.Nodes[myLevel].Nodes.CopyTo( copyNodes, 0 );
					foreach ( TreeNode tnLevel in copyNodes )
					{
						tnLevel.Remove();
						tnBand.Nodes.Add( tnLevel );
					}

					for ( int i = myLevel + 1; i < node.Nodes.Count; i++ )
					{
						TreeNode tnNewLevels = node.Nodes[i];
						tnNewLevels.Text = "Level" + ( i - 1 );
					}

					node.Nodes[myLevel].Remove();
					this.UpdateLevelNames( node );
				}
			}


			UpdateButtonEnabledStates();
			Dirty();
		}
        
			#endregion RemoveLevel

			#region RemoveColumn

		/// <summary>
		/// Only unbound columns can be removed. A node never written to the grid is dropped
		/// outright; otherwise its Deleted flag is flipped and the removal happens when changes are
		/// applied.
		/// </summary>
		private void RemoveColumn()
		{
			TreeNode tn = treeGroupCols.SelectedNode;
			if ( this.GetNodeType( tn ) != NodeType.UnboundColumn )
				return;

			TreeNodeInfo tni = tn.Tag as TreeNodeInfo;
			if ( tni == null )
				return;

			if ( tni.AssociatedObject == null )
				tn.Remove();
			else
			{
				tni.CurrentState ^= ObjectState.Deleted;
				UpdateImageFromState( tn );					
			}

			UpdateButtonEnabledStates();
			this.Dirty();
		}

			#endregion RemoveColumn
        
			#region SelectTreeNode

		/// <summary>
		/// Depth-first search that selects a node whose AssociatedObject is the same reference as
		/// the saved one; a null saved info leaves the selection alone.
		/// </summary>
		private void SelectTreeNode( TreeNodeCollection nodes, TreeNodeInfo tniToSelect )
		{
			if ( tniToSelect == null )
				return;

			TreeNodeInfo tni = null;

			//
			// Search for a tree node id and object
			//
			foreach ( TreeNode tn in nodes )
			{
				tni = tn.Tag as TreeNodeInfo;
				if ( tni != null && tni.AssociatedObject == tniToSelect.AssociatedObject )
				{
					treeGroupCols.SelectedNode = tn;
					break;
				}
				SelectTreeNode( tn.Nodes, tniToSelect );
			}
		}
        
			#endregion SelectTreeNode

			#region ShowHide

		/// <summary>
		/// Flips Hidden on the selection and applies changes. If the node cannot be hidden, the
		/// button is disabled instead and nothing is applied.
		/// </summary>
		private void ShowHide()
		{
			TreeNode tn = treeGroupCols.SelectedNode;
			if ( tn == null || !HideObject( tn, true ) )
			{
				this.cmdShowHide.Enabled = false;
				return;
			}

			Dirty();
		}

			#endregion ShowHide

			#region UpdateButtonEnabledStates

		/// <summary>
		/// Refreshes every command button from the selected node; during a drag the selection is
		/// treated as empty, so all buttons go disabled.
		/// </summary>
		private void UpdateButtonEnabledStates()
		{
			TreeNode tn = treeGroupCols.SelectedNode;

			if ( inDrag )
				tn = null;                
            
			TreeNodeInfo tni = tn == null ? null : tn.Tag as TreeNodeInfo;

			this.UpdateGroupButtonEnabledStates( tni );
			this.UpdateLevelButtonEnabledStates( tni, tn );
			
			this.cmdShowHide.Enabled = this.HideObject( tn ,false );
            this.cmdRename.Enabled = CanRenameSelectedNode;
		}

			#endregion UpdateButtonEnabledStates

			#region UpdateGroupButtonEnabledStates
		/// <summary>
		/// Add is enabled for a band node and for a deleted group, where it restores the group;
		/// Remove is enabled only for a group that is not deleted.
		/// </summary>
		private void UpdateGroupButtonEnabledStates( TreeNodeInfo tni )
		{
			bool enableAdd = false;
			bool enableRemove = false;

			if ( tni != null )
			{
				if ( tni.NodeType == NodeType.Group )
				{
					enableAdd = ( ( tni.CurrentState & ObjectState.Deleted ) == ObjectState.Deleted );
					enableRemove = !enableAdd;
				}
				else if ( tni.NodeType == NodeType.Band )
					enableAdd = true;
			}

			this.cmdAddGroup.Enabled = enableAdd;
			this.cmdRemoveGroup.Enabled = enableRemove;            
		}
			#endregion UpdateGroupButtonEnabledStates

			#region UpdateImageFromState

		/// <summary>
		/// Picks the image index from the node type and its current flags, with New taking priority
		/// over Deleted; for example, a group with Hidden and New gets GroupNewHidden. A null node
		/// or Tag throws, and Control nodes keep the Grid image.
		/// </summary>
		private void UpdateImageFromState( TreeNode node )
		{
			//
			// We select an image based up the TreeType and by checking the
			// current state to see if the object is deleted or hidden. We choose
			// a certain icon from the ilGroupsCols imageListg control.
			//
			// These images must exactly match the type of images chosen here.

			if ( node == null || node.Tag == null )
				throw new ArgumentNullException();

			TreeNodeInfo tni = node.Tag as TreeNodeInfo;
			if ( tni == null )
				return;
           
			bool bHidden = ( tni.CurrentState & ObjectState.Hidden ) == ObjectState.Hidden;
			bool bNew    = ( tni.CurrentState & ObjectState.New ) == ObjectState.New;
			bool bDelete = ( tni.CurrentState & ObjectState.Deleted ) == ObjectState.Deleted;

			// common case is the grid itself
			TreeImages index = TreeImages.Grid;          

			switch ( tni.NodeType )
			{
				case( NodeType.Control ):
					break;
				case( NodeType.Band ):
					index = bHidden ? TreeImages.BandHidden : TreeImages.Band;
					break;
				case( NodeType.Group ):
					index = bHidden ? ( bNew ? TreeImages.GroupNewHidden : bDelete ? TreeImages.GroupDeletedHidden : TreeImages.GroupHidden ) :
						( bNew ? TreeImages.GroupNew : bDelete ? TreeImages.GroupDeleted : TreeImages.Group );
					break;
				case( NodeType.Level ):
					index = bNew ? TreeImages.LevelNew : bDelete ? TreeImages.LevelDeleted : TreeImages.Level;
					break;
				case( NodeType.Column ):
				{
					UltraGridColumn tmp = tni.AssociatedObject as UltraGridColumn;
					if ( tmp != null && tmp.IsChaptered )
					{
						index = TreeImages.ChapteredColumn;
					}
					else
						index = bHidden ? TreeImages.ColumnHidden : TreeImages.Column;
					break;
				}
				case( NodeType.UnboundColumn ):
					index = bHidden ? ( bNew ? TreeImages.UBColumnNewHidden : bDelete ? TreeImages.UBColumnDeletedHidden : TreeImages.UBColumnHidden ) :
						( bNew ? TreeImages.UBColumnNew : bDelete ? TreeImages.UBColumnDeleted : TreeImages.UBColumn );
					break;
			}

			node.ImageIndex = node.SelectedImageIndex = (int)index;

		}


			#endregion UpdateImageFromState

			#region UpdateLevelButtonEnabledStates
		/// <summary>
		/// Add is enabled when a group is selected. Remove is enabled only for a level whose group
		/// has at least two non-deleted levels, so every group keeps at least one level.
		/// </summary>
		private void UpdateLevelButtonEnabledStates( TreeNodeInfo tni, TreeNode tn )
		{
			bool enableAdd = false;
			bool enableRemove = false;

			if ( tni != null )
			{
				if ( tni.NodeType == NodeType.Group )
					enableAdd = true;
				else if ( tni.NodeType == NodeType.Level && tn != null )
				{
					TreeNode tnGroup = tn.Parent;
					if ( tnGroup != null )
					{
						// Make sure we are really searching a group parent
						// that is of type NodeType.Group
						TreeNodeInfo tniGroup = tnGroup.Tag as TreeNodeInfo;
						if ( tniGroup != null && tniGroup.NodeType == NodeType.Group )
						{
							int count = 0;
							foreach ( TreeNode sib in tnGroup.Nodes )
							{
								TreeNodeInfo tniSib = sib.Tag as TreeNodeInfo;
								if ( tniSib != null && ( tniSib.CurrentState & ObjectState.Deleted ) != ObjectState.Deleted )
									count++;
							}
							if ( count >= 2 )
								enableRemove = true;
						}
					}
				}
			}

			this.cmdAddLevel.Enabled = enableAdd;
			this.cmdRemoveLevel.Enabled = enableRemove; 
		}
			#endregion UpdateLevelButtonEnabledStates

			#region UpdateLevelNames
		/// <summary>
		/// Renames each level of the group to "Level" plus its position and resets its index to
		/// match, stopping at the first untagged child.
		/// </summary>
		private void UpdateLevelNames( TreeNode groupNode )
		{
			if ( GetNodeType( groupNode ) != NodeType.Group )
				return;

			for ( int i = 0; i < groupNode.Nodes.Count; i++ )
			{
				TreeNode tnLev = groupNode.Nodes[i];
                

				TreeNodeInfo tni = tnLev.Tag as TreeNodeInfo;
				if ( tni == null )
					return;
				tnLev.Text = LevelNodeText + i.ToString();
				tni.AssociatedObject = i;
			}
		}
			#endregion UpdateLevelNames

			#region UpdateMenuItemStatus

		/// <summary>
		/// Copies the button states into the context menu, so UpdateButtonEnabledStates must run
		/// first. Remove stays disabled for column nodes and follows the remove-group or
		/// remove-level button for groups and levels.
		/// </summary>
		private void UpdateMenuItemStatus()
		{
			TreeNode tn = treeGroupCols.SelectedNode;

			menuItemAddGroup.Enabled = cmdAddGroup.Enabled;
			menuItemAddLevel.Enabled = cmdAddLevel.Enabled;
			menuItemHidden.Enabled = cmdShowHide.Enabled;

			menuItemRemove.Enabled = false;
			menuItemRename.Enabled = false;

			menuItemHidden.Checked = false;
			if ( tn == null )
				return;

			TreeNodeInfo tni = tn.Tag as TreeNodeInfo;
			if ( tni == null )
				return;

			menuItemHidden.Checked = ( tni.CurrentState & ObjectState.Hidden ) == ObjectState.Hidden;

			menuItemRename.Enabled = CanRenameSelectedNode;
			
			switch ( tni.NodeType )
			{
				case NodeType.Column:
				case NodeType.UnboundColumn:
					menuItemRemove.Enabled = false;
					break;
				case NodeType.Group:
					menuItemRemove.Enabled = cmdRemoveGroup.Enabled;
					break;
				case NodeType.Level:
					menuItemRemove.Enabled = cmdRemoveLevel.Enabled;
					break;
			}
		}

			#endregion UpdateMenuItemStatus

		#endregion Methods

		#region Event Handling

			#region contextMenuTree_Popup

		/// <summary>
		/// Buttons are refreshed first because UpdateMenuItemStatus copies their enabled states.
		/// </summary>
		private void contextMenuTree_Popup(object sender, System.EventArgs e)
		{
			UpdateButtonEnabledStates();
			UpdateMenuItemStatus();
		}

			#endregion contextMenuTree_Popup

			#region menuItemAddGroup_Click

		private void menuItemAddGroup_Click(object sender, System.EventArgs e)
		{
			AddGroup();
		}

			#endregion menuItemAddGroup_Click

			#region menuItemAddLevel_Click

		private void menuItemAddLevel_Click(object sender, System.EventArgs e)
		{
			AddLevel();
		}

			#endregion menuItemAddLevel_Click

			#region menuItemAddColumn_Click

		private void menuItemAddColumn_Click(object sender, System.EventArgs e)
		{
			AddColumn();
		}

			#endregion menuItemAddColumn_Click			

			#region menuItemRemove_Click

		/// <summary>
		/// Dispatches to the remove action for the selected node's kind; band and Control nodes are
		/// ignored.
		/// </summary>
		private void menuItemRemove_Click(object sender, System.EventArgs e)
		{
			TreeNode tn = treeGroupCols.SelectedNode;
			if ( tn == null )
				return;

			TreeNodeInfo tni = tn.Tag as TreeNodeInfo;
			if ( tni == null )
				return;

			switch ( tni.NodeType )
			{
				case NodeType.Column:
				case NodeType.UnboundColumn:
					this.RemoveColumn();
					break;
				case NodeType.Group:
					this.RemoveGroup();
					break;
				case NodeType.Level:
					this.RemoveLevel();
					break;
				case NodeType.Control:
				case NodeType.Band:
					break;
			}

		}

			#endregion menuItemRemove_Click

			#region menuItemRename_Click

		/// <summary>
		/// Band nodes cannot be renamed. LabelEdit is switched on just for this edit and switched
		/// off in AfterLabelEdit.
		/// </summary>
		private void menuItemRename_Click(object sender, System.EventArgs e)
		{
			if ( GetNodeType( treeGroupCols.SelectedNode ) == NodeType.Band )
				return;

			this.treeGroupCols.LabelEdit = true;
			treeGroupCols.SelectedNode.BeginEdit();
		}

			#endregion menuItemRename_Click

			#region menuItemHidden_Click

		private void menuItemHidden_Click(object sender, System.EventArgs e)
		{
			ShowHide();
		}

			#endregion menuItemHidden_Click

		#region cmdShowHide Click
		private void cmdShowHide_Click(object sender, System.EventArgs e)
		{
			ShowHide();
		}

		#endregion cmdShowHide Click

		#region cmdAddGroup Click
		private void cmdAddGroup_Click(object sender, System.EventArgs e)
		{
			AddGroup();
		}

		#endregion cmdAddGroup Click

		#region cmdRemoveGroup Click
		private void cmdRemoveGroup_Click(object sender, System.EventArgs e)
		{
			RemoveGroup();
		}

		#endregion cmdRemoveGroup Click

		#region cmdAddLevel Click
		private void cmdAddLevel_Click(object sender, System.EventArgs e)
		{
			AddLevel();
		}

		#endregion cmdAddLevel Click

		#region cmdRemoveLevel Click
		private void cmdRemoveLevel_Click(object sender, System.EventArgs e)
		{
			RemoveLevel();
		}

		#endregion cmdRemoveLevel Click

		#region buttonAddColumn Click
		private void buttonAddColumn_Click(object sender, System.EventArgs e)
		{
			AddColumn();
		}

		#endregion buttonAddColumn Click

		#region buttonRemoveColumn Click
		private void buttonRemoveColumn_Click(object sender, System.EventArgs e)
		{
			RemoveColumn();
		}

		#endregion buttonRemoveColumn Click

        #region cmdRename_Click
        /// <summary>
        /// Reuses the menu handler, so the button and the menu item rename in the same way.
        /// </summary>
        private void cmdRename_Click(object sender, System.EventArgs e)
        {
            this.menuItemRename_Click( null, EventArgs.Empty );
        }
        #endregion

        #region treeGroupCols_ItemDrag
        /// <summary>
        /// Starts a move drag with the left button on a draggable node. The node becomes selected
        /// and is recorded as the drag origin, and inDrag disables the buttons. DoDragDrop does not
        /// return until the drag ends.
        /// </summary>
        private void treeGroupCols_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
        {
            if ( e.Button != MouseButtons.Left )
                return;

            TreeNode tnDragged = e.Item as TreeNode;
            if ( tnDragged == null )
                return;


            if ( this.CanDragObject( tnDragged ) )
            {
                tnDragged.TreeView.SelectedNode = tnDragged;
                lastNode = originalNode = tnDragged;
                inDrag = true;
                this.UpdateButtonEnabledStates();
                if ( this.treeGroupCols.Focused == false )
                    this.treeGroupCols.Focus();
                this.treeGroupCols.DoDragDrop( e.Item, DragDropEffects.Move ); 
            }
        }
        #endregion treeGroupCols_ItemDrag

        #region treeGroupCols_DragOver
        private void treeGroupCols_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Drag events carry screen coordinates, so they are converted before hit-testing the
            // tree.
            Point p = this.treeGroupCols.PointToClient( new Point( e.X, e.Y ) );
            TreeNode tn = this.treeGroupCols.GetNodeAt( p );
            TreeNode tnSource = e.Data.GetData( typeof( System.Windows.Forms.TreeNode ) ) as TreeNode;


            if ( tn == null )
                return;

            // Avoids expensive calculations below
            if ( tn == this.lastNode )
                return;
            lastNode = tn;


            // Check validity, do and update feedback
            if ( this.DropOnObject( tnSource, tn, false ) )
            {
                // A valid target is selected to show where the node would land.
                if ( this.treeGroupCols.SelectedNode != tn )
                    this.treeGroupCols.SelectedNode = tn;
                e.Effect = DragDropEffects.Move; 
            }
            else
            {
                if ( this.treeGroupCols.SelectedNode != originalNode )
                {
                    // Restoring the original selection can scroll the tree, so the top node is
                    // saved and brought back into view.
                    this.treeGroupCols.BeginUpdate();
                    TreeNode top    = this.treeGroupCols.TopNode;
                    this.treeGroupCols.SelectedNode = originalNode;
                    if ( top.IsVisible == false )
                        top.EnsureVisible();
                    this.treeGroupCols.EndUpdate();
                }
                e.Effect = DragDropEffects.None; 
            }


            // Do scrolling
            if ( tn == tn.TreeView.TopNode && tn.PrevVisibleNode != null )
                tn.TreeView.TopNode.PrevVisibleNode.EnsureVisible();
            else if ( tn.NextVisibleNode != null && tn.NextVisibleNode.IsVisible == false )
                tn.NextVisibleNode.EnsureVisible();
        }
        #endregion treeGroupCols_DragOver

        #region treeGroupCols_DragDrop
        private void treeGroupCols_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            Point p = this.treeGroupCols.PointToClient( new Point( e.X, e.Y ) );
            TreeNode tn = this.treeGroupCols.GetNodeAt( p );
            TreeNode tnSource = e.Data.GetData( typeof( System.Windows.Forms.TreeNode ) ) as TreeNode;

            // The same rules as DragOver, but with moveNode true so the move and apply actually
            // happen.
            this.DropOnObject( tnSource, tn, true );
            this.UpdateButtonEnabledStates();
        }
        #endregion treeGroupCols_DragDrop

        #region treeGroupCols_QueryContinueDrag
        private void treeGroupCols_QueryContinueDrag( object sender, QueryContinueDragEventArgs args )
        {
            // Escape cancels the drag and puts the selection back on the origin node; a drop just
            // ends the drag state and refreshes the buttons.
            if ( args.EscapePressed )
            {
                args.Action = DragAction.Cancel;
                this.inDrag = false;
                this.treeGroupCols.SelectedNode = this.originalNode;
            }
            else if ( args.Action == DragAction.Drop )
            {
                this.inDrag = false;
                this.UpdateButtonEnabledStates();
            }
        }
        #endregion treeGroupCols_QueryContinueDrag

        #region treeGroupCols_DragLeave
        private void treeGroupCols_DragLeave(object sender, System.EventArgs e)
        {
            // Clearing lastNode makes DragOver evaluate the first node again when the pointer
            // comes back.
            this.lastNode = null;
            if ( treeGroupCols.SelectedNode != originalNode )
            {
                treeGroupCols.BeginUpdate();
                TreeNode top    = this.treeGroupCols.TopNode;
                this.treeGroupCols.SelectedNode = originalNode;
                if ( top.IsVisible == false )
                    top.EnsureVisible();
                this.treeGroupCols.EndUpdate();
            }
        }
        #endregion treeGroupCols_DragLeave

		#region GroupsAndLevelsPageControl_Load
		private void GroupsAndLevelsPageControl_Load(object sender, System.EventArgs e)
		{
			// When the property page is shown, the tree may be drawn with
			// scrollbars at the bottom and a border only on the top and bottom.
			// Resizing the treeview causes it to get proper borders and scrollbars.
			// Manually invalidating doesn't help.
			this.SuspendLayout();
			int width = this.treeGroupCols.Width;
			this.treeGroupCols.Width = 1;
			this.treeGroupCols.Width = width;
			this.ResumeLayout();
		}

		#endregion GroupsAndLevelsPageControl_Load

		#region treeGroupCols_AfterSelect
		private void treeGroupCols_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			UpdateButtonEnabledStates();
		}

		#endregion treeGroupCols_AfterSelect

		#region treeGroupCols_AfterLabelEdit
		private void treeGroupCols_AfterLabelEdit( object sender, System.Windows.Forms.NodeLabelEditEventArgs e )
		{
			// Labels are editable only through the rename and add actions, so editing is switched
			// off after each edit.
			this.treeGroupCols.LabelEdit = false;

			// Sometimes it isn't sufficient to just compare the
			// node text to the label, and we need to force the
			// update, like when new groups are added.
			//
			if ( this.forceUpdateAfterLabelEdit )
			{
				this.forceUpdateAfterLabelEdit = false;
				// Dirty is deferred with BeginInvoke because the node's Text still holds the old
				// label while this event runs; by the time Dirty executes, the new label is in
				// place and gets applied.
				this.BeginInvoke( new MethodInvoker( this.Dirty ) );
			}
			else if ( e.CancelEdit == false && e.Node != null && e.Node.Text != e.Label )
			{
				this.BeginInvoke( new MethodInvoker( this.Dirty ) );
			}
			
		}
		#endregion treeGroupCols_AfterLabelEdit

		// Right clicking on a node selects that node.
		//
		#region treeGroupCols_MouseDown
		private void treeGroupCols_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Selecting the node under the pointer before the context menu opens makes the menu's
			// Popup handler evaluate that node; a click on empty space clears the selection.
			if ( MouseButtons.Right == ( e.Button & MouseButtons.Right ) )
			{
				TreeNode node = this.treeGroupCols.GetNodeAt( e.X, e.Y );
				this.treeGroupCols.SelectedNode = node;
			}
		}
		#endregion treeGroupCols_MouseDown

		#endregion Event Handling

		#region Enums
		/// <summary>
		/// Control is the fallback kind that GetNodeType reports for null or untagged nodes.
		/// </summary>
		private enum NodeType
		{
			Control = 0,
			Band,
			Group,
			Level,
			Column,
			UnboundColumn
		}

		/// <summary>
		/// Flags combine, for example Hidden with New, and the actions flip them with XOR so the
		/// same command undoes itself.
		/// </summary>
		[Flags]
			private enum ObjectState
		{
			None = 0,
			Hidden = 1,
			New = 2,
			Deleted = 4
		}
		#endregion Enums
        
		#region TreeNodeInfo
		/// <summary>
		/// Per-node state for the tree. AssociatedObject is the band, group or column for those
		/// kinds, the int index for a level, and null for a new item not yet applied.
		/// ReferencedObject holds a level's group. CurrentState is edited while OriginalState keeps
		/// the state the node was built with.
		/// </summary>
		private class TreeNodeInfo 
		{
			public TreeNodeInfo( NodeType nodeType, Object associatedObject, Object referencedObject, ObjectState state )
			{
				this.associatedObject = associatedObject;
				this.referencedObject = referencedObject;
				this.nodeType = nodeType;
				this.currentState = this.originalState = state;
			}

			/// <summary>
			/// The new state of the data structure represented by node.
			/// </summary>
			public ObjectState CurrentState
			{
				get{ return currentState; }
				set{ currentState = value; }
			}

			/// <summary>
			/// The original data structures state. 
			/// </summary>
			public ObjectState OriginalState
			{
				get { return originalState; }
			}
        
			/// <summary>
			/// Used for levels, where its referenced object is its group object.
			/// </summary>
			public object ReferencedObject
			{
				get { return referencedObject; }
				set { referencedObject = value; }
			}

			/// <summary>
			/// An object that is associated with this node.
			/// </summary>
			public object AssociatedObject
			{
				get { return associatedObject; }
				set { associatedObject = value; }
			}

			public NodeType NodeType
			{
				get { return nodeType; }
			}
			public void ResetOriginalState( ObjectState newState )
			{
				this.originalState = this.currentState = newState;
			}

			private ObjectState originalState;
			private ObjectState currentState;
			private object associatedObject;
			private object referencedObject;
			private NodeType nodeType;
		}
		#endregion TreeNodeInfo

		#region TreeImages
		/// <summary>
		/// Each value is an index into the ilGroupCols image list, so this order must match the
		/// order of images in that list.
		/// </summary>
		private enum TreeImages
		{
			Band = 0,
			BandHidden,
			Column,
			ColumnHidden,
			Grid,
			Group,
			GroupDeleted,
			GroupHidden,
			GroupNew,
			Level,
			LevelDeleted,
			LevelNew,
			UBColumnDeleted,
			UBColumn,
			UBColumnHidden,
			UBColumnNew,
			GroupNewHidden,
			UBColumnNewHidden,
			GroupDeletedHidden,
			UBColumnDeletedHidden,
			ChapteredColumn
		}
		#endregion TreeImages
	}
} 
