/*
 * Writes a KML file holding one tessellated line placemark: the ARGB colour is reordered into
 * KML's form, each point becomes a "lon,lat,alt" line, and the name is escaped and used for both
 * the document and the placemark.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace FireLog
{
    /// <summary>
    /// A KML document holding one named line (a Placemark with a LineString) through the given
    /// coordinates.
    /// </summary>
    internal class KMLLine
    {
        private List<KMLCoordinates> _Coordinates;
        private string _Name;

        public KMLLine(List<KMLCoordinates> Coordinates, string Name)
        {
            _Coordinates = Coordinates;
            _Name = Name;
        }

        public string KMLFilePath { get; set; }

        public string KMLFileName { get; set; }

        /// <summary>
        /// Writes the file; the colour comes as ARGB hex ("FFRRGGBB") and KML wants it as aabbggrr.
        /// </summary>
        public void Save(string hexColor)
        {
            // Pads short input with zeros, so "FF0000" becomes "00FF0000" with alpha 00, and the
            // reordering still finds eight characters.
            string argb = hexColor.PadLeft(8, '0');
            // Keeps alpha first and swaps red with blue: "FF112233" becomes "FF332211", written as
            // "ff332211".
            string kmlColor = argb.Substring(0, 2) + argb.Substring(6, 2) + argb.Substring(4, 2) + argb.Substring(2, 2);
            StringBuilder coords = new StringBuilder();
            foreach (KMLCoordinates c in _Coordinates)
            {
                // The invariant culture keeps the decimal point a dot, so the commas only separate
                // longitude, latitude and altitude, in KML's order.
                coords.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0},{1},{2}", c.Longitude, c.Latitude, c.Altitude));
            }
            // Escaping stops characters such as < and & in the name from breaking the XML.
            string name = System.Security.SecurityElement.Escape(_Name);
            // KMLFilePath and KMLFileName must be set before Save; Path.Combine throws on null.
            File.WriteAllText(Path.Combine(KMLFilePath, KMLFileName),
                "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" +
                "<kml xmlns=\"http://www.opengis.net/kml/2.2\">\n<Document>\n<name>" + name + "</name>\n" +
                "<Placemark>\n<name>" + name + "</name>\n" +
                "<Style><LineStyle><color>" + kmlColor.ToLowerInvariant() + "</color><width>2</width></LineStyle></Style>\n" +
                "<LineString>\n<tessellate>1</tessellate>\n<coordinates>\n" + coords + "</coordinates>\n</LineString>\n" +
                "</Placemark>\n</Document>\n</kml>\n", Encoding.UTF8);
        }
    }
}
