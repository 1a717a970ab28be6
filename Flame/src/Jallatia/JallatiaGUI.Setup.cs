using System.Collections.Concurrent;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Jallatia
{
    public partial class JallatiaGUI : Form
    {
        /// <summary>
        /// Static, so every JallatiaGUI window shares the single Branding.Instance object.
        /// </summary>
        private new static Branding Brand = Branding.Instance;

        /// <summary>
        /// Static, because the static helpers the wake-up dialog calls (setDetectorWUP,
        /// checkUpperWUP...) reach the detector through it.
        /// </summary>
        private static PYDK_Asic_Arran_v01 Detector;
        ConvertSamples_Arran toShorts;
        FrameRateMonitor frm = new FrameRateMonitor();
        FlameAlgorithmRatio flameAlgol;
        dataProcessingControl DPC;
        CSVFileWriter aCSVwriter;

        /// <summary>
        /// Scopes 0 to 3 show raw or frequency-sum signals; views 4 to 7 show spectra in the same panels.
        /// </summary>
        OscilloscopeWindow Osc0 = new OscilloscopeWindow(0, 0);
        OscilloscopeWindow Osc1 = new OscilloscopeWindow(1, 0);
        OscilloscopeWindow Osc2 = new OscilloscopeWindow(2, 0);
        OscilloscopeWindow Osc3 = new OscilloscopeWindow(3, 0);

        OscilloscopeWindow FFTView0 = new OscilloscopeWindow(4, 0);
        OscilloscopeWindow FFTView1 = new OscilloscopeWindow(5, 0);
        OscilloscopeWindow FFTView2 = new OscilloscopeWindow(6, 0);
        OscilloscopeWindow FFTView3 = new OscilloscopeWindow(7, 0);

        /// <summary>
        /// Shared item list for all four filter combos; BoardTypeDefaultSettings picks positions in it.
        /// </summary>
        string[] mFilters = new string[]{
            "None",
            "0.7 - 1.1 um",
            "CWL = 3.375 um, BW = 190 nm",
            "CWL = 3.91 um, BW = 90 nm",
            "CWL = 4.35 um, BW = 600 nm",
            "CWL = 4.48 um, BW = 620 nm",
            "5.0 um Long Pass",
            "5.5 um Long Pass"
            };

        /// <summary>
        /// [0] Human and [1] Reject threshold ratio; filters by channel 0 to 3. Both are passed
        /// into FlameAlgorithmRatio.
        /// </summary>
        double[] chosenThresholds = new double[4];
        string[] chosenFilters = new string[4];

        // Centre frequency of each FFT bin; the largest window (2048) has 1024 bins.
        double[] FrequencyArray = new double[1024];
        double BinWidth;
        int FFTWindowWidth;
        int NumberOfBinsToPlot;
        // The frequency-summation range, kept across algorithm rebuilds.
        short HighFreq = 10;
        short LowFreq = 1;
        // The sample period in ms, as set on connect.
        uint SamplePeriodMs = 1;
        byte NumChannels;

        const int cnSCOPE_MIN = -16384;
        const int RawDataScopeXAxisMax = 2000;
        // The frequency sum arrives about four times a second (timer1 releases RestrictFFTCalc).
        const int FreqSumScopeXAxisMax = 100;

        short[] BarPlotSeriesVals = new short[6];
        Series seriesRaw = new Series();
        StripLine stripLine3 = new StripLine();
        Series FFT_0 = new Series();
        Series FFT_1 = new Series();
        Series FFT_2 = new Series();
        Series FFT_3 = new Series();

        byte[] SaturationCounter = new byte[5];
        bool AlgorithmWasActive = false;
        bool updateProgress = false;
        bool wasActive = false;
        bool amActive = false;

        #region constructor
        public JallatiaGUI()
        {
            // Every control is null until this call, so it must come first.
            InitializeComponent();
            this.Icon = Brand.DefaultFormIcon;
            this.Text = Brand.FlameSensingToolName();

            InitialiseFilters();
            InitialiseScopes();
            InitialiseFrameRateMonitor();
            InitialiseWindow();

            // This runs last: with no detector yet the algorithm combo goes to "Disabled" and
            // everything that needs the kit is greyed out.
            DisableControl();
        }

        private void InitialiseFilters()
        {
            comboBoxLab0.Items.AddRange(mFilters);
            comboBoxLab1.Items.AddRange(mFilters);
            comboBoxLab2.Items.AddRange(mFilters);
            comboBoxLab3.Items.AddRange(mFilters);

            // Each assignment fires comboBoxLabNChange, which fills chosenFilters and the scope caption.
            comboBoxLab0.SelectedIndex = 0;
            comboBoxLab1.SelectedIndex = 0;
            comboBoxLab2.SelectedIndex = 0;
            comboBoxLab3.SelectedIndex = 0;
        }

        private void InitialiseScopes()
        {
            OscilloscopeWindow[] scopes = { Osc0, Osc1, Osc2, Osc3 };
            OscilloscopeWindow[] views = { FFTView0, FFTView1, FFTView2, FFTView3 };
            Panel[] panels = { panel_osc0, panel_osc1, panel_osc2, panel_osc3 };
            for (int i = 0; i < 4; i++)
            {
                // A Form must have TopLevel false before it can be added to another control's
                // Controls collection. Added after the designer's label, chart and scale bar, it
                // stays behind them.
                scopes[i].FormBorderStyle = FormBorderStyle.None;
                scopes[i].TopLevel = false;
                scopes[i].Visible = true;
                scopes[i].Text = "";
                scopes[i].propertiesForm.yMin = cnSCOPE_MIN;
                scopes[i].propertiesForm.yMax = 16384;
                scopes[i].propertiesForm.xMax = RawDataScopeXAxisMax;
                panels[i].Controls.Add(scopes[i]);
                // The 4 px taken off keeps the scope inside the panel's Fixed3D border.
                scopes[i].Height = panels[i].Height - 4;

                views[i].FormBorderStyle = FormBorderStyle.None;
                views[i].TopLevel = false;
                views[i].Visible = false;
                views[i].propertiesForm.yMin = 0;
                views[i].propertiesForm.xMax = 50;
                panels[i].Controls.Add(views[i]);
                views[i].Height = panels[i].Height - 4;
            }
        }

        private void InitialiseFrameRateMonitor()
        {
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.TopLevel = false;
            frm.Visible = true;
            panelFreq.Controls.Add(frm);
            // Only the monitor's reading shows inside the 40 px tall panel.
            frm.Location = new Point(0, -30);
        }

        private void InitialiseWindow()
        {
            // 1024pt window as default: about 1 Hz bins at the 1 ms period set on connect.
            combo_Window.SelectedIndex = 7;
            FFTWindowWidth = System.Convert.ToInt32(combo_Window.Text);
            RecalculateFFTBinWidth();
        }
        #endregion

        /// <summary>
        /// Runs at the end of every Connect attempt. It takes the channel count the detector
        /// reports and labels the channels of the two flame kits added on connect with their
        /// optical filters, in the algorithm's role order Human, Reject, Flame 1, Flame 2.
        /// </summary>
        private void BoardTypeDefaultSettings(byte boardType)
        {
            NumChannels = Detector.noChannels;

            if (boardType == (byte)PYDK30BoardTypeInfo.eBOARD_TYPE.BOARD_TYPE_MAX)
            {
                comboBoxLab0.SelectedIndex = 7;
                comboBoxLab1.SelectedIndex = 3;
                comboBoxLab2.SelectedIndex = 5;
                comboBoxLab3.SelectedIndex = 4;
            }
            else if (boardType == (byte)PYDK30BoardTypeInfo.eBOARD_TYPE.BOARD_TYPE_FACT)
            {
                comboBoxLab0.SelectedIndex = 7;
                comboBoxLab1.SelectedIndex = 3;
                comboBoxLab2.SelectedIndex = 5;
            }
        }
    }
}
