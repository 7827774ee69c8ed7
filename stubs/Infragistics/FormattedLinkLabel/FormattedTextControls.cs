// Stands in for Infragistics.Win.FormattedLinkLabel's controls: UltraFormattedLinkLabel (draws
// formatted text, reports markup it can't parse) and UltraFormattedTextEditor (edits it: a composed
// TextBox holds the characters, each with its style), with their shared settings; also
// Infragistics.Win's EmbeddableEditorBase and EmbeddableUIElementBase (the element that holds the
// editor) and UltraWinScrollBar.ScrollBarDisplayStyle.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.FormattedLinkLabel
{
	public enum TreatValueAs { Auto, FormattedText, Text }
	public enum TextSmoothingMode { Default, AntiAlias }
	public enum UnderlineLink { Always, WhenHovered, Never }
	public enum FormattedTextMenuItems { None, All }

	public class ParseErrorEventArgs : EventArgs
	{
		internal ParseErrorEventArgs(Exception exception) { Exception = exception; }
		public Exception Exception { get; private set; }
	}

	public delegate void ParseErrorEventHandler(object sender, ParseErrorEventArgs e);

	public class EditStateChangedEventArgs : EventArgs { }

	public delegate void EditStateChangedEventHandler(object sender, EditStateChangedEventArgs e);

	public abstract class UltraFormattedTextEditorBase : UltraControlBase
	{
		public TreatValueAs TreatValueAs { get; set; }
		public DefaultableBoolean ShowTitleToolTips { get; set; }
		public TextSmoothingMode TextSmoothingMode { get; set; }
		public Appearance Appearance { get; set; }
		public Appearance LinkAppearance { get; set; }
		public Appearance HotTrackLinkAppearance { get; set; }
		public Color ImageTransparentColor { get; set; }
		public string BaseURL { get; set; }
		public UnderlineLink UnderlineLinks { get; set; }

		/// <summary>The formatted text: markup or a ParsedFormattedTextValue.</summary>
		public abstract object Value { get; set; }
	}

	/// <summary>Draws the formatted text line by line, each run in its font and colours.</summary>
	public class UltraFormattedLinkLabel : UltraFormattedTextEditorBase
	{
		private object value;
		private System.Collections.Generic.List<MarkupItem> items = new System.Collections.Generic.List<MarkupItem>();

		public UltraFormattedLinkLabel() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); }

		public Infragistics.Win.UltraWinScrollBar.ScrollBarDisplayStyle ScrollBarDisplayStyle { get; set; }
		public event ParseErrorEventHandler ParseError;

		[System.ComponentModel.Editor("Infragistics.Win.FormattedLinkLabel.FormattedTextUIEditor, Infragistics.Stubs", typeof(System.Drawing.Design.UITypeEditor))]
		public override object Value
		{
			get { return value; }
			set
			{
				this.value = value;
				Exception error = null;
				ParsedFormattedTextValue parsed = value as ParsedFormattedTextValue ?? ParsedFormattedTextValue.Parse(value == null ? "" : value.ToString(), ParsedFormattedTextValue.ValueType.FormattedText, out error);
				if (parsed == null)
				{
					items = new System.Collections.Generic.List<MarkupItem>();
					if (ParseError != null) ParseError(this, new ParseErrorEventArgs(error));
				}
				else items = parsed.Items;
				Invalidate();
			}
		}

		/// <summary>The text shown, without markup.</summary>
		public override string Text
		{
			get { string s = ""; foreach (MarkupItem m in items) s += m.Char; return s; }
			set { }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			float x = 2, y = 2, lineHeight = Font.Height;
			foreach (MarkupItem m in items)
			{
				if (m.Char == '\n' && m.Element == null) { x = 2; y += lineHeight; lineHeight = Font.Height; continue; }
				using (Font f = FontOf(m))
				{
					string s = m.Char.ToString();
					Size size = TextRenderer.MeasureText(e.Graphics, s, f, Size.Empty, TextFormatFlags.NoPadding);
					if (m.Char == '\u2015') { e.Graphics.DrawLine(Pens.Gray, 2, y + size.Height / 2, Width - 2, y + size.Height / 2); y += size.Height; x = 2; continue; }
					Color back = m.Style.Appearance.BackColor;
					if (!back.IsEmpty) using (Brush b = new SolidBrush(back)) e.Graphics.FillRectangle(b, x, y, size.Width, size.Height);
					Color fore = m.Href != null ? Color.Blue : m.Style.Appearance.ForeColor.IsEmpty ? ForeColor : m.Style.Appearance.ForeColor;
					TextRenderer.DrawText(e.Graphics, s, f, new Point((int)x, (int)y), fore, TextFormatFlags.NoPadding);
					x += size.Width;
					lineHeight = Math.Max(lineHeight, size.Height);
				}
			}
		}

		private Font FontOf(MarkupItem m)
		{
			StyleInfo s = m.Style;
			FontData d = s.Appearance.FontData;
			FontStyle st = (d.Bold == DefaultableBoolean.True ? FontStyle.Bold : 0) | (d.Italic == DefaultableBoolean.True ? FontStyle.Italic : 0)
				| (d.Underline == DefaultableBoolean.True || m.Href != null ? FontStyle.Underline : 0);
			float size = Font.SizeInPoints;
			if (!s.FontSize.IsDefault) size = Math.Max(1, s.FontSize.IsRelative ? size + s.FontSize.Points : s.FontSize.Points);
			return new Font(d.Name ?? Font.FontFamily.Name, size, st);
		}
	}

	/// <summary>Edits formatted text: the characters are typed into a TextBox; EditInfo styles them.</summary>
	public class UltraFormattedTextEditor : UltraFormattedTextEditorBase
	{
		internal readonly TextBox Box = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true };
		private readonly FormattedLinkEditor editor;
		private readonly UIElement element;

		public UltraFormattedTextEditor()
		{
			editor = new FormattedLinkEditor(this);
			element = new UIElement(this);
			element.ChildElements.Add(new EmbeddableUIElementBase(element, editor));
			Controls.Add(Box);
			Box.TextChanged += delegate { editor.EditInfo.OnBoxTextChanged(); };
			Box.KeyUp += delegate { OnEditStateChanged(); };
			Box.MouseUp += delegate { OnEditStateChanged(); };
		}

		/// <summary>With All, the box's context menu offers the clipboard, undo and redo, and the font, link and image dialogs.</summary>
		public FormattedTextMenuItems ContextMenuItems
		{
			get { return Box.ContextMenuStrip == null ? FormattedTextMenuItems.None : FormattedTextMenuItems.All; }
			set
			{
				Box.ContextMenuStrip = null;
				if (value != FormattedTextMenuItems.All) return;
				ContextMenuStrip menu = new ContextMenuStrip();
				foreach (FormattedLinkEditorAction a in new[] { FormattedLinkEditorAction.Cut, FormattedLinkEditorAction.Copy, FormattedLinkEditorAction.Paste, FormattedLinkEditorAction.Undo, FormattedLinkEditorAction.Redo })
				{
					FormattedLinkEditorAction action = a;
					ToolStripItem item = menu.Items.Add(a.ToString(), null, delegate { EditInfo.PerformAction(action); });
					menu.Opening += delegate { item.Enabled = EditInfo.CanPerformAction(action); };
				}
				menu.Items.Add("Font...", null, delegate { EditInfo.ShowFontDialog(); });
				menu.Items.Add("Hyperlink...", null, delegate { EditInfo.ShowLinkDialog(); });
				menu.Items.Add("Image...", null, delegate { EditInfo.ShowImageDialog(); });
				Box.ContextMenuStrip = menu;
				Box.ContextMenu = null; // Mono's box has a menu of its own that would win
			}
		}
		public bool HideSelection { get { return Box.HideSelection; } set { Box.HideSelection = value; } }
		public FormattedTextEditInfo EditInfo { get { return editor.EditInfo; } }
		public UIElement UIElement { get { return element; } }
		public event EventHandler ValueChanged;
		public event EditStateChangedEventHandler EditStateChanged;

		/// <summary>Set as markup (or a parsed value); read back as the markup of what the editor holds.</summary>
		public override object Value
		{
			get { return ParsedFormattedTextValue.Print(editor.EditInfo.Items); }
			set { editor.EditInfo.Load(value == null ? "" : value.ToString()); }
		}

		protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Box.Focus(); }

		internal void OnValueChanged() { if (ValueChanged != null) ValueChanged(this, EventArgs.Empty); OnEditStateChanged(); }
		internal void OnEditStateChanged() { if (IsHandleCreated && EditStateChanged != null) EditStateChanged(this, new EditStateChangedEventArgs()); }
	}

	/// <summary>The editor that edits formatted text inside a formatted-text control.</summary>
	public class FormattedLinkEditor : EmbeddableEditorBase
	{
		private readonly FormattedTextEditInfo editInfo;
		internal FormattedLinkEditor(UltraFormattedTextEditor owner) { editInfo = new FormattedTextEditInfo(owner, this); }

		/// <summary>The folder relative image and link addresses start from.</summary>
		public static string BaseURLDefault { get { return Application.StartupPath; } }
		public FormattedTextEditInfo EditInfo { get { return editInfo; } }
	}
}

namespace Infragistics.Win
{
	/// <summary>The base of the editors embedded in vendor controls.</summary>
	public class EmbeddableEditorBase { }

	/// <summary>The element an embeddable editor draws and edits in.</summary>
	public class EmbeddableUIElementBase : UIElement
	{
		internal EmbeddableUIElementBase(UIElement parent, EmbeddableEditorBase editor) : base(parent) { Editor = editor; }
		public EmbeddableEditorBase Editor { get; private set; }
	}
}

namespace Infragistics.Win.UltraWinScrollBar
{
	public enum ScrollBarDisplayStyle { Automatic, Always, Never }
}
