/*
 * Keeps, for each channel name in a shared DatosCanales object, a data series with matching min
 * and max lists. It also holds two cursor coordinates, several counters, a flag and a text, which
 * callers read and write through plain properties. The constructor creates the lists, and the
 * setters can replace them wholesale.
 */
using System.Collections.Generic;

namespace FireLog
{
    public class Comps
    {
        private int nV;
        private int nFF;
        private int nCC;
        private bool load;
        private string texto;

        private DatosCanales DatosCanales;

        /// <summary>
        /// The three lists run in parallel: index i of each belongs to the i-th name of
        /// GListaCanalesTotalSplit at construction time.
        /// </summary>
        private List<List<double>> listaDatos = new List<List<double>>();
        private List<List<double>> listaMin = new List<List<double>>();
        private List<List<double>> listaMax = new List<List<double>>();

        private double Cursorlati;

        public double CCursorLati
        {
            get { return Cursorlati; }
            set { Cursorlati = value; }
        }

        private double Cursorlong;
        public double CCursorLong
        {
            get { return Cursorlong; }
            set { Cursorlong = value; }
        }
        
        public Comps(ref DatosCanales DatosCanalesr)
        {
            nV = 0;
            nFF = 5;
            nCC = 0;
            load = false;

            texto = " ";
           
            this.DatosCanales = DatosCanalesr;

            // The channel list is read only here, so channels added afterwards get no lists; each
            // min and max list starts with a single 0 while each data list starts empty.
            foreach (string s in this.DatosCanales.GListaCanalesTotalSplit)
            {
                listaDatos.Add(new List<double>());
                listaMin.Add(new List<double>());
                listaMax.Add(new List<double>());

                listaMin[listaMin.Count - 1].Add(0);
                listaMax[listaMax.Count - 1].Add(0);
            }

        }



        public List<List<double>> ListaDatos
        {
            get { return listaDatos; }
            set { listaDatos = value; }
        }

        public List<List<double>> ListaMin
        {
            get { return listaMin; }
            set { listaMin = value; }
        }
        public List<List<double>> ListaMax
        {
            get { return listaMax; }
            set { listaMax = value; }
        }

        public int Items
        {
            // Counts the first series only; with no channels, listaDatos[0] throws
            // ArgumentOutOfRangeException.
            get { return listaDatos[0].Count; }
        }
        public int NV
        {
            get { return nV; }
            set { nV = value; }
        }
        public int NFF
        {
            get { return nFF; }
            set { nFF = value; }
        }

        public int NCC
        {
            get { return nCC; }
            set { nCC = value; }
        }
        public bool Load
        {
            get { return load; }
            set { load = value; }
        }
  
        public string Texto
        {
            get { return texto; }
            set { texto = value; }
        }
    }
   
}
