/*
 * Hosts a set of PlotLab scope plots with their panels, move buttons and context menus, and
 * reports user actions to the host through events. The constructor keeps the shared file list,
 * component list, cursor, channel and PAR objects handed in by the caller. It then reads settings
 * from ClaseINI, ticks the menu entry matching the stored set number, and finishes with
 * FormGrafico_ForceLoad. Each event has a protected Notify method that raises it only when a
 * handler is attached. ConfigGrafico_Cambio re-reads the graph settings and reloads every loaded
 * component among the first four.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Resources;

namespace FireLog
{
    public partial class FormGrafico : UserControl
    {

        /// <summary>
        /// Set once in the constructor by casting the integer from ClaseINI.ver(); the cast accepts
        /// any integer, so a value outside 0 to 2 is stored unchanged.
        /// </summary>
        FormGrafico.VERSIONenum VERSIONCORRIENTE;

        /// <summary>
        /// VERSION_FIRE_LITE is defined as BASIC, so both names share the value 0; FULL is 1 and
        /// EXTREME is 2.
        /// </summary>
        private enum VERSIONenum {BASIC, FULL, EXTREME, VERSION_FIRE_LITE = BASIC};
        #region Varios


        public delegate void SetGraficoChangedHandler(object sender, TiemposEventArgs e);
        public event SetGraficoChangedHandler SetGrafico;
        /// <summary>
        /// Raises SetGrafico with this control as sender; the null check means that with no
        /// subscriber nothing happens and no exception is thrown.
        /// </summary>
        protected virtual void NotifySetGraficoChanged(TiemposEventArgs e)
        {
            if (SetGrafico != null)
            {
                SetGrafico(this, e);
            }
        }

        GraficoPrinter MyGraficoPrinter;
        PrintDocument MyPrintDocument;

        public delegate void GraficoChangedHandler(object sender, TiemposEventArgs e);
        public event GraficoChangedHandler Agrega_Comp;
        /// <summary>
        /// Raises Agrega_Comp; with no handler attached the call does nothing.
        /// </summary>
        protected virtual void NotifyGraficoChanged(TiemposEventArgs e)
        {
            if (Agrega_Comp != null)
            {
                Agrega_Comp(this, e);
            }
        }


        public event GraficoChangedHandler Quita_Comp;
        /// <summary>
        /// Raises Quita_Comp, which uses the same handler type as Agrega_Comp, so one method can
        /// subscribe to both.
        /// </summary>
        protected virtual void NotifyQuita_Comp(TiemposEventArgs e)
        {
            if (Quita_Comp != null)
            {
                Quita_Comp(this, e);
            }
        }

        public delegate void GraficoChangedHandler2(object sender, CursorPosEventArgs e);
        public event GraficoChangedHandler2 ZoomGrafico_Pos;
        /// <summary>
        /// Raises ZoomGrafico_Pos with cursor position data; with no subscriber nothing is raised.
        /// </summary>
        protected virtual void NotifyZoomGrafico_Pos(CursorPosEventArgs e)
        {
            if (ZoomGrafico_Pos != null)
            {
                ZoomGrafico_Pos(this, e);
            }
        }

        public event GraficoChangedHandler2 CursorGrafico_Pos;
        /// <summary>
        /// Raises CursorGrafico_Pos, which shares GraficoChangedHandler2 with ZoomGrafico_Pos.
        /// </summary>
        protected virtual void NotifyCursorGrafico_Pos(CursorPosEventArgs e)
        {
            if (CursorGrafico_Pos != null)
            {
                CursorGrafico_Pos(this, e);
            }
        }

        

        int CompLarga = 0;

        double CursorPosX = 0;
        int IndiceCursorPosXPlay = 0;
        int IndiceCursorPosXPlayMax = 0;
        double CursorTiempoPlay = 0;
        double CursorTiempoPlayMax = 0;

        /// <summary>
        /// Starts as true before any menu choice is made.
        /// </summary>
        bool xDistancia = true;

        DatosCursor DatosCursor;// variable compartida
        DatosCanales DatosCanales; //variable compartida

        List<Comps> ListaComps; //variable compartida
        List<Firefile> ListaFireFile; //variable compartida

        Parfile ArchivoPAR;

        GraficoSettings GS;
        ConfigGraficoSettings CGS;

        KeyEventArgs ke;
        FormMedir ControlMedir;
        DatosMedir DatosMedir;

        /// <summary>
        /// The six cursor line objects are created when the field initializers run, so they are
        /// never null when the constructor body starts.
        /// </summary>
        DatosCursorLinea DatosUPIZQ = new DatosCursorLinea();
        DatosCursorLinea DatosMIIZQ = new DatosCursorLinea();
        DatosCursorLinea DatosDOIZQ = new DatosCursorLinea();
        DatosCursorLinea DatosUPDER = new DatosCursorLinea();
        DatosCursorLinea DatosMIDER = new DatosCursorLinea();
        DatosCursorLinea DatosDODER = new DatosCursorLinea();

        double CursorMedir1 = 0;
        double CursorMedir2 = 0;

        int cantformmedir = 0;
        int contadrag = 100;
        int minpanel = 100;

        bool IsDraged = false;
        int Control_Y = 0;

        public bool actualizarcanales = false;

		int CurrentnVref = 0; //la posicion en list comps
		int CurrenArchivoSeleccionado = 0;

        #endregion

        #region Controles

        private System.ComponentModel.IContainer components;
        private Mitov.PlotLab.Scope scopeup;
        private Mitov.PlotLab.Scope scoperef;
        private Mitov.PlotLab.Scope scopemi;
        private Mitov.PlotLab.Scope scopedo;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripGrafico;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemQuitarComp;
        private System.Windows.Forms.ToolStripMenuItem c1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem c2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem c3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem agregarValoresToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1REFAgregar;
        private System.Windows.Forms.ToolStripMenuItem PMtoolStripMenuItemREF;
        private System.Windows.Forms.ToolStripMenuItem C1toolStripMenuItemREF;
        private System.Windows.Forms.ToolStripMenuItem C2toolStripMenuItemREF;
        private System.Windows.Forms.ContextMenuStrip contextMenuSripRef;
        private System.Windows.Forms.ToolStripMenuItem C3toolStripMenuItemREF;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxnVREF;
        private Mitov.PlotLab.Scope scopepar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem xTiempoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xDistanciaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemTodoaPM;
        private System.Windows.Forms.ToolStripMenuItem zoomOutToolStripMenuItem;
        private System.Windows.Forms.Button bmoveDO;
        private System.Windows.Forms.Panel ppar;
        private System.Windows.Forms.Panel pup;
        private System.Windows.Forms.Panel pmi;
        private System.Windows.Forms.Panel pdo;
        private System.Windows.Forms.Panel pref;
        private System.Windows.Forms.Button bmovedoMI;
        private System.Windows.Forms.Button bmoveupMI;
        private System.Windows.Forms.Button bmoveUP;
        private System.Windows.Forms.Panel panel1;
        private Mitov.PlotLab.Scope scopedoref;
        private System.Windows.Forms.ToolStripMenuItem vermaxmintoolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemVerSet;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSet1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSet2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSet3;
        private System.Windows.Forms.Label labelSet;

        #endregion

        /// <summary>
        /// The ref parameters are copied into fields once, so later reassigning the caller's
        /// variables does not change these fields. The lists are reference types, however, so items
        /// added to or removed from them are seen here.
        /// </summary>
        public FormGrafico(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr, ref Parfile ArchivoPARr)    
        {
            InitializeComponent();

            // Runs right after InitializeComponent, because the later steps use controls that the
            // designer code creates.
            VERSIONCORRIENTE = (FormGrafico.VERSIONenum)ClaseINI.ver();

            this.DatosCursor = DatosCursorr;
            this.ListaComps = ListaCompsr;
            this.ListaFireFile = ListaFireFiler;
            
            this.DatosCanales = DatosCanalesr;
            this.ArchivoPAR = ArchivoPARr;

            GS = new GraficoSettings();
            GS = ClaseINI.GraficoSet();

            CGS = new ConfigGraficoSettings();
            CGS = ClaseINI.ConfigGraficoSet();

            // Only SetCorriente values 1, 2 or 3 update the three menu checks and the label. Any
            // other value leaves them as the designer set them.
            if (GS.SetCorriente == 1)    
            {
				toolStripMenuItemSet1.Checked = true;
				toolStripMenuItemSet2.Checked = false;	
				toolStripMenuItemSet3.Checked = false;
                labelSet.Text = "Set1";
            }

            if (GS.SetCorriente == 2)   
            {
                toolStripMenuItemSet1.Checked = false;
                toolStripMenuItemSet2.Checked = true;
                toolStripMenuItemSet3.Checked = false;
                labelSet.Text = "Set2";
            }

            if (GS.SetCorriente == 3)   
            {
                toolStripMenuItemSet1.Checked = false;
                toolStripMenuItemSet2.Checked = false;
                toolStripMenuItemSet3.Checked = true;
                labelSet.Text = "Set3";
            }
			
			// Runs last, after the settings and the set selection are in place.
			FormGrafico_ForceLoad();


        }    

        /// <summary>
        /// Returns the largest of the seed value and every element of pm. For example, pm = {3, 7,
        /// 5} with max = 4 returns 7, and an empty pm returns the seed unchanged. Passing
        /// double.MinValue as the seed returns the true maximum of a non-empty array.
        /// </summary>
        private double GetMaxChannel(double[] pm, double max)
        {
            if (pm.Length > 0)
            {
                double var;
                foreach (double p in pm)
                {
                    var = p;
                    if (var > max)
                    {
                        max = var;
                    }
                }
            }
            return max;
        }

        /// <summary>
        /// Mirror of GetMaxChannel: returns the smallest of the seed and all elements, so pm = {3,
        /// 7, 5} with min = 4 returns 3. An empty array returns the seed.
        /// </summary>
        private double GetMinChannel(double[] pm, double min)
        {
            if (pm.Length > 0)
            {
                double var;
                foreach (double p in pm)
                {
                    var = p;
                    if (var < min)
                    {
                        min = var;
                    }
                }
            }
            return min;
        }

        /// <summary>
        /// Replaces GS with a fresh result from ClaseINI.GraficoSet() before reloading, so the
        /// redraw uses the new settings.
        /// </summary>
        public void ConfigGrafico_Cambio()
        {
            GS = ClaseINI.GraficoSet();

            // Indexes 0 through 3 are read directly, so ListaComps must hold at least four entries
            // or ListaComps[i] throws ArgumentOutOfRangeException. Entries whose Load is false are
            // skipped.
            for (int i = 0; i < 4; i++)
            {
                if (ListaComps[i].Load)
                {
                    CargarFireFiles(i, true);
                }
            }
        }
    }
}
