namespace FireLog
{
    partial class FormAcelvsFrenado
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dGVAcelvsFrenado = new FireLog.dgvcustom();
            ((System.ComponentModel.ISupportInitialize)(this.dGVAcelvsFrenado)).BeginInit();
            this.SuspendLayout();
            // 
            // dGVAcelvsFrenado
            // 
            this.dGVAcelvsFrenado.AllowUserToAddRows = false;
            this.dGVAcelvsFrenado.AllowUserToDeleteRows = false;
            this.dGVAcelvsFrenado.AllowUserToResizeRows = false;
            this.dGVAcelvsFrenado.BackgroundColor = System.Drawing.Color.White;
            this.dGVAcelvsFrenado.CausesValidation = false;
            this.dGVAcelvsFrenado.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dGVAcelvsFrenado.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGVAcelvsFrenado.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dGVAcelvsFrenado.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.NullValue = " ";
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dGVAcelvsFrenado.DefaultCellStyle = dataGridViewCellStyle2;
            this.dGVAcelvsFrenado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGVAcelvsFrenado.Location = new System.Drawing.Point(0, 0);
            this.dGVAcelvsFrenado.MultiSelect = false;
            this.dGVAcelvsFrenado.Name = "dGVAcelvsFrenado";
            this.dGVAcelvsFrenado.ReadOnly = true;
            this.dGVAcelvsFrenado.RowHeadersVisible = false;
            this.dGVAcelvsFrenado.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dGVAcelvsFrenado.ShowEditingIcon = false;
            this.dGVAcelvsFrenado.Size = new System.Drawing.Size(545, 242);
            this.dGVAcelvsFrenado.TabIndex = 1;
            this.dGVAcelvsFrenado.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dGVAcelvsFrenado_DataBindingComplete);
            // 
            // FormAcelvsFrenado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dGVAcelvsFrenado);
            this.Name = "FormAcelvsFrenado";
            this.Size = new System.Drawing.Size(545, 242);
            ((System.ComponentModel.ISupportInitialize)(this.dGVAcelvsFrenado)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private dgvcustom dGVAcelvsFrenado;
    }
}
