/*
 * Checks Gereral's string formatting and its PNG drop test. In the tested cases, numbers print
 * with at most two decimals and no trailing zeros. The values 5 and true give "是", while 0 and
 * false give "否". isPngFile must accept exactly one dropped .png file, whatever its letter case.
 */
namespace Dsk4Cfg.Tests
{
    using System.Windows.Forms;
    using Xunit;

    public class GereralTests
    {
        [Fact]
        public void FormatsNumbersAndYesNo()
        {
            Assert.Equal("12.5", Gereral.DoubleToString(12.50m));
            Assert.Equal("3.14", Gereral.DoubleToString(3.14159));
            Assert.Equal("2", Gereral.DoubleToString(2.0f));
            Assert.Equal("是", Gereral.BoolToString(5));
            Assert.Equal("否", Gereral.BoolToString(0));
            Assert.Equal("是", Gereral.BoolToString(true));
            Assert.Equal("否", Gereral.BoolToString(false));
        }

        /// <summary>
        /// Builds drag arguments with no key state at point (0, 0), with Copy as both the allowed
        /// and the current effect.
        /// </summary>
        static DragEventArgs Drop(IDataObject data)
        {
            return new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
        }

        static DragEventArgs DropFiles(params string[] files)
        {
            DataObject data = new DataObject();
            data.SetData(DataFormats.FileDrop, files);
            return Drop(data);
        }

        [Fact]
        public void IsPngFileAcceptsOnlyOneDroppedPng()
        {
            Assert.True(Gereral.isPngFile(DropFiles("b.PNG")));
            Assert.False(Gereral.isPngFile(DropFiles("a.png", "b.png")));
            Assert.False(Gereral.isPngFile(DropFiles("a.jpg")));
            // Data that holds only text and has no FileDrop entry must be rejected.
            Assert.False(Gereral.isPngFile(Drop(new DataObject("Text", "a.png"))));
        }
    }
}
