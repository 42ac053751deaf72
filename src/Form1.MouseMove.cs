/*
 * Redraws the live preview on every mouse move over drawPicture. It copies the committed image
 * held by undoPicture and draws a crosshair and four short guide strokes at the cursor. It then
 * adds whichever rubber-band line, frame, selection box or pasted image the mode flags ask for,
 * and finally the part named by the selected tree node. Part settings travel from the
 * NumericUpDown controls into shared fields such as Length, Depth and DeltaLength just before the
 * matching drawing routine is called with the same Graphics. The finished bitmap replaces
 * drawPicture's background, the previous preview is disposed, and the cursor position is shown in
 * millimetres.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace _3DPartsDraw
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// The Graphics this method draws on is created and disposed within each call. What appears
		/// depends on lineFlag, frameFlag, picSelectFlag, copyFlag and partsFlag, and on
		/// pointFLine, the anchor point of the line, frame and selection previews.
		/// </summary>
		private void DrawPicture_MouseMove(object sender, MouseEventArgs e)
		{
			// With offsetX = 4.35174, offsetY works out to about 2.47, so each guide step points
			// about 29.5 degrees off the horizontal.
			double offsetX = 4.35174f;
			// The guide step (offsetX, offsetY) always has length sqrt(25.020002), about
			// 5.0, whatever offsetX is. offsetX must stay below that length or the square root
			// gives NaN.
			double offsetY = Math.Sqrt(25.020002f - offsetX * offsetX);
			string partName;
			// Reading Text throws when no node is selected, so partName falls back to a fixed
			// default; that default matches none of the cases in the switch below, so no part is
			// drawn.
			try
			{
				partName = treeView1.SelectedNode.Text;
			}
			catch (NullReferenceException)
			{
				partName = "ボルト";
			}
			// pointSize takes the picture box size in pixels; its Y is used below to measure mouse
			// Y from the bottom edge.
			pointSize.X = drawPicture.Size.Width;
			pointSize.Y = drawPicture.Size.Height;
			// pen draws the line, frame and selection previews; the selection branch switches it
			// to black dashes, and it is disposed at the end of the method.
			Pen pen = new Pen(Color.Tomato, 0.1f);
			pen.DashStyle = DashStyle.Solid;
			cursorX = e.X;
			cursorY = e.Y;
			ResetData();
			// Converts the rotation control from degrees to radians and negates it, e.g. 90 gives
			// about -1.5705.
			rotary = (double)rotaryNumeric.Value * -0.01745f;
			// linePen is recoloured for the guide strokes and again before the parts, so its
			// incoming colour is saved here and put back after the switch.
			Color color = linePen.Color;
			linePen.Color = Color.Tomato;
			pointFx0y0.X = e.X;
			pointFx0y0.Y = e.Y;
			pointFStart = pointFx0y0;
			pointFxxyy.X = pointFx0y0.X;
			// pointFxxyy.Y and pointFx0y0.Y hold the mouse Y measured from the bottom edge: with a
			// 600-pixel-high picture and e.Y = 150 they become 450.
			pointFxxyy.Y = (float)pointSize.Y - pointFx0y0.Y;
			pointFx0y0.Y = pointFxxyy.Y;
			// Each move starts from a fresh copy of undoPicture's image, so previews from earlier
			// moves never pile up on the picture.
			Bitmap bitmap = new Bitmap(undoPicture.BackgroundImage);
			bitmap.SetResolution(100f, 100f);
			Graphics graphics = Graphics.FromImage(bitmap);
			// At 100 dpi a millimetre is about 3.94 pixels, so a page unit of 0.25 mm is about
			// 0.98 pixels and mouse coordinates can be used almost directly as drawing
			// coordinates.
			graphics.PageUnit = GraphicsUnit.Millimeter;
			graphics.PageScale = 0.25f;
			if (onMono) graphics.ScaleTransform(0.25f, 0.25f);  //MonoはPageScaleを反映しないため
			// smoothOff is true only while the crosshair and guide strokes are drawn and is
			// cleared again before the previews and parts.
			smoothOff = true;
			graphics.DrawLine(cursorPen, 0, cursorY, bitmap.Width, cursorY);
			graphics.DrawLine(cursorPen, cursorX, 0, cursorX, bitmap.Height);
			linePen.Color = guideColor;
			// Four guide strokes follow, one per quadrant: each sets pointFXY to one step
			// (±offsetX, ±offsetY) and calls DrawPixel, then doubles it to two steps and calls
			// DrawLine; the first goes to about (8.70, 4.93).
			pointFXY.X = (float)offsetX;
			pointFXY.Y = (float)offsetY;
			DrawPixel(graphics);
			pointFXY.X += (float)offsetX;
			pointFXY.Y += (float)offsetY;
			DrawLine(graphics);
			pointFXY.X = (float)offsetX;
			pointFXY.Y = (float)(0.0 - offsetY);
			DrawPixel(graphics);
			pointFXY.X += (float)offsetX;
			pointFXY.Y -= (float)offsetY;
			DrawLine(graphics);
			pointFXY.X = (float)(0.0 - offsetX);
			pointFXY.Y = (float)(0.0 - offsetY);
			DrawPixel(graphics);
			pointFXY.X -= (float)offsetX;
			pointFXY.Y -= (float)offsetY;
			DrawLine(graphics);
			pointFXY.X = (float)(0.0 - offsetX);
			pointFXY.Y = (float)offsetY;
			DrawPixel(graphics);
			pointFXY.X -= (float)offsetX;
			pointFXY.Y += (float)offsetY;
			DrawLine(graphics);
			// The cursor point and its bottom-up copy are set again from e, so the previews and
			// parts start from the mouse position whatever the guide calls left in these fields.
			pointFx0y0.X = e.X;
			pointFx0y0.Y = e.Y;
			pointFStart = pointFx0y0;
			pointFxxyy.X = pointFx0y0.X;
			pointFxxyy.Y = (float)pointSize.Y - pointFx0y0.Y;
			pointFx0y0.Y = pointFxxyy.Y;
			linePen.Color = Color.Tomato;
			smoothOff = false;
			if (lineFlag)
			{
				// A zero difference means the line is horizontal or vertical, and it is then drawn
				// without antialiasing. The Graphics keeps that setting for the rest of this move,
				// including the part drawing.
				straightChkX = Math.Abs(pointFLine.X) - Math.Abs(cursorX);
				straightChkY = Math.Abs(pointFLine.Y) - Math.Abs(cursorY);
				if (straightChkX == 0.0 || straightChkY == 0.0)
				{
					graphics.SmoothingMode = SmoothingMode.None;
					graphics.PixelOffsetMode = PixelOffsetMode.None;
				}
				graphics.DrawLine(pen, pointFLine.X, pointFLine.Y, cursorX, cursorY);
			}
			if (frameFlag)
			{
				// Frames are always drawn without antialiasing, and that setting also stays in
				// force for the rest of this move.
				graphics.SmoothingMode = SmoothingMode.None;
				graphics.PixelOffsetMode = PixelOffsetMode.None;
				// Each branch hands DrawRectangle the upper-left corner and a positive size,
				// whichever side of pointFLine the cursor is on. For anchor (100, 100) and cursor
				// (40, 160) the second branch draws at (40, 100) with size 60 by 60.
				if ((float)cursorX < pointFLine.X && (float)cursorY < pointFLine.Y)
				{
					graphics.DrawRectangle(pen, cursorX, cursorY, Math.Abs(cursorX - pointFLine.X), Math.Abs(cursorY - pointFLine.Y));
				}
				else if ((float)cursorX < pointFLine.X)
				{
					graphics.DrawRectangle(pen, cursorX, pointFLine.Y, pointFLine.X - (float)cursorX, cursorY - pointFLine.Y);
				}
				else if ((float)cursorY < pointFLine.Y)
				{
					graphics.DrawRectangle(pen, pointFLine.X, cursorY, cursorX - pointFLine.X, pointFLine.Y - (float)cursorY);
				}
				else
				{
					graphics.DrawRectangle(pen, pointFLine.X, pointFLine.Y, cursorX - pointFLine.X, cursorY - pointFLine.Y);
				}
			}
			// The selection box uses the same four-way corner choice as the frame, drawn in black
			// dashes; it is skipped while copyFlag is set, when the copied image is previewed
			// instead below.
			if (picSelectFlag && !copyFlag)
			{
				pen.Color = Color.Black;
				pen.DashStyle = DashStyle.Dash;
				if ((float)cursorX < pointFLine.X && (float)cursorY < pointFLine.Y)
				{
					graphics.DrawRectangle(pen, cursorX, cursorY, Math.Abs(cursorX - pointFLine.X), Math.Abs(cursorY - pointFLine.Y));
				}
				else if ((float)cursorX < pointFLine.X)
				{
					graphics.DrawRectangle(pen, cursorX, pointFLine.Y, pointFLine.X - (float)cursorX, cursorY - pointFLine.Y);
				}
				else if ((float)cursorY < pointFLine.Y)
				{
					graphics.DrawRectangle(pen, pointFLine.X, cursorY, cursorX - pointFLine.X, pointFLine.Y - (float)cursorY);
				}
				else
				{
					graphics.DrawRectangle(pen, pointFLine.X, pointFLine.Y, cursorX - pointFLine.X, cursorY - pointFLine.Y);
				}
			}
			if (partsFlag || copyFlag)
			{
				// With the tree selection cleared, later moves find no node, fall back to the
				// default name and draw only the pasted image; on this move partName still holds
				// the earlier name.
				treeView1.SelectedNode = null;
				partsBitmap.SetResolution(100f, 100f);
				// The translation centres the image on the cursor using integer halves, e.g. a 101
				// by 60 image shifts by (-50, -30). It stays on the Graphics, so anything the
				// switch draws afterwards on this move is shifted too.
				graphics.TranslateTransform(-partsBitmap.Width / 2, -partsBitmap.Height / 2);
				if (!lrFlag && !udFlag)
				{
					graphics.DrawImage(partsBitmap, e.X, e.Y);
				}
				// A negative width or height makes DrawImage mirror the image left to right or
				// upside down.
				if (lrFlag)
				{
					graphics.DrawImage(partsBitmap, e.X, e.Y, -partsBitmap.Width, partsBitmap.Height);
				}
				if (udFlag)
				{
					graphics.DrawImage(partsBitmap, e.X, e.Y, partsBitmap.Width, -partsBitmap.Height);
				}
				editLabel.Visible = true;
				partsNameText.Visible = false;
				pasteFlag = true;
			}
			// Each case copies the values its drawing routine needs from the controls into the
			// shared fields, after a call such as BoltDSelect where present, then draws with the
			// same Graphics. The fields carry different controls from case to case: Length comes
			// from nagasa1 for bolts, from hakazu for gears and from gaikei in the 段付シャフト case.
			switch (partName)
			{
				case "ボルト(表)":
					BoltDSelect();
					Length = (double)nagasa1NumericUpDown.Value;
					Depth = (double)nejiNagasaNumericUpDown.Value;
					BoltFront(graphics);
					break;
				case "ボルト(裏)":
					BoltDSelect();
					Length = (double)nagasa1NumericUpDown.Value;
					Depth = (double)nejiNagasaNumericUpDown.Value;
					BoltRear(graphics);
					break;
				case "十字穴付ボルト(表)":
					BoltDSelect();
					Length = (double)nagasa1NumericUpDown.Value;
					Depth = (double)nejiNagasaNumericUpDown.Value;
					PlusHoleBoltFront(graphics);
					break;
				case "六角穴付ボルト(表)":
					BoltDSelect();
					Length = (double)nagasa1NumericUpDown.Value;
					Depth = (double)nejiNagasaNumericUpDown.Value;
					HoleBoltFront(graphics);
					break;
				case "六角穴付ボルト(裏)":
					BoltDSelect();
					Length = (double)nagasa1NumericUpDown.Value;
					Depth = (double)nejiNagasaNumericUpDown.Value;
					HoleBoltRear(graphics);
					break;
				case "アイボルト(表)":
					IboltDSelect();
					IBoltFront(graphics);
					break;
				case "アイボルト(裏)":
					IboltDSelect();
					IBoltRear(graphics);
					break;
				case "ちょうボルト(表)":
					TnutDselect();
					Length = (double)nagasa1NumericUpDown.Value;
					TyouBoltFront(graphics);
					break;
				case "ちょうボルト(裏)":
					TnutDselect();
					Length = (double)nagasa1NumericUpDown.Value;
					TyouBoltRear(graphics);
					break;
				case "スタッドボルト":
					StudDselect();
					Length = (double)nagasa1NumericUpDown.Value;
					Stud(graphics);
					break;
				case "ナット(表)":
					BoltDSelect();
					NutFront(graphics);
					break;
				case "ナット(裏)":
					BoltDSelect();
					NutRear(graphics);
					break;
				case "ロックナット３種":
					BoltDSelect();
					LockNut3(graphics);
					break;
				case "ロックナット２種":
					BoltDSelect();
					LockNut2(graphics);
					break;
				case "袋ナット(表)":
					FnutDselect();
					FukuroNutFront(graphics);
					break;
				case "袋ナット(裏)":
					FnutDselect();
					FukuroNutRear(graphics);
					break;
				case "ちょうナット(表)":
					TnutDselect();
					TyouNutFront(graphics);
					break;
				case "ちょうナット(裏)":
					TnutDselect();
					TyouNutRear(graphics);
					break;
				case "溝付ナット(表)":
					MnutDselect();
					DrainNutFront(graphics);
					break;
				case "溝付ナット(裏)":
					MnutDselect();
					DrainNutRear(graphics);
					break;
				case "＋さら小ネジ(表)":
					KonejiDselect();
					Length = (double)nagasa1NumericUpDown.Value;
					PlusSaraScrewFront(graphics);
					break;
				case "＋さら小ネジ(裏)":
					KonejiDselect();
					Length = (double)nagasa1NumericUpDown.Value;
					PlusSaraScrewRear(graphics);
					break;
				case "－さら小ネジ(表)":
					KonejiDselect();
					Length = (double)nagasa1NumericUpDown.Value;
					MinusSaraScrewFront(graphics);
					break;
				case "－さら小ネジ(裏)":
					KonejiDselect();
					Length = (double)nagasa1NumericUpDown.Value;
					MinusSaraScrewRear(graphics);
					break;
				case "＋丸さら小ネジ(表)":
					KonejiDselect();
					Length = (double)nagasa1NumericUpDown.Value;
					PlusMaruScrewFront(graphics);
					break;
				case "＋丸さら小ネジ(裏)":
					KonejiDselect();
					Length = (double)nagasa1NumericUpDown.Value;
					PlusMaruScrewRear(graphics);
					break;
				case "－丸さら小ネジ(表)":
					KonejiDselect();
					Length = (double)nagasa1NumericUpDown.Value;
					MinusMaruScrewFront(graphics);
					break;
				case "－丸さら小ネジ(裏)":
					KonejiDselect();
					Length = (double)nagasa1NumericUpDown.Value;
					MinusMaruScrewRear(graphics);
					break;
				case "＋なべ小ネジ(表)":
					KonejiDselect();
					Length = (double)nagasa1NumericUpDown.Value;
					PlusNabeScrewFront(graphics);
					break;
				case "＋なべ小ネジ(裏)":
					KonejiDselect();
					Length = (double)nagasa1NumericUpDown.Value;
					PlusNabeScrewRear(graphics);
					break;
				case "－なべ小ネジ(表)":
					KonejiDselect();
					Length = (double)nagasa1NumericUpDown.Value;
					MinusNabeScrewFront(graphics);
					break;
				case "－なべ小ネジ(裏)":
					KonejiDselect();
					Length = (double)nagasa1NumericUpDown.Value;
					MinusNabeScrewRear(graphics);
					break;
				case "－平小ネジ(表)":
					KonejiDselect();
					Length = (double)nagasa1NumericUpDown.Value;
					MinusHiraScrewFront(graphics);
					break;
				case "－平小ネジ(裏)":
					KonejiDselect();
					Length = (double)nagasa1NumericUpDown.Value;
					MinusHiraScrewRear(graphics);
					break;
				case "－丸平小ネジ(表)":
					KonejiDselect();
					Length = (double)nagasa1NumericUpDown.Value;
					MinusMaruHiraFront(graphics);
					break;
				case "－丸平小ネジ(裏)":
					KonejiDselect();
					Length = (double)nagasa1NumericUpDown.Value;
					MinusMaruHiraRear(graphics);
					break;
				case "六角穴付止めネジ(表)":
					RokakuDSelect();
					Length = (double)nagasa1NumericUpDown.Value;
					Hole6StopScrewFront(graphics);
					break;
				case "六角穴付止めネジ(裏)":
					RokakuDSelect();
					Length = (double)nagasa1NumericUpDown.Value;
					Hole6StopScrewRear(graphics);
					break;
				case "－止めネジ(表)":
					RokakuDSelect();
					Length = (double)nagasa1NumericUpDown.Value;
					MinusStopScrewFront(graphics);
					break;
				case "－止めネジ(裏)":
					RokakuDSelect();
					Length = (double)nagasa1NumericUpDown.Value;
					MinusStopScrewRear(graphics);
					break;
				case "割りピン":
					WariDselect();
					Length = (double)nagasa1NumericUpDown.Value;
					WariPin(graphics);
					break;
				case "Oリング":
					DeltaLength = (double)naikei2NumericUpDown.Value;
					Length = (double)hutosa2NumericUpDown.Value;
					ORing(graphics);
					break;
				case "平座金":
					BoltDSelect();
					Washer(graphics);
					break;
				case "ばね座金":
					BoltDSelect();
					SpringWasher(graphics);
					break;
				case "爪付座金":
					BoltDSelect();
					TumeWasher(graphics);
					break;
				case "歯付座金(内歯形)":
					TnutDselect();
					CogInWasher(graphics);
					break;
				case "歯付座金(外歯形)":
					TnutDselect();
					CogOutWasher(graphics);
					break;
				case "E形止め輪":
					EtomeDselect();
					EstopRing(graphics);
					break;
				case "軸用止め輪":
					JikuDselect();
					SpindleStopRing(graphics);
					break;
				case "穴用止め輪":
					AnaDselect();
					HoleStopRing(graphics);
					break;
				case "圧縮コイルばね":
					DeltaLength = (double)heikinNumericUpDown.Value;
					Length = (double)sosenNumericUpDown.Value;
					Depth = (double)yuukouNumericUpDown.Value;
					SecondaryLength = (double)nagasa2NumericUpDown.Value;
					CompressSpring(graphics);
					break;
				case "引張りコイルばね":
					DeltaLength = (double)heikinNumericUpDown.Value;
					Length = (double)sosenNumericUpDown.Value;
					Depth = (double)zentyouNumericUpDown.Value;
					PullSpring(graphics);
					break;
				case "多角柱":
					DeltaLength = (double)gaikeiNumericUpDown.Value;
					Length = (double)naikeiNumericUpDown.Value;
					Depth = (double)nagasa3NumericUpDown.Value;
					PolygonPrism(graphics);
					break;
				case "多角錐":
					DeltaLength = (double)gaikeiNumericUpDown.Value;
					Length = (double)naikeiNumericUpDown.Value;
					Depth = (double)nagasa3NumericUpDown.Value;
					PolygonPyramid(graphics);
					break;
				case "カラー・円柱":
					DeltaLength = (double)gaikeiNumericUpDown.Value;
					Depth = (double)naikeiNumericUpDown.Value;
					Length = (double)nagasa3NumericUpDown.Value;
					Collar(graphics);
					break;
				case "段付シャフト":
					Length = (double)gaikeiNumericUpDown.Value;
					DeltaLength = (double)naikeiNumericUpDown.Value;
					Depth = (double)nagasa3NumericUpDown.Value;
					SecondaryLength = (double)hutosaNumericUpDown.Value;
					// When the value read from gaikei exceeds naikei, the case warns and raises
					// naikei to one more than gaikei, then breaks without drawing; gaikei 30
					// against naikei 20 makes naikei 31, and the next move passes this check. The
					// written value must lie within the control's Minimum and Maximum, or the
					// Value setter throws.
					if (Length > DeltaLength)
					{
						MessageBox.Show("小径が大径よりも大きいです。", "注意メッセージ");
						DeltaLength = Length + 1.0;
						naikeiNumericUpDown.Value = (decimal)DeltaLength;
						break;
					}
					// Likewise, hutosa above nagasa3 lifts nagasa3 to hutosa plus one and skips
					// drawing for this move, e.g. 50 against 40 makes it 51.
					if (SecondaryLength > Depth)
					{
						MessageBox.Show("大径部長さが全長よりも長いです。", "注意メッセージ");
						Depth = SecondaryLength + 1.0;
						nagasa3NumericUpDown.Value = (decimal)Depth;
						break;
					}
					Shaft(graphics);
					break;
				case "球・真円":
					DeltaLength = (double)gaikeiNumericUpDown.Value;
					Circle(graphics);
					break;
				case "半球(表)":
					DeltaLength = (double)gaikeiNumericUpDown.Value;
					FrontHemisphere(graphics);
					break;
				case "半球(裏)":
					DeltaLength = (double)gaikeiNumericUpDown.Value;
					RearHemisphere(graphics);
					break;
				case "角穴":
					DeltaLength = (double)gaikeiNumericUpDown.Value;
					Length = (double)naikeiNumericUpDown.Value;
					Depth = (double)nagasa3NumericUpDown.Value;
					AngleHole(graphics);
					break;
				case "角丸直方体":
					SecondaryLength = (double)gaikeiNumericUpDown.Value;
					DeltaLength = (double)naikeiNumericUpDown.Value;
					Length = (double)nagasa3NumericUpDown.Value;
					Depth = (double)hutosaNumericUpDown.Value;
					RoundCornerPanelFront(graphics);
					break;
				case "直方体":
					DeltaLength = (double)gaikeiNumericUpDown.Value;
					Length = (double)naikeiNumericUpDown.Value;
					Depth = (double)nagasa3NumericUpDown.Value;
					PanelFront(graphics);
					break;
				case "台形・四角錐":
					DeltaLength = (double)gaikeiNumericUpDown.Value;
					Length = (double)naikeiNumericUpDown.Value;
					Depth = (double)nagasa3NumericUpDown.Value;
					DeltaTop = (double)arcStartNumeric.Value;
					LengthTop = (double)arcEndNumeric.Value;
					Trapezoid(graphics);
					break;
				case "円錐(輪切)":
					DeltaLength = (double)gaikeiNumericUpDown.Value;
					Length = (double)naikeiNumericUpDown.Value;
					Depth = (double)nagasa3NumericUpDown.Value;
					CutCone(graphics);
					break;
				case "スロープ(左)":
					DeltaLength = (double)gaikeiNumericUpDown.Value;
					Length = (double)naikeiNumericUpDown.Value;
					Depth = (double)nagasa3NumericUpDown.Value;
					PrismLeft(graphics);
					break;
				case "スロープ(右)":
					DeltaLength = (double)gaikeiNumericUpDown.Value;
					Length = (double)naikeiNumericUpDown.Value;
					Depth = (double)nagasa3NumericUpDown.Value;
					PrismRight(graphics);
					break;
				case "長穴":
					Length = (double)nagasa1NumericUpDown.Value;
					Depth = (double)nejiNagasaNumericUpDown.Value;
					DeltaLength = (double)anakei2NumericUpDown.Value;
					LongHole(graphics);
					break;
				case "丸穴":
					DeltaLength = (double)nagasa1NumericUpDown.Value;
					Length = (double)nejiNagasaNumericUpDown.Value;
					Hole(graphics);
					break;
				case "タップ":
					BoltDSelect();
					Tap(graphics);
					break;
				case "プロット":
					DeltaLength = (double)nagasa1NumericUpDown.Value;
					Plot(graphics);
					break;
				case "斜歯(平)歯車":
					ModuleDselect();
					Length = (double)hakazuNumericUpDown.Value;
					Depth = (double)atusa4NumericUpDown.Value;
					HelixAngle = (double)nejireNumericUpDown.Value;
					BoreDiameter = (double)anakeiNumericUpDown.Value;
					FlatGear(graphics);
					break;
				case "かさ歯車":
					ModuleDselect();
					Length = (double)hakazuNumericUpDown.Value;
					Depth = (double)ensuiNumericUpDown.Value;
					SecondaryLength = (double)hanonagasaNumericUpDown.Value;
					HelixAngle = (double)nejireNumericUpDown.Value;
					BoreDiameter = (double)anakeiNumericUpDown.Value;
					FaceWidth = (double)hanotakasanumericUpDown.Value;
					HeadDiameter = (double)atusa4NumericUpDown.Value;
					ShadeGear(graphics);
					break;
				case "ウォームホイール":
					ModuleDselect();
					Length = (double)hakazuNumericUpDown.Value;
					Depth = (double)atusa4NumericUpDown.Value;
					SecondaryLength = (double)pitchNumericUpDown.Value;
					HelixAngle = (double)makisuNumericUpDown.Value;
					BoreDiameter = (double)anakeiNumericUpDown.Value;
					FaceWidth = (double)tyoukakuNumericUpDown.Value;
					WormWheel(graphics);
					break;
				case "ウォームギヤ":
					ModuleDselect();
					Length = (double)nagasa4NumericUpDown.Value;
					Depth = (double)pitchNumericUpDown.Value;
					HelixAngle = (double)makisuNumericUpDown.Value;
					BoreDiameter = (double)anakeiNumericUpDown.Value;
					Worm(graphics);
					break;
				case "ラチェットホイール":
					DeltaLength = (double)gaikei2NumericUpDown.Value;
					Length = (double)hakazuNumericUpDown.Value;
					Depth = (double)atusa4NumericUpDown.Value;
					BoreDiameter = (double)anakeiNumericUpDown.Value;
					Ratchet(graphics);
					break;
				case "スプロケットホイール":
					DeltaLength = (double)pitchNumericUpDown.Value;
					Length = (double)hakazuNumericUpDown.Value;
					BoreDiameter = (double)anakeiNumericUpDown.Value;
					Sprocket(graphics);
					break;
				case "ラジアル玉軸受":
					DeltaLength = (double)gaikeiNumericUpDown.Value;
					Length = (double)naikeiNumericUpDown.Value;
					Depth = (double)nagasa3NumericUpDown.Value;
					RadialBearing(graphics);
					break;
				case "スラスト玉軸受":
					DeltaLength = (double)gaikeiNumericUpDown.Value;
					Length = (double)naikeiNumericUpDown.Value;
					Depth = (double)nagasa3NumericUpDown.Value;
					ThrustBall(graphics);
					break;
				case "ラジアルころ軸受":
					DeltaLength = (double)gaikeiNumericUpDown.Value;
					Length = (double)naikeiNumericUpDown.Value;
					Depth = (double)nagasa3NumericUpDown.Value;
					RadialRoller(graphics);
					break;
				case "円錐ころ軸受(表)":
					DeltaLength = (double)gaikeiNumericUpDown.Value;
					Length = (double)naikeiNumericUpDown.Value;
					Depth = (double)nagasa3NumericUpDown.Value;
					TaperRollerFront(graphics);
					break;
				case "円錐ころ軸受(裏)":
					DeltaLength = (double)gaikeiNumericUpDown.Value;
					Length = (double)naikeiNumericUpDown.Value;
					Depth = (double)nagasa3NumericUpDown.Value;
					TaperRollerRear(graphics);
					break;
				case "針状ころ軸受":
					DeltaLength = (double)gaikeiNumericUpDown.Value;
					Length = (double)naikeiNumericUpDown.Value;
					Depth = (double)nagasa3NumericUpDown.Value;
					NeedleBearing(graphics);
					break;
				case "文字":
					drawStr = textBox.Text;
					DrawText(graphics);
					break;
				case "立体記入寸法":
					drawStr = textBox.Text;
					Measure(graphics);
					break;
				case "直線(値指定)":
					DeltaLength = (double)nagasa1NumericUpDown.Value;
					LineSet(graphics);
					break;
				case "曲線":
					pointFx0y0.X = e.X;
					pointFx0y0.Y = e.Y;
					pointFStart = pointFx0y0;
					pointFxxyy.X = pointFx0y0.X;
					pointFxxyy.Y = (float)pointSize.Y - pointFx0y0.Y;
					pointFx0y0.Y = pointFxxyy.Y;
					DeltaLength = (double)gaikeiNumericUpDown.Value;
					StartAngle = (double)arcStartNumeric.Value;
					EndAngle = (double)arcEndNumeric.Value;
					// The angles are nudged so they never coincide. Start and end both at 360
					// first become 360 and 361, then the second test lowers both by one to 359 and
					// 360. The adjusted values are written back to the controls before conversion
					// to radians.
					if (StartAngle == EndAngle)
					{
						EndAngle += 1.0;
					}
					if (EndAngle > 360.0)
					{
						EndAngle -= 1.0;
						StartAngle -= 1.0;
					}
					arcStartNumeric.Value = (decimal)StartAngle;
					arcEndNumeric.Value = (decimal)EndAngle;
					arcStart = StartAngle * 0.01745f;
					arcEnd = EndAngle * 0.01745f;
					rotary = (double)rotaryNumeric.Value * -0.01745f;
					float radius = (float)DeltaLength;
					DrawRadiusArc(graphics, radius);
					break;
				case "表　罫線":
					DeltaLength = (double)gaikeiNumericUpDown.Value;
					Length = (double)naikeiNumericUpDown.Value;
					Depth = (double)nagasa3NumericUpDown.Value;
					SecondaryLength = (double)hutosaNumericUpDown.Value;
					// DeltaLength above 210 drops to 200 (215 becomes 200, 205 stays), and Length
					// above 297 drops to 290. Depth and SecondaryLength may not exceed them.
					// Length is capped before Depth is compared with it, so Length 300 with Depth
					// 295 ends as 290 and 290.
					if (DeltaLength > 210.0)
					{
						DeltaLength = 200.0;
						gaikeiNumericUpDown.Value = (decimal)DeltaLength;
					}
					if (Length > 297.0)
					{
						Length = 290.0;
						naikeiNumericUpDown.Value = (decimal)Length;
					}
					if (Depth >= Length)
					{
						Depth = Length;
						nagasa3NumericUpDown.Value = (decimal)Depth;
					}
					if (SecondaryLength >= DeltaLength)
					{
						SecondaryLength = DeltaLength;
						hutosaNumericUpDown.Value = (decimal)SecondaryLength;
					}
					Table(graphics);
					break;
				case "寸法矢印":
					ArrowSet(graphics);
					break;
			}
			linePen.Color = color;
			if (drawPicture.BackgroundImage != undoPicture.BackgroundImage) drawPicture.BackgroundImage.Dispose();  //前のプレビュー画像を解放（グリッドの画像は残す）
			// drawPicture takes over bitmap, and the check above disposes it on the next move once
			// a newer preview replaces it.
			drawPicture.BackgroundImage = bitmap;
			graphics.Dispose();
			pen.Dispose();
			// Pixels are converted with the same 0.25 factor as the page scale, so a cursor at
			// (400, 150) shows X=100:Y=37.5, formatted by ToString in the current culture.
			float mmX = (float)cursorX * 0.25f;
			float mmY = (float)cursorY * 0.25f;
			string xText = mmX.ToString();
			string yText = mmY.ToString();
			toolStripStatusLabel2.Text = "X=" + xText + ":Y=" + yText;
		}
	}
}
