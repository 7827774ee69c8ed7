// Stands in for Infragistics.Win.FormattedLinkLabel.StyleInfo (with its DimensionInfo and font
// size): a css style string ("key: value; ...") parsed into the settings it holds and printed back.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace Infragistics.Win.FormattedLinkLabel
{
	public enum LineAlignment { NotSpecified, Left, Center, Right, Justify }
	public enum FloatType { NotSpecified, None, Left, Right }

	public class StyleInfo
	{
		// The keys this class holds as typed settings; the others are kept as written.
		private readonly Dictionary<string, string> others = new Dictionary<string, string>();
		private readonly Appearance appearance = new Appearance();
		private FontSizeInfo fontSize;

		public StyleInfo() { }

		/// <summary>Parses a css style string.</summary>
		public StyleInfo(string css)
		{
			foreach (string part in (css ?? "").Split(';'))
			{
				int colon = part.IndexOf(':');
				if (colon < 0) { if (part.Trim().Length > 0) throw new FormatException("Invalid style attribute '" + part.Trim() + "'."); continue; }
				Set(part.Substring(0, colon).Trim().ToLowerInvariant(), part.Substring(colon + 1).Trim());
			}
		}

		public Appearance Appearance { get { return appearance; } }
		public FontSizeInfo FontSize { get { return fontSize ?? FontSizeInfo.Default; } set { fontSize = value; } }
		public LineAlignment LineAlignment { get; set; }
		public FloatType FloatType { get; set; }
		public DimensionInfo Width { get; set; }
		public DimensionInfo Height { get; set; }

		/// <summary>Sets one css attribute.</summary>
		internal void Set(string key, string value)
		{
			FontData f = appearance.FontData;
			switch (key)
			{
				case "font-family": f.Name = value; break;
				case "font-size": fontSize = new FontSizeInfo(value); break;
				case "color": appearance.ForeColor = ParseColor(value); break;
				case "background-color": appearance.BackColor = ParseColor(value); break;
				case "font-weight": f.Bold = value == "bold" ? DefaultableBoolean.True : DefaultableBoolean.False; break;
				case "font-style": f.Italic = value == "italic" ? DefaultableBoolean.True : DefaultableBoolean.False; break;
				case "text-decoration": f.Underline = value == "underline" ? DefaultableBoolean.True : DefaultableBoolean.False; break;
				case "text-align": LineAlignment = (LineAlignment)Enum.Parse(typeof(LineAlignment), value, true); break;
				case "float": FloatType = (FloatType)Enum.Parse(typeof(FloatType), value, true); break;
				case "width": Width = DimensionInfo.Parse(value); break;
				case "height": Height = DimensionInfo.Parse(value); break;
				default: others[key] = value; break;
			}
		}

		/// <summary>Takes over what the other style sets.</summary>
		internal void Merge(StyleInfo other)
		{
			foreach (KeyValuePair<string, string> a in other.Attributes()) Set(a.Key, a.Value);
		}

		/// <summary>Drops the named css attributes.</summary>
		internal void Clear(string key)
		{
			StyleInfo copy = new StyleInfo();
			foreach (KeyValuePair<string, string> a in Attributes())
				if (a.Key != key) copy.Set(a.Key, a.Value);
			appearance.FontData.Name = copy.appearance.FontData.Name;
			appearance.FontData.Bold = copy.appearance.FontData.Bold;
			appearance.FontData.Italic = copy.appearance.FontData.Italic;
			appearance.FontData.Underline = copy.appearance.FontData.Underline;
			appearance.ForeColor = copy.appearance.ForeColor;
			appearance.BackColor = copy.appearance.BackColor;
			fontSize = copy.fontSize; LineAlignment = copy.LineAlignment; FloatType = copy.FloatType;
			Width = copy.Width; Height = copy.Height;
			others.Remove(key);
		}

		/// <summary>The css attributes set here, in print order.</summary>
		internal List<KeyValuePair<string, string>> Attributes()
		{
			List<KeyValuePair<string, string>> list = new List<KeyValuePair<string, string>>();
			FontData f = appearance.FontData;
			Action<string, string> add = (k, v) => { if (!string.IsNullOrEmpty(v)) list.Add(new KeyValuePair<string, string>(k, v)); };
			add("font-family", f.Name);
			add("font-size", fontSize == null || fontSize.IsDefault ? null : fontSize.ToString());
			add("color", ColorText(appearance.ForeColor));
			add("background-color", ColorText(appearance.BackColor));
			add("font-weight", f.Bold == DefaultableBoolean.Default ? null : f.Bold == DefaultableBoolean.True ? "bold" : "normal");
			add("font-style", f.Italic == DefaultableBoolean.Default ? null : f.Italic == DefaultableBoolean.True ? "italic" : "normal");
			add("text-decoration", f.Underline == DefaultableBoolean.Default ? null : f.Underline == DefaultableBoolean.True ? "underline" : "none");
			add("text-align", LineAlignment == LineAlignment.NotSpecified ? null : LineAlignment.ToString().ToLowerInvariant());
			add("float", FloatType == FloatType.NotSpecified ? null : FloatType.ToString().ToLowerInvariant());
			add("width", Width == null || Width.IsAuto ? null : Width.ToString());
			add("height", Height == null || Height.IsAuto ? null : Height.ToString());
			foreach (KeyValuePair<string, string> o in others) list.Add(o);
			return list;
		}

		/// <summary>Prints the style as a css string.</summary>
		public override string ToString()
		{
			string s = "";
			foreach (KeyValuePair<string, string> a in Attributes()) s += a.Key + ":" + a.Value + "; ";
			return s.TrimEnd();
		}

		internal static Color ParseColor(string value)
		{
			if (value.StartsWith("#") && value.Length == 7) return Color.FromArgb(int.Parse(value.Substring(1), NumberStyles.HexNumber) | unchecked((int)0xFF000000));
			Color c = Color.FromName(value);
			if (!c.IsKnownColor) throw new FormatException("Invalid color '" + value + "'.");
			return c;
		}

		private static string ColorText(Color c)
		{
			if (c.IsEmpty) return null;
			return c.IsNamedColor ? c.Name : "#" + (c.ToArgb() & 0xFFFFFF).ToString("X6");
		}

		/// <summary>A width or height: a number of pixels or "auto".</summary>
		public class DimensionInfo
		{
			private readonly int pixels;
			private DimensionInfo(int pixels) { this.pixels = pixels; }
			public static DimensionInfo Auto { get { return new DimensionInfo(-1); } }
			internal bool IsAuto { get { return pixels < 0; } }

			/// <summary>Parses "auto", "N" or "Npx".</summary>
			public static DimensionInfo Parse(string s)
			{
				s = (s ?? "").Trim().ToLowerInvariant();
				if (s.Length == 0 || s == "auto") return Auto;
				return new DimensionInfo(int.Parse(s.EndsWith("px") ? s.Substring(0, s.Length - 2) : s, CultureInfo.InvariantCulture));
			}

			public override string ToString() { return IsAuto ? "auto" : pixels + "px"; }
		}
	}

	/// <summary>A font size: absolute ("12pt") or relative to the inherited size ("+2pt", "-1").</summary>
	public class FontSizeInfo
	{
		private readonly string text;
		internal static readonly FontSizeInfo Default = new FontSizeInfo(null);

		internal FontSizeInfo(string text)
		{
			if (text != null)
			{
				string n = text.Trim().ToLowerInvariant();
				if (n.EndsWith("pt")) n = n.Substring(0, n.Length - 2);
				float f;
				if (!float.TryParse(n, NumberStyles.Float, CultureInfo.InvariantCulture, out f)) throw new FormatException("Invalid font size '" + text + "'.");
				text = n + "pt";
			}
			this.text = text;
		}

		public bool IsDefault { get { return text == null; } }
		internal bool IsRelative { get { return text != null && (text[0] == '+' || text[0] == '-'); } }
		internal float Points { get { return float.Parse(text.Substring(0, text.Length - 2), CultureInfo.InvariantCulture); } }
		public override string ToString() { return text ?? ""; }
	}
}
