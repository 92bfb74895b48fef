namespace FireLog
{
    partial class FormFriccion
    {
        private Mitov.PlotLab.Scope scopefric;

        private void InitializeComponent()
        {
            this.scopefric = new Mitov.PlotLab.Scope();
            this.SuspendLayout();
            // 
            // scopefric: glat across, glon up
            // 
            this.scopefric.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scopefric.Name = "scopefric";
            this.scopefric.XAxis.AxisLabel.Text = "glat";
            this.scopefric.XAxis.Format.Precision = 2;
            this.scopefric.YAxis.AxisLabel.Text = "glon";
            // 
            // FormFriccion
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.scopefric);
            this.Name = "FormFriccion";
            this.Size = new System.Drawing.Size(600, 600);
            this.ResumeLayout(false);
        }
    }
}
