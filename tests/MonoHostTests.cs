/*
 * Checks that the grid and a placed bolt come out at the sheet's millimetre scale, that number
 * boxes show their whole value, and that a form with nothing unsaved closes. Each test builds its
 * own form; the closing test does so without FormDriver.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace _3DPartsDraw.Tests
{
    /// <summary>Mono 上でも Windows と同じ縮尺で描かれ、終了できること。</summary>
    public class MonoHostTests
    {
        [Fact]
        public void GridLinesStandOneMillimetreApart()
        {
            using (var d = new FormDriver())
            {
                var grid = (Bitmap)d.Get<PictureBox>("drawPicture").BackgroundImage;
                // 100 dpi で 10 mm は約 39 px: 0 から 400 px までに桃色の線は 11 本
                int pink = Enumerable.Range(0, 400).Count(x => grid.GetPixel(x, 600).ToArgb() == Color.LightPink.ToArgb());
                int blue = Enumerable.Range(0, 400).Count(x => grid.GetPixel(x, 600).ToArgb() == Color.LightSkyBlue.ToArgb());
                Assert.InRange(pink, 10, 12);
                Assert.InRange(blue, 9, 11);
            }
        }

        [Fact]
        public void BoltClickedAtTheMiddleLiesAroundTheClickAtSheetScale()
        {
            using (var d = new FormDriver())
            {
                d.Select("ボルト(表)");
                d.Get<ComboBox>("yobi1ComboBox").SelectedItem = "10";
                d.Get<NumericUpDown>("nagasa1NumericUpDown").Value = 40;
                // Moving first draws the preview at the click point, which the location check
                // below compares with the sheet.
                d.Move(420, 500);
                d.Click(420, 500);
                Rectangle ink = FormDriver.InkBounds(d.Sheet);
                Rectangle preview = FormDriver.Bounds(d.Preview, c => c.R > 200 && c.G > 50 && c.G < 150 && c.B < 120);  // プレビューはトマト色
                // 頭の幅は呼び径の2倍 (20 mm = 約 79 px)、頭はクリック点にある
                Assert.InRange(ink.Width, 70, 90);
                // 420 × 0.984 ≈ 413, the centre the range is built around.
                Assert.InRange(ink.X + ink.Width / 2, 405, 425);
                Assert.InRange(ink.Y, 440, 500);
                Assert.Equal(ink.Location, preview.Location);
                // 軸の輪郭線は 40 mm x 0.82 = 約 130 px
                int shank = Enumerable.Range(ink.Left, ink.Width).Max(x => LongestRun(d.Sheet, x));
                Assert.InRange(shank, 115, 140);
            }
        }

        // 数字欄を画像にし、数字のインクがスピンボタンより左に収まること（右寄せでも隠れない）
        [Theory]
        [InlineData("ボルト(表)", "nagasa1NumericUpDown", 40)]
        [InlineData("円錐ころ軸受(表)", "gaikeiNumericUpDown", 60)]
        public void NumberBoxesShowTheWholeValueLeftOfTheSpinButtons(string part, string box, int value)
        {
            using (var d = new FormDriver())
            {
                d.Select(part);
                var numeric = d.Get<NumericUpDown>(box);
                numeric.Value = value;
                // Lets the new value reach the inner TextBox before it is captured.
                Application.DoEvents();
                TextBox text = numeric.Controls.OfType<TextBox>().Single();
                // Single throws unless there is exactly one TextBox and one other child, taken as
                // the spin buttons.
                Control spin = numeric.Controls.Cast<Control>().Single(c => c != text);
                using (var bmp = new Bitmap(text.Width, text.Height))
                {
                    text.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
                    Rectangle ink = FormDriver.Bounds(bmp, c => c.R < 100 && c.G < 100 && c.B < 100);
                    Assert.False(ink.IsEmpty);
                    // ink.Right is in the TextBox's own pixels; adding text.Left moves it into the
                    // NumericUpDown's coordinates, where spin.Left lies.
                    Assert.True(text.Left + ink.Right <= spin.Left, "数字がスピンボタンの下に隠れる");
                }
            }
        }

        /// <summary>
        /// Longest run of pixels with alpha above 100 in column x; any fainter pixel resets the
        /// run, so alphas 255, 255, 50, 255 give 2.
        /// </summary>
        static int LongestRun(Bitmap bmp, int x)
        {
            int run = 0, best = 0;
            for (int y = 0; y < bmp.Height; y++)
            {
                run = bmp.GetPixel(x, y).A > 100 ? run + 1 : 0;
                best = Math.Max(best, run);
            }
            return best;
        }

        [Fact]
        public void ClosingWithNothingUnsavedReturnsNormally()
        {
            var form = new Form1();
            form.Show();
            form.Close();
            Assert.True(form.IsDisposed);
            // Application.Exit が残した終了メッセージを、次のテストのダイアログが受け取らないよう処理しておく
            Application.DoEvents();
        }
    }
}
