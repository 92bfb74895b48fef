// Stand-in for the Mitov PlotLab Scope control: draws its channels, cursors, cursor links and
// markers plainly with GDI+, maps pixels to axis values, zooms the X axis to a box dragged with
// the left button (raising ZoomChanged) and labels the point under the mouse.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Mitov.SignalLab;
using Vcl;

namespace Mitov.PlotLab
{
    public class Scope : Control
    {
        Point? inicioZoom;
        Point finZoom;
        PointF? resaltado;

        public Scope()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = Color.White;
            Channels = new DisplayCollection<DisplayChannel>(() => new DisplayChannel(this));
            Cursors = new DisplayCollection<DisplayCursor>(() => new DisplayCursor(this));
            CursorLinks = new DisplayCollection<CursorLink>(() => new CursorLink());
            MarkerGroups = new DisplayCollection<DisplayMarkerGroup>(() => new DisplayMarkerGroup(this));
            XAxis = new DisplayAxis(this);
            XAxis.Format.Precision = 0;
            YAxis = new ScopeYAxis(this);
        }

        public DisplayCollection<DisplayChannel> Channels { get; }
        public DisplayCollection<DisplayCursor> Cursors { get; }
        public DisplayCollection<CursorLink> CursorLinks { get; }
        public DisplayCollection<DisplayMarkerGroup> MarkerGroups { get; }
        public DisplayAxis XAxis { get; }
        public ScopeYAxis YAxis { get; }
        public ScopeHighlighting Highlighting { get; } = new ScopeHighlighting();

        public event EventHandler<ZoomChangedEventArgs> ZoomChanged;
        public event EventHandler<CustomMouseLabelEventArgs> CustomMouseHitLabel;

        public void RefreshView()
        {
            Invalidate();
        }

        /// <summary>The plot area, inside the room the axes' labels take.</summary>
        Rectangle Area
        {
            get
            {
                int izq = YAxis.Visible ? 60 : 10;
                int der = YAxis.AdditionalAxes.Count > 0 && YAxis.AdditionalAxes[0].Axis.Visible ? 60 : 10;
                return new Rectangle(izq, 8, Math.Max(1, Width - izq - der), Math.Max(1, Height - (XAxis.Visible ? 38 : 12)));
            }
        }

        DisplayAxis EjeY(DisplayChannel c)
        {
            return c.YAxisIndex >= 1 && c.YAxisIndex <= YAxis.AdditionalAxes.Count ? YAxis.AdditionalAxes[c.YAxisIndex - 1].Axis : (DisplayAxis)YAxis;
        }

        /// <summary>Smallest and largest value of the data on the axis, or null when it has none.</summary>
        internal double[] Extension(DisplayAxis eje)
        {
            double min = double.MaxValue, max = double.MinValue;
            foreach (DisplayChannel c in Channels)
            {
                if (eje != XAxis && EjeY(c) != eje) continue;
                foreach (double v in eje == XAxis ? c.Data.X : c.Data.Y)
                {
                    if (v < min) min = v;
                    if (v > max) max = v;
                }
            }
            return min <= max ? new[] { min, max } : null;
        }

        static double Span(double[] r)
        {
            double s = r[1] - r[0];
            return s != 0 && !double.IsNaN(s) && !double.IsInfinity(s) ? s : 1;
        }

        static float Fijar(double p)
        {
            return double.IsNaN(p) ? 0 : (float)Math.Max(-1e6, Math.Min(1e6, p));
        }

        PointF Punto(double x, double y, Rectangle a, double[] rx, double[] ry)
        {
            return new PointF(Fijar(a.Left + (x - rx[0]) / Span(rx) * a.Width), Fijar(a.Bottom - (y - ry[0]) / Span(ry) * a.Height));
        }

        PointF[] Puntos(DisplayChannel c, Rectangle a, double[] rx)
        {
            double[] ry = EjeY(c).Rango();
            PointF[] p = new PointF[c.Data.X.Count];
            for (int i = 0; i < p.Length; i++) p[i] = Punto(c.Data.X[i], c.Data.Y[i], a, rx, ry);
            return p;
        }

        public void GetAxisValueAt(int x, int y, out double vx, out double vy)
        {
            Rectangle a = Area;
            double[] rx = XAxis.Rango(), ry = YAxis.Rango();
            vx = rx[0] + (x - a.Left) * Span(rx) / a.Width;
            vy = ry[0] + (a.Bottom - y) * Span(ry) / a.Height;
        }

        public Bitmap GetAsBitmap()
        {
            Bitmap b = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
            using (Graphics g = Graphics.FromImage(b))
            {
                g.Clear(BackColor);
                Dibujar(g);
            }
            return b;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Dibujar(e.Graphics);
        }

        static Font Fuente(VclFont f)
        {
            return new Font(f.Name ?? "Arial", Math.Max(6, Math.Abs(f.Height)), f.Style != null ? f.Style.ToFontStyle() : FontStyle.Regular);
        }

        static void Texto(Graphics g, string texto, VclFont fuente, float x, float y, StringAlignment h, StringAlignment v)
        {
            using (Font f = Fuente(fuente))
            using (SolidBrush b = new SolidBrush(fuente.Color))
            using (StringFormat sf = new StringFormat { Alignment = h, LineAlignment = v })
                g.DrawString(texto, f, b, x, y, sf);
        }

        bool Enlaza(CursorLink l, Rectangle a, double[] rx, out float x1, out float x2)
        {
            x1 = x2 = 0;
            if (l.BeginCursorIndex < 0 || l.EndCursorIndex < 0 || l.BeginCursorIndex >= Cursors.Count || l.EndCursorIndex >= Cursors.Count) return false;
            x1 = Punto(Cursors[l.BeginCursorIndex].Position.X, 0, a, rx, rx).X;
            x2 = Punto(Cursors[l.EndCursorIndex].Position.X, 0, a, rx, rx).X;
            return true;
        }

        void Dibujar(Graphics g)
        {
            for (int i = 0; i < Channels.Count; i++) Channels[i].Dibujando(i);
            Rectangle a = Area;
            double[] rx = XAxis.Rango();
            float x1, x2;
            g.SetClip(a);
            // The brush's Style is ignored here and the selection is always filled solid, while a
            // Clear VCL brush style fills nothing.
            foreach (CursorLink l in CursorLinks)
                if (l.Selection.Visible && Enlaza(l, a, rx, out x1, out x2))
                    using (SolidBrush b = new SolidBrush(l.Selection.Brush.Color))
                        g.FillRectangle(b, Math.Min(x1, x2), a.Top, Math.Abs(x2 - x1), a.Height);
            foreach (DisplayChannel c in Channels)
            {
                if (!c.Visible || c.Data.X.Count == 0) continue;
                PointF[] p = Puntos(c, a, rx);
                using (Pen pen = new Pen(c.Color, c.Width))
                using (SolidBrush b = new SolidBrush(c.Color))
                {
                    if (c.ChannelMode == ScopeChannelMode.Lines && p.Length > 1) g.DrawLines(pen, p);
                    else foreach (PointF q in p) g.FillRectangle(b, q.X - 1, q.Y - 1, 3, 3);
                }
                if (c.Points.Visible)
                    using (Pen pen = new Pen(c.Points.UseChannelColor ? c.Color : c.Points.Pen.Color, c.Points.Pen.Width))
                        foreach (PointF q in p) g.DrawEllipse(pen, q.X - c.Points.Size / 2f, q.Y - c.Points.Size / 2f, c.Points.Size, c.Points.Size);
                foreach (ScopeChannelMarker m in c.DrawMarkers) Marcar(g, c, m, p);
            }
            foreach (DisplayCursor cu in Cursors)
                if (cu.Visible)
                    using (Pen pen = new Pen(cu.Color))
                    {
                        float x = Punto(cu.Position.X, 0, a, rx, rx).X;
                        g.DrawLine(pen, x, a.Top, x, a.Bottom);
                    }
            foreach (CursorLink l in CursorLinks)
                if (l.MeasurementLine.Visible && Enlaza(l, a, rx, out x1, out x2))
                {
                    using (Pen pen = new Pen(l.MeasurementLine.Color))
                        g.DrawLine(pen, x1, a.Bottom - 3, x2, a.Bottom - 3);
                    if (l.MeasurementLine.MeasurementLabel.Visible)
                        Texto(g, l.MeasurementLine.MeasurementLabel.Text, l.MeasurementLine.MeasurementLabel.Font, (x1 + x2) / 2, a.Bottom - 4, StringAlignment.Center, StringAlignment.Far);
                }
            g.ResetClip();
            g.DrawRectangle(Pens.Gray, a);
            Eje(g, XAxis, a, 0);
            Eje(g, YAxis, a, 1);
            // Only the first additional Y axis is drawn in this stub, while PlotLab shows every
            // visible additional axis.
            if (YAxis.AdditionalAxes.Count > 0) Eje(g, YAxis.AdditionalAxes[0].Axis, a, 2);
            if (resaltado != null)
            {
                PointF q = resaltado.Value;
                g.DrawEllipse(Pens.Black, q.X - 4, q.Y - 4, 8, 8);
                Texto(g, Highlighting.MouseHitPoint.PointLabel.Text, Highlighting.MouseHitPoint.PointLabel.Font, q.X + 6, q.Y - 6, StringAlignment.Near, StringAlignment.Far);
            }
            if (inicioZoom != null)
                using (Pen pen = new Pen(Color.Gray) { DashStyle = DashStyle.Dash })
                    g.DrawRectangle(pen, Math.Min(inicioZoom.Value.X, finZoom.X), Math.Min(inicioZoom.Value.Y, finZoom.Y),
                        Math.Abs(finZoom.X - inicioZoom.Value.X), Math.Abs(finZoom.Y - inicioZoom.Value.Y));
        }

        void Marcar(Graphics g, DisplayChannel c, ScopeChannelMarker m, PointF[] p)
        {
            if (m.MarkerGroupIndex < 0 || m.MarkerGroupIndex >= MarkerGroups.Count || m.Position < 0 || m.Position >= p.Length) return;
            DisplayMarkerGroup mg = MarkerGroups[m.MarkerGroupIndex];
            if (!mg.Visible) return;
            PointF q = p[m.Position];
            float s = mg.Size;
            using (Pen pen = new Pen(mg.Pen.Color))
            {
                g.DrawLine(pen, q.X - s, q.Y - s, q.X + s, q.Y + s);
                g.DrawLine(pen, q.X - s, q.Y + s, q.X + s, q.Y - s);
                if (mg.Shape == DisplayMarkerShape.Star)
                {
                    g.DrawLine(pen, q.X - s, q.Y, q.X + s, q.Y);
                    g.DrawLine(pen, q.X, q.Y - s, q.X, q.Y + s);
                }
            }
            if (mg.Labels.Visible)
                Texto(g, mg.Labels.Text.Replace("%Y", c.Data.Y[m.Position].ToString("N" + EjeY(c).Format.Precision)), mg.Labels.Font, q.X + s, q.Y - s, StringAlignment.Near, StringAlignment.Far);
        }

        /// <summary>Ticks and values of an axis: lado 0 below, 1 left, 2 right of the plot area.</summary>
        void Eje(Graphics g, DisplayAxis eje, Rectangle a, int lado)
        {
            if (!eje.Visible) return;
            double[] r = eje.Rango();
            int n = lado == 0 || a.Height >= 60 ? 4 : 1;
            using (Pen pen = new Pen(eje.Color))
                for (int i = 0; i <= n; i++)
                {
                    string t = (r[0] + Span(r) * i / n).ToString("N" + eje.Format.Precision);
                    if (lado == 0)
                    {
                        float x = a.Left + a.Width * i / 4f;
                        g.DrawLine(pen, x, a.Bottom, x, a.Bottom + 3);
                        Texto(g, t, eje.Font, x, a.Bottom + 3, StringAlignment.Center, StringAlignment.Near);
                    }
                    else
                    {
                        float y = a.Bottom - a.Height * i / (float)n, x = lado == 1 ? a.Left : a.Right;
                        g.DrawLine(pen, x - 3, y, x + 3, y);
                        Texto(g, t, eje.Font, lado == 1 ? x - 4 : x + 4, y, lado == 1 ? StringAlignment.Far : StringAlignment.Near, StringAlignment.Center);
                    }
                }
            if (!eje.AxisLabel.Visible || string.IsNullOrEmpty(eje.AxisLabel.Text)) return;
            if (lado == 0)
                Texto(g, eje.AxisLabel.Text, eje.AxisLabel.Font, a.Left + a.Width / 2f, Height - 1, StringAlignment.Center, StringAlignment.Far);
            else
            {
                g.TranslateTransform(lado == 1 ? 2 : Width - 2, a.Top + a.Height / 2f);
                g.RotateTransform(lado == 1 ? -90 : 90);
                Texto(g, eje.AxisLabel.Text, eje.AxisLabel.Font, 0, 0, StringAlignment.Center, StringAlignment.Near);
                g.ResetTransform();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            if (e.Button == MouseButtons.Left && (ModifierKeys & Keys.Shift) == 0)
                inicioZoom = finZoom = e.Location;
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (inicioZoom != null)
            {
                finZoom = e.Location;
                Invalidate();
            }
            else if (e.Button == MouseButtons.None)
                Resaltar(e.Location);
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (inicioZoom == null || e.Button != MouseButtons.Left) return;
            int x0 = inicioZoom.Value.X;
            inicioZoom = null;
            Invalidate();
            if (Math.Abs(e.X - x0) < 5) return;
            double min, max, y;
            GetAxisValueAt(Math.Min(x0, e.X), 0, out min, out y);
            GetAxisValueAt(Math.Max(x0, e.X), 0, out max, out y);
            XAxis.ZoomTo(min, max);
            ZoomChangedEventArgs z = new ZoomChangedEventArgs { ZoomOperation = ZoomOperation.Zoom };
            z.ZoomValues.XMin = min;
            z.ZoomValues.XMax = max;
            ZoomChanged?.Invoke(this, z);
        }

        /// <summary>Labels the data point nearest the mouse, within 6 pixels.</summary>
        void Resaltar(Point m)
        {
            Rectangle a = Area;
            double[] rx = XAxis.Rango();
            PointF? cerca = null;
            double dist = 36, valor = 0;
            DisplayChannel canal = null;
            foreach (DisplayChannel c in Channels)
            {
                if (!c.Visible) continue;
                PointF[] p = Puntos(c, a, rx);
                for (int i = 0; i < p.Length; i++)
                {
                    double d = (p[i].X - m.X) * (p[i].X - m.X) + (p[i].Y - m.Y) * (p[i].Y - m.Y);
                    if (d < dist)
                    {
                        dist = d;
                        cerca = p[i];
                        valor = c.Data.Y[i];
                        canal = c;
                    }
                }
            }
            if (cerca == resaltado) return;
            resaltado = cerca;
            if (canal != null)
            {
                Highlighting.MouseHitPoint.PointLabel.Text = valor.ToString("N" + EjeY(canal).Format.Precision);
                CustomMouseHitLabel?.Invoke(this, new CustomMouseLabelEventArgs { YValue = valor });
            }
            Invalidate();
        }
    }
}
