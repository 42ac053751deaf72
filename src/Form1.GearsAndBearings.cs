using System;
using System.Drawing;
using System.Windows.Forms;

namespace _3DPartsDraw
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Worm draws a worm screw: the axis and end lines, the bore circles on both end faces, the
        /// thread profile on each end face, and four helix ribs per tooth along Length.
        /// </summary>
        public void Worm(Graphics partsGr)
        {
            double isoDegrees = 35.267f;

            // 0.017453 turns degrees into radians, so isoSin is about 0.577 and flattens each
            // end-face circle, and isoCos is about 0.817 and scales every distance along the axis.
            double isoSin = (double)Math.Sin(isoDegrees * 0.017453f);
            double isoCos = (double)Math.Cos(isoDegrees * 0.017453f);

            // The mark runs from -10/scope to 10/scope, so it gets shorter as scope grows.
            pointFXY.X = (float)(-10 / scope);
            pointFXY.Y = 0;
            DrawPixel(partsGr);
            pointFXY.X = (float)(10 / scope);
            DrawLine(partsGr);
            pointFXY.X = 0;
            pointFXY.Y = (float)(0.5 * Length);
            DrawPixel(partsGr);
            pointFXY.Y = -pointFXY.Y;
            DrawLine(partsGr);
            // Multiplying keeps the -0.5*Length that the axis line left in pointFXY.Y, so this
            // mark sits at -0.5*Length*isoCos; setting Y afresh first would move it.
            pointFXY.X = (float)(-10 / scope);
            pointFXY.Y *= (float)isoCos;
            DrawPixel(partsGr);
            pointFXY.X = (float)(10 / scope);
            DrawLine(partsGr);
            // pointFxxyy is moved to the upper end face, and the Depth line and the bore circle
            // that follow are placed against it.
            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.5 * Length * isoCos);
            pointFXY.X = (float)(-0.5 * Depth);
            pointFXY.Y = 0;
            DrawPixel(partsGr);
            pointFXY.X = (float)(0.5 * Depth);
            DrawLine(partsGr);
            float R = (float)(0.5 * BoreDiameter);
            arcStart = 0;
            arcEnd = 6.28f;
            DrawRadiusArc(partsGr, R);
            // arcStart and arcEnd still hold 0 and 6.28, so the lower bore circle is also a full
            // turn.
            pointFxxyy.Y = (float)(pointFx0y0.Y - 0.5 * Length * isoCos);
            DrawRadiusArc(partsGr, R);
            // sr1 is the root radius and sr2 the tip radius, giving a thread height of
            // 2.2*DeltaLength; with Depth 40 and DeltaLength 2 they are 17.6 and 22.
            float sr1 = (float)(0.5 * Depth - 1.2f * DeltaLength);
            float sr2 = (float)(0.5 * Depth + DeltaLength);
            pointFxxyy.Y = (float)(pointFx0y0.Y + Length * 0.5 * isoCos);
            double theta = 0;
            // One pass per tooth, stepping back 6.283/HelixAngle. The bound -6.284 lets a pass
            // near -2π through: for HelixAngle 4, j is 0, -1.571, -3.142, -4.712, -6.283, five
            // passes, the last one on top of the first tooth.
            for (double j = theta; j >= theta - 6.284f; j -= 6.283f / HelixAngle)
            {
                // The tip arc covers 2.09/HelixAngle, a third of the pitch. i starts equal to
                // arcStart, so only the first point starts a stroke. With 0.1 rad steps the last
                // point can stop up to 0.1 short of arcEnd.
                R = sr2;
                arcStart = j;
                arcEnd = j - 2.09f / HelixAngle;
                for (double i = arcStart; i >= arcEnd; i -= 0.1f)
                {
                    pointFXY.X = (float)(R * Math.Cos(i));
                    pointFXY.Y = (float)(R * Math.Sin(i) * isoSin);
                    if (i == arcStart) {
                        DrawPixel(partsGr);
                    } else {
                        DrawLine(partsGr);
                    }
                }
                // The falling flank reaches the root radius half a pitch after j.
                pointFXY.X = (float)(sr1 * Math.Cos(j - 3.142f / HelixAngle));
                pointFXY.Y = (float)(sr1 * Math.Sin(j - 3.142f / HelixAngle) * isoSin);
                DrawLine(partsGr);
                // The root arc runs from half a pitch to 5.24/HelixAngle, again about a third of a
                // pitch.
                R = sr1;
                arcStart = j - 3.142f / HelixAngle;
                arcEnd = j - 5.24f / HelixAngle;
                for (double i = arcStart; i >= arcEnd; i -= 0.1f)
                {
                    pointFXY.X = (float)(R * Math.Cos(i));
                    pointFXY.Y = (float)(R * Math.Sin(i) * isoSin);
                    if (i == arcStart) {
                        DrawPixel(partsGr);
                    } else {
                        DrawLine(partsGr);
                    }
                }
                // The rising flank ends on the tip radius one full pitch after j, the point where
                // the next pass's tip arc starts.
                pointFXY.X = (float)(sr2 * Math.Cos(j - 6.2832f / HelixAngle));
                pointFXY.Y = (float)(sr2 * Math.Sin(j - 6.2832f / HelixAngle) * isoSin);
                DrawLine(partsGr);
            }
            // LKs = π*DeltaLength*HelixAngle is the axial length over which the helix ribs below
            // make one full turn, and theta is the turn built up over Length. With DeltaLength 2,
            // HelixAngle 4 and Length 50, LKs is 25.13 and theta about -12.50 rad, just under two
            // turns. The lower face profile is therefore turned by theta so that it meets the rib
            // ends.
            double LKs = 3.1416f * DeltaLength * HelixAngle;
            theta = Length / LKs * -6.2832f;
            // Apart from the start angle and the face height, this profile loop matches the upper
            // one step for step.
            pointFxxyy.Y = (float)(pointFx0y0.Y - Length * 0.5 * isoCos);
            for (double jj = theta; jj >= theta - 6.284f; jj -= 6.283f / HelixAngle)
            {
                R = sr2;
                arcStart = jj;
                arcEnd = jj - 2.09f / HelixAngle;
                for (double i = arcStart; i >= arcEnd; i -= 0.1f)
                {
                    pointFXY.X = (float)(R * Math.Cos(i));
                    pointFXY.Y = (float)(R * Math.Sin(i) * isoSin);
                    if (i == arcStart) {
                        DrawPixel(partsGr);
                    } else {
                        DrawLine(partsGr);
                    }
                }
                pointFXY.X = (float)(sr1 * Math.Cos(jj - 3.142f / HelixAngle));
                pointFXY.Y = (float)(sr1 * Math.Sin(jj - 3.142f / HelixAngle) * isoSin);
                DrawLine(partsGr);
                R = sr1;
                arcStart = jj - 3.142f / HelixAngle;
                arcEnd = jj - 5.24f / HelixAngle;
                for (double i = arcStart; i >= arcEnd; i -= 0.1f)
                {
                    pointFXY.X = (float)(R * Math.Cos(i));
                    pointFXY.Y = (float)(R * Math.Sin(i) * isoSin);
                    if (i == arcStart) {
                        DrawPixel(partsGr);
                    } else {
                        DrawLine(partsGr);
                    }
                }
                pointFXY.X = (float)(sr2 * Math.Cos(jj - 6.2832f / HelixAngle));
                pointFXY.Y = (float)(sr2 * Math.Sin(jj - 6.2832f / HelixAngle) * isoSin);
                DrawLine(partsGr);
            }
            // Each pass draws four ribs for one tooth: two at sr2 starting at jj and
            // jj-1.95/HelixAngle, near the tip arc ends, and two at sr1 starting at
            // jj-3/HelixAngle and jj-5.1/HelixAngle, near the root arc ends. Here the bound is
            // -6.28, so for HelixAngle 4 the fifth value, -6.2832, fails and only four passes run.
            for (double jj = 0; jj >= -6.28f; jj -= 6.2832f / HelixAngle)
            {
                R = sr2;
                // jx holds the rib's angle as it winds down the screw.
                double jx = jj;
                pointFxxyy.Y = (float)(pointFx0y0.Y + 0.5 * Length * isoCos);
                // pointFxxyy.Y walks from the upper face to the lower face in steps of
                // LKs*isoCos/50 while jx falls by 0.1257, about 2π/50. Fifty steps therefore make
                // one turn per LKs, the same rate theta uses, so each rib ends on the turned lower
                // profile. With Length 50 and LKs 25.13 a rib has about 100 points.
                for (; pointFxxyy.Y >= pointFx0y0.Y - 0.5 * Length * isoCos; pointFxxyy.Y -= (float)(LKs * isoCos / 50))
                {
                    pointFXY.X = (float)(R * Math.Cos(jx));
                    pointFXY.Y = (float)(R * Math.Sin(jx) * isoSin);
                    // The first point, where Y still equals the upper face value it was just
                    // given, calls DrawPixel. Below pointFx0y0.Y, any point where pointFXY.Y
                    // exceeds pointFxxyy.Y also calls DrawPixel, so that point starts a new stroke
                    // instead of joining the previous one.
                    if (pointFxxyy.Y == (float)(pointFx0y0.Y + 0.5 * Length * isoCos) || (pointFxxyy.Y < pointFx0y0.Y && pointFXY.Y > pointFxxyy.Y)) {
                        DrawPixel(partsGr);
                    } else {
                        DrawLine(partsGr);
                    }
                    jx -= 0.1257f;
                }
                // The second tip rib starts 1.95/HelixAngle behind the first.
                jx = jj - 1.95f / HelixAngle;
                pointFxxyy.Y = (float)(pointFx0y0.Y + 0.5 * Length * isoCos);
                for (; pointFxxyy.Y >= pointFx0y0.Y - 0.5 * Length * isoCos; pointFxxyy.Y -= (float)(LKs * isoCos / 50))
                {
                    pointFXY.X = (float)(R * Math.Cos(jx));
                    pointFXY.Y = (float)(R * Math.Sin(jx) * isoSin);
                    if (pointFxxyy.Y == (float)(pointFx0y0.Y + 0.5 * Length * isoCos) || (pointFxxyy.Y < pointFx0y0.Y && pointFXY.Y > pointFxxyy.Y)) {
                        DrawPixel(partsGr);
                    } else {
                        DrawLine(partsGr);
                    }
                    jx -= 0.1257f;
                }
                // R stays sr1 for both root ribs and is set back to sr2 at the top of the next
                // pass.
                R = sr1;
                jx = jj - 3 / HelixAngle;
                pointFxxyy.Y = (float)(pointFx0y0.Y + 0.5 * Length * isoCos);
                for (; pointFxxyy.Y >= pointFx0y0.Y - 0.5 * Length * isoCos; pointFxxyy.Y -= (float)(LKs * isoCos / 50))
                {
                    pointFXY.X = (float)(R * Math.Cos(jx));
                    pointFXY.Y = (float)(R * Math.Sin(jx) * isoSin);
                    if (pointFxxyy.Y == (float)(pointFx0y0.Y + 0.5 * Length * isoCos) || (pointFxxyy.Y < pointFx0y0.Y && pointFXY.Y > pointFxxyy.Y)) {
                        DrawPixel(partsGr);
                    } else {
                        DrawLine(partsGr);
                    }
                    jx -= 0.1257f;
                }
                // After the last rib, pointFxxyy.Y is left one step below the lower face, and this
                // method does not restore it.
                jx = jj - 5.1f / HelixAngle;
                pointFxxyy.Y = (float)(pointFx0y0.Y + 0.5 * Length * isoCos);
                for (; pointFxxyy.Y >= pointFx0y0.Y - 0.5 * Length * isoCos; pointFxxyy.Y -= (float)(LKs * isoCos / 50))
                {
                    pointFXY.X = (float)(R * Math.Cos(jx));
                    pointFXY.Y = (float)(R * Math.Sin(jx) * isoSin);
                    if (pointFxxyy.Y == (float)(pointFx0y0.Y + 0.5 * Length * isoCos) ||
                        (pointFxxyy.Y < pointFx0y0.Y && pointFXY.Y > pointFxxyy.Y)) {
                        DrawPixel(partsGr);
                    } else {
                        DrawLine(partsGr);
                    }
                    jx -= 0.1257f;
                }
            }
        }

        public void Ratchet(Graphics partsGr)
        {
            // In radians, 0.6154 is the same angle as the 35.267 degrees used in Worm.
            double isoAngle = 0.6154091f;
            // dl5 is the tip radius and dn5 the bore radius, both half of their fields.
            double dl5 = (float)DeltaLength * 0.5f;
            double dn5 = (float)BoreDiameter * 0.5f;
            double sin = Math.Sin(isoAngle);
            double cos = Math.Cos(isoAngle);
            // dls5 is the root radius at the back of each tooth, and Length is the tooth count.
            // With Length 12, sin(0.5236) is 0.5 and dls5 = 0.74*dl5; with DeltaLength 40 that is
            // 20 and 14.8. Fewer teeth give deeper cuts, down to 0.48*dl5 at Length 4.
            double dls5 = (float)(dl5 - 0.52f * dl5 * Math.Sin(6.283f / Length));
            //中心基準線
            pointFXY.X = (float)(-10 / scope);
            pointFXY.Y = 0;
            DrawPixel(partsGr);
            pointFXY.X = (float)(10 / scope);
            DrawLine(partsGr);
            // The second mark sits at the height Depth*cos and is drawn from right to left,
            // because X still holds 10/scope.
            pointFXY.Y = (float)(Depth * cos);
            DrawPixel(partsGr);
            pointFXY.X = (float)(-10 / scope);
            DrawLine(partsGr);
            //本体描画　ここから
            // ＜基準部＞
            pointFXY.X = 0;
            // The vertical line runs from (0, dl5) down to (0, 0).
            pointFXY.Y = (float)dl5;
            DrawPixel(partsGr);
            pointFXY.Y = 0;
            DrawLine(partsGr);
            // The upper face gets a full bore circle, and the lower face only the arc from 0.4 to
            // 2.74.
            pointFxxyy.Y = (float)(pointFx0y0.Y + Depth * cos);
            float Rk = (float)dn5;
            arcStart = 0;
            arcEnd = 6.2831855f;
            DrawRadiusArc(partsGr, Rk);
            pointFxxyy.Y = pointFx0y0.Y;
            arcStart = 0.4f;
            arcEnd = 2.74f;
            DrawRadiusArc(partsGr, Rk);
            // arcEnd serves here as the loop bound. 3.04 to 9.32 is one full turn, drawn on the
            // upper face.
            arcEnd = 9.32f;
            pointFxxyy.Y = (float)(pointFx0y0.Y + Depth * cos);
            // Each pass draws one tooth, with sa advancing 6.283/Length. Only the first pass
            // starts a stroke, because sa begins from the same float 3.04f. Later passes call
            // DrawLine with the tip point left by the previous pass at this same angle, so the
            // outline stays one unbroken stroke. With Length 12 the upper face gets 12 passes.
            for (double sa = 3.04f; sa <= arcEnd; sa += 6.283f / Length)
            {
                double br = (float)(dl5 * Math.Cos(sa));
                double by = (float)(dl5 * Math.Sin(sa) * sin);
                if (sa == 3.04f) {
                    pointFXY.X = (float)br;
                    pointFXY.Y = (float)by;
                    DrawPixel(partsGr);
                } else {
                    DrawLine(partsGr);
                }
                // The land along the tip circle is 0.63/Length wide, a tenth of a pitch.
                pointFXY.X = (float)(dl5 * Math.Cos((sa + 0.63f / Length)));
                pointFXY.Y = (float)(dl5 * Math.Sin((sa + 0.63f / Length)) * sin);
                DrawLine(partsGr);
                // The sloped back falls from the land to the root radius dls5 at the full pitch.
                pointFXY.X = (float)(dls5 * Math.Cos((sa + 6.283f / Length)));
                pointFXY.Y = (float)(dls5 * Math.Sin((sa + 6.283f / Length)) * sin);
                DrawLine(partsGr);
                // A radial step goes back out to the tip at the same angle, forming the steep
                // face, and this is where the next pass continues.
                pointFXY.X = (float)(dl5 * Math.Cos(sa + 6.283f / Length));
                pointFXY.Y = (float)(dl5 * Math.Sin(sa + 6.283f / Length) * sin);
                DrawLine(partsGr);
                // This is true only on the lower face pass, unless Depth*cos is zero. It draws the
                // edge up to the upper face and then restarts at the tip, so the next segment does
                // not begin from the top of the edge.
                if (pointFxxyy.Y == pointFx0y0.Y) {
                    pointFXY.Y += (float)(Depth * cos);
                    DrawLine(partsGr);
                    pointFXY.Y = (float)(dl5 * Math.Sin(sa + 6.283f / Length) * sin);
                    DrawPixel(partsGr);
                }
            }
            // The lower face runs only from 3.04 to about 2π, roughly half a turn: with Length 12
            // that is 7 teeth, each with its vertical edge.
            pointFxxyy.Y = pointFx0y0.Y;
            arcEnd = 6.2831855f;
            for (double sa = 3.04f; sa <= arcEnd; sa += 6.283f / Length)
            {
                double br = (float)(dl5 * Math.Cos(sa));
                double by = (float)(dl5 * Math.Sin(sa) * sin);
                if (sa == 3.04f) {
                    pointFXY.X = (float)br;
                    pointFXY.Y = (float)by;
                    DrawPixel(partsGr);
                } else {
                    DrawLine(partsGr);
                }
                pointFXY.X = (float)(dl5 * Math.Cos((sa + 0.63f / Length)));
                pointFXY.Y = (float)(dl5 * Math.Sin((sa + 0.63f / Length)) * sin);
                DrawLine(partsGr);
                pointFXY.X = (float)(dls5 * Math.Cos(sa + 6.283f / Length));
                pointFXY.Y = (float)(dls5 * Math.Sin(sa + 6.283f / Length) * sin);
                DrawLine(partsGr);
                pointFXY.X = (float)(dl5 * Math.Cos(sa + 6.283f / Length));
                pointFXY.Y = (float)(dl5 * Math.Sin(sa + 6.283f / Length) * sin);
                DrawLine(partsGr);
                if (pointFxxyy.Y == pointFx0y0.Y) {
                    pointFXY.Y += (float)(Depth * cos);
                    DrawLine(partsGr);
                    pointFXY.Y = (float)(dl5 * Math.Sin(sa + 6.283f / Length) * sin);
                    DrawPixel(partsGr);
                }
            }
        }

        public void Sprocket(Graphics partsGr)
        {
            double dl5 = DeltaLength * 0.5;
            double dn5 = BoreDiameter * 0.5;
            double isoAngle = 0.6154091f;
            double sin = Math.Sin(isoAngle);
            double cos = Math.Cos(isoAngle);
            double l10;
            // Length is the tooth count, and g = 2*dl5*sin(π/Length) is the chord between
            // neighbouring teeth on the pitch circle. With DeltaLength 60 and Length 12: dl5 30, g
            // 15.53, we 7.76, r1 33.11, r2 31.09, rw 4.66.
            double g = dl5 * Math.Sin(3.142f / Length) * 2;
            double we = 0.5 * g;
            double r1 = dl5 + 0.2f * g;
            double r2 = dl5 + 0.07f * g;
            double rw = 0.3f * g;
            // Every call writes g and we, rounded to one place, into the two controls' Text; in
            // the example these are 15.5 and 7.8.
            double g3 = Math.Round(g, 1);
            makisuNumericUpDown.Text = g3.ToString();
            g3 = Math.Round(we, 1);
            atusa4NumericUpDown.Text = g3.ToString();
            //＜要素＞
            //スケール　ここから
            // ：本体
            pointFXY.X = (float)(-10 / scope);
            pointFXY.Y = 0;
            DrawPixel(partsGr);
            pointFXY.X = (float)(10 / scope);
            DrawLine(partsGr);
            // This arc uses whatever pointFxxyy holds on entry, because nothing in this method has
            // set it yet.
            float R = (float)dn5;
            arcStart = 0.3f;
            arcEnd = 2.84f;
            DrawRadiusArc(partsGr, R);
            pointFXY.X = 0;
            pointFXY.Y = (float)dl5;
            DrawPixel(partsGr);
            pointFXY.Y = 0;
            DrawLine(partsGr);
            // The upper face is we*cos above the lower one. arcStart is still 0.3, so 0.3 to 6.583
            // spans exactly one turn.
            pointFxxyy.Y = (float)(pointFx0y0.Y + we * cos);
            arcEnd = 6.583f;
            DrawRadiusArc(partsGr, R);
            pointFXY.X = (float)(-10 / scope);
            pointFXY.Y = 0;
            DrawPixel(partsGr);
            pointFXY.X = (float)(10 / scope);
            DrawLine(partsGr);
            //スケール　ここまで
            // ：本体　ここから
            // ＜外径円＞
            pointFxxyy = pointFx0y0;
            // The lower face: one pass per tooth from 0.7 back to -3.64, about 0.69 of a turn,
            // which gives 9 passes for Length 12.
            for (double j = 0.7f; j >= -3.64f; j += -6.283f / Length)
            {
                // Each tooth runs from r2 at j-2.2/Length to r1 at j-2.83/Length and
                // j-3.46/Length, then back to r2 at j-4.08/Length. The two r1 angles centre on
                // half a pitch. Raising pointFxxyy by 0.2*we*cos between calls places the tip edge
                // above the face.
                R = (float)r2;
                l10 = -2.2f / Length;
                // j starts from the same float 0.7f, so only the first pass starts a stroke.
                if (j == 0.7f) {
                    pointFXY.X = (float)(R * Math.Cos(j + l10));
                    pointFXY.Y = (float)(R * Math.Sin(j + l10) * sin);
                    DrawPixel(partsGr);
                } else {
                    pointFXY.X = (float)(R * Math.Cos(j + l10));
                    pointFXY.Y = (float)(R * Math.Sin(j + l10) * sin);
                    DrawLine(partsGr);
                }
                pointFxxyy.Y = (float)(pointFx0y0.Y + 0.2f * we * cos);
                R = (float)r1;
                l10 = -2.83f / Length;
                pointFXY.X = (float)(R * Math.Cos(j + l10));
                pointFXY.Y = (float)(R * Math.Sin(j + l10) * sin);
                DrawLine(partsGr);
                l10 = -3.46f / Length;
                pointFXY.X = (float)(R * Math.Cos(j + l10));
                pointFXY.Y = (float)(R * Math.Sin(j + l10) * sin);
                DrawLine(partsGr);
                pointFxxyy.Y = pointFx0y0.Y;
                R = (float)r2;
                l10 = -4.08f / Length;
                pointFXY.X = (float)(R * Math.Cos(j + l10));
                pointFXY.Y = (float)(R * Math.Sin(j + l10) * sin);
                DrawLine(partsGr);
                // pointFxxyy moves to the pitch-circle point one pitch behind j, which becomes the
                // centre of the roller seat.
                pointFxxyy.X = (float)(pointFx0y0.X + dl5 * Math.Cos((j - 6.283f / Length)));
                pointFxxyy.Y = (float)(pointFx0y0.Y + dl5 * Math.Sin((j - 6.283f / Length)) * sin);
                // ＜　ローラー径　＞
                for (double i = 2.2f + j; i <= 3.85f + j; i += 0.1f + 0.5 / rw / scope)
                {
                    pointFXY.X = (float)(rw * Math.Cos(i));
                    pointFXY.Y = (float)(rw * Math.Sin(i) * sin);
                    DrawLine(partsGr);
                }
                // Resetting here means the next pass's height changes start from the origin again.
                pointFxxyy = pointFx0y0;
            }
            pointFxxyy.X = pointFx0y0.X;
            pointFxxyy.Y = (float)(pointFx0y0.Y + we * cos);
            // ＜　歯先径　＞
            for (double j = 0.7f; j >= -5.6f; j += -6.283f / Length)
            {
                pointFxxyy.Y = (float)(pointFx0y0.Y + we * cos);
                R = (float)r2;
                l10 = -2.2f / Length;
                if (j == 0.7f) {
                    pointFXY.X = (float)(R * Math.Cos(j + l10));
                    pointFXY.Y = (float)(R * Math.Sin(j + l10) * sin);
                    DrawPixel(partsGr);
                } else {
                    pointFXY.X = (float)(R * Math.Cos(j + l10));
                    pointFXY.Y = (float)(R * Math.Sin(j + l10) * sin);
                    DrawLine(partsGr);
                }
                pointFxxyy.Y = (float)(pointFx0y0.Y + 0.8f * we * cos);
                R = (float)r1;
                l10 = -2.83f / Length;
                pointFXY.X = (float)(R * Math.Cos(j + l10));
                pointFXY.Y = (float)(R * Math.Sin(j + l10) * sin);
                DrawLine(partsGr);
                l10 = -3.46f / Length;
                pointFXY.X = (float)(R * Math.Cos(j + l10));
                pointFXY.Y = (float)(R * Math.Sin(j + l10) * sin);
                DrawLine(partsGr);
                pointFxxyy.Y = (float)(pointFx0y0.Y + we * cos);
                R = (float)r2;
                l10 = -4.08f / Length;
                pointFXY.X = (float)(R * Math.Cos(j + l10));
                pointFXY.Y = (float)(R * Math.Sin(j + l10) * sin);
                DrawLine(partsGr);
                pointFxxyy.X = (float)(pointFx0y0.X + dl5 * Math.Cos((j - 6.283f / Length)));
                // The seat centre lies on the upper face at the same pitch point.
                pointFxxyy.Y = (float)(pointFx0y0.Y + we * cos + dl5 * Math.Sin((j - 6.283f / Length)) * sin);
                // ＜　ローラー径　＞
                for (double i = 2.2f + j; i <= 3.85f + j; i += 0.1f + 0.5 / rw / scope)
                {
                    pointFXY.X = (float)(rw * Math.Cos(i));
                    pointFXY.Y = (float)(rw * Math.Sin(i) * sin);
                    DrawLine(partsGr);
                }
                pointFxxyy = pointFx0y0;
            }
            // For each lower-face tooth, both tip corners are joined from the 0.2*we level up to
            // the 0.8*we level by adding 0.6*we*cos.
            pointFxxyy.X = pointFx0y0.X;
            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.2f * we * cos);
            R = (float)r1;
            for (double j = 0.7f; j >= -3.64f; j += -6.283f / Length)
            {
                l10 = -2.83f / Length;
                pointFXY.X = (float)(R * Math.Cos(j + l10));
                pointFXY.Y = (float)(R * Math.Sin(j + l10) * sin);
                DrawPixel(partsGr);
                pointFXY.Y += (float)(0.6f * we * cos);
                DrawLine(partsGr);
                l10 = -3.46f / Length;
                pointFXY.X = (float)(R * Math.Cos(j + l10));
                pointFXY.Y = (float)(R * Math.Sin(j + l10) * sin);
                DrawPixel(partsGr);
                pointFXY.Y += (float)(0.6f * we * cos);
                DrawLine(partsGr);
            }
        }

        public void RadialBearing(Graphics partsGr)
        {
            // Every height here is multiplied by me. To four places it equals cos(0.6154), the
            // cosine Ratchet computes.
            double me = 0.8165f;
            double k, n, r, i, rs;
            float R, ws, gk, we, wg, rp, ro, ri;
            PointF rowCentre = default(PointF);

            // ws is half DeltaLength and gk half Length, and the 0.06*gk terms set the bevel
            // offsets. With DeltaLength 100 and Length 50: ws 50, gk 25, we 48.5, rp 37.5, wg
            // 26.5, rs 1.5, r = Depth-1.5.
            ws = (float)(DeltaLength * 0.5);
            gk = (float)(Length * 0.5);
            we = (float)(ws - 0.06f * gk);
            rp = (float)(ws + gk) * 0.5f;
            wg = (float)(gk * 1.06f);
            r = (double)(Depth - gk * 0.06f);
            rs = gk * 0.06f;
            //＜　本　体　＞

            //＜ Ｙ　軸　＞
            pointFXY.X = (float)(10 / scope);
            pointFXY.Y = 0;
            DrawPixel(partsGr);
            pointFXY.X = (float)(-10 / scope);
            DrawLine(partsGr);
            pointFXY.Y = (float)(Depth * me);
            DrawPixel(partsGr);
            pointFXY.X = (float)(10 / scope);
            DrawLine(partsGr);
            //＜　基　準　＞
            pointFXY.X = 0;
            pointFXY.Y = ws;
            DrawPixel(partsGr);
            pointFXY.Y = 0;
            DrawLine(partsGr);
            // n= ローネ穴数
            k = (ws - gk) * 0.667f;
            int n1 = (int)(rp * 4.19f / k);
            // If ws equals gk, k is 0, the division gives infinity, and C# leaves its int cast
            // unspecified; the two clamps still keep n1 within 7..15.
            if (n1 < 7) {
                n1 = 7;
            }
            if (n1 > 15) {
                n1 = 15;
            }
            // The ball row sits 0.6*k below the upper face, ro and ri are the groove edges at
            // ±0.35*k, and i is the groove level. With Depth 20 in the example: n 9.995, ro 43.34,
            // ri 31.66, i 15.83.
            n = Depth - 0.6f * k;
            ro = (float)(rp + 0.35f * k);
            ri = (float)(rp - 0.35f * k);
            i = n + 0.35f * k;

            //＜　芯　径　＞
            pointFXY.X = -ws;
            pointFXY.Y = (float)(rs * me);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(r * me);
            DrawLine(partsGr);

            //＜　Ｏ　径　＞
            pointFxxyy.Y = (float)(pointFx0y0.Y + Depth * me);
            R = we;
            arcStart = 0;
            arcEnd = 6.283f;
            DrawRadiusArc(partsGr, R);
            pointFxxyy.Y -= (float)(0.06f * gk * me);
            R = ws;
            arcStart = 2;
            arcEnd = 7.42f;
            DrawRadiusArc(partsGr, R);
            pointFxxyy.Y = (float)(pointFx0y0.Y + Depth * me);
            R = wg;
            arcStart = 0;
            arcEnd = 6.283f;
            DrawRadiusArc(partsGr, R);

            //＜　形状　1.　＞
            pointFxxyy.Y = (float)(pointFx0y0.Y + r * me);
            R = gk;
            arcStart = -0.07f;
            arcEnd = 3.842f;
            DrawRadiusArc(partsGr, R);
            pointFxxyy.Y = (float)(pointFx0y0.Y + rs * me);
            R = ws;
            arcStart = 3.142f;
            arcEnd = 6.283f;
            DrawRadiusArc(partsGr, R);
            //＜　形状　2.　＞
            pointFxxyy.Y = pointFx0y0.Y;
            R = gk;
            arcStart = 0.52f;
            arcEnd = 2.62f;
            DrawRadiusArc(partsGr, R);
            // The full groove circles ro and ri are on the upper face.
            pointFxxyy.Y = (float)(pointFx0y0.Y + Depth * me);
            R = ro;
            arcStart = 0;
            arcEnd = 6.283f;
            DrawRadiusArc(partsGr, R);
            R = ri;
            DrawRadiusArc(partsGr, R);
            // At groove level i, ri runs from 3.14 to 6.283, the arcEnd left from the circles
            // above, and ro from 0 to 3.14.
            pointFxxyy.Y = (float)(pointFx0y0.Y + i * me);
            arcStart = 3.14f;
            DrawRadiusArc(partsGr, R);
            R = ro;
            arcStart = 0;
            arcEnd = 3.14f;
            DrawRadiusArc(partsGr, R);
            //ローネ穴
            rowCentre.X = pointFx0y0.X;
            rowCentre.Y = (float)(pointFx0y0.Y + n * me);
            // arcScale is set only here, after the ring arcs, so those arcs use whatever value it
            // held on entry.
            arcScale = 1;
            arcStart = 0;
            arcEnd = 6.283f;
            // Positions start at π/2 and step 6.283/n1 up to 7.85. Because π/2+2π is about 7.854,
            // exactly n1 balls are drawn; for 9 balls i1 ends at 7.155. The Y offset is scaled by
            // sin(0.61354), about 0.576.
            for (double i1 = 1.571f; i1 <= 7.85f; i1 += 6.283f / n1)
            {
                R = (float)(k * 0.5);
                pointFxxyy.X = (float)(rowCentre.X + rp * Math.Cos(i1));
                pointFxxyy.Y = (float)(rowCentre.Y + rp * Math.Sin(i1) * Math.Sin(0.61354196f));
                DrawRadiusArc(partsGr, R);
            }
        }

        public void ThrustBall(Graphics partsGr)
        {
            double me = 0.8165f;
            double r1, rs;
            double r, i, ij, i2;
            float R, ws, we, ro, ri, rp, wg, gk;
            PointF rowCentre = default(PointF);
            // The ring sizes use the same formulas as RadialBearing.
            ws = (float)(DeltaLength * 0.5);
            gk = (float)(Length * 0.5);
            we = (float)(ws - 0.06f * gk);
            rp = (float)(ws + gk) * 0.5f;
            wg = (float)(gk * 1.06f);
            r = (double)(Depth - gk * 0.06f);
            rs = gk * 0.06f;
            //＜　本　体　＞
            //＜　Ｙ　軸　＞
            pointFXY.X = (float)(10 / scope);
            pointFXY.Y = 0;
            DrawPixel(partsGr);
            pointFXY.X = (float)(-10 / scope);
            DrawLine(partsGr);
            pointFXY.Y = (float)(Depth * me);
            DrawPixel(partsGr);
            pointFXY.X = (float)(10 / scope);
            DrawLine(partsGr);
            //＜　基　準　＞
            pointFXY.X = 0;
            pointFXY.Y = ws;
            DrawPixel(partsGr);
            pointFXY.Y = 0;
            DrawLine(partsGr);

            // n= ローネ穴数

            r1 = (ws - gk) * 0.8f;
            int n0 = (int)(rp * 4.19f / r1);
            if (n0 < 7) {
                n0 = 7;
            }
            if (n0 > 15) {
                n0 = 15;
            }
            i = Depth * 0.5;
            i2 = i + 0.35f * r1;
            ij = i - 0.35f * r1;

            //＜　芯　径　＞
            pointFxxyy.Y = (float)(pointFx0y0.Y + Depth * me);
            R = we;
            arcStart = 0;
            arcEnd = 6.283f;
            DrawRadiusArc(partsGr, R);
            pointFxxyy.Y -= (float)(0.06f * gk * me);
            R = ws;
            arcStart = 2;
            arcEnd = 7.42f;
            DrawRadiusArc(partsGr, R);
            pointFxxyy.Y = (float)(pointFx0y0.Y + Depth * me);
            R = wg;
            arcStart = 0;
            arcEnd = 6.283f;
            DrawRadiusArc(partsGr, R);

            pointFxxyy.Y = (float)(pointFx0y0.Y + r * me);
            R = gk;
            arcStart = -0.07f;
            arcEnd = 3.842f;
            DrawRadiusArc(partsGr, R);
            pointFxxyy.Y = (float)(pointFx0y0.Y + rs * me);
            R = ws;
            arcStart = 3.142f;
            arcEnd = 6.283f;
            DrawRadiusArc(partsGr, R);
            pointFxxyy.Y = pointFx0y0.Y;
            R = gk;
            arcStart = 0.52f;
            arcEnd = 2.62f;
            DrawRadiusArc(partsGr, R);
            //ベアリング部
            ro = (float)(rp + 0.35 * r1);
            ri = (float)(rp - 0.35 * r1);
            // The upper washer edge at i2 is the ws arc from 3.04 to 6.293 and the gk arc from
            // 0.22 to 2.92.
            pointFxxyy.Y = (float)(pointFx0y0.Y + i2 * me);
            R = ws;
            arcStart = 3.04f;
            arcEnd = 6.293f;
            DrawRadiusArc(partsGr, R);
            R = gk;
            arcStart = 0.22f;
            arcEnd = 2.92f;
            DrawRadiusArc(partsGr, R);
            // At ij, gk and then ri reuse the 0.22..2.92 range still in arcStart and arcEnd,
            // before ro and ws get their own ranges.
            pointFxxyy.Y = (float)(pointFx0y0.Y + ij * me);
            DrawRadiusArc(partsGr, R);
            R = ri;
            DrawRadiusArc(partsGr, R);
            R = ro;
            arcStart = 3.34f;
            arcEnd = 6.08f;
            DrawRadiusArc(partsGr, R);
            R = ws;
            arcStart = 3;
            arcEnd = 6.42f;
            DrawRadiusArc(partsGr, R);
            //ローネ穴
            rowCentre.X = pointFx0y0.X;
            rowCentre.Y = (float)(pointFx0y0.Y + i * me);
            // arcStart and arcEnd are set once, so each of the n0 balls is only an arc from 3.04
            // to 6.38, centred at height i.
            arcStart = 3.04f;
            arcEnd = 6.38f;
            arcScale = 1;
            for (double i1 = 1.571f; i1 <= 7.85f; i1 += 6.283f / n0)
            {
                R = (float)(r1 * 0.5);
                pointFxxyy.X = (float)(rowCentre.X + rp * Math.Cos(i1));
                pointFxxyy.Y = (float)(rowCentre.Y + rp * Math.Sin(i1) * Math.Sin(0.61354196f));
                DrawRadiusArc(partsGr, R);
            }
        }

        public void RadialRoller(Graphics partsGr)
        {
            double me = 0.8165f;
            double r, rs, ih;
            float ws, we;
            float R, ri, ro, rp, wg, gk;
            PointF rowCentre = default(PointF);

            // These are the same ring sizes as the ball bearings, with ih standing in for rs as
            // the bevel height.
            ws = (float)(DeltaLength * 0.5);
            gk = (float)(Length * 0.5);
            we = (float)(ws - 0.06f * gk);
            rp = (float)(ws + gk) * 0.5f;
            wg = (float)(gk * 1.06);
            r = (double)(Depth - gk * 0.06f);
            ih = gk * 0.06f;
            //基本寸法
            pointFXY.X = (float)(10 / scope);
            pointFXY.Y = 0;
            DrawPixel(partsGr);
            pointFXY.X = (float)(-10 / scope);
            DrawLine(partsGr);
            pointFXY.Y = (float)(Depth * me);
            DrawPixel(partsGr);
            pointFXY.X = (float)(10 / scope);
            DrawLine(partsGr);

            pointFXY.X = 0;
            pointFXY.Y = ws;
            DrawPixel(partsGr);
            pointFXY.Y = 0;
            DrawLine(partsGr);
            // n= ローネ穴数
            rs = (ws - gk) * 0.5;
            int n = (int)(rp * 4.19f / rs);
            if (n < 7) {
                n = 7;
            }
            if (n > 15) {
                n = 15;
            }
            // The roller row sits at 85% of Depth. ro and ri bound the race at 0.4 roller
            // diameters either side of rp.
            double g = Depth * 0.85f;
            // In the example, ro is 42.5 and ri 32.5.
            ro = (float)(rp + 0.4f * rs);
            ri = (float)(rp - 0.4f * rs);
            pointFxxyy.Y = (float)(pointFx0y0.Y + Depth * me);
            R = we;
            arcStart = 0;
            arcEnd = 6.283f;
            DrawRadiusArc(partsGr, R);
            pointFxxyy.Y -= (float)(0.06f * gk * me);
            R = ws;
            arcStart = 2;
            arcEnd = 7.42f;
            DrawRadiusArc(partsGr, R);


            pointFxxyy.Y = (float)(pointFx0y0.Y + Depth * me);
            R = wg;
            arcStart = 0;
            arcEnd = 6.283f;
            DrawRadiusArc(partsGr, R);

            pointFxxyy.Y = (float)(pointFx0y0.Y + r * me);
            R = gk;
            arcStart = -0.07f;
            arcEnd = 3.842f;
            DrawRadiusArc(partsGr, R);
            pointFxxyy.Y = (float)(pointFx0y0.Y + ih * me);
            R = ws;
            arcStart = 3.142f;
            arcEnd = 6.283f;
            DrawRadiusArc(partsGr, R);

            pointFxxyy.Y = pointFx0y0.Y;
            R = gk;
            arcStart = 0.52f;
            arcEnd = 2.62f;
            DrawRadiusArc(partsGr, R);

            // Each side silhouette is drawn as one vertical line at ±ws between the lower and the
            // upper face heights.
            pointFXY.X = -ws;
            pointFXY.Y = (float)(ih * me);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(r * me);
            DrawLine(partsGr);
            pointFXY.X = ws;
            DrawPixel(partsGr);
            pointFXY.Y = (float)(ih * me);
            DrawLine(partsGr);
            // The groove circles are full on the upper face. At roller level g, the inner half ri
            // runs from π to 2π and the outer half ro from 0 to 3.14.
            pointFxxyy.Y = (float)(pointFx0y0.Y + Depth * me);
            R = ro;
            arcStart = 0;
            arcEnd = 6.283f;
            DrawRadiusArc(partsGr, R);
            R = ri;
            DrawRadiusArc(partsGr, R);
            pointFxxyy.Y = (float)(pointFx0y0.Y + g * me);
            R = ri;
            arcStart = 3.142f;
            DrawRadiusArc(partsGr, R);
            R = ro;
            arcStart = 0;
            arcEnd = 3.14f;
            DrawRadiusArc(partsGr, R);

            //ローネ穴
            rowCentre.X = pointFx0y0.X;
            rowCentre.Y = (float)(pointFx0y0.Y + g * me);

            // There are exactly n rollers from π/2, as in RadialBearing. The Y factor is
            // sin(35.16°), about 0.576, written in degree form here.
            for (double ij = 1.571f; ij <= 7.85f; ij += 6.283f / n)
            {
                R = (float)(rs * 0.5);
                pointFxxyy.X = (float)(rowCentre.X + rp * Math.Cos(ij));
                pointFxxyy.Y = (float)(rowCentre.Y + rp * Math.Sin(ij) * Math.Sin(35.15999984741211 * 0.01745299994945526));
                arcStart = 0;
                arcEnd = 6.283f;
                DrawRadiusArc(partsGr, R);
                // The two side lines start from the pointFXY that the arc call leaves: it moves
                // down rs/2 and draws, then moves left by rs, starts a new stroke and draws to Y
                // 0.
                pointFXY.Y -= (float)(rs * 0.5);
                DrawLine(partsGr);
                pointFXY.X -= (float)rs;
                DrawPixel(partsGr);
                pointFXY.Y = 0;
                DrawLine(partsGr);
            }
        }

        /// <summary>
        /// 円錐ころ軸受（表）：ころの大端側を上にする
        /// </summary>
        public void TaperRollerFront(Graphics partsGr)
        {
            // up = 1. With DeltaLength 100 and Length 50 this gives a row radius of 38.75, a top
            // roller radius of 6.25 and a narrowing of 1.25 per side.
            TaperRoller(partsGr, 1f);
        }

        /// <summary>
        /// 円錐ころ軸受（裏）：ころの小端側を上にする
        /// </summary>
        public void TaperRollerRear(Graphics partsGr)
        {
            // up = -1. In the same example this gives a row radius of 36.25, a top radius of 3.75
            // and a dr of -1.25, so the rollers widen downward.
            TaperRoller(partsGr, -1f);
        }

        // up=1 で大端が上、-1 で小端が上（上面のころ列は大端側で外寄り・太く、下へ細る）
        private void TaperRoller(Graphics partsGr, float up)
        {
            // rp and rs equal RadialRoller's rp and (ws-gk)*0.5, computed straight from the
            // fields; in the example they are 37.5 and 12.5, with n 12.
            float rp = (float)(DeltaLength + Length) * 0.25f;
            float rs = (float)(DeltaLength - Length) * 0.25f;
            // n= ローネ穴数
            int n = (int)(rp * 4.19f / rs);
            if (n < 7) {
                n = 7;
            }
            if (n > 15) {
                n = 15;
            }
            // The row radius shifts by ±0.1*rs, the top radius is 0.5*rs or 0.3*rs, dr is ±0.1*rs
            // and the side length is rs/2.
            RollerBody(partsGr, rp + 0.1f * rs * up, rs * (0.4f + 0.1f * up), n, 0.1f * rs * up, rs * 0.5f);
        }

        /// <summary>
        /// 針状ころ軸受：細い針状ころを多数並べる
        /// </summary>
        public void NeedleBearing(Graphics partsGr)
        {
            // k, the needle radius, is a fifth of the taper rs. The count rp*2.5/k is not clamped;
            // with rp 37.5 and k 2.5 it gives 37 needles. dr = 0 keeps the needles straight, and
            // their length is 0.2*Depth.
            float rp = (float)(DeltaLength + Length) * 0.25f;
            float k = (float)(DeltaLength - Length) * 0.05f;
            RollerBody(partsGr, rp, k, (int)(rp * 2.5f / k), 0f, (float)(Depth * 0.2));
        }

        // ころ軸受の共通部（RadialRoller と同じ外輪・内輪）
        // rp:ころ列半径 ir:上面のころ半径 n:ころ数 dr:下端での細り sl:ころ側線の長さ
        private void RollerBody(Graphics partsGr, float rp, float ir, int n, float dr, float sl)
        {
            // The ring sizes repeat RadialRoller's, with g the roller level at 85% of Depth.
            double me = 0.8165f;
            float ws = (float)(DeltaLength * 0.5);
            float gk = (float)(Length * 0.5);
            double r = (double)(Depth - gk * 0.06f);
            double ih = gk * 0.06f;
            double g = Depth * 0.85f;
            // arcScale, about 0.577, is set before any arc is drawn. It is also the Y factor for
            // roller positions below, and it keeps this value after return.
            arcScale = (float)Math.Sin(0.6154091f);
            //基本寸法
            pointFXY.X = (float)(10 / scope);
            pointFXY.Y = 0;
            DrawPixel(partsGr);
            pointFXY.X = (float)(-10 / scope);
            DrawLine(partsGr);
            pointFXY.Y = (float)(Depth * me);
            DrawPixel(partsGr);
            pointFXY.X = (float)(10 / scope);
            DrawLine(partsGr);
            pointFXY.X = 0;
            pointFXY.Y = ws;
            DrawPixel(partsGr);
            pointFXY.Y = 0;
            DrawLine(partsGr);
            //外輪・内輪
            pointFxxyy.Y = (float)(pointFx0y0.Y + Depth * me);
            arcStart = 0;
            arcEnd = 6.283f;
            DrawRadiusArc(partsGr, ws - 0.06f * gk);
            pointFxxyy.Y -= (float)(0.06f * gk * me);
            arcStart = 2;
            arcEnd = 7.42f;
            DrawRadiusArc(partsGr, ws);
            pointFxxyy.Y = (float)(pointFx0y0.Y + Depth * me);
            arcStart = 0;
            arcEnd = 6.283f;
            DrawRadiusArc(partsGr, gk * 1.06f);
            pointFxxyy.Y = (float)(pointFx0y0.Y + r * me);
            arcStart = -0.07f;
            arcEnd = 3.842f;
            DrawRadiusArc(partsGr, gk);
            pointFxxyy.Y = (float)(pointFx0y0.Y + ih * me);
            arcStart = 3.142f;
            arcEnd = 6.283f;
            DrawRadiusArc(partsGr, ws);
            pointFxxyy.Y = pointFx0y0.Y;
            arcStart = 0.52f;
            arcEnd = 2.62f;
            DrawRadiusArc(partsGr, gk);
            pointFXY.X = -ws;
            pointFXY.Y = (float)(ih * me);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(r * me);
            DrawLine(partsGr);
            pointFXY.X = ws;
            DrawPixel(partsGr);
            pointFXY.Y = (float)(ih * me);
            DrawLine(partsGr);
            //ころ列の溝
            pointFxxyy.Y = (float)(pointFx0y0.Y + Depth * me);
            arcStart = 0;
            arcEnd = 6.283f;
            DrawRadiusArc(partsGr, rp + 0.8f * ir);
            DrawRadiusArc(partsGr, rp - 0.8f * ir);
            pointFxxyy.Y = (float)(pointFx0y0.Y + g * me);
            arcStart = 3.142f;
            DrawRadiusArc(partsGr, rp - 0.8f * ir);
            arcStart = 0;
            arcEnd = 3.14f;
            DrawRadiusArc(partsGr, rp + 0.8f * ir);
            //ころ
            float gY = pointFxxyy.Y;
            // There are exactly n passes from π/2, since π/2+2π is past 7.85.
            for (double ij = 1.571f; ij <= 7.85f; ij += 6.283f / n)
            {
                pointFxxyy.X = (float)(pointFx0y0.X + rp * Math.Cos(ij));
                pointFxxyy.Y = (float)(gY + rp * Math.Sin(ij) * arcScale);
                arcStart = 0;
                arcEnd = 6.283f;
                DrawRadiusArc(partsGr, ir);
                // The right side ends at (ir-dr, -sl) and the left side runs from (-ir, 0) to
                // (dr-ir, -sl). The lower half-width is ir-dr: 6.25 narrowing to 5.0 for the front
                // taper, and 3.75 widening to 5.0 for the rear taper.
                pointFXY.X = ir - dr;
                pointFXY.Y = -sl;
                DrawLine(partsGr);
                pointFXY.X = -ir;
                pointFXY.Y = 0;
                DrawPixel(partsGr);
                pointFXY.X = dr - ir;
                pointFXY.Y = -sl;
                DrawLine(partsGr);
            }
        }
    }
}
