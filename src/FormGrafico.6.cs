/*
 * Moves a shared cursor across the four linked scope charts and keeps the readouts in step with
 * it, then handles panel layout, zoom, key state and computed channels for the same user control.
 * The cursor moves in three ways: stepping by sample index, jumping to a time, or advancing a
 * playback clock. Each way ends by writing CursorPosX to cursor 0 of scopeup, scopemi, scopedo and
 * scopedoref and calling CursorPosInterpolado. The Inicializar methods must run before the
 * matching advance method, because they set the index or time limits that the advance methods
 * clamp against. Values read at the cursor go into DatosCursor.ListaDatos, laid out as channel
 * offset times 4 plus run slot, and feed the table and the six line labels. The CompLarga slot of
 * ListaComps supplies the time and distance samples that the cursor moves along.
 */
using System;
using System.Windows.Forms;


namespace FireLog
{
    public partial class FormGrafico : UserControl
    {
        // métodos

        public void AvanceCursor(int incrementocursor)
        {
            // Steps the cursor by a number of samples of the CompLarga run, so a negative
            // increment moves it back. The index is a field, so successive calls add up. Example:
            // index 10 with increment 5 and a maximum of 12 ends at 12.
            int comp = CompLarga;
            IndiceCursorPosXPlay += incrementocursor;
            // The index is clamped to [0, IndiceCursorPosXPlayMax]; that maximum is set by
            // InicilizarAvanceCursor, which must have run for the current run data.
            if (IndiceCursorPosXPlay >= IndiceCursorPosXPlayMax)
            {
                IndiceCursorPosXPlay = IndiceCursorPosXPlayMax;
            }
            if (IndiceCursorPosXPlay < 0)
            {
                IndiceCursorPosXPlay = 0;
            }

            // The X position is the sample's value in the distance channel when xDistancia is set
            // and in the time channel otherwise, so the cursor lands exactly on a sample with no
            // interpolation.
            if (xDistancia)
            {
                CursorPosX = ListaComps[comp].ListaDatos[GetOffsetListaCanal("adist")][IndiceCursorPosXPlay];
            }
            else
            {
                CursorPosX = ListaComps[comp].ListaDatos[GetOffsetListaCanal("atiem")][IndiceCursorPosXPlay];
            }
            // All four scopes share one cursor position, and each is updated before
            // CursorPosInterpolado is called with the same X.
            scopeup.Cursors[0].Position.X = CursorPosX;
            scopemi.Cursors[0].Position.X = CursorPosX;
            scopedo.Cursors[0].Position.X = CursorPosX;
            scopedoref.Cursors[0].Position.X = CursorPosX;

            CursorPosInterpolado(CursorPosX);


        }

        /// <summary>
        /// Places the cursor at a given time on the CompLarga run and returns whether it moved. A
        /// time past the last sample or below zero returns false and leaves the cursor where it
        /// was; the clamping of cursortiempo only changes the parameter's local copy.
        /// </summary>
        public bool AvanceCursor(double cursortiempo)
        {
            int comp = CompLarga;
            int Indice = 0;
            double resta, resta2;
            double Resultado = 0;
            int offst = GetOffsetListaCanal("atiem"); ;
            double ultimo;
            // ultimo is the time of the last sample, the upper bound for a valid request.
            ultimo = ListaComps[comp].ListaDatos[offst][ListaComps[comp].Items - 1];

            if (cursortiempo > ultimo)
            {
                cursortiempo = ultimo;
                return false;
            }
            if (cursortiempo < 0)
            {
                cursortiempo = 0;
                return false;
            }

            // Linear search for the first pair of consecutive time samples that bracket the
            // requested time, inclusive at both ends. Example: times 0, 100, 200 and a request of
            // 150 stop at Indice 1 with resta 100 and resta2 200. DoCalculoPROP turns the bracket
            // and the time into the third argument of DoInterpolacionLineal below, and the same
            // Indice selects the matching pair in the axis channel.
            while (Indice < ListaComps[comp].Items)
            {
                resta = ListaComps[comp].ListaDatos[offst][Indice];
                resta2 = ListaComps[comp].ListaDatos[offst][Indice + 1];
                if (resta <= cursortiempo && resta2 >= cursortiempo)
                {
                    Resultado = this.DoCalculoPROP(resta, resta2, cursortiempo);
                    break;
                }
                Indice++;
            }

            // The chosen pair is interpolated in the channel that matches the X axis; in time mode
            // that is the bracketing times themselves. Any exception shows a message box and
            // reports failure before the scopes are touched.
            try
            {
                if (xDistancia)
                {
                    CursorPosX = DoInterpolacionLineal(ListaComps[comp].ListaDatos[GetOffsetListaCanal("adist")][Indice], ListaComps[comp].ListaDatos[GetOffsetListaCanal("adist")][Indice + 1], Resultado);
                }
                else
                {
                    CursorPosX = DoInterpolacionLineal(ListaComps[comp].ListaDatos[GetOffsetListaCanal("atiem")][Indice], ListaComps[comp].ListaDatos[GetOffsetListaCanal("atiem")][Indice + 1], Resultado);
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("INter");
                return false;
            }

            scopeup.Cursors[0].Position.X = CursorPosX;
            scopemi.Cursors[0].Position.X = CursorPosX;
            scopedo.Cursors[0].Position.X = CursorPosX;
            scopedoref.Cursors[0].Position.X = CursorPosX;


            // Errors from CursorPosInterpolado are caught separately and show a different message;
            // by then the four cursors have already moved.
            try
            {
                CursorPosInterpolado(CursorPosX);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("POL");
                return false;
            }

            return true;

        }

        /// <summary>
        /// Prepares index stepping for AvanceCursor(int): the maximum is the last sample index of
        /// the CompLarga run and stepping starts at sample 0. CursorPosX is read from the distance
        /// channel whatever xDistancia says.
        /// </summary>
        public void InicilizarAvanceCursor()
        {
            int comp = CompLarga;
            IndiceCursorPosXPlayMax = ListaComps[(comp)].Items - 1;
            IndiceCursorPosXPlay = 0;
            CursorPosX = ListaComps[comp].ListaDatos[GetOffsetListaCanal("adist")][IndiceCursorPosXPlay];
        }

        /// <summary>
        /// Playback step: adds DeltaTiempo to the persistent CursorTiempoPlay clock, then places
        /// the cursor at that time the same way AvanceCursor(double) does.
        /// InicializarAvanceCursorPlay_De_Cero or _De_CursorX must run first to set
        /// CursorTiempoPlayMax. Unlike that overload, the clamp is stored in the field, so once the
        /// clock overruns it stays at the end, or at 0 for negative steps, and each further call
        /// returns false.
        /// </summary>
        public bool IncrementaCursorCursorPlay(double DeltaTiempo)
        {
            CursorTiempoPlay += DeltaTiempo;
            int Indice = 0;
            double resta, resta2;
            double Resultado = 0;


            int offst = GetOffsetListaCanal("atiem");

            if (CursorTiempoPlay > CursorTiempoPlayMax)
            {
                CursorTiempoPlay = CursorTiempoPlayMax;
                return false;
            }
            if (CursorTiempoPlay < 0)
            {
                CursorTiempoPlay = 0;
                return false;
            }
            // Same inclusive bracket search as AvanceCursor(double), against the CompLarga run's
            // time channel.
            while (Indice < ListaComps[CompLarga].Items)
            {
                resta = ListaComps[(CompLarga)].ListaDatos[offst][Indice];
                resta2 = ListaComps[(CompLarga)].ListaDatos[offst][Indice + 1];
                if (resta <= CursorTiempoPlay && resta2 >= CursorTiempoPlay)
                {
                    Resultado = this.DoCalculoPROP(resta, resta2, CursorTiempoPlay);
                    break;
                }
                Indice++;
            }

            try
            {
                if (xDistancia)
                {
                    CursorPosX = DoInterpolacionLineal(ListaComps[(CompLarga)].ListaDatos[GetOffsetListaCanal("adist")][Indice], ListaComps[(CompLarga)].ListaDatos[GetOffsetListaCanal("adist")][Indice + 1], Resultado);
                }
                else
                {
                    CursorPosX = DoInterpolacionLineal(ListaComps[(CompLarga)].ListaDatos[GetOffsetListaCanal("atiem")][Indice], ListaComps[(CompLarga)].ListaDatos[GetOffsetListaCanal("atiem")][Indice + 1], Resultado);
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("INter");
                return false;
            }
            scopeup.Cursors[0].Position.X = CursorPosX;
            scopemi.Cursors[0].Position.X = CursorPosX;
            scopedo.Cursors[0].Position.X = CursorPosX;
            scopedoref.Cursors[0].Position.X = CursorPosX;
            
            try
            {
                CursorPosInterpolado(CursorPosX);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("POL");
                return false;
            }

            // DoEvents processes pending window messages, so the moved cursors are repainted
            // before this returns even when steps are made back to back on the UI thread.
            System.Windows.Forms.Application.DoEvents();
            return true;

        }

        /// <summary>
        /// Starts playback from time 0, with the end set to the last time sample of the CompLarga
        /// run; CursorPosX is set to that time value 0.
        /// </summary>
        public void InicializarAvanceCursorPlay_De_Cero()
        {
            CursorTiempoPlayMax = ListaComps[CompLarga].ListaDatos[GetOffsetListaCanal("atiem")][ListaComps[CompLarga].Items - 1];
            CursorTiempoPlay = 0;
            CursorPosX = CursorTiempoPlay;
        }

        /// <summary>
        /// Starts playback from the current cursor time, taken from the time channel's entry for
        /// the CompLarga slot in DatosCursor. Example: with the time channel at offset 1 and
        /// CompLarga 0 it reads entry 4. DatosCursor must already be filled, for example by
        /// ActualizarDatosCursor.
        /// </summary>
        public void InicializarAvanceCursorPlay_De_CursorX()
        {
            CursorTiempoPlayMax = ListaComps[CompLarga].ListaDatos[GetOffsetListaCanal("atiem")][ListaComps[CompLarga].Items - 1];
            CursorTiempoPlay = this.DatosCursor.ListaDatos[this.GetOffsetListaCanal("atiem") * 4 + CompLarga];
            CursorPosX = CursorTiempoPlay;
        }

        /// <summary>
        /// Samples every channel of each loaded run at X = outx and stores the value in the cursor
        /// table. The scope channel index is 8 + offset*4 + slot, the table layout shifted by 8.
        /// Example: offset 2 and slot 1 read scope channel 17 and write entry 9. Any exception from
        /// the lookup stores 0, and unloaded slots keep their previous entries. CargarDatos_Tabla
        /// then refreshes the table display.
        /// </summary>
        public void ActualizarDatosCursor(double outx)
        {
            double temp;
            for (int i = 0; i < 4; i++)
            {
                if (ListaComps[i].Load)
                {
                    foreach (string nombrecanal in DatosCanales.GListaCanalesTotalSplit)
                    {
                        try
                        {
                            temp = scopedoref.Channels[8 + GetOffsetListaCanal(nombrecanal) * 4 + i].GetYPointsAtValue(outx)[0];
                        }
                        catch
                        {
                            temp = 0;
                        }
                        int indicebueno = GetOffsetListaCanal(nombrecanal) * 4 + i;
                        DatosCursor.ListaDatos[indicebueno] = temp;
                    }
                }
            }
            DatosCursor.CargarDatos_Tabla();
        }

        /// <summary>
        /// Handles a cursor move to outx. The cursor table is rebuilt only when actualizarcanales
        /// is set or agregarValoresToolStripMenuItem is checked. In that rebuild slot 1 is not
        /// sampled: CursorPosInterpolado(outx) is called for it instead, whether or not it is
        /// loaded.
        /// </summary>
        private void CursorPos(double outx)
        {
            if (actualizarcanales || agregarValoresToolStripMenuItem.Checked)
            {
                double temp;
                for (int i = 0; i < 4; i++)
                {
                    if (i != 1)
                    {
                        if (ListaComps[i].Load)
                        {
                            foreach (string nombrecanal in DatosCanales.GListaCanalesTotalSplit)
                            {
                                try
                                {
                                    temp = scopedoref.Channels[8 + GetOffsetListaCanal(nombrecanal) * 4 + i].GetYPointsAtValue(outx)[0];
                                }
                                catch
                                {
                                    temp = 0;
                                }
                                DatosCursor.ListaDatos[GetOffsetListaCanal(nombrecanal) * 4 + i] = temp;
                            }
                        }
                    }
                    else
                    {
                        CursorPosInterpolado(outx);
                    }

                }
                DatosCursor.CargarDatos_Tabla();
            }

            // Latitude and longitude at the cursor are sampled for each loaded run whatever the
            // table flags say, and both are reset to 0 if either lookup throws.
            for (int i = 0; i < 4; i++)
            {
                if (ListaComps[i].Load)
                {
                    try
                    {
                        ListaComps[i].CCursorLati = scopedoref.Channels[8 + GetOffsetListaCanal("lati") * 4 + i].GetYPointsAtValue(outx)[0];
                        ListaComps[i].CCursorLong = scopedoref.Channels[8 + GetOffsetListaCanal("long") * 4 + i].GetYPointsAtValue(outx)[0];
                    }
                    catch
                    {
                        ListaComps[i].CCursorLati = 0;
                        ListaComps[i].CCursorLong = 0;
                    }
                }
            }
            // The six line labels are refreshed from DatosCursor only while DatosDODER is visible.
            if (this.DatosDODER.Visible)
                this.CargarDatosCursorenLinea(outx);

            double left = scopedo.XAxis.CurrentMin;
            double right = scopedo.XAxis.CurrentMax;
            // In distance mode the notification carries the visible X range of scopedo and the
            // cursor X unchanged, and the axis title shows the distance grouped by thousands with
            // no decimals.
            if(xDistancia)
            {
                try
                {
                    NotifyCursorGrafico_Pos(new CursorPosEventArgs(left, right, CursorPosX));
                    scopedo.XAxis.AxisLabel.Text = "DISTANCIA(m): " + CursorPosX.ToString("N0");
                }
                catch(SystemException e)
                {
                    System.Windows.Forms.MessageBox.Show(e.ToString());
                }

            }
            else
            {
                // In time mode the notification is given in distances. indice is the scopedoref
                // channel holding the CompLarga run's distance, and each time is mapped through
                // it. The axis title shows CursorPosX, rounded to an int number of milliseconds,
                // as minutes, seconds and milliseconds.
                int indice = GetOffsetCanal("adist", CompLarga);
                scopedo.XAxis.AxisLabel.Text = "TIEMPO(mS): " + Tiempo_a_string(Convert.ToInt32(CursorPosX), true);
                double vizq = 0;
                double vder = 0;
                double TxPos = 0;
                try
                {
                    
                    // When the visible range ends before the run's last time, the right edge is
                    // sampled 0.1% inside the axis maximum, for example at 59940 for a maximum of
                    // 60000. Otherwise the run's maximum distance is used directly.
                    if (scopedoref.XAxis.CurrentMax < ListaComps[(CompLarga)].ListaMax[GetOffsetListaCanal("atiem")][0])
                    {
                        vder = scopedoref.Channels[indice].GetYPointsAtValue(scopedoref.XAxis.CurrentMax - (scopedoref.XAxis.CurrentMax * 0.001))[0];
                    }
                    else
                    {
                        vder = ListaComps[(CompLarga)].ListaMax[GetOffsetListaCanal("adist")][0];
                    }
                    // A cursor at or past the run's maximum time reports the maximum distance
                    // instead of sampling.
                    if (CursorPosX < ListaComps[(CompLarga)].ListaMax[GetOffsetListaCanal("atiem")][0])
                    {
                        TxPos = scopedoref.Channels[indice].GetYPointsAtValue(CursorPosX)[0];
                    }
                    else
                    {
                        TxPos = ListaComps[(CompLarga)].ListaMax[GetOffsetListaCanal("adist")][0];
                    }
                    // The left edge is moved in by 0.1% of the minimum, which is no shift at all
                    // when the view starts at 0.
                    vizq = scopedoref.Channels[indice].GetYPointsAtValue(scopedoref.XAxis.CurrentMin + (scopedoref.XAxis.CurrentMin * 0.001))[0];
                    NotifyCursorGrafico_Pos(new CursorPosEventArgs(vizq, vder, TxPos));
                }
                catch(SystemException e)
                {
                    System.Windows.Forms.MessageBox.Show("CURSOR POS" + e.ToString());
                }
            }
            
        }

        /// <summary>
        /// Writes one value per loaded run into each of the six line displays (UP, MI and DO, each
        /// IZQ and DER). Each display shows the channel named in its GS setting, read from
        /// DatosCursor at channel offset times 4 plus slot and formatted with that display's PRES
        /// format string. Slot 0 fills LPM with a PM prefix, and slots 1 to 3 fill LC1 to LC3 with
        /// C1 to C3. Labels of unloaded slots are left as they were.
        /// </summary>
        private void CargarDatosCursorenLinea(double outx)
        {
            // Each display's format string is read once before the loop, since every slot uses the
            // same one.
            string preseccion = this.DatosUPIZQ.PRES;
            string preseccionmi = this.DatosMIIZQ.PRES;
            string presecciondo = this.DatosDOIZQ.PRES;

            string presdecc = this.DatosUPDER.PRES;
            string presdeccmi = this.DatosMIDER.PRES;
            string presdeccdo = this.DatosDODER.PRES;
            string tx = "PM:";

            for (int i = 0; i < 4; i++)
            {
                if (ListaComps[i].Load)
                {
                    switch (i)
                    {
                        case 0:
                            {
                                 tx = "PM:";
                                this.DatosUPIZQ.LPM = tx + this.DatosCursor.ListaDatos[GetOffsetListaCanal(GS.canalUPIZQ) * 4 + i].ToString(preseccion);
                                this.DatosMIIZQ.LPM = tx +  this.DatosCursor.ListaDatos[GetOffsetListaCanal(GS.canalMIIZQ) * 4 + i].ToString(preseccionmi);
                                this.DatosDOIZQ.LPM = tx +  this.DatosCursor.ListaDatos[GetOffsetListaCanal(GS.canalDOIZQ) * 4 + i].ToString(presecciondo);

                                this.DatosUPDER.LPM = tx +  this.DatosCursor.ListaDatos[GetOffsetListaCanal(GS.canalUPDER) * 4 + i].ToString(presdecc);
                                this.DatosMIDER.LPM = tx +  this.DatosCursor.ListaDatos[GetOffsetListaCanal(GS.canalMIDER) * 4 + i].ToString(presdeccmi);
                                this.DatosDODER.LPM = tx + this.DatosCursor.ListaDatos[GetOffsetListaCanal(GS.canalDODER) * 4 + i].ToString(presdeccdo);
                                break;
                            }
                        case 1:
                            {
                                 tx = "C1:";
                                this.DatosUPIZQ.LC1 = tx + this.DatosCursor.ListaDatos[GetOffsetListaCanal(GS.canalUPIZQ) * 4 + i].ToString(preseccion);
                                this.DatosMIIZQ.LC1 = tx +  this.DatosCursor.ListaDatos[GetOffsetListaCanal(GS.canalMIIZQ) * 4 + i].ToString(preseccionmi);
                                this.DatosDOIZQ.LC1 = tx + this.DatosCursor.ListaDatos[GetOffsetListaCanal(GS.canalDOIZQ) * 4 + i].ToString(presecciondo);

                                this.DatosUPDER.LC1 = tx +this.DatosCursor.ListaDatos[GetOffsetListaCanal(GS.canalUPDER) * 4 + i].ToString(presdecc);
                                this.DatosMIDER.LC1 = tx +this.DatosCursor.ListaDatos[GetOffsetListaCanal(GS.canalMIDER) * 4 + i].ToString(presdeccmi);
                                this.DatosDODER.LC1 = tx +this.DatosCursor.ListaDatos[GetOffsetListaCanal(GS.canalDODER) * 4 + i].ToString(presdeccdo);
                                break;
                            }
                        case 2:
                            {
                                 tx = "C2:";
                                this.DatosUPIZQ.LC2 = tx +this.DatosCursor.ListaDatos[GetOffsetListaCanal(GS.canalUPIZQ) * 4 + i].ToString(preseccion);
                                this.DatosMIIZQ.LC2 = tx +this.DatosCursor.ListaDatos[GetOffsetListaCanal(GS.canalMIIZQ) * 4 + i].ToString(preseccionmi);
                                this.DatosDOIZQ.LC2 = tx +this.DatosCursor.ListaDatos[GetOffsetListaCanal(GS.canalDOIZQ) * 4 + i].ToString(presecciondo);

                                this.DatosUPDER.LC2 = tx + this.DatosCursor.ListaDatos[GetOffsetListaCanal(GS.canalUPDER) * 4 + i].ToString(presdecc);
                                this.DatosMIDER.LC2 = tx +this.DatosCursor.ListaDatos[GetOffsetListaCanal(GS.canalMIDER) * 4 + i].ToString(presdeccmi);
                                this.DatosDODER.LC2 = tx +this.DatosCursor.ListaDatos[GetOffsetListaCanal(GS.canalDODER) * 4 + i].ToString(presdeccdo);
                                break;
                            }
                        case 3:
                            {
                                 tx = "C3:";
                                this.DatosUPIZQ.LC3 = tx +this.DatosCursor.ListaDatos[GetOffsetListaCanal(GS.canalUPIZQ) * 4 + i].ToString(preseccion);
                                this.DatosMIIZQ.LC3 = tx+this.DatosCursor.ListaDatos[GetOffsetListaCanal(GS.canalMIIZQ) * 4 + i].ToString(preseccionmi);
                                this.DatosDOIZQ.LC3 = tx + this.DatosCursor.ListaDatos[GetOffsetListaCanal(GS.canalDOIZQ) * 4 + i].ToString(presecciondo);

                                this.DatosUPDER.LC3 = tx + this.DatosCursor.ListaDatos[GetOffsetListaCanal(GS.canalUPDER) * 4 + i].ToString(presdecc);
                                this.DatosMIDER.LC3 = tx + this.DatosCursor.ListaDatos[GetOffsetListaCanal(GS.canalMIDER) * 4 + i].ToString(presdeccmi);
                                this.DatosDODER.LC3 = tx + this.DatosCursor.ListaDatos[GetOffsetListaCanal(GS.canalDODER) * 4 + i].ToString(presdeccdo);
                                break;
                            }
                    }


                }
            }


        }

        /// <summary>
        /// Reloads each loaded slot through CargarFireFiles with true as the second argument; empty
        /// slots are skipped.
        /// </summary>
        public void ReloadAll()
        {
            for (int i = 0; i < 4; i++)
            {
                if (ListaComps[i].Load == true)
                {
                    CargarFireFiles(i, true);
                }
            }
        }

        /// <summary>
        /// Formats a signed millisecond count. The sign is kept apart and the absolute value is
        /// split: sS is whole seconds and mS the remaining milliseconds, then uS takes the whole
        /// minutes and sS keeps the seconds within the minute. Example: 125432 gives sS 125, mS
        /// 432, uS 2 and sS 5, so "02:05.432" with vuelta true and "05.432" with vuelta false,
        /// which drops the minutes. Minutes of 100 or more print all their digits, and Math.Abs
        /// throws OverflowException for int.MinValue.
        /// </summary>
        public string Tiempo_a_string(int tiempo, bool vuelta)
        {
            int uS;
            int sS;
            int mS;
            bool OK = false;
            if (tiempo >= 0)
                OK = true;

            tiempo = Math.Abs(tiempo);
            sS = tiempo / 1000;
            mS = tiempo - (sS * 1000);
            uS = sS / 60;
            sS = sS - (uS * 60);
            if (vuelta)
            {
                if (OK)
                return uS.ToString("00") + ":" + sS.ToString("00") + "." + mS.ToString("000");
                else
                    return "-" + uS.ToString("00") + ":" + sS.ToString("00") + "." + mS.ToString("000");
            }
            else
            {
                if (OK)
                    return sS.ToString("00") + "." + mS.ToString("000");
                else
                    return "-" + sS.ToString("00") + "." + mS.ToString("000");
            }

        }

        #region CONTROLES
        private void toolStripMenuItemTodoaPM_Click(object sender, EventArgs e)
        {


            // Unloads every run, raising Quita_Comp for each slot removed, then loads the selected file in
            // slot 0 as the PM run, with 0 as NV and NCC.
            for (int i = 0; i < 4; i++)
            {
                if (ListaComps[i].Load == true)
                {
                    BorrarComp(i);
                    ListaComps[i].Load = false;
                    NotifyQuita_Comp(new TiemposEventArgs(i));
                }
            }
            ListaComps[0].NV = 0;
            ListaComps[0].NFF = CurrenArchivoSeleccionado;
            ListaComps[0].NCC = 0;
            ListaComps[0].Load = true;
            // Texto labels the slot with the chosen file's name and total time; NFF indexes
            // ListaFireFile.
            ListaComps[0].Texto = "PM:" + ListaFireFile[ListaComps[0].NFF].MFileName + " /TODO /T:" + ListaFireFile[ListaComps[0].NFF].TtiempoTotalstr;
            CargarFireFiles(0, false);
            // Listeners are told of the change with NCC, 0 here, before the line labels are
            // refreshed.
            NotifyGraficoChanged(new TiemposEventArgs(ListaComps[0].NCC));
            ActualizarDatosLinea();

        }

        /// <summary>
        /// Resets the X zoom of all four scopes to run from 0 to the CompLarga run's maximum
        /// distance or time, following the axis mode, so all four show the same range.
        /// </summary>
        private void zoomOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            double fin = 0;
            if (xDistancia)
            {
                fin = ListaComps[CompLarga].ListaMax[GetOffsetListaCanal("adist")][0];
            }
            else
            {
                fin = ListaComps[CompLarga].ListaMax[GetOffsetListaCanal("atiem")][0];

            }

            scopedo.XAxis.ZoomTo(0, fin);
            scopemi.XAxis.ZoomTo(0, fin);
            scopeup.XAxis.ZoomTo(0, fin);
            scopedoref.XAxis.ZoomTo(0, fin);

        }

        /// <summary>
        /// The line labels depend on this panel's size and position, so both the size and the move
        /// event refresh them.
        /// </summary>
        private void splitContainer1_Panel1_SizeChanged(object sender, EventArgs e)
        {
            ActualizarDatosLinea();
        }


        private void splitContainer1_Panel1_Move(object sender, EventArgs e)
        {
            ActualizarDatosLinea();
        }



        private void FormGrafico_Resize(object sender, EventArgs e)
        {
            AcomodatePanels();
        }

        /// <summary>
        /// Stacks pup, pmi and pdo directly under ppar and gives pdo the height left after ppar,
        /// pref, pup and pmi. Example: a 600-pixel control with ppar 30, pref 50, pup 150 and pmi
        /// 150 leaves pdo 220. pref is only subtracted here, not positioned.
        /// </summary>
        private void AcomodatePanels()
        {
            pdo.Height = this.Height - ppar.Height - pref.Height - pup.Height - pmi.Height;
            pup.Top = ppar.Location.Y + ppar.Height;
            pmi.Top = pup.Location.Y + pup.Height;
            pdo.Top = pmi.Location.Y + pmi.Height;
        }

        private void bcolapsaDO_Click(object sender, EventArgs e)
        {

        }

        private void bdoMI_Click(object sender, EventArgs e)
        {

        }

        private void bupMI_Click(object sender, EventArgs e)
        {

        }

        private void bdoUP_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Starts dragging the splitter between pmi and pdo. Control_Y keeps the press point in the
        /// button's coordinates, contadrag counts move events between resizes, and panel1 is shown
        /// as the drag line at the top of pdo.
        /// </summary>
        private void bmoveDO_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsDraged = true;
                Control_Y = e.Y;

                contadrag = 3;
                panel1.Top = pdo.Top;
                panel1.Visible = true;
            }

        }

        /// <summary>
        /// Ends the drag and applies the whole offset from the press point. Dragging up grows pdo
        /// and shrinks pmi by the same amount, so their sum stays fixed; dragging down does the
        /// reverse. Example: pressed at Y 10 and released at Y 40 moves 30 pixels from pdo to pmi.
        /// If the panel that would shrink is already at or below minpanel, it is set to minpanel
        /// and nothing moves.
        /// </summary>
        private void bmoveDO_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsDraged = false;

                if (e.Y < Control_Y)
                {
                    if (pmi.Height> minpanel)
                    {
                        pdo.Height += Math.Abs(Control_Y - e.Y);
                        pmi.Height -= Math.Abs(Control_Y - e.Y);
                    }
                    else
                    {
                        pmi.Height = minpanel;
                    }
                }
                else
                {
                    if (pdo.Height > minpanel)
                    {
                        pdo.Height -= Math.Abs(Control_Y - e.Y);
                        pmi.Height += Math.Abs(Control_Y - e.Y);
                    }
                    else
                    {
                        pdo.Height = minpanel;
                    }
                   
                }
                // The new heights are written to ClaseINI and saved so the layout persists, then
                // AcomodatePanels repositions the panels.
                ClaseINI.scopeDOHeight(pdo.Height);
                ClaseINI.scopeMIHeight(pmi.Height);
                ClaseINI.Save();

                AcomodatePanels();
                panel1.Visible = false;
            }
        }

        /// <summary>
        /// While dragging, panel1 follows the pointer, and every third move event the heights
        /// change by the distance from the press point. Control_Y is not updated here, so each
        /// resize is measured from where the drag began. Moves are ignored once either panel is at
        /// or below minpanel.
        /// </summary>
        private void bmoveDO_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsDraged)
            {
                if (pdo.Height > minpanel && pmi.Height > minpanel)
                {
                    panel1.Top = pdo.Top + e.Y;
                    contadrag--;
                    if (contadrag == 0)
                    {
                        if (e.Y < Control_Y)
                        {
                            if (pmi.Height > minpanel)
                            {
                                pdo.Height += Math.Abs(Control_Y - e.Y);
                                pmi.Height -= Math.Abs(Control_Y - e.Y);
                            }
                            else
                            {
                                pmi.Height = minpanel;
                            }

                        }
                        else
                        {
                            if (pdo.Height > minpanel)
                            {
                                pdo.Height -= Math.Abs(Control_Y - e.Y);
                                pmi.Height += Math.Abs(Control_Y - e.Y);
                            }
                            else
                            {
                                pdo.Height = minpanel;
                            }
                        }
                        AcomodatePanels();
                        contadrag = 3;
                    }
                }
            }
        }

        /// <summary>
        /// Same drag scheme for the splitter between pup and pmi, with the drag line starting at
        /// the top of pmi.
        /// </summary>
        private void bmoveupMI_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsDraged = true;
                Control_Y = e.Y;

                contadrag = 3;
                panel1.Top = pmi.Top;
                panel1.Visible = true;
            }
        }

        /// <summary>
        /// Dragging up shrinks pup and grows pmi, and dragging down does the reverse, applied every
        /// third move event while both stay above minpanel.
        /// </summary>
        private void bmoveupMI_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsDraged)
            {
                if (pup.Height > minpanel && pmi.Height > minpanel)
                {
                    panel1.Top = pmi.Top + e.Y;
                    contadrag--;
                    if (contadrag == 0)
                    {
                        if (e.Y < Control_Y)
                        {
                            if (pup.Height > minpanel)
                            {
                                pup.Height -= Math.Abs(Control_Y - e.Y);
                                pmi.Height += Math.Abs(Control_Y - e.Y);
                            }
                            else
                            {
                                pup.Height = minpanel;
                            }

                        }
                        else
                        {
                            if (pmi.Height > minpanel)
                            {
                                pup.Height += Math.Abs(Control_Y - e.Y);
                                pmi.Height -= Math.Abs(Control_Y - e.Y);
                            }
                            else
                            {
                                pmi.Height = minpanel;
                            }
                        }
                        AcomodatePanels();
                        contadrag = 3;
                    }
                }
            }
        }

        /// <summary>
        /// Final resize of pup and pmi on release, clamped to minpanel and persisted through
        /// ClaseINI like the lower splitter.
        /// </summary>
        private void bmoveupMI_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsDraged = false;

                if (e.Y < Control_Y)
                {
                    if (pup.Height > minpanel)
                    {
                        pup.Height -= Math.Abs(Control_Y - e.Y);
                        pmi.Height += Math.Abs(Control_Y - e.Y);
                    }
                    else
                    {
                        pup.Height = minpanel;
                    }

                }
                else
                {
                    if (pmi.Height > minpanel)
                    {
                        pup.Height += Math.Abs(Control_Y - e.Y);
                        pmi.Height -= Math.Abs(Control_Y - e.Y);
                    }
                    else
                    {
                        pmi.Height = minpanel;
                    }
                }
                ClaseINI.scopeUPHeight(pup.Height);
                ClaseINI.scopeMIHeight(pmi.Height);
                ClaseINI.Save();

                AcomodatePanels();
                panel1.Visible = false;
            }
        }





        /// <summary>
        /// ke holds a copy of the key data of the last key pressed over scopedo, scopemi or scopeup
        /// and is set to null when any key is released over them, so with two keys held, releasing
        /// one clears it.
        /// </summary>
        private void scopedo_KeyUp(object sender, KeyEventArgs e)
        {
            ke = null;
        }

        private void scopedo_KeyDown(object sender, KeyEventArgs e)
        {
            ke = new KeyEventArgs(e.KeyData);
        }

        private void scopemi_KeyUp(object sender, KeyEventArgs e)
        {
            ke = null;
        }

        private void scopemi_KeyDown(object sender, KeyEventArgs e)
        {
            ke = new KeyEventArgs(e.KeyData);
        }

        private void scopeup_KeyDown(object sender, KeyEventArgs e)
        {
            ke = new KeyEventArgs(e.KeyData);
        }

        private void scopeup_KeyUp(object sender, KeyEventArgs e)
        {
            ke = null;
        }




        /// <summary>
        /// Enables the C1, C2 and C3 menu items only for slots 1 to 3 that hold a loaded run; slot
        /// 0 has no item here.
        /// </summary>
        private void ActualizarMenuGrafico()
        {
            c1ToolStripMenuItem.Enabled = false;
            c2ToolStripMenuItem.Enabled = false;
            c3ToolStripMenuItem.Enabled = false;

            if (ListaComps[1].Load)
                c1ToolStripMenuItem.Enabled = true;
            if (ListaComps[2].Load)
                c2ToolStripMenuItem.Enabled = true;
            if (ListaComps[3].Load)
                c3ToolStripMenuItem.Enabled = true;
        }
        #endregion


        /// <summary>
        /// Fills the math channel canal of run slot comp from an equation over other channels. The
        /// equation comes from the math settings linked by the channel's matkey, and "0", empty or
        /// null means there is nothing to compute. MTParser compiles it with automatic variable
        /// definition, and each variable it uses is bound to an MTDouble named after a source
        /// channel. Parser or data errors show a message box and leave the channel as far as it
        /// got.
        /// </summary>
        void Calcular_CanalesMatematicos(string canal, int comp)
        {
            string mismo = ClaseINI.Canal(canal).matkey;
            CanalMatematicoSettings cmSettings = ClaseINI.CanalM(mismo);
            double resultado = 0;

            if (cmSettings.ecuacion != "0" && cmSettings.ecuacion !="" && cmSettings.ecuacion != null)
                {
               
                    try
                    {
                        MTPARSERCOMLib.MTParser parser = new MTPARSERCOMLib.MTParserClass();
                        parser.autoVarDefinitionEnabled = 1;
                        parser.compile(cmSettings.ecuacion);
                        // vars has one entry per variable the compiled equation uses, in the
                        // parser's order, so vars[0] is the first used variable.
                        MTPARSERCOMLib.MTDouble[] vars = new MTPARSERCOMLib.MTDouble[parser.getNbUsedVars()];
                        for (int i = 0; i < parser.getNbUsedVars(); i++)
                        {
                            vars[i] = new MTPARSERCOMLib.MTDoubleClass();
                            vars[i].create(parser.getUsedVar(i), 2);
                            parser.redefineVar(vars[i] as MTPARSERCOMLib.IMTVariable);
                        }

                        // Only the first variable's name is checked against the channel list; the
                        // code treats 9999 from GetOffsetListaCanal as an unknown channel and
                        // names it to the user.
                        int indicecanal = GetOffsetListaCanal(((MTPARSERCOMLib.IMTDouble)vars[0]).name);

                        if (indicecanal != 9999)
                        {
                            // Evaluates the equation once per sample: each variable is set to its
                            // channel's value at sample j, and NaN or infinite results are stored
                            // as 0.
                            for (int j = 0; j < ListaComps[comp].Items; j++)
                            {
                                for (int i = 0; i < parser.getNbUsedVars(); i++)
                                {
                                    vars[i].setValue(ListaComps[comp].ListaDatos[GetOffsetListaCanal(vars[i].name)][j]);
                                }
                                resultado = parser.evaluateCompiled();
                                if (!double.IsNaN(resultado) && !double.IsInfinity(resultado))
                                {
                                    ListaComps[comp].ListaDatos[GetOffsetListaCanal(canal)][j] = resultado;
                                }
                                else
                                {
                                    ListaComps[comp].ListaDatos[GetOffsetListaCanal(canal)][j] = 0;
                                }
                            }
                            // ACCUMULAME
                            if (cmSettings.acu)
                            {
                                // With acu set, the channel becomes its running sum in place.
                                // Example: 1, 2, 3 becomes 1, 3, 6.
                                double temp = 0;
                                for (int j = 0; j < ListaComps[comp].Items; j++)
                                {
                                    temp += ListaComps[comp].ListaDatos[GetOffsetListaCanal(canal)][j];
                                    ListaComps[comp].ListaDatos[GetOffsetListaCanal(canal)][j] = temp;

                                }
                            }
                            // With der set, each sample becomes its difference from the previous
                            // sample divided by 0.1, built in a new array so overwritten values
                            // never feed later differences. Example: 0, 0.5, 1.5 gives temp[1] =
                            // 5; temp[0] copies temp[1], and the last element keeps the array
                            // default 0 because the loop stops one short. When acu is also set it
                            // runs first, so der works on the running sum.
                            if (cmSettings.der)
                            {
                                double[] temp = new double[ListaComps[comp].Items];
                                for (int j = 1; j < ListaComps[comp].Items - 1; j++)
                                {
                                    temp[j] = (ListaComps[comp].ListaDatos[GetOffsetListaCanal(canal)][j] - ListaComps[comp].ListaDatos[GetOffsetListaCanal(canal)][j - 1]) / 0.1;
                                }

                                temp[0] = temp[1];
                                for (int j = 0; j < ListaComps[comp].Items; j++)
                                {
                                    ListaComps[comp].ListaDatos[GetOffsetListaCanal(canal)][j] = temp[j];


                                }
                            }

                            // Widens the stored minimum and maximum of the channel to cover the
                            // new values. They are never narrowed, so limits from earlier data
                            // remain. Example: a stored range of 0 to 10 with new values from 2 to
                            // 12 becomes 0 to 12.
                            for (int i = 0; i < ListaComps[comp].Items; i++)
                            {
                                double col = ListaComps[comp].ListaDatos[GetOffsetListaCanal(canal)][i];
                                if ((ListaComps[comp].ListaMin[GetOffsetListaCanal(canal)][0] > col))
                                {
                                    ListaComps[comp].ListaMin[GetOffsetListaCanal(canal)][0] = col;
                                }
                                if ((ListaComps[comp].ListaMax[GetOffsetListaCanal(canal)][0] < col))
                                {
                                    ListaComps[comp].ListaMax[GetOffsetListaCanal(canal)][0] = col;
                                }
                            }

                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Error en el cálculo del canal " + canal + ". El canal " + ((MTPARSERCOMLib.IMTDouble)vars[0]).name + " referido NO EXISTE. La ecuación es: " + cmSettings.ecuacion);

                        }
                    }
                    catch (SystemException e)
                    {
                        
                        System.Windows.Forms.MessageBox.Show("Error en el cálculo del canal " + canal + e.Message + " " + e.Source + " " + e.Data + " " + e.HelpLink);
                    }
                }
            
        }




    }
}
