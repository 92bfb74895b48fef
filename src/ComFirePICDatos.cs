namespace FireLog
{
    /// <summary>
    /// One log downloaded from the logger's memory. The open dialog keeps a list of them for the
    /// download job, which comes with the logger's own issue.
    /// </summary>
    public class ComFirePICDatos
    {
    }
}
