// Stand-in for DirectShowLib, the DirectShow media graph that FormVideo3 plays a lap's video with.
// Only the members FormVideo3 calls. The graph keeps the clip's position (seconds) and its duration,
// read from an MP4/MOV (mvhd) or AVI (avih) header; it runs, pauses and seeks by the clock, and draws
// no video (it offers no video window, so FormVideo3 treats the clip as audio only). Graph events
// (Paused after Pause, Complete at the end) are queued and announced to the notify window.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace DirectShowLib
{
    public enum EventCode { Complete = 0x01, Paused = 0x0E }
    public enum OABool { False = 0, True = -1 }
    [Flags] public enum WindowStyle { Child = 0x40000000, ClipSiblings = 0x04000000, ClipChildren = 0x02000000 }
    [Flags] public enum AMSeekingSeekingFlags { NoPositioning = 0, AbsolutePositioning = 1 }

    public class DsLong
    {
        readonly long valor;
        public DsLong(long value) { valor = value; }
        public long ToInt64() { return valor; }
    }

    public static class DsResults { public const int E_NoInterface = unchecked((int)0x80004002); }

    public static class DsError
    {
        public static void ThrowExceptionForHR(int hr)
        {
            if (hr < 0) throw new COMException("DirectShow error 0x" + hr.ToString("X8"), hr);
        }
    }

    public interface IGraphBuilder { int RenderFile(string file, string playList); }
    public interface IMediaControl { int Run(); int Pause(); int Stop(); }
    public interface IMediaEventEx
    {
        int SetNotifyWindow(IntPtr hwnd, int lMsg, IntPtr lInstanceData);
        int GetEvent(out EventCode lEventCode, out IntPtr lParam1, out IntPtr lParam2, int msTimeout);
        int FreeEventParams(EventCode lEvCode, IntPtr lParam1, IntPtr lParam2);
    }
    public interface IMediaSeeking { int SetPositions(DsLong pCurrent, AMSeekingSeekingFlags dwCurrentFlags, DsLong pStop, AMSeekingSeekingFlags dwStopFlags); }
    public interface IMediaPosition
    {
        int put_CurrentPosition(double pllTime);
        int get_CurrentPosition(out double pllTime);
        int get_Duration(out double plength);
        int get_Rate(out double pdRate);
        int put_Rate(double dRate);
    }
    public interface IVideoWindow
    {
        int put_Owner(IntPtr owner);
        int put_WindowStyle(WindowStyle windowStyle);
        int SetWindowPosition(int left, int top, int width, int height);
        int get_Visible(out OABool visible);
        int put_Visible(OABool visible);
        int get_FullScreenMode(out OABool fullScreenMode);
        int put_FullScreenMode(OABool fullScreenMode);
        int get_MessageDrain(out IntPtr drain);
        int put_MessageDrain(IntPtr drain);
        int SetWindowForeground(OABool focus);
        int NotifyOwnerMessage(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam);
    }
    public interface IBasicVideo { int GetVideoSize(out int pWidth, out int pHeight); }
    public interface IBasicAudio { int get_Volume(out int plVolume); int put_Volume(int lVolume); }
    public interface IVideoFrameStep { int CanStep(int bMultiple, object pStepObject); int Step(int dwFrames, object pStepObject); }

    public class FilterGraph : IGraphBuilder, IMediaControl, IMediaEventEx, IMediaSeeking, IMediaPosition, IBasicAudio
    {
        const int E_Abort = unchecked((int)0x80004004), FileNotFound = unchecked((int)0x80070002), UnsupportedStream = unchecked((int)0x80040265);
        static readonly MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

        readonly Queue<EventCode> eventos = new Queue<EventCode>();
        readonly Stopwatch reloj = new Stopwatch();
        double duracion, posicion, velocidad = 1;
        bool corriendo, finAvisado;
        IntPtr ventana;
        int mensaje, volumen;

        public int RenderFile(string file, string playList)
        {
            if (!File.Exists(file)) return FileNotFound;
            duracion = Duracion(file);
            return duracion > 0 ? 0 : UnsupportedStream;
        }

        public int Run() { if (!corriendo) { reloj.Restart(); corriendo = true; } return 0; }
        public int Pause() { Fijar(); corriendo = false; Avisar(EventCode.Paused); return 0; }
        public int Stop() { Fijar(); corriendo = false; return 0; }

        public int SetNotifyWindow(IntPtr hwnd, int lMsg, IntPtr lInstanceData) { ventana = hwnd; mensaje = lMsg; return 0; }

        /// <summary>
        /// msTimeout is ignored here: an empty queue returns E_Abort at once, whereas DirectShow's
        /// GetEvent waits up to that many milliseconds for an event before giving E_ABORT.
        /// </summary>
        public int GetEvent(out EventCode lEventCode, out IntPtr lParam1, out IntPtr lParam2, int msTimeout)
        {
            lParam1 = lParam2 = IntPtr.Zero;
            lEventCode = eventos.Count > 0 ? eventos.Dequeue() : 0;
            return lEventCode != 0 ? 0 : E_Abort;
        }

        public int FreeEventParams(EventCode lEvCode, IntPtr lParam1, IntPtr lParam2) { return 0; }

        /// <summary>
        /// Only an absolute current position is applied; the stop position, its flags and relative
        /// positioning are ignored, while DirectShow honours them.
        /// </summary>
        public int SetPositions(DsLong pCurrent, AMSeekingSeekingFlags dwCurrentFlags, DsLong pStop, AMSeekingSeekingFlags dwStopFlags)
        {
            // Positions are in 100 ns units.
            if ((dwCurrentFlags & AMSeekingSeekingFlags.AbsolutePositioning) != 0) put_CurrentPosition(pCurrent.ToInt64() / 1e7);
            return 0;
        }

        public int put_CurrentPosition(double pllTime)
        {
            posicion = Math.Max(0, Math.Min(pllTime, duracion));
            finAvisado = false;
            reloj.Restart();
            return 0;
        }

        public int get_CurrentPosition(out double pllTime) { pllTime = Posicion(); return 0; }
        public int get_Duration(out double plength) { plength = duracion; return 0; }
        public int get_Rate(out double pdRate) { pdRate = velocidad; return 0; }
        public int put_Rate(double dRate) { Fijar(); velocidad = dRate; return 0; }

        public int get_Volume(out int plVolume) { plVolume = volumen; return 0; }
        /// <summary>
        /// Any value is stored and no sound is played at all, unlike DirectShow, which accepts only
        /// -10000 to 0 and rejects other values.
        /// </summary>
        public int put_Volume(int lVolume) { volumen = lVolume; return 0; }

        /// <summary>The position now; at the end of the clip it stays there and Complete is announced once.</summary>
        double Posicion()
        {
            if (!corriendo) return posicion;
            double p = posicion + reloj.Elapsed.TotalSeconds * velocidad;
            if (p < duracion) return p;
            // Complete is queued only when the position is read at or past the end
            // (get_CurrentPosition or a Pause, Stop or put_Rate), whereas DirectShow raises
            // EC_COMPLETE on its own when playback ends.
            if (!finAvisado) { finAvisado = true; Avisar(EventCode.Complete); }
            return duracion;
        }

        void Fijar() { posicion = Posicion(); reloj.Restart(); }

        void Avisar(EventCode codigo)
        {
            eventos.Enqueue(codigo);
            Control destino = ventana == IntPtr.Zero ? null : Control.FromHandle(ventana);
            if (destino == null || !destino.IsHandleCreated) return;
            Message m = Message.Create(ventana, mensaje, IntPtr.Zero, IntPtr.Zero);
            destino.BeginInvoke((Action)(() => wndProc.Invoke(destino, new object[] { m })));
        }

        /// <summary>Seconds, from the MP4/MOV movie header or the AVI main header; 0 when neither is found.</summary>
        static double Duracion(string file)
        {
            using (var s = File.OpenRead(file))
            {
                byte[] cab = Leer(s, 0, 64);
                if (cab.Length >= 56 && Ascii(cab, 0) == "RIFF" && Ascii(cab, 8) == "AVI " && Ascii(cab, 24) == "avih")
                    return BitConverter.ToUInt32(cab, 32) * (double)BitConverter.ToUInt32(cab, 48) / 1e6;
                long finMoov, moov = Caja(s, 0, s.Length, "moov", out finMoov), mvhd = moov < 0 ? -1 : Caja(s, moov, finMoov, "mvhd", out finMoov);
                if (mvhd < 0) return 0;
                byte[] h = Leer(s, mvhd, 32);
                bool v1 = h[0] == 1;
                double escala = BE(h, v1 ? 20 : 12, 4), largo = BE(h, v1 ? 24 : 16, v1 ? 8 : 4);
                return escala > 0 ? largo / escala : 0;
            }
        }

        /// <summary>Offset of the content of the first box of that type between inicio and fin, or -1; finCaja is where it ends.</summary>
        static long Caja(Stream s, long inicio, long fin, string tipo, out long finCaja)
        {
            finCaja = -1;
            for (long p = inicio; p + 8 <= fin;)
            {
                byte[] h = Leer(s, p, 16);
                if (h.Length < 8) break;
                long largo = BE(h, 0, 4), cab = 8;
                if (largo == 1 && h.Length == 16) { largo = BE(h, 8, 8); cab = 16; }
                else if (largo == 0) largo = fin - p;
                if (Ascii(h, 4) == tipo) { finCaja = p + largo; return p + cab; }
                if (largo < 8) break;
                p += largo;
            }
            return -1;
        }

        static byte[] Leer(Stream s, long desde, int n)
        {
            s.Position = desde;
            var b = new byte[n];
            int leidos = s.Read(b, 0, n);
            Array.Resize(ref b, leidos);
            return b;
        }

        static string Ascii(byte[] b, int i) { return Encoding.ASCII.GetString(b, i, 4); }
        static long BE(byte[] b, int i, int n) { long v = 0; for (int k = 0; k < n; k++) v = (v << 8) | b[i + k]; return v; }
    }
}
