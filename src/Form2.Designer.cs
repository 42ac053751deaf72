namespace _3DPartsDraw
{
    partial class Form2
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            this.eUndoPictureBox = new System.Windows.Forms.PictureBox();
            this.erasePictureBox = new System.Windows.Forms.PictureBox();
            this.okButton = new System.Windows.Forms.Button();
            this.eraseButton = new System.Windows.Forms.Button();
            this.thickButton = new System.Windows.Forms.Button();
            this.undoButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.pixelLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.eUndoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.erasePictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // eUndoPictureBox
            // 
            this.eUndoPictureBox.Location = new System.Drawing.Point(-1, -1);
            this.eUndoPictureBox.Name = "eUndoPictureBox";
            this.eUndoPictureBox.Size = new System.Drawing.Size(320, 200);
            this.eUndoPictureBox.TabIndex = 0;
            this.eUndoPictureBox.TabStop = false;
            // 
            // erasePictureBox
            // 
            this.erasePictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.erasePictureBox.Cursor = System.Windows.Forms.Cursors.Cross;
            this.erasePictureBox.Location = new System.Drawing.Point(0, 0);
            this.erasePictureBox.Name = "erasePictureBox";
            this.erasePictureBox.Size = new System.Drawing.Size(320, 200);
            this.erasePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.erasePictureBox.TabIndex = 1;
            this.erasePictureBox.TabStop = false;
            this.erasePictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ErasePictureBox_MouseDown);
            this.erasePictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ErasePictureBox_MouseMove);
            // 
            // okButton
            // 
            this.okButton.AutoSize = true;
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(12, 206);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(53, 22);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // eraseButton
            // 
            this.eraseButton.AutoSize = true;
            this.eraseButton.BackColor = System.Drawing.Color.Orange;
            this.eraseButton.Location = new System.Drawing.Point(71, 206);
            this.eraseButton.Name = "eraseButton";
            this.eraseButton.Size = new System.Drawing.Size(55, 22);
            this.eraseButton.TabIndex = 3;
            this.eraseButton.Text = "消しゴム";
            this.eraseButton.UseVisualStyleBackColor = false;
            this.eraseButton.Click += new System.EventHandler(this.EraseButton_Click);
            // 
            // thickButton
            // 
            this.thickButton.AutoSize = true;
            this.thickButton.BackColor = System.Drawing.Color.PaleGreen;
            this.thickButton.Location = new System.Drawing.Point(132, 205);
            this.thickButton.Name = "thickButton";
            this.thickButton.Size = new System.Drawing.Size(53, 22);
            this.thickButton.TabIndex = 5;
            this.thickButton.Text = "点打ち";
            this.thickButton.UseVisualStyleBackColor = false;
            this.thickButton.Click += new System.EventHandler(this.ThickButton_Click);
            // 
            // undoButton
            // 
            this.undoButton.AutoSize = true;
            this.undoButton.BackColor = System.Drawing.Color.Silver;
            this.undoButton.Location = new System.Drawing.Point(254, 206);
            this.undoButton.Name = "undoButton";
            this.undoButton.Size = new System.Drawing.Size(54, 22);
            this.undoButton.TabIndex = 6;
            this.undoButton.Text = "やり直し";
            this.undoButton.UseVisualStyleBackColor = false;
            this.undoButton.Click += new System.EventHandler(this.UndoButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(191, 210);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "点色";
            // 
            // pixelLabel
            // 
            this.pixelLabel.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.pixelLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pixelLabel.Location = new System.Drawing.Point(217, 208);
            this.pixelLabel.Name = "pixelLabel";
            this.pixelLabel.Size = new System.Drawing.Size(16, 16);
            this.pixelLabel.TabIndex = 8;
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(319, 230);
            this.Controls.Add(this.pixelLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.undoButton);
            this.Controls.Add(this.thickButton);
            this.Controls.Add(this.eraseButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.erasePictureBox);
            this.Controls.Add(this.eUndoPictureBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.Text = "詳細編集";
            ((System.ComponentModel.ISupportInitialize)(this.eUndoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.erasePictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.PictureBox erasePictureBox;
        private System.Windows.Forms.PictureBox eUndoPictureBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button eraseButton;
        private System.Windows.Forms.Button thickButton;
        private System.Windows.Forms.Button undoButton;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label pixelLabel;
    }
}
