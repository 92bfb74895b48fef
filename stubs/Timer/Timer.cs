// Stand-in for the multimedia timer (Timer, TimerMode) that Principal and FormVideo3 use to play the
// cursor and the video. Declared in namespace FireLog so both files bind to it without a using.
// Ticks come from a thread-pool timer and are raised through SynchronizingObject; a tick is skipped
// while the previous one is still being handled (the handlers pump messages with DoEvents).
using System;
using System.ComponentModel;
using System.Threading;

namespace FireLog
{
    public enum TimerMode { OneShot, Periodic }

    public class Timer : IDisposable
    {
        System.Threading.Timer reloj;
        int ocupado;

        public Timer()
        {
            Period = 1;
            Resolution = 1;
            Mode = TimerMode.Periodic;
        }

        public int Period { get; set; }
        /// <summary>Accuracy asked for, in ms; a thread-pool timer has its own.</summary>
        public int Resolution { get; set; }
        public TimerMode Mode { get; set; }
        public ISynchronizeInvoke SynchronizingObject { get; set; }
        public bool IsRunning { get { return reloj != null; } }

        public event EventHandler Tick;

        public void Start()
        {
            if (IsRunning) return;
            ocupado = 0;
            reloj = new System.Threading.Timer(Vencido, null, Period, Mode == TimerMode.Periodic ? Period : Timeout.Infinite);
        }

        public void Stop()
        {
            if (reloj == null) return;
            reloj.Dispose();
            reloj = null;
        }

        public void Dispose()
        {
            Stop();
        }

        void Vencido(object estado)
        {
            if (Interlocked.Exchange(ref ocupado, 1) == 1) return;
            if (Mode == TimerMode.OneShot) Stop();
            ISynchronizeInvoke sinc = SynchronizingObject;
            try
            {
                if (sinc != null && sinc.InvokeRequired) sinc.BeginInvoke((Action)Lanzar, null);
                else Lanzar();
            }
            catch (InvalidOperationException)
            {
                // The owner's window is gone; nothing to tick.
                ocupado = 0;
            }
        }

        void Lanzar()
        {
            try
            {
                EventHandler h = Tick;
                if (h != null && (IsRunning || Mode == TimerMode.OneShot)) h(this, EventArgs.Empty);
            }
            finally { ocupado = 0; }
        }
    }
}
