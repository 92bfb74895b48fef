// Stand-in for the Mitov gauge library (Mitov.InstrumentLab) that FormVideo3 shows speed, rpm, gap
// and sector with. The gauges are Controls that draw their value plainly: an angular gauge draws a
// dial with a needle between Min and Max, the value and its caption; a segment gauge writes its value
// in its segment colour. The other properties are the designer's, kept and not drawn.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using Mitov.SignalLab;
using OpenWire.Proxy;

namespace Mitov.InstrumentLab
{
    public class ExternalAngularGauge : Control, ISupportInitialize
    {
        double valor;

        public ExternalAngularGauge()
        {
            DoubleBuffered = true;
            Max = 100;
        }

        public double Value { get { return valor; } set { valor = value; Invalidate(); } }
        public double Min { get; set; }
        public double Max { get; set; }
        public Caption Caption { get; set; }
        public AngularGaugeHand Hand { get; set; } = new AngularGaugeHand();
        public new AngularGaugeScale Scale { get; set; }
        public ProportionalControlBorder Border { get; set; }
        public AnalogGaugeCenter Center { get; set; }
        public Glass Glass { get; set; }
        /// <summary>
        /// Nothing ever arrives through this pin in the stub, so Value changes only when it is set
        /// directly; in InstrumentLab a connected OpenWire source pin feeds the gauge its values.
        /// </summary>
        public SinkPin InputPin { get; set; }
        public Vcl.VclBinaryData InternalData { get; set; }
        public AnalogGaugeScaleRanges Ranges { get; set; }
        public bool Transparent { get; set; }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            float r = Math.Min(Width, Height) / 2f - 2;
            if (r <= 0) return;
            PointF c = new PointF(Width / 2f, Height / 2f);
            Color texto = Caption != null && Caption.Font != null && Caption.Font.Brush != null && !Caption.Font.Brush.Color.IsEmpty ? Caption.Font.Brush.Color : Color.White;
            // The dial sweeps 270 degrees clockwise from the lower left (Min) to the lower right (Max).
            using (var arco = new Pen(Color.Gray, 2)) g.DrawArc(arco, c.X - r, c.Y - r, 2 * r, 2 * r, 135, 270);
            double f = Max > Min ? Math.Max(0, Math.Min(1, (Value - Min) / (Max - Min))) : 0;
            // The needle always sweeps the fixed 270 degrees from 135, and Scale.MinAngle and
            // MaxAngle are never read, whereas InstrumentLab lays its scale out between those
            // angles. For example, Min 0, Max 200 and Value 50 give f = 0.25 and an angle of 135 +
            // 67.5 = 202.5 degrees.
            double ang = (135 + 270 * f) * Math.PI / 180;
            using (var aguja = new Pen(Hand.Color, Math.Max(2, r / 25)))
                g.DrawLine(aguja, c, new PointF(c.X + (float)(Math.Cos(ang) * r * 0.85), c.Y + (float)(Math.Sin(ang) * r * 0.85)));
            using (var fuente = new Font(FontFamily.GenericSansSerif, Math.Max(6, r / 5)))
            using (var pincel = new SolidBrush(texto))
            {
                var centrado = new StringFormat { Alignment = StringAlignment.Center };
                g.DrawString(Value.ToString("0.#", CultureInfo.CurrentCulture), fuente, pincel, c.X, c.Y + r * 0.25f, centrado);
                if (Caption != null && Caption.Text != null) g.DrawString(Caption.Text, Font, pincel, c.X, c.Y + r * 0.6f, centrado);
            }
        }
    }

    public class AngularGauge : ExternalAngularGauge
    {
        public AngularGauge(IContainer container) { container.Add(this); }
    }

    public class SegmentGauge : Control, ISupportInitialize
    {
        double valor;

        public SegmentGauge(IContainer container)
        {
            container.Add(this);
            DoubleBuffered = true;
        }

        public double Value { get { return valor; } set { valor = value; Invalidate(); } }
        public double Min { get; set; }
        public double Max { get; set; }
        public Segment Segments { get; set; } = new Segment();
        public ScalePrecision Precision { get; set; } = new ScalePrecision();
        public DecimalPointSegment DecimalPoint { get; set; }
        public SegmentGaugeDigits Digits { get; set; }
        public SegmentIndents Indents { get; set; }
        public SignSegment Sign { get; set; }
        public SinkPin InputPin { get; set; }
        public Vcl.VclBinaryData InternalData { get; set; }
        public bool Transparent { get; set; }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Height < 4) return;
            // Digits, Sign and DecimalPoint are not read. The value is written as plain
            // right-aligned text with Precision.NumberDigits decimals, rather than as lit and
            // unlit segments as InstrumentLab draws it.
            string s = Value.ToString("F" + Precision.NumberDigits, CultureInfo.CurrentCulture);
            using (var fuente = new Font(FontFamily.GenericMonospace, Height * 0.55f, FontStyle.Bold, GraphicsUnit.Pixel))
            using (var pincel = new SolidBrush(Segments.Color))
                e.Graphics.DrawString(s, fuente, pincel, new RectangleF(0, 0, Width, Height),
                    new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center });
        }
    }

    public class AnalogGaugeCenter { public AnalogGaugeCenterItem Bottom { get; set; } public AnalogGaugeCenterItem Top { get; set; } }
    public class AnalogGaugeCenterItem { public Color Color { get; set; } public ElementSize Size { get; set; } }
    public class AnalogGaugeRange { public Color Color { get; set; } public float Range { get; set; } }
    public class AnalogGaugeScaleRanges { public Color Color { get; set; } public ElementSize Position { get; set; } public ElementSize Width { get; set; } public List<AnalogGaugeRange> Ranges { get; } = new List<AnalogGaugeRange>(); }
    public class AngularGaugeHand { public Color Color { get; set; } = Color.Red; public ElementSize Length { get; set; } public ElementSize TailIndentSize { get; set; } public ElementSize TailLength { get; set; } public ElementSize TailWidth { get; set; } public ElementSize TipWidth { get; set; } }
    public class AngularGaugeScale { public InstrumentMajorTicks MajorTicks { get; set; } public InstrumentLabeledTicks MinorTicks { get; set; } public float MaxAngle { get; set; } public float MinAngle { get; set; } public ElementSize Position { get; set; } public ScalePrecision Precision { get; set; } }
    public class DecimalPointOffset { public ElementSize Bottom { get; set; } public ElementSize Right { get; set; } }
    public class DecimalPointSegment { public DecimalPointOffset Offset { get; set; } public ElementSize Size { get; set; } public bool Visible { get; set; } }
    public class Glass { public Color Color { get; set; } public bool Visible { get; set; } }
    public class InactiveColor { public Color Color { get; set; } }
    public class InstrumentEndTick { public OptionalInstrumentProperty TickLabel { get; set; } public bool Visible { get; set; } }
    public class InstrumentLabeledTicks { public GPBrush Brush { get; set; } public uint Count { get; set; } public InstrumentTicksText Labels { get; set; } public ElementSize Length { get; set; } public ElementSize Thickness { get; set; } public bool Visible { get; set; } }
    public class InstrumentMajorTicks : InstrumentLabeledTicks { public InstrumentEndTick MaxTick { get; set; } public InstrumentEndTick MinTick { get; set; } }
    public class InstrumentTicksText { public float Angle { get; set; } public ControlFont Font { get; set; } public ElementSize Position { get; set; } public bool Visible { get; set; } }
    public class ScalePrecision { public bool FixedPrecision { get; set; } public uint NumberDigits { get; set; } }
    public class Segment { public Color CenterColor { get; set; } public Color Color { get; set; } = Color.Lime; public ElementSize Gap { get; set; } public ElementSize Width { get; set; } public InactiveColor InactiveColor { get; set; } }
    public class SegmentGaugeDigits { public bool AutoSize { get; set; } public uint Base { get; set; } public uint NumberDigits { get; set; } }
    public class SegmentIndents { public ElementSize Bottom { get; set; } public ElementSize Left { get; set; } public ElementSize Right { get; set; } public ElementSize Top { get; set; } }
    public class SignSegment { public ElementSize Length { get; set; } public ElementSize Size { get; set; } public ElementSize Width { get; set; } public SignSegmentOffsets Offsets { get; set; } public bool ShowPlus { get; set; } public bool Visible { get; set; } }
    public class SignSegmentOffsets { public ElementSize Separation { get; set; } public ElementOffsetSize X { get; set; } public ElementOffsetSize Y { get; set; } }
}
