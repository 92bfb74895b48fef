/*
 * Re-applies the stored per-channel display settings to three scope controls, scopeup, scopemi and
 * scopedo. Each scope carries two slots: channels 0–3 on its main Y axis and channels 4–7 on
 * AdditionalAxes[0]. For each of the six slots it reads a CanalSettings by name through
 * ClaseINI.Canal and pushes colours, trace width, axis precision and either an autoscaled or a
 * fixed Y range into the scope, copying the colours and a format string into the matching Datos*
 * object. After the six slots it styles or hides axes whose slot is named "---", applies filters
 * to every filterable channel, calls ActualizarDatosLinea and writes the axis captions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace FireLog
{
    public partial class FormGrafico : UserControl
    {
        #region Variables Globales

        #endregion

        #region Métodos

        /// <summary>
        /// Works through the six slots in a fixed order: main axes of up, mi and do, then their
        /// additional axes. The axis styling, filtering and caption steps that follow read the
        /// channel names written at the start of each slot block, so those name assignments must
        /// stay ahead of them. The method returns nothing; all of its effects land on the scope
        /// controls and the Datos* objects.
        /// </summary>
        public void ConfigCanales_Cambio()
        {
            // Running minimum and maximum for autoscaling. Each autoscale branch resets them
            // before its loop, so these starting values are never read.
            Double vminc1 = 99999, vmaxc1 = -99999;
            // Single loop counter, reused by every loop in the method.
            int i;
            // cout is replaced with a fresh lookup at the start of each slot, so the object
            // created here is overwritten before any of its fields are read.
            CanalSettings cout = new CanalSettings();

            //------------------------------------Canal 1
            scopeup.Channels[0].Name = GS.canalUPIZQ;
            // Settings are looked up by the same name that was just written into Channels[0].Name,
            // so the scope and the settings agree on which channel this slot shows.
            cout = ClaseINI.Canal(GS.canalUPIZQ);

            ((Mitov.PlotLab.DisplayChannel)scopeup.Channels[0]).Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.PlotLab.DisplayChannel)scopeup.Channels[1]).Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.PlotLab.DisplayChannel)scopeup.Channels[2]).Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.PlotLab.DisplayChannel)scopeup.Channels[3]).Color = Color.FromArgb(cout.ColorC3);
  
            // The same ARGB integers that colour the scope channels are also kept as raw ints on
            // DatosUPIZQ, so both places carry one colour per trace index (PM, C1, C2, C3).
            DatosUPIZQ.ColorLPM = cout.ColorPM;
            DatosUPIZQ.ColorLC1 = cout.ColorC1;
            DatosUPIZQ.ColorLC2 = cout.ColorC2;
            DatosUPIZQ.ColorLC3 = cout.ColorC3;

            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[0]).Brush.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[1]).Brush.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[2]).Brush.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[3]).Brush.Color = Color.FromArgb(cout.ColorC3);

            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[4]).Brush.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[5]).Brush.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[6]).Brush.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[7]).Brush.Color = Color.FromArgb(cout.ColorC3);

            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[0]).Pen.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[1]).Pen.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[2]).Pen.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[3]).Pen.Color = Color.FromArgb(cout.ColorC3);

            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[4]).Pen.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[5]).Pen.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[6]).Pen.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[7]).Pen.Color = Color.FromArgb(cout.ColorC3);

            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[0]).Labels).Font.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[1]).Labels).Font.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[2]).Labels).Font.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[3]).Labels).Font.Color = Color.FromArgb(cout.ColorC3);

            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[4]).Labels).Font.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[5]).Labels).Font.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[6]).Labels).Font.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[7]).Labels).Font.Color = Color.FromArgb(cout.ColorC3);

            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[8]).Brush.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[9]).Brush.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[10]).Brush.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[11]).Brush.Color = Color.FromArgb(cout.ColorC3);

            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[12]).Brush.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[13]).Brush.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[14]).Brush.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[15]).Brush.Color = Color.FromArgb(cout.ColorC3);

            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[8]).Pen.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[9]).Pen.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[10]).Pen.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[11]).Pen.Color = Color.FromArgb(cout.ColorC3);

            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[12]).Pen.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[13]).Pen.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[14]).Pen.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[15]).Pen.Color = Color.FromArgb(cout.ColorC3);

            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[8]).Labels).Font.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[9]).Labels).Font.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[10]).Labels).Font.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[11]).Labels).Font.Color = Color.FromArgb(cout.ColorC3);

            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[12]).Labels).Font.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[13]).Labels).Font.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[14]).Labels).Font.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopeup.MarkerGroups[15]).Labels).Font.Color = Color.FromArgb(cout.ColorC3);

            ((Mitov.PlotLab.DisplayAxis)scopeup.YAxis).Format.Precision = cout.Presicion;
            // Builds a standard .NET numeric format string from the precision: Presicion 2 gives
            // "N2", which renders 1234.5 as 1,234.50 with group separators in the current culture.
            DatosUPIZQ.PRES = "N" + cout.Presicion.ToString();

            ((Mitov.PlotLab.BasicScopeYAxis)scopeup.YAxis).AutoScaling.Enabled = cout.Autoescala;
            // With autoscale on, the Y range comes from the data of every loaded entry in
            // ListaComps. With it off, the fixed Min and Max from the settings are written into
            // the axis and zoomed to.
            if(cout.Autoescala)
            {
                // This slot starts from ±9999999, while the other five start from ±99999. If no
                // entry of ListaComps is loaded, these values pass unchanged into ZoomToData as
                // min 9999999 and max -9999999.
                vminc1 = 9999999;
                vmaxc1 = -9999999;
                // Looks at all four entries of ListaComps. Channels 0–3 of the scope match those
                // four entries by index.
                for (i = 0; i < 4; i++)
                {
                    // Entries whose Load is false are skipped, so they add nothing to the range.
                    if (ListaComps[i].Load)
                    {
                        // The list for this channel is picked by GetOffsetListaCanal(cout.Nombre),
                        // and the running maximum is passed in and replaced by the result. The
                        // value left after the loop therefore accumulates across every loaded
                        // entry.
                        vmaxc1 = GetMaxChannel(ListaComps[i].ListaMax[GetOffsetListaCanal(cout.Nombre)].ToArray(), vmaxc1);
                        // Same accumulation for the minimum, using ListaMin at the same offset
                        // rather than ListaMax.
                        vminc1 = GetMinChannel(ListaComps[i].ListaMin[GetOffsetListaCanal(cout.Nombre)].ToArray(), vminc1);
                    }
                }

                ((Mitov.PlotLab.BasicScopeYAxis)this.scopeup.YAxis).ZoomToData(vminc1, vmaxc1);
            }
            else
            {
                ((Mitov.PlotLab.BasicAxisValue)((Mitov.PlotLab.BasicScopeYAxis)this.scopeup.YAxis).Max).Value = cout.Max;
                ((Mitov.PlotLab.BasicAxisValue)((Mitov.PlotLab.BasicScopeYAxis)this.scopeup.YAxis).Min).Value = cout.Min;

                ((Mitov.PlotLab.BasicScopeYAxis)this.scopeup.YAxis).ZoomToData(cout.Min, cout.Max);
            }

            // All four traces on the main axis get this slot's Trazo width, not a width per trace.
            for (i = 0; i < 4; i++)
            {
                ((Mitov.PlotLab.DisplayChannel)scopeup.Channels[i]).Width = cout.Trazo;
            }

            //------------------------------------Canal 2
            scopemi.Channels[0].Name = GS.canalMIIZQ;
            // Second slot: the same sequence as the first, on the main axis of scopemi, with the
            // name taken from GS.canalMIIZQ.
            cout = ClaseINI.Canal(GS.canalMIIZQ);

            ((Mitov.PlotLab.DisplayChannel)scopemi.Channels[0]).Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.PlotLab.DisplayChannel)scopemi.Channels[1]).Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.PlotLab.DisplayChannel)scopemi.Channels[2]).Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.PlotLab.DisplayChannel)scopemi.Channels[3]).Color = Color.FromArgb(cout.ColorC3);

            // Keeps the colour ints for this slot's traces on DatosMIIZQ, mirroring what was
            // written to the scopemi channels above.
            DatosMIIZQ.ColorLPM = cout.ColorPM;
            DatosMIIZQ.ColorLC1 = cout.ColorC1;
            DatosMIIZQ.ColorLC2 = cout.ColorC2;
            DatosMIIZQ.ColorLC3 = cout.ColorC3;

            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[0]).Brush.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[1]).Brush.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[2]).Brush.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[3]).Brush.Color = Color.FromArgb(cout.ColorC3);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[4]).Brush.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[5]).Brush.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[6]).Brush.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[7]).Brush.Color = Color.FromArgb(cout.ColorC3);

            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[0]).Pen.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[1]).Pen.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[2]).Pen.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[3]).Pen.Color = Color.FromArgb(cout.ColorC3);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[4]).Pen.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[5]).Pen.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[6]).Pen.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[7]).Pen.Color = Color.FromArgb(cout.ColorC3);

            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[0]).Labels).Font.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[1]).Labels).Font.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[2]).Labels).Font.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[3]).Labels).Font.Color = Color.FromArgb(cout.ColorC3);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[4]).Labels).Font.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[5]).Labels).Font.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[6]).Labels).Font.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[7]).Labels).Font.Color = Color.FromArgb(cout.ColorC3);

            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[8]).Brush.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[9]).Brush.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[10]).Brush.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[11]).Brush.Color = Color.FromArgb(cout.ColorC3);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[12]).Brush.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[13]).Brush.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[14]).Brush.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[15]).Brush.Color = Color.FromArgb(cout.ColorC3);

            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[8]).Pen.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[9]).Pen.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[10]).Pen.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[11]).Pen.Color = Color.FromArgb(cout.ColorC3);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[12]).Pen.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[13]).Pen.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[14]).Pen.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[15]).Pen.Color = Color.FromArgb(cout.ColorC3);

            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[8]).Labels).Font.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[9]).Labels).Font.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[10]).Labels).Font.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[11]).Labels).Font.Color = Color.FromArgb(cout.ColorC3);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[12]).Labels).Font.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[13]).Labels).Font.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[14]).Labels).Font.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopemi.MarkerGroups[15]).Labels).Font.Color = Color.FromArgb(cout.ColorC3);

            ((Mitov.PlotLab.DisplayAxis)scopemi.YAxis).Format.Precision = cout.Presicion;
            // Format string for this slot, for example Presicion 3 gives "N3".
            DatosMIIZQ.PRES = "N" + cout.Presicion.ToString();

            ((Mitov.PlotLab.BasicScopeYAxis)scopemi.YAxis).AutoScaling.Enabled = cout.Autoescala;
            // Chooses between a data-driven range and the fixed Min/Max from the settings, as in
            // the first slot.
            if (cout.Autoescala)
            {
                // Seeds of ±99999 for this slot. With nothing loaded, ZoomToData receives min
                // 99999 and max -99999.
                vminc1 = 99999;
                vmaxc1 = -99999;
                // The four entries of ListaComps map one to one onto channels 0–3 of scopemi.
                for (i = 0; i < 4; i++)
                {
                    // Only loaded entries contribute to the range.
                    if (ListaComps[i].Load)
                    {
                        // The running maximum is threaded through GetMaxChannel for each loaded
                        // entry. The offset comes from cout.Nombre, the name stored in the
                        // settings.
                        vmaxc1 = GetMaxChannel(ListaComps[i].ListaMax[GetOffsetListaCanal(cout.Nombre)].ToArray(), vmaxc1);
                        vminc1 = GetMinChannel(ListaComps[i].ListaMin[GetOffsetListaCanal(cout.Nombre)].ToArray(), vminc1);
                    }
                }

                ((Mitov.PlotLab.BasicScopeYAxis)this.scopemi.YAxis).ZoomToData(vminc1, vmaxc1);
            }
            else
            {
                ((Mitov.PlotLab.BasicAxisValue)((Mitov.PlotLab.BasicScopeYAxis)this.scopemi.YAxis).Max).Value = cout.Max;
                ((Mitov.PlotLab.BasicAxisValue)((Mitov.PlotLab.BasicScopeYAxis)this.scopemi.YAxis).Min).Value = cout.Min;

                ((Mitov.PlotLab.BasicScopeYAxis)this.scopemi.YAxis).ZoomToData(cout.Min, cout.Max);
            }
            // Applies this slot's Trazo width to channels 0–3 of scopemi.
            for (i = 0; i < 4; i++)
            {
                ((Mitov.PlotLab.DisplayChannel)scopemi.Channels[i]).Width = cout.Trazo;
            }

            //------------------------------------Canal 3
            scopedo.Channels[0].Name = GS.canalDOIZQ;
            // Third slot: the main axis of scopedo, named from GS.canalDOIZQ.
            cout = ClaseINI.Canal(GS.canalDOIZQ);

            ((Mitov.PlotLab.DisplayChannel)scopedo.Channels[0]).Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.PlotLab.DisplayChannel)scopedo.Channels[1]).Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.PlotLab.DisplayChannel)scopedo.Channels[2]).Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.PlotLab.DisplayChannel)scopedo.Channels[3]).Color = Color.FromArgb(cout.ColorC3);
            

            // Copies this slot's colour ints onto DatosDOIZQ, in the same PM/C1/C2/C3 order used
            // for the scopedo channels.
            DatosDOIZQ.ColorLPM = cout.ColorPM;
            DatosDOIZQ.ColorLC1 = cout.ColorC1;
            DatosDOIZQ.ColorLC2 = cout.ColorC2;
            DatosDOIZQ.ColorLC3 = cout.ColorC3;

            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[0]).Brush.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[1]).Brush.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[2]).Brush.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[3]).Brush.Color = Color.FromArgb(cout.ColorC3);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[4]).Brush.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[5]).Brush.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[6]).Brush.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[7]).Brush.Color = Color.FromArgb(cout.ColorC3);
            
            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[0]).Pen.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[1]).Pen.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[2]).Pen.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[3]).Pen.Color = Color.FromArgb(cout.ColorC3);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[4]).Pen.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[5]).Pen.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[6]).Pen.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[7]).Pen.Color = Color.FromArgb(cout.ColorC3);
            
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[0]).Labels).Font.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[1]).Labels).Font.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[2]).Labels).Font.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[3]).Labels).Font.Color = Color.FromArgb(cout.ColorC3);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[4]).Labels).Font.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[5]).Labels).Font.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[6]).Labels).Font.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[7]).Labels).Font.Color = Color.FromArgb(cout.ColorC3);

            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[8]).Brush.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[9]).Brush.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[10]).Brush.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[11]).Brush.Color = Color.FromArgb(cout.ColorC3);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[12]).Brush.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[13]).Brush.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[14]).Brush.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[15]).Brush.Color = Color.FromArgb(cout.ColorC3);
            
            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[8]).Pen.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[9]).Pen.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[10]).Pen.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[11]).Pen.Color = Color.FromArgb(cout.ColorC3);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[12]).Pen.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[13]).Pen.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[14]).Pen.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[15]).Pen.Color = Color.FromArgb(cout.ColorC3);
            
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[8]).Labels).Font.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[9]).Labels).Font.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[10]).Labels).Font.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[11]).Labels).Font.Color = Color.FromArgb(cout.ColorC3);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[12]).Labels).Font.Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[13]).Labels).Font.Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[14]).Labels).Font.Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayMarkerGroup)scopedo.MarkerGroups[15]).Labels).Font.Color = Color.FromArgb(cout.ColorC3);
            
            ((Mitov.PlotLab.DisplayAxis)scopedo.YAxis).Format.Precision = cout.Presicion;
            // Format string stored for scopedo's main-axis data, derived from the same precision
            // as the axis.
            DatosDOIZQ.PRES = "N" + cout.Presicion.ToString();

            ((Mitov.PlotLab.BasicScopeYAxis)scopedo.YAxis).AutoScaling.Enabled = cout.Autoescala;
            // Autoscale or fixed range for scopedo's main axis.
            if (cout.Autoescala)
            {
                // Resets the running range to ±99999 before the scan.
                vminc1 = 99999;
                vmaxc1 = -99999;
                // Scans the four ListaComps entries that match channels 0–3 of scopedo.
                for (i = 0; i < 4; i++)
                {
                    // Unloaded entries are left out of the range.
                    if (ListaComps[i].Load)
                    {
                        // Maximum and minimum come from separate lists, ListaMax and ListaMin, at
                        // the offset returned for cout.Nombre.
                        vmaxc1 = GetMaxChannel(ListaComps[i].ListaMax[GetOffsetListaCanal(cout.Nombre)].ToArray(), vmaxc1);
                        vminc1 = GetMinChannel(ListaComps[i].ListaMin[GetOffsetListaCanal(cout.Nombre)].ToArray(), vminc1);
                    }
                }

                ((Mitov.PlotLab.BasicScopeYAxis)this.scopedo.YAxis).ZoomToData(vminc1, vmaxc1);
            }
            else
            {
                ((Mitov.PlotLab.BasicAxisValue)((Mitov.PlotLab.BasicScopeYAxis)this.scopedo.YAxis).Max).Value = cout.Max;
                ((Mitov.PlotLab.BasicAxisValue)((Mitov.PlotLab.BasicScopeYAxis)this.scopedo.YAxis).Min).Value = cout.Min;

                ((Mitov.PlotLab.BasicScopeYAxis)this.scopedo.YAxis).ZoomToData(cout.Min, cout.Max);
            }
            // Sets the trace width of channels 0–3 of scopedo from this slot's settings.
            for (i = 0; i < 4; i++)
            {
                ((Mitov.PlotLab.DisplayChannel)scopedo.Channels[i]).Width = cout.Trazo;
            }

            // Fourth slot: the additional Y axis of scopeup with channels 4–7. The name is written
            // first and then read back for the lookup, which gives the same result as looking up
            // GS.canalUPDER directly. Unlike the main-axis blocks, this block and the two after it
            // set no marker group colours; they colour only channels 4–7.
            scopeup.Channels[4].Name = GS.canalUPDER;
            // The lookup uses the name just stored in Channels[4].
            cout = ClaseINI.Canal(scopeup.Channels[4].Name);

            ((Mitov.PlotLab.DisplayChannel)scopeup.Channels[4]).Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.PlotLab.DisplayChannel)scopeup.Channels[5]).Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.PlotLab.DisplayChannel)scopeup.Channels[6]).Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.PlotLab.DisplayChannel)scopeup.Channels[7]).Color = Color.FromArgb(cout.ColorC3);

            // Colour ints for the additional-axis traces are kept on DatosUPDER, apart from the
            // main-axis copy on DatosUPIZQ.
            DatosUPDER.ColorLPM = cout.ColorPM;
            DatosUPDER.ColorLC1 = cout.ColorC1;
            DatosUPDER.ColorLC2 = cout.ColorC2;
            DatosUPDER.ColorLC3 = cout.ColorC3;

            ((Mitov.PlotLab.DisplayAxis)scopeup.YAxis.AdditionalAxes[0].Axis).Format.Precision= cout.Presicion;
            // Precision and format string here belong to AdditionalAxes[0], so the two axes of one
            // scope can show different decimals: main "N1" and additional "N3", for example.
            DatosUPDER.PRES = "N" + cout.Presicion.ToString();

            ((Mitov.PlotLab.BasicScopeYAxis)scopeup.YAxis.AdditionalAxes[0].Axis).AutoScaling.Enabled = cout.Autoescala;
            // Autoscaling is switched on or off on the additional axis alone; the main axis keeps
            // what the first slot set.
            if (cout.Autoescala)
            {
                // Resets the running range for the additional axis.
                vminc1 = 99999;
                vmaxc1 = -99999;
                // The counter runs over the channel indices 4–7 and the data index is shifted back
                // by 4. For example, i = 6 reads ListaComps[2], so channels 4–7 line up with
                // entries 0–3.
                for (i = 4; i < 8; i++)
                {
                    // Only loaded entries, found by the shifted index, feed the range.
                    if (ListaComps[i-4].Load)
                    {
                        // The running maximum is accumulated over the loaded entries for this
                        // slot's channel offset.
                        vmaxc1 = GetMaxChannel(ListaComps[i - 4].ListaMax[GetOffsetListaCanal(cout.Nombre)].ToArray(), vmaxc1);
                        vminc1 = GetMinChannel(ListaComps[i - 4].ListaMin[GetOffsetListaCanal(cout.Nombre)].ToArray(), vminc1);
                    }
                }

                ((Mitov.PlotLab.BasicScopeYAxis)this.scopeup.YAxis.AdditionalAxes[0].Axis).ZoomToData(vminc1, vmaxc1);
            }
            else
            {
                ((Mitov.PlotLab.BasicAxisValue)((Mitov.PlotLab.BasicScopeYAxis)this.scopeup.YAxis.AdditionalAxes[0].Axis).Max).Value = cout.Max;
                ((Mitov.PlotLab.BasicAxisValue)((Mitov.PlotLab.BasicScopeYAxis)this.scopeup.YAxis.AdditionalAxes[0].Axis).Min).Value = cout.Min;

                ((Mitov.PlotLab.BasicScopeYAxis)this.scopeup.YAxis.AdditionalAxes[0].Axis).ZoomToData(cout.Min, cout.Max);
            }
            // Trace width for channels 4–7 comes from this slot's settings, separate from channels
            // 0–3.
            for (i = 4; i < 8; i++)
            {
                ((Mitov.PlotLab.DisplayChannel)scopeup.Channels[i]).Width = cout.Trazo;
            }

            // Fifth slot: the additional axis of scopemi, named from GS.canalMIDER and looked up
            // through the stored channel name.
            scopemi.Channels[4].Name = GS.canalMIDER;
            cout = ClaseINI.Canal(scopemi.Channels[4].Name);

            ((Mitov.PlotLab.DisplayChannel)scopemi.Channels[4]).Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.PlotLab.DisplayChannel)scopemi.Channels[5]).Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.PlotLab.DisplayChannel)scopemi.Channels[6]).Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.PlotLab.DisplayChannel)scopemi.Channels[7]).Color = Color.FromArgb(cout.ColorC3);

            // Colour ints for scopemi's channels 4–7 go onto DatosMIDER.
            DatosMIDER.ColorLPM = cout.ColorPM;
            DatosMIDER.ColorLC1 = cout.ColorC1;
            DatosMIDER.ColorLC2 = cout.ColorC2;
            DatosMIDER.ColorLC3 = cout.ColorC3;

            ((Mitov.PlotLab.DisplayAxis)scopemi.YAxis.AdditionalAxes[0].Axis).Format.Precision = cout.Presicion;
            // Format string for scopemi's additional-axis data.
            DatosMIDER.PRES = "N" + cout.Presicion.ToString();

            ((Mitov.PlotLab.BasicScopeYAxis)scopemi.YAxis.AdditionalAxes[0].Axis).AutoScaling.Enabled = cout.Autoescala;
            // Autoscale or fixed range for scopemi's additional axis.
            if (cout.Autoescala)
            {
                // Resets the running range before scanning the loaded entries.
                vminc1 = 99999;
                vmaxc1 = -99999;
                // i = 4..7 maps to ListaComps[0..3] through i - 4.
                for (i = 4; i < 8; i++)
                {
                    // Skips entries that are not loaded.
                    if (ListaComps[i - 4].Load)
                    {
                        // Accumulates the maximum; ListaMin is handled the same way on the next
                        // line.
                        vmaxc1 = GetMaxChannel(ListaComps[i - 4].ListaMax[GetOffsetListaCanal(cout.Nombre)].ToArray(), vmaxc1);
                        vminc1 = GetMinChannel(ListaComps[i - 4].ListaMin[GetOffsetListaCanal(cout.Nombre)].ToArray(), vminc1);
                    }
                }

                ((Mitov.PlotLab.BasicScopeYAxis)this.scopemi.YAxis.AdditionalAxes[0].Axis).ZoomToData(vminc1, vmaxc1);
            }
            else
            {
                ((Mitov.PlotLab.BasicAxisValue)((Mitov.PlotLab.BasicScopeYAxis)this.scopemi.YAxis.AdditionalAxes[0].Axis).Max).Value = cout.Max;
                ((Mitov.PlotLab.BasicAxisValue)((Mitov.PlotLab.BasicScopeYAxis)this.scopemi.YAxis.AdditionalAxes[0].Axis).Min).Value = cout.Min;

                ((Mitov.PlotLab.BasicScopeYAxis)this.scopemi.YAxis.AdditionalAxes[0].Axis).ZoomToData(cout.Min, cout.Max);
            }
            // Applies this slot's trace width to channels 4–7 of scopemi.
            for (i = 4; i < 8; i++)
            {
                ((Mitov.PlotLab.DisplayChannel)scopemi.Channels[i]).Width = cout.Trazo;
            }

            // Sixth and last slot: the additional axis of scopedo, named from GS.canalDODER.
            scopedo.Channels[4].Name=GS.canalDODER;
            cout = ClaseINI.Canal(scopedo.Channels[4].Name);

            ((Mitov.PlotLab.DisplayChannel)scopedo.Channels[4]).Color = Color.FromArgb(cout.ColorPM);
            ((Mitov.PlotLab.DisplayChannel)scopedo.Channels[5]).Color = Color.FromArgb(cout.ColorC1);
            ((Mitov.PlotLab.DisplayChannel)scopedo.Channels[6]).Color = Color.FromArgb(cout.ColorC2);
            ((Mitov.PlotLab.DisplayChannel)scopedo.Channels[7]).Color = Color.FromArgb(cout.ColorC3);
         
            // Colour ints for scopedo's channels 4–7 are stored on DatosDODER.
            DatosDODER.ColorLPM = cout.ColorPM;
            DatosDODER.ColorLC1 = cout.ColorC1;
            DatosDODER.ColorLC2 = cout.ColorC2;
            DatosDODER.ColorLC3 = cout.ColorC3;

            ((Mitov.PlotLab.DisplayAxis)scopedo.YAxis.AdditionalAxes[0].Axis).Format.Precision = cout.Presicion;
            // Format string for scopedo's additional-axis data.
            DatosDODER.PRES = "N" + cout.Presicion.ToString();

            ((Mitov.PlotLab.BasicScopeYAxis)scopedo.YAxis.AdditionalAxes[0].Axis).AutoScaling.Enabled = cout.Autoescala;
            // Autoscale or fixed range for scopedo's additional axis.
            if (cout.Autoescala)
            {
                // Resets the running range before the scan.
                vminc1 = 99999;
                vmaxc1 = -99999;
                // Same index shift as the other additional-axis slots: channel i reads
                // ListaComps[i - 4].
                for (i = 4; i < 8; i++)
                {
                    // Only loaded entries count toward the range.
                    if (ListaComps[i - 4].Load)
                    {
                        // Accumulates the maximum over the loaded entries; the minimum follows on
                        // the next line.
                        vmaxc1 = GetMaxChannel(ListaComps[i - 4].ListaMax[GetOffsetListaCanal(cout.Nombre)].ToArray(), vmaxc1);
                        vminc1 = GetMinChannel(ListaComps[i - 4].ListaMin[GetOffsetListaCanal(cout.Nombre)].ToArray(), vminc1);
                    }
                }

                ((Mitov.PlotLab.BasicScopeYAxis)this.scopedo.YAxis.AdditionalAxes[0].Axis).ZoomToData(vminc1, vmaxc1);
            }
            else
            {
                ((Mitov.PlotLab.BasicAxisValue)((Mitov.PlotLab.BasicScopeYAxis)this.scopedo.YAxis.AdditionalAxes[0].Axis).Max).Value = cout.Max;
                ((Mitov.PlotLab.BasicAxisValue)((Mitov.PlotLab.BasicScopeYAxis)this.scopedo.YAxis.AdditionalAxes[0].Axis).Min).Value = cout.Min;

                ((Mitov.PlotLab.BasicScopeYAxis)this.scopedo.YAxis.AdditionalAxes[0].Axis).ZoomToData(cout.Min, cout.Max);
            }
            // Last trace-width step; every slot now has its channel names, colours, width and
            // range set.
            for (i = 4; i < 8; i++)
            {
                ((Mitov.PlotLab.DisplayChannel)scopedo.Channels[i]).Width = cout.Trazo;
            }

            // A slot whose name is "---" gets its axis line, tick text and caption painted in the
            // scope's BackColor, so they blend into the background while Visible stays unchanged
            // here. Any other name turns them back to black, which undoes an earlier blend when
            // the slot is reassigned.
            if (scopeup.Channels[0].Name == "---")
            {
                ((Mitov.PlotLab.DisplayAxis)scopeup.YAxis).Color = scopeup.BackColor;
                ((Mitov.PlotLab.DisplayAxis)scopeup.YAxis).Font.Color = scopeup.BackColor;
                ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayAxis)scopeup.YAxis).AxisLabel).Font.Color = scopeup.BackColor;
            }
            else
            {
                ((Mitov.PlotLab.DisplayAxis)scopeup.YAxis).Color = Color.Black;
                ((Mitov.PlotLab.DisplayAxis)scopeup.YAxis).Font.Color= Color.Black;
                ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayAxis)scopeup.YAxis).AxisLabel).Font.Color = Color.Black;
            }

            // Same colouring rule for the main axis of scopemi.
            if (scopemi.Channels[0].Name == "---")
            {
                ((Mitov.PlotLab.DisplayAxis)scopemi.YAxis).Color = scopemi.BackColor;
                ((Mitov.PlotLab.DisplayAxis)scopemi.YAxis).Font.Color = scopemi.BackColor;
                ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayAxis)scopemi.YAxis).AxisLabel).Font.Color = scopemi.BackColor;
            }
            else
            {
                ((Mitov.PlotLab.DisplayAxis)scopemi.YAxis).Color = Color.Black;
                ((Mitov.PlotLab.DisplayAxis)scopemi.YAxis).Font.Color= Color.Black;
                ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayAxis)scopemi.YAxis).AxisLabel).Font.Color = Color.Black;
            }

            // Same colouring rule for the main axis of scopedo.
            if (scopedo.Channels[0].Name == "---")
            {
                ((Mitov.PlotLab.DisplayAxis)scopedo.YAxis).Color = scopedo.BackColor;
                ((Mitov.PlotLab.DisplayAxis)scopedo.YAxis).Font.Color = scopedo.BackColor;
                ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayAxis)scopedo.YAxis).AxisLabel).Font.Color = scopedo.BackColor;
            }
            else
            {
                ((Mitov.PlotLab.DisplayAxis)scopedo.YAxis).Color = Color.Black;
                ((Mitov.PlotLab.DisplayAxis)scopedo.YAxis).Font.Color= Color.Black;
                ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayAxis)scopedo.YAxis).AxisLabel).Font.Color = Color.Black;
            }

            // The additional axes are coloured on their own, so one side of a scope can be blended
            // out while the other stays black.
            if (scopeup.Channels[4].Name == "---")
            {
                ((Mitov.PlotLab.DisplayAxis)scopeup.YAxis.AdditionalAxes[0].Axis).Color = scopeup.BackColor;
                ((Mitov.PlotLab.DisplayAxis)scopeup.YAxis.AdditionalAxes[0].Axis).Font.Color = scopeup.BackColor;
                ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayAxis)scopeup.YAxis.AdditionalAxes[0].Axis).AxisLabel).Font.Color = scopeup.BackColor;
            }
            else
            {
                ((Mitov.PlotLab.DisplayAxis)scopeup.YAxis.AdditionalAxes[0].Axis).Color = Color.Black;
                ((Mitov.PlotLab.DisplayAxis)scopeup.YAxis.AdditionalAxes[0].Axis).Font.Color= Color.Black;
               ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayAxis)scopeup.YAxis.AdditionalAxes[0].Axis).AxisLabel).Font.Color = Color.Black;
            }

            // Same colouring rule for scopemi's additional axis.
            if (scopemi.Channels[4].Name == "---")
            {
                ((Mitov.PlotLab.DisplayAxis)scopemi.YAxis.AdditionalAxes[0].Axis).Color = scopemi.BackColor;
                ((Mitov.PlotLab.DisplayAxis)scopemi.YAxis.AdditionalAxes[0].Axis).Font.Color = scopemi.BackColor;
                ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayAxis)scopemi.YAxis.AdditionalAxes[0].Axis).AxisLabel).Font.Color = scopemi.BackColor;
            }
            else
            {
                ((Mitov.PlotLab.DisplayAxis)scopemi.YAxis.AdditionalAxes[0].Axis).Color = Color.Black;
                ((Mitov.PlotLab.DisplayAxis)scopemi.YAxis.AdditionalAxes[0].Axis).Font.Color= Color.Black;
                ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayAxis)scopemi.YAxis.AdditionalAxes[0].Axis).AxisLabel).Font.Color = Color.Black;
            }

            // Same colouring rule for scopedo's additional axis.
            if (scopedo.Channels[4].Name == "---")
            {
                ((Mitov.PlotLab.DisplayAxis)scopedo.YAxis.AdditionalAxes[0].Axis).Color = scopedo.BackColor;
                ((Mitov.PlotLab.DisplayAxis)scopedo.YAxis.AdditionalAxes[0].Axis).Font.Color = scopedo.BackColor;
                ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayAxis)scopedo.YAxis.AdditionalAxes[0].Axis).AxisLabel).Font.Color = scopedo.BackColor;
            }
            else
            {
                ((Mitov.PlotLab.DisplayAxis)scopedo.YAxis.AdditionalAxes[0].Axis).Color = Color.Black;
                ((Mitov.PlotLab.DisplayAxis)scopedo.YAxis.AdditionalAxes[0].Axis).Font.Color= Color.Black;
                ((Mitov.SignalLab.BasicOptionalLabel)((Mitov.PlotLab.DisplayAxis)scopedo.YAxis.AdditionalAxes[0].Axis).AxisLabel).Font.Color = Color.Black;
            }

            // Main axes are hidden only when all three main slots are "---", and then scopepar's
            // main axis is hidden too. If only scopeup is "---", every main axis stays visible and
            // scopeup's is just painted in its back colour above.
            if (scopeup.Channels[0].Name == "---" && scopemi.Channels[0].Name == "---" && scopedo.Channels[0].Name == "---")
            {
                ((Mitov.PlotLab.OptionalView)this.scopeup.YAxis).Visible = false;
                ((Mitov.PlotLab.OptionalView)this.scopemi.YAxis).Visible = false;
                ((Mitov.PlotLab.OptionalView)this.scopedo.YAxis).Visible = false;
                ((Mitov.PlotLab.OptionalView)this.scopepar.YAxis).Visible = false;
            }
            else
            {
                ((Mitov.PlotLab.OptionalView)this.scopeup.YAxis).Visible = true;
                ((Mitov.PlotLab.OptionalView)this.scopemi.YAxis).Visible = true;
                ((Mitov.PlotLab.OptionalView)this.scopedo.YAxis).Visible = true;
                ((Mitov.PlotLab.OptionalView)this.scopepar.YAxis).Visible = true;
            }

            // Same all-or-nothing rule for the additional axes of the four scopes. This pair of
            // checks is the only place where this method touches scopepar.
            if (scopeup.Channels[4].Name == "---" && scopemi.Channels[4].Name == "---" && scopedo.Channels[4].Name == "---")
            {
                ((Mitov.PlotLab.OptionalView)this.scopeup.YAxis.AdditionalAxes[0].Axis).Visible = false;
                ((Mitov.PlotLab.OptionalView)this.scopemi.YAxis.AdditionalAxes[0].Axis).Visible = false;
                ((Mitov.PlotLab.OptionalView)this.scopedo.YAxis.AdditionalAxes[0].Axis).Visible = false;
                ((Mitov.PlotLab.OptionalView)this.scopepar.YAxis.AdditionalAxes[0].Axis).Visible = false;

            }
            else
            {
                ((Mitov.PlotLab.OptionalView)this.scopeup.YAxis.AdditionalAxes[0].Axis).Visible = true;
                ((Mitov.PlotLab.OptionalView)this.scopemi.YAxis.AdditionalAxes[0].Axis).Visible = true;
                ((Mitov.PlotLab.OptionalView)this.scopedo.YAxis.AdditionalAxes[0].Axis).Visible = true;
                ((Mitov.PlotLab.OptionalView)this.scopepar.YAxis.AdditionalAxes[0].Axis).Visible = true;
            }

            // Walks every channel name in DatosCanales.GListaCanalesTotalSplit, not just the six
            // shown in slots. Each lookup replaces cout, so after the loop cout holds the settings
            // of the last name in the list.
            foreach (string elemento in DatosCanales.GListaCanalesTotalSplit)
            {
                cout = ClaseINI.Canal(elemento);

                // Channels whose settings are not Filtrable are passed over; AplicarFiltros
                // receives the channel name and its Filtro value.
                if (cout.Filtrable == true)
                    AplicarFiltros(elemento, cout.Filtro);
            }

            // Runs after the Datos* colours and PRES strings and the filters have been updated in
            // this call, so anything it reads from them reflects the new settings.
            ActualizarDatosLinea();

            // With aliases on, each axis caption is the alias followed by the unit in brackets:
            // alias "A1" with unit "V" gives "A1 [V]". Each caption does its own ClaseINI.Canal
            // lookup for the unit. With aliases off, the raw channel name is used, so a "---" slot
            // gets "---" as its caption, already painted in the back colour above.
            if (DatosCanales.GMostrarAlias)
            {
                ((Mitov.SignalLab.OptionalLabel)scopeup.YAxis.AxisLabel).Text = DatosCanales.GetAlias(scopeup.Channels[0].Name) + " [" + ClaseINI.Canal(scopeup.Channels[0].Name).Unidad + "]";
                ((Mitov.SignalLab.OptionalLabel)scopeup.YAxis.AdditionalAxes[0].Axis.AxisLabel).Text = DatosCanales.GetAlias(scopeup.Channels[4].Name) + " [" + ClaseINI.Canal(scopeup.Channels[4].Name).Unidad + "]";
                ((Mitov.SignalLab.OptionalLabel)scopemi.YAxis.AxisLabel).Text = DatosCanales.GetAlias(scopemi.Channels[0].Name) + " [" + ClaseINI.Canal(scopemi.Channels[0].Name).Unidad + "]";
                ((Mitov.SignalLab.OptionalLabel)scopemi.YAxis.AdditionalAxes[0].Axis.AxisLabel).Text = DatosCanales.GetAlias(scopemi.Channels[4].Name) + " [" + ClaseINI.Canal(scopemi.Channels[4].Name).Unidad + "]";
                ((Mitov.SignalLab.OptionalLabel)scopedo.YAxis.AxisLabel).Text = DatosCanales.GetAlias(scopedo.Channels[0].Name) + " [" + ClaseINI.Canal(scopedo.Channels[0].Name).Unidad + "]";
                ((Mitov.SignalLab.OptionalLabel)scopedo.YAxis.AdditionalAxes[0].Axis.AxisLabel).Text = DatosCanales.GetAlias(scopedo.Channels[4].Name) + " [" + ClaseINI.Canal(scopedo.Channels[4].Name).Unidad + "]";
            }
            else
            {
                ((Mitov.SignalLab.OptionalLabel)scopeup.YAxis.AxisLabel).Text = scopeup.Channels[0].Name;
                ((Mitov.SignalLab.OptionalLabel)scopeup.YAxis.AdditionalAxes[0].Axis.AxisLabel).Text = scopeup.Channels[4].Name;
                ((Mitov.SignalLab.OptionalLabel)scopemi.YAxis.AxisLabel).Text = scopemi.Channels[0].Name;
                ((Mitov.SignalLab.OptionalLabel)scopemi.YAxis.AdditionalAxes[0].Axis.AxisLabel).Text = scopemi.Channels[4].Name;
                ((Mitov.SignalLab.OptionalLabel)scopedo.YAxis.AxisLabel).Text = scopedo.Channels[0].Name;
                ((Mitov.SignalLab.OptionalLabel)scopedo.YAxis.AdditionalAxes[0].Axis.AxisLabel).Text = scopedo.Channels[4].Name;
            }

        }
        #endregion
    }
}
