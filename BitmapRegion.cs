/*
 * Shapes a form or button to a bitmap. The control is resized to the image, the image becomes its
 * background, and only pixels that differ from the top-left pixel's colour stay inside its region.
 * The region is built as a union of one-pixel-high rectangles, one per run of such pixels in each
 * row.
 */
using System.Drawing.Drawing2D;

using System.Drawing;
using System.Windows.Forms;

namespace GenericHid
{
    public class BitmapRegion
    {
        public BitmapRegion()
        {
        }

        /// <summary>
        /// 根据 Bitmap、透明色创建区域
        /// </summary>
        /// <param name="bitmap">用于创建区域的位图</param>
        public static void CreateControlRegion(Control control, Bitmap bitmap)
        {
            // Null arguments leave the control unchanged.
            if (control == null || bitmap == null)
                return;

            control.Width = bitmap.Width;
            control.Height = bitmap.Height;

            // Controls other than forms and buttons are only resized.
            if (control is Form)
            {
                Form form = (Form)control;
                form.Width = control.Width;
                form.Height = control.Height;

                form.FormBorderStyle = FormBorderStyle.None;
                form.BackgroundImage = bitmap;

                GraphicsPath graphicsPath = BitmapRegion.CalculateControlGraphicsPath(bitmap);
                form.Region = new Region(graphicsPath);
            }
            else if (control is Button)
            {
                Button button = (Button)control;

                button.Text = "";
                button.Cursor = Cursors.Hand;
                button.BackgroundImage = bitmap;

                GraphicsPath graphicsPath = BitmapRegion.CalculateControlGraphicsPath(bitmap);
                button.Region = new Region(graphicsPath);
            }
        }

        private static GraphicsPath CalculateControlGraphicsPath(Bitmap bitmap)
        {
            GraphicsPath graphicsPath = new GraphicsPath();
            //根据分析背景图中的颜色分布情况，来对图片进行切割，切割后，增加在线路经上
            Color colorTemp = bitmap.GetPixel(0, 0);

            int iWidth = 0;

            for (int i = 0; i < bitmap.Height; i++)
            {
                iWidth = 0;
                for (int j = 0; j < bitmap.Width; j++)
                {
                    // Example: for a row B B X X X B, the run starts at j = 2 and k stops at 5,
                    // giving the rectangle (2, i, 3, 1).
                    if (bitmap.GetPixel(j, i) != colorTemp)
                    {
                        iWidth = j; //记录下当前背景色不同的点的横坐标
                        int k = j;
                        for (k = iWidth; k < bitmap.Width; k++)
                        {
                            if (bitmap.GetPixel(k, i) == colorTemp)
                            {
                                break;
                            }
                        }
                        graphicsPath.AddRectangle(new Rectangle(iWidth, i, k - iWidth, 1));
                        // The loop's j++ then skips pixel k, which is background or past the edge.
                        j = k; //选取下一段背景色不同的部分的开头
                    }
                }
            }

            return graphicsPath;

        }
    }
}
