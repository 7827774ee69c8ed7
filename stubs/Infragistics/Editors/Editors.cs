// Stands in for Infragistics.Win.UltraWinEditors' text editor (with editor buttons), colour picker,
// font name editor and option set (the check editor is in UltraCheckEditor.cs): composed WinForms
// controls whose Value and Text agree and raise ValueChanged.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	/// <summary>A button of an editor, found by its key.</summary>
	public class EditorButton
	{
		internal readonly Button Button = new Button { Dock = DockStyle.Right, Width = 24, TabStop = false };
		public EditorButton() { }
		public EditorButton(string key) { Key = key; }
		public string Key { get; set; }
		public string Text { get { return Button.Text; } set { Button.Text = value; Button.Width = Math.Max(24, TextRenderer.MeasureText(value ?? "", Button.Font).Width + 10); } }
		public bool Visible { get { return Button.Visible; } set { Button.Visible = value; } }
		public bool Enabled { get { return Button.Enabled; } set { Button.Enabled = value; } }
		/// <summary>
		/// Appearance and ButtonStyle are only stored, so the button draws as a plain WinForms
		/// button, unlike Infragistics, where these set its look.
		/// </summary>
		public Appearance Appearance { get; set; }
		public UIElementButtonStyle ButtonStyle { get; set; }
	}

	public class EditorButtonEventArgs : EventArgs
	{
		public EditorButtonEventArgs(EditorButton button) { Button = button; }
		public EditorButton Button { get; private set; }
	}

	public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

	public class UltraTextEditor : UltraControlBase, ISupportInitialize
	{
		private readonly TextBox box = new TextBox { Dock = DockStyle.Fill };
		private readonly EditorButtonsCollection buttonsRight;

		public UltraTextEditor()
		{
			buttonsRight = new EditorButtonsCollection(this);
			Controls.Add(box);
			box.TextChanged += delegate { base.Text = box.Text; if (ValueChanged != null) ValueChanged(this, EventArgs.Empty); };
			// The CancelEventArgs is never read afterwards, so setting Cancel in a handler does
			// not keep the editor out of edit mode as it does in Infragistics.
			box.Enter += delegate { if (BeforeEnterEditMode != null) BeforeEnterEditMode(this, new CancelEventArgs()); };
			box.Leave += delegate { if (AfterExitEditMode != null) AfterExitEditMode(this, EventArgs.Empty); };
			Size = new Size(100, 21);
		}

		public event EventHandler ValueChanged;
		public event EditorButtonEventHandler EditorButtonClick;
		public event CancelEventHandler BeforeEnterEditMode;
		public event EventHandler AfterExitEditMode;
		public EditorButtonsCollection ButtonsRight { get { return buttonsRight; } }

		public object Value { get { return box.Text; } set { box.Text = value == null ? "" : value.ToString(); } }
		public bool Multiline { get { return box.Multiline; } set { box.Multiline = value; } }
		/// <summary>Mono gives the box its one-line height again when its handle is made; lays it out anew so a multiline box fills the editor.</summary>
		protected override void OnCreateControl() { base.OnCreateControl(); PerformLayout(); }
		public bool ReadOnly { get { return box.ReadOnly; } set { box.ReadOnly = value; } }
		public ScrollBars Scrollbars { get { return box.ScrollBars; } set { box.ScrollBars = value; } }
		public int TextLength { get { return box.TextLength; } }
		/// <summary>
		/// AlwaysInEditMode, Nullable, UseOsThemes and Appearance are only stored and nothing here
		/// reads them, unlike the Infragistics editor, where they change its behaviour and look;
		/// Value here is never null.
		/// </summary>
		public bool AlwaysInEditMode { get; set; }
		public bool Nullable { get; set; }
		public DefaultableBoolean UseOsThemes { get; set; }
		public Appearance Appearance { get; set; }
		private UIElementBorderStyle borderStyle;
		public UIElementBorderStyle BorderStyle { get { return borderStyle; } set { borderStyle = value; box.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D; } }
		public override string Text { get { return box.Text; } set { box.Text = value ?? ""; } }

		internal void AddButton(EditorButton button)
		{
			button.Button.Click += delegate { if (EditorButtonClick != null) EditorButtonClick(this, new EditorButtonEventArgs(button)); };
			Controls.Add(button.Button);
		}

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	/// <summary>A colour name box: its Text is the colour's name, Color the colour (Empty when blank).</summary>
	public class UltraColorPicker : UltraControlBase, ISupportInitialize
	{
		private readonly ComboBox list = new ComboBox { Dock = DockStyle.Fill };
		private Color color = Color.Empty;

		public UltraColorPicker()
		{
			foreach (KnownColor k in Enum.GetValues(typeof(KnownColor)))
				if (!Color.FromKnownColor(k).IsSystemColor) list.Items.Add(k.ToString());
			Controls.Add(list);
			list.TextChanged += delegate { SetColor(Parse(list.Text), false); };
		}

		public event EventHandler ColorChanged;
		public event EventHandler ValueChanged;

		public Color Color { get { return color; } set { SetColor(value, true); } }
		public object Value { get { return color; } set { SetColor(value is Color ? (Color)value : Color.Empty, true); } }
		public override string Text { get { return list.Text; } set { list.Text = value ?? ""; } }

		private void SetColor(Color c, bool show)
		{
			if (show) list.Text = c.IsEmpty ? "" : c.IsNamedColor ? c.Name : "#" + (c.ToArgb() & 0xFFFFFF).ToString("X6");
			if (c == color) return;
			color = c;
			if (ColorChanged != null) ColorChanged(this, EventArgs.Empty);
			if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
		}

		private static Color Parse(string s)
		{
			try { return s.Trim().Length == 0 ? Color.Empty : (Color)new ColorConverter().ConvertFromInvariantString(s); }
			catch (Exception) { return Color.Empty; }
		}

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	/// <summary>A font name box offering the installed families.</summary>
	public class UltraFontNameEditor : UltraControlBase, ISupportInitialize
	{
		private readonly ComboBox list = new ComboBox { Dock = DockStyle.Fill };

		public UltraFontNameEditor()
		{
			foreach (FontFamily f in FontFamily.Families) list.Items.Add(f.Name);
			Controls.Add(list);
			list.TextChanged += delegate { if (ValueChanged != null) ValueChanged(this, EventArgs.Empty); };
		}

		public event EventHandler ValueChanged;
		public object Value { get { return list.Text; } set { list.Text = value == null ? "" : value.ToString(); } }
		public override string Text { get { return list.Text; } set { list.Text = value ?? ""; } }

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	/// <summary>Radio buttons, one per value list item; Value is the checked item's data value.</summary>
	public class UltraOptionSet : UltraControlBase, ISupportInitialize
	{
		private readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
		private readonly ValueList valueList = new ValueList();
		private int checkedIndex = -1;

		public UltraOptionSet()
		{
			Controls.Add(panel);
			valueList.ValueListItems.Changed += delegate { Build(); };
		}

		public event EventHandler ValueChanged;
		/// <summary>
		/// BorderStyle, Appearance, ItemAppearance, ItemOrigin and UseMnemonics are only stored and
		/// never read here, while Infragistics draws and lays out the items by them.
		/// ItemSpacingVertical takes effect only when Build remakes the buttons, on an item change
		/// or at EndInit.
		/// </summary>
		public UIElementBorderStyle BorderStyle { get; set; }
		public ValueListItemsCollection Items { get { return valueList.ValueListItems; } }
		public Appearance Appearance { get; set; }
		public Appearance ItemAppearance { get; set; }
		public Point ItemOrigin { get; set; }
		public int ItemSpacingVertical { get; set; }
		public bool UseMnemonics { get; set; }
		public ValueList ValueList { get { return valueList; } }

		public int CheckedIndex
		{
			get { return checkedIndex; }
			set
			{
				if (value == checkedIndex) return;
				checkedIndex = value;
				for (int i = 0; i < panel.Controls.Count; i++) ((RadioButton)panel.Controls[i]).Checked = i == value;
				if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
			}
		}

		public object Value
		{
			get { return checkedIndex >= 0 && checkedIndex < Items.Count ? Items[checkedIndex].DataValue : null; }
			set { CheckedIndex = Items.IndexOfDataValue(value); }
		}

		private void Build()
		{
			panel.Controls.Clear();
			for (int i = 0; i < Items.Count; i++)
			{
				int index = i;
				RadioButton r = new RadioButton { Text = Items[i].ToString(), AutoSize = true, Checked = i == checkedIndex, Margin = new Padding(3, 0, 3, ItemSpacingVertical) };
				r.CheckedChanged += delegate { if (r.Checked) CheckedIndex = index; };
				panel.Controls.Add(r);
			}
		}

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { Build(); }
	}
}
