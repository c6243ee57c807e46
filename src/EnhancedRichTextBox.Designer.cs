namespace EnhancedRichTextBox
{
    partial class EnhancedRichTextBox
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlLineNumbers = new System.Windows.Forms.Panel();
            this.rtbEnhanced = new System.Windows.Forms.RichTextBox();
            this.cmsTools = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClip = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSeperator = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiComment = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUncomment = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSeperator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiADC = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAND = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiASL = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBCC = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBCS = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBEQ = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBIT = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBMI = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBNE = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBPL = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBRK = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBVC = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBVS = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCLC = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCLD = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCLI = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCLV = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCMP = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCPX = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCPY = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDEC = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDEX = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDEY = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEOR = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiINC = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiINX = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiINY = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiJMP = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiJSR = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLDA = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLDX = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLDY = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLSR = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNOP = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiORA = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPHA = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPHP = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPLA = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPLP = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiROL = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiROR = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRTI = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRTS = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSBC = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSEC = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSED = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSEI = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSTA = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSTX = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSTY = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTAX = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTAY = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTSX = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTXA = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTXS = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTYA = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBasicUpstart = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTools.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLineNumbers
            // 
            this.pnlLineNumbers.BackColor = System.Drawing.Color.Transparent;
            this.pnlLineNumbers.ForeColor = System.Drawing.Color.White;
            this.pnlLineNumbers.Location = new System.Drawing.Point(3, 3);
            this.pnlLineNumbers.Name = "pnlLineNumbers";
            this.pnlLineNumbers.Size = new System.Drawing.Size(40, 774);
            this.pnlLineNumbers.TabIndex = 0;
            // 
            // rtbEnhanced
            // 
            this.rtbEnhanced.AcceptsTab = true;
            this.rtbEnhanced.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbEnhanced.BackColor = System.Drawing.Color.White;
            this.rtbEnhanced.ContextMenuStrip = this.cmsTools;
            this.rtbEnhanced.ForeColor = System.Drawing.Color.Black;
            this.rtbEnhanced.Location = new System.Drawing.Point(44, 3);
            this.rtbEnhanced.Name = "rtbEnhanced";
            this.rtbEnhanced.Size = new System.Drawing.Size(1447, 772);
            this.rtbEnhanced.TabIndex = 1;
            this.rtbEnhanced.Text = "";
            this.rtbEnhanced.VScroll += new System.EventHandler(this.rtbEnhanced_VScroll);
            this.rtbEnhanced.TextChanged += new System.EventHandler(this.rtbEnhanced_TextChanged);
            // 
            // cmsTools
            // 
            this.cmsTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCopy,
            this.tsmiClip,
            this.tsmiPaste,
            this.tsmiSeperator,
            this.tsmiComment,
            this.tsmiUncomment,
            this.tsmiSeperator2,
            this.tsmiInsert,
            this.tsmiBasicUpstart});
            this.cmsTools.Name = "cmsTools";
            this.cmsTools.Size = new System.Drawing.Size(146, 170);
            // 
            // tsmiCopy
            // 
            this.tsmiCopy.Name = "tsmiCopy";
            this.tsmiCopy.Size = new System.Drawing.Size(145, 22);
            this.tsmiCopy.Text = "Copy";
            this.tsmiCopy.Click += new System.EventHandler(this.tsmiCopy_Click);
            // 
            // tsmiClip
            // 
            this.tsmiClip.Name = "tsmiClip";
            this.tsmiClip.Size = new System.Drawing.Size(145, 22);
            this.tsmiClip.Text = "Cut";
            this.tsmiClip.Click += new System.EventHandler(this.tsmiClip_Click);
            // 
            // tsmiPaste
            // 
            this.tsmiPaste.Name = "tsmiPaste";
            this.tsmiPaste.Size = new System.Drawing.Size(145, 22);
            this.tsmiPaste.Text = "Paste";
            this.tsmiPaste.Click += new System.EventHandler(this.tsmiPaste_Click);
            // 
            // tsmiSeperator
            // 
            this.tsmiSeperator.Name = "tsmiSeperator";
            this.tsmiSeperator.Size = new System.Drawing.Size(142, 6);
            // 
            // tsmiComment
            // 
            this.tsmiComment.Name = "tsmiComment";
            this.tsmiComment.Size = new System.Drawing.Size(145, 22);
            this.tsmiComment.Text = "Comment";
            this.tsmiComment.Click += new System.EventHandler(this.tsmiComment_Click);
            // 
            // tsmiUncomment
            // 
            this.tsmiUncomment.Name = "tsmiUncomment";
            this.tsmiUncomment.Size = new System.Drawing.Size(145, 22);
            this.tsmiUncomment.Text = "Uncomment";
            this.tsmiUncomment.Click += new System.EventHandler(this.tsmiUncomment_Click);
            // 
            // tsmiSeperator2
            // 
            this.tsmiSeperator2.Name = "tsmiSeperator2";
            this.tsmiSeperator2.Size = new System.Drawing.Size(142, 6);
            // 
            // tsmiInsert
            // 
            this.tsmiInsert.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiADC,
            this.tsmiAND,
            this.tsmiASL,
            this.tsmiBCC,
            this.tsmiBCS,
            this.tsmiBEQ,
            this.tsmiBIT,
            this.tsmiBMI,
            this.tsmiBNE,
            this.tsmiBPL,
            this.tsmiBRK,
            this.tsmiBVC,
            this.tsmiBVS,
            this.tsmiCLC,
            this.tsmiCLD,
            this.tsmiCLI,
            this.tsmiCLV,
            this.tsmiCMP,
            this.tsmiCPX,
            this.tsmiCPY,
            this.tsmiDEC,
            this.tsmiDEX,
            this.tsmiDEY,
            this.tsmiEOR,
            this.tsmiINC,
            this.tsmiINX,
            this.tsmiINY,
            this.tsmiJMP,
            this.tsmiJSR,
            this.tsmiLDA,
            this.tsmiLDX,
            this.tsmiLDY,
            this.tsmiLSR,
            this.tsmiNOP,
            this.tsmiORA,
            this.tsmiPHA,
            this.tsmiPHP,
            this.tsmiPLA,
            this.tsmiPLP,
            this.tsmiROL,
            this.tsmiROR,
            this.tsmiRTI,
            this.tsmiRTS,
            this.tsmiSBC,
            this.tsmiSEC,
            this.tsmiSED,
            this.tsmiSEI,
            this.tsmiSTA,
            this.tsmiSTX,
            this.tsmiSTY,
            this.tsmiTAX,
            this.tsmiTAY,
            this.tsmiTSX,
            this.tsmiTXA,
            this.tsmiTXS,
            this.tsmiTYA});
            this.tsmiInsert.Name = "tsmiInsert";
            this.tsmiInsert.Size = new System.Drawing.Size(145, 22);
            this.tsmiInsert.Text = "Insert";
            // 
            // tsmiADC
            // 
            this.tsmiADC.Name = "tsmiADC";
            this.tsmiADC.Size = new System.Drawing.Size(364, 22);
            this.tsmiADC.Text = "ADC (Add memory to accumulator with carry)";
            this.tsmiADC.Click += new System.EventHandler(this.tsmiADC_Click);
            // 
            // tsmiAND
            // 
            this.tsmiAND.Name = "tsmiAND";
            this.tsmiAND.Size = new System.Drawing.Size(364, 22);
            this.tsmiAND.Text = "AND (And memory with accumulator)";
            this.tsmiAND.Click += new System.EventHandler(this.tsmiAND_Click);
            // 
            // tsmiASL
            // 
            this.tsmiASL.Name = "tsmiASL";
            this.tsmiASL.Size = new System.Drawing.Size(364, 22);
            this.tsmiASL.Text = "ASL (Shift left one bit)";
            this.tsmiASL.Click += new System.EventHandler(this.tsmiASL_Click);
            // 
            // tsmiBCC
            // 
            this.tsmiBCC.Name = "tsmiBCC";
            this.tsmiBCC.Size = new System.Drawing.Size(364, 22);
            this.tsmiBCC.Text = "BCC (Branch on carry clear)";
            this.tsmiBCC.Click += new System.EventHandler(this.tsmiBCC_Click);
            // 
            // tsmiBCS
            // 
            this.tsmiBCS.Name = "tsmiBCS";
            this.tsmiBCS.Size = new System.Drawing.Size(364, 22);
            this.tsmiBCS.Text = "BCS (Branch on carry set)";
            this.tsmiBCS.Click += new System.EventHandler(this.tsmiBCS_Click);
            // 
            // tsmiBEQ
            // 
            this.tsmiBEQ.Name = "tsmiBEQ";
            this.tsmiBEQ.Size = new System.Drawing.Size(364, 22);
            this.tsmiBEQ.Text = "BEQ (Branch on result zero)";
            this.tsmiBEQ.Click += new System.EventHandler(this.tsmiBEQ_Click);
            // 
            // tsmiBIT
            // 
            this.tsmiBIT.Name = "tsmiBIT";
            this.tsmiBIT.Size = new System.Drawing.Size(364, 22);
            this.tsmiBIT.Text = "BIT (Test bits in memory with accumulator)";
            this.tsmiBIT.Click += new System.EventHandler(this.tsmiBIT_Click);
            // 
            // tsmiBMI
            // 
            this.tsmiBMI.Name = "tsmiBMI";
            this.tsmiBMI.Size = new System.Drawing.Size(364, 22);
            this.tsmiBMI.Text = "BMI (Branch on result minus)";
            this.tsmiBMI.Click += new System.EventHandler(this.tsmiBMI_Click);
            // 
            // tsmiBNE
            // 
            this.tsmiBNE.Name = "tsmiBNE";
            this.tsmiBNE.Size = new System.Drawing.Size(364, 22);
            this.tsmiBNE.Text = "BNE (Branch on result zero)";
            this.tsmiBNE.Click += new System.EventHandler(this.tsmiBNE_Click);
            // 
            // tsmiBPL
            // 
            this.tsmiBPL.Name = "tsmiBPL";
            this.tsmiBPL.Size = new System.Drawing.Size(364, 22);
            this.tsmiBPL.Text = "BPL (Branch on result plus)";
            this.tsmiBPL.Click += new System.EventHandler(this.tsmiBPL_Click);
            // 
            // tsmiBRK
            // 
            this.tsmiBRK.Name = "tsmiBRK";
            this.tsmiBRK.Size = new System.Drawing.Size(364, 22);
            this.tsmiBRK.Text = "BRK (Force break)";
            this.tsmiBRK.Click += new System.EventHandler(this.tsmiBRK_Click);
            // 
            // tsmiBVC
            // 
            this.tsmiBVC.Name = "tsmiBVC";
            this.tsmiBVC.Size = new System.Drawing.Size(364, 22);
            this.tsmiBVC.Text = "BVC (Branch on overflow clear)";
            this.tsmiBVC.Click += new System.EventHandler(this.tsmiBVC_Click);
            // 
            // tsmiBVS
            // 
            this.tsmiBVS.Name = "tsmiBVS";
            this.tsmiBVS.Size = new System.Drawing.Size(364, 22);
            this.tsmiBVS.Text = "BVS (Branch on overflow set)";
            this.tsmiBVS.Click += new System.EventHandler(this.tsmiBVS_Click);
            // 
            // tsmiCLC
            // 
            this.tsmiCLC.Name = "tsmiCLC";
            this.tsmiCLC.Size = new System.Drawing.Size(364, 22);
            this.tsmiCLC.Text = "CLC (Clear carry flag)";
            this.tsmiCLC.Click += new System.EventHandler(this.tsmiCLC_Click);
            // 
            // tsmiCLD
            // 
            this.tsmiCLD.Name = "tsmiCLD";
            this.tsmiCLD.Size = new System.Drawing.Size(364, 22);
            this.tsmiCLD.Text = "CLD (Clear decimal mode)";
            this.tsmiCLD.Click += new System.EventHandler(this.tsmiCLD_Click);
            // 
            // tsmiCLI
            // 
            this.tsmiCLI.Name = "tsmiCLI";
            this.tsmiCLI.Size = new System.Drawing.Size(364, 22);
            this.tsmiCLI.Text = "CLI (Clear interrupt dissble bit)";
            this.tsmiCLI.Click += new System.EventHandler(this.tsmiCLI_Click);
            // 
            // tsmiCLV
            // 
            this.tsmiCLV.Name = "tsmiCLV";
            this.tsmiCLV.Size = new System.Drawing.Size(364, 22);
            this.tsmiCLV.Text = "CLV (Clear overflow flag)";
            this.tsmiCLV.Click += new System.EventHandler(this.tsmiCLV_Click);
            // 
            // tsmiCMP
            // 
            this.tsmiCMP.Name = "tsmiCMP";
            this.tsmiCMP.Size = new System.Drawing.Size(364, 22);
            this.tsmiCMP.Text = "CMP (Compare memory and accumulator)";
            this.tsmiCMP.Click += new System.EventHandler(this.tsmiCMP_Click);
            // 
            // tsmiCPX
            // 
            this.tsmiCPX.Name = "tsmiCPX";
            this.tsmiCPX.Size = new System.Drawing.Size(364, 22);
            this.tsmiCPX.Text = "CPX (Compare memory and index x)";
            this.tsmiCPX.Click += new System.EventHandler(this.tsmiCPX_Click);
            // 
            // tsmiCPY
            // 
            this.tsmiCPY.Name = "tsmiCPY";
            this.tsmiCPY.Size = new System.Drawing.Size(364, 22);
            this.tsmiCPY.Text = "CPY (Compare memory and index y)";
            this.tsmiCPY.Click += new System.EventHandler(this.tsmiCPY_Click);
            // 
            // tsmiDEC
            // 
            this.tsmiDEC.Name = "tsmiDEC";
            this.tsmiDEC.Size = new System.Drawing.Size(364, 22);
            this.tsmiDEC.Text = "DEC (Decrement memory by one)";
            this.tsmiDEC.Click += new System.EventHandler(this.tsmiDEC_Click);
            // 
            // tsmiDEX
            // 
            this.tsmiDEX.Name = "tsmiDEX";
            this.tsmiDEX.Size = new System.Drawing.Size(364, 22);
            this.tsmiDEX.Text = "DEX (Decrement index x by one)";
            this.tsmiDEX.Click += new System.EventHandler(this.tsmiDEX_Click);
            // 
            // tsmiDEY
            // 
            this.tsmiDEY.Name = "tsmiDEY";
            this.tsmiDEY.Size = new System.Drawing.Size(364, 22);
            this.tsmiDEY.Text = "DEY (Decrement index y by one)";
            this.tsmiDEY.Click += new System.EventHandler(this.tsmiDEY_Click);
            // 
            // tsmiEOR
            // 
            this.tsmiEOR.Name = "tsmiEOR";
            this.tsmiEOR.Size = new System.Drawing.Size(364, 22);
            this.tsmiEOR.Text = "EOR (Exclusive-or memory with accumulator)";
            this.tsmiEOR.Click += new System.EventHandler(this.tsmiEOR_Click);
            // 
            // tsmiINC
            // 
            this.tsmiINC.Name = "tsmiINC";
            this.tsmiINC.Size = new System.Drawing.Size(364, 22);
            this.tsmiINC.Text = "INC (Increment memory by one)";
            this.tsmiINC.Click += new System.EventHandler(this.tsmiINC_Click);
            // 
            // tsmiINX
            // 
            this.tsmiINX.Name = "tsmiINX";
            this.tsmiINX.Size = new System.Drawing.Size(364, 22);
            this.tsmiINX.Text = "INX (Increment index x by one)";
            this.tsmiINX.Click += new System.EventHandler(this.tsmiINX_Click);
            // 
            // tsmiINY
            // 
            this.tsmiINY.Name = "tsmiINY";
            this.tsmiINY.Size = new System.Drawing.Size(364, 22);
            this.tsmiINY.Text = "INY (Increment index y by one)";
            this.tsmiINY.Click += new System.EventHandler(this.tsmiINY_Click);
            // 
            // tsmiJMP
            // 
            this.tsmiJMP.Name = "tsmiJMP";
            this.tsmiJMP.Size = new System.Drawing.Size(364, 22);
            this.tsmiJMP.Text = "JMP (Jump to new location)";
            this.tsmiJMP.Click += new System.EventHandler(this.tsmiJMP_Click);
            // 
            // tsmiJSR
            // 
            this.tsmiJSR.Name = "tsmiJSR";
            this.tsmiJSR.Size = new System.Drawing.Size(364, 22);
            this.tsmiJSR.Text = "JSR (Jump to new location saving return address)";
            this.tsmiJSR.Click += new System.EventHandler(this.tsmiJSR_Click);
            // 
            // tsmiLDA
            // 
            this.tsmiLDA.Name = "tsmiLDA";
            this.tsmiLDA.Size = new System.Drawing.Size(364, 22);
            this.tsmiLDA.Text = "LDA (Load accumulator with carry)";
            this.tsmiLDA.Click += new System.EventHandler(this.tsmiLDA_Click);
            // 
            // tsmiLDX
            // 
            this.tsmiLDX.Name = "tsmiLDX";
            this.tsmiLDX.Size = new System.Drawing.Size(364, 22);
            this.tsmiLDX.Text = "LDX (Load index x with memory)";
            this.tsmiLDX.Click += new System.EventHandler(this.tsmiLDX_Click);
            // 
            // tsmiLDY
            // 
            this.tsmiLDY.Name = "tsmiLDY";
            this.tsmiLDY.Size = new System.Drawing.Size(364, 22);
            this.tsmiLDY.Text = "LDY (Load index y with memory)";
            this.tsmiLDY.Click += new System.EventHandler(this.tsmiLDY_Click);
            // 
            // tsmiLSR
            // 
            this.tsmiLSR.Name = "tsmiLSR";
            this.tsmiLSR.Size = new System.Drawing.Size(364, 22);
            this.tsmiLSR.Text = "LSR (Shift right one bit memory or accumulator)";
            this.tsmiLSR.Click += new System.EventHandler(this.tsmiLSR_Click);
            // 
            // tsmiNOP
            // 
            this.tsmiNOP.Name = "tsmiNOP";
            this.tsmiNOP.Size = new System.Drawing.Size(364, 22);
            this.tsmiNOP.Text = "NOP (No operation)";
            this.tsmiNOP.Click += new System.EventHandler(this.tsmiNOP_Click);
            // 
            // tsmiORA
            // 
            this.tsmiORA.Name = "tsmiORA";
            this.tsmiORA.Size = new System.Drawing.Size(364, 22);
            this.tsmiORA.Text = "ORA (Or memory with accumulator)";
            this.tsmiORA.Click += new System.EventHandler(this.tsmiORA_Click);
            // 
            // tsmiPHA
            // 
            this.tsmiPHA.Name = "tsmiPHA";
            this.tsmiPHA.Size = new System.Drawing.Size(364, 22);
            this.tsmiPHA.Text = "PHA (Push accumulator on stack)";
            this.tsmiPHA.Click += new System.EventHandler(this.tsmiPHA_Click);
            // 
            // tsmiPHP
            // 
            this.tsmiPHP.Name = "tsmiPHP";
            this.tsmiPHP.Size = new System.Drawing.Size(364, 22);
            this.tsmiPHP.Text = "PHP (Push processor status on stack)";
            this.tsmiPHP.Click += new System.EventHandler(this.tsmiPHP_Click);
            // 
            // tsmiPLA
            // 
            this.tsmiPLA.Name = "tsmiPLA";
            this.tsmiPLA.Size = new System.Drawing.Size(364, 22);
            this.tsmiPLA.Text = "PLA (Pull accumulator from stack)";
            this.tsmiPLA.Click += new System.EventHandler(this.tsmiPLA_Click);
            // 
            // tsmiPLP
            // 
            this.tsmiPLP.Name = "tsmiPLP";
            this.tsmiPLP.Size = new System.Drawing.Size(364, 22);
            this.tsmiPLP.Text = "PLP (Pull processor status from stack)";
            this.tsmiPLP.Click += new System.EventHandler(this.tsmiPLP_Click);
            // 
            // tsmiROL
            // 
            this.tsmiROL.Name = "tsmiROL";
            this.tsmiROL.Size = new System.Drawing.Size(364, 22);
            this.tsmiROL.Text = "ROL (Rotate one bit left memory or accumulator)";
            this.tsmiROL.Click += new System.EventHandler(this.tsmiROL_Click);
            // 
            // tsmiROR
            // 
            this.tsmiROR.Name = "tsmiROR";
            this.tsmiROR.Size = new System.Drawing.Size(364, 22);
            this.tsmiROR.Text = "ROR (Rotate one bit right memory or accumulator)";
            this.tsmiROR.Click += new System.EventHandler(this.tsmiROR_Click);
            // 
            // tsmiRTI
            // 
            this.tsmiRTI.Name = "tsmiRTI";
            this.tsmiRTI.Size = new System.Drawing.Size(364, 22);
            this.tsmiRTI.Text = "RTI (Return from interrupt)";
            this.tsmiRTI.Click += new System.EventHandler(this.tsmiRTI_Click);
            // 
            // tsmiRTS
            // 
            this.tsmiRTS.Name = "tsmiRTS";
            this.tsmiRTS.Size = new System.Drawing.Size(364, 22);
            this.tsmiRTS.Text = "RTS (Return from subroutine)";
            this.tsmiRTS.Click += new System.EventHandler(this.tsmiRTS_Click);
            // 
            // tsmiSBC
            // 
            this.tsmiSBC.Name = "tsmiSBC";
            this.tsmiSBC.Size = new System.Drawing.Size(364, 22);
            this.tsmiSBC.Text = "SBC (Subtract memory from accumulator with borrow)";
            this.tsmiSBC.Click += new System.EventHandler(this.tsmiSBC_Click);
            // 
            // tsmiSEC
            // 
            this.tsmiSEC.Name = "tsmiSEC";
            this.tsmiSEC.Size = new System.Drawing.Size(364, 22);
            this.tsmiSEC.Text = "SEC (Set carry flag)";
            this.tsmiSEC.Click += new System.EventHandler(this.tsmiSEC_Click);
            // 
            // tsmiSED
            // 
            this.tsmiSED.Name = "tsmiSED";
            this.tsmiSED.Size = new System.Drawing.Size(364, 22);
            this.tsmiSED.Text = "SED (Set decimal mode)";
            this.tsmiSED.Click += new System.EventHandler(this.tsmiSED_Click);
            // 
            // tsmiSEI
            // 
            this.tsmiSEI.Name = "tsmiSEI";
            this.tsmiSEI.Size = new System.Drawing.Size(364, 22);
            this.tsmiSEI.Text = "SEI (Set interrupt disable status)";
            this.tsmiSEI.Click += new System.EventHandler(this.tsmiSEI_Click);
            // 
            // tsmiSTA
            // 
            this.tsmiSTA.Name = "tsmiSTA";
            this.tsmiSTA.Size = new System.Drawing.Size(364, 22);
            this.tsmiSTA.Text = "STA (Store accumulator in memory)";
            this.tsmiSTA.Click += new System.EventHandler(this.tsmiSTA_Click);
            // 
            // tsmiSTX
            // 
            this.tsmiSTX.Name = "tsmiSTX";
            this.tsmiSTX.Size = new System.Drawing.Size(364, 22);
            this.tsmiSTX.Text = "STX (Store index x in memory)";
            this.tsmiSTX.Click += new System.EventHandler(this.tsmiSTX_Click);
            // 
            // tsmiSTY
            // 
            this.tsmiSTY.Name = "tsmiSTY";
            this.tsmiSTY.Size = new System.Drawing.Size(364, 22);
            this.tsmiSTY.Text = "STY (Store index y in memory)";
            this.tsmiSTY.Click += new System.EventHandler(this.tsmiSTY_Click);
            // 
            // tsmiTAX
            // 
            this.tsmiTAX.Name = "tsmiTAX";
            this.tsmiTAX.Size = new System.Drawing.Size(364, 22);
            this.tsmiTAX.Text = "TAX (Transfer accumulator to index x)";
            this.tsmiTAX.Click += new System.EventHandler(this.tsmiTAX_Click);
            // 
            // tsmiTAY
            // 
            this.tsmiTAY.Name = "tsmiTAY";
            this.tsmiTAY.Size = new System.Drawing.Size(364, 22);
            this.tsmiTAY.Text = "TAY (Transfer accumulator to index y)";
            this.tsmiTAY.Click += new System.EventHandler(this.tsmiTAY_Click);
            // 
            // tsmiTSX
            // 
            this.tsmiTSX.Name = "tsmiTSX";
            this.tsmiTSX.Size = new System.Drawing.Size(364, 22);
            this.tsmiTSX.Text = "TSX (Transfer stack pointer to index x)";
            this.tsmiTSX.Click += new System.EventHandler(this.tsmiTSX_Click);
            // 
            // tsmiTXA
            // 
            this.tsmiTXA.Name = "tsmiTXA";
            this.tsmiTXA.Size = new System.Drawing.Size(364, 22);
            this.tsmiTXA.Text = "TXA (Transfer index x to accumulator)";
            this.tsmiTXA.Click += new System.EventHandler(this.tsmiTXA_Click);
            // 
            // tsmiTXS
            // 
            this.tsmiTXS.Name = "tsmiTXS";
            this.tsmiTXS.Size = new System.Drawing.Size(364, 22);
            this.tsmiTXS.Text = "TXS (Transfer index x to stack pointer)";
            this.tsmiTXS.Click += new System.EventHandler(this.tsmiTXS_Click);
            // 
            // tsmiTYA
            // 
            this.tsmiTYA.Name = "tsmiTYA";
            this.tsmiTYA.Size = new System.Drawing.Size(364, 22);
            this.tsmiTYA.Text = "TYA (Transfer index y to accumulator)";
            this.tsmiTYA.Click += new System.EventHandler(this.tsmiTYA_Click);
            // 
            // tsmiBasicUpstart
            // 
            this.tsmiBasicUpstart.Name = "tsmiBasicUpstart";
            this.tsmiBasicUpstart.Size = new System.Drawing.Size(145, 22);
            this.tsmiBasicUpstart.Text = "BasicUpstart2";
            this.tsmiBasicUpstart.Click += new System.EventHandler(this.tsmiBasicUpstart_Click);
            // 
            // EnhancedRichTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.rtbEnhanced);
            this.Controls.Add(this.pnlLineNumbers);
            this.Name = "EnhancedRichTextBox";
            this.Size = new System.Drawing.Size(1494, 787);
            this.cmsTools.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlLineNumbers;
        private System.Windows.Forms.RichTextBox rtbEnhanced;
        private System.Windows.Forms.ContextMenuStrip cmsTools;
        private System.Windows.Forms.ToolStripMenuItem tsmiCopy;
        private System.Windows.Forms.ToolStripMenuItem tsmiClip;
        private System.Windows.Forms.ToolStripMenuItem tsmiPaste;
        private System.Windows.Forms.ToolStripSeparator tsmiSeperator;
        private System.Windows.Forms.ToolStripMenuItem tsmiComment;
        private System.Windows.Forms.ToolStripMenuItem tsmiUncomment;
        private System.Windows.Forms.ToolStripMenuItem tsmiInsert;
        private System.Windows.Forms.ToolStripSeparator tsmiSeperator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiADC;
        private System.Windows.Forms.ToolStripMenuItem tsmiAND;
        private System.Windows.Forms.ToolStripMenuItem tsmiASL;
        private System.Windows.Forms.ToolStripMenuItem tsmiBCC;
        private System.Windows.Forms.ToolStripMenuItem tsmiBCS;
        private System.Windows.Forms.ToolStripMenuItem tsmiBEQ;
        private System.Windows.Forms.ToolStripMenuItem tsmiBIT;
        private System.Windows.Forms.ToolStripMenuItem tsmiBMI;
        private System.Windows.Forms.ToolStripMenuItem tsmiBNE;
        private System.Windows.Forms.ToolStripMenuItem tsmiBPL;
        private System.Windows.Forms.ToolStripMenuItem tsmiBRK;
        private System.Windows.Forms.ToolStripMenuItem tsmiBVC;
        private System.Windows.Forms.ToolStripMenuItem tsmiBVS;
        private System.Windows.Forms.ToolStripMenuItem tsmiCLC;
        private System.Windows.Forms.ToolStripMenuItem tsmiCLD;
        private System.Windows.Forms.ToolStripMenuItem tsmiCLI;
        private System.Windows.Forms.ToolStripMenuItem tsmiCLV;
        private System.Windows.Forms.ToolStripMenuItem tsmiCMP;
        private System.Windows.Forms.ToolStripMenuItem tsmiCPX;
        private System.Windows.Forms.ToolStripMenuItem tsmiCPY;
        private System.Windows.Forms.ToolStripMenuItem tsmiDEC;
        private System.Windows.Forms.ToolStripMenuItem tsmiDEX;
        private System.Windows.Forms.ToolStripMenuItem tsmiDEY;
        private System.Windows.Forms.ToolStripMenuItem tsmiEOR;
        private System.Windows.Forms.ToolStripMenuItem tsmiINC;
        private System.Windows.Forms.ToolStripMenuItem tsmiINX;
        private System.Windows.Forms.ToolStripMenuItem tsmiINY;
        private System.Windows.Forms.ToolStripMenuItem tsmiJMP;
        private System.Windows.Forms.ToolStripMenuItem tsmiJSR;
        private System.Windows.Forms.ToolStripMenuItem tsmiLDA;
        private System.Windows.Forms.ToolStripMenuItem tsmiLDX;
        private System.Windows.Forms.ToolStripMenuItem tsmiLDY;
        private System.Windows.Forms.ToolStripMenuItem tsmiLSR;
        private System.Windows.Forms.ToolStripMenuItem tsmiNOP;
        private System.Windows.Forms.ToolStripMenuItem tsmiORA;
        private System.Windows.Forms.ToolStripMenuItem tsmiPHA;
        private System.Windows.Forms.ToolStripMenuItem tsmiPHP;
        private System.Windows.Forms.ToolStripMenuItem tsmiPLA;
        private System.Windows.Forms.ToolStripMenuItem tsmiPLP;
        private System.Windows.Forms.ToolStripMenuItem tsmiROL;
        private System.Windows.Forms.ToolStripMenuItem tsmiROR;
        private System.Windows.Forms.ToolStripMenuItem tsmiRTI;
        private System.Windows.Forms.ToolStripMenuItem tsmiRTS;
        private System.Windows.Forms.ToolStripMenuItem tsmiSBC;
        private System.Windows.Forms.ToolStripMenuItem tsmiSEC;
        private System.Windows.Forms.ToolStripMenuItem tsmiSED;
        private System.Windows.Forms.ToolStripMenuItem tsmiSEI;
        private System.Windows.Forms.ToolStripMenuItem tsmiSTA;
        private System.Windows.Forms.ToolStripMenuItem tsmiSTX;
        private System.Windows.Forms.ToolStripMenuItem tsmiSTY;
        private System.Windows.Forms.ToolStripMenuItem tsmiTAX;
        private System.Windows.Forms.ToolStripMenuItem tsmiTAY;
        private System.Windows.Forms.ToolStripMenuItem tsmiTSX;
        private System.Windows.Forms.ToolStripMenuItem tsmiTXA;
        private System.Windows.Forms.ToolStripMenuItem tsmiTXS;
        private System.Windows.Forms.ToolStripMenuItem tsmiTYA;
        private System.Windows.Forms.ToolStripMenuItem tsmiBasicUpstart;


    }
}
