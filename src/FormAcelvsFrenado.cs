using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FireLog
{
    /// <summary>
    /// Throttle against braking per lap of the selected log: the share of each lap's time (sum of
    /// tiem) spent accelerating (glon &gt; 0) and braking (glon &lt; 0), as percentages and as bars.
    /// Laps are Tables[2..NV+1], named as in "Tiempos"; an ACE or FRE log is one row, the whole log
    /// (Tables[0]).
    /// </summary>
    public partial class FormAcelvsFrenado : UserControl
    {
        List<Firefile> ListaFireFile;
        int currentitem;

        public FormAcelvsFrenado(ref List<Firefile> ListaFireFiler)
        {
            InitializeComponent();
            ListaFireFile = ListaFireFiler;
            FormAcelvsFrenadoCambio(0);
        }

        public void FormAcelvsFrenadoCambio(int archivo)
        {
            currentitem = archivo;
            // An index of -1 falls back to the first file.
            if (currentitem == -1) currentitem = 0;
            Firefile ff = ListaFireFile[currentitem];

            DataTable reporte = new DataTable("AcelvsFrenado");
            reporte.Columns.Add("Vuelta");
            reporte.Columns.Add("Tiempo");
            reporte.Columns.Add("Acelerando %", typeof(double));
            reporte.Columns.Add("Acelerando");
            reporte.Columns.Add("Frenando %", typeof(double));
            reporte.Columns.Add("Frenando");
            if (ff.tipoarchivo == "CIR")
            {
                // Lap n is row 4n-3 of "Tiempos" (each lap is followed by its DMV, DVT and DVP rows).
                for (int v = 1; v <= ff.NV; v++)
                {
                    DataRow t = ff.Datos.Tables["Tiempos"].Rows[4 * v - 3];
                    AgregarFila(reporte, t["nV"].ToString(), t["V"].ToString(), ff.Datos.Tables[v + 1]);
                }
            }
            else
                AgregarFila(reporte, "TODO", ff.TtiempoTotalstr, ff.Datos.Tables[0]);
            dGVAcelvsFrenado.DataSource = reporte;
        }

        static void AgregarFila(DataTable reporte, string vuelta, string tiempo, DataTable datos)
        {
            double total = 0, acelerando = 0, frenando = 0;
            foreach (DataRow r in datos.Rows)
            {
                double tiem = Convert.ToDouble(r["tiem"]), glon = Convert.ToDouble(r["glon"]);
                total += tiem;
                if (glon > 0) acelerando += tiem;
                if (glon < 0) frenando += tiem;
            }
            double pa = total > 0 ? acelerando * 100 / total : 0, pf = total > 0 ? frenando * 100 / total : 0;
            // The bars are text, one '|' per 2 %, so the printed report draws them as the grid does.
            reporte.Rows.Add(vuelta, tiempo, pa, new string('|', (int)Math.Round(pa / 2)), pf, new string('|', (int)Math.Round(pf / 2)));
        }

        void dGVAcelvsFrenado_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn cl in dGVAcelvsFrenado.Columns)
                cl.SortMode = DataGridViewColumnSortMode.NotSortable;
            dGVAcelvsFrenado.Columns["Acelerando %"].DefaultCellStyle.Format = "N1";
            dGVAcelvsFrenado.Columns["Frenando %"].DefaultCellStyle.Format = "N1";
            foreach (string barra in new[] { "Acelerando", "Frenando" })
            {
                DataGridViewColumn c = dGVAcelvsFrenado.Columns[barra];
                c.DefaultCellStyle.ForeColor = barra == "Acelerando" ? Color.Green : Color.Red;
                c.DefaultCellStyle.SelectionForeColor = c.DefaultCellStyle.ForeColor;
                c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                c.Width = 160;
            }
        }

        public void Imprimite()
        {
            GraficoPrinter.Imprimir("Reporte Aceleración vs Frenado\n" + ListaFireFile[currentitem].MFileName + "\n" + ListaFireFile[currentitem].GetTextoDatos(),
                (documento, centrado) => new DataGridViewPrinter(dGVAcelvsFrenado, documento, centrado, true, documento.DocumentName, new Font("Tahoma", 8, FontStyle.Bold, GraphicsUnit.Point), Color.Black, true).DrawDataGridView);
        }
    }
}
