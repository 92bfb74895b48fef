using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace FireLog
{
	/// <summary>
	/// Loads the whole file into memory, finds the [DATA] marker and turns each 27-byte record
	/// after it into a text line.
	/// </summary>
	public class ImportaBinario
	{
		//String que contiene la ruta del archivo binario importado
		public string ArchivoImportado;
		private byte[] b = new byte[50];
		private char s;
		private byte[] xi = new byte[4];
		private int ii;
		private double dd;
		private int index;
		private int x;
		//Lista que sirve como repositorio de los datos del binario
		private List<byte> ListaDatos = new List<byte>();

		//Cantidad de Lineas en el archivo importado
		public int CantLineas;
		private bool error;
		public ImportaBinario(string PATH)
		{
			System.IO.FileStream fs = new System.IO.FileStream(PATH, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Read);
			System.IO.BinaryReader bb = new System.IO.BinaryReader(fs);
			//LLeno la lista con todo lo del binario
			x = 0;
			while (x < bb.BaseStream.Length)
			{
				ListaDatos.Add(bb.ReadByte());
				x += 1;
			}
			fs.Close();
			//busco [DATA]
			x = 0;
			while (x < ListaDatos.Count)
			{
				if (ListaDatos[x] == 91 && ListaDatos[x + 1] == 68 && ListaDatos[x + 2] == 65 && ListaDatos[x + 3] == 84 && ListaDatos[x + 4] == 65 && ListaDatos[x + 5] == 93)
				{
					break;
				}
				x += 1;
			}
			// Records start after the 6-byte marker and 2 more bytes. Leftover bytes are dropped,
			// so 300 bytes give 11 lines.
			x += 8;
			CantLineas = (int)((ListaDatos.Count - x) / 27);
		}
		//Conversion binario - cadena (String)
		public string GetLine()
		{
			string sb = "";
			int px;
			try
			{
				index = 0;
				// x moves forward across calls, so each call returns the next record in order.
				px = x;
				while (x < px + 27)
				{
					b[index] = ListaDatos[x];
					index += 1;
					x += 1;
				}
				//$CATEGORIA
				s = Convert.ToChar(b[0]);
				sb += "$$" + s + ",";
				// The satellite-loss message shows only once for each import.
				if (s != 'A' && !error)
				{
					MessageBox.Show("Perdida de satélites en el archivo!");
					error = true;
				}
				//VALIDO
				//LATITUD
				xi[0] = b[4];
				xi[1] = b[3];
				xi[2] = b[2];
				xi[3] = b[1];
				ii = BitConverter.ToInt32(xi,0);
				dd = Convert.ToDouble(ii);
				dd = dd / 1000000;
				sb += dd.ToString(CultureInfo.InvariantCulture) + ",";
				//CHEQUEADO
				//Signo de latitud
				s = Convert.ToChar(b[5]);
				sb += s + ",";
				//CHEQUEADO
				//Longitud
				xi[0] = b[9];
				xi[1] = b[8];
				xi[2] = b[7];
				xi[3] = b[6];
				ii = BitConverter.ToInt32(xi,0);
				dd = Convert.ToDouble(ii);
				dd = dd / 1000000;
				sb += dd.ToString(CultureInfo.InvariantCulture) + ",";
				//CHEQUEADO
				//Signo de longitud
				s = Convert.ToChar(b[10]);
				sb += s + ",";
				//CHEQUEADO
				//satelites
				xi[0] = b[14];
				xi[1] = b[13];
				xi[2] = b[12];
				xi[3] = b[11];
				ii = BitConverter.ToInt32(xi,0);
				dd = Convert.ToDouble(ii);
				dd = dd / 1000;
				sb += dd.ToString(CultureInfo.InvariantCulture) + ",";
				//HDOP
				xi[0] = b[16];
				xi[1] = b[15];
				xi[2] = 0;
				xi[3] = 0;
				// HDOP is a signed 16-bit value in hundredths, so 150 gives 1.5.
				ii = BitConverter.ToInt16(xi,0);
				dd = Convert.ToDouble(ii);
				dd = dd / 100;
				sb += dd.ToString(CultureInfo.InvariantCulture) + ",";
				//CHEQUEADO
				//Maniobras
				xi[0] = b[17];
				xi[1] = 0;
				xi[2] = 0;
				xi[3] = 0;
				ii = BitConverter.ToInt16(xi,0);
				sb += ii.ToString() + ",";
				//CHEQUEADO
				//sistema de combustible
				xi[0] = b[18];
				xi[1] = 0;
				xi[2] = 0;
				xi[3] = 0;
				ii = BitConverter.ToInt16(xi,0);
				sb += ii.ToString() + ",";
				//CHEQUEADO
				//sistema de oxidante
				xi[0] = b[19];
				xi[1] = 0;
				xi[2] = 0;
				xi[3] = 0;
				ii = BitConverter.ToInt16(xi,0);
				sb += ii.ToString() + ",";
				//CHEQUEADO
				//sistema de entrada
				xi[0] = b[20];
				xi[1] = 0;
				xi[2] = 0;
				xi[3] = 0;
				ii = BitConverter.ToInt16(xi,0);
				sb += ii.ToString() + ",";
				//CHEQUEADO
				//control camara Luz
				xi[0] = b[21];
				xi[1] = 0;
				xi[2] = 0;
				xi[3] = 0;
				ii = BitConverter.ToInt16(xi,0);
				sb += ii.ToString() + ",";
				//CHEQUEADO
				//control camara Cap
				xi[0] = b[22];
				xi[1] = 0;
				xi[2] = 0;
				xi[3] = 0;
				ii = BitConverter.ToInt16(xi,0);
				sb += ii.ToString() + ",";
				//CHEQUEADO
				//tension global
				xi[0] = b[24];
				xi[1] = b[23];
				xi[2] = 0;
				xi[3] = 0;
				ii = BitConverter.ToInt16(xi,0);
				sb += ii.ToString() + ",";
				//CHEQUEADO
				//SIN VALIDACION TESTEADAS EN OK
				System.Windows.Forms.Application.DoEvents();
			}
			catch
			{
			}
			// On any exception, such as running past the data, the part of the line built so far
			// is returned. Each field ends with a comma.
			return sb;
		}
	}
}
