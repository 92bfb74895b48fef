/*
 * Configures and drives a group of PlotLab scopes: three stacked plots (scopeup, scopemi, scopedo)
 * that share one X cursor, a reference plot scopedoref, a selector plot scoperef and scopepar.
 * FormGrafico_ForceLoad builds every channel, marker group and cursor that the rest of the code
 * reaches by fixed index, so it has to run before any handler here. The mouse handlers turn a
 * click into an axis X value and copy it into Cursors[0] of every stacked scope and scopedoref,
 * and into the shared CursorPosX. A press records CursorMedir1, and a Shift-held release further
 * right opens a measurement. Clicking scoperef selects an index into CurrentnVref, and the REF
 * menu items load that index into one of four comparison slots, ListaComps[0..3].
 */
using System;
using System.Windows.Forms;
using Mitov.PlotLab;
using Mitov.SignalLab;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace FireLog
{
    public partial class FormGrafico : UserControl
    {
        /// <summary>
        /// Does nothing; all setup lives in FormGrafico_ForceLoad, which must be called explicitly.
        /// </summary>
        private void FormGrafico_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds the scope layout once. Channels.Add appends, so a second call would add another
        /// set of channels, while the indexes used below and in BorrarComp assume exactly the
        /// counts added here.
        /// </summary>
        void FormGrafico_ForceLoad()
        {
            scopeup.ContextMenuStrip = contextMenuStripGrafico;
            scopemi.ContextMenuStrip = contextMenuStripGrafico;
            scopedo.ContextMenuStrip = contextMenuStripGrafico;
            // scoperef gets its own context menu, and the three stacked scopes share one.
            scoperef.ContextMenuStrip = contextMenuSripRef;
            // Kept read-only because its text is only written by getnVscoperef to show the
            // selected index.
            toolStripTextBoxnVREF.ReadOnly = true;

            // Eight channels per stacked scope: comparison slot c draws on channel c and channel c
            // + 4, the pair that BorrarComp clears.
            scopeup.Channels.Add(8);
            scopemi.Channels.Add(8);
            scopedo.Channels.Add(8);

            // Sixteen marker groups per scope: groups 0-7 become stars and groups 8-15 become
            // crosses, so channel qq pairs with groups qq and qq + 8.
            scopeup.MarkerGroups.Add(16);
            scopemi.MarkerGroups.Add(16);
            scopedo.MarkerGroups.Add(16);

            for (int qq = 0; qq < 8; qq++)
            {
                // Channels 0-3 use Y axis 0 and channels 4-7 use Y axis 1. For example, slot 2
                // draws channel 2 on the main axis and channel 6 on the additional axis.
                if (qq < 4)
                {
                    scopeup.Channels[qq].YAxisIndex = 0;
                    scopemi.Channels[qq].YAxisIndex = 0;
                    scopedo.Channels[qq].YAxisIndex = 0;
                }
                else
                {
                    scopeup.Channels[qq].YAxisIndex = 1;
                    scopemi.Channels[qq].YAxisIndex = 1;
                    scopedo.Channels[qq].YAxisIndex = 1;
                }

                scopeup.MarkerGroups[qq].Labels.Text = "%Y";
                scopeup.MarkerGroups[qq].Labels.Visible = true;
                scopeup.MarkerGroups[qq].Shape = DisplayMarkerShape.Star;
                scopeup.MarkerGroups[qq].Size = 5;
                scopeup.Channels[qq].ChannelDraw += new ChannelDrawEvent(scopeup_Channels_ChannelDraw);

                scopeup.MarkerGroups[qq + 8].Labels.Text = "%Y";
                scopeup.MarkerGroups[qq + 8].Labels.Visible = true;
                scopeup.MarkerGroups[qq + 8].Shape = DisplayMarkerShape.Cross;
                scopeup.MarkerGroups[qq + 8].Size = 5;
                // Only the cross groups switch their label position to axis coordinates. The star
                // groups keep the default mode.
                scopeup.MarkerGroups[qq + 8].Labels.Position.CoordinateMode = CoordinateMode.Axis;
                scopeup.Channels[qq].ChannelDraw += new ChannelDrawEvent(scopeup_Channels_ChannelDraw);

                scopemi.MarkerGroups[qq].Labels.Text = "%Y";
                scopemi.MarkerGroups[qq].Labels.Visible = true;
                scopemi.MarkerGroups[qq].Shape = DisplayMarkerShape.Star;
                scopemi.MarkerGroups[qq].Size = 5;
                scopemi.Channels[qq].ChannelDraw += new ChannelDrawEvent(scopemi_Channels_ChannelDraw);

                scopemi.MarkerGroups[qq + 8].Labels.Text = "%Y";
                scopemi.MarkerGroups[qq + 8].Labels.Visible = true;
                scopemi.MarkerGroups[qq + 8].Shape = DisplayMarkerShape.Cross;
                scopemi.MarkerGroups[qq + 8].Size = 5;
                scopemi.MarkerGroups[qq + 8].Labels.Position.CoordinateMode = CoordinateMode.Axis;
                scopemi.Channels[qq].ChannelDraw += new ChannelDrawEvent(scopemi_Channels_ChannelDraw);

                scopedo.MarkerGroups[qq].Labels.Text = "%Y";
                scopedo.MarkerGroups[qq].Labels.Visible = true;
                scopedo.MarkerGroups[qq].Shape = DisplayMarkerShape.Star;
                scopedo.MarkerGroups[qq].Size = 5;
                scopedo.Channels[qq].ChannelDraw += new ChannelDrawEvent(scopedo_Channels_ChannelDraw);

                scopedo.MarkerGroups[qq + 8].Labels.Text = "%Y";
                scopedo.MarkerGroups[qq + 8].Labels.Visible = true;
                scopedo.MarkerGroups[qq + 8].Shape = DisplayMarkerShape.Cross;
                scopedo.MarkerGroups[qq + 8].Size = 5;
                scopedo.MarkerGroups[qq + 8].Labels.Position.CoordinateMode = CoordinateMode.Axis;
                scopedo.Channels[qq].ChannelDraw += new ChannelDrawEvent(scopedo_Channels_ChannelDraw);
            }

            // scopedoref starts with eight channels, then gets four more per split, all black
            // markers on Y axis 2. Slot c of split s sits at channel 8 + s*4 + c; with a split
            // count of 3 that gives 20 channels, and slot 1 of split 2 is channel 17.
            scopedoref.Channels.Add(8);

            for (int count = 0; count < DatosCanales.GListaCanalesTotalSplitCount * 4; count++)
            {
                scopedoref.Channels.Add();
                scopedoref.Channels[scopedoref.Channels.Count - 1].Color = Color.Black;
                scopedoref.Channels[scopedoref.Channels.Count - 1].YAxisIndex = 2;
                scopedoref.Channels[scopedoref.Channels.Count - 1].ChannelMode = ScopeChannelMode.Markers;
            }

            // Only channels 0 and 4 get names here, the pair used by slot 0.
            scopeup.Channels[0].Name = GS.canalUPIZQ;
            scopeup.Channels[4].Name = GS.canalUPDER;
            scopemi.Channels[0].Name = GS.canalMIIZQ;
            scopemi.Channels[4].Name = GS.canalMIDER;
            scopedo.Channels[0].Name = GS.canalDOIZQ;
            scopedo.Channels[4].Name = GS.canalDODER;

            // Two decimals on the main and the first additional Y axis; AdditionalAxes[0] is
            // indexed directly, so that axis has to exist already.
            scopedo.YAxis.Format.Precision = 2;
            scopemi.YAxis.Format.Precision = 2;
            scopeup.YAxis.Format.Precision = 2;
            scopedo.YAxis.AdditionalAxes[0].Axis.Format.Precision = 2;
            scopemi.YAxis.AdditionalAxes[0].Axis.Format.Precision = 2;
            scopeup.YAxis.AdditionalAxes[0].Axis.Format.Precision = 2;

            scopedo.XAxis.AxisLabel.Text = "DISTANCIA(m)";

            // Channel 0 shows the data in black. Channel 1 is painted in the background colour so
            // it stays invisible, but getnVscoperef reads its Y values to turn a clicked X into an
            // index.
            scoperef.Channels.Add(2);
            // Reads ListaComps[0].NFF before the block below sets it to CurrenArchivoSeleccionado,
            // so the column name comes from whichever file slot 0 pointed to on entry.
            scoperef.Channels[0].Name = ListaFireFile[ListaComps[0].NFF].Datos.Tables[0].Columns["velo"].ColumnName;
            scoperef.Channels[0].Color = Color.Black;
            scoperef.Channels[1].Color = scoperef.BackColor;

            scopepar.Channels.Add();
            scopepar.Channels[0].Name = ListaFireFile[ListaComps[0].NFF].Datos.Tables[0].Columns["marc"].ColumnName;
            scopepar.Channels[0].Color = Color.Red;

            {
                ListaComps[0].NV = 0;
                ListaComps[0].NFF = CurrenArchivoSeleccionado;
                ListaComps[0].NCC = 0;
                ListaComps[0].Load = true;
                ListaComps[0].Texto = "PM:" + ListaFireFile[ListaComps[0].NFF].MFileName + " /TODO /T:" + ListaFireFile[ListaComps[0].NFF].TtiempoTotalstr;
            }

            // Loads slot 0 into the scopes with false as the second argument, where the REF menu
            // handlers pass true, and then fills scopepar.
            CargarFireFiles(0, false);
            CargarFireFilesscopepar(0);

            pup.Controls.Add(DatosUPIZQ);
            pmi.Controls.Add(DatosMIIZQ);
            pdo.Controls.Add(DatosDOIZQ);

            pup.Controls.Add(DatosUPDER);
            pmi.Controls.Add(DatosMIDER);
            pdo.Controls.Add(DatosDODER);

            // Heights come from ClaseINI, and each panel is placed right under the one above it.
            // With ppar at Y 0 and 40 high and each height 200, pup lands at 40, pmi at 240 and
            // pdo at 440, before AcomodatePanels runs.
            pup.Height = ClaseINI.scopeUPHeight();
            pmi.Height = ClaseINI.scopeMIHeight();
            pdo.Height = ClaseINI.scopeDOHeight();
            pup.Top = ppar.Location.Y + ppar.Height;
            pmi.Top = pup.Location.Y + pup.Height;
            pdo.Top = pmi.Location.Y + pmi.Height;
            AcomodatePanels();

            // Each stacked scope gets two hidden red cursors at CursorMedir1 and CursorMedir2.
            // Only Cursors[0] is moved by the handlers in this file.
            scopemi.Cursors.Add();
            scopemi.Cursors[scopemi.Cursors.Count - 1].Position.X = CursorMedir1;
            scopemi.Cursors[scopemi.Cursors.Count - 1].Color = Color.Red;
            scopemi.Cursors[scopemi.Cursors.Count - 1].Visible = false;

            scopemi.Cursors.Add();
            scopemi.Cursors[scopemi.Cursors.Count - 1].Position.X = CursorMedir2;
            scopemi.Cursors[scopemi.Cursors.Count - 1].Color = Color.Red;
            scopemi.Cursors[scopemi.Cursors.Count - 1].Visible = false;

            scopeup.Cursors.Add();
            scopeup.Cursors[scopeup.Cursors.Count - 1].Position.X = CursorMedir1;
            scopeup.Cursors[scopeup.Cursors.Count - 1].Color = Color.Red;
            scopeup.Cursors[scopeup.Cursors.Count - 1].Visible = false;

            scopeup.Cursors.Add();
            scopeup.Cursors[scopeup.Cursors.Count - 1].Position.X = CursorMedir2;
            scopeup.Cursors[scopeup.Cursors.Count - 1].Color = Color.Red;
            scopeup.Cursors[scopeup.Cursors.Count - 1].Visible = false;

            scopedo.Cursors.Add();
            scopedo.Cursors[scopedo.Cursors.Count - 1].Position.X = CursorMedir1;
            scopedo.Cursors[scopedo.Cursors.Count - 1].Color = Color.Red;
            scopedo.Cursors[scopedo.Cursors.Count - 1].Visible = false;

            scopedo.Cursors.Add();
            scopedo.Cursors[scopedo.Cursors.Count - 1].Position.X = CursorMedir2;
            scopedo.Cursors[scopedo.Cursors.Count - 1].Color = Color.Red;
            scopedo.Cursors[scopedo.Cursors.Count - 1].Visible = false;
        }

        /// <summary>
        /// A left press moves the shared cursor and records CursorMedir1 as the start of a possible
        /// measurement. vx staying 0 means "no value": if GetAxisValueAt throws, nothing moves, and
        /// a click exactly at X 0 is also ignored. Only this scope shows the out-of-range message;
        /// the other handlers stay silent.
        /// </summary>
        void scopedo_MouseDown(object sender, MouseEventArgs e)
        {
            double vx = 0;
            double vy = 0;
            if (e.Button == MouseButtons.Left)
            {
                try
                {
                    scopedo.GetAxisValueAt(e.X, e.Y, out vx, out vy);
                }
                catch
                {
                    MessageBox.Show("Fuera de rango");
                }
                if (vx != 0)
                {
                    scopedo.Cursors[0].Position.X = vx;
                    scopemi.Cursors[0].Position.X = vx;
                    scopeup.Cursors[0].Position.X = vx;

                    // Redraws the three stacked scopes right away so the moved cursor shows during
                    // the press.
                    scopeup.Refresh();
                    scopemi.Refresh();
                    scopedo.Refresh();

                    scopedoref.Cursors[0].Position.X = vx;
                    CursorPosX = vx;
                    // Recomputes the interpolated read-outs at the new cursor position before
                    // CursorMedir1 takes it as the start point.
                    CursorPosInterpolado(CursorPosX);
                    CursorMedir1 = CursorPosX;
                    // X11 does not repeat a held Shift, so a Shift pressed before this plot had the
                    // focus never reaches its KeyDown: a Shift held at the press counts as that key.
                    if (ModifierKeys == Keys.Shift) { ke = new KeyEventArgs(Keys.ShiftKey | Keys.Shift); }
                }
            }
        }

        /// <summary>
        /// A left release first moves the shared cursor to the release point. If ke was set with
        /// Shift at the press, it then tries a measurement from CursorMedir1 to CursorPosX.
        /// </summary>
        void scopedo_MouseUp(object sender, MouseEventArgs e)
        {
            double vx = 0;
            double vy = 0;
            if (e.Button == MouseButtons.Left)
            {
                try
                { scopedo.GetAxisValueAt(e.X, e.Y, out vx, out vy); }
                catch { }
                if (vx != 0)
                {
                    scopedo.Cursors[0].Position.X = vx;
                    scopedoref.Cursors[0].Position.X = vx;
                    scopemi.Cursors[0].Position.X = vx;
                    scopeup.Cursors[0].Position.X = vx;
                    CursorPosX = vx;
                    CursorPosInterpolado(CursorPosX);
                }
            }

            if (ke != null)
            {
                // Only a left release with a stored Shift key reaches the measurement step; any
                // other release leaves ke untouched for a later one.
                if (e.Button == MouseButtons.Left && ke.KeyCode == Keys.ShiftKey)
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        try
                        { scopedo.GetAxisValueAt(e.X, e.Y, out vx, out vy); }
                        catch { }
                        if (vx != 0)
                        {
                            scopedo.Cursors[0].Position.X = vx;
                            scopemi.Cursors[0].Position.X = vx;
                            scopeup.Cursors[0].Position.X = vx;
                            scopedoref.Cursors[0].Position.X = vx;
                            CursorPosX = vx;
                            CursorPosInterpolado(CursorPosX);
                        }
                    }

                    try
                    {
                        // The measurement must run forward and only one may be open. A press at
                        // 12.5 and a release at 30.0 calls AgregaMedidcion if cantformmedir is 0;
                        // a release at 10.0 only shows the forward-only message.
                        if (CursorPosX > CursorMedir1)
                        {
                            if (cantformmedir == 0)
                            { AgregaMedidcion(); }
                            else
                            { MessageBox.Show("Hay una medición corriente. Cierrela para realizar una nueva"); }
                        }
                        else
                        {
                            MessageBox.Show("Medir sólo HACIA ADELANTE");
                        }
                        // Cleared after either message, so the next measurement needs Shift again.
                        // If AgregaMedidcion throws, the exception text is shown and ke keeps its
                        // value.
                        ke = null;
                    }
                    catch (SystemException exe)
                    { MessageBox.Show(exe.ToString()); }
                }
            }
        }

        /// <summary>
        /// Same release logic as scopedo_MouseUp, with the click read on scopemi's axes: move all
        /// cursors, then check ke for a forward measurement.
        /// </summary>
        void scopemi_MouseUp(object sender, MouseEventArgs e)
        {
            double vx = 0;
            double vy = 0;
            if (e.Button == MouseButtons.Left)
            {
                try
                { scopemi.GetAxisValueAt(e.X, e.Y, out vx, out vy); }
                catch { }
                if (vx != 0)
                {
                    scopedo.Cursors[0].Position.X = vx;
                    scopedoref.Cursors[0].Position.X = vx;
                    scopemi.Cursors[0].Position.X = vx;
                    scopeup.Cursors[0].Position.X = vx;
                    CursorPosX = vx;
                    CursorPosInterpolado(CursorPosX);
                }
            }

            if (ke != null)
            {
                if (e.Button == MouseButtons.Left && ke.KeyCode == Keys.ShiftKey)
                {
                    try
                    {
                        // Same forward check: the release X must exceed the press X stored in
                        // CursorMedir1, and cantformmedir must be 0.
                        if (CursorPosX > CursorMedir1)
                        {
                            if (cantformmedir == 0)
                            { AgregaMedidcion(); }
                            else
                            { MessageBox.Show("Hay una medición corriente. Cierrela para realizar una nueva"); }
                        }
                        else
                        {
                            MessageBox.Show("Medir sólo HACIA ADELANTE");
                        }
                        ke = null;
                    }
                    catch (SystemException exe)
                    { MessageBox.Show(exe.ToString()); }
                }
            }
        }

        /// <summary>
        /// Same press logic as scopedo_MouseDown for scopemi, but a conversion failure is swallowed
        /// with no message.
        /// </summary>
        void scopemi_MouseDown(object sender, MouseEventArgs e)
        {
            double vx = 0;
            double vy = 0;
            if (e.Button == MouseButtons.Left)
            {
                try
                { scopemi.GetAxisValueAt(e.X, e.Y, out vx, out vy); }
                catch { }
                if (vx != 0)
                {
                    scopedo.Cursors[0].Position.X = vx;
                    scopemi.Cursors[0].Position.X = vx;
                    scopeup.Cursors[0].Position.X = vx;

                    scopeup.Refresh();
                    scopemi.Refresh();
                    scopedo.Refresh();

                    scopedoref.Cursors[0].Position.X = vx;
                    CursorPosX = vx;
                    CursorPosInterpolado(CursorPosX);
                    CursorMedir1 = CursorPosX;
                    // A Shift held at the press is stored in ke, the same way as in
                    // scopedo_MouseDown.
                    if (ModifierKeys == Keys.Shift) { ke = new KeyEventArgs(Keys.ShiftKey | Keys.Shift); }
                }
            }
        }

        /// <summary>
        /// Same press logic for scopeup: move the shared cursor, set CursorMedir1, and store a held
        /// Shift in ke.
        /// </summary>
        void scopeup_MouseDown(object sender, MouseEventArgs e)
        {
            double vx = 0;
            double vy = 0;
            if (e.Button == MouseButtons.Left)
            {
                try
                { scopeup.GetAxisValueAt(e.X, e.Y, out vx, out vy); }
                catch { }
                if (vx != 0)
                {
                    scopedo.Cursors[0].Position.X = vx;
                    scopemi.Cursors[0].Position.X = vx;
                    scopeup.Cursors[0].Position.X = vx;

                    scopeup.Refresh();
                    scopemi.Refresh();
                    scopedo.Refresh();

                    scopedoref.Cursors[0].Position.X = vx;
                    CursorPosX = vx;
                    CursorPosInterpolado(CursorPosX);
                    CursorMedir1 = CursorPosX;
                    if (ModifierKeys == Keys.Shift) { ke = new KeyEventArgs(Keys.ShiftKey | Keys.Shift); }
                }
            }
        }

        /// <summary>
        /// Same release logic for scopeup: cursors follow the release point, then a stored Shift
        /// triggers the forward measurement check.
        /// </summary>
        void scopeup_MouseUp(object sender, MouseEventArgs e)
        {
            double vx = 0;
            double vy = 0;
            if (e.Button == MouseButtons.Left)
            {
                try
                { scopeup.GetAxisValueAt(e.X, e.Y, out vx, out vy); }
                catch { }
                if (vx != 0)
                {
                    scopedo.Cursors[0].Position.X = vx;
                    scopedoref.Cursors[0].Position.X = vx;
                    scopemi.Cursors[0].Position.X = vx;
                    scopeup.Cursors[0].Position.X = vx;
                    CursorPosX = vx;
                    CursorPosInterpolado(CursorPosX);
                }
            }

            if (ke != null)
            {
                if (e.Button == MouseButtons.Left && ke.KeyCode == Keys.ShiftKey)
                {
                    try
                    {
                        if (CursorPosX > CursorMedir1)
                        {
                            if (cantformmedir == 0)
                            { AgregaMedidcion(); }
                            else
                            { MessageBox.Show("Hay una medición corriente. Cierrela para realizar una nueva"); }
                        }
                        else
                        {
                            MessageBox.Show("Medir sólo HACIA ADELANTE");
                        }
                        ke = null;
                    }
                    catch (SystemException exe)
                    { MessageBox.Show(exe.ToString()); }
                }
            }
        }

        /// <summary>
        /// Clears one comparison slot: channels comp and comp + 4 on each stacked scope, plus that
        /// slot's column in every scopedoref split. With comp 3 and two splits it clears 3 and 7 on
        /// each scope and channels 11 and 15 on scopedoref. Errors on the stacked scopes are
        /// swallowed, but the scopedoref loop is outside the try, so an out-of-range comp throws
        /// there.
        /// </summary>
        public void BorrarComp(int comp)
        {
            try
            {
                scopedo.Channels[comp + 4].Data.GetDrawSize();
                scopeup.Channels[comp].Data.Clear();
                scopeup.Channels[comp + 4].Data.Clear();
                scopemi.Channels[comp].Data.Clear();
                scopemi.Channels[comp + 4].Data.Clear();
                scopedo.Channels[comp].Data.Clear();
                scopedo.Channels[comp + 4].Data.Clear();
            }
            catch { }
            for (int count = 0; count < DatosCanales.GListaCanalesTotalSplitCount; count++)
            {
                scopedoref.Channels[8 + count * 4 + comp].Data.Clear();
            }
            // Refreshes the data line and the menu so they no longer show the cleared slot.
            ActualizarDatosLinea();
            ActualizarMenuGrafico();
        }

        /// <summary>
        /// Press and release both recompute the selection, so the final pick is wherever the button
        /// is let go.
        /// </summary>
        void scoperef_MouseDown(object sender, MouseEventArgs e)
        {
            getnVscoperef(e);
        }

        void scoperef_MouseUp(object sender, MouseEventArgs e)
        {
            getnVscoperef(e);
        }

        /// <summary>
        /// Converts the click to an X value, reads the hidden channel 1's first Y point at that X,
        /// rounds it with Convert.ToInt32 and subtracts 1 to get CurrentnVref. An empty result or a
        /// bad conversion throws, and the message is shown.
        /// </summary>
        void getnVscoperef(MouseEventArgs e)
        {
            try
            {
                double vx, vy;
                scoperef.GetAxisValueAt(e.X, e.Y, out vx, out vy);
                if (vx != 0)
                {
                    CurrentnVref = Convert.ToInt32(scoperef.Channels[1].GetYPointsAtValue(vx)[0]) - 1;
                    int nvsal = ListaFireFile[CurrenArchivoSeleccionado].NV;
                    // The first and last values are the two end markers. With a file NV of 5, Y 1
                    // gives "SALIDA" and Y 7 (nvsal + 2) gives "ENTRADA", and both disable all
                    // four load items. Y 3 gives CurrentnVref 2 and shows "V:2 T:" with that time.
                    if ((CurrentnVref + 1) == 1)
                    {
                        toolStripTextBoxnVREF.Text = "V: SALIDA";
                        PMtoolStripMenuItemREF.Enabled = false;
                        C1toolStripMenuItemREF.Enabled = false;
                        C2toolStripMenuItemREF.Enabled = false;
                        C3toolStripMenuItemREF.Enabled = false;
                    }
                    else if ((CurrentnVref + 1) == (nvsal + 2))
                    {
                        toolStripTextBoxnVREF.Text = "V: ENTRADA";
                        PMtoolStripMenuItemREF.Enabled = false;
                        C1toolStripMenuItemREF.Enabled = false;
                        C2toolStripMenuItemREF.Enabled = false;
                        C3toolStripMenuItemREF.Enabled = false;
                    }
                    else
                    {
                        toolStripTextBoxnVREF.Text = "V:" + CurrentnVref + " T:" + ListaFireFile[CurrenArchivoSeleccionado].GettiempoVuelta(CurrentnVref);
                        PMtoolStripMenuItemREF.Enabled = true;
                        // C1 is enabled only once slot 0 holds a specific index (NV not 0). C2 and
                        // C3 also require a version other than VERSION_FIRE_LITE; in that version
                        // this branch does not touch them, so they keep their previous Enabled
                        // state.
                        if (ListaComps[0].NV != 0)
                        {
                            C1toolStripMenuItemREF.Enabled = true;
                            if (VERSIONCORRIENTE != FormGrafico.VERSIONenum.VERSION_FIRE_LITE)
                            {
                                C2toolStripMenuItemREF.Enabled = true;
                                C3toolStripMenuItemREF.Enabled = true;
                            }
                        }
                        else
                        {
                            C1toolStripMenuItemREF.Enabled = false;
                            C2toolStripMenuItemREF.Enabled = false;
                            C3toolStripMenuItemREF.Enabled = false;
                        }
                    }
                    toolStripTextBoxnVREF.ReadOnly = true;
                }
            }
            catch (Exception exe)
            { MessageBox.Show(exe.Message); }
        }

        /// <summary>
        /// Loads the selected index into slot 0. It sets the slot fields, loads with true, raises
        /// NotifyGraficoChanged with the slot number, and refreshes the data line. Re-interpolating
        /// at CursorPosX makes the read-outs match the new data. A non-zero NV here lets C1 be
        /// enabled on the next scoperef click.
        /// </summary>
        private void PMtoolStripMenuItemREF_Click(object sender, EventArgs e)
        {
            ListaComps[0].NV = CurrentnVref;
            ListaComps[0].NFF = CurrenArchivoSeleccionado;
            ListaComps[0].NCC = 0;
            ListaComps[0].Load = true;
            ListaComps[0].Texto = "PM:" + ListaFireFile[ListaComps[0].NFF].MFileName + "/V:" + ListaComps[0].NV + "/T:" + ListaFireFile[ListaComps[0].NFF].GettiempoVuelta(ListaComps[0].NV);
            CargarFireFiles(0, true);
            NotifyGraficoChanged(new TiemposEventArgs(ListaComps[0].NCC));
            ActualizarDatosLinea();
            CursorPosInterpolado(CursorPosX);
        }

        /// <summary>
        /// Same sequence as the PM item, but for slot 1 with the "C1:" prefix and NCC 1.
        /// </summary>
        private void C1toolStripMenuItemREF_Click(object sender, EventArgs e)
        {
            ListaComps[1].NV = CurrentnVref;
            ListaComps[1].NFF = CurrenArchivoSeleccionado;
            ListaComps[1].NCC = 1;
            ListaComps[1].Load = true;
            ListaComps[1].Texto = "C1:" + ListaFireFile[ListaComps[1].NFF].MFileName + "/V:" + ListaComps[1].NV + "/T:" + ListaFireFile[ListaComps[1].NFF].GettiempoVuelta(ListaComps[1].NV);
            CargarFireFiles(1, true);
            NotifyGraficoChanged(new TiemposEventArgs(ListaComps[1].NCC));
            ActualizarDatosLinea();
            CursorPosInterpolado(CursorPosX);
        }

        /// <summary>
        /// Same sequence for slot 2 with the "C2:" prefix and NCC 2.
        /// </summary>
        private void C2toolStripMenuItemREF_Click(object sender, EventArgs e)
        {
            ListaComps[2].NV = CurrentnVref;
            ListaComps[2].NFF = CurrenArchivoSeleccionado;
            ListaComps[2].NCC = 2;
            ListaComps[2].Load = true;
            ListaComps[2].Texto = "C2:" + ListaFireFile[ListaComps[2].NFF].MFileName + "/V:" + ListaComps[2].NV + "/T:" + ListaFireFile[ListaComps[2].NFF].GettiempoVuelta(ListaComps[2].NV);
            CargarFireFiles(2, true);
            NotifyGraficoChanged(new TiemposEventArgs(ListaComps[2].NCC));
            ActualizarDatosLinea();
            CursorPosInterpolado(CursorPosX);
        }

        /// <summary>
        /// Same sequence for slot 3 with the "C3:" prefix and NCC 3.
        /// </summary>
        private void C3toolStripMenuItemREF_Click(object sender, EventArgs e)
        {
            ListaComps[3].NV = CurrentnVref;
            ListaComps[3].NFF = CurrenArchivoSeleccionado;
            ListaComps[3].NCC = 3;
            ListaComps[3].Load = true;
            ListaComps[3].Texto = "C3:" + ListaFireFile[ListaComps[3].NFF].MFileName + "/V:" + ListaComps[3].NV + "/T:" + ListaFireFile[ListaComps[3].NFF].GettiempoVuelta(ListaComps[3].NV);
            CargarFireFiles(3, true);
            NotifyGraficoChanged(new TiemposEventArgs(ListaComps[3].NCC));
            ActualizarDatosLinea();
            CursorPosInterpolado(CursorPosX);
        }

    }

}
