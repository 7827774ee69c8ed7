/*
 * A dialog that previews presets on a chart. ShowDialog saves the chart's current settings as
 * preset text and keeps its background image, then fills the combo with an embedded default
 * preset, the preset files found in a folder, and a Browse entry. Each change in the combo loads
 * the chosen preset into the chart at once. Closing the form any way other than Ok reloads the
 * saved text and image, so the chart returns to how it was. GetPresetInfoFromFileInfo reads the
 * label and icon index for a file from a comment in the file.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win;
using System.Web.UI;
using System.Xml;
using System.Reflection;
using System.IO;
using Microsoft.Win32;

namespace Infragistics.UltraChart.Design
{
	public class WinChartPresetsSelector : System.Windows.Forms.Form
	{
		#region PresetFolderInfo
		/// <summary>
		/// The default value of this key under the current user names the presets folder; the path
		/// below is used when that value is missing or empty.
		/// </summary>
		private const string REGKEY_PRESETS = @"Software\Infragistics\Presets";
		private const string DEFAULT_PRESETS_FOLDER = @"C:\Program Files\Common Files\Infragistics\Presets\";
		#endregion

		#region Member Variables
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor1;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Holds the chart's settings saved by ShowDialog, which the Closing handler reloads if the
		/// choice is cancelled.
		/// </summary>
		private readonly System.IO.StringWriter origChart = new System.IO.StringWriter();
        private DirectoryInfo presetsFolder;
        private DirectoryInfo winPresetsFolder;
        private OpenFileDialog openFileDialog1;
        private ImageList imageList1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        /// <summary>
        /// Stays true until Ok is clicked; while it is true, closing the form restores the original
        /// chart.
        /// </summary>
        private bool cancelPresetSelection = true;
        /// <summary>
        /// The selection to go back to when the Browse file dialog is cancelled.
        /// </summary>
        private int lastSelectedIndex;
        private object _Component;
        private Image _OriginalBackgroundImage;
		private Infragistics.Win.UltraWinChart.UltraChart chart;
		#endregion Member Variables
		
		public WinChartPresetsSelector()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WinChartPresetsSelector));
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.ultraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraComboEditor1
			// 
			this.ultraComboEditor1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this.ultraComboEditor1.ImageList = this.imageList1;
			this.ultraComboEditor1.Location = new System.Drawing.Point(54, 42);
			this.ultraComboEditor1.Name = "ultraComboEditor1";
			this.ultraComboEditor1.NullText = "Please Select A Preset";
			this.ultraComboEditor1.Size = new System.Drawing.Size(170, 21);
			this.ultraComboEditor1.TabIndex = 0;
			this.ultraComboEditor1.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.ultraComboEditor1_BeforeEnterEditMode);
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// ultraButton1
			// 
			this.ultraButton1.Location = new System.Drawing.Point(40, 74);
			this.ultraButton1.Name = "ultraButton1";
			this.ultraButton1.TabIndex = 1;
			this.ultraButton1.Text = "Ok";
			this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
			// 
			// ultraButton2
			// 
			this.ultraButton2.Location = new System.Drawing.Point(156, 76);
			this.ultraButton2.Name = "ultraButton2";
			this.ultraButton2.TabIndex = 2;
			this.ultraButton2.Text = "Cancel";
			this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.DefaultExt = "xml";
			// 
			// ultraLabel1
			// 
			appearance17.Image = 2;
			appearance17.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel1.Appearance = appearance17;
			this.ultraLabel1.ImageList = this.imageList1;
			this.ultraLabel1.Location = new System.Drawing.Point(208, 8);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(60, 23);
			this.ultraLabel1.TabIndex = 3;
			this.ultraLabel1.Text = "Both";
			// 
			// ultraLabel2
			// 
			appearance22.Image = 0;
			appearance22.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel2.Appearance = appearance22;
			this.ultraLabel2.ImageList = this.imageList1;
			this.ultraLabel2.Location = new System.Drawing.Point(14, 8);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(52, 24);
			this.ultraLabel2.TabIndex = 4;
			this.ultraLabel2.Text = "Look";
			// 
			// ultraLabel3
			// 
			appearance3.Image = 1;
			appearance3.TextVAlign = Infragistics.Win.VAlign.Middle;
			this.ultraLabel3.Appearance = appearance3;
			this.ultraLabel3.ImageList = this.imageList1;
			this.ultraLabel3.Location = new System.Drawing.Point(100, 8);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(72, 23);
			this.ultraLabel3.TabIndex = 5;
			this.ultraLabel3.Text = "Behavior";
			// 
			// WinChartPresetsSelector
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(274, 108);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraLabel3,
            this.ultraLabel2,
            this.ultraLabel1,
            this.ultraButton2,
            this.ultraButton1,
            this.ultraComboEditor1});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "WinChartPresetsSelector";
			this.Text = "Load Preset";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.WinChartPresetsSelector_Closing);
			((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Implementation
		public object Component
		{
			get
			{
				return this._Component;
			}
			set
			{
				this._Component = value;
			}
		}
		
		private Image OriginalBackgroundImage
		{
			get
			{
				return this._OriginalBackgroundImage;
			}
			set
			{
				this._OriginalBackgroundImage = value;
			}
		}

		/// <summary>
		/// The component must be an UltraChart, or the cast throws. The chart is saved before
		/// anything is listed or loaded, so the Closing handler has its original state to restore.
		/// </summary>
		public void ShowDialog(System.ComponentModel.IComponent component)
		{
			this._Component = component;
			this.chart = (Infragistics.Win.UltraWinChart.UltraChart)component;
			this.chart.SavePreset(origChart, "original", "", Infragistics.Win.UltraWinChart.WinChartHelper.PresetType.All);

            // The background image is kept apart and assigned back after the saved text is
            // reloaded.
            this.OriginalBackgroundImage = this.chart.BackgroundImage;

			// The embedded default preset is stored as a stream in the item; Preset_Selected
			// rewinds it before each load so it can be applied more than once. Image 2 is the icon
			// that ultraLabel1 shows beside "Both".
			Stream defaultPreset = this.GetType().Assembly.GetManifestResourceStream(GetType(), "DefaultPresets.UltraChartDefaultPreset.xml");
			ValueListItem first = this.ultraComboEditor1.Items.Add(defaultPreset, "Default");
			first.Appearance.Image = 2;

            this.ultraComboEditor1.Text = "Please Select A Preset";			

            //
			// Enumerate the Presets
			//
			FileInfo [] files = this.WinPresetsFolder != null ? this.WinPresetsFolder.GetFiles() : new FileInfo[0];
			// With no presets folder the list is empty; a file is shown only if its header gives a
			// non-empty name.
			foreach (FileInfo file in files)
			{
				Pair presetInfo = this.GetPresetInfoFromFileInfo(file);
				if (presetInfo != null)
				{
					string label = (string)presetInfo.First;
					if (label.Length > 0) /* it's valid */
					{
						ValueListItem item = this.ultraComboEditor1.Items.Add(file, label);
						item.Appearance.Image = (int)presetInfo.Second;
					}
				}
			}
            // The Browse entry holds an empty string, which is neither a FileInfo nor a Stream, so
            // choosing it runs the file-dialog branch of Preset_Selected; browsed files are
            // inserted before it, so it stays last.
            ultraComboEditor1.Items.Add("", "(Browse...)");

            // The handler is attached only after the list is filled, so filling it loads no
            // preset.
            this.ultraComboEditor1.ValueChanged += new EventHandler(Preset_Selected);
            
			// The modal call blocks until the form closes, and its result is not used.
			this.ShowDialog();
		}

		private void Preset_Selected(object sender, EventArgs e)
		{
			if (this.ultraComboEditor1.SelectedItem == null)
				return;
			object selected = this.ultraComboEditor1.SelectedItem.DataValue;	
			if( selected is FileInfo )
			{
				string filename = ((FileInfo)ultraComboEditor1.SelectedItem.DataValue).FullName;
				this.chart.LoadPreset(filename, true);

			}
			else if (selected is Stream)
			{
				Stream xmlStream = (Stream)ultraComboEditor1.SelectedItem.DataValue;
				// Rewinds the stream, because an earlier load left it at the end.
				xmlStream.Seek(0, SeekOrigin.Begin);
				this.chart.LoadPreset(xmlStream, true);
			}
			else
			{
                if (this.WinPresetsFolder != null)
                    this.openFileDialog1.InitialDirectory = this.WinPresetsFolder.FullName;					
				DialogResult dr = this.openFileDialog1.ShowDialog();
				// If the file dialog is cancelled, the previous entry is selected again; otherwise
				// the chosen file is added only if its header can be read, and if not, Browse
				// stays selected.
				if( dr != DialogResult.Cancel )
				{
					FileInfo filename = new FileInfo( this.openFileDialog1.FileName );
					Pair presetInfo = this.GetPresetInfoFromFileInfo(filename);
					if (presetInfo != null)
					{
						// Inserting at Count - 1 keeps Browse last; the new item then becomes the
						// selection.
						ValueListItem item = ultraComboEditor1.Items.Insert( ultraComboEditor1.Items.Count - 1,filename, (string)presetInfo.First );
						item.Appearance.Image = (int)presetInfo.Second;
						ultraComboEditor1.SelectedItem = item;
					}
				}
				else
				{
					ultraComboEditor1.SelectedIndex = lastSelectedIndex;
				}
			}
			// Records the final index, so the next cancelled browse returns here.
			lastSelectedIndex = ultraComboEditor1.SelectedIndex;
		}
		#endregion Implementation

        /// <summary>
        /// Returns a Pair of the preset name and an icon index (0, 1 or 2), or null when the file
        /// cannot be opened or parsed, has no comment node, lacks the expected attributes, or
        /// Component is unset. Every exception is caught, and the file is closed in finally.
        /// </summary>
        private Pair GetPresetInfoFromFileInfo(FileInfo fi)
        {
            FileStream file = null;
            try
            {
                file = fi.OpenRead();

                NameTable nt = new NameTable();
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(nt);
                // Walks the component's type and its base types up to object, gathering the
                // TagPrefix attributes of each type's assembly and registering each prefix with an
                // empty namespace URI in the parser context, so prefixed tags in the file need no
                // declarations.
                for (Type type = this.Component.GetType(); type != null && type != typeof(object); type = type.BaseType)
                {
                    // parse the assembly declared in the file and rewrite all its tagprefixes to be empty
                    Assembly assembly = type.Assembly;
                    string[] tagPrefixes = null;
                    if (assembly != null)
                    {
                        Attribute[] attributes = Attribute.GetCustomAttributes(assembly, typeof(TagPrefixAttribute), true) as Attribute[];
                        TagPrefixAttribute tagPrefixAttribute = null;
                        if (attributes != null && attributes.Length > 0)
                        {
                            tagPrefixes = new string[attributes.Length];
                            for (int i = 0; i < attributes.Length; i++)
                            {
                                tagPrefixAttribute = attributes[i] as TagPrefixAttribute;
                                tagPrefixes[i] = tagPrefixAttribute.TagPrefix;
                            }
                        } // if (attributes != null && attributes.Length > 0)
                    }
                    if (tagPrefixes != null)
                    {
                        foreach (string tagPrefix in tagPrefixes)
                        {
                            nsmgr.AddNamespace(tagPrefix, string.Empty);
                        } // foreach (string tagPrefix in tagPrefixes)
                    }
                } 

                XmlParserContext context = new XmlParserContext(null, nsmgr, null, XmlSpace.None);
                // The file is read as an element fragment using that context, and with no
                // resolver, external references are not fetched.
                XmlTextReader xtr = new XmlTextReader(file, XmlNodeType.Element, context);
                xtr.XmlResolver = null;

                XmlDocument dom = new XmlDocument();
                dom.Load(xtr);

                XmlNode root = dom.FirstChild;
                // Stops at the first top-level comment or at the last sibling; if no comment is
                // found, root ends on a non-comment node and the method returns null.
                for (; root != null && (root.NodeType != XmlNodeType.Comment && root.NextSibling != null); root = root.NextSibling)
                {            
                }

                if (root != null && root.NodeType == XmlNodeType.Comment)
                {
                    Pair presetInfo = new Pair();
                    // The trimmed comment text is parsed as its own XML element, whose PresetName
                    // and PresetDescription attributes describe the preset; a missing attribute
                    // throws and is caught, giving null.
                    XmlTextReader reader = new XmlTextReader(root.InnerText.Trim(), XmlNodeType.Element, null);
                    reader.XmlResolver = null;
                    XmlDocument doc = new XmlDocument();
                    doc.Load(reader);

                    XmlElement element = (XmlElement)doc.DocumentElement;
                    presetInfo.First = element.Attributes["PresetName"].Value;

                    // A lower-cased substring test picks the icon: a description containing both
                    // "behavior" and "look" gives 2, "behavior" alone gives 1, and anything else
                    // gives 0. For example, "Look and Behavior" gives 2, while "look only" gives
                    // 0.
                    string desc = element.Attributes["PresetDescription"].Value.ToLower();
                    if (desc.IndexOf("behavior") != -1 && desc.IndexOf("look") != -1)
                        presetInfo.Second = 2;
                    else if (desc.IndexOf("behavior") != -1)
                        presetInfo.Second = 1;
                    else
                        presetInfo.Second = 0;
                    return presetInfo;
                }
            }
            catch
            {
                //SuppressException
            }
            finally
            {
                if (file != null)
                    file.Close();
            }
            return null;
        }

        private void ultraButton1_Click(object sender, System.EventArgs e)
        {
            // Clearing the flag before Close makes the Closing handler keep the preset that was
            // applied.
            this.cancelPresetSelection = false;
            this.Close();
        }

        private void ultraButton2_Click(object sender, System.EventArgs e)
        {
            // The flag is still true here, so Closing restores the original chart; the same
            // happens when the form is closed from its title bar.
            this.Close();
        }

        private void WinChartPresetsSelector_Closing(object sender, CancelEventArgs e)
        {
            if (this.cancelPresetSelection)
            {
                // Reloads the settings saved in ShowDialog.
                StringReader reader = new StringReader(origChart.GetStringBuilder().ToString());
                this.chart.LoadPreset(reader, true);
                this.chart.BackgroundImage = this.OriginalBackgroundImage;
            }
        }


        /// <summary>
        /// Builds the path Win\UltraChart\Standard under PresetsFolder on first use, creates the
        /// folder if it is missing, and caches it; it returns null while PresetsFolder is null.
        /// </summary>
        private DirectoryInfo WinPresetsFolder
        {
            get
            {
                if (this.winPresetsFolder == null)
                {
                    if (this.PresetsFolder == null)
                        return null;
                    string folderName = this.PresetsFolder.FullName + @"\" + @"Win\UltraChart\Standard";
                    if (Directory.Exists(folderName) == false)
                    {
                        Directory.CreateDirectory(folderName);
                    }
                    this.winPresetsFolder = new DirectoryInfo(folderName);
                }
                return this.winPresetsFolder;
            }
        }

        /// <summary>
        /// Reads the registry on every call and falls back to the default path for a missing or
        /// empty value. The field is updated only when that folder exists; otherwise the value from
        /// earlier calls is returned, which starts out null.
        /// </summary>
        internal DirectoryInfo PresetsFolder
        {
            get
            {
                RegistryKey regKeyPresets = Registry.CurrentUser.OpenSubKey(REGKEY_PRESETS);
                string presetsFolderName = "";
                if (regKeyPresets != null)
                    presetsFolderName = (string)regKeyPresets.GetValue("");

                if (presetsFolderName == null || presetsFolderName.Length == 0)
                    presetsFolderName = DEFAULT_PRESETS_FOLDER;

                if (Directory.Exists(presetsFolderName))
                    this.presetsFolder = new DirectoryInfo(presetsFolderName);

                return this.presetsFolder;
            }
        }

        private void ultraComboEditor1_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
    }
}
