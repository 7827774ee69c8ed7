// Stands in for Infragistics.Win.Appearance: the look settings the forms give to the vendor controls.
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

        private readonly FontData fontData = new FontData();
        public FontData FontData { get { return fontData; } }
    }

    public class FontData
    {
        public string BoldAsString { get; set; }
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
    }
}
