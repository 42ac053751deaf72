/*
 * Checks that a new Form1 has its sheet, undo image and grid all at the page size, a white grid
 * corner, a transparent drawing layer and its title.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace _3DPartsDraw.Tests
{
    public class StartTests
    {
        [Fact]
        public void Form1AsMainCreatesItHasTheSheetReady()
        {
            Application.EnableVisualStyles();
            using (var d = new FormDriver())
            {
                var draw = d.Get<PictureBox>("drawPicture");
                var undo = d.Get<PictureBox>("undoPicture");
                // GridDraw は (210 + 5) x (297 + 5) mm を 100 dpi で並べる
                Assert.Equal(new Size(846, 1188), draw.Size);
                Assert.Equal(draw.Size, draw.Image.Size);
                Assert.Equal(draw.Size, undo.Image.Size);
                Assert.Equal(draw.Size, draw.BackgroundImage.Size);
                var grid = (Bitmap)draw.BackgroundImage;
                Assert.Equal(Color.White.ToArgb(), grid.GetPixel(2, 2).ToArgb());
                // Alpha 0 means the drawing layer starts fully transparent over the grid.
                Assert.Equal(0, d.Sheet.GetPixel(400, 400).A);
                Assert.Equal("標準機械部品テクニカルイラストレーション作図補助", d.Form.Text);
            }
        }
    }
}
