/*
 * Holds application paths and small helpers: it builds image folder paths under g_strAppPath,
 * loads skin and base images from them, checks drag-and-drop data for a single PNG, and formats
 * numbers, dates and flags as display strings.
 */
namespace Dsk4Cfg
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO;

    public static class Gereral
    {
        public static int nMinSplitter = 180;
        public static Size szMinWin = new Size(800, 600);

        public static string g_strAppPath = @"./";
        public static string g_strAppSkinPath = "skin/";

        /// <summary>
        /// Rebuilds the skin folder from g_strAppPath, so it must run after g_strAppPath is set; it
        /// always returns true.
        /// </summary>
        public static bool LoadCfg()
        {
            g_strAppSkinPath = g_strAppPath + @"skin/";

            return true;
        }

        /// <summary>
        /// True only when exactly one file is dropped and its name ends in .png in any letter case;
        /// two files, even two PNGs, give false.
        /// </summary>
        public static bool isPngFile(DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] data = (string[])e.Data.GetData(DataFormats.FileDrop);
                if ((data.Length == 1) && data[0].EndsWith(".png", StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Types 1, 2 and 3 pick the dishsort, dish or kefang folder, e.g. type 2 with "abc" loads
        /// "./dish/abc.png"; a missing file or any other type gives null, while other load errors
        /// still throw.
        /// </summary>
        public static Image LoadBaseImage(int nBaseType, string strName)
        {
            switch(nBaseType)
            {
                case 1: // DishSort
                    try
                    {
                        return Image.FromFile(g_strAppPath + @"dishsort/" + strName + @".png");
                    }
                    catch (FileNotFoundException) {}
                    break;
                case 2: // Dish
                    try
                    {
                        return Image.FromFile(g_strAppPath + @"dish/" + strName + @".png");
                    }
                    catch (FileNotFoundException) {}
                    break;
                case 3: // KeFang
                    try
                    {
                        return Image.FromFile(g_strAppPath + @"kefang/" + strName + @".png");
                    }
                    catch (FileNotFoundException) {}
                    break;
            }
            return null;
        }

        public static string GetDishSortImgPath()
        {
            return g_strAppPath + @"dishsort/";
        }

        public static string GetDishImgPath()
        {
            return g_strAppPath + @"dish/";
        }

        public static string GetKFImgPath()
        {
            return g_strAppPath + @"kefang/";
        }

        public static void ExitCfg()
        {
        }

        public static string GetAppPath()
        {
            return g_strAppPath;
        }

        /// <summary>
        /// Unlike LoadBaseImage this catches nothing, so a missing skin file throws.
        /// </summary>
        public static Image LoadImage(string strImgName)
        {
            return Image.FromFile(g_strAppSkinPath + strImgName);
        }

        /// <summary>
        /// The 0.## format rounds to at most two decimals and drops trailing zeros, using the
        /// current culture: 3.456 gives "3.46", 2.50 gives "2.5", 4 gives "4".
        /// </summary>
        public static string DoubleToString(decimal d)
        {
            return string.Format("{0:0.##}", d);
        }

        public static string DoubleToString(double d)
        {
            return string.Format("{0:0.##}", d);
        }

        public static string DoubleToString(float d)
        {
            return string.Format("{0:0.##}", d);
        }

        public static string DateTimeToString(DateTime v)
        {
            return v.ToString();
        }

        public static string BoolToString(int v)
        {
            return v != 0 ? Titles.YES : Titles.NO;
        }

        public static string BoolToString(bool v)
        {
            return v ? Titles.YES : Titles.NO;
        }
    }
}
