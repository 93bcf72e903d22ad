/*
 * Checks that BitmapRegion.CreateControlRegion shapes a control after a bitmap: a form loses its
 * border and takes the bitmap's size, a button loses its text, and in both the black pixels fall
 * inside the region while white ones stay outside.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace GenericHid.Tests
{
    public class BitmapRegionTests
    {
        // white background with a black block at (150..199, 20..39) and one black pixel at (10, 100)
        static Bitmap Shape()
        {
            Bitmap bitmap = new Bitmap(200, 150);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                g.FillRectangle(Brushes.Black, 150, 20, 50, 20);
            }
            bitmap.SetPixel(10, 100, Color.Black);
            return bitmap;
        }

        [Fact]
        public void AFormTakesTheBitmapsSizeAndShape()
        {
            using (Form form = new Form())
            {
                BitmapRegion.CreateControlRegion(form, Shape());

                Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
                Assert.Equal(new Size(200, 150), form.Size);
                // The block's two opposite corners are inside and the pixel just left of it is
                // not, so the region follows the 150..199 by 20..39 edges exactly; the lone pixel
                // at (10, 100) is kept while its neighbour (11, 100) is not.
                Assert.True(form.Region.IsVisible(150, 20));
                Assert.True(form.Region.IsVisible(199, 39));
                Assert.True(form.Region.IsVisible(10, 100));
                Assert.False(form.Region.IsVisible(0, 0));
                Assert.False(form.Region.IsVisible(149, 20));
                Assert.False(form.Region.IsVisible(11, 100));
            }
        }

        [Fact]
        public void AButtonLosesItsTextAndTakesTheShape()
        {
            using (Button button = new Button { Text = "OK" })
            {
                BitmapRegion.CreateControlRegion(button, Shape());

                Assert.Equal("", button.Text);
                Assert.True(button.Region.IsVisible(160, 30));
                Assert.False(button.Region.IsVisible(100, 30));
            }
        }
    }
}
