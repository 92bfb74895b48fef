namespace FireLog
{
	using System;
	using System.Drawing.Imaging;
	using System.Windows.Forms;

	using Colecciones;
	using Primitivas;
	using Primitivas.Inst;
	using FicheroTraza;
	using ThermoControl;
	using CommLib;
	using PlotFunctions;
	
	using MPLCBase;
	using PlotLabBasic.Figures;
	using PlotLabBasic.Axes;
	using PlotLabBasic.Graphs;
	using PlotLabBasic.Legends;
	using PlotLabBasic.Texts;
	using PlotLabBasic.Drawing;
	using PlotLabBasicVCL.Grafico;

	using MilaviaLib;
	using InteractFlash;
	using FireLib;
	using DirectShowLib;
	using SignalLabBasic.Signals;
	using SignalLabBasicVCL.LabComponents;
	using SignalLabBasicVCL.Tools;
	using Mathematical.Signals;
	using mtparser=MTParserCOMLib;
	using Nini.Config;

	/// <summary>
	/// Summary description for FormGrafico.
	/// </summary>
	public partial class FormGrafico : UserControl
	{
		// Delegados
		public delegate void GraficoChangedHandler(Object sender, TiemposEventArgs e);
		/// <summary>
		/// Same signature as GraficoChangedHandler but carries a CursorPosEventArgs, so a listener
		/// for cursor moves cannot be given a time range by mistake.
		/// </summary>
		public delegate void GraficoChangedHandler2(object sender, CursorPosEventArgs e);
		/// <summary>
		/// Takes the same TiemposEventArgs as GraficoChangedHandler; the two delegate types are
		/// distinct and not assignable to each other.
		/// </summary>
		public delegate void SetGraficoChangedHandler(object sender, TiemposEventArgs e);

		/// <summary>
		/// Private, so callers outside FormGrafico cannot name an edition.
		/// </summary>
		private enum VERSIONenum {BASIC, FULL, EXTREME};
	}

}// Final de FormGrafico.cs
