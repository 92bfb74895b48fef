namespace FireLog
{
    partial class MapaBarras
    {
        private Mitov.PlotLab.Scope scopemapa;

        private void InitializeComponent()
        {
            this.scopemapa = new Mitov.PlotLab.Scope();
            this.SuspendLayout();
            // 
            // scopemapa: the map, without axes
            // 
            this.scopemapa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scopemapa.Name = "scopemapa";
            this.scopemapa.XAxis.Visible = false;
            this.scopemapa.YAxis.Visible = false;
            this.scopemapa.Resize += new System.EventHandler(this.scopemapa_Resize);
            // 
            // MapaBarras
            // 
            this.Controls.Add(this.scopemapa);
            this.Name = "MapaBarras";
            this.Size = new System.Drawing.Size(600, 400);
            this.ResumeLayout(false);
        }
    }
}
