namespace FireLog
{
    partial class FormCircuito
    {
        private Mitov.PlotLab.Scope scopecir;

        private void InitializeComponent()
        {
            this.scopecir = new Mitov.PlotLab.Scope();
            this.SuspendLayout();
            // 
            // scopecir: the map, with no axes
            // 
            this.scopecir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scopecir.Name = "scopecir";
            this.scopecir.XAxis.Visible = false;
            this.scopecir.YAxis.Visible = false;
            // 
            // FormCircuito
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.scopecir);
            this.Name = "FormCircuito";
            this.Size = new System.Drawing.Size(300, 300);
            this.ResumeLayout(false);
        }
    }
}
