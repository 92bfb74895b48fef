/*
 * Keeps three groups of tables. Parfile holds a table of numbered rows (two longitude values, two
 * latitude values, a name, a type and a distance each) and a track made of three parallel lists:
 * distance, latitude and longitude. It reads and writes both as '*'-separated text lines and finds
 * special rows by number or by name. DatosCursor builds one row per channel name and copies in
 * four component values (PM, C1, C2, C3) from a flat list holding four values per channel. It then
 * fills the difference columns measured against the component named in its dif field. DatosMedir
 * builds four tables, one per component, each with a zeroed row per channel taken from a
 * comma-separated list. Within Parfile, rowvuelta is recomputed after loads, adds, saves and
 * sorts, and SetTipoRally reads it without recomputing it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace FireLog
{
    public class VideoEventArgs : EventArgs
    {
        public int nform;
        public string comando;
        public VideoEventArgs(int nform, string comando)
        {
            this.nform = nform;
            this.comando = comando;
        }
    }

    public class TiemposEventArgs : EventArgs
    {
        public int comp;
        public TiemposEventArgs(int comp)
        {
            this.comp = comp;
        }
    }

    #region Parfile
    /// <summary>
    /// Lookups compare each row's Nro. The row whose Nro equals the row count is the one stored in
    /// rowvuelta, and rows named INICIO and FIN are found by their Nombre.
    /// </summary>
    public class Parfile
    {
        /// <summary>
        /// parciales and Tablasparciales.Tables["Parciales"] are the same DataTable, because
        /// CrearTablaParciales adds one to the other. Code here reads through either name.
        /// </summary>
        public DataTable parciales;
        public DataSet Tablasparciales;
        /// <summary>
        /// Loaded is set only by the two loaders. Saved is cleared by loads and adds and set by
        /// GuardarPAR; BorraFila and SortDataTable leave it alone.
        /// </summary>
        public bool Loaded;
        public bool Saved;
        public string pathname;
        public string filename;
        /// <summary>
        /// These are row indexes into parciales, not Nro values. Each one is 0 both when the match
        /// is row 0 and when nothing matched.
        /// </summary>
        public int rowvuelta;
        public int rowinicio;
        public int rowfin;
        /// <summary>
        /// These index listaCircuito as 0 distance, 1 latitude, 2 longitude. The three lists are
        /// filled together, so position i in each describes the same track point.
        /// </summary>
        public int CDist;
        public int CLati;
        public int CLong;
        public List<List<Double>> listaCircuito = new List<List<double>>();
        public bool sinparfile;
        public bool tipo_rally;

        /// <summary>
        /// The three empty lists are added in the order that matches the values 0, 1, 2 given to
        /// CDist, CLati and CLong, and they must exist before those fields are used as indexes.
        /// </summary>
        public Parfile()
        {
            CrearTablaParciales();
            listaCircuito.Add(new List<Double>());
            CDist = 0;
            listaCircuito.Add(new List<Double>());
            CLati = 1;
            listaCircuito.Add(new List<Double>());
            CLong = 2;
            Loaded = false;
            Saved = false;
        }

        /// <summary>
        /// Reads the stream line by line, splits each line on '*' and acts on the first field;
        /// lines with other tags are skipped. The track lists are cleared first, but the row table
        /// is not, so a second load replaces the track and appends rows. The reader is closed at
        /// the end. A $GPPAR line with fewer than nine fields, or a number that does not parse,
        /// throws before Loaded is set.
        /// </summary>
        public void ParfileLoad(System.IO.StreamReader reader)
        {
            if (Tablasparciales.Tables.Count == 0)
            {
                CrearTablaParciales();
            }
            this.listaCircuito[CDist].Clear();
            this.listaCircuito[CLong].Clear();
            this.listaCircuito[CLati].Clear();

            while (!reader.EndOfStream)
            {
                String Linea = reader.ReadLine();
                String[] Partes = Linea.Split("*".ToCharArray());
                if (Partes[0] == "$GPPAR")
                {
                    //  $GPPAR*nro*lon1*lon2*lat1*lat2*"nombre"*"tipo"*dist1
                    DataRow row = parciales.NewRow();
                    // Numbers are parsed with the current culture, which matches the culture the
                    // ToString calls in GuardarPAR write with. Nro goes into an Int16 column, so
                    // it must stay within -32768..32767.
                    row["Nro"] = Convert.ToInt16(Partes[1]);
                    row["lon1"] = Convert.ToDouble(Partes[2]);
                    row["lon2"] = Convert.ToDouble(Partes[3]);
                    row["lat1"] = Convert.ToDouble(Partes[4]);
                    row["lat2"] = Convert.ToDouble(Partes[5]);
                    row["Nombre"] = Partes[6];
                    row["Tipo"] = Partes[7];
                    // dist1 is assigned as text, and the Double column converts it. The file
                    // carries no Canal or Cursor, so rows loaded here leave those two columns as
                    // DBNull.
                    row["dist1"] = Partes[8];
                    Tablasparciales.Tables["Parciales"].Rows.Add(row);
                }
                if (Partes[0] == "$GPCIR")
                {
                    //  $GPCIR*dist*long*lat
                    this.listaCircuito[CDist].Add(Convert.ToDouble(Partes[1]));
                    // Field 2 goes to longitude and field 3 to latitude, the same order GuardarPAR
                    // writes them in.
                    this.listaCircuito[CLong].Add(Convert.ToDouble(Partes[2]));
                    this.listaCircuito[CLati].Add(Convert.ToDouble(Partes[3]));
                }
            }
            reader.Close();
            Loaded = true;
            Saved = false;
            // The three row lookups run only after every line is read, because each of them
            // depends on the full row count.
            rowvuelta = GetNumeroRowVuelta();
            rowinicio = GetNumeroRowInicio();
            rowfin = GetNumeroRowFin();
            // A file counts as a stage ("rally") when the FIN row is the same row as the one
            // numbered with the row count, and the file holds more than one row. A single-row file
            // is never a stage, nor one without a FIN row (both lookups then give row 0).
            // tipo_rally is only ever set to true here, never cleared, so it carries over from an
            // earlier load on the same object.
            if ((rowfin == rowvuelta) && (Tablasparciales.Tables["Parciales"].Rows.Count > 1) && Convert.ToString(parciales.Rows[rowfin]["Nombre"]) == "FIN") //Tipo Rally
            {
                this.tipo_rally = true;
            }
        }

        /// <summary>
        /// Recomputes rowinicio and rowfin but not rowvuelta, so it relies on the value left by the
        /// last load, add, save or sort. Like ParfileLoad, it can set tipo_rally to true but never
        /// clear it.
        /// </summary>
        public void SetTipoRally()
        {
            rowinicio = GetNumeroRowInicio();
            rowfin = GetNumeroRowFin();
            if ((rowfin == rowvuelta) && (Tablasparciales.Tables["Parciales"].Rows.Count > 1) && Convert.ToString(parciales.Rows[rowfin]["Nombre"]) == "FIN") //Tipo Rally
            {
                this.tipo_rally = true;
            }
        }

        /// <summary>
        /// Adds one row named FAKE with Nro 0 and zero coordinates, then rebuilds the track from
        /// the first table of the given Firefile. That table's rows must have lati, long and dist
        /// columns. Earlier rows in parciales are kept.
        /// </summary>
        public void ParfileLoadFAKE(Firefile f)
        {
            if (Tablasparciales.Tables.Count == 0)
            {
                CrearTablaParciales();
            }
            this.listaCircuito[CDist].Clear();
            this.listaCircuito[CLong].Clear();
            this.listaCircuito[CLati].Clear();

            DataRow row = parciales.NewRow();
            row["Nro"] = Convert.ToInt16(0);
            row["lon1"] = 0;
            row["lon2"] = 0;
            row["lat1"] = 0;
            row["lat2"] = 0;
            row["Nombre"] = "FAKE";
            row["Tipo"] = "FAKE";
            row["dist1"] = 0;
            Tablasparciales.Tables["Parciales"].Rows.Add(row);

            // Each point gets the distance accumulated before its own dist is added. For example,
            // dist values 5, 3, 4 give track distances 0, 5, 8 and a final total of 12.
            double DistAcumulada = 0;
            foreach (DataRow rowT in f.Datos.Tables[0].Rows)
            {
                this.listaCircuito[CLati].Add(Convert.ToDouble(rowT["lati"]));
                this.listaCircuito[CLong].Add(Convert.ToDouble(rowT["long"]));
                this.listaCircuito[CDist].Add(DistAcumulada);
                DistAcumulada += Convert.ToDouble(rowT["dist"]);
            }

            // dist1 is set only after the loop, once the total is known. The row is already in the
            // table, so the new value shows there directly.
            row["dist1"] = Convert.ToDouble(DistAcumulada);
            Loaded = true;
            Saved = false;
            // rowinicio, rowfin and tipo_rally are not updated here. When this is the only row,
            // GetDist1Parcial maps any request to Nro 0 and finds it.
            rowvuelta = GetNumeroRowVuelta();
        }

        /// <summary>
        /// Appends a row with Nro 0; SortDataTable can later renumber all rows 1..n. canal and
        /// cursor go into Int16 columns, so values outside -32768..32767 cannot be stored.
        /// </summary>
        public void CargarPar(Double lon1, Double lon2, Double lat1, Double lat2,
                    String nombre, String tipo, Double dist1, int canal, int cursor)
        {
            DataRow row = parciales.NewRow();
            row["Nro"] = 0;
            row["lon1"] = lon1;
            row["lon2"] = lon2;
            row["lat1"] = lat1;
            row["lat2"] = lat2;
            row["Nombre"] = nombre;
            row["Tipo"] = tipo;
            row["dist1"] = dist1;
            row["Canal"] = canal;
            row["Cursor"] = cursor;
            Tablasparciales.Tables["Parciales"].Rows.Add(row);
            Saved = false;
            rowvuelta = GetNumeroRowVuelta();
        }

        /// <summary>
        /// Same as the other overload, but Nro is given by the caller. For example, with two rows
        /// already present, adding one with numero 3 makes the count 3, so rowvuelta points at this
        /// new row (index 2) unless an earlier row also has Nro 3.
        /// </summary>
        public void CargarPar(Double lon1, Double lon2, Double lat1, Double lat2,
                    String nombre, String tipo, Double dist1, int canal, int cursor,
                    int numero)
        {
            DataRow row = parciales.NewRow();
            row["Nro"] = numero;
            row["lon1"] = lon1;
            row["lon2"] = lon2;
            row["lat1"] = lat1;
            row["lat2"] = lat2;
            row["Nombre"] = nombre;
            row["Tipo"] = tipo;
            row["dist1"] = dist1;
            row["Canal"] = canal;
            row["Cursor"] = cursor;

            Tablasparciales.Tables["Parciales"].Rows.Add(row);
            Saved = false;
            rowvuelta = GetNumeroRowVuelta();
        }

        /// <summary>
        /// Writes every row as a $GPPAR line in the field order ParfileLoad reads, then every track
        /// point as $GPCIR dist*long*lat, and then closes the writer. Canal and Cursor are not
        /// written. Fields are joined with '*', so Nombre and Tipo must not contain '*' if they are
        /// to read back as single fields.
        /// </summary>
        public void GuardarPAR(System.IO.StreamWriter writer)
        {
            writer.Flush();
            String Linea = null;
            foreach (DataRow row in Tablasparciales.Tables["Parciales"].Rows)
            {
                Linea = "$GPPAR*" + row["Nro"].ToString() + "*" + row["lon1"].ToString()
                        + "*" + row["lon2"].ToString() + "*" + row["lat1"].ToString()
                         + "*" + row["lat2"].ToString() + "*" + row["Nombre"].ToString()
                         + "*" + row["Tipo"].ToString() + "*" + row["dist1"].ToString();
                writer.WriteLine(Linea);
                writer.Flush();
            }
            Saved = true;
            //handle de escribir los datos del circuito
            for (int i = 0; i < this.listaCircuito[CDist].Count; i++)
            {
                // Uses the distance list's length for all three lists. They stay equal in length
                // because every loader adds to all three together.
                Linea = "$GPCIR*" + this.listaCircuito[CDist][i] + "*" + this.listaCircuito[CLong][i] + "*" + this.listaCircuito[CLati][i];
                writer.WriteLine(Linea);
                writer.Flush();
            }
            writer.Close();
            rowvuelta = GetNumeroRowVuelta();
        }
        #endregion Parfile

        #region con tablas

        /// <summary>
        /// Replaces both Tablasparciales and parciales with new, empty objects, so existing rows
        /// are dropped. The order of the columns here fixes the positions that the ItemArray copies
        /// in SortDataTable rely on.
        /// </summary>
        public void CrearTablaParciales()
        {
            Tablasparciales = new DataSet();
            parciales = new DataTable("Parciales");
            DataColumn Nro = new DataColumn("Nro", Type.GetType("System.Int16"));
            DataColumn lon1 = new DataColumn("lon1", Type.GetType("System.Double"));
            DataColumn lon2 = new DataColumn("lon2", Type.GetType("System.Double"));
            DataColumn lat1 = new DataColumn("lat1", Type.GetType("System.Double"));
            DataColumn lat2 = new DataColumn("lat2", Type.GetType("System.Double"));
            DataColumn nombre = new DataColumn("Nombre", Type.GetType("System.String"));
            DataColumn tipo = new DataColumn("Tipo", Type.GetType("System.String"));
            DataColumn canal = new DataColumn("Canal", Type.GetType("System.Int16"));
            DataColumn cursor = new DataColumn("Cursor", Type.GetType("System.Int16"));
            DataColumn dist1 = new DataColumn("dist1", Type.GetType("System.Double"));
            parciales.Columns.Add(Nro);
            parciales.Columns.Add(lon1);
            parciales.Columns.Add(lon2);
            parciales.Columns.Add(lat1);
            parciales.Columns.Add(lat2);
            parciales.Columns.Add(nombre);
            parciales.Columns.Add(tipo);
            parciales.Columns.Add(canal);
            parciales.Columns.Add(cursor);
            parciales.Columns.Add(dist1);

            try
            {
                Tablasparciales.Tables.Add(parciales);
            }
            catch (Exception)
            {
                MessageBox.Show("No se pudo crear la tabla de referencias");
            }
        }

        /// <summary>
        /// Compares each row's Nro with nP as text and returns that row's dist1. When several rows
        /// share the number, the last one wins; with no match the result is 0. With exactly one
        /// row, nP is forced to 0, so a table holding only a Nro-0 row answers any request.
        /// </summary>
        public Double GetDist1Parcial(int nP)
        {
            Double distancia = 0;
            if (GetCantidadParciales() == 1)
            {
                nP = 0;
            }
            foreach (DataRow row in parciales.Rows)
            {
                if (row["Nro"].ToString() == nP.ToString())
                {
                    distancia = Convert.ToDouble(row["dist1"]);
                }
            }
            return (distancia);
        }

        /// <summary>
        /// Matches rows the same way as GetDist1Parcial, but without the single-row rule. A single
        /// space is returned when no row matches.
        /// </summary>
        public String GetTipoParcial(int nP)
        {
            String s = " ";
            foreach (DataRow row in parciales.Rows)
            {
                if (row["Nro"].ToString() == nP.ToString())
                {
                    s = row["Tipo"].ToString();
                }
            }
            return (s);
        }

        /// <summary>
        /// Works like GetTipoParcial but reads Nombre; a single space again means no match.
        /// </summary>
        public String GetNombreParcial(int nP)
        {
            String s = " ";
            foreach (DataRow row in parciales.Rows)
            {
                if (row["Nro"].ToString() == nP.ToString())
                {
                    s = row["Nombre"].ToString();
                }
            }
            return (s);
        }

        public int GetCantidadParciales()
        {
            return (parciales.Rows.Count);
        }

        /// <summary>
        /// Returns the index of the first row whose Nro equals the row count. It returns 0 when
        /// there are fewer than two rows or no such row. For example, Nro values 2, 3, 1 give a
        /// count of 3 and index 1. After SortDataTable renumbers the rows, this is the last row
        /// whenever there are two or more.
        /// </summary>
        public int GetNumeroRowVuelta()
        {
            int Cantidad = GetCantidadParciales();
            int rowdevuelta = 0;
            if (Cantidad > 1)
            {
                foreach (DataRow row in parciales.Rows)
                {
                    if (Convert.ToInt16(parciales.Rows[rowdevuelta]["Nro"]) == Cantidad)
                    {
                        return rowdevuelta;
                    }
                    rowdevuelta++;
                }
            }
            else
            {
                return 0;
            }
            return 0;
        }

        /// <summary>
        /// Returns the index of the first row named exactly INICIO (case-sensitive). It returns 0
        /// when there are fewer than two rows or no such row.
        /// </summary>
        private int GetNumeroRowInicio()
        {
            int Cantidad = GetCantidadParciales();
            int rowofinicio = 0;
            if (Cantidad > 1)
            {
                foreach (DataRow row in parciales.Rows)
                {
                    if (Convert.ToString(parciales.Rows[rowofinicio]["Nombre"]) == "INICIO")
                    {
                        return rowofinicio;
                    }
                    rowofinicio++;
                }
            }
            else
            {
                return 0;
            }
            return 0;
        }

        /// <summary>
        /// Works like GetNumeroRowInicio but looks for a row named exactly FIN.
        /// </summary>
        private int GetNumeroRowFin()
        {
            int Cantidad = GetCantidadParciales();
            int rowofinicio = 0;
            if (Cantidad > 1)
            {
                foreach (DataRow row in parciales.Rows)
                {
                    if (Convert.ToString(parciales.Rows[rowofinicio]["Nombre"]) == "FIN")
                    {
                        return rowofinicio;
                    }
                    rowofinicio++;
                }
            }
            else
            {
                return 0;
            }
            return 0;
        }

        /// <summary>
        /// Stops at the first row whose Nro equals parcial. A match in row 0 and no match both
        /// return 0. Unlike GetNumeroRowVuelta, it also searches a table with a single row.
        /// </summary>
        public int GetNumeroRowParcial(int parcial)
        {
            int parciales = GetCantidadParciales();
            int rowdeparcial = 0;
            for (int r = 0; r < this.parciales.Rows.Count; r++)
            {
                if (Convert.ToInt16(this.parciales.Rows[r]["Nro"]) == parcial)
                {
                    rowdeparcial = r;
                    break;
                }
            }
            return rowdeparcial;
        }

        /// <summary>
        /// Takes a row position, not a Nro value. rowvuelta, rowinicio, rowfin and Saved are left
        /// as they were, so callers need to refresh them, for example with SortDataTable.
        /// </summary>
        public void BorraFila(int fila)
        {
            parciales.Rows[fila].Delete();
        }

        /// <summary>
        /// sort is a DataTable.Select sort expression such as "dist1 ASC". The sorted rows are
        /// copied into a clone and then copied back into the same parciales object, so
        /// Tablasparciales still holds the table that parciales names. For example, dist1 values
        /// 300, 100, 200 sorted ascending come back as 100, 200, 300 with Nro 1, 2, 3, and
        /// rowvuelta becomes 2.
        /// </summary>
        public void SortDataTable(String sort)
        {
            DataTable dt = this.parciales.Clone();
            int rows = this.parciales.Rows.Count;
            DataRow[] drsSort = this.parciales.Select(null, sort);
            for (int i = 0; i < rows; i++)
            {
                object[] values = new object[this.parciales.Columns.Count];
                for (int b = 0; b < this.parciales.Columns.Count; b++)
                {
                    values[b] = drsSort[i][b];
                }
                DataRow newRow = dt.NewRow();
                newRow.ItemArray = values;
                dt.Rows.Add(newRow);
            }

            // The rows already exist in dt, so clearing before copying back is what keeps the
            // table from holding each row twice.
            parciales.Rows.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                object[] values = new object[this.parciales.Columns.Count];
                for (int b = 0; b < this.parciales.Columns.Count; b++)
                {
                    values[b] = dt.Rows[i][b];
                }
                DataRow newRow = parciales.NewRow();
                newRow.ItemArray = values;
                // Overwrites the copied Nro, so row numbers follow the new order.
                newRow["Nro"] = i + 1;
                this.parciales.Rows.Add(newRow);
            }
            rowvuelta = GetNumeroRowVuelta();
        }
        #endregion con tablas

        /// <summary>
        /// Returns the smallest absolute latitude on the track, so the sign is lost: -34.6 and
        /// -34.5 give 34.5. With an empty track, the starting value 99999999999 is returned
        /// unchanged.
        /// </summary>
        public Double GetMinLat()
        {
            double minlat = 99999999999;
            foreach (Double d in listaCircuito[this.CLati])
            {
                double disa = d;
                if (Math.Abs(disa) < minlat)
                {
                    minlat = Math.Abs(disa);
                }
            }
            return minlat;
        }

        /// <summary>
        /// Works the same way as GetMinLat, for longitude.
        /// </summary>
        public Double GetMinLon()
        {
            double minlon = 99999999999;
            foreach (double d in listaCircuito[this.CLong])
            {
                double disa = d;

                if (Math.Abs(disa) < minlon)
                {
                    minlon = Math.Abs(disa);
                }
            }
            return minlon;
        }
    }

    #region DatosCursor

    /// <summary>
    /// CargarDatos_Tabla copies listaDatos into the PM, C1, C2 and C3 columns and then calls
    /// CargarDiferencias_Tabla, which fills the difference block chosen by dif.
    /// </summary>
    public class DatosCursor
    {
        /// <summary>
        /// Holds four values per entry of GListaCanalesTotalSplit. Component nC of the channel in
        /// table row Cur sits at Cur * 4 + nC; for example, row 2, component C1 (nC 1) is item 9.
        /// </summary>
        private List<Double> listaDatos = new List<double>();
        public DataTable DatosTabla;
        public DataSet LaTabla;
        private List<Comps> ListaComps;
        /// <summary>
        /// Selects which difference block is filled: "PM", "C1", "C2" or "C3". Any other value,
        /// including null, fills no block.
        /// </summary>
        public String dif;
        DatosCanales DatosCanales;

        /// <summary>
        /// Adds four zeros per name in GListaCanalesTotalSplit, including empty names, while the
        /// table built next skips empty names. ListaComps is the caller's own list, so changes made
        /// to it elsewhere are seen at each CargarDatos_Tabla call.
        /// </summary>
        public DatosCursor(ref DatosCanales DatosCanalesr, ref List<Comps> ListaCompsr)
        {
            this.ListaComps = ListaCompsr;
            this.DatosCanales = DatosCanalesr;
            foreach (String s in this.DatosCanales.GListaCanalesTotalSplit)
            {
                listaDatos.Add(0.0);
                listaDatos.Add(0.0);
                listaDatos.Add(0.0);
                listaDatos.Add(0.0);
            }
            CrearLaTabla(this.DatosCanales.GListaCanalesTotal);
        }

        /// <summary>
        /// Column 0 is Canal, columns 1-4 hold PM, C1, C2 and C3, and column 21 is Alias. In
        /// between are four blocks of four columns (5-8, 9-12, 13-16, 17-20), each measured against
        /// one component. The load and difference methods address columns by these numbers, so
        /// inserting or reordering columns changes what they write.
        /// </summary>
        private void CrearLaTabla(String ListaCursor)
        {
            LaTabla = new DataSet();

            DatosTabla = new DataTable("Datos");
            DataColumn Canal = new DataColumn("Canal", Type.GetType("System.String"));

            DataColumn LINX = new DataColumn("PM", Type.GetType("System.Double"));
            DataColumn COMP1 = new DataColumn("C1", Type.GetType("System.Double"));
            DataColumn COMP2 = new DataColumn("C2", Type.GetType("System.Double"));
            DataColumn COMP3 = new DataColumn("C3", Type.GetType("System.Double"));

            DataColumn LINXpm = new DataColumn("+PM", Type.GetType("System.Double"));
            DataColumn COMP1pm = new DataColumn("C1-PM", Type.GetType("System.Double"));
            DataColumn COMP2pm = new DataColumn("C2-PM", Type.GetType("System.Double"));
            DataColumn COMP3pm = new DataColumn("C3-PM", Type.GetType("System.Double"));

            DataColumn LINXcomp1 = new DataColumn("PM-C1", Type.GetType("System.Double"));
            DataColumn LINXLINX = new DataColumn("+C1", Type.GetType("System.Double"));
            DataColumn COMP2LINX = new DataColumn("C2-C1", Type.GetType("System.Double"));
            DataColumn COMP3LINX = new DataColumn("C3-C1", Type.GetType("System.Double"));

            DataColumn LINXcomp2 = new DataColumn("PM-C2", Type.GetType("System.Double"));
            DataColumn COMP1comp2 = new DataColumn("C1-C2", Type.GetType("System.Double"));
            DataColumn COMP1COMP1 = new DataColumn("+C2", Type.GetType("System.Double"));
            DataColumn COMP3COMP3 = new DataColumn("C3-C2", Type.GetType("System.Double"));

            DataColumn LINXcomp3 = new DataColumn("PM-C3", Type.GetType("System.Double"));
            DataColumn COMP1COMP3 = new DataColumn("C1-C3", Type.GetType("System.Double"));
            DataColumn COMP2COMP3 = new DataColumn("C2-C3", Type.GetType("System.Double"));
            DataColumn COMP3COMP3C3 = new DataColumn("+C3", Type.GetType("System.Double"));

            DataColumn Alias = new DataColumn("Alias", Type.GetType("System.String"));

            DatosTabla.Columns.Add(Canal);

            DatosTabla.Columns.Add(LINX);
            DatosTabla.Columns.Add(COMP1);
            DatosTabla.Columns.Add(COMP2);
            DatosTabla.Columns.Add(COMP3);

            DatosTabla.Columns.Add(LINXpm);
            DatosTabla.Columns.Add(COMP1pm);
            DatosTabla.Columns.Add(COMP2pm);
            DatosTabla.Columns.Add(COMP3pm);

            DatosTabla.Columns.Add(LINXcomp1);
            DatosTabla.Columns.Add(LINXLINX);
            DatosTabla.Columns.Add(COMP2LINX);
            DatosTabla.Columns.Add(COMP3LINX);

            DatosTabla.Columns.Add(LINXcomp2);
            DatosTabla.Columns.Add(COMP1comp2);
            DatosTabla.Columns.Add(COMP1COMP1);
            DatosTabla.Columns.Add(COMP3COMP3);

            DatosTabla.Columns.Add(LINXcomp3);
            DatosTabla.Columns.Add(COMP1COMP3);
            DatosTabla.Columns.Add(COMP2COMP3);
            DatosTabla.Columns.Add(COMP3COMP3C3);

            DatosTabla.Columns.Add(Alias);
            try
            {
                LaTabla.Tables.Add(DatosTabla);
            }
            catch (Exception)
            {
                MessageBox.Show("No se pudo crear la tabla de datoscursor");
            }

            //CARGO LOS NOMBRES DE LOS CANALES INDEPENDIENTEMENTE DE SI  ALGUIEN LOS MIDIO O NO.
            String[] ssplit = this.DatosCanales.GListaCanalesTotalSplit.ToArray();
            foreach (String s in ssplit)
            {
                if (s != "")
                {
                    DataRow row = DatosTabla.NewRow();
                    row["Canal"] = s;
                    row["Alias"] = this.DatosCanales.GetAlias(s);
                    this.LaTabla.Tables["Datos"].Rows.Add(row);
                }
            }

            //Borro los valores de la tabla.
            foreach (DataRow row2 in this.LaTabla.Tables["Datos"].Rows)
            {
                foreach (DataColumn c in this.LaTabla.Tables["Datos"].Columns)
                {
                    if ((c.ColumnName.ToString() != "Canal") && (c.ColumnName.ToString() != "Alias"))
                    {
                        row2[c] = 0.0;
                    }
                }
            }
        }

        public void CargarDatos_Tabla()
        {
            //Carga los datos de el DataTable Latabla.DatosCursor con los datos de
            //listaDatos que contiene todos los canales en orden en funcion del
            //cursor.
            //Tiene que estar habilitada la componente: if (ListaComps[nC].Load)
            int cant = 0;
            // Cur advances together with cant, so table row r reads list items r*4 through r*4+3.
            int Cur = 0;
            for (; cant < this.LaTabla.Tables[0].Rows.Count; cant++)
            {
                for (int nC = 0; nC < 4; nC++)
                {
                    try
                    {
                        // ListaComps needs at least four entries. With fewer, the outer catch
                        // shows the message and writes 0.0 for the missing component.
                        if (ListaComps[nC].Load)
                        {
                            //Carga los datos si la componente esta disponible listaDatos[Cur * 4 + nC];
                            try
                            {
                                double dato = this.listaDatos[Cur * 4 + nC];
                                // Column nC + 1 maps components 0..3 to the PM, C1, C2 and C3
                                // columns.
                                this.LaTabla.Tables[0].Rows[cant][nC + 1] = dato;
                            }
                            //No hay datos, se completa con ceros
                            catch
                            {
                                LaTabla.Tables[0].Rows[cant][nC + 1] = 0;
                            }
                        }
                        else
                        {
                            LaTabla.Tables[0].Rows[cant][nC + 1] = 0;
                        }
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message + e.StackTrace + "CursorPos2");
                        LaTabla.Tables[0].Rows[cant][nC + 1] = 0.0;
                    }
                }
                Cur++;
            }
            // Differences are recomputed after every load, so they always match the values just
            // written.
            CargarDiferencias_Tabla();
        }

        /// <summary>
        /// For each row, fills only the block of the component named by dif. The reference
        /// component's own value goes to its '+' column, and each other component minus the
        /// reference goes to the other three. For example, with dif "PM", PM 10 and C1 12.5, column
        /// 5 gets 10 and column 6 (C1-PM) gets 2.5. Blocks of the other components keep what they
        /// held before.
        /// </summary>
        public void CargarDiferencias_Tabla()
        {
            for (int cant = 0; cant < this.LaTabla.Tables[0].Rows.Count; cant++)
            {
                try
                {
                    if (this.dif == "PM")
                    {
                        //Linea de referencia  del Contador.
                        LaTabla.Tables[0].Rows[cant][5] = LaTabla.Tables[0].Rows[cant][1];
                        LaTabla.Tables[0].Rows[cant][6] = Convert.ToDouble(LaTabla.Tables[0].Rows[cant][2]) - Convert.ToDouble(LaTabla.Tables[0].Rows[cant][1]);
                        LaTabla.Tables[0].Rows[cant][7] = Convert.ToDouble(LaTabla.Tables[0].Rows[cant][3]) - Convert.ToDouble(LaTabla.Tables[0].Rows[cant][1]);
                        LaTabla.Tables[0].Rows[cant][8] = Convert.ToDouble(LaTabla.Tables[0].Rows[cant][4]) - Convert.ToDouble(LaTabla.Tables[0].Rows[cant][1]);
                    }
                }
                catch
                {
                    MessageBox.Show("CursorPos2");
                }
                // Only one of the three blocks inside this try runs for a given dif. A conversion
                // failure stops the rest of that block for that row, and cells written before the
                // failure keep their new values.
                try
                {
                    if (this.dif == "C1")
                    {
                        LaTabla.Tables[0].Rows[cant][9] = Convert.ToDouble(LaTabla.Tables[0].Rows[cant][1]) - Convert.ToDouble(LaTabla.Tables[0].Rows[cant][2]);
                        LaTabla.Tables[0].Rows[cant][10] = LaTabla.Tables[0].Rows[cant][2];
                        LaTabla.Tables[0].Rows[cant][11] = Convert.ToDouble(LaTabla.Tables[0].Rows[cant][3]) - Convert.ToDouble(LaTabla.Tables[0].Rows[cant][2]);
                        LaTabla.Tables[0].Rows[cant][12] = Convert.ToDouble(LaTabla.Tables[0].Rows[cant][4]) - Convert.ToDouble(LaTabla.Tables[0].Rows[cant][2]);
                    }
                    if (this.dif == "C2")
                    {
                        //Linea de referencia  del Contador.
                        LaTabla.Tables[0].Rows[cant][13] = Convert.ToDouble(LaTabla.Tables[0].Rows[cant][1]) - Convert.ToDouble(LaTabla.Tables[0].Rows[cant][3]);
                        LaTabla.Tables[0].Rows[cant][14] = Convert.ToDouble(LaTabla.Tables[0].Rows[cant][2]) - Convert.ToDouble(LaTabla.Tables[0].Rows[cant][3]);
                        LaTabla.Tables[0].Rows[cant][15] = LaTabla.Tables[0].Rows[cant][3];
                        LaTabla.Tables[0].Rows[cant][16] = Convert.ToDouble(LaTabla.Tables[0].Rows[cant][4]) - Convert.ToDouble(LaTabla.Tables[0].Rows[cant][3]);
                    }
                    if (this.dif == "C3")
                    {
                        //Linea de referencia  del Contador.
                        LaTabla.Tables[0].Rows[cant][17] = Convert.ToDouble(LaTabla.Tables[0].Rows[cant][1]) - Convert.ToDouble(LaTabla.Tables[0].Rows[cant][4]);
                        LaTabla.Tables[0].Rows[cant][18] = Convert.ToDouble(LaTabla.Tables[0].Rows[cant][2]) - Convert.ToDouble(LaTabla.Tables[0].Rows[cant][4]);
                        LaTabla.Tables[0].Rows[cant][19] = Convert.ToDouble(LaTabla.Tables[0].Rows[cant][3]) - Convert.ToDouble(LaTabla.Tables[0].Rows[cant][4]);
                        LaTabla.Tables[0].Rows[cant][20] = LaTabla.Tables[0].Rows[cant][4];
                    }
                }
                catch
                {
                    MessageBox.Show("CursorPos2");
                }
            }
        }

        private void FormatearTiempos()
        {
            //Formatea los canales para que queden como tiempos, en la forma :
            //300 --> 00:00.300
            foreach (DataRow row in LaTabla.Tables[0].Rows)
            {
                if (row["Canal"].ToString() == "tiem")
                {
                    foreach (DataColumn c in LaTabla.Tables[0].Columns)
                    {
                        if (c.ColumnName != "Canal")
                        {
                            row[c] = Tiempo_a_string(Convert.ToInt32(row[c]), true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses one thousand counts per second. For example, 125300 gives 125 s and 300 ms, which
        /// becomes 2 min and 5 s. With vuelta true the result is "02:05.300"; with vuelta false it
        /// is "05.300", because whole minutes are dropped rather than added to the seconds. Zero
        /// counts as non-negative and gets no sign, and int.MinValue throws in Math.Abs.
        /// </summary>
        private String Tiempo_a_string(int tiempo, Boolean vuelta)
        {
            //Convierte una medida de tiempo en cuentas a String para entregar como 
            //59850-->00:59.850
            //59850-->59.850
            //-59850-->-00:59.850
            int minutos;
            int segundos;
            int milisegundos;
            Boolean signo = false;
            if (tiempo >= 0) { signo = true; }
            tiempo = Math.Abs(tiempo);
            segundos = tiempo / 1000;
            milisegundos = tiempo - (segundos * 1000);
            minutos = segundos / 60;
            segundos = segundos - (minutos * 60);

            if (vuelta)
            {
                if (signo)
                {
                    return (minutos.ToString("00") + ":" + segundos.ToString("00")
                           + "." + milisegundos.ToString("000"));
                }
                else
                {
                    return ("-" + minutos.ToString("00") + ":" + segundos.ToString("00")
                           + "." + milisegundos.ToString("000"));
                }
            }
            else
            {
                if (signo)
                {
                    return (segundos.ToString("00")
                           + "." + milisegundos.ToString("000"));
                }
                else
                {
                    return ("-" + segundos.ToString("00")
                    + "." + milisegundos.ToString("000"));
                }
            }
        }

        /// <summary>
        /// Replacing the list does not resize the table. CargarDatos_Tabla still reads it as four
        /// values per table row, and any missing item becomes 0.
        /// </summary>
        public List<Double> ListaDatos
        {
            get { return listaDatos; }
            set { listaDatos = value; }
        }

        /// <summary>
        /// Counts list items, which come four per channel, not table rows.
        /// </summary>
        public int Items
        {
            get { return listaDatos.Count; }
        }

        /// <summary>
        /// Returns the same field as LaTabla under a second name, so setting either one replaces
        /// the DataSet both return.
        /// </summary>
        public DataSet Latabla
        {
            get { return LaTabla; }
            set { LaTabla = value; }
        }
    }

    #endregion DatosCursor

    #region DatosMedir

    /// <summary>
    /// Each table is found by its name through LaTabla.Tables[nombre], so the names given to
    /// CrearLaTabla must all differ.
    /// </summary>
    public class DatosMedir
    {
        public DataSet LaTabla;
        private String ListaCanales;
        private List<Comps> ListaComps;
        DatosCanales DatosCanales;

        public DatosMedir(ref String ListaMedir, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr)
        {
            this.ListaCanales = ListaMedir;
            this.ListaComps = ListaCompsr;
            this.DatosCanales = DatosCanalesr;
            LaTabla = new DataSet();
            // The tables are built in the order PM, C1, C2, C3, so they sit at Tables[0] to
            // Tables[3], and each one gets the same channel rows.
            CrearLaTabla("PM");
            CrearLaTabla("C1");
            CrearLaTabla("C2");
            CrearLaTabla("C3");
        }

        #region CrearTablas
        private void CrearLaTabla(String nombre)
        {
            LaTabla.Tables.Add(new DataTable(nombre));
            DataColumn Var = new DataColumn("CANAL", Type.GetType("System.String"));
            DataColumn Inicial = new DataColumn("INICIAL", Type.GetType("System.Double"));
            DataColumn Final = new DataColumn("FINAL", Type.GetType("System.Double"));
            DataColumn Diferencia = new DataColumn("DIFERENCIA", Type.GetType("System.Double"));
            DataColumn Minimo = new DataColumn("MINIMO", Type.GetType("System.Double"));
            DataColumn Maximo = new DataColumn("MAXIMO", Type.GetType("System.Double"));
            DataColumn Promedio = new DataColumn("PROMEDIO", Type.GetType("System.Double"));
            LaTabla.Tables[nombre].Columns.Add(Var);
            LaTabla.Tables[nombre].Columns.Add(Inicial);
            LaTabla.Tables[nombre].Columns.Add(Final);
            LaTabla.Tables[nombre].Columns.Add(Diferencia);
            LaTabla.Tables[nombre].Columns.Add(Minimo);
            LaTabla.Tables[nombre].Columns.Add(Maximo);
            LaTabla.Tables[nombre].Columns.Add(Promedio);
            // Splits ListaCanales on commas and skips empty entries; for example, "a,,b," yields
            // rows a and b.
            String[] s = this.ListaCanales.Split(",".ToCharArray());
            foreach (String ss in s)
            {
                if (ss != "")
                {
                    DataRow row = LaTabla.Tables[nombre].NewRow();
                    row["CANAL"] = ss;
                    LaTabla.Tables[nombre].Rows.Add(row);
                }
            }
            foreach (DataRow row2 in LaTabla.Tables[nombre].Rows)
            {
                foreach (DataColumn c in LaTabla.Tables[nombre].Columns)
                {
                    if (c.ColumnName.ToString() != "CANAL")
                    {
                        // Numeric cells start at 0 rather than DBNull, so later reads of any
                        // numeric column of these rows find a number.
                        row2[c] = 0;
                    }
                }
            }
        }

        #endregion CrearTablas
    }
    #endregion DatosMedir
}
