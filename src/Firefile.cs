/*
 * Summarizes one recorded run held as a DataSet and formats its figures as text. VueltaRapida
 * scans the lap tables for the shortest lap, and the Tiempos table answers lookups by lap number.
 * GetTextoDatos builds a summary from stored totals, the best lap, top speed and version, choosing
 * its layout by tipoarchivo. FriccionSettings and CanalGraficoEventArgs are small holders of
 * display options and three channel arrays.
 */
using System;
using System.Data;

namespace FireLog
{
	public class Firefile
	{
	
		private string mPath;
		private string mFileName;

		/// <summary>
		/// The max fields start very low and the min fields very high, far outside any degree
		/// value, so a real coordinate is larger or smaller than them.
		/// </summary>
		public double maxlati=-99999;
		public double maxlong=-99999;
		public double minlati=99999;
		public double minlong=99999;
		public double reflati;
		public double reflong;


		// Datos de Vuelta
		DataSet mDatos;
		private int nV;			// numero de vueltas
		private int cPar;		// cantidad de parciales
		private int tiempototal;

		private double velomax;
		public bool Calculado;

		private int tvrapida;

		private string textoDatos="";


		public Firefile()
		{
			this.mPath="";
			this.mFileName="";
		}
		

		/// <summary>
		/// Selects the layout in GetTextoDatos; "FRE" makes the lap lookups and GetRowMejor return
		/// fixed values without touching Datos.
		/// </summary>
		public string tipoarchivo="CIR";
		public string seteos="";
		public bool error=false;
		public string versionarchivo="";
		public bool videosyncrinizado=false;
		public string archivovideopath="";
		public string archivovideoname="";
		public double offsetcursor;
		public double offsetcursorvideo;
		public double offsetcursorvideoV1;
		public int masa;

		public Firefile(string path, string filename)
		{
			this.mPath=path;
			this.mFileName=filename;
		}
		
		/// <summary>
		/// Splits marc on commas and compares the second field with nPar as text; marc needs at
		/// least two fields or indexing throws.
		/// </summary>
		private bool CheckParcial(string marc, int nPar)
		{
			string[]marcs=marc.Split(",".ToCharArray());

			if(marcs[1]==nPar.ToString())
				return true;

			return false;
		}
		/// <summary>
		/// An empty string becomes "0"; null is not equal to "", so it is returned as null.
		/// </summary>
		private string GetParcial(string marc)
		{
			string s=marc;

			if(s!="")
				return s;

			return "0";
		}
		
	
		/// <summary>
		/// Sums the "tiem" column of tables 2 through Count-2 and keeps the smallest sum; with no
		/// such tables it returns 999999999.
		/// </summary>
		public int VueltaRapida()
		{
			// Calculo tiempo de vuelta rapida
			int j=0;
			int m;
			int vrapida=(int)999999999;
			int tpV=0;
			for(j=2;j<=Datos.Tables.Count -2;j++)
			{
				tpV=0;
				m=0;
				foreach( DataRow clip in Datos.Tables[j].Rows )
				{
					tpV+=Convert.ToInt32(Datos.Tables[j].Rows[m]["tiem"]);
					m++;
				}
				if(tpV < vrapida)
				{
					vrapida=tpV;
				}
			}
			return vrapida;
		}


		/// <summary>
		/// Converts milliseconds to mm:ss.fff, e.g. 83456 gives 83 s and 456 ms, then 1 min and 23
		/// s, so "01:23.456".
		/// </summary>
		private string Tiempo_a_string(int tiempo)
		{
			int milisegundos;
			int segundos;
			int minutos;

			string sMilli;
			string sSeg=(string)"";
			string sMin=(string)"";

				
			segundos=tiempo / 1000;
			milisegundos=tiempo-(segundos*1000);
			minutos=segundos / 60;
			segundos=segundos-(minutos * 60);

			sMin=minutos.ToString("00");
			sSeg=segundos.ToString("00");
			sMilli=milisegundos.ToString("000");
                    
			return sMin + ":" + sSeg + "." + sMilli;
		
		
		}
		/// <summary>
		/// Formats the absolute value and puts "-" in front of negatives; with vuelta false the
		/// minutes are dropped, so 83456 gives "23.456".
		/// </summary>
		public string Tiempo_a_string(int tiempo,bool vuelta)
		{
			int milisegundos;
			int segundos;
			int minutos;

			bool positivo=false;
			if(tiempo>=0)
				positivo=true;
			
			tiempo=Math.Abs(tiempo);

			segundos=tiempo / 1000;
			milisegundos=tiempo-(segundos*1000);
			minutos=segundos / 60;
			segundos=segundos-(minutos * 60);

			if(vuelta)
			{
			
				if(positivo)
					return minutos.ToString("00") + ":" + segundos.ToString("00") + "." + milisegundos.ToString("000");
				else
					return "-" + minutos.ToString("00") + ":" + segundos.ToString("00") + "." + milisegundos.ToString("000");
			}
			else
			{
				if(positivo)
					return segundos.ToString("00") + "." + milisegundos.ToString("000");
				else
					return "-"+segundos.ToString("00") + "." + milisegundos.ToString("000");
			}
		}
		#region Propiedades
		public DataSet Datos
		{
			get{return mDatos;}
			set{mDatos=value;}

		}
		public string MPath
		{
			get{return this.mPath;}

		}
		public string MFileName
		{
			get{return this.mFileName;}

		}

		public int NV
		{
			get{return this.nV;} 
			set{this.nV=value;}
		}
		public int TtiempoTotal
		{
			get{return this.tiempototal;}
			set{this.tiempototal=value;}
		}
		public int CPar
		{
			get{return this.cPar;}
			set{this.cPar=value;}
		}
		public string TtiempoTotalstr
		{
			get{return Tiempo_a_string(this.tiempototal);}
		}

		public string TtiempoVueltaRapidastr
		{
			get{return Tiempo_a_string (this.tvrapida);}
		}
		public int TtiempoVueltaRapida
		{
			get{return this.tvrapida;}
			set{this.tvrapida=value;}
		}
		/// <summary>
		/// Reading always rebuilds the text through GetTextoDatos, which overwrites the field, so a
		/// value set here is replaced on the next read.
		/// </summary>
		public string TextoDatos
		{
			get
			{
				return GetTextoDatos();
			}
			set
			{
				textoDatos=value;
			}
		}

	public double Velomax
		{
			get{return this.velomax;} 
			set{this.velomax=value;}
		}
	public string Velomaxstr
		{
			get{return velomax.ToString("N2");}
		}
		
		#endregion
		/// <summary>
		/// Matches mnV written as the number or as the number in parentheses and returns column V;
		/// " " if no row matches.
		/// </summary>
		public string GettiempoVuelta(int nV)
		{
			string rta=" ";
			if(tipoarchivo!="FRE")
			{
				foreach( DataRow row in this.Datos.Tables["Tiempos"].Rows )
				{
					if(row["mnV"].ToString()==nV.ToString() || row["mnV"].ToString()== "("+ nV.ToString()+")")
					{
						rta=row["V"].ToString();
						break;
					}
				}
			
			
				return rta;
			}
			else
				return "00";
		}
		/// <summary>
		/// Only an exact mnV match counts here, and mV is converted to int; 0 when nothing matches
		/// or for FRE files.
		/// </summary>
		public int GettiempoVueltaInt(int nV)
		{
			int rta=0;
			if(tipoarchivo!="FRE")
			{
				foreach( DataRow row in this.Datos.Tables["Tiempos"].Rows  )
				{
					if(row["mnV"].ToString()==nV.ToString())
					{
						rta=Convert.ToInt32(row["mV"]);
						break;
					}
				}
			}
			else
			{
				rta=0;
			}
			return rta;
		}
 


		/// <summary>
		/// Starts from an empty string on every call. CIR shows laps only when Datos has more than
		/// one table, while ACE uses NV of at least 1. Other types get only the version and video
		/// name.
		/// </summary>
		public string GetTextoDatos()
		{
			textoDatos="";
			if(tipoarchivo=="CIR") 
			{
				textoDatos=textoDatos + "Tiempo Total: "+this.TtiempoTotalstr + "\r\n";
				if(this.Datos.Tables.Count >1)
				{
					textoDatos=textoDatos + "Vueltas: "+this.NV.ToString() + "\r\n";
					textoDatos=textoDatos + "Mejor Vuelta: "+this.TtiempoVueltaRapidastr + "\r\n";
				}else
				{
					textoDatos +="Vueltas: SIN DATOS\r\n";
					textoDatos +="Mejor Vuelta: SIN DATOS\r\n";
				}
				textoDatos=textoDatos + "Velocidad Máxima: "+Velomaxstr + "\r\n";
			

			}
			if(tipoarchivo=="ACE") 
			{
				textoDatos +="ACELERACIÓN\r\n";
				textoDatos=textoDatos+ seteos+"\r\n";
				textoDatos=textoDatos + "Tiempo Total: "+this.TtiempoTotalstr + "\r\n";
				textoDatos=textoDatos + "Velocidad Máxima: "+Velomaxstr + "\r\n";
				if(this.NV>=1)
				{
					textoDatos=textoDatos+ "Tests: "+this.NV+"\r\n";
					textoDatos=textoDatos + "Mejor: "+this.TtiempoVueltaRapidastr + "\r\n";
				}else
				{
					textoDatos +="Tests: SIN DATOS\r\n";
					textoDatos +="Mejor: SIN DATOS\r\n";
				}
			}
			textoDatos=textoDatos + "Versión: "+versionarchivo +"\r\n";
			textoDatos+=archivovideoname;
			
			return textoDatos;
		}

		/// <summary>
		/// Returns the Tiempos row count minus 3, e.g. 10 rows give 7, and 0 for FRE files.
		/// </summary>
		public int GetRowMejor()
		{
			int rm = 0;
			if(tipoarchivo!="FRE")
			{
				rm=  this.Datos.Tables["Tiempos"].Rows.Count -3;
			}
			else
				rm=0;

			return rm;
		}

	}

	public class FriccionSettings
	{
		public int tipo;
		public int puntotamano;
		public bool vercursor;

		public FriccionSettings(int tipo, int puntotamano, bool vercursor)
		{
			this.tipo=tipo;
			this.puntotamano=puntotamano;
			this.vercursor=vercursor;

		}
		/// <summary>
		/// Default settings: type 3, point size 3, cursor shown.
		/// </summary>
		public FriccionSettings()
		{
			this.tipo=3;
			this.puntotamano=3;
			this.vercursor=true;
		}

	}
	public class CanalGraficoEventArgs : EventArgs 
	{
		public double[] c0;
		public double[] c1;
		public double[] c2;

		public string aquien;
		public int comp;

		/// <summary>
		/// Stores references to the three arrays, so later changes the caller makes to them are
		/// seen through this object.
		/// </summary>
		public CanalGraficoEventArgs( double[] c0,   double[] c1,   double[] c2, string aquien,int comp) 
		{
			this.c0=c0;
			this.c1=c1;
			this.c2=c2;
			this.comp=comp;
			this.aquien=aquien;
			
		}
	}
}
