/*
 * Draws part outlines onto a Graphics in a tilted parts view: boxes and wedges, arcs for slots and
 * holes, direction ticks, lines and arrows, a flat table grid, text, and spur, bevel and
 * worm-wheel gears. The part methods pass no points to each other; they share form fields instead.
 * Each shape is a series of pointFXY positions in part units, with DrawPixel opening a run and
 * DrawLine extending it. pointFxxyy is the origin that the arcs (DrawRadiusArc over arcStart to
 * arcEnd, in radians) and the runs are placed around, and the gear methods move its Y to draw at
 * other face heights. PlotPoint gives the direction point that Plot, LineSet, ArrowSet and Measure
 * share, while Table, DrawText, Measure and WriteString draw straight on the Graphics at
 * pointFx0y0, turning its Y as pointSize.Y minus Y.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace _3DPartsDraw
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Draws a box as a wire outline: a parallelogram face from the origin with a width edge
		/// from DeltaLength and a length edge from Length, plus Depth*0.82 edges in Y. Each edge
		/// vector splits a length scaled by 0.82 into an X part of 0.87 of it and the Y part that
		/// keeps the scaled length; e.g. DeltaLength 10 gives 8.2, widthX 7.134 and widthY
		/// √(67.24−50.89)≈4.04.
		/// </summary>
		public void PanelFront(Graphics partsGr)
		{
			double widthX = DeltaLength * 0.82f * 0.87f;
			double widthY = Math.Sqrt(DeltaLength * 0.82f * (DeltaLength * 0.82f) - widthX * widthX);
			double lengthX = Length * 0.82f * 0.87f;
			double lengthY = Math.Sqrt(Length * 0.82f * (Length * 0.82f) - lengthX * lengthX);
			pointFXY.X = 0;
			pointFXY.Y = 0;
			DrawPixel(partsGr);
			// The face goes origin, width corner, far corner, length corner and back to origin, so
			// it closes on its start.
			pointFXY.X -= (float)widthX;
			pointFXY.Y += (float)widthY;
			DrawLine(partsGr);
			pointFXY.X += (float)lengthX;
			pointFXY.Y += (float)lengthY;
			DrawLine(partsGr);
			pointFXY.X += (float)widthX;
			pointFXY.Y -= (float)widthY;
			DrawLine(partsGr);
			pointFXY.X = 0;
			pointFXY.Y = 0;
			DrawLine(partsGr);
			// The Depth edge at the origin, across by the width vector and back by Depth, all in
			// one run.
			pointFXY.Y -= (float)(Depth * 0.82f);
			DrawLine(partsGr);
			pointFXY.X -= (float)widthX;
			pointFXY.Y += (float)widthY;
			DrawLine(partsGr);
			pointFXY.Y += (float)(Depth * 0.82f);
			DrawLine(partsGr);
			// DrawPixel restarts at the far end of the origin's Depth edge, so the length-side
			// edges form a separate run.
			pointFXY.X = 0;
			pointFXY.Y = (float)(-Depth * 0.82f);
			DrawPixel(partsGr);
			pointFXY.X += (float)lengthX;
			pointFXY.Y += (float)lengthY;
			DrawLine(partsGr);
			pointFXY.Y += (float)(Depth * 0.82f);
			DrawLine(partsGr);
		}

		/// <summary>
		/// Draws a wedge on the same edge vectors as PanelFront. The face's far corners are shifted
		/// by Depth*0.82 in Y, so the face slopes, and one Depth edge at the length corner joins
		/// the unshifted length corner to the shifted one. No Depth edges are drawn at the origin
		/// or at the width corner.
		/// </summary>
		public void PrismLeft(Graphics partsGr)
		{
			double widthX = DeltaLength * 0.82f * 0.87f;
			double widthY = Math.Sqrt(DeltaLength * 0.82f * (DeltaLength * 0.82f) - widthX * widthX);
			double lengthX = Length * 0.82f * 0.87f;
			double lengthY = Math.Sqrt(Length * 0.82f * (Length * 0.82f) - lengthX * lengthX);
			pointFXY.X = 0;
			pointFXY.Y = 0;
			DrawPixel(partsGr);
			pointFXY.X -= (float)widthX;
			pointFXY.Y += (float)widthY;
			DrawLine(partsGr);
			pointFXY.X += (float)lengthX;
			// Depth is added on top of lengthY here, and the next corner inherits it, so both far
			// corners of the face sit Depth*0.82 off.
			pointFXY.Y += (float)(lengthY + Depth * 0.82f);
			DrawLine(partsGr);
			pointFXY.X += (float)widthX;
			pointFXY.Y -= (float)widthY;
			DrawLine(partsGr);
			pointFXY.X = 0;
			pointFXY.Y = 0;
			DrawLine(partsGr);
			pointFXY.X += (float)lengthX;
			pointFXY.Y += (float)lengthY;
			DrawLine(partsGr);
			pointFXY.Y += (float)(Depth * 0.82f);
			DrawLine(partsGr);
		}

		/// <summary>
		/// Mirror of PrismLeft: Depth is taken off the length edge, so the wedge rises the other
		/// way.
		/// </summary>
		public void PrismRight(Graphics partsGr)
		{
			double widthX = DeltaLength * 0.82f * 0.87f;
			double widthY = Math.Sqrt(DeltaLength * 0.82f * (DeltaLength * 0.82f) - widthX * widthX);
			double lengthX = Length * 0.82f * 0.87f;
			double lengthY = Math.Sqrt(Length * 0.82f * (Length * 0.82f) - lengthX * lengthX);
			pointFXY.X = 0;
			pointFXY.Y = 0;
			DrawPixel(partsGr);
			pointFXY.X -= (float)widthX;
			pointFXY.Y += (float)widthY;
			DrawLine(partsGr);
			pointFXY.X += (float)lengthX;
			// Here the far corners are lowered by Depth*0.82, and the origin side carries the full
			// Depth edges as in PanelFront.
			pointFXY.Y += (float)(lengthY - Depth * 0.82f);
			DrawLine(partsGr);
			pointFXY.X += (float)widthX;
			pointFXY.Y -= (float)widthY;
			DrawLine(partsGr);
			pointFXY.X = 0;
			pointFXY.Y = 0;
			DrawLine(partsGr);
			pointFXY.Y -= (float)(Depth * 0.82f);
			DrawLine(partsGr);
			pointFXY.X -= (float)widthX;
			pointFXY.Y += (float)widthY;
			DrawLine(partsGr);
			pointFXY.Y += (float)(Depth * 0.82f);
			DrawLine(partsGr);
			// The last run joins the top of the origin's Depth edge to the lowered length corner,
			// which closes the wedge's triangular end.
			pointFXY.X = 0;
			pointFXY.Y = (float)(-Depth * 0.82f);
			DrawPixel(partsGr);
			pointFXY.X += (float)lengthX;
			pointFXY.Y += (float)lengthY;
			DrawLine(partsGr);
		}

		/// <summary>
		/// Draws arcs of radius DeltaLength/2 and straight runs along the length vector, set off
		/// from the centre line by half the width vector. StartAngle and EndAngle are set in
		/// degrees and turned into arcStart and arcEnd in radians by 0.01745 before each
		/// DrawRadiusArc; e.g. 120 and 330 become about 2.094 and 5.759. The origins are moved and
		/// re-anchored several times, so each arc is placed around a different origin.
		/// </summary>
		public void LongHole(Graphics partsGr)
		{
			double widthX = DeltaLength * 0.82f * 0.87f;
			double widthY = Math.Sqrt(DeltaLength * 0.82f * (DeltaLength * 0.82f) - widthX * widthX);
			double lengthX = Length * 0.82f * 0.87f;
			double lengthY = Math.Sqrt(Length * 0.82f * (Length * 0.82f) - lengthX * lengthX);
			PointF halfWidth = new PointF();
			PointF halfLength = new PointF();
			halfWidth.X = (float)(widthX / 2);
			halfWidth.Y = (float)(widthY / 2);
			halfLength.X = (float)(lengthX / 2);
			halfLength.Y = (float)(lengthY / 2);
			// The first arc's centre is moved back by half the length vector from wherever
			// pointFxxyy stood on entry, so the result depends on the caller having set it.
			pointFxxyy.X -= halfLength.X;
			pointFxxyy.Y -= halfLength.Y;
			DrawPixel(partsGr);
			StartAngle = 120;
			EndAngle = 330;
			arcStart = StartAngle * 0.01745f;
			arcEnd = EndAngle * 0.01745f;
			float radius = (float)(DeltaLength * 0.5);
			DrawRadiusArc(partsGr, radius);
			pointFXY.X = 0;
			pointFXY.Y = 0;
			DrawPixel(partsGr);
			// Half the width vector sets the side run off the centre line; DrawPixel starts it
			// there, and it runs the full length vector.
			pointFXY.X -= halfWidth.X;
			pointFXY.Y += halfWidth.Y;
			DrawPixel(partsGr);
			pointFXY.X += (float)lengthX;
			pointFXY.Y += (float)lengthY;
			DrawLine(partsGr);
			pointFXY.X += halfWidth.X;
			pointFXY.Y -= halfWidth.Y;
			DrawPixel(partsGr);
			// Re-anchors both origins on pointFStart, turning its Y with pointSize.Y minus Y.
			// pointFxxyy.X is reset as well, which drops the half-length shift made for the first
			// arc. The same three steps come before each later arc.
			pointFx0y0 = pointFStart;
			pointFxxyy.X = pointFx0y0.X;
			pointFxxyy.Y = pointSize.Y - pointFx0y0.Y;
			pointFx0y0.Y = pointSize.Y - pointFx0y0.Y;
			// -60° to 150° is about -1.047 to 2.617 rad.
			StartAngle = -60.0f;
			EndAngle = 150.0f;
			arcStart = StartAngle * 0.01745f;
			arcEnd = EndAngle * 0.01745f;
			radius = (float)(DeltaLength * 0.5);
			DrawRadiusArc(partsGr, radius);
			pointFXY.X = 0.0f;
			pointFXY.Y = 0.0f;
			DrawPixel(partsGr);
			pointFXY.X += halfWidth.X;
			pointFXY.Y -= halfWidth.Y;
			DrawPixel(partsGr);
			pointFXY.X -= (float)lengthX;
			pointFXY.Y -= (float)lengthY;
			DrawLine(partsGr);
			pointFXY.X = 0;
			pointFXY.Y = 0;
			DrawPixel(partsGr);
			// Moves to the top of a Depth*0.82 edge with DrawPixel only; the next arc is then
			// drawn around the re-anchored origin.
			pointFXY.X = 0;
			pointFXY.Y = (float)(-Depth * 0.82f);
			DrawPixel(partsGr);
			pointFx0y0 = pointFStart;
			pointFxxyy.X = pointFx0y0.X;
			pointFxxyy.Y = pointSize.Y - pointFx0y0.Y;
			pointFx0y0.Y = pointSize.Y - pointFx0y0.Y;
			StartAngle = 0;
			EndAngle = 136;
			arcStart = StartAngle * 0.01745f;
			arcEnd = EndAngle * 0.01745f;
			radius = (float)(DeltaLength * 0.5);
			DrawRadiusArc(partsGr, radius);
			// From the point then held in pointFXY, this steps back by the full length vector.
			pointFXY.X -= (float)lengthX;
			pointFXY.Y -= (float)lengthY;
			DrawLine(partsGr);
			pointFXY.X += halfWidth.X;
			pointFXY.Y -= halfWidth.Y;
			DrawPixel(partsGr);
			pointFx0y0 = pointFStart;
			pointFxxyy.X = pointFx0y0.X;
			pointFxxyy.Y = pointSize.Y - pointFx0y0.Y;
			pointFx0y0.Y = pointSize.Y - pointFx0y0.Y;
			// The last arc, 120° to 178°, is a short piece of about 1.01 rad.
			StartAngle = 120;
			EndAngle = 178;
			arcStart = StartAngle * 0.01745f;
			arcEnd = EndAngle * 0.01745f;
			radius = (float)(DeltaLength * 0.5);
			DrawRadiusArc(partsGr, radius);
		}

		/// <summary>
		/// Draws a full circle of radius DeltaLength/2 around pointFxxyy. It then draws the arc
		/// from 0.2 to 2.95 rad with the origin moved in Y, and a GuideLine of -Length. e.g. Length
		/// 10 sets pointFxxyy.Y to pointFx0y0.Y minus about 8.165.
		/// </summary>
		public void Hole(Graphics partsGr)
		{
			// 0.6154 rad is 35.26 degrees, the same tilt WormWheel writes as isoDegrees; the far
			// rim drops by Length times its cosine.
			double isoAngle = 0.6154091f;
			float radius = (float)(DeltaLength * 0.5);
			arcStart = 0;
			arcEnd = 2 * (float)Math.PI;
			DrawRadiusArc(partsGr, radius);
			// pointFxxyy.Y keeps this value after the method returns.
			pointFxxyy.Y = (float)(pointFx0y0.Y - Length * Math.Cos(isoAngle));
			arcStart = 0.2f;
			arcEnd = 2.95f;
			DrawRadiusArc(partsGr, radius);
			GuideLine(partsGr, (float)(-1 * Length));
		}

		/// <summary>
		/// Sets a full-turn arc range, calls ScrewHole with radius 0, then draws the same GuideLine
		/// of -Length as Hole.
		/// </summary>
		public void Tap(Graphics partsGr)
		{
			arcStart = 0;
			arcEnd = 2 * Math.PI;
			float radius = 0;
			ScrewHole(partsGr, radius);
			GuideLine(partsGr, (float)(-1 * Length));
		}

		/// <summary>
		/// Draws a 2-unit OrangeRed tick at the point PlotPoint(DeltaLength) gives for the chosen
		/// direction. Directions 1 and 4 give a tick across X from -1 to 1 at Y =
		/// ±DeltaLength*0.82. Directions 2, 3, 5 and 6 give a tick spanning Y±1 at (±offsetX,
		/// ±offsetY). A plotDirection matching no case still swaps the pen and restores it.
		/// </summary>
		public void Plot(Graphics partsGr)
		{
			if (plotDirection == 0) return;
			// The dash style is read before the pen is disposed, so it can be put on the new pen
			// at the end.
			System.Drawing.Drawing2D.DashStyle dashStyle = linePen.DashStyle;
			linePen.Dispose();
			linePen = new Pen(Color.OrangeRed, 0.1f);
			float offsetX = (float)(DeltaLength * 0.82f) * 0.87f;
			// The same split as PanelFront for a length of DeltaLength; e.g. DeltaLength 5 gives
			// offsetX ≈3.567 and offsetY ≈2.02.
			float offsetY = (float)(Math.Sqrt(DeltaLength * 0.82f * DeltaLength * 0.82f - DeltaLength * 0.82f * 0.87f * DeltaLength * 0.82f * 0.87f));
			pointFXY.X = 0;
			pointFXY.Y = 0;
			// Pen and smoothing are changed only for the marker and set back to lineColor,
			// lineSize and the line type when it is done.
			smoothOff = true;
			switch (plotDirection)
			{
				case 1:
					pointFXY.X = -1;
					pointFXY.Y = (float)(DeltaLength * 0.82f);
					DrawPixel(partsGr);
					pointFXY.X = 1;
					DrawLine(partsGr);
					break;
				case 2:
					pointFXY.X += offsetX;
					pointFXY.Y += offsetY + 1;
					DrawPixel(partsGr);
					pointFXY.Y -= 2;
					DrawLine(partsGr);
					break;
				case 3:
					pointFXY.X += offsetX;
					// Subtracting offsetY - 1 starts the tick at -offsetY + 1, and the step of -2
					// ends it at -offsetY - 1, so it is centred on -offsetY as case 2 is on
					// +offsetY.
					pointFXY.Y -= offsetY - 1;
					DrawPixel(partsGr);
					pointFXY.Y -= 2;
					DrawLine(partsGr);
					break;
				case 4:
					pointFXY.X = -1;
					pointFXY.Y = (float)(DeltaLength * -0.82f);
					DrawPixel(partsGr);
					pointFXY.X = 1;
					DrawLine(partsGr);
					break;
				case 5:
					pointFXY.X -= offsetX;
					pointFXY.Y -= offsetY - 1;
					DrawPixel(partsGr);
					pointFXY.Y -= 2;
					DrawLine(partsGr);
					break;
				case 6:
					pointFXY.X -= offsetX;
					pointFXY.Y += offsetY + 1;
					DrawPixel(partsGr);
					pointFXY.Y -= 2;
					DrawLine(partsGr);
					break;
			}
			// The restored pen is built new from lineColor and lineSize, and only DashStyle is
			// copied back onto it from the entry pen.
			linePen.Dispose();
			linePen = new Pen(lineColor, lineSize);
			linePen.DashStyle = dashStyle;
			smoothOff = false;
		}

		public void LineSet(Graphics partsGr)
		{
			// 方向なしは描かない。終点はPlotの印と同じ点
			if (plotDirection == 0) return;
			// pointFXY is replaced whole, not stepped, so whatever it held before has no effect.
			pointFXY = PointF.Empty;
			DrawPixel(partsGr);
			pointFXY = PlotPoint(DeltaLength);
			DrawLine(partsGr);
		}

		public void ArrowSet(Graphics partsGr)
		{
			// 先端がクリック点の三角の矢じり。長さ4（拡大・縮小「1」で約3.3mm）、幅はその半分
			if (plotDirection == 0) return;
			// along runs from the base centre to the tip, 4 before the 0.82 scale, so 3.28 units.
			// The base corners are -along plus or minus along turned a quarter turn and divided by
			// 4. For direction 1, along is (0, 3.28), which gives corners (-0.82, -3.28) and
			// (0.82, -3.28) around the tip at the origin.
			PointF along = PlotPoint(4);
			pointFXY = PointF.Empty;
			DrawPixel(partsGr);
			pointFXY = new PointF(-along.X - along.Y / 4, -along.Y + along.X / 4);
			DrawLine(partsGr);
			pointFXY = new PointF(-along.X + along.Y / 4, -along.Y - along.X / 4);
			DrawLine(partsGr);
			// Going back to the tip closes the triangle.
			pointFXY = PointF.Empty;
			DrawLine(partsGr);
		}

		// 方向選択の向きにlengthだけ進んだ点（部品単位、Plotの印と同じ位置）
		private PointF PlotPoint(double length)
		{
			// Splits length*0.82 into X and Y as in PanelFront, then takes the signs from the
			// tables indexed by plotDirection: 1 (0,+), 2 (+,+), 3 (+,−), 4 (0,−), 5 (−,−), 6
			// (−,+). Index 0 is never reached because every caller returns early on 0. An index
			// outside 0 to 6 throws IndexOutOfRangeException.
			float offsetX = (float)(length * 0.82f) * 0.87f;
			float offsetY = (float)(Math.Sqrt(length * 0.82f * length * 0.82f - length * 0.82f * 0.87f * length * 0.82f * 0.87f));
			float[] signX = { 0, 0, 1, 1, 0, -1, -1 };
			float[] signY = { 0, 1, 1, -1, -1, -1, 1 };
			// Where X is zero, the whole scaled length goes to Y, so every direction lands
			// length*0.82 from the origin. e.g. length 10 gives (0, 8.2) for direction 1 and
			// (7.134, 4.04) for direction 2, whose length is also 8.2.
			if (signX[plotDirection] == 0) offsetY = (float)(length * 0.82f);
			return new PointF(signX[plotDirection] * offsetX, signY[plotDirection] * offsetY);
		}

		/// <summary>
		/// Draws a ruled frame of DeltaLength by Length, each times 4: rows+1 horizontal lines at
		/// even steps of height, and vertical lines at the left, at SecondaryLength*4 and at the
		/// right. rows is Depth truncated to int and kept at least 1; e.g. DeltaLength 50, Length
		/// 20 and Depth 4 give a 200 by 80 frame with a line every 20. It draws with linePen
		/// directly instead of through DrawLine.
		/// </summary>
		public void Table(Graphics partsGr)
		{
			// 図面に実寸で平らに描く（4単位＝1mm、拡大・縮小と回転角は掛けない）。左上がクリック点
			float left = pointFx0y0.X, top = pointSize.Y - pointFx0y0.Y;
			float width = (float)DeltaLength * 4, height = (float)Length * 4;
			int rows = Math.Max((int)Depth, 1);
			for (int i = 0; i <= rows; i++)
				partsGr.DrawLine(linePen, left, top + height * i / rows, left + width, top + height * i / rows);
			// A SecondaryLength of 0, or one equal to DeltaLength, puts the middle line on an
			// edge; values outside that range put it outside the frame.
			foreach (float x in new[] { 0, (float)SecondaryLength * 4, width })
				partsGr.DrawLine(linePen, left + x, top, left + x, top + height);
		}

		public void DrawText(Graphics partsGr)
		{
			// 縦書きは1文字ずつ改行して上から下へ並べる
			string str = vRadio.Checked ? string.Join<char>("\n", drawStr) : drawStr;
			// The top-left lands on pointFx0y0 with its Y turned by pointSize.Y; in vertical mode
			// "abc" becomes "a\nb\nc".
			WriteString(partsGr, str, pointFx0y0.X, pointSize.Y - pointFx0y0.Y);
		}

		public void Measure(Graphics partsGr)
		{
			// 方向選択の向き（回転角も加える）を基線にして書く。画面はY下向きなので角度の符号を反転
			if (plotDirection == 0) return;
			// PlotPoint(1) supplies only the direction. Atan2 of it plus rotary, taken in radians,
			// is turned to degrees and negated. e.g. direction 2 gives Atan2(0.404, 0.713)≈29.5°,
			// so with rotary 0 the text turns by -29.5°.
			PointF along = PlotPoint(1);
			Font font = fontDialog.Font;
			// The ascent in drawing units is the em size WriteString uses (points × 127/90) times
			// the family's cell ascent over its em height. Writing at -ascent puts the first
			// line's baseline on the rotated X axis through the click point.
			float ascent = font.SizeInPoints * 127 / 90 * font.FontFamily.GetCellAscent(font.Style) / font.FontFamily.GetEmHeight(font.Style);
			// Save and Restore bracket the translate and rotate, so later drawing on partsGr keeps
			// its earlier transform.
			GraphicsState state = partsGr.Save();
			partsGr.TranslateTransform(pointFx0y0.X, pointSize.Y - pointFx0y0.Y);
			partsGr.RotateTransform((float)(-(Math.Atan2(along.Y, along.X) + rotary) * 180 / Math.PI));
			WriteString(partsGr, drawStr, 0, -ascent);
			partsGr.Restore(state);
		}

		// フォント設定の書体と色で左上を(x, y)に書く。字形を図形にして塗るので線と同じく1単位＝0.25mm
		// （1pt＝127/90単位）で描かれ、MonoのScaleTransformでもポイント通りの大きさになる
		private void WriteString(Graphics partsGr, string str, float x, float y)
		{
			Font font = fontDialog.Font;
			GraphicsPath path = new GraphicsPath();
			// AddString takes the style as an int, hence the cast. The em size is points turned
			// into drawing units; e.g. 12 pt gives 12×127/90≈16.93.
			path.AddString(str, font.FontFamily, (int)font.Style, font.SizeInPoints * 127 / 90, new PointF(x, y), StringFormat.GenericDefault);
			// Antialiasing is set only between Save and Restore, so the caller's SmoothingMode
			// returns after the fill.
			GraphicsState state = partsGr.Save();
			partsGr.SmoothingMode = SmoothingMode.AntiAlias;
			partsGr.FillPath(new SolidBrush(fontDialog.Color), path);
			partsGr.Restore(state);
			path.Dispose();
		}

		/// <summary>
		/// Draws a spur or helical gear with its circles squashed in Y by sin(0.6154)≈0.577. The
		/// pitch radius is DeltaLength*Length/2, the tip is one DeltaLength past it and the root
		/// 2.25*DeltaLength under the tip. e.g. DeltaLength 2 and Length 20 give pitch 20, tip 22,
		/// root 17.5 and a pitch angle of 2π/20≈0.314 rad. The first pass draws the bore and the
		/// full outline at pointFx0y0.Y+faceHeight. The second pass draws the other face over about
		/// half a turn, with twisted tip edges.
		/// </summary>
		public void FlatGear(Graphics partsGr)
		{
			bool loFaceOn = false;
			float radius, tipRadius = (float)(DeltaLength * Length * 0.5 + DeltaLength);
			float rootRadius = (float)(tipRadius - 9 * 0.25 * DeltaLength);
			float boreRadius = (float)(BoreDiameter * 0.5);
			double pitchAngle = 2 * Math.PI / Length;
			double faceHeight = Depth * Math.Cos(0.6154091f);
			double pitchRadius = DeltaLength * Length * 0.5;
			double angle;
			float savedX, savedY;
			double isoAngle = 0.6154091f;
			// HelixAngle is turned from degrees to radians in the field itself, not in a local,
			// and the field keeps the radian value after the call.
			HelixAngle *= 0.01745f;
			// twistAngle is how far a tooth turns across a face of Depth at the pitch radius. The
			// added 0.001 keeps it above zero at zero helix, so the sweeps' step of twistAngle/20
			// moves; e.g. Depth 10, helix 0 and pitch radius 20 give 0.0005 rad.
			double twistAngle = Depth * (Math.Tan(HelixAngle) + 0.001f) / pitchRadius;
			pointFxxyy.Y = (float)(pointFx0y0.Y + faceHeight);
			radius = boreRadius;
			arcStart = Math.PI;
			// The bore arc runs from π to 9.5 rad, a little over a full turn, and for a positive
			// helix these same bounds then serve as the tooth range.
			arcEnd = 9.5f;
			DrawRadiusArc(partsGr, radius);
			if (HelixAngle <= 0)
			{
				arcStart = Math.PI + twistAngle;
				arcEnd = arcStart + 6.3f;
			}
			// Each tooth has four points: root at tooth, tip at +1/6 pitch, tip at +1/2 pitch and
			// root at +0.667 pitch. With a pitch of 0.314 rad these are +0, +0.052, +0.157 and
			// +0.209 rad, and the next tooth's root point closes the gap between teeth.
			for (double tooth = arcStart; tooth <= arcEnd; tooth += pitchAngle)
			{
				pointFXY.X = (float)(rootRadius * Math.Cos(tooth));
				pointFXY.Y = (float)(rootRadius * Math.Sin(tooth) * Math.Sin(isoAngle));
				// DrawPixel is used only on the very first point, so all teeth join into one run.
				if (tooth == arcStart)
					DrawPixel(partsGr);
				else
					DrawLine(partsGr);
				angle = tooth + pitchAngle / 6;
				pointFXY.X = (float)(tipRadius * Math.Cos(angle));
				pointFXY.Y = (float)(tipRadius * Math.Sin(angle) * Math.Sin(isoAngle));
				DrawLine(partsGr);
				// loFaceOn is still false in this first pass, so these sweeps run only in the
				// second pass.
				if (loFaceOn)
				{
					savedX = pointFXY.X;
					savedY = pointFXY.Y;
					pointFxxyy.Y = (float)(pointFx0y0.Y + faceHeight);
					// Sweeps back from angle+1.01×twistAngle in twentieths of twistAngle while
					// pointFxxyy.Y drops by faceHeight/20 after each point. This traces the tip
					// edge from the far face to this one. With 1.01, the 21st point, at
					// angle+0.01×twistAngle and height 0, stays inside the sweep >= angle bound.
					for (double sweep = angle + twistAngle * 1.01f; sweep >= angle; sweep -= twistAngle / 20)
					{
						pointFXY.X = (float)(tipRadius * Math.Cos(sweep));
						pointFXY.Y = (float)(tipRadius * Math.Sin(sweep) * Math.Sin(isoAngle));
						// The equality holds only on the first step, where sweep still has its
						// start value.
						if (sweep == angle + twistAngle * 1.01f)
						{
							DrawPixel(partsGr);
						}
						DrawLine(partsGr);
						pointFxxyy.Y -= (float)(faceHeight / 20);
					}
					// The origin and tip point are restored, and DrawPixel restarts the run at the
					// tip so the next tooth line does not start from the sweep's end.
					pointFxxyy.Y = pointFx0y0.Y;
					pointFXY.X = savedX;
					pointFXY.Y = savedY;
					DrawPixel(partsGr);
				}
				angle = tooth + pitchAngle * 0.5;
				pointFXY.X = (float)(tipRadius * Math.Cos(angle));
				pointFXY.Y = (float)(tipRadius * Math.Sin(angle) * Math.Sin(isoAngle));
				DrawLine(partsGr);
				if (loFaceOn)
				{
					savedX = pointFXY.X;
					savedY = pointFXY.Y;
					pointFxxyy.Y = (float)(pointFx0y0.Y + faceHeight);
					for (double sweep = angle + twistAngle * 1.01f; sweep >= angle; sweep -= twistAngle / 20)
					{
						pointFXY.X = (float)(tipRadius * Math.Cos(sweep));
						pointFXY.Y = (float)(tipRadius * Math.Sin(sweep) * Math.Sin(isoAngle));
						if (sweep == angle + twistAngle * 1.01f)
						{
							DrawPixel(partsGr);
						}
						DrawLine(partsGr);
						pointFxxyy.Y -= (float)(faceHeight / 20);
					}
					pointFxxyy.Y = pointFx0y0.Y;
					pointFXY.X = savedX;
					pointFXY.Y = savedY;
					DrawPixel(partsGr);
				}
				angle = tooth + pitchAngle * 0.667f;
				pointFXY.X = (float)(rootRadius * Math.Cos(angle));
				pointFXY.Y = (float)(rootRadius * Math.Sin(angle) * Math.Sin(isoAngle));
				DrawLine(partsGr);
			}
			// Second pass: back at the pointFx0y0.Y face, with the sweeps turned on.
			pointFxxyy.Y = pointFx0y0.Y;
			loFaceOn = true;
			// The range here is about half a turn, from π to 6.3 rad, moved by twistAngle at its
			// start or its end depending on the helix sign.
			if (HelixAngle > 0)
			{
				arcStart = Math.PI - twistAngle;
				arcEnd = 6.3f;
			}
			else
			{
				arcStart = Math.PI;
				arcEnd = 6.3f - twistAngle;
			}
			for (double tooth = arcStart; tooth <= arcEnd; tooth += pitchAngle)
			{
				pointFXY.X = (float)(rootRadius * Math.Cos(tooth));
				pointFXY.Y = (float)(rootRadius * Math.Sin(tooth) * Math.Sin(isoAngle));
				if (tooth == arcStart)
					DrawPixel(partsGr);
				else
					DrawLine(partsGr);
				angle = tooth + pitchAngle / 6;
				pointFXY.X = (float)(tipRadius * Math.Cos(angle));
				pointFXY.Y = (float)(tipRadius * Math.Sin(angle) * Math.Sin(isoAngle));
				DrawLine(partsGr);
				if (loFaceOn)
				{
					savedX = pointFXY.X;
					savedY = pointFXY.Y;
					pointFxxyy.Y = (float)(pointFx0y0.Y + faceHeight);
					for (double sweep = angle + twistAngle * 1.01f; sweep >= angle; sweep -= twistAngle / 20)
					{
						pointFXY.X = (float)(tipRadius * Math.Cos(sweep));
						pointFXY.Y = (float)(tipRadius * Math.Sin(sweep) * Math.Sin(isoAngle));
						if (sweep == angle + twistAngle * 1.01f)
						{
							DrawPixel(partsGr);
						}
						DrawLine(partsGr);
						pointFxxyy.Y -= (float)(faceHeight / 20);
					}
					pointFxxyy.Y = pointFx0y0.Y;
					pointFXY.X = savedX;
					pointFXY.Y = savedY;
					DrawPixel(partsGr);
				}
				angle = tooth + pitchAngle * 0.5;
				pointFXY.X = (float)(tipRadius * Math.Cos(angle));
				pointFXY.Y = (float)(tipRadius * Math.Sin(angle) * Math.Sin(isoAngle));
				DrawLine(partsGr);
				if (loFaceOn)
				{
					savedX = pointFXY.X;
					savedY = pointFXY.Y;
					pointFxxyy.Y = (float)(pointFx0y0.Y + faceHeight);
					for (double sweep = angle + twistAngle * 1.01f; sweep >= angle; sweep -= twistAngle / 20)
					{
						pointFXY.X = (float)(tipRadius * Math.Cos(sweep));
						pointFXY.Y = (float)(tipRadius * Math.Sin(sweep) * Math.Sin(isoAngle));
						if (sweep == angle + twistAngle * 1.01f)
						{
							DrawPixel(partsGr);
						}
						DrawLine(partsGr);
						pointFxxyy.Y -= (float)(faceHeight / 20);
					}
					pointFxxyy.Y = pointFx0y0.Y;
					pointFXY.X = savedX;
					pointFXY.Y = savedY;
					DrawPixel(partsGr);
				}
				angle = tooth + pitchAngle * 0.667f;
				pointFXY.X = (float)(rootRadius * Math.Cos(angle));
				pointFXY.Y = (float)(rootRadius * Math.Sin(angle) * Math.Sin(isoAngle));
				DrawLine(partsGr);
			}
		}

		/// <summary>
		/// Draws a bevel gear. Depth is the cone angle in degrees, and the cone apex is at height
		/// 0. Tip and root radii are set out from the pitch radius by DeltaLength and
		/// 1.25*DeltaLength times the cone's cosine, and their heights by the cone's sine. The
		/// inner tooth ends are the outer ones scaled by innerRatio toward the apex; e.g. pitch
		/// radius 20 at 45° gives a cone length of 28.28, and SecondaryLength 8 then gives
		/// innerRatio ≈0.717.
		/// </summary>
		public void ShadeGear(Graphics partsGr)
		{
			double isoAngle = 0.6154091f;
			double isoSin = Math.Sin(isoAngle);
			double isoCos = Math.Cos(isoAngle);
			double coneAngle = Depth * 0.01745f;
			double coneSin = Math.Sin(coneAngle);
			double coneCos = Math.Cos(coneAngle);
			double coneTan = Math.Tan(coneAngle);
			float radius;
			float pitchRadius = (float)(DeltaLength * Length * 0.5);
			float tipRadius = (float)(pitchRadius + DeltaLength * coneCos);
			float rootRadius = (float)(pitchRadius - DeltaLength * 1.25 * coneCos);
			float faceRadius = (float)(tipRadius - FaceWidth / coneTan);
			// pitchHeight is negative for angles under 90°, and each height becomes a screen Y
			// offset once multiplied by isoCos.
			float pitchHeight = (float)(-(pitchRadius) / coneTan);
			float tipHeight = (float)(pitchHeight + DeltaLength * coneSin);
			float rootHeight = (float)(pitchHeight - DeltaLength * 1.25 * coneSin);
			float faceHeight = (float)(tipHeight - FaceWidth);
			float tipLevel, rootLevel;
			double coneLength = pitchRadius / coneSin;
			double innerRatio = (coneLength - SecondaryLength) / coneLength;
			float innerTipHeight = (float)(tipHeight * innerRatio);
			float innerRootHeight = (float)(rootHeight * innerRatio);
			// headHeight is HeadDiameter past the face level, and headRadius is where the cone
			// line through the inner tip reaches that height.
			float headHeight = (float)(faceHeight + HeadDiameter);
			float innerPitchRadius = (float)(pitchRadius * innerRatio);
			float innerTipRadius = (float)(tipRadius * innerRatio);
			float innerRootRadius = (float)(rootRadius * innerRatio);
			float headRadius = (float)(innerTipRadius - (innerTipHeight - headHeight) / coneTan);
			// Short marks 5/scope either side of the axis, then the face diameter line, then an
			// axis line down to height 0.
			pointFXY.X = (float)(-5 / scope);
			DrawPixel(partsGr);
			pointFXY.X = (float)(5 / scope);
			DrawLine(partsGr);
			pointFXY.Y = (float)(headHeight * isoCos);
			DrawPixel(partsGr);
			pointFXY.X = (float)(-5 / scope);
			DrawLine(partsGr);
			pointFXY.Y = (float)(faceHeight * isoCos);
			pointFXY.X = (float)(-faceRadius);
			DrawPixel(partsGr);
			pointFXY.X = faceRadius;
			DrawLine(partsGr);
			pointFXY.X = 0;
			DrawPixel(partsGr);
			pointFXY.Y = 0;
			DrawLine(partsGr);
			// Full circles: the head circle and the bore at head level, then the bore and the face
			// circle at face level, each around the moved origin.
			pointFxxyy.Y = (float)(pointFx0y0.Y + headHeight * isoCos);
			radius = headRadius;
			arcStart = 0;
			arcEnd = 2 * (float)Math.PI;
			DrawRadiusArc(partsGr, radius);
			radius = (float)(BoreDiameter * 0.5);
			DrawRadiusArc(partsGr, radius);
			pointFxxyy.Y = (float)(pointFx0y0.Y + faceHeight * isoCos);
			DrawRadiusArc(partsGr, radius);
			radius = faceRadius;
			DrawRadiusArc(partsGr, radius);
			float toothTipRadius, toothRootRadius;
			// The turn across the slant length SecondaryLength, taken at the mean of the outer and
			// inner pitch radii; the 0.001 again keeps the step twistAngle/20 from being zero.
			double twistAngle = (SecondaryLength * Math.Tan(HelixAngle * 0.01745f) + 0.001f) / ((pitchRadius + innerPitchRadius) * 0.5);
			arcStart = 0;
			toothTipRadius = innerTipRadius;
			toothRootRadius = innerRootRadius;
			tipLevel = (float)(pointFx0y0.Y + innerTipHeight * isoCos);
			rootLevel = (float)(pointFx0y0.Y + innerRootHeight * isoCos);
			double pitchAngle = 2 * Math.PI / Length;
			// Inner tooth ends, with no twist. pointFxxyy.Y moves between rootLevel and tipLevel
			// for each point. The tip offsets of 0.167 and 0.5 pitch are narrowed by isoCos, e.g.
			// 0.167×0.8165≈0.136, while the closing root point stays at 0.667.
			for (double tooth = arcStart; tooth <= arcStart + 2 * Math.PI; tooth += pitchAngle)
			{
				pointFxxyy.Y = rootLevel;
				pointFXY.X = (float)(toothRootRadius * Math.Cos(tooth));
				pointFXY.Y = (float)(toothRootRadius * Math.Sin(tooth) * isoSin);
				if (tooth == arcStart)
					DrawPixel(partsGr);
				DrawLine(partsGr);
				pointFxxyy.Y = tipLevel;
				double angle = tooth + pitchAngle * 0.167f * isoCos;
				pointFXY.X = (float)(toothTipRadius * Math.Cos(angle));
				pointFXY.Y = (float)(toothTipRadius * Math.Sin(angle) * isoSin);
				DrawLine(partsGr);
				angle = tooth + pitchAngle * 0.5f * isoCos;
				pointFXY.X = (float)(toothTipRadius * Math.Cos(angle));
				pointFXY.Y = (float)(toothTipRadius * Math.Sin(angle) * isoSin);
				DrawLine(partsGr);
				pointFxxyy.Y = rootLevel;
				angle = tooth + pitchAngle * 0.6670f;
				pointFXY.X = (float)(toothRootRadius * Math.Cos(angle));
				pointFXY.Y = (float)(toothRootRadius * Math.Sin(angle) * isoSin);
				DrawLine(partsGr);
			}
			// Outer tooth ends, started at -twistAngle so that after the sweep's forward turn they
			// meet the inner ends.
			arcStart = -twistAngle;
			toothTipRadius = tipRadius;
			toothRootRadius = rootRadius;
			tipLevel = (float)(pointFx0y0.Y + tipHeight * isoCos);
			rootLevel = (float)(pointFx0y0.Y + rootHeight * isoCos);
			pitchAngle = 2 * Math.PI / Length;
			for (double tooth = arcStart; tooth <= arcStart + 2 * Math.PI; tooth += pitchAngle)
			{
				pointFxxyy.Y = rootLevel;
				pointFXY.X = (float)(toothRootRadius * Math.Cos(tooth));
				pointFXY.Y = (float)(toothRootRadius * Math.Sin(tooth) * isoSin);
				if (tooth == arcStart)
					DrawPixel(partsGr);
				DrawLine(partsGr);
				pointFxxyy.Y = tipLevel;
				double angle = tooth + pitchAngle * 0.167f * isoCos;
				pointFXY.X = (float)(toothTipRadius * Math.Cos(angle));
				pointFXY.Y = (float)(toothTipRadius * Math.Sin(angle) * isoSin);
				DrawLine(partsGr);
				float savedX = pointFXY.X;
				float savedY = pointFXY.Y;
				float sweepRadius = toothTipRadius;
				pointFxxyy.Y = (float)(pointFx0y0.Y + tipHeight * isoCos);
				// From each outer tip corner, 21 points step forward by twistAngle/20. The radius
				// shrinks to innerTipRadius and the height moves to innerTipHeight over 20 steps,
				// so the last point sits on the inner end.
				for (double sweep = angle; sweep <= angle + twistAngle * 1.01f; sweep += twistAngle / 20)
				{
					pointFXY.X = (float)(sweepRadius * Math.Cos(sweep));
					pointFXY.Y = (float)(sweepRadius * Math.Sin(sweep) * isoSin);
					if (sweep == angle)
						DrawPixel(partsGr);
					DrawLine(partsGr);
					pointFxxyy.Y += (float)((innerTipHeight - tipHeight) * isoCos / 20);
					sweepRadius -= (tipRadius - innerTipRadius) / 20f;
				}
				// Restores the tip level and point and restarts the run there for the tooth's next
				// corner.
				pointFxxyy.Y = tipLevel;
				pointFXY.X = savedX;
				pointFXY.Y = savedY;
				DrawPixel(partsGr);
				angle = tooth + pitchAngle * 0.5f * isoCos;
				pointFXY.X = (float)(toothTipRadius * Math.Cos(angle));
				pointFXY.Y = (float)(toothTipRadius * Math.Sin(angle) * isoSin);
				DrawLine(partsGr);
				savedX = pointFXY.X;
				savedY = pointFXY.Y;
				sweepRadius = toothTipRadius;
				pointFxxyy.Y = (float)(pointFx0y0.Y + tipHeight * isoCos);
				for (double sweep = angle; sweep <= angle + twistAngle * 1.01f; sweep += twistAngle / 20)
				{
					pointFXY.X = (float)(sweepRadius * Math.Cos(sweep));
					pointFXY.Y = (float)(sweepRadius * Math.Sin(sweep) * isoSin);
					if (sweep == angle)
						DrawPixel(partsGr);
					DrawLine(partsGr);
					pointFxxyy.Y += (float)((innerTipHeight - tipHeight) * isoCos / 20);
					sweepRadius -= (tipRadius - innerTipRadius) / 20f;
				}
				pointFxxyy.Y = tipLevel;
				pointFXY.X = savedX;
				pointFXY.Y = savedY;
				DrawPixel(partsGr);
			}
		}

		/// <summary>
		/// Draws a worm wheel whose throat curves around a circle of radius r at centerDistance.
		/// FaceWidth is an angle in degrees, and 0.008725 turns it into its half in radians.
		/// centerDistance is SecondaryLength/2 plus DeltaLength*Length/2. The inner and outer radii
		/// are DeltaLength under and 1.2*DeltaLength over half the throat. Each ring's radius is
		/// centerDistance − r·cos(halfFace) and its height r·sin(halfFace).
		/// </summary>
		public void WormWheel(Graphics partsGr)
		{
			double isoDegrees = 35.267f;
			float halfThroat = (float)(SecondaryLength * 0.5);
			double halfFace = FaceWidth * 0.008725f;
			double halfDepth = Depth * 0.5;
			float boreRadius = (float)(BoreDiameter * 0.5);
			double isoSin = Math.Sin(isoDegrees * 0.01745f);
			double isoCos = Math.Cos(isoDegrees * 0.01745f);
			float innerRadius = (float)(halfThroat - DeltaLength);
			float outerRadius = (float)(halfThroat + 1.2f * DeltaLength);
			double centerDistance = halfThroat + DeltaLength * Length * 0.5;
			// e.g. SecondaryLength 20, DeltaLength 2, Length 30 and FaceWidth 60 give halfFace
			// ≈0.5235, radii 8 and 12.4, and centerDistance 40. innerRingRadius is then ≈33.07 at
			// height 4, and outerRingRadius ≈29.26 at height 6.2.
			float innerRingRadius = (float)(centerDistance - innerRadius * Math.Cos(halfFace));
			double innerRingHeight = innerRadius * Math.Sin(halfFace);
			float outerRingRadius = (float)(centerDistance - outerRadius * Math.Cos(halfFace));
			double outerRingHeight = outerRadius * Math.Sin(halfFace);
			// Where the flat face at Depth/2 cuts the half-face line; Depth 10 in the example
			// above gives 40−5/0.577≈31.34.
			float faceRadius = (float)(centerDistance - halfDepth / Math.Tan(halfFace));
			// Lines across the inner ring diameter, short marks of ±10/scope, the face diameter
			// line at +Depth/2 and short marks at -Depth/2.
			pointFXY.X = 0;
			pointFXY.Y = innerRingRadius;
			DrawPixel(partsGr);
			pointFXY.Y = -innerRingRadius;
			DrawLine(partsGr);
			pointFXY.X = (float)(-10 / scope);
			pointFXY.Y = 0;
			DrawPixel(partsGr);
			pointFXY.X = (float)(10 / scope);
			DrawLine(partsGr);
			pointFXY.X = -faceRadius;
			pointFXY.Y = (float)(halfDepth * isoCos);
			DrawPixel(partsGr);
			pointFXY.X = faceRadius;
			DrawLine(partsGr);
			pointFXY.X = (float)(-10 / scope);
			pointFXY.Y = (float)(-halfDepth * isoCos);
			DrawPixel(partsGr);
			pointFXY.X = (float)(10 / scope);
			DrawLine(partsGr);
			pointFxxyy.Y = (float)(pointFx0y0.Y + halfDepth * isoCos);
			float radius = faceRadius;
			arcStart = 0;
			arcEnd = 2 * (float)Math.PI;
			DrawRadiusArc(partsGr, radius);
			radius = boreRadius;
			DrawRadiusArc(partsGr, radius);
			// When half the face angle exceeds 35.267°, part of the other face's circle is drawn
			// too, from 3.66 to 5.76 rad, about 210° to 330°.
			if (0.5 * FaceWidth > isoDegrees)
			{
				pointFxxyy.Y = (float)(pointFx0y0.Y - halfDepth * isoCos);
				radius = faceRadius;
				arcStart = 3.66f;
				arcEnd = 5.76f;
				DrawRadiusArc(partsGr, radius);
			}
			double twist;
			// The tooth ends are turned by twist in opposite directions on the two sides, with
			// HelixAngle used here as the field holds it. e.g. halfFace 0.5235, HelixAngle 10 and
			// Length 30 give ≈0.1745 rad.
			twist = halfFace * HelixAngle / Length;
			arcStart = 2.62f + twist;
			arcEnd = 8.9f + twist;
			// Upper side: outer ring at tooth, inner ring at +1.22/Length and +π/Length, then
			// outer ring at +4.36/Length and at the next tooth, each ring at its own height. It
			// spans 2.62 to 8.9 rad, a full turn.
			for (double tooth = arcStart; tooth <= arcEnd; tooth += 2 * Math.PI / Length)
			{
				pointFxxyy.Y = (float)(pointFx0y0.Y + outerRingHeight * isoCos);
				// True only on the first tooth while 2π/Length exceeds 0.02, i.e. Length under
				// about 314, so only that tooth opens a run.
				if (tooth <= arcStart + 0.02f)
				{
					pointFXY.X = (float)(outerRingRadius * Math.Cos(tooth));
					pointFXY.Y = (float)(outerRingRadius * Math.Sin(tooth) * isoSin);
					DrawPixel(partsGr);
				}
				pointFxxyy.Y = (float)(pointFx0y0.Y + innerRingHeight * isoCos);
				pointFXY.X = (float)(innerRingRadius * Math.Cos(tooth + 1.22f / Length));
				pointFXY.Y = (float)(innerRingRadius * Math.Sin(tooth + 1.22f / Length) * isoSin);
				DrawLine(partsGr);
				pointFXY.X = (float)(innerRingRadius * Math.Cos(tooth + Math.PI / Length));
				pointFXY.Y = (float)(innerRingRadius * Math.Sin(tooth + Math.PI / Length) * isoSin);
				DrawLine(partsGr);
				pointFxxyy.Y = (float)(pointFx0y0.Y + outerRingHeight * isoCos);
				pointFXY.X = (float)(outerRingRadius * Math.Cos(tooth + 4.36f / Length));
				pointFXY.Y = (float)(outerRingRadius * Math.Sin(tooth + 4.36f / Length) * isoSin);
				DrawLine(partsGr);
				pointFXY.X = (float)(outerRingRadius * Math.Cos(tooth + 2 * Math.PI / Length));
				pointFXY.Y = (float)(outerRingRadius * Math.Sin(tooth + 2 * Math.PI / Length) * isoSin);
				DrawLine(partsGr);
			}
			pointFxxyy.Y = pointFx0y0.Y;
			arcStart = 2.62f - twist;
			arcEnd = 6.81f - twist;
			// The lower side negates both ring heights, spans 2.62 to 6.81 rad (≈4.19 rad) and
			// takes twist the other way.
			innerRingHeight = -1 * innerRingHeight;
			outerRingHeight = -1 * outerRingHeight;
			for (double tooth = arcStart; tooth <= arcEnd; tooth += 2 * Math.PI / Length)
			{
				pointFxxyy.Y = (float)(pointFx0y0.Y + outerRingHeight * isoCos);
				if (tooth <= arcStart + 0.02f)
				{
					pointFXY.X = (float)(outerRingRadius * Math.Cos(tooth));
					pointFXY.Y = (float)(outerRingRadius * Math.Sin(tooth) * isoSin);
					DrawPixel(partsGr);
				}
				pointFxxyy.Y = (float)(pointFx0y0.Y + innerRingHeight * isoCos);
				pointFXY.X = (float)(innerRingRadius * Math.Cos(tooth + 1.22f / Length));
				pointFXY.Y = (float)(innerRingRadius * Math.Sin(tooth + 1.22f / Length) * isoSin);
				DrawLine(partsGr);
				pointFXY.X = (float)(innerRingRadius * Math.Cos(tooth + Math.PI / Length));
				pointFXY.Y = (float)(innerRingRadius * Math.Sin(tooth + Math.PI / Length) * isoSin);
				DrawLine(partsGr);
				pointFxxyy.Y = (float)(pointFx0y0.Y + outerRingHeight * isoCos);
				pointFXY.X = (float)(outerRingRadius * Math.Cos(tooth + 4.36f / Length));
				pointFXY.Y = (float)(outerRingRadius * Math.Sin(tooth + 4.36f / Length) * isoSin);
				DrawLine(partsGr);
				pointFXY.X = (float)(outerRingRadius * Math.Cos(tooth + 2 * Math.PI / Length));
				pointFXY.Y = (float)(outerRingRadius * Math.Sin(tooth + 2 * Math.PI / Length) * isoSin);
				DrawLine(partsGr);
			}
			pointFxxyy.Y = pointFx0y0.Y;
			// Throat curves: for each tooth, points run in tenths of halfFace from +halfFace
			// toward the -1.1×halfFace bound. Each point lies at radius
			// centerDistance−r·cos(sweep) and height r·sin(sweep), turned by
			// sweep×HelixAngle/Length so the curve follows the tooth's twist.
			radius = outerRadius;
			arcStart = 2.62f;
			arcEnd = 6.81f;
			for (double tooth = arcStart; tooth <= arcEnd; tooth += 2 * Math.PI / Length)
			{
				for (double sweep = halfFace; sweep >= -1.1 * halfFace; sweep -= 0.1f * halfFace)
				{
					float sweepRadius = (float)(centerDistance - radius * Math.Cos(sweep));
					double sweepTwist = sweep * HelixAngle / Length;
					pointFxxyy.Y = (float)(pointFx0y0.Y + radius * Math.Sin(sweep) * isoCos);
					pointFXY.X = (float)(sweepRadius * Math.Cos(tooth + sweepTwist));
					pointFXY.Y = (float)(sweepRadius * Math.Sin(tooth + sweepTwist) * isoSin);
					// Equality marks only the first step, so each tooth's curve opens its own run.
					if (sweep == halfFace)
					{
						DrawPixel(partsGr);
					}
					else
					{
						DrawLine(partsGr);
					}
				}
			}
			pointFxxyy.Y = pointFx0y0.Y;
			// The same curves on the inner radius, each tooth's start moved by 1.22/Length to meet
			// the outline's inner-ring points.
			radius = innerRadius;
			arcStart = 2.62f + 1.22f / Length;
			arcEnd = 6.81f + 1.22f / Length;
			for (double tooth = arcStart; tooth <= arcEnd; tooth += 2 * Math.PI / Length)
			{
				for (double sweep = halfFace; sweep >= -1.1f * halfFace; sweep -= 0.1f * halfFace)
				{
					float sweepRadius = (float)(centerDistance - radius * Math.Cos(sweep));
					double sweepTwist = sweep * HelixAngle / Length;
					pointFxxyy.Y = (float)(pointFx0y0.Y + radius * Math.Sin(sweep) * isoCos);
					pointFXY.X = (float)(sweepRadius * Math.Cos(tooth + sweepTwist));
					pointFXY.Y = (float)(sweepRadius * Math.Sin(tooth + sweepTwist) * isoSin);
					if (sweep == halfFace)
					{
						DrawPixel(partsGr);
					}
					else
					{
						DrawLine(partsGr);
					}
				}
			}
		}
	}
}
