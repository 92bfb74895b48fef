namespace FireLog
{
    partial class FormProgXY
    {
        private System.ComponentModel.IContainer components = null;
        private Mitov.PlotLab.Scope scopexy;
        private System.Windows.Forms.Panel panelCanales;
        private System.Windows.Forms.Label labelX;
        private System.Windows.Forms.ComboBox comboBoxX;
        private System.Windows.Forms.Label labelY;
        private System.Windows.Forms.ComboBox comboBoxY;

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
            this.scopexy = new Mitov.PlotLab.Scope();
            this.panelCanales = new System.Windows.Forms.Panel();
            this.labelX = new System.Windows.Forms.Label();
            this.comboBoxX = new System.Windows.Forms.ComboBox();
            this.labelY = new System.Windows.Forms.Label();
            this.comboBoxY = new System.Windows.Forms.ComboBox();
            this.panelCanales.SuspendLayout();
            this.SuspendLayout();
            // 
            // scopexy: its channels and marker groups are added in the constructor
            // 
            this.scopexy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scopexy.Name = "scopexy";
            // 
            // labelX, comboBoxX, labelY, comboBoxY: the channels of the axes, where the user picks them
            // 
            this.labelX.AutoSize = true;
            this.labelX.Location = new System.Drawing.Point(6, 8);
            this.labelX.Name = "labelX";
            this.labelX.Text = "Eje X:";
            this.comboBoxX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxX.Location = new System.Drawing.Point(50, 4);
            this.comboBoxX.Name = "comboBoxX";
            this.comboBoxX.Size = new System.Drawing.Size(120, 21);
            this.comboBoxX.SelectedIndexChanged += new System.EventHandler(this.comboBoxCanal_SelectedIndexChanged);
            this.labelY.AutoSize = true;
            this.labelY.Location = new System.Drawing.Point(184, 8);
            this.labelY.Name = "labelY";
            this.labelY.Text = "Eje Y:";
            this.comboBoxY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxY.Location = new System.Drawing.Point(228, 4);
            this.comboBoxY.Name = "comboBoxY";
            this.comboBoxY.Size = new System.Drawing.Size(120, 21);
            this.comboBoxY.SelectedIndexChanged += new System.EventHandler(this.comboBoxCanal_SelectedIndexChanged);
            // 
            // panelCanales
            // 
            this.panelCanales.Controls.Add(this.labelX);
            this.panelCanales.Controls.Add(this.comboBoxX);
            this.panelCanales.Controls.Add(this.labelY);
            this.panelCanales.Controls.Add(this.comboBoxY);
            this.panelCanales.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCanales.Name = "panelCanales";
            this.panelCanales.Size = new System.Drawing.Size(600, 30);
            // 
            // FormProgXY
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.scopexy);
            this.Controls.Add(this.panelCanales);
            this.Name = "FormProgXY";
            this.Size = new System.Drawing.Size(600, 400);
            this.panelCanales.ResumeLayout(false);
            this.panelCanales.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
