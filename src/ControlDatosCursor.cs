/*
 * Shows a read-only grid bound to the first table of the cursor data, with one row per channel
 * (name in column 0) and columns for PM, C1, C2 and C3 and for their differences. Clicking header
 * 1–4 picks a reference in cref and Datos.dif, after which Datos recomputes the differences and
 * PonerDiferencias shows only the matching columns. Row visibility comes from each channel's
 * "Imprimible" flag, from the graphed-channel settings and from per-channel NoOcultar, while
 * formats, colours and headers come from ClaseINI. The menu toggles save to ClaseINI, and clicking
 * a row header raises Resalta with that channel's name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace FireLog
{
public partial class ControlDatosCursor : UserControl
			{
			/// <summary>
			/// Raised with the channel name taken from column 0 of a clicked row header.
			/// </summary>
			public delegate void ResaltaHandler (object sender , HelpEventArgs e);  
            public event ResaltaHandler Resalta ; 
			/// <summary>
			/// Raises Resalta only when something has subscribed, so having no handlers is not an
			/// error.
			/// </summary>
			protected virtual void NotifyHelpChanged(HelpEventArgs e)
                {    
                        if (Resalta != null)
                             Resalta(this, e);
                }
			
			/// <summary>
			/// Provides the bound table through LaTabla and holds dif, the reference name that
			/// CargarDiferencias_Tabla uses to compute differences.
			/// </summary>
			DatosCursor Datos;
			List<Comps> listaComps;
			/// <summary>
			/// Selected reference: 0 none, 1 PM, 2 C1, 3 C2, 4 C3; it starts at 0, which shows the
			/// plain values.
			/// </summary>
			int cref;
			DatosCanales DatosCanales;
		
			/// <summary>
			/// Keeps the caller's objects rather than copies. Grid rows are matched to TablaCanales
			/// rows by index, so both tables must list the channels in the same order, and a DBNull
			/// "Imprimible" value makes the bool cast throw.
			/// </summary>
			public ControlDatosCursor(ref DatosCursor Datos, ref List<Comps> listaCompsr, ref DatosCanales DatosCanalesr)
                {
				this.Datos = Datos;
				listaComps=listaCompsr;
				DatosCanales = DatosCanalesr;
				InitializeComponent();
                
                //No poner el orden de las columnas
                dGVDatosCursor.AllowUserToOrderColumns = false;
                dGVDatosCursor.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(dGVDatosCursor_ColumnHeaderMouseClick);
                dGVDatosCursor.DataSource = this.Datos.LaTabla.Tables[0];
                dGVDatosCursor.ContextMenuStrip = contextMenuStripDatosCursor;
                foreach (DataGridViewRow r in dGVDatosCursor.Rows)
                    {
                    dGVDatosCursor.Rows[r.Index].Visible  = (bool)(DatosCanales.TablaCanales.Rows[r.Index]["Imprimible"]);
                    }
                }

		private void dGVDatosCursor_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Clicking the same header twice turns the reference off. Example: with cref 0,
			// clicking column 2 sets cref 2 and dif "C1"; clicking column 2 again resets cref to 0
			// and dif to "NADA". Column 0 or any column past 4 always resets.
			switch (e.ColumnIndex)
                {
				case 1:
					if (cref == 1)
                        {
						cref=0;
						Datos.dif="NADA";
                        }
					else
                        {
						cref=1;
						Datos.dif="PM";
                        }
				        break;
				case 2:
					if (cref == 2)
                        {
						cref=0;
						Datos.dif="NADA";
                        }
					else
                        {
						cref=2;
						Datos.dif="C1";
                        }
					break;
				case 3:
					if (cref == 3)
                        {
						cref=0;
						Datos.dif="NADA";
                        }
					else
                        {
						cref=3;
						Datos.dif="C2";
                        }
					break;
				case 4:
					if (cref == 4)
                        {
						cref=0;
						Datos.dif="NADA";
                        }
					else
                        {
						cref=4;
						Datos.dif="C3";
                        }
					break;
				default:
					cref=0;
					Datos.dif="NADA";
					break;
                }
            // Differences are recomputed before the columns are switched, so the newly shown
            // columns hold values for the new reference.
            Datos.CargarDiferencias_Tabla();
            PonerDiferencias();
		}

		/// <summary>
		/// Styling runs before the visibility pass, and PonerEstilo also sets the column set
		/// through PonerDiferencias.
		/// </summary>
		private void ControlDatosCursor_Load(object sender, EventArgs e)
            {
            colorCanalToolStripMenuItem.Checked=ClaseINI.ColorCanal();
			PonerEstilo();
			RefrescarGraficados();
			}

            /// <summary>
            /// Sets row visibility in up to three passes. If "Ver Graficados" is checked, only the
            /// channels assigned to one of the six chart slots are shown; otherwise the
            /// "Imprimible" flag decides. A final pass then forces NoOcultar channels visible,
            /// whatever the earlier passes set.
            /// </summary>
            public void RefrescarGraficados()
            {
            verGraficadosToolStripMenuItem.Checked = ClaseINI.VerGraficados();
            GraficoSettings GS = new GraficoSettings();
            GS = ClaseINI.GraficoSet();

            if (verGraficadosToolStripMenuItem.Checked)
                {
                foreach (DataGridViewRow r in dGVDatosCursor.Rows)
                    {
                    // Binding is suspended before any row is hidden, because a bound grid cannot
                    // hide the row at the currency manager's current position.
                    CurrencyManager cm = (CurrencyManager)BindingContext[dGVDatosCursor.DataSource];
                    cm.SuspendBinding();
                    String s = dGVDatosCursor[0, r.Index].Value.ToString();
                    // Compares the channel name in column 0 with each of the six chart slot
                    // settings.
                    if (GS.canalUPDER == s || GS.canalUPIZQ == s || GS.canalMIDER == s || GS.canalMIIZQ == s || GS.canalDODER == s || GS.canalDOIZQ == s)
                        {
                        r.Visible = true;
                        }
                    else
                        {
                        CurrencyManager cm2 = (CurrencyManager)BindingContext[dGVDatosCursor.DataSource];
                        cm2.SuspendBinding();
                        // Mono keeps the position while binding is suspended and won't hide its row: it moves on.
                        if (cm2.Position == r.Index) cm2.Position = (r.Index + 1) % dGVDatosCursor.Rows.Count;
                        r.Visible = false;
                        }
                    }
                }
            else
                {
                foreach (DataGridViewRow r in dGVDatosCursor.Rows)
                    {
                    CurrencyManager cm = (CurrencyManager)BindingContext[dGVDatosCursor.DataSource];
                    cm.SuspendBinding();
                    // Moves off the current row for the same reason as in the other branch, before
                    // the flag may hide it.
                    if (cm.Position == r.Index) cm.Position = (r.Index + 1) % dGVDatosCursor.Rows.Count;
                    // Uses the same index matching with TablaCanales as the constructor.
                    r.Visible = (bool)(DatosCanales.TablaCanales.Rows[r.Index]["Imprimible"]);
                    }               
                }
            #region Grafica los no visibles
            {
            CanalSettings CS = new CanalSettings();
            foreach (DataGridViewRow r in dGVDatosCursor.Rows)
                {
                CurrencyManager cm = (CurrencyManager)BindingContext[dGVDatosCursor.DataSource];
                cm.SuspendBinding();
                CS = ClaseINI.Canal(dGVDatosCursor[0, r.Index].Value.ToString());
                // Only shows rows; a channel without NoOcultar keeps whatever the earlier passes
                // decided.
                if (CS.NoOcultar)
                    {
                    r.Visible = true;
                    }
                }
            }
            #endregion

            }

		/// <summary>
		/// Hides every column, column 0 included, then shows one set for cref: the reference itself
		/// as "+X", the others as "other-reference" differences. Comparison columns appear only
		/// when listaComps[1..3].Load is set, so the list needs at least four entries. Datos.dif is
		/// set again to agree with cref.
		/// </summary>
		private void PonerDiferencias()
            {
            foreach (DataGridViewColumn r in dGVDatosCursor.Columns)
                {
                r.Visible=false;
                }
            switch (cref)
                {
                case 0:
                    dGVDatosCursor.Columns["PM"].Visible=true;
                    if (listaComps[1].Load)
                        dGVDatosCursor.Columns["C1"].Visible=true;
                    if (listaComps[2].Load)
                        dGVDatosCursor.Columns["C2"].Visible=true;
                    if (listaComps[3].Load)
                        dGVDatosCursor.Columns["C3"].Visible=true;
                    Datos.dif="NADA";
                    break;
                case 1:
                    dGVDatosCursor.Columns["+PM"].Visible=true;
                    if (listaComps[1].Load)
                        dGVDatosCursor.Columns["C1-PM"].Visible=true;
                    if (listaComps[2].Load)
                        dGVDatosCursor.Columns["C2-PM"].Visible=true;
                    if (listaComps[3].Load)
                        dGVDatosCursor.Columns["C3-PM"].Visible=true;
                    Datos.dif="PM";
                    break;
                case 2:
                    dGVDatosCursor.Columns["PM-C1"].Visible=true;
                    if (listaComps[1].Load)
                        dGVDatosCursor.Columns["+C1"].Visible=true;
                    if (listaComps[2].Load)
                        dGVDatosCursor.Columns["C2-C1"].Visible=true;
                    if (listaComps[3].Load)
                        dGVDatosCursor.Columns["C3-C1"].Visible=true;
                    Datos.dif="C1";
                    break;
                case 3:
                    dGVDatosCursor.Columns["PM-C2"].Visible=true;
                    if (listaComps[1].Load)
                        dGVDatosCursor.Columns["C1-C2"].Visible=true;
                    if (listaComps[2].Load)
                        dGVDatosCursor.Columns["+C2"].Visible=true;
                    if (listaComps[3].Load)
                        dGVDatosCursor.Columns["C3-C2"].Visible=true;
                    Datos.dif="C2";
                    break;
                case 4:
                    dGVDatosCursor.Columns["PM-C3"].Visible=true;
                    if (listaComps[1].Load)
                        dGVDatosCursor.Columns["C1-C3"].Visible=true;
                    if (listaComps[2].Load)
                        dGVDatosCursor.Columns["C2-C3"].Visible=true;
                    if (listaComps[3].Load)
                        dGVDatosCursor.Columns["+C3"].Visible=true;
                    Datos.dif="C3";
                    break;
                default:
                    break;
                }
            }

		/// <summary>
		/// Sets each cell's number format from its channel's precision. For example, a Presicion of
		/// 2 gives "N2", which shows 3.14159 as 3.14. ClaseINI.Canal is looked up once per cell in
		/// this loop.
		/// </summary>
		private void PonerEstilo()
            {
            CanalSettings CS=new CanalSettings();
            foreach (DataGridViewColumn r in dGVDatosCursor.Columns)
                {
                dGVDatosCursor.Columns[r.Index].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                dGVDatosCursor.Columns[r.Index].Width=60;
                foreach (DataGridViewRow f in dGVDatosCursor.Rows)
                    {
                    CS=ClaseINI.Canal(dGVDatosCursor[0,f.Index].Value.ToString());
                    f.Cells[r.Index].Style.Format="N"+CS.Presicion.ToString();
                    f.Cells[r.Index].Style.ForeColor=System.Drawing.Color.Black;
                    }
                }
                dGVDatosCursor.Columns[0].Width=120;
            foreach (DataGridViewRow f in dGVDatosCursor.Rows)
                {
                // With aliases on, the header becomes the last column's value plus the unit, e.g.
                // value "Temp" and unit "C" give "Temp [C]".
                if (!DatosCanales.GMostrarAlias)
                    {
                    f.HeaderCell.Value = dGVDatosCursor[0, f.Index].Value;
                    }
                else
                    {
                    f.HeaderCell.Value = dGVDatosCursor[dGVDatosCursor.Columns.Count-1, f.Index].Value + " ["+ClaseINI.Canal( dGVDatosCursor[0, f.Index].Value.ToString()).Unidad + "]";
                    }
                // Each of the 20 named value and difference columns takes the ARGB colour of the
                // source it starts with, so every one of them must exist in the table or the named
                // cell lookup throws.
                if (ClaseINI.ColorCanal()) //Si esta activo el color por canal
                    {
                    CS=ClaseINI.Canal(dGVDatosCursor[0,f.Index].Value.ToString());
                    f.Cells["PM"].Style.ForeColor=System.Drawing.Color.FromArgb(CS.ColorPM);
                    f.Cells["+PM"].Style.ForeColor=System.Drawing.Color.FromArgb(CS.ColorPM);
                    f.Cells["PM-C1"].Style.ForeColor=System.Drawing.Color.FromArgb(CS.ColorPM);
                    f.Cells["PM-C2"].Style.ForeColor=System.Drawing.Color.FromArgb(CS.ColorPM);
                    f.Cells["PM-C3"].Style.ForeColor=System.Drawing.Color.FromArgb(CS.ColorPM);

                    f.Cells["C1"].Style.ForeColor=System.Drawing.Color.FromArgb(CS.ColorC1);
                    f.Cells["+C1"].Style.ForeColor=System.Drawing.Color.FromArgb(CS.ColorC1);
                    f.Cells["C1-PM"].Style.ForeColor=System.Drawing.Color.FromArgb(CS.ColorC1);
                    f.Cells["C1-C2"].Style.ForeColor=System.Drawing.Color.FromArgb(CS.ColorC1);
                    f.Cells["C1-C3"].Style.ForeColor=System.Drawing.Color.FromArgb(CS.ColorC1);

                    f.Cells["C2"].Style.ForeColor=System.Drawing.Color.FromArgb(CS.ColorC2);
                    f.Cells["+C2"].Style.ForeColor=System.Drawing.Color.FromArgb(CS.ColorC2);
                    f.Cells["C2-PM"].Style.ForeColor=System.Drawing.Color.FromArgb(CS.ColorC2);
                    f.Cells["C2-C1"].Style.ForeColor=System.Drawing.Color.FromArgb(CS.ColorC2);
                    f.Cells["C2-C3"].Style.ForeColor=System.Drawing.Color.FromArgb(CS.ColorC2);

                    f.Cells["C3"].Style.ForeColor=System.Drawing.Color.FromArgb(CS.ColorC3);
                    f.Cells["+C3"].Style.ForeColor=System.Drawing.Color.FromArgb(CS.ColorC3);
                    f.Cells["C3-PM"].Style.ForeColor=System.Drawing.Color.FromArgb(CS.ColorC3);
                    f.Cells["C3-C1"].Style.ForeColor=System.Drawing.Color.FromArgb(CS.ColorC3);
                    f.Cells["C3-C2"].Style.ForeColor=System.Drawing.Color.FromArgb(CS.ColorC3);
                    }   
                }

            // Reapplies the column set so newly styled cells keep the visibility chosen by cref.
            PonerDiferencias(); 
            OcultarComps();
            }

		/// <summary>
		/// Public way for callers to reapply the column set after the Load flags in listaComps
		/// change.
		/// </summary>
		public void OcultarComps()
		{
			PonerDiferencias(); 
		}

        /// <summary>
        /// Flips the check, saves it through ClaseINI, then reapplies row visibility.
        /// </summary>
        private void verGraficadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (verGraficadosToolStripMenuItem.Checked)
                {
                verGraficadosToolStripMenuItem.Checked = false;
                }
            else
                {
                verGraficadosToolStripMenuItem.Checked = true;
                }
                ClaseINI.VerGraficados(verGraficadosToolStripMenuItem.Checked);
                ClaseINI.Save();
            RefrescarGraficados();
        }

		/// <summary>
		/// Public way to restyle the grid after channel settings change.
		/// </summary>
		public void RefrescarEstilos()
		{
		  PonerEstilo(); 
		  
		}

        /// <summary>
        /// Flips the check and saves it; PonerEstilo then reads the saved value back through
        /// ClaseINI.ColorCanal to decide whether to colour cells.
        /// </summary>
        private void colorCanalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (colorCanalToolStripMenuItem.Checked)
                {
                colorCanalToolStripMenuItem.Checked=false;
                }
            else
                {
                colorCanalToolStripMenuItem.Checked = true;
                }
                ClaseINI.VerColorCanal(colorCanalToolStripMenuItem.Checked);
                ClaseINI.Save();
            PonerEstilo();
        }
        /// <summary>
        /// After raising Resalta, clears the selection so the clicked row does not stay
        /// highlighted.
        /// </summary>
        private void dGVDatosCursor_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			String que=(dGVDatosCursor[0,e.RowIndex].Value.ToString());
			NotifyHelpChanged(new HelpEventArgs(que));
			dGVDatosCursor.CurrentCell.Selected = false;
			dGVDatosCursor.MultiSelect = false;
			dGVDatosCursor.CurrentRow.Selected=false;
		}



		}//Final
}
