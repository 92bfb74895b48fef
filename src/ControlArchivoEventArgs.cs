/*
 * Event data holding either a selected file index or a command string; each constructor fills one
 * field and leaves the other at its default.
 */
using System;

namespace FireLog
{
    public class ControlArchivoEventArgs : EventArgs
    {
        public int archivoseleccionado;

        public string comando;

        public ControlArchivoEventArgs(int archivoseleccionado)
        {
            this.archivoseleccionado = archivoseleccionado;
        }

        public ControlArchivoEventArgs(string comando)
        {
            this.comando = comando;
        }
    }
}
