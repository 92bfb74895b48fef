/*
 * Plays one lap of a recorded video next to two dial gauges and two segment displays, and keeps
 * the video in step with a shared data cursor. The constructor stores the shared lists and the
 * slot number comp, then shows the form. Showing works out where the lap starts in the file,
 * builds a DirectShow filter graph for the video and leaves it paused on that frame. Callers then
 * drive playback through the public Do* methods and through CambiarCursor_Pos, which seeks the
 * video to the cursor's time whenever it is not running. Graph events arrive as a window message
 * handled in WndProc, and a one-second timer refreshes the status bar during playback.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DirectShowLib;

#endregion

namespace FireLog
{
	/// <summary>
	/// Form that owns one DirectShow graph and the gauges for a single comparison slot; every video
	/// call assumes PlayMovieInWindow has already filled the interface fields.
	/// </summary>
	public class FormVideo3 : Form
	{
            #region Miembros
        /// <summary>
        /// Signature for AvanceCursor, which carries a cursor position to whoever listens.
        /// </summary>
        public delegate void VideoChangedHandler(object sender, CursorPosEventArgs e);
        /// <summary>
        /// Signature for VideoClose, raised from Dispose with the slot number and the text "CLOSE".
        /// </summary>
        public delegate void VideoCloseHandler(object sender, VideoEventArgs e);
        /// <summary>
        /// Private message number that the graph posts to this window's handle; WndProc must test
        /// for the same value, or events such as Paused are never read.
        /// </summary>
        private const int WMGraphNotify = 0x040D;
        internal enum MediaType
            {
                Audio,
                Video
            }
            internal enum PlayState
            {
                Stopped,
                Paused,
                Running,
                Init
            };
            /// <summary>
            /// Volume values passed straight to IBasicAudio, in hundredths of a decibel: 0 is full
            /// volume and -10000 is silence; ToggleMute switches between the two.
            /// </summary>
            private const int VolumeFull = 0;
            private const int VolumeSilence = -10000;
            private System.ComponentModel.IContainer components;
            private Panel panel1;
            private StatusBar statusBar1;
            private StatusBarPanel statusBarPanel1;
            private StatusBarPanel statusBarPanel3;
            private ImageList imageList1;
            private TableLayoutPanel tableLayoutPanel1;
            private Mitov.InstrumentLab.AngularGauge aGVelo;
            private TableLayoutPanel tLP2;
            private Mitov.InstrumentLab.AngularGauge aGRPM;
            private Mitov.InstrumentLab.SegmentGauge sGaugeVentaja;
            private TableLayoutPanel tableLayoutPanel2;
            private Mitov.InstrumentLab.SegmentGauge sGaugePar;
            private SplitContainer splitContainer1;
            /// <summary>
            /// Set by HandleGraphEvent when the graph reports Paused; DoCero clears it and waits
            /// for it to become true again.
            /// </summary>
            private bool EventPaused=false;
            private IGraphBuilder graphBuilder = null;
            private IMediaControl mediaControl = null;
            private IMediaEventEx mediaEventEx = null;
            private IVideoWindow videoWindow = null;
            private IBasicAudio basicAudio = null;
            private IBasicVideo basicVideo = null;
            private IMediaSeeking mediaSeeking = null;
            private IMediaPosition mediaPosition = null;
            private IVideoFrameStep frameStep = null;
            private bool isAudioOnly = false;
            /// <summary>
            /// Holds the last volume read or written by ToggleMute.
            /// </summary>
            private int currentVolume = VolumeFull;
            /// <summary>
            /// Starts as Stopped, not Init, so the first Openvideo call still goes through
            /// CloseClip, which only resets flags while every interface is null.
            /// </summary>
            private PlayState currentState = PlayState.Stopped;
        /// <summary>
        /// Marshalled to this form through SynchronizingObject; the constructor sets it to tick
        /// every 1000 ms so the status bar time advances during playback.
        /// </summary>
        Timer MMTImerPlay = new Timer();
            private CalculosFirefile CC = new CalculosFirefile();
            private string filename = string.Empty;
            private double currentPlaybackRate = 1.0;
            /// <summary>
            /// Message drain saved by ToggleFullScreen on entering full screen and put back on
            /// leaving it.
            /// </summary>
            private IntPtr hDrain = IntPtr.Zero;
            private DatosCursor DatosCursor;
            private List<Comps> ListaComps;
            private List<Firefile> ListaFireFile;
            private DatosCanales DatosCanales;
        /// <summary>
        /// Comparison slot from 0 to 3; it picks the lap in ListaComps and the column in every
        /// channel's group of four values in DatosCursor.ListaDatos.
        /// </summary>
        public int comp;
        /// <summary>
        /// Lap start and lap end as positions in the video file, in milliseconds; LoadVideo sets
        /// both, and every seek divides OffSetVideo by 1000 to get the seconds IMediaPosition
        /// expects.
        /// </summary>
        double OffSetVideo, FinVideo;
            /// <summary>
            /// Last seek target in seconds, computed by CambiarCursor_Pos.
            /// </summary>
            double cursor;
        /// <summary>
        /// Positions in DatosCursor.ListaDatos of this slot's value for each channel, computed as
        /// channel position * 4 + comp.
        /// </summary>
        int indicevelo, indiceglon, indiceglat, indicerpm, indiceatiem, indiceventaja, indicepar;
        private int indiceVolante;
        private int indicePFreno;
        private int indicePAcel;
        /// <summary>
        /// Raised through VideoGraficoChanged; nothing in this form calls that method.
        /// </summary>
        public event VideoChangedHandler AvanceCursor;
        protected virtual void VideoGraficoChanged(CursorPosEventArgs e)
        {
            if (AvanceCursor != null)
                AvanceCursor(this, e);

        }
        /// <summary>
        /// Raised from Dispose so the owner learns which slot's window went away.
        /// </summary>
        public event VideoCloseHandler VideoClose;
        /// <summary>
        /// Copies nothing; the event is invoked only if at least one handler is attached.
        /// </summary>
        protected virtual void VideoCloseChanged(VideoEventArgs e)
        {
            if (VideoClose != null)
                VideoClose(this, e);
        }
        #endregion
        #region Windows Form Designer generated code
        /// <summary>
        /// Builds a three-row layout: a black panel that sizes the video window, an empty
        /// three-column row, and a row holding the speed dial (0 to 300), the RPM dial (0 to 120,
        /// captioned RPMx100) and a split container with two segment displays. sGaugeVentaja shows
        /// four digits with three decimals up to 59.999, and sGaugePar shows two digits up to 99.
        /// It also wires SizeChanged, Move, Shown and FormClosing, which drive video placement,
        /// loading and teardown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Mitov.InstrumentLab.DecimalPointSegment decimalPointSegment1 = new Mitov.InstrumentLab.DecimalPointSegment();
            Mitov.InstrumentLab.DecimalPointOffset decimalPointOffset1 = new Mitov.InstrumentLab.DecimalPointOffset();
            Mitov.SignalLab.ElementSize elementSize1 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize2 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize3 = new Mitov.SignalLab.ElementSize();
            Mitov.InstrumentLab.SegmentGaugeDigits segmentGaugeDigits1 = new Mitov.InstrumentLab.SegmentGaugeDigits();
            Mitov.InstrumentLab.SegmentIndents segmentIndents1 = new Mitov.InstrumentLab.SegmentIndents();
            Mitov.SignalLab.ElementSize elementSize4 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize5 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize6 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize7 = new Mitov.SignalLab.ElementSize();
            OpenWire.Proxy.SinkPin sinkPin1 = new OpenWire.Proxy.SinkPin();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVideo3));
            Mitov.InstrumentLab.ScalePrecision scalePrecision1 = new Mitov.InstrumentLab.ScalePrecision();
            Mitov.InstrumentLab.Segment segment1 = new Mitov.InstrumentLab.Segment();
            Mitov.SignalLab.ElementSize elementSize8 = new Mitov.SignalLab.ElementSize();
            Mitov.InstrumentLab.InactiveColor inactiveColor1 = new Mitov.InstrumentLab.InactiveColor();
            Mitov.SignalLab.ElementSize elementSize9 = new Mitov.SignalLab.ElementSize();
            Mitov.InstrumentLab.SignSegment signSegment1 = new Mitov.InstrumentLab.SignSegment();
            Mitov.SignalLab.ElementSize elementSize10 = new Mitov.SignalLab.ElementSize();
            Mitov.InstrumentLab.SignSegmentOffsets signSegmentOffsets1 = new Mitov.InstrumentLab.SignSegmentOffsets();
            Mitov.SignalLab.ElementSize elementSize11 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementOffsetSize elementOffsetSize1 = new Mitov.SignalLab.ElementOffsetSize();
            Mitov.SignalLab.ElementOffsetSize elementOffsetSize2 = new Mitov.SignalLab.ElementOffsetSize();
            Mitov.SignalLab.ElementSize elementSize12 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize13 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ProportionalControlBorder proportionalControlBorder1 = new Mitov.SignalLab.ProportionalControlBorder();
            Mitov.SignalLab.ControlInnerBevel controlInnerBevel1 = new Mitov.SignalLab.ControlInnerBevel();
            Mitov.SignalLab.ElementSize elementSize14 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ControlBevel controlBevel1 = new Mitov.SignalLab.ControlBevel();
            Mitov.SignalLab.ElementSize elementSize15 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize16 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize17 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.Caption caption1 = new Mitov.SignalLab.Caption();
            Mitov.SignalLab.ControlFont controlFont1 = new Mitov.SignalLab.ControlFont();
            Mitov.SignalLab.GPBrush gpBrush1 = new Mitov.SignalLab.GPBrush();
            Mitov.SignalLab.GPGradient gpGradient1 = new Mitov.SignalLab.GPGradient();
            Mitov.SignalLab.CenterColor centerColor1 = new Mitov.SignalLab.CenterColor();
            Mitov.SignalLab.GPCenterPoint gpCenterPoint1 = new Mitov.SignalLab.GPCenterPoint();
            Mitov.SignalLab.GPColors gpColors1 = new Mitov.SignalLab.GPColors();
            Mitov.SignalLab.GPPoints gpPoints1 = new Mitov.SignalLab.GPPoints();
            Mitov.SignalLab.GPHatch gpHatch1 = new Mitov.SignalLab.GPHatch();
            Mitov.SignalLab.GPInterpolationColors gpInterpolationColors1 = new Mitov.SignalLab.GPInterpolationColors();
            Mitov.SignalLab.GPImage gpImage1 = new Mitov.SignalLab.GPImage();
            Mitov.SignalLab.GPOptionalMultiPen gpOptionalMultiPen1 = new Mitov.SignalLab.GPOptionalMultiPen();
            Mitov.SignalLab.GPBrush gpBrush2 = new Mitov.SignalLab.GPBrush();
            Mitov.SignalLab.GPGradient gpGradient2 = new Mitov.SignalLab.GPGradient();
            Mitov.SignalLab.CenterColor centerColor2 = new Mitov.SignalLab.CenterColor();
            Mitov.SignalLab.GPCenterPoint gpCenterPoint2 = new Mitov.SignalLab.GPCenterPoint();
            Mitov.SignalLab.GPColors gpColors2 = new Mitov.SignalLab.GPColors();
            Mitov.SignalLab.GPPoints gpPoints2 = new Mitov.SignalLab.GPPoints();
            Mitov.SignalLab.GPHatch gpHatch2 = new Mitov.SignalLab.GPHatch();
            Mitov.SignalLab.GPInterpolationColors gpInterpolationColors2 = new Mitov.SignalLab.GPInterpolationColors();
            Mitov.SignalLab.GPImage gpImage2 = new Mitov.SignalLab.GPImage();
            Mitov.SignalLab.GPPenCompound gpPenCompound1 = new Mitov.SignalLab.GPPenCompound();
            Mitov.SignalLab.GPDashStyle gpDashStyle1 = new Mitov.SignalLab.GPDashStyle();
            Mitov.SignalLab.GPCustomDash gpCustomDash1 = new Mitov.SignalLab.GPCustomDash();
            Mitov.SignalLab.ElementSize elementSize18 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementOffsets elementOffsets1 = new Mitov.SignalLab.ElementOffsets();
            Mitov.SignalLab.ElementOffsetSize elementOffsetSize3 = new Mitov.SignalLab.ElementOffsetSize();
            Mitov.SignalLab.ElementOffsetSize elementOffsetSize4 = new Mitov.SignalLab.ElementOffsetSize();
            Mitov.InstrumentLab.AnalogGaugeCenter analogGaugeCenter1 = new Mitov.InstrumentLab.AnalogGaugeCenter();
            Mitov.InstrumentLab.AnalogGaugeCenterItem analogGaugeCenterItem1 = new Mitov.InstrumentLab.AnalogGaugeCenterItem();
            Mitov.SignalLab.ElementSize elementSize19 = new Mitov.SignalLab.ElementSize();
            Mitov.InstrumentLab.AnalogGaugeCenterItem analogGaugeCenterItem2 = new Mitov.InstrumentLab.AnalogGaugeCenterItem();
            Mitov.SignalLab.ElementSize elementSize20 = new Mitov.SignalLab.ElementSize();
            Mitov.InstrumentLab.Glass glass1 = new Mitov.InstrumentLab.Glass();
            Mitov.InstrumentLab.AngularGaugeHand angularGaugeHand1 = new Mitov.InstrumentLab.AngularGaugeHand();
            Mitov.SignalLab.ElementSize elementSize21 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize22 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize23 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize24 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize25 = new Mitov.SignalLab.ElementSize();
            OpenWire.Proxy.SinkPin sinkPin2 = new OpenWire.Proxy.SinkPin();
            Mitov.InstrumentLab.AnalogGaugeScaleRanges analogGaugeScaleRanges1 = new Mitov.InstrumentLab.AnalogGaugeScaleRanges();
            Mitov.SignalLab.ElementSize elementSize26 = new Mitov.SignalLab.ElementSize();
            Mitov.InstrumentLab.AnalogGaugeRange analogGaugeRange1 = new Mitov.InstrumentLab.AnalogGaugeRange();
            Mitov.InstrumentLab.AnalogGaugeRange analogGaugeRange2 = new Mitov.InstrumentLab.AnalogGaugeRange();
            Mitov.InstrumentLab.AnalogGaugeRange analogGaugeRange3 = new Mitov.InstrumentLab.AnalogGaugeRange();
            Mitov.SignalLab.ElementSize elementSize27 = new Mitov.SignalLab.ElementSize();
            Mitov.InstrumentLab.AngularGaugeScale angularGaugeScale1 = new Mitov.InstrumentLab.AngularGaugeScale();
            Mitov.InstrumentLab.InstrumentMajorTicks instrumentMajorTicks1 = new Mitov.InstrumentLab.InstrumentMajorTicks();
            Mitov.SignalLab.GPBrush gpBrush3 = new Mitov.SignalLab.GPBrush();
            Mitov.SignalLab.GPGradient gpGradient3 = new Mitov.SignalLab.GPGradient();
            Mitov.SignalLab.CenterColor centerColor3 = new Mitov.SignalLab.CenterColor();
            Mitov.SignalLab.GPCenterPoint gpCenterPoint3 = new Mitov.SignalLab.GPCenterPoint();
            Mitov.SignalLab.GPColors gpColors3 = new Mitov.SignalLab.GPColors();
            Mitov.SignalLab.GPPoints gpPoints3 = new Mitov.SignalLab.GPPoints();
            Mitov.SignalLab.GPHatch gpHatch3 = new Mitov.SignalLab.GPHatch();
            Mitov.SignalLab.GPInterpolationColors gpInterpolationColors3 = new Mitov.SignalLab.GPInterpolationColors();
            Mitov.SignalLab.GPImage gpImage3 = new Mitov.SignalLab.GPImage();
            Mitov.InstrumentLab.InstrumentTicksText instrumentTicksText1 = new Mitov.InstrumentLab.InstrumentTicksText();
            Mitov.SignalLab.ControlFont controlFont2 = new Mitov.SignalLab.ControlFont();
            Mitov.SignalLab.GPBrush gpBrush4 = new Mitov.SignalLab.GPBrush();
            Mitov.SignalLab.GPGradient gpGradient4 = new Mitov.SignalLab.GPGradient();
            Mitov.SignalLab.CenterColor centerColor4 = new Mitov.SignalLab.CenterColor();
            Mitov.SignalLab.GPCenterPoint gpCenterPoint4 = new Mitov.SignalLab.GPCenterPoint();
            Mitov.SignalLab.GPColors gpColors4 = new Mitov.SignalLab.GPColors();
            Mitov.SignalLab.GPPoints gpPoints4 = new Mitov.SignalLab.GPPoints();
            Mitov.SignalLab.GPHatch gpHatch4 = new Mitov.SignalLab.GPHatch();
            Mitov.SignalLab.GPInterpolationColors gpInterpolationColors4 = new Mitov.SignalLab.GPInterpolationColors();
            Mitov.SignalLab.GPImage gpImage4 = new Mitov.SignalLab.GPImage();
            Mitov.SignalLab.GPOptionalMultiPen gpOptionalMultiPen2 = new Mitov.SignalLab.GPOptionalMultiPen();
            Mitov.SignalLab.GPBrush gpBrush5 = new Mitov.SignalLab.GPBrush();
            Mitov.SignalLab.GPGradient gpGradient5 = new Mitov.SignalLab.GPGradient();
            Mitov.SignalLab.CenterColor centerColor5 = new Mitov.SignalLab.CenterColor();
            Mitov.SignalLab.GPCenterPoint gpCenterPoint5 = new Mitov.SignalLab.GPCenterPoint();
            Mitov.SignalLab.GPColors gpColors5 = new Mitov.SignalLab.GPColors();
            Mitov.SignalLab.GPPoints gpPoints5 = new Mitov.SignalLab.GPPoints();
            Mitov.SignalLab.GPHatch gpHatch5 = new Mitov.SignalLab.GPHatch();
            Mitov.SignalLab.GPInterpolationColors gpInterpolationColors5 = new Mitov.SignalLab.GPInterpolationColors();
            Mitov.SignalLab.GPImage gpImage5 = new Mitov.SignalLab.GPImage();
            Mitov.SignalLab.GPPenCompound gpPenCompound2 = new Mitov.SignalLab.GPPenCompound();
            Mitov.SignalLab.GPDashStyle gpDashStyle2 = new Mitov.SignalLab.GPDashStyle();
            Mitov.SignalLab.GPCustomDash gpCustomDash2 = new Mitov.SignalLab.GPCustomDash();
            Mitov.SignalLab.ElementSize elementSize28 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize29 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize30 = new Mitov.SignalLab.ElementSize();
            Mitov.InstrumentLab.InstrumentEndTick instrumentEndTick1 = new Mitov.InstrumentLab.InstrumentEndTick();
            Mitov.SignalLab.OptionalInstrumentProperty optionalInstrumentProperty1 = new Mitov.SignalLab.OptionalInstrumentProperty();
            Mitov.InstrumentLab.InstrumentEndTick instrumentEndTick2 = new Mitov.InstrumentLab.InstrumentEndTick();
            Mitov.SignalLab.OptionalInstrumentProperty optionalInstrumentProperty2 = new Mitov.SignalLab.OptionalInstrumentProperty();
            Mitov.SignalLab.ElementSize elementSize31 = new Mitov.SignalLab.ElementSize();
            Mitov.InstrumentLab.InstrumentLabeledTicks instrumentLabeledTicks1 = new Mitov.InstrumentLab.InstrumentLabeledTicks();
            Mitov.SignalLab.GPBrush gpBrush6 = new Mitov.SignalLab.GPBrush();
            Mitov.SignalLab.GPGradient gpGradient6 = new Mitov.SignalLab.GPGradient();
            Mitov.SignalLab.CenterColor centerColor6 = new Mitov.SignalLab.CenterColor();
            Mitov.SignalLab.GPCenterPoint gpCenterPoint6 = new Mitov.SignalLab.GPCenterPoint();
            Mitov.SignalLab.GPColors gpColors6 = new Mitov.SignalLab.GPColors();
            Mitov.SignalLab.GPPoints gpPoints6 = new Mitov.SignalLab.GPPoints();
            Mitov.SignalLab.GPHatch gpHatch6 = new Mitov.SignalLab.GPHatch();
            Mitov.SignalLab.GPInterpolationColors gpInterpolationColors6 = new Mitov.SignalLab.GPInterpolationColors();
            Mitov.SignalLab.GPImage gpImage6 = new Mitov.SignalLab.GPImage();
            Mitov.InstrumentLab.InstrumentTicksText instrumentTicksText2 = new Mitov.InstrumentLab.InstrumentTicksText();
            Mitov.SignalLab.ControlFont controlFont3 = new Mitov.SignalLab.ControlFont();
            Mitov.SignalLab.GPBrush gpBrush7 = new Mitov.SignalLab.GPBrush();
            Mitov.SignalLab.GPGradient gpGradient7 = new Mitov.SignalLab.GPGradient();
            Mitov.SignalLab.CenterColor centerColor7 = new Mitov.SignalLab.CenterColor();
            Mitov.SignalLab.GPCenterPoint gpCenterPoint7 = new Mitov.SignalLab.GPCenterPoint();
            Mitov.SignalLab.GPColors gpColors7 = new Mitov.SignalLab.GPColors();
            Mitov.SignalLab.GPPoints gpPoints7 = new Mitov.SignalLab.GPPoints();
            Mitov.SignalLab.GPHatch gpHatch7 = new Mitov.SignalLab.GPHatch();
            Mitov.SignalLab.GPInterpolationColors gpInterpolationColors7 = new Mitov.SignalLab.GPInterpolationColors();
            Mitov.SignalLab.GPImage gpImage7 = new Mitov.SignalLab.GPImage();
            Mitov.SignalLab.GPOptionalMultiPen gpOptionalMultiPen3 = new Mitov.SignalLab.GPOptionalMultiPen();
            Mitov.SignalLab.GPBrush gpBrush8 = new Mitov.SignalLab.GPBrush();
            Mitov.SignalLab.GPGradient gpGradient8 = new Mitov.SignalLab.GPGradient();
            Mitov.SignalLab.CenterColor centerColor8 = new Mitov.SignalLab.CenterColor();
            Mitov.SignalLab.GPCenterPoint gpCenterPoint8 = new Mitov.SignalLab.GPCenterPoint();
            Mitov.SignalLab.GPColors gpColors8 = new Mitov.SignalLab.GPColors();
            Mitov.SignalLab.GPPoints gpPoints8 = new Mitov.SignalLab.GPPoints();
            Mitov.SignalLab.GPHatch gpHatch8 = new Mitov.SignalLab.GPHatch();
            Mitov.SignalLab.GPInterpolationColors gpInterpolationColors8 = new Mitov.SignalLab.GPInterpolationColors();
            Mitov.SignalLab.GPImage gpImage8 = new Mitov.SignalLab.GPImage();
            Mitov.SignalLab.GPPenCompound gpPenCompound3 = new Mitov.SignalLab.GPPenCompound();
            Mitov.SignalLab.GPDashStyle gpDashStyle3 = new Mitov.SignalLab.GPDashStyle();
            Mitov.SignalLab.GPCustomDash gpCustomDash3 = new Mitov.SignalLab.GPCustomDash();
            Mitov.SignalLab.ElementSize elementSize32 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize33 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize34 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize35 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize36 = new Mitov.SignalLab.ElementSize();
            Mitov.InstrumentLab.ScalePrecision scalePrecision2 = new Mitov.InstrumentLab.ScalePrecision();
            Mitov.SignalLab.ProportionalControlBorder proportionalControlBorder2 = new Mitov.SignalLab.ProportionalControlBorder();
            Mitov.SignalLab.ControlInnerBevel controlInnerBevel2 = new Mitov.SignalLab.ControlInnerBevel();
            Mitov.SignalLab.ElementSize elementSize37 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ControlBevel controlBevel2 = new Mitov.SignalLab.ControlBevel();
            Mitov.SignalLab.ElementSize elementSize38 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize39 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize40 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.Caption caption2 = new Mitov.SignalLab.Caption();
            Mitov.SignalLab.ControlFont controlFont4 = new Mitov.SignalLab.ControlFont();
            Mitov.SignalLab.GPBrush gpBrush9 = new Mitov.SignalLab.GPBrush();
            Mitov.SignalLab.GPGradient gpGradient9 = new Mitov.SignalLab.GPGradient();
            Mitov.SignalLab.CenterColor centerColor9 = new Mitov.SignalLab.CenterColor();
            Mitov.SignalLab.GPCenterPoint gpCenterPoint9 = new Mitov.SignalLab.GPCenterPoint();
            Mitov.SignalLab.GPColors gpColors9 = new Mitov.SignalLab.GPColors();
            Mitov.SignalLab.GPPoints gpPoints9 = new Mitov.SignalLab.GPPoints();
            Mitov.SignalLab.GPHatch gpHatch9 = new Mitov.SignalLab.GPHatch();
            Mitov.SignalLab.GPInterpolationColors gpInterpolationColors9 = new Mitov.SignalLab.GPInterpolationColors();
            Mitov.SignalLab.GPImage gpImage9 = new Mitov.SignalLab.GPImage();
            Mitov.SignalLab.GPOptionalMultiPen gpOptionalMultiPen4 = new Mitov.SignalLab.GPOptionalMultiPen();
            Mitov.SignalLab.GPBrush gpBrush10 = new Mitov.SignalLab.GPBrush();
            Mitov.SignalLab.GPGradient gpGradient10 = new Mitov.SignalLab.GPGradient();
            Mitov.SignalLab.CenterColor centerColor10 = new Mitov.SignalLab.CenterColor();
            Mitov.SignalLab.GPCenterPoint gpCenterPoint10 = new Mitov.SignalLab.GPCenterPoint();
            Mitov.SignalLab.GPColors gpColors10 = new Mitov.SignalLab.GPColors();
            Mitov.SignalLab.GPPoints gpPoints10 = new Mitov.SignalLab.GPPoints();
            Mitov.SignalLab.GPHatch gpHatch10 = new Mitov.SignalLab.GPHatch();
            Mitov.SignalLab.GPInterpolationColors gpInterpolationColors10 = new Mitov.SignalLab.GPInterpolationColors();
            Mitov.SignalLab.GPImage gpImage10 = new Mitov.SignalLab.GPImage();
            Mitov.SignalLab.GPPenCompound gpPenCompound4 = new Mitov.SignalLab.GPPenCompound();
            Mitov.SignalLab.GPDashStyle gpDashStyle4 = new Mitov.SignalLab.GPDashStyle();
            Mitov.SignalLab.GPCustomDash gpCustomDash4 = new Mitov.SignalLab.GPCustomDash();
            Mitov.SignalLab.ElementSize elementSize41 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementOffsets elementOffsets2 = new Mitov.SignalLab.ElementOffsets();
            Mitov.SignalLab.ElementOffsetSize elementOffsetSize5 = new Mitov.SignalLab.ElementOffsetSize();
            Mitov.SignalLab.ElementOffsetSize elementOffsetSize6 = new Mitov.SignalLab.ElementOffsetSize();
            Mitov.InstrumentLab.AnalogGaugeCenter analogGaugeCenter2 = new Mitov.InstrumentLab.AnalogGaugeCenter();
            Mitov.InstrumentLab.AnalogGaugeCenterItem analogGaugeCenterItem3 = new Mitov.InstrumentLab.AnalogGaugeCenterItem();
            Mitov.SignalLab.ElementSize elementSize42 = new Mitov.SignalLab.ElementSize();
            Mitov.InstrumentLab.AnalogGaugeCenterItem analogGaugeCenterItem4 = new Mitov.InstrumentLab.AnalogGaugeCenterItem();
            Mitov.SignalLab.ElementSize elementSize43 = new Mitov.SignalLab.ElementSize();
            Mitov.InstrumentLab.Glass glass2 = new Mitov.InstrumentLab.Glass();
            Mitov.InstrumentLab.AngularGaugeHand angularGaugeHand2 = new Mitov.InstrumentLab.AngularGaugeHand();
            Mitov.SignalLab.ElementSize elementSize44 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize45 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize46 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize47 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize48 = new Mitov.SignalLab.ElementSize();
            OpenWire.Proxy.SinkPin sinkPin3 = new OpenWire.Proxy.SinkPin();
            Mitov.InstrumentLab.AnalogGaugeScaleRanges analogGaugeScaleRanges2 = new Mitov.InstrumentLab.AnalogGaugeScaleRanges();
            Mitov.SignalLab.ElementSize elementSize49 = new Mitov.SignalLab.ElementSize();
            Mitov.InstrumentLab.AnalogGaugeRange analogGaugeRange4 = new Mitov.InstrumentLab.AnalogGaugeRange();
            Mitov.InstrumentLab.AnalogGaugeRange analogGaugeRange5 = new Mitov.InstrumentLab.AnalogGaugeRange();
            Mitov.InstrumentLab.AnalogGaugeRange analogGaugeRange6 = new Mitov.InstrumentLab.AnalogGaugeRange();
            Mitov.SignalLab.ElementSize elementSize50 = new Mitov.SignalLab.ElementSize();
            Mitov.InstrumentLab.AngularGaugeScale angularGaugeScale2 = new Mitov.InstrumentLab.AngularGaugeScale();
            Mitov.InstrumentLab.InstrumentMajorTicks instrumentMajorTicks2 = new Mitov.InstrumentLab.InstrumentMajorTicks();
            Mitov.SignalLab.GPBrush gpBrush11 = new Mitov.SignalLab.GPBrush();
            Mitov.SignalLab.GPGradient gpGradient11 = new Mitov.SignalLab.GPGradient();
            Mitov.SignalLab.CenterColor centerColor11 = new Mitov.SignalLab.CenterColor();
            Mitov.SignalLab.GPCenterPoint gpCenterPoint11 = new Mitov.SignalLab.GPCenterPoint();
            Mitov.SignalLab.GPColors gpColors11 = new Mitov.SignalLab.GPColors();
            Mitov.SignalLab.GPPoints gpPoints11 = new Mitov.SignalLab.GPPoints();
            Mitov.SignalLab.GPHatch gpHatch11 = new Mitov.SignalLab.GPHatch();
            Mitov.SignalLab.GPInterpolationColors gpInterpolationColors11 = new Mitov.SignalLab.GPInterpolationColors();
            Mitov.SignalLab.GPImage gpImage11 = new Mitov.SignalLab.GPImage();
            Mitov.InstrumentLab.InstrumentTicksText instrumentTicksText3 = new Mitov.InstrumentLab.InstrumentTicksText();
            Mitov.SignalLab.ControlFont controlFont5 = new Mitov.SignalLab.ControlFont();
            Mitov.SignalLab.GPBrush gpBrush12 = new Mitov.SignalLab.GPBrush();
            Mitov.SignalLab.GPGradient gpGradient12 = new Mitov.SignalLab.GPGradient();
            Mitov.SignalLab.CenterColor centerColor12 = new Mitov.SignalLab.CenterColor();
            Mitov.SignalLab.GPCenterPoint gpCenterPoint12 = new Mitov.SignalLab.GPCenterPoint();
            Mitov.SignalLab.GPColors gpColors12 = new Mitov.SignalLab.GPColors();
            Mitov.SignalLab.GPPoints gpPoints12 = new Mitov.SignalLab.GPPoints();
            Mitov.SignalLab.GPHatch gpHatch12 = new Mitov.SignalLab.GPHatch();
            Mitov.SignalLab.GPInterpolationColors gpInterpolationColors12 = new Mitov.SignalLab.GPInterpolationColors();
            Mitov.SignalLab.GPImage gpImage12 = new Mitov.SignalLab.GPImage();
            Mitov.SignalLab.GPOptionalMultiPen gpOptionalMultiPen5 = new Mitov.SignalLab.GPOptionalMultiPen();
            Mitov.SignalLab.GPBrush gpBrush13 = new Mitov.SignalLab.GPBrush();
            Mitov.SignalLab.GPGradient gpGradient13 = new Mitov.SignalLab.GPGradient();
            Mitov.SignalLab.CenterColor centerColor13 = new Mitov.SignalLab.CenterColor();
            Mitov.SignalLab.GPCenterPoint gpCenterPoint13 = new Mitov.SignalLab.GPCenterPoint();
            Mitov.SignalLab.GPColors gpColors13 = new Mitov.SignalLab.GPColors();
            Mitov.SignalLab.GPPoints gpPoints13 = new Mitov.SignalLab.GPPoints();
            Mitov.SignalLab.GPHatch gpHatch13 = new Mitov.SignalLab.GPHatch();
            Mitov.SignalLab.GPInterpolationColors gpInterpolationColors13 = new Mitov.SignalLab.GPInterpolationColors();
            Mitov.SignalLab.GPImage gpImage13 = new Mitov.SignalLab.GPImage();
            Mitov.SignalLab.GPPenCompound gpPenCompound5 = new Mitov.SignalLab.GPPenCompound();
            Mitov.SignalLab.GPDashStyle gpDashStyle5 = new Mitov.SignalLab.GPDashStyle();
            Mitov.SignalLab.GPCustomDash gpCustomDash5 = new Mitov.SignalLab.GPCustomDash();
            Mitov.SignalLab.ElementSize elementSize51 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize52 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize53 = new Mitov.SignalLab.ElementSize();
            Mitov.InstrumentLab.InstrumentEndTick instrumentEndTick3 = new Mitov.InstrumentLab.InstrumentEndTick();
            Mitov.SignalLab.OptionalInstrumentProperty optionalInstrumentProperty3 = new Mitov.SignalLab.OptionalInstrumentProperty();
            Mitov.InstrumentLab.InstrumentEndTick instrumentEndTick4 = new Mitov.InstrumentLab.InstrumentEndTick();
            Mitov.SignalLab.OptionalInstrumentProperty optionalInstrumentProperty4 = new Mitov.SignalLab.OptionalInstrumentProperty();
            Mitov.SignalLab.ElementSize elementSize54 = new Mitov.SignalLab.ElementSize();
            Mitov.InstrumentLab.InstrumentLabeledTicks instrumentLabeledTicks2 = new Mitov.InstrumentLab.InstrumentLabeledTicks();
            Mitov.SignalLab.GPBrush gpBrush14 = new Mitov.SignalLab.GPBrush();
            Mitov.SignalLab.GPGradient gpGradient14 = new Mitov.SignalLab.GPGradient();
            Mitov.SignalLab.CenterColor centerColor14 = new Mitov.SignalLab.CenterColor();
            Mitov.SignalLab.GPCenterPoint gpCenterPoint14 = new Mitov.SignalLab.GPCenterPoint();
            Mitov.SignalLab.GPColors gpColors14 = new Mitov.SignalLab.GPColors();
            Mitov.SignalLab.GPPoints gpPoints14 = new Mitov.SignalLab.GPPoints();
            Mitov.SignalLab.GPHatch gpHatch14 = new Mitov.SignalLab.GPHatch();
            Mitov.SignalLab.GPInterpolationColors gpInterpolationColors14 = new Mitov.SignalLab.GPInterpolationColors();
            Mitov.SignalLab.GPImage gpImage14 = new Mitov.SignalLab.GPImage();
            Mitov.InstrumentLab.InstrumentTicksText instrumentTicksText4 = new Mitov.InstrumentLab.InstrumentTicksText();
            Mitov.SignalLab.ControlFont controlFont6 = new Mitov.SignalLab.ControlFont();
            Mitov.SignalLab.GPBrush gpBrush15 = new Mitov.SignalLab.GPBrush();
            Mitov.SignalLab.GPGradient gpGradient15 = new Mitov.SignalLab.GPGradient();
            Mitov.SignalLab.CenterColor centerColor15 = new Mitov.SignalLab.CenterColor();
            Mitov.SignalLab.GPCenterPoint gpCenterPoint15 = new Mitov.SignalLab.GPCenterPoint();
            Mitov.SignalLab.GPColors gpColors15 = new Mitov.SignalLab.GPColors();
            Mitov.SignalLab.GPPoints gpPoints15 = new Mitov.SignalLab.GPPoints();
            Mitov.SignalLab.GPHatch gpHatch15 = new Mitov.SignalLab.GPHatch();
            Mitov.SignalLab.GPInterpolationColors gpInterpolationColors15 = new Mitov.SignalLab.GPInterpolationColors();
            Mitov.SignalLab.GPImage gpImage15 = new Mitov.SignalLab.GPImage();
            Mitov.SignalLab.GPOptionalMultiPen gpOptionalMultiPen6 = new Mitov.SignalLab.GPOptionalMultiPen();
            Mitov.SignalLab.GPBrush gpBrush16 = new Mitov.SignalLab.GPBrush();
            Mitov.SignalLab.GPGradient gpGradient16 = new Mitov.SignalLab.GPGradient();
            Mitov.SignalLab.CenterColor centerColor16 = new Mitov.SignalLab.CenterColor();
            Mitov.SignalLab.GPCenterPoint gpCenterPoint16 = new Mitov.SignalLab.GPCenterPoint();
            Mitov.SignalLab.GPColors gpColors16 = new Mitov.SignalLab.GPColors();
            Mitov.SignalLab.GPPoints gpPoints16 = new Mitov.SignalLab.GPPoints();
            Mitov.SignalLab.GPHatch gpHatch16 = new Mitov.SignalLab.GPHatch();
            Mitov.SignalLab.GPInterpolationColors gpInterpolationColors16 = new Mitov.SignalLab.GPInterpolationColors();
            Mitov.SignalLab.GPImage gpImage16 = new Mitov.SignalLab.GPImage();
            Mitov.SignalLab.GPPenCompound gpPenCompound6 = new Mitov.SignalLab.GPPenCompound();
            Mitov.SignalLab.GPDashStyle gpDashStyle6 = new Mitov.SignalLab.GPDashStyle();
            Mitov.SignalLab.GPCustomDash gpCustomDash6 = new Mitov.SignalLab.GPCustomDash();
            Mitov.SignalLab.ElementSize elementSize55 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize56 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize57 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize58 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize59 = new Mitov.SignalLab.ElementSize();
            Mitov.InstrumentLab.ScalePrecision scalePrecision3 = new Mitov.InstrumentLab.ScalePrecision();
            Mitov.InstrumentLab.DecimalPointSegment decimalPointSegment2 = new Mitov.InstrumentLab.DecimalPointSegment();
            Mitov.InstrumentLab.DecimalPointOffset decimalPointOffset2 = new Mitov.InstrumentLab.DecimalPointOffset();
            Mitov.SignalLab.ElementSize elementSize60 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize61 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize62 = new Mitov.SignalLab.ElementSize();
            Mitov.InstrumentLab.SegmentGaugeDigits segmentGaugeDigits2 = new Mitov.InstrumentLab.SegmentGaugeDigits();
            Mitov.InstrumentLab.SegmentIndents segmentIndents2 = new Mitov.InstrumentLab.SegmentIndents();
            Mitov.SignalLab.ElementSize elementSize63 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize64 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize65 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize66 = new Mitov.SignalLab.ElementSize();
            OpenWire.Proxy.SinkPin sinkPin4 = new OpenWire.Proxy.SinkPin();
            Mitov.InstrumentLab.ScalePrecision scalePrecision4 = new Mitov.InstrumentLab.ScalePrecision();
            Mitov.InstrumentLab.Segment segment2 = new Mitov.InstrumentLab.Segment();
            Mitov.SignalLab.ElementSize elementSize67 = new Mitov.SignalLab.ElementSize();
            Mitov.InstrumentLab.InactiveColor inactiveColor2 = new Mitov.InstrumentLab.InactiveColor();
            Mitov.SignalLab.ElementSize elementSize68 = new Mitov.SignalLab.ElementSize();
            Mitov.InstrumentLab.SignSegment signSegment2 = new Mitov.InstrumentLab.SignSegment();
            Mitov.SignalLab.ElementSize elementSize69 = new Mitov.SignalLab.ElementSize();
            Mitov.InstrumentLab.SignSegmentOffsets signSegmentOffsets2 = new Mitov.InstrumentLab.SignSegmentOffsets();
            Mitov.SignalLab.ElementSize elementSize70 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementOffsetSize elementOffsetSize7 = new Mitov.SignalLab.ElementOffsetSize();
            Mitov.SignalLab.ElementOffsetSize elementOffsetSize8 = new Mitov.SignalLab.ElementOffsetSize();
            Mitov.SignalLab.ElementSize elementSize71 = new Mitov.SignalLab.ElementSize();
            Mitov.SignalLab.ElementSize elementSize72 = new Mitov.SignalLab.ElementSize();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sGaugeVentaja = new Mitov.InstrumentLab.SegmentGauge(this.components);
            this.statusBar1 = new System.Windows.Forms.StatusBar();
            this.statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanel3 = new System.Windows.Forms.StatusBarPanel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tLP2 = new System.Windows.Forms.TableLayoutPanel();
            this.aGRPM = new Mitov.InstrumentLab.AngularGauge(this.components);
            this.aGVelo = new Mitov.InstrumentLab.AngularGauge(this.components);
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.sGaugePar = new Mitov.InstrumentLab.SegmentGauge(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.sGaugeVentaja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel3)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tLP2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aGRPM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aGVelo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sGaugePar)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(486, 224);
            this.panel1.TabIndex = 6;
            // 
            // sGaugeVentaja
            // 
            this.sGaugeVentaja.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            elementSize1.Value = 0.1F;
            decimalPointOffset1.Bottom = elementSize1;
            elementSize2.Value = 0.04F;
            decimalPointOffset1.Right = elementSize2;
            decimalPointSegment1.Offset = decimalPointOffset1;
            elementSize3.Value = 0.13F;
            decimalPointSegment1.Size = elementSize3;
            decimalPointSegment1.Visible = true;
            this.sGaugeVentaja.DecimalPoint = decimalPointSegment1;
            segmentGaugeDigits1.Base = 10u;
            segmentGaugeDigits1.NumberDigits = 4u;
            this.sGaugeVentaja.Digits = segmentGaugeDigits1;
            this.sGaugeVentaja.Dock = System.Windows.Forms.DockStyle.Bottom;
            elementSize4.Value = 0.1F;
            segmentIndents1.Bottom = elementSize4;
            elementSize5.Value = 0.1F;
            segmentIndents1.Left = elementSize5;
            elementSize6.Value = 0.1F;
            segmentIndents1.Right = elementSize6;
            elementSize7.Value = 0.1F;
            segmentIndents1.Top = elementSize7;
            this.sGaugeVentaja.Indents = segmentIndents1;
            sinkPin1.ConnectionData = ((OpenWire.PinConnections)(resources.GetObject("sinkPin1.ConnectionData")));
            this.sGaugeVentaja.InputPin = sinkPin1;
            this.sGaugeVentaja.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("sGaugeVentaja.InternalData")));
            this.sGaugeVentaja.Location = new System.Drawing.Point(0, 41);
            this.sGaugeVentaja.Max = 59.999D;
            this.sGaugeVentaja.Min = 0D;
            this.sGaugeVentaja.Name = "sGaugeVentaja";
            scalePrecision1.NumberDigits = 3u;
            this.sGaugeVentaja.Precision = scalePrecision1;
            segment1.CenterColor = System.Drawing.Color.FromArgb(255, 255, 255);
            segment1.Color = System.Drawing.Color.FromArgb(0, 255, 0);
            elementSize8.Value = 0.01F;
            segment1.Gap = elementSize8;
            inactiveColor1.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            segment1.InactiveColor = inactiveColor1;
            elementSize9.Value = 0.13F;
            segment1.Width = elementSize9;
            this.sGaugeVentaja.Segments = segment1;
            elementSize10.Value = 0.4F;
            signSegment1.Length = elementSize10;
            elementSize11.Value = 0.3F;
            signSegmentOffsets1.Separation = elementSize11;
            elementOffsetSize1.Value = 0F;
            signSegmentOffsets1.X = elementOffsetSize1;
            elementOffsetSize2.Value = 0F;
            signSegmentOffsets1.Y = elementOffsetSize2;
            signSegment1.Offsets = signSegmentOffsets1;
            signSegment1.ShowPlus = true;
            elementSize12.Value = 0.6F;
            signSegment1.Size = elementSize12;
            signSegment1.Visible = false;
            elementSize13.Value = 0.15F;
            signSegment1.Width = elementSize13;
            this.sGaugeVentaja.Sign = signSegment1;
            this.sGaugeVentaja.Size = new System.Drawing.Size(156, 37);
            this.sGaugeVentaja.TabIndex = 1;
            this.sGaugeVentaja.Text = "sGaugeVentaja";
            this.sGaugeVentaja.Transparent = true;
            this.sGaugeVentaja.Value = 0D;
            this.sGaugeVentaja.Visible = true;
            // 
            // statusBar1
            // 
            this.statusBar1.Location = new System.Drawing.Point(0, 447);
            this.statusBar1.Name = "statusBar1";
            this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.statusBarPanel1,
            this.statusBarPanel3});
            this.statusBar1.ShowPanels = true;
            this.statusBar1.Size = new System.Drawing.Size(492, 19);
            this.statusBar1.TabIndex = 5;
            // 
            // statusBarPanel1
            // 
            this.statusBarPanel1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.statusBarPanel1.BorderStyle = System.Windows.Forms.StatusBarPanelBorderStyle.None;
            this.statusBarPanel1.Name = "statusBarPanel1";
            this.statusBarPanel1.Text = "Ready";
            this.statusBarPanel1.Width = 417;
            // 
            // statusBarPanel3
            // 
            this.statusBarPanel3.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.statusBarPanel3.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
            this.statusBarPanel3.Name = "statusBarPanel3";
            this.statusBarPanel3.Text = "00:00:00";
            this.statusBarPanel3.Width = 58;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "play.bmp");
            this.imageList1.Images.SetKeyName(1, "pause.bmp");
            this.imageList1.Images.SetKeyName(2, "stop.bmp");
            this.imageList1.Images.SetKeyName(3, "adelante.bmp");
            this.imageList1.Images.SetKeyName(4, "atras.bmp");
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Black;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tLP2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 51.5813F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.17355F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 37.24515F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(492, 447);
            this.tableLayoutPanel1.TabIndex = 8;
            // 
            // tLP2
            // 
            this.tLP2.ColumnCount = 3;
            this.tLP2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tLP2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tLP2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tLP2.Controls.Add(this.aGRPM, 0, 0);
            this.tLP2.Controls.Add(this.aGVelo, 0, 0);
            this.tLP2.Controls.Add(this.splitContainer1, 2, 0);
            this.tLP2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLP2.Location = new System.Drawing.Point(3, 282);
            this.tLP2.Name = "tLP2";
            this.tLP2.RowCount = 1;
            this.tLP2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tLP2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 162F));
            this.tLP2.Size = new System.Drawing.Size(486, 162);
            this.tLP2.TabIndex = 7;
            // 
            // aGRPM
            // 
            this.aGRPM.BackColor = System.Drawing.Color.Black;
            controlInnerBevel1.Style = Mitov.SignalLab.BevelStyle.None;
            elementSize14.Value = 0.02F;
            controlInnerBevel1.Width = elementSize14;
            proportionalControlBorder1.BevelInner = controlInnerBevel1;
            controlBevel1.Style = Mitov.SignalLab.BevelStyle.None;
            elementSize15.Value = 0.02F;
            controlBevel1.Width = elementSize15;
            proportionalControlBorder1.BevelOuter = controlBevel1;
            proportionalControlBorder1.Color = System.Drawing.Color.FromArgb(0, 0, 0);
            elementSize16.Proportional = false;
            elementSize16.Value = 0.1F;
            proportionalControlBorder1.CornerRadius = elementSize16;
            proportionalControlBorder1.Proportional = false;
            proportionalControlBorder1.Shape = Mitov.SignalLab.BorderShape.RoundRectangle;
            elementSize17.Value = 0F;
            proportionalControlBorder1.Width = elementSize17;
            this.aGRPM.Border = proportionalControlBorder1;
            caption1.Angle = 0F;
            gpBrush1.Color = System.Drawing.Color.FromArgb(224, 224, 224);
            centerColor1.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            gpCenterPoint1.AutoCenter = true;
            gpCenterPoint1.X = 0F;
            gpCenterPoint1.Y = 0F;
            centerColor1.Point = gpCenterPoint1;
            gpGradient1.CenterColor = centerColor1;
            gpColors1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpColors1.InternalData")));
            gpGradient1.Colors = gpColors1;
            gpPoints1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpPoints1.InternalData")));
            gpGradient1.Path = gpPoints1;
            gpBrush1.Gradient = gpGradient1;
            gpHatch1.BackgroundColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            gpHatch1.ForegroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            gpBrush1.Hatch = gpHatch1;
            gpInterpolationColors1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpInterpolationColors1.InternalData")));
            gpBrush1.InterpolationColors = gpInterpolationColors1;
            gpImage1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpImage1.InternalData")));
            gpBrush1.Texture = gpImage1;
            controlFont1.Brush = gpBrush1;
            controlFont1.Name = "Microsoft Sans Serif";
            gpBrush2.Color = System.Drawing.Color.FromArgb(0, 0, 0);
            centerColor2.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            gpCenterPoint2.AutoCenter = true;
            gpCenterPoint2.X = 0F;
            gpCenterPoint2.Y = 0F;
            centerColor2.Point = gpCenterPoint2;
            gpGradient2.CenterColor = centerColor2;
            gpColors2.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpColors2.InternalData")));
            gpGradient2.Colors = gpColors2;
            gpPoints2.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpPoints2.InternalData")));
            gpGradient2.Path = gpPoints2;
            gpBrush2.Gradient = gpGradient2;
            gpHatch2.BackgroundColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            gpHatch2.ForegroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            gpBrush2.Hatch = gpHatch2;
            gpInterpolationColors2.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpInterpolationColors2.InternalData")));
            gpBrush2.InterpolationColors = gpInterpolationColors2;
            gpImage2.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpImage2.InternalData")));
            gpBrush2.Texture = gpImage2;
            gpOptionalMultiPen1.Brush = gpBrush2;
            gpPenCompound1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpPenCompound1.InternalData")));
            gpOptionalMultiPen1.Compound = gpPenCompound1;
            gpCustomDash1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpCustomDash1.InternalData")));
            gpDashStyle1.CustomDash = gpCustomDash1;
            gpDashStyle1.Offset = 0F;
            gpOptionalMultiPen1.DashStyle = gpDashStyle1;
            gpOptionalMultiPen1.Enabled = false;
            gpOptionalMultiPen1.MiterLimit = 0F;
            gpOptionalMultiPen1.Width = 1F;
            controlFont1.Pen = gpOptionalMultiPen1;
            elementSize18.Value = 0.09F;
            controlFont1.Size = elementSize18;
            controlFont1.Style = new Vcl.FontStyles(1);
            caption1.Font = controlFont1;
            elementOffsetSize3.Value = 0F;
            elementOffsets1.X = elementOffsetSize3;
            elementOffsetSize4.Value = 0.9F;
            elementOffsets1.Y = elementOffsetSize4;
            caption1.Position = elementOffsets1;
            caption1.Text = "RPMx100";
            this.aGRPM.Caption = caption1;
            analogGaugeCenterItem1.Color = System.Drawing.Color.FromArgb(109, 128, 128, 128);
            elementSize19.Value = 0.2F;
            analogGaugeCenterItem1.Size = elementSize19;
            analogGaugeCenter1.Bottom = analogGaugeCenterItem1;
            analogGaugeCenterItem2.Color = System.Drawing.Color.FromArgb(112, 128, 144);
            elementSize20.Value = 0.143F;
            analogGaugeCenterItem2.Size = elementSize20;
            analogGaugeCenter1.Top = analogGaugeCenterItem2;
            this.aGRPM.Center = analogGaugeCenter1;
            this.aGRPM.Dock = System.Windows.Forms.DockStyle.Fill;
            glass1.Color = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            glass1.Visible = false;
            this.aGRPM.Glass = glass1;
            angularGaugeHand1.Color = System.Drawing.Color.FromArgb(255, 0, 0);
            elementSize21.Value = 0.78F;
            angularGaugeHand1.Length = elementSize21;
            elementSize22.Value = 0.07F;
            angularGaugeHand1.TailIndentSize = elementSize22;
            elementSize23.Value = 0.4F;
            angularGaugeHand1.TailLength = elementSize23;
            elementSize24.Value = 0.1F;
            angularGaugeHand1.TailWidth = elementSize24;
            elementSize25.Value = 0.02F;
            angularGaugeHand1.TipWidth = elementSize25;
            this.aGRPM.Hand = angularGaugeHand1;
            sinkPin2.ConnectionData = ((OpenWire.PinConnections)(resources.GetObject("sinkPin2.ConnectionData")));
            this.aGRPM.InputPin = sinkPin2;
            this.aGRPM.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("aGRPM.InternalData")));
            this.aGRPM.Location = new System.Drawing.Point(165, 3);
            this.aGRPM.Max = 120D;
            this.aGRPM.Min = 0D;
            this.aGRPM.Name = "aGRPM";
            analogGaugeScaleRanges1.Color = System.Drawing.Color.FromArgb(128, 128, 128);
            elementSize26.Value = 0.01F;
            analogGaugeScaleRanges1.Position = elementSize26;
            analogGaugeRange1.Color = System.Drawing.Color.FromArgb(0, 255, 0);
            analogGaugeRange1.Range = 0.4F;
            analogGaugeRange2.Color = System.Drawing.Color.FromArgb(255, 255, 0);
            analogGaugeRange2.Range = 0.3F;
            analogGaugeRange3.Color = System.Drawing.Color.FromArgb(255, 0, 0);
            analogGaugeRange3.Range = 0.3F;
            analogGaugeScaleRanges1.Ranges.AddRange(new Mitov.InstrumentLab.AnalogGaugeRange[] {
            analogGaugeRange1,
            analogGaugeRange2,
            analogGaugeRange3});
            elementSize27.Value = 0.025F;
            analogGaugeScaleRanges1.Width = elementSize27;
            this.aGRPM.Ranges = analogGaugeScaleRanges1;
            gpBrush3.Color = System.Drawing.Color.FromArgb(192, 192, 192);
            centerColor3.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            gpCenterPoint3.AutoCenter = true;
            gpCenterPoint3.X = 0F;
            gpCenterPoint3.Y = 0F;
            centerColor3.Point = gpCenterPoint3;
            gpGradient3.CenterColor = centerColor3;
            gpColors3.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpColors3.InternalData")));
            gpGradient3.Colors = gpColors3;
            gpPoints3.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpPoints3.InternalData")));
            gpGradient3.Path = gpPoints3;
            gpBrush3.Gradient = gpGradient3;
            gpHatch3.BackgroundColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            gpHatch3.ForegroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            gpBrush3.Hatch = gpHatch3;
            gpInterpolationColors3.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpInterpolationColors3.InternalData")));
            gpBrush3.InterpolationColors = gpInterpolationColors3;
            gpImage3.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpImage3.InternalData")));
            gpBrush3.Texture = gpImage3;
            instrumentMajorTicks1.Brush = gpBrush3;
            instrumentMajorTicks1.Count = 11u;
            instrumentTicksText1.Angle = 0F;
            gpBrush4.Color = System.Drawing.Color.FromArgb(224, 224, 224);
            centerColor4.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            gpCenterPoint4.AutoCenter = true;
            gpCenterPoint4.X = 0F;
            gpCenterPoint4.Y = 0F;
            centerColor4.Point = gpCenterPoint4;
            gpGradient4.CenterColor = centerColor4;
            gpColors4.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpColors4.InternalData")));
            gpGradient4.Colors = gpColors4;
            gpPoints4.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpPoints4.InternalData")));
            gpGradient4.Path = gpPoints4;
            gpBrush4.Gradient = gpGradient4;
            gpHatch4.BackgroundColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            gpHatch4.ForegroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            gpBrush4.Hatch = gpHatch4;
            gpInterpolationColors4.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpInterpolationColors4.InternalData")));
            gpBrush4.InterpolationColors = gpInterpolationColors4;
            gpImage4.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpImage4.InternalData")));
            gpBrush4.Texture = gpImage4;
            controlFont2.Brush = gpBrush4;
            controlFont2.Name = "Microsoft Sans Serif";
            gpBrush5.Color = System.Drawing.Color.FromArgb(0, 0, 0);
            centerColor5.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            gpCenterPoint5.AutoCenter = true;
            gpCenterPoint5.X = 0F;
            gpCenterPoint5.Y = 0F;
            centerColor5.Point = gpCenterPoint5;
            gpGradient5.CenterColor = centerColor5;
            gpColors5.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpColors5.InternalData")));
            gpGradient5.Colors = gpColors5;
            gpPoints5.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpPoints5.InternalData")));
            gpGradient5.Path = gpPoints5;
            gpBrush5.Gradient = gpGradient5;
            gpHatch5.BackgroundColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            gpHatch5.ForegroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            gpBrush5.Hatch = gpHatch5;
            gpInterpolationColors5.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpInterpolationColors5.InternalData")));
            gpBrush5.InterpolationColors = gpInterpolationColors5;
            gpImage5.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpImage5.InternalData")));
            gpBrush5.Texture = gpImage5;
            gpOptionalMultiPen2.Brush = gpBrush5;
            gpPenCompound2.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpPenCompound2.InternalData")));
            gpOptionalMultiPen2.Compound = gpPenCompound2;
            gpCustomDash2.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpCustomDash2.InternalData")));
            gpDashStyle2.CustomDash = gpCustomDash2;
            gpDashStyle2.Offset = 0F;
            gpOptionalMultiPen2.DashStyle = gpDashStyle2;
            gpOptionalMultiPen2.Enabled = false;
            gpOptionalMultiPen2.MiterLimit = 0F;
            gpOptionalMultiPen2.Width = 1F;
            controlFont2.Pen = gpOptionalMultiPen2;
            elementSize28.Value = 0.09F;
            controlFont2.Size = elementSize28;
            controlFont2.Style = new Vcl.FontStyles(1);
            instrumentTicksText1.Font = controlFont2;
            elementSize29.Value = 0.75F;
            instrumentTicksText1.Position = elementSize29;
            instrumentTicksText1.Visible = true;
            instrumentMajorTicks1.Labels = instrumentTicksText1;
            elementSize30.Value = 0.05F;
            instrumentMajorTicks1.Length = elementSize30;
            optionalInstrumentProperty1.Visible = true;
            instrumentEndTick1.TickLabel = optionalInstrumentProperty1;
            instrumentEndTick1.Visible = true;
            instrumentMajorTicks1.MaxTick = instrumentEndTick1;
            optionalInstrumentProperty2.Visible = true;
            instrumentEndTick2.TickLabel = optionalInstrumentProperty2;
            instrumentEndTick2.Visible = true;
            instrumentMajorTicks1.MinTick = instrumentEndTick2;
            elementSize31.Value = 0.02F;
            instrumentMajorTicks1.Thickness = elementSize31;
            instrumentMajorTicks1.Visible = true;
            angularGaugeScale1.MajorTicks = instrumentMajorTicks1;
            angularGaugeScale1.MaxAngle = 225F;
            angularGaugeScale1.MinAngle = 315F;
            gpBrush6.Color = System.Drawing.Color.FromArgb(192, 192, 192);
            centerColor6.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            gpCenterPoint6.AutoCenter = true;
            gpCenterPoint6.X = 0F;
            gpCenterPoint6.Y = 0F;
            centerColor6.Point = gpCenterPoint6;
            gpGradient6.CenterColor = centerColor6;
            gpColors6.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpColors6.InternalData")));
            gpGradient6.Colors = gpColors6;
            gpPoints6.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpPoints6.InternalData")));
            gpGradient6.Path = gpPoints6;
            gpBrush6.Gradient = gpGradient6;
            gpHatch6.BackgroundColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            gpHatch6.ForegroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            gpBrush6.Hatch = gpHatch6;
            gpInterpolationColors6.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpInterpolationColors6.InternalData")));
            gpBrush6.InterpolationColors = gpInterpolationColors6;
            gpImage6.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpImage6.InternalData")));
            gpBrush6.Texture = gpImage6;
            instrumentLabeledTicks1.Brush = gpBrush6;
            instrumentLabeledTicks1.Count = 4u;
            instrumentTicksText2.Angle = 0F;
            gpBrush7.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            centerColor7.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            gpCenterPoint7.AutoCenter = true;
            gpCenterPoint7.X = 0F;
            gpCenterPoint7.Y = 0F;
            centerColor7.Point = gpCenterPoint7;
            gpGradient7.CenterColor = centerColor7;
            gpColors7.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpColors7.InternalData")));
            gpGradient7.Colors = gpColors7;
            gpPoints7.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpPoints7.InternalData")));
            gpGradient7.Path = gpPoints7;
            gpBrush7.Gradient = gpGradient7;
            gpHatch7.BackgroundColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            gpHatch7.ForegroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            gpBrush7.Hatch = gpHatch7;
            gpInterpolationColors7.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpInterpolationColors7.InternalData")));
            gpBrush7.InterpolationColors = gpInterpolationColors7;
            gpImage7.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpImage7.InternalData")));
            gpBrush7.Texture = gpImage7;
            controlFont3.Brush = gpBrush7;
            controlFont3.Name = "Microsoft Sans Serif";
            gpBrush8.Color = System.Drawing.Color.FromArgb(0, 0, 0);
            centerColor8.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            gpCenterPoint8.AutoCenter = true;
            gpCenterPoint8.X = 0F;
            gpCenterPoint8.Y = 0F;
            centerColor8.Point = gpCenterPoint8;
            gpGradient8.CenterColor = centerColor8;
            gpColors8.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpColors8.InternalData")));
            gpGradient8.Colors = gpColors8;
            gpPoints8.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpPoints8.InternalData")));
            gpGradient8.Path = gpPoints8;
            gpBrush8.Gradient = gpGradient8;
            gpHatch8.BackgroundColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            gpHatch8.ForegroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            gpBrush8.Hatch = gpHatch8;
            gpInterpolationColors8.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpInterpolationColors8.InternalData")));
            gpBrush8.InterpolationColors = gpInterpolationColors8;
            gpImage8.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpImage8.InternalData")));
            gpBrush8.Texture = gpImage8;
            gpOptionalMultiPen3.Brush = gpBrush8;
            gpPenCompound3.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpPenCompound3.InternalData")));
            gpOptionalMultiPen3.Compound = gpPenCompound3;
            gpCustomDash3.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpCustomDash3.InternalData")));
            gpDashStyle3.CustomDash = gpCustomDash3;
            gpDashStyle3.Offset = 0F;
            gpOptionalMultiPen3.DashStyle = gpDashStyle3;
            gpOptionalMultiPen3.Enabled = false;
            gpOptionalMultiPen3.MiterLimit = 0F;
            gpOptionalMultiPen3.Width = 1F;
            controlFont3.Pen = gpOptionalMultiPen3;
            elementSize32.Value = 0.065F;
            controlFont3.Size = elementSize32;
            controlFont3.Style = new Vcl.FontStyles(1);
            instrumentTicksText2.Font = controlFont3;
            elementSize33.Value = 0.85F;
            instrumentTicksText2.Position = elementSize33;
            instrumentTicksText2.Visible = false;
            instrumentLabeledTicks1.Labels = instrumentTicksText2;
            elementSize34.Value = 0.02F;
            instrumentLabeledTicks1.Length = elementSize34;
            elementSize35.Value = 0.01F;
            instrumentLabeledTicks1.Thickness = elementSize35;
            instrumentLabeledTicks1.Visible = true;
            angularGaugeScale1.MinorTicks = instrumentLabeledTicks1;
            elementSize36.Value = 0.9F;
            angularGaugeScale1.Position = elementSize36;
            scalePrecision2.FixedPrecision = false;
            scalePrecision2.NumberDigits = 2u;
            angularGaugeScale1.Precision = scalePrecision2;
            this.aGRPM.Scale = angularGaugeScale1;
            this.aGRPM.Size = new System.Drawing.Size(156, 156);
            this.aGRPM.TabIndex = 10;
            this.aGRPM.Text = "aGRPM";
            this.aGRPM.Transparent = true;
            this.aGRPM.Value = 0D;
            // 
            // aGVelo
            // 
            this.aGVelo.BackColor = System.Drawing.Color.Black;
            controlInnerBevel2.Style = Mitov.SignalLab.BevelStyle.None;
            elementSize37.Value = 0.02F;
            controlInnerBevel2.Width = elementSize37;
            proportionalControlBorder2.BevelInner = controlInnerBevel2;
            controlBevel2.Style = Mitov.SignalLab.BevelStyle.None;
            elementSize38.Value = 0.02F;
            controlBevel2.Width = elementSize38;
            proportionalControlBorder2.BevelOuter = controlBevel2;
            proportionalControlBorder2.Color = System.Drawing.Color.FromArgb(0, 0, 0);
            elementSize39.Proportional = false;
            elementSize39.Value = 0.1F;
            proportionalControlBorder2.CornerRadius = elementSize39;
            proportionalControlBorder2.Proportional = false;
            proportionalControlBorder2.Shape = Mitov.SignalLab.BorderShape.RoundRectangle;
            elementSize40.Value = 0F;
            proportionalControlBorder2.Width = elementSize40;
            this.aGVelo.Border = proportionalControlBorder2;
            caption2.Angle = 0F;
            gpBrush9.Color = System.Drawing.Color.FromArgb(224, 224, 224);
            centerColor9.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            gpCenterPoint9.AutoCenter = true;
            gpCenterPoint9.X = 0F;
            gpCenterPoint9.Y = 0F;
            centerColor9.Point = gpCenterPoint9;
            gpGradient9.CenterColor = centerColor9;
            gpColors9.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpColors9.InternalData")));
            gpGradient9.Colors = gpColors9;
            gpPoints9.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpPoints9.InternalData")));
            gpGradient9.Path = gpPoints9;
            gpBrush9.Gradient = gpGradient9;
            gpHatch9.BackgroundColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            gpHatch9.ForegroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            gpBrush9.Hatch = gpHatch9;
            gpInterpolationColors9.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpInterpolationColors9.InternalData")));
            gpBrush9.InterpolationColors = gpInterpolationColors9;
            gpImage9.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpImage9.InternalData")));
            gpBrush9.Texture = gpImage9;
            controlFont4.Brush = gpBrush9;
            controlFont4.Name = "Microsoft Sans Serif";
            gpBrush10.Color = System.Drawing.Color.FromArgb(0, 0, 0);
            centerColor10.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            gpCenterPoint10.AutoCenter = true;
            gpCenterPoint10.X = 0F;
            gpCenterPoint10.Y = 0F;
            centerColor10.Point = gpCenterPoint10;
            gpGradient10.CenterColor = centerColor10;
            gpColors10.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpColors10.InternalData")));
            gpGradient10.Colors = gpColors10;
            gpPoints10.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpPoints10.InternalData")));
            gpGradient10.Path = gpPoints10;
            gpBrush10.Gradient = gpGradient10;
            gpHatch10.BackgroundColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            gpHatch10.ForegroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            gpBrush10.Hatch = gpHatch10;
            gpInterpolationColors10.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpInterpolationColors10.InternalData")));
            gpBrush10.InterpolationColors = gpInterpolationColors10;
            gpImage10.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpImage10.InternalData")));
            gpBrush10.Texture = gpImage10;
            gpOptionalMultiPen4.Brush = gpBrush10;
            gpPenCompound4.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpPenCompound4.InternalData")));
            gpOptionalMultiPen4.Compound = gpPenCompound4;
            gpCustomDash4.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpCustomDash4.InternalData")));
            gpDashStyle4.CustomDash = gpCustomDash4;
            gpDashStyle4.Offset = 0F;
            gpOptionalMultiPen4.DashStyle = gpDashStyle4;
            gpOptionalMultiPen4.Enabled = false;
            gpOptionalMultiPen4.MiterLimit = 0F;
            gpOptionalMultiPen4.Width = 1F;
            controlFont4.Pen = gpOptionalMultiPen4;
            elementSize41.Value = 0.09F;
            controlFont4.Size = elementSize41;
            controlFont4.Style = new Vcl.FontStyles(1);
            caption2.Font = controlFont4;
            elementOffsetSize5.Value = 0F;
            elementOffsets2.X = elementOffsetSize5;
            elementOffsetSize6.Value = 0.9F;
            elementOffsets2.Y = elementOffsetSize6;
            caption2.Position = elementOffsets2;
            caption2.Text = "VELO";
            this.aGVelo.Caption = caption2;
            analogGaugeCenterItem3.Color = System.Drawing.Color.FromArgb(109, 128, 128, 128);
            elementSize42.Value = 0.2F;
            analogGaugeCenterItem3.Size = elementSize42;
            analogGaugeCenter2.Bottom = analogGaugeCenterItem3;
            analogGaugeCenterItem4.Color = System.Drawing.Color.FromArgb(112, 128, 144);
            elementSize43.Value = 0.143F;
            analogGaugeCenterItem4.Size = elementSize43;
            analogGaugeCenter2.Top = analogGaugeCenterItem4;
            this.aGVelo.Center = analogGaugeCenter2;
            this.aGVelo.Dock = System.Windows.Forms.DockStyle.Fill;
            glass2.Color = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            glass2.Visible = false;
            this.aGVelo.Glass = glass2;
            angularGaugeHand2.Color = System.Drawing.Color.FromArgb(255, 0, 0);
            elementSize44.Value = 0.78F;
            angularGaugeHand2.Length = elementSize44;
            elementSize45.Value = 0.07F;
            angularGaugeHand2.TailIndentSize = elementSize45;
            elementSize46.Value = 0.4F;
            angularGaugeHand2.TailLength = elementSize46;
            elementSize47.Value = 0.1F;
            angularGaugeHand2.TailWidth = elementSize47;
            elementSize48.Value = 0.02F;
            angularGaugeHand2.TipWidth = elementSize48;
            this.aGVelo.Hand = angularGaugeHand2;
            sinkPin3.ConnectionData = ((OpenWire.PinConnections)(resources.GetObject("sinkPin3.ConnectionData")));
            this.aGVelo.InputPin = sinkPin3;
            this.aGVelo.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("aGVelo.InternalData")));
            this.aGVelo.Location = new System.Drawing.Point(3, 3);
            this.aGVelo.Max = 300D;
            this.aGVelo.Min = 0D;
            this.aGVelo.Name = "aGVelo";
            analogGaugeScaleRanges2.Color = System.Drawing.Color.FromArgb(128, 128, 128);
            elementSize49.Value = 0.01F;
            analogGaugeScaleRanges2.Position = elementSize49;
            analogGaugeRange4.Color = System.Drawing.Color.FromArgb(0, 255, 0);
            analogGaugeRange4.Range = 0.4F;
            analogGaugeRange5.Color = System.Drawing.Color.FromArgb(255, 255, 0);
            analogGaugeRange5.Range = 0.3F;
            analogGaugeRange6.Color = System.Drawing.Color.FromArgb(255, 0, 0);
            analogGaugeRange6.Range = 0.3F;
            analogGaugeScaleRanges2.Ranges.AddRange(new Mitov.InstrumentLab.AnalogGaugeRange[] {
            analogGaugeRange4,
            analogGaugeRange5,
            analogGaugeRange6});
            elementSize50.Value = 0.025F;
            analogGaugeScaleRanges2.Width = elementSize50;
            this.aGVelo.Ranges = analogGaugeScaleRanges2;
            gpBrush11.Color = System.Drawing.Color.FromArgb(192, 192, 192);
            centerColor11.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            gpCenterPoint11.AutoCenter = true;
            gpCenterPoint11.X = 0F;
            gpCenterPoint11.Y = 0F;
            centerColor11.Point = gpCenterPoint11;
            gpGradient11.CenterColor = centerColor11;
            gpColors11.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpColors11.InternalData")));
            gpGradient11.Colors = gpColors11;
            gpPoints11.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpPoints11.InternalData")));
            gpGradient11.Path = gpPoints11;
            gpBrush11.Gradient = gpGradient11;
            gpHatch11.BackgroundColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            gpHatch11.ForegroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            gpBrush11.Hatch = gpHatch11;
            gpInterpolationColors11.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpInterpolationColors11.InternalData")));
            gpBrush11.InterpolationColors = gpInterpolationColors11;
            gpImage11.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpImage11.InternalData")));
            gpBrush11.Texture = gpImage11;
            instrumentMajorTicks2.Brush = gpBrush11;
            instrumentMajorTicks2.Count = 11u;
            instrumentTicksText3.Angle = 0F;
            gpBrush12.Color = System.Drawing.Color.FromArgb(224, 224, 224);
            centerColor12.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            gpCenterPoint12.AutoCenter = true;
            gpCenterPoint12.X = 0F;
            gpCenterPoint12.Y = 0F;
            centerColor12.Point = gpCenterPoint12;
            gpGradient12.CenterColor = centerColor12;
            gpColors12.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpColors12.InternalData")));
            gpGradient12.Colors = gpColors12;
            gpPoints12.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpPoints12.InternalData")));
            gpGradient12.Path = gpPoints12;
            gpBrush12.Gradient = gpGradient12;
            gpHatch12.BackgroundColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            gpHatch12.ForegroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            gpBrush12.Hatch = gpHatch12;
            gpInterpolationColors12.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpInterpolationColors12.InternalData")));
            gpBrush12.InterpolationColors = gpInterpolationColors12;
            gpImage12.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpImage12.InternalData")));
            gpBrush12.Texture = gpImage12;
            controlFont5.Brush = gpBrush12;
            controlFont5.Name = "Microsoft Sans Serif";
            gpBrush13.Color = System.Drawing.Color.FromArgb(0, 0, 0);
            centerColor13.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            gpCenterPoint13.AutoCenter = true;
            gpCenterPoint13.X = 0F;
            gpCenterPoint13.Y = 0F;
            centerColor13.Point = gpCenterPoint13;
            gpGradient13.CenterColor = centerColor13;
            gpColors13.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpColors13.InternalData")));
            gpGradient13.Colors = gpColors13;
            gpPoints13.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpPoints13.InternalData")));
            gpGradient13.Path = gpPoints13;
            gpBrush13.Gradient = gpGradient13;
            gpHatch13.BackgroundColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            gpHatch13.ForegroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            gpBrush13.Hatch = gpHatch13;
            gpInterpolationColors13.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpInterpolationColors13.InternalData")));
            gpBrush13.InterpolationColors = gpInterpolationColors13;
            gpImage13.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpImage13.InternalData")));
            gpBrush13.Texture = gpImage13;
            gpOptionalMultiPen5.Brush = gpBrush13;
            gpPenCompound5.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpPenCompound5.InternalData")));
            gpOptionalMultiPen5.Compound = gpPenCompound5;
            gpCustomDash5.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpCustomDash5.InternalData")));
            gpDashStyle5.CustomDash = gpCustomDash5;
            gpDashStyle5.Offset = 0F;
            gpOptionalMultiPen5.DashStyle = gpDashStyle5;
            gpOptionalMultiPen5.Enabled = false;
            gpOptionalMultiPen5.MiterLimit = 0F;
            gpOptionalMultiPen5.Width = 1F;
            controlFont5.Pen = gpOptionalMultiPen5;
            elementSize51.Value = 0.09F;
            controlFont5.Size = elementSize51;
            controlFont5.Style = new Vcl.FontStyles(1);
            instrumentTicksText3.Font = controlFont5;
            elementSize52.Value = 0.75F;
            instrumentTicksText3.Position = elementSize52;
            instrumentTicksText3.Visible = true;
            instrumentMajorTicks2.Labels = instrumentTicksText3;
            elementSize53.Value = 0.05F;
            instrumentMajorTicks2.Length = elementSize53;
            optionalInstrumentProperty3.Visible = true;
            instrumentEndTick3.TickLabel = optionalInstrumentProperty3;
            instrumentEndTick3.Visible = true;
            instrumentMajorTicks2.MaxTick = instrumentEndTick3;
            optionalInstrumentProperty4.Visible = true;
            instrumentEndTick4.TickLabel = optionalInstrumentProperty4;
            instrumentEndTick4.Visible = true;
            instrumentMajorTicks2.MinTick = instrumentEndTick4;
            elementSize54.Value = 0.02F;
            instrumentMajorTicks2.Thickness = elementSize54;
            instrumentMajorTicks2.Visible = true;
            angularGaugeScale2.MajorTicks = instrumentMajorTicks2;
            angularGaugeScale2.MaxAngle = 225F;
            angularGaugeScale2.MinAngle = 315F;
            gpBrush14.Color = System.Drawing.Color.FromArgb(192, 192, 192);
            centerColor14.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            gpCenterPoint14.AutoCenter = true;
            gpCenterPoint14.X = 0F;
            gpCenterPoint14.Y = 0F;
            centerColor14.Point = gpCenterPoint14;
            gpGradient14.CenterColor = centerColor14;
            gpColors14.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpColors14.InternalData")));
            gpGradient14.Colors = gpColors14;
            gpPoints14.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpPoints14.InternalData")));
            gpGradient14.Path = gpPoints14;
            gpBrush14.Gradient = gpGradient14;
            gpHatch14.BackgroundColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            gpHatch14.ForegroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            gpBrush14.Hatch = gpHatch14;
            gpInterpolationColors14.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpInterpolationColors14.InternalData")));
            gpBrush14.InterpolationColors = gpInterpolationColors14;
            gpImage14.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpImage14.InternalData")));
            gpBrush14.Texture = gpImage14;
            instrumentLabeledTicks2.Brush = gpBrush14;
            instrumentLabeledTicks2.Count = 4u;
            instrumentTicksText4.Angle = 0F;
            gpBrush15.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            centerColor15.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            gpCenterPoint15.AutoCenter = true;
            gpCenterPoint15.X = 0F;
            gpCenterPoint15.Y = 0F;
            centerColor15.Point = gpCenterPoint15;
            gpGradient15.CenterColor = centerColor15;
            gpColors15.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpColors15.InternalData")));
            gpGradient15.Colors = gpColors15;
            gpPoints15.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpPoints15.InternalData")));
            gpGradient15.Path = gpPoints15;
            gpBrush15.Gradient = gpGradient15;
            gpHatch15.BackgroundColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            gpHatch15.ForegroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            gpBrush15.Hatch = gpHatch15;
            gpInterpolationColors15.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpInterpolationColors15.InternalData")));
            gpBrush15.InterpolationColors = gpInterpolationColors15;
            gpImage15.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpImage15.InternalData")));
            gpBrush15.Texture = gpImage15;
            controlFont6.Brush = gpBrush15;
            controlFont6.Name = "Microsoft Sans Serif";
            gpBrush16.Color = System.Drawing.Color.FromArgb(0, 0, 0);
            centerColor16.Color = System.Drawing.Color.FromArgb(255, 255, 255);
            gpCenterPoint16.AutoCenter = true;
            gpCenterPoint16.X = 0F;
            gpCenterPoint16.Y = 0F;
            centerColor16.Point = gpCenterPoint16;
            gpGradient16.CenterColor = centerColor16;
            gpColors16.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpColors16.InternalData")));
            gpGradient16.Colors = gpColors16;
            gpPoints16.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpPoints16.InternalData")));
            gpGradient16.Path = gpPoints16;
            gpBrush16.Gradient = gpGradient16;
            gpHatch16.BackgroundColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            gpHatch16.ForegroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            gpBrush16.Hatch = gpHatch16;
            gpInterpolationColors16.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpInterpolationColors16.InternalData")));
            gpBrush16.InterpolationColors = gpInterpolationColors16;
            gpImage16.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpImage16.InternalData")));
            gpBrush16.Texture = gpImage16;
            gpOptionalMultiPen6.Brush = gpBrush16;
            gpPenCompound6.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpPenCompound6.InternalData")));
            gpOptionalMultiPen6.Compound = gpPenCompound6;
            gpCustomDash6.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("gpCustomDash6.InternalData")));
            gpDashStyle6.CustomDash = gpCustomDash6;
            gpDashStyle6.Offset = 0F;
            gpOptionalMultiPen6.DashStyle = gpDashStyle6;
            gpOptionalMultiPen6.Enabled = false;
            gpOptionalMultiPen6.MiterLimit = 0F;
            gpOptionalMultiPen6.Width = 1F;
            controlFont6.Pen = gpOptionalMultiPen6;
            elementSize55.Value = 0.065F;
            controlFont6.Size = elementSize55;
            controlFont6.Style = new Vcl.FontStyles(1);
            instrumentTicksText4.Font = controlFont6;
            elementSize56.Value = 0.85F;
            instrumentTicksText4.Position = elementSize56;
            instrumentTicksText4.Visible = false;
            instrumentLabeledTicks2.Labels = instrumentTicksText4;
            elementSize57.Value = 0.02F;
            instrumentLabeledTicks2.Length = elementSize57;
            elementSize58.Value = 0.01F;
            instrumentLabeledTicks2.Thickness = elementSize58;
            instrumentLabeledTicks2.Visible = true;
            angularGaugeScale2.MinorTicks = instrumentLabeledTicks2;
            elementSize59.Value = 0.9F;
            angularGaugeScale2.Position = elementSize59;
            scalePrecision3.FixedPrecision = false;
            scalePrecision3.NumberDigits = 2u;
            angularGaugeScale2.Precision = scalePrecision3;
            this.aGVelo.Scale = angularGaugeScale2;
            this.aGVelo.Size = new System.Drawing.Size(156, 156);
            this.aGVelo.TabIndex = 7;
            this.aGVelo.Text = "angularGauge1";
            this.aGVelo.Transparent = true;
            this.aGVelo.Value = 0D;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 233);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(486, 43);
            this.tableLayoutPanel2.TabIndex = 8;
            // 
            // sGaugePar
            // 
            this.sGaugePar.BackColor = System.Drawing.Color.FromArgb(0, 0, 0);
            elementSize60.Value = 0.1F;
            decimalPointOffset2.Bottom = elementSize60;
            elementSize61.Value = 0.04F;
            decimalPointOffset2.Right = elementSize61;
            decimalPointSegment2.Offset = decimalPointOffset2;
            elementSize62.Value = 0.13F;
            decimalPointSegment2.Size = elementSize62;
            decimalPointSegment2.Visible = false;
            this.sGaugePar.DecimalPoint = decimalPointSegment2;
            segmentGaugeDigits2.AutoSize = false;
            segmentGaugeDigits2.Base = 10u;
            segmentGaugeDigits2.NumberDigits = 2u;
            this.sGaugePar.Digits = segmentGaugeDigits2;
            elementSize63.Value = 0.1F;
            segmentIndents2.Bottom = elementSize63;
            elementSize64.Value = 0.1F;
            segmentIndents2.Left = elementSize64;
            elementSize65.Value = 0.1F;
            segmentIndents2.Right = elementSize65;
            elementSize66.Value = 0.1F;
            segmentIndents2.Top = elementSize66;
            this.sGaugePar.Indents = segmentIndents2;
            sinkPin4.ConnectionData = ((OpenWire.PinConnections)(resources.GetObject("sinkPin4.ConnectionData")));
            this.sGaugePar.InputPin = sinkPin4;
            this.sGaugePar.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("sGaugePar.InternalData")));
            this.sGaugePar.Location = new System.Drawing.Point(93, 3);
            this.sGaugePar.Max = 99D;
            this.sGaugePar.Min = 0D;
            this.sGaugePar.Name = "sGaugePar";
            scalePrecision4.NumberDigits = 0u;
            this.sGaugePar.Precision = scalePrecision4;
            segment2.CenterColor = System.Drawing.Color.FromArgb(255, 255, 0);
            segment2.Color = System.Drawing.Color.FromArgb(0, 255, 0);
            elementSize67.Value = 0.01F;
            segment2.Gap = elementSize67;
            inactiveColor2.Color = System.Drawing.Color.FromArgb(64, 64, 64);
            segment2.InactiveColor = inactiveColor2;
            elementSize68.Value = 0.13F;
            segment2.Width = elementSize68;
            this.sGaugePar.Segments = segment2;
            elementSize69.Value = 0.4F;
            signSegment2.Length = elementSize69;
            elementSize70.Value = 0.3F;
            signSegmentOffsets2.Separation = elementSize70;
            elementOffsetSize7.Value = 0F;
            signSegmentOffsets2.X = elementOffsetSize7;
            elementOffsetSize8.Value = 0F;
            signSegmentOffsets2.Y = elementOffsetSize8;
            signSegment2.Offsets = signSegmentOffsets2;
            signSegment2.ShowPlus = true;
            elementSize71.Value = 0.6F;
            signSegment2.Size = elementSize71;
            signSegment2.Visible = false;
            elementSize72.Value = 0.15F;
            signSegment2.Width = elementSize72;
            this.sGaugePar.Sign = signSegment2;
            this.sGaugePar.Size = new System.Drawing.Size(60, 37);
            this.sGaugePar.TabIndex = 3;
            this.sGaugePar.Text = "sGaugePar";
            this.sGaugePar.Transparent = true;
            this.sGaugePar.Value = 0D;
            this.sGaugePar.Visible = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(327, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.sGaugeVentaja);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.sGaugePar);
            this.splitContainer1.Size = new System.Drawing.Size(156, 156);
            this.splitContainer1.SplitterDistance = 78;
            this.splitContainer1.TabIndex = 11;
            // 
            // FormVideo3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 466);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.statusBar1);
            this.Name = "FormVideo3";
            this.Text = "Video";
            this.SizeChanged += new System.EventHandler(this.MainForm_Resize);
            this.Shown += new System.EventHandler(this.FormVideo3_Shown);
            this.Move += new System.EventHandler(this.MainForm_Move);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormVideo3_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.sGaugeVentaja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel3)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tLP2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aGRPM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aGVelo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sGaugePar)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #region Codigo Basico Formulario y Grafica
        /// <summary>
        /// Takes the shared data by ref but keeps only the references, so later changes the owner
        /// makes to these lists and cursor data are seen here.
        /// </summary>
        public FormVideo3( ref List<Firefile> ListaFireFiler, ref DatosCursor DatosCursorr, ref List<Comps> ListaCompsr,ref DatosCanales DatosCanalesr, int compr)
            {
                
                InitializeComponent();
                DatosCursor = DatosCursorr;
                ListaComps = ListaCompsr;
                ListaFireFile = ListaFireFiler;
                DatosCanales = DatosCanalesr;
                comp = compr;
                // Ticks come once per 1000 ms; MMTImerPlay_Tick refreshes the status bar only
                // while the graph is Running.
                MMTImerPlay.Resolution = 50;
                MMTImerPlay.Period = 1000;
                MMTImerPlay.Mode = TimerMode.Periodic;
                MMTImerPlay.Tick += new EventHandler (MMTImerPlay_Tick);
                // Raises Tick on the form's UI thread, so UpdateStatusBar can touch controls
                // directly.
                MMTImerPlay.SynchronizingObject=this ;
                UpdateStatusBar();
                

                
                // Showing the form raises Shown, whose handler loads and opens the video; the
                // channel indices below do not take part in that step.
                Show();
                
                // Example: if "velo" is at position 3 in the channel list and comp is 2, the speed
                // value is read from ListaDatos[14].
                indicevelo = GetOffsetListaCanal("velo") * 4 + comp;
                indiceglon = GetOffsetListaCanal("glon") * 4 + comp;
                indiceglat = GetOffsetListaCanal("glat") * 4 + comp;
                indicerpm = GetOffsetListaCanal("rpm") * 4 + comp;
                indiceatiem = GetOffsetListaCanal("atiem") * 4 + comp;
                indiceventaja = GetOffsetListaCanal("ventaja") * 4 + comp;
                indicepar = GetOffsetListaCanal("marc") * 4 + comp;
                indiceVolante = GetOffsetListaCanal("Volante") * 4 + comp;
            indicePFreno = GetOffsetListaCanal("PFreno") * 4 + comp;
            indicePAcel = GetOffsetListaCanal("PAcel") * 4 + comp;
        }
        #endregion
        #region Codigo Graficar
        /// <summary>Mono mend: Mono raises Shown inside Show(), so the Close() of FormVideo3_Shown disposed the form
        /// before Show() returned, and Show() then threw. Shown is raised once Show() has returned, as on .NET.</summary>
        protected override void OnShown(EventArgs e)
        {
            // Mono is detected by the presence of the Mono.Runtime type; on other runtimes Shown
            // is raised normally.
            if (Type.GetType("Mono.Runtime") != null) BeginInvoke(new MethodInvoker(() => base.OnShown(e)));
            else base.OnShown(e);
        }
        private void FormVideo3_Shown(object sender, System.EventArgs e)
        {
            // Puts the window 500 pixels from the right edge at half the working-area height; slot
            // 0 goes in the top half and slots 1 to 3 share the bottom half.
            Left = Screen.PrimaryScreen.WorkingArea.Width - 500;
            Height = Screen.PrimaryScreen.WorkingArea.Height / 2;
            if (comp ==0)
                Top = 0;
            if (comp == 1)
                Top = Height;
            if (comp == 2)
                Top = Height;
            if (comp == 3)
                Top = Height;

            // Both checks must pass before the file is opened: a slot with an unsynchronized video
            // gets a message, and a slot with no lap closes after LoadVideo's own message.
            if (ChecaSincronización() == true)
                if (LoadVideo(comp) == true)
                {
                   
                    
                    Openvideo(ListaFireFile[ListaComps[comp].NFF].archivovideopath);
                    // Title prefix per slot: "PM " for slot 0, "C1 " to "C3 " for the others,
                    // followed by the lap number and its time.
                    string NamePM = "PM ";
                    if (comp == 1) NamePM = "C1 ";
                    if (comp == 2) NamePM = "C2 ";
                    if (comp == 3) NamePM = "C3 "; 
                    Text = "Video: " + NamePM + "V: " + ListaComps[comp].NV + " T: " + ListaFireFile[ListaComps[comp].NFF].GettiempoVuelta(ListaComps[comp].NV);
                  
                }
                else
                    Close();
            else
            {
                MessageBox.Show("PM o comparación no tiene video sincronizado");
                Close();
            }
        }
        /// <summary>
        /// Points this window at another slot: recomputes every channel index for the new comp,
        /// then repeats the Shown logic, which closes the current clip and opens the new slot's
        /// video.
        /// </summary>
        public void Reload(int compr)
        {
            comp = compr;
            indicevelo = GetOffsetListaCanal("velo") * 4 + comp;
            indiceglon = GetOffsetListaCanal("glon") * 4 + comp;
            indiceglat = GetOffsetListaCanal("glat") * 4 + comp;
            indicerpm = GetOffsetListaCanal("rpm") * 4 + comp;
            indiceatiem = GetOffsetListaCanal("atiem") * 4 + comp;
            indiceventaja = GetOffsetListaCanal("ventaja") * 4 + comp;
            indicepar = GetOffsetListaCanal("marc") * 4 + comp;
            indiceVolante = GetOffsetListaCanal("Volante") * 4 + comp;
            indicePFreno = GetOffsetListaCanal("PFreno") * 4 + comp;
            indicePAcel = GetOffsetListaCanal("PAcel") * 4 + comp;
            FormVideo3_Shown(this, new System.EventArgs());
            
        }
        /// <summary>
        /// Works out where lap NV begins in the video by adding the times of laps 1 to NV-1 to the
        /// file's sync offset. Example: NV = 3 gives OffSetVideo = offsetcursorvideoV1 + time(2) +
        /// time(1), and FinVideo = time(3) + OffSetVideo. NV = 0 means no lap is loaded and returns
        /// false.
        /// </summary>
        private bool LoadVideo(int comp)
        {
            bool res=false;
            if (ListaComps[comp].NV !=0)
            {
                int ind = 0;
                double tiem = 0;
                ind = ListaComps[comp].NV-1;
                OffSetVideo = ListaFireFile[ListaComps[comp].NFF].offsetcursorvideoV1;
                // The loop stops before index 0, so lap 1 starts at the sync offset itself.
                for (;ind>0;ind--)
                {
                    tiem = ListaFireFile[ListaComps[comp].NFF].GettiempoVueltaInt(ind);
                    OffSetVideo += tiem;
                }
                res = true;
                ind = ListaComps[comp].NV;
                FinVideo =ListaFireFile[ListaComps[comp].NFF].GettiempoVueltaInt(ind)+OffSetVideo;
                
            }
            else
            {
                MessageBox.Show("DEBE CARGAR UNA VUELTA O TEST");
                res = false;
            }
            return res;
        }
        /// <summary>
        /// Returns false only when the slot has loaded data whose file is not marked as
        /// video-synchronized; a slot with nothing loaded passes.
        /// </summary>
        private bool ChecaSincronización()
        {
            bool res = true;
            if (ListaComps[comp].Load == true) //si cargo video
                if (ListaFireFile[ListaComps[comp].NFF].videosyncrinizado == false)//si no tiene video sincronizado
                    res = false;
            return res;
        }
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
            // Raised after the base disposal, so handlers get a window whose controls are already
            // disposed.
            VideoCloseChanged(new VideoEventArgs(comp,"CLOSE"));
        }
        #endregion
        #region Video funciones
        /// <summary>
        /// Opens the current filename, seeks to the lap start and pauses, so the window opens on
        /// the lap's first frame instead of playing from the start of the file.
        /// </summary>
        private void OpenClip()
            {
                try
                {
                    if (filename == string.Empty)
                    {
                        return;// hr = E_FAIL;
                    }

                    if (filename == string.Empty)
                    {
                        return;// hr = E_FAIL;
                    }

                    currentState = PlayState.Stopped;
                    currentVolume = VolumeFull;
                    PlayMovieInWindow(filename);
                    // OffSetVideo is in milliseconds; IMediaPosition takes seconds, hence the
                    // division by 1000.
                    mediaPosition.put_CurrentPosition(OffSetVideo / 1000);
                    PauseClip();
                }
                catch
                {
                    // A clip that cannot be opened leaves no interfaces for the cursor and play
                    // calls, so the user is told and the window closes.
                    CloseClip();
                    MessageBox.Show("No se puede abrir el video " + filename);
                    Close();
                }
            }
        /// <summary>
        /// Builds a filter graph for the file and casts it to each control interface. The video
        /// interfaces are taken with as, so they are null when the graph has no video renderer;
        /// CheckVisibility then marks the clip audio-only. Any failing HRESULT throws, and OpenClip
        /// catches it. The graph is left running, and OpenClip pauses it right after.
        /// </summary>
        private void PlayMovieInWindow(string filename)
            {
                int hr = 0;

                if (filename == string.Empty)
                {
                    return;// E_FAIL;
                }

                // Initialize the GraphBuilder
                graphBuilder = (IGraphBuilder)new FilterGraph();

                // RenderFile lets DirectShow pick and connect the decoders and renderers for the
                // file.
                hr = graphBuilder.RenderFile(filename, null);
            
                DsError.ThrowExceptionForHR(hr);

                mediaControl = (IMediaControl) graphBuilder;
                mediaEventEx = (IMediaEventEx) graphBuilder;
                mediaSeeking = (IMediaSeeking) graphBuilder;
                mediaPosition = (IMediaPosition) graphBuilder;
                // These are only available in the VideoMixingRenderer filter
                videoWindow = graphBuilder as IVideoWindow;
                basicVideo = graphBuilder as IBasicVideo;
                basicAudio = graphBuilder as IBasicAudio;


                // Are we an audio or video clip?
                CheckVisibility();

                // Directs graph events to this form's handle as WMGraphNotify messages, which
                // WndProc turns into HandleGraphEvent calls.
                hr = mediaEventEx.SetNotifyWindow(this.Handle, WMGraphNotify, IntPtr.Zero);
                DsError.ThrowExceptionForHR(hr);

                if( !isAudioOnly )
                {
                    // Makes the renderer's window a child of this form so it moves and clips with
                    // it.
                    hr = videoWindow.put_Owner(this.Handle);
                    DsError.ThrowExceptionForHR(hr);

                    hr = videoWindow.put_WindowStyle((WindowStyle.Child | WindowStyle.ClipSiblings | WindowStyle.ClipChildren));
                    DsError.ThrowExceptionForHR(hr);

                    // A 1/1 multiplier keeps the native size in the calculation, but the window is
                    // then fitted to panel1's client area.
                    hr = InitVideoWindow(1, 1);
                    DsError.ThrowExceptionForHR(hr);

                    GetFrameStepInterface();
                }
                else
                {
                    hr = InitPlayerWindow();
                    DsError.ThrowExceptionForHR(hr);
                }

                currentPlaybackRate = 1.0;

                // The graph starts running here; callers that want a still image must pause it
                // afterwards.
                Focus();

                // Run the graph to play the media file
                hr = mediaControl.Run();
                DsError.ThrowExceptionForHR(hr);

                currentState = PlayState.Running;
            }
        /// <summary>
        /// Stops the graph and releases it, ending in Init so the next Openvideo call skips
        /// CloseClip.
        /// </summary>
        private void CloseClip()
            {
                if (mediaControl != null)
                {
                    mediaControl.Stop();
                }

                currentState = PlayState.Stopped;
                
                // With this flag set, CloseInterfaces skips the calls that hide and detach the
                // video window.
                isAudioOnly = true;

                CloseInterfaces();
                currentState = PlayState.Init;
                InitPlayerWindow();
            }
        #endregion
        #region Video Ventana de Video
        /// <summary>
        /// Returns 0 without doing anything when there is no IBasicVideo. Otherwise it sets the
        /// video window to panel1's client size, placed at the owner form's top-left corner because
        /// ClientRectangle always starts at 0,0.
        /// </summary>
        private int InitVideoWindow(int nMultiplier, int nDivider)
            {
                int hr = 0;

                if (basicVideo == null)
                {
                    return 0;
                }

                // Read the default video size
                int lWidth;
                int lHeight;
                hr = basicVideo.GetVideoSize(out lWidth, out lHeight);
                if (hr == DsResults.E_NoInterface)
                {
                    return 0;
                }

                lWidth = lWidth * nMultiplier / nDivider;
                lHeight = lHeight * nMultiplier / nDivider;
                // Processes pending messages so the layout has given panel1 its final size before
                // it is read.
                System.Windows.Forms.Application.DoEvents();
                hr = videoWindow.SetWindowPosition(panel1.ClientRectangle.Left, panel1.ClientRectangle.Top, panel1.ClientRectangle.Width, panel1.ClientRectangle.Height);
                
                return hr;
            }
            /// <summary>
            /// Called on every Move and SizeChanged so the video window follows panel1's size.
            /// </summary>
            private void MoveVideoWindow()
            {
                int hr = 0;

                if (videoWindow != null)
                {
                    hr = videoWindow.SetWindowPosition(panel1.ClientRectangle.Left, panel1.ClientRectangle.Top, panel1.ClientRectangle.Width, panel1.ClientRectangle.Height);
                    DsError.ThrowExceptionForHR(hr);
                }
            }

            /// <summary>
            /// Decides isAudioOnly: true when either video interface is missing or the renderer
            /// rejects get_Visible with that specific code, false otherwise. Any other failure
            /// throws.
            /// </summary>
            private void CheckVisibility()
            {
                int hr = 0;

                if ((videoWindow == null) || (basicVideo == null))
                {
                    // Audio-only files have no video interfaces.  This might also
                    // be a file whose video component uses an unknown video codec.
                    isAudioOnly = true;
                    return;
                }
                else
                {

                    // Clear the global flag
                    isAudioOnly = false;

                    OABool lVisible;

                    // Read current visibility setting
                    hr = videoWindow.get_Visible(out lVisible);
                    if (hr < 0)
                    {
                        if (hr == unchecked((int)0x80004002))
                        {
                            // The video renderer doesn't support hiding the window so no
                            // need to remember and reset the visibility setting here
                            isAudioOnly = true;
                            return;
                        }
                        else
                        {
                            DsError.ThrowExceptionForHR(hr);
                        }
                    }
                }
            }
            /// <summary>
            /// Retrieves the IVideoFrameStep interface and checks if it can be used.
            /// </summary>
            /// <returns>Returns true if can step, else false</returns>
            private bool GetFrameStepInterface()
            {
                int hr = 0;

                IVideoFrameStep iVideoFrameStep = null;

                iVideoFrameStep = (IVideoFrameStep) graphBuilder;

                // CanStep with 0 asks whether single-frame stepping is possible; only a result of
                // 0 keeps the interface.
                hr = iVideoFrameStep.CanStep( 0, null );

                // if the return value of CanStep is 0, then we can frame step.
                // See the DirectX 9 documentation IVideoFrameStep::CanStep for more details
                if ( hr == 0 )
                {
                    frameStep =  iVideoFrameStep;
                    return true;
                }
                else
                {
                    frameStep = null;
                    return false;
                }
            }

        #endregion
        #region Video Cerrar video
        /// <summary>
        /// Tears down the graph in a set order: hide and detach the video window, stop event
        /// notification, drop every interface reference, then release the graph's COM object. Any
        /// exception during this is swallowed.
        /// </summary>
        private void CloseInterfaces()
            {
                int hr = 0;

                try
                {
                    // Locks on the form instance so two teardown calls cannot interleave through
                    // this method.
                    lock(this)
                    {
                        // Relinquish ownership (IMPORTANT!) after hiding video window
                        if(!(isAudioOnly))
                        {
                            hr = videoWindow.put_Visible(OABool.False);
                            DsError.ThrowExceptionForHR(hr);
                            hr = videoWindow.put_Owner(IntPtr.Zero);
                            DsError.ThrowExceptionForHR(hr);
                        }

                        if (mediaEventEx != null)
                        {
                            hr = mediaEventEx.SetNotifyWindow(IntPtr.Zero, 0, IntPtr.Zero);
                            DsError.ThrowExceptionForHR(hr);
                        }

                        // Release and zero DirectShow interfaces
                        if (mediaEventEx != null)
                            mediaEventEx = null;
                        if (mediaSeeking != null)
                            mediaSeeking = null;
                        if (mediaPosition != null)
                            mediaPosition = null;
                        if (mediaControl != null)
                            mediaControl = null;
                        if (basicAudio != null)
                            basicAudio = null;
                        if (basicVideo != null)
                            basicVideo = null;
                        if (videoWindow != null)
                            videoWindow = null;
                        if (frameStep != null)
                            frameStep = null;
                        if (graphBuilder != null)
                            Marshal.ReleaseComObject(graphBuilder);
                        graphBuilder = null;
                        // Forces collection so runtime-callable wrappers still held for the graph
                        // are finalized now instead of later.
                        GC.Collect();
                    }
                }
                catch
                {
                }
        }
        #endregion
        #region Video Botones Play Pause Stop
        /// <summary>
        /// Leaves currentState unchanged when Pause returns a failure code; a non-negative result,
        /// including a transition still in progress, counts as paused.
        /// </summary>
        private void PauseClip()
            {
                if ((mediaControl == null))
                {
                    return;
                }

                // Toggle play/pause behavior
                if(mediaControl.Pause() >= 0)
                {
                    currentState = PlayState.Paused;
                }
            }
            /// <summary>
            /// Assumes the graph exists; unlike PauseClip it has no null check.
            /// </summary>
            private void PlayClip()
            {
                if( mediaControl.Run( ) >= 0 )
                {
                    currentState = PlayState.Running;
                }
            }

            /// <summary>
            /// Returns the video to the lap start, not to the file start. Run followed by Pause
            /// makes the renderer show that frame, while currentState stays Stopped. It does
            /// nothing unless the state is Paused or Running.
            /// </summary>
            private void StopClip()
            {
                if ((currentState == PlayState.Paused) || (currentState == PlayState.Running))
                {
                    // Stop and reset postion to beginning
                    DsLong pos = new DsLong(0);
                    
                    mediaControl.Stop();
                    currentState = PlayState.Stopped;
                    // Seek to the beginning
                    mediaPosition.put_CurrentPosition(OffSetVideo / 1000);
                    mediaControl.Run();
                    mediaControl.Pause();
                }
            }
        #endregion
        #region Video MENU
        /// <summary>
        /// Toggles between full volume and silence. It returns 0 when there is no audio interface
        /// or get_Volume returns -1, and returns the error code for other failures.
        /// </summary>
        private int ToggleMute()
            {
                int hr = 0;

                if ((graphBuilder == null) || (basicAudio == null))
                {
                    return 0;
                }

                // Read current volume
                hr = basicAudio.get_Volume(out currentVolume);
                if (hr == -1)
                {
                    // Fail quietly if this is a video-only media file
                    return 0;
                }
                else if (hr < 0)
                {
                    return hr;
                }

                // Switch volume levels
                if (currentVolume == VolumeFull)
                    currentVolume = VolumeSilence;
                else
                    currentVolume = VolumeFull;

                // Set new volume
                hr = basicAudio.put_Volume(currentVolume);

                return hr;
            }


            /// <summary>
            /// Entering full screen saves the current message drain and routes the renderer's input
            /// to this form; leaving restores the saved drain and brings the video window to the
            /// front.
            /// </summary>
            private int ToggleFullScreen()
            {
                int hr = 0;
                OABool lMode;

                if (isAudioOnly || (videoWindow == null))
                {
                    return 0;
                }

                // Read current state
                hr = videoWindow.get_FullScreenMode(out lMode);
                DsError.ThrowExceptionForHR( hr );

                if (lMode == OABool.False)
                {
                    // Save current message drain
                    hr = videoWindow.get_MessageDrain(out hDrain);
                    DsError.ThrowExceptionForHR( hr );

                    // Set message drain to application main window
                    hr = videoWindow.put_MessageDrain(this.Handle);
                    DsError.ThrowExceptionForHR( hr );

                    // Switch to full-screen mode
                    lMode = OABool.True;
                    hr = videoWindow.put_FullScreenMode(lMode);
                    DsError.ThrowExceptionForHR( hr );
                }
                else
                {
                    // Switch back to windowed mode
                    lMode = OABool.False;
                    hr = videoWindow.put_FullScreenMode(lMode);
                    DsError.ThrowExceptionForHR( hr );

                    // Undo change of message drain
                    hr = videoWindow.put_MessageDrain(hDrain);
                    DsError.ThrowExceptionForHR( hr );

                    // Reset video window
                    hr = videoWindow.SetWindowForeground(OABool.True);
                    DsError.ThrowExceptionForHR(hr);
                }

                return hr;
            }

            /// <summary>
            /// Pauses first, because a frame step takes effect only while the graph is paused;
            /// returns 0 without stepping if frame stepping was not available.
            /// </summary>
            private int StepOneFrame()
            {
                int hr = 0;

                if (frameStep != null)
                {
                    // The renderer may not support frame stepping for some
                    // formats, e.g. certain MPEG-1 files.
                    if (currentState != PlayState.Paused)
                        PauseClip();
                    hr = frameStep.Step( 1, null );
                }
                return hr;
            }
            /// <summary>
            /// Checks with CanStep that this many frames can be stepped, and only then pauses and
            /// steps; otherwise it returns the CanStep result.
            /// </summary>
            private int StepFrames(int nFramesToStep)
                {
                    int hr = 0;

                    if (frameStep != null)
                    {
                        // The renderer may not support frame stepping for some
                        // formats, e.g. certain MPEG-1 files.
                        hr = frameStep.CanStep(nFramesToStep, null);
                        if (hr == 0)
                        {
                            if (currentState != PlayState.Paused)
                                PauseClip();
                            hr = frameStep.Step(nFramesToStep, null);
                        }
                    }

                    return hr;
            }

            /// <summary>
            /// Adds the adjustment to the graph's current rate, for example 1.0 + 0.5 = 1.5.
            /// currentPlaybackRate is updated only when both the read and the write return 0.
            /// </summary>
            private int ModifyRate(double dRateAdjust)
            {
                int hr = 0;
                double dRate;


                if ((mediaPosition != null) && (dRateAdjust != 0))
                {
                    hr = mediaPosition.get_Rate(out dRate);
                    if (hr == 0)
                    {
                        double dNewRate = dRate + dRateAdjust;
                        hr = mediaPosition.put_Rate(dNewRate);
                        if (hr == 0)
                        {
                            currentPlaybackRate = dNewRate;
                        }
                    }
                }
                return hr;
            }

            /// <summary>
            /// Sets an absolute rate; any non-negative result is taken as success and recorded.
            /// </summary>
            private int SetRate(double rate)
            {
                int hr = 0;

                if (mediaPosition != null)
                {
                    hr = mediaPosition.put_Rate(rate);
                    if (hr >= 0)
                    {
                        currentPlaybackRate = rate;
                    }
                }
                return hr;
            }




            /// <summary>
            /// Drains every queued graph event with a zero timeout, freeing each event's parameters
            /// before acting on it.
            /// </summary>
            private void HandleGraphEvent()
          
            {   
                int hr = 0;
                EventCode evCode;
                IntPtr evParam1, evParam2;

                if( mediaEventEx == null ){
                    return;
                }
                while (0 == mediaEventEx.GetEvent(out evCode, out evParam1, out evParam2, 0))
                {
                    // Free memory associated with callback, since we're not using it
                    hr = mediaEventEx.FreeEventParams( evCode, evParam1, evParam2 );

                    // If this is the end of the clip, reset to beginning
                    if( evCode == EventCode.Complete )
                    {
                        // End of stream seeks to position 0 of the file, not to the lap start kept
                        // in OffSetVideo.
                        DsLong pos = new DsLong(0);

                        // Reset to first frame of movie
                        hr = mediaSeeking.SetPositions( pos, AMSeekingSeekingFlags.AbsolutePositioning, 
                            null, AMSeekingSeekingFlags.NoPositioning );
                        if( hr < 0 )
                        {
                            // Some custom filters (like the Windows CE MIDI filter)
                            // may not implement seeking interfaces (IMediaSeeking)
                            // to allow seeking to the start.  In that case, just stop
                            // and restart for the same effect.  This should not be
                            // necessary in most cases.
                            hr = mediaControl.Stop();
                            hr = mediaControl.Run();
                        }
                    }
                    //ESTO ES CUANDO TERMINA DE CARGAR EL VIDEO AL PRINCIPIO
                    if (evCode == EventCode.Paused) 
                    {
                        // The Paused event, which the graph raises once a pause request has
                        // completed, ends DoCero's wait loop.
                        EventPaused = true;
                    }
                }
            }
            /// <summary>
            /// Every message, not only graph notifications, is also passed to the video window so
            /// it can react to the owner's size, move and z-order changes.
            /// </summary>
            protected override void WndProc( ref Message m )
            {
                int message = m.Msg;

                // Listen for graph notifications
                if (message == WMGraphNotify)
                {
                    HandleGraphEvent();
                }

            // If the video window exists, pass along Windows messages
            // (such as size, move, z-order change, etc.)
            if (videoWindow != null)
            {
                videoWindow.NotifyOwnerMessage( m.HWnd, m.Msg, m.WParam, m.LParam );
            }

             

                base.WndProc (ref m);


            }
            /// <summary>
            /// Always returns 0, so the audio-only branch in PlayMovieInWindow and the call in
            /// CloseClip have no effect.
            /// </summary>
            private int InitPlayerWindow()
            {
                return 0;
            }
            #region Menu eventos
            private void menuFileMute_Click(object sender, System.EventArgs e)
            {
                ToggleMute();
            }
            private void menuFileFullScreen_Click(object sender, System.EventArgs e)
            {
                ToggleFullScreen();
            }
            private void menuSingleStep_Click(object sender, System.EventArgs e)
            {
                StepOneFrame();
            }

            private void menuRate_Click(object sender, System.EventArgs e)
            {
            }
            /// <summary>
            /// Keeps the video window fitted after the form moves; audio-only clips have no window
            /// to move.
            /// </summary>
            private void MainForm_Move(object sender, System.EventArgs e)
            {
                if( !isAudioOnly )
                {
                    MoveVideoWindow();
                }
            }

            private void MainForm_Resize(object sender, System.EventArgs e)
            {
                if (!isAudioOnly)
                {
                    MoveVideoWindow();
                }
            }
        #endregion
        #endregion
        #region Funciones Interfaz Video
        /// <summary>
        /// Stores the path in the filename field that OpenClip reads, so the assignment must come
        /// before OpenClip.
        /// </summary>
        private void Openvideo(string filename)
        {
            this.filename=filename;
            if (currentState != PlayState.Init)
                CloseClip();

            OpenClip();
        }
            private void CleanUp()
            {
                MMTImerPlay.Stop();
            }
            
        private void FormVideo2_SizeChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Returns the playback position relative to the lap start, in milliseconds. Example: 12.5
        /// s in the file with OffSetVideo 10000 gives 2500; it is negative before the lap start.
        /// </summary>
        public double GetMediaPosition()
        {
            double Position;
            mediaPosition.get_CurrentPosition(out Position);
            return Position*1000-OffSetVideo;
        }
        /// <summary>
        /// Shows the play state in Spanish and the lap-relative time as mm:ss.mmm; with no graph,
        /// the time reads zero.
        /// </summary>
        private void UpdateStatusBar()
        {
            // Update play state indicator in UI
            switch (currentState)
            {
                case PlayState.Stopped:
                    statusBarPanel1.Text = "Parado";
                    break;

                case PlayState.Paused:
                    statusBarPanel1.Text = "Pausado ";
                    break;

                case PlayState.Running:
                    statusBarPanel1.Text = "Corriendo";
                    break;

                case PlayState.Init:
                    statusBarPanel1.Text = "Parado";
                    break;
            }


            // Update time indicator in UI
            if (mediaPosition != null)
            {
                double Position;
                mediaPosition.get_CurrentPosition(out Position);
                // The time is cast to int milliseconds before formatting, so fractions of a
                // millisecond are dropped.
                statusBarPanel3.Text = Tiempo_a_string( (int)(Position*1000-OffSetVideo),true);
            }
            else
            {
                statusBarPanel3.Text = "00:00:00.000";
            }
        }
        private void MMTImerPlay_Tick(object sender, EventArgs e)
        {
            
   
            if (currentState == PlayState.Running)
                UpdateStatusBar();
        }
        #endregion
        #region Funciones faltantes seccion video
        /// <summary>
        /// Maps the caller's speed codes to graph rates: 200 gives 1x, 400 gives 2x and 800 gives
        /// 4x. Any other value, after truncation to int, leaves the rate unchanged.
        /// </summary>
        public void DoRate(double rate)
        {
            switch ((int)rate)
            {
                case 200:
                    SetRate(1);
                    break;
                case 400:
                    SetRate(2);
                    break;
                case 800:
                    SetRate(4);
                    break;
            }
        }
        /// <summary>
        /// Seeks to the lap start and pauses, then pumps messages until WndProc and
        /// HandleGraphEvent report the Paused event. It returns only once the lap's first frame has
        /// been rendered.
        /// </summary>
        public void DoCero()
        {
            mediaPosition.put_CurrentPosition(OffSetVideo / 1000);
            mediaControl.Run();
            mediaControl.Pause();
            EventPaused = false;
            while (!EventPaused)
            {
                Application.DoEvents();
            }
        }
        /// <summary>
        /// Always restarts from the lap start; DoStart instead resumes from the current position.
        /// </summary>
        public void DoPlay()
        {
            mediaPosition.put_CurrentPosition(OffSetVideo / 1000);
            PlayClip();
            MMTImerPlay.Start();
            UpdateStatusBar();
        }
        public void DoStart()
        {
            PlayClip();
            MMTImerPlay.Start();
            UpdateStatusBar();
        }
        public void DoPause()
        {
            PauseClip();
            MMTImerPlay.Stop();
            UpdateStatusBar();
        }
        public void DoStop()
        {
            StopClip();
            MMTImerPlay.Stop();
            UpdateStatusBar();
        }
        /// <summary>
        /// Moves forward by avance milliseconds, but only if the target stays before the end of the
        /// file; otherwise the position is unchanged.
        /// </summary>
        public void DoAvance(double avance)
        {
            double Position;
            double Duration;
            mediaPosition.get_CurrentPosition(out Position);
            mediaPosition.get_Duration(out Duration);
            if (Position + avance / 1000.0 < Duration)
                mediaPosition.put_CurrentPosition(Position + avance / 1000.0);
                
            UpdateStatusBar();

        }
        /// <summary>
        /// Moves back by retro milliseconds, but only if that stays at or after position 0 of the
        /// file; the check does not stop at the lap start.
        /// </summary>
        public void DoRetroceso(double retro)
        {
            double Position;
            mediaPosition.get_CurrentPosition(out Position);
            if (Position >= retro / 1000.0)
            
                mediaPosition.put_CurrentPosition(Position - retro / 1000.0);
            UpdateStatusBar();
        }
        #endregion
        #region Secundarias
        /// <summary>
        /// Returns the position of the first channel whose name matches exactly (case-sensitive);
        /// an unknown name yields 0, so it reads the first channel's values.
        /// </summary>
        private int GetOffsetListaCanal(string canal)
        {
            int offset = 0;
            for (int i = 0; i < DatosCanales.GListaCanalesTotalSplitCount; i++)
                if (DatosCanales.GListaCanalesTotalSplit[i] == canal)
                {
                    offset = i;
                    break;
                }
            return offset;
        }
        /// <summary>
        /// Closes only the window whose slot matches the one being removed.
        /// </summary>
        public void BorrarComp(int comp)
        {
            if (comp == this.comp)
                Close();
        }
        public void Cerrar()
        {
            Close();
        }
        /// <summary>
        /// Updates the gauges and display from this slot's values in DatosCursor at the precomputed
        /// indices. RPM is divided by 100 to match the 0 to 120 dial. When not playing, it seeks
        /// the video to OffSetVideo plus the cursor's elapsed-time channel; for example, 10000 +
        /// 2500 ms puts it at 12.5 s.
        /// </summary>
        public void CambiarCursor_Pos(double CursorPos)
        {
            ((Mitov.InstrumentLab.ExternalAngularGauge)aGVelo).Value = DatosCursor.ListaDatos[indicevelo];
            ((Mitov.InstrumentLab.ExternalAngularGauge)aGRPM).Value = DatosCursor.ListaDatos[indicerpm]/100;
            // The display shows the absolute value in thousandths, for example -2500 shows as 2.5
            // in green. Above 100 it turns red, below 0 green, and strictly between 0 and 100
            // yellow; exactly 0 or 100 keeps the previous colour.
            double valor = DatosCursor.ListaDatos[indiceventaja];
            sGaugeVentaja.Value = Math.Abs(valor/1000);
            if (valor>100)
                sGaugeVentaja.Segments.Color = Color.Red;
            if (valor<0)
                sGaugeVentaja.Segments.Color = Color.Green;
            if (valor<100 && valor>0)
                sGaugeVentaja.Segments.Color = Color.Yellow;
            sGaugePar.Value = DatosCursor.ListaDatos[indicepar];
            if (currentState != PlayState.Running)
            {
                // No seek happens while playing, so during playback the video keeps its own
                // timing.
                cursor = OffSetVideo + DatosCursor.ListaDatos[indiceatiem];
                cursor /= 1000.0;
                mediaPosition.put_CurrentPosition(cursor);
                UpdateStatusBar();
            }
        }
        /// <summary>
        /// Stops and disposes the timer before releasing the graph, so a late tick cannot read a
        /// released interface.
        /// </summary>
        private void FormVideo3_FormClosing(object sender, FormClosingEventArgs e)
        {
            MMTImerPlay.Stop();
            MMTImerPlay.Dispose();
            StopClip();
            CloseInterfaces();
        }
        /// <summary>
        /// Formats milliseconds, adding a leading minus for negative values. Example: 75250 gives
        /// segundos 75, milisegundos 250 and minutos 1, so "01:15.250" when vuelta is true. When
        /// vuelta is false the minutes are dropped and the result is "15.250".
        /// </summary>
        private string Tiempo_a_string(int tiempo,bool vuelta)
        {
            bool posit = false;
            if (tiempo >= 0) posit = true;
            tiempo = Math.Abs(tiempo);
            int segundos = tiempo / 1000;
            int milisegundos = tiempo - (segundos * 1000);
            int minutos = segundos / 60;
            segundos -= minutos * 60;
            if (vuelta)
            {
                if (posit)
                    return minutos.ToString("00") + ":" + segundos.ToString("00") + "." + milisegundos.ToString("000");
                else
                    return "-" + minutos.ToString("00") + ":" + segundos.ToString("00") + "." + milisegundos.ToString("000");
            }
            if (posit)
                return segundos.ToString("00") + "." + milisegundos.ToString("000");
            
            return "-"+segundos.ToString("00") + "." + milisegundos.ToString("000");
            
        }

        #endregion
    }

}
