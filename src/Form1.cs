/*
 * Prepares an A4 drawing sheet for a parts-drawing form, measured in millimetres. The constructor
 * builds the controls and, under Mono, brings each NumericUpDown's text box to the front. It then
 * calls GridDraw, which resizes both picture boxes to the sheet and paints a millimetre grid with
 * the page outline as their shared background. Last, it lays a transparent bitmap of the new size
 * over the grid as the drawing layer, shared with the undo box. The many fields hold the part
 * parameters, pen and line settings, and the mode flags and coordinates for work done on the
 * sheet.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Media;

namespace _3DPartsDraw {
    public partial class Form1 : Form {
        /// <summary>
        /// The colour, pen and brush fields all start out black, so the first strokes match the
        /// starting colour setting.
        /// </summary>
        private Color lineColor = Color.Black;               //線色の初期値は黒
        private readonly Color guideColor = Color.Green;      //補助線の線色
        private Pen linePen = new Pen(Color.Black, 0.1f);      //線色の初期値は黒
        private readonly Pen cursorPen = new Pen(Color.DarkSlateBlue, 0.1f);

        private Brush pixelBrush = new SolidBrush(Color.Black);
        /// <summary>
        /// Starts at 4, the same factor as the 0.25 PageScale used for the bitmaps below.
        /// </summary>
        private double scope = 4;         //Scope値の初期化
        private double rotary = 0;        //光軸回転角度の初期化

        //部品のパラメータ値
        private double Diameter = 1.6;    //光軸直径初期値
        private double screwD = 1.6;      //パーツ部のバカ穴直径初期値
        private double Length = 10;       //全長値初期化
        private double Depth = 8;
        private double SecondaryLength = 30;
        private double DeltaLength = 0;
        private double DeltaTop = 0;
        private double LengthTop = 0;     //キャップ部長さ
        private double HelixAngle = 45;
        private double BoreDiameter = 20;
        private double FaceWidth = 20;
        private double HeadDiameter = 30;
        private double TiltAngle = 0;
        private double arcStart = 0;
        private double arcEnd = 0;

        double arcScale = 0.577f;
        double StartAngle = 0;
        double EndAngle = 0;
        //部品の初期化終わり

        private float lineSize = 0.1f;    //線太さの初期化
        /// <summary>
        /// Mirror factor for X in DrawData; 1 draws a table as given and -1 draws it mirrored.
        /// </summary>
        private int sign = 1;             //X の向き(1:そのまま -1:左右反転)

        private int undoCount = 0;  //アンドゥ回数をカウント

        //フラグの定義
        private bool calcFlag = false;      //パラメーターが変わったとき
        private bool saveFlag = false;      //データセーブの有無
        private bool lineFlag = false;      //描写の途中かどうか
        private bool frameFlag = false;     //矩形選択の途中かどうか
        private bool picSelectFlag = false; //描写部の矩形選択の途中かどうか
        private bool partsFlag = false;     //パーツ読込モードの確認
        private bool copyFlag = false;      //コピー実行時にTrue
        private bool pasteFlag = false;     //貼り付け実行時にTrue
        private bool smoothOff = false;
        private bool lrFlag = false;
        private bool udFlag = false;
        private readonly bool onMono = Type.GetType("Mono.Runtime") != null;  //Mono上で動いているか（Monoの描画・印刷の違いを補う）

        //座標取得用の変数定義
        private double straightChkX;
        private double straightChkY;
        private PointF pointFxxyy;  //部分削除時に使用
        private PointF pointFXY;
        private PointF pointFx0y0;
        private PointF pointFStart;
        private PointF pointFLine;
        private Point pointSize;

        private int cursorX = 0;
        private int cursorY = 0;

        private int plotDirection = 0;  //上下左右の方向を判定
        private Bitmap partsBitmap = null;  //パーツ回転画像用
        private string drawStr;     //文字列の変数
        private System.Windows.Forms.Panel panel1;
        private TreeView treeView1;
        private Label label1;

        private MenuStrip menuStrip1;
        private ToolStripMenuItem ファイルToolStripMenuItem;
        private ToolStripMenuItem 新規作成ToolStripMenuItem;
        private ToolStripMenuItem 開くToolStripMenuItem;
        private ToolStripMenuItem 保存ToolStripMenuItem;
        private PictureBox undoPicture;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 印刷ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem 終了ToolStripMenuItem;
        private ToolStripMenuItem 編集ToolStripMenuItem;
        private ToolStripMenuItem やり直しToolStripMenuItem;
        private ToolStripMenuItem 設定ToolStripMenuItem;
        private PictureBox drawPicture;
        private Panel panel2;
        private ComboBox scopeCombo;
        private Label label2;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Label nejiNagasaLabel;
        private NumericUpDown nejiNagasaNumericUpDown;
        private Label nagasa1Label;
        private NumericUpDown nagasa1NumericUpDown;
        private Label yobi1Label;
        private ComboBox yobi1ComboBox;
        private TabPage tabPage2;
        private NumericUpDown heikinNumericUpDown;
        private Label heikinLabel;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private Label label3;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ColorDialog colorDialog1;
        private PrintDocument printDocument;
        private NumericUpDown zentyouNumericUpDown;
        private Label zentyouLabel;
        private NumericUpDown nagasa2NumericUpDown;
        private Label nagasa2Label;
        private NumericUpDown yuukouNumericUpDown;
        private Label yuukou1Label;
        private NumericUpDown sosenNumericUpDown;
        private Label sosenLabel;
        private NumericUpDown nagasa3NumericUpDown;
        private Label nagasa3Label;
        private NumericUpDown naikeiNumericUpDown;
        private Label naikeiLabel;
        private NumericUpDown gaikeiNumericUpDown;
        private Label gaikeiLabel;
        private NumericUpDown gaikei2NumericUpDown;
        private Label gaikei2Label;
        private NumericUpDown hanotakasanumericUpDown;
        private Label hanotakasa1Label;
        private NumericUpDown nejireNumericUpDown;
        private Label nejire1Label;
        private NumericUpDown hanonagasaNumericUpDown;
        private Label hanonagasa1Label;
        private NumericUpDown ensuiNumericUpDown;
        private Label ensuiLabel;
        private NumericUpDown nagasa4NumericUpDown;
        private Label nagasa4Label;
        private NumericUpDown anakeiNumericUpDown;
        private Label anakeiLabel;
        private NumericUpDown atusa4NumericUpDown;
        private Label atusa4Label;
        private NumericUpDown tyoukakuNumericUpDown;
        private Label tyoukakuLabel;
        private NumericUpDown makisuNumericUpDown;
        private Label makisuLabel;
        private NumericUpDown pitchNumericUpDown;
        private Label pitchLabel;
        private NumericUpDown hakazuNumericUpDown;
        private Label hakazuLabel;
        private Label mojyuru1Label;
        private Label partsNameText;
        private Label yuukou2Label;
        private Label nejire2Label;
        private Label hanotakasa2Label;
        private Label hanonagasa2Label;
        private NumericUpDown hutosaNumericUpDown;
        private Label hutosaLabel;
        private ComboBox mojyuruComboBox;
        private Label mojyuru2Label;
        private Label anakei2label;
        private NumericUpDown anakei2NumericUpDown;
        private NumericUpDown hutosa2NumericUpDown;
        private Label hutosa2Label;
        private NumericUpDown naikei2NumericUpDown;
        private Label naikei2Label;
        private NumericUpDown rotaryNumeric;
        private Label hutosa3Label;
        private Panel plotPanel;
        private Label upLabel;
        private ImageList buttonImageList;
        private Label LdownLabel;
        private Label downLabel;
        private Label RupLabel;
        private Label LupLabel;
        private Label label10;
        private Label RdownLabel;
        private Label plotLabel;
        private ToolStripMenuItem 線色設定ToolStripMenuItem;
        private ToolStripMenuItem フォント設定ToolStripMenuItem;
        public TextBox textBox;                      //ストリングフォームの宣言
        public FontDialog fontDialog;
        private ToolStripStatusLabel fontNameLabel;
        private ToolStripStatusLabel fontSizeLabel;
        private ToolStripStatusLabel fontStyleLabel;
        private ToolStripStatusLabel fontkazariLabel;
        private Panel panel3;
        private ToolStripStatusLabel fontColorLabel;
        private Label label4;
        private SaveFileDialog saveFileDialog;
        private OpenFileDialog openFileDialog;
        private PrintDialog printDialog;
        private ToolStripMenuItem 詳細編集ToolStripMenuItem;
        public Label lineColorLabel;
        private Label arcEndLabel;
        private NumericUpDown arcEndNumeric;
        private Label arcStartLabel;
        private NumericUpDown arcStartNumeric;
        private ToolStripMenuItem 線幅設定ToolStripMenuItem;
        private ToolStripMenuItem 細線ToolStripMenuItem;
        private ToolStripMenuItem 太線ToolStripMenuItem;
        private Label lineSizeLabel;
        private Label label5;
        private Label editLabel;
        private ToolStripMenuItem 線種設定ToolStripMenuItem;
        private ToolStripMenuItem 実線ToolStripMenuItem;
        private ToolStripMenuItem 破線ToolStripMenuItem;
        private ToolStripMenuItem 点線ToolStripMenuItem;
        private ToolStripMenuItem 一点鎖線ToolStripMenuItem;
        private Label lineStylLabel;
        private Label label6;
        private ToolStripMenuItem 二点鎖線ToolStripMenuItem;
        private ToolStripMenuItem 挿入ToolStripMenuItem;
        private ToolStripMenuItem 部品読込ToolStripMenuItem;
        private ToolStripMenuItem 選択ToolStripMenuItem;
        private ToolStripMenuItem 矩形選択ToolStripMenuItem;
        private ToolStripMenuItem ヘルプToolStripMenuItem;
        private ToolStripMenuItem 取扱説明書ToolStripMenuItem;
        private ToolStripMenuItem バージョン情報ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem コピーToolStripMenuItem;
        private PictureBox strImgBox;
        private PrintPreviewDialog printPreviewDialog;
        private ToolStripMenuItem 印刷プレビューToolStripMenuItem;
        private RadioButton vRadio;
        private RadioButton wRadio;
        private RadioButton lRadio;
        private RadioButton mRadio;
        private RadioButton sRadio;
        private ToolStripMenuItem 通常ToolStripMenuItem;
        private ToolStripMenuItem 左右反転ToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem 上下反転ToolStripMenuItem;
        private IContainer components = null;

        public Form1() {
            // Must run first, because NumericLayout, GridDraw and the bitmap set-up below all read
            // controls that this call creates.
            InitializeComponent();
            if (onMono) NumericLayout(this);
            // Runs before the drawing bitmap is made because GridDraw resizes drawPicture to the
            // A4 sheet, so the bitmap created next takes the resized width and height.
            GridDraw();

            //描画pictureboxの初期化--------------------------
            Bitmap myBitmap = new Bitmap(this.drawPicture.Width, this.drawPicture.Height);
            // 100 dpi matches the resolution GridDraw uses, so the drawing layer and the grid line
            // up pixel for pixel.
            myBitmap.SetResolution(100, 100);
            Graphics g = Graphics.FromImage(myBitmap);
            Brush tb = new SolidBrush(Color.Transparent);
            g.FillRectangle(tb, new Rectangle(0, 0, myBitmap.Width, myBitmap.Height)); //透過処理
            // These page settings belong only to this Graphics object, which is disposed a few
            // lines below.
            g.PageUnit = GraphicsUnit.Millimeter;   //描写単位をmmにする
            g.PageScale = 0.25F;                    //倍率を1/4にセット
            // Both picture boxes get the same Bitmap instance, so until one of them is given a new
            // image, changes to it show in both.
            drawPicture.Image = myBitmap;           //描写PictureBoxに貼り付け
            undoPicture.Image = myBitmap;//アンドゥ用
            g.Dispose();
            tb.Dispose();
            //描画pictureboxの初期化--------------------------
        }

        //MonoのNumericUpDownは数字欄がスピンボタンの下まで広がり右寄せの数字が隠れるため、数字欄を前面に移して残りの幅に収める
        private void NumericLayout(Control parent) {
            // Walks the control tree depth first, but stops at each NumericUpDown. Its own text
            // box is moved in front of its spin buttons, and other containers are searched
            // recursively.
            foreach (Control c in parent.Controls) {
                if (c is NumericUpDown) c.Controls.OfType<TextBox>().First().BringToFront();
                else NumericLayout(c);
            }
        }

        /// <summary>
        /// Copies the font dialog's current name, size, colour and style into the status bar
        /// labels, so they reflect the last font chosen in that dialog.
        /// </summary>
        public void FontView() {
            fontNameLabel.Text = fontDialog.Font.Name;
            fontSizeLabel.Text = "サイズ:" + fontDialog.Font.Size.ToString();
            fontColorLabel.ForeColor = fontDialog.Color;//文字色表示
            fontStyleLabel.Text = fontDialog.Font.Style.ToString();
        }


        // DrawPictureboxにグリットを描く
        public void GridDraw() {
            // A4 portrait size in millimetres, used for the picture box size and for the page
            // outline.
            int _size_x = 210;
            int _size_y = 297;
            // This first bitmap only supplies a Graphics object for reading DpiX and DpiY. After
            // SetResolution(100, 100) both are 100, so 215 mm gives (int)(215 × 100 / 25.4) = 846
            // px and 302 mm gives 1188 px.
            Bitmap myBitmap = new Bitmap(this.drawPicture.Size.Width, this.drawPicture.Size.Height);
            Pen gridPen;
            myBitmap.SetResolution(100, 100);
            Brush whiteBrush = new SolidBrush(Color.White);
            Pen print_blue = new Pen(Color.RoyalBlue, 0.1f);
            print_blue.DashStyle = DashStyle.DashDot;
            Pen print_red = new Pen(Color.Red, 0.1f);
            Graphics g = Graphics.FromImage(myBitmap);
            // The extra 5 mm on each side leaves a margin around the sheet, and the undo box is
            // kept the same size so the two boxes overlay each other exactly.
            this.drawPicture.Width = (Int32)((_size_x + 5) * g.DpiX / 25.4F);
            this.drawPicture.Height = (Int32)((_size_y + 5) * g.DpiY / 25.4F);
            this.undoPicture.Width = this.drawPicture.Width;
            this.undoPicture.Height = this.drawPicture.Height;
            // The measuring bitmap is thrown away and a new one is made at the resized box
            // dimensions.
            g.Dispose();
            myBitmap.Dispose();
            myBitmap = new Bitmap(this.drawPicture.Size.Width, this.drawPicture.Size.Height);
            myBitmap.SetResolution(100, 100);
            g = Graphics.FromImage(myBitmap);
            // Converts the pixel size into a drawing extent. For example, 846 px gives (int)(846 ×
            // 100 / 25.4) = 3330. This is more than the bitmap holds in either pixels or 0.25 mm
            // units, so the fill and the grid lines run past every edge, and whatever lies outside
            // the bitmap is clipped.
            float hp_width = (int)(myBitmap.Width * g.DpiX / 25.4F);
            float hp_height = (int)(myBitmap.Height * g.DpiY / 25.4F);
            // This fill happens before PageUnit is changed, so it is measured in pixels and
            // whitens the whole bitmap.
            g.FillRectangle(whiteBrush, 0, 0, hp_width, hp_height);
            // From here on, one drawing unit is 0.25 mm, so the 4-unit grid step is 1 mm and the
            // page outline of 210 × 4 units is 210 mm wide.
            g.PageUnit = GraphicsUnit.Millimeter;
            g.PageScale = 0.25F;
            if (onMono) g.ScaleTransform(0.25F, 0.25F);  //MonoはPageScaleを反映しないため

            //グリッドを描く
            int draw_y = 0;
            // draw_x and draw_y advance together, so each pass draws one vertical line and one
            // horizontal line at the same offset. Both run as far as the hp_width bound, which is
            // still past the bitmap's bottom edge.
            for (int draw_x = 0; draw_x <= hp_width; draw_x += 4) {
                //20mmごとに線の色を変える
                if (draw_x % 20 == 0) {
                    gridPen = new Pen(Color.LightSkyBlue, 0.1f);
                } else {
                    gridPen = new Pen(Color.Lavender, 0.1f);
                }
                if (draw_x % 40 == 0) {
                    gridPen.Dispose();
                    gridPen = new Pen(Color.LightPink, 0.1f);
                }
                g.DrawLine(gridPen, draw_x, 0F, draw_x, hp_height);
                g.DrawLine(gridPen, 0F, draw_y, hp_width, draw_y);
                // A new pen is created on every pass, so each one is disposed here to avoid
                // leaking GDI handles over the several thousand iterations.
                gridPen.Dispose();
                draw_y += 4;
            }
            //A4の外枠用矩形の描写
            g.DrawRectangle(print_blue, 0, 0, _size_x * 4, _size_y * 4);
            // Outlines the default printer's printable area, taken from the PrintDocument's
            // default page settings, in the same page units.
            g.DrawRectangles(print_red, new[] { printDocument.DefaultPageSettings.PrintableArea });
            // The grid bitmap is shared as the background of both boxes and is not disposed here
            // because it stays on screen. Only the Graphics object, brush and pens are released.
            drawPicture.BackgroundImage = myBitmap;
            undoPicture.BackgroundImage = myBitmap;
            g.Dispose();
            whiteBrush.Dispose();
            print_blue.Dispose();
            print_red.Dispose();
        }
    }
}
