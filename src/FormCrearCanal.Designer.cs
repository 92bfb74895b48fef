namespace FireLog
{
    partial class FormCrearCanal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBoxCanales = new System.Windows.Forms.GroupBox();
            this.listBoxCanales = new System.Windows.Forms.ListBox();
            this.groupBoxFunciones = new System.Windows.Forms.GroupBox();
            this.listBoxFunciones = new System.Windows.Forms.ListBox();
            this.checkBoxTasaDeCambio = new System.Windows.Forms.CheckBox();
            this.checkBoxAcumulativo = new System.Windows.Forms.CheckBox();
            this.groupBoxOperadores = new System.Windows.Forms.GroupBox();
            this.listBoxOperadores = new System.Windows.Forms.ListBox();
            this.groupBoxConstantes = new System.Windows.Forms.GroupBox();
            this.listBoxConstantes = new System.Windows.Forms.ListBox();
            this.textBoxEcuacion = new System.Windows.Forms.TextBox();
            this.comboBoxCanalSalida = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonImportar = new System.Windows.Forms.Button();
            this.botonCancelar = new System.Windows.Forms.Button();
            this.buttonAceptar = new System.Windows.Forms.Button();
            this.buttonguardar = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxdescripcion = new System.Windows.Forms.TextBox();
            this.buttonExportar = new System.Windows.Forms.Button();
            this.groupBoxCanales.SuspendLayout();
            this.groupBoxFunciones.SuspendLayout();
            this.groupBoxOperadores.SuspendLayout();
            this.groupBoxConstantes.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxCanales
            // 
            this.groupBoxCanales.Controls.Add(this.listBoxCanales);
            this.groupBoxCanales.Location = new System.Drawing.Point(13, 13);
            this.groupBoxCanales.Name = "groupBoxCanales";
            this.groupBoxCanales.Size = new System.Drawing.Size(134, 379);
            this.groupBoxCanales.TabIndex = 0;
            this.groupBoxCanales.TabStop = false;
            this.groupBoxCanales.Text = "Canales";
            // 
            // listBoxCanales
            // 
            this.listBoxCanales.Cursor = System.Windows.Forms.Cursors.Default;
            this.listBoxCanales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxCanales.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxCanales.FormattingEnabled = true;
            this.listBoxCanales.HorizontalScrollbar = true;
            this.listBoxCanales.ItemHeight = 16;
            this.listBoxCanales.Location = new System.Drawing.Point(3, 16);
            this.listBoxCanales.Name = "listBoxCanales";
            this.listBoxCanales.Size = new System.Drawing.Size(128, 356);
            this.listBoxCanales.TabIndex = 0;
            this.listBoxCanales.DoubleClick += new System.EventHandler(this.listBoxCanales_DoubleClick);
            // 
            // groupBoxFunciones
            // 
            this.groupBoxFunciones.Controls.Add(this.listBoxFunciones);
            this.groupBoxFunciones.Location = new System.Drawing.Point(153, 13);
            this.groupBoxFunciones.Name = "groupBoxFunciones";
            this.groupBoxFunciones.Size = new System.Drawing.Size(426, 379);
            this.groupBoxFunciones.TabIndex = 1;
            this.groupBoxFunciones.TabStop = false;
            this.groupBoxFunciones.Text = "Funciones";
            // 
            // listBoxFunciones
            // 
            this.listBoxFunciones.Cursor = System.Windows.Forms.Cursors.Default;
            this.listBoxFunciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxFunciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxFunciones.FormattingEnabled = true;
            this.listBoxFunciones.HorizontalScrollbar = true;
            this.listBoxFunciones.ItemHeight = 16;
            this.listBoxFunciones.Location = new System.Drawing.Point(3, 16);
            this.listBoxFunciones.Name = "listBoxFunciones";
            this.listBoxFunciones.Size = new System.Drawing.Size(420, 356);
            this.listBoxFunciones.TabIndex = 1;
            this.listBoxFunciones.DoubleClick += new System.EventHandler(this.listBoxFunciones_DoubleClick);
            // 
            // checkBoxTasaDeCambio
            // 
            this.checkBoxTasaDeCambio.AutoSize = true;
            this.checkBoxTasaDeCambio.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxTasaDeCambio.Location = new System.Drawing.Point(152, 54);
            this.checkBoxTasaDeCambio.Name = "checkBoxTasaDeCambio";
            this.checkBoxTasaDeCambio.Size = new System.Drawing.Size(144, 24);
            this.checkBoxTasaDeCambio.TabIndex = 9;
            this.checkBoxTasaDeCambio.Text = "Tasa de cambio ";
            this.checkBoxTasaDeCambio.UseVisualStyleBackColor = true;
            this.checkBoxTasaDeCambio.CheckedChanged += new System.EventHandler(this.checkBoxTasaDeCambio_CheckedChanged);
            // 
            // checkBoxAcumulativo
            // 
            this.checkBoxAcumulativo.AutoSize = true;
            this.checkBoxAcumulativo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxAcumulativo.Location = new System.Drawing.Point(302, 54);
            this.checkBoxAcumulativo.Name = "checkBoxAcumulativo";
            this.checkBoxAcumulativo.Size = new System.Drawing.Size(165, 24);
            this.checkBoxAcumulativo.TabIndex = 8;
            this.checkBoxAcumulativo.Text = "Acumular resultado";
            this.checkBoxAcumulativo.UseVisualStyleBackColor = true;
            this.checkBoxAcumulativo.CheckedChanged += new System.EventHandler(this.checkBoxAcumulativo_CheckedChanged);
            // 
            // groupBoxOperadores
            // 
            this.groupBoxOperadores.Controls.Add(this.listBoxOperadores);
            this.groupBoxOperadores.Location = new System.Drawing.Point(585, 13);
            this.groupBoxOperadores.Name = "groupBoxOperadores";
            this.groupBoxOperadores.Size = new System.Drawing.Size(193, 379);
            this.groupBoxOperadores.TabIndex = 2;
            this.groupBoxOperadores.TabStop = false;
            this.groupBoxOperadores.Text = "Operadores";
            // 
            // listBoxOperadores
            // 
            this.listBoxOperadores.Cursor = System.Windows.Forms.Cursors.Default;
            this.listBoxOperadores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxOperadores.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxOperadores.FormattingEnabled = true;
            this.listBoxOperadores.HorizontalScrollbar = true;
            this.listBoxOperadores.ItemHeight = 16;
            this.listBoxOperadores.Location = new System.Drawing.Point(3, 16);
            this.listBoxOperadores.Name = "listBoxOperadores";
            this.listBoxOperadores.Size = new System.Drawing.Size(187, 356);
            this.listBoxOperadores.TabIndex = 1;
            this.listBoxOperadores.DoubleClick += new System.EventHandler(this.listBoxOperadores_DoubleClick);
            // 
            // groupBoxConstantes
            // 
            this.groupBoxConstantes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxConstantes.Controls.Add(this.listBoxConstantes);
            this.groupBoxConstantes.Location = new System.Drawing.Point(784, 13);
            this.groupBoxConstantes.Name = "groupBoxConstantes";
            this.groupBoxConstantes.Size = new System.Drawing.Size(175, 379);
            this.groupBoxConstantes.TabIndex = 3;
            this.groupBoxConstantes.TabStop = false;
            this.groupBoxConstantes.Text = "Constantes";
            // 
            // listBoxConstantes
            // 
            this.listBoxConstantes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxConstantes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxConstantes.FormattingEnabled = true;
            this.listBoxConstantes.HorizontalScrollbar = true;
            this.listBoxConstantes.ItemHeight = 16;
            this.listBoxConstantes.Location = new System.Drawing.Point(3, 16);
            this.listBoxConstantes.Name = "listBoxConstantes";
            this.listBoxConstantes.Size = new System.Drawing.Size(169, 356);
            this.listBoxConstantes.TabIndex = 1;
            this.listBoxConstantes.DoubleClick += new System.EventHandler(this.listBoxConstantes_DoubleClick);
            // 
            // textBoxEcuacion
            // 
            this.textBoxEcuacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxEcuacion.Location = new System.Drawing.Point(152, 22);
            this.textBoxEcuacion.Name = "textBoxEcuacion";
            this.textBoxEcuacion.Size = new System.Drawing.Size(780, 26);
            this.textBoxEcuacion.TabIndex = 4;
            this.textBoxEcuacion.TextChanged += new System.EventHandler(this.textBoxEcuacion_TextChanged);
            this.textBoxEcuacion.Leave += new System.EventHandler(this.textBoxEcuacion_Leave);
            // 
            // comboBoxCanalSalida
            // 
            this.comboBoxCanalSalida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCanalSalida.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxCanalSalida.FormattingEnabled = true;
            this.comboBoxCanalSalida.Location = new System.Drawing.Point(6, 21);
            this.comboBoxCanalSalida.Name = "comboBoxCanalSalida";
            this.comboBoxCanalSalida.Size = new System.Drawing.Size(121, 28);
            this.comboBoxCanalSalida.TabIndex = 5;
            this.comboBoxCanalSalida.SelectedIndexChanged += new System.EventHandler(this.comboBoxCanalSalida_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(128, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 25);
            this.label1.TabIndex = 6;
            this.label1.Text = "=";
            // 
            // buttonImportar
            // 
            this.buttonImportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonImportar.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonImportar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonImportar.Image = global::FireLog.Properties.Resources.exportar;
            this.buttonImportar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonImportar.Location = new System.Drawing.Point(641, 541);
            this.buttonImportar.Name = "buttonImportar";
            this.buttonImportar.Size = new System.Drawing.Size(75, 75);
            this.buttonImportar.TabIndex = 7;
            this.buttonImportar.Text = "Importar";
            this.buttonImportar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonImportar.UseVisualStyleBackColor = false;
            this.buttonImportar.Click += new System.EventHandler(this.buttonImportar_Click);
            // 
            // botonCancelar
            // 
            this.botonCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.botonCancelar.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.botonCancelar.Image = global::FireLog.Properties.Resources.cancelar;
            this.botonCancelar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.botonCancelar.Location = new System.Drawing.Point(884, 541);
            this.botonCancelar.Name = "botonCancelar";
            this.botonCancelar.Size = new System.Drawing.Size(75, 75);
            this.botonCancelar.TabIndex = 9;
            this.botonCancelar.Text = "Cancelar";
            this.botonCancelar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.botonCancelar.UseVisualStyleBackColor = false;
            this.botonCancelar.Click += new System.EventHandler(this.botonCancelar_Click);
            // 
            // buttonAceptar
            // 
            this.buttonAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAceptar.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonAceptar.Enabled = false;
            this.buttonAceptar.ForeColor = System.Drawing.SystemColors.WindowText;
            this.buttonAceptar.Image = global::FireLog.Properties.Resources.ok;
            this.buttonAceptar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonAceptar.Location = new System.Drawing.Point(803, 541);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new System.Drawing.Size(75, 75);
            this.buttonAceptar.TabIndex = 8;
            this.buttonAceptar.Text = "Aceptar";
            this.buttonAceptar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonAceptar.UseVisualStyleBackColor = false;
            this.buttonAceptar.Click += new System.EventHandler(this.buttonAceptar_Click);
            // 
            // buttonguardar
            // 
            this.buttonguardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonguardar.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonguardar.Enabled = false;
            this.buttonguardar.Image = global::FireLog.Properties.Resources.guardar;
            this.buttonguardar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonguardar.Location = new System.Drawing.Point(722, 541);
            this.buttonguardar.Name = "buttonguardar";
            this.buttonguardar.Size = new System.Drawing.Size(75, 75);
            this.buttonguardar.TabIndex = 26;
            this.buttonguardar.Text = "Guardar";
            this.buttonguardar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonguardar.UseVisualStyleBackColor = false;
            this.buttonguardar.Click += new System.EventHandler(this.buttonguardar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.checkBoxAcumulativo);
            this.groupBox1.Controls.Add(this.checkBoxTasaDeCambio);
            this.groupBox1.Controls.Add(this.textBoxdescripcion);
            this.groupBox1.Controls.Add(this.textBoxEcuacion);
            this.groupBox1.Controls.Add(this.comboBoxCanalSalida);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(20, 398);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(939, 137);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Canal";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(54, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 20);
            this.label2.TabIndex = 10;
            this.label2.Text = "Descripción:";
            // 
            // textBoxdescripcion
            // 
            this.textBoxdescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxdescripcion.Location = new System.Drawing.Point(152, 84);
            this.textBoxdescripcion.Name = "textBoxdescripcion";
            this.textBoxdescripcion.Size = new System.Drawing.Size(780, 26);
            this.textBoxdescripcion.TabIndex = 7;
            this.textBoxdescripcion.TextChanged += new System.EventHandler(this.textBoxdescripcion_TextChanged);
            // 
            // buttonExportar
            // 
            this.buttonExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExportar.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.buttonExportar.Enabled = false;
            this.buttonExportar.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonExportar.Image = global::FireLog.Properties.Resources.importar;
            this.buttonExportar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.buttonExportar.Location = new System.Drawing.Point(560, 541);
            this.buttonExportar.Name = "buttonExportar";
            this.buttonExportar.Size = new System.Drawing.Size(75, 75);
            this.buttonExportar.TabIndex = 28;
            this.buttonExportar.Text = "Exportar";
            this.buttonExportar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.buttonExportar.UseVisualStyleBackColor = false;
            this.buttonExportar.Click += new System.EventHandler(this.buttonExportar_Click);
            // 
            // FormCrearCanal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(976, 628);
            this.ControlBox = false;
            this.Controls.Add(this.buttonExportar);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonguardar);
            this.Controls.Add(this.botonCancelar);
            this.Controls.Add(this.buttonAceptar);
            this.Controls.Add(this.buttonImportar);
            this.Controls.Add(this.groupBoxConstantes);
            this.Controls.Add(this.groupBoxOperadores);
            this.Controls.Add(this.groupBoxFunciones);
            this.Controls.Add(this.groupBoxCanales);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCrearCanal";
            this.ShowIcon = false;
            this.Text = "Crear/Editar Canal";
            this.Load += new System.EventHandler(this.FormCrearCanal_Load);
            this.groupBoxCanales.ResumeLayout(false);
            this.groupBoxFunciones.ResumeLayout(false);
            this.groupBoxOperadores.ResumeLayout(false);
            this.groupBoxConstantes.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBoxCanales;
        private System.Windows.Forms.ListBox listBoxCanales;
        private System.Windows.Forms.GroupBox groupBoxFunciones;
        private System.Windows.Forms.ListBox listBoxFunciones;
        private System.Windows.Forms.GroupBox groupBoxOperadores;
        private System.Windows.Forms.ListBox listBoxOperadores;
        private System.Windows.Forms.GroupBox groupBoxConstantes;
        private System.Windows.Forms.ListBox listBoxConstantes;
        private System.Windows.Forms.TextBox textBoxEcuacion;
        private System.Windows.Forms.ComboBox comboBoxCanalSalida;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonImportar;
        private System.Windows.Forms.Button botonCancelar;
        private System.Windows.Forms.Button buttonAceptar;
        private System.Windows.Forms.Button buttonguardar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonExportar;
        private System.Windows.Forms.TextBox textBoxdescripcion;
        private System.Windows.Forms.CheckBox checkBoxAcumulativo;
        private System.Windows.Forms.CheckBox checkBoxTasaDeCambio;
        private System.Windows.Forms.Label label2;
    }
}
