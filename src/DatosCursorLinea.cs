/*
 * Keeps the four slots in parallel arrays indexed 0 to 3. Every property setter goes through
 * Poner, which stores the value, recalculates the height and requests a repaint. OnPaint draws
 * only the visible slots, stacked from the top.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FireLog
{
    /// <summary>
    /// The value box FormGrafico lays over a plot: one line per slot (PM, C1, C2, C3) with the
    /// value at the cursor, each in its slot's colour. PRES is the number format FormGrafico reads
    /// back to write the lines.
    /// </summary>
    public class DatosCursorLinea : UserControl
    {
        readonly string[] texto = { "", "", "", "" };
        /// <summary>
        /// All slots start hidden, so the box stays 4 pixels high and empty until a Visible setter
        /// is used.
        /// </summary>
        readonly bool[] visible = new bool[4];
        readonly int[] color = { Color.Black.ToArgb(), Color.Black.ToArgb(), Color.Black.ToArgb(), Color.Black.ToArgb() };

        public string PRES = "N2";

        public DatosCursorLinea()
        {
            BackColor = Color.White;
            BorderStyle = BorderStyle.FixedSingle;
            DoubleBuffered = true;
            Size = new Size(130, 4);
        }

        public string LPM { set { Poner(texto, 0, value); } }
        public string LC1 { set { Poner(texto, 1, value); } }
        public string LC2 { set { Poner(texto, 2, value); } }
        public string LC3 { set { Poner(texto, 3, value); } }
        public bool VisibleLPM { set { Poner(visible, 0, value); } }
        public bool VisibleLC1 { set { Poner(visible, 1, value); } }
        public bool VisibleLC2 { set { Poner(visible, 2, value); } }
        public bool VisibleLC3 { set { Poner(visible, 3, value); } }
        public int ColorLPM { set { Poner(color, 0, value); } }
        public int ColorLC1 { set { Poner(color, 1, value); } }
        public int ColorLC2 { set { Poner(color, 2, value); } }
        public int ColorLC3 { set { Poner(color, 3, value); } }

        void Poner<T>(T[] lista, int linea, T valor)
        {
            lista[linea] = valor;
            // Height is recalculated on every setter, text and colour included. For example, two
            // visible slots with a 13-pixel font give 4 + 26 = 30.
            Height = 4 + Font.Height * Array.FindAll(visible, v => v).Length;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int y = 1;
            for (int i = 0; i < 4; i++)
            {
                if (!visible[i]) continue;
                using (SolidBrush b = new SolidBrush(Color.FromArgb(color[i])))
                    e.Graphics.DrawString(texto[i], Font, b, 2, y);
                // Only drawn lines move y down, so hidden slots leave no gap between the visible
                // ones.
                y += Font.Height;
            }
        }
    }
}
