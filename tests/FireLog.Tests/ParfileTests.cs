/*
 * Loads a .par of two partial lines and two circle lines, checks the partial count, the lap row
 * and the rally flag, then saves to a copy that must match the input line for line.
 */
using System.IO;
using Xunit;

namespace FireLog.Tests
{
    public class ParfileTests
    {
        [Fact]
        public void ParCargadoYGuardadoDeNuevo()
        {
            Entorno.Preparar();
            string[] lineas =
            {
                "$GPPAR*1*-58.4601*-58.4598*-34.6942*-34.6945*P1*P*850",
                "$GPPAR*2*-58.4651*-58.4648*-34.6992*-34.6995*META*V*1700",
                "$GPCIR*0*-58.45975*-34.69425",
                "$GPCIR*12.5*-58.4599*-34.6943",
            };
            string origen = Path.Combine(Entorno.NuevaCarpeta(), "pista.par");
            File.WriteAllLines(origen, lineas);

            Parfile par = new Parfile();
            par.ParfileLoad(new StreamReader(origen));
            Assert.Equal(2, par.GetCantidadParciales());
            Assert.Equal(1, par.rowvuelta);
            Assert.False(par.tipo_rally);

            string destino = origen + ".copia";
            par.GuardarPAR(new StreamWriter(destino));
            // The saved text must keep each number's written form, such as -58.45975 and 12.5.
            Assert.Equal(lineas, File.ReadAllLines(destino));
        }
    }
}
