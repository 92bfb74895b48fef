namespace FireLog
{
	public partial class ControlDatosCursor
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
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.contextMenuStripDatosCursor = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.verGraficadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colorCanalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dGVDatosCursor = new FireLog.dgvcustom();
            this.contextMenuStripDatosCursor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGVDatosCursor)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStripDatosCursor
            // 
            this.contextMenuStripDatosCursor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.verGraficadosToolStripMenuItem,
            this.colorCanalToolStripMenuItem});
            this.contextMenuStripDatosCursor.Name = "contextMenuStripDatosCursor";
            this.contextMenuStripDatosCursor.Size = new System.Drawing.Size(153, 70);
            // 
            // verGraficadosToolStripMenuItem
            // 
            this.verGraficadosToolStripMenuItem.Name = "verGraficadosToolStripMenuItem";
            this.verGraficadosToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.verGraficadosToolStripMenuItem.Text = "Ver Graficados";
            this.verGraficadosToolStripMenuItem.Click += new System.EventHandler(this.verGraficadosToolStripMenuItem_Click);
            // 
            // colorCanalToolStripMenuItem
            // 
            this.colorCanalToolStripMenuItem.Name = "colorCanalToolStripMenuItem";
            this.colorCanalToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.colorCanalToolStripMenuItem.Text = "Color Canal";
            this.colorCanalToolStripMenuItem.Click += new System.EventHandler(this.colorCanalToolStripMenuItem_Click);
            // 
            // dGVDatosCursor
            // 
            this.dGVDatosCursor.AllowUserToAddRows = false;
            this.dGVDatosCursor.AllowUserToDeleteRows = false;
            this.dGVDatosCursor.AllowUserToResizeRows = false;
            this.dGVDatosCursor.BackgroundColor = System.Drawing.Color.White;
            this.dGVDatosCursor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dGVDatosCursor.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Format = "N3";
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGVDatosCursor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dGVDatosCursor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Format = "N3";
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dGVDatosCursor.DefaultCellStyle = dataGridViewCellStyle2;
            this.dGVDatosCursor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGVDatosCursor.GridColor = System.Drawing.Color.White;
            this.dGVDatosCursor.Location = new System.Drawing.Point(0, 0);
            this.dGVDatosCursor.Name = "dGVDatosCursor";
            this.dGVDatosCursor.ReadOnly = true;
            this.dGVDatosCursor.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightPink;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGVDatosCursor.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dGVDatosCursor.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dataGridViewCellStyle4.Format = "N3";
            dataGridViewCellStyle4.NullValue = null;
            this.dGVDatosCursor.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dGVDatosCursor.Size = new System.Drawing.Size(405, 387);
            this.dGVDatosCursor.TabIndex = 0;
            this.dGVDatosCursor.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dGVDatosCursor_RowHeaderMouseClick);
            // 
            // ControlDatosCursor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dGVDatosCursor);
            this.Name = "ControlDatosCursor";
            this.Size = new System.Drawing.Size(405, 387);
            this.Load += new System.EventHandler(this.ControlDatosCursor_Load);
            this.contextMenuStripDatosCursor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGVDatosCursor)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion


		private dgvcustom dGVDatosCursor;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripDatosCursor;
        private System.Windows.Forms.ToolStripMenuItem verGraficadosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem colorCanalToolStripMenuItem;
	}
}
