/*
 * Builds an in-memory table of channel settings from a comma-separated list of channel names and
 * answers lookups about those channels. The constructor stores the list and the alias-display
 * flag, then CrearLaTabla makes one row per name, fills each row from ClaseINI.Canal, and records
 * every name and the printable ones in two lists. Some later queries use the table or the lists
 * built then. Others, such as GetAlias, the internal and mathematical channel lists and the alias
 * labels, call ClaseINI.Canal again each time, so they reflect the settings current at the call.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace FireLog
{
    public class DatosCanales
    {
        /// <summary>
        /// Table named "Canales" with one row per channel, holding the settings copied at
        /// construction; GetNombre searches it and TablaCanales exposes or replaces it.
        /// </summary>
        private DataTable DataTableCanales;
        private DataSet DataSetCanales;
        /// <summary>
        /// Both fields receive the same input string: ListaCanales is split by CrearLaTabla, while
        /// ListaCanalesTotal is handed back unchanged by GListaCanalesTotal.
        /// </summary>
        private string ListaCanales;
        private string ListaCanalesTotal;
        /// <summary>
        /// Chooses whether GListaCanalesImprimiblesSplitSiAlias returns plain names or alias
        /// labels; it starts from the settings file and can be changed through GMostrarAlias.
        /// </summary>
        private bool MostrarAlias;
        /// <summary>
        /// Overwritten with the settings of each channel in turn while the table rows are filled.
        /// </summary>
        private CanalSettings datoscanal = new CanalSettings();

        /// <summary>
        /// Names of every row in table order; the internal and mathematical channel queries filter
        /// this list.
        /// </summary>
        private List<string> ListaCanalesTotalSplit = new List<string>();
        /// <summary>
        /// Subset of the names whose Imprimible setting was true when the table was built.
        /// </summary>
        private List<string> ListaCanalesImprimiblesSplit = new List<string>();
        private List<string> ListaCanalesInternosSplit = new List<string>();

        /// <summary>
        /// Clase con los datos de los canales que hay y su configuracion basado en los de la ventana de configuracion
        /// </summary>
        /// <param name="ListaCanalesr"></param>
        public DatosCanales(ref string ListaCanalesr)
        {
            // Strings are immutable, so the ref parameter yields only its value at this moment;
            // reassigning the caller's variable later does not change these fields.
            ListaCanales = ListaCanalesr;
            ListaCanalesTotal = ListaCanalesr;
            MostrarAlias = ClaseINI.MostrarAlias();

            // Must run after ListaCanales is set, because CrearLaTabla splits that field to create
            // the rows.
            CrearLaTabla();
        }

        public string GetAlias(string nombre)
        {
            // Reads the settings source directly rather than the table, so it also answers for
            // names that are not in the channel list.
            return ClaseINI.Canal(nombre).Alias;
        }

        public string GetNombre(string alias)
        {
            // Linear scan in row order; if several channels share an alias, the first matching row
            // wins.
            foreach (DataRow item in DataTableCanales.Rows)
            {
                if (item["Alias"].ToString() == alias)
                {
                    return (item["Nombre"].ToString());
                }
            }
            // Sentinel text returned when no row's Alias equals the argument; callers must compare
            // against this exact string.
            return "NO HAY ALIAS";
        }

        private void CrearLaTabla()
        {
            //Creamos la tabla
            DataTableCanales = new DataTable("Canales");
            DataSetCanales = new DataSet();

            #region se añaden las columnas que vamos a ocupar
            DataColumn ColNombre = new DataColumn("Nombre", System.Type.GetType("System.String"));
            DataColumn ColAlias = new DataColumn("Alias", System.Type.GetType("System.String"));
            DataColumn ColColorPM = new DataColumn("Color PM", System.Type.GetType("System.Int32"));
            DataColumn ColColorC1 = new DataColumn("Color C1", System.Type.GetType("System.Int32"));
            DataColumn ColColorC2 = new DataColumn("Color C2", System.Type.GetType("System.Int32"));
            DataColumn ColColorC3 = new DataColumn("Color C3", System.Type.GetType("System.Int32"));
            DataColumn ColTrazo = new DataColumn("Trazo", System.Type.GetType("System.Int32"));
            DataColumn ColAutoescala = new DataColumn("Autoescala", System.Type.GetType("System.Boolean"));
            DataColumn ColMax = new DataColumn("Max", System.Type.GetType("System.Double"));
            DataColumn ColMin = new DataColumn("Min", System.Type.GetType("System.Double"));
            DataColumn ColFiltro = new DataColumn("Filtro", System.Type.GetType("System.Int32"));

            DataColumn ColUnidad = new DataColumn("Unidad", System.Type.GetType("System.String"));
            DataColumn ColPresicion = new DataColumn("Presicion", System.Type.GetType("System.Int32"));
            DataColumn ColMatematico = new DataColumn("Matematico", System.Type.GetType("System.Boolean"));
            DataColumn ColFiltrable = new DataColumn("Filtrable", System.Type.GetType("System.Boolean"));
            DataColumn ColInterno = new DataColumn("Interno", System.Type.GetType("System.Boolean"));
            DataColumn ColMatKey = new DataColumn("MatKey", System.Type.GetType("System.String"));
            DataColumn ColNoOcultar = new DataColumn("No Ocultar", System.Type.GetType("System.Boolean"));
            DataColumn ColImprimible= new DataColumn("Imprimible", System.Type.GetType("System.Boolean"));
            

            // Positions in the table follow the order of these Add calls, not the order of
            // creation, so Imprimible is the third column.
            DataTableCanales.Columns.Add(ColNombre);
            DataTableCanales.Columns.Add(ColAlias);
            DataTableCanales.Columns.Add(ColImprimible);
            DataTableCanales.Columns.Add(ColColorPM);
            DataTableCanales.Columns.Add(ColColorC1);
            DataTableCanales.Columns.Add(ColColorC2);
            DataTableCanales.Columns.Add(ColColorC3);
            DataTableCanales.Columns.Add(ColTrazo);
            DataTableCanales.Columns.Add(ColAutoescala);
            DataTableCanales.Columns.Add(ColMax);
            DataTableCanales.Columns.Add(ColMin);
            DataTableCanales.Columns.Add(ColFiltro);
            DataTableCanales.Columns.Add(ColUnidad);
            DataTableCanales.Columns.Add(ColPresicion);
            DataTableCanales.Columns.Add(ColMatematico);
            DataTableCanales.Columns.Add(ColFiltrable);
            DataTableCanales.Columns.Add(ColInterno);
            DataTableCanales.Columns.Add(ColMatKey);
            DataTableCanales.Columns.Add(ColNoOcultar);
            #endregion

            // If adding the table to the data set throws, only a message box is shown and
            // construction carries on.
            try
            {
                DataSetCanales.Tables.Add(DataTableCanales);
            }

            catch (System.Exception)
            {
                MessageBox.Show("No se pudo crear la tabla de canales config");
            }

            // The loop stops one short of the split length, so the last piece is never added; for
            // "A,B," the split gives A, B and an empty string, producing rows A and B only.
            string[] SplitCanales = ListaCanales.Split(",".ToCharArray());
            for (int i = 0; i < SplitCanales.Length-1; i++)
            {
                var newRow = DataTableCanales.NewRow();
                newRow["Nombre"] = SplitCanales[i];
                DataSetCanales.Tables["Canales"].Rows.Add(newRow);
            }

            //Recorremos la tabla para añadirle los datos a cada canal
            int f = 0;
            // Copies each channel's settings into its row and records the name, so the table and
            // both lists share the same order.
            foreach (DataRow item in DataTableCanales.Rows)
            {
                datoscanal = ClaseINI.Canal(item["Nombre"].ToString());

                item["Imprimible"] = datoscanal.Imprimible;
                item["Alias"] = datoscanal.Alias;
                item["Color PM"] = datoscanal.ColorPM;
                item["Color C1"] = datoscanal.ColorC1;
                item["Color C2"] = datoscanal.ColorC2;
                item["Color C3"] = datoscanal.ColorC3;

                item["Autoescala"] = datoscanal.Autoescala;

                item["Trazo"] = datoscanal.Trazo;
                item["Min"] = datoscanal.Min;
                item["Max"] = datoscanal.Max;

                item["Filtro"] = datoscanal.Filtro;

                item["Unidad"] = datoscanal.Unidad;
                item["Presicion"] = datoscanal.Presicion;
                item["Matematico"] = datoscanal.mat;
                item["Filtrable"] = datoscanal.Filtrable;

                item["Interno"] = datoscanal.Interno;
                item["MatKey"] = datoscanal.matkey;
                item["No Ocultar"] = datoscanal.NoOcultar;
                
                f++;
                ListaCanalesTotalSplit.Add(item["Nombre"].ToString());

                // Only channels flagged Imprimible at this moment enter the printable list; later
                // changes to the setting do not update it.
                if (datoscanal.Imprimible)
                {
                    ListaCanalesImprimiblesSplit.Add(item["Nombre"].ToString());
                }             
            }            
        }

        public DataTable TablaCanales
        {
            get { return DataTableCanales; }
            // Replacing the table changes what GetNombre searches but does not rebuild the name
            // lists.
            set { DataTableCanales = value; }
        }

        /// <summary>
        /// Lista de los canales que tenemos 
        /// </summary>
        public List<string> GListaCanalesTotalSplit
        {
            get
            {
                // Returns the internal list itself, so changes made by a caller alter the lists
                // that the internal and mathematical channel queries filter.
                return ListaCanalesTotalSplit;
            }
        }

        /// <summary>
        /// Numero de canales en la lista
        /// </summary>
        public int GListaCanalesTotalSplitCount
        {
            get
            {
                return ListaCanalesTotalSplit.Count;
            }
        }

        /// <summary>
        /// Lista de los canales que son imprimibles, es decir que se pueden usar
        /// </summary>
        public List<string> GListaCanalesImprimiblesSplit
        {
            get
            {
                return ListaCanalesImprimiblesSplit;
            }
        }

        /// <summary>
        /// Lista de los canales imprimibles existentes, pero se diferencia porque devuelve una lista con los alias
        /// </summary>
        /// <returns></returns>
        public List<string> GListaCanalesImprimiblesSplitSiAlias()
        {
            // With alias display off, the stored list is returned directly; otherwise a new list
            // of labels is built.
            if (!MostrarAlias)
            {
                return ListaCanalesImprimiblesSplit;
            }
            else if (MostrarAlias)
            {
                List<string> CanalesAlias = new List<string>();

                foreach (string row in ListaCanalesImprimiblesSplit)
                {
                    // Each label is the alias followed by the unit in brackets, for example alias
                    // Vel and unit km/h give "Vel [km/h]"; the list keeps the printable channel
                    // order.
                    CanalesAlias.Add(ClaseINI.Canal(row).Alias+" ["+ ClaseINI.Canal(row).Unidad+"]");
                }
                return CanalesAlias;
            }
            else
            {
                return ListaCanalesImprimiblesSplit;
            }
        }

        /// <summary>
        /// Comprueba si el alias pertenece a algun canal imprimible y lo devuelve
        /// </summary>
        /// <param name="alias"></param>
        /// <returns></returns>
        public string GetCanalDeAlias(string alias)
        {

            // Only printable channels are considered, and their aliases are read from the current
            // settings rather than the table.
            List<string> CanalesAlias = new List<string>();

            foreach (string row in ListaCanalesImprimiblesSplit)
            {
                CanalesAlias.Add(ClaseINI.Canal(row).Alias);
            }

            foreach (string Net in CanalesAlias)
            {
                if (Net == alias)
                {
                    // The value returned is the matching alias string, which equals the argument,
                    // not the channel name.
                    return Net;
                }
            }
            
            // Sentinel text returned when no printable channel has this alias.
            return "NO SE ENCONTRO CANAL";
        }

        public string GListaCanalesTotal
        {
            get
            {
                // The raw string passed to the constructor, before splitting.
                return ListaCanalesTotal;
            }
        }

        /// <summary>
        /// Devuelve o modifica si se pueden ver los alias de los canales en la aplicacion
        /// </summary>
        public bool GMostrarAlias
        {
            get
            {
                return MostrarAlias;
            }
            set
            {
                // Affects only later calls of GListaCanalesImprimiblesSplitSiAlias; the table and
                // lists are not rebuilt.
                MostrarAlias = value;
            }
        }

        /// <summary>
        /// Lista de los canales internos, los que se sacan de forma directa del txt
        /// No incluye los canales creados
        /// </summary>
        /// <returns></returns>
        public List<string> GetListaCanalesInternosSplit()
        {
            // A new list is built on each call, and the Interno flag is read from the current
            // settings for every channel, so the result can differ from the settings used when the
            // table was built.
            List<string> ListaCanalesInternosSplit = new List<string>();
           
            foreach (var Canal in ListaCanalesTotalSplit)
            {
                if (ClaseINI.Canal(Canal).Interno)
                {
                    ListaCanalesInternosSplit.Add(Canal);
                }
            }
            return ListaCanalesInternosSplit;
        }

        /// <summary>
        /// Canales que se crean por putnaje matematico
        /// </summary>
        /// <returns></returns>
        public List<string> GetListaCanalesMatematicoSplit()
        {
            List<string> ListaCanalesMatematicoSplit = new List<string>();

            foreach (var Canal in ListaCanalesTotalSplit)
            {
                // Keeps channels whose current mat setting is true, in the same order as the full
                // channel list.
                if (ClaseINI.Canal(Canal).mat)
                {
                    ListaCanalesMatematicoSplit.Add(Canal);
                }
            }
            return ListaCanalesMatematicoSplit;
        }
    }
}
