namespace FireLog
{
    partial class OpenProjectTIPO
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
            this.bCIR = new System.Windows.Forms.Button();
            this.bACE = new System.Windows.Forms.Button();
            this.bFRE = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // bCIR
            // 
            this.bCIR.Image = FireLog.Properties.Resources.cir;
            this.bCIR.Location = new System.Drawing.Point(10, 10);
            this.bCIR.Name = "bCIR";
            this.bCIR.Size = new System.Drawing.Size(120, 100);
            this.bCIR.TabIndex = 0;
            this.bCIR.Text = "Circuito";
            this.bCIR.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bCIR.Click += new System.EventHandler(this.bCIR_Click);
            // 
            // bACE
            // 
            this.bACE.Image = FireLog.Properties.Resources.aceleracion;
            this.bACE.Location = new System.Drawing.Point(140, 10);
            this.bACE.Name = "bACE";
            this.bACE.Size = new System.Drawing.Size(120, 100);
            this.bACE.TabIndex = 1;
            this.bACE.Text = "Aceleración";
            this.bACE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bACE.Click += new System.EventHandler(this.bACE_Click);
            // 
            // bFRE
            // 
            this.bFRE.Image = FireLog.Properties.Resources.frenado;
            this.bFRE.Location = new System.Drawing.Point(270, 10);
            this.bFRE.Name = "bFRE";
            this.bFRE.Size = new System.Drawing.Size(120, 100);
            this.bFRE.TabIndex = 2;
            this.bFRE.Text = "Frenado";
            this.bFRE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.bFRE.Click += new System.EventHandler(this.bFRE_Click);
            // 
            // OpenProjectTIPO
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.bCIR);
            this.Controls.Add(this.bACE);
            this.Controls.Add(this.bFRE);
            this.Name = "OpenProjectTIPO";
            this.Size = new System.Drawing.Size(400, 120);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button bCIR;
        private System.Windows.Forms.Button bACE;
        private System.Windows.Forms.Button bFRE;
    }
}
