// Stand-in for the designer helper types of the Mitov gauge library (InstrumentLab) that live in
// Mitov.SignalLab and OpenWire: sizes, fonts, brushes, pens and borders that FormVideo3's designer
// sets. Only the properties it assigns; the gauges draw plainly and read none of them.
using System.Drawing;

namespace Mitov.SignalLab
{
    public enum BevelStyle { None }
    public enum BorderShape { RoundRectangle }

    public class ElementSize { public bool Proportional { get; set; } = true; public float Value { get; set; } }
    public class ElementOffsetSize { public float Value { get; set; } }
    public class ElementOffsets { public ElementOffsetSize X { get; set; } public ElementOffsetSize Y { get; set; } }
    public class Caption { public float Angle { get; set; } public ControlFont Font { get; set; } public ElementOffsets Position { get; set; } public string Text { get; set; } }
    public class CenterColor { public Color Color { get; set; } public GPCenterPoint Point { get; set; } }
    public class ControlBevel { public BevelStyle Style { get; set; } public ElementSize Width { get; set; } }
    public class ControlInnerBevel { public BevelStyle Style { get; set; } public ElementSize Width { get; set; } }
    public class ControlFont { public GPBrush Brush { get; set; } public string Name { get; set; } public GPOptionalMultiPen Pen { get; set; } public ElementSize Size { get; set; } public Vcl.FontStyles Style { get; set; } }
    public class GPBrush { public Color Color { get; set; } public GPGradient Gradient { get; set; } public GPHatch Hatch { get; set; } public GPInterpolationColors InterpolationColors { get; set; } public GPImage Texture { get; set; } }
    public class GPCenterPoint { public bool AutoCenter { get; set; } public float X { get; set; } public float Y { get; set; } }
    public class GPGradient { public CenterColor CenterColor { get; set; } public GPColors Colors { get; set; } public GPPoints Path { get; set; } }
    public class GPHatch { public Color BackgroundColor { get; set; } public Color ForegroundColor { get; set; } }
    public class GPDashStyle { public GPCustomDash CustomDash { get; set; } public float Offset { get; set; } }
    public class GPOptionalMultiPen { public GPBrush Brush { get; set; } public GPPenCompound Compound { get; set; } public GPDashStyle DashStyle { get; set; } public bool Enabled { get; set; } public float MiterLimit { get; set; } public float Width { get; set; } }
    public class GPColors { public Vcl.VclBinaryData InternalData { get; set; } }
    public class GPPoints { public Vcl.VclBinaryData InternalData { get; set; } }
    public class GPInterpolationColors { public Vcl.VclBinaryData InternalData { get; set; } }
    public class GPImage { public Vcl.VclBinaryData InternalData { get; set; } }
    public class GPPenCompound { public Vcl.VclBinaryData InternalData { get; set; } }
    public class GPCustomDash { public Vcl.VclBinaryData InternalData { get; set; } }
    public class OptionalInstrumentProperty { public bool Visible { get; set; } }
    public class ProportionalControlBorder { public ControlInnerBevel BevelInner { get; set; } public ControlBevel BevelOuter { get; set; } public Color Color { get; set; } public ElementSize CornerRadius { get; set; } public bool Proportional { get; set; } public BorderShape Shape { get; set; } public ElementSize Width { get; set; } }
}

namespace OpenWire
{
    /// <summary>The designer's stored pin links (a resource blob); nothing reads it.</summary>
    public class PinConnections { }
}

namespace OpenWire.Proxy
{
    /// <summary>
    /// In OpenWire a sink pin takes the data of the source pins it is linked to. This one only
    /// holds the stored connection data and passes nothing on.
    /// </summary>
    public class SinkPin { public PinConnections ConnectionData { get; set; } }
}
