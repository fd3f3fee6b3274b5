/*
 * Holds shared client-area colors, sizes and font settings as mutable static fields, plus helpers
 * that build a row-header gradient brush and the normal font, and prepare a Graphics for smooth
 * drawing.
 */
namespace Dsk4Cfg
{
    using System.Windows.Forms;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    public static class CfgColor
    {
        #region 客户区设置

        // 客户区背景
        public static Color SplitterColor = Color.FromArgb(227, 239, 255);
        public static Color ControlBorderColor = Color.FromArgb(101, 147, 207);
        public static int ControlBorderWidth = 1;
        public static int ControlBorderWidth2 = 2;

        /// <summary>
        /// Static initializers run in textual order, so this copies SplitterColor's value once at
        /// type load; later changes to SplitterColor do not follow, and SelectTabColor copies this
        /// one the same way.
        /// </summary>
        public static Color WinBackgroud = SplitterColor;
        public static Color SelectTabColor = WinBackgroud;
        public static Color TabColor = Color.FromArgb(220, 220, 255);

        public static Color RowBackColor = Color.White;
        public static Color AlterRowBackColor = Color.FromArgb(230, 245, 255);

        // 显示行标题
        public static bool RowHeaderRowID = true;

        public static Color RowHeaderColor1 = Color.FromArgb(248, 251, 255);
        public static Color RowHeaderColor2 = Color.FromArgb(200, 223, 255);
        public static float LinearBrushAngle = 90;
        /// <summary>
        /// Angle 90 runs the gradient from RowHeaderColor1 at the top of rc to RowHeaderColor2 at
        /// its bottom; each call returns a new brush that the caller must dispose.
        /// </summary>
        public static LinearGradientBrush NewLinearGradientBrush(Rectangle rc)
        {
            return new LinearGradientBrush(rc, RowHeaderColor1, RowHeaderColor2, LinearBrushAngle);
        }

        // Grid 表头
        public static Color GridHeaderColor = Color.FromArgb(101, 147, 207);
        public static Color GridColor = Color.FromArgb(140, 180, 220);

        #endregion 客户区设置

        #region 行高度和表头
        public static int RowHeaderWidth = 40;
        public static int RowHeight = 23;

        #endregion 行高度和表头

        #region 字体设置

        public static string FontFamily = "宋体";
        public static float FontSize = 9;

        /// <summary>
        /// Returns a new Font on each call, so the caller owns and disposes it.
        /// </summary>
        public static Font GetNormalFont()
        {
            return new Font(FontFamily, FontSize);
        }

        #endregion 字体设置

        #region 分隔条

        public static int SplitterWidth = 8;

        #endregion 分隔条

        #region 函数

        public static void StartGraphics(Graphics g)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        }
        #endregion 函数
    }
}
