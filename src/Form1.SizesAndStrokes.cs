/*
 * Hides the parameter controls on each tab, turns combo-box selections into a diameter, a module
 * step or a zoom factor, and draws fastener outlines through a small pen-plotter layer. The shape
 * routines share their state through fields: pointFXY holds the local point, pointFxxyy is the
 * current sub-origin, and arcStart, arcEnd, Diameter, Length and Depth set each shape's geometry.
 * DrawPixel moves the pen and DrawLine draws from the last pen position; both apply the same tilt,
 * rotation, zoom and vertical flip, so each segment starts where the previous one ended. DrawData
 * replays coordinate tables, DrawRadiusArc and Enkan trace elliptic arcs, and FrontScrew,
 * RearScrew and BoltHead stack those arcs, which BoltFront and BoltRear combine into whole views.
 * A size selector must set Diameter before any drawing, and the fallback branches of several
 * selectors reuse screwD, which FrontScrew and RearScrew copy from Diameter.
 */
using System;
using System.Drawing;

namespace _3DPartsDraw
{
    public partial class Form1
    {
        /// <summary>
        /// Hides every first-tab parameter control, together with the plot panel, text box, font
        /// labels and radio buttons that the other reset methods also hide. After the call none of
        /// these controls is visible.
        /// </summary>
        public void Tab1Reset()
        {
            this.yobi1Label.Visible = false;
            this.yobi1ComboBox.Visible = false;
            this.nagasa1Label.Visible = false;
            this.nagasa1NumericUpDown.Visible = false;
            this.nejiNagasaLabel.Visible = false;
            this.nejiNagasaNumericUpDown.Visible = false;
            this.anakei2label.Visible = false;
            this.anakei2NumericUpDown.Visible = false;
            this.plotLabel.Visible = false;
            this.plotPanel.Visible = false;
            this.textBox.Visible = false;
            this.fontNameLabel.Visible = false;
            this.fontSizeLabel.Visible = false;
            this.fontColorLabel.Visible = false;
            this.fontStyleLabel.Visible = false;
            this.fontkazariLabel.Visible = false;
            this.wRadio.Visible = false;
            this.vRadio.Visible = false;
            this.sRadio.Visible = false;
            this.mRadio.Visible = false;
            this.lRadio.Visible = false;
        }
        /// <summary>
        /// Hides the second tab's controls and the shared controls. Unlike Tab1Reset, it leaves
        /// sRadio, mRadio and lRadio as they were.
        /// </summary>
        public void Tab2Reset()
        {
            this.heikinLabel.Visible = false;
            this.heikinNumericUpDown.Visible = false;
            this.sosenLabel.Visible = false;
            this.sosenNumericUpDown.Visible = false;
            this.yuukou1Label.Visible = false;
            this.yuukou2Label.Visible = false;
            this.yuukouNumericUpDown.Visible = false;
            this.nagasa2Label.Visible = false;
            this.nagasa2NumericUpDown.Visible = false;
            this.zentyouLabel.Visible = false;
            this.zentyouNumericUpDown.Visible = false;
            this.naikei2Label.Visible = false;
            this.naikei2NumericUpDown.Visible = false;
            this.hutosa2Label.Visible = false;
            this.hutosa2NumericUpDown.Visible = false;
            this.plotLabel.Visible = false;
            this.plotPanel.Visible = false;
            this.textBox.Visible = false;
            this.fontNameLabel.Visible = false;
            this.fontSizeLabel.Visible = false;
            this.fontColorLabel.Visible = false;
            this.fontStyleLabel.Visible = false;
            this.fontkazariLabel.Visible = false;
            this.wRadio.Visible = false;
            this.vRadio.Visible = false;
        }
        /// <summary>
        /// Hides the third tab's controls and the shared controls, including the arc start and end
        /// inputs and their labels.
        /// </summary>
        public void Tab3Reset()
        {
            this.gaikeiLabel.Visible = false;
            this.gaikeiNumericUpDown.Visible = false;
            this.naikeiLabel.Visible = false;
            this.naikeiNumericUpDown.Visible = false;
            this.nagasa3Label.Visible = false;
            this.nagasa3NumericUpDown.Visible = false;
            this.hutosaLabel.Visible = false;
            this.hutosa3Label.Visible = false;
            this.hutosaNumericUpDown.Visible = false;
            this.plotLabel.Visible = false;
            this.plotPanel.Visible = false;
            this.textBox.Visible = false;
            this.fontNameLabel.Visible = false;
            this.fontSizeLabel.Visible = false;
            this.fontColorLabel.Visible = false;
            this.fontStyleLabel.Visible = false;
            this.fontkazariLabel.Visible = false;
            this.wRadio.Visible = false;
            this.vRadio.Visible = false;
            this.arcStartLabel.Visible = false;
            this.arcStartNumeric.Visible = false;
            this.arcEndLabel.Visible = false;
            this.arcEndNumeric.Visible = false;
        }
        /// <summary>
        /// Hides the fourth tab's controls and the shared controls, and also resets the text of one
        /// label.
        /// </summary>
        public void Tab4Reset()
        {
            this.mojyuru1Label.Visible = false;
            this.mojyuru2Label.Visible = false;
            this.mojyuruComboBox.Visible = false;
            this.hakazuLabel.Visible = false;
            this.hakazuNumericUpDown.Visible = false;
            this.pitchLabel.Visible = false;
            this.pitchNumericUpDown.Visible = false;
            this.makisuLabel.Visible = false;
            // Sets the label text back to this fixed value, so the label has this text after every
            // reset whatever it was changed to before.
            this.makisuLabel.Text = "巻き数(巻)";
            this.makisuNumericUpDown.Visible = false;
            this.tyoukakuLabel.Visible = false;
            this.tyoukakuNumericUpDown.Visible = false;
            this.atusa4Label.Visible = false;
            this.atusa4NumericUpDown.Visible = false;
            this.anakeiLabel.Visible = false;
            this.anakeiNumericUpDown.Visible = false;
            this.nagasa4Label.Visible = false;
            this.nagasa4NumericUpDown.Visible = false;
            this.ensuiLabel.Visible = false;
            this.ensuiNumericUpDown.Visible = false;
            this.hanonagasa1Label.Visible = false;
            this.hanonagasa2Label.Visible = false;
            this.hanonagasaNumericUpDown.Visible = false;
            this.nejire1Label.Visible = false;
            this.nejire2Label.Visible = false;
            this.nejireNumericUpDown.Visible = false;
            this.hanotakasa1Label.Visible = false;
            this.hanotakasa2Label.Visible = false;
            this.hanotakasanumericUpDown.Visible = false;
            this.gaikei2Label.Visible = false;
            this.gaikei2NumericUpDown.Visible = false;
            this.plotLabel.Visible = false;
            this.plotPanel.Visible = false;
            this.textBox.Visible = false;
            this.fontNameLabel.Visible = false;
            this.fontSizeLabel.Visible = false;
            this.fontColorLabel.Visible = false;
            this.fontStyleLabel.Visible = false;
            this.fontkazariLabel.Visible = false;
            this.wRadio.Visible = false;
            this.vRadio.Visible = false;
        }
        /// <summary>
        /// Maps the selected index to the zoom factor scope: 0→1, 1→2, 2→4, 3→8 and 4→12. Any other
        /// index, including -1 when nothing is selected, leaves scope unchanged. DrawPixel and
        /// DrawLine multiply each offset from pointFx0y0 by scope, so index 3 turns a local offset
        /// of 2 into 16 drawing units.
        /// </summary>
        private void ScopeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selNum = scopeCombo.SelectedIndex;
            if (selNum == 0)
            {
                scope = 1;
            }
            else if (selNum == 1)
            {
                scope = 2;
            }
            else if (selNum == 2)
            {
                scope = 4;
            }
            else if (selNum == 3)
            {
                scope = 8;
            }
            else if (selNum == 4)
            {
                scope = 12;
            }
        }
        /// <summary>
        /// The value is passed straight to Math.Cos and Math.Sin in DrawPixel and DrawLine, so it
        /// is read as radians. A value of 0 skips the rotation step entirely.
        /// </summary>
        private void RotaryNumeric_ValueChanged(object sender, EventArgs e)
        {
            rotary = (double)rotaryNumeric.Value;
        }
        /// <summary>
        /// Maps the index in yobi1ComboBox to one of 19 diameters, from index 0 (1.6) to index 18
        /// (64). KonejiDselect, RokakuDSelect and StudDselect use the first 9, 13 and 12 values of
        /// this same list.
        /// </summary>
        public void BoltDSelect()
        {
            int dSelectNum = yobi1ComboBox.SelectedIndex;
            if (dSelectNum == 0)
            {
                Diameter = 1.6;
            }
            else if (dSelectNum == 1)
            {
                Diameter = 2;
            }
            else if (dSelectNum == 2)
            {
                Diameter = 2.5;
            }
            else if (dSelectNum == 3)
            {
                Diameter = 3;
            }
            else if (dSelectNum == 4)
            {
                Diameter = 4;
            }
            else if (dSelectNum == 5)
            {
                Diameter = 5;
            }
            else if (dSelectNum == 6)
            {
                Diameter = 6;
            }
            else if (dSelectNum == 7)
            {
                Diameter = 8;
            }
            else if (dSelectNum == 8)
            {
                Diameter = 10;
            }
            else if (dSelectNum == 9)
            {
                Diameter = 12;
            }
            else if (dSelectNum == 10)
            {
                Diameter = 16;
            }
            else if (dSelectNum == 11)
            {
                Diameter = 20;
            }
            else if (dSelectNum == 12)
            {
                Diameter = 24;
            }
            else if (dSelectNum == 13)
            {
                Diameter = 30;
            }
            else if (dSelectNum == 14)
            {
                Diameter = 36;
            }
            else if (dSelectNum == 15)
            {
                Diameter = 42;
            }
            else if (dSelectNum == 16)
            {
                Diameter = 48;
            }
            else if (dSelectNum == 17)
            {
                Diameter = 56;
            }
            else if (dSelectNum == 18)
            {
                Diameter = 64;
            }
            else
            {
                // For any index outside the list, including -1, Diameter falls back to screwD.
                // FrontScrew and RearScrew copy Diameter into screwD, so this branch keeps the
                // size of the last thread drawn.
                Diameter = screwD;
            }
        }
        /// <summary>
        /// Uses the 12-entry list 8 to 64 at indices 0 to 11. Any other index falls back to screwD,
        /// as in BoltDSelect.
        /// </summary>
        public void IboltDSelect()
        {
            int dSelectNum = yobi1ComboBox.SelectedIndex;
            if (dSelectNum == 0)
            {
                Diameter = 8;
            }
            else if (dSelectNum == 1)
            {
                Diameter = 10;
            }
            else if (dSelectNum == 2)
            {
                Diameter = 12;
            }
            else if (dSelectNum == 3)
            {
                Diameter = 16;
            }
            else if (dSelectNum == 4)
            {
                Diameter = 20;
            }
            else if (dSelectNum == 5)
            {
                Diameter = 24;
            }
            else if (dSelectNum == 6)
            {
                Diameter = 30;
            }
            else if (dSelectNum == 7)
            {
                Diameter = 36;
            }
            else if (dSelectNum == 8)
            {
                Diameter = 42;
            }
            else if (dSelectNum == 9)
            {
                Diameter = 48;
            }
            else if (dSelectNum == 10)
            {
                Diameter = 56;
            }
            else if (dSelectNum == 11)
            {
                Diameter = 64;
            }
            else
            {
                Diameter = screwD;
            }
        }
        /// <summary>
        /// Uses the 11-entry list 4 to 36 at indices 0 to 10. For example, index 3 gives a Diameter
        /// of 8, and an index of 11 or higher falls back to screwD.
        /// </summary>
        public void FnutDselect()
        {
            int dSelectNum = yobi1ComboBox.SelectedIndex;
            if (dSelectNum == 0)
            {
                Diameter = 4;
            }
            else if (dSelectNum == 1)
            {
                Diameter = 5;
            }
            else if (dSelectNum == 2)
            {
                Diameter = 6;
            }
            else if (dSelectNum == 3)
            {
                Diameter = 8;
            }
            else if (dSelectNum == 4)
            {
                Diameter = 10;
            }
            else if (dSelectNum == 5)
            {
                Diameter = 12;
            }
            else if (dSelectNum == 6)
            {
                Diameter = 16;
            }
            else if (dSelectNum == 7)
            {
                Diameter = 20;
            }
            else if (dSelectNum == 8)
            {
                Diameter = 24;
            }
            else if (dSelectNum == 9)
            {
                Diameter = 30;
            }
            else if (dSelectNum == 10)
            {
                Diameter = 36;
            }
            else
            {
                Diameter = screwD;
            }
        }
        /// <summary>
        /// Uses the 12-entry list 2 to 24 at indices 0 to 11. Any other index, including -1, falls
        /// back to screwD.
        /// </summary>
        public void TnutDselect()
        {
            int dSelectNum = yobi1ComboBox.SelectedIndex;
            if (dSelectNum == 0)
            {
                Diameter = 2;
            }
            else if (dSelectNum == 1)
            {
                Diameter = 2.5;
            }
            else if (dSelectNum == 2)
            {
                Diameter = 3;
            }
            else if (dSelectNum == 3)
            {
                Diameter = 4;
            }
            else if (dSelectNum == 4)
            {
                Diameter = 5;
            }
            else if (dSelectNum == 5)
            {
                Diameter = 6;
            }
            else if (dSelectNum == 6)
            {
                Diameter = 8;
            }
            else if (dSelectNum == 7)
            {
                Diameter = 10;
            }
            else if (dSelectNum == 8)
            {
                Diameter = 12;
            }
            else if (dSelectNum == 9)
            {
                Diameter = 16;
            }
            else if (dSelectNum == 10)
            {
                Diameter = 20;
            }
            else if (dSelectNum == 11)
            {
                Diameter = 24;
            }
            else
            {
                Diameter = screwD;
            }
        }
        /// <summary>
        /// Uses the 15-entry list 4 to 64 at indices 0 to 14. This is the same sequence as
        /// FnutDselect, continued past 36 with 42, 48, 56 and 64.
        /// </summary>
        public void MnutDselect()
        {
            int dSelectNum = yobi1ComboBox.SelectedIndex;
            if (dSelectNum == 0)
            {
                Diameter = 4;
            }
            else if (dSelectNum == 1)
            {
                Diameter = 5;
            }
            else if (dSelectNum == 2)
            {
                Diameter = 6;
            }
            else if (dSelectNum == 3)
            {
                Diameter = 8;
            }
            else if (dSelectNum == 4)
            {
                Diameter = 10;
            }
            else if (dSelectNum == 5)
            {
                Diameter = 12;
            }
            else if (dSelectNum == 6)
            {
                Diameter = 16;
            }
            else if (dSelectNum == 7)
            {
                Diameter = 20;
            }
            else if (dSelectNum == 8)
            {
                Diameter = 24;
            }
            else if (dSelectNum == 9)
            {
                Diameter = 30;
            }
            else if (dSelectNum == 10)
            {
                Diameter = 36;
            }
            else if (dSelectNum == 11)
            {
                Diameter = 42;
            }
            else if (dSelectNum == 12)
            {
                Diameter = 48;
            }
            else if (dSelectNum == 13)
            {
                Diameter = 56;
            }
            else if (dSelectNum == 14)
            {
                Diameter = 64;
            }
            else
            {
                Diameter = screwD;
            }
        }
        /// <summary>
        /// Uses the 17-entry list 0.8 to 24 at indices 0 to 16. Unlike the screwD-based selectors,
        /// it falls back to a fixed value.
        /// </summary>
        public void EtomeDselect()
        {
            int dSelectNum = yobi1ComboBox.SelectedIndex;
            if (dSelectNum == 0)
            {
                Diameter = 0.8;
            }
            else if (dSelectNum == 1)
            {
                Diameter = 1.2;
            }
            else if (dSelectNum == 2)
            {
                Diameter = 1.5;
            }
            else if (dSelectNum == 3)
            {
                Diameter = 2;
            }
            else if (dSelectNum == 4)
            {
                Diameter = 2.5;
            }
            else if (dSelectNum == 5)
            {
                Diameter = 3;
            }
            else if (dSelectNum == 6)
            {
                Diameter = 4;
            }
            else if (dSelectNum == 7)
            {
                Diameter = 5;
            }
            else if (dSelectNum == 8)
            {
                Diameter = 6;
            }
            else if (dSelectNum == 9)
            {
                Diameter = 7;
            }
            else if (dSelectNum == 10)
            {
                Diameter = 8;
            }
            else if (dSelectNum == 11)
            {
                Diameter = 9;
            }
            else if (dSelectNum == 12)
            {
                Diameter = 10;
            }
            else if (dSelectNum == 13)
            {
                Diameter = 12;
            }
            else if (dSelectNum == 14)
            {
                Diameter = 15;
            }
            else if (dSelectNum == 15)
            {
                Diameter = 19;
            }
            else if (dSelectNum == 16)
            {
                Diameter = 24;
            }
            else
            {
                // An out-of-range index, including -1 when nothing is selected, resets both
                // Diameter and the combo box to the first entry, so the two stay consistent.
                Diameter = 0.8;
                // Changing SelectedIndex makes the ComboBox raise SelectedIndexChanged, so any
                // handler attached to that event runs again from inside this method.
                yobi1ComboBox.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Uses the 29-entry list 10 to 120 at indices 0 to 28. An index of 29 or more, or -1,
        /// resets the selection to index 0 and the Diameter to 10.
        /// </summary>
        public void JikuDselect()
        {
            int dSelectNum = yobi1ComboBox.SelectedIndex;
            if (dSelectNum == 0)
            {
                Diameter = 10;
            }
            else if (dSelectNum == 1)
            {
                Diameter = 12;
            }
            else if (dSelectNum == 2)
            {
                Diameter = 14;
            }
            else if (dSelectNum == 3)
            {
                Diameter = 15;
            }
            else if (dSelectNum == 4)
            {
                Diameter = 16;
            }
            else if (dSelectNum == 5)
            {
                Diameter = 17;
            }
            else if (dSelectNum == 6)
            {
                Diameter = 18;
            }
            else if (dSelectNum == 7)
            {
                Diameter = 20;
            }
            else if (dSelectNum == 8)
            {
                Diameter = 22;
            }
            else if (dSelectNum == 9)
            {
                Diameter = 25;
            }
            else if (dSelectNum == 10)
            {
                Diameter = 28;
            }
            else if (dSelectNum == 11)
            {
                Diameter = 30;
            }
            else if (dSelectNum == 12)
            {
                Diameter = 32;
            }
            else if (dSelectNum == 13)
            {
                Diameter = 35;
            }
            else if (dSelectNum == 14)
            {
                Diameter = 40;
            }
            else if (dSelectNum == 15)
            {
                Diameter = 45;
            }
            else if (dSelectNum == 16)
            {
                Diameter = 50;
            }
            else if (dSelectNum == 17)
            {
                Diameter = 55;
            }
            else if (dSelectNum == 18)
            {
                Diameter = 60;
            }
            else if (dSelectNum == 19)
            {
                Diameter = 65;
            }
            else if (dSelectNum == 20)
            {
                Diameter = 70;
            }
            else if (dSelectNum == 21)
            {
                Diameter = 75;
            }
            else if (dSelectNum == 22)
            {
                Diameter = 80;
            }
            else if (dSelectNum == 23)
            {
                Diameter = 85;
            }
            else if (dSelectNum == 24)
            {
                Diameter = 90;
            }
            else if (dSelectNum == 25)
            {
                Diameter = 95;
            }
            else if (dSelectNum == 26)
            {
                Diameter = 100;
            }
            else if (dSelectNum == 27)
            {
                Diameter = 110;
            }
            else if (dSelectNum == 28)
            {
                Diameter = 120;
            }
            else
            {
                Diameter = 10; yobi1ComboBox.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Uses the 33-entry list 10 to 125 at indices 0 to 32. The list is finer than
        /// JikuDselect's, adding values such as 11, 19, 42, 47, 62 and 68.
        /// </summary>
        public void AnaDselect()
        {
            int dSelectNum = yobi1ComboBox.SelectedIndex;
            if (dSelectNum == 0)
            {
                Diameter = 10;
            }
            else if (dSelectNum == 1)
            {
                Diameter = 11;
            }
            else if (dSelectNum == 2)
            {
                Diameter = 12;
            }
            else if (dSelectNum == 3)
            {
                Diameter = 14;
            }
            else if (dSelectNum == 4)
            {
                Diameter = 16;
            }
            else if (dSelectNum == 5)
            {
                Diameter = 18;
            }
            else if (dSelectNum == 6)
            {
                Diameter = 19;
            }
            else if (dSelectNum == 7)
            {
                Diameter = 20;
            }
            else if (dSelectNum == 8)
            {
                Diameter = 22;
            }
            else if (dSelectNum == 9)
            {
                Diameter = 25;
            }
            else if (dSelectNum == 10)
            {
                Diameter = 28;
            }
            else if (dSelectNum == 11)
            {
                Diameter = 30;
            }
            else if (dSelectNum == 12)
            {
                Diameter = 32;
            }
            else if (dSelectNum == 13)
            {
                Diameter = 35;
            }
            else if (dSelectNum == 14)
            {
                Diameter = 40;
            }
            else if (dSelectNum == 15)
            {
                Diameter = 42;
            }
            else if (dSelectNum == 16)
            {
                Diameter = 45;
            }
            else if (dSelectNum == 17)
            {
                Diameter = 47;
            }
            else if (dSelectNum == 18)
            {
                Diameter = 50;
            }
            else if (dSelectNum == 19)
            {
                Diameter = 55;
            }
            else if (dSelectNum == 20)
            {
                Diameter = 60;
            }
            else if (dSelectNum == 21)
            {
                Diameter = 62;
            }
            else if (dSelectNum == 22)
            {
                Diameter = 68;
            }
            else if (dSelectNum == 23)
            {
                Diameter = 72;
            }
            else if (dSelectNum == 24)
            {
                Diameter = 75;
            }
            else if (dSelectNum == 25)
            {
                Diameter = 80;
            }
            else if (dSelectNum == 26)
            {
                Diameter = 85;
            }
            else if (dSelectNum == 27)
            {
                Diameter = 90;
            }
            else if (dSelectNum == 28)
            {
                Diameter = 95;
            }
            else if (dSelectNum == 29)
            {
                Diameter = 100;
            }
            else if (dSelectNum == 30)
            {
                Diameter = 110;
            }
            else if (dSelectNum == 31)
            {
                Diameter = 120;
            }
            else if (dSelectNum == 32)
            {
                Diameter = 125;
            }
            else
            {
                // Out-of-range indices reset to the first entry, as in EtomeDselect. Setting
                // SelectedIndex can raise SelectedIndexChanged again.
                Diameter = 10; yobi1ComboBox.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Uses the first 9 entries of BoltDSelect's list, 1.6 to 10. Index 9 or higher falls back
        /// to screwD.
        /// </summary>
        public void KonejiDselect()
        {
            int dSelectNum = yobi1ComboBox.SelectedIndex;
            if (dSelectNum == 0)
            {
                Diameter = 1.6;
            }
            else if (dSelectNum == 1)
            {
                Diameter = 2;
            }
            else if (dSelectNum == 2)
            {
                Diameter = 2.5;
            }
            else if (dSelectNum == 3)
            {
                Diameter = 3;
            }
            else if (dSelectNum == 4)
            {
                Diameter = 4;
            }
            else if (dSelectNum == 5)
            {
                Diameter = 5;
            }
            else if (dSelectNum == 6)
            {
                Diameter = 6;
            }
            else if (dSelectNum == 7)
            {
                Diameter = 8;
            }
            else if (dSelectNum == 8)
            {
                Diameter = 10;
            }
            else
            {
                Diameter = screwD;
            }
        }
        /// <summary>
        /// Uses the first 13 entries of BoltDSelect's list, 1.6 to 24. Any other index falls back
        /// to screwD.
        /// </summary>
        public void RokakuDSelect()
        {
            int dSelectNum = yobi1ComboBox.SelectedIndex;
            if (dSelectNum == 0)
            {
                Diameter = 1.6;
            }
            else if (dSelectNum == 1)
            {
                Diameter = 2;
            }
            else if (dSelectNum == 2)
            {
                Diameter = 2.5;
            }
            else if (dSelectNum == 3)
            {
                Diameter = 3;
            }
            else if (dSelectNum == 4)
            {
                Diameter = 4;
            }
            else if (dSelectNum == 5)
            {
                Diameter = 5;
            }
            else if (dSelectNum == 6)
            {
                Diameter = 6;
            }
            else if (dSelectNum == 7)
            {
                Diameter = 8;
            }
            else if (dSelectNum == 8)
            {
                Diameter = 10;
            }
            else if (dSelectNum == 9)
            {
                Diameter = 12;
            }
            else if (dSelectNum == 10)
            {
                Diameter = 16;
            }
            else if (dSelectNum == 11)
            {
                Diameter = 20;
            }
            else if (dSelectNum == 12)
            {
                Diameter = 24;
            }
            else
            {
                Diameter = screwD;
            }
        }
        /// <summary>
        /// Uses the first 12 entries of BoltDSelect's list, 1.6 to 20. Any other index falls back
        /// to screwD.
        /// </summary>
        public void StudDselect()
        {
            int dSelectNum = yobi1ComboBox.SelectedIndex;
            if (dSelectNum == 0)
            {
                Diameter = 1.6;
            }
            else if (dSelectNum == 1)
            {
                Diameter = 2;
            }
            else if (dSelectNum == 2)
            {
                Diameter = 2.5;
            }
            else if (dSelectNum == 3)
            {
                Diameter = 3;
            }
            else if (dSelectNum == 4)
            {
                Diameter = 4;
            }
            else if (dSelectNum == 5)
            {
                Diameter = 5;
            }
            else if (dSelectNum == 6)
            {
                Diameter = 6;
            }
            else if (dSelectNum == 7)
            {
                Diameter = 8;
            }
            else if (dSelectNum == 8)
            {
                Diameter = 10;
            }
            else if (dSelectNum == 9)
            {
                Diameter = 12;
            }
            else if (dSelectNum == 10)
            {
                Diameter = 16;
            }
            else if (dSelectNum == 11)
            {
                Diameter = 20;
            }
            else
            {
                Diameter = screwD;
            }
        }
        /// <summary>
        /// Uses the 16-entry list 0.6 to 20 at indices 0 to 15. It includes non-integer steps such
        /// as 3.2 and 6.3, and any other index resets to 0.6 and index 0.
        /// </summary>
        public void WariDselect()
        {
            int dSelectNum = yobi1ComboBox.SelectedIndex;
            if (dSelectNum == 0)
            {
                Diameter = 0.6;
            }
            else if (dSelectNum == 1)
            {
                Diameter = 0.8;
            }
            else if (dSelectNum == 2)
            {
                Diameter = 1;
            }
            else if (dSelectNum == 3)
            {
                Diameter = 1.2;
            }
            else if (dSelectNum == 4)
            {
                Diameter = 1.6;
            }
            else if (dSelectNum == 5)
            {
                Diameter = 2;
            }
            else if (dSelectNum == 6)
            {
                Diameter = 2.5;
            }
            else if (dSelectNum == 7)
            {
                Diameter = 3.2;
            }
            else if (dSelectNum == 8)
            {
                Diameter = 4;
            }
            else if (dSelectNum == 9)
            {
                Diameter = 5;
            }
            else if (dSelectNum == 10)
            {
                Diameter = 6.3;
            }
            else if (dSelectNum == 11)
            {
                Diameter = 8;
            }
            else if (dSelectNum == 12)
            {
                Diameter = 10;
            }
            else if (dSelectNum == 13)
            {
                Diameter = 13;
            }
            else if (dSelectNum == 14)
            {
                Diameter = 16;
            }
            else if (dSelectNum == 15)
            {
                Diameter = 20;
            }
            else
            {
                Diameter = 0.6; yobi1ComboBox.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Reads mojyuruComboBox instead of yobi1ComboBox and writes DeltaLength instead of
        /// Diameter. The 17 values are the same sequence as in EtomeDselect, so index 5 gives 3.
        /// </summary>
        public void ModuleDselect()
        {
            int dSelectNum = mojyuruComboBox.SelectedIndex;
            if (dSelectNum == 0)
            {
                DeltaLength = 0.8;
            }
            else if (dSelectNum == 1)
            {
                DeltaLength = 1.2;
            }
            else if (dSelectNum == 2)
            {
                DeltaLength = 1.5;
            }
            else if (dSelectNum == 3)
            {
                DeltaLength = 2;
            }
            else if (dSelectNum == 4)
            {
                DeltaLength = 2.5;
            }
            else if (dSelectNum == 5)
            {
                DeltaLength = 3;
            }
            else if (dSelectNum == 6)
            {
                DeltaLength = 4;
            }
            else if (dSelectNum == 7)
            {
                DeltaLength = 5;
            }
            else if (dSelectNum == 8)
            {
                DeltaLength = 6;
            }
            else if (dSelectNum == 9)
            {
                DeltaLength = 7;
            }
            else if (dSelectNum == 10)
            {
                DeltaLength = 8;
            }
            else if (dSelectNum == 11)
            {
                DeltaLength = 9;
            }
            else if (dSelectNum == 12)
            {
                DeltaLength = 10;
            }
            else if (dSelectNum == 13)
            {
                DeltaLength = 12;
            }
            else if (dSelectNum == 14)
            {
                DeltaLength = 15;
            }
            else if (dSelectNum == 15)
            {
                DeltaLength = 19;
            }
            else if (dSelectNum == 16)
            {
                DeltaLength = 24;
            }
            else
            {
                // Out-of-range indices reset both DeltaLength and the selection to the first
                // entry.
                DeltaLength = 0.8; mojyuruComboBox.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Moves the pen to pointFXY without drawing a line and stores the resulting screen
        /// position in pointFStart, where the next DrawLine starts. The position is computed in
        /// three steps: tilt about the local origin, rotation about pointFx0y0, and scaling by
        /// scope.
        /// </summary>
        public void DrawPixel(Graphics partsGr)
        {
            // The graphics state is saved here and restored before returning, which keeps this
            // method symmetric with DrawLine, the method that does change rendering settings.
            System.Drawing.Drawing2D.GraphicsState gState = partsGr.Save();
            float xx = pointFXY.X;
            float yy = pointFXY.Y;
            float tmp;
            // Rotates the local point about its own origin by TiltAngle radians, before any
            // placement. For example, a TiltAngle of π/2 turns the point (1, 0) into (0, 1).
            if (TiltAngle != 0)
            {
                tmp = xx;
                xx = (float)(xx * Math.Cos(TiltAngle) - yy * Math.Sin(TiltAngle));
                yy = (float)(tmp * Math.Sin(TiltAngle) + yy * Math.Cos(TiltAngle));
            }
            // Rotates about pointFx0y0, not about the sub-origin. The full offset (sub-origin
            // minus anchor plus local point) is rotated, and the sub-origin part is then
            // subtracted again, so adding it back on the next lines gives the rotated full offset.
            if (rotary != 0)
            {
                float wk_xx, wk_yy;
                wk_xx = pointFxxyy.X - pointFx0y0.X + xx;
                wk_yy = pointFxxyy.Y - pointFx0y0.Y + yy;
                xx = (float)(wk_xx * Math.Cos(rotary) - wk_yy * Math.Sin(rotary) - pointFxxyy.X + pointFx0y0.X);
                yy = (float)(wk_xx * Math.Sin(rotary) + wk_yy * Math.Cos(rotary) - pointFxxyy.Y + pointFx0y0.Y);
            }
            // Scales the full offset from the anchor by scope. For example, with anchor X 100,
            // sub-origin X 100, local X 2 and scope 4, x = 100 + (0 + 2) × 4 = 108.
            float x = (float)(pointFx0y0.X + (pointFxxyy.X - pointFx0y0.X + xx) * scope);
            float y = (float)(pointFx0y0.Y + (pointFxxyy.Y - pointFx0y0.Y + yy) * scope);
            // The model Y axis points up, so screen Y is pointSize.Y − y. For example, with
            // pointSize.Y 500, anchor Y 200, sub-origin Y 190, local Y 3 and scope 2, y = 200 +
            // (−10 + 3) × 2 = 186, which is drawn at 314.
            partsGr.FillRectangle(pixelBrush, x, pointSize.Y - y, 0, 0);
            // pointFStart holds screen coordinates that are already flipped, so DrawLine can use
            // it directly as the start of its segment.
            pointFStart.X = x;
            pointFStart.Y = pointSize.Y - y;
            partsGr.Restore(gState);
        }
        /// <summary>
        /// Draws from the last pen position to pointFXY. It uses the same transform as DrawPixel,
        /// and the two must stay identical, or the pen moves and the drawn lines would disagree.
        /// </summary>
        public void DrawLine(Graphics partsGr)
        {
            System.Drawing.Drawing2D.GraphicsState gState = partsGr.Save();
            float xx = pointFXY.X;
            float yy = pointFXY.Y;
            float tmp;
            if (TiltAngle != 0)
            {
                tmp = xx;
                xx = (float)(xx * Math.Cos(TiltAngle) - yy * Math.Sin(TiltAngle));
                yy = (float)(tmp * Math.Sin(TiltAngle) + yy * Math.Cos(TiltAngle));
            }
            if (rotary != 0)
            {
                float wk_xx, wk_yy;
                wk_xx = pointFxxyy.X - pointFx0y0.X + xx;
                wk_yy = pointFxxyy.Y - pointFx0y0.Y + yy;
                xx = (float)(wk_xx * Math.Cos(rotary) - wk_yy * Math.Sin(rotary) - pointFxxyy.X + pointFx0y0.X);
                yy = (float)(wk_xx * Math.Sin(rotary) + wk_yy * Math.Cos(rotary) - pointFxxyy.Y + pointFx0y0.Y);
            }
            float x = (float)(pointFx0y0.X + (pointFxxyy.X - pointFx0y0.X + xx) * scope);
            float y = (float)(pointFx0y0.Y + (pointFxxyy.Y - pointFx0y0.Y + yy) * scope);

            // These are the differences of the absolute coordinates of the start and end points. A
            // zero in either one means the segment is vertical or horizontal.
            straightChkX = Math.Abs(pointFStart.X) - Math.Abs(x);
            straightChkY = Math.Abs(pointFStart.Y) - Math.Abs(pointSize.Y - y);

            // Antialiasing is turned off only when smoothOff is set and the segment is diagonal.
            // Vertical and horizontal segments always get AntiAlias with a half-pixel offset; for
            // example, start (10, 20) to end (10, 50) gives an X difference of 0 and takes the
            // else branch.
            if (smoothOff == true && straightChkX != 0 && straightChkY != 0)
            {
                partsGr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                partsGr.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.None;
            }
            else
            {
                partsGr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                partsGr.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
            }
            // The segment starts at the previous end point, so consecutive calls build one
            // continuous polyline until DrawPixel lifts the pen.
            partsGr.DrawLine(linePen, pointFStart.X, pointFStart.Y, x, pointSize.Y - y);
            pointFStart.X = x;
            pointFStart.Y = pointSize.Y - y;
            // Restoring the saved state puts back the caller's SmoothingMode and PixelOffsetMode,
            // so the choice made above applies to this segment only.
            partsGr.Restore(gState);
        }
        /// <summary>
        /// Replays a flat table of (code, x, y) triples, with coordinates in units of Diameter
        /// around the current sub-origin. The array length must be a multiple of 3; otherwise
        /// reading the incomplete last triple throws IndexOutOfRangeException. An empty array draws
        /// nothing.
        /// </summary>
        public void DrawData(Graphics partsGr, float[] data)
        {
            int code;
            float x, y;

            for (int i = 0; i < data.Length; i += 3)
            {
                code = (int)(data[i]);
                x = data[i + 1];
                y = data[i + 2];
                // Only X is multiplied by sign, so a negative sign mirrors the table horizontally.
                // For example, with Diameter 10 the entry (20, 0.5, −0.5) gives the local point (5
                // × sign, −5).
                pointFXY.X = (float)(x * Diameter * sign);
                pointFXY.Y = (float)(y * Diameter);
                // Code 10 lifts the pen and code 20 draws a line. Any other code still overwrites
                // pointFXY but draws nothing.
                if (code == 10)
                {
                    DrawPixel(partsGr);
                }
                if (code == 20)
                {
                    DrawLine(partsGr);
                }
            }
        }
        /// <summary>
        /// Traces an elliptic arc centred on the current sub-origin, with horizontal radius r and
        /// vertical radius r × arcScale. It runs from arcStart to arcEnd in radians, first moving
        /// the pen to the start point and then drawing chords.
        /// </summary>
        public void DrawRadiusArc(Graphics partsGr, float r)
        {
            pointFXY.X = (float)(r * Math.Cos(arcStart));
            pointFXY.Y = (float)(r * Math.Sin(arcStart) * arcScale);
            DrawPixel(partsGr);
            // Larger arcs on screen get finer steps, and the step is never below 0.05 rad. For
            // example, r 5 and scope 2 give 0.05 + 0.4 / 10.05 ≈ 0.0898 rad. The added 0.05 keeps
            // an r of 0 from dividing by zero; it gives a step of 8.05 instead.
            double stp = 0.05f + 0.4f / (r * scope + 0.05f);
            double angle = arcStart;
            // When arcStart equals arcEnd, the step is negative and the descending loop runs once,
            // drawing a single zero-length chord at the start point.
            if (arcStart >= arcEnd)
            {
                stp = -1 * stp;
            }
            if (arcEnd > angle)
            {
                // The ascending loop starts at arcStart itself, so its first DrawLine has zero
                // length and begins at the point DrawPixel just set.
                for (angle = arcStart; angle <= arcEnd; angle = angle + stp)
                {
                    if (arcStart > arcEnd && stp < arcEnd - angle)
                    {
                        angle = arcEnd;
                    }
                    // When less than one step of sweep remains, the angle snaps to arcEnd, so the
                    // arc ends exactly on it. For example, with start 0, end 1 and step 0.3, the
                    // angles drawn are 0, 0.3, 0.6 and 1.0, and the next value, 1.3, ends the
                    // loop.
                    if (arcStart < arcEnd && stp > arcEnd - angle)
                    {
                        angle = arcEnd;
                    }
                    pointFXY.X = (float)(r * Math.Cos(angle));
                    pointFXY.Y = (float)(r * Math.Sin(angle) * arcScale);
                    DrawLine(partsGr);
                }
            }
            else
            {
                // The descending loop mirrors the ascending one. Here the step is negative, and
                // the check two lines down snaps the angle to arcEnd once the remaining sweep is
                // smaller than one step.
                for (angle = arcStart; angle >= arcEnd; angle = angle + stp)
                {
                    if (arcStart > arcEnd && stp < arcEnd - angle)
                    {
                        angle = arcEnd;
                    }
                    if (arcStart < arcEnd && stp > arcEnd - angle)
                    {
                        angle = arcEnd;
                    }
                    pointFXY.X = (float)(r * Math.Cos(angle));
                    pointFXY.Y = (float)(r * Math.Sin(angle) * arcScale);
                    DrawLine(partsGr);
                }
            }
        }
        /// <summary>
        /// Traces an arc whose horizontal radius is r1 + r2. Only the r1 part of the vertical
        /// radius is scaled by arcScale, so the vertical radius is r1 × arcScale + r2. Unlike
        /// DrawRadiusArc, the pen moves to the start inside the loop instead of before it.
        /// </summary>
        public void Enkan(Graphics partsGr, float r1, float r2)
        {
            // The step depends on r1 alone, has no +0.05 guard in the divisor, and is kept as a
            // float. For example, r1 4 and scope 1 give 0.05 + 0.1 = 0.15 rad.
            float stp = (float)(0.05f + 0.4f / (r1 * scope));
            double angle = arcStart;
            if (arcStart >= arcEnd)
            {
                stp = -1 * stp;
            }
            if (arcEnd > angle)
            {
                for (angle = arcStart; angle <= arcEnd; angle = angle + stp)
                {
                    if (arcStart > arcEnd && stp < arcEnd - angle)
                    {
                        angle = arcEnd;
                    }
                    if (arcStart < arcEnd && stp > arcEnd - angle)
                    {
                        angle = arcEnd;
                    }
                    pointFXY.X = (float)((r1 + r2) * Math.Cos(angle));
                    pointFXY.Y = (float)(r1 * Math.Sin(angle) * arcScale + r2 * Math.Sin(angle));
                    // Holds on the first pass, when angle has just been set from arcStart. The pen
                    // moves to the start point there, and the DrawLine that follows has zero
                    // length.
                    if (angle == arcStart)
                    {
                        DrawPixel(partsGr);
                    }
                    DrawLine(partsGr);
                }
            }
            else
            {
                // The descending branch, with the same snap-to-arcEnd rules as the ascending
                // branch.
                for (angle = arcStart; angle >= arcEnd; angle = angle + stp)
                {
                    if (arcStart > arcEnd && stp < arcEnd - angle)
                    {
                        angle = arcEnd;
                    }
                    if (arcStart < arcEnd && stp > arcEnd - angle)
                    {
                        angle = arcEnd;
                    }
                    pointFXY.X = (float)((r1 + r2) * Math.Cos(angle));
                    pointFXY.Y = (float)(r1 * Math.Sin(angle) * arcScale + r2 * Math.Sin(angle));
                    if (angle == arcStart)
                    {
                        DrawPixel(partsGr);
                    }
                    DrawLine(partsGr);
                }
            }
        }
        /// <summary>
        /// Draws the thread crests of a front view as a stack of lower half-ellipses below the
        /// anchor. The stack runs from near the tip, 0.2 × Diameter short of Length, up to Length −
        /// Depth. It also records the diameter in screwD and may shorten Depth.
        /// </summary>
        public void FrontScrew(Graphics partsGr)
        {
            screwD = Diameter;
            // Keeps at least half a diameter of unthreaded length. For example, Length 10, Depth 8
            // and Diameter 6 give 2 < 3, so Depth becomes 10 − 3 = 7.
            if ((Length - Depth) < (Diameter * 0.5))
            {
                Depth = Length - Diameter * 0.5;
            }
            float rSize = (float)(0.5 * Diameter);
            // Angles π to 2π have a negative sine, so each arc is the lower half of its ellipse in
            // model coordinates.
            arcStart = (float)Math.PI;
            arcEnd = (float)(2 * Math.PI);
            // Every axial length in these routines is multiplied by 0.82 before it is used as a Y
            // offset.
            float cy = (float)(pointFx0y0.Y - (Length - Depth) * 0.82f);
            // The gap between crests is 0.2 × Diameter, also scaled by 0.82. Diameter must be
            // positive; with zero the step is zero and the loop cannot advance.
            float stp = (float)(0.2f * Diameter * 0.82f);
            pointFxxyy.Y = (float)(pointFx0y0.Y - (Length - 0.2f * Diameter) * 0.82f);
            // Continuing the example (Length 10, Diameter 6, Depth 7): the arcs sit 7.216, 6.232,
            // 5.248, 4.264 and 3.28 below the anchor. The next value, 2.296, is above the limit of
            // 2.46, so five arcs are drawn.
            while (pointFxxyy.Y <= cy)
            {
                this.DrawRadiusArc(partsGr, rSize);
                pointFxxyy.Y = pointFxxyy.Y + stp;
            }
            // Puts the sub-origin back on the anchor so later drawing starts from a known centre.
            pointFxxyy.Y = pointFx0y0.Y;
        }
        /// <summary>
        /// Draws the thread as seen from the tip end. All offsets are positive (upward) from wk_y,
        /// the sub-origin at entry, and the method ends with the pen on the thread's side edges.
        /// Unlike FrontScrew, it does not clamp Depth.
        /// </summary>
        public void RearScrew(Graphics partsGr)
        {
            screwD = Diameter;
            float wk_y, cy, stp;
            float rSize = (float)(0.43f * Diameter);
            wk_y = pointFxxyy.Y;
            arcStart = 0;
            arcEnd = (float)(2 * Math.PI);
            // A full ellipse of radius 0.43 × Diameter drawn at the end face, Length × 0.82 above
            // the start.
            pointFxxyy.Y = (float)(wk_y + Length * 0.82f);
            this.DrawRadiusArc(partsGr, rSize);
            rSize = (float)(0.5 * Diameter);
            // The angle range 2.6 to 6.8 rad sweeps 4.2 rad and passes 2π, which sine and cosine
            // handle by wrapping. It covers the lower half plus roughly half a radian above the
            // horizontal on each side.
            arcStart = 2.6f;
            arcEnd = 6.8f;
            pointFxxyy.Y = (float)(wk_y + (Length - 0.15f * Diameter) * 0.82f);
            this.DrawRadiusArc(partsGr, rSize);
            arcStart = (float)Math.PI;
            arcEnd = (float)(2 * Math.PI);
            cy = (float)(wk_y + (Length - Depth) * 0.82f);
            stp = (float)(-0.2f * Diameter * 0.82f);
            // The stack runs downward from Length − 0.35 × Diameter to Length − Depth. If Depth is
            // below 0.35 × Diameter, the start is already below cy and no crest arcs are drawn.
            pointFxxyy.Y = (float)(wk_y + (Length - 0.35f * Diameter) * 0.82f);
            while (pointFxxyy.Y >= cy)
            {
                this.DrawRadiusArc(partsGr, rSize);
                pointFxxyy.Y = pointFxxyy.Y + stp;
            }
            // The final arc sits at the base. It ends at angle 2π, which leaves pointFXY.X at 0.5
            // × Diameter, and the next line relies on that value.
            pointFxxyy.Y = wk_y;
            this.DrawRadiusArc(partsGr, rSize);
            // Draws the right side edge from the base up to the chamfer height, using the X value
            // left by the last arc.
            pointFXY.Y = (float)((Length - 0.15f * Diameter) * 0.82f);
            this.DrawLine(partsGr);
            // The pen moves to the left side at the same height, and the next line runs down to
            // the base, closing the outline.
            pointFXY.X = (float)(-0.5 * Diameter);
            this.DrawPixel(partsGr);
            pointFXY.Y = 0;
            this.DrawLine(partsGr);
        }
        /// <summary>
        /// Draws a bolt head centred hl above the anchor: the upper half of an ellipse of radius
        /// Diameter, a full ellipse of radius 0.87 × Diameter, and a table profile. The sub-origin
        /// is not restored, so callers must reset pointFxxyy.Y afterward.
        /// </summary>
        public void BoltHead(Graphics partsGr, float hl)
        {
            // 19 (code, x, y) triples: one pen move followed by 18 lines. x runs from −1 to 1 and
            // y from −0.06 to −0.56, in Diameter units that DrawData scales.
            float[] DrawData1 = new float[]
            {
                10,-1,-0.06f ,
                20,-0.92f,-0.11f,
                20,-0.83f,-0.18f ,
                20,-0.75f,-0.25f ,
                20,-0.67f,-0.34f ,
                20,-0.58f,-0.45f ,
                20,-0.5f,-0.56f ,
                20,-0.33f,-0.53f ,
                20,-0.17f,-0.51f ,
                20,0.0f,-0.5f ,
                20,0.17f,-0.51f ,
                20,0.33f,-0.53f,
                20,0.5f,-0.56f,
                20,0.58f,-0.45f ,
                20,0.67f,-0.34f ,
                20,0.75f,-0.25f ,
                20,0.83f,-0.18f ,
                20,0.92f,-0.11f ,
                20,1,-0.06f
            };
            float rSize;
            rSize = (float)(Diameter);
            // This arc's centre is lowered by 0.06 × Diameter, and it spans 0 to π, so only the
            // upper half is drawn.
            pointFxxyy.Y = pointFx0y0.Y + hl;
            pointFxxyy.Y = (float)(pointFxxyy.Y - 0.06f * Diameter);
            arcStart = 0;
            arcEnd = (float)Math.PI;
            this.DrawRadiusArc(partsGr, rSize);
            pointFxxyy.Y = pointFx0y0.Y + hl;
            rSize = (float)(0.87f * Diameter);
            // arcStart is still 0 from the first arc, so this call draws a full ellipse at the
            // head height.
            arcEnd = (float)(2 * Math.PI);
            this.DrawRadiusArc(partsGr, rSize);
            // The table is drawn relative to y0 + hl, because the sub-origin is still set there.
            DrawData(partsGr, DrawData1);
        }
        /// <summary>
        /// Draws a full ellipse at hl, then three arcs, each 0.16 × Diameter lower than the one
        /// before. Each pair of limits sums to about π (0.28 + 2.86, 0.61 + 2.53, 1.02 + 2.12), so
        /// every arc is centred on π/2, the top of the ellipse, and the arcs get shorter as they go
        /// down.
        /// </summary>
        private void ScrewHole(Graphics partsGr, float hl)
        {
            float rSize = (float)(0.5 * Diameter);
            pointFxxyy.Y = pointFx0y0.Y + hl;
            arcStart = 0;
            arcEnd = (float)(2 * Math.PI);
            this.DrawRadiusArc(partsGr, rSize);
            pointFxxyy.Y = (float)(pointFxxyy.Y - 0.16f * Diameter);
            arcStart = 0.28f;
            arcEnd = 2.86f;
            this.DrawRadiusArc(partsGr, rSize);
            pointFxxyy.Y = (float)(pointFxxyy.Y - 0.16f * Diameter);
            arcStart = 0.61f;
            arcEnd = 2.53f;
            this.DrawRadiusArc(partsGr, rSize);
            pointFxxyy.Y = (float)(pointFxxyy.Y - 0.16f * Diameter);
            arcStart = 1.02f;
            arcEnd = 2.12f;
            this.DrawRadiusArc(partsGr, rSize);
            // Puts the sub-origin back on the anchor after the three downward shifts.
            pointFxxyy.Y = pointFx0y0.Y;
        }
        /// <summary>
        /// Draws a thin dash-dot line along the local Y axis from −guidL to −2 × guidL, relative to
        /// the current sub-origin. A negative guidL puts the line above the sub-origin instead of
        /// below it.
        /// </summary>
        private void GuideLine(Graphics partsGr, float guidL)
        {
            System.Drawing.Drawing2D.DashStyle tmpStyle = linePen.DashStyle;
            linePen.Width = 0.1f;
            linePen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
            pointFXY.X = 0;
            pointFXY.Y = -1 * guidL;
            this.DrawPixel(partsGr);
            pointFXY.Y = -1 * guidL * 2;
            this.DrawLine(partsGr);
            // The pen width is set back to lineSize, not to the width it had on entry. The dash
            // style is restored from the saved value.
            linePen.Width = lineSize;
            linePen.DashStyle = tmpStyle;
        }

        /// <summary>
        /// The calls run in a fixed order: thread arcs (which may shorten Depth and set screwD),
        /// the head at 0.49 × Diameter, a reset of the sub-origin, the table outline, the shank
        /// edges, and the guide line.
        /// </summary>
        public void BoltFront(Graphics partsGr)
        {
            // The table holds nine triples. Its first code is 20, so the outline continues from
            // wherever BoltHead's table left the pen, instead of starting with a pen move.
            float[] DrawData1 = new float[]
            {
                20,1,0,20,0.5f,-0.5f,20,-0.5f,-0.5f,20,-1f,0,
                20,-1,0.43f ,10,-0.5f,-0.07f,20,-0.5f,-0.5f,
                10,0.5f,-0.07f,20,0.5f,-0.5f
            };
            this.FrontScrew(partsGr);
            float headHeight = (float)(0.49f * Diameter);
            this.BoltHead(partsGr, headHeight);
            pointFxxyy.Y = pointFx0y0.Y;
            this.DrawData(partsGr, DrawData1);
            // X still holds 0.5 × Diameter × sign from the last table entry, so this draws the
            // right shank edge down to the thread end. The extra −0.5 at the end is not scaled by
            // Diameter.
            pointFXY.Y = (float)((0.2f * Diameter - Length) * 0.82f - 0.5);
            this.DrawLine(partsGr);
            // The pen moves to the left shank edge at the same depth and draws up to −0.5 ×
            // Diameter, matching the right edge.
            pointFXY.X = (float)(-0.5 * Diameter);
            this.DrawPixel(partsGr);
            pointFXY.Y = (float)(-0.5 * Diameter);
            this.DrawLine(partsGr);
            // Passing Length places the guide line from −Length to −2 × Length, below the anchor.
            GuideLine(partsGr, (float)Length);
        }
        /// <summary>
        /// Draws the tip-end view: the thread from RearScrew, then a half-ellipse and a flattened
        /// hexagon with vertices at (±D, 0) and (±0.5D, ±0.5D), then two short vertical edges. D
        /// stands for Diameter.
        /// </summary>
        public void BoltRear(Graphics partsGr)
        {
            // Resetting the sub-origin first makes RearScrew's saved wk_y equal to the anchor.
            pointFxxyy.Y = pointFx0y0.Y;
            this.RearScrew(partsGr);
            // arcStart and arcEnd are still π and 2π from RearScrew, so this draws the lower half
            // of an ellipse of radius Diameter, 0.43 × Diameter below the anchor.
            pointFxxyy.Y = (float)(pointFx0y0.Y - 0.43f * Diameter);
            float rSize = (float)(Diameter);
            this.DrawRadiusArc(partsGr, rSize);
            // X is still Diameter, left by the arc ending at 2π. With the sub-origin back on the
            // anchor, this line runs up the right side from the arc's end to (Diameter, 0).
            pointFXY.Y = 0;
            pointFxxyy.Y = pointFx0y0.Y;
            this.DrawLine(partsGr);
            pointFXY.X = (float)(0.5 * Diameter);
            pointFXY.Y = (float)(0.5 * Diameter);
            this.DrawLine(partsGr);
            pointFXY.X = (float)(-0.5 * Diameter);
            // Lifting the pen here means the segment between the two top vertices at 0.5 ×
            // Diameter height is not drawn.
            this.DrawPixel(partsGr);
            pointFXY.X = (float)(-1 * Diameter);
            pointFXY.Y = 0;
            this.DrawLine(partsGr);
            // Draws down 0.43 × Diameter from the left vertex, matching the offset of the
            // half-ellipse drawn above.
            pointFXY.Y = (float)(-0.43f * Diameter);
            this.DrawLine(partsGr);
            pointFXY.Y = 0;
            this.DrawPixel(partsGr);
            pointFXY.X = (float)(-0.5 * Diameter);
            pointFXY.Y = (float)(-0.5 * Diameter);
            this.DrawLine(partsGr);
            pointFXY.X = (float)(0.5 * Diameter);
            this.DrawLine(partsGr);
            pointFXY.X = (float)Diameter;
            pointFXY.Y = 0;
            this.DrawLine(partsGr);
            // The last two strokes draw vertical lines from the lower vertices (±0.5 × Diameter,
            // −0.5 × Diameter) down to −0.93 × Diameter. Each stroke starts with its own pen move.
            pointFXY.X = (float)(0.5 * Diameter);
            pointFXY.Y = (float)(-0.5 * Diameter);
            this.DrawPixel(partsGr);
            pointFXY.Y = (float)(-0.93f * Diameter);
            this.DrawLine(partsGr);
            pointFXY.X = (float)(-0.5 * Diameter);
            this.DrawPixel(partsGr);
            pointFXY.Y = (float)(-0.5 * Diameter);
            this.DrawLine(partsGr);
            // A negative Length puts the guide line from +Length to +2 × Length, above the anchor.
            GuideLine(partsGr, (float)(-1 * Length));
        }
    }
}
