namespace FireLog
{
    partial class FormProgHisto
    {
        private System.Windows.Forms.Panel panelCanal;
        private System.Windows.Forms.ComboBox comboBoxCanal;
        private System.Windows.Forms.CheckBox checkBoxTiempo;
        private Mitov.PlotLab.Scope scopehisto;

        private void InitializeComponent()
        {
            this.panelCanal = new System.Windows.Forms.Panel();
            this.comboBoxCanal = new System.Windows.Forms.ComboBox();
            this.checkBoxTiempo = new System.Windows.Forms.CheckBox();
            this.scopehisto = new Mitov.PlotLab.Scope();
            this.panelCanal.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCanal: the channel picker and the share of samples or of time
            // 
            this.panelCanal.Controls.Add(this.checkBoxTiempo);
            this.panelCanal.Controls.Add(this.comboBoxCanal);
            this.panelCanal.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCanal.Name = "panelCanal";
            this.panelCanal.Size = new System.Drawing.Size(400, 24);
            this.comboBoxCanal.Dock = System.Windows.Forms.DockStyle.Left;
            this.comboBoxCanal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCanal.Name = "comboBoxCanal";
            this.comboBoxCanal.Size = new System.Drawing.Size(180, 21);
            this.comboBoxCanal.SelectedIndexChanged += new System.EventHandler(this.comboBoxCanal_SelectedIndexChanged);
            this.checkBoxTiempo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxTiempo.Name = "checkBoxTiempo";
            this.checkBoxTiempo.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.checkBoxTiempo.Text = "% del tiempo";
            this.checkBoxTiempo.CheckedChanged += new System.EventHandler(this.checkBoxTiempo_CheckedChanged);
            // 
            // scopehisto: one series a slot
            // 
            this.scopehisto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scopehisto.Name = "scopehisto";
            this.scopehisto.Channels.Add(4);
            this.scopehisto.YAxis.AxisLabel.Text = "%";
            // 
            // FormProgHisto
            // 
            this.Controls.Add(this.scopehisto);
            this.Controls.Add(this.panelCanal);
            this.Name = "FormProgHisto";
            this.Size = new System.Drawing.Size(400, 300);
            this.panelCanal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
