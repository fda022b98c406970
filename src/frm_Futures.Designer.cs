namespace ParallelComputing
{
	partial class frm_Futures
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
			this.btnFutures = new System.Windows.Forms.Button();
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
			// btnFutures
			// 
			this.btnFutures.Location = new System.Drawing.Point(12, 71);
			this.btnFutures.Name = "btnFutures";
			this.btnFutures.Size = new System.Drawing.Size(90, 23);
			this.btnFutures.TabIndex = 1;
			this.btnFutures.Text = "Futures";
			this.btnFutures.UseVisualStyleBackColor = true;
			this.btnFutures.Click += new System.EventHandler(this.btnFutures_Click);
			// 
			// btnClr
			// 
			this.btnClr.Location = new System.Drawing.Point(500, 342);
			this.btnClr.Name = "btnClr";
			this.btnClr.Size = new System.Drawing.Size(57, 23);
			this.btnClr.TabIndex = 3;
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
			this.txtResult.TabIndex = 2;
			// 
			// frm_Futures
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(579, 515);
			this.Controls.Add(this.btnClr);
			this.Controls.Add(this.txtResult);
			this.Controls.Add(this.btnFutures);
			this.Controls.Add(this.btnSeq);
			this.MaximizeBox = false;
			this.Name = "frm_Futures";
			this.Text = "Futures";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button btnSeq;
		private System.Windows.Forms.Button btnFutures;
		private System.Windows.Forms.Button btnClr;
		private System.Windows.Forms.TextBox txtResult;
	}
}
