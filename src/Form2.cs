/*
 * Edits a small bitmap one pixel at a time in a dialog. Each mouse press or left-button drag step
 * sets one bitmap pixel, either to transparent or to pixelLabel's color, depending on the mode
 * picked by the two tool buttons. The hidden eUndoPictureBox holds the image from before the
 * current stroke as its background image and the image from before the last step as its image, and
 * the undo button reads both. OK hands the edited image back through eraseBitmap.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace _3DPartsDraw
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Tool mode: 1 erases to transparent and 2 draws pixelLabel's color. At 0, before either
        /// tool button is pressed, the handlers keep Transparent and so erase.
        /// </summary>
        private int changeButton = 0;
        /// <summary>
        /// Steps the undo button may still take: raised once per pressed dot that lands inside the
        /// bitmap and once per left-button move.
        /// </summary>
        private int eraseCount = 0;
        /// <summary>
        /// Result read after the dialog closes; OK replaces it with the picture box's current
        /// image.
        /// </summary>
        public Bitmap eraseBitmap = new Bitmap(80, 50);

        public Form2()
        {

            InitializeComponent();

            // Both undo slots start as whatever the picture box holds now, which the designer
            // leaves unset. The mouse handlers copy erasePictureBox.Image, so it must hold an
            // image before the first click.
            eUndoPictureBox.Image = erasePictureBox.Image;
            eUndoPictureBox.BackgroundImage = erasePictureBox.Image;
        }

        /// <summary>
        /// 消しゴムボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EraseButton_Click(object sender, EventArgs e)
        {
            eraseButton.BackColor = Color.Orange;
            thickButton.BackColor = Color.PaleGreen;
            changeButton = 1;
        }

        /// <summary>
        /// 点打ちボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ThickButton_Click(object sender, EventArgs e)
        {
            thickButton.BackColor = Color.Orange;
            eraseButton.BackColor = Color.PaleTurquoise;
            changeButton = 2;
        }

        private void ErasePictureBox_MouseDown(object sender, MouseEventArgs e)
        {
           
            //描画する色
            Color drawColor = Color.Transparent;

            if (changeButton == 1)
            {
                drawColor = Color.Transparent;
            }
            else if (changeButton == 2)
            {
                drawColor = pixelLabel.BackColor;
            }

            //操作前の画像を残す処理
            eUndoPictureBox.BackgroundImage = erasePictureBox.Image;

            //操作後の画像を残す処理
            eUndoPictureBox.Image = erasePictureBox.Image;

            // Maps control coordinates to bitmap pixels at a zoom factor of 4. For example, e.X 2
            // gives floor(0.75) = 0 and e.X 3 gives floor(1.0) = 1.
            int x = (int)Math.Floor(e.X / 4.0f + 0.25f);
            int y = (int)Math.Floor(e.Y / 4.0f + 0.25f);
            // Draws on a copy so the previous image stays intact for undo.
            Bitmap bmp = new Bitmap(erasePictureBox.Image);

            // SetPixel throws for points outside the bitmap, such as e.X 319 giving 80 on an
            // 80-wide image. The dot is then skipped and not counted.
            try
            {
                //描画する点を代入したpixelsを作成
                bmp.SetPixel(x, y, drawColor);

                eraseCount++;
            }
            catch (Exception)
            {
                //座標エラーをキャッチしても，スルー
            }
            erasePictureBox.Image = bmp;
            erasePictureBox.Refresh();
        }

        //ドラッグして点を繋げる処理
        private void ErasePictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            //描画する色
            Color drawColor = Color.Transparent;

            if (changeButton == 1)
            {
                drawColor = Color.Transparent;
            }
            else if (changeButton == 2)
            {
                drawColor = pixelLabel.BackColor;
            }

            if (e.Button == MouseButtons.Left)
            {
                if (eUndoPictureBox.Image != eUndoPictureBox.BackgroundImage) eUndoPictureBox.Image.Dispose();  //前の移動の画像を解放（操作前の画像は残す）
                // Keeps the image from just before this move as the one-step-back frame.
                eUndoPictureBox.Image = erasePictureBox.Image;

                int x = (int)Math.Floor(e.X / 4.0f + 0.25f);
                int y = (int)Math.Floor(e.Y / 4.0f + 0.25f);
                Bitmap bmp = new Bitmap(erasePictureBox.Image);

                try
                {
                    //描画する点を代入したpixelsを作成
                    bmp.SetPixel(x, y, drawColor);
                }
                catch (Exception)
                {
                    //座標エラーをキャッチしても，スルー
                }
                erasePictureBox.Image = bmp;
                // Counted even when the point falls outside the bitmap, unlike on MouseDown.
                eraseCount++;
            }

            erasePictureBox.Refresh();
        }

        /// <summary>
        /// OKボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OkButton_Click(object sender, EventArgs e)
        {
            // Hands over the displayed bitmap itself rather than a copy.
            eraseBitmap = (Bitmap)erasePictureBox.Image;

            this.Close();
        }

        /// <summary>
        /// やり直しボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UndoButton_Click(object sender, EventArgs e)
        {
            // Steps back the last stroke, a click or a drag, from the first one on.
            if (eraseCount >= 1)
            {
                // Briefly shows the image from before the last move, then settles on the image
                // from before the stroke, while eraseCount drops by one.
                erasePictureBox.Image = eUndoPictureBox.Image;
                erasePictureBox.Refresh();
                erasePictureBox.Image = eUndoPictureBox.BackgroundImage;
                eraseCount--;
            }
            else
            {
                //すでに操作を戻せない場合，いずれの処理も行わない
            }
        }
    }
}
