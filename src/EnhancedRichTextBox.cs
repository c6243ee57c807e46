/*
 * A user control that pairs a rich text box for assembly source with a line-number panel and a
 * context menu for clipboard actions, line commenting and inserting mnemonics. Each text change
 * recolors every occurrence of each Mnemonics name in blue and then redraws the numbers, while
 * scrolling only redraws the numbers. Comment and Uncomment get line indexes from
 * getSelectedLines, edit the start of each line, then recolor those lines black. The Insert items
 * put text on the system clipboard and paste it, so an insertion replaces any selection and raises
 * TextChanged like typing. Most methods catch every exception and pass only its message to
 * SaveToLog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EnhancedRichTextBox
{
    public partial class EnhancedRichTextBox : UserControl
    {
        /// <summary>
        /// If InitializeComponent throws, the error is logged and construction still finishes,
        /// leaving a control whose child controls may be partly or not at all created.
        /// </summary>
        public EnhancedRichTextBox()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        /// <summary>
        /// Writes the box's text as plain text, so the keyword colors are not saved. A failure such
        /// as a bad path is logged and not passed to the caller.
        /// </summary>
        public void SaveFile(string fileName)
        {
            try
            {
                rtbEnhanced.SaveFile(fileName, RichTextBoxStreamType.PlainText);
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        /// <summary>
        /// Setting this replaces all text, which raises TextChanged on the inner box and so runs
        /// the keyword coloring and the line-number redraw.
        /// </summary>
        public string TextOfRichTextBox
        {
            get { return this.rtbEnhanced.Text; }
            set { this.rtbEnhanced.Text = value; }
        }

        /// <summary>
        /// Clears the inner box's selection so that nothing stays highlighted.
        /// </summary>
        public void DeselectAll()
        {
            try
            {
                rtbEnhanced.DeselectAll();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        /// <summary>
        /// The line numbers are drawn straight onto the panel, so they must be redrawn each time
        /// the box scrolls to stay beside the lines they label.
        /// </summary>
        private void rtbEnhanced_VScroll(object sender, EventArgs e)
        {
            try
            {
                showLineNo();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        /// <summary>
        /// Runs after every edit, including edits made by this control's own helpers, so each
        /// inserted comment prefix or pasted mnemonic goes through a full recoloring pass.
        /// </summary>
        private void rtbEnhanced_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The enum names are both the keywords colored here and the text the Insert items
                // paste, so renaming a member changes both.
                foreach (string mnemonic in Enum.GetNames(typeof(Mnemonics)))
                {
                    this.CheckKeyword(mnemonic, Color.Blue, 0);
                }
                // Numbers are redrawn after coloring, because an edit can add or remove lines.
                showLineNo();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiCopy_Click(object sender, EventArgs e)
        {
            try
            {
                rtbEnhanced.Copy();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        /// <summary>
        /// Handler for the item labelled Cut; the selected text is removed and put on the
        /// clipboard.
        /// </summary>
        private void tsmiClip_Click(object sender, EventArgs e)
        {
            try
            {
                rtbEnhanced.Cut();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        /// <summary>
        /// Inserts the clipboard contents at the caret, replacing any selection, and raises
        /// TextChanged.
        /// </summary>
        private void tsmiPaste_Click(object sender, EventArgs e)
        {
            try
            {
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        /// <summary>
        /// Puts "//" at the start of every line touched by the selection, then colors those lines
        /// black.
        /// </summary>
        private void tsmiComment_Click(object sender, EventArgs e)
        {
            try
            {
                List<int> lines = this.getSelectedLines(this.rtbEnhanced);
                // Adding "//" at the start of a line adds no line break, so the line indexes from
                // getSelectedLines stay valid for every later line in the loop.
                foreach (int line in lines)
                {
                    this.prependLine(this.rtbEnhanced, line, "//");
                }
                // This loop runs after all prefixes are in place, so the black color is set after
                // the keyword coloring that each insertion's TextChanged has already applied.
                foreach (int line in lines)
                {
                    this.colorLine(this.rtbEnhanced, line, Color.Black);
                }
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        /// <summary>
        /// Removes a leading "//" from each selected line that starts with it exactly; lines that
        /// do not are left as they are. Then the lines are colored black.
        /// </summary>
        private void tsmiUncomment_Click(object sender, EventArgs e)
        {
            try
            {
                List<int> lines = this.getSelectedLines(this.rtbEnhanced);
                foreach (int line in lines)
                {
                    // Each removal goes through Cut, so the last "//" removed ends up on the
                    // clipboard.
                    this.trimLeftLine(this.rtbEnhanced, line, "//");
                }
                foreach (int line in lines)
                {
                    this.colorLine(this.rtbEnhanced, line, Color.Black);
                }
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        /// <summary>
        /// Inserts "BasicUpstart2() " at the caret with no leading tab, unlike the mnemonic items.
        /// </summary>
        private void tsmiBasicUpstart_Click(object sender, EventArgs e)
        {
            try
            {
                // The clipboard keeps this text after the paste, replacing whatever it held
                // before.
                Clipboard.SetText("BasicUpstart2() ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }
        /// <summary>
        /// Each mnemonic item follows the same pattern: a tab, the lowercase enum name and a space
        /// are put on the clipboard and pasted at the caret. For example, ADC inserts "\tadc ". The
        /// pasted name then turns blue through TextChanged.
        /// </summary>
        private void tsmiADC_Click(object sender, EventArgs e)
        {
            try
            {
                // Enum ToString gives the member name as written, so this yields "adc" in
                // lowercase, the same spelling CheckKeyword searches for.
                Clipboard.SetText("\t" + Mnemonics.adc.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiAND_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.and.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiASL_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.asl.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiBCC_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.bcc.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiBCS_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.bcs.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiBEQ_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.beq.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiBIT_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.bit.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiBMI_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.bmi.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiBNE_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.bne.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiBPL_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.bpl.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiBRK_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.brk.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiBVC_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.bvc.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiBVS_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.bvs.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiCLC_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.clc.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiCLD_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.cld.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiCLI_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.cli.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiCLV_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.clv.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiCMP_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.cmp.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiCPX_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.cpx.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiCPY_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.cpy.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiDEC_Click(object sender, EventArgs e)
        {
            try
            {
                // This handler writes the text as a literal, but it is the same as the enum-based
                // form would give, since Mnemonics.dec.ToString() is "dec".
                Clipboard.SetText("\tdec ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiDEX_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.dex.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiDEY_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.dey.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiEOR_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.eor.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiINC_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.inc.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiINX_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.inx.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiINY_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.iny.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiJMP_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.jmp.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiJSR_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.jsr.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiLDA_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.lda.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiLDX_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.ldx.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiLDY_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.ldy.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiLSR_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.lsr.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiNOP_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.nop.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiORA_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.ora.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiPHA_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.pha.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiPHP_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.php.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiPLA_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.pla.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiPLP_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.plp.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiROL_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.rol.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiROR_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.ror.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiRTI_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.rti.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiRTS_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.rts.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiSBC_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.sbc.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiSEC_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.sec.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiSED_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.sed.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiSEI_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.sei.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiSTA_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.sta.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiSTX_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.stx.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiSTY_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.sty.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiTAX_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.tax.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiTAY_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.tay.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiTSX_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.tsx.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiTXA_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.txa.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiTXS_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.txs.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        private void tsmiTYA_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText("\t" + Mnemonics.tya.ToString() + " ");
                rtbEnhanced.Paste();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }


        /// <summary>
        /// Finds the first and last visible lines of the box, works out the pixel height of one
        /// line, and draws the 1-based numbers onto the panel from the bottom line upward. It
        /// paints with CreateGraphics, so the numbers last only until the panel next repaints
        /// itself.
        /// </summary>
        public void showLineNo()
        {
            try
            {
                // Refresh repaints the panel first, so the numbers from the last call are wiped
                // before new ones are drawn.
                this.pnlLineNumbers.Refresh();

                // The top probe point is the box's Location, which the designer sets to (44, 3).
                // GetCharIndexFromPosition reads it in the box's own client coordinates, and the
                // character nearest that point marks the top visible line.
                System.Drawing.Point point = this.rtbEnhanced.Location;

                int TopEmptyCharIndex = this.rtbEnhanced.GetCharIndexFromPosition(point);
                int TopLineIndex = this.rtbEnhanced.GetLineFromCharIndex(TopEmptyCharIndex);
                System.Drawing.Point TopLocation = this.rtbEnhanced.GetPositionFromCharIndex(TopEmptyCharIndex);

                // Moving the probe down by the box's height puts it at or just below the bottom
                // edge. For example, 3 + 772 gives Y 775, and the nearest character there marks
                // the bottom visible line.
                point.Y = point.Y + this.rtbEnhanced.Height;

                int BottomEmptyCharIndex = this.rtbEnhanced.GetCharIndexFromPosition(point);
                int BottomLineIndex = this.rtbEnhanced.GetLineFromCharIndex(BottomEmptyCharIndex);
                System.Drawing.Point BottomLocation = this.rtbEnhanced.GetPositionFromCharIndex(BottomEmptyCharIndex);

                System.Drawing.Graphics g = this.pnlLineNumbers.CreateGraphics();
                // A copy of the box's font is made so that digits and text share a size. The copy
                // is disposed at the end of this method.
                System.Drawing.Font font = new System.Drawing.Font(this.rtbEnhanced.Font, this.rtbEnhanced.Font.Style);

                SolidBrush brush = new SolidBrush(Color.Green);

                // The panel is cleared to its own BackColor, set to Transparent in the designer,
                // before the brush switches to black for the digits.
                brush.Color = this.pnlLineNumbers.BackColor;
                g.FillRectangle(brush, 0, 0, this.pnlLineNumbers.ClientRectangle.Width, this.pnlLineNumbers.ClientRectangle.Height);
                brush.Color = Color.Black;

                int fH = 0;

                if (TopLineIndex != BottomLineIndex)
                {
                    fH = (BottomLocation.Y - TopLocation.Y) / (BottomLineIndex - TopLineIndex);
                }
                else
                {
                    // With only one visible line there is no distance to divide, so the font's
                    // point size is used as the line height. For example, 8.25 rounds to 8.
                    fH = Convert.ToInt32(this.rtbEnhanced.Font.Size);
                }

                // The numbers are placed three font sizes in from the panel's right edge. With the
                // panel 40 wide and an 8.25 pt font, 8.25 * 3 = 24.75 rounds to 25, so X is 15.
                int RowNumberX = this.pnlLineNumbers.ClientRectangle.Width - Convert.ToInt32(font.Size * 3);
                // Drawing starts at the bottom line's top, plus a small shift of 0.21 font sizes.
                // For 8.25 pt this is 1.73, which rounds to 2 pixels.
                int Y = BottomLocation.Y + Convert.ToInt32(font.Size * .21);

                // The loop walks upward from the bottom line, moving up one line height each step,
                // and stops after the top visible line. The number drawn is i + 1, because line
                // indexes start at zero.
                for (int i = BottomLineIndex; i >= TopLineIndex; i--)
                {
                    g.DrawString((i + 1).ToString(), font, brush, RowNumberX, Y);
                    Y -= fH;
                }

                // These objects are released here only when no exception occurred earlier in the
                // method.
                g.Dispose();
                font.Dispose();
                brush.Dispose();
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        /// <summary>
        /// Returns the zero-based line indexes from the line holding the selection start through the
        /// line holding the last selected character, so every line with a selected character is in
        /// it; an empty selection gives the caret's line. On failure the list holds whatever was
        /// added before the exception.
        /// </summary>
        private List<int> getSelectedLines(RichTextBox RTB)
        {
            List<int> result = new List<int>();
            try
            {
                int first = RTB.SelectionStart;
                // This is the index of the last selected character, or the caret for an empty
                // selection. A selection that ends just after a line break stops on that line.
                // SelectedText is used because Mono counts line breaks twice in SelectionLength.
                int last = first + Math.Max(RTB.SelectedText.Length - 1, 0);
                int firstLine = RTB.GetLineFromCharIndex(first);
                int lastLine = RTB.GetLineFromCharIndex(last);
                for (int i = firstLine; i <= lastLine; i++)
                {
                    result.Add(i);
                }
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Inserts s at the first character of the given line by replacing an empty selection
        /// there, then sets the selection start and length back to the numbers saved before the
        /// insert.
        /// </summary>
        private void prependLine(RichTextBox RTB, int line, string s)
        {
            try
            {
                int selstart = RTB.SelectionStart;
                int sellength = RTB.SelectionLength;
                RTB.SelectionStart = RTB.GetFirstCharIndexFromLine(line);
                RTB.SelectionLength = 0;
                // Assigning SelectedText changes the text and so raises TextChanged, which runs
                // the keyword coloring before this method returns.
                RTB.SelectedText = s;
                RTB.SelectionStart = selstart;
                RTB.SelectionLength = sellength;
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        /// <summary>
        /// Colors the given line's text with c, not counting its line break, then puts the
        /// selection back. A line index past the end makes Lines[line] throw, and that is logged.
        /// </summary>
        private void colorLine(RichTextBox RTB, int line, Color c)
        {
            try
            {
                int selstart = RTB.SelectionStart;
                int sellength = RTB.SelectionLength;
                RTB.SelectionStart = RTB.GetFirstCharIndexFromLine(line);
                // Lines builds a new array from the whole text on each access, so this call costs
                // time in proportion to the document's size.
                RTB.SelectionLength = RTB.Lines[line].Length;
                RTB.SelectionColor = c;
                RTB.SelectionStart = selstart;
                RTB.SelectionLength = sellength;
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        /// <summary>
        /// Cuts exactly length characters from the start of the line, whatever they are, puts them
        /// on the clipboard, and leaves the caret at the saved start with nothing selected.
        /// </summary>
        private void trimLeftLine(RichTextBox RTB, int line, int length)
        {
            try
            {
                int selstart = RTB.SelectionStart;
                RTB.SelectionStart = RTB.GetFirstCharIndexFromLine(line);
                RTB.SelectionLength = length;
                RTB.Cut();
                RTB.SelectionStart = selstart;
                RTB.SelectionLength = 0;
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        /// <summary>
        /// Cuts the token from the start of the line only if the line begins with it exactly. Then
        /// it puts the caret at the saved start with nothing selected. The selection length is not
        /// restored.
        /// </summary>
        private void trimLeftLine(RichTextBox RTB, int line, string token)
        {
            try
            {
                int selstart = RTB.SelectionStart;
                RTB.SelectionStart = RTB.GetFirstCharIndexFromLine(line);
                RTB.SelectionLength = token.Length;
                // The match is exact and must be at the very first character. A line starting with
                // "\t//" or "/ /" is left alone, and a line shorter than the token can never
                // match.
                if (RTB.SelectedText == token)
                {
                    RTB.Cut();
                }
                RTB.SelectionStart = selstart;
                RTB.SelectionLength = 0;
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }

        /// <summary>
        /// Colors each occurrence of word in the box, shifted by startIndex characters, then leaves
        /// the caret where it was. Matching is case-sensitive and finds the word inside longer
        /// words too, so "lda" in "ldax" is colored.
        /// </summary>
        private void CheckKeyword(string word, Color color, int startIndex)
        {
            try
            {
                // The Contains check skips the search and all selection changes when the word does
                // not appear at all.
                if (this.rtbEnhanced.Text.Contains(word))
                {
                    int index = -1;
                    int selectStart = this.rtbEnhanced.SelectionStart;

                    // Each search starts one character past the last match, so overlapping hits
                    // are found. For example, "lda lda" gives matches at 0 and 4, and the loop
                    // ends when IndexOf returns -1.
                    while ((index = this.rtbEnhanced.Text.IndexOf(word, (index + 1))) != -1)
                    {
                        this.rtbEnhanced.Select((index + startIndex), word.Length);
                        this.rtbEnhanced.SelectionColor = color;
                        // Putting the caret back and setting black after each match means the user
                        // goes on typing in black at the original position, not in blue.
                        this.rtbEnhanced.Select(selectStart, 0);
                        this.rtbEnhanced.SelectionColor = Color.Black;
                    }
                }
            }
            catch (Exception ex)
            {
                SaveToLog(ex.Message);
            }
        }
        
        /// <summary>
        /// The member names are lowercase and serve both as the keywords to color and as the text
        /// the Insert items paste.
        /// </summary>
        private enum Mnemonics
        {
            adc,
            and,
            asl,
            bcc,
            bcs,
            beq,
            bit,
            bmi,
            bne,
            bpl,
            brk,
            bvc,
            bvs,
            clc,
            cld,
            cli,
            clv,
            cmp,
            cpx,
            cpy,
            dec,
            dex,
            dey,
            eor,
            inc,
            inx,
            iny,
            jmp,
            jsr,
            lda,
            ldx,
            ldy,
            lsr,
            nop,
            ora,
            pha,
            php,
            pla,
            plp,
            rol,
            ror,
            rti,
            rts,
            sbc,
            sec,
            sed,
            sei,
            sta,
            stx,
            sty,
            tax,
            tay,
            tsx,
            txa,
            txs,
            tya
        }

        /// <summary>
        /// Every handler in this control reports errors only through this method. It appends one
        /// line, the current time and the message, to EnhancedRichTextBox.log in the running
        /// program's folder (Application.StartupPath).
        /// </summary>
        private void SaveToLog(string message)
        {
            // A failure to write this file is not caught here. When it happens inside a handler's
            // catch block, the exception leaves that handler.
            System.IO.File.AppendAllText(System.IO.Path.Combine(Application.StartupPath, "EnhancedRichTextBox.log"), DateTime.Now + " " + message + Environment.NewLine);
        }

    }

}
