/*
 * Describes a chart skin as a stack of named horizontal strips of a source bitmap, then hands that
 * bitmap to the inherited loading logic. The constructor fills the strip table first and only then
 * calls LoadSkin.
 */
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Resources;
using System.Drawing;

namespace Infragistics.UltraChart.Design
{
    public class ThemeSkin : ASkin
    {
        public ThemeSkin( Bitmap bmp )
        {
            // Each element pairs a name with a strip of the bitmap: x is 0 and width 598 for every
            // entry, while y and height vary; for example, I2 starts at y 24, is 25 pixels tall
            // and ends at row 48.
            Elements = new SkinElement[] {
                new SkinElement( "I1",new Rectangle(0,0,598,23)),
                new SkinElement("I2",new Rectangle(0,24,598,25)),
                new SkinElement("I3",new Rectangle(0,55,598,25)),
                new SkinElement("I4",new Rectangle(0,83,598,26)),
                new SkinElement("I5",new Rectangle(0,112,598,23)),
                new SkinElement("I6",new Rectangle(0,143,598,25)),
                new SkinElement("I7",new Rectangle(0,173,598,25)),
                new SkinElement("I8",new Rectangle(0,202,598,25)),
                new SkinElement("I9",new Rectangle(0,232,598,23)),
                new SkinElement("I10",new Rectangle(0,260,598,28)),
                new SkinElement("I11",new Rectangle(0,291,598,27)),
                new SkinElement("I12",new Rectangle(0,321,598,35)),
                new SkinElement("I13",new Rectangle(0,358,598,21)),
                new SkinElement("I13",new Rectangle(0,381,598,14)),
                new SkinElement("I14",new Rectangle(0,398,598,50))};
            // Runs after Elements is assigned; the lowest strip, I14, ends at row 447, so the
            // regions together span rows 0 to 447.
            LoadSkin(bmp);
        }
    }
}
