/*
 * Draws line sketches of a drain nut and of countersunk, round and pan head screws, in front and
 * rear views, onto a Graphics passed in by the caller. Each method writes form fields and then
 * calls shared helpers: pointFxxyy.Y is placed relative to the base point pointFx0y0, pointFXY
 * holds an offset in multiples of Diameter, and arcStart, arcEnd, arcScale and sign shape the arcs
 * and table strokes. Every helper reads those fields at the moment it is called, so statement
 * order is the drawing order, and a field a method does not set keeps the value the previous
 * drawing left. Screw views set Depth from Length before FrontScrew or RearScrew and finish with
 * GuideLine.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace _3DPartsDraw
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds the nut from stacked arcs around two reference heights, a symmetric stroke table
        /// drawn twice, and straight sides; the reference Y is moved several times, so each block
        /// depends on the assignment just before it.
        /// </summary>
        public void DrainNutFront(Graphics partsGr)
        {  //ドレンナット　正面
            // Example: with Diameter 10 and pointFx0y0.Y at 100, the reference Y becomes 108.2,
            // and the first arcs and strokes are placed around that height.
            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.82F * Diameter);
            pointFXY.X = (float)(-0.8F * Diameter);
            pointFXY.Y = (float)(0.33F * Diameter);
            // The point passed to DrawPixel is the start of the stroke whose end is set just
            // before DrawLine; here it runs from (-0.8, 0.33) to (-0.8, 0) in Diameter units.
            DrawPixel(partsGr); //図示最下端
            pointFXY.Y = 0; 	//座標Ｙ／Ｘ
            DrawLine(partsGr);
            // The radius is a local, so each arc block below must set it again before
            // DrawRadiusArc; arcScale set next stays in force for later arcs until it is changed.
            float radius = (float)(0.8F * Diameter);
            arcStart = (float)Math.PI; arcEnd = (float)Math.PI * 2;               //円中心座標算出
            arcScale = 0.577F;
            DrawRadiusArc(partsGr, radius);
            // The reference moves a further 0.33 Diameter, so the second outline sits at 1.15
            // Diameter from the base (111.5 with Diameter 10 and base 100).
            pointFxxyy.Y = (float)(pointFxxyy.Y + 0.33F * Diameter);
            pointFXY.Y = 0;     //座標Ｙ／Ｘ
            DrawLine(partsGr);
            // Six arcs of about 0.66 to 0.74 radians each, with gaps of 0.32 to 0.39 radians
            // between them, the last gap running from 5.53 across a full turn to 0.37 past zero;
            // all share the 0.8 Diameter radius and the 0.577 scale.
            arcStart = -0.37F; arcEnd = 0.37F;
            DrawRadiusArc(partsGr, radius); //円中心座標算出
            arcStart = 0.75; arcEnd = 1.41F;
            DrawRadiusArc(partsGr, radius); //円中心座標算出
            arcStart = 1.73F; arcEnd = 2.39F;
            DrawRadiusArc(partsGr, radius); //円中心座標算出
            arcStart = 2.78F; arcEnd = 3.51F;
            DrawRadiusArc(partsGr, radius); //円中心座標算出
            arcStart = 3.89F; arcEnd = 4.55F;
            DrawRadiusArc(partsGr, radius); //円中心座標算出
            arcStart = 4.87F; arcEnd = 5.53F;
            DrawRadiusArc(partsGr, radius); //円中心座標算出
            // Closes the left edge from Y 0 down to -0.33 Diameter, measured from the raised
            // reference set above.
            pointFXY.X = (float)(-0.8F * Diameter);
            pointFXY.Y = 0;
            DrawPixel(partsGr); 	//座標Ｙ／Ｘ
            pointFXY.Y = (float)(-0.33F * Diameter);
            DrawLine(partsGr);

            // Each entry is a triple: a code of 10 or 20 followed by an x and a y value on the
            // same Diameter-relative scale as the pointFXY factors; DrawData takes the whole table
            // in order.
            float[] Front1 = {
				10, 0.13F,-0.68F,   20, 0.13F,-0.28F,
				20, 0.34F,-0.21F,   20, 0.61F,-0.3F,
				20, 0.61F,-0.52F,   20, 0.61F,-0.52F,
				20, 0.63F,-0.57F,   20, 0.68F,-0.57F,
				20, 0.72F,-0.52F,   20, 0.74F,-0.46F,
				20, 0.75F,-0.38F,   20, 0.75F,-0.16F,
				20, 0.48F,-0.08F,   10, 0.48F,-0.25F,
				20, 0.48F,-0.08F,   20, 0.5F,0F,
				20, 0.48F,0.08F,      20, 0.75F,0.17F,
				10, 0.61F,0.12F,   20, 0.61F,0.3F,
				20, 0.34F,0.21F,      20, 0.13F,0.28F,
				20, 0.13F,0.45F,      10, 0.13F,0.28F,
				20, 0.13F,0.12F,      20, 0.34F,0.05F,
				20, 0.34F,0.21F,      10, 0.34F,0.05F,
				20, 0.34F,-0.03F,   20, 0.36F,-0.1F,
				20, 0.39F,-0.15F,   20, 0.44F,-0.18F,
				20, 0.47F,-0.16F,   20, 0.48F,-0.08F,
				20, 0.48F,0.08F,      10, 1,-0.39F,
				20, 0.8F,-0.15F
			};
            // The table is drawn twice, the only change between the calls being sign set to -1;
            // sign is put back to 1 at once so Front2 and every later drawing start from 1.
            DrawData(partsGr, Front1); 	//描画
            sign = -1;
            DrawData(partsGr, Front1); 	//描画
            sign = 1;

            // Every row here already pairs -x with +x (for example -0.24 to 0.24 through 0), so
            // the table is drawn once, without a second pass under sign -1.
            float[] Front2 = {
				10, -0.24F,-0.24F,  20, -0.13F,-0.22F,
				20, 0,-0.21F,       20, 0.13F,-0.22F,
				20, 0.24F,-0.24F,    10, -0.13F,-0.38F,
				20, 0,-0.36F,       20, 0.13F,-0.38F,
				10, -0.13F,-0.54F,  20, 0,-0.52F,
				20, 0.13F,-0.54F
			};
            DrawData(partsGr, Front2); 	//描画

            // Returns the reference to the first height, 0.82 Diameter, because the six arcs above
            // left it at 1.15 Diameter.
            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.82F * Diameter);
            radius = (float)(0.5 * Diameter);
            // This arc still uses the 0.577 scale from the start of the method, since arcScale has
            // not changed yet.
            arcStart = 0.26F; arcEnd = 2.88F;
            DrawRadiusArc(partsGr, radius);			//Ｃ 円中心座標
            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.48F * Diameter);
            radius = (float)(0.13F * Diameter);
            // Four small arcs share one radius, angle range and scale; only the reference Y
            // changes between them, at 0.48, 0.64, 1.23 and 1.38 Diameter.
            arcStart = Math.PI; arcEnd = Math.PI * 2;
            arcScale = 0.96F;
            DrawRadiusArc(partsGr, radius); 			 //Ａ 円中心座標
            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.64F * Diameter);
            DrawRadiusArc(partsGr, radius); 			 //Ｂ 円中心座標
            pointFxxyy.Y = (float)(pointFx0y0.Y + 1.23F * Diameter);
            DrawRadiusArc(partsGr, radius); 			 //Ｂ 円中心座標
            pointFxxyy.Y = (float)(pointFx0y0.Y + 1.38F * Diameter);
            DrawRadiusArc(partsGr, radius); 			 //Ｂ 円中心座標
            // Front3 is drawn relative to this height, so the reference must be back at 0.82
            // Diameter before DrawData; its x values run symmetrically from -1 to 1.
            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.82F * Diameter);
            float[] Front3 = {
			10, -1.0F,-0.06F,   20, -.92F,-0.11F,
			 20, -0.83F,-0.18F,   20, -.75F,-0.25F,
			 20, -0.67F,-0.34F,   20, -.58F,-0.45F,
			 20, -0.5F,-0.56F,     20, -.33F,-0.53F,
			 20, -0.17F,-0.51F,   20, 0,-0.5F,
			 20, 0.17F,-0.51F,      20, .33F,-0.53F,
			 20, 0.5F,-0.56F,        20, .58F,-0.45F,
			 20, 0.67F,-0.34F,      20, .75F,-0.25F,
			 20, 0.83F,-0.18F,   20, .92F,-0.11F,
			 20, 1.0F,-0.06F
			};
            DrawData(partsGr, Front3); 	//描画
            // arcStart and arcEnd are still pi to 2 pi from the small arcs; arcScale must be set
            // back to 0.577 here because the small arcs changed it to 0.96.
            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.06F * Diameter);
            radius = (float)Diameter;
            arcScale = 0.577F;
            DrawRadiusArc(partsGr, radius);
            // Vertical sides at x = +Diameter and -Diameter, each spanning Y 0.69 Diameter to 0
            // around the 0.06 Diameter reference.
            pointFXY.X = (float)Diameter;
            pointFXY.Y = (float)(0.69F * Diameter);
            DrawPixel(partsGr); 	//座標Ｙ／Ｘ
            pointFXY.Y = 0;
            DrawLine(partsGr);
            pointFXY.X = (float)(-Diameter);  	//座標Ｙ／Ｘ
            DrawPixel(partsGr);
            pointFXY.Y = (float)(0.69F * Diameter);
            DrawLine(partsGr);
            // Two inner lines at x = -0.5 and +0.5 Diameter, both running between Y -0.5 and 0.19
            // Diameter.
            pointFXY.X = (float)(-0.5 * Diameter);  	//座標Ｙ／Ｘ
            pointFXY.Y = (float)(-0.5 * Diameter);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(0.19F * Diameter);
            DrawLine(partsGr);
            pointFXY.X = (float)(0.5 * Diameter);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(-0.5 * Diameter);
            DrawLine(partsGr);

            // The guide for the nut is sized by Diameter, whereas the screw views below pass
            // Length.
            GuideLine(partsGr, (float)Diameter);
        }


        /// <summary>
        /// Rear outline of the nut: the reference Y sits 0.33 Diameter on the other side of the
        /// base from the front view, four arcs are drawn, and the side strokes are written out for
        /// each side by hand.
        /// </summary>
        public void DrainNutRear(Graphics partsGr)
        {  //ドレンナット　背面
            pointFxxyy.Y = (float)(pointFx0y0.Y - 0.33F * Diameter);
            float radius = (float)(0.8F * Diameter);
            arcStart = 3.04F; arcEnd = 3.48F;
            arcScale = 0.577F;
            // The four arcs use radius 0.8 Diameter and scale 0.577 with gaps between them; the
            // last runs from -0.34 to 0.02 radians, across the zero angle.
            DrawRadiusArc(partsGr, radius);
            arcStart = 3.88F; arcEnd = 4.55F;
            DrawRadiusArc(partsGr, radius);
            arcStart = 4.87F; arcEnd = 5.56F;
            DrawRadiusArc(partsGr, radius);
            arcStart = -0.34F; arcEnd = 0.02F;
            DrawRadiusArc(partsGr, radius);
            // Left-side strokes: a three-segment path through (-0.76, 0.02), (-0.76, -0.14),
            // (-0.61, -0.07) and (-0.61, -0.3), then a separate short line at x = -0.13.
            pointFXY.X = (float)(-0.76F * Diameter);
            pointFXY.Y = (float)(0.02F * Diameter);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(-0.14F * Diameter);
            DrawLine(partsGr);
            pointFXY.X = (float)(-0.61F * Diameter);
            pointFXY.Y = (float)(-0.07F * Diameter);
            DrawLine(partsGr);
            pointFXY.Y = (float)(-0.3F * Diameter);
            DrawLine(partsGr);
            pointFXY.X = (float)(-0.13F * Diameter);
            pointFXY.Y = (float)(-0.44F * Diameter);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(-0.2F * Diameter);
            DrawLine(partsGr);

            // The right-side strokes repeat the left ones with every x negated; they are written
            // out rather than redrawn through sign, so both blocks must be edited together.
            pointFXY.X = (float)(0.76F * Diameter);
            pointFXY.Y = (float)(0.02F * Diameter);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(-0.14F * Diameter);
            DrawLine(partsGr);
            pointFXY.X = (float)(0.61F * Diameter);
            pointFXY.Y = (float)(-0.07F * Diameter);
            DrawLine(partsGr);
            pointFXY.Y = (float)(-0.3F * Diameter);
            DrawLine(partsGr);
            pointFXY.X = (float)(0.13F * Diameter);
            pointFXY.Y = (float)(-0.44F * Diameter);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(-0.2F * Diameter);
            DrawLine(partsGr);
            // LockNut2 runs after all the strokes above, using whatever pointFxxyy and arcScale
            // were left at this point.
            LockNut2(partsGr);
        }


        /// <summary>
        /// Draws the countersunk Phillips head from the table, the head circle, the threaded part
        /// through FrontScrew, then the head taper and shank lines.
        /// </summary>
        public void PlusSaraScrewFront(Graphics partsGr)
        {  //プラス　皿ネジ　正面
            // The table is drawn against pointFxxyy as it stands on entry, because this method
            // does not set the reference Y before DrawData.
            float[] PlusSaraFront = {
				10, -0.28F,0.28F,  20, -0.46F,0.16F,
				20, -0.26F,0.04F,    20, -0.24F,0F,
				20, -0.26F,-0.04F,   20, -0.46F,-0.16F,
				20, -0.28F,-0.28F,   20, -0.08F,-0.16F,
				20, 0F,-0.14F,       20, 0.08F,-0.16F,
				20, 0.28F,-0.28F,    20, 0.46F,-0.16F,
				20, 0.26F,-0.04F,    20, 0.24F,0F,
				20, 0.26F,0.04F,     20, 0.46F,0.16F,
				20, 0.28F,0.28F,     20, 0.08F,0.16F,
				20, 0F,0.14F,        20, -0.08F,0.16F,
				20, -0.28F,0.28F,    20, -0.2F,-0.22F,
				10, 0.2F,-0.22F,     20, 0.28F,0.28F
			};
            DrawData(partsGr, PlusSaraFront);
            // A full turn from 0 to 2 pi with radius Diameter; arcScale is not set in this method,
            // so the circle uses whatever scale the previous drawing left.
            float radius = (float)Diameter;
            arcStart = 0; arcEnd = (float)Math.PI * 2;   // ＡＢ円中心座標算出
            DrawRadiusArc(partsGr, radius);
            // FrontScrew is called after Depth is set. Example: Diameter 4 and Length 20 give
            // Depth 20 - 3.2 = 16.8.
            Depth = Length - 0.8F * Diameter;
            FrontScrew(partsGr); 	// 正面ネジ
            // Puts the reference back on the base point so the taper offsets below do not depend
            // on where it was left before.
            pointFxxyy.Y = pointFx0y0.Y;
            pointFXY.X = (float)(-0.86F * Diameter); 	//座標
            pointFXY.Y = (float)(-0.29F * Diameter);
            DrawPixel(partsGr);
            pointFXY.X = (float)(-0.43F * Diameter);
            pointFXY.Y = (float)(-0.75F * Diameter);
            DrawLine(partsGr);
            // An arc of radius 0.5 Diameter centred 0.6 Diameter below the base, from 3.67 to 5.59
            // radians.
            pointFxxyy.Y = (float)(pointFx0y0.Y - 0.6F * Diameter);
            radius = (float)(0.5 * Diameter);
            arcStart = 3.67F; arcEnd = 5.59F;
            DrawRadiusArc(partsGr, radius); 		// B円中心座標
            pointFxxyy.Y = pointFx0y0.Y;
            pointFXY.X = (float)(0.86F * Diameter); 	//座標
            pointFXY.Y = (float)(-0.29F * Diameter);
            DrawLine(partsGr);
            // The shank lines run at x = -0.5 and +0.5 Diameter from -0.67 Diameter down to the
            // end computed from Length.
            pointFXY.X = (float)(0.5 * Diameter);
            pointFXY.Y = (float)(-0.67F * Diameter);
            DrawPixel(partsGr);
            // Example: Diameter 4 and Length 20 give (0.8 - 20) * 0.82 = -15.744, so the shank end
            // grows with Length but is scaled by 0.82.
            pointFXY.Y = (float)(0.2F * Diameter - Length) * 0.82F; 	//座標
            DrawLine(partsGr);
            pointFXY.X = (float)(-0.5 * Diameter);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(-0.67F * Diameter); 	//座標
            DrawLine(partsGr);
            // Front views pass Length as is; rear views pass its negative.
            GuideLine(partsGr, (float)Length);
        }


        /// <summary>
        /// Draws the countersunk rear view: a long arc, the taper lines, then RearScrew from a
        /// reference 0.52 Diameter past the base.
        /// </summary>
        public void PlusSaraScrewRear(Graphics partsGr)
        {  //プラス　皿ネジ　背面
            float radius = (float)Diameter;
            // The arc runs 4.44 radians, passing 2 pi and ending 0.65 radians past it; pointFxxyy
            // is not set before it, so its height is what the caller left.
            arcStart = 2.49F; arcEnd = 6.93F;
            DrawRadiusArc(partsGr, radius);
            pointFXY.X = (float)(0.5 * Diameter);
            pointFXY.Y = (float)(0.6F * Diameter);
            DrawLine(partsGr);
            pointFXY.X = (float)(-0.5 * Diameter);
            DrawPixel(partsGr);
            pointFXY.X = (float)(-0.8F * Diameter);
            pointFXY.Y = (float)(0.34F * Diameter);
            DrawLine(partsGr);
            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.52F * Diameter);
            // Length is shortened in place, so anything reading Length after this view sees the
            // smaller value. Example: Diameter 10 and Length 40 give Length 34.8 and Depth 32.8,
            // and the guide is drawn with -34.8.
            Length -= 0.52F * Diameter;
            Depth = Length - 0.2F * Diameter;
            RearScrew(partsGr); 		  //背面ネジ
            GuideLine(partsGr, (float)(-1 * Length));
        }


        /// <summary>
        /// Slotted countersunk front view; from the Depth assignment on, its steps are the same as
        /// PlusSaraScrewFront's, so a change to that shared tail must be made in both.
        /// </summary>
        public void MinusSaraScrewFront(Graphics partsGr)
        {  // マイナス ＋（下）プラス 皿ネジ　正面
            // Slot outline as code/x/y triples; only one code 10 entry opens the table, and the
            // points cross the centre from (0.5, 0.18) to (0.8, 0.34).
            float[] MinusSaraFront = {
				10, 0.5F,0.18F,  20, 0.6F,0.45F,
				20, -0.8F,-0.34F,  20, -0.6F,-0.54F,
				20, -0.44F,-0.64F,   20, -0.6F,-0.45F,
				20, 0.8F,0.34F
			};
            DrawData(partsGr, MinusSaraFront);
            float radius = (float)Diameter;
            // The head circle is split into two arcs with gaps of 0.28 radians at 3.79 to 4.07 and
            // from 6.93 (0.65 past a full turn) to 0.93, leaving openings where the slot lines
            // meet the rim.
            arcStart = 0.93F;
            arcEnd = 3.79F;
            DrawRadiusArc(partsGr, radius);
            arcStart = 4.07F;
            arcEnd = 6.93F;
            DrawRadiusArc(partsGr, radius);		// B円中心座標算出
            // From here to the guide line, the shank and taper steps are the same as in
            // PlusSaraScrewFront, including the Depth and shank-end formulas.
            Depth = Length - 0.8F * Diameter;
            FrontScrew(partsGr); 	// 正面ネジ
            pointFxxyy.Y = pointFx0y0.Y;
            pointFXY.X = (float)(-0.86F * Diameter); 	//座標
            pointFXY.Y = (float)(-0.29F * Diameter);
            DrawPixel(partsGr);
            pointFXY.X = (float)(-0.43F * Diameter);
            pointFXY.Y = (float)(-0.75F * Diameter);
            DrawLine(partsGr);
            pointFxxyy.Y = (float)(pointFx0y0.Y - 0.6F * Diameter);
            radius = (float)(0.5 * Diameter);
            arcStart = 3.67F;
            arcEnd = 5.59F;
            DrawRadiusArc(partsGr, radius);		// B円中心座標
            pointFxxyy.Y = pointFx0y0.Y;
            pointFXY.X = (float)(0.86F * Diameter); 	//座標
            pointFXY.Y = (float)(-0.29F * Diameter);
            DrawLine(partsGr);
            pointFXY.X = (float)(0.5 * Diameter);
            pointFXY.Y = (float)(-0.67F * Diameter);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(0.2F * Diameter - Length) * 0.82F; 	//座標
            DrawLine(partsGr);
            pointFXY.X = (float)(-0.5 * Diameter);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(-0.67F * Diameter); 	//座標
            DrawLine(partsGr);
            GuideLine(partsGr, (float)Length);
        }


        /// <summary>
        /// Slotted countersunk rear view: slot strokes from the table, a split rim arc, taper lines
        /// and RearScrew, with Length shortened in place as in PlusSaraScrewRear.
        /// </summary>
        public void MinusSaraScrewRear(Graphics partsGr)
        {  // マイナス ＋（下）プラス 皿ネジ 背面
            // Two runs, each opened by code 10: one stroke from (-0.8, -0.36) to (-0.46, -0.16),
            // then a closed path from (-0.6, -0.45) back to (-0.8, -0.36).
            float[] MinusSaraRear = {
				10, -0.8F,-0.36F,    20, -0.46F,-0.16F,
				10, -0.6F,-0.45F,      20, -0.44F,-0.08F,   20, -0.62F,0.02F,   20, -.80F,-0.36F
			};
            DrawData(partsGr, MinusSaraRear);
            float radius = (float)Diameter;
            // The arc is split at 3.79 to 4.07 so the slot edge drawn from MinusSaraRear meets the
            // rim.
            arcStart = 2.5; arcEnd = 3.79F;
            DrawRadiusArc(partsGr, radius);
            arcStart = 4.07F; arcEnd = 6.81F;
            DrawRadiusArc(partsGr, radius);
            pointFXY.X = (float)(0.5 * Diameter);
            pointFXY.Y = (float)(0.6F * Diameter);
            DrawLine(partsGr);
            pointFXY.X = (float)(-0.5 * Diameter);
            DrawPixel(partsGr);
            pointFXY.X = (float)(-0.8F * Diameter);
            pointFXY.Y = (float)(0.34F * Diameter);
            DrawLine(partsGr);
            // As in PlusSaraScrewRear, Length loses 0.52 Diameter here before Depth and the guide
            // are derived from it.
            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.52F * Diameter);
            Length -= 0.52F * Diameter;
            Depth = Length - 0.2F * Diameter;
            RearScrew(partsGr); 		  //背面ネジ
            GuideLine(partsGr, (float)(-1 * Length));
        }


        /// <summary>
        /// Round head Phillips front view: the cross table is drawn 0.24 Diameter off the base,
        /// then the circle and the same shank tail as the countersunk views.
        /// </summary>
        public void PlusMaruScrewFront(Graphics partsGr)
        {  //プラス　丸ネジ　正面
            float[] PlusMaruFront = {
				10, -0.28F,0.2F,  20, -0.46F,0.1F,  20, -0.38F,0.08F,    20, -0.26F,0.04F,
				20, -0.24F,0F,    20, -0.26F,-0.06F,  20, -0.38F,-0.16F,   20, -0.46F,-0.22F,
				20, -0.28F,-0.32F,  20, -0.2F,-0.24F,  20, -0.1F,-0.16F,     20, 0F,-0.14F,
				20, 0.1F,-0.16F,    20, 0.2F,-0.24F,   20, 0.28F,-0.32F,     20, 0.46F,-0.22F,
				20, 0.38F,-0.16F,   20, 0.26F,-0.03F,  20, 0.24F,0F,      20, 0.26F,0.04F,
				20, 0.38F,0.08F,    20, 0.46F,0.1F,    20, 0.28F,0.2F,    20, 0.2F,-0.24F,
				10, -0.2F,-0.24F,  20, -0.28F,0.2F,   20, -0.12F,0.16F,  20, -0.06F,0.14F, 
				20, 0F,0.12F,     20, 0.06F,0.14F,   20, 0.12F,0.16F,   20, 0.28F,0.2F
			};
            // The table is placed 0.24 Diameter from the base, and the reference is put back on
            // the base before the circle, so the cross and the circle do not share a centre.
            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.24F * Diameter);
            DrawData(partsGr, PlusMaruFront);
            pointFxxyy.Y = pointFx0y0.Y;
            float radius = (float)Diameter;
            arcStart = 0; arcEnd = Math.PI * 2;   // ＡＢ円中心座標算出
            DrawRadiusArc(partsGr, radius);
            // From here on, the steps are the same as in PlusSaraScrewFront.
            Depth = Length - 0.8F * Diameter;
            FrontScrew(partsGr); 	// 正面ネジ
            pointFxxyy.Y = pointFx0y0.Y;
            pointFXY.X = (float)(-0.86F * Diameter); 	//座標
            pointFXY.Y = (float)(-0.29F * Diameter);
            DrawPixel(partsGr);
            pointFXY.X = (float)(-0.43F * Diameter);
            pointFXY.Y = (float)(-0.75F * Diameter);
            DrawLine(partsGr);
            pointFxxyy.Y = (float)(pointFx0y0.Y - 0.6F * Diameter);
            radius = (float)(0.5 * Diameter);
            arcStart = 3.67F; arcEnd = 5.59F;
            DrawRadiusArc(partsGr, radius); 		// B円中心座標
            pointFxxyy.Y = pointFx0y0.Y;
            pointFXY.X = (float)(0.86F * Diameter); 	//座標
            pointFXY.Y = (float)(-0.29F * Diameter);
            DrawLine(partsGr);
            pointFXY.X = (float)(0.5 * Diameter);
            pointFXY.Y = (float)(-0.67F * Diameter);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(0.2F * Diameter - Length) * 0.82F; 	//座標
            DrawLine(partsGr);
            pointFXY.X = (float)(-0.5 * Diameter);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(-0.67F * Diameter); 	//座標
            DrawLine(partsGr);
            GuideLine(partsGr, (float)Length);
        }


        /// <summary>
        /// Round head Phillips rear view reuses the countersunk outline in full, so it also
        /// shortens Length by 0.52 Diameter.
        /// </summary>
        public void PlusMaruScrewRear(Graphics partsGr)
        {  //プラス　丸ネジ　背面
            PlusSaraScrewRear(partsGr);
        }


        /// <summary>
        /// Slotted round head front view: the slot table, then the head circle split into two arcs
        /// at the same angles as MinusSaraScrewFront, then the shared shank tail.
        /// </summary>
        public void MinusMaruScrewFront(Graphics partsGr)
        {  // マイナス ＋（下)プラス 丸ネジ　正面
            // A single path opened by code 10 that traces the slot outline through both sides of
            // the centre and ends at (0.54, 0.36).
            float[] MinusMaruFront = {
				10, 0.8F,0.34F,    20, 0.6F,0.36F,      20, 0.44F,0.34F,
				20, 0.27F,0.28F,      20, 0.0F,0.14F,      20, -0.3F,-0.1F,
				20, -0.5F,-0.36F,     20, -0.6F,-0.46F,    20, -0.44F,-0.64F,
				20, -0.6F,-0.54F,     20, -0.8F,-0.36F, 20, -0.6F,-0.12F,
				20, -0.4F,0.08F,      20, -0.14F,0.24F,    20, 0.14F,0.4F,
				20, 0.38F,0.46F,      20, 0.6F,0.46F,      20, 0.54F,0.36F
			};
            DrawData(partsGr, MinusMaruFront);
            float radius = (float)Diameter;
            arcStart = 0.93F; arcEnd = 3.79F;
            DrawRadiusArc(partsGr, radius);
            arcStart = 4.07F; arcEnd = 6.93F;
            DrawRadiusArc(partsGr, radius);		// B円中心座標
            Depth = Length - 0.8F * Diameter;
            FrontScrew(partsGr); 	// 正面ネジ
            pointFxxyy.Y = pointFx0y0.Y;
            pointFXY.X = (float)(-0.86F * Diameter); 	//座標
            pointFXY.Y = (float)(-0.29F * Diameter);
            DrawPixel(partsGr);
            pointFXY.X = (float)(-0.43F * Diameter);
            pointFXY.Y = (float)(-0.75F * Diameter);
            DrawLine(partsGr);
            pointFxxyy.Y = (float)(pointFx0y0.Y - 0.6F * Diameter);
            radius = (float)(0.5 * Diameter);
            arcStart = 3.67F;
            arcEnd = 5.59F;
            DrawRadiusArc(partsGr, radius);		// B円中心座標
            pointFxxyy.Y = pointFx0y0.Y;
            pointFXY.X = (float)(0.86F * Diameter); 	//座標
            pointFXY.Y = (float)(-0.29F * Diameter);
            DrawLine(partsGr);
            pointFXY.X = (float)(0.5 * Diameter);
            pointFXY.Y = (float)(-0.67F * Diameter);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(0.2F * Diameter - Length) * 0.82F; 	//座標
            DrawLine(partsGr);
            pointFXY.X = (float)(-0.5 * Diameter);
            DrawPixel(partsGr);
            pointFXY.Y = (float)(-0.67F * Diameter); 	//座標
            DrawLine(partsGr);
            GuideLine(partsGr, (float)Length);
        }


        /// <summary>
        /// Slotted round head rear view; it matches MinusSaraScrewRear except that the first slot
        /// stroke is drawn by a DrawPixel and DrawLine pair instead of from the table.
        /// </summary>
        public void MinusMaruScrewRear(Graphics partsGr)
        {  // マイナス ＋（下）プラス 丸ネジ 背面
            // These four triples are the same as the second run of MinusSaraRear.
            float[] MinusMaruRear = {
				10, -0.6F,-0.45F,      20, -0.44F,-0.08F,   20, -0.62F,0.02F,   20, -.80F,-0.36F
			};
            // This stroke runs from (-0.58, -0.4) to (-0.8, -0.36), where MinusSaraRear's table
            // drew (-0.8, -0.36) to (-0.46, -0.16).
            pointFXY.X = (float)(-0.58F * Diameter); // 座標Ｙ／Ｘ
            pointFXY.Y = (float)(-0.4F * Diameter);
            DrawPixel(partsGr);
            pointFXY.X = (float)(-0.8F * Diameter);
            pointFXY.Y = (float)(-0.36F * Diameter);
            DrawLine(partsGr);
            DrawData(partsGr, MinusMaruRear);
            float radius = (float)Diameter;
            arcStart = 2.5; arcEnd = 3.79F;
            DrawRadiusArc(partsGr, radius);
            arcStart = 4.07F; arcEnd = 6.81F;
            DrawRadiusArc(partsGr, radius);		// B円中心座標
            pointFXY.X = (float)(0.5 * Diameter);
            pointFXY.Y = (float)(0.6F * Diameter);
            DrawLine(partsGr);
            pointFXY.X = (float)(-0.5 * Diameter);
            DrawPixel(partsGr);
            pointFXY.X = (float)(-0.8F * Diameter);
            pointFXY.Y = (float)(0.34F * Diameter);
            DrawLine(partsGr);
            // Length is shortened in place by 0.52 Diameter here too, before RearScrew reads
            // Depth.
            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.52F * Diameter);
            Length -= 0.52F * Diameter;
            Depth = Length - 0.2F * Diameter;
            RearScrew(partsGr); 	// 背面ネジ
            GuideLine(partsGr, (float)(-1 * Length));
        }


        /// <summary>
        /// Pan head Phillips front view: the cross sits at 0.56 Diameter, a recess circle at 0.4
        /// Diameter, then the head sides, the head arc, FrontScrew and the shank.
        /// </summary>
        private void PlusNabeScrewFront(Graphics partsGr)
        {  // プラス 鍋ネジ 正面
            // The same cross table as PlusMaruFront, placed higher (0.56 instead of 0.24
            // Diameter).
            float[] PlusNabeFront = {
				10, -0.28F,0.2F,  20, -0.46F,0.1F,  20, -0.38F,0.08F,    20, -0.26F,0.04F,
				20, -0.24F,0F,    20, -0.26F,-0.06F,  20, -0.38F,-0.16F,   20, -0.46F,-0.22F,
				20, -0.28F,-0.32F,  20, -0.2F,-0.24F,  20, -0.1F,-0.16F,     20, 0F,-0.14F,
				20, 0.1F,-0.16F,    20, 0.2F,-0.24F,   20, 0.28F,-0.32F,     20, 0.46F,-0.22F,
				20, 0.38F,-0.16F,   20, 0.26F,-0.03F,  20, 0.24F,0F,      20, 0.26F,0.04F,
				20, 0.38F,0.08F,    20, 0.46F,0.1F,    20, 0.28F,0.2F,    20, 0.2F,-0.24F,
				10, -0.2F,-0.24F,  20, -0.28F,0.2F,   20, -0.12F,0.16F,  20, -0.06F,0.14F, 
				20, 0F,0.12F,     20, 0.06F,0.14F,   20, 0.12F,0.16F,   20, 0.28F,0.2F
			};
            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.56F * Diameter);    // ネジ頭座標
            DrawData(partsGr, PlusNabeFront);

            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.4F * Diameter);    // スリットはめ込み部

            // This circle is drawn before arcScale is set below, so it uses the scale left by the
            // previous drawing.
            float radius = (float)(0.84F * Diameter);
            arcStart = 0; arcEnd = Math.PI * 2;   		// ＡＢ円中心座標算出
            DrawRadiusArc(partsGr, radius);      // スリットはめ込み部

            // Head side lines from (-0.82, 0.52) to (-0.99, 0.09) and from (0.99, 0.09) to (0.82,
            // 0.52), measured from the base point.
            pointFxxyy.Y = pointFx0y0.Y;
            pointFXY.X = (float)(-0.82F * Diameter); 	//座標
            pointFXY.Y = (float)(0.52F * Diameter);
            DrawPixel(partsGr);
            pointFXY.X = (float)(-0.99F * Diameter);   // 座標Ｙ／Ｘ
            pointFXY.Y = (float)(0.09F * Diameter);
            DrawLine(partsGr);
            pointFXY.X = (float)(0.99F * Diameter);  	//座標
            DrawPixel(partsGr);
            pointFXY.X = (float)(0.82F * Diameter);
            pointFXY.Y = (float)(0.52F * Diameter);
            DrawLine(partsGr);		// スリットはめ込み部

            // The head arc spans 3 to 6.4 radians, 3.4 radians in all, ending 0.12 past a full
            // turn, with scale 0.58.
            arcScale = 0.58F;
            radius = (float)Diameter;				// ⇒円の径
            arcStart = 3;
            arcEnd = 6.4F;	//角度　Start円から　end円
            DrawRadiusArc(partsGr, radius); 		// A円中心座標

            // The pan head subtracts 0.5 Diameter rather than 0.8; example: Diameter 4 and Length
            // 20 give Depth 18.
            Depth = Length - 0.5F * Diameter;

            FrontScrew(partsGr); 	// 正面ネジ

            // The reference is still the base point from the head side lines, so the shank lines
            // at x = -0.5 and +0.5 Diameter start at -0.5 Diameter below it.
            pointFXY.X = (float)(-0.5 * Diameter);
            pointFXY.Y = (float)(-0.5 * Diameter);

            DrawPixel(partsGr);
            pointFXY.Y = (float)(0.2F * Diameter - Length) * 0.82F; 	//座標
            DrawLine(partsGr);
            pointFXY.X = (float)(0.5 * Diameter);

            DrawPixel(partsGr);
            pointFXY.Y = (float)(-0.5 * Diameter);
            DrawLine(partsGr);
            GuideLine(partsGr, (float)Length);
        }


        /// <summary>
        /// Pan head rear view: the recess arc 0.4 Diameter on the other side of the base, the head
        /// sides, the head arc, then RearScrew.
        /// </summary>
        private void PlusNabeScrewRear(Graphics partsGr)
        {  // プラス 鍋ネジ　背面
            pointFxxyy.Y = (float)(pointFx0y0.Y - 0.4F * Diameter);
            float radius = (float)(0.84F * Diameter);
            // A partial arc from 3.36 to 6.06 radians, 2.7 radians long, with radius 0.84
            // Diameter, matching the front view's recess radius.
            arcStart = 3.36F; arcEnd = 6.06F;
            DrawRadiusArc(partsGr, radius);
            pointFxxyy.Y = pointFx0y0.Y;
            pointFXY.X = (float)(-0.8F * Diameter); 	//座標
            pointFXY.Y = (float)(-0.56F * Diameter);
            DrawPixel(partsGr);
            pointFXY.X = (float)(-0.97F * Diameter);	//座標
            pointFXY.Y = (float)(-0.14F * Diameter);
            DrawLine(partsGr);
            pointFXY.X = (float)(0.97F * Diameter);  	//座標
            DrawPixel(partsGr);
            pointFXY.X = (float)(0.8F * Diameter);
            pointFXY.Y = (float)(-0.52F * Diameter);
            DrawLine(partsGr);
            // arcScale is set only after the recess arc, so that arc uses the scale already in
            // force on entry.
            pointFxxyy.Y = pointFx0y0.Y;
            arcScale = 0.58F;
            radius = (float)Diameter;				// ⇒円の径
            // The head arc spans 5.24 radians, from 2.09 to 0.76 past a full turn.
            arcStart = 2.09F;
            arcEnd = 7.33F;		//角度　Start円から　end円
            DrawRadiusArc(partsGr, radius);
            // Unlike the countersunk and round head rear views, Length is not shortened here;
            // example: Diameter 10 and Length 40 give Depth 39 and a guide of -40.
            Depth = Length - 0.1F * Diameter;
            RearScrew(partsGr); 	// 背面ネジ
            GuideLine(partsGr, (float)(-1 * Length));
        }


        /// <summary>
        /// Slotted pan head front view; it matches PlusNabeScrewFront except for the slot table and
        /// the split recess circle.
        /// </summary>
        public void MinusNabeScrewFront(Graphics partsGr)
        {  // マイナス ＋鍋ネジ 正面
            // One path opened by code 10 that traces the slot outline across the head, ending at
            // (0.68, 0.12).
            float[] MinusNabeFront = {
				10, 0.54F,0.12F,   20, 0.52F,0.22F,    20, 0.4F,0.22F,   20, 0.28F,0.2F,
				20, 0.12F,0.16F,  20, -0.1F,0.06F,    20, -0.26F,-0.06F,20, -0.46F,-0.22F,
				20, -0.68F,-0.46F,    20, -0.72F,-0.64F,  20, -0.54F,-0.74F,    20, -0.5F,-0.54F,
				20, -0.46F,-0.5F,    20, -0.28F,-0.32F,  20, -0.1F,-0.16F,      20, 0.1F,-0.04F,
				20, 0.26F,0.04F,     20, 0.46F,0.1F,    20, 0.68F,0.12F
			};
            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.56F * Diameter); // ネジ頭座標
            DrawData(partsGr, MinusNabeFront);

            pointFxxyy.Y = (float)(pointFx0y0.Y + 0.4F * Diameter); // ネジ頭座標スリットはめ込み部

            // The recess circle is split with gaps of about 0.31 radians at 3.75 to 4.06 and about
            // 0.30 radians from 6.9 across zero to 0.92.
            float radius = (float)(0.84F * Diameter);
            arcStart = 0.92F; arcEnd = 3.75;   // ＡＢ円中心座標算出
            DrawRadiusArc(partsGr, radius);      // スリットはめ込み部
            arcStart = 4.06F; arcEnd = 6.9F;
            DrawRadiusArc(partsGr, radius);      // スリットはめ込み部

            // From here on, the steps are the same as in PlusNabeScrewFront from its head side
            // lines onward.
            pointFxxyy.Y = pointFx0y0.Y;

            pointFXY.X = (float)(-0.82F * Diameter); 	//座標
            pointFXY.Y = (float)(0.52F * Diameter);
            DrawPixel(partsGr);
            pointFXY.X = (float)(-0.99F * Diameter);    // 座標Ｙ／Ｘ
            pointFXY.Y = (float)(0.09F * Diameter);
            DrawLine(partsGr);
            pointFXY.X = (float)(0.99F * Diameter);  	//座標
            DrawPixel(partsGr);
            pointFXY.X = (float)(0.82F * Diameter);
            pointFXY.Y = (float)(0.52F * Diameter);
            DrawLine(partsGr);		// スリットはめ込み部

            arcScale = 0.58F;
            radius = (float)Diameter;				// ⇒円の径
            arcStart = 3;
            arcEnd = 6.4F;	//角度　Start円から　end円
            DrawRadiusArc(partsGr, radius); 		// A円中心座標

            Depth = Length - 0.5F * Diameter;

            FrontScrew(partsGr); 	// 正面ネジ

            pointFXY.X = (float)(-0.5 * Diameter);
            pointFXY.Y = (float)(-0.5 * Diameter);

            DrawPixel(partsGr);
            pointFXY.Y = (float)(0.2F * Diameter - Length) * 0.82F; 	//座標
            DrawLine(partsGr);
            pointFXY.X = (float)(0.5 * Diameter);

            DrawPixel(partsGr);
            pointFXY.Y = (float)(-0.5 * Diameter);
            DrawLine(partsGr);
            GuideLine(partsGr, (float)Length);
        }


        /// <summary>
        /// Slotted pan head rear view: three slot strokes, then the full Phillips pan head rear
        /// view.
        /// </summary>
        public void MinusNabeScrewRear(Graphics partsGr)
        {  // マイナス＋鍋ネジ 背面
            // These strokes use the reference as left on entry, because PlusNabeScrewRear only
            // moves pointFxxyy after they are drawn; the path runs from (-0.52, -0.78) to (-0.68,
            // -0.68).
            pointFXY.X = (float)(-0.52F * Diameter); // 座標
            pointFXY.Y = (float)(-0.78F * Diameter);
            DrawPixel(partsGr);
            pointFXY.X = (float)(-0.6F * Diameter);   // 座標
            pointFXY.Y = (float)(-0.6F * Diameter);
            DrawLine(partsGr);
            pointFXY.X = (float)(-0.76F * Diameter);  //座標
            pointFXY.Y = (float)(-0.5F * Diameter);
            DrawLine(partsGr);
            pointFXY.X = (float)(-0.68F * Diameter);  //座標
            pointFXY.Y = (float)(-0.68F * Diameter);
            DrawLine(partsGr);

            // The rest of the view, including Depth, RearScrew and the guide, comes from the
            // Phillips rear view, and Length is not shortened on this path.
            PlusNabeScrewRear(partsGr);
        }

    }
}
