/*
 * Handles the main form's menus, direction labels and dialogs for a drawing kept as a bitmap in
 * drawPicture.Image. Save, open, new sheet, print, erase, undo and exit all work on that image.
 * saveFlag marks unsaved work: Save(bool) returns its new value, and the new-sheet, exit and
 * closing handlers assign it back and decide from it whether to go on. Mode toggles (detail edit,
 * rectangle select, copy, part load) change menu Checked states, the editLabel/partsNameText pair
 * and flags such as lineFlag, partsFlag and picSelectFlag. The line width, dash style and colour
 * handlers set linePen and the status labels to match.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using _3DPartsDraw.Properties;

namespace _3DPartsDraw
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Writes only when there is unsaved work and a file name was chosen with OK. saveFlag is
        /// cleared only after the PNG write returns.
        /// </summary>
        private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The file dialog opens before saveFlag is checked, so a name can be chosen even when
            // nothing will be written.
            DialogResult result = saveFileDialog.ShowDialog();

            string saveFileName = saveFileDialog.FileName;
            if (result != DialogResult.OK || !saveFlag)
            {
                return;
            }
            // ImageFormat.Png sets the bytes written, so the file is PNG whatever extension the
            // chosen name has.
            drawPicture.Image.Save(saveFileName, System.Drawing.Imaging.ImageFormat.Png);
            saveFlag = false;
        }

        /// <summary>
        /// Returns the new unsaved state, and callers assign it back to saveFlag. A write that
        /// throws returns true, so the drawing still counts as unsaved. If flag is already false,
        /// nothing is written and false comes back.
        /// </summary>
        public bool Save(bool flag)
        {
            try
            {
                DialogResult result = saveFileDialog.ShowDialog();
                string saveFileName = saveFileDialog.FileName;
                // The flag is checked only after the dialog, so the dialog is shown even when flag
                // is false.
                if (result != DialogResult.OK || !flag)
                {
                    // With nothing unsaved or a cancelled dialog, the incoming flag is passed back
                    // unchanged.
                    return flag;
                }
                drawPicture.Image.Save(saveFileName, System.Drawing.Imaging.ImageFormat.Png);
                flag = false;
                return flag;
            }
            catch
            {
                // The try covers both the dialog and the write, so a failure in either lands here
                // and reports the drawing as still unsaved.
                MessageBox.Show("保存に失敗しました。", "警告", MessageBoxButtons.OK);
                flag = true;
                return flag;
            }
        }

        /// <summary>
        /// A picked PNG replaces the drawing only if it is at least as wide and as tall as the
        /// current image. For example, a 1000x700 file is refused over a 1000x800 drawing.
        /// </summary>
        private void 開くToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (openFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                string openFileName = openFileDialog.FileName;
                // An unreadable file throws here and ends up in the catch, so the drawing is left
                // untouched.
                Bitmap getBitmap = new Bitmap(new MemoryStream(File.ReadAllBytes(openFileName)));    //図面を取得用(PNG)。ファイルを開いたままにしないようメモリーから読む
                // The check compares pixel sizes only; a larger file passes and becomes the
                // drawing at its own larger size.
                if (getBitmap.Width < drawPicture.Image.Width ||
                   getBitmap.Height < drawPicture.Image.Height)
                {
                    // A refused bitmap is never assigned to the picture box, so it is disposed
                    // here.
                    getBitmap.Dispose();
                    MessageBox.Show("図面サイズが小さいです。", "警告", MessageBoxButtons.OK);
                    return;
                }
                if (onMono) getBitmap.SetResolution(100, 100);  //MonoはPNGに解像度を書かないため
                // saveFlag is not touched, so an opened file does not count as unsaved or as
                // saved.
                drawPicture.Image = getBitmap;
            }
            catch
            {
                MessageBox.Show("読込に失敗しました。", "警告", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Makes a fresh sheet unless the save asked for fails or is cancelled; the save prompt
        /// comes only while saveFlag is set. The new bitmap matches the picture box size and copies
        /// the old image's DPI.
        /// </summary>
        private void 新規作成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (saveFlag)
            {
                // Answering No skips the save and discards the current drawing.
                if (MessageBox.Show("図面が保存されていません。保存しますか。", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    saveFlag = Save(saveFlag);
                    // 保存できなかった（取り消した）ときは図面を残す
                    if (saveFlag)
                    {
                        return;
                    }
                }
            }
            // The sheet takes the picture box's size, not the old image's, so a box whose size has
            // changed gives a sheet of a different size.
            Bitmap newBitmap = new Bitmap(drawPicture.Width, drawPicture.Height);   //図面用のビットマップ
            // Copying the DPI keeps the new sheet at the old image's resolution instead of the
            // default one a fresh Bitmap gets.
            newBitmap.SetResolution(drawPicture.Image.HorizontalResolution, drawPicture.Image.VerticalResolution);
            // GridDraw runs once before and once after the image is swapped, so both the old
            // and the new image pass through it.
            GridDraw();
            drawPicture.Image = newBitmap;
            GridDraw();
            // Clears the per-part arc and angle state, so the first part on the new sheet starts
            // from the initial values.
            ResetData();
        }

        private void 印刷プレビューToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintPreviewDialog printView = new PrintPreviewDialog();
            printView.Document = printDocument;
            if (onMono) printDocument.PrintController = new StandardPrintController();  //Monoのプレビューは既存のPrintControllerを使い続け、プレビュー用のまま戻さないため
            printView.ShowDialog();
            // Replacing the controller again after the preview closes means a later print from the
            // print menu uses a standard controller, not the preview one.
            if (onMono) printDocument.PrintController = new StandardPrintController();
        }

        private void 印刷ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                // Print raises PrintPage for each page and stops when a handler sets HasMorePages
                // to false.
                printDocument.Print();
            }
        }

        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (saveFlag)
            {
                if (MessageBox.Show("図面が保存されていません。保存しますか。", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // If this save fails or is cancelled, saveFlag stays true, and the FormClosing
                    // handler that Application.Exit triggers asks again and can cancel there.
                    saveFlag = Save(saveFlag);
                }
                else
                {
                    // Clearing the flag on No keeps the FormClosing handler from asking a second
                    // time when Application.Exit closes the form.
                    saveFlag = false;
                }
            }
            Application.Exit();
        }

        private void 取扱説明書ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The manual is given as a bare relative name, so it is resolved against the current
            // working directory.
            if (onMono) System.Diagnostics.Process.Start("xdg-open", "テクニカルイラストレーション説明書.pdf");  //Monoは文書を既定のアプリに渡せないため
            else System.Diagnostics.Process.Start("テクニカルイラストレーション説明書.pdf");
        }

        private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 aboutForm = new AboutBox1();
            aboutForm.ShowDialog();
        }

        /// <summary>
        /// Always prints a single page, with the image drawn at the page origin.
        /// </summary>
        private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            printDocument.DefaultPageSettings.Margins.Left = 0;
            printDocument.DefaultPageSettings.Margins.Top = 0;
            // DrawImage given only a point sizes the image by its DPI, so a 100-DPI drawing prints
            // at that physical size from the page origin, with nothing scaling it to fit the page.
            e.Graphics.DrawImage(drawPicture.Image, 0, 0);
            // Setting this to false ends the job after the first page.
            e.HasMorePages = false;
        }

        /// <summary>
        /// Uses the same yes/no save prompt as the exit menu item.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (saveFlag)
            {
                if (MessageBox.Show("図面が保存されていません。保存しますか。", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    saveFlag = Save(saveFlag);
                    // 保存できなかった（取り消した）ときは閉じずに図面を残す
                    if (saveFlag)
                    {
                        // Cancelling the close keeps the form and its unsaved drawing open after a
                        // failed or cancelled save.
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    // Answering No drops the work, so the nested FormClosing raised by
                    // Application.Exit finds saveFlag false and does not prompt again.
                    saveFlag = false;
                }
            }
            // MonoのApplication.ExitはFormClosingを再び発生させるため、その入れ子の呼び出しでは終了処理を繰り返さない
            if (e.CloseReason != CloseReason.ApplicationExitCall) Application.Exit();
        }

        //消去
        public void Erase(int centerX, int centerY)
        {
            // Form2 is the erase dialog; it receives an 80x50 cut-out of the drawing, and on OK
            // its eraseBitmap is pasted back into the same place.
            Form2 eraseForm = new Form2();

            Graphics g = CreateGraphics();
            GraphicsState state = g.Save();
            g.PageUnit = GraphicsUnit.Millimeter;
            g.PageScale = 0.25f;

            // The edit goes into a copy, so the displayed image stays unchanged if the dialog is
            // cancelled.
            Bitmap drawBitmap = new Bitmap(drawPicture.Image);  //図面を取得用(PNG)
            // The undo picture's BackgroundImage is used here, while the undo menu reads
            // undoPicture.Image.
            Bitmap undoBitmap = new Bitmap(undoPicture.BackgroundImage); //元図面を取得用(PNG)
            Bitmap eraseBitmap = new Bitmap(80, 50);    //複製画像用のビットマップ
            Graphics drawGraph = Graphics.FromImage(drawBitmap);  //オフスクリーン
            // Both Clone calls below need this rectangle to lie inside the drawing and the undo
            // image. A point closer than 40 px horizontally or 25 px vertically to an edge makes
            // Clone throw.
            RectangleF rect = new RectangleF(centerX - 40, centerY - 25, 80, 50);

            // Shows the current line colour in the dialog.
            eraseForm.pixelLabel.BackColor = lineColor;
            // The dialog gets the current region as its foreground and the same region of the undo
            // image as its background.
            eraseForm.erasePictureBox.Image = drawBitmap.Clone(rect, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            eraseForm.erasePictureBox.BackgroundImage = undoBitmap.Clone(rect, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            // The cut-outs were cloned before this call, so they keep the drawing's original DPI
            // while drawBitmap is set to 100.
            drawBitmap.SetResolution(100, 100);
            eraseBitmap.SetResolution(100, 100);

            if (eraseForm.ShowDialog() == DialogResult.OK)
            {
                // The dialog's bitmap replaces the local 80x50 one, which is not used further.
                eraseBitmap = eraseForm.eraseBitmap;
                // The region is cleared to transparent first, so transparent pixels in the dialog
                // result really erase instead of blending over old lines.
                for (int y = centerY - 25; y < centerY + 25; y++)
                {
                    for (int x = centerX - 40; x < centerX + 40; x++)
                    {
                        drawBitmap.SetPixel(x, y, Color.Transparent);
                    }
                }
                // DrawImage into a rectangle stretches the dialog result to 80x50, so a result of
                // another size is scaled to fit.
                drawGraph.DrawImage(eraseBitmap, rect);
                // A new bitmap is assigned rather than editing the displayed image in place.
                drawPicture.Image = drawBitmap;
            }
            // drawGraph is disposed whether or not the dialog returned OK; drawBitmap itself stays
            // referenced by the picture box on OK.
            drawGraph.Dispose();
            g.Restore(state);
            g.Dispose();
        }

        //詳細編集モードに変更
        private void 詳細編集ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Entering detail edit clears the tree selection and swaps the part-name box for the
            // edit label; leaving swaps them back.
            if (!詳細編集ToolStripMenuItem.Checked)
            {
                詳細編集ToolStripMenuItem.Checked = true;
                treeView1.SelectedNode = null;
                partsNameText.Visible = false;
                editLabel.Visible = true;
                editLabel.Text = "詳細編集中";
            }
            else
            {
                詳細編集ToolStripMenuItem.Checked = false;
                partsNameText.Visible = true;
                editLabel.Visible = false;
            }
        }

        //細線に変更
        private void 細線ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The thin and thick handlers mirror each other: clicking the checked item flips to
            // the other, so exactly one of the two stays checked.
            if (!細線ToolStripMenuItem.Checked)
            {
                細線ToolStripMenuItem.Checked = true;
                太線ToolStripMenuItem.Checked = false;
                lineSizeLabel.Text = "細線";
                linePen.Width = 0.1f;
                lineSize = 0.1f;
            }
            else
            {
                細線ToolStripMenuItem.Checked = false;
                太線ToolStripMenuItem.Checked = true;
                lineSizeLabel.Text = "太線";
                // On Mono the width is 2 mm at 100 DPI given in pixels: 2 × 100 / 25.4 ≈ 7.87.
                lineSize = onMono ? 2f * 100f / 25.4f : 2f;  //Monoは線幅にmm単位を反映しないため
                linePen.Width = lineSize;
            }
        }

        //太線に変更
        private void 太線ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!太線ToolStripMenuItem.Checked)
            {
                太線ToolStripMenuItem.Checked = true;
                細線ToolStripMenuItem.Checked = false;
                lineSizeLabel.Text = "太線";
                // Same width rule as the thin handler's else branch: 2 elsewhere, about 7.87 on
                // Mono.
                lineSize = onMono ? 2f * 100f / 25.4f : 2f;  //Monoは線幅にmm単位を反映しないため
                linePen.Width = lineSize;
            }
            else
            {
                太線ToolStripMenuItem.Checked = false;
                細線ToolStripMenuItem.Checked = true;
                lineSizeLabel.Text = "細線";
                linePen.Width = 0.1f;
                lineSize = 0.1f;
            }
        }

        //編集モード終了
        private void EditLabel_Click(object sender, EventArgs e)
        {
            // Ends detail edit, rectangle select and copy at once, whichever of them is active.
            詳細編集ToolStripMenuItem.Checked = false;
            矩形選択ToolStripMenuItem.Checked = false;
            コピーToolStripMenuItem.Checked = false;
            partsNameText.Visible = true;
            editLabel.Visible = false;
        }

        //実線に変更
        private void 実線ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unchecking all five line types first leaves only the clicked one checked.
            LineTypeReset();
            実線ToolStripMenuItem.Checked = true;
            linePen.DashStyle = DashStyle.Solid;
            lineStylLabel.Text = "実線";
        }

        //破線に変更
        private void 破線ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LineTypeReset();
            破線ToolStripMenuItem.Checked = true;
            linePen.DashStyle = DashStyle.Dash;
            lineStylLabel.Text = "破線";
        }

        //点線に変更
        private void 点線ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LineTypeReset();
            点線ToolStripMenuItem.Checked = true;
            linePen.DashStyle = DashStyle.Dot;
            lineStylLabel.Text = "点線";
        }

        //一点鎖線に変更
        private void 一点鎖線ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LineTypeReset();
            一点鎖線ToolStripMenuItem.Checked = true;
            linePen.DashStyle = DashStyle.DashDot;
            lineStylLabel.Text = "一点鎖線";
        }

        //二点鎖線に変更
        private void 二点鎖線ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LineTypeReset();
            二点鎖線ToolStripMenuItem.Checked = true;
            linePen.DashStyle = DashStyle.DashDotDot;
            lineStylLabel.Text = "二点鎖線";
        }

        //線の種類リセット
        public void LineTypeReset()
        {
            実線ToolStripMenuItem.Checked = false;
            破線ToolStripMenuItem.Checked = false;
            点線ToolStripMenuItem.Checked = false;
            一点鎖線ToolStripMenuItem.Checked = false;
            二点鎖線ToolStripMenuItem.Checked = false;

        }

        //コピー＆ペースト 矩形選択ON
        private void 矩形選択ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both flags are cleared whether the mode is being turned on or off.
            lineFlag = false;
            partsFlag = false;
            if (!矩形選択ToolStripMenuItem.Checked)
            {
                矩形選択ToolStripMenuItem.Checked = true;
                // picSelectFlag is reset on both paths, so a half-made selection is dropped when
                // the mode is toggled.
                picSelectFlag = false;
                treeView1.SelectedNode = null;
                partsNameText.Visible = false;
                editLabel.Visible = true;
                editLabel.Text = "矩形選択　保存";

            }
            else
            {
                矩形選択ToolStripMenuItem.Checked = false;
                picSelectFlag = false;
                partsNameText.Visible = true;
                editLabel.Visible = false;
            }
        }

        //部品読み込み
        private void 部品読込ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The mode label is set before the dialog, so a cancelled dialog leaves it reading
            // 部品読込 while partsFlag keeps its earlier value.
            lineFlag = false;
            picSelectFlag = false;
            矩形選択ToolStripMenuItem.Checked = false;
            partsNameText.Visible = false;
            editLabel.Visible = true;
            editLabel.Text = "部品読込";
            try
            {
                if (openFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                string openFileName = openFileDialog.FileName;
                partsBitmap = new Bitmap(new MemoryStream(File.ReadAllBytes(openFileName)));    //読み込み用(PNG)。ファイルを開いたままにしないようメモリーから読む
                // partsFlag is set only after the file was read, so a failed read does not enable
                // part placement.
                partsFlag = true;
                treeView1.SelectedNode = null;
            }
            catch
            {
                MessageBox.Show("読込に失敗しました。", "警告", MessageBoxButtons.OK);
            }

        }

        //コピー＆ペーストON
        private void コピーToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!コピーToolStripMenuItem.Checked)
            {
                // Copy mode always starts in 通常, with both flip menus and lrFlag/udFlag cleared.
                コピーToolStripMenuItem.Checked = true;
                通常ToolStripMenuItem.Checked = true;
                左右反転ToolStripMenuItem.Checked = false;
                上下反転ToolStripMenuItem.Checked = false;
                lrFlag = false;
                udFlag = false;
                treeView1.SelectedNode = null;
                partsNameText.Visible = false;
                editLabel.Visible = true;
                editLabel.Text = "コピー＆ペースト(通常)";
            }
            else
            {
                コピーToolStripMenuItem.Checked = false;
                通常ToolStripMenuItem.Checked = false;
                左右反転ToolStripMenuItem.Checked = false;
                上下反転ToolStripMenuItem.Checked = false;
                partsNameText.Visible = true;
                editLabel.Visible = false;
            }
        }

        //Vモード
        private void VRadio_CheckedChanged(object sender, EventArgs e)
        {
            // vRadio is set to the opposite of wRadio's state; WRadio_CheckedChanged does the
            // mirror for wRadio.
            if (!wRadio.Checked)
            {
                vRadio.Checked = true;
            }
            else
            {
                vRadio.Checked = false;
            }
        }

        //Wモード
        private void WRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (!vRadio.Checked)
            {
                wRadio.Checked = true;
            }
            else
            {
                wRadio.Checked = false;
            }
        }

        //画像データ初期化（部品ごとに変わる共有の描画状態を初期値に戻す）
        public void ResetData()
        {
            arcScale = 0.577f;
            TiltAngle = 0;
            arcStart = 0;
            arcEnd = 0;
            StartAngle = 0;
            EndAngle = 0;
            sign = 1;
            calcFlag = false;
            pointFXY = new PointF();
        }

        //方向選択の初期化（全て未選択の画像にし、方向なしにする）
        public void PlotReset()
        {
            // Zero means no direction. Indexes 0 to 5 are the unselected images, and each click
            // handler sets its label's index plus 6: up 0 to 6, down 1 to 7, upper left 2 to 8,
            // upper right 3 to 9, lower left 4 to 10, lower right 5 to 11.
            plotDirection = 0;
            upLabel.ImageIndex = 0;
            downLabel.ImageIndex = 1;
            LupLabel.ImageIndex = 2;
            RupLabel.ImageIndex = 3;
            LdownLabel.ImageIndex = 4;
            RdownLabel.ImageIndex = 5;
        }

        //上
        private void UpLabel_Click(object sender, EventArgs e)
        {
            PlotReset();
            // Directions are numbered clockwise from up: 1 up, 2 upper right, 3 lower right, 4
            // down, 5 lower left, 6 upper left.
            plotDirection = 1;
            upLabel.ImageIndex = 6;
        }

        //右上
        private void RupLabel_Click(object sender, EventArgs e)
        {
            PlotReset();
            plotDirection = 2;
            RupLabel.ImageIndex = 9;
        }

        //右下
        private void RdownLabel_Click(object sender, EventArgs e)
        {
            PlotReset();
            plotDirection = 3;
            RdownLabel.ImageIndex = 11;
        }

        //下
        private void DownLabel_Click(object sender, EventArgs e)
        {
            PlotReset();
            plotDirection = 4;
            downLabel.ImageIndex = 7;
        }

        //左下
        private void LdownLabel_Click(object sender, EventArgs e)
        {
            PlotReset();
            plotDirection = 5;
            LdownLabel.ImageIndex = 10;
        }

        //左上
        private void LupLabel_Click(object sender, EventArgs e)
        {
            PlotReset();
            plotDirection = 6;
            LupLabel.ImageIndex = 8;
        }

        //やり直し（直前のクリック前の図面に戻す）
        private void やり直しToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // undoCount of zero means there is nothing to restore; since it is set to zero below,
            // a second undo does nothing until undoCount changes again.
            if (undoCount == 0)
            {
                return;
            }
            // Copying keeps drawPicture and undoPicture from sharing one bitmap, so later drawing
            // does not alter the undo image.
            Bitmap undoBitmap = new Bitmap(undoPicture.Image);
            // The restored drawing is forced to 100 DPI, the same as Erase writes back.
            undoBitmap.SetResolution(100, 100);
            drawPicture.Image = undoBitmap;
            undoCount = 0;
            drawPicture.Refresh();
        }

        //線色設定
        private void 線色設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                // lineColor also feeds the colour label in the erase dialog, so one change covers
                // the pen, the status label and Erase.
                lineColor = colorDialog1.Color;
                linePen.Color = lineColor;
                lineColorLabel.BackColor = lineColor;
            }
        }

        //フォント設定
        private void フォント設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fontDialog.ShowDialog() == DialogResult.OK)
            {
                // FontView runs only after OK, so a cancelled font dialog leaves the display
                // unchanged.
                FontView();
            }
        }

        //記入欄の案内文を消す
        private void TextBox_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the exact placeholder text is cleared, so anything the user typed stays.
            if (textBox.Text == "ここに記入してください")
            {
                textBox.Text = "";
            }
        }
    }
}
