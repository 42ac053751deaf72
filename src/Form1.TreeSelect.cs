/*
 * Configures the part-parameter panel whenever a part is picked in the parts tree.
 * TreeView1_AfterSelect first clears selection and drawing flags and restores base minimums on
 * shared NumericUpDown controls. It then switches on the selected node's text. Most cases bring
 * one tab page to the front, call that page's reset, show the label and input pairs the part
 * needs, relabel them, set ranges and fill the size combo boxes. The same controls serve many
 * parts, so each case rewrites the labels and limits it relies on. The text, dimension, line,
 * frame and arrow entries instead show font or plot controls or clear a flag.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Imaging;

namespace _3DPartsDraw
{
    /// <summary>
    /// Form1 の概要の説明です。
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {

        /// <summary>
        /// AfterSelect handler for treeView1. It runs on every selection, including nodes whose
        /// text matches no case below. For those nodes only the steps before the switch take
        /// effect, and the visible tab and controls stay as the previous selection left them.
        /// </summary>
        private void TreeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            // All three flags are cleared on every selection, before the part is known, so none of
            // them is still set when the new part's panel is built.
            lineFlag = false;
            picSelectFlag = false;
            partsFlag = false;
            // Rectangle selection is unchecked each time, whichever part is chosen.
            矩形選択ToolStripMenuItem.Checked = false;
            // When the detail-edit menu item is checked, the visibility of editLabel and
            // partsNameText is left alone. Only in the unchecked state does the plain name box
            // replace the edit label.
            if (詳細編集ToolStripMenuItem.Checked == false)
            {
                editLabel.Visible = false;
                partsNameText.Visible = true;
            }
            string partName = treeView1.SelectedNode.Text;
            // The chosen part name is echoed into the name box for every selection, matched or
            // not.
            partsNameText.Text = partName;
            // Several cases below raise these minimums, for example the sprocket case sets hakazu
            // to 8, pitch to 50 and anakei to 10, and the needle-bearing case sets gaikei to 30.
            // Restoring them here keeps a raised floor from carrying into the next part. Example:
            // choosing the sprocket lifts hakazuNumericUpDown.Minimum to 8, and a Value of 1 is
            // pushed up to 8 by NumericUpDown. Choosing a helical gear next runs this block, so
            // the floor drops back to 1. The Value stays 8 until the user changes it.
            nagasa3NumericUpDown.Minimum = 0;
            heikinNumericUpDown.Minimum = 1;
            gaikeiNumericUpDown.Minimum = 0;
            naikeiNumericUpDown.Minimum = 0;
            hakazuNumericUpDown.Minimum = 1;
            pitchNumericUpDown.Minimum = 1;
            atusa4NumericUpDown.Minimum = 1;
            makisuNumericUpDown.Minimum = 1;
            anakeiNumericUpDown.Minimum = 1;
            // Clears whatever size was shown for the previous part. Cases that do not set
            // SelectedIndex leave the combo box blank until the user picks a size.
            yobi1ComboBox.Text = "";
            // Cases are grouped by the tab page they configure. Labels sharing one body get
            // identical settings, such as the (表) and (裏) variants of one part.
            switch (partName)
            {

                //ボルト、ナット等(TAB１)
                    case "ボルト(表)":
                    // Bolts with a size, an overall length and a thread length. All five labels
                    // share this setup on tabPage1.
                    case "ボルト(裏)":
                    case "十字穴付ボルト(表)":
                    case "六角穴付ボルト(表)":
                    case "六角穴付ボルト(裏)":
                        // The page is brought forward, then Tab1Reset runs before any control is
                        // shown. Whatever the reset changes is applied first, and the Visible and
                        // Text assignments that follow win.
                        tabControl1.SelectTab(tabPage1);
                        Tab1Reset();
                        yobi1Label.Visible = true;
                        yobi1ComboBox.Visible = true;
                        nagasa1Label.Visible = true;
                        nagasa1NumericUpDown.Visible = true;
                        // Minimum is assigned before Maximum. The bolt range is 2 to 200. Other
                        // tabPage1 cases give nagasa1NumericUpDown different ranges, so each case
                        // that uses it sets both ends.
                        nagasa1NumericUpDown.Minimum = 2;
                        nagasa1NumericUpDown.Maximum = 200;
                        nejiNagasaLabel.Visible = true;
                        nejiNagasaNumericUpDown.Visible = true;
                        // Items are cleared before AddRange. Without the clear, every re-selection
                        // would append another copy of the list to the items already there.
                        yobi1ComboBox.Items.Clear();
                        yobi1ComboBox.Items.AddRange(new string[] { "1.6", "2", "2.5", "3", "4", "5", "6", "8", "10", "12", "16", "20", "24", "30", "36", "42", "48", "56", "64" });
                        // nagasa1Label and nejiNagasaLabel are shared with the hole cases, which
                        // call them pitch and depth. The bolt wording is therefore written back
                        // each time.
                        nagasa1Label.Text = "長さ(㎜)";
                        nejiNagasaLabel.Text = "ネジの長さ(㎜)";
                    break;
                    // Eye bolts need only a size. The list starts at "8", and index 0 preselects
                    // it.
                    case "アイボルト(表)":
                    case "アイボルト(裏)":
                        tabControl1.SelectTab(tabPage1);
                        Tab1Reset();
                        yobi1Label.Visible = true;
                        yobi1ComboBox.Visible = true;
                        yobi1ComboBox.Items.Clear();
                        yobi1ComboBox.Items.AddRange(new string[] { "8", "10", "12", "16", "20", "24", "30", "36", "42", "48", "56", "64" });
                        // SelectedIndex 0 is valid here only because AddRange has just filled the
                        // list. On an empty list it would throw.
                        yobi1ComboBox.SelectedIndex = 0;
                    break;
                    // Cap nuts use an 11-value size list from "4" to "36", with no preselection.
                    case "袋ナット(表)":
                    case "袋ナット(裏)":
                        tabControl1.SelectTab(tabPage1);
                        Tab1Reset();
                        yobi1Label.Visible = true;
                        yobi1ComboBox.Visible = true;
                        yobi1ComboBox.Items.Clear();
                        yobi1ComboBox.Items.AddRange(new string[] { "4", "5", "6", "8", "10", "12", "16", "20", "24", "30", "36" });
                    break;
                    // Wing nuts use a 12-value list from "2" to "24", with nothing preselected.
                    case "ちょうナット(表)":
                    case "ちょうナット(裏)":
                        tabControl1.SelectTab(tabPage1);
                        Tab1Reset();
                        yobi1Label.Visible = true;
                        yobi1ComboBox.Visible = true;
                        yobi1ComboBox.Items.Clear();
                        yobi1ComboBox.Items.AddRange(new string[] { "2", "2.5", "3", "4", "5", "6", "8", "10", "12", "16", "20", "24" });
                        break;
                    // Slotted nuts use a 15-value list from "4" to "64". The first entry, "4", is
                    // preselected.
                    case "溝付ナット(表)":
                    case "溝付ナット(裏)":
                        tabControl1.SelectTab(tabPage1);
                        Tab1Reset();
                        yobi1Label.Visible = true;
                        yobi1ComboBox.Visible = true;
                        yobi1ComboBox.Items.Clear();
                        yobi1ComboBox.Items.AddRange(new string[] { "4", "5", "6", "8", "10", "12", "16", "20", "24", "30", "36", "42", "48", "56", "64" });
                        yobi1ComboBox.SelectedIndex = 0;
                        break;
                    // This is the only Tab1 case that shows the sRadio, mRadio and lRadio buttons
                    // besides the size list. Which button is checked is left as it was.
                    case "平座金":
                        tabControl1.SelectTab(tabPage1);
                        Tab1Reset();
                        yobi1Label.Visible = true;
                        yobi1ComboBox.Visible = true;
                        yobi1ComboBox.Items.Clear();
                        yobi1ComboBox.Items.AddRange(new string[] { "1.6", "2", "2.5", "3", "4", "5", "6", "8", "10", "12", "16", "20", "24", "30", "36", "42", "48", "56", "64" });
                        sRadio.Visible = true;
                        mRadio.Visible = true;
                        lRadio.Visible = true;
                    break;
                    // Plain nuts, both lock-nut kinds, spring washers and tab washers all take
                    // only a size from the same 19-value list used for bolts.
                    case "ナット(表)":
                    case "ナット(裏)":
                    case "ロックナット３種":
                    case "ロックナット２種":
                    case "ばね座金":
                    case "爪付座金":
                        tabControl1.SelectTab(tabPage1);
                        Tab1Reset();
                        yobi1Label.Visible = true;
                        yobi1ComboBox.Visible = true;
                        yobi1ComboBox.Items.Clear();
                        yobi1ComboBox.Items.AddRange(new string[] { "1.6", "2", "2.5", "3", "4", "5", "6", "8", "10", "12", "16", "20", "24", "30", "36", "42", "48", "56", "64" });
                    break;
                    // Both toothed-washer forms share a 12-value list from "2" to "24".
                    case "歯付座金(内歯形)":
                    case "歯付座金(外歯形)":
                        tabControl1.SelectTab(tabPage1);
                        Tab1Reset();
                        yobi1Label.Visible = true;
                        yobi1ComboBox.Visible = true;
                        yobi1ComboBox.Items.Clear();
                        yobi1ComboBox.Items.AddRange(new string[] { "2", "2.5", "3", "4", "5", "6", "8", "10", "12", "16", "20", "24" });
                    break;
                    // The E-ring list has 17 values from "0.8" to "24". Index 0 preselects "0.8",
                    // so a size is always present after this selection.
                    case "E形止め輪":
                        tabControl1.SelectTab(tabPage1);
                        Tab1Reset();
                        yobi1Label.Visible = true;
                        yobi1ComboBox.Visible = true;
                        yobi1ComboBox.Items.Clear();
                        yobi1ComboBox.Items.AddRange(new string[] { "0.8", "1.2", "1.5", "2", "2.5", "3", "4", "5", "6", "7", "8", "9", "10", "12", "15", "19", "24" });
                        yobi1ComboBox.SelectedIndex = 0;
                    break;
                    // The shaft retaining ring list holds 29 sizes from "10" to "120", with the
                    // first preselected.
                    case "軸用止め輪":
                        tabControl1.SelectTab(tabPage1);
                        Tab1Reset();
                        yobi1Label.Visible = true;
                        yobi1ComboBox.Visible = true;
                        yobi1ComboBox.Items.Clear();
                        yobi1ComboBox.Items.AddRange(new string[] { "10", "12", "14", "15", "16", "17", "18", "20", "22", "25", "28", "30", "32", "35", "40", "45", "50", "55", "60", "65", "70", "75", "80", "85", "90", "95", "100", "110", "120" });
                        yobi1ComboBox.SelectedIndex = 0;
                        break;
                    // The bore retaining ring list holds 33 sizes from "10" to "125". It differs
                    // from the shaft list, for example by including "11", "42" and "125", and its
                    // first entry is preselected.
                    case "穴用止め輪":
                        tabControl1.SelectTab(tabPage1);
                        Tab1Reset();
                        yobi1Label.Visible = true;
                        yobi1ComboBox.Visible = true;
                        yobi1ComboBox.Items.Clear();
                        yobi1ComboBox.Items.AddRange(new string[] { "10", "11", "12", "14", "16", "18", "19", "20", "22", "25", "28", "30", "32", "35", "40", "42", "45", "47", "50", "55", "60", "62", "68", "72", "75", "80", "85", "90", "95", "100", "110", "120", "125" });
                        yobi1ComboBox.SelectedIndex = 0;
                        break;

                //ボルト、ナット等(ネジ切等付き)(TAB1)
                    case "ちょうボルト(表)":
                    // Wing bolts combine a 12-value size list, with "2" preselected, and a length
                    // limited to 5 to 100.
                    case "ちょうボルト(裏)":
                        tabControl1.SelectTab(tabPage1);
                        Tab1Reset();
                        yobi1Label.Visible = true;
                        yobi1ComboBox.Visible = true;
                        nagasa1Label.Visible = true;
                        nagasa1NumericUpDown.Visible = true;
                        nagasa1NumericUpDown.Minimum = 5;
                        nagasa1NumericUpDown.Maximum = 100;
                        yobi1ComboBox.Items.Clear();
                        yobi1ComboBox.Items.AddRange(new string[] { "2", "2.5", "3", "4", "5", "6", "8", "10", "12", "16", "20", "24" });
                        yobi1ComboBox.SelectedIndex = 0;
                        nagasa1Label.Text = "長さ(㎜)";
                        break;
                    // Sixteen labels, four head shapes times cross or slot drive times two views,
                    // plus the slotted flat and round-flat heads. All of them share one
                    // configuration: a size list of 9 values up to "10" and a length of 3 to 60.
                    case "＋さら小ネジ(表)":
                    case "＋さら小ネジ(裏)":
                    case "－さら小ネジ(表)":
                    case "－さら小ネジ(裏)":
                    case "＋丸さら小ネジ(表)":
                    case "＋丸さら小ネジ(裏)":
                    case "－丸さら小ネジ(表)":
                    case "－丸さら小ネジ(裏)":
                    case "＋なべ小ネジ(表)":
                    case "＋なべ小ネジ(裏)":
                    case "－なべ小ネジ(表)":
                    case "－なべ小ネジ(裏)":
                    case "－平小ネジ(表)":
                    case "－平小ネジ(裏)":
                    case "－丸平小ネジ(表)":
                    case "－丸平小ネジ(裏)":
                        tabControl1.SelectTab(tabPage1);
                        Tab1Reset();
                        yobi1Label.Visible = true;
                        yobi1ComboBox.Visible = true;
                        nagasa1Label.Visible = true;
                        nagasa1NumericUpDown.Visible = true;
                        nagasa1NumericUpDown.Minimum = 3;
                        nagasa1NumericUpDown.Maximum = 60;
                        yobi1ComboBox.Items.Clear();
                        yobi1ComboBox.Items.AddRange(new string[] { "1.6", "2", "2.5", "3", "4", "5", "6", "8", "10" });
                        nagasa1Label.Text = "長さ(㎜)";
                        break;
                    // Hex-socket and slotted set screws share a 13-value size list up to "24" and
                    // a length of 2 to 60.
                    case "六角穴付止めネジ(表)":
                    case "六角穴付止めネジ(裏)":
                    case "－止めネジ(表)":
                    case "－止めネジ(裏)":
                        tabControl1.SelectTab(tabPage1);
                        Tab1Reset();
                        yobi1Label.Visible = true;
                        yobi1ComboBox.Visible = true;
                        nagasa1Label.Visible = true;
                        nagasa1NumericUpDown.Visible = true;
                        nagasa1NumericUpDown.Minimum = 2;
                        nagasa1NumericUpDown.Maximum = 60;
                        yobi1ComboBox.Items.Clear();
                        yobi1ComboBox.Items.AddRange(new string[] { "1.6", "2", "2.5", "3", "4", "5", "6", "8", "10", "12", "16", "20", "24" });
                        nagasa1Label.Text = "長さ(㎜)";
                        break;
                    // Stud bolts allow the widest length range here, 2 to 1000. Their size list
                    // stops at "20".
                    case "スタッドボルト":
                        tabControl1.SelectTab(tabPage1);
                        Tab1Reset();
                        yobi1Label.Visible = true;
                        yobi1ComboBox.Visible = true;
                        nagasa1Label.Visible = true;
                        nagasa1NumericUpDown.Visible = true;
                        nagasa1NumericUpDown.Minimum = 2;
                        nagasa1NumericUpDown.Maximum = 1000;
                        yobi1ComboBox.Items.Clear();
                        yobi1ComboBox.Items.AddRange(new string[] { "1.6", "2", "2.5", "3", "4", "5", "6", "8", "10", "12", "16", "20" });
                        nagasa1Label.Text = "長さ(㎜)";
                        break;
                    // Split pins use a 16-value diameter list from "0.6" to "20" and a length of 4
                    // to 200. nagasa1Label.Text is not assigned, so it shows whatever text the
                    // last Tab1 case or Tab1Reset left.
                    case "割りピン":
                        tabControl1.SelectTab(tabPage1);
                        Tab1Reset();
                        yobi1Label.Visible = true;
                        yobi1ComboBox.Visible = true;
                        nagasa1Label.Visible = true;
                        nagasa1NumericUpDown.Visible = true;
                        nagasa1NumericUpDown.Minimum = 4;
                        nagasa1NumericUpDown.Maximum = 200;
                        yobi1ComboBox.Items.Clear();
                        yobi1ComboBox.Items.AddRange(new string[] { "0.6", "0.8", "1", "1.2", "1.6", "2", "2.5", "3.2", "4", "5", "6.3", "8", "10", "13", "16", "20" });
                        break;

                //TAB2
                    //その他
                        case "Oリング":
                            // O-rings move to tabPage2 and show an inner diameter and a thickness.
                            // naikei2NumericUpDown.Minimum is set to 1 here but is not among the
                            // minimums restored before the switch.
                            tabControl1.SelectTab(tabPage2);
                            Tab2Reset();
                            naikei2Label.Visible = true;
                            naikei2NumericUpDown.Visible = true;
                            naikei2NumericUpDown.Minimum = 1;
                            hutosa2Label.Visible = true;
                            hutosa2NumericUpDown.Visible = true;
                            break;
                    //ばね
                        case "圧縮コイルばね":
                            // Compression springs show mean diameter, wire diameter, active coils
                            // and length. yuukou1Label is shared with the tension spring, which
                            // calls it plain coil count, so the text is rewritten here.
                            tabControl1.SelectTab(tabPage2);
                            Tab2Reset();
                            heikinLabel.Visible = true;
                            heikinNumericUpDown.Visible = true;
                            sosenLabel.Visible = true;
                            sosenNumericUpDown.Visible = true;
                            yuukou1Label.Visible = true;
                            yuukou1Label.Text = "有効巻数";
                            yuukou2Label.Visible = true;
                            yuukouNumericUpDown.Visible = true;
                            nagasa2Label.Visible = true;
                            nagasa2NumericUpDown.Visible = true;
                            break;
                        case "引張りコイルばね":
                            tabControl1.SelectTab(tabPage2);
                            Tab2Reset();
                            heikinLabel.Visible = true;
                            heikinNumericUpDown.Visible = true;
                            heikinNumericUpDown.Minimum = 5;
                            sosenLabel.Visible = true;
                            sosenNumericUpDown.Visible = true;
                            yuukou1Label.Visible = true;
                            yuukou1Label.Text = "巻数";
                            yuukou2Label.Visible = true;
                            yuukouNumericUpDown.Visible = true;
                            zentyouLabel.Visible = true;
                            zentyouNumericUpDown.Visible = true;
                            // The overall-length control gets a floor of 10. This minimum is not
                            // in the restore block, so it remains 10 for later parts unless
                            // Tab2Reset changes it.
                            zentyouNumericUpDown.Minimum = 10;
                            break;
                //TAB3
                    //直方体
                        case "多角柱":
                        // Prisms and pyramids reuse the tabPage3 diameter and length controls as
                        // corner radius, height and side count.
                        case "多角錐":
                            tabControl1.SelectTab(tabPage3);
                            Tab3Reset();
                            gaikeiLabel.Visible = true;
                            gaikeiNumericUpDown.Visible = true;
                            naikeiLabel.Visible = true;
                            naikeiNumericUpDown.Visible = true;
                            naikeiNumericUpDown.Minimum = 0;
                            nagasa3Label.Visible = true;
                            nagasa3NumericUpDown.Visible = true;
                            nagasa3NumericUpDown.Minimum = 3;
                            gaikeiLabel.Text = "角半径(㎜)";
                            naikeiLabel.Text = "高さ(㎜)";
                            nagasa3Label.Text = "辺の数(㎜)";
                        break;
                        // Collars and cylinders use the three controls as outer diameter, inner
                        // diameter and length. The inner-diameter floor of 0 allows a solid
                        // cylinder.
                        case "カラー・円柱":
                            tabControl1.SelectTab(tabPage3);
                            Tab3Reset();
                            gaikeiLabel.Visible = true;
                            gaikeiNumericUpDown.Visible = true;
                            naikeiLabel.Visible = true;
                            naikeiNumericUpDown.Visible = true;
                            naikeiNumericUpDown.Minimum = 0;
                            nagasa3Label.Visible = true;
                            nagasa3NumericUpDown.Visible = true;
                            gaikeiLabel.Text = "外径(㎜)";
                            nagasa3Label.Text = "長さ(㎜)";
                            naikeiLabel.Text = "内径(㎜)";
                        break;
                        // Stepped shafts use gaikei for the small diameter and naikei, with a
                        // floor of 1, for the large diameter. nagasa3 is the total length. The
                        // hutosa control holds the large-diameter section length, whose caption is
                        // split between hutosaLabel and hutosa3Label.
                        case "段付シャフト":
                            tabControl1.SelectTab(tabPage3);
                            Tab3Reset();
                            gaikeiLabel.Visible = true;
                            gaikeiNumericUpDown.Visible = true;
                            naikeiLabel.Visible = true;
                            naikeiNumericUpDown.Visible = true;
                            naikeiNumericUpDown.Minimum = 1;
                            nagasa3Label.Visible = true;
                            nagasa3NumericUpDown.Visible = true;
                            hutosaLabel.Visible = true;
                            hutosa3Label.Visible = true;
                            hutosaNumericUpDown.Visible = true;
                            gaikeiLabel.Text = "小径(㎜)";
                            naikeiLabel.Text = "大径(㎜)";
                            nagasa3Label.Text = "全長(㎜)";
                            hutosaLabel.Text = "大径部長さ";
                            hutosa3Label.Text = "(㎜)";
                        break;
                        // A sphere and both hemisphere views need a radius only, so just the
                        // gaikei pair is shown.
                        case "球・真円":
                        case "半球(表)":
                        case "半球(裏)":
                            tabControl1.SelectTab(tabPage3);
                            Tab3Reset();
                            gaikeiLabel.Visible = true;
                            gaikeiNumericUpDown.Visible = true;
                            gaikeiLabel.Text = "半径(㎜)";
                        break;
                        // Square holes use width, length (floor 1) and depth on tabPage3.
                        case "角穴":
                            tabControl1.SelectTab(tabPage3);
                            Tab3Reset();
                            gaikeiLabel.Visible = true;
                            gaikeiNumericUpDown.Visible = true;
                            naikeiLabel.Visible = true;
                            naikeiNumericUpDown.Visible = true;
                            naikeiNumericUpDown.Minimum = 1;
                            nagasa3Label.Visible = true;
                            nagasa3NumericUpDown.Visible = true;
                            gaikeiLabel.Text = "幅(㎜)";
                            naikeiLabel.Text = "長さ(㎜)";
                            nagasa3Label.Text = "深さ(㎜)";
                        break;
                        // Rounded boxes show four values: corner radius, width, length and height.
                        // hutosa3Label is made visible, but its text is not assigned in this case.
                        case "角丸直方体":
                            tabControl1.SelectTab(tabPage3);
                            Tab3Reset();
                            gaikeiLabel.Visible = true;
                            gaikeiNumericUpDown.Visible = true;
                            naikeiLabel.Visible = true;
                            naikeiNumericUpDown.Visible = true;
                            naikeiNumericUpDown.Minimum = 0;
                            nagasa3Label.Visible = true;
                            nagasa3NumericUpDown.Visible = true;
                            hutosaLabel.Visible = true;
                            hutosa3Label.Visible = true;
                            hutosaNumericUpDown.Visible = true;
                            gaikeiLabel.Text = "半径(㎜)";
                            naikeiLabel.Text = "幅(㎜)";
                            nagasa3Label.Text = "長さ(㎜)";
                            hutosaLabel.Text = "高さ";
                        break;
                        // The trapezoid or frustum reuses the arc start and end numerics, which
                        // the curve case uses for angles, as top width and top length. Their
                        // labels are rewritten in both cases for that reason.
                        case "台形・四角錐":
                            tabControl1.SelectTab(tabPage3);
                            Tab3Reset();
                            gaikeiLabel.Visible = true;
                            gaikeiNumericUpDown.Visible = true;
                            naikeiLabel.Visible = true;
                            naikeiNumericUpDown.Visible = true;
                            naikeiNumericUpDown.Minimum = 0;
                            nagasa3Label.Visible = true;
                            nagasa3NumericUpDown.Visible = true;
                            arcStartLabel.Visible = true;
                            arcStartNumeric.Visible = true;
                            arcEndLabel.Visible = true;
                            arcEndNumeric.Visible = true;
                            gaikeiLabel.Text = "底面幅(㎜)";
                            naikeiLabel.Text = "底面長さ(㎜)";
                            nagasa3Label.Text = "高さ(㎜)";
                            arcStartLabel.Text = "天面幅(㎜)";
                            arcEndLabel.Text = "天面長さ(㎜)";
                        break;
                        // A truncated cone takes a base radius, a top radius and a height. A top
                        // radius of 0, allowed by the floor, gives a full cone.
                        case "円錐(輪切)":
                            tabControl1.SelectTab(tabPage3);
                            Tab3Reset();
                            gaikeiLabel.Visible = true;
                            gaikeiNumericUpDown.Visible = true;
                            naikeiLabel.Visible = true;
                            naikeiNumericUpDown.Visible = true;
                            naikeiNumericUpDown.Minimum = 0;
                            nagasa3Label.Visible = true;
                            nagasa3NumericUpDown.Visible = true;
                            gaikeiLabel.Text = "底面半径(㎜)";
                            naikeiLabel.Text = "天面半径(㎜)";
                            nagasa3Label.Text = "高さ(㎜)";
                        break;
                        // A box and both slope directions share width, length and height on
                        // tabPage3.
                        case "直方体":
                        case "スロープ(左)":
                        case "スロープ(右)":
                            tabControl1.SelectTab(tabPage3);
                            Tab3Reset();
                            gaikeiLabel.Visible = true;
                            gaikeiNumericUpDown.Visible = true;
                            naikeiLabel.Visible = true;
                            naikeiNumericUpDown.Visible = true;
                            naikeiNumericUpDown.Minimum = 0;
                            nagasa3Label.Visible = true;
                            nagasa3NumericUpDown.Visible = true;
                            gaikeiLabel.Text = "幅(㎜)";
                            naikeiLabel.Text = "長さ(㎜)";
                            nagasa3Label.Text = "高さ(㎜)";
                        break;
                        // Slotted holes go to tabPage1, with nagasa1 as hole pitch and nejiNagasa
                        // as depth, plus anakei2 as a hole-diameter field. No Minimum or Maximum
                        // is set on nagasa1 here, so its range is whatever Tab1Reset or the last
                        // Tab1 case left.
                        case "長穴":
                            tabControl1.SelectTab(tabPage1);
                            Tab1Reset();
                            nagasa1Label.Visible = true;
                            nagasa1NumericUpDown.Visible = true;
                            nejiNagasaLabel.Visible = true;
                            nejiNagasaNumericUpDown.Visible = true;
                            anakei2label.Visible = true;
                            anakei2NumericUpDown.Visible = true;
                            nagasa1Label.Text = "穴ピッチ(㎜)";
                            nejiNagasaLabel.Text = "深さ(㎜)";
                        break;
                        // Round holes reuse the same two controls as hole diameter and depth. They
                        // too leave the nagasa1 range unchanged.
                        case "丸穴":
                            tabControl1.SelectTab(tabPage1);
                            Tab1Reset();
                            nagasa1Label.Visible = true;
                            nagasa1NumericUpDown.Visible = true;
                            nejiNagasaLabel.Visible = true;
                            nejiNagasaNumericUpDown.Visible = true;
                            nagasa1Label.Text = "穴径(㎜)";
                            nejiNagasaLabel.Text = "深さ(㎜)";
                        break;
                        // Tapped holes take only a size from the 19-value list used for bolts.
                        case "タップ":
                            tabControl1.SelectTab(tabPage1);
                            Tab1Reset();
                            yobi1Label.Visible = true;
                            yobi1ComboBox.Visible = true;
                            yobi1ComboBox.Items.Clear();
                            yobi1ComboBox.Items.AddRange(new string[] { "1.6", "2", "2.5", "3", "4", "5", "6", "8", "10", "12", "16", "20", "24", "30", "36", "42", "48", "56", "64" });
                        break;
                        // Plots show a length plus the plot panel. PlotReset runs before the panel
                        // is made visible, so the panel appears already reset.
                        case "プロット":
                            tabControl1.SelectTab(tabPage1);
                            Tab1Reset();
                            nagasa1Label.Visible = true;
                            nagasa1NumericUpDown.Visible = true;
                            nagasa1Label.Text = "長さ(㎜)";
                            PlotReset();
                            plotLabel.Visible = true;
                            plotPanel.Visible = true;
                        break;
                //TAB4
                    //歯車等
                        case "斜歯(平)歯車":
                            // Helical spur gears show module, tooth count, thickness, helix angle
                            // and bore. The module list has 18 values, and index 0 preselects "1".
                            tabControl1.SelectTab(tabPage4);
                            Tab4Reset();
                            mojyuru1Label.Visible = true;
                            mojyuru2Label.Visible = true;
                            mojyuruComboBox.Visible = true;
                            hakazuLabel.Visible = true;
                            hakazuNumericUpDown.Visible = true;
                            atusa4Label.Visible = true;
                            atusa4NumericUpDown.Visible = true;
                            nejire1Label.Visible = true;
                            nejire2Label.Visible = true;
                            nejireNumericUpDown.Visible = true;
                            anakeiLabel.Visible = true;
                            anakeiNumericUpDown.Visible = true;
                            mojyuruComboBox.Items.Clear();
                            mojyuruComboBox.Items.AddRange(new string[] { "1", "1.25", "1.5", "2", "2.5", "3", "4", "5", "6", "8", "10", "12", "16", "20", "25", "32", "40", "50" });
                            mojyuruComboBox.SelectedIndex = 0;
                        break;
                        // Bevel gears use the largest set of controls on tabPage4: module, teeth,
                        // cone angle, tooth length, helix, bore, tooth height and thickness. The
                        // module list and preselection match the helical gear.
                        case "かさ歯車":
                            tabControl1.SelectTab(tabPage4);
                            Tab4Reset();
                            mojyuru1Label.Visible = true;
                            mojyuru2Label.Visible = true;
                            mojyuruComboBox.Visible = true;
                            hakazuLabel.Visible = true;
                            hakazuNumericUpDown.Visible = true;
                            ensuiLabel.Visible = true;
                            ensuiNumericUpDown.Visible = true;
                            hanonagasa1Label.Visible = true;
                            hanonagasa2Label.Visible = true;
                            hanonagasaNumericUpDown.Visible = true;
                            nejire1Label.Visible = true;
                            nejire2Label.Visible = true;
                            nejireNumericUpDown.Visible = true;
                            anakeiLabel.Visible = true;
                            anakeiNumericUpDown.Visible = true;
                            hanotakasa1Label.Visible = true;
                            hanotakasa2Label.Visible = true;
                            hanotakasanumericUpDown.Visible = true;
                            atusa4Label.Visible = true;
                            atusa4NumericUpDown.Visible = true;
                            mojyuruComboBox.Items.Clear();
                            mojyuruComboBox.Items.AddRange(new string[] { "1", "1.25", "1.5", "2", "2.5", "3", "4", "5", "6", "8", "10", "12", "16", "20", "25", "32", "40", "50" });
                            mojyuruComboBox.SelectedIndex = 0;
                        break;
                        // Worm wheels add pitch, thread count and an angle control to module,
                        // teeth, thickness and bore. The same 18-value module list is used with
                        // "1" preselected.
                        case "ウォームホイール":
                            tabControl1.SelectTab(tabPage4);
                            Tab4Reset();
                            mojyuru1Label.Visible = true;
                            mojyuru2Label.Visible = true;
                            mojyuruComboBox.Visible = true;
                            hakazuLabel.Visible = true;
                            hakazuNumericUpDown.Visible = true;
                            atusa4Label.Visible = true;
                            atusa4NumericUpDown.Visible = true;
                            pitchLabel.Visible = true;
                            pitchNumericUpDown.Visible = true;
                            makisuLabel.Visible = true;
                            makisuNumericUpDown.Visible = true;
                            anakeiLabel.Visible = true;
                            anakeiNumericUpDown.Visible = true;
                            tyoukakuLabel.Visible = true;
                            tyoukakuNumericUpDown.Visible = true;
                            mojyuruComboBox.Items.Clear();
                            mojyuruComboBox.Items.AddRange(new string[] { "1", "1.25", "1.5", "2", "2.5", "3", "4", "5", "6", "8", "10", "12", "16", "20", "25", "32", "40", "50" });
                            mojyuruComboBox.SelectedIndex = 0;
                        break;
                        // Worm gears show module, length, pitch, thread count and bore, but no
                        // tooth count.
                        case "ウォームギヤ":
                            tabControl1.SelectTab(tabPage4);
                            Tab4Reset();
                            mojyuru1Label.Visible = true;
                            mojyuru2Label.Visible = true;
                            mojyuruComboBox.Visible = true;
                            nagasa4Label.Visible = true;
                            nagasa4NumericUpDown.Visible = true;
                            pitchLabel.Visible = true;
                            pitchNumericUpDown.Visible = true;
                            makisuLabel.Visible = true;
                            makisuNumericUpDown.Visible = true;
                            anakeiLabel.Visible = true;
                            anakeiNumericUpDown.Visible = true;
                            mojyuruComboBox.Items.Clear();
                            mojyuruComboBox.Items.AddRange(new string[] { "1", "1.25", "1.5", "2", "2.5", "3", "4", "5", "6", "8", "10", "12", "16", "20", "25", "32", "40", "50" });
                            mojyuruComboBox.SelectedIndex = 0;
                        break;
                        // Ratchet wheels use an outer diameter in place of a module. The module
                        // combo box stays hidden unless Tab4Reset shows it.
                        case "ラチェットホイール":
                            tabControl1.SelectTab(tabPage4);
                            Tab4Reset();
                            gaikei2Label.Visible = true;
                            gaikei2NumericUpDown.Visible = true;
                            hakazuLabel.Visible = true;
                            hakazuNumericUpDown.Visible = true;
                            atusa4Label.Visible = true;
                            atusa4NumericUpDown.Visible = true;
                            anakeiLabel.Visible = true;
                            anakeiNumericUpDown.Visible = true;
                        break;
                        // Sprockets lift three floors at once: teeth 8, pitch 50 and bore 10. All
                        // three are restored by the block before the switch.
                        case "スプロケットホイール":
                            tabControl1.SelectTab(tabPage4);
                            Tab4Reset();
                            hakazuLabel.Visible = true;
                            hakazuNumericUpDown.Visible = true;
                            hakazuNumericUpDown.Minimum = 8;
                            pitchLabel.Visible = true;
                            pitchNumericUpDown.Visible = true;
                            pitchNumericUpDown.Minimum = 50;
                            atusa4Label.Visible = true;
                            atusa4NumericUpDown.Visible = true;
                            makisuLabel.Visible = true;
                            // makisuLabel, a thread count for worms, is relabeled as roller pitch
                            // here. This case is the only place that changes its text.
                            makisuLabel.Text = "ローラピッチ(mm)";
                            makisuNumericUpDown.Visible = true;
                            anakeiLabel.Visible = true;
                            anakeiNumericUpDown.Visible = true;
                            anakeiNumericUpDown.Minimum = 10;
                        break;

                    //軸受
                        case "ラジアル玉軸受":
                        // Ball, thrust, roller and both tapered-roller bearings share outer
                        // diameter, inner diameter (floor 1) and thickness on tabPage3.
                        case "スラスト玉軸受":
                        case "ラジアルころ軸受":
                        case "円錐ころ軸受(表)":
                        case "円錐ころ軸受(裏)":
                            tabControl1.SelectTab(tabPage3);
                            Tab3Reset();
                            gaikeiLabel.Visible = true;
                            gaikeiNumericUpDown.Visible = true;
                            naikeiLabel.Visible = true;
                            naikeiNumericUpDown.Visible = true;
                            naikeiNumericUpDown.Minimum = 1;
                            nagasa3Label.Visible = true;
                            nagasa3NumericUpDown.Visible = true;
                            gaikeiLabel.Text = "外径(㎜)";
                            naikeiLabel.Text = "内径(㎜)";
                            nagasa3Label.Text = "厚さ(㎜)";
                        break;
                        case "針状ころ軸受":
                            tabControl1.SelectTab(tabPage3);
                            Tab3Reset();
                            gaikeiLabel.Visible = true;
                            gaikeiNumericUpDown.Visible = true;
                            gaikeiNumericUpDown.Minimum = 30;
                            naikeiLabel.Visible = true;
                            naikeiNumericUpDown.Visible = true;
                            naikeiNumericUpDown.Minimum = 8;
                            nagasa3Label.Visible = true;
                            nagasa3NumericUpDown.Visible = true;
                            nagasa3NumericUpDown.Minimum = 10;
                            gaikeiLabel.Text = "外径(㎜)";
                            naikeiLabel.Text = "内径(㎜)";
                            nagasa3Label.Text = "厚さ(㎜)";
                        break;
                    //文字
                        case "文字":
                            // The text entry selects no tab and calls no reset. It only adds the
                            // text box, font labels and the two orientation radio buttons to what
                            // is already on screen.
                            textBox.Visible = true;
                            fontNameLabel.Visible = true;
                            fontSizeLabel.Visible = true;
                            fontColorLabel.Visible = true;
                            fontStyleLabel.Visible = true;
                            fontkazariLabel.Visible = true;
                            wRadio.Visible = true;
                            vRadio.Visible = true;
                            // The labels mirror fontDialog's current font and colour, so they show
                            // the last dialog choice, not a default. fontColorLabel displays the
                            // colour through its ForeColor.
                            fontNameLabel.Text = fontDialog.Font.Name;
                            fontSizeLabel.Text = "サイズ:" + fontDialog.Font.Size.ToString();
                            fontColorLabel.ForeColor = fontDialog.Color;
                            // Style.ToString() yields the FontStyle flag names, for example "Bold,
                            // Italic", or "Regular" when no flag is set.
                            fontkazariLabel.Text = fontDialog.Font.Style.ToString();
                            fontStyleLabel.Text = "文字色";
                        break;
                        case "立体記入寸法":
                            // Dimension text shows the same font labels as plain text but no
                            // orientation radios. It also resets and shows the plot panel.
                            textBox.Visible = true;
                            fontNameLabel.Visible = true;
                            fontSizeLabel.Visible = true;
                            fontColorLabel.Visible = true;
                            fontStyleLabel.Visible = true;
                            fontkazariLabel.Visible = true;
                            fontNameLabel.Text = fontDialog.Font.Name;
                            fontSizeLabel.Text = "サイズ:" + fontDialog.Font.Size.ToString();
                            fontColorLabel.ForeColor = fontDialog.Color;
                            fontkazariLabel.Text = fontDialog.Font.Style.ToString();
                            fontStyleLabel.Text = "文字色";
                            PlotReset();
                            plotLabel.Visible = true;
                            plotPanel.Visible = true;
                        break;
                    //直線
                        case "直線(位置指定)":
                            // Positioned lines switch no tab and reset no panel. Controls from the
                            // previous part stay visible.
                            lineFlag = false;
                        break;
                        case "直線(値指定)":
                            // Lines by value use the Tab1 length control, relabeled as length,
                            // together with a freshly reset plot panel.
                            tabControl1.SelectTab(tabPage1);
                            Tab1Reset();
                            nagasa1Label.Visible = true;
                            nagasa1NumericUpDown.Visible = true;
                            nagasa1Label.Text = "長さ(㎜)";
                            PlotReset();
                            plotLabel.Visible = true;
                            plotPanel.Visible = true;
                        break;
                    //曲線
                        case "曲線":
                            // Arcs take a radius plus start and end angles, reusing the arcStart
                            // and arcEnd controls that the trapezoid labels as top sizes.
                            tabControl1.SelectTab(tabPage3);
                            Tab3Reset();
                            gaikeiLabel.Visible = true;
                            gaikeiNumericUpDown.Visible = true;
                            gaikeiLabel.Text = "半径(㎜)";
                            arcStartLabel.Visible = true;
                            arcStartLabel.Text = "開始角度";
                            arcStartNumeric.Visible = true;
                            arcEndLabel.Visible = true;
                            arcEndLabel.Text = "終了角度";
                            arcEndNumeric.Visible = true;
                        break;
                    //枠線
                        case "枠線":
                            // Frames only clear frameFlag. No tab or control changes.
                            frameFlag = false;
                        break;
                        case "表\u3000罫線":
                            tabControl1.SelectTab(tabPage3);
                            Tab3Reset();
                            gaikeiLabel.Visible = true;
                            gaikeiNumericUpDown.Visible = true;
                            naikeiLabel.Visible = true;
                            naikeiNumericUpDown.Visible = true;
                            naikeiNumericUpDown.Minimum = 0;
                            nagasa3Label.Visible = true;
                            nagasa3NumericUpDown.Visible = true;
                            hutosaLabel.Visible = true;
                            hutosa3Label.Visible = true;
                            hutosaNumericUpDown.Visible = true;
                            gaikeiLabel.Text = "長さ(㎜)";
                            naikeiLabel.Text = "高さ(㎜)";
                            nagasa3Label.Text = "行数(行)";
                            hutosaLabel.Text = "左桁長さ";
                        break;
                        // Dimension arrows only reset and show the plot panel. The current tab and
                        // other controls stay as they were.
                        case "寸法矢印":
                            PlotReset();
                            plotLabel.Visible = true;
                            plotPanel.Visible = true;
                            break;
            }
        }
    }
}
