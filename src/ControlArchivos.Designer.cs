namespace FireLog
{
    partial class ControlArchivos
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
            this.panelBotones = new System.Windows.Forms.Panel();
            this.bCargar = new System.Windows.Forms.Button();
            this.bVideoSync = new System.Windows.Forms.Button();
            this.lbArchivos = new System.Windows.Forms.ListBox();
            this.panelBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBotones
            // 
            this.panelBotones.Controls.Add(this.bVideoSync);
            this.panelBotones.Controls.Add(this.bCargar);
            this.panelBotones.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBotones.Location = new System.Drawing.Point(0, 0);
            this.panelBotones.Name = "panelBotones";
            this.panelBotones.Size = new System.Drawing.Size(300, 34);
            this.panelBotones.TabIndex = 0;
            // 
            // bCargar
            // 
            this.bCargar.Image = FireLog.Properties.Resources.cargarhlg;
            this.bCargar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bCargar.Location = new System.Drawing.Point(2, 2);
            this.bCargar.Name = "bCargar";
            this.bCargar.Size = new System.Drawing.Size(130, 30);
            this.bCargar.TabIndex = 0;
            this.bCargar.Text = "Agregar / quitar";
            this.bCargar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bCargar.UseVisualStyleBackColor = true;
            this.bCargar.Click += new System.EventHandler(this.bCargar_Click);
            // 
            // bVideoSync
            // 
            this.bVideoSync.Enabled = false;
            this.bVideoSync.Image = FireLog.Properties.Resources.videosinc;
            this.bVideoSync.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bVideoSync.Location = new System.Drawing.Point(136, 2);
            this.bVideoSync.Name = "bVideoSync";
            this.bVideoSync.Size = new System.Drawing.Size(130, 30);
            this.bVideoSync.TabIndex = 1;
            this.bVideoSync.Text = "Sincronizar video";
            this.bVideoSync.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bVideoSync.UseVisualStyleBackColor = true;
            this.bVideoSync.Click += new System.EventHandler(this.bVideoSync_Click);
            // 
            // lbArchivos
            // 
            this.lbArchivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbArchivos.IntegralHeight = false;
            this.lbArchivos.Location = new System.Drawing.Point(0, 34);
            this.lbArchivos.Name = "lbArchivos";
            this.lbArchivos.Size = new System.Drawing.Size(300, 116);
            this.lbArchivos.TabIndex = 1;
            this.lbArchivos.SelectedIndexChanged += new System.EventHandler(this.lbArchivos_SelectedIndexChanged);
            // 
            // ControlArchivos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbArchivos);
            this.Controls.Add(this.panelBotones);
            this.Name = "ControlArchivos";
            this.Size = new System.Drawing.Size(300, 150);
            this.panelBotones.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelBotones;
        private System.Windows.Forms.Button bCargar;
        private System.Windows.Forms.Button bVideoSync;
        private System.Windows.Forms.ListBox lbArchivos;
    }
}
