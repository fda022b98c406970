namespace ParallelComputing
{
	partial class frmStart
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
			this.btnPllLoops = new System.Windows.Forms.Button();
			this.btnPllTasks = new System.Windows.Forms.Button();
			this.btnPllAgg = new System.Windows.Forms.Button();
			this.btnFutures = new System.Windows.Forms.Button();
			this.btnDynTask = new System.Windows.Forms.Button();
			this.btnPipelines = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btnPllLoops
			// 
			this.btnPllLoops.Location = new System.Drawing.Point(39, 13);
			this.btnPllLoops.Name = "btnPllLoops";
			this.btnPllLoops.Size = new System.Drawing.Size(142, 23);
			this.btnPllLoops.TabIndex = 0;
			this.btnPllLoops.Text = "Parallel Loops";
			this.btnPllLoops.UseVisualStyleBackColor = true;
			this.btnPllLoops.Click += new System.EventHandler(this.btnPllLoops_Click);
			// 
			// btnPllTasks
			// 
			this.btnPllTasks.Location = new System.Drawing.Point(39, 42);
			this.btnPllTasks.Name = "btnPllTasks";
			this.btnPllTasks.Size = new System.Drawing.Size(142, 23);
			this.btnPllTasks.TabIndex = 1;
			this.btnPllTasks.Text = "Parallel Tasks";
			this.btnPllTasks.UseVisualStyleBackColor = true;
			this.btnPllTasks.Click += new System.EventHandler(this.btnPllTasks_Click);
			// 
			// btnPllAgg
			// 
			this.btnPllAgg.Location = new System.Drawing.Point(39, 71);
			this.btnPllAgg.Name = "btnPllAgg";
			this.btnPllAgg.Size = new System.Drawing.Size(142, 23);
			this.btnPllAgg.TabIndex = 2;
			this.btnPllAgg.Text = "Parallel Aggregation";
			this.btnPllAgg.UseVisualStyleBackColor = true;
			this.btnPllAgg.Click += new System.EventHandler(this.btnPllAgg_Click);
			// 
			// btnFutures
			// 
			this.btnFutures.Location = new System.Drawing.Point(39, 100);
			this.btnFutures.Name = "btnFutures";
			this.btnFutures.Size = new System.Drawing.Size(142, 23);
			this.btnFutures.TabIndex = 3;
			this.btnFutures.Text = "Futures";
			this.btnFutures.UseVisualStyleBackColor = true;
			this.btnFutures.Click += new System.EventHandler(this.btnFutures_Click);
			// 
			// btnDynTask
			// 
			this.btnDynTask.Location = new System.Drawing.Point(39, 129);
			this.btnDynTask.Name = "btnDynTask";
			this.btnDynTask.Size = new System.Drawing.Size(142, 23);
			this.btnDynTask.TabIndex = 4;
			this.btnDynTask.Text = "Dynamic Task Parallelism";
			this.btnDynTask.UseVisualStyleBackColor = true;
			this.btnDynTask.Click += new System.EventHandler(this.btnDynTask_Click);
			// 
			// btnPipelines
			// 
			this.btnPipelines.Location = new System.Drawing.Point(39, 158);
			this.btnPipelines.Name = "btnPipelines";
			this.btnPipelines.Size = new System.Drawing.Size(142, 23);
			this.btnPipelines.TabIndex = 5;
			this.btnPipelines.Text = "Pipelines";
			this.btnPipelines.UseVisualStyleBackColor = true;
			this.btnPipelines.Click += new System.EventHandler(this.btnPipelines_Click);
			// 
			// frmStart
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(220, 273);
			this.Controls.Add(this.btnPipelines);
			this.Controls.Add(this.btnDynTask);
			this.Controls.Add(this.btnFutures);
			this.Controls.Add(this.btnPllAgg);
			this.Controls.Add(this.btnPllTasks);
			this.Controls.Add(this.btnPllLoops);
			this.MaximizeBox = false;
			this.Name = "frmStart";
			this.Text = "Parallel Computing";
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.Button btnPllLoops;
		private System.Windows.Forms.Button btnPllTasks;
		private System.Windows.Forms.Button btnPllAgg;
		private System.Windows.Forms.Button btnFutures;
		private System.Windows.Forms.Button btnDynTask;
		private System.Windows.Forms.Button btnPipelines;

	}       // partial class frmStart
}       // namespace ParallelComputing
