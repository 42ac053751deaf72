/*
 * Most tests place a size-10 bolt through BoltAt and compare the part region of sheets with
 * SamePixels, which samples every second pixel in both directions. Other tests drive the direction
 * labels, undo menu, colour and font dialogs and the text box handler directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace _3DPartsDraw.Tests
{
    /// <summary>共有の描画状態の初期化、方向選択パネル、やり直し、線色・フォント設定、記入欄。</summary>
    public class PanelStateTests
    {
        /// <summary>
        /// Returns the live sheet bitmap, not a copy, so a caller that keeps it across later
        /// drawing copies it first.
        /// </summary>
        static Bitmap BoltAt(FormDriver d, int x, int y)
        {
            d.Select("ボルト(表)");
            d.Get<ComboBox>("yobi1ComboBox").SelectedItem = "10";
            d.Move(x, y);
            d.Click(x, y);
            return d.Sheet;
        }

        // 部品を描く範囲 (x 200..700, y 300..900) を比べる
        static bool SamePixels(Bitmap a, Bitmap b)
        {
            for (int y = 300; y < 900; y += 2)
                for (int x = 200; x < 700; x += 2)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y)) return false;
            return true;
        }

        [Fact]
        public void BoltAfterABearingHasTheShapeOfABoltOnAFreshSheet()
        {
            using (var fresh = new FormDriver())
            using (var after = new FormDriver())
            {
                after.Select("ラジアル玉軸受");
                after.Move(420, 500);
                // The second form shows a bearing preview before its bolt; identical pixels mean
                // that preview left nothing that changes the bolt.
                Assert.True(SamePixels(BoltAt(fresh, 420, 500), BoltAt(after, 420, 500)));
            }
        }

        [Fact]
        public void DirectionPanelShowsOnlyTheLastChoiceAndForgetsItOnAnotherPart()
        {
            using (var d = new FormDriver())
            {
                d.Select("プロット");
                d.Get<NumericUpDown>("nagasa1NumericUpDown").Value = 30;
                // After both clicks, only the last choice, downLabel, may keep its selected image.
                d.Call("RupLabel_Click", null, EventArgs.Empty);
                d.Call("DownLabel_Click", null, EventArgs.Empty);
                Assert.Equal(7, d.Get<Label>("downLabel").ImageIndex);
                Assert.Equal(3, d.Get<Label>("RupLabel").ImageIndex);
                // No Move first, so only the click draws, and its marker must fall below the
                // click.
                d.Click(420, 500);
                Rectangle ink = FormDriver.InkBounds(d.Sheet);
                Assert.True(ink.Top > 500, "マーカーはクリック点の下: " + ink);
                d.Select("ボルト(表)");
                d.Select("プロット");
                // Selecting another part and returning resets plotDirection to 0 and downLabel's
                // image.
                Assert.Equal(0, d.Get<int>("plotDirection"));
                Assert.Equal(1, d.Get<Label>("downLabel").ImageIndex);
            }
        }

        [Fact]
        public void UndoRemovesOnlyTheLastClickAndDoesNothingOnAFreshSheet()
        {
            using (var d = new FormDriver())
            {
                // Copies are taken because d.Sheet changes in place with each click and undo.
                Bitmap blank = new Bitmap(d.Sheet);
                d.Menu("やり直しToolStripMenuItem");
                // Undo on a fresh sheet must leave it blank.
                Assert.True(SamePixels(blank, d.Sheet));
                BoltAt(d, 300, 400);
                Bitmap first = new Bitmap(d.Sheet);
                BoltAt(d, 600, 400);
                Assert.False(SamePixels(first, d.Sheet));
                d.Menu("やり直しToolStripMenuItem");
                Assert.True(SamePixels(first, d.Sheet));
            }
        }

        [Fact]
        public void RedLineColourDrawsTheNextLineRedAndTheFontShowsInTheStatusBar()
        {
            using (var d = new FormDriver())
            {
                // The dialog is preset, so pressing OK returns red without choosing a colour.
                d.Get<ColorDialog>("colorDialog1").Color = Color.Red;
                FormDriver.OnNextDialog(f => FormDriver.Press(f, "OK"));
                d.Menu("線色設定ToolStripMenuItem");
                Assert.Equal(Color.Red.ToArgb(), d.Get<Label>("lineColorLabel").BackColor.ToArgb());
                d.Select("直線(位置指定)");
                // The line tool takes two clicks with a move between; the red stretch must exceed
                // 150 px of the roughly 197 px (200 × 0.984) between them.
                d.Click(300, 300);
                d.Move(500, 300);
                d.Click(500, 300);
                Assert.True(FormDriver.Bounds(d.Sheet, c => c.A > 200 && c.R > 200 && c.G < 60 && c.B < 60).Width > 150);

                // fontDialog is a public field, so it is set directly rather than through
                // reflection.
                d.Form.fontDialog.Font = new Font(FontFamily.GenericSansSerif, 20, FontStyle.Bold);
                FormDriver.OnNextDialog(f => FormDriver.Press(f, "OK"));
                d.Menu("フォント設定ToolStripMenuItem");
                Assert.Equal("サイズ:20", d.Get<ToolStripStatusLabel>("fontSizeLabel").Text);
                Assert.Equal("Bold", d.Get<ToolStripStatusLabel>("fontStyleLabel").Text);
            }
        }

        [Fact]
        public void PressingTheTextBoxClearsOnlyThePrompt()
        {
            using (var d = new FormDriver())
            {
                var args = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
                // The first press replaces the box's starting prompt with an empty string; a
                // second press leaves the user's text alone.
                d.Call("TextBox_MouseDown", d.Form.textBox, args);
                Assert.Equal("", d.Form.textBox.Text);
                d.Form.textBox.Text = "部品表";
                d.Call("TextBox_MouseDown", d.Form.textBox, args);
                Assert.Equal("部品表", d.Form.textBox.Text);
            }
        }
    }
}
