/*
 * Places parts at the click point and measures their ink to check size, scaling, rotation and
 * individual line paths. Draw builds a fresh form per call, requires the sheet ink to contain the
 * click and to be mirrored in a reddish colour on the preview, and returns a copy of the sheet
 * that outlives the disposed form. Polar turns a point on the part, given in drawing units, into
 * sheet pixels, and Inked tests whether a segment between two such points was drawn.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace _3DPartsDraw.Tests
{
    public class PartDrawerTests
    {
        /// <summary>
        /// Click point in event coordinates; sheet pixels lie at about 0.984 of these, so the click
        /// lands near pixel (413.3, 590.4).
        /// </summary>
        const int X = 420, Y = 600;

        // 部品を選び 外径/内径/厚さ 等を入れ (X, Y) に置いた図面を返す。プレビューも同じ所に出ること
        static Bitmap Draw(string node, decimal a, decimal b, decimal c, int scopeIndex = 2, decimal rot = 0)
        {
            using (var d = new FormDriver())
            {
                d.Select(node);
                // All three size boxes are filled whatever the part, and each test reads them as
                // the values its part uses.
                d.Get<NumericUpDown>("gaikeiNumericUpDown").Value = a;
                d.Get<NumericUpDown>("naikeiNumericUpDown").Value = b;
                d.Get<NumericUpDown>("nagasa3NumericUpDown").Value = c;
                d.Get<ComboBox>("scopeCombo").SelectedIndex = scopeIndex;
                d.Get<NumericUpDown>("rotaryNumeric").Value = rot;
                d.Move(X, Y);
                d.Click(X, Y);
                // Copied because the form and its bitmap are disposed when the using block ends.
                var sheet = new Bitmap(d.Sheet);
                Rectangle ink = FormDriver.InkBounds(sheet);
                Assert.True(ink.Contains(X, Y), node + " " + ink);
                // 図面の線はプレビューでも同じ所に（グリッドの上に Tomato 色で）出ている
                Bitmap preview = d.Preview;
                int solid = 0, previewed = 0;
                for (int y = ink.Top; y < ink.Bottom; y++)
                    for (int x = ink.Left; x < ink.Right; x++)
                        if (sheet.GetPixel(x, y).A > 200)
                        {
                            solid++;
                            Color p = preview.GetPixel(x, y);
                            // A preview pixel counts when red exceeds both green and blue by more
                            // than 60; at least 90% of opaque sheet pixels must have one.
                            if (p.R > p.G + 60 && p.R > p.B + 60) previewed++;
                        }
                Assert.True(previewed > solid * 0.9, previewed + "/" + solid);
                return sheet;
            }
        }

        // 高さ h[mm] を中心に半径 r・角 a の点（縦は flat 倍、Y は上向き）の画素。拡大 scope、1 単位 ≈ 0.984px
        static PointF Polar(double r, double a, double h, double flat, double scope) =>
            new PointF((float)((X + r * Math.Cos(a) * scope) * 0.984), (float)((Y - (h + r * Math.Sin(a) * flat) * scope) * 0.984));

        // 線分 p→q の中ほど（2〜8 割）で描かれている画素の割合
        static double Inked(Bitmap sheet, PointF p, PointF q) => Enumerable.Range(20, 61)
            .Average(i => sheet.GetPixel((int)Math.Round(p.X + (q.X - p.X) * i / 100), (int)Math.Round(p.Y + (q.Y - p.Y) * i / 100)).A != 0 ? 1.0 : 0);

        static Rectangle Ink(string node, decimal a, decimal b, decimal c, int scopeIndex = 2, decimal rot = 0)
            => FormDriver.InkBounds(Draw(node, a, b, c, scopeIndex, rot));

        // 拡大・縮小 "2" で倍、回転角 90 で縦横が入れ替わる
        static void AssertScopeAndTurn(string node, decimal a, decimal b, decimal c, Rectangle one)
        {
            // Scope index 3 must double the size drawn at the default index 2, and a 90° turn
            // swaps width and height; ±6 px absorbs line width and rounding.
            Rectangle two = Ink(node, a, b, c, 3);
            Assert.InRange(two.Width, one.Width * 2 - 6, one.Width * 2 + 6);
            Assert.InRange(two.Height, one.Height * 2 - 6, one.Height * 2 + 6);
            Rectangle turned = Ink(node, a, b, c, 2, 90);
            Assert.InRange(turned.Width, one.Height - 6, one.Height + 6);
            Assert.InRange(turned.Height, one.Width - 6, one.Width + 6);
        }

        [Fact]
        public void CutCornDrawsAtClickTallerWithHeight()
        {
            Rectangle one = Ink("円錐(輪切)", 20, 10, 30);
            // 底面半径 20 の幅（1 単位 ≈ 3.94 px）
            Assert.InRange(one.Width, 150, 164);
            Assert.True(Ink("円錐(輪切)", 20, 10, 50).Height > one.Height + 100);
            AssertScopeAndTurn("円錐(輪切)", 20, 10, 30, one);
        }

        [Fact]
        public void TaperedRollerViewsDifferAndFollowOuterDiameter()
        {
            Bitmap front = Draw("円錐ころ軸受(表)", 40, 20, 15);
            Bitmap back = Draw("円錐ころ軸受(裏)", 40, 20, 15);
            int differ = 0;
            for (int y = 0; y < front.Height; y++)
                for (int x = 0; x < front.Width; x++)
                    if (front.GetPixel(x, y).A != back.GetPixel(x, y).A) differ++;
            Assert.True(differ > 500, differ.ToString());
            Rectangle one = FormDriver.InkBounds(front);
            Assert.InRange(one.Width, 150, 164);
            // An outer diameter 20 larger adds about 20 × 3.94 ≈ 79 px, above the 70 px required.
            Assert.True(Ink("円錐ころ軸受(表)", 60, 20, 15).Width > one.Width + 70);
            AssertScopeAndTurn("円錐ころ軸受(裏)", 40, 20, 15, FormDriver.InkBounds(back));
        }

        [Fact]
        public void NeedleBearingDrawsAtClickWiderWithOuterDiameter()
        {
            Rectangle one = Ink("針状ころ軸受", 30, 8, 10);
            Assert.InRange(one.Width, 112, 124);
            // Again 20 more units add about 79 px of width.
            Assert.True(Ink("針状ころ軸受", 50, 8, 10).Width > one.Width + 70);
            AssertScopeAndTurn("針状ころ軸受", 30, 8, 10, one);
        }

        [Fact]
        public void CompressionSpringHelixSpansItsFreeLength()
        {
            using (var d = new FormDriver())
            {
                d.Select("圧縮コイルばね");
                d.Get<NumericUpDown>("heikinNumericUpDown").Value = 20;
                d.Get<NumericUpDown>("sosenNumericUpDown").Value = 2;
                d.Get<NumericUpDown>("yuukouNumericUpDown").Value = 5;
                d.Get<NumericUpDown>("nagasa2NumericUpDown").Value = 60;
                d.Get<ComboBox>("scopeCombo").SelectedIndex = 2;
                d.Move(X, Y);
                d.Click(X, Y);
                // 中心線を除く高さ＝自由長 60×0.8165 と上下の巻の張り出し（半径 10×0.577＋素線の半径 1）
                Bitmap sheet = d.Sheet;
                int[] rows = Enumerable.Range(0, sheet.Height)
                    .Where(y => Enumerable.Range((int)(X * 0.984) - 60, 120).Any(x => Math.Abs(x - X * 0.984) > 3 && sheet.GetPixel(x, y).A != 0)).ToArray();
                // (60 × 0.8165 + 2 × 6.77) × 4 × 0.984 ≈ 246 px, with 8 px allowed either way.
                double span = (60 * 0.8165 + 2 * 6.77) * 4 * 0.984;
                Assert.InRange(rows.Last() - rows.First(), span - 8, span + 8);
            }
        }

        // 最初の歯を 2 度描くと、歯の終わり（半径 end×24、角 k+2π/n）から歯の始め（半径 start×24、角 k+a/n）へ線が戻る
        [Theory]
        [InlineData("歯付座金(内歯形)", -0.52, 6, 0.52, 0.52, 3.14)]
        [InlineData("歯付座金(外歯形)", 2.6, 8, 0.7, 0.9, 0.42)]
        public void ToothedWasherDrawsItsFirstToothOnce(string node, double k, int n, double end, double start, double a)
        {
            using (var d = new FormDriver())
            {
                d.Select(node);
                // Index 11 gives the size 24 used below; scope index 3 matches scope 8 in Polar,
                // against 4 at index 2 as in the worm test.
                d.Get<ComboBox>("yobi1ComboBox").SelectedIndex = 11;
                d.Get<ComboBox>("scopeCombo").SelectedIndex = 3;
                d.Move(X, Y);
                d.Click(X, Y);
                // 呼び 24：厚さ 1.92 ずらした面と元の面
                foreach (double h in new[] { 1.92, 0 })
                    Assert.True(Inked(d.Sheet, Polar(24 * end, k + 2 * Math.PI / n, h, 0.58, 8), Polar(24 * start, k + a / n, h, 0.58, 8)) < 0.5, "h " + h);
            }
        }

        [Fact]
        public void WormRibsStartAtTheTopFaceWithoutAJoiningLine()
        {
            using (var d = new FormDriver())
            {
                d.Select("ウォームギヤ");
                d.Get<ComboBox>("mojyuruComboBox").SelectedIndex = 9;
                d.Get<NumericUpDown>("nagasa4NumericUpDown").Value = 20;
                d.Get<NumericUpDown>("pitchNumericUpDown").Value = 40;
                d.Get<NumericUpDown>("makisuNumericUpDown").Value = 1;
                d.Get<ComboBox>("scopeCombo").SelectedIndex = 2;
                d.Move(X, Y);
                d.Click(X, Y);
                // モジュール 8（送り 7π）、長さ 20：すじは上の端面 top から 46 点下り、1 点に 0.1257rad 回る（歯先の半径 27、歯底 11.6）
                double s = Math.Sin(0.6155), c = Math.Cos(0.6155), top = 10 * c, last = top - 45 * 7 * Math.PI * c / 50, turn = 45 * 0.1257;
                // 前の線の終わりから、1 本目（端面の歯形の後）・2 本目・4 本目のすじの始めへは線を引かない
                Assert.True(Inked(d.Sheet, Polar(27, -40 / 7.0, -top, s, 4), Polar(27, 0, top, s, 4)) < 0.5, "1");
                Assert.True(Inked(d.Sheet, Polar(27, -turn, last, s, 4), Polar(27, -1.95, top, s, 4)) < 0.5, "2");
                Assert.True(Inked(d.Sheet, Polar(11.6, -3 - turn, last, s, 4), Polar(11.6, -5.1, top, s, 4)) < 0.5, "4");
            }
        }
    }
}
