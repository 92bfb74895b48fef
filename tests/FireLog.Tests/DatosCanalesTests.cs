/*
 * Builds DatosCanales from a comma-separated name list and checks how it splits the names: the
 * trailing empty entry is dropped, lati, long, velo and adist count as internal, mat0 and mat1 as
 * math channels, and the table keeps one row per name in list order.
 */
using Xunit;

namespace FireLog.Tests
{
    public class DatosCanalesTests
    {
        [Fact]
        public void ListasDeCanalesDesdeLaListaDeNombres()
        {
            Entorno.Preparar();
            string lista = "lati,long,velo,adist,ventaja,mat0,mat1,---,";
            DatosCanales canales = new DatosCanales(ref lista);

            Assert.Equal(new[] { "lati", "long", "velo", "adist", "ventaja", "mat0", "mat1", "---" }, canales.GListaCanalesTotalSplit);
            Assert.Equal(new[] { "lati", "long", "velo", "adist" }, canales.GetListaCanalesInternosSplit());
            Assert.Equal(new[] { "mat0", "mat1" }, canales.GetListaCanalesMatematicoSplit());
            Assert.Equal(8, canales.TablaCanales.Rows.Count);
            Assert.Equal("velo", canales.TablaCanales.Rows[2]["Nombre"]);
        }
    }
}
