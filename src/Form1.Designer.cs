namespace _3DPartsDraw
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the part tree, menus, parameter tabs and canvas; layout is suspended until every
        /// control is configured.
        /// </summary>
        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("ボルト(表)");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("ボルト(裏)");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("十字穴付ボルト(表)");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("六角穴付ボルト(表)");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("六角穴付ボルト(裏)");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("アイボルト(表)");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("アイボルト(裏)");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("ちょうボルト(表)");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("ちょうボルト(裏)");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("スタッドボルト");
            System.Windows.Forms.TreeNode treeNode0 = new System.Windows.Forms.TreeNode("ボルト", new System.Windows.Forms.TreeNode[] {
                    treeNode12,
                    treeNode13,
                    treeNode14,
                    treeNode15,
                    treeNode16,
                    treeNode17,
                    treeNode18,
                    treeNode19,
                    treeNode20,
                    treeNode21});
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("ナット(表)");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("ナット(裏)");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("ロックナット３種");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("ロックナット２種");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("袋ナット(表)");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("袋ナット(裏)");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("ちょうナット(表)");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("ちょうナット(裏)");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("溝付ナット(表)");
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("溝付ナット(裏)");
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("ナット", new System.Windows.Forms.TreeNode[] {
                    treeNode22,
                    treeNode23,
                    treeNode24,
                    treeNode25,
                    treeNode26,
                    treeNode27,
                    treeNode28,
                    treeNode29,
                    treeNode30,
                    treeNode31});
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("＋さら小ネジ(表)");
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("＋さら小ネジ(裏)");
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("－さら小ネジ(表)");
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("－さら小ネジ(裏)");
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("＋丸さら小ネジ(表)");
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("＋丸さら小ネジ(裏)");
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("－丸さら小ネジ(表)");
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("－丸さら小ネジ(裏)");
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("＋なべ小ネジ(表)");
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("＋なべ小ネジ(裏)");
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("－なべ小ネジ(表)");
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("－なべ小ネジ(裏)");
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("－平小ネジ(表)");
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("－平小ネジ(裏)");
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("－丸平小ネジ(表)");
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("－丸平小ネジ(裏)");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("小ネジ", new System.Windows.Forms.TreeNode[] {
                    treeNode32,
                    treeNode33,
                    treeNode34,
                    treeNode35,
                    treeNode36,
                    treeNode37,
                    treeNode38,
                    treeNode39,
                    treeNode40,
                    treeNode41,
                    treeNode42,
                    treeNode43,
                    treeNode44,
                    treeNode45,
                    treeNode46,
                    treeNode47});
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("六角穴付止めネジ(表)");
            System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("六角穴付止めネジ(裏)");
            System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("－止めネジ(表)");
            System.Windows.Forms.TreeNode treeNode51 = new System.Windows.Forms.TreeNode("－止めネジ(裏)");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("止めネジ", new System.Windows.Forms.TreeNode[] {
                    treeNode48,
                    treeNode49,
                    treeNode50,
                    treeNode51});
            System.Windows.Forms.TreeNode treeNode52 = new System.Windows.Forms.TreeNode("平座金");
            System.Windows.Forms.TreeNode treeNode53 = new System.Windows.Forms.TreeNode("ばね座金");
            System.Windows.Forms.TreeNode treeNode54 = new System.Windows.Forms.TreeNode("爪付座金");
            System.Windows.Forms.TreeNode treeNode55 = new System.Windows.Forms.TreeNode("歯付座金(内歯形)");
            System.Windows.Forms.TreeNode treeNode56 = new System.Windows.Forms.TreeNode("歯付座金(外歯形)");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("座金", new System.Windows.Forms.TreeNode[] {
                    treeNode52,
                    treeNode53,
                    treeNode54,
                    treeNode55,
                    treeNode56});
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("割りピン");
            System.Windows.Forms.TreeNode treeNode57 = new System.Windows.Forms.TreeNode("E形止め輪");
            System.Windows.Forms.TreeNode treeNode58 = new System.Windows.Forms.TreeNode("軸用止め輪");
            System.Windows.Forms.TreeNode treeNode59 = new System.Windows.Forms.TreeNode("穴用止め輪");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("止め輪", new System.Windows.Forms.TreeNode[] {
                    treeNode57,
                    treeNode58,
                    treeNode59});
            System.Windows.Forms.TreeNode treeNode60 = new System.Windows.Forms.TreeNode("圧縮コイルばね");
            System.Windows.Forms.TreeNode treeNode61 = new System.Windows.Forms.TreeNode("引張りコイルばね");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("ばね", new System.Windows.Forms.TreeNode[] {
                    treeNode60,
                    treeNode61});
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Oリング");
            System.Windows.Forms.TreeNode treeNode62 = new System.Windows.Forms.TreeNode("多角柱");
            System.Windows.Forms.TreeNode treeNode63 = new System.Windows.Forms.TreeNode("多角錐");
            System.Windows.Forms.TreeNode treeNode64 = new System.Windows.Forms.TreeNode("カラー・円柱");
            System.Windows.Forms.TreeNode treeNode65 = new System.Windows.Forms.TreeNode("段付シャフト");
            System.Windows.Forms.TreeNode treeNode66 = new System.Windows.Forms.TreeNode("球・真円");
            System.Windows.Forms.TreeNode treeNode67 = new System.Windows.Forms.TreeNode("半球(表)");
            System.Windows.Forms.TreeNode treeNode68 = new System.Windows.Forms.TreeNode("半球(裏)");
            System.Windows.Forms.TreeNode treeNode69 = new System.Windows.Forms.TreeNode("直方体");
            System.Windows.Forms.TreeNode treeNode70 = new System.Windows.Forms.TreeNode("角丸直方体");
            System.Windows.Forms.TreeNode treeNode72 = new System.Windows.Forms.TreeNode("台形・四角錐");
            System.Windows.Forms.TreeNode treeNode73 = new System.Windows.Forms.TreeNode("円錐(輪切)");
            System.Windows.Forms.TreeNode treeNode74 = new System.Windows.Forms.TreeNode("スロープ(左)");
            System.Windows.Forms.TreeNode treeNode71 = new System.Windows.Forms.TreeNode("スロープ(右)");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("基本図形", new System.Windows.Forms.TreeNode[] {
                    treeNode62,
                    treeNode63,
                    treeNode64,
                    treeNode65,
                    treeNode66,
                    treeNode67,
                    treeNode68,
                    treeNode70,
                    treeNode69,
                    treeNode72,
                    treeNode73,
                    treeNode74,
                    treeNode71});
            System.Windows.Forms.TreeNode treeNode75 = new System.Windows.Forms.TreeNode("角穴");
            System.Windows.Forms.TreeNode treeNode76 = new System.Windows.Forms.TreeNode("丸穴");
            System.Windows.Forms.TreeNode treeNode77 = new System.Windows.Forms.TreeNode("長穴");
            System.Windows.Forms.TreeNode treeNode78 = new System.Windows.Forms.TreeNode("タップ");
            System.Windows.Forms.TreeNode treeNode79 = new System.Windows.Forms.TreeNode("プロット");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("加工", new System.Windows.Forms.TreeNode[] {
                    treeNode75,
                    treeNode76,
                    treeNode77,
                    treeNode78,
                    treeNode79});
            System.Windows.Forms.TreeNode treeNode80 = new System.Windows.Forms.TreeNode("斜歯(平)歯車");
            System.Windows.Forms.TreeNode treeNode81 = new System.Windows.Forms.TreeNode("かさ歯車");
            System.Windows.Forms.TreeNode treeNode82 = new System.Windows.Forms.TreeNode("ウォームホイール");
            System.Windows.Forms.TreeNode treeNode83 = new System.Windows.Forms.TreeNode("ウォームギヤ");
            System.Windows.Forms.TreeNode treeNode84 = new System.Windows.Forms.TreeNode("ラチェットホイール");
            System.Windows.Forms.TreeNode treeNode85 = new System.Windows.Forms.TreeNode("スプロケットホイール");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("歯車類", new System.Windows.Forms.TreeNode[] {
                    treeNode80,
                    treeNode81,
                    treeNode82,
                    treeNode83,
                    treeNode84,
                    treeNode85});
            System.Windows.Forms.TreeNode treeNode86 = new System.Windows.Forms.TreeNode("ラジアル玉軸受");
            System.Windows.Forms.TreeNode treeNode87 = new System.Windows.Forms.TreeNode("スラスト玉軸受");
            System.Windows.Forms.TreeNode treeNode88 = new System.Windows.Forms.TreeNode("ラジアルころ軸受");
            System.Windows.Forms.TreeNode treeNode89 = new System.Windows.Forms.TreeNode("円錐ころ軸受(表)");
            System.Windows.Forms.TreeNode treeNode90 = new System.Windows.Forms.TreeNode("円錐ころ軸受(裏)");
            System.Windows.Forms.TreeNode treeNode91 = new System.Windows.Forms.TreeNode("針状ころ軸受");
            System.Windows.Forms.TreeNode treeNode0001 = new System.Windows.Forms.TreeNode("ベアリング", new System.Windows.Forms.TreeNode[] {
                    treeNode86,
                    treeNode87,
                    treeNode88,
                    treeNode89,
                    treeNode90,
                    treeNode91});
            System.Windows.Forms.TreeNode treeNode92 = new System.Windows.Forms.TreeNode("文字");

            System.Windows.Forms.TreeNode treeNode93 = new System.Windows.Forms.TreeNode("立体記入寸法");

            System.Windows.Forms.TreeNode treeNode94 = new System.Windows.Forms.TreeNode("直線(位置指定)");
            System.Windows.Forms.TreeNode treeNode95 = new System.Windows.Forms.TreeNode("直線(値指定)");
            System.Windows.Forms.TreeNode treeNode96 = new System.Windows.Forms.TreeNode("曲線");
            System.Windows.Forms.TreeNode treeNode97 = new System.Windows.Forms.TreeNode("枠線");
            System.Windows.Forms.TreeNode treeNode98 = new System.Windows.Forms.TreeNode("表　罫線");
            System.Windows.Forms.TreeNode treeNode99 = new System.Windows.Forms.TreeNode("線", new System.Windows.Forms.TreeNode[] {
                    treeNode94,
                    treeNode95,
                    treeNode96,
                    treeNode97,
                    treeNode98});
            System.Windows.Forms.TreeNode treeNode100 = new System.Windows.Forms.TreeNode("寸法矢印");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            panel1 = new System.Windows.Forms.Panel();
            treeView1 = new System.Windows.Forms.TreeView();
            label1 = new System.Windows.Forms.Label();
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            新規作成ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            印刷プレビューToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            印刷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            編集ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            やり直しToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            詳細編集ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            コピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            通常ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            左右反転ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            上下反転ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            フォント設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            線色設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            線幅設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            細線ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            太線ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            線種設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            実線ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            破線ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            点線ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            一点鎖線ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            二点鎖線ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            挿入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            部品読込ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            選択ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            矩形選択ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            取扱説明書ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            undoPicture = new System.Windows.Forms.PictureBox();
            drawPicture = new System.Windows.Forms.PictureBox();
            panel2 = new System.Windows.Forms.Panel();
            vRadio = new System.Windows.Forms.RadioButton();
            wRadio = new System.Windows.Forms.RadioButton();
            lineStylLabel = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            lineSizeLabel = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            lineColorLabel = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            textBox = new System.Windows.Forms.TextBox();
            plotLabel = new System.Windows.Forms.Label();
            plotPanel = new System.Windows.Forms.Panel();
            label10 = new System.Windows.Forms.Label();
            RdownLabel = new System.Windows.Forms.Label();
            buttonImageList = new System.Windows.Forms.ImageList(components);
            LupLabel = new System.Windows.Forms.Label();
            upLabel = new System.Windows.Forms.Label();
            LdownLabel = new System.Windows.Forms.Label();
            downLabel = new System.Windows.Forms.Label();
            RupLabel = new System.Windows.Forms.Label();
            partsNameText = new System.Windows.Forms.Label();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            lRadio = new System.Windows.Forms.RadioButton();
            mRadio = new System.Windows.Forms.RadioButton();
            sRadio = new System.Windows.Forms.RadioButton();
            strImgBox = new System.Windows.Forms.PictureBox();
            anakei2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            anakei2label = new System.Windows.Forms.Label();
            nejiNagasaLabel = new System.Windows.Forms.Label();
            nejiNagasaNumericUpDown = new System.Windows.Forms.NumericUpDown();
            nagasa1Label = new System.Windows.Forms.Label();
            nagasa1NumericUpDown = new System.Windows.Forms.NumericUpDown();
            yobi1Label = new System.Windows.Forms.Label();
            yobi1ComboBox = new System.Windows.Forms.ComboBox();
            tabPage2 = new System.Windows.Forms.TabPage();
            hutosa2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            hutosa2Label = new System.Windows.Forms.Label();
            naikei2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            naikei2Label = new System.Windows.Forms.Label();
            yuukou2Label = new System.Windows.Forms.Label();
            zentyouNumericUpDown = new System.Windows.Forms.NumericUpDown();
            zentyouLabel = new System.Windows.Forms.Label();
            nagasa2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            nagasa2Label = new System.Windows.Forms.Label();
            yuukouNumericUpDown = new System.Windows.Forms.NumericUpDown();
            yuukou1Label = new System.Windows.Forms.Label();
            sosenNumericUpDown = new System.Windows.Forms.NumericUpDown();
            sosenLabel = new System.Windows.Forms.Label();
            heikinNumericUpDown = new System.Windows.Forms.NumericUpDown();
            heikinLabel = new System.Windows.Forms.Label();
            tabPage3 = new System.Windows.Forms.TabPage();
            arcEndLabel = new System.Windows.Forms.Label();
            arcEndNumeric = new System.Windows.Forms.NumericUpDown();
            arcStartLabel = new System.Windows.Forms.Label();
            arcStartNumeric = new System.Windows.Forms.NumericUpDown();
            hutosa3Label = new System.Windows.Forms.Label();
            hutosaNumericUpDown = new System.Windows.Forms.NumericUpDown();
            hutosaLabel = new System.Windows.Forms.Label();
            nagasa3NumericUpDown = new System.Windows.Forms.NumericUpDown();
            nagasa3Label = new System.Windows.Forms.Label();
            naikeiNumericUpDown = new System.Windows.Forms.NumericUpDown();
            naikeiLabel = new System.Windows.Forms.Label();
            gaikeiNumericUpDown = new System.Windows.Forms.NumericUpDown();
            gaikeiLabel = new System.Windows.Forms.Label();
            tabPage4 = new System.Windows.Forms.TabPage();
            mojyuru2Label = new System.Windows.Forms.Label();
            mojyuruComboBox = new System.Windows.Forms.ComboBox();
            nejire2Label = new System.Windows.Forms.Label();
            hanotakasa2Label = new System.Windows.Forms.Label();
            hanonagasa2Label = new System.Windows.Forms.Label();
            gaikei2NumericUpDown = new System.Windows.Forms.NumericUpDown();
            gaikei2Label = new System.Windows.Forms.Label();
            hanotakasanumericUpDown = new System.Windows.Forms.NumericUpDown();
            hanotakasa1Label = new System.Windows.Forms.Label();
            nejireNumericUpDown = new System.Windows.Forms.NumericUpDown();
            nejire1Label = new System.Windows.Forms.Label();
            hanonagasaNumericUpDown = new System.Windows.Forms.NumericUpDown();
            hanonagasa1Label = new System.Windows.Forms.Label();
            ensuiNumericUpDown = new System.Windows.Forms.NumericUpDown();
            ensuiLabel = new System.Windows.Forms.Label();
            nagasa4NumericUpDown = new System.Windows.Forms.NumericUpDown();
            nagasa4Label = new System.Windows.Forms.Label();
            anakeiNumericUpDown = new System.Windows.Forms.NumericUpDown();
            anakeiLabel = new System.Windows.Forms.Label();
            atusa4NumericUpDown = new System.Windows.Forms.NumericUpDown();
            atusa4Label = new System.Windows.Forms.Label();
            tyoukakuNumericUpDown = new System.Windows.Forms.NumericUpDown();
            tyoukakuLabel = new System.Windows.Forms.Label();
            makisuNumericUpDown = new System.Windows.Forms.NumericUpDown();
            makisuLabel = new System.Windows.Forms.Label();
            pitchNumericUpDown = new System.Windows.Forms.NumericUpDown();
            pitchLabel = new System.Windows.Forms.Label();
            hakazuNumericUpDown = new System.Windows.Forms.NumericUpDown();
            hakazuLabel = new System.Windows.Forms.Label();
            mojyuru1Label = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            rotaryNumeric = new System.Windows.Forms.NumericUpDown();
            scopeCombo = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            editLabel = new System.Windows.Forms.Label();
            fontDialog = new System.Windows.Forms.FontDialog();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            fontNameLabel = new System.Windows.Forms.ToolStripStatusLabel();
            fontSizeLabel = new System.Windows.Forms.ToolStripStatusLabel();
            fontkazariLabel = new System.Windows.Forms.ToolStripStatusLabel();
            fontStyleLabel = new System.Windows.Forms.ToolStripStatusLabel();
            fontColorLabel = new System.Windows.Forms.ToolStripStatusLabel();
            colorDialog1 = new System.Windows.Forms.ColorDialog();
            printDocument = new System.Drawing.Printing.PrintDocument();
            panel3 = new System.Windows.Forms.Panel();
            saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            openFileDialog = new System.Windows.Forms.OpenFileDialog();
            printDialog = new System.Windows.Forms.PrintDialog();
            printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            panel1.SuspendLayout();
            menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(undoPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(drawPicture)).BeginInit();
            panel2.SuspendLayout();
            plotPanel.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(strImgBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(anakei2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nejiNagasaNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nagasa1NumericUpDown)).BeginInit();
            tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(hutosa2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(naikei2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(zentyouNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nagasa2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(yuukouNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sosenNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(heikinNumericUpDown)).BeginInit();
            tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(arcEndNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(arcStartNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(hutosaNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nagasa3NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(naikeiNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gaikeiNumericUpDown)).BeginInit();
            tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gaikei2NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(hanotakasanumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nejireNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(hanonagasaNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ensuiNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nagasa4NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(anakeiNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(atusa4NumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tyoukakuNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(makisuNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pitchNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(hakazuNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rotaryNumeric)).BeginInit();
            statusStrip1.SuspendLayout();
            panel3.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(treeView1);
            panel1.Controls.Add(label1);
            panel1.Location = new System.Drawing.Point(0, 27);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(155, 682);
            panel1.TabIndex = 0;

            // 
            // treeView1
            // 
            treeView1.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            treeView1.Location = new System.Drawing.Point(0, 28);
            treeView1.Name = "treeView1";
            treeNode12.Name = "ノード12";
            treeNode12.Text = "ボルト(表)";
            treeNode13.Name = "ノード13";
            treeNode13.Text = "ボルト(裏)";
            treeNode14.Name = "ノード14";
            treeNode14.Text = "十字穴付ボルト(表)";
            treeNode15.Name = "ノード15";
            treeNode15.Text = "六角穴付ボルト(表)";
            treeNode16.Name = "ノード16";
            treeNode16.Text = "六角穴付ボルト(裏)";
            treeNode17.Name = "ノード17";
            treeNode17.Text = "アイボルト(表)";
            treeNode18.Name = "ノード18";
            treeNode18.Text = "アイボルト(裏)";
            treeNode19.Name = "ノード19";
            treeNode19.Text = "ちょうボルト(表)";
            treeNode20.Name = "ノード20";
            treeNode20.Text = "ちょうボルト(裏)";
            treeNode21.Name = "ノード21";
            treeNode21.Text = "スタッドボルト";
            treeNode0.Name = "ノード0";
            treeNode0.Text = "ボルト";
            treeNode22.Name = "ノード22";
            treeNode22.Text = "ナット(表)";
            treeNode23.Name = "ノード23";
            treeNode23.Text = "ナット(裏)";
            treeNode24.Name = "ノード24";
            treeNode24.Text = "ロックナット３種";
            treeNode25.Name = "ノード25";
            treeNode25.Text = "ロックナット２種";
            treeNode26.Name = "ノード26";
            treeNode26.Text = "袋ナット(表)";
            treeNode27.Name = "ノード27";
            treeNode27.Text = "袋ナット(裏)";
            treeNode28.Name = "ノード28";
            treeNode28.Text = "ちょうナット(表)";
            treeNode29.Name = "ノード29";
            treeNode29.Text = "ちょうナット(裏)";
            treeNode30.Name = "ノード30";
            treeNode30.Text = "溝付ナット(表)";
            treeNode31.Name = "ノード31";
            treeNode31.Text = "溝付ナット(裏)";
            treeNode1.Name = "ノード1";
            treeNode1.Text = "ナット";
            treeNode32.Name = "ノード32";
            treeNode32.Text = "＋さら小ネジ(表)";
            treeNode33.Name = "ノード33";
            treeNode33.Text = "＋さら小ネジ(裏)";
            treeNode34.Name = "ノード34";
            treeNode34.Text = "－さら小ネジ(表)";
            treeNode35.Name = "ノード35";
            treeNode35.Text = "－さら小ネジ(裏)";
            treeNode36.Name = "ノード36";
            treeNode36.Text = "＋丸さら小ネジ(表)";
            treeNode37.Name = "ノード37";
            treeNode37.Text = "＋丸さら小ネジ(裏)";
            treeNode38.Name = "ノード38";
            treeNode38.Text = "－丸さら小ネジ(表)";
            treeNode39.Name = "ノード39";
            treeNode39.Text = "－丸さら小ネジ(裏)";
            treeNode40.Name = "ノード40";
            treeNode40.Text = "＋なべ小ネジ(表)";
            treeNode41.Name = "ノード41";
            treeNode41.Text = "＋なべ小ネジ(裏)";
            treeNode42.Name = "ノード42";
            treeNode42.Text = "－なべ小ネジ(表)";
            treeNode43.Name = "ノード43";
            treeNode43.Text = "－なべ小ネジ(裏)";
            treeNode44.Name = "ノード44";
            treeNode44.Text = "－平小ネジ(表)";
            treeNode45.Name = "ノード45";
            treeNode45.Text = "－平小ネジ(裏)";
            treeNode46.Name = "ノード46";
            treeNode46.Text = "－丸平小ネジ(表)";
            treeNode47.Name = "ノード47";
            treeNode47.Text = "－丸平小ネジ(裏)";
            treeNode2.Name = "ノード2";
            treeNode2.Text = "小ネジ";
            treeNode48.Name = "ノード48";
            treeNode48.Text = "六角穴付止めネジ(表)";
            treeNode49.Name = "ノード49";
            treeNode49.Text = "六角穴付止めネジ(裏)";
            treeNode50.Name = "ノード50";
            treeNode50.Text = "－止めネジ(表)";
            treeNode51.Name = "ノード51";
            treeNode51.Text = "－止めネジ(裏)";
            treeNode3.Name = "ノード3";
            treeNode3.Text = "止めネジ";
            treeNode52.Name = "ノード52";
            treeNode52.Text = "平座金";
            treeNode53.Name = "ノード53";
            treeNode53.Text = "ばね座金";
            treeNode54.Name = "ノード54";
            treeNode54.Text = "爪付座金";
            treeNode55.Name = "ノード55";
            treeNode55.Text = "歯付座金(内歯形)";
            treeNode56.Name = "ノード56";
            treeNode56.Text = "歯付座金(外歯形)";
            treeNode6.Name = "ノード6";
            treeNode6.Text = "座金";
            treeNode4.Name = "ノード4";
            treeNode4.Text = "割りピン";
            treeNode57.Name = "ノード57";
            treeNode57.Text = "E形止め輪";
            treeNode58.Name = "ノード58";
            treeNode58.Text = "軸用止め輪";
            treeNode59.Name = "ノード59";
            treeNode59.Text = "穴用止め輪";
            treeNode7.Name = "ノード7";
            treeNode7.Text = "止め輪";
            treeNode60.Name = "ノード60";
            treeNode60.Text = "圧縮コイルばね";
            treeNode61.Name = "ノード61";
            treeNode61.Text = "引張りコイルばね";
            treeNode8.Name = "ノード8";
            treeNode8.Text = "ばね";
            treeNode5.Name = "ノード5";
            treeNode5.Text = "Oリング";
            treeNode62.Name = "ノード62";
            treeNode62.Text = "多角柱";
            treeNode63.Name = "ノード63";
            treeNode63.Text = "多角錐";
            treeNode64.Name = "ノード64";
            treeNode64.Text = "カラー・円柱";
            treeNode65.Name = "ノード65";
            treeNode65.Text = "段付シャフト";
            treeNode66.Name = "ノード66";
            treeNode66.Text = "球・真円";
            treeNode67.Name = "ノード67";
            treeNode67.Text = "半球(表)";
            treeNode68.Name = "ノード68";
            treeNode68.Text = "半球(裏)";
            treeNode69.Name = "ノード69";
            treeNode69.Text = "直方体";
            treeNode70.Name = "ノード0";
            treeNode70.Text = "角丸直方体";
            treeNode72.Name = "ノード0";
            treeNode72.Text = "台形・四角錐";
            treeNode73.Name = "ノード0";
            treeNode73.Text = "円錐(輪切)";
            treeNode74.Name = "ノード2";
            treeNode74.Text = "スロープ(左)";
            treeNode71.Name = "ノード0";
            treeNode71.Text = "スロープ(右)";
            treeNode9.Name = "ノード9";
            treeNode9.Text = "基本図形";
            treeNode75.Name = "ノード0";
            treeNode75.Text = "角穴";
            treeNode76.Name = "ノード71";
            treeNode76.Text = "丸穴";
            treeNode77.Name = "ノード0";
            treeNode77.Text = "長穴";
            treeNode78.Name = "ノード72";
            treeNode78.Text = "タップ";
            treeNode79.Name = "ノード73";
            treeNode79.Text = "プロット";
            treeNode10.Name = "ノード10";
            treeNode10.Text = "加工";
            treeNode80.Name = "ノード74";
            treeNode80.Text = "斜歯(平)歯車";
            treeNode81.Name = "ノード75";
            treeNode81.Text = "かさ歯車";
            treeNode82.Name = "ノード76";
            treeNode82.Text = "ウォームホイール";
            treeNode83.Name = "ノード77";
            treeNode83.Text = "ウォームギヤ";
            treeNode84.Name = "ノード78";
            treeNode84.Text = "ラチェットホイール";
            treeNode85.Name = "ノード79";
            treeNode85.Text = "スプロケットホイール";
            treeNode11.Name = "ノード11";
            treeNode11.Text = "歯車類";
            treeNode86.Name = "ノード1";
            treeNode86.Text = "ラジアル玉軸受";
            treeNode87.Name = "ノード2";
            treeNode87.Text = "スラスト玉軸受";
            treeNode88.Name = "ノード3";
            treeNode88.Text = "ラジアルころ軸受";
            treeNode89.Name = "ノード4";
            treeNode89.Text = "円錐ころ軸受(表)";
            treeNode90.Name = "ノード5";
            treeNode90.Text = "円錐ころ軸受(裏)";
            treeNode91.Name = "ノード6";
            treeNode91.Text = "針状ころ軸受";
            treeNode0001.Name = "ノード0";
            treeNode0001.Text = "ベアリング";
            treeNode92.Name = "ノード0";
            treeNode92.Text = "文字";

            treeNode93.Name = "ノード0";
            treeNode93.Text = "立体記入寸法";

            treeNode94.Name = "ノード0";
            treeNode94.Text = "直線(位置指定)";
            treeNode95.Name = "ノード0";
            treeNode95.Text = "直線(値指定)";
            treeNode96.Name = "ノード1";
            treeNode96.Text = "曲線";
            treeNode97.Name = "ノード1";
            treeNode97.Text = "枠線";
            treeNode98.Name = "ノード0";
            treeNode98.Text = "表　罫線";
            treeNode99.Name = "ノード0";
            treeNode99.Text = "線";
            treeNode100.Name = "ノード0";
            treeNode100.Text = "寸法矢印";
            treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] { treeNode0, treeNode1, treeNode2, treeNode3, treeNode6, treeNode4, treeNode7, treeNode8, treeNode5, treeNode9, treeNode10, treeNode11, treeNode0001, treeNode92, treeNode93, treeNode99, treeNode100 });
            treeView1.Size = new System.Drawing.Size(155, 653);
            treeView1.TabIndex = 1;
            treeView1.AfterSelect += TreeView1_AfterSelect;

            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label1.Location = new System.Drawing.Point(43, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(71, 16);
            label1.TabIndex = 0;
            label1.Text = "部品選択";
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {ファイルToolStripMenuItem, 編集ToolStripMenuItem, 設定ToolStripMenuItem, 挿入ToolStripMenuItem, 選択ToolStripMenuItem, ヘルプToolStripMenuItem});
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(1131, 24);
            menuStrip1.TabIndex = 1;
            menuStrip1.Text = "menuStrip1";
            // 
            // ファイルToolStripMenuItem
            // 
            ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {新規作成ToolStripMenuItem, 開くToolStripMenuItem, 保存ToolStripMenuItem, toolStripSeparator1, 印刷プレビューToolStripMenuItem, 印刷ToolStripMenuItem, toolStripSeparator2, 終了ToolStripMenuItem});
            ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
            ファイルToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            ファイルToolStripMenuItem.Text = "ファイル";
            // 
            // 新規作成ToolStripMenuItem
            // 
            新規作成ToolStripMenuItem.Name = "新規作成ToolStripMenuItem";
            新規作成ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            新規作成ToolStripMenuItem.Text = "新規作成";
            新規作成ToolStripMenuItem.Click += 新規作成ToolStripMenuItem_Click;
            // 
            // 開くToolStripMenuItem
            // 
            開くToolStripMenuItem.Name = "開くToolStripMenuItem";
            開くToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            開くToolStripMenuItem.Text = "開く";
            開くToolStripMenuItem.Click += 開くToolStripMenuItem_Click;
            // 
            // 保存ToolStripMenuItem
            // 
            保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
            保存ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            保存ToolStripMenuItem.Text = "保存";
            保存ToolStripMenuItem.Click += 保存ToolStripMenuItem_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(136, 6);
            // 
            // 印刷プレビューToolStripMenuItem
            // 
            印刷プレビューToolStripMenuItem.Name = "印刷プレビューToolStripMenuItem";
            印刷プレビューToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            印刷プレビューToolStripMenuItem.Text = "印刷プレビュー";
            印刷プレビューToolStripMenuItem.Click += 印刷プレビューToolStripMenuItem_Click;
            // 
            // 印刷ToolStripMenuItem
            // 
            印刷ToolStripMenuItem.Name = "印刷ToolStripMenuItem";
            印刷ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            印刷ToolStripMenuItem.Text = "印刷";
            印刷ToolStripMenuItem.Click += 印刷ToolStripMenuItem_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(136, 6);
            // 
            // 終了ToolStripMenuItem
            // 
            終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            終了ToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            終了ToolStripMenuItem.Text = "終了";
            終了ToolStripMenuItem.Click += 終了ToolStripMenuItem_Click;
            // 
            // 編集ToolStripMenuItem
            // 
            編集ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {やり直しToolStripMenuItem, toolStripSeparator5, 詳細編集ToolStripMenuItem, コピーToolStripMenuItem});
            編集ToolStripMenuItem.Name = "編集ToolStripMenuItem";
            編集ToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            編集ToolStripMenuItem.Text = "編集";
            // 
            // やり直しToolStripMenuItem
            // 
            やり直しToolStripMenuItem.Name = "やり直しToolStripMenuItem";
            やり直しToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            やり直しToolStripMenuItem.Text = "やり直し";
            やり直しToolStripMenuItem.Click += やり直しToolStripMenuItem_Click;
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(143, 6);
            // 
            // 詳細編集ToolStripMenuItem
            // 
            詳細編集ToolStripMenuItem.Name = "詳細編集ToolStripMenuItem";
            詳細編集ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            詳細編集ToolStripMenuItem.Text = "詳細編集";
            詳細編集ToolStripMenuItem.Click += 詳細編集ToolStripMenuItem_Click;
            // 
            // コピーToolStripMenuItem
            // 
            コピーToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {通常ToolStripMenuItem, 左右反転ToolStripMenuItem, 上下反転ToolStripMenuItem});
            コピーToolStripMenuItem.Name = "コピーToolStripMenuItem";
            コピーToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            コピーToolStripMenuItem.Text = "コピー＆ペースト";
            コピーToolStripMenuItem.Click += コピーToolStripMenuItem_Click;
            // 
            // 通常ToolStripMenuItem
            // 
            通常ToolStripMenuItem.Name = "通常ToolStripMenuItem";
            通常ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            通常ToolStripMenuItem.Text = "通常";
            通常ToolStripMenuItem.Click += 通常ToolStripMenuItem_Click;
            // 
            // 左右反転ToolStripMenuItem
            // 
            左右反転ToolStripMenuItem.Name = "左右反転ToolStripMenuItem";
            左右反転ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            左右反転ToolStripMenuItem.Text = "左右反転";
            左右反転ToolStripMenuItem.Click += 左右反転ToolStripMenuItem_Click;
            // 
            // 上下反転ToolStripMenuItem
            // 
            上下反転ToolStripMenuItem.Name = "上下反転ToolStripMenuItem";
            上下反転ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            上下反転ToolStripMenuItem.Text = "上下反転";
            上下反転ToolStripMenuItem.Click += 上下反転ToolStripMenuItem_Click;
            // 
            // 設定ToolStripMenuItem
            // 
            設定ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {フォント設定ToolStripMenuItem, toolStripSeparator4, 線色設定ToolStripMenuItem, 線幅設定ToolStripMenuItem, 線種設定ToolStripMenuItem});
            設定ToolStripMenuItem.Name = "設定ToolStripMenuItem";
            設定ToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            設定ToolStripMenuItem.Text = "設定";
            // 
            // フォント設定ToolStripMenuItem
            // 
            フォント設定ToolStripMenuItem.Name = "フォント設定ToolStripMenuItem";
            フォント設定ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            フォント設定ToolStripMenuItem.Text = "フォント設定";
            フォント設定ToolStripMenuItem.Click += フォント設定ToolStripMenuItem_Click;
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(128, 6);
            // 
            // 線色設定ToolStripMenuItem
            // 
            線色設定ToolStripMenuItem.Name = "線色設定ToolStripMenuItem";
            線色設定ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            線色設定ToolStripMenuItem.Text = "線色設定";
            線色設定ToolStripMenuItem.Click += 線色設定ToolStripMenuItem_Click;
            // 
            // 線幅設定ToolStripMenuItem
            // 
            線幅設定ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {細線ToolStripMenuItem, 太線ToolStripMenuItem});
            線幅設定ToolStripMenuItem.Name = "線幅設定ToolStripMenuItem";
            線幅設定ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            線幅設定ToolStripMenuItem.Text = "線幅設定";
            // 
            // 細線ToolStripMenuItem
            // 
            細線ToolStripMenuItem.Checked = true;
            細線ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            細線ToolStripMenuItem.Name = "細線ToolStripMenuItem";
            細線ToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            細線ToolStripMenuItem.Text = "細線";
            細線ToolStripMenuItem.Click += 細線ToolStripMenuItem_Click;
            // 
            // 太線ToolStripMenuItem
            // 
            太線ToolStripMenuItem.Name = "太線ToolStripMenuItem";
            太線ToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            太線ToolStripMenuItem.Text = "太線";
            太線ToolStripMenuItem.Click += 太線ToolStripMenuItem_Click;
            // 
            // 線種設定ToolStripMenuItem
            // 
            線種設定ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {実線ToolStripMenuItem, 破線ToolStripMenuItem, 点線ToolStripMenuItem, 一点鎖線ToolStripMenuItem, 二点鎖線ToolStripMenuItem});
            線種設定ToolStripMenuItem.Name = "線種設定ToolStripMenuItem";
            線種設定ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            線種設定ToolStripMenuItem.Text = "線種設定";
            // 
            // 実線ToolStripMenuItem
            // 
            実線ToolStripMenuItem.Checked = true;
            実線ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            実線ToolStripMenuItem.Name = "実線ToolStripMenuItem";
            実線ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            実線ToolStripMenuItem.Text = "実線";
            実線ToolStripMenuItem.Click += 実線ToolStripMenuItem_Click;
            // 
            // 破線ToolStripMenuItem
            // 
            破線ToolStripMenuItem.Name = "破線ToolStripMenuItem";
            破線ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            破線ToolStripMenuItem.Text = "破線";
            破線ToolStripMenuItem.Click += 破線ToolStripMenuItem_Click;
            // 
            // 点線ToolStripMenuItem
            // 
            点線ToolStripMenuItem.Name = "点線ToolStripMenuItem";
            点線ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            点線ToolStripMenuItem.Text = "点線";
            点線ToolStripMenuItem.Click += 点線ToolStripMenuItem_Click;
            // 
            // 一点鎖線ToolStripMenuItem
            // 
            一点鎖線ToolStripMenuItem.Name = "一点鎖線ToolStripMenuItem";
            一点鎖線ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            一点鎖線ToolStripMenuItem.Text = "一点鎖線";
            一点鎖線ToolStripMenuItem.Click += 一点鎖線ToolStripMenuItem_Click;
            // 
            // 二点鎖線ToolStripMenuItem
            // 
            二点鎖線ToolStripMenuItem.Name = "二点鎖線ToolStripMenuItem";
            二点鎖線ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            二点鎖線ToolStripMenuItem.Text = "二点鎖線";
            二点鎖線ToolStripMenuItem.Click += 二点鎖線ToolStripMenuItem_Click;
            // 
            // 挿入ToolStripMenuItem
            // 
            挿入ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { 部品読込ToolStripMenuItem });
            挿入ToolStripMenuItem.Name = "挿入ToolStripMenuItem";
            挿入ToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            挿入ToolStripMenuItem.Text = "挿入";
            // 
            // 部品読込ToolStripMenuItem
            // 
            部品読込ToolStripMenuItem.Name = "部品読込ToolStripMenuItem";
            部品読込ToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            部品読込ToolStripMenuItem.Text = "部品読込";
            部品読込ToolStripMenuItem.Click += 部品読込ToolStripMenuItem_Click;
            // 
            // 選択ToolStripMenuItem
            // 
            選択ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { 矩形選択ToolStripMenuItem });
            選択ToolStripMenuItem.Name = "選択ToolStripMenuItem";
            選択ToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            選択ToolStripMenuItem.Text = "選択";
            // 
            // 矩形選択ToolStripMenuItem
            // 
            矩形選択ToolStripMenuItem.Name = "矩形選択ToolStripMenuItem";
            矩形選択ToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            矩形選択ToolStripMenuItem.Text = "矩形選択保存";
            矩形選択ToolStripMenuItem.Click += 矩形選択ToolStripMenuItem_Click;
            // 
            // ヘルプToolStripMenuItem
            // 
            ヘルプToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {取扱説明書ToolStripMenuItem, バージョン情報ToolStripMenuItem});
            ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
            ヘルプToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            ヘルプToolStripMenuItem.Text = "ヘルプ";
            // 
            // 取扱説明書ToolStripMenuItem
            // 
            取扱説明書ToolStripMenuItem.Name = "取扱説明書ToolStripMenuItem";
            取扱説明書ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            取扱説明書ToolStripMenuItem.Text = "取扱説明書";
            取扱説明書ToolStripMenuItem.Click += 取扱説明書ToolStripMenuItem_Click;
            // 
            // バージョン情報ToolStripMenuItem
            // 
            バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
            バージョン情報ToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            バージョン情報ToolStripMenuItem.Text = "バージョン情報";
            バージョン情報ToolStripMenuItem.Click += バージョン情報ToolStripMenuItem_Click;
            // 
            // undoPicture
            // 
            undoPicture.Location = new System.Drawing.Point(0, 0);
            undoPicture.Name = "undoPicture";
            undoPicture.Size = new System.Drawing.Size(827, 682);
            undoPicture.TabIndex = 2;
            undoPicture.TabStop = false;
            // 
            // drawPicture
            // 
            drawPicture.Location = new System.Drawing.Point(0, 0);
            drawPicture.Name = "drawPicture";
            drawPicture.Size = new System.Drawing.Size(830, 682);
            drawPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            drawPicture.TabIndex = 3;
            drawPicture.TabStop = false;
            drawPicture.WaitOnLoad = true;
            drawPicture.MouseDown += DrawPicture_MouseDown;
            drawPicture.MouseMove += DrawPicture_MouseMove;
            // 
            // panel2
            // 
            panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            panel2.Controls.Add(vRadio);
            panel2.Controls.Add(wRadio);
            panel2.Controls.Add(lineStylLabel);
            panel2.Controls.Add(label6);
            panel2.Controls.Add(lineSizeLabel);
            panel2.Controls.Add(label5);
            panel2.Controls.Add(lineColorLabel);
            panel2.Controls.Add(label4);
            panel2.Controls.Add(textBox);
            panel2.Controls.Add(plotLabel);
            panel2.Controls.Add(plotPanel);
            panel2.Controls.Add(partsNameText);
            panel2.Controls.Add(tabControl1);
            panel2.Controls.Add(label3);
            panel2.Controls.Add(rotaryNumeric);
            panel2.Controls.Add(scopeCombo);
            panel2.Controls.Add(label2);
            panel2.Controls.Add(editLabel);
            panel2.Location = new System.Drawing.Point(976, 26);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(155, 682);
            panel2.TabIndex = 4;
            // 
            // vRadio
            // 
            vRadio.AutoSize = true;
            vRadio.Location = new System.Drawing.Point(85, 564);
            vRadio.Name = "vRadio";
            vRadio.Size = new System.Drawing.Size(56, 16);
            vRadio.TabIndex = 17;
            vRadio.Text = "縦書き";
            vRadio.UseVisualStyleBackColor = true;
            vRadio.Visible = false;

            vRadio.CheckedChanged += VRadio_CheckedChanged;
            // 
            // wRadio
            // 
            wRadio.AutoSize = true;
            wRadio.Checked = true;
            wRadio.Location = new System.Drawing.Point(85, 542);
            wRadio.Name = "wRadio";
            wRadio.Size = new System.Drawing.Size(56, 16);
            wRadio.TabIndex = 16;
            wRadio.TabStop = true;
            wRadio.Text = "横書き";
            wRadio.UseVisualStyleBackColor = true;
            wRadio.Visible = false;

            wRadio.CheckedChanged += WRadio_CheckedChanged;
            // 
            // lineStylLabel
            // 
            lineStylLabel.AutoSize = true;
            lineStylLabel.BackColor = System.Drawing.Color.White;
            lineStylLabel.Location = new System.Drawing.Point(60, 642);
            lineStylLabel.Name = "lineStylLabel";
            lineStylLabel.Size = new System.Drawing.Size(29, 12);
            lineStylLabel.TabIndex = 15;
            lineStylLabel.Text = "実線";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(3, 642);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(51, 12);
            label6.TabIndex = 14;
            label6.Text = "線の種類";
            // 
            // lineSizeLabel
            // 
            lineSizeLabel.AutoSize = true;
            lineSizeLabel.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            lineSizeLabel.Location = new System.Drawing.Point(113, 663);
            lineSizeLabel.Name = "lineSizeLabel";
            lineSizeLabel.Size = new System.Drawing.Size(39, 15);
            lineSizeLabel.TabIndex = 12;
            lineSizeLabel.Text = "細線";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(72, 666);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(43, 12);
            label5.TabIndex = 11;
            label5.Text = "線太さ：";
            // 
            // lineColorLabel
            // 
            lineColorLabel.BackColor = System.Drawing.Color.Black;
            lineColorLabel.Location = new System.Drawing.Point(35, 666);
            lineColorLabel.Name = "lineColorLabel";
            lineColorLabel.Size = new System.Drawing.Size(14, 14);
            lineColorLabel.TabIndex = 10;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(4, 666);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(29, 12);
            label4.TabIndex = 9;
            label4.Text = "線色";
            // 
            // textBox
            // 
            textBox.BackColor = System.Drawing.SystemColors.Info;
            textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox.ImeMode = System.Windows.Forms.ImeMode.On;
            textBox.Location = new System.Drawing.Point(6, 514);
            textBox.Multiline = true;
            textBox.Name = "textBox";
            textBox.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            textBox.Size = new System.Drawing.Size(144, 19);
            textBox.TabIndex = 8;
            textBox.Text = "ここに記入してください";
            textBox.Visible = false;
            textBox.MouseDown += TextBox_MouseDown;
            // 
            // plotLabel
            // 
            plotLabel.AutoSize = true;
            plotLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            plotLabel.Location = new System.Drawing.Point(16, 542);
            plotLabel.Name = "plotLabel";
            plotLabel.Size = new System.Drawing.Size(59, 13);
            plotLabel.TabIndex = 7;
            plotLabel.Text = "方向選択";
            plotLabel.Visible = false;
            // 
            // plotPanel
            // 
            plotPanel.BackColor = System.Drawing.Color.White;
            plotPanel.Controls.Add(label10);
            plotPanel.Controls.Add(RdownLabel);
            plotPanel.Controls.Add(LupLabel);
            plotPanel.Controls.Add(upLabel);
            plotPanel.Controls.Add(LdownLabel);
            plotPanel.Controls.Add(downLabel);
            plotPanel.Controls.Add(RupLabel);
            plotPanel.Location = new System.Drawing.Point(7, 558);
            plotPanel.Name = "plotPanel";
            plotPanel.Size = new System.Drawing.Size(72, 72);
            plotPanel.TabIndex = 6;
            plotPanel.Visible = false;
            // 
            // label10
            // 
            label10.Image = Properties.Resources.centerY;
            label10.Location = new System.Drawing.Point(28, 28);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(16, 16);
            label10.TabIndex = 7;
            // 
            // RdownLabel
            // 
            RdownLabel.BackColor = System.Drawing.Color.Transparent;
            RdownLabel.ImageIndex = 5;
            RdownLabel.ImageList = buttonImageList;
            RdownLabel.Location = new System.Drawing.Point(42, 37);
            RdownLabel.Name = "RdownLabel";
            RdownLabel.Size = new System.Drawing.Size(24, 24);
            RdownLabel.TabIndex = 9;
            RdownLabel.Click += RdownLabel_Click;
            // 
            // buttonImageList
            // 
            buttonImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("buttonImageList.ImageStream")));
            buttonImageList.TransparentColor = System.Drawing.Color.Transparent;
            buttonImageList.Images.SetKeyName(0, "upB.png");
            buttonImageList.Images.SetKeyName(1, "downB.png");
            buttonImageList.Images.SetKeyName(2, "LupB.png");
            buttonImageList.Images.SetKeyName(3, "RupB.png");
            buttonImageList.Images.SetKeyName(4, "LdownB.png");
            buttonImageList.Images.SetKeyName(5, "RdownB.png");
            buttonImageList.Images.SetKeyName(6, "upR.png");
            buttonImageList.Images.SetKeyName(7, "downR.png");
            buttonImageList.Images.SetKeyName(8, "LupR.png");
            buttonImageList.Images.SetKeyName(9, "RupR.png");
            buttonImageList.Images.SetKeyName(10, "LdownR.png");
            buttonImageList.Images.SetKeyName(11, "RdownR.png");
            // 
            // LupLabel
            // 
            LupLabel.BackColor = System.Drawing.Color.Transparent;
            LupLabel.ImageIndex = 2;
            LupLabel.ImageList = buttonImageList;
            LupLabel.Location = new System.Drawing.Point(9, 12);
            LupLabel.Name = "LupLabel";
            LupLabel.Size = new System.Drawing.Size(20, 24);
            LupLabel.TabIndex = 8;
            LupLabel.Click += LupLabel_Click;
            // 
            // upLabel
            // 
            upLabel.BackColor = System.Drawing.Color.Transparent;
            upLabel.ImageIndex = 0;
            upLabel.ImageList = buttonImageList;
            upLabel.Location = new System.Drawing.Point(24, 0);
            upLabel.Name = "upLabel";
            upLabel.Size = new System.Drawing.Size(24, 24);
            upLabel.TabIndex = 7;
            upLabel.Click += UpLabel_Click;
            // 
            // LdownLabel
            // 
            LdownLabel.BackColor = System.Drawing.Color.Transparent;
            LdownLabel.ImageIndex = 4;
            LdownLabel.ImageList = buttonImageList;
            LdownLabel.Location = new System.Drawing.Point(9, 37);
            LdownLabel.Name = "LdownLabel";
            LdownLabel.Size = new System.Drawing.Size(20, 24);
            LdownLabel.TabIndex = 8;
            LdownLabel.Click += LdownLabel_Click;
            // 
            // downLabel
            // 
            downLabel.BackColor = System.Drawing.Color.Transparent;
            downLabel.ImageIndex = 1;
            downLabel.ImageList = buttonImageList;
            downLabel.Location = new System.Drawing.Point(24, 48);
            downLabel.Name = "downLabel";
            downLabel.Size = new System.Drawing.Size(24, 24);
            downLabel.TabIndex = 8;
            downLabel.Click += DownLabel_Click;
            // 
            // RupLabel
            // 
            RupLabel.BackColor = System.Drawing.Color.Transparent;
            RupLabel.ImageIndex = 3;
            RupLabel.ImageList = buttonImageList;
            RupLabel.Location = new System.Drawing.Point(42, 12);
            RupLabel.Name = "RupLabel";
            RupLabel.Size = new System.Drawing.Size(24, 24);
            RupLabel.TabIndex = 8;
            RupLabel.Click += RupLabel_Click;

            // 
            // partsNameText
            // 
            partsNameText.BackColor = System.Drawing.Color.SeaShell;
            partsNameText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            partsNameText.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            partsNameText.Location = new System.Drawing.Point(7, 1);
            partsNameText.Name = "partsNameText";
            partsNameText.Size = new System.Drawing.Size(142, 25);
            partsNameText.TabIndex = 5;
            partsNameText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Controls.Add(tabPage4);
            tabControl1.Location = new System.Drawing.Point(3, 92);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(152, 420);
            tabControl1.TabIndex = 4;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = System.Drawing.Color.Honeydew;
            tabPage1.Controls.Add(lRadio);
            tabPage1.Controls.Add(mRadio);
            tabPage1.Controls.Add(sRadio);
            tabPage1.Controls.Add(strImgBox);
            tabPage1.Controls.Add(anakei2NumericUpDown);
            tabPage1.Controls.Add(anakei2label);
            tabPage1.Controls.Add(nejiNagasaLabel);
            tabPage1.Controls.Add(nejiNagasaNumericUpDown);
            tabPage1.Controls.Add(nagasa1Label);
            tabPage1.Controls.Add(nagasa1NumericUpDown);
            tabPage1.Controls.Add(yobi1Label);
            tabPage1.Controls.Add(yobi1ComboBox);
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(144, 394);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "ネジ類・ピン・止め輪・加工";
            // 
            // lRadio
            // 
            lRadio.AutoSize = true;
            lRadio.Location = new System.Drawing.Point(6, 168);
            lRadio.Name = "lRadio";
            lRadio.Size = new System.Drawing.Size(47, 16);
            lRadio.TabIndex = 19;
            lRadio.Text = "大形";
            lRadio.UseVisualStyleBackColor = true;
            lRadio.Visible = false;
            // 
            // mRadio
            // 
            mRadio.AutoSize = true;
            mRadio.Checked = true;
            mRadio.Location = new System.Drawing.Point(6, 146);
            mRadio.Name = "mRadio";
            mRadio.Size = new System.Drawing.Size(47, 16);
            mRadio.TabIndex = 18;
            mRadio.TabStop = true;
            mRadio.Text = "並形";
            mRadio.UseVisualStyleBackColor = true;
            mRadio.Visible = false;
            // 
            // sRadio
            // 
            sRadio.AutoSize = true;
            sRadio.Location = new System.Drawing.Point(6, 124);
            sRadio.Name = "sRadio";
            sRadio.Size = new System.Drawing.Size(47, 16);
            sRadio.TabIndex = 17;
            sRadio.Text = "小形";
            sRadio.UseVisualStyleBackColor = true;
            sRadio.Visible = false;
            // 
            // strImgBox
            // 
            strImgBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            strImgBox.Location = new System.Drawing.Point(6, 260);
            strImgBox.Name = "strImgBox";
            strImgBox.Size = new System.Drawing.Size(128, 128);
            strImgBox.TabIndex = 16;
            strImgBox.TabStop = false;
            strImgBox.Visible = false;
            // 
            // anakei2NumericUpDown
            // 
            anakei2NumericUpDown.DecimalPlaces = 1;
            anakei2NumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            anakei2NumericUpDown.Location = new System.Drawing.Point(85, 95);
            anakei2NumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            anakei2NumericUpDown.Name = "anakei2NumericUpDown";
            anakei2NumericUpDown.Size = new System.Drawing.Size(51, 23);
            anakei2NumericUpDown.TabIndex = 8;
            anakei2NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // anakei2label
            // 
            anakei2label.AutoSize = true;
            anakei2label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            anakei2label.Location = new System.Drawing.Point(3, 101);
            anakei2label.Name = "anakei2label";
            anakei2label.Size = new System.Drawing.Size(55, 12);
            anakei2label.TabIndex = 7;
            anakei2label.Text = "穴径(mm)";
            // 
            // nejiNagasaLabel
            // 
            nejiNagasaLabel.AutoSize = true;
            nejiNagasaLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            nejiNagasaLabel.Location = new System.Drawing.Point(3, 71);
            nejiNagasaLabel.Name = "nejiNagasaLabel";
            nejiNagasaLabel.Size = new System.Drawing.Size(81, 12);
            nejiNagasaLabel.TabIndex = 5;
            nejiNagasaLabel.Text = "ネジの長さ(mm)";
            // 
            // nejiNagasaNumericUpDown
            // 
            nejiNagasaNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            nejiNagasaNumericUpDown.Location = new System.Drawing.Point(85, 65);
            nejiNagasaNumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            nejiNagasaNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nejiNagasaNumericUpDown.Name = "nejiNagasaNumericUpDown";
            nejiNagasaNumericUpDown.Size = new System.Drawing.Size(51, 23);
            nejiNagasaNumericUpDown.TabIndex = 4;
            nejiNagasaNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nejiNagasaNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nagasa1Label
            // 
            nagasa1Label.AutoSize = true;
            nagasa1Label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            nagasa1Label.Location = new System.Drawing.Point(3, 42);
            nagasa1Label.Name = "nagasa1Label";
            nagasa1Label.Size = new System.Drawing.Size(51, 12);
            nagasa1Label.TabIndex = 3;
            nagasa1Label.Text = "長さ(mm)";
            // 
            // nagasa1NumericUpDown
            // 
            nagasa1NumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            nagasa1NumericUpDown.Location = new System.Drawing.Point(85, 36);
            nagasa1NumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            nagasa1NumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nagasa1NumericUpDown.Name = "nagasa1NumericUpDown";
            nagasa1NumericUpDown.Size = new System.Drawing.Size(51, 23);
            nagasa1NumericUpDown.TabIndex = 2;
            nagasa1NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nagasa1NumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // yobi1Label
            // 
            yobi1Label.AutoSize = true;
            yobi1Label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            yobi1Label.Location = new System.Drawing.Point(2, 13);
            yobi1Label.Name = "yobi1Label";
            yobi1Label.Size = new System.Drawing.Size(65, 12);
            yobi1Label.TabIndex = 1;
            yobi1Label.Text = "呼び径(mm)";
            // 
            // yobi1ComboBox
            // 
            yobi1ComboBox.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            yobi1ComboBox.FormattingEnabled = true;
            yobi1ComboBox.Items.AddRange(new object[] { "1.6", "2", "2.5", "3", "4", "5", "6", "8", "10", "12", "16", "20", "24", "30", "36", "42", "48", "56", "64" });
            yobi1ComboBox.Location = new System.Drawing.Point(85, 6);
            yobi1ComboBox.MaxDropDownItems = 50;
            yobi1ComboBox.Name = "yobi1ComboBox";
            yobi1ComboBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            yobi1ComboBox.Size = new System.Drawing.Size(51, 24);
            yobi1ComboBox.TabIndex = 0;
            // 
            // tabPage2
            // 
            tabPage2.BackColor = System.Drawing.Color.Cornsilk;
            tabPage2.Controls.Add(hutosa2NumericUpDown);
            tabPage2.Controls.Add(hutosa2Label);
            tabPage2.Controls.Add(naikei2NumericUpDown);
            tabPage2.Controls.Add(naikei2Label);
            tabPage2.Controls.Add(yuukou2Label);
            tabPage2.Controls.Add(zentyouNumericUpDown);
            tabPage2.Controls.Add(zentyouLabel);
            tabPage2.Controls.Add(nagasa2NumericUpDown);
            tabPage2.Controls.Add(nagasa2Label);
            tabPage2.Controls.Add(yuukouNumericUpDown);
            tabPage2.Controls.Add(yuukou1Label);
            tabPage2.Controls.Add(sosenNumericUpDown);
            tabPage2.Controls.Add(sosenLabel);
            tabPage2.Controls.Add(heikinNumericUpDown);
            tabPage2.Controls.Add(heikinLabel);
            tabPage2.Location = new System.Drawing.Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(144, 394);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "ばね類・Oリング";
            // 
            // hutosa2NumericUpDown
            // 
            hutosa2NumericUpDown.DecimalPlaces = 2;
            hutosa2NumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            hutosa2NumericUpDown.Location = new System.Drawing.Point(67, 182);
            hutosa2NumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            hutosa2NumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            hutosa2NumericUpDown.Name = "hutosa2NumericUpDown";
            hutosa2NumericUpDown.Size = new System.Drawing.Size(69, 23);
            hutosa2NumericUpDown.TabIndex = 14;
            hutosa2NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            hutosa2NumericUpDown.Value = new decimal(new int[] { 10, 0, 0, 65536 });
            // 
            // hutosa2Label
            // 
            hutosa2Label.AutoSize = true;
            hutosa2Label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            hutosa2Label.Location = new System.Drawing.Point(2, 188);
            hutosa2Label.Name = "hutosa2Label";
            hutosa2Label.Size = new System.Drawing.Size(51, 12);
            hutosa2Label.TabIndex = 13;
            hutosa2Label.Text = "太さ(mm)";
            // 
            // naikei2NumericUpDown
            // 
            naikei2NumericUpDown.DecimalPlaces = 2;
            naikei2NumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            naikei2NumericUpDown.Location = new System.Drawing.Point(67, 153);
            naikei2NumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            naikei2NumericUpDown.Name = "naikei2NumericUpDown";
            naikei2NumericUpDown.Size = new System.Drawing.Size(69, 23);
            naikei2NumericUpDown.TabIndex = 12;
            naikei2NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            naikei2NumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // naikei2Label
            // 
            naikei2Label.AutoSize = true;
            naikei2Label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            naikei2Label.Location = new System.Drawing.Point(1, 159);
            naikei2Label.Name = "naikei2Label";
            naikei2Label.Size = new System.Drawing.Size(55, 12);
            naikei2Label.TabIndex = 11;
            naikei2Label.Text = "内径(mm)";
            // 
            // yuukou2Label
            // 
            yuukou2Label.AutoSize = true;
            yuukou2Label.Location = new System.Drawing.Point(22, 78);
            yuukou2Label.Name = "yuukou2Label";
            yuukou2Label.Size = new System.Drawing.Size(25, 12);
            yuukou2Label.TabIndex = 10;
            yuukou2Label.Text = "(巻)";
            // 
            // zentyouNumericUpDown
            // 
            zentyouNumericUpDown.DecimalPlaces = 2;
            zentyouNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            zentyouNumericUpDown.Location = new System.Drawing.Point(67, 124);
            zentyouNumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            zentyouNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            zentyouNumericUpDown.Name = "zentyouNumericUpDown";
            zentyouNumericUpDown.Size = new System.Drawing.Size(69, 23);
            zentyouNumericUpDown.TabIndex = 9;
            zentyouNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            zentyouNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // zentyouLabel
            // 
            zentyouLabel.AutoSize = true;
            zentyouLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            zentyouLabel.Location = new System.Drawing.Point(2, 130);
            zentyouLabel.Name = "zentyouLabel";
            zentyouLabel.Size = new System.Drawing.Size(55, 12);
            zentyouLabel.TabIndex = 8;
            zentyouLabel.Text = "全長(mm)";
            // 
            // nagasa2NumericUpDown
            // 
            nagasa2NumericUpDown.DecimalPlaces = 2;
            nagasa2NumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            nagasa2NumericUpDown.Location = new System.Drawing.Point(67, 95);
            nagasa2NumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            nagasa2NumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nagasa2NumericUpDown.Name = "nagasa2NumericUpDown";
            nagasa2NumericUpDown.Size = new System.Drawing.Size(69, 23);
            nagasa2NumericUpDown.TabIndex = 7;
            nagasa2NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nagasa2NumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nagasa2Label
            // 
            nagasa2Label.AutoSize = true;
            nagasa2Label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            nagasa2Label.Location = new System.Drawing.Point(1, 101);
            nagasa2Label.Name = "nagasa2Label";
            nagasa2Label.Size = new System.Drawing.Size(51, 12);
            nagasa2Label.TabIndex = 6;
            nagasa2Label.Text = "長さ(mm)";
            // 
            // yuukouNumericUpDown
            // 
            yuukouNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            yuukouNumericUpDown.Location = new System.Drawing.Point(67, 66);
            yuukouNumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            yuukouNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            yuukouNumericUpDown.Name = "yuukouNumericUpDown";
            yuukouNumericUpDown.Size = new System.Drawing.Size(69, 23);
            yuukouNumericUpDown.TabIndex = 5;
            yuukouNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            yuukouNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // yuukou1Label
            // 
            yuukou1Label.AutoSize = true;
            yuukou1Label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            yuukou1Label.Location = new System.Drawing.Point(2, 66);
            yuukou1Label.Name = "yuukou1Label";
            yuukou1Label.Size = new System.Drawing.Size(53, 12);
            yuukou1Label.TabIndex = 4;
            yuukou1Label.Text = "有効巻数";
            // 
            // sosenNumericUpDown
            // 
            sosenNumericUpDown.DecimalPlaces = 2;
            sosenNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            sosenNumericUpDown.Location = new System.Drawing.Point(67, 37);
            sosenNumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            sosenNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            sosenNumericUpDown.Name = "sosenNumericUpDown";
            sosenNumericUpDown.Size = new System.Drawing.Size(69, 23);
            sosenNumericUpDown.TabIndex = 3;
            sosenNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            sosenNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // sosenLabel
            // 
            sosenLabel.AutoSize = true;
            sosenLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            sosenLabel.Location = new System.Drawing.Point(1, 43);
            sosenLabel.Name = "sosenLabel";
            sosenLabel.Size = new System.Drawing.Size(67, 12);
            sosenLabel.TabIndex = 2;
            sosenLabel.Text = "素線径(mm)";
            // 
            // heikinNumericUpDown
            // 
            heikinNumericUpDown.DecimalPlaces = 2;
            heikinNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            heikinNumericUpDown.Location = new System.Drawing.Point(67, 8);
            heikinNumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            heikinNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            heikinNumericUpDown.Name = "heikinNumericUpDown";
            heikinNumericUpDown.Size = new System.Drawing.Size(69, 23);
            heikinNumericUpDown.TabIndex = 1;
            heikinNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            heikinNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // heikinLabel
            // 
            heikinLabel.AutoSize = true;
            heikinLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            heikinLabel.Location = new System.Drawing.Point(1, 14);
            heikinLabel.Name = "heikinLabel";
            heikinLabel.Size = new System.Drawing.Size(67, 12);
            heikinLabel.TabIndex = 0;
            heikinLabel.Text = "平均径(mm)";
            // 
            // tabPage3
            // 
            tabPage3.BackColor = System.Drawing.Color.Thistle;
            tabPage3.Controls.Add(arcEndLabel);
            tabPage3.Controls.Add(arcEndNumeric);
            tabPage3.Controls.Add(arcStartLabel);
            tabPage3.Controls.Add(arcStartNumeric);
            tabPage3.Controls.Add(hutosa3Label);
            tabPage3.Controls.Add(hutosaNumericUpDown);
            tabPage3.Controls.Add(hutosaLabel);
            tabPage3.Controls.Add(nagasa3NumericUpDown);
            tabPage3.Controls.Add(nagasa3Label);
            tabPage3.Controls.Add(naikeiNumericUpDown);
            tabPage3.Controls.Add(naikeiLabel);
            tabPage3.Controls.Add(gaikeiNumericUpDown);
            tabPage3.Controls.Add(gaikeiLabel);
            tabPage3.Location = new System.Drawing.Point(4, 22);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new System.Drawing.Size(144, 394);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "基本図形";
            // 
            // arcEndLabel
            // 
            arcEndLabel.AutoSize = true;
            arcEndLabel.Location = new System.Drawing.Point(3, 163);
            arcEndLabel.Name = "arcEndLabel";
            arcEndLabel.Size = new System.Drawing.Size(53, 12);
            arcEndLabel.TabIndex = 14;
            arcEndLabel.Text = "終了角度";
            arcEndLabel.Visible = false;
            // 
            // arcEndNumeric
            // 
            arcEndNumeric.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            arcEndNumeric.Location = new System.Drawing.Point(73, 157);
            arcEndNumeric.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            arcEndNumeric.Name = "arcEndNumeric";
            arcEndNumeric.Size = new System.Drawing.Size(69, 23);
            arcEndNumeric.TabIndex = 13;
            arcEndNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            arcEndNumeric.Visible = false;
            // 
            // arcStartLabel
            // 
            arcStartLabel.AutoSize = true;
            arcStartLabel.Location = new System.Drawing.Point(3, 134);
            arcStartLabel.Name = "arcStartLabel";
            arcStartLabel.Size = new System.Drawing.Size(53, 12);
            arcStartLabel.TabIndex = 12;
            arcStartLabel.Text = "開始角度";
            arcStartLabel.Visible = false;
            // 
            // arcStartNumeric
            // 
            arcStartNumeric.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            arcStartNumeric.Location = new System.Drawing.Point(73, 128);
            arcStartNumeric.Maximum = new decimal(new int[] { 358, 0, 0, 0 });
            arcStartNumeric.Minimum = new decimal(new int[] { 90, 0, 0, int.MinValue });
            arcStartNumeric.Name = "arcStartNumeric";
            arcStartNumeric.Size = new System.Drawing.Size(69, 23);
            arcStartNumeric.TabIndex = 11;
            arcStartNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            arcStartNumeric.Visible = false;
            // 
            // hutosa3Label
            // 
            hutosa3Label.AutoSize = true;
            hutosa3Label.Location = new System.Drawing.Point(36, 111);
            hutosa3Label.Name = "hutosa3Label";
            hutosa3Label.Size = new System.Drawing.Size(31, 12);
            hutosa3Label.TabIndex = 10;
            hutosa3Label.Text = "(mm)";
            // 
            // hutosaNumericUpDown
            // 
            hutosaNumericUpDown.DecimalPlaces = 1;
            hutosaNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            hutosaNumericUpDown.Location = new System.Drawing.Point(72, 99);
            hutosaNumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            hutosaNumericUpDown.Name = "hutosaNumericUpDown";
            hutosaNumericUpDown.Size = new System.Drawing.Size(69, 23);
            hutosaNumericUpDown.TabIndex = 9;
            hutosaNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            hutosaNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // hutosaLabel
            // 
            hutosaLabel.AutoSize = true;
            hutosaLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            hutosaLabel.Location = new System.Drawing.Point(3, 99);
            hutosaLabel.Name = "hutosaLabel";
            hutosaLabel.Size = new System.Drawing.Size(61, 12);
            hutosaLabel.TabIndex = 8;
            hutosaLabel.Text = "大径部長さ";
            // 
            // nagasa3NumericUpDown
            // 
            nagasa3NumericUpDown.DecimalPlaces = 1;
            nagasa3NumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            nagasa3NumericUpDown.Location = new System.Drawing.Point(73, 70);
            nagasa3NumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            nagasa3NumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            nagasa3NumericUpDown.Name = "nagasa3NumericUpDown";
            nagasa3NumericUpDown.Size = new System.Drawing.Size(69, 23);
            nagasa3NumericUpDown.TabIndex = 7;
            nagasa3NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nagasa3NumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nagasa3Label
            // 
            nagasa3Label.AutoSize = true;
            nagasa3Label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            nagasa3Label.Location = new System.Drawing.Point(3, 76);
            nagasa3Label.Name = "nagasa3Label";
            nagasa3Label.Size = new System.Drawing.Size(51, 12);
            nagasa3Label.TabIndex = 6;
            nagasa3Label.Text = "長さ(mm)";
            // 
            // naikeiNumericUpDown
            // 
            naikeiNumericUpDown.DecimalPlaces = 1;
            naikeiNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            naikeiNumericUpDown.Location = new System.Drawing.Point(72, 41);
            naikeiNumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            naikeiNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            naikeiNumericUpDown.Name = "naikeiNumericUpDown";
            naikeiNumericUpDown.Size = new System.Drawing.Size(69, 23);
            naikeiNumericUpDown.TabIndex = 5;
            naikeiNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            naikeiNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // naikeiLabel
            // 
            naikeiLabel.AutoSize = true;
            naikeiLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            naikeiLabel.Location = new System.Drawing.Point(3, 47);
            naikeiLabel.Name = "naikeiLabel";
            naikeiLabel.Size = new System.Drawing.Size(55, 12);
            naikeiLabel.TabIndex = 4;
            naikeiLabel.Text = "内径(mm)";
            // 
            // gaikeiNumericUpDown
            // 
            gaikeiNumericUpDown.DecimalPlaces = 1;
            gaikeiNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            gaikeiNumericUpDown.Location = new System.Drawing.Point(72, 12);
            gaikeiNumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            gaikeiNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            gaikeiNumericUpDown.Name = "gaikeiNumericUpDown";
            gaikeiNumericUpDown.Size = new System.Drawing.Size(69, 23);
            gaikeiNumericUpDown.TabIndex = 3;
            gaikeiNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            gaikeiNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // gaikeiLabel
            // 
            gaikeiLabel.AutoSize = true;
            gaikeiLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            gaikeiLabel.Location = new System.Drawing.Point(3, 18);
            gaikeiLabel.Name = "gaikeiLabel";
            gaikeiLabel.Size = new System.Drawing.Size(55, 12);
            gaikeiLabel.TabIndex = 2;
            gaikeiLabel.Text = "外径(mm)";
            // 
            // tabPage4
            // 
            tabPage4.BackColor = System.Drawing.Color.Azure;
            tabPage4.Controls.Add(mojyuru2Label);
            tabPage4.Controls.Add(mojyuruComboBox);
            tabPage4.Controls.Add(nejire2Label);
            tabPage4.Controls.Add(hanotakasa2Label);
            tabPage4.Controls.Add(hanonagasa2Label);
            tabPage4.Controls.Add(gaikei2NumericUpDown);
            tabPage4.Controls.Add(gaikei2Label);
            tabPage4.Controls.Add(hanotakasanumericUpDown);
            tabPage4.Controls.Add(hanotakasa1Label);
            tabPage4.Controls.Add(nejireNumericUpDown);
            tabPage4.Controls.Add(nejire1Label);
            tabPage4.Controls.Add(hanonagasaNumericUpDown);
            tabPage4.Controls.Add(hanonagasa1Label);
            tabPage4.Controls.Add(ensuiNumericUpDown);
            tabPage4.Controls.Add(ensuiLabel);
            tabPage4.Controls.Add(nagasa4NumericUpDown);
            tabPage4.Controls.Add(nagasa4Label);
            tabPage4.Controls.Add(anakeiNumericUpDown);
            tabPage4.Controls.Add(anakeiLabel);
            tabPage4.Controls.Add(atusa4NumericUpDown);
            tabPage4.Controls.Add(atusa4Label);
            tabPage4.Controls.Add(tyoukakuNumericUpDown);
            tabPage4.Controls.Add(tyoukakuLabel);
            tabPage4.Controls.Add(makisuNumericUpDown);
            tabPage4.Controls.Add(makisuLabel);
            tabPage4.Controls.Add(pitchNumericUpDown);
            tabPage4.Controls.Add(pitchLabel);
            tabPage4.Controls.Add(hakazuNumericUpDown);
            tabPage4.Controls.Add(hakazuLabel);
            tabPage4.Controls.Add(mojyuru1Label);
            tabPage4.Location = new System.Drawing.Point(4, 22);
            tabPage4.Name = "tabPage4";
            tabPage4.Size = new System.Drawing.Size(144, 394);
            tabPage4.TabIndex = 3;
            tabPage4.Text = "歯車類";
            // 
            // mojyuru2Label
            // 
            mojyuru2Label.AutoSize = true;
            mojyuru2Label.Location = new System.Drawing.Point(26, 23);
            mojyuru2Label.Name = "mojyuru2Label";
            mojyuru2Label.Size = new System.Drawing.Size(31, 12);
            mojyuru2Label.TabIndex = 34;
            mojyuru2Label.Text = "(mm)";
            // 
            // mojyuruComboBox
            // 
            mojyuruComboBox.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            mojyuruComboBox.FormatString = "N2";
            mojyuruComboBox.FormattingEnabled = true;
            mojyuruComboBox.Items.AddRange(new object[] { "1 ", "1.25 ", "1.5 ", "2 ", "2.5 ", "3 ", "4 ", "5 ", "6 ", "8 ", "10 ", "12 ", "16 ", "20 ", "25 ", "32 ", "40 ", "50 " });
            mojyuruComboBox.Location = new System.Drawing.Point(67, 11);
            mojyuruComboBox.Name = "mojyuruComboBox";
            mojyuruComboBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            mojyuruComboBox.Size = new System.Drawing.Size(69, 24);
            mojyuruComboBox.TabIndex = 33;
            mojyuruComboBox.Text = "1";
            // 
            // nejire2Label
            // 
            nejire2Label.AutoSize = true;
            nejire2Label.Location = new System.Drawing.Point(30, 313);
            nejire2Label.Name = "nejire2Label";
            nejire2Label.Size = new System.Drawing.Size(25, 12);
            nejire2Label.TabIndex = 32;
            nejire2Label.Text = "(度)";
            // 
            // hanotakasa2Label
            // 
            hanotakasa2Label.AutoSize = true;
            hanotakasa2Label.Location = new System.Drawing.Point(30, 343);
            hanotakasa2Label.Name = "hanotakasa2Label";
            hanotakasa2Label.Size = new System.Drawing.Size(31, 12);
            hanotakasa2Label.TabIndex = 31;
            hanotakasa2Label.Text = "(mm)";
            // 
            // hanonagasa2Label
            // 
            hanonagasa2Label.AutoSize = true;
            hanonagasa2Label.Location = new System.Drawing.Point(30, 284);
            hanonagasa2Label.Name = "hanonagasa2Label";
            hanonagasa2Label.Size = new System.Drawing.Size(31, 12);
            hanonagasa2Label.TabIndex = 30;
            hanonagasa2Label.Text = "(mm)";
            // 
            // gaikei2NumericUpDown
            // 
            gaikei2NumericUpDown.DecimalPlaces = 1;
            gaikei2NumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            gaikei2NumericUpDown.Location = new System.Drawing.Point(67, 360);
            gaikei2NumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            gaikei2NumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            gaikei2NumericUpDown.Name = "gaikei2NumericUpDown";
            gaikei2NumericUpDown.Size = new System.Drawing.Size(69, 23);
            gaikei2NumericUpDown.TabIndex = 29;
            gaikei2NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            gaikei2NumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // gaikei2Label
            // 
            gaikei2Label.AutoSize = true;
            gaikei2Label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            gaikei2Label.Location = new System.Drawing.Point(2, 366);
            gaikei2Label.Name = "gaikei2Label";
            gaikei2Label.Size = new System.Drawing.Size(55, 12);
            gaikei2Label.TabIndex = 28;
            gaikei2Label.Text = "外径(mm)";
            // 
            // hanotakasanumericUpDown
            // 
            hanotakasanumericUpDown.DecimalPlaces = 1;
            hanotakasanumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            hanotakasanumericUpDown.Location = new System.Drawing.Point(67, 331);
            hanotakasanumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            hanotakasanumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            hanotakasanumericUpDown.Name = "hanotakasanumericUpDown";
            hanotakasanumericUpDown.Size = new System.Drawing.Size(69, 23);
            hanotakasanumericUpDown.TabIndex = 27;
            hanotakasanumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            hanotakasanumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // hanotakasa1Label
            // 
            hanotakasa1Label.AutoSize = true;
            hanotakasa1Label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            hanotakasa1Label.Location = new System.Drawing.Point(2, 331);
            hanotakasa1Label.Name = "hanotakasa1Label";
            hanotakasa1Label.Size = new System.Drawing.Size(59, 12);
            hanotakasa1Label.TabIndex = 26;
            hanotakasa1Label.Text = "歯の下高さ";
            // 
            // nejireNumericUpDown
            // 
            nejireNumericUpDown.DecimalPlaces = 1;
            nejireNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            nejireNumericUpDown.Location = new System.Drawing.Point(67, 302);
            nejireNumericUpDown.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            nejireNumericUpDown.Name = "nejireNumericUpDown";
            nejireNumericUpDown.Size = new System.Drawing.Size(69, 23);
            nejireNumericUpDown.TabIndex = 25;
            nejireNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nejire1Label
            // 
            nejire1Label.AutoSize = true;
            nejire1Label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            nejire1Label.Location = new System.Drawing.Point(2, 302);
            nejire1Label.Name = "nejire1Label";
            nejire1Label.Size = new System.Drawing.Size(62, 12);
            nejire1Label.TabIndex = 24;
            nejire1Label.Text = "歯の捩れ角";
            // 
            // hanonagasaNumericUpDown
            // 
            hanonagasaNumericUpDown.DecimalPlaces = 1;
            hanonagasaNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            hanonagasaNumericUpDown.Location = new System.Drawing.Point(67, 273);
            hanonagasaNumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            hanonagasaNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            hanonagasaNumericUpDown.Name = "hanonagasaNumericUpDown";
            hanonagasaNumericUpDown.Size = new System.Drawing.Size(69, 23);
            hanonagasaNumericUpDown.TabIndex = 23;
            hanonagasaNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            hanonagasaNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // hanonagasa1Label
            // 
            hanonagasa1Label.AutoSize = true;
            hanonagasa1Label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            hanonagasa1Label.Location = new System.Drawing.Point(2, 273);
            hanonagasa1Label.Name = "hanonagasa1Label";
            hanonagasa1Label.Size = new System.Drawing.Size(47, 12);
            hanonagasa1Label.TabIndex = 22;
            hanonagasa1Label.Text = "歯の長さ";
            // 
            // ensuiNumericUpDown
            // 
            ensuiNumericUpDown.DecimalPlaces = 1;
            ensuiNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            ensuiNumericUpDown.Location = new System.Drawing.Point(67, 244);
            ensuiNumericUpDown.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            ensuiNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            ensuiNumericUpDown.Name = "ensuiNumericUpDown";
            ensuiNumericUpDown.Size = new System.Drawing.Size(69, 23);
            ensuiNumericUpDown.TabIndex = 21;
            ensuiNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ensuiNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // ensuiLabel
            // 
            ensuiLabel.AutoSize = true;
            ensuiLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            ensuiLabel.Location = new System.Drawing.Point(2, 250);
            ensuiLabel.Name = "ensuiLabel";
            ensuiLabel.Size = new System.Drawing.Size(61, 12);
            ensuiLabel.TabIndex = 20;
            ensuiLabel.Text = "円錐角(度)";
            // 
            // nagasa4NumericUpDown
            // 
            nagasa4NumericUpDown.DecimalPlaces = 1;
            nagasa4NumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            nagasa4NumericUpDown.Location = new System.Drawing.Point(67, 215);
            nagasa4NumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            nagasa4NumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nagasa4NumericUpDown.Name = "nagasa4NumericUpDown";
            nagasa4NumericUpDown.Size = new System.Drawing.Size(69, 23);
            nagasa4NumericUpDown.TabIndex = 19;
            nagasa4NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nagasa4NumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nagasa4Label
            // 
            nagasa4Label.AutoSize = true;
            nagasa4Label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            nagasa4Label.Location = new System.Drawing.Point(2, 221);
            nagasa4Label.Name = "nagasa4Label";
            nagasa4Label.Size = new System.Drawing.Size(51, 12);
            nagasa4Label.TabIndex = 18;
            nagasa4Label.Text = "長さ(mm)";
            // 
            // anakeiNumericUpDown
            // 
            anakeiNumericUpDown.DecimalPlaces = 1;
            anakeiNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            anakeiNumericUpDown.Location = new System.Drawing.Point(67, 186);
            anakeiNumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            anakeiNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            anakeiNumericUpDown.Name = "anakeiNumericUpDown";
            anakeiNumericUpDown.Size = new System.Drawing.Size(69, 23);
            anakeiNumericUpDown.TabIndex = 17;
            anakeiNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            anakeiNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // anakeiLabel
            // 
            anakeiLabel.AutoSize = true;
            anakeiLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            anakeiLabel.Location = new System.Drawing.Point(2, 192);
            anakeiLabel.Name = "anakeiLabel";
            anakeiLabel.Size = new System.Drawing.Size(67, 12);
            anakeiLabel.TabIndex = 16;
            anakeiLabel.Text = "軸穴径(mm)";
            // 
            // atusa4NumericUpDown
            // 
            atusa4NumericUpDown.DecimalPlaces = 1;
            atusa4NumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            atusa4NumericUpDown.Location = new System.Drawing.Point(67, 157);
            atusa4NumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            atusa4NumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            atusa4NumericUpDown.Name = "atusa4NumericUpDown";
            atusa4NumericUpDown.Size = new System.Drawing.Size(69, 23);
            atusa4NumericUpDown.TabIndex = 15;
            atusa4NumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            atusa4NumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // atusa4Label
            // 
            atusa4Label.AutoSize = true;
            atusa4Label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            atusa4Label.Location = new System.Drawing.Point(2, 163);
            atusa4Label.Name = "atusa4Label";
            atusa4Label.Size = new System.Drawing.Size(51, 12);
            atusa4Label.TabIndex = 14;
            atusa4Label.Text = "厚さ(mm)";
            // 
            // tyoukakuNumericUpDown
            // 
            tyoukakuNumericUpDown.DecimalPlaces = 1;
            tyoukakuNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            tyoukakuNumericUpDown.Location = new System.Drawing.Point(67, 128);
            tyoukakuNumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            tyoukakuNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            tyoukakuNumericUpDown.Name = "tyoukakuNumericUpDown";
            tyoukakuNumericUpDown.Size = new System.Drawing.Size(69, 23);
            tyoukakuNumericUpDown.TabIndex = 13;
            tyoukakuNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tyoukakuNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // tyoukakuLabel
            // 
            tyoukakuLabel.AutoSize = true;
            tyoukakuLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            tyoukakuLabel.Location = new System.Drawing.Point(2, 134);
            tyoukakuLabel.Name = "tyoukakuLabel";
            tyoukakuLabel.Size = new System.Drawing.Size(49, 12);
            tyoukakuLabel.TabIndex = 12;
            tyoukakuLabel.Text = "頂角(度)";
            // 
            // makisuNumericUpDown
            // 
            makisuNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            makisuNumericUpDown.Location = new System.Drawing.Point(67, 99);
            makisuNumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            makisuNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            makisuNumericUpDown.Name = "makisuNumericUpDown";
            makisuNumericUpDown.Size = new System.Drawing.Size(69, 23);
            makisuNumericUpDown.TabIndex = 11;
            makisuNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            makisuNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // makisuLabel
            // 
            makisuLabel.AutoSize = true;
            makisuLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            makisuLabel.Location = new System.Drawing.Point(2, 105);
            makisuLabel.Name = "makisuLabel";
            makisuLabel.Size = new System.Drawing.Size(49, 12);
            makisuLabel.TabIndex = 10;
            makisuLabel.Text = "巻数(巻)";
            // 
            // pitchNumericUpDown
            // 
            pitchNumericUpDown.DecimalPlaces = 1;
            pitchNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            pitchNumericUpDown.Location = new System.Drawing.Point(67, 70);
            pitchNumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            pitchNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            pitchNumericUpDown.Name = "pitchNumericUpDown";
            pitchNumericUpDown.Size = new System.Drawing.Size(69, 23);
            pitchNumericUpDown.TabIndex = 9;
            pitchNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            pitchNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // pitchLabel
            // 
            pitchLabel.AutoSize = true;
            pitchLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            pitchLabel.Location = new System.Drawing.Point(2, 76);
            pitchLabel.Name = "pitchLabel";
            pitchLabel.Size = new System.Drawing.Size(68, 12);
            pitchLabel.TabIndex = 8;
            pitchLabel.Text = "ピッチ径(mm)";
            // 
            // hakazuNumericUpDown
            // 
            hakazuNumericUpDown.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            hakazuNumericUpDown.Location = new System.Drawing.Point(67, 41);
            hakazuNumericUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            hakazuNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            hakazuNumericUpDown.Name = "hakazuNumericUpDown";
            hakazuNumericUpDown.Size = new System.Drawing.Size(69, 23);
            hakazuNumericUpDown.TabIndex = 7;
            hakazuNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            hakazuNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // hakazuLabel
            // 
            hakazuLabel.AutoSize = true;
            hakazuLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            hakazuLabel.Location = new System.Drawing.Point(2, 47);
            hakazuLabel.Name = "hakazuLabel";
            hakazuLabel.Size = new System.Drawing.Size(49, 12);
            hakazuLabel.TabIndex = 6;
            hakazuLabel.Text = "歯数(個)";
            // 
            // mojyuru1Label
            // 
            mojyuru1Label.AutoSize = true;
            mojyuru1Label.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            mojyuru1Label.Location = new System.Drawing.Point(2, 11);
            mojyuru1Label.Name = "mojyuru1Label";
            mojyuru1Label.Size = new System.Drawing.Size(52, 12);
            mojyuru1Label.TabIndex = 4;
            mojyuru1Label.Text = "モジュール";

            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label3.Location = new System.Drawing.Point(3, 39);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(79, 16);
            label3.TabIndex = 3;
            label3.Text = "拡大・縮小";
            // 
            // rotaryNumeric
            // 
            rotaryNumeric.DecimalPlaces = 1;
            rotaryNumeric.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            rotaryNumeric.Location = new System.Drawing.Point(88, 66);
            rotaryNumeric.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            rotaryNumeric.Minimum = new decimal(new int[] { 360, 0, 0, int.MinValue });
            rotaryNumeric.Name = "rotaryNumeric";
            rotaryNumeric.Size = new System.Drawing.Size(55, 23);
            rotaryNumeric.TabIndex = 2;
            rotaryNumeric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            rotaryNumeric.ValueChanged += RotaryNumeric_ValueChanged;
            // 
            // scopeCombo
            // 
            scopeCombo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            scopeCombo.FormatString = "N1";
            scopeCombo.FormattingEnabled = true;
            scopeCombo.Items.AddRange(new object[] { "1/5", "1/2", "1", "2", "3" });
            scopeCombo.Location = new System.Drawing.Point(88, 36);
            scopeCombo.Name = "scopeCombo";
            scopeCombo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            scopeCombo.Size = new System.Drawing.Size(55, 24);
            scopeCombo.TabIndex = 1;
            scopeCombo.Text = "1";
            scopeCombo.SelectedIndexChanged += ScopeCombo_SelectedIndexChanged;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label2.Location = new System.Drawing.Point(27, 68);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(55, 16);
            label2.TabIndex = 0;
            label2.Text = "回転角";
            // 
            // editLabel
            // 
            editLabel.BackColor = System.Drawing.Color.MidnightBlue;
            editLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            editLabel.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            editLabel.ForeColor = System.Drawing.Color.Tomato;
            editLabel.Location = new System.Drawing.Point(7, 1);
            editLabel.Name = "editLabel";
            editLabel.Size = new System.Drawing.Size(142, 25);
            editLabel.TabIndex = 13;
            editLabel.Text = "詳細編集中";
            editLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            editLabel.Visible = false;
            editLabel.Click += EditLabel_Click;
            // 
            // fontDialog
            // 
            fontDialog.ShowColor = true;
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {toolStripStatusLabel1, toolStripStatusLabel2, fontNameLabel, fontSizeLabel, fontkazariLabel, fontStyleLabel, fontColorLabel});
            statusStrip1.Location = new System.Drawing.Point(0, 712);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(1131, 22);
            statusStrip1.TabIndex = 5;
            statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new System.Drawing.Size(31, 17);
            toolStripStatusLabel1.Text = "座標";
            // 
            // toolStripStatusLabel2
            // 
            toolStripStatusLabel2.AutoSize = false;
            toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            toolStripStatusLabel2.Size = new System.Drawing.Size(100, 17);
            toolStripStatusLabel2.Text = "0,0";
            // 
            // fontNameLabel
            // 
            fontNameLabel.Name = "fontNameLabel";
            fontNameLabel.Size = new System.Drawing.Size(64, 17);
            fontNameLabel.Text = "フォント名前";
            fontNameLabel.Visible = false;
            // 
            // fontSizeLabel
            // 
            fontSizeLabel.Name = "fontSizeLabel";
            fontSizeLabel.Size = new System.Drawing.Size(44, 17);
            fontSizeLabel.Text = "サイズ:9";
            fontSizeLabel.Visible = false;
            // 
            // fontkazariLabel
            // 
            fontkazariLabel.Name = "fontkazariLabel";
            fontkazariLabel.Size = new System.Drawing.Size(77, 17);
            fontkazariLabel.Text = "フォントスタイル";
            fontkazariLabel.Visible = false;
            // 
            // fontStyleLabel
            // 
            fontStyleLabel.Name = "fontStyleLabel";
            fontStyleLabel.Size = new System.Drawing.Size(43, 17);
            fontStyleLabel.Text = "文字色";
            fontStyleLabel.Visible = false;

            // 
            // fontColorLabel
            // 
            fontColorLabel.Name = "fontColorLabel";
            fontColorLabel.Size = new System.Drawing.Size(19, 17);
            fontColorLabel.Text = "■";
            fontColorLabel.Visible = false;

            // 
            // printDocument
            // 
            printDocument.OriginAtMargins = true;
            printDocument.PrintPage += PrintDocument_PrintPage;
            // 
            // panel3
            // 
            panel3.AutoScroll = true;
            panel3.Controls.Add(drawPicture);
            panel3.Controls.Add(undoPicture);
            panel3.Location = new System.Drawing.Point(156, 26);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(821, 683);
            panel3.TabIndex = 6;
            // 
            // saveFileDialog
            // 
            saveFileDialog.CheckFileExists = false;
            saveFileDialog.DefaultExt = "png";
            saveFileDialog.FileName = "*.png";
            saveFileDialog.Filter = "ピング|*.png|全てのファイル|*.*";
            saveFileDialog.Title = "図面を保存";
            // 
            // openFileDialog
            // 
            openFileDialog.DefaultExt = "png";
            openFileDialog.FileName = "*.png";
            openFileDialog.Filter = "ピング|*.png|すべtsのファイル|*.*";
            openFileDialog.Title = "図面を開く";
            // 
            // printDialog
            // 
            printDialog.AllowSomePages = true;
            printDialog.Document = printDocument;
            // 
            // printPreviewDialog
            // 
            printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            printPreviewDialog.Document = printDocument;
            printPreviewDialog.Enabled = true;
            printPreviewDialog.Icon = (System.Drawing.Icon)resources.GetObject("printPreviewDialog.Icon");
            printPreviewDialog.MainMenuStrip = menuStrip1;
            printPreviewDialog.Name = "printPreviewDialog";
            printPreviewDialog.UseAntiAlias = true;
            printPreviewDialog.Visible = false;
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1131, 734);
            Controls.Add(panel2);
            Controls.Add(statusStrip1);
            Controls.Add(panel1);
            Controls.Add(menuStrip1);
            Controls.Add(panel3);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MainMenuStrip = menuStrip1;
            Name = "Form1";
            Text = "標準機械部品テクニカルイラストレーション作図補助";
            FormClosing += Form1_FormClosing;

            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(undoPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(drawPicture)).EndInit();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            plotPanel.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(strImgBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(anakei2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nejiNagasaNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nagasa1NumericUpDown)).EndInit();
            tabPage2.ResumeLayout(false);
            tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(hutosa2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(naikei2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(zentyouNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nagasa2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(yuukouNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sosenNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(heikinNumericUpDown)).EndInit();
            tabPage3.ResumeLayout(false);
            tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(arcEndNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(arcStartNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(hutosaNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nagasa3NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(naikeiNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gaikeiNumericUpDown)).EndInit();
            tabPage4.ResumeLayout(false);
            tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gaikei2NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(hanotakasanumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nejireNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(hanonagasaNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ensuiNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(nagasa4NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(anakeiNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(atusa4NumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tyoukakuNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(makisuNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pitchNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(hakazuNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rotaryNumeric)).EndInit();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
