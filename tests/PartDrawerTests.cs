using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace _3DPartsDraw.Tests
{
    public class PartDrawerTests
    {
        const int X = 420, Y = 600;

        // 部品を選び 外径/内径/厚さ 等を入れ (X, Y) に置いた図面を返す。プレビューも同じ所に出ること
        static Bitmap Draw(string node, decimal a, decimal b, decimal c, int scopeIndex = 2, decimal rot = 0)
        {
            using (var d = new FormDriver())
            {
                d.Select(node);
                d.Get<NumericUpDown>("gaikeiNumericUpDown").Value = a;
                d.Get<NumericUpDown>("naikeiNumericUpDown").Value = b;
                d.Get<NumericUpDown>("nagasa3NumericUpDown").Value = c;
                d.Get<ComboBox>("scopeCombo").SelectedIndex = scopeIndex;
                d.Get<NumericUpDown>("rotaryNumeric").Value = rot;
                d.Move(X, Y);
                d.Click(X, Y);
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
                            if (p.R > p.G + 60 && p.R > p.B + 60) previewed++;
                        }
                Assert.True(previewed > solid * 0.9, previewed + "/" + solid);
                return sheet;
            }
        }

        static Rectangle Ink(string node, decimal a, decimal b, decimal c, int scopeIndex = 2, decimal rot = 0)
            => FormDriver.InkBounds(Draw(node, a, b, c, scopeIndex, rot));

        // 拡大・縮小 "2" で倍、回転角 90 で縦横が入れ替わる
        static void AssertScopeAndTurn(string node, decimal a, decimal b, decimal c, Rectangle one)
        {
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
            Assert.True(Ink("円錐ころ軸受(表)", 60, 20, 15).Width > one.Width + 70);
            AssertScopeAndTurn("円錐ころ軸受(裏)", 40, 20, 15, FormDriver.InkBounds(back));
        }

        [Fact]
        public void NeedleBearingDrawsAtClickWiderWithOuterDiameter()
        {
            Rectangle one = Ink("針状ころ軸受", 30, 8, 10);
            Assert.InRange(one.Width, 112, 124);
            Assert.True(Ink("針状ころ軸受", 50, 8, 10).Width > one.Width + 70);
            AssertScopeAndTurn("針状ころ軸受", 30, 8, 10, one);
        }
    }
}
