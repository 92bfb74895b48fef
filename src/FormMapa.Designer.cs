namespace FireLog
{
    partial class FormMapa
    {
        private System.Windows.Forms.Panel panelCanal;
        private System.Windows.Forms.ComboBox comboBoxCanal;
        private System.Windows.Forms.Label labelEscala;
        private Mitov.PlotLab.Scope scopemapa;

        private void InitializeComponent()
        {
            this.panelCanal = new System.Windows.Forms.Panel();
            this.comboBoxCanal = new System.Windows.Forms.ComboBox();
            this.labelEscala = new System.Windows.Forms.Label();
            this.scopemapa = new Mitov.PlotLab.Scope();
            this.panelCanal.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCanal: the channel picker and the colour scale's ends
            // 
            this.panelCanal.Controls.Add(this.labelEscala);
            this.panelCanal.Controls.Add(this.comboBoxCanal);
            this.panelCanal.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCanal.Name = "panelCanal";
            this.panelCanal.Size = new System.Drawing.Size(400, 24);
            this.comboBoxCanal.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboBoxCanal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCanal.Name = "comboBoxCanal";
            this.comboBoxCanal.Size = new System.Drawing.Size(180, 21);
            this.comboBoxCanal.SelectedIndexChanged += new System.EventHandler(this.comboBoxCanal_SelectedIndexChanged);
            this.labelEscala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEscala.Name = "labelEscala";
            this.labelEscala.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.labelEscala.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // scopemapa: long against lati, NCOLORES channels a slot, one per colour of the scale
            // 
            this.scopemapa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scopemapa.Name = "scopemapa";
            this.scopemapa.XAxis.Visible = false;
            this.scopemapa.YAxis.Visible = false;
            this.scopemapa.Channels.Add(4 * NCOLORES);
            // 
            // FormMapa
            // 
            this.Controls.Add(this.scopemapa);
            this.Controls.Add(this.panelCanal);
            this.Name = "FormMapa";
            this.Size = new System.Drawing.Size(400, 300);
            this.panelCanal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
