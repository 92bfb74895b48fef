/*
 * Holds one test setup: a start value and channel, an end value and channel, and two counts for
 * partials. The parameterless constructor fills in the defaults 60, 1000, "velo", "adist", 100 and
 * 10.
 */
namespace FireLog
{
	public class SeteoTest
	{
		public double valorInicio;
		public double valorFin;
		public string canalInicio;
		public string canalFin;

		public int parciales;
		public int cantidadparciales;

		public SeteoTest()
		{
			valorInicio = 60;
			valorFin  = 1000;
			canalInicio = "velo";
			canalFin = "adist";
			parciales = 100;
			cantidadparciales = 10;
		}


		public SeteoTest(double ini, double fin, string cini, string cfin, int par, int cpar)
		{
			valorInicio = ini;
			valorFin = fin;
			canalInicio = cini;
			canalFin = cfin;
			parciales = par;
			cantidadparciales = cpar;

		}

	}
}
