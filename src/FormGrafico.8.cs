/*
 * Switches the chart between numbered channel sets, either from context-menu items or by clicking
 * the set label, and releases the control's resources. Each set handler reloads CGS from ClaseINI,
 * marks the set as current in both CGS and GS, and copies that set's six channel fields (three per
 * side) into GS. It then updates the label and menu check marks, writes both objects back and
 * saves. Only after saving does it call ConfigGrafico_Cambio and NotifySetGraficoChanged.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;


namespace FireLog
{
	/// <summary>
	/// Descripción breve de FormGrafico.
	/// </summary>
	public partial class FormGrafico : System.Windows.Forms.UserControl
    {
        #region Event handler CMS
        /// <summary>
        /// Reloading CGS first means the stored configuration, not the in-memory copy, is the base
        /// for what gets saved.
        /// </summary>
        private void toolStripMenuItemSet2_Click(object sender, System.EventArgs e)
        {
            CGS = ClaseINI.ConfigGraficoSet();
            CGS.SetCorriente = 2;
            GS.SetCorriente = 2;
            labelSet.Text = "Set2";

            GS.canalDODER = CGS.canalDODER2;
            GS.canalMIDER = CGS.canalMIDER2;
            GS.canalUPDER = CGS.canalUPDER2;

            GS.canalDOIZQ = CGS.canalDOIZQ2;
            GS.canalMIIZQ = CGS.canalMIIZQ2;
            GS.canalUPIZQ = CGS.canalUPIZQ2;

            toolStripMenuItemSet1.Checked = false;
            toolStripMenuItemSet2.Checked = true;
            toolStripMenuItemSet3.Checked = false;

            // Persisting happens before ConfigGrafico_Cambio and the notification, so both run
            // after the new set is saved.
            ClaseINI.GraficoSet(GS);
            ClaseINI.ConfigGraficoSet(CGS);
            ClaseINI.Save();
            ConfigGrafico_Cambio();
            NotifySetGraficoChanged(new TiemposEventArgs(0));
         }

        /// <summary>
        /// Mirrors the set 2 handler but reads the set-3 channel fields.
        /// </summary>
        private void toolStripMenuItemSet3_Click(object sender, System.EventArgs e)
        {
            CGS = ClaseINI.ConfigGraficoSet();
            CGS.SetCorriente = 3;
            GS.SetCorriente = 3;
            labelSet.Text = "Set3";

            GS.canalDODER = CGS.canalDODER3;
            GS.canalMIDER = CGS.canalMIDER3;
            GS.canalUPDER = CGS.canalUPDER3;

            GS.canalDOIZQ = CGS.canalDOIZQ3;
            GS.canalMIIZQ = CGS.canalMIIZQ3;
            GS.canalUPIZQ = CGS.canalUPIZQ3;

            toolStripMenuItemSet1.Checked = false;
            toolStripMenuItemSet2.Checked = false;
            toolStripMenuItemSet3.Checked = true;

            ClaseINI.GraficoSet(GS);
            ClaseINI.ConfigGraficoSet(CGS);
            ClaseINI.Save();
            ConfigGrafico_Cambio();
           	NotifySetGraficoChanged(new TiemposEventArgs(0)); 
        }
        #endregion

        #region Event handler Label
        /// <summary>
        /// Cycles Set1 to Set2 to Set3 and back to Set1; any other label text does nothing.
        /// </summary>
        private void labelSet_Click(object sender, EventArgs e)
        {
	        if (labelSet.Text == "Set1")
	        {
		        toolStripMenuItemSet2_Click(this, new EventArgs());
		        // The handler just called rewrites labelSet.Text to "Set2"; without this return
		        // the next check would match too and advance to Set3.
		        return;
	        }
	        if (labelSet.Text == "Set2")
	        {
		        toolStripMenuItemSet3_Click(this, new EventArgs());
		        return;
		    }
	        if (labelSet.Text == "Set3")
	        {
		        toolStripMenuItemSet1_Click(this, new EventArgs());
	        }
        }
        #endregion

        #region Dispose, Clean up code
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				// Mono's ContextMenuStrip(IContainer) stays out of the container; left to the finalizer, its text box fails at exit.
				contextMenuSripRef.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion
	}
}
