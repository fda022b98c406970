namespace ParallelComputing {
	partial class frm_Pipelines {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing ) {
			if ( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( frm_Pipelines ) );
			this.btnClr = new System.Windows.Forms.Button();
			this.txtResult = new System.Windows.Forms.TextBox();
			this.btnRowStates = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.btnRowStates_Stoppable = new System.Windows.Forms.Button();
			this.btnStop = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.NumRows = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.NumMilliSecsIter = new System.Windows.Forms.NumericUpDown();
			( (System.ComponentModel.ISupportInitialize)( this.pictureBox1 ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.NumRows ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.NumMilliSecsIter ) ).BeginInit();
			this.SuspendLayout();
			// 
			// btnClr
			// 
			this.btnClr.Location = new System.Drawing.Point( 500, 342 );
			this.btnClr.Name = "btnClr";
			this.btnClr.Size = new System.Drawing.Size( 57, 23 );
			this.btnClr.TabIndex = 8;
			this.btnClr.Text = "Clear";
			this.btnClr.UseVisualStyleBackColor = true;
			this.btnClr.Click += new System.EventHandler( this.btnClr_Click );
			// 
			// txtResult
			// 
			this.txtResult.Location = new System.Drawing.Point( 12, 371 );
			this.txtResult.Multiline = true;
			this.txtResult.Name = "txtResult";
			this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtResult.Size = new System.Drawing.Size( 555, 132 );
			this.txtResult.TabIndex = 7;
			// 
			// btnRowStates
			// 
			this.btnRowStates.Location = new System.Drawing.Point( 12, 12 );
			this.btnRowStates.Name = "btnRowStates";
			this.btnRowStates.Size = new System.Drawing.Size( 75, 23 );
			this.btnRowStates.TabIndex = 9;
			this.btnRowStates.Text = "Row States";
			this.btnRowStates.UseVisualStyleBackColor = true;
			this.btnRowStates.Click += new System.EventHandler( this.btnRowStates_Click );
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "pictureBox1.BackgroundImage" ) ) );
			this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pictureBox1.Location = new System.Drawing.Point( 138, -1 );
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size( 284, 367 );
			this.pictureBox1.TabIndex = 10;
			this.pictureBox1.TabStop = false;
			// 
			// btnRowStates_Stoppable
			// 
			this.btnRowStates_Stoppable.Location = new System.Drawing.Point( 12, 103 );
			this.btnRowStates_Stoppable.Name = "btnRowStates_Stoppable";
			this.btnRowStates_Stoppable.Size = new System.Drawing.Size( 75, 35 );
			this.btnRowStates_Stoppable.TabIndex = 11;
			this.btnRowStates_Stoppable.Text = "Row States - stoppable";
			this.btnRowStates_Stoppable.UseVisualStyleBackColor = true;
			this.btnRowStates_Stoppable.Click += new System.EventHandler( this.btnRowStates_Stoppable_Click );
			// 
			// btnStop
			// 
			this.btnStop.Location = new System.Drawing.Point( 12, 144 );
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new System.Drawing.Size( 75, 35 );
			this.btnStop.TabIndex = 12;
			this.btnStop.Text = "Stop";
			this.btnStop.UseVisualStyleBackColor = true;
			this.btnStop.Click += new System.EventHandler( this.btnStop_Click );
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point( 427, 16 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 34, 13 );
			this.label1.TabIndex = 14;
			this.label1.Text = "Rows";
			// 
			// NumRows
			// 
			this.NumRows.Location = new System.Drawing.Point( 490, 12 );
			this.NumRows.Maximum = new decimal( new int[] { 1000000, 0, 0, 0 } );
			this.NumRows.Minimum = new decimal( new int[] { 1, 0, 0, 0 } );
			this.NumRows.Name = "NumRows";
			this.NumRows.Size = new System.Drawing.Size( 67, 20 );
			this.NumRows.TabIndex = 15;
			this.NumRows.ThousandsSeparator = true;
			this.NumRows.Value = new decimal( new int[] { 1000, 0, 0, 0 } );
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point( 427, 56 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 122, 13 );
			this.label2.TabIndex = 16;
			this.label2.Text = "Milliseconds per iteration";
			// 
			// NumMilliSecsIter
			// 
			this.NumMilliSecsIter.Location = new System.Drawing.Point( 490, 72 );
			this.NumMilliSecsIter.Maximum = new decimal( new int[] { 10000, 0, 0, 0 } );
			this.NumMilliSecsIter.Minimum = new decimal( new int[] { 1, 0, 0, 0 } );
			this.NumMilliSecsIter.Name = "NumMilliSecsIter";
			this.NumMilliSecsIter.Size = new System.Drawing.Size( 67, 20 );
			this.NumMilliSecsIter.TabIndex = 17;
			this.NumMilliSecsIter.ThousandsSeparator = true;
			this.NumMilliSecsIter.Value = new decimal( new int[] { 1, 0, 0, 0 } );
			// 
			// frm_Pipelines
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ClientSize = new System.Drawing.Size( 579, 515 );
			this.Controls.Add( this.NumMilliSecsIter );
			this.Controls.Add( this.label2 );
			this.Controls.Add( this.NumRows );
			this.Controls.Add( this.label1 );
			this.Controls.Add( this.btnStop );
			this.Controls.Add( this.btnRowStates_Stoppable );
			this.Controls.Add( this.btnClr );
			this.Controls.Add( this.pictureBox1 );
			this.Controls.Add( this.btnRowStates );
			this.Controls.Add( this.txtResult );
			this.Name = "frm_Pipelines";
			this.Text = "Pipelines";
			( (System.ComponentModel.ISupportInitialize)( this.pictureBox1 ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.NumRows ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.NumMilliSecsIter ) ).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Button btnClr;
		private System.Windows.Forms.TextBox txtResult;
		private System.Windows.Forms.Button btnRowStates;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button btnRowStates_Stoppable;
		private System.Windows.Forms.Button btnStop;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown NumRows;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown NumMilliSecsIter;
	}
}
