/*
 * Builds a two-point KMLLine with a name and saves it to a new folder with an ARGB hex colour. It
 * reads the file back and checks the name, the colour in KML's aabbggrr order and the coordinate
 * lines.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace FireLog.Tests
{
    public class KMLTests
    {
        [Fact]
        public void LineaKMLConLasCoordenadasYElColorDelSlot()
        {
            Entorno.Preparar();
            List<KMLCoordinates> puntos = new List<KMLCoordinates>
            {
                new KMLCoordinates(-58.4597, -34.6942),
                new KMLCoordinates(-58.4601, -34.6950),
            };
            KMLLine linea = new KMLLine(puntos, "PM:ensayo.hlg /V:1");
            linea.KMLFilePath = Entorno.NuevaCarpeta();
            linea.KMLFileName = "vuelta.KML";
            // The export passes the slot's velo colour as ARGB hex: FF1020F0 is R=10 G=20 B=F0.
            linea.Save(string.Format("{0:X}", unchecked((int)0xFF1020F0)));

            string kml = File.ReadAllText(Path.Combine(linea.KMLFilePath, linea.KMLFileName));
            Assert.Contains("<name>PM:ensayo.hlg /V:1</name>", kml);
            // The same colour with its bytes in alpha, blue, green, red order and in lowercase.
            Assert.Contains("<color>fff02010</color>", kml);
            // Each point is written as longitude,latitude,0 on its own line; -34.6950 comes out as
            // -34.695. Removing '\r' lets the check hold with either line ending.
            Assert.Contains("-58.4597,-34.6942,0\n-58.4601,-34.695,0", kml.Replace("\r", ""));
        }
    }
}
