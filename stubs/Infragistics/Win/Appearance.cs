// Stands in for Infragistics.Win.Appearance: the look settings the forms give to the vendor controls,
// and AppearanceData, the resolved look of an element with the settings it holds.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace Infragistics.Win
{
    public class Appearance
    {
        public short AlphaLevel { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderColor2 { get; set; }
        public Color BorderColor3DBase { get; set; }
        public Color ForeColor { get; set; }
        public object Image { get; set; }
        public Alpha ThemedElementAlpha { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public string TextVAlignAsString { get { return TextVAlign.ToString(); } set { TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value, true); } }

        private readonly FontData fontData = new FontData();
        public FontData FontData { get { return fontData; } }

        /// <summary>A font with the appearance's font settings over the given font, or null when none are set.</summary>
        public Font CreateFont(Font baseFont)
        {
            // Only Name, SizeInPoints, Bold and Italic count here: Underline and Strikeout never
            // reach the font or keep it from being null, while Infragistics applies them too.
            if (fontData.Name == null && fontData.SizeInPoints <= 0 && fontData.Bold == DefaultableBoolean.Default && fontData.Italic == DefaultableBoolean.Default) return null;
            var style = baseFont.Style;
            if (fontData.Bold != DefaultableBoolean.Default) style = fontData.Bold == DefaultableBoolean.True ? style | FontStyle.Bold : style & ~FontStyle.Bold;
            if (fontData.Italic != DefaultableBoolean.Default) style = fontData.Italic == DefaultableBoolean.True ? style | FontStyle.Italic : style & ~FontStyle.Italic;
            return new Font(fontData.Name ?? baseFont.FontFamily.Name, fontData.SizeInPoints > 0 ? fontData.SizeInPoints : baseFont.SizeInPoints, style);
        }

        /// <summary>Copies what is set here into what the data has not set yet.</summary>
        internal void MergeInto(ref AppearanceData data)
        {
            if (!BackColor.IsEmpty && !data.HasPropertyBeenSet(AppearancePropFlags.BackColor)) data.BackColor = BackColor;
            if (!BackColor2.IsEmpty && !data.HasPropertyBeenSet(AppearancePropFlags.BackColor2)) data.BackColor2 = BackColor2;
            if (BackGradientStyle != GradientStyle.Default && !data.HasPropertyBeenSet(AppearancePropFlags.BackGradientStyle)) data.BackGradientStyle = BackGradientStyle;
            if (!ForeColor.IsEmpty && !data.HasPropertyBeenSet(AppearancePropFlags.ForeColor)) data.ForeColor = ForeColor;
            if (fontData.Name != null && data.FontName == null) data.FontName = fontData.Name;
            if (fontData.SizeInPoints > 0 && data.FontSize == 0) data.FontSize = fontData.SizeInPoints;
        }
        public Color BackColorDisabled { get; set; }
        public Color ForeColorDisabled { get; set; }
    }

    /// <summary>The appearances an object holds, by property name, each made on first use.</summary>
    internal class Appearances
    {
        private readonly Dictionary<string, Appearance> byName = new Dictionary<string, Appearance>();

        internal Appearance Get([CallerMemberName] string name = null)
        {
            Appearance appearance;
            if (!byName.TryGetValue(name, out appearance)) byName[name] = appearance = new Appearance();
            return appearance;
        }

        internal void Set(Appearance value, [CallerMemberName] string name = null) { byName[name] = value; }
    }

    public class FontData
    {
        public DefaultableBoolean Bold { get; set; }
        public DefaultableBoolean Italic { get; set; }
        public DefaultableBoolean Underline { get; set; }
        public DefaultableBoolean Strikeout { get; set; }
        public string ItalicAsString { get { return Italic.ToString(); } set { Italic = Parse(value); } }
        public string UnderlineAsString { get { return Underline.ToString(); } set { Underline = Parse(value); } }
        public string StrikeoutAsString { get { return Strikeout.ToString(); } set { Strikeout = Parse(value); } }

        private static DefaultableBoolean Parse(string value)
        {
            DefaultableBoolean b;
            return System.Enum.TryParse(value, true, out b) ? b : DefaultableBoolean.Default;
        }

        /// <summary>
        /// Unlike ItalicAsString and the others above, this is a plain separate value in the stub:
        /// setting it leaves Bold unchanged, while in Infragistics it reads and sets Bold.
        /// </summary>
        public string BoldAsString { get; set; }
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
    }

    [Flags]
    public enum AppearancePropFlags
    {
        BackColor = 1,
        BackColor2 = 2,
        BackGradientStyle = 4,
        ForeColor = 8,
        FontData = 16,
        BorderColor = 32,
        TextHAlign = 64,
        TextVAlign = 128,
        BackHatchStyle = 256,
        AllRender = BackColor | BackColor2 | BackGradientStyle | ForeColor | FontData | BorderColor | TextHAlign | TextVAlign | BackHatchStyle
    }

    /// <summary>A resolved look: each property remembers that it was set.</summary>
    public struct AppearanceData
    {
        private AppearancePropFlags set;
        private Color backColor, backColor2, foreColor;
        private GradientStyle backGradientStyle;

        public Color BackColor { get { return backColor; } set { backColor = value; set |= AppearancePropFlags.BackColor; } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; set |= AppearancePropFlags.BackColor2; } }
        public GradientStyle BackGradientStyle { get { return backGradientStyle; } set { backGradientStyle = value; set |= AppearancePropFlags.BackGradientStyle; } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; set |= AppearancePropFlags.ForeColor; } }
        internal string FontName { get; set; }
        internal float FontSize { get; set; }

        /// <summary>The resolved font settings.</summary>
        public FontData FontData { get { return fontData ?? (fontData = new FontData()); } }
        private FontData fontData;

        public bool HasPropertyBeenSet(AppearancePropFlags property) { return (set & property) != 0; }

        /// <summary>A font with the resolved name and size over the given font, or null when neither is set.</summary>
        public Font CreateFont(Font baseFont)
        {
            if (FontName == null && FontSize == 0) return null;
            return new Font(FontName ?? baseFont.FontFamily.Name, FontSize > 0 ? FontSize : baseFont.SizeInPoints, baseFont.Style);
        }
        public Color BorderColor { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
    }
}
