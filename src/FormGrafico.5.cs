/*
 * Plots, filters and compares laps of logged runs across four linked scope displays, keeping the
 * plots in step when the user zooms or pans. The reference scope holds every channel in slots at 8
 * + 4 × list position + run, with four slots per channel, and the other scopes and each run's
 * ListaDatos copy the channels chosen for their left and right halves. Filtering rebuilds one
 * channel for every loaded run, then writes the new samples back to the reference scope, to
 * ListaDatos and to each display showing that channel. Zoom handlers pass one scope's range to the
 * rest and report the visible range as distances. Removing runs, switching the x axis between time
 * and distance, and toggling the value labels all finish by refreshing the six label panels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Mitov.PlotLab;


namespace FireLog
{
    public partial class FormGrafico : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// For each sample of run comp's adist slot, subtracts run 0's atiem reading at that sample
        /// value from run comp's atiem reading at the same value, giving how far ahead or behind
        /// run comp is. Example: a sample of 100 with readings of 12.0 for run 0 and 12.5 for run
        /// comp stores 0.5 at that index. The result has one entry per reference sample, and error
        /// is set when more than 100 samples found no point in either channel.
        /// </summary>
        private double[] Calcular_Ventajas(int comp, out bool error)
        {
            // Both lookups return 9999 when the name is not in the channel list, which gives a
            // slot index far past the channels that exist.
            int compIZ = GetOffsetListaCanal("adist");
            int compDER = GetOffsetListaCanal("atiem");


            double Dato_IZ = 0;
            double Dato_DER = 0;

            // The reference samples are the Y data of run comp's slot in the adist block.
            double[] yDataRef = scopedoref.Channels[8 + (compIZ * 4) + comp].Data.GetYData();
            int yLenRef = yDataRef.Length;

            double[] Ventaja = new double[yDataRef.Length];

            double Ventaja_Metros = 0;
            // cotim is run comp's slot in the atiem block, and cotma is that block's first slot,
            // the one for run 0.
            int cotim = 8 + (compDER * 4) + comp;
            int cotma = 8 + (compDER * 4);


            // Counts samples where either channel returned no point. Exceptions are not counted
            // here; they are handled by the catch below.
            int contaerror = 0;
            int x;
            for (x = 0; x < yLenRef; x++)
            {
                try
                {
                    // Each sample value is used as an x position on both channels. A value is
                    // subtracted only when both channels return at least one point, and the first
                    // point is taken.
                    if (((Mitov.PlotLab.DisplayChannel)this.scopedoref.Channels[cotma]).GetYPointsAtValue(yDataRef[x]).Length >= 1 && ((Mitov.PlotLab.DisplayChannel)this.scopedoref.Channels[cotim]).GetYPointsAtValue(yDataRef[x]).Length >= 1)
                    {
                        Dato_IZ = ((Mitov.PlotLab.DisplayChannel)scopedoref.Channels[cotma]).GetYPointsAtValue(yDataRef[x])[0];
                        Dato_DER = ((Mitov.PlotLab.DisplayChannel)this.scopedoref.Channels[cotim]).GetYPointsAtValue(yDataRef[x])[0];
                        // A positive result means run comp's reading is larger than run 0's at
                        // this sample.
                        Ventaja_Metros = Dato_DER - Dato_IZ;
                    }
                    else
                    {
                        Ventaja_Metros = 0;
                        // A missing point stores 0 for this sample rather than leaving a gap, so
                        // the result stays index-aligned with the reference samples.
                        contaerror++;

                    }
                }




                catch
                {
                    // Any exception during the lookup shows a message box for each failing sample
                    // and stores 0, but does not raise contaerror.
                    System.Windows.Forms.MessageBox.Show("CA ");


                    Ventaja_Metros = 0;
                }
                Ventaja.SetValue(Ventaja_Metros, x);
            }
            for (; x < yLenRef; x++)
            {
                Ventaja.SetValue(Ventaja[x-1], x);
            }


            error = false;
            // The threshold is a fixed count of misses, not a share of the samples, so long runs
            // reach it more easily than short ones.
            if (contaerror >100)
            {
                error = true;
            }

            return Ventaja;
        }






        /// <summary>
        /// Returns the position of canal in DatosCanales.GListaCanalesTotalSplit by exact,
        /// case-sensitive string match, taking the first match. If the name is absent it returns
        /// the sentinel 9999.
        /// </summary>
        private int GetOffsetListaCanal(string canal)
        {
            int offset = 9999;
            for (int y = 0; y < DatosCanales.GListaCanalesTotalSplitCount; y++)
            {
                if (DatosCanales.GListaCanalesTotalSplit[y] == canal)
                {
                    offset = y;
                    break;
                }

            }

            return offset;
        }

        /// <summary>
        /// Converts a channel name and run number into a scope slot. Example: a channel at list
        /// position 2 for run 1 gives 8 + 2 × 4 + 1 = 17.
        /// </summary>
        private int GetOffsetCanal(string canal, int comp)
        {
            return (8 + (GetOffsetListaCanal(canal) * 4) + (comp));
        }



        /// <summary>
        /// Rebuilds channel canal for each loaded run: it collects the raw samples, applies the
        /// moving average chosen by filtro, and then replaces the channel's data in the reference
        /// scope, in ListaDatos and in each display configured to show canal. A progress window
        /// stays open from start to end.
        /// </summary>
        void AplicarFiltros(string canal, int filtro)
        {
            int dest = 0;
            int destma = 0;
            int Offsetdest = 0;

            OpenGUI.Mostrar(true);
            OpenGUI.Texto = "Aplicando filtros...";
            OpenGUI.Porcentaje = 0;
            // Four runs are processed, so the progress shown after each one goes 25, 50, 75 and
            // 100 percent, whether or not the run is loaded.
            int ptotal = 8 - 4;
            int pactual = 0;
            int offsetCanal = GetOffsetListaCanal(canal);
            int fireint = 0;

            double distmetros = 0;
            double atiem = 0;
            double amostra = 0;
            for (int comp = 0; comp < 8 - 4; comp++)
            {
                pactual = pactual + 1;
                OpenGUI.Porcentaje = System.Convert.ToInt32((pactual * 100) / ptotal);
                if (ListaComps[comp].Load == true)
                {
                    // The table index is NV + 1 only when NV is non-zero. Otherwise fireint keeps
                    // the value from the previous loaded run, or 0 when no earlier run set it.
                    if (ListaComps[comp].NV != 0)
                    {
                        fireint = ListaComps[comp].NV + 1;
                    }

                    amostra = 0;
                    distmetros = 0;
                    // The reference slot is emptied before the raw points are added, so repeated
                    // filtering does not stack samples onto the old ones.
                    scopedoref.Channels[(8 + (offsetCanal * 4) + (comp))].Data.Clear();

                    // dest indexes the left-half channel of a display for this run, and destma the
                    // right-half channel, which sits four positions higher.
                    dest = comp;
                    destma = comp + (8 - 4);
                    Offsetdest = 8 + (Offsetdest * 4) + (comp);
                    //METROS O SEGUNDOS
                    if (xDistancia)
                    {
                        // Offsetdest becomes this run's slot in the adist or atiem block,
                        // depending on the x mode. Its Y data later serves as the x coordinates of
                        // the filtered channel.
                        Offsetdest = GetOffsetCanal("adist", comp);
                    }
                    else
                    {
                        Offsetdest = GetOffsetCanal("atiem", comp);
                    }
                    //SACO LOS PUNTOS COY-COX A CanalOrigen
                    double[] yData;
                    double[] xData;
                    double[] yDataRef;

                    // Internal channels are read straight from the run's log data set, while math
                    // channels are first recomputed into ListaDatos.
                    if (ClaseINI.Canal(canal).Interno == true)//ES UN CANAL DEL FIRE
                    {
                        // Each row of the selected table becomes one point, so the channel has as
                        // many samples as the table has rows.
                        foreach (System.Data.DataRow dr in ListaFireFile[ListaComps[comp].NFF].Datos.Tables[fireint].Rows)
                        {
                            // The adist and atiem columns are read on every row, and the current x
                            // mode picks which one becomes the point's x position.
                            amostra = System.Convert.ToDouble(dr["adist"]);
                            atiem = System.Convert.ToDouble(dr["atiem"]);
                            double xpos;
                            if (xDistancia)
                            {
                                xpos = amostra;

                            }
                            else
                            {
                                xpos = atiem;
                            }
                            // The Y value is read by column index offsetCanal, the same position
                            // the channel has in the channel list, so the table's column order
                            // must match that list.
                            scopedoref.Channels[(8 + (offsetCanal * 4) + (comp))].Data.AddXYPoint(xpos, System.Convert.ToDouble(dr[offsetCanal]));
                        }
                        // yDataRef is read from the freshly filled slot and holds the unfiltered
                        // values the filter reads from, while yData receives the results.
                        yDataRef = scopedoref.Channels[(8 + (offsetCanal * 4) + (comp))].Data.GetYData();
                        yData = scopedoref.Channels[(8 + (offsetCanal * 4) + (comp))].Data.GetYData();
                        // The x coordinates are taken from the Y data of the run's distance or
                        // time channel, not from the X data of the channel being filtered.
                        xData = scopedoref.Channels[Offsetdest].Data.GetYData();
                    }
                    else//ES UN CANAL MATEMATICO
                    {
                        // The math channel split list is refreshed before
                        // Calcular_CanalesMatematicos, so that call works from the current
                        // definitions.
                        DatosCanales.GetListaCanalesMatematicoSplit();
                        Calcular_CanalesMatematicos(canal, comp);
                        //4ºSACO LOS PUNTOS COY-COX A CanalOrigen

                        yDataRef = ListaComps[comp].ListaDatos[GetOffsetListaCanal(canal)].ToArray();

                        // List.ToArray returns a new array on each call, so yData and yDataRef are
                        // separate and the averaging below always reads unfiltered neighbours.
                        yData = ListaComps[comp].ListaDatos[GetOffsetListaCanal(canal)].ToArray();

                        xData = scopedoref.Channels[Offsetdest].Data.GetYData();

                    }

                    //1º HACER EL FILTRO

                    switch (filtro)
                    {

                            
                        ////1: Filtro hacia delante.
                        case 1:
                            
                            // This is a two-sample average of the current and previous value,
                            // divided by filtro + 1 = 2. The loop starts at 1 and stops before the
                            // last index, so the first and last samples keep their raw values.
                            for (int i = (filtro); i < yData.Length - 1; i++)

                            { 
                                // Example: previous value 4 and current value 6 give (6 + 4) / 2 =
                                // 5.
                                yData[i] = (yDataRef[i] + yDataRef[i - 1])/ (filtro + 1);
                            }
                            
                            

                            break;

                        ////2: Filtro en el que se analizan 1 valor anterior, el actual y 1 valor posterior.
                        case 2:
                            // This is a three-sample centred average divided by 3. The first and
                            // last samples are left raw because they lack a neighbour on one side.
                            for (int i = 1; i < yData.Length - 1; i++)

                            {
                                // Example: neighbours 3 and 5 around a current value of 4 give (3
                                // + 4 + 5) / 3 = 4.
                                yData[i] =   (yDataRef[i-1]+yDataRef[i]+yDataRef[i+1])/(filtro + 1);
                            }


                            break;
                        ////3: Filtro en el que se analizan 2 valores anteriores, el actual y 1 valor posterior.
                        case 3:
                            // This is a four-sample window of two before, the current value and
                            // one after, divided by 4. The loop runs from index 3 to Length − 4,
                            // so the first three and last three samples keep their raw values.
                            for (int i = (filtro); i < yData.Length - filtro; i++)
                            {
                                yData[i] = (yDataRef[i - 2]+yDataRef[i - 1] + yDataRef[i] + yDataRef[i + 1])/(filtro + 1);
                            }





                            break;

                        //4: Filtro en el que se analizan 2 valores anteriores, el actual y 2 valor posterior
                        case 4:
                            
                            // Centred five-point average. Two samples at each end are left raw.
                            for (int i = 2; i < yData.Length-2; i++)
                            {
                                // The divisor filtro + 1 equals the window size of 5, so the
                                // result is the plain mean. Example: 1, 2, 3, 4, 5 give 15 / 5 =
                                // 3.
                                yData[i] = (yDataRef[i - 2] + yDataRef[i - 1] + yDataRef[i] + yDataRef[i + 1] + yDataRef[i + 2])/(filtro + 1);
                            }
                            break;
                        //Filtro 0. Sin filtro
                        case 0:
                            
                            // With filtro 0 the loop covers every index and copies the raw values
                            // unchanged.
                            for (int i = (filtro); i < yData.Length - filtro; i++)
                            {
                                yData[i] = yDataRef[i];
                            }
                            break;
                        //Cualquier otro filtro, no válido.
                        default:
                           
                            // An unrecognised filtro copies raw values only from index filtro up
                            // to Length − filtro. A filtro large enough makes the range empty, and
                            // a negative filtro would index outside the array.
                            for (int i = (filtro); i <
                                yData.Length - filtro; i++)
                            {
                                yData[i] = yDataRef[i];
                            }

                            break;
                    }

          



                    #region Agregar y remplazar en los graficos los nuevos valores del canal mas el crop

                    // The reference slot, the run's ListaDatos entry and every display showing
                    // canal are emptied first, so that each gets exactly the filtered samples
                    // below.
                    scopedoref.Channels[(8 + (offsetCanal * 4) + (comp))].Data.Clear();
                    ListaComps[comp].ListaDatos[GetOffsetListaCanal(canal)].Clear();

                    // Each display has a channel setting for its left half and its right half.
                    // Only the halves whose setting equals canal are touched, and the left half
                    // uses slot dest while the right half uses slot destma.
                    if (GS.canalUPIZQ == canal)
                    {
                        scopeup.Channels[dest].Data.Clear();

                    }

                    if (GS.canalUPDER == canal)
                    {
                        scopeup.Channels[destma].Data.Clear();
                    }
                    if (GS.canalMIIZQ == canal)
                    {
                        scopemi.Channels[dest].Data.Clear();
                    }


                    if (GS.canalMIDER == canal)
                    {
                        scopemi.Channels[destma].Data.Clear();
                    }
                    if (GS.canalDOIZQ == canal)
                    {
                        scopedo.Channels[dest].Data.Clear();
                    }
                    if (GS.canalDODER == canal)
                    {
                        scopedo.Channels[destma].Data.Clear();
                    }
                    #endregion







                    // SetXYData pairs xData with yData by index, so the distance or time channel
                    // is expected to hold one sample for each sample of the filtered channel.
                    scopedoref.Channels[8 + (offsetCanal * 4) + (comp)].Data.SetXYData(xData, yData);
                    // ListaDatos gets the same filtered values as the plots, so later math channel
                    // calculations read the filtered data.
                    ListaComps[comp].ListaDatos[GetOffsetListaCanal(canal)].AddRange(yData);

                    if (GS.canalUPIZQ == canal)
                    {
                        scopeup.Channels[dest].Data.SetXYData(xData, yData);

                    }

                    if (GS.canalUPDER == canal)
                    {
                        scopeup.Channels[destma].Data.SetXYData(xData, yData);
                    }
                    if (GS.canalMIIZQ == canal)
                    {
                        scopemi.Channels[dest].Data.SetXYData(xData, yData);
                    }


                    if (GS.canalMIDER == canal)
                    {
                        scopemi.Channels[destma].Data.SetXYData(xData, yData);
                    }
                    if (GS.canalDOIZQ == canal)
                    {
                        scopedo.Channels[dest].Data.SetXYData(xData, yData);
                    }
                    if (GS.canalDODER == canal)
                    {
                        scopedo.Channels[destma].Data.SetXYData(xData, yData);
                    }
                }
            }
            // The progress window is closed only here, so an exception thrown in the loop leaves
            // it open.
            OpenGUI.Cerrar();
        }





        /// <summary>
        /// Unloads run 1. Load is cleared after BorrarComp, then listeners are told through Quita_Comp
        /// before the value labels are refreshed.
        /// </summary>
        private void c1ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            BorrarComp(1);
            ListaComps[1].Load = false;
            TiemposEventArgs switchvar = new TiemposEventArgs(1);
            NotifyQuita_Comp(switchvar);
            ActualizarDatosLinea();
        }

        /// <summary>
        /// Unlike the menu handlers, this clears the run's plots and refreshes the labels, but it
        /// does not clear Load and does not raise NotifyQuita_Comp.
        /// </summary>
        public void QuitarComp(int comp)
        {
            BorrarComp(comp);
            ActualizarDatosLinea();
        }

        private void c2ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Same order as run 1: clear the plots, mark the run as unloaded, tell listeners, then
            // refresh the labels so the run's label is hidden.
            BorrarComp(2);
            ListaComps[2].Load = false;
            TiemposEventArgs switchvar = new TiemposEventArgs(2);
            NotifyQuita_Comp(switchvar);
            ActualizarDatosLinea();
        }

        private void c3ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Run 3 follows the same sequence. Load must be false before ActualizarDatosLinea,
            // because that method reads Load to decide label visibility.
            BorrarComp(3);
            ListaComps[3].Load = false;
            TiemposEventArgs switchvar = new TiemposEventArgs(3);
            NotifyQuita_Comp(switchvar);
            ActualizarDatosLinea();
        }

        private void agregarValoresToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Works as a toggle on the menu check mark: when checked, the six label panels are
            // hidden. Otherwise they are refreshed and brought in front of the plots.
            if (agregarValoresToolStripMenuItem.Checked)
            {
                agregarValoresToolStripMenuItem.Checked = false;
                DatosUPIZQ.Hide();
                DatosMIIZQ.Hide();
                DatosDOIZQ.Hide();
                DatosUPDER.Hide();
                DatosMIDER.Hide();
                DatosDODER.Hide();
            }
            else
            {
                agregarValoresToolStripMenuItem.Checked = true;
                // The labels are refreshed before they are shown, so their positions and per-run
                // visibility are current when they appear.
                ActualizarDatosLinea();
                DatosUPIZQ.BringToFront();
                DatosUPIZQ.Show();
                DatosMIIZQ.BringToFront();
                DatosMIIZQ.Show();
                DatosDOIZQ.BringToFront();
                DatosDOIZQ.Show();
                DatosUPDER.BringToFront();
                DatosUPDER.Show();
                DatosMIDER.BringToFront();
                DatosMIDER.Show();
                DatosDODER.BringToFront();
                DatosDODER.Show();
            }
        }

        /// <summary>
        /// Switches to time mode the same way a menu click does, so other classes can trigger it.
        /// </summary>
        public void Cambia_a_xTiempo()
        {
            xTiempoToolStripMenuItem_Click(this, new System.EventArgs());
        }

        private void xTiempoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The active mode's item is checked and disabled so it cannot be chosen again, and the
            // other mode's item is re-enabled.
            xTiempoToolStripMenuItem.Checked = true;
            xTiempoToolStripMenuItem.Enabled = false;
            xDistanciaToolStripMenuItem.Enabled = true;
            xDistanciaToolStripMenuItem.Checked = false;
            xDistancia =xDistanciaToolStripMenuItem.Checked;
            // Only the bottom scope's axis label changes. ReloadAll runs after xDistancia is
            // updated, so the reload uses the new x mode.
            scopedo.XAxis.AxisLabel.Text = "TIEMPO";
            ReloadAll();
            // The zoom end is the largest maximum time over the loaded runs. If no run is loaded,
            // maxvalue stays at its start value and the axes are zoomed from 0 to that value.
            double maxvalue = -9999999;
            for (int i=0; i < 4; i++)
            {
                if (ListaComps[i].Load == true)
                {
                    // The running maximum is passed into every call, so the value carries over
                    // from one loaded run to the next.
                    maxvalue = GetMaxChannel(ListaComps[i].ListaMax[GetOffsetListaCanal("atiem")].ToArray(), maxvalue);
                }
            }
            // All four scopes get the same range so that their x axes stay aligned.
            this.scopeup.XAxis.ZoomToData(0, maxvalue);
            this.scopemi.XAxis.ZoomToData(0, maxvalue);
            this.scopedo.XAxis.ZoomToData(0, maxvalue);
            this.scopedoref.XAxis.ZoomToData(0, maxvalue);
        }

        private void xDistanciaToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            xDistanciaToolStripMenuItem.Checked = true;
            xDistanciaToolStripMenuItem.Enabled = false;
            xTiempoToolStripMenuItem.Checked = false;
            xTiempoToolStripMenuItem.Enabled = true;
            xDistancia = xDistanciaToolStripMenuItem.Checked;
            // Distance mode mirrors time mode but takes its maximum from each loaded run's adist
            // entry.
            scopedo.XAxis.AxisLabel.Text = "DISTANCIA(m)";
            ReloadAll();
            double maxvalue = -9999999;
            for (int i = 0; i < 4; i++)
            {
                if (ListaComps[i].Load == true)
                {
                    maxvalue = GetMaxChannel(ListaComps[i].ListaMax[GetOffsetListaCanal("adist")].ToArray(), maxvalue);
                }
            }
            this.scopeup.XAxis.ZoomToData(0, maxvalue);
            this.scopemi.XAxis.ZoomToData(0, maxvalue);
            this.scopedo.XAxis.ZoomToData(0, maxvalue);
            this.scopedoref.XAxis.ZoomToData(0, maxvalue);
        }

        /// <summary>
        /// Places the right-hand label panels at the middle of the bottom scope's width, cycles
        /// each panel's visibility, and sets every per-run label in all six panels from that run's
        /// Load flag. LPM stands for run 0 and LC1 to LC3 for runs 1 to 3.
        /// </summary>
        private void ActualizarDatosLinea()
        {
            DatosUPDER.Location = new Point(this.scopedo.Size.Width / 2, 0);
            DatosMIDER.Location = new Point(this.scopedo.Size.Width / 2, 0);
            DatosDODER.Location = new Point(this.scopedo.Size.Width / 2, 0);
            // Each panel is hidden and then shown again.
            DatosUPDER.Hide();
            DatosUPDER.Show();
            DatosMIDER.Hide();
            DatosMIDER.Show();
            DatosDODER.Hide();
            DatosDODER.Show();

            DatosUPIZQ.Hide();
            DatosUPIZQ.Show();
            DatosMIIZQ.Hide();
            DatosMIIZQ.Show();
            DatosDOIZQ.Hide();
            DatosDOIZQ.Show();

            // All per-run labels are first set to false and then set from Load, so a label for an
            // unloaded run ends up hidden.
            DatosUPIZQ.VisibleLPM = false;
            DatosUPIZQ.VisibleLC1 = false;
            DatosUPIZQ.VisibleLC2 = false;
            DatosUPIZQ.VisibleLC3 = false;
            DatosMIIZQ.VisibleLPM = false;
            DatosMIIZQ.VisibleLC1 = false;
            DatosMIIZQ.VisibleLC2 = false;
            DatosMIIZQ.VisibleLC3 = false;
            DatosDOIZQ.VisibleLPM = false;
            DatosDOIZQ.VisibleLC1 = false;
            DatosDOIZQ.VisibleLC2 = false;
            DatosDOIZQ.VisibleLC3 = false;

            DatosUPDER.VisibleLPM = false;
            DatosUPDER.VisibleLC1 = false;
            DatosUPDER.VisibleLC2 = false;
            DatosUPDER.VisibleLC3 = false;
            DatosMIDER.VisibleLPM = false;
            DatosMIDER.VisibleLC1 = false;
            DatosMIDER.VisibleLC2 = false;
            DatosMIDER.VisibleLC3 = false;
            DatosDODER.VisibleLPM = false;
            DatosDODER.VisibleLC1 = false;
            DatosDODER.VisibleLC2 = false;
            DatosDODER.VisibleLC3 = false;

            DatosUPIZQ.VisibleLPM = ListaComps[0].Load;
            DatosUPIZQ.VisibleLC1 = ListaComps[1].Load;
            DatosUPIZQ.VisibleLC2 = ListaComps[2].Load;
            DatosUPIZQ.VisibleLC3 = ListaComps[3].Load;
            DatosMIIZQ.VisibleLPM = ListaComps[0].Load;
            DatosMIIZQ.VisibleLC1 = ListaComps[1].Load;
            DatosMIIZQ.VisibleLC2 = ListaComps[2].Load;
            DatosMIIZQ.VisibleLC3 = ListaComps[3].Load;
            DatosDOIZQ.VisibleLPM = ListaComps[0].Load;
            DatosDOIZQ.VisibleLC1 = ListaComps[1].Load;
            DatosDOIZQ.VisibleLC2 = ListaComps[2].Load;
            DatosDOIZQ.VisibleLC3 = ListaComps[3].Load;

            DatosUPDER.VisibleLPM = ListaComps[0].Load;
            DatosUPDER.VisibleLC1 = ListaComps[1].Load;
            DatosUPDER.VisibleLC2 = ListaComps[2].Load;
            DatosUPDER.VisibleLC3 = ListaComps[3].Load;
            DatosMIDER.VisibleLPM = ListaComps[0].Load;
            DatosMIDER.VisibleLC1 = ListaComps[1].Load;
            DatosMIDER.VisibleLC2 = ListaComps[2].Load;
            DatosMIDER.VisibleLC3 = ListaComps[3].Load;
            DatosDODER.VisibleLPM = ListaComps[0].Load;
            DatosDODER.VisibleLC1 = ListaComps[1].Load;
            DatosDODER.VisibleLC2 = ListaComps[2].Load;
            DatosDODER.VisibleLC3 = ListaComps[3].Load;
        }

       

        //ZOOM COMO EN FIRESENSE (simil y-y)
        private void scopepar_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only works in distance mode. It does nothing at all if any loaded run has NV equal
            // to 0.
            if (xDistancia == true)
            {
                for (int i = 0; i < 4; i++)
                {
                    if (ListaComps[i].Load == true)
                    {
                        if (ListaComps[i].NV == 0)
                        {
                            return;
                        }
                    }
                }
                double posXScopepar_Cursor1 = 0;
                double posYScopepar_Cursor1 = 0;
                // A left click zooms to the segment between two cursors on the partial scope. Any
                // other button resets the zoom to the full length of the longest run.
                if (e.Button == MouseButtons.Left)
                {
                    try
                    {
                        // The click's pixel position is converted to axis values, and an x of
                        // exactly 0 is ignored.
                        scopepar.GetAxisValueAt(e.X, e.Y, out posXScopepar_Cursor1, out posYScopepar_Cursor1);
                        if (posXScopepar_Cursor1 != (double)0)
                        {
                            // Channel 0 of the partial scope gives the segment number at the
                            // clicked x, truncated to an int. Segment n spans cursors n − 1 and n.
                            // Example: a value of 3 zooms between cursors 2 and 3.
                            int icursor = (int)scopepar.Channels[0].GetYPointsAtValue(posXScopepar_Cursor1)[0];
                            // A segment number of 0, or one beyond the last cursor, gives an
                            // invalid cursor index. The resulting exception is caught and shown as
                            // a message box.
                            this.scopedo.XAxis.ZoomTo(scopepar.Cursors[(icursor - 1)].Position.X, scopepar.Cursors[icursor].Position.X);
                            this.scopemi.XAxis.ZoomTo(scopepar.Cursors[(icursor - 1)].Position.X, scopepar.Cursors[icursor].Position.X);
                            this.scopeup.XAxis.ZoomTo(scopepar.Cursors[(icursor - 1)].Position.X, scopepar.Cursors[icursor].Position.X);
                            this.scopedoref.XAxis.ZoomTo(scopepar.Cursors[(icursor - 1)].Position.X, scopepar.Cursors[icursor].Position.X);
                            // Listeners get the segment bounds as distances together with the
                            // current cursor position.
                            NotifyZoomGrafico_Pos(new CursorPosEventArgs(scopepar.Cursors[(icursor - 1)].Position.X, scopepar.Cursors[icursor].Position.X, CursorPosX));
                        }
                    }
                    catch
                    {
                        System.Windows.Forms.MessageBox.Show("error zoom parcial");
                    }
                }
                else//si el botón es el derecho vuelvo al tamño original
                {
                    // The reset range ends at the first adist maximum of run CompLarga.
                    double dist1 = ListaComps[CompLarga].ListaMax[GetOffsetListaCanal("adist")][0];
                    this.scopedo.XAxis.ZoomTo(0, dist1);
                    this.scopemi.XAxis.ZoomTo(0, dist1);
                    this.scopeup.XAxis.ZoomTo(0, dist1);
                    this.scopedoref.XAxis.ZoomTo(0, dist1);
                    NotifyZoomGrafico_Pos(new CursorPosEventArgs(0, dist1, CursorPosX));
                }
            }
        }

 
        /// <summary>
        /// When the bottom scope is zoomed, the same x range is applied to the other three scopes
        /// and their first cursors are moved to match. Listeners then get the visible range as
        /// distances, computed directly in distance mode and looked up from run 0 in time mode.
        /// Pans and other zoom operations are ignored.
        /// </summary>
        private void scopedo_ZoomChanged(object Sender, Mitov.PlotLab.ZoomChangedEventArgs Args)
        {
            if (Args.ZoomOperation == ZoomOperation.Zoom)
            {

                     this.scopeup.XAxis.ZoomTo(Args.ZoomValues.XMin,Args.ZoomValues.XMax);
                     this.scopemi.XAxis.ZoomTo(Args.ZoomValues.XMin, Args.ZoomValues.XMax);

                // The scopes are refreshed after the zoom and before the cursor positions are
                // copied.
                this.scopeup.Refresh();
                this.scopemi.Refresh();
                this.scopedo.Refresh();

                this.scopemi.Cursors[0].Position.X = this.scopedo.Cursors[0].Position.X;
                this.scopeup.Cursors[0].Position.X = this.scopedo.Cursors[0].Position.X;
                this.scopedoref.Cursors[0].Position.X = this.scopedo.Cursors[0].Position.X;


                    this.scopedoref.XAxis.ZoomTo(Args.ZoomValues.XMin , Args.ZoomValues.XMax);
               double posmin = this.scopedo.XAxis.CurrentMin;
                double posmax = this.scopedo.XAxis.CurrentMax;
                // In distance mode the axis bounds are already distances, so they are passed on
                // unchanged.
                if (xDistancia == true)
                {
                    try
                    {

                        NotifyZoomGrafico_Pos(new CursorPosEventArgs(posmin, posmax, CursorPosX));
                    }
                    catch (SystemException e)
                    {
                        System.Windows.Forms.MessageBox.Show(e.ToString());
                    }
                }
                else
                {
                    // In time mode the bounds are converted with run 0's adist channel, which maps
                    // a time position to a distance.
                    int offsetcanal = GetOffsetCanal("adist", 0);
                    double posmin_c1;
                    double posmax_c1;
                    double poscenter_c1;
                    try
                    {
                        // When the view ends before run 0's last time and the cursor is also
                        // before it, the right edge is looked up at 0.1 % less than the axis
                        // maximum, so the lookup stays within the data. Example: a maximum of 50
                        // is looked up at 49.95. Otherwise run 0's total distance is used.
                        if ((this.scopedoref.XAxis.CurrentMax < ListaComps[0].ListaMax[GetOffsetListaCanal("atiem")][0]))
                        {
                            if (CursorPosX < ListaComps[0].ListaMax[GetOffsetListaCanal("atiem")][0])
                            {
                                posmax_c1 = scopedoref.Channels[offsetcanal].GetYPointsAtValue(scopedoref.XAxis.CurrentMax - scopedoref.XAxis.CurrentMax * 0.001)[0];
                            }
                            else
                            {
                                posmax_c1 = ListaComps[0].ListaMax[GetOffsetListaCanal("adist")][0];
                            }
                        }
                        else
                        {
                            posmax_c1 = ListaComps[0].ListaMax[GetOffsetListaCanal("adist")][0];
                        }
                        // The cursor's time is converted to a distance to give the centre that
                        // listeners receive.
                        poscenter_c1 = scopedoref.Channels[offsetcanal].GetYPointsAtValue(CursorPosX)[0];
                        // The left edge is nudged 0.1 % upwards for the same reason. A minimum of
                        // 0 stays at 0.
                        posmin_c1 = scopedoref.Channels[offsetcanal].GetYPointsAtValue(scopedoref.XAxis.CurrentMin + scopedoref.XAxis.CurrentMin * 0.001)[0];
                        NotifyZoomGrafico_Pos(new CursorPosEventArgs(posmin_c1, posmax_c1, poscenter_c1));
                    }
                    catch (SystemException e)
                    {
                        System.Windows.Forms.MessageBox.Show("scopeDO_ZoomChanged   "+e.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Does the same as the bottom-scope handler, but starting from the middle scope: its range
        /// and cursor are copied to the others before the distance range is reported.
        /// </summary>
        private void scopemi_ZoomChanged(object Sender, Mitov.PlotLab.ZoomChangedEventArgs Args)
        {

            if (Args.ZoomOperation == ZoomOperation.Zoom)
            {
                this.scopeup.XAxis.ZoomTo(Args.ZoomValues.XMin, Args.ZoomValues.XMax);
                this.scopedo.XAxis.ZoomTo(Args.ZoomValues.XMin, Args.ZoomValues.XMax);
                this.scopeup.Refresh();
                this.scopemi.Refresh();
                this.scopedo.Refresh();
                // The bottom scope's cursor is set from the middle scope first, and the reference
                // cursor is then copied from the bottom scope. Reversing these two steps would
                // give the reference scope the old position.
                this.scopedo.Cursors[0].Position.X = this.scopemi.Cursors[0].Position.X;
                this.scopeup.Cursors[0].Position.X = this.scopemi.Cursors[0].Position.X;
                this.scopedoref.Cursors[0].Position.X = this.scopedo.Cursors[0].Position.X;

                this.scopedoref.XAxis.ZoomTo(Args.ZoomValues.XMin, Args.ZoomValues.XMax);
                double posmin = this.scopedo.XAxis.CurrentMin;
                double posmax = this.scopedo.XAxis.CurrentMax;
                if (xDistancia == true)
                {
                    try
                    {

                        NotifyZoomGrafico_Pos(new CursorPosEventArgs(posmin, posmax, CursorPosX));
                    }
                    catch (SystemException e)
                    {
                        System.Windows.Forms.MessageBox.Show(e.ToString());
                    }
                }
                else
                {
                    int offsetcanal = GetOffsetCanal("adist", 0);
                    double posmin_c1;
                    double posmax_c1;
                    double poscenter_c1;
                    try
                    {
                        if ((this.scopedoref.XAxis.CurrentMax < ListaComps[0].ListaMax[GetOffsetListaCanal("atiem")][0]))
                        {
                            if (CursorPosX < ListaComps[0].ListaMax[GetOffsetListaCanal("atiem")][0])
                            {
                                posmax_c1 = scopedoref.Channels[offsetcanal].GetYPointsAtValue(scopedoref.XAxis.CurrentMax - scopedoref.XAxis.CurrentMax * 0.001)[0];
                            }
                            else
                            {
                                posmax_c1 = ListaComps[0].ListaMax[GetOffsetListaCanal("adist")][0];
                            }
                        }
                        else
                        {
                            posmax_c1 = ListaComps[0].ListaMax[GetOffsetListaCanal("adist")][0];
                        }
                        poscenter_c1 = scopedoref.Channels[offsetcanal].GetYPointsAtValue(CursorPosX)[0];
                        posmin_c1 = scopedoref.Channels[offsetcanal].GetYPointsAtValue(scopedoref.XAxis.CurrentMin + scopedoref.XAxis.CurrentMin * 0.001)[0];
                        NotifyZoomGrafico_Pos(new CursorPosEventArgs(posmin_c1, posmax_c1, poscenter_c1));
                    }
                    catch (SystemException e)
                    {
                        System.Windows.Forms.MessageBox.Show("scopeMI_ZoomChanged   " + e.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Does the same as the other zoom handlers, but starting from the top scope.
        /// </summary>
        private void scopeup_ZoomChanged(object Sender, Mitov.PlotLab.ZoomChangedEventArgs Args)
        {

            if (Args.ZoomOperation == ZoomOperation.Zoom)
            {
                this.scopemi.XAxis.ZoomTo(Args.ZoomValues.XMin, Args.ZoomValues.XMax);
                this.scopedo.XAxis.ZoomTo(Args.ZoomValues.XMin, Args.ZoomValues.XMax);
                this.scopeup.Refresh();
                this.scopemi.Refresh();
                this.scopedo.Refresh();
                this.scopedo.Cursors[0].Position.X = this.scopeup.Cursors[0].Position.X;
                this.scopemi.Cursors[0].Position.X = this.scopeup.Cursors[0].Position.X;
                // This copies from the bottom scope, whose cursor was set from the top scope two
                // lines above, so the order of these lines matters.
                this.scopedoref.Cursors[0].Position.X = this.scopedo.Cursors[0].Position.X;
                this.scopedoref.XAxis.ZoomTo(Args.ZoomValues.XMin, Args.ZoomValues.XMax);
                double posmin = this.scopedo.XAxis.CurrentMin;
                double posmax = this.scopedo.XAxis.CurrentMax;
                if (xDistancia == true)
                {
                    try
                    {

                        NotifyZoomGrafico_Pos(new CursorPosEventArgs(posmin, posmax, CursorPosX));

                    }
                    catch (SystemException e)
                    {
                        System.Windows.Forms.MessageBox.Show(e.ToString());
                    }
                }
                else
                {
                    int offsetcanal = GetOffsetCanal("adist", 0);
                    double posmin_c1;
                    double posmax_c1;
                    double poscenter_c1;
                    try
                    {
                        if ((this.scopedoref.XAxis.CurrentMax < ListaComps[0].ListaMax[GetOffsetListaCanal("atiem")][0]))
                        {
                            if (CursorPosX < ListaComps[0].ListaMax[GetOffsetListaCanal("atiem")][0])
                            {
                                posmax_c1 = scopedoref.Channels[offsetcanal].GetYPointsAtValue(scopedoref.XAxis.CurrentMax - scopedoref.XAxis.CurrentMax * 0.001)[0];
                            }
                            else
                            {
                                posmax_c1 = ListaComps[0].ListaMax[GetOffsetListaCanal("adist")][0];
                            }
                        }
                        else
                        {
                            posmax_c1 = ListaComps[0].ListaMax[GetOffsetListaCanal("adist")][0];
                        }
                        poscenter_c1 = scopedoref.Channels[offsetcanal].GetYPointsAtValue(CursorPosX)[0];
                        posmin_c1 = scopedoref.Channels[offsetcanal].GetYPointsAtValue(scopedoref.XAxis.CurrentMin + scopedoref.XAxis.CurrentMin * 0.001)[0];
                        NotifyZoomGrafico_Pos(new CursorPosEventArgs(posmin_c1, posmax_c1, poscenter_c1));
                    }
                    catch (SystemException e)
                    {
                        System.Windows.Forms.MessageBox.Show("scopeUP_ZoomChanged   " + e.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the bottom scope's hover label with the hit point's Y value to three decimals,
        /// using the current culture's number format. Example: 1234.5678 becomes "1,234.568" under
        /// an English culture.
        /// </summary>
        private void scopedo_CustomMouseHitLabel(object Sender, Mitov.PlotLab.CustomMouseLabelEventArgs Args)
        {
            this.scopedo.Highlighting.MouseHitPoint.PointLabel.Text = Args.YValue.ToString("N3");
        }

    }
}
