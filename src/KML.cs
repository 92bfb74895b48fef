/*
 * Exports the selected competition's track as a KML line, and does all of its work inside the
 * constructor. It asks the user for a save path first, and does nothing if the dialog is
 * cancelled. It then pairs the "long" and "lati" channel columns row by row into coordinates,
 * labels the line with the competition's Texto, and saves it in a colour taken from the "velo"
 * channel settings.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

namespace FireLog
{
	public class KML
	{
		private List<Comps> ListaComps;
		private DatosCanales DatosCanales;

		//Genera un KML con los puntos de la competencia seleccionada


		public KML(ref List<Comps> ListaCompsr, int compa, ref DatosCanales DatosCanalesr)
		{
			ListaComps = ListaCompsr;
			this.DatosCanales = DatosCanalesr;


			SaveFileDialog saveFileDialog1 =	new SaveFileDialog();

			saveFileDialog1.InitialDirectory = ClaseINI.PATH_REP();
			saveFileDialog1.Title = "Guardar KML";
			saveFileDialog1.Filter = "Archivo KML|*.KML";



			if(saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				List<KMLCoordinates> Kcoord = new List<KMLCoordinates>();

				// Runs once per row up to Items, and reads the longitude column before the
				// latitude column for each point.
				for(int item=0; item < ListaComps[compa].Items ; item ++)
				{
					Kcoord.Add(new KMLCoordinates(	ListaComps[compa].ListaDatos[GetOffsetListaCanal("long")][item],
					                              	ListaComps[compa].ListaDatos[GetOffsetListaCanal("lati")][item]));
				}

				KMLLine KL = new KMLLine(Kcoord, ListaComps[compa].Texto);

				KL.KMLFilePath = Path.GetDirectoryName(saveFileDialog1.FileName);
				KL.KMLFileName = Path.GetFileName(saveFileDialog1.FileName);

				CanalSettings Canal_temp = new CanalSettings();

				Canal_temp = ClaseINI.Canal("velo");

				// The competition index picks which colour field of the "velo" settings is used,
				// and {0:X} writes it as uppercase hex, so 255 becomes "FF".
				if (compa == 0) KL.Save(String.Format("{0:X}", Canal_temp.ColorPM));
				   else if (compa ==1) KL.Save(String.Format("{0:X}", Canal_temp.ColorC1));
				   else if (compa == 2) KL.Save(String.Format("{0:X}", Canal_temp.ColorC2));
				   else if (compa == 3) KL.Save(String.Format("{0:X}", Canal_temp.ColorC3));

				MessageBox.Show("Archivo Guardado");
			}


		}
		/// <summary>
		/// Does a linear, exact string match over the split channel names and returns the first
		/// matching index, or 9999 when no name matches.
		/// </summary>
		private int GetOffsetListaCanal(string canal)
		{
			// busca el offset de la lista de canales en la ListaCanalesTotalSplit
			int res = 9999;

			for (int i = 0;i < DatosCanales.GListaCanalesTotalSplitCount;i++ )
			{
				if (DatosCanales.GListaCanalesTotalSplit[i] == canal)
				{
					res = i;
					break;
				}
			}

			return res;
		}

	}
}
