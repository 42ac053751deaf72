/*
 * Draws line figures of mechanical parts onto a Graphics: a coiled spring with end loops, prisms
 * and pyramids, a collar, a truncated cone, a two-diameter shaft, circle and hemispheres, a
 * rounded hole, a rounded-corner panel and a trapezoidal block. The sizes come from the form's
 * fields DeltaLength, Length and Depth, plus SecondaryLength, DeltaTop and LengthTop for some
 * parts. Most drawing goes through shared fields: pointFXY is a point relative to the center held
 * in pointFxxyy, and arcStart, arcEnd, arcScale and TiltAngle shape arcs. DrawPixel is called
 * where a stroke starts, and DrawLine, DrawRadiusArc, Enkan or GuideLine continue it. These fields
 * persist between calls, so the order of assignments matters, and a value a method does not set is
 * whatever an earlier step left. PullSpring writes back Depth and a numeric box. The panel and
 * trapezoid methods rebuild the origin from cursorX and cursorY, with Y measured from pointSize.Y.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace _3DPartsDraw
{
    public partial class Form1 : Form
    {
        #region パーツ作成

        /// <summary>
        /// 引っ張りばね作成メソッド
        /// </summary>
        public void PullSpring(Graphics partsGr)
        {
            // arcScale starts at Sin(0.615) ≈ 0.577 and cosTilt is Cos(0.615) ≈ 0.817. cosTilt
            // shortens every length taken along the spring's axis, such as Depth·cosTilt and the
            // per-step drop in the coil loops; arcScale is reassigned before the first arc below.
            arcScale = (float)Math.Sin(0.615f);
            float cosTilt = (float)Math.Cos(0.615f);
            float halfDelta = (float)(DeltaLength * 0.5);
            float halfLength = (float)(Length * 0.5);
            // Counts the whole coil turns that fit. The end allowance 1.79·DeltaLength/cosTilt and
            // half a Length come off Depth, the rest is divided by Length, and +0.5 before Floor
            // rounds to nearest. Example: Depth 100, DeltaLength 10 and Length 5 give an allowance
            // of 21.91, then (100 − 21.91 − 2.5)/5 = 15.12, so 15 turns.
            float turns = (float)Math.Floor((Depth - 1.79f * DeltaLength / cosTilt - 0.5 * Length) / Length + 0.5);
            // The outer coil loop runs a quarter turn short of the counted turns, e.g. 14.75 for
            // 15.
            float coilTurns = turns - 0.25f;
            // Depth is written back so it matches the whole number of turns exactly; in the
            // example it becomes 21.91 + 15·5 = 96.91. Any code reading Depth after this call sees
            // the adjusted value.
            Depth = 1.79f * DeltaLength / cosTilt + turns * Length;
            double roundedTurns = Math.Round((double)turns, 1);
            // turns is already whole after Floor, so the rounding only limits the text to at most
            // one decimal before it goes into the numeric box.
            yuukouNumericUpDown.Text = roundedTurns.ToString();
            // With smoothOff set, four short horizontal ticks 10/scope wide are drawn about the
            // axis. They sit 0.41·DeltaLength and 0.895·DeltaLength inside each end, with the far
            // end at −Depth·cosTilt.
            smoothOff = true;
            pointFXY.X = (float)(-5.0 / scope);
            pointFXY.Y = (float)(-0.41f * DeltaLength);
            DrawPixel(partsGr);
            pointFXY.X = (float)(5.0 / scope);
            DrawLine(partsGr);
            pointFXY.Y = (float)(-Depth * cosTilt + 0.41f * DeltaLength);
            DrawPixel(partsGr);
            pointFXY.X = (float)(-5.0 / scope);
            DrawLine(partsGr);
            pointFXY.Y = (float)(-Depth * cosTilt + 0.895f * DeltaLength);
            DrawPixel(partsGr);
            pointFXY.X = (float)(5.0 / scope);
            DrawLine(partsGr);
            pointFXY.Y = (float)(-0.895f * DeltaLength);
            DrawPixel(partsGr);
            pointFXY.X = (float)(-5.0 / scope);
            DrawLine(partsGr);
            // smoothOff is cleared again before the axis line, so only the four ticks are drawn
            // with it set.
            smoothOff = false;
            // The axis runs through x = 0 from 20 above the origin down to 1.3 times the projected
            // spring length, overshooting the far end by 30%.
            pointFXY.X = 0f;
            pointFXY.Y = 20f;
            DrawPixel(partsGr);
            pointFXY.Y = (float)(-Depth * cosTilt * 1.3f);
            DrawLine(partsGr);
            // First end loop: an arc of radius Length/2 about a center offset by (0.33,
            // −0.74)·DeltaLength, from 3.4 to 6.8 rad, drawn with TiltAngle −0.785 and arcScale
            // 0.707.
            pointFxxyy.X = (float)(pointFx0y0.X + 0.33f * DeltaLength);
            pointFxxyy.Y = (float)(pointFx0y0.Y - 0.74f * DeltaLength);
            float radius = halfLength;
            arcStart = 3.4f;
            arcEnd = 6.8f;
            TiltAngle = -0.785f;
            arcScale = 0.707f;
            DrawRadiusArc(partsGr, radius);
            pointFxxyy.X = pointFx0y0.X;
            pointFxxyy.Y = (float)(pointFx0y0.Y - 0.41f * DeltaLength);
            // halfLength is negated only for this Enkan call and reset to Length/2 right after it.
            halfLength = -halfLength;
            arcStart = 0.35f;
            arcEnd = 5.5;
            TiltAngle = -1.047f;
            arcScale = 0.577f;
            Enkan(partsGr, halfDelta, halfLength);
            halfLength = (float)(Length * 0.5);
            // TiltAngle goes back to 0 and, a few lines on, arcScale to 1, so the next arc is an
            // untilted circle.
            TiltAngle = 0.0;
            pointFxxyy.Y = (float)(pointFx0y0.Y - 1.03f * DeltaLength);
            // The outer bend has radius 0.155·DeltaLength + Length/2 about a center
            // 1.03·DeltaLength down. The line goes to the arc's start point at 0.785 rad, then the
            // arc runs backward to −1.571 rad, the angle at which the coil loop below starts.
            radius = (float)(0.155f * DeltaLength + halfLength);
            arcStart = 0.785f;
            arcEnd = -1.571f;
            arcScale = 1.0;
            pointFXY.X = (float)(radius * Math.Cos(0.785f));
            pointFXY.Y = (float)(radius * Math.Sin(0.785f));
            DrawLine(partsGr);
            DrawRadiusArc(partsGr, radius);
            pointFxxyy.Y = (float)(pointFx0y0.Y - 0.89f * DeltaLength);
            arcScale = 0.577f;
            halfLength = (float)(Length * 0.5);
            // Outer coil. Each step turns 0.12566 rad, a fiftieth of a turn, and lowers the center
            // by 0.02·Length·cosTilt, so each full turn advances exactly Length·cosTilt. For 14.75
            // turns that is about 737 points. X uses the summed radius halfDelta + halfLength,
            // while Y flattens only the halfDelta part by arcScale.
            for (float angle = -1.571f; angle >= -1.571f - 6.283f * coilTurns; angle += -0.12566f)
            {
                pointFXY.X = (float)((halfDelta + halfLength) * Math.Cos(angle));
                pointFXY.Y = (float)(halfDelta * Math.Sin(angle) * arcScale + halfLength * Math.Sin(angle));
                // After the first turn, once the center has dropped more than one Length below its
                // start, any point with Y above 0.15·halfDelta goes to DrawPixel. This file
                // otherwise calls DrawPixel only where a stroke begins.
                if (pointFxxyy.Y < pointFx0y0.Y - 0.89f * DeltaLength - Length && pointFXY.Y > 0.15f * halfDelta)
                {
                    DrawPixel(partsGr);
                }
                else
                {
                    DrawLine(partsGr);
                }
                pointFxxyy.Y -= (float)(0.02f * Length * cosTilt);
            }
            // The second ring at the near end, now with halfLength positive and the arc range 0.39
            // to 5.6 rad.
            pointFxxyy.Y = (float)(pointFx0y0.Y - 0.41f * DeltaLength);
            arcStart = 0.39f;
            arcEnd = 5.6f;
            TiltAngle = -1.047f;
            Enkan(partsGr, halfDelta, halfLength);
            TiltAngle = 0.0;
            pointFxxyy.Y = (float)(pointFx0y0.Y - 1.03f * DeltaLength);
            // The inner bend mirrors the outer one with radius 0.155·DeltaLength − Length/2, which
            // is negative whenever Length > 0.31·DeltaLength; a negative radius puts each point on
            // the opposite side of the center. Example: DeltaLength 10 and Length 5 give −0.95, so
            // the start point lands near (−0.67, −0.67).
            radius = (float)(0.155f * DeltaLength - Length * 0.5);
            arcStart = 0.785f;
            arcEnd = -1.571f;
            arcScale = 1.0;
            pointFXY.X = (float)(radius * Math.Cos(0.785f));
            pointFXY.Y = (float)(radius * Math.Sin(0.785f));
            DrawLine(partsGr);
            DrawRadiusArc(partsGr, radius);
            pointFxxyy.Y = (float)(pointFx0y0.Y - 0.89f * DeltaLength);
            arcScale = 0.577f;
            // Inner coil, with radius halfDelta − halfLength and the halfLength term subtracted in
            // Y. Its angles run over a fixed range, −1.571 to −26 rad or about 3.9 turns,
            // independent of coilTurns. This first turn, down to −7.7 rad (about 49 steps), uses
            // DrawLine throughout.
            for (float angle = -1.571f; angle >= -7.7f; angle += -0.12566f)
            {
                pointFXY.X = (float)((halfDelta - halfLength) * Math.Cos(angle));
                pointFXY.Y = (float)(halfDelta * Math.Sin(angle) * arcScale - halfLength * Math.Sin(angle));
                DrawLine(partsGr);
                pointFxxyy.Y -= (float)(0.02f * Length * cosTilt);
            }
            // From the second turn on, points with Y below 0.6·Length go to DrawPixel and the rest
            // to DrawLine.
            for (float angle = -7.7f; angle >= -26f; angle += -0.12566f)
            {
                pointFXY.X = (float)((halfDelta - halfLength) * Math.Cos(angle));
                pointFXY.Y = (float)(halfDelta * Math.Sin(angle) * arcScale - halfLength * Math.Sin(angle));
                if (pointFXY.Y < Length * 0.6)
                {
                    DrawPixel(partsGr);
                }
                else
                {
                    DrawLine(partsGr);
                }
                pointFxxyy.Y -= (float)(0.02f * Length * cosTilt);
            }
            pointFxxyy.X = pointFx0y0.X;
            // Far end: the center moves to 0.41·DeltaLength inside the projected end. Two rings
            // are drawn over 3.7 to 8.15 rad, first with +Length/2, then with −Length/2.
            pointFxxyy.Y = (float)(pointFx0y0.Y - Depth * cosTilt + 0.41f * DeltaLength);
            halfLength = (float)(Length * 0.5);
            arcStart = 3.7f;
            arcEnd = 8.15f;
            arcScale = 0.577f;
            TiltAngle = -1.047f;
            Enkan(partsGr, halfDelta, halfLength);
            halfLength = (float)(-Length * 0.5);
            Enkan(partsGr, halfDelta, halfLength);
            // Leaves TiltAngle at 0, as this method does after each tilted ring.
            TiltAngle = 0.0;
        }

        /// <summary>
        /// 角材作成メソッド
        /// </summary>
        public void PolygonPrism(Graphics partsGr)
        {
            // Sin(0.6154091) ≈ 0.577 flattens the base circle into an ellipse. Depth acts as the
            // number of sides here, since the angle step is 2π/Depth.
            arcScale = Math.Sin(0.6154091f);
            pointFXY.X = (float)DeltaLength;
            DrawPixel(partsGr);
            // Front half of the base, from 0 down to −3.142 rad. With Depth 6 the step is −1.047,
            // giving vertices at 0, −1.047, −2.094 and −3.141, so three front edges. At each
            // vertex the base edge is drawn, then an upright edge of Length·Cos(arcScale) (Cos
            // 0.577 ≈ 0.838, so 8.38 for Length 10). DrawPixel then resumes at the same vertex.
            for (double angle = 0.0; angle >= -3.142f; angle += -6.283f / Depth)
            {
                pointFXY.X = (float)(DeltaLength * Math.Cos(angle));
                pointFXY.Y = (float)(DeltaLength * Math.Sin(angle) * arcScale);
                DrawLine(partsGr);
                float savedY = pointFXY.Y;
                pointFXY.Y += (float)(Length * Math.Cos(arcScale));
                DrawLine(partsGr);
                pointFXY.Y = savedY;
                DrawPixel(partsGr);
            }
            // The top face is centered that same height above the base center.
            pointFxxyy.Y = (float)(pointFx0y0.Y + Length * Math.Cos(arcScale));
            pointFXY.X = (float)DeltaLength;
            DrawPixel(partsGr);
            // The step is 6.28/Depth against a 2π limit; with Depth 6 the last angle is 6.28, just
            // under 2π, so the seventh point closes the hexagon.
            for (double angle = 0.0; angle <= 2 * Math.PI; angle += 6.28f / Depth)
            {
                pointFXY.X = (float)(DeltaLength * Math.Cos(angle));
                pointFXY.Y = (float)(DeltaLength * Math.Sin(angle) * arcScale);
                DrawLine(partsGr);
            }
            GuideLine(partsGr, (float)Length);
            GuideLine(partsGr, (float)(-1.0 * Length));
        }

        /// <summary>
        /// 円錐作成メソッド
        /// </summary>
        public void PolygonPyramid(Graphics partsGr)
        {
            // Depth is again the side count, and the apex sits Length·Cos(arcScale) above the base
            // center.
            arcScale = (float)Math.Sin(0.6154091f);
            float height = (float)(Length * Math.Cos(arcScale));
            // The loop makes two full passes. In the first (angle < 6.283), each vertex's DrawLine
            // comes right after a DrawPixel at the apex. In the second pass the DrawLine calls
            // follow one another from vertex to vertex, all the way round the base.
            for (float angle = 0f; angle <= 12.57f; angle += (float)(6.283f / Depth))
            {
                if (angle < 6.283f)
                {
                    pointFXY.X = 0f;
                    pointFXY.Y = height;
                    DrawPixel(partsGr);
                }
                pointFXY.X = (float)(DeltaLength * Math.Cos(angle));
                pointFXY.Y = (float)(DeltaLength * Math.Sin(angle) * arcScale);
                DrawLine(partsGr);
            }
            GuideLine(partsGr, (float)(-1.0 * Length));
        }

        /// <summary>
        /// カラー作成メソッド
        /// </summary>
        public void Collar(Graphics partsGr)
        {
            arcScale = (float)Math.Sin(0.6154091f);
            double cosTilt = (float)Math.Cos(0.6154091f);
            // height is Length·Cos(0.6154) ≈ 0.8165·Length.
            double height = Length * cosTilt;
            // With smoothOff set, a center mark is drawn: a tick 0.4·DeltaLength wide at the top,
            // the axis from top down to base, and a matching tick at the base.
            smoothOff = true;
            pointFXY.X = (float)(-0.2f * DeltaLength);
            pointFXY.Y = (float)height;
            DrawPixel(partsGr);
            pointFXY.X = (float)(0.2f * DeltaLength);
            DrawLine(partsGr);
            pointFXY.X = 0f;
            DrawPixel(partsGr);
            pointFXY.Y = 0f;
            DrawLine(partsGr);
            pointFXY.X = (float)(0.2f * DeltaLength);
            DrawPixel(partsGr);
            pointFXY.X = (float)(-0.2f * DeltaLength);
            DrawLine(partsGr);
            smoothOff = false;
            pointFXY.X = (float)(-1.0 * DeltaLength * 0.5);
            pointFXY.Y = (float)height;
            // This pixel at (−DeltaLength/2, height) comes before the base arc, whose first point
            // at angle π is (−DeltaLength/2, 0) right below it.
            DrawPixel(partsGr);
            float radius = (float)(DeltaLength * 0.5);
            arcStart = Math.PI;
            arcEnd = 2 * Math.PI;
            // The angular step shrinks as the radius grows: 0.05 + 0.4/(radius·scope + 0.05).
            // Example: radius 5 and scope 2 give 0.05 + 0.4/10.05 ≈ 0.090 rad; very large radii
            // approach 0.05. The sign flips when arcStart lies above arcEnd.
            double step = 0.05f + 0.4f / (radius * scope + 0.05f);
            double angle = arcStart;
            if (arcStart > arcEnd)
            {
                step = -1.0 * step;
            }
            // Both branches clamp the last angle. When less than one step remains, angle becomes
            // arcEnd, so the final point lies exactly on it, and the next increment ends the loop.
            // Example: from π to 2π with step 0.09, an angle of 6.22 is replaced by 2π, since the
            // remaining 0.063 is under 0.09.
            if (arcEnd > angle)
            {
                for (angle = arcStart; angle <= arcEnd; angle += step)
                {
                    if (arcStart > arcEnd && step < arcEnd - angle)
                    {
                        angle = arcEnd;
                    }
                    if (arcStart < arcEnd && step > arcEnd - angle)
                    {
                        angle = arcEnd;
                    }
                    pointFXY.X = (float)(radius * Math.Cos(angle));
                    pointFXY.Y = (float)(radius * Math.Sin(angle) * arcScale);
                    DrawLine(partsGr);
                }
            }
            else
            {
                for (angle = arcStart; angle >= arcEnd; angle += step)
                {
                    if (arcStart > arcEnd && step < arcEnd - angle)
                    {
                        angle = arcEnd;
                    }
                    if (arcStart < arcEnd && step > arcEnd - angle)
                    {
                        angle = arcEnd;
                    }
                    pointFXY.X = (float)(radius * Math.Cos(angle));
                    pointFXY.Y = (float)(radius * Math.Sin(angle) * arcScale);
                    DrawLine(partsGr);
                }
            }
            // The top is a full ellipse at height: arcStart becomes 0 while arcEnd stays 2π from
            // the base arc. The step is recomputed from the same radius, so its value is
            // unchanged.
            pointFxxyy.Y = pointFx0y0.Y + (float)height;
            arcStart = 0.0;
            step = 0.05f + 0.4f / (radius * scope + 0.05f);
            DrawPixel(partsGr);
            if (arcStart > arcEnd)
            {
                step = -1.0 * step;
            }
            angle = arcStart;
            while (angle <= arcEnd)
            {
                if (arcStart > arcEnd && step < arcEnd - angle)
                {
                    angle = arcEnd;
                }
                if (arcStart < arcEnd && step > arcEnd - angle)
                {
                    angle = arcEnd;
                }
                pointFXY.X = (float)(radius * Math.Cos(angle));
                pointFXY.Y = (float)(radius * Math.Sin(angle) * arcScale);
                DrawLine(partsGr);
                angle += step;
            }
            // pointFxxyy is still the top center, so Y −height brings this right-hand edge down to
            // base level.
            pointFXY.X = (float)(DeltaLength * 0.5);
            pointFXY.Y = (float)(-height);
            DrawLine(partsGr);
            // A second full ring about the top center, sized by Depth/2, using the 0 to 2π range
            // still held in arcStart and arcEnd.
            radius = (float)(Depth * 0.5);
            DrawRadiusArc(partsGr, radius);
            GuideLine(partsGr, (float)Length);
            GuideLine(partsGr, (float)(-1.0 * Length));
        }

        /// <summary>
        /// 円錐(輪切)作成メソッド
        /// </summary>
        public void CutCone(Graphics partsGr)
        {
            arcScale = (float)Math.Sin(0.6154091f);
            // Depth is the height here, projected by Cos(0.6154) ≈ 0.8165, while DeltaLength is
            // the base radius and Length the top radius.
            double height = Depth * Math.Cos(0.6154091f);
            // 底面（手前半分）
            pointFxxyy.Y = pointFx0y0.Y;
            arcStart = Math.PI;
            arcEnd = 2 * Math.PI;
            DrawRadiusArc(partsGr, (float)DeltaLength);
            // 右の稜線
            pointFXY.X = (float)Length;
            pointFXY.Y = (float)height;
            DrawLine(partsGr);
            // 天面（天面半径0なら頂点）
            pointFxxyy.Y = pointFx0y0.Y + (float)height;
            // arcEnd is still 2π from the base arc, so the top is a full ellipse.
            arcStart = 0.0;
            DrawRadiusArc(partsGr, (float)Length);
            // 左の稜線
            pointFxxyy.Y = pointFx0y0.Y;
            pointFXY.X = (float)(-1.0 * Length);
            pointFXY.Y = (float)height;
            DrawPixel(partsGr);
            pointFXY.X = (float)(-1.0 * DeltaLength);
            pointFXY.Y = 0f;
            DrawLine(partsGr);
            GuideLine(partsGr, (float)Depth);
            GuideLine(partsGr, (float)(-1.0 * Depth));
        }

        /// <summary>
        /// シャフト作成メソッド
        /// </summary>
        public void Shaft(Graphics partsGr)
        {
            // A section of diameter Length, from height SecondaryLength up to Depth, stands on a
            // section of diameter DeltaLength, from 0 to SecondaryLength. Heights are projected by
            // Cos(0.6154). arcScale is never assigned in this method, so every ellipse here uses
            // the value the field already holds.
            float halfDelta = (float)(DeltaLength * 0.5);
            float halfLength = (float)(Length * 0.5);
            double tilt = 0.6154091f;
            double depthHeight = Depth * Math.Cos(tilt);
            double secondaryHeight = SecondaryLength * Math.Cos(tilt);
            pointFxxyy.Y = pointFx0y0.Y + (float)depthHeight;
            float radius = halfLength;
            arcStart = 0.0;
            arcEnd = 2 * Math.PI;
            DrawRadiusArc(partsGr, radius);
            pointFxxyy.Y = (float)(pointFx0y0.Y + secondaryHeight);
            // The front half of the smaller diameter at the step height runs from 0 down to −π.
            // arcEnd is below arcStart, so the step is negated and the else branch runs. No
            // DrawPixel comes before this loop, unlike the second one.
            arcEnd = -Math.PI;
            double step = 0.05f + 0.4f / (radius * scope + 0.05f);
            double angle = arcStart;
            if (arcStart > arcEnd)
            {
                step = -1.0 * step;
            }
            if (arcEnd > angle)
            {
                for (angle = arcStart; angle <= arcEnd; angle += step)
                {
                    if (arcStart > arcEnd && step < arcEnd - angle)
                    {
                        angle = arcEnd;
                    }
                    if (arcStart < arcEnd && step > arcEnd - angle)
                    {
                        angle = arcEnd;
                    }
                    pointFXY.X = (float)(radius * Math.Cos(angle));
                    pointFXY.Y = (float)(radius * Math.Sin(angle) * arcScale);
                    DrawLine(partsGr);
                }
            }
            else
            {
                for (angle = arcStart; angle >= arcEnd; angle += step)
                {
                    if (arcStart > arcEnd && step < arcEnd - angle)
                    {
                        angle = arcEnd;
                    }
                    if (arcStart < arcEnd && step > arcEnd - angle)
                    {
                        angle = arcEnd;
                    }
                    pointFXY.X = (float)(radius * Math.Cos(angle));
                    pointFXY.Y = (float)(radius * Math.Sin(angle) * arcScale);
                    DrawLine(partsGr);
                }
            }
            // X is still −halfLength from the arc's last point, and depthHeight − secondaryHeight
            // is measured from the step center, so this line reaches the top ellipse's left point.
            pointFXY.Y = (float)(depthHeight - secondaryHeight);
            DrawLine(partsGr);
            // The larger section starts at its right point on the base. The loop below reuses
            // arcStart 0 and arcEnd −π, with the step recomputed for radius halfDelta.
            pointFXY.X = halfDelta;
            pointFXY.Y = 0f;
            DrawPixel(partsGr);
            pointFxxyy.Y = pointFx0y0.Y;
            radius = halfDelta;
            step = 0.05f + 0.4f / (radius * scope + 0.05f);
            angle = arcStart;
            if (arcStart > arcEnd)
            {
                step = -1.0 * step;
            }
            if (arcEnd > angle)
            {
                for (angle = arcStart; angle <= arcEnd; angle += step)
                {
                    if (arcStart > arcEnd && step < arcEnd - angle)
                    {
                        angle = arcEnd;
                    }
                    if (arcStart < arcEnd && step > arcEnd - angle)
                    {
                        angle = arcEnd;
                    }
                    pointFXY.X = (float)(radius * Math.Cos(angle));
                    pointFXY.Y = (float)(radius * Math.Sin(angle) * arcScale);
                    DrawLine(partsGr);
                }
            }
            else
            {
                for (angle = arcStart; angle >= arcEnd; angle += step)
                {
                    if (arcStart > arcEnd && step < arcEnd - angle)
                    {
                        angle = arcEnd;
                    }
                    if (arcStart < arcEnd && step > arcEnd - angle)
                    {
                        angle = arcEnd;
                    }
                    pointFXY.X = (float)(radius * Math.Cos(angle));
                    pointFXY.Y = (float)(radius * Math.Sin(angle) * arcScale);
                    DrawLine(partsGr);
                }
            }
            // X stays −halfDelta, so this is the larger section's left edge up to the step height.
            pointFXY.Y = (float)secondaryHeight;
            DrawLine(partsGr);
            // Sets the arc to begin where x equals halfLength, since cos(startAngle) =
            // halfLength/halfDelta. Example: halfDelta 5 and halfLength 3 give Atan(4/3) ≈ 0.927,
            // so the arc runs from 0.927 to −4.069 rad. halfDelta must be at least halfLength, or
            // Math.Sqrt returns NaN.
            float startAngle = (float)Math.Atan(Math.Sqrt(Math.Pow(halfDelta, 2.0) - Math.Pow(halfLength, 2.0)) / halfLength);
            arcStart = startAngle;
            arcEnd = -3.142f - startAngle;
            pointFxxyy.Y = (float)(pointFx0y0.Y + secondaryHeight);
            DrawRadiusArc(partsGr, radius);
            GuideLine(partsGr, (float)Length);
            GuideLine(partsGr, (float)(-1.0 * Length));
        }

        /// <summary>
        /// 球体作成メソッド
        /// </summary>
        public void Circle(Graphics partsGr)
        {
            // A circle of radius DeltaLength at the origin; arcScale 1 keeps it round.
            pointFxxyy.Y = pointFx0y0.Y;
            float radius = (float)DeltaLength;
            arcStart = 0.0;
            arcEnd = 6.28f;
            arcScale = 1.0;
            DrawRadiusArc(partsGr, radius);
        }

        /// <summary>
        /// 前半球作成メソッド
        /// </summary>
        public void FrontHemisphere(Graphics partsGr)
        {
            // The upper half (0 to 3.14) is a full-height semicircle, and the lower half is
            // flattened to 0.58, close to the 0.577 used for ellipses elsewhere.
            pointFxxyy.Y = pointFx0y0.Y;
            float radius = (float)DeltaLength;
            arcStart = 0.0;
            arcEnd = 3.14f;
            arcScale = 1.0;
            DrawRadiusArc(partsGr, radius);
            arcStart = 3.14f;
            arcEnd = 6.28f;
            arcScale = 0.58f;
            DrawRadiusArc(partsGr, radius);
        }

        /// <summary>
        /// 後半球作成メソッド
        /// </summary>
        public void RearHemisphere(Graphics partsGr)
        {
            // The reverse layering: a full ellipse flattened to 0.58, then only the lower half
            // redrawn as a full-height semicircle.
            pointFxxyy.Y = pointFx0y0.Y;
            float radius = (float)DeltaLength;
            arcStart = 0.0;
            arcEnd = 6.28f;
            arcScale = 0.58f;
            DrawRadiusArc(partsGr, radius);
            arcStart = 3.14f;
            arcEnd = 6.28f;
            arcScale = 1.0;
            DrawRadiusArc(partsGr, radius);
        }

        /// <summary>
        /// 角丸穴作成メソッド
        /// </summary>
        public void AngleHole(Graphics partsGr)
        {
            // DeltaLength and Length, each scaled by 0.82, become x and y steps: 0.87 of the
            // scaled length goes along x and the remainder along y by Pythagoras. Example:
            // DeltaLength 10 scales to 8.2, giving widthX 7.134 and widthY √(67.24 − 50.89) ≈
            // 4.043.
            double widthX = DeltaLength * 0.82f * 0.87f;
            double widthY = Math.Sqrt(DeltaLength * 0.82f * (DeltaLength * 0.82f) - widthX * widthX);
            double lengthX = Length * 0.82f * 0.87f;
            double lengthY = Math.Sqrt(Length * 0.82f * (Length * 0.82f) - lengthX * lengthX);
            // The top outline is a closed parallelogram: from the origin by −width, +length and
            // +width, then back to the origin.
            pointFXY.X = 0f;
            pointFXY.Y = 0f;
            DrawPixel(partsGr);
            pointFXY.X -= (float)widthX;
            pointFXY.Y += (float)widthY;
            DrawLine(partsGr);
            pointFXY.X += (float)lengthX;
            pointFXY.Y += (float)lengthY;
            DrawLine(partsGr);
            pointFXY.X += (float)widthX;
            pointFXY.Y -= (float)widthY;
            DrawLine(partsGr);
            pointFXY.X = 0f;
            pointFXY.Y = 0f;
            DrawLine(partsGr);
            // The corner opposite the origin, at (lengthX − widthX, lengthY + widthY), gets an
            // upright edge down by Depth·0.82. From that lowered point one edge goes +width, and
            // after a fresh DrawPixel there another goes −length.
            pointFXY.X = (float)(lengthX - widthX);
            pointFXY.Y = (float)(lengthY + widthY);
            DrawPixel(partsGr);
            pointFXY.Y -= (float)(Depth * 0.82f);
            DrawLine(partsGr);
            pointFXY.X += (float)widthX;
            pointFXY.Y -= (float)widthY;
            DrawLine(partsGr);
            pointFXY.X = (float)(lengthX - widthX);
            pointFXY.Y = (float)(lengthY + widthY - Depth * 0.82f);
            DrawPixel(partsGr);
            pointFXY.X -= (float)lengthX;
            pointFXY.Y -= (float)lengthY;
            DrawLine(partsGr);
        }

        /// <summary>
        /// ロンドコーナーパネル作成メソッド
        /// </summary>
        public void RoundCornerPanelFront(Graphics partsGr)
        {
            // Uses the same 0.82 and 0.87 split as the hole, applied also to SecondaryLength,
            // which sets how far each rounded corner cuts into both sides and is the radius of the
            // corner arcs.
            double widthX = DeltaLength * 0.82f * 0.87f;
            double widthY = Math.Sqrt(DeltaLength * 0.82f * (DeltaLength * 0.82f) - widthX * widthX);
            double lengthX = Length * 0.82f * 0.87f;
            double lengthY = Math.Sqrt(Length * 0.82f * (Length * 0.82f) - lengthX * lengthX);
            double cornerX = SecondaryLength * 0.82f * 0.87f;
            double cornerY = Math.Sqrt(SecondaryLength * 0.82f * (SecondaryLength * 0.82f) - cornerX * cornerX);
            PointF cornerA = default(PointF);
            PointF cornerB = default(PointF);
            PointF cornerC = default(PointF);
            PointF cornerD = default(PointF);
            // Top face: each straight side is shortened by twice the corner step, with DrawPixel
            // hops across the corners; the corner arcs are drawn afterwards. cornerA, cornerB and
            // cornerC store points that later become arc centers.
            pointFXY.X = (float)(-cornerX);
            pointFXY.Y = (float)cornerY;
            DrawPixel(partsGr);
            cornerA.X = (float)(pointFXY.X + cornerX);
            cornerA.Y = (float)(pointFXY.Y + cornerY);
            pointFXY.X -= (float)(widthX - cornerX * 2.0);
            pointFXY.Y += (float)(widthY - cornerY * 2.0);
            DrawLine(partsGr);
            pointFXY.X = 0f;
            pointFXY.Y = 0f;
            DrawPixel(partsGr);
            pointFXY.X -= (float)widthX;
            pointFXY.Y += (float)widthY;
            DrawPixel(partsGr);
            cornerB.X = (float)(pointFXY.X + cornerX * 2.0);
            cornerB.Y = (float)(pointFXY.Y - cornerY * 2.0);
            pointFXY.X += (float)cornerX;
            pointFXY.Y += (float)cornerY;
            DrawPixel(partsGr);
            pointFXY.X += (float)(lengthX - cornerX * 2.0);
            pointFXY.Y += (float)(lengthY - cornerY * 2.0);
            DrawLine(partsGr);
            pointFXY.X += (float)cornerX;
            pointFXY.Y += (float)cornerY;
            DrawPixel(partsGr);
            cornerC.X = (float)(lengthX - cornerX * 2.0);
            cornerC.Y = (float)(lengthY - cornerY * 2.0);
            pointFXY.X += (float)cornerX;
            pointFXY.Y -= (float)cornerY;
            DrawPixel(partsGr);
            pointFXY.X += (float)(widthX - cornerX * 2.0);
            pointFXY.Y -= (float)(widthY - cornerY * 2.0);
            DrawLine(partsGr);
            pointFXY.X += (float)cornerX;
            pointFXY.Y -= (float)cornerY;
            DrawPixel(partsGr);
            cornerD.X = (float)(pointFXY.X - cornerX * 2.0);
            cornerD.Y = (float)(pointFXY.Y - cornerY * 2.0);
            pointFXY.X -= (float)cornerX;
            pointFXY.Y -= (float)cornerY;
            DrawPixel(partsGr);
            pointFXY.X = (float)cornerX;
            pointFXY.Y = (float)cornerY;
            DrawLine(partsGr);
            pointFXY.X = cornerA.X;
            pointFXY.Y = cornerA.Y;
            DrawPixel(partsGr);
            // Each arc block recenters: pointFx0y0 is reloaded from pointFStart as left by the
            // DrawPixel just above, and both it and pointFxxyy take Y flipped against pointSize.Y.
            pointFx0y0 = pointFStart;
            pointFxxyy.X = pointFx0y0.X;
            pointFxxyy.Y = pointSize.Y - pointFx0y0.Y;
            pointFx0y0.Y = pointSize.Y - pointFx0y0.Y;
            // Each top corner arc spans 2.094 rad, a third of a turn, with the ranges stepping
            // round the panel. arcScale and TiltAngle are not set here, so their current values
            // apply.
            arcStart = 3.6644998f;
            arcEnd = 5.7584996f;
            DrawRadiusArc(partsGr, (float)SecondaryLength);
            pointFXY.X = cornerB.X;
            pointFXY.Y = cornerB.Y;
            DrawPixel(partsGr);
            pointFx0y0 = pointFStart;
            pointFxxyy.X = pointFx0y0.X;
            pointFxxyy.Y = pointSize.Y - pointFx0y0.Y;
            pointFx0y0.Y = pointSize.Y - pointFx0y0.Y;
            arcStart = 2.0939999f;
            arcEnd = 4.1879997f;
            DrawRadiusArc(partsGr, (float)SecondaryLength);
            pointFXY.X = cornerC.X;
            pointFXY.Y = cornerC.Y;
            DrawPixel(partsGr);
            pointFx0y0 = pointFStart;
            pointFxxyy.X = pointFx0y0.X;
            pointFxxyy.Y = pointSize.Y - pointFx0y0.Y;
            pointFx0y0.Y = pointSize.Y - pointFx0y0.Y;
            arcStart = 0.52349997f;
            arcEnd = 2.6174998f;
            DrawRadiusArc(partsGr, (float)SecondaryLength);
            // The fourth center is offset from cornerC by widthX − 0.82·cornerX in X and widthY −
            // cornerY/0.82 in Y, and gets the arc −1.047 to 1.047.
            pointFXY.X += (float)(widthX - cornerX * 0.82);
            pointFXY.Y -= (float)(widthY - cornerY / 0.82);
            DrawPixel(partsGr);
            pointFx0y0 = pointFStart;
            pointFxxyy.X = pointFx0y0.X;
            pointFxxyy.Y = pointSize.Y - pointFx0y0.Y;
            pointFx0y0.Y = pointSize.Y - pointFx0y0.Y;
            arcStart = -1.0469999f;
            arcEnd = 1.0469999f;
            DrawRadiusArc(partsGr, (float)SecondaryLength);
            // Restores the part's origin from cursorX and cursorY: pointFStart takes the cursor as
            // is, while pointFx0y0 and pointFxxyy hold it with Y measured from pointSize.Y.
            pointFx0y0.X = (float)cursorX;
            pointFx0y0.Y = (float)cursorY;
            pointFXY.X = 0f;
            pointFXY.Y = 0f;
            pointFStart = pointFx0y0;
            pointFxxyy.X = pointFx0y0.X;
            pointFxxyy.Y = pointSize.Y - pointFx0y0.Y;
            pointFx0y0.Y = pointSize.Y - pointFx0y0.Y;
            DrawPixel(partsGr);
            // Lower face, Depth·0.82 below: two sides are drawn, each followed by an upright edge
            // of Depth·0.82 at its far end.
            pointFXY.X -= (float)cornerX;
            pointFXY.Y -= (float)(Depth * 0.82f - cornerY);
            DrawPixel(partsGr);
            pointFXY.X -= (float)(widthX - cornerX * 2.0);
            pointFXY.Y += (float)(widthY - cornerY * 2.0);
            DrawLine(partsGr);
            pointFXY.X -= (float)SecondaryLength * 0.29f;
            pointFXY.Y += (float)cornerY;
            DrawPixel(partsGr);
            pointFXY.Y += (float)(Depth * 0.82f);
            DrawLine(partsGr);
            pointFXY.X = (float)cornerX;
            pointFXY.Y = (float)(-Depth * 0.82f + cornerY);
            DrawPixel(partsGr);
            pointFXY.X += (float)(lengthX - cornerX * 2.0);
            pointFXY.Y += (float)(lengthY - cornerY * 2.0);
            DrawLine(partsGr);
            pointFXY.X += (float)SecondaryLength * 0.28f;
            pointFXY.Y += (float)cornerY;
            DrawPixel(partsGr);
            pointFXY.Y += (float)(Depth * 0.82f);
            DrawLine(partsGr);
            pointFXY.X = cornerA.X;
            pointFXY.Y = (float)(cornerA.Y - Depth * 0.82f);
            DrawPixel(partsGr);
            pointFx0y0 = pointFStart;
            pointFxxyy.X = pointFx0y0.X;
            pointFxxyy.Y = pointSize.Y - pointFx0y0.Y;
            pointFx0y0.Y = pointSize.Y - pointFx0y0.Y;
            // Lower corner arcs: the full 2.094 rad span at cornerA, then 1.047 rad spans at
            // cornerB and, after another origin reset, at cornerA shifted along the length side.
            arcStart = 3.6644998f;
            arcEnd = 5.7584996f;
            DrawRadiusArc(partsGr, (float)SecondaryLength);
            pointFXY.X = cornerB.X;
            pointFXY.Y = cornerB.Y;
            DrawPixel(partsGr);
            pointFx0y0 = pointFStart;
            pointFxxyy.X = pointFx0y0.X;
            pointFxxyy.Y = pointSize.Y - pointFx0y0.Y;
            pointFx0y0.Y = pointSize.Y - pointFx0y0.Y;
            arcStart = 3.1409998f;
            arcEnd = 4.1879997f;
            DrawRadiusArc(partsGr, (float)SecondaryLength);
            pointFx0y0.X = (float)cursorX;
            pointFx0y0.Y = (float)cursorY;
            pointFXY.X = 0f;
            pointFXY.Y = 0f;
            pointFStart = pointFx0y0;
            pointFxxyy.X = pointFx0y0.X;
            pointFxxyy.Y = pointSize.Y - pointFx0y0.Y;
            pointFx0y0.Y = pointSize.Y - pointFx0y0.Y;
            DrawPixel(partsGr);
            pointFXY.X = (float)(-cornerX);
            pointFXY.Y = (float)cornerY;
            DrawPixel(partsGr);
            pointFXY.X = (float)(cornerA.X + lengthX - cornerX * 2.0);
            pointFXY.Y = (float)(cornerA.Y + lengthY - cornerY * 2.0 - Depth * 0.82f);
            DrawPixel(partsGr);
            pointFx0y0 = pointFStart;
            pointFxxyy.X = pointFx0y0.X;
            pointFxxyy.Y = pointSize.Y - pointFx0y0.Y;
            pointFx0y0.Y = pointSize.Y - pointFx0y0.Y;
            arcStart = -1.0469999f;
            arcEnd = 0.0;
            DrawRadiusArc(partsGr, (float)SecondaryLength);
        }

        /// <summary>
        /// 台形形状作成メソッド
        /// </summary>
        public void Trapezoid(Graphics partsGr)
        {
            // Both faces are rectangles centered on the origin: DeltaLength by Length at the base,
            // and DeltaTop by LengthTop at height Depth·0.82. Each side is split with the 0.82 and
            // 0.87 factors used for the hole, then halved so a face can start at a side's
            // midpoint.
            PointF bottomWidth = default(PointF);
            PointF bottomHalfWidth = default(PointF);
            PointF bottomLength = default(PointF);
            PointF bottomHalfLength = default(PointF);
            PointF topWidth = default(PointF);
            PointF topHalfWidth = default(PointF);
            PointF topLength = default(PointF);
            PointF topHalfLength = default(PointF);
            bottomWidth.X = (float)(DeltaLength * 0.82f * 0.87f);
            bottomWidth.Y = (float)Math.Sqrt(DeltaLength * 0.82f * (DeltaLength * 0.82f) - bottomWidth.X * bottomWidth.X);
            bottomHalfWidth.X = bottomWidth.X / 2f;
            bottomHalfWidth.Y = bottomWidth.Y / 2f;
            bottomLength.X = (float)(Length * 0.82f) * 0.87f;
            bottomLength.Y = (float)Math.Sqrt(Length * 0.82f * (Length * 0.82f) - bottomLength.X * bottomLength.X);
            bottomHalfLength.X = bottomLength.X / 2f;
            bottomHalfLength.Y = bottomLength.Y / 2f;
            topWidth.X = (float)(DeltaTop * 0.82f * 0.87f);
            topWidth.Y = (float)Math.Sqrt(DeltaTop * 0.82f * (DeltaTop * 0.82f) - topWidth.X * topWidth.X);
            topHalfWidth.X = topWidth.X / 2f;
            topHalfWidth.Y = topWidth.Y / 2f;
            topLength.X = (float)(LengthTop * 0.82f) * 0.87f;
            topLength.Y = (float)Math.Sqrt(LengthTop * 0.82f * (LengthTop * 0.82f) - topLength.X * topLength.X);
            topHalfLength.X = topLength.X / 2f;
            topHalfLength.Y = topLength.Y / 2f;
            pointFXY.X = 0f;
            pointFXY.Y = 0f;
            DrawPixel(partsGr);
            // Each face starts at the midpoint of one side, goes half a width to the first corner,
            // round all four sides, and half a width back. pointFStart is read after every full
            // side as that corner's position.
            pointFXY.X -= bottomHalfLength.X;
            pointFXY.Y -= bottomHalfLength.Y;
            DrawPixel(partsGr);
            pointFXY.X -= bottomHalfWidth.X;
            pointFXY.Y += bottomHalfWidth.Y;
            DrawLine(partsGr);
            PointF bottomCorner1 = pointFStart;
            pointFXY.X += bottomLength.X;
            pointFXY.Y += bottomLength.Y;
            DrawLine(partsGr);
            PointF bottomCorner2 = pointFStart;
            pointFXY.X += bottomWidth.X;
            pointFXY.Y -= bottomWidth.Y;
            DrawLine(partsGr);
            PointF bottomCorner3 = pointFStart;
            pointFXY.X -= bottomLength.X;
            pointFXY.Y -= bottomLength.Y;
            DrawLine(partsGr);
            PointF bottomCorner4 = pointFStart;
            pointFXY.X -= bottomHalfWidth.X;
            pointFXY.Y += bottomHalfWidth.Y;
            DrawLine(partsGr);
            pointFXY.X = 0f;
            pointFXY.Y = 0f;
            DrawPixel(partsGr);
            pointFXY.Y += (float)(Depth * 0.82f);
            DrawPixel(partsGr);
            pointFXY.X -= topHalfLength.X;
            pointFXY.Y -= topHalfLength.Y;
            DrawPixel(partsGr);
            pointFXY.X -= topHalfWidth.X;
            pointFXY.Y += topHalfWidth.Y;
            DrawLine(partsGr);
            PointF topCorner1 = pointFStart;
            pointFXY.X += topLength.X;
            pointFXY.Y += topLength.Y;
            DrawLine(partsGr);
            PointF topCorner2 = pointFStart;
            pointFXY.X += topWidth.X;
            pointFXY.Y -= topWidth.Y;
            DrawLine(partsGr);
            PointF topCorner3 = pointFStart;
            pointFXY.X -= topLength.X;
            pointFXY.Y -= topLength.Y;
            DrawLine(partsGr);
            PointF topCorner4 = pointFStart;
            pointFXY.X -= topHalfWidth.X;
            pointFXY.Y += topHalfWidth.Y;
            DrawLine(partsGr);
            // The four upright edges go straight onto partsGr with linePen between matching
            // corners, so the pointFStart values serve as partsGr's own coordinates. The antialias
            // and half pixel-offset settings stay on partsGr after this method.
            partsGr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            partsGr.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
            partsGr.DrawLine(linePen, bottomCorner4, topCorner4);
            partsGr.DrawLine(linePen, bottomCorner1, topCorner1);
            partsGr.DrawLine(linePen, bottomCorner2, topCorner2);
            partsGr.DrawLine(linePen, bottomCorner3, topCorner3);
            // After the origin reset, a center mark is drawn: ticks 20/scope wide at the base and
            // at the top height, joined by an upright line.
            pointFx0y0.X = (float)cursorX;
            pointFx0y0.Y = (float)cursorY;
            pointFXY.X = 0f;
            pointFXY.Y = 0f;
            pointFStart = pointFx0y0;
            pointFxxyy.X = pointFx0y0.X;
            pointFxxyy.Y = pointSize.Y - pointFx0y0.Y;
            pointFx0y0.Y = pointSize.Y - pointFx0y0.Y;
            DrawPixel(partsGr);
            pointFXY.X = (float)(10.0 / scope);
            pointFXY.Y = 0f;
            DrawPixel(partsGr);
            pointFXY.X = (float)(-10.0 / scope);
            DrawLine(partsGr);
            pointFXY.Y = (float)(Depth * 0.82f);
            DrawPixel(partsGr);
            pointFXY.X = (float)(10.0 / scope);
            DrawLine(partsGr);
            pointFXY.X = 0f;
            pointFXY.Y = (float)(Depth * 0.82f);
            DrawPixel(partsGr);
            pointFXY.Y = 0f;
            DrawLine(partsGr);
        }

        #endregion
    }
}
