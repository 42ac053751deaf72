/*
 * Draws flattened line views of washers with inner or outer teeth, three kinds of ring, and a
 * compression spring onto a Graphics surface, with each size derived from the form's Diameter,
 * Length, DeltaLength or SecondaryLength fields. All methods work through fields shared across the
 * partial Form1 class. pointFxxyy is the current centre and is reset from the base origin
 * pointFx0y0, pointFXY is a point relative to that centre, and arcStart, arcEnd, arcScale and
 * TiltAngle set up the next DrawRadiusArc call. A path opens with DrawPixel and continues with
 * DrawLine, so the order of field assignments and calls decides which points get joined. A part's
 * second face is drawn by shifting the centre's Y by a thickness, calcFlag makes the tooth helpers
 * add edges between faces, and CompressSpring passes the coil to CalcSpring.
 */
using System.Windows.Forms;
using System.Drawing;

namespace _3DPartsDraw
{
    public partial class Form1 : Form
    {
        #region 他者参照
        /// <summary>
        /// Draws one outward tooth spanning a pitch of 2π/n after angle k. Two points on radius r2,
        /// at k+0.42/n and k+2.72/n, form the tip. Points on r1 at k+3.14/n, k+4.71/n and k+6.283/n
        /// then run along the root to where the next pitch begins, so calls with k advancing by
        /// 6.28/n chain into one outline. Y is multiplied by arcScale to flatten the circle. For n
        /// = 8 the tip spans about k+0.053 to k+0.34 rad.
        /// </summary>
        public void CalcOut(Graphics partsGr, float r1, float r2, float k, float ts, int n)
        {
            pointFXY.X = (float)(r2 * System.Math.Cos((double)(k + 0.42f / n)));
            pointFXY.Y = (float)(r2 * System.Math.Sin((double)(k + 0.42f / n)) * (double)(arcScale));
            DrawLine(partsGr);
            if (calcFlag)
            {
                // Draws to a point ts further in Y, then restores Y and restarts the path with
                // DrawPixel. The next DrawLine therefore continues from the face point and not
                // from the shifted one, leaving a single edge of length ts between the faces.
                pointFXY.Y += ts;
                DrawLine(partsGr);
                pointFXY.Y -= ts;
                DrawPixel(partsGr);
            }
            pointFXY.X = (float)(r2 * System.Math.Cos((double)(k + 2.72f / n)));
            pointFXY.Y = (float)(r2 * System.Math.Sin((double)(k + 2.72f / n)) * (double)(arcScale));
            DrawLine(partsGr);
            if (calcFlag)
            {
                pointFXY.Y += ts;
                DrawLine(partsGr);
                pointFXY.Y -= ts;
                DrawPixel(partsGr);
            }
            pointFXY.X = (float)(r1 * System.Math.Cos((double)(k + 3.14f / n)));
            pointFXY.Y = (float)(r1 * System.Math.Sin((double)(k + 3.14f / n)) * (double)(arcScale));
            DrawLine(partsGr);
            if (calcFlag)
            {
                pointFXY.Y += ts;
                DrawLine(partsGr);
                pointFXY.Y -= ts;
                DrawPixel(partsGr);
            }
            // The last two root points get no edge between faces.
            pointFXY.X = (float)(r1 * System.Math.Cos((double)(k + 4.71f / n)));
            pointFXY.Y = (float)(r1 * System.Math.Sin((double)(k + 4.71f / n)) * (double)(arcScale));
            DrawLine(partsGr);
            pointFXY.X = (float)(r1 * System.Math.Cos((double)(k + 6.283f / n)));
            pointFXY.Y = (float)(r1 * System.Math.Sin((double)(k + 6.283f / n)) * (double)(arcScale));
            DrawLine(partsGr);
        }
        /// <summary>
        /// Draws a washer whose teeth are on the bore: the outer circle has radius D, and the
        /// toothed edge has radius kx = 0.52D, with CalcIn called at each step with kx, ky = 0.75D,
        /// the angle, kz and n. The tooth count is n = floor(6 + 0.04D), so D = 50 gives 8 steps of
        /// 6.28/8 ≈ 0.785 rad. kz = 0.08D is the Y offset between the two faces.
        /// </summary>
        public void CogInWasher(Graphics partsGr)
        {
            int n = (int)System.Math.Floor(6.0 + 0.04f * Diameter);
            float kx = (float)(0.52f * Diameter), ky = (float)(0.75d * Diameter), 
                kz = (float)(0.08f * Diameter), kT = (float)(Diameter);
            arcStart = 0d; arcEnd = 6.2831855f; arcScale = 0.58f;
            // The full outer circle is drawn on the face offset by kz. On the base face only π to
            // 2π is drawn, because arcEnd still holds 2π from the line above.
            pointFxxyy.Y = pointFx0y0.Y + kz;
            this.DrawRadiusArc(partsGr, kT);
            pointFxxyy.Y = pointFx0y0.Y;
            arcStart = 3.1415927f;this.DrawRadiusArc(partsGr, kT);
            pointFxxyy.Y = pointFx0y0.Y + kz;
            arcEnd = 5.7f;
            // The first pass runs on the offset face with k from -0.52 to at most 5.7 rad. For D =
            // 50 this gives eight points, -0.52, 0.265, …, 4.975, because the next value, 5.76,
            // passes arcEnd.
            for (float k = -0.52f; k <= arcEnd; k += 6.28f / n)
            {
                pointFXY.X = (float)(kx * System.Math.Cos((double)k));
                pointFXY.Y = (float)(kx * System.Math.Sin((double)k) * arcScale);
                // The exact float comparison matches only the first iteration, since k starts at
                // this same literal and only grows. That first point opens a new path with
                // DrawPixel instead of being joined to the previous drawing.
                if (k == -0.52f)
                {
                    this.DrawPixel(partsGr);
                    // In the first pass, calcFlag keeps whatever value it had when the method was
                    // entered.
                    if (calcFlag)
                    {
                        pointFXY.Y += kz; this.DrawLine(partsGr);
                        pointFXY.Y -= kz; this.DrawPixel(partsGr);
                    }
                }
                else
                {
                    this.DrawLine(partsGr);
                    if (calcFlag)
                    {
                        pointFXY.Y += kz; this.DrawLine(partsGr);
                        pointFXY.Y -= kz; this.DrawPixel(partsGr);
                    }
                }
                this.CalcIn(partsGr, kx, ky, k, kz, n);
            }
            // The second pass covers the base face from -0.52 to 3.2 rad only (five points for D =
            // 50). calcFlag is forced true, so the bore points and the CalcIn calls also draw the
            // kz edges. It is cleared again before the guide lines.
            calcFlag = true;
            pointFxxyy.Y = pointFx0y0.Y;
            arcEnd = 3.2f;
            for (float k = -0.52f; k <= arcEnd; k += 6.28f / n)
            {
                pointFXY.X = (float)(kx * System.Math.Cos((double)k));
                pointFXY.Y = (float)(kx * System.Math.Sin((double)k) * arcScale);
                if (k == -0.52f)
                {
                    this.DrawPixel(partsGr);
                    if (calcFlag)
                    {
                        pointFXY.Y += kz; this.DrawLine(partsGr);
                        pointFXY.Y -= kz; this.DrawPixel(partsGr);
                    }
                }
                else
                {
                    this.DrawLine(partsGr);
                    if (calcFlag)
                    {
                        pointFXY.Y += kz; this.DrawLine(partsGr);
                        pointFXY.Y -= kz; this.DrawPixel(partsGr);
                    }
                }
                this.CalcIn(partsGr, kx, ky, k, kz, n);
            }
            calcFlag = false;
            // Guide lines at +D and -D close every washer and ring method in this file.
            this.GuideLine(partsGr, (float)(Diameter));
            this.GuideLine(partsGr, (float)(-Diameter));
        }
        /// <summary>
        /// Draws a washer whose teeth are on the outer edge. The bore circle has radius kT = 0.52D,
        /// and CalcOut draws the teeth with root kx = 0.7D and tip ky = 0.9D. n = floor(8 + 0.04D),
        /// so D = 100 gives 12 teeth at a pitch of about 0.523 rad.
        /// </summary>
        public void CogOutWasher(Graphics partsGr)
        {
            int n = (int)System.Math.Floor(8.0 + 0.04f * Diameter);
            float kx = (float)(0.7f * Diameter), ky = (float)(0.9f * Diameter),
                kz = (float)(0.08f * Diameter), kT = (float)(0.52f * Diameter);
            arcStart = 0d; arcEnd = 6.29f; arcScale = 0.58f;
            pointFxxyy.Y = pointFx0y0.Y + kz;
            this.DrawRadiusArc(partsGr, kT);
            pointFxxyy.Y = pointFx0y0.Y;
            // On the base face only the bore arc from 0.14 to 3.0 rad is drawn.
            arcStart = 0.14f; arcEnd = 3.0d; this.DrawRadiusArc(partsGr, kT);
            pointFxxyy.Y = pointFx0y0.Y + kz;
            arcEnd = 8.8f;
            // The first pass, on the offset face, starts at 2.6 rad and runs to 8.8, just under
            // one full turn (2.6 + 6.2).
            for (float k = 2.6f; k <= arcEnd; k += 6.28f / n)
            {
                pointFXY.X = (float)(kx * System.Math.Cos((double)k));
                pointFXY.Y = (float)(kx * System.Math.Sin((double)k) * arcScale);
                if (k == 2.6f)
                {
                    this.DrawPixel(partsGr);
                    if (calcFlag)
                    {
                        pointFXY.Y += kz; this.DrawLine(partsGr);
                        pointFXY.Y -= kz; this.DrawPixel(partsGr);
                    }
                }
                else
                {
                    this.DrawLine(partsGr);
                    if (calcFlag)
                    {
                        pointFXY.Y += kz; this.DrawLine(partsGr);
                        pointFXY.Y -= kz; this.DrawPixel(partsGr);
                    }
                }
                this.CalcOut(partsGr, kx, ky, k, kz, n);
            }
            // The second pass, on the base face, covers 2.6 to 6.8 rad with calcFlag true. CalcOut
            // therefore adds kz edges at the first three points of every tooth.
            calcFlag = true;
            pointFxxyy.Y = pointFx0y0.Y;
            arcEnd = 6.8f;
            for (float k = 2.6f; k <= arcEnd; k += 6.28f / n)
            {
                pointFXY.X = (float)(kx * System.Math.Cos((double)k));
                pointFXY.Y = (float)(kx * System.Math.Sin((double)k) * arcScale);
                if (k == 2.6f)
                {
                    this.DrawPixel(partsGr);
                    if (calcFlag)
                    {
                        pointFXY.Y += kz; this.DrawLine(partsGr);
                        pointFXY.Y -= kz; this.DrawPixel(partsGr);
                    }
                }
                else
                {
                    this.DrawLine(partsGr);
                    if (calcFlag)
                    {
                        pointFXY.Y += kz; this.DrawLine(partsGr);
                        pointFXY.Y -= kz; this.DrawPixel(partsGr);
                    }
                }
                this.CalcOut(partsGr, kx, ky, k, kz, n);
            }
            calcFlag = false;
            this.GuideLine(partsGr, (float)(Diameter));
            this.GuideLine(partsGr, (float)(-Diameter));
        }
        /// <summary>
        /// Builds a ring outline from arcs of radius D, 0.8D and 0.5D on one face, then draws
        /// shorter pieces of the same arcs on a face shifted by kx in Y. Straight segments at fixed
        /// fractions of D then join the faces and outline the end pieces. arcScale is not assigned
        /// here, so every arc uses the value the field already holds.
        /// </summary>
        public void EstopRing(Graphics partsGr)
        {
            float kT = (float)(Diameter);
            arcStart = -0.1f; arcEnd = 4.63f; this.DrawRadiusArc(partsGr, kT);
            kT = (float)(0.8f * Diameter);
            arcStart = 0.78f; arcEnd = 2d; this.DrawRadiusArc(partsGr, kT);
            arcStart = 2.77f; arcEnd = 3.93f; this.DrawRadiusArc(partsGr, kT);
            kT = (float)(0.5d * Diameter);
            arcStart = 0d; arcEnd = 0.78f; this.DrawRadiusArc(partsGr, kT);
            arcStart = 2d; arcEnd = 2.77f; this.DrawRadiusArc(partsGr, kT);
            arcStart = 3.93f; arcEnd = 4.4f; this.DrawRadiusArc(partsGr, kT);
            // The thickness is a fixed part divided by scope plus 3% of D. For scope = 1 and D =
            // 40 it is 0.8 + 1.2 = 2.0.
            float kx = (float)(0.8f / scope + 0.03f * Diameter); 
            pointFxxyy.Y = pointFx0y0.Y - kx;
            kT = (float)(Diameter);
            arcStart = 3.1f; arcEnd = 4.63f; this.DrawRadiusArc(partsGr, kT);
            kT = (float)(0.8f * Diameter);
            arcStart = 0.83f; arcEnd = 1.93f; this.DrawRadiusArc(partsGr, kT);
            arcStart = 2.77f; arcEnd = System.Math.PI; this.DrawRadiusArc(partsGr, kT);
            kT = (float)(0.5d * Diameter);
            arcStart = 0d; arcEnd = 0.78f; this.DrawRadiusArc(partsGr, kT);
            arcStart = 2d; arcEnd = 2.77f; this.DrawRadiusArc(partsGr, kT);
            pointFxxyy.Y = pointFx0y0.Y;
            // Each straight run opens with DrawPixel and continues with DrawLine. Subtracting kx
            // from the relative Y reaches the matching point on the shifted face, which gives the
            // end faces their thickness.
            pointFXY.X = (float)(0.94f * Diameter); pointFXY.Y = (float)(-0.08f * Diameter); this.DrawPixel(partsGr);
            pointFXY.Y -= kx; this.DrawLine(partsGr);
            pointFXY.X = (float)(1.0d * Diameter); pointFXY.Y = (float)(pointFXY.Y + 0.03f * Diameter); this.DrawLine(partsGr);
            pointFXY.Y = (float)(-0.05f * Diameter); this.DrawLine(partsGr);
            pointFXY.X = (float)(0.94f * Diameter); pointFXY.Y = (float)(-0.08f * Diameter); this.DrawLine(partsGr);
            pointFXY.X = (float)(0.5d * Diameter); pointFXY.Y = 0.0f; this.DrawLine(partsGr); pointFXY.Y -= kx; this.DrawLine(partsGr);
            pointFXY.X = (float)(0.94f * Diameter); pointFXY.Y = (float)(pointFXY.Y - 0.08f * Diameter); 
            this.DrawLine(partsGr);
            // Each of the following groups starts a separate short path at its own fraction of D.
            pointFXY.X = (float)(0.57f * Diameter); pointFXY.Y = (float)(0.32f * Diameter); 
            this.DrawPixel(partsGr);
            pointFXY.X = (float)(0.36f * Diameter); pointFXY.Y = (float)(0.2f * Diameter); 
            this.DrawLine(partsGr);
            pointFXY.Y -= kx;
            this.DrawLine(partsGr);
            pointFXY.X = (float)(-0.33f * Diameter); pointFXY.Y = (float)(0.42f * Diameter); 
            this.DrawPixel(partsGr);
            pointFXY.X = (float)(-0.2f * Diameter); pointFXY.Y = (float)(0.26f * Diameter); 
            this.DrawLine(partsGr);
            pointFXY.Y -= kx;
            this.DrawLine(partsGr);
            pointFXY.X = (float)(-0.46f * Diameter); pointFXY.Y = (float)(0.11f * Diameter); this.DrawPixel(partsGr);
            pointFXY.Y -= kx; this.DrawLine(partsGr);
            pointFXY.X = (float)(-0.74f * Diameter); pointFXY.Y = (float)(pointFXY.Y + 0.06f * Diameter); 
            this.DrawLine(partsGr);
            pointFXY.Y += kx; this.DrawLine(partsGr);
            pointFXY.X = (float)(-0.46f * Diameter); pointFXY.Y = (float)(0.11f * Diameter); this.DrawLine(partsGr);
            pointFXY.X = (float)(-0.36f * Diameter); pointFXY.Y = (float)(-0.2f * Diameter); 
            this.DrawPixel(partsGr);
            pointFXY.X = (float)(-0.56f * Diameter); pointFXY.Y = (float)(-0.32f * Diameter);
            this.DrawPixel(partsGr);
            pointFXY.X = (float)(-0.35f * Diameter); pointFXY.Y = (float)(-0.2f * Diameter); 
            this.DrawLine(partsGr);

            pointFXY.X = (float)(-0.15f * Diameter); pointFXY.Y = (float)(-0.27f * Diameter); 
            this.DrawPixel(partsGr);
            pointFXY.X = (float)(-0.05f * Diameter); pointFXY.Y = (float)(-0.52f * Diameter);
            this.DrawLine(partsGr);
            pointFXY.Y -= kx;
            this.DrawLine(partsGr);
            pointFXY.X = (float)(-0.08f * Diameter); pointFXY.Y = (float)(pointFXY.Y - 0.06f * Diameter);
            this.DrawLine(partsGr);
            pointFXY.Y += kx;
            this.DrawLine(partsGr);
            pointFXY.X = (float)(-0.05f * Diameter); pointFXY.Y = (float)(-0.52f * Diameter); 
            this.DrawLine(partsGr);
            this.GuideLine(partsGr, (float)(Diameter));
            this.GuideLine(partsGr, (float)(-Diameter));
        }
        /// <summary>
        /// Draws a ring as two faces kx apart in Y. The parts are an inner circle of radius 0.5D,
        /// an outer contour of radius 0.575D around a centre nudged by small fractions of D, two
        /// small circles on radius 0.6D at 0.55 and 1.01 rad, and curves of radius kT around those
        /// circles. arcScale is set to 0.577 for every arc.
        /// </summary>
        public void SpindleStopRing(Graphics partsGr)
        {
            // The thickness is kx = 0.7/scope + 0.03D, for example 0.7 + 1.5 = 2.2 with scope 1
            // and D = 50.
            float kx = (float)(0.7f / scope + 0.03f * Diameter); pointFxxyy.Y = pointFx0y0.Y + kx;
            float kT = (float)(0.5d * Diameter); arcStart = -0.7f;arcEnd = 5.41f; arcScale = 0.577f;
            this.DrawRadiusArc(partsGr, kT);
            pointFxxyy.Y = pointFx0y0.Y;
            arcStart = 0.05f; arcEnd = 3.1f; this.DrawRadiusArc(partsGr, kT);
            // The outer contour's centre moves slightly left of the origin and down by kx plus a
            // small fraction of D.
            pointFxxyy.X = (float)(pointFx0y0.X - 0.0247f * Diameter);
            pointFxxyy.Y = (float)(pointFx0y0.Y + kx + 0.0143f * Diameter);
            kT = (float)(0.575f * Diameter);
            arcStart = -0.38f; arcEnd = 5.1f; this.DrawRadiusArc(partsGr, kT);
            pointFxxyy.Y = pointFx0y0.Y;
            arcStart = System.Math.PI; this.DrawRadiusArc(partsGr, kT);
            arcStart = -0.2f; arcEnd = 0d; this.DrawRadiusArc(partsGr, kT);
            // Centre of the first small circle: angle 0.55 on radius 0.6D, with Y taken as minus
            // sin times arcScale and then offset by kx.
            pointFxxyy.X = (float)(pointFx0y0.X + 0.6f * Diameter * System.Math.Cos(0.55f));
            pointFxxyy.Y = (float)(pointFx0y0.Y + kx - 0.6f * Diameter * 
                System.Math.Sin(0.55f) * (double)(arcScale));
            kT = (float)(0.03f * Diameter);
            // The radius is 3% of D clamped to 0.6..1.5. D = 10 gives 0.6, D = 40 gives 1.2 and D
            // = 100 gives 1.5.
            if (kT < 0.6f) { kT = 0.6f; } else if (kT > 1.5f) { kT = 1.5f; }
            arcStart = 0d; arcEnd = 6.2831855f; this.DrawRadiusArc(partsGr, kT);
            pointFxxyy.X = (float)(pointFx0y0.X + 0.6f * Diameter * System.Math.Cos(1.01f));
            pointFxxyy.Y = (float)(pointFx0y0.Y + kx - 0.6f * Diameter *
                System.Math.Sin(1.01f) * (double)(arcScale));
            this.DrawRadiusArc(partsGr, kT);
            pointFXY.X = (float)(-0.12f * Diameter); pointFXY.Y = 0.01f; this.DrawPixel(partsGr);
            // kT = 0.09D, capped at 5, is the radius of all four curves below. Each curve is drawn
            // around the small-circle centre that is current at that point.
            kT = (float)(0.09f * Diameter); if (kT > 5.0f) { kT = 5.0f; }
            arcStart = 4.1f; arcEnd = 6.89f;
            // Steps 0.3 rad from 4.1 and snaps the last step to arcEnd, so the curve ends exactly
            // there. The angles are 4.1, 4.4, …, 6.5; then 6.8 is within 0.3 of 6.89 and becomes
            // 6.89, giving ten points. After the snap, k + 0.3 exceeds arcEnd and the loop ends.
            for (double k = arcStart; k <= arcEnd; k += 0.3f)
            {
                if (arcEnd - k < 0.3f) { k = arcEnd; }
                pointFXY.X = (float)(kT * System.Math.Cos(k));
                pointFXY.Y = (float)(kT * System.Math.Sin(k) * arcScale);
                this.DrawLine(partsGr);
            }
            pointFXY.X = 0.0f; pointFXY.Y = (float)(0.12f * Diameter * (double)(arcScale)); this.DrawLine(partsGr);
            // Moving the centre back by kx draws the matching curve on the base face, this time
            // ending at 6.3.
            pointFxxyy.Y -= kx; pointFXY.X = (float)(-0.12f * Diameter); pointFXY.Y = 0.01f;
            this.DrawPixel(partsGr);
            arcStart = 4.1f; arcEnd = 6.3f;
            for (double s = arcStart; s <= arcEnd; s += 0.3f)
            {
                if (arcEnd - s < 0.3f) { s = arcEnd; }
                pointFXY.X = (float)(kT * System.Math.Cos(s));
                pointFXY.Y = (float)(kT * System.Math.Sin(s) * arcScale);
                this.DrawLine(partsGr);
            }

            // The same pair of curves is drawn again around the circle at 0.55 rad, starting from
            // (-0.13D, 0) on each face.
            pointFxxyy.X = (float)(pointFx0y0.X + 0.6f * Diameter * System.Math.Cos(0.55f));
            pointFxxyy.Y = (float)(pointFx0y0.Y + kx - 0.6f * Diameter * 
                System.Math.Sin(0.55f) * (double)(arcScale));
            pointFXY.X = (float)(-0.13f * Diameter); pointFXY.Y = 0.0f; this.DrawPixel(partsGr);
            arcStart = 4.1f;arcEnd = 6.89f;
            for (double a = arcStart; a <= arcEnd; a += 0.3f)
            {
                if (arcEnd - a < 0.3f) { a = arcEnd; }
                pointFXY.X = (float)(kT * System.Math.Cos(a));
                pointFXY.Y = (float)(kT * System.Math.Sin(a) * arcScale);
                this.DrawLine(partsGr);
            }
            pointFXY.X = (float)(-0.005f * Diameter); 
            pointFXY.Y = (float)(0.13f * Diameter * arcScale);
            this.DrawLine(partsGr);
            pointFxxyy.Y -= kx; pointFXY.X = (float)(-0.13f * Diameter); pointFXY.Y = 0.0f;
            this.DrawPixel(partsGr);
            arcStart = 4.1f;arcEnd = 6.2831855f;
            for (double b = arcStart; b <= arcEnd; b += 0.3f)
            {
                if (arcEnd - b < 0.3f) { b = arcEnd; }
                pointFXY.X = (float)(kT * System.Math.Cos(b));
                pointFXY.Y = (float)(kT * System.Math.Sin(b) * arcScale);
                this.DrawLine(partsGr);
            }
            // Both X and Y of the centre were moved for the small circles, so both are restored
            // before the guide lines.
            pointFxxyy.X = pointFx0y0.X; pointFxxyy.Y = pointFx0y0.Y;
            this.GuideLine(partsGr, (float)(Diameter));
            this.GuideLine(partsGr, (float)(-1.0d * Diameter));
        }
        /// <summary>
        /// Draws a ring as two faces kz apart. The parts are an outer circle of 0.5D, an inner
        /// contour of 0.425D around a centre shifted by (0.02D, -0.0122D), two small circles of
        /// radius 0.03D clamped to 0.6..1.5, and arcs of radius 0.05D joined by short lines.
        /// </summary>
        public void HoleStopRing(Graphics partsGr)
        {
            float kz = (float)(0.7f / scope + 0.03f * Diameter); 
            pointFxxyy.Y = pointFx0y0.Y + kz;
            float k0 = (float)(0.5d * Diameter);
            arcStart = -0.47f; arcEnd = 5.15f; arcScale = 0.577f;
            this.DrawRadiusArc(partsGr, k0);
            pointFxxyy.Y = pointFx0y0.Y; arcStart = -0.47f; arcEnd = 0.1f; this.DrawRadiusArc(partsGr, k0);
            arcStart = System.Math.PI; arcEnd = 5.15f; this.DrawRadiusArc(partsGr, k0);
            pointFxxyy.X = (float)(pointFx0y0.X + 0.02f * Diameter);
            pointFxxyy.Y = (float)(pointFx0y0.Y + kz - 0.0122f * Diameter);
            k0 = (float)(0.425f * Diameter);
            arcStart = -0.26f; arcEnd = 4.87f; this.DrawRadiusArc(partsGr, k0);
            pointFxxyy.Y -= kz; arcStart = -0.01f; arcEnd = 3.0d; this.DrawRadiusArc(partsGr, k0);
            pointFxxyy.Y = pointFx0y0.Y + kz;
            // The first small circle's centre uses 0.45D for X and 0.2D for Y at 0.32 rad.
            pointFxxyy.X = (float)(pointFx0y0.X + 0.45f * Diameter * System.Math.Cos(0.32f));
            pointFxxyy.Y = (float)(pointFx0y0.Y - 0.2f * Diameter * System.Math.Sin(0.32f));
            k0 = (float)(0.03f * Diameter);
            if (k0 < 0.6f) { k0 = 0.6f; } else if (k0 > 1.5f) { k0 = 1.5f; }
            arcStart = 0.0d; arcEnd = 2 * System.Math.PI; this.DrawRadiusArc(partsGr, k0);
            k0 = (float)(0.05f * Diameter);
            arcStart = 1.5d; arcEnd = 4.28f; this.DrawRadiusArc(partsGr, k0);
            // After the arc, a line to (0.02D, -0.03D) and a second one kz lower in relative Y
            // join the faces.
            pointFXY.X = (float)(0.02f * Diameter); pointFXY.Y = (float)(-0.03f * Diameter); this.DrawLine(partsGr);
            pointFXY.Y -= kz; this.DrawLine(partsGr);
            // The centre then moves to the other face, and the same end point is reached from an
            // arc starting at π.
            pointFxxyy.Y -= kz;
            arcStart = System.Math.PI; arcEnd = 4.28f; this.DrawRadiusArc(partsGr, k0);
            pointFXY.X = (float)(0.02f * Diameter); pointFXY.Y = (float)(-0.03f * Diameter); this.DrawLine(partsGr);
            pointFxxyy.X = (float)(pointFx0y0.X + 0.45f * Diameter * System.Math.Cos(1.25d));
            pointFxxyy.Y = (float)(pointFx0y0.Y + kz - 0.26f * Diameter * System.Math.Sin(1.25d));
            arcStart = System.Math.PI; arcEnd = 0.44f; this.DrawRadiusArc(partsGr, k0);
            pointFXY.X = (float)(0.07f * Diameter); pointFXY.Y = (float)(-0.01f * Diameter);
            this.DrawLine(partsGr);
            // Drawing again to the same relative point after moving the centre by -kz gives an
            // edge of length kz. The centre is then restored, so the second small circle is drawn
            // on the offset face.
            pointFxxyy.Y -= kz; this.DrawLine(partsGr); pointFxxyy.Y += kz;
            k0 = (float)(0.03f * Diameter);
            if (k0 < 0.6f) { k0 = 0.6f; } else if (k0 > 1.5f) { k0 = 1.5f; }
            arcStart = 0.0d; arcEnd = 2 * System.Math.PI; this.DrawRadiusArc(partsGr, k0);
            // Both coordinates of the centre were changed, so both are restored to the base
            // origin.
            pointFxxyy.X = pointFx0y0.X; pointFxxyy.Y = pointFx0y0.Y;
            this.GuideLine(partsGr, (float)(Diameter));
            this.GuideLine(partsGr, (float)(-1.0d * Diameter));
        }
        /// <summary>
        /// Sweeps a helix in three do-while phases of whole revolutions. Every point is ((r1 +
        /// r3)·cos, r1·sin·arcScale + r3·sin) relative to pointFxxyy, which is lowered by
        /// step·0.02·kc per point, so each 50-point revolution lowers it by step·kc. The end phases
        /// run one revolution at step 2·r2 and the middle one runs Depth revolutions, so the total
        /// drop is SecondaryLength·kc. Callers must set pointFxxyy.Y to pointFx0y0.Y beforehand.
        /// The method leaves arcStart, arcEnd and pointFxxyy changed.
        /// </summary>
        public void CalcSpring(Graphics partsGr, float r1, float r2, float r3, float kc)
        {
            arcStart = -2.35f; arcEnd = arcStart - 6.283f;
            float step = r2 * 2f;
            double limit = 1d, turns = 0d, angle;
            do
            {
                // Angles decrease from arcStart. Because 6.283 / 0.1257 is just under 50, the last
                // angle is arcStart - 49·0.1257 ≈ arcStart - 6.159.
                for (angle = arcStart; angle >= arcEnd; angle -= 0.1257f)
                {
                    pointFXY.X = (float)((r1 + r3) * System.Math.Cos(angle));
                    pointFXY.Y = (float)(r1 * System.Math.Sin(angle) * arcScale + r3 * System.Math.Sin(angle));
                    // The path restarts with DrawPixel at the very first point of the helix. When
                    // r3 is negative it also restarts at angles above -π while the centre is less
                    // than r2 below the origin. With step 2·r2 and kc 0.8165 the drop is about
                    // 0.033·r2 per point, so this affects only seven points (-2.35 to about -3.10)
                    // of the first sweep. Later sweeps also pass those angles, but by then the
                    // centre is about 1.63·r2 lower.
                    if ((r3 < 0f && angle > -System.Math.PI && pointFxxyy.Y > pointFx0y0.Y - r2) ||
                        (pointFxxyy.Y == pointFx0y0.Y && angle == arcStart)) { this.DrawPixel(partsGr); }
                    else { this.DrawLine(partsGr); }
                    pointFxxyy.Y -= step * 0.02f * kc;
                    // One sweep from arcStart down to arcEnd at 0.1257 rad takes 50 points and
                    // adds just under 1 to turns, so turns is rounded before the compare. So the
                    // limit of 1 stops after exactly one revolution, and a limit of Depth = 5
                    // stops after 5 sweeps. Because turns is not reset between sweeps, the limit
                    // counts revolutions.
                    turns += 0.02f;
                }
            } while (System.Math.Round(turns) < limit);
            // The middle phase reuses arcStart = -2.35, so each of its sweeps starts at the same
            // angle as the first phase.
            arcEnd = arcStart - 6.283f;
            // Pitch of the middle turns: the end phases use 2·r2 each, so SecondaryLength - 4·r2
            // is split over Depth turns. SecondaryLength 40, r2 2 and Depth 5 give 32 / 5 = 6.4
            // per turn. If SecondaryLength is below 4·r2, the step is negative and the centre
            // moves the other way.
            step = (float)((SecondaryLength - r2 * 4f) / Depth);
            // turns restarts at 0 so that this phase counts its own revolutions. Being a do-while,
            // it still runs one sweep when limit is below 1.
            turns = 0d; limit = Depth;
            do
            {
                for (angle = arcStart; angle >= arcEnd; angle -= 0.1257f)
                {
                    pointFXY.X = (float)((r1 + r3) * System.Math.Cos(angle));
                    pointFXY.Y = (float)(r1 * System.Math.Sin(angle) * arcScale + r3 * System.Math.Sin(angle));
                    if ((r3 < 0f && angle > -System.Math.PI && pointFxxyy.Y > pointFx0y0.Y - r2) ||
                        (pointFxxyy.Y == pointFx0y0.Y && angle == arcStart)) { this.DrawPixel(partsGr); }
                    else { this.DrawLine(partsGr); }
                    pointFxxyy.Y -= step * 0.02f * kc;
                    turns += 0.02f;
                }
            } while (System.Math.Round(turns) < limit);
            // After the loop exits, angle holds the first value past arcEnd. The last phase starts
            // 0.1 rad further on and sweeps one more revolution at step 2·r2.
            arcStart = angle - 0.1f; arcEnd = angle - 6.283f;
            step = r2 * 2f;
            turns = 0d; limit = 1d;
            do
            {
                for (angle = arcStart; angle >= arcEnd; angle -= 0.1257f)
                {
                    pointFXY.X = (float)((r1 + r3) * System.Math.Cos(angle));
                    pointFXY.Y = (float)(r1 * System.Math.Sin(angle) * arcScale + r3 * System.Math.Sin(angle));
                    if ((r3 < 0f && angle > -3.1415927f && pointFxxyy.Y > pointFx0y0.Y - r2) ||
                        (pointFxxyy.Y == pointFx0y0.Y && angle == arcStart)) { this.DrawPixel(partsGr); }
                    else { this.DrawLine(partsGr); }
                    pointFxxyy.Y -= step * 0.02f * kc;
                    turns += 0.02f;
                }
            } while (System.Math.Round(turns) < limit);
        }
        /// <summary>
        /// Draws a compression spring with coil radius kx = DeltaLength/2, wire radius ky =
        /// Length/2 and axial extent SecondaryLength·kz. It draws end lines and an axis, a wire
        /// section and arcs at the start of the coil, both coil outlines through CalcSpring, and a
        /// final wire section at the other end. kz is passed to CalcSpring as kc, so the coil's
        /// drop matches the end line.
        /// </summary>
        public void CompressSpring(Graphics partsGr)
        {
            float kx = (float)(0.5d * DeltaLength), ky = (float)(0.5d * Length);
            arcScale = 0.5774f;
            float kz = 0.8165f;
            // smoothOff is true only while the two lines of length 20/scope are drawn, at Y = 0
            // and Y = -SecondaryLength·kz.
            smoothOff = true;
            pointFXY.X = (float)(-10.0d / scope); pointFXY.Y = 0.0f; this.DrawPixel(partsGr);
            pointFXY.X = (float)(10.0d / scope); this.DrawLine(partsGr);
            pointFXY.Y = (float)(-1.0d * SecondaryLength * kz); this.DrawPixel(partsGr);
            pointFXY.X = (float)(-10.0d / scope); this.DrawLine(partsGr);
            smoothOff = false;
            // The axis line runs from 1.5·SecondaryLength·kz below the origin to Y = 20.
            pointFXY.X = 0.0f; pointFXY.Y = (float)(-1.0d * SecondaryLength * 1.5d * kz); this.DrawPixel(partsGr); pointFXY.Y = 20.0f; this.DrawLine(partsGr);
            // The first step draws a line across the wire at angle -2.36, from radius kx + ky to
            // kx - ky. The second draws a circle of radius ky around the coil point at that angle,
            // tilted by TiltAngle 1.05. TiltAngle is reset to 0 straight away so later arcs are
            // drawn untilted.
            pointFXY.X = (float)((kx + ky) * System.Math.Cos(-2.36f));
            pointFXY.Y = (float)((kx + ky) * System.Math.Sin(-2.36f) * (double)(arcScale)); this.DrawPixel(partsGr);
            pointFXY.X = (float)((kx - ky) * System.Math.Cos(-2.36f));
            pointFXY.Y = (float)((kx - ky) * System.Math.Sin(-2.36f) * (double)(arcScale)); this.DrawLine(partsGr);
            pointFxxyy.X = (float)(pointFx0y0.X + kx * System.Math.Cos(-2.36f));
            pointFxxyy.Y = (float)(pointFxxyy.Y + kx * System.Math.Sin(-2.36f) * (double)(arcScale));
            float radius = ky; arcStart = 2.36f; arcEnd = 5.5d; TiltAngle = 1.05f; this.DrawRadiusArc(partsGr, radius); TiltAngle = 0.0d;
            // Two arcs around centres shifted by +ky/2 and -ky/2 in X, with radii kx - ky/2 and kx
            // + ky/2.
            pointFxxyy.X = pointFx0y0.X + ky * 0.5f; pointFxxyy.Y = pointFx0y0.Y;
            radius = kx - ky * 0.5f; arcStart = 0.0d; arcEnd = 3.9f; this.DrawRadiusArc(partsGr, radius);
            pointFxxyy.X = pointFx0y0.X - ky * 0.5f; radius = kx + ky * 0.5f; arcEnd = 3.96f; this.DrawRadiusArc(partsGr, radius);
            // The centre returns to the base origin because CalcSpring recognises its first point
            // by pointFxxyy.Y equal to pointFx0y0.Y.
            pointFxxyy = pointFx0y0;

            // Two helix passes, with r3 = +ky and then -ky, trace the two edges of the wire. Y is
            // reset between them because the first pass lowered the centre by SecondaryLength·kz.
            float kr = ky; this.CalcSpring(partsGr, kx, ky, kr, kz); kr = -kr;
            pointFxxyy.Y = pointFx0y0.Y; this.CalcSpring(partsGr, kx, ky, kr, kz);
            // arcEnd still holds the value set in CalcSpring's last phase, about one turn past
            // that phase's start, so this point lies on the coil near the end of the helix. Adding
            // it to the centre places the closing tilted circle of radius ky at that spot.
            pointFXY.X = (float)(kx * System.Math.Cos(arcEnd));
            pointFXY.Y = (float)(kx * System.Math.Sin(arcEnd) * (double)(arcScale)); this.DrawPixel(partsGr);
            pointFxxyy.X += pointFXY.X; pointFxxyy.Y += pointFXY.Y;
            radius = ky; arcStart = 0.0d; arcEnd = 6.29f; TiltAngle = 1.05f;
            this.DrawRadiusArc(partsGr, radius); TiltAngle = 0.0d;
        }
        #endregion
    }
}
