namespace FireLog
{
    /// <summary>
    /// One log downloaded from the logger's memory: its name and its .hlg text. The open dialog
    /// keeps a list of them while it downloads (Bajar).
    /// </summary>
    public class ComFirePICDatos
    {
        public string Nombre;
        public string Datos;
    }
}
