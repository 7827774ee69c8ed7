// Stands in for Infragistics.Win.Appearance: the look settings the forms give to the vendor controls,
// and AppearanceData, the resolved look of an element with the settings it holds.
using System;
using System.Drawing;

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

        private readonly FontData fontData = new FontData();
        public FontData FontData { get { return fontData; } }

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
    }

    public class FontData
    {
        public string BoldAsString { get; set; }
        public string ItalicAsString { get; set; }
        public string StrikeoutAsString { get; set; }
        public string UnderlineAsString { get; set; }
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
        AllRender = BackColor | BackColor2 | BackGradientStyle | ForeColor | FontData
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

        public bool HasPropertyBeenSet(AppearancePropFlags property) { return (set & property) != 0; }

        /// <summary>A font with the resolved name and size over the given font, or null when neither is set.</summary>
        public Font CreateFont(Font baseFont)
        {
            if (FontName == null && FontSize == 0) return null;
            return new Font(FontName ?? baseFont.FontFamily.Name, FontSize > 0 ? FontSize : baseFont.SizeInPoints, baseFont.Style);
        }
    }
}
