namespace FireLog
{
    partial class FormVideoSync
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

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelArchivo = new System.Windows.Forms.Label();
            this.labelMuestra = new System.Windows.Forms.Label();
            this.bAbrir = new System.Windows.Forms.Button();
            this.labelVideo = new System.Windows.Forms.Label();
            this.panelVideo = new System.Windows.Forms.Panel();
            this.labelPosicion = new System.Windows.Forms.Label();
            this.bAtras = new System.Windows.Forms.Button();
            this.bPlay = new System.Windows.Forms.Button();
            this.bPause = new System.Windows.Forms.Button();
            this.bAdelante = new System.Windows.Forms.Button();
            this.bSincronizar = new System.Windows.Forms.Button();
            this.bCancelar = new System.Windows.Forms.Button();
            this.timerPosicion = new System.Windows.Forms.Timer(this.components);
            this.panelVideo.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelArchivo
            // 
            this.labelArchivo.AutoSize = true;
            this.labelArchivo.Location = new System.Drawing.Point(12, 12);
            this.labelArchivo.Name = "labelArchivo";
            this.labelArchivo.Size = new System.Drawing.Size(0, 13);
            this.labelArchivo.TabIndex = 0;
            // 
            // labelMuestra
            // 
            this.labelMuestra.AutoSize = true;
            this.labelMuestra.Location = new System.Drawing.Point(12, 32);
            this.labelMuestra.Name = "labelMuestra";
            this.labelMuestra.Size = new System.Drawing.Size(0, 13);
            this.labelMuestra.TabIndex = 1;
            // 
            // bAbrir
            // 
            this.bAbrir.Image = FireLog.Properties.Resources.videocargar;
            this.bAbrir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bAbrir.Location = new System.Drawing.Point(12, 56);
            this.bAbrir.Name = "bAbrir";
            this.bAbrir.Size = new System.Drawing.Size(120, 30);
            this.bAbrir.TabIndex = 2;
            this.bAbrir.Text = "Abrir video";
            this.bAbrir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bAbrir.UseVisualStyleBackColor = true;
            this.bAbrir.Click += new System.EventHandler(this.bAbrir_Click);
            // 
            // labelVideo
            // 
            this.labelVideo.AutoSize = true;
            this.labelVideo.Location = new System.Drawing.Point(140, 65);
            this.labelVideo.Name = "labelVideo";
            this.labelVideo.Size = new System.Drawing.Size(0, 13);
            this.labelVideo.TabIndex = 3;
            // 
            // panelVideo
            // 
            this.panelVideo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelVideo.BackColor = System.Drawing.Color.Black;
            this.panelVideo.Location = new System.Drawing.Point(12, 94);
            this.panelVideo.Name = "panelVideo";
            this.panelVideo.Size = new System.Drawing.Size(616, 270);
            this.panelVideo.TabIndex = 4;
            // 
            // labelPosicion
            // 
            this.labelPosicion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelPosicion.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPosicion.Location = new System.Drawing.Point(330, 372);
            this.labelPosicion.Name = "labelPosicion";
            this.labelPosicion.Size = new System.Drawing.Size(120, 30);
            this.labelPosicion.TabIndex = 9;
            this.labelPosicion.Text = "00:00.000";
            this.labelPosicion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bAtras
            // 
            this.bAtras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bAtras.Enabled = false;
            this.bAtras.Image = FireLog.Properties.Resources.atras;
            this.bAtras.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bAtras.Location = new System.Drawing.Point(12, 372);
            this.bAtras.Name = "bAtras";
            this.bAtras.Size = new System.Drawing.Size(80, 30);
            this.bAtras.TabIndex = 5;
            this.bAtras.Text = "Atrás";
            this.bAtras.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bAtras.UseVisualStyleBackColor = true;
            this.bAtras.Click += new System.EventHandler(this.bAtras_Click);
            // 
            // bPlay
            // 
            this.bPlay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bPlay.Enabled = false;
            this.bPlay.Image = FireLog.Properties.Resources.play;
            this.bPlay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bPlay.Location = new System.Drawing.Point(96, 372);
            this.bPlay.Name = "bPlay";
            this.bPlay.Size = new System.Drawing.Size(70, 30);
            this.bPlay.TabIndex = 6;
            this.bPlay.Text = "Play";
            this.bPlay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bPlay.UseVisualStyleBackColor = true;
            this.bPlay.Click += new System.EventHandler(this.bPlay_Click);
            // 
            // bPause
            // 
            this.bPause.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bPause.Enabled = false;
            this.bPause.Image = FireLog.Properties.Resources.pause;
            this.bPause.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bPause.Location = new System.Drawing.Point(170, 372);
            this.bPause.Name = "bPause";
            this.bPause.Size = new System.Drawing.Size(70, 30);
            this.bPause.TabIndex = 7;
            this.bPause.Text = "Pausa";
            this.bPause.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bPause.UseVisualStyleBackColor = true;
            this.bPause.Click += new System.EventHandler(this.bPause_Click);
            // 
            // bAdelante
            // 
            this.bAdelante.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bAdelante.Enabled = false;
            this.bAdelante.Image = FireLog.Properties.Resources.adelante;
            this.bAdelante.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bAdelante.Location = new System.Drawing.Point(244, 372);
            this.bAdelante.Name = "bAdelante";
            this.bAdelante.Size = new System.Drawing.Size(80, 30);
            this.bAdelante.TabIndex = 8;
            this.bAdelante.Text = "Adelante";
            this.bAdelante.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bAdelante.UseVisualStyleBackColor = true;
            this.bAdelante.Click += new System.EventHandler(this.bAdelante_Click);
            // 
            // bSincronizar
            // 
            this.bSincronizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSincronizar.Enabled = false;
            this.bSincronizar.Image = FireLog.Properties.Resources.videosinc;
            this.bSincronizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bSincronizar.Location = new System.Drawing.Point(456, 372);
            this.bSincronizar.Name = "bSincronizar";
            this.bSincronizar.Size = new System.Drawing.Size(100, 30);
            this.bSincronizar.TabIndex = 10;
            this.bSincronizar.Text = "Sincronizar";
            this.bSincronizar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bSincronizar.UseVisualStyleBackColor = true;
            this.bSincronizar.Click += new System.EventHandler(this.bSincronizar_Click);
            // 
            // bCancelar
            // 
            this.bCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancelar.Image = FireLog.Properties.Resources.cancelar;
            this.bCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bCancelar.Location = new System.Drawing.Point(560, 372);
            this.bCancelar.Name = "bCancelar";
            this.bCancelar.Size = new System.Drawing.Size(68, 30);
            this.bCancelar.TabIndex = 11;
            this.bCancelar.Text = "Salir";
            this.bCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bCancelar.UseVisualStyleBackColor = true;
            this.bCancelar.Click += new System.EventHandler(this.bCancelar_Click);
            // 
            // timerPosicion
            // 
            this.timerPosicion.Tick += new System.EventHandler(this.timerPosicion_Tick);
            // 
            // FormVideoSync
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bCancelar;
            this.ClientSize = new System.Drawing.Size(640, 412);
            this.Controls.Add(this.labelArchivo);
            this.Controls.Add(this.labelMuestra);
            this.Controls.Add(this.bAbrir);
            this.Controls.Add(this.labelVideo);
            this.Controls.Add(this.panelVideo);
            this.Controls.Add(this.bAtras);
            this.Controls.Add(this.bPlay);
            this.Controls.Add(this.bPause);
            this.Controls.Add(this.bAdelante);
            this.Controls.Add(this.labelPosicion);
            this.Controls.Add(this.bSincronizar);
            this.Controls.Add(this.bCancelar);
            this.Name = "FormVideoSync";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sincronizar video";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormVideoSync_FormClosing);
            this.panelVideo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelArchivo;
        private System.Windows.Forms.Label labelMuestra;
        private System.Windows.Forms.Button bAbrir;
        private System.Windows.Forms.Label labelVideo;
        private System.Windows.Forms.Panel panelVideo;
        private System.Windows.Forms.Label labelPosicion;
        private System.Windows.Forms.Button bAtras;
        private System.Windows.Forms.Button bPlay;
        private System.Windows.Forms.Button bPause;
        private System.Windows.Forms.Button bAdelante;
        private System.Windows.Forms.Button bSincronizar;
        private System.Windows.Forms.Button bCancelar;
        private System.Windows.Forms.Timer timerPosicion;
    }
}
