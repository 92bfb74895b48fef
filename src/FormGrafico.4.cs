using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Mitov.PlotLab;
using Mitov.SignalLab;
using Vcl;
using System.Data;

namespace FireLog
{
	/// <summary>
	/// Summary description for FormGrafico.
	/// </summary>
	public partial class FormGrafico : System.Windows.Forms.UserControl
	{
        public void CargarFireFilesscoperef(int indice)
        {   
            int i;

            // FRE files carry no lap tables and are skipped entirely.
            if (ListaFireFile[indice].tipoarchivo != "FRE")
            {
                CurrenArchivoSeleccionado = indice;
              
                scoperef.Channels[0].Data.Clear(); // Borra Velo
                scoperef.Channels[1].Data.Clear(); // Borra Vuelta

                scoperef.XAxis.Max.Value = 0;
                scoperef.XAxis.Min.Value = 0;
                scoperef.Channels[0].Name = ListaFireFile[indice].Datos.Tables[0].Columns["velo"].ColumnName;
                scoperef.Channels[0].Width = 3;
                scoperef.Channels[1].Name = "vuelta";
                scoperef.Channels[1].ChannelMode = ScopeChannelMode.YPoints;

                // A pool of 100 cursors is created once and reused; cursor index k marks the end
                // of lap table k, so more than 99 lap tables overflow the pool.
                if (scoperef.Cursors.Count == 0)
                {
                    for (i = 0; i < 100; i++)
                    {
                        scoperef.Cursors.Add();
                        scoperef.Cursors[scoperef.Cursors.Count - 1].Visible = true;
                        scoperef.Cursors[scoperef.Cursors.Count - 1].Kind = DisplayCursorKind.Normal;
                        scoperef.Cursors[scoperef.Cursors.Count - 1].Color = System.Drawing.Color.Black;
                        scoperef.Cursors[scoperef.Cursors.Count - 1].CanDrag = false;
                    }
                }

                // Resets every cursor except the last one in the pool.
                for (i = 0; i < (scoperef.Cursors.Count - 1); i++)
                {
                    scoperef.Cursors[i].Position.X = 0;                    
                }

                double p = 0;

                int nv = ListaFireFile[indice].NV;

                // Tables 1..NV+2 are the exit stretch, NV laps, and the entry stretch; distance
                // accumulates across them so laps sit end to end.
                for (int atabla = 1; atabla <= (nv + 2); atabla++)
                {
                    foreach (DataRow row in ListaFireFile[indice].Datos.Tables[atabla].Rows)
                    {
                        p = p + Convert.ToDouble(row["dist"]);
                        scoperef.Channels[0].Data.AddXYPoint(p, Convert.ToDouble(row["velo"])); // Velo
                        // Y holds the table number, so each point carries its lap.
                        scoperef.Channels[1].Data.AddXYPoint(p, atabla);
                    }

                    scoperef.Cursors[atabla].Position.X = p;
                }

                // p is reset here, so the X axis below is set to 0..0 rather than to the total
                // distance.
                p = 0;
                scoperef.CursorLinks.Clear();
  
                DisplayBrush BrushGris = new DisplayBrush();
                BrushGris.Color = Color.LightGray;
                BrushGris.Style = Vcl.BrushStyle.Solid;

                FontStyles FontTexto = new FontStyles(0);
                FontTexto.Bold = true;

                VclFont Titles = new VclFont(Color.Black, "Arial", Vcl.FontCharset.Default, Vcl.FontPitch.Default, true, 15, FontTexto);

                for (int atabla = 1; atabla <= (nv + 2); atabla++)
                {
                    // One brush is shared by all links and its colour is changed for each lap, so
                    // links may end up showing the last colour set.
                    BrushGris.Color =  Color.LightGray;

                    scoperef.CursorLinks.Add();
                    scoperef.CursorLinks[atabla - 1].BeginCursorIndex = (atabla - 1);
                    scoperef.CursorLinks[atabla - 1].EndCursorIndex = atabla;
                    scoperef.CursorLinks[atabla - 1].Selection.Brush = BrushGris;
                    scoperef.CursorLinks[atabla - 1].MeasurementLine.Color = Color.Black;
                    scoperef.CursorLinks[atabla - 1].MeasurementLine.Visible = true;
                    scoperef.CursorLinks[atabla - 1].MeasurementLine.Mode = Vcl.PenMode.Copy;
                    scoperef.CursorLinks[atabla - 1].MeasurementLine.MeasurementLabel.Visible = true;
                    scoperef.CursorLinks[atabla - 1].MeasurementLine.MeasurementLabel.Font.Color = Color.Black;
                    scoperef.CursorLinks[atabla - 1].MeasurementLine.MeasurementLabel.Font.Height = 20; // Numero de Vuelta
                    scoperef.CursorLinks[atabla - 1].MeasurementLine.MeasurementLabel.Font = Titles;

                    if (atabla == 1)
                    {
                        scoperef.CursorLinks[atabla - 1].MeasurementLine.MeasurementLabel.Text = "V: SALIDA";
                    }
                    else if (atabla == (nv + 2))
                    {
                        scoperef.CursorLinks[atabla - 1].MeasurementLine.MeasurementLabel.Text = "V: ENTRADA";
                    }
                    else
                    {
                        scoperef.CursorLinks[atabla - 1].MeasurementLine.MeasurementLabel.Text = "V: " + (atabla - 1);
                        // Each lap takes four rows in the Tiempos table; lap L reads row 4L-3.
                        // Example: lap 1 reads row 1, lap 2 reads row 5.
                        string verde = ListaFireFile[indice].Datos.Tables["Tiempos"].Rows[((atabla - 1) * 4) - 3]["cV"].ToString();

                        if (verde == "VERDE")
                        { BrushGris.Color = Color.GreenYellow; }
                        if (verde == "ROJO")
                        { BrushGris.Color = Color.Tomato; }
                        if (verde == "AMARILLO")
                        { BrushGris.Color = Color.Yellow; }
                        if (verde == "NADA")
                        { BrushGris.Color = Color.White; }

                        scoperef.CursorLinks[atabla - 1].Selection.Brush = BrushGris;
                    }

                    scoperef.CursorLinks[atabla - 1].Selection.Visible = true;
                    scoperef.CursorLinks[atabla - 1].MeasurementLine.Y = -100;   // Para que se ponga un poco mas abajo
                }

                scoperef.XAxis.Max.Value = p;
                scoperef.XAxis.Min.Value = 0;

                scoperef.Refresh();
            }
        }

        private void CargarFireFilesscopepar(int comp)
		{
			if(ListaFireFile[comp].tipoarchivo!= "FRE")
			{
				double p=0;
				
				scopepar.CursorLinks.Clear();
				
				DisplayBrush BrushGris = new DisplayBrush();
				BrushGris.Color =  Color.LightGray;
				BrushGris.Style = Vcl.BrushStyle.Solid;
				
				FontStyles FontTexto = new FontStyles(0);
				FontTexto.Bold = true;
				
				VclFont Titles = new VclFont(Color.Black,"Arial",Vcl.FontCharset.Default,Vcl.FontPitch.Default,true,15,FontTexto);
				
				scopepar.Channels[0].Color = Color.LightGray;

				if (scopepar.Cursors.Count == 0)
				{
					for (int i=0;i<100;i++)
					{
						scopepar.Cursors.Add();
						scopepar.Cursors[scopepar.Cursors.Count-1].Visible = true;
                        scopepar.Cursors[scopepar.Cursors.Count - 1].Kind = DisplayCursorKind.Normal;
                        scopepar.Cursors[scopepar.Cursors.Count - 1].Color = System.Drawing.Color.Black;
						scopepar.Cursors[scopepar.Cursors.Count-1].CanDrag = false;
					}
				}
				for (int i=0;i<(scopepar.Cursors.Count-1);i++)
				{
					scopepar.Cursors[i].Position.X = 0;
				}

                int contador = 1;

				int primernopensar;

				// In rally mode the first partial is skipped, so partial comparison starts at
				// index 2.
				if (ArchivoPAR.tipo_rally == true) // Rally (salto de salidas)
                { primernopensar = 2; }
                else // Carretera (sin salto)
                { primernopensar = 1; }

                for (int i = 0; i < ArchivoPAR.listaCircuito[ArchivoPAR.CDist].Count; i++)
				{
					p = ArchivoPAR.listaCircuito[ArchivoPAR.CDist][i];

                    // A cursor is placed only when the circuit point passes the next partial
                    // distance; each hit advances to the following partial.
                    if (ArchivoPAR.listaCircuito[ArchivoPAR.CDist][i] > ArchivoPAR.GetDist1Parcial(primernopensar))
					{	
						scopepar.Cursors[contador].Position.X = p;
                        scopepar.Cursors[contador].Visible = true;

						scopepar.CursorLinks.Add();
                        scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].BeginCursorIndex = contador - 1;
                        scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].EndCursorIndex = contador;
                        scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].Selection.Brush = BrushGris;
                        scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.Color = Color.Black;
                        scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.Visible = true;
                        scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.Mode = Vcl.PenMode.Copy;
                        scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Visible = true;
                        scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Font.Color = Color.Black;
                        scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Font = Titles;
                        scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.MeasurementLabel.Text = "P: " + contador;
                        scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].Selection.Visible = true;
                        scopepar.CursorLinks[scopepar.CursorLinks.Count - 1].MeasurementLine.Y = -100;   // Para que se ponga un poco mas abajo
						
						primernopensar++;
						contador++;
					}

					// Each point is plotted with the number of the partial it belongs to.
					scopepar.Channels[0].Data.AddXYPoint(p, contador);
                }

				// Closes the last partial at the final circuit point; with an empty circuit list p
				// is 0 and this cursor sits at 0.
				scopepar.Cursors[contador].Position.X = p;
                scopepar.Cursors[contador].Visible = true;

				scopepar.CursorLinks.Add();
				scopepar.CursorLinks[scopepar.CursorLinks.Count-1].BeginCursorIndex = contador - 1;
				scopepar.CursorLinks[scopepar.CursorLinks.Count-1].EndCursorIndex = contador;
				scopepar.CursorLinks[scopepar.CursorLinks.Count-1].Selection.Brush = BrushGris;
				scopepar.CursorLinks[scopepar.CursorLinks.Count-1].MeasurementLine.Color = Color.Black;
				scopepar.CursorLinks[scopepar.CursorLinks.Count-1].MeasurementLine.Visible = true;
				scopepar.CursorLinks[scopepar.CursorLinks.Count-1].MeasurementLine.Mode= Vcl.PenMode.Copy;
				scopepar.CursorLinks[scopepar.CursorLinks.Count-1].MeasurementLine.MeasurementLabel.Visible = true;
				scopepar.CursorLinks[scopepar.CursorLinks.Count-1].MeasurementLine.MeasurementLabel.Font.Color = Color.Black;
				scopepar.CursorLinks[scopepar.CursorLinks.Count-1].MeasurementLine.MeasurementLabel.Font = Titles;
				scopepar.CursorLinks[scopepar.CursorLinks.Count-1].MeasurementLine.MeasurementLabel.Text = "P: " + contador;
				scopepar.CursorLinks[scopepar.CursorLinks.Count-1].Selection.Visible = true;
				scopepar.CursorLinks[scopepar.CursorLinks.Count-1].MeasurementLine.Y = -100;   // Para que se ponga un poco mas abajo
				scopepar.Refresh();
			}
		}

        public void CargarFireFiles(int comp, bool borrar)
        {
            CanalSettings CCan = new CanalSettings();
            int atabla = 0;

            if (ListaComps[comp].NV != 0)
            {
                atabla = ListaComps[comp].NV + 1;
            }

            if(borrar==true)
		        BorrarComp(comp);

            // Table 0 is used when the competitor has no laps (NV 0); otherwise table NV+1 is
            // chosen.
            double[] vdou = new double[ListaFireFile[ListaComps[comp].NFF].Datos.Tables[atabla].Rows.Count];

		    // Every channel list is refilled with zeros of the row count so the indexed writes
		    // below stay in range.
		    for (int i = 0; i < vdou.Length; i++) {vdou[i] = 0;} // Primero carga los canales con datos nulos

            foreach (List<double> l in ListaComps[comp].ListaDatos)
            {
                l.Clear();
                l.AddRange(vdou);
            }

            // Minimum starts very high and maximum very low so the first sample replaces both.
            foreach (List<double> l in ListaComps[comp].ListaMin) {l[0] = 99999999;}

            foreach (List<double> l in ListaComps[comp].ListaMax) { l[0] = -99999999; } // Maximos a los minimos y viceversa

            OpenGUI.Mostrar(true);
            OpenGUI.Texto = "Actualizando gráficos...";
            OpenGUI.Porcentaje = 0;
            int n = ListaFireFile[ListaComps[comp].NFF].Datos.Tables[atabla].Rows.Count; // Numero de datos
			int i2 = 0;
			double y = 0;
            List<string> CanalesParaObtenerProceso = DatosCanales.GetListaCanalesInternosSplit();
            List<string> ListaCanalesMAT = DatosCanales.GetListaCanalesMatematicoSplit();

            foreach (DataRow row in ListaFireFile[ListaComps[comp].NFF].Datos.Tables[atabla].Rows)
			{
                if (xDistancia)
                {
                    // The converted value is discarded; a non-numeric adist or atiem still throws
                    // here.
                    Convert.ToDouble(row["adist"]);
                }
                else
                { 
                    Convert.ToDouble(row["atiem"]); 
                }
		        
                // Datos para la tabla

                for (int j = 0; j < CanalesParaObtenerProceso.Count; j++)
				{		    
                    y = Convert.ToDouble(row[CanalesParaObtenerProceso[j]]);

					ListaComps[comp].ListaDatos[GetOffsetListaCanal(CanalesParaObtenerProceso[j])][i2]=y;

					if (y < ListaComps[comp].ListaMin[GetOffsetListaCanal(CanalesParaObtenerProceso[j])][0])
						ListaComps[comp].ListaMin[GetOffsetListaCanal(CanalesParaObtenerProceso[j])][0] = y;
					if (y > ListaComps[comp].ListaMax[GetOffsetListaCanal(CanalesParaObtenerProceso[j])][0])
						ListaComps[comp].ListaMax[GetOffsetListaCanal(CanalesParaObtenerProceso[j])][0] = y;
				}

                for (int j = 0; j < ListaCanalesMAT.Count; j++)
                {
                    y = 0; // Tambien calculos canales matematicos
                    ListaComps[comp].ListaDatos[GetOffsetListaCanal(ListaCanalesMAT[j])][i2] = y;
                }

                ++i2;
				// Integer percentage; i2*100 is computed before dividing, so with n rows the last
				// row shows 100.
				OpenGUI.Porcentaje = Convert.ToInt32((i2 * 100) / n);
            }

            OpenGUI.Cerrar();
            Application.DoEvents();
            int SHOOTVENTAJA = 0;

            if (xDistancia)
            {  
                // Advantage is only computed against competitor 0 and only when it has laps.
                if (ListaComps[0].NV != 0) // Edita el grafico de ventajas
			    {
                    scopedoref.Refresh();
                    scopedoref.RefreshView();
                    scopedoref.Update();

                    int offset_x = GetOffsetListaCanal("adist");
                    
                    scopedoref.Channels[GetOffsetCanal("atiem", 0)].Data.SetXYData(ListaComps[0].ListaDatos[offset_x].ToArray(), ListaComps[0].ListaDatos[GetOffsetListaCanal("atiem")].ToArray());

                    // Paso 1: Cargar los datos que afectan al calculo de ventaja
                    for (int i = 1; i < 4; i++)
                    {
                        if (ListaComps[i].Load)
                        {
                            // Datos para el calculo de ventaja
                            scopedoref.Channels[GetOffsetCanal("atiem", i)].Data.SetXYData(ListaComps[i].ListaDatos[offset_x].ToArray(), ListaComps[i].ListaDatos[GetOffsetListaCanal("atiem")].ToArray());                            
                            scopedoref.Channels[GetOffsetCanal("adist", i)].Data.SetXYData(ListaComps[i].ListaDatos[offset_x].ToArray(), ListaComps[i].ListaDatos[GetOffsetListaCanal("adist")].ToArray()); 
                            
                            bool ventajavolvermirar = false;
                            // Lventaja is overwritten by the first pass of the loop below.
                            double[] Lventaja = ListaComps[i].ListaDatos[GetOffsetListaCanal("ventaja")].ToArray();

                            ListaComps[i].ListaDatos[GetOffsetListaCanal("ventaja")].Clear();

                            // Recomputes until Calcular_Ventajas reports nothing left to revisit.
                            // SHOOTVENTAJA is shared across all competitors, so the 10-pass cap
                            // covers the whole loop, not each competitor.
                            do // Hasta que todas las ventajas esten calculadas     
                            {
                                Lventaja = Calcular_Ventajas(i, out ventajavolvermirar);
                                scopedoref.Refresh();
                                scopedoref.RefreshView();
                                scopedoref.Update();

                                SHOOTVENTAJA++;
                            } while (ventajavolvermirar == true && SHOOTVENTAJA < 10);

                            ListaComps[i].ListaDatos[GetOffsetListaCanal("ventaja")].AddRange(Lventaja);
                            ListaComps[i].ListaMax[GetOffsetListaCanal("ventaja")][0] = GetMaxChannel(Lventaja, -999999);
                            ListaComps[i].ListaMin[GetOffsetListaCanal("ventaja")][0] = GetMinChannel(Lventaja, 999999);
                            scopedoref.Channels[GetOffsetCanal("ventaja", i)].Data.SetXYData(ListaComps[i].ListaDatos[offset_x].ToArray(), ListaComps[i].ListaDatos[GetOffsetListaCanal("ventaja")].ToArray());
                        }

                        Application.DoEvents();
                    }
                }
            }

            // Reaching the cap means the advantage computation did not settle.
            if (SHOOTVENTAJA >= 10)
            { MessageBox.Show("Error en el calculo de ventajas"); }
            
            OpenGUI.Mostrar(true);
            OpenGUI.Texto = "Calculando canales matemáticos...";
            OpenGUI.Porcentaje = 0;

            // With no math channels n is 0, but the loop below never runs, so no division occurs.
            n = ListaCanalesMAT.Count; // Numero de canales
			i2 = 0;

			for (int i = 0; i < ListaCanalesMAT.Count; i++)
			{
				Calcular_CanalesMatematicos(ListaCanalesMAT[i], comp);
                ++i2;
				OpenGUI.Porcentaje = Convert.ToInt32((i2 * 100) / n);
            }

			OpenGUI.Cerrar();
			OpenGUI.Mostrar(true);
			OpenGUI.Texto = "Actualizando datos...";
			OpenGUI.Porcentaje = 0;
            n = DatosCanales.GListaCanalesTotalSplitCount; // Numero de canales
            i2 = 0;

            // Actualiza el grafico y el resto
            int offset_x_auxiliar = 0;

            if (xDistancia)
            {
                offset_x_auxiliar = GetOffsetListaCanal("adist");
            }
            else
            {
                offset_x_auxiliar = GetOffsetListaCanal("atiem");
            }

            // Canales reales
            double[] x = ListaComps[comp].ListaDatos[offset_x_auxiliar].ToArray();
            
            for (int i = 0; i < DatosCanales.GListaCanalesTotalSplitCount; i++)
			{
                // scopedoref channels are laid out as 8 leading channels, then 4 per data channel,
                // one per competitor: index = 8 + channelOffset*4 + comp. Example: offset 3,
                // competitor 2 gives 22.
                scopedoref.Channels[(8 + (i * 4)) + comp].Data.SetXYData(x, ListaComps[comp].ListaDatos[GetOffsetListaCanal(DatosCanales.GListaCanalesTotalSplit[i])].ToArray());
                ++i2;
				OpenGUI.Porcentaje = Convert.ToInt32((i2 * 100) / n);
            }
			
			OpenGUI.Cerrar();
			Application.DoEvents();

            // Carga las series en los graficos

            int compi = comp;
            // Right-hand series on the U, M and D charts use channels 4..7; left-hand ones use
            // 0..3.
            int compid = comp + 4;
            int offset_xgraph;
            int offset_ygraph;

            if (xDistancia)
            { 
                offset_x_auxiliar = GetOffsetListaCanal("adist");
            }
            else
            { 
                offset_x_auxiliar = GetOffsetListaCanal("atiem"); 
            }

            // Same layout as above, selecting the X channel (distance or time) for this
            // competitor.
            offset_xgraph = 8 + (offset_x_auxiliar * 4) + comp;

            // Grafico U

            offset_ygraph = 8 + (GetOffsetListaCanal(GS.canalUPIZQ) * 4) + comp;
            scopeup.Channels[compi].Data.AddXYData(scopedoref.Channels[offset_xgraph].Data.GetYData(), scopedoref.Channels[offset_ygraph].Data.GetYData());

            offset_ygraph = 8 + (GetOffsetListaCanal(GS.canalUPDER) * 4) + comp;
            scopeup.Channels[compid].Data.AddXYData(scopedoref.Channels[offset_xgraph].Data.GetYData(), scopedoref.Channels[offset_ygraph].Data.GetYData());

            // Grafico M

            offset_ygraph = 8 + (GetOffsetListaCanal(GS.canalMIIZQ) * 4) + comp;
            scopemi.Channels[compi].Data.AddXYData(scopedoref.Channels[offset_xgraph].Data.GetYData(), scopedoref.Channels[offset_ygraph].Data.GetYData());

            offset_ygraph = 8 + (GetOffsetListaCanal(GS.canalMIDER) * 4) + comp;
            scopemi.Channels[compid].Data.AddXYData(scopedoref.Channels[offset_xgraph].Data.GetYData(), scopedoref.Channels[offset_ygraph].Data.GetYData());

            // Grafico D

            offset_ygraph = 8 + (GetOffsetListaCanal(GS.canalDOIZQ) * 4) + comp;
            scopedo.Channels[compi].Data.AddXYData(scopedoref.Channels[offset_xgraph].Data.GetYData(), scopedoref.Channels[offset_ygraph].Data.GetYData());

            offset_ygraph = 8 + (GetOffsetListaCanal(GS.canalDODER) * 4) + comp;
            scopedo.Channels[compid].Data.AddXYData(scopedoref.Channels[offset_xgraph].Data.GetYData(), scopedoref.Channels[offset_ygraph].Data.GetYData());

            // ----

            ConfigCanales_Cambio(); // Al cambiar los datos de journalsettings los ultimos canales pueden tener un nombre que los primeros dsp de eso cambiar bien los colores

            Application.DoEvents();
			// Cursor starts at half the visible span, measured from 0 rather than from CurrentMin.
			CursorPosX = (scopedoref.XAxis.CurrentMax - scopedoref.XAxis.CurrentMin) / 2;
            scopedo.Cursors[0].Position.X = CursorPosX;
            scopedoref.Cursors[0].Position.X = CursorPosX;
			scopemi.Cursors[0].Position.X = CursorPosX;
            scopeup.Cursors[0].Position.X = CursorPosX;
			
			ActualizarDatosLinea();
			ActualizarMenuGrafico();
			// CompLarga must be set before CursorPosInterpolado, which uses it in time mode.
			DeterminarCompaLarga();
			CursorPosInterpolado(CursorPosX);
            System.GC.Collect();
        }

        private void CursorPosInterpolado(double outx)
        {
            double py = 0;
            int i = 0;
            int pyp1 = 0;
            int pyp2 = 0;
            int offset_x = 0;

            if (xDistancia)
            { offset_x = GetOffsetListaCanal("adist"); }
            else
            { offset_x = GetOffsetListaCanal("atiem"); }

            for (int nc = 0; nc < 4; nc++)
            {
                if (ListaComps[nc].Load)
                {
                    double p1 = 0;
                    double p2 = 0;  // X
                    
                    // Scans forward: p1/pyp1 keep the last sample below outx and the loop stops at
                    // the first sample above it. A sample exactly equal to outx is taken as
                    // neither, and if nothing is below, pyp1 keeps its value from the previous
                    // competitor.
                    for (i = 0; i < ListaComps[nc].Items; i++) // Busca el index de los puntos cercanos a X
                    {
                        if (ListaComps[nc].ListaDatos[offset_x][i] < outx)
                        {
                            p1 = ListaComps[nc].ListaDatos[offset_x][i];
                            pyp1 = i;
                        }

                        if (ListaComps[nc].ListaDatos[offset_x][i] > outx)
                        {
                            p2 = ListaComps[nc].ListaDatos[offset_x][i];
                            pyp2 = i;
                            break;
                        }
                    }

                    double pr = DoCalculoPROP(p1, p2, outx);

                    int offset_y;
                    foreach (string n in DatosCanales.GListaCanalesTotalSplit)
                    {
                        offset_y = GetOffsetListaCanal(n);

                        // p2 stays 0 when no sample exceeds outx (cursor past the end of this
                        // run), so every channel reads 0 there.
                        if (p2 != 0)
                        {
                            py = DoInterpolacionLineal(ListaComps[nc].ListaDatos[offset_y][pyp1], ListaComps[nc].ListaDatos[offset_y][pyp2], pr);
                        }
                        else
                        { py = 0; }


                        // Cursor values are stored interleaved by competitor: channel offset times
                        // 4 plus competitor 0..3.
                        DatosCursor.ListaDatos[(offset_y * 4) + nc] = py;
                    }
                }
            }

            DatosCursor.CargarDatos_Tabla();

            for (int nc = 0; nc < 4; nc++)
            {
                if (ListaComps[nc].Load)
                {
                    // GetYPointsAtValue can return an empty array outside the data range; indexing
                    // [0] then throws and the position falls back to 0,0.
                    try
                    {
                        ListaComps[nc].CCursorLati = scopedoref.Channels[8 + (GetOffsetListaCanal("lati") * 4) + nc].GetYPointsAtValue(outx)[0];
                        ListaComps[nc].CCursorLong = scopedoref.Channels[8 + (GetOffsetListaCanal("long") * 4) + nc].GetYPointsAtValue(outx)[0];
                    }
                    catch
                    {
                        ListaComps[nc].CCursorLati = 0;
                        ListaComps[nc].CCursorLong = 0;
                    }
                }
            }

            if (DatosDODER.Visible)
            {
                CargarDatosCursorenLinea(outx);
            }

            double minrounX = scopedo.XAxis.CurrentMin;
            double maxrounX = scopedo.XAxis.CurrentMax;


            if (xDistancia)
            {
                try
                {
                    NotifyCursorGrafico_Pos(new CursorPosEventArgs(minrounX, maxrounX, CursorPosX));
                    scopedo.XAxis.AxisLabel.Text = "DISTANCIA(m): " + CursorPosX.ToString("N0");
                }
                catch
                { 
                    MessageBox.Show("CURSOR POS DISTANCIA");
                }
            }
            else
            {
                // In time mode the chart range and cursor are converted to distance using the
                // longest run, so listeners always receive distances.
                int canalref = GetOffsetCanal("adist", CompLarga);
                scopedo.XAxis.AxisLabel.Text = "TIEMPO: " + Tiempo_a_string((Convert.ToInt32(CursorPosX)), true);

                double minrounY = 0;
                double maxrounY = 0;
                double posy = 0;

                try
                {
                    // When the visible maximum lies inside the longest run, sample its distance
                    // just short of the edge (0.1% in) so the lookup stays within the data;
                    // otherwise use the run's final distance.
                    if (scopedoref.XAxis.CurrentMax < ListaComps[CompLarga].ListaMax[GetOffsetListaCanal("atiem")][0])
                    {
                        maxrounY = scopedoref.Channels[canalref].GetYPointsAtValue(scopedoref.XAxis.CurrentMax - (scopedoref.XAxis.CurrentMax * .001))[0];
                    }
                    else
                    {
                        maxrounY = ListaComps[CompLarga].ListaMax[GetOffsetListaCanal("adist")][0];
                    }

                    if (CursorPosX < ListaComps[CompLarga].ListaMax[GetOffsetListaCanal("atiem")][0])
                    {
                        posy = scopedoref.Channels[canalref].GetYPointsAtValue(Math.Max(CursorPosX, ListaComps[CompLarga].ListaMin[GetOffsetListaCanal("atiem")][0]))[0];
                    }
                    else
                    {
                        posy = ListaComps[CompLarga].ListaMax[GetOffsetListaCanal("adist")][0];
                    }

                    // The minimum is sampled 0.1% past the left edge; at CurrentMin = 0 this
                    // offset is 0. Before the run's first sample, that sample's distance is used.
                    minrounY = scopedoref.Channels[canalref].GetYPointsAtValue(Math.Max(scopedoref.XAxis.CurrentMin + (scopedoref.XAxis.CurrentMin * .001), ListaComps[CompLarga].ListaMin[GetOffsetListaCanal("atiem")][0]))[0];


                    NotifyCursorGrafico_Pos(new CursorPosEventArgs(minrounY, maxrounY, posy));
                }
                catch
                {
                    MessageBox.Show("CURSOR POS TIEMPO"); // Falla a veces al interpolar
                }
            }
        }

        private double DoInterpolacionLineal(double py1, double py2, double PROP)
        {
            // Linear blend from py1 toward py2: PROP 0 gives py1, PROP 1 gives py2. Example:
            // py1=10, py2=20, PROP=0.25 gives 12.5.
            return (py1 + (py2 - py1) * PROP);
            }

        private double DoCalculoPROP(double p1, double p2, double valor)
        {
            double pai = p1;
            double pad = p2;

            // The value must lie between the two points in either order; otherwise the fraction is
            // 0 and the interpolation falls back to the first point.
            if ((pai >= valor && pad <= valor) || (pai <= valor && pad >= valor))
            {
                // Fraction of the way from p1 to p2 at which valor lies. Example: p1=100, p2=140,
                // valor=110 gives |(100-110)/40| = 0.25. When p1 equals p2 and equals valor the
                // division is 0/0 and yields NaN.
                return Math.Abs((pai - valor) / (pad - pai));
            }
            else
            {
                return 0;
            }
        }

        private void DeterminarCompaLarga()
        {
            int canal = 0;

            if (xDistancia)
            { canal = GetOffsetListaCanal("adist"); }
            else
            { canal = GetOffsetListaCanal("atiem"); }

            double maxi = -99999999;

            int my = 0;
            for (int i = 0; i < 4; i++)
            {
                // Longest run is the loaded competitor whose last X sample is largest; with none
                // loaded it stays 0.
                if (ListaComps[i].Load && ListaComps[i].ListaDatos[canal][ListaComps[i].Items - 1] > maxi)
                {
                    my = i;
                    maxi = ListaComps[i].ListaDatos[canal][ListaComps[i].Items - 1];
                }
            }

            CompLarga = my;
        }

        private double GetCanalAtCursor(double outx, int offsetsacalref)
        {
            // Moves the shared cursor 0 of the reference chart as a side effect.
            scopedoref.Cursors[0].Position.X = outx;
            try
            { return scopedoref.Channels[offsetsacalref].GetYPointsAtValue(scopedoref.Cursors[0].Position.X)[0]; }
            catch
            { return 0; }
        }
    }
}
