/*
 * Checks the marking tools: plot and line endpoints, arrow heads, table rules, horizontal,
 * vertical and sloped text, and that nothing is drawn without a direction or text. Draw clicks
 * once at X, Y, copies the sheet and then undoes, so one form can draw several times, each on a
 * blank sheet. Expected sizes go through Px, which turns 0.25 mm drawing units into 100 dpi
 * pixels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace _3DPartsDraw.Tests
{
    public class ToolTests
    {
        const int X = 400, Y = 600;

        // 描画単位（0.25mm）を100dpiの画素に
        static float Px(double units) => (float)(units * 100 / 101.6);

        // 選んだ道具をカーソルで見せてからクリックで描き、図面の写しを返して図面をやり直しで戻す
        static Bitmap Draw(FormDriver d, string direction = null)
        {
            // direction names a Form1 label handler, invoked as if that label were clicked.
            if (direction != null) d.Call(direction, null, EventArgs.Empty);
            d.Move(X, Y);
            d.Click(X, Y);
            var sheet = new Bitmap(d.Sheet);
            d.Menu("やり直しToolStripMenuItem");
            return sheet;
        }

        // 縁のぼかしを除いたインクの外接矩形
        static Rectangle Solid(Bitmap sheet) => FormDriver.Bounds(sheet, c => c.A > 100);

        /// <summary>
        /// Returns an undisposed driver, which the caller owns through using.
        /// </summary>
        static FormDriver Text(string node, string text, float points)
        {
            var d = new FormDriver();
            d.Select(node);
            d.Get<TextBox>("textBox").Text = text;
            d.Form.fontDialog.Font = new Font("Noto Sans CJK JP", points);
            return d;
        }

        [Theory]
        [InlineData("UpLabel_Click")]
        [InlineData("RdownLabel_Click")]
        public void LineSetEndsWherePlotMarksTheSamePoint(string direction)
        {
            using (var d = new FormDriver())
            {
                d.Select("プロット");
                d.Get<NumericUpDown>("nagasa1NumericUpDown").Value = 30;
                Rectangle mark = FormDriver.InkBounds(Draw(d, direction));
                d.Select("直線(値指定)");
                Rectangle line = FormDriver.InkBounds(Draw(d, direction));
                // The far end of the line is whichever edge of its box lies farther from the
                // click; for a line running right and down that is Right and Bottom.
                float endX = Math.Abs(line.Left - Px(X)) > Math.Abs(line.Right - Px(X)) ? line.Left : line.Right;
                float endY = Math.Abs(line.Top - Px(Y)) > Math.Abs(line.Bottom - Px(Y)) ? line.Top : line.Bottom;
                // The far end must sit within 1.5 px of the plot mark's centre.
                Assert.InRange(endX - (mark.Left + mark.Right) / 2f, -1.5f, 1.5f);
                Assert.InRange(endY - (mark.Top + mark.Bottom) / 2f, -1.5f, 1.5f);
            }
        }

        [Fact]
        public void ArrowSetPutsAThreeMillimetreHeadWithItsTipAtTheClick()
        {
            using (var d = new FormDriver())
            {
                d.Select("寸法矢印");
                Rectangle head = Solid(Draw(d, "UpLabel_Click"));
                Assert.InRange(head.Top - Px(Y), -1, 1);
                Assert.InRange((head.Left + head.Right) / 2f - Px(X), -1, 1);
                // Px(12) ≈ 11.8 px and Px(15) ≈ 14.8 px, that is 3 to 3.75 mm.
                Assert.InRange(head.Height, Px(12), Px(15));
                Assert.True(head.Width < head.Height);
            }
        }

        [Fact]
        public void TableDrawsRowAndColumnRulesInTrueMillimetres()
        {
            using (var d = new FormDriver())
            {
                d.Select("表\u3000罫線");
                d.Get<NumericUpDown>("gaikeiNumericUpDown").Value = 100;
                d.Get<NumericUpDown>("naikeiNumericUpDown").Value = 40;
                d.Get<NumericUpDown>("nagasa3NumericUpDown").Value = 4;
                d.Get<NumericUpDown>("hutosaNumericUpDown").Value = 30;
                Bitmap sheet = Draw(d);
                Rectangle r = FormDriver.InkBounds(sheet);
                Assert.InRange(r.Left - Px(X), -1, 1);
                Assert.InRange(r.Top - Px(Y), -1, 1);
                // Px(400) ≈ 393.7 px and Px(160) ≈ 157.5 px are 100 and 40 mm; the ranges allow
                // edges up to 2 px further out.
                Assert.InRange(r.Width - Px(400), -1, 2);
                Assert.InRange(r.Height - Px(160), -1, 2);
                // With these settings five horizontal and three vertical rules are expected, the
                // first two columns 120 units (30 mm, ≈ 118.1 px) apart.
                Assert.Equal(5, Rules(sheet, r, true).Count);
                List<int> columns = Rules(sheet, r, false);
                Assert.Equal(3, columns.Count);
                Assert.InRange(columns[1] - columns[0] - Px(120), -1.5, 1.5);
            }
        }

        [Fact]
        public void DrawTextWritesAtPointSizeAcrossAndDown()
        {
            using (var d = Text("文字", "部品表", 12))
            {
                Rectangle across = Solid(Draw(d));
                // 12ptは約4.2mm：字面の高さは3.5mmから4.4mm
                Assert.InRange(across.Height, Px(14), Px(17.6));
                Assert.True(across.Width > 2 * across.Height);
                // Vertical writing must turn the ink taller than wide.
                d.Get<RadioButton>("vRadio").Checked = true;
                Rectangle down = Solid(Draw(d));
                Assert.True(down.Height > 2 * down.Width);
            }
        }

        [Fact]
        public void MeasureWritesAlongTheRightUpAxisFromTheClick()
        {
            using (var d = Text("立体記入寸法", "2525252525", 12))
            {
                Bitmap sheet = Draw(d, "RupLabel_Click");
                Rectangle r = FormDriver.InkBounds(sheet);
                int mid = (r.Left + r.Right) / 2;
                // 左半分と右半分のインクの重心の高さの差から傾き（tan30°＝0.58）
                Assert.InRange((CentreY(sheet, r.Left, mid, r) - CentreY(sheet, mid, r.Right, r)) / (r.Width / 2.0), 0.45, 0.7);
                // The text sits on the click: its lowest ink is at most 4 px above and 1 px below
                // the click row.
                Assert.InRange(r.Bottom - Px(Y), -4, 1);
            }
        }

        /// <summary>
        /// Mean y of inked pixels in columns x0 to x1 - 1 within r's rows.
        /// </summary>
        static double CentreY(Bitmap b, int x0, int x1, Rectangle r)
        {
            double sum = 0, n = 0;
            for (int x = x0; x < x1; x++)
                for (int y = r.Top; y < r.Bottom; y++)
                    if (b.GetPixel(x, y).A != 0) { sum += y; n++; }
            return sum / n;
        }

        [Theory]
        [InlineData("直線(値指定)", "")]
        [InlineData("寸法矢印", "")]
        [InlineData("立体記入寸法", "25")]
        [InlineData("文字", "")]
        public void NothingIsDrawnWithoutDirectionOrText(string node, string text)
        {
            // Draw calls no direction handler, so each of these tools, whether its text is empty
            // or not, must leave the sheet wholly transparent.
            using (var d = Text(node, text, 12))
                Assert.Equal(Rectangle.Empty, FormDriver.InkBounds(Draw(d)));
        }

        // 外接矩形のほぼ全長にわたるインクの行（across）または列の位置
        static List<int> Rules(Bitmap b, Rectangle r, bool across)
        {
            var found = new List<int>();
            bool last = false;
            for (int i = across ? r.Top : r.Left; i < (across ? r.Bottom : r.Right); i++)
            {
                int ink = 0;
                for (int j = across ? r.Left : r.Top; j < (across ? r.Right : r.Bottom); j++)
                    if ((across ? b.GetPixel(j, i) : b.GetPixel(i, j)).A != 0) ink++;
                // A row or column is a rule when more than 90% of the box's length along it is
                // inked.
                bool rule = ink > (across ? r.Width : r.Height) * 0.9;
                // Only the first index of each run of rule rows is recorded, so a rule on rows 600
                // and 601 counts once, at 600.
                if (rule && !last) found.Add(i);
                last = rule;
            }
            return found;
        }
    }
}
