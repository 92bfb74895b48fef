using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DirectShowLib;

namespace FireLog
{
    /// <summary>
    /// The window that picks a log's video and aligns it with the data. The log's sample with
    /// video == 1 (the logger marks where the camera started) is matched with the video position
    /// the user chooses with play, pause and steps, on the DirectShow graph FormVideo3 plays with;
    /// the position is shown in mm:ss.fff. Sincronizar sets on the log what FormVideo3 reads.
    /// </summary>
    public partial class FormVideoSync : Form
    {
        /// <summary>One step of Atrás/Adelante in ms: a frame at 25 fps.</summary>
        const double Paso = 40;

        List<Firefile> ListaFireFile;
        int archivo;
        /// <summary>Row of Tables[0] with video == 1 (the last one, as BuscaVideoUno takes), -1 when there is none.</summary>
        int filavideo = -1;
        string videopath;

        IGraphBuilder graphBuilder;
        IMediaControl mediaControl;
        IMediaPosition mediaPosition;
        IVideoWindow videoWindow;

        public FormVideoSync(ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr, int archivo)
        {
            InitializeComponent();
            ListaFireFile = ListaFireFiler;
            this.archivo = archivo;
            DataTable datos = ListaFireFile[archivo].Datos.Tables[0];
            for (int n = 0; n < datos.Rows.Count; n++)
                if (Convert.ToDouble(datos.Rows[n]["video"]) == 1) filavideo = n;
            labelArchivo.Text = "Archivo: " + ListaFireFile[archivo].MFileName;
            if (filavideo == -1)
                labelMuestra.Text = "El archivo no tiene muestra de video (video = 1).";
            else
                labelMuestra.Text = "Muestra de video (inicio de la cámara): " + Tiempo(Convert.ToDouble(datos.Rows[filavideo]["atiem"]))
                    + " de datos. Lleve el video a ese instante y sincronice.";
        }

        void bAbrir_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Seleccione el video";
            ofd.Filter = "Video (*.mp4;*.mov;*.avi)|*.mp4;*.mov;*.avi";
            if (ofd.ShowDialog() == DialogResult.OK)
                Openvideo(ofd.FileName);
        }

        /// <summary>Opens the clip paused at its start, in panelVideo when the graph has a video window.</summary>
        void Openvideo(string filename)
        {
            CerrarVideo();
            graphBuilder = (IGraphBuilder)new FilterGraph();
            try
            {
                DsError.ThrowExceptionForHR(graphBuilder.RenderFile(filename, null));
            }
            catch (COMException)
            {
                graphBuilder = null;
                MessageBox.Show("No se pudo abrir el video " + filename);
                return;
            }
            mediaControl = (IMediaControl)graphBuilder;
            mediaPosition = (IMediaPosition)graphBuilder;
            videoWindow = graphBuilder as IVideoWindow;
            if (videoWindow != null)
            {
                videoWindow.put_Owner(panelVideo.Handle);
                videoWindow.put_WindowStyle(WindowStyle.Child | WindowStyle.ClipSiblings | WindowStyle.ClipChildren);
                videoWindow.SetWindowPosition(0, 0, panelVideo.Width, panelVideo.Height);
            }
            mediaControl.Pause();
            videopath = filename;
            double duracion;
            mediaPosition.get_Duration(out duracion);
            labelVideo.Text = Path.GetFileName(filename) + "  (" + Tiempo(duracion * 1000) + ")";
            bAtras.Enabled = bPlay.Enabled = bPause.Enabled = bAdelante.Enabled = bSincronizar.Enabled = true;
            MostrarPosicion();
        }

        void CerrarVideo()
        {
            timerPosicion.Stop();
            if (mediaControl != null) mediaControl.Stop();
            if (videoWindow != null)
            {
                videoWindow.put_Visible(OABool.False);
                videoWindow.put_Owner(IntPtr.Zero);
            }
            if (graphBuilder != null && Marshal.IsComObject(graphBuilder)) Marshal.ReleaseComObject(graphBuilder);
            graphBuilder = null;
            mediaControl = null;
            mediaPosition = null;
            videoWindow = null;
        }

        void bPlay_Click(object sender, EventArgs e)
        {
            mediaControl.Run();
            timerPosicion.Start();
        }

        void bPause_Click(object sender, EventArgs e)
        {
            mediaControl.Pause();
            timerPosicion.Stop();
            MostrarPosicion();
        }

        void bAtras_Click(object sender, EventArgs e)
        {
            Mover(-Paso);
        }

        void bAdelante_Click(object sender, EventArgs e)
        {
            Mover(Paso);
        }

        void Mover(double ms)
        {
            double duracion;
            mediaPosition.get_Duration(out duracion);
            mediaPosition.put_CurrentPosition(Math.Min(duracion, Math.Max(0, (Posicion() + ms) / 1000)));
            MostrarPosicion();
        }

        /// <summary>The video position in ms.</summary>
        double Posicion()
        {
            double segundos;
            mediaPosition.get_CurrentPosition(out segundos);
            return segundos * 1000;
        }

        void MostrarPosicion()
        {
            labelPosicion.Text = Tiempo(Posicion());
        }

        void timerPosicion_Tick(object sender, EventArgs e)
        {
            MostrarPosicion();
        }

        string Tiempo(double ms)
        {
            return ListaFireFile[archivo].Tiempo_a_string((int)Math.Round(ms), true);
        }

        /// <summary>
        /// The video position now is the instant of the video sample. FormVideo3 places lap n at
        /// offsetcursorvideoV1 plus the times of laps 1..n-1, so V1 is that position moved by the
        /// data time from the video sample to the start of lap 1 (the end of the out lap, Tables[1]).
        /// </summary>
        void bSincronizar_Click(object sender, EventArgs e)
        {
            if (filavideo == -1)
            {
                MessageBox.Show("El archivo no tiene canal de Video sincronizado (ninguna muestra con video = 1). No se sincronizó.");
                return;
            }
            Firefile ff = ListaFireFile[archivo];
            double iniciovuelta1 = 0;
            if (ff.Datos.Tables.Count > 1)
                foreach (DataRow r in ff.Datos.Tables[1].Rows) iniciovuelta1 += Convert.ToDouble(r["tiem"]);
            ff.archivovideopath = videopath;
            ff.archivovideoname = Path.GetFileName(videopath);
            ff.offsetcursor = Convert.ToDouble(ff.Datos.Tables[0].Rows[filavideo]["atiem"]);
            ff.offsetcursorvideo = Posicion();
            ff.offsetcursorvideoV1 = ff.offsetcursorvideo + (iniciovuelta1 - ff.offsetcursor);
            ff.videosyncrinizado = true;
            Close();
        }

        void bCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        void FormVideoSync_FormClosing(object sender, FormClosingEventArgs e)
        {
            CerrarVideo();
        }
    }
}
