/*
 * Tests Gereral's image loading against real PNG files on disk. Each test instance gets a fresh
 * temporary app folder, helpers write blank PNGs of a given size into named subfolders, and loaded
 * images are checked by size and then disposed. The folders dishsort, dish and kefang are expected
 * to serve types 1, 2 and 3. The skin folder is read through LoadImage after LoadCfg.
 */
namespace Dsk4Cfg.Tests
{
    using System;
    using System.Drawing;
    using System.IO;
    using Xunit;

    // All tests that set Gereral.g_strAppPath stay in this class, so that they don't run in parallel.
    public class ImageTests
    {
        public ImageTests()
        {
            // xUnit builds a new instance for each test, so every test gets its own GUID-named
            // folder. The trailing slash matches the tests, which append file names straight onto
            // paths derived from it.
            Gereral.g_strAppPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + "/";
        }

        static void SavePng(string strFolder, string strName, int nWidth, int nHeight)
        {
            // CreateDirectory also creates the app folder itself and returns an existing directory
            // without error, so repeated calls for one folder work.
            string strDir = Directory.CreateDirectory(Path.Combine(Gereral.g_strAppPath, strFolder)).FullName;
            using (Bitmap bmp = new Bitmap(nWidth, nHeight))
            {
                bmp.Save(Path.Combine(strDir, strName + ".png"));
            }
        }

        static void AssertSize(int nWidth, int nHeight, Image img)
        {
            using (img)
            {
                Assert.Equal(new Size(nWidth, nHeight), img.Size);
            }
        }

        [Fact]
        public void LoadBaseImageReadsEachTypeFromItsFolder()
        {
            SavePng("dishsort", "rice", 3, 4);
            SavePng("dish", "rice", 5, 6);
            SavePng("kefang", "rice", 7, 8);
            Assert.True(File.Exists(Gereral.GetDishSortImgPath() + "rice.png"));
            Assert.True(File.Exists(Gereral.GetDishImgPath() + "rice.png"));
            Assert.True(File.Exists(Gereral.GetKFImgPath() + "rice.png"));

            AssertSize(3, 4, Gereral.LoadBaseImage(1, "rice"));
            AssertSize(5, 6, Gereral.LoadBaseImage(2, "rice"));
            AssertSize(7, 8, Gereral.LoadBaseImage(3, "rice"));
            // A missing file, or a type outside 1 to 3, is expected to give null rather than
            // throw.
            Assert.Null(Gereral.LoadBaseImage(2, "noodles"));
            Assert.Null(Gereral.LoadBaseImage(4, "rice"));
        }

        [Fact]
        public void LoadImageReadsTheSkinFolderAfterLoadCfg()
        {
            Assert.True(Gereral.LoadCfg());
            SavePng("skin", "bg", 9, 10);

            AssertSize(9, 10, Gereral.LoadImage("bg.png"));
            // Unlike LoadBaseImage, a missing skin file is expected to throw.
            Assert.Throws<FileNotFoundException>(() => Gereral.LoadImage("none.png"));
        }
    }
}
