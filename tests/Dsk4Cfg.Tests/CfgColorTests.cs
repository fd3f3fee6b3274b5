/*
 * Checks CfgColor's drawing helpers by rendering into an in-memory bitmap. A row-header rectangle
 * is filled with the gradient brush after StartGraphics, and pixels at the top and bottom edges
 * are compared with the two configured colours. A second test checks the normal font size.
 */
namespace Dsk4Cfg.Tests
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using Xunit;

    public class CfgColorTests
    {
        /// <summary>
        /// Channels may differ by up to 8 because edge pixels of a gradient are interpolated and
        /// are not exactly the end colours; alpha is not compared.
        /// </summary>
        static void AssertNear(Color expected, Color actual)
        {
            Assert.InRange(Math.Abs(expected.R - actual.R), 0, 8);
            Assert.InRange(Math.Abs(expected.G - actual.G), 0, 8);
            Assert.InRange(Math.Abs(expected.B - actual.B), 0, 8);
        }

        [Fact]
        public void RowHeaderGradientRunsFromColor1AtTopToColor2AtBottom()
        {
            Rectangle rc = new Rectangle(0, 0, CfgColor.RowHeaderWidth, CfgColor.RowHeight);
            using (Bitmap bmp = new Bitmap(rc.Width, rc.Height))
            using (Graphics g = Graphics.FromImage(bmp))
            using (LinearGradientBrush brush = CfgColor.NewLinearGradientBrush(rc))
            {
                CfgColor.StartGraphics(g);
                Assert.Equal(SmoothingMode.AntiAlias, g.SmoothingMode);
                g.FillRectangle(brush, rc);
                // Sampled at mid-width: row 0 should match Color1 and the last row, Height - 1,
                // should match Color2.
                AssertNear(CfgColor.RowHeaderColor1, bmp.GetPixel(rc.Width / 2, 0));
                AssertNear(CfgColor.RowHeaderColor2, bmp.GetPixel(rc.Width / 2, rc.Height - 1));
            }
        }

        [Fact]
        public void NormalFontHasConfiguredSize()
        {
            using (Font font = CfgColor.GetNormalFont())
            {
                Assert.Equal(CfgColor.FontSize, font.Size);
            }
        }
    }
}
