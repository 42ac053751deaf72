/*
 * Draws pictorial views of fasteners on a Graphics surface: slotted flat and round screws from
 * front and rear, a headless stud, set screws, a split pin, an O-ring, and flat, spring and
 * toothed washers. Each method sets shared Form1 fields and then calls the drawing helpers.
 * pointFxxyy.Y is shifted away from the base point pointFx0y0 to place arcs and offsets at other
 * heights, and pointFXY holds the next offset for DrawPixel and DrawLine. arcStart, arcEnd,
 * arcScale and TiltAngle shape each DrawRadiusArc call. Sizes come from Diameter and Length, and
 * offsets along the part are multiplied by 0.82. These fields outlive each call, so methods
 * usually put pointFxxyy.Y back to pointFx0y0.Y, and any field a method does not set keeps the
 * value an earlier call left.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;




namespace _3DPartsDraw
{
  public partial class Form1 : Form
  {
    public void MinusHiraScrewFront(Graphics partsGr)
    { //マイナスヒラネジ正面図
      // Nine triples of a code (10 or 20) followed by two factors. Code 10 appears first and again
      // at the eighth triple, which splits the points into two runs. The declared length 27 must
      // equal the number of values, or the code does not compile.
      float[] data = new float[27] { 10, 0.6F, 0.24F,
                                           20,0.6F,0.48F,
                                           20,-0.8F,-0.36F,
                                           20,-0.8F,-0.68F,
                                           20,-0.6F,-0.8F,
                                           20,-0.6F,-0.46F,
                                           20,0.8F,0.36F,
                                           10,-0.8F,-0.68F,
                                           20,-0.6F,-0.58F};
      // The head outline and the side lines below are placed around a centre raised 0.64 *
      // Diameter above the base point.
      pointFxxyy.Y = (float)(pointFx0y0.Y + 0.64 * Diameter);
      DrawData(partsGr, data); //truss
      pointFXY.X = (float)(-1.0 * Diameter);
      pointFXY.Y = 0;
      DrawPixel(partsGr);
      // A Y of -0.64 * Diameter cancels the raise of pointFxxyy, so the side lines at X ±Diameter
      // run from the raised level down to the base level.
      pointFXY.Y = (float)(-0.64 * Diameter);
      DrawLine(partsGr);
      pointFXY.X = (float)(Diameter);
      DrawPixel(partsGr);
      pointFXY.Y = 0;
      DrawLine(partsGr); //線

      float g = (float)Diameter;

      // Two arcs of radius Diameter at the raised centre run from 0.917 to 3.78 and from 4.07 to
      // 6.93 radians, leaving a gap between 3.78 and 4.07. The second arc ends past 2π.
      arcStart = 0.917;
      arcEnd = 3.78;
      DrawRadiusArc(partsGr, g);
      arcStart = 4.07;
      arcEnd = 6.93;
      DrawRadiusArc(partsGr, g); //突起円

      // The centre goes back to the base point before the body arc. The head arcs above used
      // whatever arcScale an earlier call left; this arc and later ones use 0.58.
      pointFxxyy.Y = pointFx0y0.Y;
      arcScale = 0.58;
      g = (float)Diameter;

      arcStart = 3.0;
      arcEnd = 6.4;
      DrawRadiusArc(partsGr, g); //胴円

      // Depth, pointFxxyy and arcScale are set before FrontScrew because that call receives only
      // the Graphics and must get everything else from the form's fields. With Diameter 10 and
      // Length 30, Depth is 25.
      Depth = Length - 0.5 * Diameter;

      FrontScrew(partsGr);

      pointFXY.X = (float)(-0.5 * Diameter);
      pointFXY.Y = (float)(-0.5 * Diameter);
      DrawPixel(partsGr);
      // The shank sides at X ±0.5 * Diameter run from -0.5 * Diameter down to (0.2 * Diameter -
      // Length) * 0.82. With Diameter 10 and Length 30, the bottom is at -22.96.
      pointFXY.Y = (float)((0.2 * Diameter - Length) * 0.82);
      DrawLine(partsGr);
      pointFXY.X = (float)(0.5 * Diameter);
      DrawPixel(partsGr);
      pointFXY.Y = (float)(-0.5 * Diameter);
      DrawLine(partsGr);
      // Front views pass a positive Length here; the rear views pass -Length.
      GuideLine(partsGr, (float)(Length));
    }
    public void Stud(Graphics partsGr)
    { //頭無しねじ正面図
      // The end face is a full circle of radius 0.43 * Diameter at the base point. The first
      // thread arc, of radius 0.5 * Diameter, sits 0.15 * Diameter * 0.82 below it.
      float g = (float)(0.43 * Diameter);
      Depth = Length;
      pointFxxyy.Y = pointFx0y0.Y;
      arcStart = 0;
      arcEnd = 2 * 3.14159265358979;
      DrawRadiusArc(partsGr, g);
      g = (float)(0.5 * Diameter);
      arcStart = 2.6;
      arcEnd = 6.8;
      pointFxxyy.Y = (float)(pointFx0y0.Y - 0.15 * Diameter * 0.82); //SCREW
      DrawRadiusArc(partsGr, g);
      // Depth was just set to Length, so Length - Depth is 0 and the test holds for any positive
      // Diameter. Depth therefore ends up as Length - 0.5 * Diameter.
      if (Length - Depth < Diameter * 0.5)
        Depth = Length - Diameter * 0.5;

      // Every crest arc drawn by the loop below spans π to 2π radians.
      arcStart = 3.1415926535898;
      arcEnd = 6.28318530717958;
      // Thread crests are stacked from near the tip toward the top in steps of crestStep. For example,
      // with Diameter 10, Length 30 and origin Y 0: crestStep = 1.64, start = -21.73, and threadEnd = -4.1.
      // Arcs are drawn while Y <= -0.82, which gives about 13 crests.
      float threadEnd = (float)(pointFx0y0.Y - (Length - Depth) * 0.82);
      float crestStep = (float)(0.2 * Diameter * 0.82);
      pointFxxyy.Y = (float)(pointFx0y0.Y - (Length - 0.35 * Diameter) * 0.82);

      // The limit is threadEnd + 2 * crestStep, so the loop stops two steps before threadEnd.
      for (; pointFxxyy.Y <= threadEnd + 2 * crestStep;
        pointFxxyy.Y += crestStep)
        DrawRadiusArc(partsGr, g);
      // The centre is reset so that the side lines are measured from the base point.
      pointFxxyy.Y = pointFx0y0.Y;

      pointFXY.X = (float)(-0.5 * Diameter);
      pointFXY.Y = (float)(-0.15 * Diameter * 0.82);
      DrawPixel(partsGr);
      // The side lines run from -0.15 * Diameter * 0.82, the level of the first thread arc, to
      // (0.35 * Diameter - Length) * 0.82. That second level is exactly where the crest loop
      // started.
      pointFXY.Y = (float)((0.35 * Diameter - Length) * 0.82);
      DrawLine(partsGr);
      pointFXY.X = (float)(0.5 * Diameter);
      DrawPixel(partsGr);
      pointFXY.Y = (float)(-0.15 * Diameter * 0.82);
      DrawLine(partsGr);
      GuideLine(partsGr, (float)(Length));
    }
    public void MinusHiraScrewRear(Graphics partsGr)
    { //マイナスヒラネジ後ろ姿図
      // In the rear view the head centre moves the other way, 0.64 * Diameter below the base
      // point.
      pointFxxyy.Y = (float)(pointFx0y0.Y - 0.64 * Diameter);
      pointFXY.X = (float)(-Diameter);
      pointFXY.Y = 0;
      DrawPixel(partsGr);
      // This is base Y minus centre Y, here 0.64 * Diameter, so the side line ends back at the
      // base level.
      pointFXY.Y = pointFx0y0.Y - pointFxxyy.Y;
      DrawLine(partsGr);
      pointFXY.X = (float)(Diameter);
      DrawPixel(partsGr);
      pointFXY.Y = 0;
      DrawLine(partsGr);

      // The slot outline starts with one DrawPixel at (-0.8, -0.36) and then chains DrawLine calls
      // to (-0.8, -0.16), (-0.6, -0.28) and (-0.6, -0.48), each coordinate times Diameter.
      pointFXY.X = (float)(-0.8 * Diameter);
      pointFXY.Y = (float)(-0.36 * Diameter);
      DrawPixel(partsGr);
      pointFXY.Y = (float)(-0.16 * Diameter);
      DrawLine(partsGr);
      pointFXY.X = (float)(-0.6 * Diameter);
      pointFXY.Y = (float)(-0.28 * Diameter);
      DrawLine(partsGr);
      pointFXY.Y = (float)(-0.48 * Diameter);
      DrawLine(partsGr);

      float g = (float)Diameter;

      // The two head arcs, 3.14 to 3.79 and 4.07 to 6.28 radians, leave a gap between 3.79 and
      // 4.07.
      arcStart = 3.14159265358979;
      arcEnd = 3.79;
      DrawRadiusArc(partsGr, g);
      arcStart = 4.07;
      arcEnd = 6.28;
      DrawRadiusArc(partsGr, g); //突起円

      pointFxxyy.Y = pointFx0y0.Y;
      arcScale = 0.58;
      g = (float)Diameter;

      arcStart = 2.09;
      arcEnd = 7.33;
      DrawRadiusArc(partsGr, g); //胴円
      // The rear view sets Depth to Length - 0.1 * Diameter and resets the centre before
      // RearScrew, which takes only the Graphics.
      Depth = Length - 0.1 * Diameter;
      pointFxxyy.Y = pointFx0y0.Y;
      RearScrew(partsGr);

      GuideLine(partsGr, (float)(-1.0 * Length));
    }
    public void MinusMaruHiraFront(Graphics partsGr)
    { //マイナス丸ネジ正面図　
      // Eighteen triples. Only the first has code 10, so the whole head outline is one run of
      // points; 54 must equal the number of values.
      float[] data = new float[54] { 10,0.6f,0.36f,
        20,0.6f,0.46f,
        20 ,0.38f,0.46f,
        20 ,0.14f,0.4f,
        20 ,-0.14f,0.24f,
        20 ,-0.4f,0.08f,
        20 ,-0.6f,-0.12f,
        20 ,-0.8f,-0.36f,
        20 ,-0.8f,-0.5f,
        20 ,-0.6f,-0.58f,
        20 ,-0.6f,-0.48f,
        20 ,-0.5f,-0.32f,
        20 ,-0.3f,-0.1f,
        20 ,0,0.14f,
        20 ,0.26f,0.28f,
        20 ,0.44f,0.34f,
        20 ,0.6f,0.36f,
        20 ,0.8f,0.36f };
      // This follows the same steps as MinusHiraScrewFront, but the head centre is raised 0.45 *
      // Diameter. The side lines below end at -0.45 * Diameter to match.
      pointFxxyy.Y = (float)(pointFx0y0.Y + 0.45 * Diameter);
      DrawData(partsGr, data); //truss
      pointFXY.X = (float)(-Diameter);
      pointFXY.Y = 0;
      DrawPixel(partsGr);
      pointFXY.Y = (float)(-0.45 * Diameter);
      DrawLine(partsGr);
      pointFXY.X = (float)(Diameter);
      DrawPixel(partsGr);
      pointFXY.Y = 0;
      DrawLine(partsGr); //線

      float g = (float)Diameter;

      arcStart = 0.917;
      arcEnd = 3.78;
      DrawRadiusArc(partsGr, g);
      arcStart = 4.07;
      arcEnd = 6.93;
      DrawRadiusArc(partsGr, g); //突起円

      pointFxxyy.Y = pointFx0y0.Y;
      arcScale = 0.58;
      g = (float)Diameter;

      arcStart = 3.0;
      arcEnd = 6.4f;
      DrawRadiusArc(partsGr, g); //胴円
      // From here on, the shank and thread are drawn exactly as in MinusHiraScrewFront.
      Depth = Length - 0.5 * Diameter;

      FrontScrew(partsGr);
      pointFXY.X = (float)(-0.5 * Diameter);
      pointFXY.Y = (float)(-0.5 * Diameter);
      DrawPixel(partsGr);
      pointFXY.Y = (float)((0.2 * Diameter - Length) * 0.82);
      DrawLine(partsGr);
      pointFXY.X = (float)(0.5 * Diameter);
      DrawPixel(partsGr);
      pointFXY.Y = (float)(-0.5 * Diameter);
      DrawLine(partsGr);
      GuideLine(partsGr, (float)Length);
    }
    public void MinusMaruHiraRear(Graphics partsGr)
    { //マイナス丸ネジ後ろ姿図
      pointFxxyy.Y = (float)(pointFx0y0.Y - 0.45 * Diameter);
      // The outline, slot, arcs and thread of this rear view all come from MinusHiraScrewRear.
      MinusHiraScrewRear(partsGr);
    }
    public void Hole6StopScrewFront(Graphics partsGr)
    { //６角穴付き止めねじ正面図

      // Ten triples. Code 10 opens a run of eight points and then a second run of two.
      float[] data = new float[30] { 10,
        -0.15F,-0.15F,
        20,
        -0.15F,0.15F,
        20,
        -0.3F,0,
        20,
        -0.15F,-0.15F,
        20,
        0.15F,-0.15F,
        20,
        0.3F,0,
        20,
        0.15F,0.15F,
        20,
        -0.15F,0.15F,
        10,
        0.15F,-0.15F,
        20,
        0.15F,0.15F };
      // pointFxxyy.Y is not set before this call, so these points and the first arc use the centre
      // and arcScale left by earlier code.
      DrawData(partsGr, data);

      float g = (float)(0.43 * Diameter);

      arcStart = 0;
      arcEnd = 2 * 3.141592654;
      DrawRadiusArc(partsGr, g);

      // The top thread arc sits 0.04 * Diameter below the base point. Every crest in the loop
      // reuses the same radius g = 0.5 * Diameter.
      pointFxxyy.Y = (float)(pointFx0y0.Y - 0.04 * Diameter);
      g = (float)(0.5 * Diameter);
      DrawRadiusArc(partsGr, g);

      // Here Y decreases. The loop starts 0.2 * Diameter below the origin and steps by -0.163 *
      // Diameter while Y stays at or above threadEnd. If Length is 0.3 * Diameter or less, threadEnd lies
      // above the start and no crest is drawn.
      float threadEnd = (float)(pointFx0y0.Y - (Length - 0.3 * Diameter) * 0.82);
      float crestStep = (float)(-0.163 * Diameter);
      // With Diameter 10, Length 20 and base Y 0, threadEnd is -14.76. Y then takes the values -2,
      // -3.63 and so on down to -13.41, which is eight crests, and the next value, -15.04, ends
      // the loop.
      pointFxxyy.Y = (float)(pointFx0y0.Y - 0.2 * Diameter);
      for (; pointFxxyy.Y >= threadEnd; pointFxxyy.Y += crestStep)
      {
        arcStart = 3.1415926535898;
        arcEnd = 6.28318530717958;
        DrawRadiusArc(partsGr, g);
      }

      // This final crest is drawn exactly at threadEnd, so the thread always ends on the boundary even
      // when the step does not land on it.
      pointFxxyy.Y = (float)(pointFx0y0.Y - (Length - 0.3 * Diameter) * 0.82);
      DrawRadiusArc(partsGr, g); //Screw
      // This arc of radius 0.2 * Diameter, spanning 3.84 to 5.58 radians, sits Length * 0.82 below
      // the base point, at the far end of the part.
      pointFxxyy.Y = (float)(pointFx0y0.Y - Length * 0.82);
      g = (float)(0.2 * Diameter);
      arcStart = 3.84;
      arcEnd = 5.58;
      DrawRadiusArc(partsGr, g); //6角形

      // These two strokes are drawn while pointFxxyy.Y is still at the far end. The second stroke
      // starts at the first stroke's end point with X negated, which mirrors it about the centre
      // line.
      pointFXY.X = (float)(-0.16 * Diameter);
      pointFXY.Y = (float)(-0.07 * Diameter);
      DrawPixel(partsGr);
      pointFXY.X = (float)(-0.38 * Diameter);
      pointFXY.Y = (float)(0.07 * Diameter);
      DrawLine(partsGr);
      pointFXY.X = -1.0F * pointFXY.X;
      DrawPixel(partsGr);
      pointFXY.X = (float)(0.16 * Diameter);
      pointFXY.Y = (float)(-0.07 * Diameter);
      DrawLine(partsGr);
      //↓は隠れ線
      pointFxxyy.Y = pointFx0y0.Y;
      pointFXY.X = (float)(-0.5 * Diameter);
      pointFXY.Y = (float)(-0.04 * Diameter);
      DrawPixel(partsGr);
      // The hidden side lines end at (0.3 * Diameter - Length) * 0.82, the same level as
      // threadEnd.
      pointFXY.Y = (float)((0.3 * Diameter - Length) * 0.82);
      DrawLine(partsGr);
      pointFXY.X = (float)(0.5 * Diameter);
      DrawPixel(partsGr);
      pointFXY.Y = (float)(-0.04 * Diameter);
      DrawLine(partsGr);
      GuideLine(partsGr, (float)Length);
    }
    public void Hole6StopScrewRear(Graphics partsGr)
    { //６角穴付き止めネジ後ろ姿図

      // The end-face arc sits (Length - 0.3 * Diameter) * 0.82 above the base point, at the
      // threadEnd level. The full circle of radius 0.2 * Diameter sits at Length * 0.82.
      pointFxxyy.Y = (float)(pointFx0y0.Y + (Length - 0.3 * Diameter) * 0.82);

      float g = (float)(0.5 * Diameter);
      arcStart = 2.44;
      arcEnd = 6.98;
      DrawRadiusArc(partsGr, g); //木口
      pointFxxyy.Y = (float)(pointFx0y0.Y + Length * 0.82);
      g = (float)(0.2 * Diameter);
      arcStart = 0;
      arcEnd = 2 * 3.14;
      DrawRadiusArc(partsGr, g); //木口SCREW底
      // In the rear view the Y axis is reversed compared with the front view. Offsets are added,
      // and the loop counts upward to threadEnd.
      float threadEnd = (float)(pointFx0y0.Y + (Length - 0.3 * Diameter) * 0.82);
      float crestStep = (float)(0.163 * Diameter);
      pointFxxyy.Y = (float)(pointFx0y0.Y + 0.04 * Diameter);
      for (; pointFxxyy.Y <= threadEnd; pointFxxyy.Y += crestStep)
      {
        g = (float)(0.5 * Diameter);
        // arcEnd is not set inside the loop, so each crest spans π to 6.28, the value left by the
        // full-circle call above.
        arcStart = 3.1415926535898;
        DrawRadiusArc(partsGr, g);
      }
      // The strokes below are placed at the far end. Their Y offsets have the opposite sign from
      // those in the front view.
      pointFxxyy.Y = (float)(pointFx0y0.Y + Length * 0.82);

      pointFXY.X = (float)(-0.16 * Diameter);
      pointFXY.Y = (float)(0.08 * Diameter);
      DrawPixel(partsGr);
      pointFXY.X = (float)(-0.4 * Diameter);
      pointFXY.Y = (float)(-0.07 * Diameter);
      DrawLine(partsGr);
      pointFXY.X = -1.0F * pointFXY.X;
      DrawPixel(partsGr);
      pointFXY.X = (float)(0.16 * Diameter);
      pointFXY.Y = (float)(0.08 * Diameter);
      DrawLine(partsGr);
      //↓は隠れ線
      pointFxxyy.Y = pointFx0y0.Y;
      pointFXY.X = (float)(-0.5 * Diameter);
      pointFXY.Y = (float)(0.04 * Diameter);
      DrawPixel(partsGr);
      // With pointFxxyy reset, the side lines end at the threadEnd level, (Length - 0.3 *
      // Diameter) * 0.82 above the base point.
      pointFXY.Y = (float)((Length - 0.3 * Diameter) * 0.82);
      DrawLine(partsGr);
      pointFXY.X = -1.0F * pointFXY.X;
      DrawPixel(partsGr);
      pointFXY.Y = (float)(0.04 * Diameter);
      DrawLine(partsGr);
      GuideLine(partsGr, (float)(-1.0 * Length));
    }
    public void MinusStopScrewFront(Graphics partsGr)
    { //マイナス止めネジ正面図

      // Nine triples. Only the first has code 10, so the slot is one run of nine points.
      float[] data = new float[27] { 10,
        -0.26F,-0.45F,
        20,
        -0.26F,-0.28F,
        20,
        -0.2F,-0.2F,
        20,
        0.38F,0.15F,
        20,
        0.23F,0.22F,
        20,
        -0.36F,-0.12F,
        20,
        -0.4F,-0.2F,
        20,
        -0.4F,-0.38F,
        20,
        -0.26F,-0.3F };
      DrawData(partsGr, data);

      float g = (float)(0.43 * Diameter);

      // The end circle of radius 0.43 * Diameter runs from 4.19 to 10.02 radians, past 2π, whereas
      // Hole6StopScrewFront draws it from 0 to 2π.
      arcStart = 4.19f;
      arcEnd = 10.02f;

      DrawRadiusArc(partsGr, g);

      pointFxxyy.Y = (float)(pointFx0y0.Y - 0.04 * Diameter);
      g = (float)(0.5 * Diameter);
      DrawRadiusArc(partsGr, g);

      // Apart from the slot and this arc range, the rest matches Hole6StopScrewFront. The loop
      // draws a crest only when (Length - 0.3 * Diameter) * 0.82 reaches 0.2 * Diameter, that is,
      // when Length is about 0.544 * Diameter or more. Shorter screws get only the final crest at
      // threadEnd.
      float threadEnd = (float)(pointFx0y0.Y - (Length - 0.3 * Diameter) * 0.82);
      float crestStep = (float)(-0.163 * Diameter);
      pointFxxyy.Y = (float)(pointFx0y0.Y - 0.2 * Diameter);
      for (; pointFxxyy.Y >= threadEnd; pointFxxyy.Y += crestStep)
      {
        arcStart = 3.1415926535898;
        arcEnd = 6.28318530717958;
        DrawRadiusArc(partsGr, g);
      }

      pointFxxyy.Y = (float)(pointFx0y0.Y - (Length - 0.3 * Diameter) * 0.82);
      DrawRadiusArc(partsGr, g); //Screw
      pointFxxyy.Y = (float)(pointFx0y0.Y - Length * 0.82);
      g = (float)(0.2 * Diameter);
      arcStart = 3.84;
      arcEnd = 5.58;
      DrawRadiusArc(partsGr, g); //6角形

      pointFXY.X = (float)(-0.16 * Diameter);
      pointFXY.Y = (float)(-0.07 * Diameter);
      DrawPixel(partsGr);
      pointFXY.X = (float)(-0.38 * Diameter);
      pointFXY.Y = (float)(0.07 * Diameter);
      DrawLine(partsGr);
      pointFXY.X = -1.0F * pointFXY.X;
      DrawPixel(partsGr);
      pointFXY.X = (float)(0.16 * Diameter);
      pointFXY.Y = (float)(-0.07 * Diameter);
      DrawLine(partsGr);
      //↓は隠れ線
      pointFxxyy.Y = pointFx0y0.Y;
      pointFXY.X = (float)(-0.5 * Diameter);
      pointFXY.Y = (float)(-0.04 * Diameter);
      DrawPixel(partsGr);
      pointFXY.Y = (float)((0.3 * Diameter - Length) * 0.82);
      DrawLine(partsGr);
      pointFXY.X = (float)(0.5 * Diameter);
      DrawPixel(partsGr);
      pointFXY.Y = (float)(-0.04 * Diameter);
      DrawLine(partsGr);
      GuideLine(partsGr, (float)(Length));
    }
    public void MinusStopScrewRear(Graphics partsGr)
    { //マイナス止めネジ後ろ姿図
      // The slot strokes are drawn at the current pointFxxyy. After that, Hole6StopScrewRear moves
      // the centre and draws the end face, thread and far-end strokes.
      pointFXY.X = (float)(-0.26 * Diameter);
      pointFXY.Y = (float)(-0.19 * Diameter);
      DrawPixel(partsGr);
      pointFXY.Y = (float)(-0.03 * Diameter);
      DrawLine(partsGr);
      pointFXY.X = (float)(-0.4 * Diameter);
      pointFXY.Y = (float)(0.04 * Diameter);
      DrawLine(partsGr);
      pointFXY.Y = (float)(-0.12 * Diameter);
      DrawLine(partsGr);
      Hole6StopScrewRear(partsGr);
    }
    public void WariPin(Graphics partsGr)
    { //割りピン姿図

      // Ten triples in three runs, each opened by code 10: two points, then six, then two.
      float[] data = new float[30] { 10,
        0.6F,-0.8F,
        20,
        0.5F,-0.95F,
        10,
        -0.02F,-0.5F,
        20,
        -0.35F,-0.7F,
        20,
        -0.4F,-0.8F,
        20,
        -0.45F,-0.6F,
        20,
        -0.55F,-0.4F,
        20,
        -0.6F,-0.35F,
        10,
        -0.66F,-0.5F,
        20,
        -0.5F,-0.7F };
      // TiltAngle and arcScale are set only for the two loop arcs. TiltAngle goes back to 0
      // afterwards because the field carries over into every later drawing call.
      TiltAngle = 2.09;
      float g = (float)Diameter;
      arcScale = 0.82;
      arcStart = -3.0;
      arcEnd = 1.7;
      DrawRadiusArc(partsGr, g);
      arcScale = 0.58;
      // The second, smaller arc is offset 0.35 * Diameter sideways and 0.2 * Diameter down. X is
      // reset before any later step uses pointFxxyy.
      pointFxxyy.X = (float)(pointFx0y0.X - 0.35 * Diameter);
      pointFxxyy.Y = (float)(pointFx0y0.Y - 0.2 * Diameter);
      g = (float)(0.5 * Diameter);
      arcStart = -3.75;
      arcEnd = 1.7;
      DrawRadiusArc(partsGr, g);
      TiltAngle = 0;
      pointFxxyy.X = pointFx0y0.X;
      // The end arc sits (Length - Diameter) * 0.82 below the base point and spans 3.7 radians to
      // 2π.
      pointFxxyy.Y = (float)(pointFx0y0.Y - (Length - Diameter) * 0.82);
      g = (float)(0.5 * Diameter);
      arcStart = 3.7;
      arcEnd = 6.28318530717958;
      DrawRadiusArc(partsGr, g);
      // The data points are placed only after every shift above has been undone.
      pointFxxyy.Y = pointFx0y0.Y;
      DrawData(partsGr, data);
      pointFXY.X = (float)(0.5 * Diameter);
      pointFXY.Y = (float)(-0.95 * Diameter);
      DrawPixel(partsGr);
      // Trace with Diameter 4 and Length 20: this end is at -15.2 and the next point is (-1.6,
      // -17.2). The pixel below restarts at that same point, and the last stroke goes to (-2,
      // -16.4) and then up to -2.8.
      pointFXY.Y = (float)(Length * -0.82 + 0.3 * Diameter);
      DrawLine(partsGr);
      pointFXY.X = (float)(-0.4 * Diameter);
      pointFXY.Y = (float)(pointFXY.Y - 0.5 * Diameter);
      DrawLine(partsGr);
      pointFXY.Y = (float)(-0.8 * Diameter);
      DrawLine(partsGr);
      pointFXY.Y = (float)(Length * -0.82 - 0.2 * Diameter);
      DrawPixel(partsGr);
      pointFXY.X = (float)(-0.5 * Diameter);
      pointFXY.Y = (float)(pointFXY.Y + 0.2 * Diameter);
      DrawLine(partsGr);
      pointFXY.Y = (float)(-0.7 * Diameter);
      DrawLine(partsGr);
      GuideLine(partsGr, (float)(Length));
    }
    public void ORing(Graphics partsGr)
    { //オーリング姿図

      // With Length 4 and DeltaLength 20, g is 12 and h is 2. Enkan is called with h and then with
      // -h, so the two calls differ only in the sign of h.
      float g = (float)(DeltaLength + Length) * 0.5f;
      float h = (float)Length * 0.5f;
      arcStart = 0;
      arcEnd = 2 * 3.14159265358979;
      arcScale = 0.577;
      Enkan(partsGr, g, h);
      h = -1.0F * h;
      Enkan(partsGr, g, h);
      GuideLine(partsGr, (float)(Length));
      GuideLine(partsGr, -1.0F * (float)(Length));
    }
    public void Washer(Graphics partsGr)
    { //平ワッシャ姿図
      // All three sizes start at 0. For a listed Diameter with none of the three radios checked,
      // they stay 0 and the arcs below get radius 0.
      float lmax = 0.0F;
      float lmin = 0.0F;
      float s1 = 0.0F;
      // The size radios are shown for the listed diameters and hidden again in the default case.
      sRadio.Visible = true;
      mRadio.Visible = true;
      lRadio.Visible = true;

      // A switch on a double matches exact values only, so Diameter must equal a literal such as
      // 1.6 to pick its row. Any other value, for example 7, falls to the default case.
      switch (Diameter)
      {
        case 1.6:
          if (sRadio.Checked)
          { //1.6SRADIO
            lmax = (float)1.75;
            lmin = (float)0.85;
            s1 = (float)0.3;
          }
          if (mRadio.Checked)
          { //M1.6
            lmax = 2.0F;
            lmin = (float)0.85;
            s1 = (float)0.3;
          }
          // The three ifs are independent, not else-if. For 1.6, 2.0 and 2.5, a checked lRadio is
          // moved over to mRadio, and the values used are the same as the mRadio row.
          if (lRadio.Checked)
          {
            mRadio.Checked = true;
            lRadio.Checked = false;
            lmax = 2;
            lmin = (float)0.85;
            s1 = 0.3F;
          }
          break;
        case 2.0:
          if (sRadio.Checked)
          {
            lmax = 2.25F;
            lmin = (float)1.1;
            s1 = 0.3F;
          }
          if (mRadio.Checked)
          {
            lmax = 2.5F;
            lmin = (float)1.1;
            s1 = 0.3F;
          }
          if (lRadio.Checked)
          {
            mRadio.Checked = true;
            lRadio.Checked = false;
            lmax = (float)2.5;
            lmin = (float)1.1;
            s1 = 0.3F;
          }
          break;
        case 2.5:
          if (sRadio.Checked)
          {
            lmax = 2.5F;
            lmin = (float)1.35;
            s1 = (float)0.5;
          }
          if (mRadio.Checked)
          {
            lmax = 3F;
            lmin = (float)1.35;
            s1 = (float)0.5;
          }
          if (lRadio.Checked)
          {
            mRadio.Checked = true;
            lRadio.Checked = false;
            lmax = 3;
            lmin = (float)1.35;
            s1 = 0.5F;
          }
          break;
        case 3.0:
          if (sRadio.Checked)
          {
            lmax = 3F;
            lmin = (float)1.6;
            s1 = (float)0.5;
          }
          if (mRadio.Checked)
          {
            lmax = 3.5F;
            lmin = (float)1.6;
            s1 = (float)0.5;
          }
          // From 3.0 upward, the lRadio row has its own sizes and leaves the radio selection
          // alone.
          if (lRadio.Checked)
          {
            lmax = (float)4.5;
            lmin = (float)1.6;
            s1 = 0.8F;
          }
          break;
        case 4.0:
          if (sRadio.Checked)
          {
            lmax = 3.5F;
            lmin = (float)2.15;
            s1 = (float)0.5;
          }
          if (mRadio.Checked)
          {
            lmax = (float)4.5;
            lmin = (float)2.15;
            s1 = (float)0.8;
          }
          if (lRadio.Checked)
          {
            lmax = 6;
            lmin = 2.15F;
            s1 = 1.0F;
          }
          break;
        case 5.0:
          if (sRadio.Checked)
          {
            lmax = 4.5F;
            lmin = (float)2.65;
            s1 = 1.0F;
          }
          if (mRadio.Checked)
          {
            lmax = 5F;
            lmin = (float)2.65;
            s1 = 1.0F;
          }
          if (lRadio.Checked)
          {
            lmax = (float)7.5;
            lmin = (float)2.65;
            s1 = 1.0F;
          }
          break;
        case 6.0:
          if (sRadio.Checked)
          {
            lmax = (float)5.5;
            lmin = 3.2F;
            s1 = (float)1.6;
          }
          if (mRadio.Checked)
          {
            lmax = 6.0F;
            lmin = (float)3.2;
            s1 = (float)1.6;
          }
          if (lRadio.Checked)
          {
            lmax = 9F;
            lmin = (float)3.2;
            s1 = (float)1.6;
          }
          break;
        case 8.0:
          if (sRadio.Checked)
          {
            lmax = 7.5F;
            lmin = (float)4.2;
            s1 = (float)1.6;
          }
          if (mRadio.Checked)
          {
            lmax = 8F;
            lmin = (float)4.2;
            s1 = (float)1.6;
          }
          if (lRadio.Checked)
          {
            lmax = 12;
            lmin = (float)4.2;
            s1 = 2;
          }
          break;
        case 10.0:
          if (sRadio.Checked)
          {
            lmax = 9F;
            lmin = (float)5.25;
            s1 = (float)1.6;
          }
          if (mRadio.Checked)
          {
            lmax = 10.5F;
            lmin = (float)5.25;
            s1 = 2;
          }
          if (lRadio.Checked)
          {
            lmax = 15;
            lmin = (float)5.25;
            s1 = (float)2.5;
          }
          break;
        case 12.0:
          if (sRadio.Checked)
          {
            lmax = 10;
            lmin = (float)6.5;
            s1 = 2;
          }
          if (mRadio.Checked)
          {
            lmax = 12;
            lmin = (float)6.5;
            s1 = (float)2.5;
          }
          if (lRadio.Checked)
          {
            lmax = (float)18.5;
            lmin = (float)6.5;
            s1 = (float)2.5;
          }
          break;
        case 16.0:
          if (sRadio.Checked)
          {
            lmax = 14;
            lmin = (float)8.5;
            s1 = (float)2.5;
          }
          if (mRadio.Checked)
          {
            lmax = 15;
            lmin = (float)8.5;
            s1 = 3F;
          }
          if (lRadio.Checked)
          {
            lmax = 25;
            lmin = (float)8.5;
            s1 = 3;
          }
          break;
        case 20.0:
          if (sRadio.Checked)
          {
            lmax = 17;
            lmin = (float)10.5;
            s1 = 3;
          }
          if (mRadio.Checked)
          {
            lmax = 18.5F;
            lmin = (float)10.5;
            s1 = 3;
          }
          if (lRadio.Checked)
          {
            lmax = 30F;
            lmin = (float)10.5;
            s1 = 4;
          }
          break;
        case 24.0:
          if (sRadio.Checked)
          {
            lmax = (float)19.5;
            lmin = (float)12.5;
            s1 = 4;
          }
          if (mRadio.Checked)
          {
            lmax = 22;
            lmin = (float)12.5;
            s1 = 4;
          }
          if (lRadio.Checked)
          {
            lmax = 36;
            lmin = (float)12.5;
            s1 = 5.0F;
          }
          break;
        case 30.0:
          if (sRadio.Checked)
          {
            lmax = 25;
            lmin = (float)15.5;
            s1 = 4;
          }
          if (mRadio.Checked)
          {
            lmax = 28;
            lmin = (float)15.5;
            s1 = 4;
          }
          if (lRadio.Checked)
          {
            lmax = 46;
            lmin = (float)16.5;
            s1 = 6;
          }
          break;
        case 36.0:
          if (sRadio.Checked)
          {
            lmax = 30;
            lmin = (float)18.5;
            s1 = 5;
          }
          if (mRadio.Checked)
          {
            lmax = 33;
            lmin = (float)18.5;
            s1 = 5;
          }
          if (lRadio.Checked)
          {
            lmax = 55;
            lmin = (float)19.5;
            s1 = 8;
          }
          break;
        // The default sizes scale with Diameter. s1 is divided by 0.82 here and multiplied by 0.82
        // where it offsets the centre, so the offset is 0.14 * Diameter. With Diameter 7, lmax is
        // 7.35, lmin is 3.85 and the offset is 0.98.
        default: //通常のワッシャ
          sRadio.Visible = false;
          mRadio.Visible = false;
          lRadio.Visible = false;
          lmax = (float)(1.05 * Diameter);
          lmin = (float)(0.55 * Diameter);
          s1 = (float)(0.14 * Diameter / 0.82);
          break;
      }
      // The outer edge is an arc from 3.1 to 6.3 at the base level, then 0 to 6.3 raised by s1 *
      // 0.82. The inner edge is 0 to 6.3 at the raised level, then 0.2 to 2.9 at the base level.
      float g = (float)lmax;
      arcStart = 3.1;
      arcEnd = 6.3;
      DrawRadiusArc(partsGr, g);
      arcStart = 0;
      pointFxxyy.Y = (float)(pointFx0y0.Y + s1 * 0.82);
      DrawRadiusArc(partsGr, g);
      g = (float)lmin;
      DrawRadiusArc(partsGr, g);
      arcStart = 0.2;
      arcEnd = 2.9;
      pointFxxyy.Y = pointFx0y0.Y;
      DrawRadiusArc(partsGr, g);
      GuideLine(partsGr, (float)(Diameter));
      GuideLine(partsGr, (float)(-Diameter));
    }
    public void SpringWasher(Graphics partsGr)
    { //ばねワッシャ姿図
      // Arcs of radius 0.9 * Diameter and 0.55 * Diameter are drawn at two levels: the base point
      // and 0.2 * Diameter above it. The first three arcs use the arcScale left by earlier code;
      // later ones use 0.45 and then 0.68.
      float g = (float)(0.9 * Diameter);
      arcStart = 3.05;
      arcEnd = 6.37;
      DrawRadiusArc(partsGr, g);
      pointFxxyy.Y = (float)(pointFx0y0.Y + 0.2 * Diameter);
      DrawRadiusArc(partsGr, g);
      g = (float)(0.55 * Diameter);
      DrawRadiusArc(partsGr, g);
      arcStart = 0;
      arcEnd = 1.39;
      arcScale = 0.45;
      DrawRadiusArc(partsGr, g);
      g = (float)(0.9 * Diameter);
      arcEnd = 1.46;
      DrawRadiusArc(partsGr, g);
      pointFXY.Y = (float)(0.05 * Diameter);
      DrawLine(partsGr);
      g = (float)(0.55 * Diameter);
      pointFxxyy.Y = pointFx0y0.Y;
      arcStart = 0.35;
      arcEnd = 1.4;
      DrawRadiusArc(partsGr, g);
      arcScale = 0.68;
      arcStart = 1.75;
      arcEnd = 2.9;
      DrawRadiusArc(partsGr, g);
      pointFxxyy.Y = (float)(pointFx0y0.Y + 0.2 * Diameter);
      arcEnd = 3.1415926535898;
      DrawRadiusArc(partsGr, g);
      g = (float)(0.9 * Diameter);
      arcStart = 1.68;
      DrawRadiusArc(partsGr, g);
      pointFxxyy.Y = pointFx0y0.Y;
      // A separate stroke at X -0.1 * Diameter runs from 0.81 to 0.38 * Diameter, drawn after the
      // centre is back at the base point.
      pointFXY.X = (float)(-0.1 * Diameter);
      pointFXY.Y = (float)(0.81 * Diameter);
      DrawPixel(partsGr);
      pointFXY.Y = (float)(0.38 * Diameter);
      DrawLine(partsGr);
      GuideLine(partsGr, (float)(Diameter));
      GuideLine(partsGr, (float)(-Diameter));
    }

    public void TumeWasher(Graphics partsGr)
    { //爪付ワッシャ姿図
      // Six triples in two runs, each opened by code 10: two points, then four.
      float[] data = new float[18] { 10,
        -0.18F,-0.2F,
        20,
        -0.18F,-0.27F,
        10,
        -0.26F,-0.26F,
        20,
        -0.18F,-0.2F,
        20,
        -0.36F,-0.1F,
        20,
        -0.44F,-0.15F };
      DrawData(partsGr, data);
      // At 0.14 * Diameter below the base point go the 0.52 * Diameter arc from 0.2 to 2.9 and the
      // Diameter arc from 3.1 to 6.32. The full Diameter circle and the 0.52 * Diameter arc from
      // 4.17 to 10.0 sit at the base point.
      pointFxxyy.Y = (float)(pointFx0y0.Y - 0.14 * Diameter);

      float g = (float)(0.52 * Diameter);
      arcStart = 0.2;
      arcEnd = 2.9;
      DrawRadiusArc(partsGr, g);
      g = (float)(1 * Diameter);
      arcStart = 3.1;
      arcEnd = 6.32;
      DrawRadiusArc(partsGr, g);
      pointFxxyy.Y = pointFx0y0.Y;
      arcStart = 0;
      DrawRadiusArc(partsGr, g);
      g = (float)(0.52 * Diameter);
      arcStart = 4.17;
      arcEnd = 10.0;
      DrawRadiusArc(partsGr, g);
      GuideLine(partsGr, (float)Diameter);
      GuideLine(partsGr, (float)(-Diameter));
    }

    /// <summary>
    /// Emits five points with Y scaled by 0.58: radius r1 at angle k + 3.14 / n; radius r2 at k +
    /// 2.72 / n, k + 4.71 / n and k + 6.71 / n; then r1 at k + 6.28 / n. It opens with DrawLine, so
    /// it continues from whatever point the caller left, and it ends on radius r1 one step of 6.28
    /// / n past k.
    /// </summary>
    public void CalcIn(Graphics partsGr, float r1, float r2, float k,
                    float ts, int n)
    {
      // With n 6, k 0 and r1 10, the angle is 0.523, X is 8.66 and Y is 5.0 * 0.58 = 2.90.
      pointFXY.X = (float)(r1 * Math.Cos(k + 3.14 / n));
      pointFXY.Y = (float)(r1 * Math.Sin(k + 3.14 / n) * 0.58);
      DrawLine(partsGr);
      // When calcFlag is set, a segment of length ts is added at this point and DrawPixel returns
      // to it, so the outline carries on from the unshifted point. The same happens after the
      // second and fourth points, but not the third.
      if (calcFlag)
      {
        pointFXY.Y += ts;
        DrawLine(partsGr);
        pointFXY.Y -= ts;
        DrawPixel(partsGr);
      }
      pointFXY.X = (float)(r2 * Math.Cos(k + 2.72 / n));
      pointFXY.Y = (float)(r2 * Math.Sin(k + 2.72 / n) * 0.58);
      DrawLine(partsGr);
      if (calcFlag)
      {
        pointFXY.Y += ts;
        DrawLine(partsGr);
        pointFXY.Y -= ts;
        DrawPixel(partsGr);
      }
      pointFXY.X = (float)(r2 * Math.Cos(k + 4.71 / n));
      pointFXY.Y = (float)(r2 * Math.Sin(k + 4.71 / n) * 0.58);
      DrawLine(partsGr);
      pointFXY.X = (float)(r2 * Math.Cos(k + 6.71 / n));
      pointFXY.Y = (float)(r2 * Math.Sin(k + 6.71 / n) * 0.58);
      DrawLine(partsGr);
      if (calcFlag)
      {
        pointFXY.Y += ts;
        DrawLine(partsGr);
        pointFXY.Y -= ts;
        DrawPixel(partsGr);
      }
      pointFXY.X = (float)(r1 * Math.Cos(k + 6.28 / n));
      pointFXY.Y = (float)(r1 * Math.Sin(k + 6.28 / n) * 0.58);
      DrawLine(partsGr);
    }

  } //public partial class Form1 : Form
} //namespace _3DPartsDraw
