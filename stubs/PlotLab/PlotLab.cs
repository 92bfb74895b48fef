// Stand-in for the Mitov PlotLab chart library (Mitov.PlotLab) and the label and brush types it
// shares with SignalLab (Mitov.SignalLab): channels that keep their X/Y data and interpolate it,
// axes with zoom, cursors, cursor links and marker groups. Only the members FireLog calls; the
// Scope control that draws them is in Scope.cs.
using System;
using System.Collections.Generic;
using System.Drawing;
using Vcl;

namespace Mitov.SignalLab
{
    public enum DisplayMarkerShape { Star, Cross }

    public enum CoordinateMode { Axis }

    public class DisplayBrush
    {
        public Color Color { get; set; } = Color.LightGray;
        public BrushStyle Style { get; set; }
    }

    public class BasicOptionalLabel
    {
        public VclFont Font { get; set; } = new VclFont();
        public bool Visible { get; set; } = true;
    }

    public class LabelPosition
    {
        public CoordinateMode CoordinateMode { get; set; }
    }

    public class OptionalLabel : BasicOptionalLabel
    {
        public string Text { get; set; } = "";
        public LabelPosition Position { get; } = new LabelPosition();
    }
}

namespace Mitov.PlotLab
{
    using Mitov.SignalLab;

    public enum ScopeChannelMode { Lines, Markers, YPoints }

    public enum ScopePointsShape { Circle }

    public enum DisplayCursorKind { Normal }

    public enum ZoomOperation { Zoom }

    /// <summary>A list whose Add() and Add(n) append new items made by the owner.</summary>
    public class DisplayCollection<T> : List<T>
    {
        readonly Func<T> crear;

        public DisplayCollection(Func<T> crear)
        {
            this.crear = crear;
        }

        public void Add()
        {
            Add(crear());
        }

        public void Add(int cantidad)
        {
            for (int i = 0; i < cantidad; i++) Add(crear());
        }
    }

    public class DisplayPen
    {
        public Color Color { get; set; } = Color.Black;
        public int Width { get; set; } = 1;
    }

    public class ChannelPoints
    {
        public ScopePointsShape Shape { get; set; }
        public int Size { get; set; } = 3;
        public bool Visible { get; set; }
        public bool UseChannelColor { get; set; } = true;
        public DisplayPen Pen { get; } = new DisplayPen();
    }

    public class ScopeChannelMarker
    {
        public int Position { get; set; }
        public int MarkerGroupIndex { get; set; }
    }

    public class ChannelDrawEventArgs : EventArgs
    {
        public bool WasChanged { get; }
        public int ChannelIndex { get; }

        public ChannelDrawEventArgs(bool wasChanged, int channelIndex)
        {
            WasChanged = wasChanged;
            ChannelIndex = channelIndex;
        }
    }

    public delegate void ChannelDrawEvent(object sender, ChannelDrawEventArgs e);

    /// <summary>The points of a channel, in the order they were added.</summary>
    public class ChannelData
    {
        readonly DisplayChannel canal;
        internal readonly List<double> X = new List<double>();
        internal readonly List<double> Y = new List<double>();

        internal ChannelData(DisplayChannel canal)
        {
            this.canal = canal;
        }

        public void Clear()
        {
            X.Clear();
            Y.Clear();
            canal.Cambio();
        }

        public void AddXYPoint(double x, double y)
        {
            X.Add(x);
            Y.Add(y);
            canal.Cambio();
        }

        public void AddXYData(double[] x, double[] y)
        {
            int n = Math.Min(x.Length, y.Length);
            for (int i = 0; i < n; i++)
            {
                X.Add(x[i]);
                Y.Add(y[i]);
            }
            canal.Cambio();
        }

        public void SetXYData(double[] x, double[] y)
        {
            X.Clear();
            Y.Clear();
            AddXYData(x, y);
        }

        public double[] GetYData()
        {
            return Y.ToArray();
        }

        public int GetDrawSize()
        {
            return X.Count;
        }
    }

    public class DisplayChannel
    {
        readonly Scope scope;
        internal bool cambiado;

        internal DisplayChannel(Scope scope)
        {
            this.scope = scope;
            Data = new ChannelData(this);
        }

        public string Name { get; set; } = "";
        public Color Color { get; set; } = Color.Blue;
        public int Width { get; set; } = 1;
        public int Tag { get; set; }
        public bool Visible { get; set; } = true;
        public int XAxisIndex { get; set; }
        public int YAxisIndex { get; set; }
        public ScopeChannelMode ChannelMode { get; set; }
        public ChannelPoints Points { get; } = new ChannelPoints();
        public ChannelData Data { get; }
        public List<ScopeChannelMarker> DrawMarkers { get; } = new List<ScopeChannelMarker>();

        /// <summary>Raised as the scope draws the channel; WasChanged tells that its data changed since the last draw.</summary>
        public event ChannelDrawEvent ChannelDraw;

        internal void Cambio()
        {
            cambiado = true;
            scope.Invalidate();
        }

        internal void Dibujando(int indice)
        {
            bool cambio = cambiado;
            cambiado = false;
            ChannelDraw?.Invoke(scope, new ChannelDrawEventArgs(cambio, indice));
        }

        /// <summary>The Y values where the line crosses X = x, interpolated between neighbouring points; empty outside the data.</summary>
        public double[] GetYPointsAtValue(double x)
        {
            List<double> X = Data.X, Y = Data.Y, res = new List<double>();
            for (int i = 0; i + 1 < X.Count; i++)
            {
                double a = X[i], b = X[i + 1];
                if ((a <= x && x < b) || (b < x && x <= a))
                    res.Add(Y[i] + (Y[i + 1] - Y[i]) * (x - a) / (b - a));
            }
            if (X.Count > 0 && X[X.Count - 1] == x) res.Add(Y[Y.Count - 1]);
            return res.ToArray();
        }
    }

    public class CursorPosition
    {
        readonly Scope scope;
        double x;

        internal CursorPosition(Scope scope)
        {
            this.scope = scope;
        }

        public double X
        {
            get { return x; }
            set { x = value; scope.Invalidate(); }
        }
    }

    public class DisplayCursor
    {
        internal DisplayCursor(Scope scope)
        {
            Position = new CursorPosition(scope);
        }

        public CursorPosition Position { get; }
        public Color Color { get; set; } = Color.Blue;
        public bool Visible { get; set; } = true;
        public DisplayCursorKind Kind { get; set; }
        /// <summary>
        /// CanDrag is stored, but the scope in this stub never drags a cursor, while in PlotLab a
        /// cursor with CanDrag set follows the mouse.
        /// </summary>
        public bool CanDrag { get; set; } = true;
    }

    public class LinkSelection
    {
        readonly DisplayBrush brush = new DisplayBrush();

        /// <summary>Assigning copies the brush, as the designer properties do.</summary>
        public DisplayBrush Brush
        {
            get { return brush; }
            set { brush.Color = value.Color; brush.Style = value.Style; }
        }

        public bool Visible { get; set; }
    }

    public class MeasurementLine
    {
        public Color Color { get; set; } = Color.Black;
        public bool Visible { get; set; }
        public PenMode Mode { get; set; }
        public int Y { get; set; }
        public OptionalLabel MeasurementLabel { get; } = new OptionalLabel();
    }

    public class CursorLink
    {
        public int BeginCursorIndex { get; set; }
        public int EndCursorIndex { get; set; } = 1;
        public LinkSelection Selection { get; } = new LinkSelection();
        public MeasurementLine MeasurementLine { get; } = new MeasurementLine();
    }

    public class DisplayMarkerGroup
    {
        readonly Scope scope;
        bool visible;

        internal DisplayMarkerGroup(Scope scope)
        {
            this.scope = scope;
        }

        public DisplayBrush Brush { get; } = new DisplayBrush();
        public DisplayPen Pen { get; } = new DisplayPen();
        public DisplayMarkerShape Shape { get; set; }
        public int Size { get; set; } = 5;

        /// <summary>Showing or hiding the group redraws the scope.</summary>
        public bool Visible
        {
            get { return visible; }
            set { visible = value; scope.Invalidate(); }
        }

        public OptionalLabel Labels { get; } = new OptionalLabel();
    }

    public class OptionalView
    {
        public bool Visible { get; set; } = true;
    }

    public class AxisFormat
    {
        public int Precision { get; set; } = 2;
    }

    public class AxisAutoScaling
    {
        public bool Enabled { get; set; } = true;
    }

    public class BasicAxisValue
    {
        public double Value { get; set; }
    }

    /// <summary>
    /// An axis' visible range: the last ZoomTo/ZoomToData; else, while AutoScaling is on, the
    /// extent of the data on it; else Min..Max.
    /// </summary>
    public class DisplayAxis : OptionalView
    {
        readonly Scope scope;
        bool zoom;
        double zMin, zMax;

        internal DisplayAxis(Scope scope)
        {
            this.scope = scope;
        }

        public AxisFormat Format { get; } = new AxisFormat();
        public Color Color { get; set; } = Color.Black;
        public VclFont Font { get; } = new VclFont();
        public OptionalLabel AxisLabel { get; } = new OptionalLabel();
        public AxisAutoScaling AutoScaling { get; } = new AxisAutoScaling();
        public BasicAxisValue Max { get; } = new BasicAxisValue { Value = 100 };
        public BasicAxisValue Min { get; } = new BasicAxisValue();

        public void ZoomTo(double min, double max)
        {
            zoom = true;
            zMin = min;
            zMax = max;
            scope.Invalidate();
        }

        public void ZoomToData(double min, double max)
        {
            ZoomTo(min, max);
        }

        internal double[] Rango()
        {
            double[] r = zoom ? new[] { zMin, zMax } : AutoScaling.Enabled ? scope.Extension(this) : null;
            return r ?? new[] { Min.Value, Max.Value };
        }

        public double CurrentMin => Rango()[0];
        public double CurrentMax => Rango()[1];
    }

    public class BasicScopeYAxis : DisplayAxis
    {
        internal BasicScopeYAxis(Scope scope) : base(scope)
        {
        }
    }

    public class ScopeAdditionalAxis
    {
        public BasicScopeYAxis Axis { get; internal set; }
    }

    public class ScopeYAxis : BasicScopeYAxis
    {
        internal ScopeYAxis(Scope scope) : base(scope)
        {
            AdditionalAxes = new DisplayCollection<ScopeAdditionalAxis>(() => new ScopeAdditionalAxis { Axis = new BasicScopeYAxis(scope) });
        }

        public DisplayCollection<ScopeAdditionalAxis> AdditionalAxes { get; }
    }

    public class ZoomRange
    {
        public double XMin { get; internal set; }
        public double XMax { get; internal set; }
    }

    public class ZoomChangedEventArgs : EventArgs
    {
        public ZoomOperation ZoomOperation { get; internal set; }
        public ZoomRange ZoomValues { get; } = new ZoomRange();
    }

    public class CustomMouseLabelEventArgs : EventArgs
    {
        public double YValue { get; internal set; }
    }

    public class HitPoint
    {
        public OptionalLabel PointLabel { get; } = new OptionalLabel();
    }

    public class ScopeHighlighting
    {
        public HitPoint MouseHitPoint { get; } = new HitPoint();
    }
}
