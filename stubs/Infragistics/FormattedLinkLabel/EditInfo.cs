// Stands in for Infragistics.Win.FormattedLinkLabel.FormattedTextEditInfo: what the formatted text
// editor's toolbar does to the selection (styles, paragraph alignment, clipboard, undo and redo,
// inserted markup), and its font, link and image dialogs, opened by type name as ISupportDialog.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace Infragistics.Win.FormattedLinkLabel
{
	public enum FormattedLinkEditorAction { Cut, Copy, Paste, Undo, Redo, Bold, Italic, Underline }

	public class FormattedTextEditInfo
	{
		// The assembly and namespace the support dialogs are read from.
		private const string DialogTypeFormat = "Infragistics.Win.SupportDialogs.FormattedTextEditor.{0}, DesignTime";

		private readonly UltraFormattedTextEditor owner;
		private readonly FormattedLinkEditor editor;
		internal List<MarkupItem> Items = new List<MarkupItem>();
		private readonly Stack<string> undo = new Stack<string>(), redo = new Stack<string>();
		private StyleInfo typingStyle = new StyleInfo();
		private bool loading;

		internal FormattedTextEditInfo(UltraFormattedTextEditor owner, FormattedLinkEditor editor) { this.owner = owner; this.editor = editor; }

		private TextBox Box { get { return owner.Box; } }

		/// <summary>Start of the selection in characters (a line break counts one).</summary>
		public int SelectionStart { get { return ToItem(Box.SelectionStart); } }
		public int SelectionLength { get { return ToItem(Box.SelectionStart + Box.SelectionLength) - SelectionStart; } }

		private int ToItem(int boxPos) { return boxPos - Box.Text.Substring(0, Math.Min(boxPos, Box.Text.Length)).Split('\r').Length + 1; }
		private int ToBox(int item) { int n = 0; for (int i = 0; i < item && i < Items.Count; i++) n += Items[i].Char == '\n' ? 2 : 1; return n; }

		private List<MarkupItem> Selected()
		{
			return Items.GetRange(SelectionStart, SelectionLength);
		}

		internal void Load(string markup)
		{
			Items = ParsedFormattedTextValue.ParseItems(markup);
			Show(0, 0);
			owner.OnValueChanged();
		}

		// Shows the items in the box and selects the given range.
		private void Show(int start, int length)
		{
			loading = true;
			StringBuilder sb = new StringBuilder();
			foreach (MarkupItem m in Items) sb.Append(m.Char == '\n' ? "\r\n" : m.Char.ToString());
			Box.Text = sb.ToString();
			int s = ToBox(start);
			Box.Select(s, ToBox(start + length) - s);
			loading = false;
		}

		private void Record()
		{
			undo.Push(ParsedFormattedTextValue.Print(Items) + "\0" + SelectionStart + "\0" + SelectionLength);
			redo.Clear();
		}

		private void Changed(int start, int length)
		{
			Show(start, length);
			owner.OnValueChanged();
		}

		// Typing, cutting or pasting in the box: the changed span takes the style before it.
		internal void OnBoxTextChanged()
		{
			if (loading) return;
			string now = Box.Text.Replace("\r\n", "\n");
			StringBuilder was = new StringBuilder();
			foreach (MarkupItem m in Items) was.Append(m.Char);
			string old = was.ToString();
			int pre = 0;
			while (pre < old.Length && pre < now.Length && old[pre] == now[pre]) pre++;
			int post = 0;
			while (post < old.Length - pre && post < now.Length - pre && old[old.Length - 1 - post] == now[now.Length - 1 - post]) post++;
			undo.Push(ParsedFormattedTextValue.Print(Items) + "\0" + pre + "\0" + 0);
			redo.Clear();
			MarkupItem model = pre > 0 ? Items[pre - 1] : Items.Count > 0 ? Items[0] : new MarkupItem();
			Items.RemoveRange(pre, old.Length - pre - post);
			for (int i = pre; i < now.Length - post; i++)
			{
				MarkupItem m = model.Copy();
				m.Element = null;
				m.Char = now[i];
				m.Style.Merge(typingStyle);
				Items.Insert(i, m);
			}
			typingStyle = new StyleInfo();
			owner.OnValueChanged();
		}

		/// <summary>The style at the caret, or of the selection's first character, with the style set for typing.</summary>
		public StyleInfo GetCurrentStyle()
		{
			int i = SelectionLength > 0 ? SelectionStart : SelectionStart - 1;
			StyleInfo s = new StyleInfo(i >= 0 && i < Items.Count ? Items[i].Style.ToString() : "");
			s.Merge(typingStyle);
			int p = Math.Min(Math.Max(i, 0), Items.Count - 1);
			if (p >= 0) s.LineAlignment = Items[p].Align;
			return s;
		}

		/// <summary>Sets the css attributes on the selection (on its paragraphs when paragraph is true), or for typing when nothing is selected.</summary>
		public void ApplyStyle(string css, bool paragraph)
		{
			StyleInfo add = new StyleInfo(css);
			int start = SelectionStart, length = SelectionLength;
			if (paragraph)
			{
				Record();
				foreach (MarkupItem m in Paragraphs(start, length)) m.Align = add.LineAlignment;
			}
			else if (length == 0) { typingStyle.Merge(add); owner.OnEditStateChanged(); return; }
			else
			{
				Record();
				foreach (MarkupItem m in Selected()) m.Style.Merge(add);
			}
			Changed(start, length);
		}

		public void ClearStyleAttributes(string[] attributes) { ClearStyleAttributes(attributes, false); }

		/// <summary>Removes the css attributes from the selection or its paragraphs.</summary>
		public void ClearStyleAttributes(string[] attributes, bool paragraph)
		{
			int start = SelectionStart, length = SelectionLength;
			Record();
			foreach (MarkupItem m in paragraph ? Paragraphs(start, length) : Selected())
				foreach (string a in attributes)
					if (a == "text-align") m.Align = LineAlignment.NotSpecified; else m.Style.Clear(a);
			foreach (string a in attributes) typingStyle.Clear(a);
			Changed(start, length);
		}

		// The items of the lines the range touches.
		private List<MarkupItem> Paragraphs(int start, int length)
		{
			int a = start, b = start + length;
			while (a > 0 && Items[a - 1].Char != '\n') a--;
			while (b < Items.Count && Items[b].Char != '\n') b++;
			return Items.GetRange(a, b - a);
		}

		public bool CanPerformAction(FormattedLinkEditorAction action)
		{
			switch (action)
			{
				case FormattedLinkEditorAction.Cut:
				case FormattedLinkEditorAction.Copy: return SelectionLength > 0;
				case FormattedLinkEditorAction.Paste: return Clipboard.ContainsText();
				case FormattedLinkEditorAction.Undo: return undo.Count > 0;
				case FormattedLinkEditorAction.Redo: return redo.Count > 0;
				default: return true;
			}
		}

		public void PerformAction(FormattedLinkEditorAction action)
		{
			switch (action)
			{
				case FormattedLinkEditorAction.Cut: Box.Cut(); break;
				case FormattedLinkEditorAction.Copy: Box.Copy(); break;
				case FormattedLinkEditorAction.Paste: Box.Paste(); break;
				case FormattedLinkEditorAction.Undo: Restore(undo, redo); break;
				case FormattedLinkEditorAction.Redo: Restore(redo, undo); break;
				case FormattedLinkEditorAction.Bold: Toggle("font-weight", "bold", GetCurrentStyle().Appearance.FontData.Bold); break;
				case FormattedLinkEditorAction.Italic: Toggle("font-style", "italic", GetCurrentStyle().Appearance.FontData.Italic); break;
				case FormattedLinkEditorAction.Underline: Toggle("text-decoration", "underline", GetCurrentStyle().Appearance.FontData.Underline); break;
			}
		}

		private void Toggle(string key, string on, DefaultableBoolean now)
		{
			if (now == DefaultableBoolean.True && SelectionLength > 0) ClearStyleAttributes(new string[] { key });
			else if (now == DefaultableBoolean.True) typingStyle.Set(key, "normal");
			else ApplyStyle(key + ":" + on, false);
			owner.OnEditStateChanged();
		}

		private void Restore(Stack<string> from, Stack<string> to)
		{
			if (from.Count == 0) return;
			to.Push(ParsedFormattedTextValue.Print(Items) + "\0" + SelectionStart + "\0" + SelectionLength);
			string[] state = from.Pop().Split('\0');
			Items = ParsedFormattedTextValue.ParseItems(state[0]);
			Changed(Math.Min(int.Parse(state[1]), Items.Count), 0);
		}

		/// <summary>Replaces the selection with the parsed markup.</summary>
		public void InsertValue(string markup)
		{
			List<MarkupItem> add = ParsedFormattedTextValue.ParseItems(markup);
			int start = SelectionStart;
			Record();
			Items.RemoveRange(start, SelectionLength);
			Items.InsertRange(start, add);
			Changed(start + add.Count, 0);
		}

		/// <summary>The selection as markup, or as plain text.</summary>
		public string GetSelectedValueAsString(bool asFormattedText)
		{
			if (asFormattedText) return ParsedFormattedTextValue.Print(Selected());
			StringBuilder sb = new StringBuilder();
			foreach (MarkupItem m in Selected()) sb.Append(m.Char);
			return sb.ToString();
		}

		/// <summary>The image as base64 PNG data for an &lt;img data&gt; attribute.</summary>
		public string EncodeImage(Image image)
		{
			using (MemoryStream s = new MemoryStream())
			{
				image.Save(s, ImageFormat.Png);
				return Convert.ToBase64String(s.ToArray());
			}
		}

		/// <summary>Asks for the font of the selection; the chosen style is applied, reset attributes are cleared.</summary>
		public void ShowFontDialog()
		{
			Hashtable settings = new Hashtable();
			settings["source_editor"] = editor;
			settings["preview_text"] = GetSelectedValueAsString(false);
			settings["preview_visible"] = true;
			settings["style"] = GetCurrentStyle();
			Hashtable result = ShowDialog("FontDialog", settings);
			if (result == null) return;
			string[] clear = result["clear_style_attributes"] as string[];
			if (clear != null && clear.Length > 0) ClearStyleAttributes(clear);
			if (result["style"] is string) ApplyStyle((string)result["style"], false);
		}

		/// <summary>Asks for a link; it replaces the selection, which is its display text.</summary>
		public void ShowLinkDialog()
		{
			Hashtable settings = new Hashtable();
			settings["source_editor"] = editor;
			settings["preview_visible"] = true;
			settings["display_text_visible"] = true;
			settings["display_text"] = GetSelectedValueAsString(false);
			List<MarkupItem> sel = Selected();
			if (sel.Count > 0 && sel[0].Href != null) { settings["url"] = sel[0].Href; settings["tooltip_text"] = sel[0].Title; }
			Hashtable result = ShowDialog("HyperLinkDialog", settings);
			if (result != null && result["anchor_tag"] is string) InsertValue((string)result["anchor_tag"]);
		}

		/// <summary>Asks for an image; its tag is inserted at the caret.</summary>
		public void ShowImageDialog()
		{
			Hashtable settings = new Hashtable();
			settings["source_editor"] = editor;
			settings["preview_visible"] = true;
			settings["advanced_settings_visible"] = true;
			Hashtable result = ShowDialog("ImageDialog", settings);
			if (result != null && result["image_tag"] is string && ((string)result["image_tag"]).Length > 0) InsertValue((string)result["image_tag"]);
		}

		// Opens the support dialog by type name through its ISupportDialog members; its result when OK.
		private Hashtable ShowDialog(string typeName, Hashtable settings)
		{
			object dialog = Activator.CreateInstance(Type.GetType(string.Format(DialogTypeFormat, typeName), true));
			try
			{
				Type contract = dialog.GetType().GetInterface("ISupportDialog");
				contract.GetMethod("Initialize").Invoke(dialog, new object[] { settings, null });
				DialogResult r = (DialogResult)contract.GetMethod("ShowDialog").Invoke(dialog, new object[] { owner.FindForm() });
				owner.Focus();
				return r == DialogResult.OK ? (Hashtable)contract.GetProperty("Result").GetValue(dialog, null) : null;
			}
			finally { ((IDisposable)dialog).Dispose(); }
		}
	}
}
