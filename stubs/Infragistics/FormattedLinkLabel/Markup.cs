// Stands in for the markup of Infragistics.Win.FormattedLinkLabel (ParsedFormattedTextValue): the
// formatted text is parsed into characters that each carry a style, a link or an embedded element
// (<hr/>, <img/>), and printed back as <b> <i> <u> <span style> <a> <p style> <br/> markup.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Xml;

namespace Infragistics.Win.FormattedLinkLabel
{
	/// <summary>One character of formatted text, or an embedded element shown as one character.</summary>
	internal class MarkupItem
	{
		public char Char;
		public string Element;
		public StyleInfo Style = new StyleInfo();
		public string Href, Title;
		public LineAlignment Align;

		public MarkupItem Copy()
		{
			MarkupItem m = (MarkupItem)MemberwiseClone();
			m.Style = new StyleInfo(Style.ToString());
			return m;
		}

		public string RunKey { get { return Style.ToString() + "|" + Href + "|" + Title; } }
	}

	public class ParsedFormattedTextValue
	{
		public enum ValueType { FormattedText, RawText }

		private readonly string text;
		internal readonly List<MarkupItem> Items;

		/// <summary>Parses the markup; throws when it can't be parsed.</summary>
		public ParsedFormattedTextValue(string text)
		{
			this.text = text ?? "";
			Items = ParseItems(this.text);
		}

		/// <summary>Parses the markup, or gives the error and null.</summary>
		public static ParsedFormattedTextValue Parse(string text, ValueType valueType, out Exception exception)
		{
			exception = null;
			try { return new ParsedFormattedTextValue(text); }
			catch (Exception e) { exception = e; return null; }
		}

		/// <summary>Loads the image a file path or file: URI names.</summary>
		public static Image ImageFromURI(string uri, ref Exception exception)
		{
			try
			{
				Uri u;
				string path = Uri.TryCreate(uri, UriKind.Absolute, out u) && u.IsFile ? u.LocalPath : uri;
				using (FileStream s = File.OpenRead(path)) return new Bitmap(Image.FromStream(s));
			}
			catch (Exception e) { exception = e; return null; }
		}

		public override string ToString() { return text; }

		internal static List<MarkupItem> ParseItems(string text)
		{
			List<MarkupItem> items = new List<MarkupItem>();
			XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, IgnoreWhitespace = false };
			using (XmlReader r = XmlReader.Create(new StringReader("<root>" + text + "</root>"), settings))
			{
				Stack<MarkupItem> context = new Stack<MarkupItem>();
				context.Push(new MarkupItem());
				bool breakPending = false;
				r.Read();
				while (r.Read())
				{
					MarkupItem top = context.Peek();
					if (r.NodeType == XmlNodeType.Text || r.NodeType == XmlNodeType.Whitespace || r.NodeType == XmlNodeType.SignificantWhitespace)
					{
						if (breakPending) { items.Add(Break(top)); breakPending = false; }
						foreach (char c in r.Value.Replace("\r", "").Replace("\n", " "))
						{
							MarkupItem m = top.Copy();
							m.Char = c;
							items.Add(m);
						}
					}
					else if (r.NodeType == XmlNodeType.EndElement)
					{
						if (r.LocalName == "p") breakPending = true;
						context.Pop();
					}
					else if (r.NodeType == XmlNodeType.Element)
					{
						string name = r.LocalName.ToLowerInvariant();
						MarkupItem inner = top.Copy();
						bool empty = r.IsEmptyElement;
						switch (name)
						{
							case "b": case "strong": inner.Style.Set("font-weight", "bold"); break;
							case "i": case "em": inner.Style.Set("font-style", "italic"); break;
							case "u": inner.Style.Set("text-decoration", "underline"); break;
							case "span": Style(r, inner); break;
							case "font":
								if (r.GetAttribute("face") != null) inner.Style.Set("font-family", r.GetAttribute("face"));
								if (r.GetAttribute("size") != null) inner.Style.Set("font-size", r.GetAttribute("size"));
								if (r.GetAttribute("color") != null) inner.Style.Set("color", r.GetAttribute("color"));
								Style(r, inner);
								break;
							case "a": inner.Href = r.GetAttribute("href") ?? ""; inner.Title = r.GetAttribute("title"); break;
							case "p":
								if (items.Count > 0 && items[items.Count - 1].Char != '\n') items.Add(Break(top));
								breakPending = false;
								string align = r.GetAttribute("align");
								if (align != null) inner.Align = (LineAlignment)Enum.Parse(typeof(LineAlignment), align, true);
								StyleInfo ps = new StyleInfo(r.GetAttribute("style"));
								if (ps.LineAlignment != LineAlignment.NotSpecified) inner.Align = ps.LineAlignment;
								break;
							case "br": items.Add(Break(top)); break;
							case "hr": case "img":
								if (breakPending) { items.Add(Break(top)); breakPending = false; }
								MarkupItem e = top.Copy();
								e.Char = name == "hr" ? '\u2015' : '\uFFFC';
								e.Element = Element(r, name);
								items.Add(e);
								continue;
							default: throw new FormatException("Unknown tag <" + r.LocalName + "> at position " + ((IXmlLineInfo)r).LinePosition + ".");
						}
						if (!empty) context.Push(inner);
					}
				}
			}
			return items;
		}

		private static MarkupItem Break(MarkupItem top)
		{
			MarkupItem m = top.Copy();
			m.Char = '\n';
			return m;
		}

		private static void Style(XmlReader r, MarkupItem inner)
		{
			string style = r.GetAttribute("style");
			if (style != null) inner.Style.Merge(new StyleInfo(style));
		}

		// An embedded element printed back as it was written, attributes in their order.
		private static string Element(XmlReader r, string name)
		{
			StringBuilder sb = new StringBuilder("<" + name);
			if (r.MoveToFirstAttribute())
				do sb.Append(" " + r.Name + "=\"" + Escape(r.Value, true) + "\""); while (r.MoveToNextAttribute());
			r.MoveToElement();
			return sb.Append("/>").ToString();
		}

		internal static string Escape(string s, bool attribute)
		{
			s = s.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
			return attribute ? s.Replace("\"", "&quot;") : s;
		}

		/// <summary>Prints items as markup: one paragraph per line that has an alignment, else lines joined by &lt;br/&gt;.</summary>
		internal static string Print(IList<MarkupItem> items)
		{
			StringBuilder sb = new StringBuilder();
			List<List<MarkupItem>> lines = new List<List<MarkupItem>> { new List<MarkupItem>() };
			foreach (MarkupItem m in items)
				if (m.Char == '\n' && m.Element == null) lines.Add(new List<MarkupItem>()); else lines[lines.Count - 1].Add(m);
			for (int i = 0; i < lines.Count; i++)
			{
				List<MarkupItem> line = lines[i];
				LineAlignment align = line.Count > 0 ? line[0].Align : LineAlignment.NotSpecified;
				bool para = align != LineAlignment.NotSpecified;
				if (i > 0 && !para && !(lines[i - 1].Count > 0 && lines[i - 1][0].Align != LineAlignment.NotSpecified)) sb.Append("<br/>");
				if (para) sb.Append("<p style=\"text-align:" + align.ToString().ToLowerInvariant() + ";\">");
				for (int j = 0; j < line.Count; )
				{
					int k = j;
					string key = line[j].RunKey;
					StringBuilder text = new StringBuilder();
					while (k < line.Count && line[k].RunKey == key)
						{ text.Append(line[k].Element ?? Escape(line[k].Char.ToString(), false)); k++; }
					sb.Append(Run(line[j], text.ToString()));
					j = k;
				}
				if (para) sb.Append("</p>");
			}
			return sb.ToString();
		}

		private static string Run(MarkupItem m, string text)
		{
			StyleInfo rest = new StyleInfo(m.Style.ToString());
			FontData f = rest.Appearance.FontData;
			string open = "", close = "";
			if (f.Bold == DefaultableBoolean.True) { open += "<b>"; close = "</b>" + close; rest.Clear("font-weight"); }
			if (f.Italic == DefaultableBoolean.True) { open += "<i>"; close = "</i>" + close; rest.Clear("font-style"); }
			if (f.Underline == DefaultableBoolean.True) { open += "<u>"; close = "</u>" + close; rest.Clear("text-decoration"); }
			string css = rest.ToString();
			if (css.Length > 0) { open += "<span style=\"" + Escape(css, true) + "\">"; close = "</span>" + close; }
			if (m.Href != null)
			{
				open = "<a href=\"" + Escape(m.Href, true) + "\"" + (m.Title != null ? " title=\"" + Escape(m.Title, true) + "\"" : "") + ">" + open;
				close += "</a>";
			}
			return open + text + close;
		}
	}
}
