namespace FireLog
{
    partial class Tiempos
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                // Mono's ContextMenuStrip(IContainer) stays out of the container; left to the finalizer, its text boxes fail at exit.
                menucomp.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menucomp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TextBox1tiempo = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.dGVTiempos = new FireLog.dgvcustom();
            this.toolStripMenuItemPrincipal = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemComp1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemComp2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemComp3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemVER = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemVERDMV = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemVERDVT = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemVERDVP = new System.Windows.Forms.ToolStripMenuItem();
            this.menucomp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGVTiempos)).BeginInit();
            this.SuspendLayout();
            // 
            // menucomp
            // 
            this.menucomp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TextBox1tiempo,
            this.toolStripSeparator2,
            this.toolStripTextBox1,
            this.toolStripMenuItemPrincipal,
            this.toolStripMenuItemComp1,
            this.toolStripMenuItemComp2,
            this.toolStripMenuItemComp3,
            this.toolStripSeparator1,
            this.toolStripMenuItemVER});
            this.menucomp.Name = "contextMenuStrip1";
            this.menucomp.Size = new System.Drawing.Size(161, 176);
            this.menucomp.MouseLeave += new System.EventHandler(this.menucomp_MouseLeave);
            // 
            // TextBox1tiempo
            // 
            this.TextBox1tiempo.Name = "TextBox1tiempo";
            this.TextBox1tiempo.ReadOnly = true;
            this.TextBox1tiempo.Size = new System.Drawing.Size(100, 23);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(157, 6);
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.ReadOnly = true;
            this.toolStripTextBox1.Size = new System.Drawing.Size(100, 23);
            this.toolStripTextBox1.Text = "Agregar a:";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(157, 6);
            // 
            // dGVTiempos
            // 
            this.dGVTiempos.AllowUserToAddRows = false;
            this.dGVTiempos.AllowUserToDeleteRows = false;
            this.dGVTiempos.AllowUserToResizeRows = false;
            this.dGVTiempos.BackgroundColor = System.Drawing.Color.White;
            this.dGVTiempos.CausesValidation = false;
            this.dGVTiempos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dGVTiempos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGVTiempos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dGVTiempos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.NullValue = " ";
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dGVTiempos.DefaultCellStyle = dataGridViewCellStyle2;
            this.dGVTiempos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGVTiempos.Location = new System.Drawing.Point(0, 0);
            this.dGVTiempos.MultiSelect = false;
            this.dGVTiempos.Name = "dGVTiempos";
            this.dGVTiempos.ReadOnly = true;
            this.dGVTiempos.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGVTiempos.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dGVTiempos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dGVTiempos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dGVTiempos.ShowEditingIcon = false;
            this.dGVTiempos.Size = new System.Drawing.Size(545, 242);
            this.dGVTiempos.TabIndex = 1;
            this.dGVTiempos.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dGVTiempos_CellMouseUp);
            this.dGVTiempos.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dGVTiempos_CellMouseDown);
            // 
            // toolStripMenuItemPrincipal
            // 
            this.toolStripMenuItemPrincipal.Image = global::FireLog.Properties.Resources.masPM;
            this.toolStripMenuItemPrincipal.Name = "toolStripMenuItemPrincipal";
            this.toolStripMenuItemPrincipal.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItemPrincipal.Text = "PM";
            this.toolStripMenuItemPrincipal.Click += new System.EventHandler(this.toolStripMenuItemPrincipal_Click);
            // 
            // toolStripMenuItemComp1
            // 
            this.toolStripMenuItemComp1.Image = global::FireLog.Properties.Resources.masC1;
            this.toolStripMenuItemComp1.Name = "toolStripMenuItemComp1";
            this.toolStripMenuItemComp1.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItemComp1.Text = "C1";
            this.toolStripMenuItemComp1.Click += new System.EventHandler(this.toolStripMenuItemComp1_Click);
            // 
            // toolStripMenuItemComp2
            // 
            this.toolStripMenuItemComp2.Image = global::FireLog.Properties.Resources.masC2;
            this.toolStripMenuItemComp2.Name = "toolStripMenuItemComp2";
            this.toolStripMenuItemComp2.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItemComp2.Text = "C2";
            this.toolStripMenuItemComp2.Click += new System.EventHandler(this.toolStripMenuItemComp2_Click);
            // 
            // toolStripMenuItemComp3
            // 
            this.toolStripMenuItemComp3.Image = global::FireLog.Properties.Resources.masC3;
            this.toolStripMenuItemComp3.Name = "toolStripMenuItemComp3";
            this.toolStripMenuItemComp3.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItemComp3.Text = "C3";
            this.toolStripMenuItemComp3.Click += new System.EventHandler(this.toolStripMenuItemComp3_Click);
            // 
            // toolStripMenuItemVER
            // 
            this.toolStripMenuItemVER.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemVERDMV,
            this.toolStripMenuItemVERDVT,
            this.toolStripMenuItemVERDVP});
            this.toolStripMenuItemVER.Image = global::FireLog.Properties.Resources.ver;
            this.toolStripMenuItemVER.Name = "toolStripMenuItemVER";
            this.toolStripMenuItemVER.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItemVER.Text = "VER";
            // 
            // toolStripMenuItemVERDMV
            // 
            this.toolStripMenuItemVERDMV.Name = "toolStripMenuItemVERDMV";
            this.toolStripMenuItemVERDMV.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItemVERDMV.Text = "DMV";
            this.toolStripMenuItemVERDMV.Click += new System.EventHandler(this.toolStripMenuItemVERDMV_Click);
            // 
            // toolStripMenuItemVERDVT
            // 
            this.toolStripMenuItemVERDVT.Name = "toolStripMenuItemVERDVT";
            this.toolStripMenuItemVERDVT.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItemVERDVT.Text = "DVT";
            this.toolStripMenuItemVERDVT.Click += new System.EventHandler(this.toolStripMenuItemVERDVT_Click);
            // 
            // toolStripMenuItemVERDVP
            // 
            this.toolStripMenuItemVERDVP.Name = "toolStripMenuItemVERDVP";
            this.toolStripMenuItemVERDVP.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItemVERDVP.Text = "DVP";
            this.toolStripMenuItemVERDVP.Click += new System.EventHandler(this.toolStripMenuItemVERDVP_Click);
            // 
            // Tiempos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dGVTiempos);
            this.Name = "Tiempos";
            this.Size = new System.Drawing.Size(545, 242);
            this.menucomp.ResumeLayout(false);
            this.menucomp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGVTiempos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private dgvcustom dGVTiempos;
        private System.Windows.Forms.ContextMenuStrip menucomp;
        private System.Windows.Forms.ToolStripTextBox TextBox1tiempo;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPrincipal;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemComp1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemComp2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemComp3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVER;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVERDMV;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVERDVT;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVERDVP;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
    }
}
