namespace FireLog
{
    partial class FormGrafico
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.scopeup = new Mitov.PlotLab.Scope();
            this.scoperef = new Mitov.PlotLab.Scope();
            this.scopemi = new Mitov.PlotLab.Scope();
            this.scopedo = new Mitov.PlotLab.Scope();
            this.scopepar = new Mitov.PlotLab.Scope();
            this.scopedoref = new Mitov.PlotLab.Scope();
            this.contextMenuStripGrafico = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemQuitarComp = new System.Windows.Forms.ToolStripMenuItem();
            this.c1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.c2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.c3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.agregarValoresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.xTiempoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xDistanciaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTodoaPM = new System.Windows.Forms.ToolStripMenuItem();
            this.zoomOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vermaxmintoolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemVerSet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSet1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSet2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSet3 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuSripRef = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripTextBoxnVREF = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripMenuItem1REFAgregar = new System.Windows.Forms.ToolStripMenuItem();
            this.PMtoolStripMenuItemREF = new System.Windows.Forms.ToolStripMenuItem();
            this.C1toolStripMenuItemREF = new System.Windows.Forms.ToolStripMenuItem();
            this.C2toolStripMenuItemREF = new System.Windows.Forms.ToolStripMenuItem();
            this.C3toolStripMenuItemREF = new System.Windows.Forms.ToolStripMenuItem();
            this.ppar = new System.Windows.Forms.Panel();
            this.pup = new System.Windows.Forms.Panel();
            this.pmi = new System.Windows.Forms.Panel();
            this.pdo = new System.Windows.Forms.Panel();
            this.pref = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bmoveDO = new System.Windows.Forms.Button();
            this.bmovedoMI = new System.Windows.Forms.Button();
            this.bmoveupMI = new System.Windows.Forms.Button();
            this.bmoveUP = new System.Windows.Forms.Button();
            this.labelSet = new System.Windows.Forms.Label();
            this.contextMenuStripGrafico.SuspendLayout();
            this.contextMenuSripRef.SuspendLayout();
            this.ppar.SuspendLayout();
            this.pup.SuspendLayout();
            this.pmi.SuspendLayout();
            this.pdo.SuspendLayout();
            this.pref.SuspendLayout();
            this.SuspendLayout();
            // 
            // scopeup, scopemi, scopedo: their main cursor and the right-hand Y axis
            // 
            this.scopeup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scopeup.Name = "scopeup";
            this.scopeup.XAxis.Visible = false;
            this.scopeup.Cursors.Add();
            this.scopeup.YAxis.AdditionalAxes.Add();
            this.scopeup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.scopeup_MouseDown);
            this.scopeup.MouseUp += new System.Windows.Forms.MouseEventHandler(this.scopeup_MouseUp);
            this.scopeup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.scopeup_KeyDown);
            this.scopeup.KeyUp += new System.Windows.Forms.KeyEventHandler(this.scopeup_KeyUp);
            this.scopeup.ZoomChanged += new System.EventHandler<Mitov.PlotLab.ZoomChangedEventArgs>(this.scopeup_ZoomChanged);
            this.scopemi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scopemi.Name = "scopemi";
            this.scopemi.XAxis.Visible = false;
            this.scopemi.Cursors.Add();
            this.scopemi.YAxis.AdditionalAxes.Add();
            this.scopemi.MouseDown += new System.Windows.Forms.MouseEventHandler(this.scopemi_MouseDown);
            this.scopemi.MouseUp += new System.Windows.Forms.MouseEventHandler(this.scopemi_MouseUp);
            this.scopemi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.scopemi_KeyDown);
            this.scopemi.KeyUp += new System.Windows.Forms.KeyEventHandler(this.scopemi_KeyUp);
            this.scopemi.ZoomChanged += new System.EventHandler<Mitov.PlotLab.ZoomChangedEventArgs>(this.scopemi_ZoomChanged);
            this.scopedo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scopedo.Name = "scopedo";
            this.scopedo.Cursors.Add();
            this.scopedo.YAxis.AdditionalAxes.Add();
            this.scopedo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.scopedo_MouseDown);
            this.scopedo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.scopedo_MouseUp);
            this.scopedo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.scopedo_KeyDown);
            this.scopedo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.scopedo_KeyUp);
            this.scopedo.ZoomChanged += new System.EventHandler<Mitov.PlotLab.ZoomChangedEventArgs>(this.scopedo_ZoomChanged);
            this.scopedo.CustomMouseHitLabel += new System.EventHandler<Mitov.PlotLab.CustomMouseLabelEventArgs>(this.scopedo_CustomMouseHitLabel);
            // 
            // scopedoref: the hidden store of every channel of every slot
            // 
            this.scopedoref.Name = "scopedoref";
            this.scopedoref.Visible = false;
            this.scopedoref.Cursors.Add();
            // 
            // scoperef: the lap strip
            // 
            this.scoperef.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scoperef.Name = "scoperef";
            this.scoperef.MouseDown += new System.Windows.Forms.MouseEventHandler(this.scoperef_MouseDown);
            this.scoperef.MouseUp += new System.Windows.Forms.MouseEventHandler(this.scoperef_MouseUp);
            // 
            // scopepar: the sector strip
            // 
            this.scopepar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scopepar.Name = "scopepar";
            this.scopepar.XAxis.Visible = false;
            this.scopepar.YAxis.AdditionalAxes.Add();
            this.scopepar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.scopepar_MouseDown);
            // 
            // contextMenuStripGrafico
            // 
            this.contextMenuStripGrafico.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemQuitarComp,
            this.agregarValoresToolStripMenuItem,
            this.toolStripSeparator1,
            this.xTiempoToolStripMenuItem,
            this.xDistanciaToolStripMenuItem,
            this.toolStripMenuItemTodoaPM,
            this.zoomOutToolStripMenuItem,
            this.vermaxmintoolStripMenuItem1,
            this.toolStripMenuItemVerSet});
            this.contextMenuStripGrafico.Name = "contextMenuStripGrafico";
            this.toolStripMenuItemQuitarComp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.c1ToolStripMenuItem,
            this.c2ToolStripMenuItem,
            this.c3ToolStripMenuItem});
            this.toolStripMenuItemQuitarComp.Name = "toolStripMenuItemQuitarComp";
            this.toolStripMenuItemQuitarComp.Text = "Quitar comparación";
            this.c1ToolStripMenuItem.Name = "c1ToolStripMenuItem";
            this.c1ToolStripMenuItem.Text = "C1";
            this.c1ToolStripMenuItem.Click += new System.EventHandler(this.c1ToolStripMenuItem_Click);
            this.c2ToolStripMenuItem.Name = "c2ToolStripMenuItem";
            this.c2ToolStripMenuItem.Text = "C2";
            this.c2ToolStripMenuItem.Click += new System.EventHandler(this.c2ToolStripMenuItem_Click);
            this.c3ToolStripMenuItem.Name = "c3ToolStripMenuItem";
            this.c3ToolStripMenuItem.Text = "C3";
            this.c3ToolStripMenuItem.Click += new System.EventHandler(this.c3ToolStripMenuItem_Click);
            this.agregarValoresToolStripMenuItem.Name = "agregarValoresToolStripMenuItem";
            this.agregarValoresToolStripMenuItem.Text = "Valores en el gráfico";
            this.agregarValoresToolStripMenuItem.Click += new System.EventHandler(this.agregarValoresToolStripMenuItem_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.xTiempoToolStripMenuItem.Name = "xTiempoToolStripMenuItem";
            this.xTiempoToolStripMenuItem.Text = "Eje X: tiempo";
            this.xTiempoToolStripMenuItem.Click += new System.EventHandler(this.xTiempoToolStripMenuItem_Click);
            this.xDistanciaToolStripMenuItem.Checked = true;
            this.xDistanciaToolStripMenuItem.Enabled = false;
            this.xDistanciaToolStripMenuItem.Name = "xDistanciaToolStripMenuItem";
            this.xDistanciaToolStripMenuItem.Text = "Eje X: distancia";
            this.xDistanciaToolStripMenuItem.Click += new System.EventHandler(this.xDistanciaToolStripMenuItem_Click);
            this.toolStripMenuItemTodoaPM.Name = "toolStripMenuItemTodoaPM";
            this.toolStripMenuItemTodoaPM.Text = "Todo a PM";
            this.toolStripMenuItemTodoaPM.Click += new System.EventHandler(this.toolStripMenuItemTodoaPM_Click);
            this.zoomOutToolStripMenuItem.Name = "zoomOutToolStripMenuItem";
            this.zoomOutToolStripMenuItem.Text = "Zoom out";
            this.zoomOutToolStripMenuItem.Click += new System.EventHandler(this.zoomOutToolStripMenuItem_Click);
            this.vermaxmintoolStripMenuItem1.Name = "vermaxmintoolStripMenuItem1";
            this.vermaxmintoolStripMenuItem1.Text = "Ver máximos y mínimos";
            this.vermaxmintoolStripMenuItem1.Click += new System.EventHandler(this.vermaxmintoolStripMenuItem1_Click);
            this.toolStripMenuItemVerSet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemSet1,
            this.toolStripMenuItemSet2,
            this.toolStripMenuItemSet3});
            this.toolStripMenuItemVerSet.Name = "toolStripMenuItemVerSet";
            this.toolStripMenuItemVerSet.Text = "Ver set";
            this.toolStripMenuItemSet1.Name = "toolStripMenuItemSet1";
            this.toolStripMenuItemSet1.Text = "Set1";
            this.toolStripMenuItemSet1.Click += new System.EventHandler(this.toolStripMenuItemSet1_Click);
            this.toolStripMenuItemSet2.Name = "toolStripMenuItemSet2";
            this.toolStripMenuItemSet2.Text = "Set2";
            this.toolStripMenuItemSet2.Click += new System.EventHandler(this.toolStripMenuItemSet2_Click);
            this.toolStripMenuItemSet3.Name = "toolStripMenuItemSet3";
            this.toolStripMenuItemSet3.Text = "Set3";
            this.toolStripMenuItemSet3.Click += new System.EventHandler(this.toolStripMenuItemSet3_Click);
            // 
            // contextMenuSripRef: the lap under the mouse, and the slot to load it into
            // 
            this.contextMenuSripRef.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBoxnVREF,
            this.toolStripMenuItem1REFAgregar});
            this.contextMenuSripRef.Name = "contextMenuSripRef";
            this.toolStripTextBoxnVREF.Name = "toolStripTextBoxnVREF";
            this.toolStripMenuItem1REFAgregar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PMtoolStripMenuItemREF,
            this.C1toolStripMenuItemREF,
            this.C2toolStripMenuItemREF,
            this.C3toolStripMenuItemREF});
            this.toolStripMenuItem1REFAgregar.Name = "toolStripMenuItem1REFAgregar";
            this.toolStripMenuItem1REFAgregar.Text = "Agregar a";
            this.toolStripMenuItem1REFAgregar.Click += new System.EventHandler(this.toolStripMenuItem1REFAgregar_Click);
            this.PMtoolStripMenuItemREF.Enabled = false;
            this.PMtoolStripMenuItemREF.Name = "PMtoolStripMenuItemREF";
            this.PMtoolStripMenuItemREF.Text = "PM";
            this.PMtoolStripMenuItemREF.Click += new System.EventHandler(this.PMtoolStripMenuItemREF_Click);
            this.C1toolStripMenuItemREF.Enabled = false;
            this.C1toolStripMenuItemREF.Name = "C1toolStripMenuItemREF";
            this.C1toolStripMenuItemREF.Text = "C1";
            this.C1toolStripMenuItemREF.Click += new System.EventHandler(this.C1toolStripMenuItemREF_Click);
            this.C2toolStripMenuItemREF.Enabled = false;
            this.C2toolStripMenuItemREF.Name = "C2toolStripMenuItemREF";
            this.C2toolStripMenuItemREF.Text = "C2";
            this.C2toolStripMenuItemREF.Click += new System.EventHandler(this.C2toolStripMenuItemREF_Click);
            this.C3toolStripMenuItemREF.Enabled = false;
            this.C3toolStripMenuItemREF.Name = "C3toolStripMenuItemREF";
            this.C3toolStripMenuItemREF.Text = "C3";
            this.C3toolStripMenuItemREF.Click += new System.EventHandler(this.C3toolStripMenuItemREF_Click);
            // 
            // labelSet
            // 
            this.labelSet.AutoSize = true;
            this.labelSet.BackColor = System.Drawing.Color.White;
            this.labelSet.Location = new System.Drawing.Point(2, 2);
            this.labelSet.Name = "labelSet";
            this.labelSet.Text = "Set1";
            this.labelSet.Click += new System.EventHandler(this.labelSet_Click);
            // 
            // ppar: the sector strip at the top
            // 
            this.ppar.Controls.Add(this.labelSet);
            this.ppar.Controls.Add(this.scopepar);
            this.ppar.Dock = System.Windows.Forms.DockStyle.Top;
            this.ppar.Name = "ppar";
            this.ppar.Size = new System.Drawing.Size(800, 50);
            // 
            // bmoveupMI, bmoveDO: the bars on top of pmi and pdo that drag the splits; bmoveUP and
            // bmovedoMI, below pup and pmi, do nothing and stay hidden
            // 
            this.bmoveupMI.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.bmoveupMI.Dock = System.Windows.Forms.DockStyle.Top;
            this.bmoveupMI.Name = "bmoveupMI";
            this.bmoveupMI.Size = new System.Drawing.Size(800, 5);
            this.bmoveupMI.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bmoveupMI_MouseDown);
            this.bmoveupMI.MouseMove += new System.Windows.Forms.MouseEventHandler(this.bmoveupMI_MouseMove);
            this.bmoveupMI.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bmoveupMI_MouseUp);
            this.bmoveDO.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.bmoveDO.Dock = System.Windows.Forms.DockStyle.Top;
            this.bmoveDO.Name = "bmoveDO";
            this.bmoveDO.Size = new System.Drawing.Size(800, 5);
            this.bmoveDO.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bmoveDO_MouseDown);
            this.bmoveDO.MouseMove += new System.Windows.Forms.MouseEventHandler(this.bmoveDO_MouseMove);
            this.bmoveDO.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bmoveDO_MouseUp);
            this.bmoveUP.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bmoveUP.Name = "bmoveUP";
            this.bmoveUP.Visible = false;
            this.bmovedoMI.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bmovedoMI.Name = "bmovedoMI";
            this.bmovedoMI.Visible = false;
            // 
            // pup, pmi, pdo: the three stacked plots, placed by AcomodatePanels
            // 
            this.pup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pup.Controls.Add(this.scopeup);
            this.pup.Controls.Add(this.bmoveUP);
            this.pup.Location = new System.Drawing.Point(0, 50);
            this.pup.Name = "pup";
            this.pup.Size = new System.Drawing.Size(800, 100);
            this.pmi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pmi.Controls.Add(this.scopemi);
            this.pmi.Controls.Add(this.bmoveupMI);
            this.pmi.Controls.Add(this.bmovedoMI);
            this.pmi.Location = new System.Drawing.Point(0, 150);
            this.pmi.Name = "pmi";
            this.pmi.Size = new System.Drawing.Size(800, 100);
            this.pdo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pdo.Controls.Add(this.scopedo);
            this.pdo.Controls.Add(this.bmoveDO);
            this.pdo.Controls.Add(this.scopedoref);
            this.pdo.Location = new System.Drawing.Point(0, 250);
            this.pdo.Name = "pdo";
            this.pdo.Size = new System.Drawing.Size(800, 260);
            // 
            // pref: the lap strip at the bottom
            // 
            this.pref.Controls.Add(this.scoperef);
            this.pref.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pref.Name = "pref";
            this.pref.Size = new System.Drawing.Size(800, 90);
            // 
            // panel1: the guide line shown while a split is dragged
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 3);
            this.panel1.Visible = false;
            // 
            // FormGrafico
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pdo);
            this.Controls.Add(this.pmi);
            this.Controls.Add(this.pup);
            this.Controls.Add(this.pref);
            this.Controls.Add(this.ppar);
            this.Name = "FormGrafico";
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.FormGrafico_Load);
            this.Resize += new System.EventHandler(this.FormGrafico_Resize);
            this.contextMenuStripGrafico.ResumeLayout(false);
            this.contextMenuSripRef.ResumeLayout(false);
            this.ppar.ResumeLayout(false);
            this.ppar.PerformLayout();
            this.pup.ResumeLayout(false);
            this.pmi.ResumeLayout(false);
            this.pdo.ResumeLayout(false);
            this.pref.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
