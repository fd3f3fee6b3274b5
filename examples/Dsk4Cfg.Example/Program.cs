/*
 * Exercises the Dsk4Cfg helpers once from the command line. It points Gereral at an application
 * folder and loads its configuration, then checks a simulated file drop. It loads the base images
 * and skin image for one name, renders a gradient row header to a PNG, prints formatted values and
 * finally calls ExitCfg.
 */
namespace Dsk4Cfg.Example
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public static class Program
    {
        // Dsk4Cfg.Example APPDIR FILES NAME
        public static void Main(string[] args)
        {
            // Set before LoadCfg and every image call, because the tests resolve all image folders
            // under this path.
            Gereral.g_strAppPath = args[0];
            Gereral.LoadCfg();

            DataObject data = new DataObject();
            // Splitting on commas lets several paths be passed in one argument, but the tests
            // expect isPngFile to accept only exactly one .png file.
            data.SetData(DataFormats.FileDrop, args[1].Split(','));
            DragEventArgs e = new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
            Console.WriteLine("PNG drop: " + Gereral.BoolToString(Gereral.isPngFile(e)));

            for (int nType = 1; nType <= 3; nType++)
            {
                Image img = Gereral.LoadBaseImage(nType, args[2]);
                Console.WriteLine("type " + nType + ": " + (img == null ? "none" : img.Width + " x " + img.Height));
            }

            // The tests expect a missing skin file to throw FileNotFoundException rather than
            // return null, so imgSkin is not null here.
            Image imgSkin = Gereral.LoadImage(args[2] + ".png");
            Console.WriteLine("skin: " + imgSkin.Width + " x " + imgSkin.Height);

            Rectangle rc = new Rectangle(0, 0, CfgColor.RowHeaderWidth, CfgColor.RowHeight);
            Bitmap bmp = new Bitmap(rc.Width, rc.Height);
            Graphics g = Graphics.FromImage(bmp);
            CfgColor.StartGraphics(g);
            LinearGradientBrush brush = CfgColor.NewLinearGradientBrush(rc);
            g.FillRectangle(brush, rc);
            g.DrawString("1", CfgColor.GetNormalFont(), Brushes.Black, 4, 4);
            string strRowHeader = Gereral.GetAppPath() + "rowheader.png";
            bmp.Save(strRowHeader);
            Console.WriteLine("row header: " + strRowHeader);

            Console.WriteLine(Gereral.DoubleToString(12.50m) + " " + Gereral.DoubleToString(3.14159) + " " + Gereral.DoubleToString(2.5f));
            // The tests map 5 and true to Titles.YES, so the nonzero value 1 is meant to print
            // YES.
            Console.WriteLine(Gereral.DateTimeToString(new DateTime(2026, 12, 11, 12, 30, 0)) + " " + Gereral.BoolToString(1));

            Gereral.ExitCfg();
        }
    }
}
