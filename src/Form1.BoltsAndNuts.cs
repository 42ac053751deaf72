/*
 * Draws front and rear views of bolts and nuts onto a supplied Graphics, with every size scaled
 * from the shared Diameter field and, for bolts, from Length. Most positions and angle ranges are
 * not passed as arguments. Instead each method sets form fields before each helper call: the
 * centre pointFxxyy (offset from pointFx0y0), the point pointFXY, arcStart, arcEnd, arcScale,
 * TiltAngle, Depth and Length. The order of assignments and calls therefore decides what is drawn.
 * These fields keep their values between calls and between methods, which is why TiltAngle is set
 * back to 0 and pointFxxyy is restored from pointFx0y0 after shifted, tilted arcs. The bolt front
 * views move centres by positive multiples of Diameter and end with GuideLine(Length), while the
 * bolt rear views use negative ones and GuideLine(-Length).
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace _3DPartsDraw
{
    public partial class Form1 : Form
    {
        // ボルト用の座標値データ
        public void PlusHoleBoltFront(Graphics partsGr)
        {
            // リブ
            float[] BoltData = { 10, -0.28f, 0.28f,
                      20, -0.46f, 0.16f,
                      20, -0.26f, 0.04f,
                      20, -0.24f, -0.00f,
                      20, -0.26f, -0.04f,
                      20, -0.46f, -0.16f,
                      20, -0.28f, -0.28f,
                      20, -0.08f, -0.16f,
                      20, -0.00f, -0.14f,
                      20, 0.08f, -0.16f,
                      20, 0.28f, -0.28f,
                      20, 0.46f, -0.16f,
                      20, 0.26f, -0.04f,
                      20, 0.24f, 0.00f,
                      20, 0.26f, 0.04f,
                      20, 0.46f, 0.16f,
                      20, 0.28f, 0.28f,
                      20, 0.08f, 0.16f,
                      20, 0.00f, 0.14f,
                      20, -0.08f, 0.16f,
                      20, -0.28f, 0.28f,
                      // メインの外枠
                      20, -0.20f, -0.22f,
                      10, 0.20f, -0.22f,
                      20, 0.28f, 0.28f };

            // The array is drawn around a centre 0.49 diameters above pointFx0y0, which is 4.9 for
            // Diameter 10. Only Y is assigned, so pointFxxyy.X keeps whatever value earlier code
            // left in it.
            pointFxxyy.Y = (float)(pointFx0y0.Y + (0.49 * Diameter));
            // BoltData is laid out in groups of three, each group opening with 10 or 20 and
            // followed by two fractional values; every array handed to DrawData in these methods
            // uses that layout. BoltFront runs afterwards with pointFxxyy still at the shifted Y.
            DrawData(partsGr, BoltData);
            // ボルト製図
            BoltFront(partsGr);
        }

        // 穴付きボルトデータ
        // 表
        public void HoleBoltFront(Graphics partsGr)
        {
            // メインの外枠
            float[] BoltData = { 10, 0.25f, -0.25f,
                        20, 0.50f, 0.00f,
                        20, 0.25f, 0.25f,
                        20, -0.25f, 0.25f,
                        20, -0.50f, 0.00f,
                        20, -0.25f, -0.25f,
                        20, 0.25f, -0.25f,
                        20, 0.25f, 0.25f,
                        10, -0.25f, 0.25f,
                        20, -0.25f, -0.25f };
            // Order here is FrontScrew, three head arcs, a loop of hole strokes, the outline
            // array, two side lines and the guide line. Depth and pointFxxyy are not assigned
            // before FrontScrew, so it runs with the values earlier code left.
            float e;
            // ボルト製図
            FrontScrew(partsGr);
            // ボルト面の楕円部分
            e = (float)(0.70 * Diameter);
            // The range 0 to 2π is used by the first two arcs, and arcEnd stays 2π afterwards
            // because the loop below reads it.
            arcStart = 0;
            arcEnd = 2 * Math.PI;
            // With Diameter 10, the first arc has radius 7 and is centred 8.2 above pointFx0y0.
            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.82 * Diameter);
            DrawRadiusArc(partsGr, e);
            // 裏側
            e = (float)(0.80 * Diameter);
            // The second arc keeps the 0 to 2π range but uses radius 0.80 diameters and sits
            // slightly lower, 7.74 above pointFx0y0 for Diameter 10; e stays 0.80 diameters for
            // the rest of the method.
            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.774 * Diameter);
            DrawRadiusArc(partsGr, e);
            // 表側
            arcStart = Math.PI;
            // Only arcStart changes, so this arc at pointFx0y0's height spans π to 2π, and the
            // loop below inherits that range.
            pointFxxyy.Y = pointFx0y0.Y;
            DrawRadiusArc(partsGr, e);
            // ボルト穴
            for (double i = arcStart; i <= arcEnd; i += 0.1)
            {
                // The loop reads the fields arcStart = π and arcEnd = 2π and steps 0.1 radian.
                // That gives 32 passes, from π up to π+3.1, because π+3.2 exceeds 2π. Each point
                // lies on an ellipse of half-width e whose height is 0.58 of its width.
                pointFXY.X = (float)(e * Math.Cos(i));
                pointFXY.Y = (float)(e * Math.Sin(i) * 0.58);
                // Within one pass, DrawPixel sees pointFxxyy at 0.70 diameters and DrawLine sees
                // it at 0.15 diameters, with the same pointFXY; for Diameter 10 those centres are
                // 7 and 1.5 above pointFx0y0.
                pointFxxyy.Y = (float)(pointFx0y0.Y + 0.70 * Diameter);
                DrawPixel(partsGr);
                pointFxxyy.Y = (float)(pointFx0y0.Y + 0.15 * Diameter);
                DrawLine(partsGr);
            }
            // ボルト面の外枠
            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.82 * Diameter);
            // The outline array is drawn around the same centre as the first head arc, 0.82
            // diameters up.
            DrawData(partsGr, BoltData);
            // ボルト表面の線
            pointFxxyy.Y = pointFx0y0.Y;
            // Each side line is a DrawPixel at one pointFXY followed by a DrawLine after a single
            // coordinate changes, so each pair uses two successive values of pointFXY around the
            // centre reset just above.
            pointFXY.X = (float)(-0.50 * Diameter);
            pointFXY.Y = (float)(-0.40 * Diameter);
            DrawPixel(partsGr);
            // The shared lower end depends on Length: with Diameter 10 and Length 40 it is (2 −
            // 40) × 0.82 = −31.16. The left line starts at −0.40 diameters and the right one ends
            // at −0.30.
            pointFXY.Y = (float)((0.2 * Diameter - Length) * 0.82);
            DrawLine(partsGr);
            pointFXY.X = (float)(0.50 * Diameter);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(-0.30 * Diameter);
            DrawLine(partsGr);
            // 完成系
            GuideLine(partsGr, (float)Length);
        }
        // 袋穴付きボルトデータ
        public void HoleBoltRear(Graphics partsGr)
        {
            // The layout mirrors HoleBoltFront below pointFx0y0: RearScrew, two arcs of radius
            // 0.80 diameters, the hole strokes, and a guide line at −Length. arcScale is not
            // assigned here, so these arcs use whatever value earlier code left.
            float e;
            // ボルト製図
            pointFxxyy.Y = pointFx0y0.Y;
            RearScrew(partsGr);
            e = (float)(0.80 * Diameter);
            // This arc spans 2.3 to 7.2, a width of 4.9, around pointFx0y0.Y.
            arcStart = 2.3;
            arcEnd = 7.2;
            DrawRadiusArc(partsGr, e);
            // The range is reset to π and 2π both for the next arc and for the loop below, which
            // reads these two fields.
            arcStart = Math.PI;
            arcEnd = 2 * Math.PI;
            // For Diameter 10, this centre is 7.7 below pointFx0y0.
            pointFxxyy.Y = (float)(pointFx0y0.Y - 0.77 * Diameter);
            DrawRadiusArc(partsGr, e);
            for (double i = arcStart; i <= arcEnd; i += 0.1)
            {
                // This loop makes the same 32 passes as in HoleBoltFront, but the height factor is
                // 0.577 instead of 0.58.
                pointFXY.X = (float)(e * Math.Cos(i));
                pointFXY.Y = (float)(e * Math.Sin(i) * 0.577);
                // The centres sit below the origin, at −0.70 diameters for DrawPixel and −0.15 for
                // DrawLine, which is −7 and −1.5 for Diameter 10.
                pointFxxyy.Y = (float)(pointFx0y0.Y - 0.70 * Diameter);
                DrawPixel(partsGr);
                pointFxxyy.Y = (float)(pointFx0y0.Y - 0.15 * Diameter);
                DrawLine(partsGr);
            }
            // The negated Length places the guide line on the rear side; the Length field itself
            // is left unchanged.
            GuideLine(partsGr, (float)(-1 * Length));
        }

        // I形ボルトデータ
        public void IBoltFront(Graphics partsGr)
        {
            // ボルト側面
            float[] BoltData = { 10, -0.38f, 0.56f,
                      20, -0.20f, 0.63f,
                      20, -0.08f, 0.64f,
                      20, -0.04f, 0.6f,
                      20, -0.04f, 0.56f,
                      20, -0.08f, 0.4f,
                      20, -0.22f, 0.14f,
                      20, -0.30f, -0.02f,
                      20, -0.36f, -0.1f,
                      20, -0.44f, -0.16f,
                      20, -0.54f, -0.2f,
                      20, -0.66f, -0.22f,
                      // メインの外枠
                      10, 0.27f, 1.02f,
                      20, 0.17f, 0.9f,
                      20, 0.04f, 0.72f,
                      20, 0.04f, 0.68f,
                      20, 0.08f, 0.64f,
                      20, 0.7f, 0.68f,
                      20, 0.78f, 0.66f,
                      20, 0.98f, 0.12f };
            // Steps are the body arc, two handle arcs, the side array, two Enkan passes for the
            // handle face, then FrontScrew and the side lines. The Length field is overwritten, so
            // the caller's value does not survive this method.
            float e;
            // Length becomes 1.6 diameters, 16 for Diameter 10, and Depth, the side lines and
            // GuideLine below all take this value.
            Length = 1.6 * Diameter;
            // ボルト
            e = (float)Diameter;
            // pointFxxyy is not assigned before this body arc, so the arc uses the centre left by
            // earlier code.
            arcStart = 3.35;
            arcEnd = 6.49;
            DrawRadiusArc(partsGr, e);
            // ハンドル
            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.58 * Diameter);
            e = (float)(0.80 * Diameter);
            // The handle is two arcs with the same radius and centre, spanning 1.25 to 2.68 and
            // 4.43 to 6.49, which leaves gaps between them.
            arcStart = 1.25;
            arcEnd = 2.68;
            DrawRadiusArc(partsGr, e);
            arcStart = 4.43;
            arcEnd = 6.49;
            DrawRadiusArc(partsGr, e);
            // ボルトの外枠側
            pointFxxyy.Y = pointFx0y0.Y;
            // The array is drawn around pointFx0y0.Y, assigned just above.
            DrawData(partsGr, BoltData);
            // ハンドル面
            pointFxxyy.Y = (float)(pointFx0y0.Y + 1.68 * Diameter);
            // TiltAngle is 1.05 only for the two Enkan calls and goes back to 0 before FrontScrew,
            // because the field persists into every later call.
            TiltAngle = 1.05;
            e = (float)(1.66 * Diameter);
            // Enkan receives e of 1.66 diameters and f of 0.40. The second call negates f and
            // widens the range slightly, −1.92 to 3.55 against −1.84 to 3.44.
            float f = (float)(0.40 * Diameter);
            arcStart = -1.84;
            arcEnd = 3.44;
            Enkan(partsGr, e, f);
            f = -1 * f;
            arcStart = -1.92;
            arcEnd = 3.55;
            Enkan(partsGr, e, f);
            // ボルト製図
            TiltAngle = 0;
            // Depth is half a diameter shorter than Length: with Diameter 10 it is 16 − 5 = 11.
            Depth = Length - 0.5 * Diameter;
            FrontScrew(partsGr);
            // ボルト表面の線
            pointFXY.X = (float)(-0.50 * Diameter);
            pointFXY.Y = (float)(-0.50 * Diameter);
            DrawPixel(partsGr);
            // With Length fixed at 1.6 diameters, this is (0.2 − 1.6) × 0.82 = −1.148 diameters,
            // or −11.48 for Diameter 10.
            pointFXY.Y = (float)((0.2 * Diameter - Length) * 0.82);
            DrawLine(partsGr);
            pointFXY.X = (float)(0.50 * Diameter);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(-0.50 * Diameter);
            DrawLine(partsGr);
            // 完成系
            GuideLine(partsGr, (float)Length);
        }
        /// <summary>
        /// This rear view uses centres below pointFx0y0 and ends with GuideLine(−Length). It sets
        /// arcScale to 0.58 and leaves it there, so later methods that never assign arcScale draw
        /// with 0.58.
        /// </summary>
        public void IBoltRear(Graphics partsGr)
        {
            // The array has two strokes opened by 10; the first has only two points.
            float[] BoltData = { 10, 0.98f, -0.10f,
                      20, 0.78f, -0.68f,
                      10, -0.25f, -1.02f,
                      20, -0.30f, -0.90f,
                      20, -0.36f, -0.82f,
                      20, -0.48f, -0.68f,
                      20, -0.60f, -0.58f,
                      20, -0.68f, -0.53f,
                      20, -0.76f, -0.52f,
                      20, -0.82f, -0.54f,
                      20, -0.98f, -0.10f, };
            float e;
            // Length is forced to 1.6 diameters as in IBoltFront, so both views draw the same
            // length.
            Length = 1.6 * Diameter;
            // ボルト
            pointFxxyy.Y = (float)(pointFx0y0.Y - 0.58 * Diameter);
            e = (float)(0.80 * Diameter);
            arcStart = 4.43;
            arcEnd = 6.07;
            DrawRadiusArc(partsGr, e);
            // ボルトの外枠側
            pointFxxyy.Y = pointFx0y0.Y;
            DrawData(partsGr, BoltData);
            // ハンドル面
            pointFxxyy.Y = (float)(pointFx0y0.Y - 1.63 * Diameter);
            TiltAngle = 1.05;
            e = (float)(1.60 * Diameter);
            float f = (float)(0.40 * Diameter);
            arcStart = 1.30;
            arcEnd = 6.30;
            Enkan(partsGr, e, f);
            f = -1 * f;
            arcStart = 1.22;
            arcEnd = 5.85;
            Enkan(partsGr, e, f);
            // ボルト製図
            TiltAngle = 0;
            pointFxxyy.Y = pointFx0y0.Y;
            // arcScale is set before the one-diameter body arc from 2.09 to 7.33 and is not
            // restored afterwards.
            arcScale = 0.58;
            e = (float)Diameter;
            arcStart = 2.09;
            arcEnd = 7.33;
            DrawRadiusArc(partsGr, e);
            // Depth is Length less 0.1 diameters, 16 − 1 = 15 for Diameter 10, which is 0.4
            // diameters more than the front view's Depth.
            Depth = Length - 0.1 * Diameter;
            pointFxxyy.Y = pointFx0y0.Y;
            RearScrew(partsGr);
            // 完成系
            GuideLine(partsGr, (float)(-1 * Length));
        }

        // 丁ボルトデータ
        public void TyouBoltFront(Graphics partsGr)
        {
            // ボルト側面
            float[] BoltData = { 10, 0.32f, 1.38f,
                      20, 0.51f, 2.02f,
                      10, 1.45f, 2.86f,
                      20, 1.72f, 2.70f,
                      10, 1.73f, 1.78f,
                      20, 0.92f, 0.36f,
                      10, 0.66f, 1.18f,
                      20, 0.79f, 1.85f,
                      10, 0.76f, 1.00f,
                      20, 0.98f, 0.12f,
                      10, -0.94f ,1.46f,
                      20, -0.66f, 1.30f,
                      10, -0.49f, 1.06f,
                      20, -0.34f, 0.56f,
                      20, -0.50f, -0.50f,
                      20, -1.46f, -0.08f,
                      20, -1.76f, 0.08f };
            // Order is the thread, side lines, a chamfer arc, four tilted arcs at shifted centres,
            // the main arc and the array. Depth is made equal to Length just before FrontScrew.
            float e;
            Depth = Length;
            // ボルト製図
            FrontScrew(partsGr);
            // ボルト表面の線
            pointFXY.X = (float)(-0.50 * Diameter);
            pointFXY.Y = (float)(-0.50 * Diameter);
            DrawPixel(partsGr);
            // This uses the same lower-end formula as the hole bolt, but here both side lines
            // begin at −0.50 diameters.
            pointFXY.Y = (float)((0.2 * Diameter - Length) * 0.82);
            DrawLine(partsGr);
            pointFXY.X = (float)(0.50 * Diameter);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(-0.50 * Diameter);
            DrawLine(partsGr);
            // ボルトの外枠側
            // 面取り
            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.98 * Diameter);
            // The chamfer arc spans 4.25 to 8.76, a width of 4.51, with radius 0.76 diameters.
            e = (float)(0.76 * Diameter);
            arcStart = 4.25;
            arcEnd = 8.76;
            DrawRadiusArc(partsGr, e);
            // せん断
            pointFxxyy.X = (float)(pointFx0y0.X + 1.05 * Diameter);
            pointFxxyy.Y = (float)(pointFx0y0.Y + 2.17 * Diameter);
            e = (float)(0.80 * Diameter);
            arcStart = 0;
            arcEnd = 2.09;
            TiltAngle = 1.05;
            DrawRadiusArc(partsGr, e);
            pointFxxyy.X = (float)(pointFx0y0.X + 1.33 * Diameter);
            pointFxxyy.Y = (float)(pointFx0y0.Y + 2.00 * Diameter);
            // Only arcStart changes, so this arc runs −1.57 to 2.09 with TiltAngle still at 1.05.
            arcStart = -1.57;
            DrawRadiusArc(partsGr, e);
            pointFxxyy.X = (float)(pointFx0y0.X - 1.05 * Diameter);
            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.60 * Diameter);
            // arcEnd becomes π and stays, so the fourth arc then runs 0 to π.
            arcStart = -0.55;
            arcEnd = Math.PI;
            DrawRadiusArc(partsGr, e);
            pointFxxyy.X = (float)(pointFx0y0.X - 1.33 * Diameter);
            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.76 * Diameter);
            arcStart = 0;
            DrawRadiusArc(partsGr, e);
            // メイン部
            pointFxxyy = pointFx0y0;
            e = (float)Diameter;
            arcStart = 4.19;
            arcEnd = 6.48;
            // TiltAngle is cleared after the centre is restored, so the main arc and DrawData both
            // run with 0 and at pointFx0y0.
            TiltAngle = 0;
            DrawRadiusArc(partsGr, e);
            // 完成系
            DrawData(partsGr, BoltData);
            // ガイドライン
            GuideLine(partsGr, (float)Length);
        }
        /// <summary>
        /// Steps are RearScrew, a body arc and a chamfer arc, three tilted shear arcs, then the
        /// array, with the guide line at −Length.
        /// </summary>
        public void TyouBoltRear(Graphics partsGr)
        {
            // Several entries are TyouBoltFront's with both signs flipped, such as 0.51, 2.02
            // there against −0.50, −2.02 here, and 1.72, 2.70 against −1.72, −2.70.
            float[] BoltData = { 10, 0.50f, 0.50f,
                      20, 1.46f, 0.08f,
                      20, 1.76f, -0.04f,
                      20, 0.86f, 0.30f,
                      10, 0.98f, -0.10f,
                      20, 0.72f, -1.10f,
                      10, 0.60f, -1.24f,
                      20, 0.94f, -1.42f,
                      10, 0.74f, -1.08f,
                      20, 0.82f, -1.29f,
                      20, 0.88f, -1.36f,
                      20, 0.94f, -1.42f,
                      10, -0.36f, -1.38f,
                      20, -0.50f, -2.02f,
                      10, -0.98f, -0.12f,
                      20, -0.92f, -0.36f,
                      10, -0.86f, -0.28f,
                      20, -1.73f, -1.78f,
                      10, -1.72f, -2.70f,
                      20, -1.45f, -2.86f,
                      10, -1.46f, -1.96f,
                      20, -0.50f, -0.50f,
                      20, -0.33f, -1.38f};
            float e;
            // Depth equals Length, as in the front view.
            Depth = Length;
            // ボルト製図
            pointFxxyy.Y = pointFx0y0.Y;
            RearScrew(partsGr);
            // ボルトの外枠側
            // 面取り
            e = (float)Diameter;
            // The one-diameter arc spans 2.09 to 7.33 at pointFx0y0.Y; the chamfer arc below is
            // narrower, 4.23 to 6.27, and sits 0.98 diameters lower.
            arcStart = 2.09;
            arcEnd = 7.33;
            DrawRadiusArc(partsGr, e);
            // 面取り
            pointFxxyy.Y = (float)(pointFx0y0.Y - 0.98 * Diameter);
            e = (float)(0.76 * Diameter);
            arcStart = 4.23;
            arcEnd = 6.27;
            DrawRadiusArc(partsGr, e);
            // せん断
            pointFxxyy.X = (float)(pointFx0y0.X - 1.32 * Diameter);
            pointFxxyy.Y = (float)(pointFx0y0.Y - 2.00 * Diameter);
            e = (float)(0.80 * Diameter);
            arcStart = 1.57;
            arcEnd = Math.PI;
            TiltAngle = 1.05;
            DrawRadiusArc(partsGr, e);
            pointFxxyy.X = (float)(pointFx0y0.X - 1.05 * Diameter);
            pointFxxyy.Y = (float)(pointFx0y0.Y - 2.16 * Diameter);
            arcStart = 1.577;
            arcEnd = 5.24;
            DrawRadiusArc(partsGr, e);
            pointFxxyy.X = (float)(pointFx0y0.X + 1.35 * Diameter);
            pointFxxyy.Y = (float)(pointFx0y0.Y - 0.72 * Diameter);
            arcStart = Math.PI;
            arcEnd = 2 * Math.PI;
            DrawRadiusArc(partsGr, e);
            // メイン部
            TiltAngle = 0;
            pointFxxyy = pointFx0y0;
            DrawData(partsGr, BoltData);
            // ガイドライン
            GuideLine(partsGr, (float)(-1 * Length));
        }

        // ナットデータ
        public void NutFront(Graphics partsGr)
        {
            // The array holds five outline points, then two two-point strokes opened by 10 at x =
            // ±0.50.
            float[] BoltData = { 20, 1.00f, 0.00f,
                      20, 0.50f, -0.50f,
                      20, -0.50f, -0.50f,
                      20, -1.00f, 0.00f,
                      20, -1.00f, 0.75f,

                      10, -0.50f, 0.25f,
                      20, -0.50f, -0.50f,
                      10, 0.50f, 0.25f,
                      20, 0.50f, -0.50f, };
            float e;
            // BoltHead and ScrewHole share this size: 8.2 for Diameter 10.
            e = (float)(0.82 * Diameter);
            // ナット製図
            BoltHead(partsGr, e);
            // The Y reset comes after BoltHead, so BoltHead runs with the centre left by earlier
            // code.
            pointFxxyy.Y = pointFx0y0.Y;
            DrawData(partsGr, BoltData);
            ScrewHole(partsGr, e);
            // ガイドライン
            GuideLine(partsGr, (float)Diameter);
            GuideLine(partsGr, (float)(-1.5 * Diameter));
        }
        public void NutRear(Graphics partsGr)
        {
            // One loop starts and ends at 1.00, 0.00 and then drops 0.75; after it come three more
            // strokes dropping 0.75, at x = 0.50, −0.50 and −1.00.
            float[] BoltData = { 10, 1.00f ,0.00f,
                      20, 0.50f, 0.50f,
                      20, -0.50f, 0.50f,
                      20, -1.00f, 0.00f,
                      20, -0.50f, -0.50f,
                      20, 0.50f, -0.50f,
                      20, 1.00f, 0.00f,
                      20, 1.00f, -0.75f,

                      10, 0.50f, -0.50f,
                      20, 0.50f, -1.25f,
                      10, -0.50f, -0.50f,
                      20, -0.50f, -1.25f,
                      10, -1.00f, 0.00f,
                      20, -1.00f, -0.75f, };
            float e;
            // ScrewHole receives a size of 0 here, unlike NutFront's 0.82 diameters, and runs
            // before the array.
            e = 0;
            // ナット製図
            ScrewHole(partsGr, e);
            DrawData(partsGr, BoltData);
            // The half arc from π to 2π has radius one diameter and sits 0.75 diameters below, 7.5
            // for Diameter 10.
            pointFxxyy.Y = (float)(pointFx0y0.Y - 0.75 * Diameter);
            e = (float)Diameter;
            arcStart = Math.PI;
            arcEnd = 2 * Math.PI;
            DrawRadiusArc(partsGr, e);
            // ガイドライン
            GuideLine(partsGr, (float)(Diameter));
            GuideLine(partsGr, (float)(-1.5 * Diameter));
        }

        // 六角ナットデータ
        public void LockNut3(Graphics partsGr)
        {
            // BoltHead and ScrewHole share one size, followed by a half arc, chamfer pairs at x =
            // ±1 diameter, hole pairs at ±0.50 diameters, and guide lines on both sides.
            float e;
            // This hex nut uses a radius of 0.49 diameters, which makes it thinner than LockNut2
            // with its 0.82. Its chamfer line and hole lines are shorter to match, at 0.36 and
            // −0.14.
            e = (float)(0.49 * Diameter);
            // ナット製図
            BoltHead(partsGr, e);
            ScrewHole(partsGr, e);
            // 中心線
            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.06 * Diameter);
            // This one-diameter half arc from π to 2π is centred 0.06 diameters up, 0.6 for
            // Diameter 10, and inherits whatever arcScale was left.
            e = (float)Diameter;
            arcStart = Math.PI;
            arcEnd = 2 * Math.PI;
            DrawRadiusArc(partsGr, e);
            // 面取り
            pointFXY.X = (float)(1 * Diameter);
            pointFXY.Y = (float)(0.36 * Diameter);
            DrawPixel(partsGr);
            pointFXY.Y = 0;
            DrawLine(partsGr);
            pointFXY.X = (float)(-1 * Diameter);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(0.36 * Diameter);
            DrawLine(partsGr);
            // ナット内穴
            pointFXY.X = (float)(-0.50 * Diameter);
            pointFXY.Y = (float)(-0.50 * Diameter);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(-0.14 * Diameter);
            DrawLine(partsGr);
            pointFXY.X = (float)(0.50 * Diameter);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(-0.50 * Diameter);
            DrawLine(partsGr);
            // ガイドライン
            GuideLine(partsGr, (float)(Diameter));
            GuideLine(partsGr, (float)(-1.5 * Diameter));
        }

        // 他の六角ナットデータ
        public void LockNut2(Graphics partsGr)
        {
            float e;
            // The call order matches LockNut3, but the size is 0.82 diameters and the chamfer and
            // hole pairs are taller.
            e = (float)(0.82 * Diameter);
            // ナット製図
            BoltHead(partsGr, e);
            ScrewHole(partsGr, e);
            // 中心線
            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.06 * Diameter);
            e = (float)Diameter;
            arcStart = Math.PI;
            arcEnd = 2 * Math.PI;
            DrawRadiusArc(partsGr, e);
            // 面取り
            pointFXY.X = (float)(1 * Diameter);
            // The chamfer pairs reach 0.69 diameters, 6.9 for Diameter 10.
            pointFXY.Y = (float)(0.69 * Diameter);
            DrawPixel(partsGr);
            pointFXY.Y = 0;
            DrawLine(partsGr);
            pointFXY.X = (float)(-1 * Diameter);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(0.69 * Diameter);
            DrawLine(partsGr);
            // ナット内穴
            pointFXY.X = (float)(-0.50 * Diameter);
            pointFXY.Y = (float)(-0.50 * Diameter);
            DrawPixel(partsGr);
            // The hole lines run from −0.50 up to 0.19 diameters, a span of 0.69, equal to the
            // chamfer height.
            pointFXY.Y = (float)(0.19 * Diameter);
            DrawLine(partsGr);
            pointFXY.X = (float)(0.50 * Diameter);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(-0.50 * Diameter);
            DrawLine(partsGr);
            // ガイドライン
            string name = treeView1.SelectedNode.Text;
            // The positive guide line is skipped when the selected node text is 袋ナット(裏) or
            // 溝付ナット(裏); the −1.5-diameter line is always drawn. With no selected node,
            // SelectedNode is null and reading Text throws a NullReferenceException.
            if (name != "袋ナット(裏)" && name != "溝付ナット(裏)")
            {
                GuideLine(partsGr, (float)(Diameter));
            }
            GuideLine(partsGr, (float)(-1.5 * Diameter));
        }

        // 袋ナットデータ
        public void FukuroNutFront(Graphics partsGr)
        {
            // The cap is an arc from 0 to π at scale 1 and one from π to 2π at scale 0.58,
            // followed by both arrays. Then come the centre arc, chamfer and hole pairs with the
            // same numbers as LockNut2, and only the positive guide line.
            float[] BoltData1 = { 10, -0.76f, 0.24f,
                      20, -0.88f, 0.11f,
                      20, -1.00f, -0.06f,
                      10, 0.76f, 0.24f,
                      20, 0.88f, 0.11f,
                      20, 1.00f, -0.06f };
            // BoltData2 is one stroke of 19 points, symmetric about 0: each point at x has a twin
            // at −x with the same second value, passing through 0.00, −0.50.
            float[] BoltData2 = { 10, -1.00f, -0.06f,
                      20, -0.92f, -0.11f,
                      20, -0.83f, -0.18f,
                      20, -0.75f, -0.25f,
                      20, -0.67f, -0.34f,
                      20, -0.58f, -0.45f,
                      20, -0.50f, -0.56f,
                      20, -0.33f, -0.53f,
                      20, -0.17f, -0.51f,
                      20, 0.00f, -0.50f,
                      20, 0.17f, -0.51f,
                      20, 0.33f, -0.53f,
                      20, 0.50f, -0.56f,
                      20, 0.58f, -0.45f,
                      20, 0.67f, -0.34f,
                      20, 0.75f, -0.25f,
                      20, 0.83f, -0.18f,
                      20, 0.92f, -0.11f,
                      20, 1.00f, -0.06f };
            float e;
            // 袋部
            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.82 * Diameter);
            // Both cap arcs share radius 0.80 diameters and a centre 0.82 diameters up, and both
            // arrays are drawn around that centre because pointFxxyy is not moved before DrawData.
            e = (float)(0.80 * Diameter);
            arcStart = 0;
            arcEnd = Math.PI;
            arcScale = 1;
            DrawRadiusArc(partsGr, e);
            arcStart = Math.PI;
            arcEnd = 2 * Math.PI;
            // arcScale is left at 0.58, so the centre arc below also uses 0.58.
            arcScale = 0.58;
            DrawRadiusArc(partsGr, e);
            // ナット製図
            DrawData(partsGr, BoltData1);
            DrawData(partsGr, BoltData2);
            // 中心線
            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.06 * Diameter);
            e = (float)Diameter;
            arcStart = Math.PI;
            arcEnd = 2 * Math.PI;
            DrawRadiusArc(partsGr, e);
            // 面取り
            pointFXY.X = (float)(1 * Diameter);
            pointFXY.Y = (float)(0.69 * Diameter);
            DrawPixel(partsGr);
            pointFXY.Y = 0;
            DrawLine(partsGr);
            pointFXY.X = (float)(-1 * Diameter);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(0.69 * Diameter);
            DrawLine(partsGr);
            // ナット内穴
            pointFXY.X = (float)(-0.50 * Diameter);
            pointFXY.Y = (float)(-0.50 * Diameter);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(0.19 * Diameter);
            DrawLine(partsGr);
            pointFXY.X = (float)(0.50 * Diameter);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(-0.50 * Diameter);
            DrawLine(partsGr);
            // ガイドライン
            GuideLine(partsGr, (float)(Diameter));
        }
        public void FukuroNutRear(Graphics partsGr)
        {
            float e;
            // One arc of radius 0.80 diameters from 3.59 to 5.89 at scale 1 comes before the full
            // LockNut2 drawing; pointFxxyy is not assigned here.
            e = (float)(0.80 * Diameter);
            arcStart = 3.59;
            arcEnd = 5.89;
            arcScale = 1;
            DrawRadiusArc(partsGr, e);
            // arcScale is set to 0.58 before LockNut2 runs, because its arcs read that value. Note
            // that LockNut2 then checks the selected tree node to choose which guide lines to
            // draw.
            arcScale = 0.58;
            LockNut2(partsGr);
        }

        // 丁ナット
        public void TyouNutFront(Graphics partsGr)
        {
            // These are the same values as TyouBoltFront's array, and the chamfer, shear and main
            // arcs below repeat that method's numbers too.
            float[] BoltData = { 10, 0.32f, 1.38f,
                      20, 0.51f, 2.02f,
                      10, 1.45f, 2.86f,
                      20, 1.72f, 2.70f,
                      10, 1.73f, 1.78f,
                      20, 0.92f, 0.36f,
                      10, 0.66f, 1.18f,
                      20, 0.79f, 1.85f,
                      10, 0.76f, 1.00f,
                      20, 0.98f, 0.12f,
                      10, -0.94f ,1.46f,
                      20, -0.66f, 1.30f,
                      10, -0.49f, 1.06f,
                      20, -0.34f, 0.56f,
                      20, -0.50f, -0.50f,
                      20, -1.46f, -0.08f,
                      20, -1.76f, 0.08f };
            float e;
            // 溝部
            // 横線
            e = (float)(0.50 * Diameter);
            // The groove is four arcs of radius 0.50 diameters, each centred 0.16 diameters below
            // the previous one: 9.8, 8.2, 6.6 and 5.0 above pointFx0y0 for Diameter 10.
            arcStart = 3.71;
            arcEnd = 9.14;
            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.98 * Diameter);
            DrawRadiusArc(partsGr, e);
            // These steps read pointFxxyy.Y itself, so they depend on the absolute assignment
            // above running first. The ranges narrow each time: 0.28–2.86, then 0.61–2.53, then
            // 1.02–2.12.
            pointFxxyy.Y = (float)(pointFxxyy.Y - 0.16 * Diameter);
            arcStart = 0.28;
            arcEnd = 2.86;
            DrawRadiusArc(partsGr, e);
            pointFxxyy.Y = (float)(pointFxxyy.Y - 0.16 * Diameter);
            arcStart = 0.61;
            arcEnd = 2.53;
            DrawRadiusArc(partsGr, e);
            pointFxxyy.Y = (float)(pointFxxyy.Y - 0.16 * Diameter);
            arcStart = 1.02;
            arcEnd = 2.12;
            DrawRadiusArc(partsGr, e);
            // 面取り
            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.98 * Diameter);
            e = (float)(0.76 * Diameter);
            arcStart = 4.25;
            arcEnd = 8.76;
            DrawRadiusArc(partsGr, e);
            // せん断
            pointFxxyy.X = (float)(pointFx0y0.X + 1.05 * Diameter);
            pointFxxyy.Y = (float)(pointFx0y0.Y + 2.17 * Diameter);
            e = (float)(0.80 * Diameter);
            arcStart = 0;
            arcEnd = 2.09;
            TiltAngle = 1.05;
            DrawRadiusArc(partsGr, e);
            pointFxxyy.X = (float)(pointFx0y0.X + 1.33 * Diameter);
            pointFxxyy.Y = (float)(pointFx0y0.Y + 2.00 * Diameter);
            arcStart = -1.57;
            DrawRadiusArc(partsGr, e);
            pointFxxyy.X = (float)(pointFx0y0.X - 1.05 * Diameter);
            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.60 * Diameter);
            arcStart = -0.55;
            arcEnd = Math.PI;
            DrawRadiusArc(partsGr, e);
            pointFxxyy.X = (float)(pointFx0y0.X - 1.33 * Diameter);
            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.76 * Diameter);
            arcStart = 0;
            DrawRadiusArc(partsGr, e);
            // メイン部
            pointFxxyy = pointFx0y0;
            e = (float)Diameter;
            arcStart = 4.19;
            arcEnd = 6.48;
            // As in TyouBoltFront, the centre and tilt are reset before the main arc and the
            // array. This method draws no screw, and its only guide line is at one diameter.
            TiltAngle = 0;
            DrawRadiusArc(partsGr, e);
            // 完成系
            DrawData(partsGr, BoltData);
            // ガイドライン
            GuideLine(partsGr, (float)(Diameter));
        }
        public void TyouNutRear(Graphics partsGr)
        {
            // These are the same values as TyouBoltRear's array.
            float[] BoltData = { 10, 0.50f, 0.50f,
                      20, 1.46f, 0.08f,
                      20, 1.76f, -0.04f,
                      20, 0.86f, 0.30f,
                      10, 0.98f, -0.10f,
                      20, 0.72f, -1.10f,
                      10, 0.60f, -1.24f,
                      20, 0.94f, -1.42f,
                      10, 0.74f, -1.08f,
                      20, 0.82f, -1.29f,
                      20, 0.88f, -1.36f,
                      20, 0.94f, -1.42f,
                      10, -0.36f, -1.38f,
                      20, -0.50f, -2.02f,
                      10, -0.98f, -0.12f,
                      20, -0.92f, -0.36f,
                      10, -0.86f, -0.28f,
                      20, -1.73f, -1.78f,
                      10, -1.72f, -2.70f,
                      20, -1.45f, -2.86f,
                      10, -1.46f, -1.96f,
                      20, -0.50f, -0.50f,
                      20, -0.33f, -1.38f};
            float e;
            // ナット製図
            e = 0;
            // ScrewHole receives size 0, as in NutRear, followed by a full 0 to 2π circle of one
            // diameter where TyouBoltRear draws only 2.09 to 7.33.
            ScrewHole(partsGr, e);
            e = (float)Diameter;
            arcStart = 0;
            arcEnd = 2 * Math.PI;
            DrawRadiusArc(partsGr, e);
            pointFxxyy.Y = (float)(pointFx0y0.Y - 0.98 * Diameter);
            e = (float)(0.76 * Diameter);
            arcStart = 4.23;
            arcEnd = 6.27;
            DrawRadiusArc(partsGr, e);
            // せん断
            pointFxxyy.X = (float)(pointFx0y0.X - 1.32 * Diameter);
            // The shear arc centres and ranges match TyouBoltRear's, including arcStart 1.577.
            pointFxxyy.Y = (float)(pointFx0y0.Y - 2.00 * Diameter);
            e = (float)(0.80 * Diameter);
            arcStart = 1.57;
            arcEnd = Math.PI;
            TiltAngle = 1.05;
            DrawRadiusArc(partsGr, e);
            pointFxxyy.X = (float)(pointFx0y0.X - 1.05 * Diameter);
            pointFxxyy.Y = (float)(pointFx0y0.Y - 2.16 * Diameter);
            arcStart = 1.577;
            arcEnd = 5.24;
            DrawRadiusArc(partsGr, e);
            pointFxxyy.X = (float)(pointFx0y0.X + 1.35 * Diameter);
            pointFxxyy.Y = (float)(pointFx0y0.Y - 0.72 * Diameter);
            arcStart = Math.PI;
            arcEnd = 2 * Math.PI;
            DrawRadiusArc(partsGr, e);
            // メイン部
            TiltAngle = 0;
            // Restoring the whole point undoes the X shifts from the shear arcs before the array;
            // TiltAngle was already cleared just above.
            pointFxxyy = pointFx0y0;
            DrawData(partsGr, BoltData);
            // ガイドライン
            GuideLine(partsGr, (float)(-1.5 * Diameter));
        }

    }
}
