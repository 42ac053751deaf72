/*
 * Drives the drawing form the way a user would, through a FormDriver: choosing a tree item, moving
 * and clicking the mouse and picking menus, then checking pixels of the preview bitmap and of the
 * drawn sheet. Every test builds its own FormDriver in a using block, and the local helpers in two
 * tests build one per call. Expected rectangles are written in drawing units, scaled by Px and
 * compared with three pixels of slack by AssertNear. HorizontalLine draws a reference line whose
 * row count and coverage measure the current line width and line type.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace _3DPartsDraw.Tests
{
    /// <summary>
    /// 部品の作図、拡大・縮小と回転角、線・曲線・枠線、線幅・線種の設定を、
    /// 利用者と同じくツリー選択・マウス移動・クリック・メニューで通す。
    /// </summary>
    public class DrawingJobTests
    {
        // 描画処理のある部品（円錐(輪切)・円錐ころ軸受・針状ころ軸受を除く）
        const string PartNames =
            "ボルト(表) ボルト(裏) 十字穴付ボルト(表) 六角穴付ボルト(表) 六角穴付ボルト(裏) アイボルト(表) アイボルト(裏) ちょうボルト(表) ちょうボルト(裏) スタッドボルト " +
            "ナット(表) ナット(裏) ロックナット３種 ロックナット２種 袋ナット(表) 袋ナット(裏) ちょうナット(表) ちょうナット(裏) 溝付ナット(表) 溝付ナット(裏) " +
            "＋さら小ネジ(表) ＋さら小ネジ(裏) －さら小ネジ(表) －さら小ネジ(裏) ＋丸さら小ネジ(表) ＋丸さら小ネジ(裏) －丸さら小ネジ(表) －丸さら小ネジ(裏) " +
            "＋なべ小ネジ(表) ＋なべ小ネジ(裏) －なべ小ネジ(表) －なべ小ネジ(裏) －平小ネジ(表) －平小ネジ(裏) －丸平小ネジ(表) －丸平小ネジ(裏) " +
            "六角穴付止めネジ(表) 六角穴付止めネジ(裏) －止めネジ(表) －止めネジ(裏) 平座金 ばね座金 爪付座金 歯付座金(内歯形) 歯付座金(外歯形) 割りピン " +
            "E形止め輪 軸用止め輪 穴用止め輪 圧縮コイルばね 引張りコイルばね Oリング 多角柱 多角錐 カラー・円柱 段付シャフト 球・真円 半球(表) 半球(裏) " +
            "直方体 角丸直方体 台形・四角錐 スロープ(左) スロープ(右) 角穴 丸穴 長穴 タップ プロット " +
            "斜歯(平)歯車 かさ歯車 ウォームホイール ウォームギヤ ラチェットホイール スプロケットホイール ラジアル玉軸受 スラスト玉軸受 ラジアルころ軸受";

        /// <summary>
        /// Turns PartNames into one theory case per name. Each piece of the joined string ends in a
        /// single space and no name holds a space, so the split yields no empty entry.
        /// </summary>
        public static TheoryData<string> Parts()
        {
            var data = new TheoryData<string>();
            foreach (string name in PartNames.Split(' ')) data.Add(name);
            return data;
        }

        // プレビューの線色（Tomato、プロットは OrangeRed）
        static bool PreviewInk(Color c) => c.R > 200 && c.G > 60 && c.G < 150 && c.B < 120;

        // 1 描画単位は 0.25mm（100dpi で約 0.984px）
        static Rectangle Px(int left, int top, int right, int bottom) =>
            Rectangle.FromLTRB((int)(left * 0.984), (int)(top * 0.984), (int)(right * 0.984), (int)(bottom * 0.984));

        /// <summary>
        /// Passes when each of the four edges of actual is within three pixels of the matching edge
        /// of expected, which absorbs the truncation of the 0.984 scale in Px. The message prints
        /// both rectangles.
        /// </summary>
        static void AssertNear(Rectangle expected, Rectangle actual) =>
            Assert.True(new[] { expected.Left - actual.Left, expected.Top - actual.Top, expected.Right - actual.Right, expected.Bottom - actual.Bottom }
                .All(v => Math.Abs(v) <= 3), "expected " + expected + " but was " + actual);

        /// <summary>
        /// Sets a NumericUpDown found by name. The value must lie between that control's Minimum
        /// and Maximum, or the setter throws ArgumentOutOfRangeException.
        /// </summary>
        static void Value(FormDriver d, string box, decimal value) => d.Get<NumericUpDown>(box).Value = value;

        // 2 点をクリックして水平線を引き、線の太さ（画素の行数）と、線の長さに占める描画画素の割合を返す
        static (int width, double filled) HorizontalLine(FormDriver d, int y)
        {
            d.Select("直線(位置指定)");
            d.Click(100, y);
            d.Move(400, y);
            d.Click(400, y);
            // The measured span covers x 110 to 349, inside the 100 to 400 click range, so the
            // line ends are not measured. Its 240 columns are also the divisor of the filled
            // fraction.
            var span = Enumerable.Range(110, 240);
            // Scans the eight rows y-6 to y+1, because the 0.984 scale puts the pixel row a little
            // above y. The count of rows holding any non-transparent pixel in the span is the line
            // width, for example 2 for a thick line.
            int[] rows = Enumerable.Range(y - 6, 8).Where(r => span.Any(x => d.Sheet.GetPixel(x, r).A != 0)).ToArray();
            // Coverage is read on the first inked row only. If no row had ink, rows is empty and
            // rows[0] throws.
            return (rows.Length, span.Count(x => d.Sheet.GetPixel(x, rows[0]).A != 0) / 240.0);
        }

        /// <summary>
        /// A move to (400, 600) must put preview ink within 12 pixels of the cursor, and the click
        /// must leave ink on the sheet near the same point. Before that, the name label and a
        /// visible numeric or combo input on the selected tab show that the part was chosen.
        /// </summary>
        [Theory, MemberData(nameof(Parts))]
        public void EachPartShowsItsInputsPreviewsOnMoveAndDrawsAtTheClick(string part)
        {
            using (var d = new FormDriver())
            {
                d.Select(part);
                Assert.Equal(part, d.Get<Label>("partsNameText").Text);
                Assert.Contains(d.Get<TabControl>("tabControl1").SelectedTab.Controls.Cast<Control>(), c => c.Visible && (c is NumericUpDown || c is ComboBox));
                // プロットは方向を選んでから置く
                if (part == "プロット") d.Call("UpLabel_Click", null, EventArgs.Empty);
                d.Move(400, 600);
                // Only pixels in the preview colour count, so other content of the preview image
                // does not widen the box.
                Rectangle preview = FormDriver.Bounds(d.Preview, PreviewInk);
                // クリック点 (400, 600) は画素では (394, 590)
                Assert.True(Rectangle.Inflate(preview, 12, 12).Contains(394, 590), "preview " + preview);
                d.Click(400, 600);
                Rectangle ink = FormDriver.InkBounds(d.Sheet);
                // Inflating by 12 accepts ink that does not cover the click point itself, as long
                // as the ink reaches within 12 pixels of it.
                Assert.True(Rectangle.Inflate(ink, 12, 12).Contains(394, 590), "ink " + ink);
            }
        }

        /// <summary>
        /// Each row breaks one size rule of the part and gives the warning text expected for it.
        /// </summary>
        [Theory]
        [InlineData(30, 20, 40, 20, "小径が大径よりも大きいです。")]
        [InlineData(20, 30, 40, 50, "大径部長さが全長よりも長いです。")]
        public void SteppedShaftWithBadSizesWarnsAndDrawsNothingTillTheMoveMendsThem(int small, int large, int total, int largeLength, string warning)
        {
            using (var d = new FormDriver())
            {
                d.Select("段付シャフト");
                Value(d, "gaikeiNumericUpDown", small);
                Value(d, "naikeiNumericUpDown", large);
                Value(d, "nagasa3NumericUpDown", total);
                Value(d, "hutosaNumericUpDown", largeLength);
                string shown = null;
                // The handler reads the private msgbox_text field of the next dialog form, then
                // closes the dialog so the click can return. If the field is absent, shown stays
                // null and the Equal fails.
                FormDriver.OnNextDialog(f => { shown = (string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f); f.Close(); });
                d.Click(400, 600);
                Assert.Equal(warning, shown);
                // After the warning, nothing reaches the sheet.
                Assert.Equal(Rectangle.Empty, FormDriver.InkBounds(d.Sheet));
                // 移動時の確認は入力値を直すので、次のクリックで描ける
                FormDriver.OnNextDialog(f => f.Close());
                // The move raises another dialog, which is closed unread. The following click then
                // draws.
                d.Move(400, 600);
                d.Click(400, 600);
                Assert.NotEqual(Rectangle.Empty, FormDriver.InkBounds(d.Sheet));
            }
        }

        [Fact]
        public void ScopeTwoDrawsTwiceTheSizeOfOneAndNinetyDegreesTurnsThePart()
        {
            // Draws one ボルト(表) in a new driver, with yobi1ComboBox at "10", length 40 and the
            // given scope and angle, and returns the ink bounds of the sheet.
            Rectangle Bolt(string scope, decimal angle)
            {
                using (var d = new FormDriver())
                {
                    d.Select("ボルト(表)");
                    d.Get<ComboBox>("yobi1ComboBox").SelectedItem = "10";
                    Value(d, "nagasa1NumericUpDown", 40);
                    d.Get<ComboBox>("scopeCombo").SelectedItem = scope;
                    Value(d, "rotaryNumeric", angle);
                    d.Move(400, 600);
                    d.Click(400, 600);
                    return FormDriver.InkBounds(d.Sheet);
                }
            }
            Rectangle one = Bolt("1", 0), two = Bolt("2", 0), turned = Bolt("1", 90);
            // Scope 2 must double both sides within 5 percent. For a bolt 40 pixels wide, a width
            // from 76 to 84 passes.
            Assert.InRange(two.Width / (double)one.Width, 1.9, 2.1);
            Assert.InRange(two.Height / (double)one.Height, 1.9, 2.1);
            // 90 度で縦横が入れ替わり、下向きの軸はクリック点の左へ向く
            Assert.InRange(turned.Width, one.Height - 3, one.Height + 3);
            Assert.InRange(turned.Height, one.Width - 3, one.Width + 3);
            // The turned bolt must reach further left than half the unturned height from x 400,
            // and it must end left of 400 plus the unturned width.
            Assert.True(turned.Left < 400 - one.Height / 2 && turned.Right < 400 + one.Width, "turned " + turned);
        }

        [Fact]
        public void StraightLineRubberBandsFromTheFirstClickAndDrawsAtTheSecond()
        {
            using (var d = new FormDriver())
            {
                d.Select("直線(位置指定)");
                // The first click only fixes the start point, so the sheet stays empty.
                d.Click(100, 100);
                Assert.Equal(Rectangle.Empty, FormDriver.InkBounds(d.Sheet));
                // This first move leaves an earlier preview bitmap to test after the next move.
                d.Move(290, 190);
                Bitmap shown = d.Preview;
                d.Move(300, 200);
                // 前のプレビュー画像は次の移動で解放され、グリッドの画像は残る
                Assert.Throws<ArgumentException>(() => shown.Width);
                // Px(100, 100, 300, 200) is (98, 98) to (295, 196) in pixels. The preview box must
                // match it within three pixels.
                AssertNear(Px(100, 100, 300, 200), FormDriver.Bounds(d.Preview, PreviewInk));
                d.Click(300, 200);
                AssertNear(Px(100, 100, 300, 200), FormDriver.InkBounds(d.Sheet));
            }
        }

        [Fact]
        public void ArcFollowsRadiusAndAnglesAndEqualAnglesAreMovedOneDegreeApart()
        {
            (Rectangle ink, decimal end) Arc(decimal start, decimal end)
            {
                using (var d = new FormDriver())
                {
                    d.Select("曲線");
                    Value(d, "gaikeiNumericUpDown", 30);
                    Value(d, "arcStartNumeric", start);
                    Value(d, "arcEndNumeric", end);
                    d.Move(400, 600);
                    d.Click(400, 600);
                    // The end value is read back after the click, because the form may have
                    // changed it.
                    return (FormDriver.InkBounds(d.Sheet), d.Get<NumericUpDown>("arcEndNumeric").Value);
                }
            }
            // 半径 30mm の上半分（縦は 0.577 倍につぶれる）
            AssertNear(Px(280, 531, 520, 600), Arc(0, 180).ink);
            // With start and end both 90, the end is moved to 91. The one-degree arc then sits at
            // the top, from x 398 to 400 at y 531.
            var (ink, end) = Arc(90, 90);
            Assert.Equal(91m, end);
            AssertNear(Px(398, 531, 400, 531), ink);
        }

        /// <summary>
        /// The four cases put the cursor on each diagonal side of the first corner (200, 150), so
        /// the frame must come out the same whichever way it is dragged.
        /// </summary>
        [Theory]
        [InlineData(300, 250)]
        [InlineData(100, 50)]
        [InlineData(100, 250)]
        [InlineData(300, 50)]
        public void FrameSpansFromTheFirstClickToTheCursorCorner(int x, int y)
        {
            using (var d = new FormDriver())
            {
                d.Select("枠線");
                d.Click(200, 150);
                d.Move(x, y);
                // Min and max give the expected box for any drag direction. For example, (100, 50)
                // gives Px(100, 50, 200, 150).
                Rectangle frame = Px(Math.Min(x, 200), Math.Min(y, 150), Math.Max(x, 200), Math.Max(y, 150));
                AssertNear(frame, FormDriver.Bounds(d.Preview, PreviewInk));
                d.Click(x, y);
                AssertNear(frame, FormDriver.InkBounds(d.Sheet));
            }
        }

        [Fact]
        public void LineWidthMenusDrawTheNextLineThinOrThickAndSaySo()
        {
            using (var d = new FormDriver())
            {
                // The default line is one pixel row thick. Each menu choice must also update
                // lineSizeLabel.
                Assert.Equal(1, HorizontalLine(d, 100).width);
                d.Menu("太線ToolStripMenuItem");
                Assert.Equal("太線", d.Get<Label>("lineSizeLabel").Text);
                // Lines are drawn 100 units apart in y, so an earlier line never falls in the
                // eight-row window of the next measurement.
                Assert.Equal(2, HorizontalLine(d, 200).width);
                d.Menu("細線ToolStripMenuItem");
                Assert.Equal("細線", d.Get<Label>("lineSizeLabel").Text);
                Assert.Equal(1, HorizontalLine(d, 300).width);
            }
        }

        /// <summary>
        /// Each row gives the menu name stem and the share of the line length that must be inked,
        /// within ±0.02. For example, 破線 must fill 0.75.
        /// </summary>
        [Theory]
        [InlineData("実線", 1.0)]
        [InlineData("破線", 0.75)]
        [InlineData("点線", 0.5)]
        [InlineData("一点鎖線", 0.667)]
        [InlineData("二点鎖線", 0.625)]
        public void LineTypeMenusDrawTheNextLineSoAndSaySo(string type, double filled)
        {
            using (var d = new FormDriver())
            {
                // 先に別の線種にしておき、実線に戻ることも見る
                d.Menu("破線ToolStripMenuItem");
                // In the 破線 row the same menu is chosen twice, and the label and fill are still
                // checked.
                d.Menu(type + "ToolStripMenuItem");
                Assert.Equal(type, d.Get<Label>("lineStylLabel").Text);
                // Each row gets its own FormDriver, so each line is measured on its own driver's
                // sheet.
                Assert.InRange(HorizontalLine(d, 100).filled, filled - 0.02, filled + 0.02);
            }
        }

        [Fact]
        public void PlotMarkerLeavesTheChosenLineTypeForTheNextLine()
        {
            using (var d = new FormDriver())
            {
                d.Menu("破線ToolStripMenuItem");
                d.Select("プロット");
                d.Call("UpLabel_Click", null, EventArgs.Empty);
                d.Move(400, 600);
                d.Click(400, 600);
                // The range 0.73 to 0.77 is the 破線 fill, so placing the plot marker must not have
                // changed the line type for the next line.
                Assert.InRange(HorizontalLine(d, 100).filled, 0.73, 0.77);
            }
        }
    }
}
