/*
 * Handles a mouse press on the drawing canvas and the three copy-mode menu items. A right press
 * cancels every pending mode. A left press saves a copy of the canvas for undo and opens a
 * Graphics on the canvas image in quarter-millimetre page units. Menu checks and flags then decide
 * what the press does: finish a two-press copy or save-area selection, erase, paste the held
 * partsBitmap centred on the press, or draw the part named by the tree's selected node through a
 * switch that first loads the numeric inputs into shared fields. Two-press tools keep their first
 * point in pointFLine and a flag between presses, and the menu handlers set the copy and flip
 * flags that the next press reads.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace _3DPartsDraw
{
    public partial class Form1 : Form
    {         
        #region 画像処理制御

        //=== マウスダウン時の処理 ===//
        private void DrawPicture_MouseDown(object sender, MouseEventArgs e)
        {
            //=== コピー中止 ===//
            if (e.Button == MouseButtons.Right)
            {
                // A right press only clears state: the pending line, selection, paste, copy and
                // parts flags, plus the copy and flip menu checks and their flags. It returns
                // before the undo copy and the Graphics are made, so neither the canvas nor the
                // undo image changes. frameFlag and the 矩形選択 and 詳細編集 checks keep their values.
                lineFlag = false;
                picSelectFlag = false;
                pasteFlag = false;
                copyFlag = false;
                partsFlag = false;
                editLabel.Visible = false;
                コピーToolStripMenuItem.Checked = false;
                通常ToolStripMenuItem.Checked = false;
                上下反転ToolStripMenuItem.Checked = false;
                左右反転ToolStripMenuItem.Checked = false;
                lrFlag = false;
                udFlag = false;
                return;
            }

            //=== 左クリック時の処理 ==//
            ResetData();                                                       //画像データ初期化
            // Every left press first copies the canvas, at the control's size, into undoBmp, so
            // the undo image holds the drawing as it was before this press. This happens even when
            // the press only sets a first corner or ends in a warning message.
            Bitmap undoBmp = new Bitmap(drawPicture.Image, drawPicture.Width, drawPicture.Height); //UNDO用の描画部Clone作成
            if (undoPicture.Image != drawPicture.Image) undoPicture.Image.Dispose();  //前のUNDO用画像を解放（起動時は図面と同じ画像なので残す）
            undoPicture.Image = undoBmp;

            saveFlag = true;                                                   //保存時の確認不要フラグ解除
            // Example: a spinner value of 30 gives 30 × 0.01745 × -1 = -0.5235, and the minus sign
            // reverses the direction of the angle. The result is stored in the rotary field, not
            // applied to g.
            rotary = (double)rotaryNumeric.Value * 0.01745 * -1;                    //度からラジアンに変換
            string partName;
            PointF copyEnd = new PointF();
            // SelectedNode is null when nothing is selected, and the copy-mode menu handlers below
            // force that by clearing it. The resulting NullReferenceException is caught and
            // replaced by a fallback name.
            try
            {
                partName = treeView1.SelectedNode.Text;
            }
            catch (NullReferenceException)
            {
                // This fallback matches none of the case labels in the switch below, which all
                // carry a suffix or a different name, so a press with no selection draws no part.
                partName = "ボルト";
            }

            // The control's size, not the image's, is kept here for the Y flip further down.
            pointSize.X = drawPicture.Size.Width;
            pointSize.Y = drawPicture.Size.Height;
            // g is disposed on every normal path out of the method: at either zero-size return,
            // after Erase, or at the end of the drawing branch.
            var g = Graphics.FromImage(this.drawPicture.Image);            //①Imageオブジェクトから描画用のGraphicsオブジェクトの作成
            g.PageUnit = GraphicsUnit.Millimeter;                           //ミリメートル単位に設定
            // With the millimetre unit, a PageScale of 0.25 makes one world unit a quarter of a
            // millimetre, so e.X and e.Y passed to g are read in these units rather than as
            // pixels.
            g.PageScale = 0.25f;
            if (onMono) g.ScaleTransform(0.25f, 0.25f);  //MonoはPageScaleを反映しないため

            //=== 画面をコピー ===//
            if (コピーToolStripMenuItem.Checked == true)
            {
                // The copy tool takes two presses. The first only stores a corner in pointFLine
                // and sets picSelectFlag; the second builds partsBitmap. On the first press the
                // rest of the method still runs with the canvas Graphics.
                if (picSelectFlag == false)
                {
                    pointFLine.X = (float)e.X;
                    pointFLine.Y = (float)e.Y;
                    picSelectFlag = true;
                }
                else
                {
                    // The far corner of the copy comes from the cursorX and cursorY fields.
                    copyEnd.X = (float)cursorX;
                    copyEnd.Y = (float)cursorY;
                    // The three swaps leave pointFLine as the top-left corner and copyEnd as the
                    // bottom-right, whatever order the two corners were clicked in, so w and h
                    // come out non-negative.
                    if (pointFLine.X > copyEnd.X && pointFLine.Y > copyEnd.Y) //始点:終点を逆
                    {
                        copyEnd.X = pointFLine.X;
                        copyEnd.Y = pointFLine.Y;
                        pointFLine.X = (float)e.X;
                        pointFLine.Y = (float)e.Y;
                    }
                    if (pointFLine.X > copyEnd.X)
                    {
                        copyEnd.X = pointFLine.X;
                        pointFLine.X = (float)e.X;
                    }
                    if (pointFLine.Y > copyEnd.Y)
                    {
                        copyEnd.Y = pointFLine.Y;
                        pointFLine.Y = (float)e.Y;
                    }
                    // The casts truncate: corners at (10.0, 20.0) and (50.7, 45.9) give w = 40 and
                    // h = 25.
                    int w = (int)(copyEnd.X - pointFLine.X);
                    int h = (int)(copyEnd.Y - pointFLine.Y);
                    // A selection of zero width or height copies nothing and ends the selection,
                    // since new Bitmap throws on it. The same applies to the save-area branch below.
                    if (w == 0 || h == 0)
                    {
                        picSelectFlag = false;
                        g.Dispose();
                        return;
                    }
                    // Unlike the save-area branch, the source rectangle here starts 4 pixels left
                    // of the near corner, so the capture is taken from slightly left of the
                    // selected area.
                    RectangleF sRect = new RectangleF(pointFLine.X - 4, pointFLine.Y, w, h);//4px＝10mm移動
                    RectangleF dRect = new RectangleF(0, 0, w, h);
                    partsBitmap = new Bitmap(w, h);
                    // DrawImage given only a position sizes an image from its resolution, so this
                    // 100 dpi setting governs how large the bitmap appears when it is pasted
                    // below.
                    partsBitmap.SetResolution(100f, 100f);
                    // g now points at the copy bitmap rather than the canvas. The Graphics created
                    // from the canvas is disposed first, and every later drawing on this click,
                    // including the undoCount update and Dispose below, goes to partsBitmap.
                    g.Dispose();
                    g = Graphics.FromImage(partsBitmap);
                    // GraphicsUnit.Pixel makes sRect read as pixels of the canvas image.
                    g.DrawImage(drawPicture.Image, dRect, sRect, GraphicsUnit.Pixel);

                    // copyFlag marks that partsBitmap now holds a capture. picSelectFlag is
                    // cleared so that the next copy press starts a new selection.
                    copyFlag = true;
                    picSelectFlag = false;
                }
            }
            // Erase mode takes priority over saving, pasting and the part switch. It cancels any
            // pending line or selection and unchecks 矩形選択 so those tools cannot finish on a later
            // press. Erase is given the press position but not g. Unlike the drawing branch, this
            // branch neither increments undoCount nor refreshes the control.
            if (this.詳細編集ToolStripMenuItem.Checked == true) //図面部の消去
            {
                lineFlag = false;
                picSelectFlag = false;
                partsFlag = false;
                矩形選択ToolStripMenuItem.Checked = false;
                Erase(e.X, e.Y);
                g.Dispose();
            }
            else
            {
                //=== 矩形選択範囲を画像として保存 ===//
                if (矩形選択ToolStripMenuItem.Checked == true)
                {
                    // Uses the same two-press corner scheme as the copy tool, but both corners
                    // come from e, and the capture is written to a file instead of being kept.
                    if (picSelectFlag == false)
                    {
                        pointFLine.X = (float)e.X;
                        pointFLine.Y = (float)e.Y;
                        picSelectFlag = true;
                    }
                    else
                    {
                        copyEnd.X = (float)e.X;
                        copyEnd.Y = (float)e.Y;
                        if (pointFLine.X > copyEnd.X && pointFLine.Y > copyEnd.Y)
                        {
                            copyEnd.X = pointFLine.X;
                            copyEnd.Y = pointFLine.Y;
                            pointFLine.X = (float)e.X;
                            pointFLine.Y = (float)e.Y;
                        }
                        if (pointFLine.X > copyEnd.X)
                        {
                            copyEnd.X = pointFLine.X;
                            pointFLine.X = (float)e.X;
                        }
                        if (pointFLine.Y > copyEnd.Y)
                        {
                            copyEnd.Y = pointFLine.Y;
                            pointFLine.Y = (float)e.Y;
                        }
                        int w = (int)(copyEnd.X - pointFLine.X);
                        int h = (int)(copyEnd.Y - pointFLine.Y);
                        if (w == 0 || h == 0)
                        {
                            picSelectFlag = false;
                            g.Dispose();
                            return;
                        }
                        // There is no offset here, so the saved image matches the selected area
                        // pixel for pixel.
                        RectangleF sRect = new RectangleF(pointFLine.X, pointFLine.Y, w, h);
                        RectangleF dRect = new RectangleF(0, 0, w, h);
                        // saveImg is a temporary bitmap drawn through its own Graphics and
                        // disposed after the dialog, so nothing from this branch outlives the
                        // press.
                        Bitmap saveImg = new Bitmap(w, h);
                        Graphics saveGrf = Graphics.FromImage(saveImg);
                        saveGrf.DrawImage(drawPicture.Image, dRect, sRect, GraphicsUnit.Pixel);
                        saveGrf.Dispose();
                        // The capture is made before the dialog opens, so it reflects the canvas
                        // as it was at the second press.
                        try
                        {
                            // A cancelled dialog writes nothing; the selection ends as after a save.
                            if (saveFileDialog.ShowDialog() == DialogResult.OK)
                            {
                                string saveFileName = saveFileDialog.FileName;
                                saveImg.Save(saveFileName, ImageFormat.Png);
                            }
                            picSelectFlag = false;
                            矩形選択ToolStripMenuItem.Checked = false;
                            editLabel.Visible = false;
                        }
                        catch
                        {
                            // Any exception from the dialog or the save lands here. Only
                            // picSelectFlag is cleared, so 矩形選択 stays checked and editLabel stays
                            // shown for another attempt.
                            MessageBox.Show("保存に失敗しました。", "警告", MessageBoxButtons.OK);
                            picSelectFlag = false;
                        }
                        // Runs on both the success and the failure path, since the catch does not
                        // rethrow.
                        saveImg.Dispose();
                    }
                }
                //=== ペーストフラグが有る場合強制ペースト ===//
                if (pasteFlag == true)
                {
                    // Shifting by half the bitmap size centres the paste on the press. Integer
                    // division truncates: a 41 × 20 bitmap shifts by -20 and -10. The shift stays
                    // on g, so it also moves anything the part switch below draws on this press.
                    g.TranslateTransform(-partsBitmap.Width / 2, -partsBitmap.Height / 2);
                    // Exactly one draw runs while the flip flags are exclusive, as the menu
                    // handlers keep them. If both were set, both flipped draws would run.
                    if (lrFlag == false && udFlag == false)
                    {
                        g.DrawImage(partsBitmap, e.X, e.Y);
                    }
                    if (lrFlag == true)
                    {
                        // A negative width makes GDI+ draw the bitmap mirrored left to right; the
                        // negative height in the next branch mirrors it top to bottom.
                        g.DrawImage(partsBitmap, e.X, e.Y, partsBitmap.Width * (-1), partsBitmap.Height);
                    }
                    if (udFlag == true)
                    {
                        g.DrawImage(partsBitmap, e.X, e.Y, partsBitmap.Width, partsBitmap.Height * (-1));
                    }
                    // A paste is one-shot: all copy, paste and flip state and the menu checks are
                    // reset, and the part name label is shown again. Clearing partsFlag here also
                    // keeps the block below from drawing the bitmap a second time on the same
                    // press.
                    partsFlag = false;
                    copyFlag = false;
                    pasteFlag = false;
                    picSelectFlag = false;
                    partsNameText.Visible = true;
                    editLabel.Visible = false;
                    コピーToolStripMenuItem.Checked = false;
                    通常ToolStripMenuItem.Checked = false;
                    上下反転ToolStripMenuItem.Checked = false;
                    左右反転ToolStripMenuItem.Checked = false;
                    lrFlag = false;
                    udFlag = false;
                }
                if (partsFlag == true) //ペーストの場合
                {
                    // When partsFlag is set and no paste was pending, partsBitmap is drawn once,
                    // centred the same way, and the flag is cleared.
                    g.TranslateTransform(-partsBitmap.Width / 2, (-partsBitmap.Height / 2));
                    g.DrawImage(partsBitmap, e.X, e.Y);
                    partsFlag = false;
                }
                
                // pointFStart is assigned from the press position before the Y values are flipped
                // on the following lines.
                pointFx0y0.X = (float)e.X;
                pointFx0y0.Y = (float)e.Y;

                pointFStart = pointFx0y0;

                pointFxxyy.X = pointFx0y0.X;
                // Screen Y grows downward, so subtracting it from the control height gives a
                // height measured from the bottom. Example: in a 600-pixel-high control, a press
                // at Y = 100 gives 500.
                pointFxxyy.Y = pointSize.Y - pointFx0y0.Y; //キャンパスのy軸の深さ取得
                pointFx0y0.Y = pointSize.Y - pointFx0y0.Y; //グローバルなy軸の値

                // Each case loads the shared fields from the numeric inputs, often after a
                // size-selection helper, and then calls one draw method with g. A field that a
                // case does not assign keeps whatever an earlier press left in it. Which spinner
                // feeds which field differs from case to case, so check each case before reusing
                // its mapping.
                switch (partName)
                {
                    // All the bolt cases follow one pattern: BoltDSelect first, then Length from
                    // nagasa1 and Depth from nejiNagasa.
                    case "ボルト(表)":
                        BoltDSelect();
                        Length = (double)nagasa1NumericUpDown.Value;
                        Depth = (double)nejiNagasaNumericUpDown.Value;
                        BoltFront(g);
                        break;
                    case "ボルト(裏)":
                        BoltDSelect();
                        Length = (double)nagasa1NumericUpDown.Value;
                        Depth = (double)nejiNagasaNumericUpDown.Value;
                        BoltRear(g);
                        break;
                    case "十字穴付ボルト(表)":
                        BoltDSelect();
                        Length = (double)nagasa1NumericUpDown.Value;
                        Depth = (double)nejiNagasaNumericUpDown.Value;
                        PlusHoleBoltFront(g);
                        break;
                    case "六角穴付ボルト(表)":
                        BoltDSelect();
                        Length = (double)nagasa1NumericUpDown.Value;
                        Depth = (double)nejiNagasaNumericUpDown.Value;
                        HoleBoltFront(g);
                        break;
                    case "六角穴付ボルト(裏)":
                        BoltDSelect();
                        Length = (double)nagasa1NumericUpDown.Value;
                        Depth = (double)nejiNagasaNumericUpDown.Value;
                        HoleBoltRear(g);
                        break;
                    // The eye bolt cases set no Length or Depth here; only the size helper runs.
                    case "アイボルト(表)":
                        IboltDSelect();
                        IBoltFront(g);
                        break;
                    case "アイボルト(裏)":
                        IboltDSelect();
                        IBoltRear(g);
                        break;
                    // The wing bolt cases use TnutDselect, as the wing nuts below do, and set only
                    // Length.
                    case "ちょうボルト(表)":
                        TnutDselect();
                        Length = (double)nagasa1NumericUpDown.Value;
                        TyouBoltFront(g);
                        break;
                    case "ちょうボルト(裏)":
                        TnutDselect();
                        Length = (double)nagasa1NumericUpDown.Value;
                        TyouBoltRear(g);
                        break;
                    case "スタッドボルト":
                        StudDselect();
                        Length = (double)nagasa1NumericUpDown.Value;
                        Stud(g);
                        break;
                    // The nut, lock nut, flat washer, spring washer and 爪付座金 cases call only
                    // BoltDSelect and set no length fields.
                    case "ナット(表)":
                        BoltDSelect();
                        NutFront(g);
                        break;
                    case "ナット(裏)":
                        BoltDSelect();
                        NutRear(g);
                        break;
                    case "ロックナット３種":
                        BoltDSelect();
                        LockNut3(g);
                        break;
                    case "ロックナット２種":
                        BoltDSelect();
                        LockNut2(g);
                        break;
                    case "袋ナット(表)":
                        FnutDselect();
                        FukuroNutFront(g);
                        break;
                    case "袋ナット(裏)":
                        FnutDselect();
                        FukuroNutRear(g);
                        break;
                    case "ちょうナット(表)":
                        TnutDselect();
                        TyouNutFront(g);
                        break;
                    case "ちょうナット(裏)":
                        TnutDselect();
                        TyouNutRear(g);
                        break;
                    case "溝付ナット(表)":
                        MnutDselect();
                        DrainNutFront(g);
                        break;
                    case "溝付ナット(裏)":
                        MnutDselect();
                        DrainNutRear(g);
                        break;
                    // Every small-screw case pairs KonejiDselect with Length from nagasa1; only
                    // the draw method changes with head shape and side.
                    case "＋さら小ネジ(表)":
                        KonejiDselect();
                        Length = (double)nagasa1NumericUpDown.Value;
                        PlusSaraScrewFront(g);
                        break;
                    case "＋さら小ネジ(裏)":
                        KonejiDselect();
                        Length = (double)nagasa1NumericUpDown.Value;
                        PlusSaraScrewRear(g);
                        break;
                    case "－さら小ネジ(表)":
                        KonejiDselect();
                        Length = (double)nagasa1NumericUpDown.Value;
                        MinusSaraScrewFront(g);
                        break;
                    case "－さら小ネジ(裏)":
                        KonejiDselect();
                        Length = (double)nagasa1NumericUpDown.Value;
                        MinusSaraScrewRear(g);
                        break;
                    case "＋丸さら小ネジ(表)":
                        KonejiDselect();
                        Length = (double)nagasa1NumericUpDown.Value;
                        PlusMaruScrewFront(g);
                        break;
                    case "＋丸さら小ネジ(裏)":
                        KonejiDselect();
                        Length = (double)nagasa1NumericUpDown.Value;
                        PlusMaruScrewRear(g);
                        break;
                    case "－丸さら小ネジ(表)":
                        KonejiDselect();
                        Length = (double)nagasa1NumericUpDown.Value;
                        MinusMaruScrewFront(g);
                        break;
                    case "－丸さら小ネジ(裏)":
                        KonejiDselect();
                        Length = (double)nagasa1NumericUpDown.Value;
                        MinusMaruScrewRear(g);
                        break;
                    case "＋なべ小ネジ(表)":
                        KonejiDselect();
                        Length = (double)nagasa1NumericUpDown.Value;
                        PlusNabeScrewFront(g);
                        break;
                    case "＋なべ小ネジ(裏)":
                        KonejiDselect();
                        Length = (double)nagasa1NumericUpDown.Value;
                        PlusNabeScrewRear(g);
                        break;
                    case "－なべ小ネジ(表)":
                        KonejiDselect();
                        Length = (double)nagasa1NumericUpDown.Value;
                        MinusNabeScrewFront(g);
                        break;
                    case "－なべ小ネジ(裏)":
                        KonejiDselect();
                        Length = (double)nagasa1NumericUpDown.Value;
                        MinusNabeScrewRear(g);
                        break;
                    case "－平小ネジ(表)":
                        KonejiDselect();
                        Length = (double)nagasa1NumericUpDown.Value;
                        MinusHiraScrewFront(g);
                        break;
                    case "－平小ネジ(裏)":
                        KonejiDselect();
                        Length = (double)nagasa1NumericUpDown.Value;
                        MinusHiraScrewRear(g);
                        break;
                    case "－丸平小ネジ(表)":
                        KonejiDselect();
                        Length = (double)nagasa1NumericUpDown.Value;
                        MinusMaruHiraFront(g);
                        break;
                    case "－丸平小ネジ(裏)":
                        KonejiDselect();
                        Length = (double)nagasa1NumericUpDown.Value;
                        MinusMaruHiraRear(g);
                        break;
                    case "六角穴付止めネジ(表)":
                        RokakuDSelect();
                        Length = (double)nagasa1NumericUpDown.Value;
                        Hole6StopScrewFront(g);
                        break;
                    case "六角穴付止めネジ(裏)":
                        RokakuDSelect();
                        Length = (double)nagasa1NumericUpDown.Value;
                        Hole6StopScrewRear(g);
                        break;
                    case "－止めネジ(表)":
                        RokakuDSelect();
                        Length = (double)nagasa1NumericUpDown.Value;
                        MinusStopScrewFront(g);
                        break;
                    case "－止めネジ(裏)":
                        RokakuDSelect();
                        Length = (double)nagasa1NumericUpDown.Value;
                        MinusStopScrewRear(g);
                        break;
                    case "割りピン":
                        WariDselect();
                        Length = (double)nagasa1NumericUpDown.Value;
                        WariPin(g);
                        break;
                    // The O-ring case calls no helper. It reads naikei2 into DeltaLength and
                    // hutosa2 into Length.
                    case "Oリング":
                        DeltaLength = (double)naikei2NumericUpDown.Value;
                        Length = (double)hutosa2NumericUpDown.Value;
                        ORing(g);
                        break;
                    case "平座金":
                        BoltDSelect();
                        Washer(g);
                        break;
                    case "ばね座金":
                        BoltDSelect();
                        SpringWasher(g);
                        break;
                    case "爪付座金":
                        BoltDSelect();
                        TumeWasher(g);
                        break;
                    case "歯付座金(内歯形)":
                        TnutDselect();
                        CogInWasher(g);
                        break;
                    case "歯付座金(外歯形)":
                        TnutDselect();
                        CogOutWasher(g);
                        break;
                    case "E形止め輪":
                        EtomeDselect();
                        EstopRing(g);
                        break;
                    case "軸用止め輪":
                        JikuDselect();
                        SpindleStopRing(g);
                        break;
                    case "穴用止め輪":
                        AnaDselect();
                        HoleStopRing(g);
                        break;
                    // This is the only spring case that also sets SecondaryLength, from nagasa2;
                    // the tension spring takes Depth from zentyou instead of yuukou.
                    case "圧縮コイルばね":
                        DeltaLength = (double)heikinNumericUpDown.Value;
                        Length = (double)sosenNumericUpDown.Value;
                        Depth = (double)yuukouNumericUpDown.Value;
                        SecondaryLength = (double)nagasa2NumericUpDown.Value;
                        CompressSpring(g);
                        break;
                    case "引張りコイルばね":
                        DeltaLength = (double)heikinNumericUpDown.Value;
                        Length = (double)sosenNumericUpDown.Value;
                        Depth = (double)zentyouNumericUpDown.Value;
                        PullSpring(g);
                        break;
                    case "多角柱":
                        DeltaLength = (double)gaikeiNumericUpDown.Value;
                        Length = (double)naikeiNumericUpDown.Value;
                        Depth = (double)nagasa3NumericUpDown.Value;
                        PolygonPrism(g);
                        break;
                    case "多角錐":
                        DeltaLength = (double)gaikeiNumericUpDown.Value;
                        Length = (double)naikeiNumericUpDown.Value;
                        Depth = (double)nagasa3NumericUpDown.Value;
                        PolygonPyramid(g);
                        break;
                    // Unlike the prism and box cases, this case puts naikei into Depth and nagasa3
                    // into Length.
                    case "カラー・円柱":
                        DeltaLength = (double)gaikeiNumericUpDown.Value;
                        Depth = (double)naikeiNumericUpDown.Value;
                        Length = (double)nagasa3NumericUpDown.Value;
                        Collar(g);
                        break;
                    case "段付シャフト":
                        Length = (double)gaikeiNumericUpDown.Value;
                        DeltaLength = (double)naikeiNumericUpDown.Value;
                        Depth = (double)nagasa3NumericUpDown.Value;
                        SecondaryLength = (double)hutosaNumericUpDown.Value;
                        // The checks run before anything is drawn. Example: gaikei 10 with naikei
                        // 8 gives Length 10 > DeltaLength 8, so the message is shown. A failed
                        // check breaks out of the switch without calling Shaft, but undoCount is
                        // still incremented and the undo copy has already been made.
                        if (Length > DeltaLength)
                        {
                            MessageBox.Show("小径が大径よりも大きいです。", "注意メッセージ");
                            break;
                        }
                        // SecondaryLength, from hutosa, is compared with Depth, from nagasa3.
                        // Equal values pass.
                        if (SecondaryLength > Depth)
                        {
                            MessageBox.Show("大径部長さが全長よりも長いです。", "注意メッセージ");
                            break;
                        }
                        Shaft(g);
                        break;
                    case "球・真円":
                        DeltaLength = (double)gaikeiNumericUpDown.Value;
                        Circle(g);
                        break;
                    case "半球(表)":
                        DeltaLength = (double)gaikeiNumericUpDown.Value;
                        FrontHemisphere(g);
                        break;
                    case "半球(裏)":
                        DeltaLength = (double)gaikeiNumericUpDown.Value;
                        RearHemisphere(g);
                        break;
                    case "角穴":
                        DeltaLength = (double)gaikeiNumericUpDown.Value;
                        Length = (double)naikeiNumericUpDown.Value;
                        Depth = (double)nagasa3NumericUpDown.Value;
                        AngleHole(g);
                        break;
                    // This case sends gaikei to SecondaryLength and hutosa to Depth, an order
                    // different from the 直方体 case below.
                    case "角丸直方体":
                        SecondaryLength = (double)gaikeiNumericUpDown.Value;
                        DeltaLength = (double)naikeiNumericUpDown.Value;
                        Length = (double)nagasa3NumericUpDown.Value;
                        Depth = (double)hutosaNumericUpDown.Value;
                        RoundCornerPanelFront(g);
                        break;
                    case "直方体":
                        DeltaLength = (double)gaikeiNumericUpDown.Value;
                        Length = (double)naikeiNumericUpDown.Value;
                        Depth = (double)nagasa3NumericUpDown.Value;
                        PanelFront(g);
                        break;
                    // The two arc-angle spinners double as the top dimensions here, feeding
                    // DeltaTop and LengthTop.
                    case "台形・四角錐":
                        DeltaLength = (double)gaikeiNumericUpDown.Value;
                        Length = (double)naikeiNumericUpDown.Value;
                        Depth = (double)nagasa3NumericUpDown.Value;
                        DeltaTop = (double)arcStartNumeric.Value;
                        LengthTop = (double)arcEndNumeric.Value;
                        Trapezoid(g);
                        break;
                    case "円錐(輪切)":
                        DeltaLength = (double)gaikeiNumericUpDown.Value;
                        Length = (double)naikeiNumericUpDown.Value;
                        Depth = (double)nagasa3NumericUpDown.Value;
                        CutCone(g);
                        break;
                    case "スロープ(左)":
                        DeltaLength = (double)gaikeiNumericUpDown.Value;
                        Length = (double)naikeiNumericUpDown.Value;
                        Depth = (double)nagasa3NumericUpDown.Value;
                        PrismLeft(g);
                        break;
                    case "スロープ(右)":
                        DeltaLength = (double)gaikeiNumericUpDown.Value;
                        Length = (double)naikeiNumericUpDown.Value;
                        Depth = (double)nagasa3NumericUpDown.Value;
                        PrismRight(g);
                        break;
                    // 長穴 and 丸穴 read the same spinners in different roles: nagasa1 is Length here
                    // but DeltaLength for 丸穴.
                    case "長穴":
                        Length = (double)nagasa1NumericUpDown.Value;
                        Depth = (double)nejiNagasaNumericUpDown.Value;
                        DeltaLength = (double)anakei2NumericUpDown.Value;
                        LongHole(g);
                        break;
                    case "丸穴":
                        DeltaLength = (double)nagasa1NumericUpDown.Value;
                        Length = (double)nejiNagasaNumericUpDown.Value;
                        Hole(g);
                        break;
                    case "タップ":
                        BoltDSelect();
                        Tap(g);
                        break;
                    case "プロット":
                        DeltaLength = (double)nagasa1NumericUpDown.Value;
                        Plot(g);
                        break;
                    // This case sets no field, so Plot uses whatever DeltaLength holds from an
                    // earlier press.
                    case "加工/プロット":
                        Plot(g);
                        break;
                    // The gear cases call ModuleDselect, load Length from hakazu and BoreDiameter
                    // from anakei, and set the other fields per gear type.
                    case "斜歯(平)歯車":
                        ModuleDselect();
                        Length = (double)hakazuNumericUpDown.Value;
                        Depth = (double)atusa4NumericUpDown.Value;
                        HelixAngle = (double)nejireNumericUpDown.Value;
                        BoreDiameter = (double)anakeiNumericUpDown.Value;
                        FlatGear(g);
                        break;
                    case "かさ歯車":
                        ModuleDselect();
                        Length = (double)hakazuNumericUpDown.Value;
                        Depth = (double)ensuiNumericUpDown.Value;
                        SecondaryLength = (double)hanonagasaNumericUpDown.Value;
                        HelixAngle = (double)nejireNumericUpDown.Value;
                        BoreDiameter = (double)anakeiNumericUpDown.Value;
                        FaceWidth = (double)hanotakasanumericUpDown.Value;
                        // The bevel gear is the only case that fills HeadDiameter, and it takes it
                        // from atusa4, the spinner the other gears use for Depth.
                        HeadDiameter = (double)atusa4NumericUpDown.Value;
                        ShadeGear(g);
                        break;
                    // For the worm wheel, SecondaryLength comes from pitch and HelixAngle from
                    // makisu rather than nejire.
                    case "ウォームホイール":
                        ModuleDselect();
                        Length = (double)hakazuNumericUpDown.Value;
                        Depth = (double)atusa4NumericUpDown.Value;
                        SecondaryLength = (double)pitchNumericUpDown.Value;
                        HelixAngle = (double)makisuNumericUpDown.Value;
                        BoreDiameter = (double)anakeiNumericUpDown.Value;
                        FaceWidth = (double)tyoukakuNumericUpDown.Value;
                        WormWheel(g);
                        break;
                    // The worm takes Length from nagasa4 instead of hakazu, and Depth from pitch.
                    case "ウォームギヤ":
                        ModuleDselect();
                        Length = (double)nagasa4NumericUpDown.Value;
                        Depth = (double)pitchNumericUpDown.Value;
                        HelixAngle = (double)makisuNumericUpDown.Value;
                        BoreDiameter = (double)anakeiNumericUpDown.Value;
                        Worm(g);
                        break;
                    // The ratchet and sprocket cases call no helper, and the sprocket leaves Depth
                    // as an earlier press left it.
                    case "ラチェットホイール":
                        DeltaLength = (double)gaikei2NumericUpDown.Value;
                        Length = (double)hakazuNumericUpDown.Value;
                        Depth = (double)atusa4NumericUpDown.Value;
                        BoreDiameter = (double)anakeiNumericUpDown.Value;
                        Ratchet(g);
                        break;
                    case "スプロケットホイール":
                        DeltaLength = (double)pitchNumericUpDown.Value;
                        Length = (double)hakazuNumericUpDown.Value;
                        BoreDiameter = (double)anakeiNumericUpDown.Value;
                        Sprocket(g);
                        break;
                    // All five bearing cases use the same gaikei, naikei and nagasa3 mapping as
                    // the prism and box cases.
                    case "ラジアル玉軸受":
                        DeltaLength = (double)gaikeiNumericUpDown.Value;
                        Length = (double)naikeiNumericUpDown.Value;
                        Depth = (double)nagasa3NumericUpDown.Value;
                        RadialBearing(g);
                        break;
                    case "スラスト玉軸受":
                        DeltaLength = (double)gaikeiNumericUpDown.Value;
                        Length = (double)naikeiNumericUpDown.Value;
                        Depth = (double)nagasa3NumericUpDown.Value;
                        ThrustBall(g);
                        break;
                    case "ラジアルころ軸受":
                        DeltaLength = (double)gaikeiNumericUpDown.Value;
                        Length = (double)naikeiNumericUpDown.Value;
                        Depth = (double)nagasa3NumericUpDown.Value;
                        RadialRoller(g);
                        break;
                    case "円錐ころ軸受(表)":
                        DeltaLength = (double)gaikeiNumericUpDown.Value;
                        Length = (double)naikeiNumericUpDown.Value;
                        Depth = (double)nagasa3NumericUpDown.Value;
                        TaperRollerFront(g);
                        break;
                    case "円錐ころ軸受(裏)":
                        DeltaLength = (double)gaikeiNumericUpDown.Value;
                        Length = (double)naikeiNumericUpDown.Value;
                        Depth = (double)nagasa3NumericUpDown.Value;
                        TaperRollerRear(g);
                        break;
                    case "針状ころ軸受":
                        DeltaLength = (double)gaikeiNumericUpDown.Value;
                        Length = (double)naikeiNumericUpDown.Value;
                        Depth = (double)nagasa3NumericUpDown.Value;
                        NeedleBearing(g);
                        break;
                    // The text and dimension cases copy textBox.Text into drawStr at the moment of
                    // the press.
                    case "文字":
                        drawStr = textBox.Text;
                        DrawText(g);
                        break;
                    case "立体記入寸法":
                        drawStr = textBox.Text;
                        Measure(g);
                        break;
                    //=== Drawingの基本、直線 ===//
                    case "直線(位置指定)":
                        // The position-based line takes two presses. The first stores the start in
                        // pointFLine and sets lineFlag; the second draws the line and clears the
                        // flag.
                        if (lineFlag == true)
                        {
                            // One of these values is zero when both presses share an X or a Y, as
                            // for a vertical or horizontal line. Example: (120, 40) then (120,
                            // 300) gives straightChkX = 0, so the line is drawn with no smoothing
                            // and no half-pixel offset, while any slanted line is anti-aliased.
                            straightChkX = Math.Abs(pointFLine.X) - Math.Abs(e.X);
                            straightChkY = Math.Abs(pointFLine.Y) - Math.Abs(e.Y);
                            if (straightChkX == 0 || straightChkY == 0)
                            {
                                g.SmoothingMode = SmoothingMode.None;
                                g.PixelOffsetMode = PixelOffsetMode.None;
                            } else {
                                g.SmoothingMode = SmoothingMode.AntiAlias;
                                g.PixelOffsetMode = PixelOffsetMode.Half;
                            }
                            g.DrawLine(linePen, pointFLine.X, pointFLine.Y, e.X, e.Y);
                            lineFlag = false;
                        }
                        else
                        {
                            pointFLine.X = (float)e.X;
                            pointFLine.Y = (float)e.Y;
                            lineFlag = true;
                        }
                        break;
                    case "直線(値指定)":
                        DeltaLength = (double)nagasa1NumericUpDown.Value;
                        LineSet(g);
                        break;
                    case "曲線":
                        DeltaLength = (double)gaikeiNumericUpDown.Value;
                        StartAngle = (double)arcStartNumeric.Value;
                        EndAngle = (double)arcEndNumeric.Value;
                        // Equal angles are pulled one degree apart. If the end then exceeds 360,
                        // both angles move back one degree. Example: start 360 and end 360 become
                        // 360 and 361, then 359 and 360. The adjusted values are written back to
                        // the spinners so the form shows what was drawn.
                        if (StartAngle == EndAngle)
                        {
                            EndAngle += 1;
                        }
                        if (EndAngle > 360)
                        {
                            EndAngle -= 1;
                            StartAngle -= 1;
                        }
                        arcStartNumeric.Value = (decimal)StartAngle;
                        arcEndNumeric.Value = (decimal)EndAngle;
                        // Degrees are converted to radians with the same factor used for rotary,
                        // but without its sign change: 90 gives 1.5705.
                        arcStart = StartAngle * 0.017450f;
                        arcEnd = EndAngle * 0.017450f;
                        float radius = (float)DeltaLength;
                        DrawRadiusArc(g, radius);
                        break;
                    // The frame takes two presses, and the second reads the opposite corner from
                    // cursorX and cursorY. The four branches put the origin at the smaller X and Y
                    // so that width and height are positive. Example: first corner (100, 100) and
                    // cursor (40, 160) take the second branch, giving origin (40, 100) and size 60
                    // × 60.
                    case "枠線":
                        if (frameFlag == true)
                        {
                            g.SmoothingMode = SmoothingMode.None;
                            g.PixelOffsetMode = PixelOffsetMode.None;
                            if (cursorX < pointFLine.X && cursorY < pointFLine.Y)
                            {
                                g.DrawRectangle(linePen, (float)cursorX, (float)cursorY, Math.Abs(cursorX - pointFLine.X), Math.Abs(cursorY - pointFLine.Y));
                            }
                            else if (cursorX < pointFLine.X)
                            {
                                g.DrawRectangle(linePen, (float)cursorX, (float)pointFLine.Y, pointFLine.X - cursorX, cursorY - pointFLine.Y);
                            }
                            else if (cursorY < pointFLine.Y)
                            {
                                g.DrawRectangle(linePen, (float)pointFLine.X, (float)cursorY, cursorX - pointFLine.X, pointFLine.Y - cursorY);
                            }
                            else
                            {
                                g.DrawRectangle(linePen, (float)pointFLine.X, (float)pointFLine.Y, (float)cursorX - pointFLine.X, (float)cursorY - pointFLine.Y);
                            }
                            frameFlag = false;
                        }
                        else
                        {
                            pointFLine.X = (float)e.X;
                            pointFLine.Y = (float)e.Y;
                            frameFlag = true;
                        }
                        break;
                    // The table case reads gaikei, naikei, nagasa3 and hutosa into DeltaLength,
                    // Length, Depth and SecondaryLength.
                    case "表　罫線":
                        DeltaLength = (double)gaikeiNumericUpDown.Value;

                        Length = (double)naikeiNumericUpDown.Value;
                        Depth = (double)nagasa3NumericUpDown.Value;
                        SecondaryLength = (double)hutosaNumericUpDown.Value;
                        Table(g);
                        break;
                    case "寸法矢印":
                        ArrowSet(g);
                        break;
                } //スイッチ文END
                // undoCount goes up for every press that reaches this point, including
                // first-corner presses and failed checks that drew nothing. Refresh repaints the
                // control so the change shows.
                undoCount += 1;
                drawPicture.Refresh();
                g.Dispose();
            } //詳細編集END
        }

        /// <summary>
        /// Toggles plain copy-and-paste mode based on the item's current check. Turning it off
        /// clears its own check and the copy check but leaves lrFlag and udFlag alone, which
        /// turning it on has already cleared.
        /// </summary>
        private void 通常ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Turning on plain copy clears the tree selection so the part switch draws nothing. It
            // also checks the copy menu and unchecks both flip modes and their flags.
            if (通常ToolStripMenuItem.Checked == false)
            {
                treeView1.SelectedNode = null;
                partsNameText.Visible = false;
                editLabel.Visible = true;
                editLabel.Text = "コピー＆ペースト通常";
                通常ToolStripMenuItem.Checked = true;
                コピーToolStripMenuItem.Checked = true;
                左右反転ToolStripMenuItem.Checked = false;
                上下反転ToolStripMenuItem.Checked = false;
                lrFlag = false;
                udFlag = false;
            }
            else
            {
                通常ToolStripMenuItem.Checked = false;
                コピーToolStripMenuItem.Checked = false;
            }
        }

        /// <summary>
        /// Toggles mirrored copy. Turning it on clears the tree selection, shows editLabel, checks
        /// the copy item and makes lrFlag the only flip flag set. Turning it off clears lrFlag and
        /// the copy check. The next paste press reads lrFlag to draw the bitmap mirrored left to
        /// right.
        /// </summary>
        private void 左右反転ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (左右反転ToolStripMenuItem.Checked == false)
            {
                treeView1.SelectedNode = null;
                partsNameText.Visible = false;
                editLabel.Visible = true;
                editLabel.Text = "コピー＆ペースト左右";
                通常ToolStripMenuItem.Checked = false;
                コピーToolStripMenuItem.Checked = true;
                左右反転ToolStripMenuItem.Checked = true;
                上下反転ToolStripMenuItem.Checked = false;
                lrFlag = true;
                udFlag = false;
            }
            else
            {
                左右反転ToolStripMenuItem.Checked = false;
                コピーToolStripMenuItem.Checked = false;
                lrFlag = false;
            }
        }

        /// <summary>
        /// Counterpart of the handler above, with udFlag in place of lrFlag. Turning it on unchecks
        /// the other two mode items, so these handlers keep at most one of the three checked.
        /// </summary>
        private void 上下反転ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (上下反転ToolStripMenuItem.Checked == false)
            {
                treeView1.SelectedNode = null;
                partsNameText.Visible = false;
                editLabel.Visible = true;
                editLabel.Text = "コピー＆ペースト上下";
                通常ToolStripMenuItem.Checked = false;
                コピーToolStripMenuItem.Checked = true;
                左右反転ToolStripMenuItem.Checked = false;
                上下反転ToolStripMenuItem.Checked = true;
                lrFlag = false;
                udFlag = true;
            }
            else
            {
                上下反転ToolStripMenuItem.Checked = false;
                コピーToolStripMenuItem.Checked = false;
                udFlag = false;
            }
        }

        //=== フォーム破棄 ===//
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true, as from a
            // Dispose() call; base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
