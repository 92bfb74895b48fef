// Stand-in for the Vcl helper types that the Mitov chart and gauge libraries (PlotLab,
// InstrumentLab) share: fonts, brush and pen styles, and the designer's binary blobs.
// Only the members FireLog calls; both spellings of the enum values that the files use.
using System.Drawing;

namespace Vcl
{
    public enum BrushStyle { Solid, Clear, bsSolid = Solid, bsClear = Clear }

    public enum PenMode { Copy, pmCopy = Copy }

    public enum FontCharset { Default, DEFAULT_CHARSET = Default }

    public enum FontPitch { Default, DEFAULT_PITCH = Default }

    public class FontStyles
    {
        public FontStyles()
        {
        }

        /// <summary>Bit 0 is bold.</summary>
        public FontStyles(int styles)
        {
            Bold = (styles & 1) != 0;
        }

        public bool Bold { get; set; }

        public FontStyle ToFontStyle()
        {
            return Bold ? FontStyle.Bold : FontStyle.Regular;
        }
    }

    public class VclFont
    {
        public VclFont()
        {
            Color = Color.Black;
            Name = "Arial";
            Height = 8;
            Style = new FontStyles();
        }

        public VclFont(Color color, string name, FontCharset charset, FontPitch pitch, bool defaultPitch, int size, FontStyles style)
        {
            Color = color;
            Name = name;
            Height = size;
            Style = style ?? new FontStyles();
        }

        public Color Color { get; set; }
        public string Name { get; set; }
        public int Height { get; set; }
        public FontStyles Style { get; set; }
    }

    /// <summary>An opaque designer blob; nothing reads its content.</summary>
    public class VclBinaryData
    {
    }
}
