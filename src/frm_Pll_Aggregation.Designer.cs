namespace ParallelComputing
{
    partial class frm_Pll_Aggregation
    {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtResult              = new System.Windows.Forms.TextBox();
            this.btnClr                 = new System.Windows.Forms.Button();
            this.label1                 = new System.Windows.Forms.Label();
            this.btnPLinq               = new System.Windows.Forms.Button();
            this.btnLinq                = new System.Windows.Forms.Button();
            this.btnGetPeopleDigits     = new System.Windows.Forms.Button();
            this.btnPllEnumerableAgg    = new System.Windows.Forms.Button();
            this.btnSeq                 = new System.Windows.Forms.Button();
            this.btnGetPeopleDigits_Seq = new System.Windows.Forms.Button();
            this.NumPeople              = new System.Windows.Forms.NumericUpDown();
            this.label4                 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.NumPeople)).BeginInit();
            this.SuspendLayout();
            // 
            // txtResult
            // 
            this.txtResult.Location   = new System.Drawing.Point(12, 371);
            this.txtResult.Multiline  = true;
            this.txtResult.Name       = "txtResult";
            this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtResult.Size       = new System.Drawing.Size(555, 132);
            this.txtResult.TabIndex   = 5;
            // 
            // btnClr
            // 
            this.btnClr.Location = new System.Drawing.Point(500, 342);
            this.btnClr.Name     = "btnClr";
            this.btnClr.Size     = new System.Drawing.Size(57, 23);
            this.btnClr.TabIndex = 6;
            this.btnClr.Text     = "Clear";
            this.btnClr.UseVisualStyleBackColor = true;
            this.btnClr.Click += new System.EventHandler(this.btnClr_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 2);
            this.label1.Name     = "label1";
            this.label1.Size     = new System.Drawing.Size(318, 26);
            this.label1.TabIndex = 7;
            this.label1.Text     = "Already done in Parallel Loops, \"Thread Local\" button.\r\n So, only a few functions will be tested.";
            // 
            // btnPLinq
            // 
            this.btnPLinq.Enabled  = false;
            this.btnPLinq.Location = new System.Drawing.Point(133, 206);
            this.btnPLinq.Name     = "btnPLinq";
            this.btnPLinq.Size     = new System.Drawing.Size(114, 48);
            this.btnPLinq.TabIndex = 18;
            this.btnPLinq.Text     = "Get counts of favorite numbers\r\n - PLINQ";
            this.btnPLinq.UseVisualStyleBackColor = false;
            this.btnPLinq.Click += new System.EventHandler(this.btnPLinq_Click);
            // 
            // btnLinq
            // 
            this.btnLinq.Location = new System.Drawing.Point(12, 42);
            this.btnLinq.Name     = "btnLinq";
            this.btnLinq.Size     = new System.Drawing.Size(91, 23);
            this.btnLinq.TabIndex = 20;
            this.btnLinq.Text     = "LINQ - Practice";
            this.btnLinq.UseVisualStyleBackColor = true;
            this.btnLinq.Click += new System.EventHandler(this.btnLinq_Click);
            // 
            // btnGetPeopleDigits
            // 
            this.btnGetPeopleDigits.Location = new System.Drawing.Point(133, 145);
            this.btnGetPeopleDigits.Name     = "btnGetPeopleDigits";
            this.btnGetPeopleDigits.Size     = new System.Drawing.Size(114, 55);
            this.btnGetPeopleDigits.TabIndex = 21;
            this.btnGetPeopleDigits.Text     = "Get Favorite Numbers of People\r\n - Parallel";
            this.btnGetPeopleDigits.UseVisualStyleBackColor = true;
            this.btnGetPeopleDigits.Click += new System.EventHandler(this.btnGetPeopleDigits_Click);
            // 
            // btnPllEnumerableAgg
            // 
            this.btnPllEnumerableAgg.Enabled  = false;
            this.btnPllEnumerableAgg.Location = new System.Drawing.Point(253, 206);
            this.btnPllEnumerableAgg.Name     = "btnPllEnumerableAgg";
            this.btnPllEnumerableAgg.Size     = new System.Drawing.Size(114, 61);
            this.btnPllEnumerableAgg.TabIndex = 22;
            this.btnPllEnumerableAgg.Text     = "Get counts of favorite numbers\r\n - ParallelEnumerable Aggregate";
            this.btnPllEnumerableAgg.UseVisualStyleBackColor = true;
            this.btnPllEnumerableAgg.Click += new System.EventHandler(this.btnPllEnumerableAgg_Click);
            // 
            // btnSeq
            // 
            this.btnSeq.Enabled  = false;
            this.btnSeq.Location = new System.Drawing.Point(13, 206);
            this.btnSeq.Name     = "btnSeq";
            this.btnSeq.Size     = new System.Drawing.Size(114, 48);
            this.btnSeq.TabIndex = 23;
            this.btnSeq.Text     = "Get counts of favorite numbers\r\n - Sequential";
            this.btnSeq.UseVisualStyleBackColor = true;
            this.btnSeq.Click += new System.EventHandler(this.btnSeq_Click);
            // 
            // btnGetPeopleDigits_Seq
            // 
            this.btnGetPeopleDigits_Seq.Location = new System.Drawing.Point(13, 145);
            this.btnGetPeopleDigits_Seq.Name     = "btnGetPeopleDigits_Seq";
            this.btnGetPeopleDigits_Seq.Size     = new System.Drawing.Size(114, 55);
            this.btnGetPeopleDigits_Seq.TabIndex = 24;
            this.btnGetPeopleDigits_Seq.Text     = "Get Favorite Numbers of People\r\n - Sequential";
            this.btnGetPeopleDigits_Seq.UseVisualStyleBackColor = true;
            this.btnGetPeopleDigits_Seq.Click += new System.EventHandler(this.btnGetPeopleDigits_Seq_Click);
            // 
            // NumPeople
            // 
            this.NumPeople.Location       = new System.Drawing.Point(151, 115);
            this.NumPeople.Maximum        = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.NumPeople.Minimum        = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumPeople.Name           = "NumPeople";
            this.NumPeople.Size           = new System.Drawing.Size(98, 20);
            this.NumPeople.TabIndex       = 26;
            this.NumPeople.ThousandsSeparator = true;
            this.NumPeople.Value          = new decimal(new int[] {
            3000000,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 117);
            this.label4.Name     = "label4";
            this.label4.Size     = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 25;
            this.label4.Text     = "Number of people";
            // 
            // frm_Pll_Aggregation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode       = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize          = new System.Drawing.Size(579, 515);
            this.Controls.Add(this.NumPeople);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnGetPeopleDigits_Seq);
            this.Controls.Add(this.btnSeq);
            this.Controls.Add(this.btnPllEnumerableAgg);
            this.Controls.Add(this.btnGetPeopleDigits);
            this.Controls.Add(this.btnLinq);
            this.Controls.Add(this.btnPLinq);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClr);
            this.Controls.Add(this.txtResult);
            this.MaximizeBox = false;
            this.Name        = "frm_Pll_Aggregation";
            this.Text        = "Parallel Aggregation";
            ((System.ComponentModel.ISupportInitialize)(this.NumPeople)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.Button btnClr;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnPLinq;
        private System.Windows.Forms.Button btnLinq;
        private System.Windows.Forms.Button btnGetPeopleDigits;
        private System.Windows.Forms.Button btnPllEnumerableAgg;
        private System.Windows.Forms.Button btnSeq;
        private System.Windows.Forms.Button btnGetPeopleDigits_Seq;
        private System.Windows.Forms.NumericUpDown NumPeople;
        private System.Windows.Forms.Label label4;
    }
}
