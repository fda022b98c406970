namespace ParallelComputing
{
	partial class frm_Pll_Loops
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

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnSeq = new System.Windows.Forms.Button();
			this.btnParallel = new System.Windows.Forms.Button();
			this.btnThreadLocal = new System.Windows.Forms.Button();
			this.btnClr = new System.Windows.Forms.Button();
			this.txtResult = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// btnSeq
			// 
			this.btnSeq.Location = new System.Drawing.Point(12, 42);
			this.btnSeq.Name = "btnSeq";
			this.btnSeq.Size = new System.Drawing.Size(90, 23);
			this.btnSeq.TabIndex = 0;
			this.btnSeq.Text = "Sequential";
			this.btnSeq.UseVisualStyleBackColor = true;
			this.btnSeq.Click += new System.EventHandler(this.btnSeq_Click);
			// 
			// btnParallel
			// 
			this.btnParallel.Location = new System.Drawing.Point(12, 71);
			this.btnParallel.Name = "btnParallel";
			this.btnParallel.Size = new System.Drawing.Size(90, 23);
			this.btnParallel.TabIndex = 1;
			this.btnParallel.Text = "Parallel";
			this.btnParallel.UseVisualStyleBackColor = true;
			this.btnParallel.Click += new System.EventHandler(this.btnParallel_Click);
			// 
			// btnThreadLocal
			// 
			this.btnThreadLocal.Location = new System.Drawing.Point(12, 100);
			this.btnThreadLocal.Name = "btnThreadLocal";
			this.btnThreadLocal.Size = new System.Drawing.Size(90, 23);
			this.btnThreadLocal.TabIndex = 2;
			this.btnThreadLocal.Text = "Thread Local";
			this.btnThreadLocal.UseVisualStyleBackColor = true;
			this.btnThreadLocal.Click += new System.EventHandler(this.btnThreadLocal_Click);
			// 
			// btnClr
			// 
			this.btnClr.Location = new System.Drawing.Point(500, 342);
			this.btnClr.Name = "btnClr";
			this.btnClr.Size = new System.Drawing.Size(57, 23);
			this.btnClr.TabIndex = 4;
			this.btnClr.Text = "Clear";
			this.btnClr.UseVisualStyleBackColor = true;
			this.btnClr.Click += new System.EventHandler(this.btnClr_Click);
			// 
			// txtResult
			// 
			this.txtResult.Location = new System.Drawing.Point(12, 371);
			this.txtResult.Multiline = true;
			this.txtResult.Name = "txtResult";
			this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtResult.Size = new System.Drawing.Size(555, 132);
			this.txtResult.TabIndex = 3;
			// 
			// frm_Pll_Loops
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(579, 515);
			this.Controls.Add(this.btnClr);
			this.Controls.Add(this.txtResult);
			this.Controls.Add(this.btnThreadLocal);
			this.Controls.Add(this.btnParallel);
			this.Controls.Add(this.btnSeq);
			this.MaximizeBox = false;
			this.Name = "frm_Pll_Loops";
			this.Text = "Parallel Loops";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button btnSeq;
		private System.Windows.Forms.Button btnParallel;
		private System.Windows.Forms.Button btnThreadLocal;
		private System.Windows.Forms.Button btnClr;
		private System.Windows.Forms.TextBox txtResult;
	}
}
