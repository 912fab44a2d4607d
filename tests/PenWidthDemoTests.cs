using System;
using System.Drawing;
using PenWidthDemo;
using Xunit;

public class PenWidthDemoTests
{
    class ShownForm : frmMain
    {
        public void DoubleClickIt()
        {
            OnDoubleClick(EventArgs.Empty);
        }
    }

    static Bitmap Paint(ShownForm form)
    {
        Bitmap bitmap = new Bitmap(500, 400);
        form.DrawToBitmap(bitmap, new Rectangle(0, 0, 500, 400));
        return bitmap;
    }

    [Fact]
    public void DrawsTheBlackLineWithTheYellowOneOnTopAndDoubleClickJoinsThem()
    {
        using (ShownForm form = new ShownForm())
        {
            form.ClientSize = new Size(500, 400);
            form.Show();
            int invalidated = 0;
            form.Invalidated += (sender, e) => invalidated++;

            // The first line runs from (100, 300) to (250, 100), through (175, 200).
            Bitmap separate = Paint(form);
            Assert.Equal(Color.Yellow.ToArgb(), separate.GetPixel(175, 200).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), separate.GetPixel(170, 200).ToArgb());
            // Above the top point the separate lines leave a notch that the joined path fills.
            Assert.NotEqual(Color.Black.ToArgb(), separate.GetPixel(250, 95).ToArgb());

            form.DoubleClickIt();
            Assert.Equal(1, invalidated);
            Bitmap joined = Paint(form);
            Assert.Equal(Color.Yellow.ToArgb(), joined.GetPixel(175, 200).ToArgb());
            Assert.Equal(Color.Black.ToArgb(), joined.GetPixel(250, 95).ToArgb());

            form.DoubleClickIt();
            Assert.Equal(2, invalidated);
            Assert.NotEqual(Color.Black.ToArgb(), Paint(form).GetPixel(250, 95).ToArgb());
        }
    }
}
