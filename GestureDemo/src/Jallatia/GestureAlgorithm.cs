/*
 * Detects hand gestures or presence from four-channel sensor samples delivered one at a time
 * through the inEvent delegate, which SelectAlgorithm points at either a four-channel handler or a
 * single-channel gradient handler. The four-channel path first fills a window of WindowSize
 * samples to learn each channel's average and a noise RMS. It then tracks excursions above and
 * below the average on every channel as peak and trough lobes. When all four channels hold both a
 * recorded peak and a recorded trough, the order in which the lobes occurred is mapped to a
 * direction, or to presence in Mode 1. Results and state changes go out through properties whose
 * setters raise AlgoStateChangedHandler asynchronously, and changing window sizes, thresholds or
 * the peak spread sends the handler back to learning through RestartAlgo.
 */
using System;
using System.Threading;

namespace Jallatia
{
    /// <summary>
    /// Keeps all per-channel state in fixed arrays of four, indexed by channel, and each handler
    /// call advances that state by one sample; the handlers take no lock, so overlapping calls
    /// would interleave updates to the same arrays.
    /// </summary>
    internal class GestureAlgorithm
    {
        #region Fields (24)

        // identifier of the algorithm

        private byte mode = 0;
        /// <summary>
        /// Read as a small state code: the handlers turn 1 into 2, which raises the event, and
        /// ResetAlgo sets 0 through the field without raising it.
        /// </summary>
        private byte sleepState = 0;

        /// <summary>
        /// Set true once learning finishes; the property setter raises the event only when true is
        /// written.
        /// </summary>
        private bool justInitialised = false;
        private bool startingToInitialise = false;
        /// <summary>
        /// update clears this on the next sample after it is set, and the setter raises nothing for
        /// false, so only the setting write notifies.
        /// </summary>
        private bool newSaturationEvent = false;

        /// <summary>
        /// Capacity of every per-sample buffer; WindowSize must stay at or below it because buffers
        /// are indexed up to WindowSize - 1, and the window-size setters do not check it.
        /// </summary>
        public const short WINDOW = 2000; // max

        // data collection
        public DataArrivedEvent inEvent;
        /// <summary>
        /// Write position in the circular window, 0 to WindowSize - 1; during learning it also
        /// counts the samples collected.
        /// </summary>
        private ushort DataIndex;
        /// <summary>
        /// False selects the learning branch of update; RestartAlgo clears it and the end of a
        /// settled learning window sets it.
        /// </summary>
        private bool Initialised;

        // RMS 
        private const ushort RMS_BASE = 270;

        /// <summary>
        /// Mean squared deviation from the channel averages over a whole learning window, all four
        /// channels pooled; it is written only during learning, so later RMS updates pull RMS
        /// toward this fixed value.
        /// </summary>
        double MeanDevSquared = 0;
        /// <summary>
        /// Noise scale for every threshold test; excursions are compared against multiples of
        /// DetectionThreshold times RMS.
        /// </summary>
        public double RMS;
        public int NumberRMSValues = 0;
        /// <summary>
        /// Length of SavedRMSValues: the last entry is the smoothed current estimate and the others
        /// are older ones.
        /// </summary>
        private const byte NSRV = 5;

        // event support
        private AlgoStateChangedEventHandler handler;

        // window length
        private ushort GestureWindowSize = 400;
        /// <summary>
        /// Presence and gesture windows are kept apart; RestartAlgo copies one of them into
        /// WindowSize according to Mode.
        /// </summary>
        private ushort PresenceWindowSize = 400;
        /// <summary>
        /// Active window length for indexing and averaging; only RestartAlgo changes it, so a Mode
        /// change reaches it on the next restart.
        /// </summary>
        private ushort WindowSize = 400;

        // size of standard deviation allowed in order to detect a gesture
        public ushort GestureThreshold = 3;
        /// <summary>
        /// Also serves as the handler switch in SelectAlgorithm, where the value 20 selects the
        /// single-channel handler.
        /// </summary>
        public ushort PresenceThreshold = 3;
        /// <summary>
        /// Active threshold multiplier, copied by RestartAlgo from PresenceThreshold in Mode 1 and
        /// from GestureThreshold otherwise.
        /// </summary>
        public ushort DetectionThreshold = 5;

        /// <summary>
        /// Which lobe kind was recorded first in the current candidate: 0 none yet, 1 a peak, 2 a
        /// trough. It chooses which sizes and positions rank the channels and is cleared once a
        /// gesture candidate is evaluated or rejected.
        /// </summary>
        private byte ZeroCrossingStatus = 0;

        // data buffer
        private short[,] WindowData = new short[4, WINDOW];
        /// <summary>
        /// Running sum of the samples currently in each channel's window; update keeps it equal to
        /// that sum by subtracting the overwritten sample before storing the new one.
        /// </summary>
        private int[] Total = new int[4];
        /// <summary>
        /// Per-channel baseline that every excursion is measured from.
        /// </summary>
        public short[] Average = new short[4];

        /// <summary>
        /// Largest allowed gap, in summed peak-plus-trough position units, between selected channel
        /// pairs before ranking falls back to the first lobe's positions alone.
        /// </summary>
        private short PeakSpread = 55;
        /// <summary>
        /// Divides RMS_BASE in RestartAlgo to seed the first noise estimate, so it must not be
        /// zero.
        /// </summary>
        public short SamplePeriod = 3; // milliseconds
        private int gestureDetected = 0;
        private double[,] DevSquared = new double[4, WINDOW];
        /// <summary>
        /// History of smoothed noise estimates, used to judge whether learning has settled.
        /// </summary>
        public double[] SavedRMSValues = new double[NSRV];

        // peak and trough tracking
        private bool[] DoingPeak = new bool[4];
        /// <summary>
        /// At most one of DoingPeak and DoingTrough is true for a channel, because a lobe always
        /// ends before the opposite one can start.
        /// </summary>
        private bool[] DoingTrough = new bool[4];

        /// <summary>
        /// Zero means no recorded lobe. A recorded position starts at the lobe's TrialPeak or
        /// TrialTrough value and drops by one per sample, so larger values are more recent and the
        /// lobe is forgotten when it reaches zero.
        /// </summary>
        private ushort[] PeakPosition = new ushort[4];
        private ushort[] TroughPosition = new ushort[4];

        /// <summary>
        /// Onset markers in half-sample units: set to 2 * WindowSize when a lobe begins and reduced
        /// by 2 per sample down to 0, so Start / 2 is WindowSize minus the samples since onset.
        /// </summary>
        private ushort[] PeakStart = new ushort[4];
        private ushort[] TroughStart = new ushort[4];

        /// <summary>
        /// Hold a later onset that was too far from the existing one to be merged; it replaces
        /// PeakStart or TroughStart only if larger when the lobe is recorded.
        /// </summary>
        private ushort[] TrialPeakStart = new ushort[4];
        private ushort[] TrialTroughStart = new ushort[4];

        /// <summary>
        /// Area of the current lobe: the sum over its samples of the distance from Average.
        /// </summary>
        private uint[] IntegPeak = new uint[4];
        /// <summary>
        /// Area of the lobe's samples before the current halfway slot, used to find the point that
        /// splits the area in half.
        /// </summary>
        private uint[] HalfIntegPeak = new uint[4];
        private uint[] IntegTrough = new uint[4];
        private uint[] HalfIntegTrough = new uint[4];

        /// <summary>
        /// Area of the recorded lobe, compared with a new lobe's area to decide whether the new one
        /// replaces it.
        /// </summary>
        private uint[] PeakSize = new uint[4];
        private uint[] TroughSize = new uint[4];
        /// <summary>
        /// Offset added to DataIndex, modulo WindowSize, to reach the lobe's halfway slot; starting
        /// at WindowSize and falling by one per sample keeps it on the same slot while DataIndex
        /// advances.
        /// </summary>
        private ushort[] TrialPeak = new ushort[4];
        private ushort[] TrialTrough = new ushort[4];
        /// <summary>
        /// Fraction of the halfway slot's own excursion still needed to reach half the area, a
        /// sub-sample refinement of the position.
        /// </summary>
        private double[] PeakFraction = new double[4];
        private double[] TroughFraction = new double[4];

        #endregion Fields

        #region
        //events to indicate to the application that the algorithm has changed state
        //important when using the gesture calc part with online calibration

        // delegate for state change event subscriptions

        public delegate void AlgoStateChangedEventHandler(object sender, EventArgs a);

        // event relating to changes in algorithm to application communication
        public event AlgoStateChangedEventHandler AlgoStateChangedHandler
        {
            // Adds without a lock: it reads the current delegate, builds the combined one and
            // swaps it in only if the field still holds what was read, retrying when another
            // thread changed it in between.
            add
            {
                AlgoStateChangedEventHandler handlerData = this.handler;
                AlgoStateChangedEventHandler handlerResult;

                do
                {
                    handlerResult = handlerData;
                    AlgoStateChangedEventHandler handlerDesired = (AlgoStateChangedEventHandler)Delegate.Combine(handlerResult, value);
                    handlerData = Interlocked.CompareExchange(ref this.handler, handlerDesired, handlerResult);
                } while ((object)handlerData != (object)handlerResult);
            }
            // Same retry loop using Delegate.Remove; removing a handler that was never added
            // leaves the field's delegate unchanged.
            remove
            {
                AlgoStateChangedEventHandler handlerData = this.handler;
                AlgoStateChangedEventHandler handlerResult;

                do
                {
                    handlerResult = handlerData;
                    AlgoStateChangedEventHandler handlerDesired = (AlgoStateChangedEventHandler)Delegate.Remove(handlerResult, value);
                    handlerData = Interlocked.CompareExchange(ref this.handler, handlerDesired, handlerResult);
                } while ((object)handlerData != (object)handlerResult);
            }
        }

        /// <summary>
        /// Setting Mode does not restart: the 1 == Mode checks in update react at once, while
        /// WindowSize and DetectionThreshold follow only after RestartAlgo.
        /// </summary>
        public byte Mode
        {
            get
            {
                return mode;
            }
            set
            {
                mode = value;
            }
        }

        public byte SleepState
        {
            get
            {
                return sleepState;
            }
            set
            {
                sleepState = value;
                // BeginInvoke runs the handler on a thread-pool thread with null EventArgs, so
                // subscribers read state through the properties and may run while the next sample
                // is being processed.
                if (sleepState == 2 && handler != null)
                {
                    // Asynchronously notify subscribers if would be in sleep state
                    handler.BeginInvoke(this, null, null, null);
                }
            }
        }
        public bool JustInitialised
        {
            get
            {
                return justInitialised;
            }
            set
            {
                justInitialised = value;
                if (justInitialised && handler != null)
                {
                    // Asynchronously notify subscribers if has detected a change of state
                    handler.BeginInvoke(this, null, null, null);
                }
            }
        }
        public bool StartingToInitialise
        {
            get
            {
                return startingToInitialise;
            }
            set
            {
                startingToInitialise = value;
                if (startingToInitialise && handler != null)
                {
                    // Asynchronously notify subscribers if has detected a change of state
                    handler.BeginInvoke(this, null, null, null);
                }
            }
        }
        public bool NewSaturationEvent
        {
            get
            {
                return newSaturationEvent;
            }
            set
            {
                newSaturationEvent = value;
                if (newSaturationEvent && handler != null)
                {
                    // Asynchronously notify subscribers if has detected a change of state
                    handler.BeginInvoke(this, null, null, null);
                }
            }
        }

        /// <summary>
        /// Field initialisers run first, so RestartAlgo sees Mode 0 and the object starts in
        /// gesture mode with a 400-sample window and threshold 3, waiting to learn.
        /// </summary>
        public GestureAlgorithm()
        {
            RestartAlgo();
        }

        /// <summary>
        /// inEvent is not assigned anywhere else in this class, so this must run before samples
        /// arrive. It writes PresenceThreshold without calling RestartAlgo, so DetectionThreshold
        /// keeps its old value until the next restart.
        /// </summary>
        public void SelectAlgorithm()
        {
            PresenceThreshold = Jallatia.SensorConfiguration.Instance.PresenceThreshold;
            if (PresenceThreshold == 20)
            {
                inEvent = updateSinglePixel;
            }
            else
            {
                inEvent = update;
            }
        }

        // set and get the gesture window size
        public void SetGestureWindowSize(ushort NewWindowSize)
        {
            // Each setter restarts, sending update back to learning if it had finished.
            GestureWindowSize = NewWindowSize;
            RestartAlgo();
        }
        public ushort GetGestureWindowSize()
        {
            return GestureWindowSize;
        }

        public void SetPresenceWindowSize(ushort NewWindowSize)
        {
            PresenceWindowSize = NewWindowSize;
            RestartAlgo();
        }
        public ushort GetPresenceWindowSize()
        {
            return PresenceWindowSize;
        }

        public ushort GetMaxWindowSize()
        {
            return (ushort)WINDOW;
        }

        // set and get the gesture detection threshold
        public void SetGestureThreshold(ushort NewDetectionThreshold)
        {
            GestureThreshold = NewDetectionThreshold;
            RestartAlgo();
        }
        public ushort GetGestureThreshold()
        {
            return GestureThreshold;
        }

        // set and get the gesture detection threshold
        public void SetPresenceThreshold(ushort NewDetectionThreshold)
        {
            PresenceThreshold = NewDetectionThreshold;
            RestartAlgo();
        }
        public ushort GetPresenceThreshold()
        {
            return PresenceThreshold;
        }

        public void SetPeakSpread(short NewPeakSpread)
        {
            PeakSpread = NewPeakSpread;
            // PeakSpread plays no part in learning, yet the change still restarts it.
            RestartAlgo();
        }

        public short GetPeakSpread()
        {
            return PeakSpread;
        }


        // store the direction of motion detected in the  array.
        public int GestureDetected
        {
            get 
            {
                return gestureDetected;
            }
            set
            {
                // Unlike the other notifying setters this raises the event on every write, even of
                // the same value, so learning raises one event per sample.
                gestureDetected = value;
                if (handler != null)
                {
                    // Asynchronously notify subscribers if has detected a change of state
                    handler.BeginInvoke(this, null, null, null);
                }
            }
        }

        #endregion

        #region Algo

        /// <summary>
        /// Clears the result and sleep state through the fields, so no event is raised, and leaves
        /// learning state alone; the direction fallbacks in update only run when GestureDetected is
        /// 0 on entry.
        /// </summary>
        public void ResetAlgo()
        {
            gestureDetected = 0;
            sleepState = 0;
        }

        /// <summary>
        /// Re-derives the active window and threshold from Mode, returns update to learning and
        /// reseeds the noise history. Peak and trough tracking arrays, Average and RMS are not
        /// touched here; the next learning window recomputes Average and RMS.
        /// </summary>
        public void RestartAlgo()
        {
            WindowSize = (1 == Mode) ? PresenceWindowSize : GestureWindowSize;
            DetectionThreshold = (1 == Mode) ? PresenceThreshold : GestureThreshold;
            if (Initialised)
            {
                // The setter raises the event so subscribers know learning has begun again; from
                // the constructor Initialised is false and nothing is raised.
                StartingToInitialise = true;
                Initialised = false;
            }
            NumberRMSValues = 0;

            DataIndex = 0;
            for (byte i = 0; i < 4; i++)
                Total[i] = 0;

            // The bound 4 equals NSRV - 1, clearing every history slot except the last.
            for (byte i = 0; i < 4; i++)
                SavedRMSValues[i] = 0.0;
            // Integer division: with the default SamplePeriod 3 this is 270 / 3 = 90, seeding the
            // estimate at about 9.49.
            SavedRMSValues[NSRV - 1] = Math.Sqrt(RMS_BASE / SamplePeriod);
        }

        private byte OldMode = 0;
        /// <summary>
        /// Four-channel handler. data must be a short[,] with four rows, or the cast throws
        /// InvalidCastException; only column 0 of each row is read and time is not used. While not
        /// Initialised it collects a learning window; afterwards it updates the running window,
        /// advances each channel's peak/trough state and, once every channel holds both lobes,
        /// classifies the gesture.
        /// </summary>
        private void update(Array data, DateTime time)
        {
            short i, j;
            short[] input = new short[4]; //changed to short instead of byte

            for (i = 0; i < 4; i++)
                input[i] = ((short[,])data)[i, 0];

            // A pending sleep request (1) becomes 2 on the next sample, which raises the event.
            if (1 == SleepState)
            {
                SleepState = 2;
            }
            // update saturation event - reduced by the algorithm
            if (NewSaturationEvent)
            {
                NewSaturationEvent = false;
            }

            if (Initialised)
            {
                if (Mode != OldMode)
                {
                    OldMode = Mode;
                }

                // subtract off old value and add on new one

                {
                    for (i = 0; i < 4; i++)
                    {
                        // Slot DataIndex holds the sample from WindowSize steps back, so
                        // subtracting it before overwriting keeps Total equal to the window sum.
                        Total[i] += input[i] - WindowData[i, DataIndex];
                        WindowData[i, DataIndex] = input[i];

                        // Age every recorded lobe and onset by one sample; onsets are in
                        // half-samples so they drop by 2, and both are clamped at 0 so the
                        // unsigned values never wrap.
                        if (PeakPosition[i] > 0)
                            PeakPosition[i]--;

                        if (TroughPosition[i] > 0)
                            TroughPosition[i]--;

                        if (PeakStart[i] > 1) PeakStart[i] -= 2;
                        else PeakStart[i] = 0;

                        if (TrialPeakStart[i] > 1) TrialPeakStart[i] -= 2;
                        else TrialPeakStart[i] = 0;

                        if (TroughStart[i] > 1) TroughStart[i] -= 2;
                        else TroughStart[i] = 0;

                        if (TrialTroughStart[i] > 1) TrialTroughStart[i] -= 2;
                        else TrialTroughStart[i] = 0;

                        // Peak in progress: it continues while the excursion stays above 0.8 of
                        // the start level, giving hysteresis; with threshold 3 and RMS 10 a peak
                        // starts above 36 and continues while above 24.
                        if (DoingPeak[i])
                        {
                            // Zero means the halfway slot has fallen a whole window behind, so the
                            // peak and its onset are dropped.
                            if (0 == --TrialPeak[i])
                            {
                                DoingPeak[i] = false;
                                PeakStart[i] = 0;
                            }
                            else if (WindowData[i, DataIndex] - Average[i] > 0.8 * DetectionThreshold * RMS)
                            {
                                IntegPeak[i] += (uint)(WindowData[i, DataIndex] - Average[i]);

                                // A growing peak that already outweighs the recorded one clears
                                // the recorded position, so this one is recorded when it ends.
                                if ((PeakPosition[i] > 0) && (IntegPeak[i] > PeakSize[i]))
                                    PeakPosition[i] = 0;

                                // Moves the halfway slot forward while the area still owed to
                                // reach half of IntegPeak exceeds the excursion at that slot.
                                while ((IntegPeak[i] / 2.0 - HalfIntegPeak[i]) > (WindowData[i, (TrialPeak[i] + DataIndex) % WindowSize] - Average[i]))
                                {
                                    HalfIntegPeak[i] += (uint)(WindowData[i, (TrialPeak[i] + DataIndex) % WindowSize] - Average[i]);
                                    TrialPeak[i]++;
                                }
                            }
                            else
                            {
                                DoingPeak[i] = false;

                                // j ends at 4 only if every other channel already has a recorded
                                // peak or is inside one; otherwise this peak ends unrecorded.
                                for (j = 0; j < 4; j++)
                                {
                                    if ((i != j) && (PeakPosition[j] == 0) && (!DoingPeak[j]))
                                        break;
                                }

                                if (4 == j)
                                {
                                    // Records when no peak is recorded or this one is larger; for
                                    // example 30 of area still owed at a slot whose excursion is
                                    // 60 gives PeakFraction 0.5.
                                    if ((PeakPosition[i] == 0) || (IntegPeak[i] > PeakSize[i]))
                                    {
                                        PeakFraction[i] = (IntegPeak[i] / 2.0 - HalfIntegPeak[i]) /
                                            (WindowData[i, (TrialPeak[i] + DataIndex) % WindowSize] - Average[i]);
                                        PeakSize[i] = IntegPeak[i];
                                        PeakPosition[i] = TrialPeak[i];

                                        if (TrialPeakStart[i] > PeakStart[i])
                                        {
                                            PeakStart[i] = TrialPeakStart[i];
                                            TrialPeakStart[i] = 0;
                                        }
                                        // Marks the current sample as the onset of a following
                                        // trough.
                                        TroughStart[i] = (ushort)(2 * WindowSize);

                                        // Only the first lobe recorded in a candidate sets the
                                        // status, so 1 means a peak came first.
                                        if (ZeroCrossingStatus == 0)
                                            ZeroCrossingStatus = 1;
                                    }
                                }

                                // A swing straight past the trough level starts a trough on the
                                // same sample, without the idle branch's onset merging;
                                // TroughStart may already have been set just above.
                                if (Average[i] - WindowData[i, DataIndex] > 1.2 * DetectionThreshold * RMS)
                                {
                                    IntegTrough[i] = (uint)(Average[i] - WindowData[i, DataIndex]);
                                    HalfIntegTrough[i] = 0;
                                    TrialTrough[i] = WindowSize;
                                    DoingTrough[i] = true;
                                }
                            }
                        }
                        else if (DoingTrough[i])
                        {
                            // Mirror of the peak branch with distances measured below Average;
                            // recording a trough sets status 2 if nothing came first and marks
                            // PeakStart for a following peak.
                            if (0 == --TrialTrough[i])
                            {
                                DoingTrough[i] = false;
                                TroughStart[i] = 0;
                            }
                            else if (Average[i] - WindowData[i, DataIndex] > 0.8 * DetectionThreshold * RMS)
                            {
                                IntegTrough[i] += (uint)(Average[i] - WindowData[i, DataIndex]);

                                if ((TroughPosition[i] > 0) && (IntegTrough[i] > TroughSize[i]))
                                    TroughPosition[i] = 0;

                                while ((IntegTrough[i] / 2.0 - HalfIntegTrough[i]) > (Average[i] - WindowData[i, (TrialTrough[i] + DataIndex) % WindowSize]))
                                {
                                    HalfIntegTrough[i] += (uint)(Average[i] - WindowData[i, (TrialTrough[i] + DataIndex) % WindowSize]);
                                    TrialTrough[i]++;
                                }
                            }
                            else
                            {
                                DoingTrough[i] = false;

                                for (j = 0; j < 4; j++)
                                {
                                    if ((i != j) && (TroughPosition[j] == 0) && (!DoingTrough[j]))
                                        break;
                                }

                                if (4 == j)
                                {
                                    if ((TroughPosition[i] == 0) || (IntegTrough[i] > TroughSize[i]))
                                    {
                                        TroughFraction[i] = (IntegTrough[i] / 2.0 - HalfIntegTrough[i]) /
                                            (Average[i] - WindowData[i, (TrialTrough[i] + DataIndex) % WindowSize]);
                                        TroughSize[i] = IntegTrough[i];
                                        TroughPosition[i] = TrialTrough[i];

                                        if (TrialTroughStart[i] > TroughStart[i])
                                        {
                                            TroughStart[i] = TrialTroughStart[i];
                                            TrialTroughStart[i] = 0;
                                        }
                                        PeakStart[i] = (ushort)(2 * WindowSize);

                                        if (ZeroCrossingStatus == 0)
                                            ZeroCrossingStatus = 2;
                                    }
                                }

                                if (WindowData[i, DataIndex] - Average[i] > 1.2 * DetectionThreshold * RMS)
                                {
                                    IntegPeak[i] = (uint)(WindowData[i, DataIndex] - Average[i]);
                                    HalfIntegPeak[i] = 0;
                                    TrialPeak[i] = WindowSize;
                                    DoingPeak[i] = true;
                                }
                            }
                        }
                        else
                        {
                            // No lobe in progress: a sample beyond 1.2 times DetectionThreshold
                            // times RMS starts a peak or, failing that, a trough, seeded by this
                            // sample with the halfway slot on it.
                            if (WindowData[i, DataIndex] - Average[i] > 1.2 * DetectionThreshold * RMS)
                            {
                                IntegPeak[i] = (uint)(WindowData[i, DataIndex] - Average[i]);
                                HalfIntegPeak[i] = 0;
                                TrialPeak[i] = WindowSize;
                                DoingPeak[i] = true;

                                // No onset yet sets one at 2 * WindowSize; an onset at most 3
                                // samples old (6 half-samples) is averaged with the new one, so
                                // WindowSize 400 and PeakStart 796 give 796 / 2 + 400 = 798. An
                                // older onset is kept and the new one waits in TrialPeakStart.
                                if (PeakStart[i] == 0)
                                    PeakStart[i] = (ushort)(2 * WindowSize);

                                else if (2 * WindowSize - PeakStart[i] <= 6)
                                    PeakStart[i] = (ushort)(PeakStart[i] / 2 + WindowSize);

                                else TrialPeakStart[i] = (ushort)(2 * WindowSize);
                            }
                            else if (Average[i] - WindowData[i, DataIndex] > 1.2 * DetectionThreshold * RMS)
                            {
                                IntegTrough[i] = (uint)(Average[i] - WindowData[i, DataIndex]);
                                HalfIntegTrough[i] = 0;
                                TrialTrough[i] = WindowSize;
                                DoingTrough[i] = true;

                                if (TroughStart[i] == 0)
                                    TroughStart[i] = (ushort)(2 * WindowSize);

                                else if (2 * WindowSize - TroughStart[i] <= 6)
                                    TroughStart[i] = (ushort)(TroughStart[i] / 2 + WindowSize);
                                else TrialTroughStart[i] = (ushort)(2 * WindowSize);
                            }
                        }
                    }

                    // i ends at 4 only when every channel has both a recorded peak and a recorded
                    // trough.
                    for (i = 0; i < 4; i++)
                        if (PeakPosition[i] == 0 || TroughPosition[i] == 0)
                            break;

                    // Single-pass block: each continue jumps to the false condition and leaves, an
                    // early exit that also skips the final reset.
                    do
                    {
                        if (i != 4)
                        {
                            continue; // offScreen or objectTooSmall
                        }

                        // In Mode 1 four complete lobe pairs are enough: report presence and clear
                        // the positions so the next candidate starts fresh.
                        if (1 == Mode)
                        {
                            GestureDetected = (byte)ProtocolStructure.GID.PRESENCE;

                            for (i = 0; i < 4; i++)
                            {
                                PeakPosition[i] = TroughPosition[i] = 0;
                            }

                            continue;
                        }

                        double[] SizeRatio = new double[4];

                        // Each channel's ratio of the later lobe's area to the earlier one's:
                        // status 1 gives trough over peak, any other value peak over trough.
                        for (i = 0; i < 4; i++)
                        {
                            if (ZeroCrossingStatus == 1)
                                SizeRatio[i] = (double)TroughSize[i] / PeakSize[i];
                            else SizeRatio[i] = (double)PeakSize[i] / TroughSize[i];
                        }

                        double SizeRatioMean = 0;
                        for (i = 0; i < 4; i++)
                            SizeRatioMean += SizeRatio[i];
                        SizeRatioMean /= 4;

                        double SizeRatioDevSq = 0;
                        for (i = 0; i < 4; i++)
                            SizeRatioDevSq += Math.Abs(SizeRatio[i] - SizeRatioMean) * Math.Abs(SizeRatio[i] - SizeRatioMean);
                        SizeRatioDevSq /= 4.0;
                        SizeRatioDevSq = Math.Sqrt(SizeRatioDevSq);

                        // Accept only a mean ratio between 0.6 and 10 with a relative spread below
                        // 8; ratios 1, 1.2, 0.9 and 1.1 give mean 1.05 and standard deviation
                        // about 0.112, a relative spread near 0.11, so they pass.
                        if (!(SizeRatioMean > 0.6 && SizeRatioMean < 10 && SizeRatioDevSq / SizeRatioMean < 8))
                        {
                            for (i = 0; i < 4; i++)
                            {
                                PeakPosition[i] = TroughPosition[i] = 0;
                            }
                            // The lobe order goes with the rejected candidate.
                            ZeroCrossingStatus = 0;
                            continue; // flat too small
                        }

                        int[] Order = new int[4];
                        double[] Positions = new double[4];
                        double[] PositionsTrough = new double[4];
                        double[] PeakPlusTroughPositions = new double[4];

                        int Remove = 0;
                        bool Remove_flag = true;

                        // SizeData aliases the first lobe's size array; the loop finds the
                        // smallest entry, ties keeping the lower index.
                        uint[] SizeData = new uint[4];
                        if (1 == ZeroCrossingStatus)
                            SizeData = PeakSize;
                        else
                            SizeData = TroughSize;

                        for (i = 1; i < 4; i++)
                        {
                            if (SizeData[i] < SizeData[Remove])
                                Remove = i;
                        }

                        i = 0;
                        uint TotalSize = 0;

                        for (int totalSizeIndex = 0; totalSizeIndex < 4; totalSizeIndex++)
                        {
                            if (totalSizeIndex != Remove)
                                TotalSize += SizeData[totalSizeIndex];
                        }

                        // Integer division: the flag clears when the smallest lobe is under half
                        // the mean of the other three; others of 300 each give 900 / 6 = 150, so
                        // 100 clears it and 200 keeps it.
                        if ((TotalSize / 6) > SizeData[Remove])
                        {
                            Remove_flag = false;
                        }

                        // Positions add the sub-sample fraction; a peak-plus-trough sum falls by 2
                        // per sample, the same rate as the onset values.
                        for (i = 0; i < 4; i++)
                        {
                            Positions[i] = PeakPosition[i] + PeakFraction[i];
                            PositionsTrough[i] = TroughPosition[i] + TroughFraction[i];
                            PeakPlusTroughPositions[i] = Positions[i] + PositionsTrough[i];
                            Order[i] = i;
                        }
                        double[] Result;

                        // Result aliases the first lobe's position array, so the writes below
                        // overwrite that array in place.
                        if (1 == ZeroCrossingStatus)
                            Result = Positions;
                        else Result = PositionsTrough;

                        // Balanced sizes are not enough: the summed positions of channels 0 and 2,
                        // 1 and 3, and 2 and 3 must each lie within PeakSpread.
                        if (Remove_flag)
                        {
                            if ((Math.Abs(PeakPlusTroughPositions[0] - PeakPlusTroughPositions[2]) > PeakSpread) ||
                                (Math.Abs(PeakPlusTroughPositions[1] - PeakPlusTroughPositions[3]) > PeakSpread) ||
                                (Math.Abs(PeakPlusTroughPositions[2] - PeakPlusTroughPositions[3]) > PeakSpread)) // remove larger & smaller
                            {
                                Remove_flag = false;
                            }
                        }

                        // With the flag still set, channels are ranked by summed positions;
                        // otherwise by the first lobe's positions alone.
                        if (Remove_flag)
                        {
                            for (i = 0; i < 4; i++)
                            {
                                Result[i] = PeakPlusTroughPositions[i];
                            }
                        }

                        if (ZeroCrossingStatus != 0)
                        {
                            ushort[] Start;
                            // Onset array for the fallbacks: PeakStart when a trough came first
                            // (status 2), TroughStart otherwise.
                            if (2 == ZeroCrossingStatus)
                                Start = PeakStart;
                            else Start = TroughStart;

                            // Cleared here so the next candidate sets it afresh.
                            ZeroCrossingStatus = 0;

                            // Selection-style sort of channel indices by ascending Result; since
                            // positions fall with age, Order[0] is the channel whose lobe came
                            // earliest and Order[3] the latest.
                            for (byte k = 0; k < 3; k++)
                            {
                                for (j = (short)(k + 1); j < 4; j++)
                                {
                                    if (Result[Order[j]] < Result[Order[k]])
                                    {
                                        int Store = Order[k];
                                        Order[k] = Order[j];
                                        Order[j] = Store;
                                    }
                                }
                            }

                            // Only the first and last channels decide: 1 then 2 is RIGHT, 3 then 0
                            // is UP, 2 then 1 is LEFT, 0 then 3 is DOWN; any other order leaves
                            // GestureDetected unchanged.
                            if (1 == Order[0] && 2 == Order[3])
                                GestureDetected = (byte)(ProtocolStructure.GID.RIGHT);

                            if (3 == Order[0] && 0 == Order[3])
                                GestureDetected = (byte)ProtocolStructure.GID.UP;

                            if (2 == Order[0] && 1 == Order[3])
                                GestureDetected = (byte)ProtocolStructure.GID.LEFT;

                            if (0 == Order[0] && 3 == Order[3])
                                GestureDetected = (byte)ProtocolStructure.GID.DOWN;

                            // GestureDetected is not cleared before this block, so the fallbacks
                            // run only when it was already 0 on entry and no direction matched.
                            if (0 == GestureDetected)
                            {
                                // First fallback ranks by onset instead: larger Start values are
                                // more recent, so ascending order again runs earliest to latest.
                                for (byte k = 0; k < 3; k++)
                                {
                                    for (j = (short)(k + 1); j < 4; j++)
                                    {
                                        if (Start[Order[j]] < Start[Order[k]])
                                        {
                                            int Store = Order[k];
                                            Order[k] = Order[j];
                                            Order[j] = Store;
                                        }
                                    }
                                }

                                if (1 == Order[0] && 2 == Order[3])
                                    GestureDetected = (byte)ProtocolStructure.GID.RIGHT;

                                if (3 == Order[0] && 0 == Order[3])
                                    GestureDetected = (byte)ProtocolStructure.GID.UP;

                                if (2 == Order[0] && 1 == Order[3])
                                    GestureDetected = (byte)ProtocolStructure.GID.LEFT;

                                if (0 == Order[0] && 3 == Order[3])
                                    GestureDetected = (byte)ProtocolStructure.GID.DOWN;

                                if (0 == GestureDetected)
                                {
                                    // Second fallback blends position and onset; Start falls by 2
                                    // per sample like summed positions, so it is added whole when
                                    // Result holds sums and halved when Result holds single
                                    // positions.
                                    for (i = 0; i < 4; i++)
                                        Result[i] += (Remove_flag ? 1.0 : 0.5) * Start[i];

                                    for (byte k = 0; k < 3; k++)
                                    {
                                        for (j = (short)(k + 1); j < 4; j++)
                                        {
                                            if (Result[Order[j]] < Result[Order[k]])
                                            {
                                                int Store = Order[k];
                                                Order[k] = Order[j];
                                                Order[j] = Store;
                                            }
                                        }
                                    }

                                    if (1 == Order[0] && 2 == Order[3])
                                        GestureDetected = (byte)ProtocolStructure.GID.RIGHT;

                                    if (3 == Order[0] && 0 == Order[3])
                                        GestureDetected = (byte)ProtocolStructure.GID.UP;

                                    if (2 == Order[0] && 1 == Order[3])
                                        GestureDetected = (byte)ProtocolStructure.GID.LEFT;

                                    if (0 == Order[0] && 3 == Order[3])
                                        GestureDetected = (byte)ProtocolStructure.GID.DOWN;
                                }
                            }
                        }

                        // Reset working values
                        for (i = 0; i < 4; i++)
                        {
                            // Reached after any accepted gesture candidate, clearing all recorded
                            // lobes whether or not a direction was found.
                            PeakPosition[i] = TroughPosition[i] = 0;
                        }
                    }
                    while (false);
                }

                // Advance the circular index; each full pass also blends the baseline and noise
                // scale.
                if (++DataIndex >= WindowSize)
                {
                    DataIndex = 0;
                    for (i = 0; i < 4; i++)
                    {
                        // Moves each average a tenth of the way toward the window mean; Average
                        // 100 with Total 44000 over 400 samples gives 90 + 11 = 101, truncated to
                        // short.
                        Average[i] = (short)(Average[i] * 0.9 + Total[i] * 0.1 / WindowSize);
                    }

                    // update the RMS value
                    RMS *= 0.9;
                    // RMS moves a tenth of the way per window toward the square root of the
                    // learning-window MeanDevSquared.
                    RMS += 0.1 * Math.Sqrt(MeanDevSquared);
                }
            }
            else
            {
                // collect the data
                for (short j2 = 0; j2 < 4; j2++)
                {
                    // Learning: store the sample and add it to Total; no detection runs yet.
                    WindowData[j2, DataIndex] = input[j2];
                    Total[j2] += input[j2];
                }
                // Progress report of INITIALISING plus 0 to 3 as the window fills; with WindowSize
                // 400, index 250 gives 1000 / 400 = 2. A WindowSize of 0 would divide by zero
                // here.
                GestureDetected = (int)ProtocolStructure.GID.INITIALISING + (DataIndex * 4) / WindowSize;

                if (++DataIndex >= WindowSize)
                {
                    // complete window received so find averages
                    for (short j2 = 0; j2 < 4; j2++)
                    {
                        // Integer baseline from the full window.
                        Average[j2] = (short)(Total[j2] / WindowSize);
                    }

                    // Pools squared deviations of every stored sample on all four channels, then
                    // divides by 4 * WindowSize.
                    MeanDevSquared = 0;
                    DataIndex = 0;
                    while (DataIndex < WindowSize)
                    {
                        for (j = 0; j < 4; j++)
                        {
                            DevSquared[j, DataIndex] = (double)(WindowData[j, DataIndex] - Average[j]) * (WindowData[j, DataIndex] - Average[j]);
                            MeanDevSquared += DevSquared[j, DataIndex];
                        }
                        DataIndex++;
                    }
                    MeanDevSquared /= 4 * WindowSize;

                    double Std = Math.Sqrt(MeanDevSquared);
                    double Spread = 0.0;

                    // Shift the history one slot older, copying the latest estimate into slot NSRV
                    // - 2 before the latest is smoothed.
                    for (int k = 0; k < NSRV - 1; k++)
                        SavedRMSValues[k] = SavedRMSValues[k + 1];

                    // The latest estimate moves a quarter of the way toward this window's standard
                    // deviation.
                    SavedRMSValues[NSRV - 1] *= 0.75;
                    SavedRMSValues[NSRV - 1] += 0.25 * Std;
                    // Spread is the largest gap between any older estimate and the new one.
                    for (int k = 0; k < NSRV - 1; k++)
                    {
                        double Dif = Math.Abs(SavedRMSValues[k] - SavedRMSValues[NSRV - 1]);
                        if (Dif > Spread)
                            Spread = Dif;
                    }

                    // Learning settles when the spread is under 100 times the latest estimate;
                    // after a restart, seed 9.49 and Std 20 give a latest of about 12.12 and a
                    // spread of 12.12 from the zeroed slots, a ratio of 1, so the first window
                    // passes.
                    if (Spread / SavedRMSValues[NSRV - 1] < 100.0)
                    {
                        // RMS starts from the smoothed estimate, and the JustInitialised setter
                        // raises the event.
                        Initialised = true;
                        RMS = SavedRMSValues[NSRV - 1];
                        JustInitialised = true;
                    }
                    else
                    {
                        // A failed window discards its sum so the next one starts from zero, while
                        // the history keeps the new estimate.
                        for (i = 0; i < 4; i++)
                            Total[i] = 0;
                    }

                    // Both outcomes restart at slot 0; on success the stored window becomes the
                    // first running window, matching Total.
                    DataIndex = 0;
                }
            }
        }

        // The last six samples of the single-channel handler, oldest first; kept across calls.
        private int[] queue = new int[6];

        /// <summary>
        /// Single-channel handler: reads channel 0 only, counts as initialised from the first
        /// sample with no learning window, and reports PRESENCE or NOTHING from the slope of the
        /// last six samples, using DetectionThreshold but not RMS or Average.
        /// </summary>
        private void updateSinglePixel(Array data, DateTime time)
        {
            short i;
            short[] input = new short[4]; //changed to short instead of byte

            for (i = 0; i < 4; i++)
                input[i] = ((short[,])data)[i, 0];

            if (1 == SleepState)
            {
                SleepState = 2;
            }
            // update saturation event - reduced by the algorithm
            if (NewSaturationEvent)
            {
                NewSaturationEvent = false;
            }

            // No learning phase: the first call sets Initialised and raises the JustInitialised
            // event.
            if (!Initialised)
            {
                Initialised = true;
                JustInitialised = true;
            }

            if (Initialised)
            {
                // ready to use the algorithm
                if (Mode != OldMode)
                {
                    OldMode = Mode;
                }

                int side1 = 0;
                int side2 = 0;
                float gradient = 0;

                // subtract off old value and add on new one

                WindowData[0, DataIndex] = input[0];

                // Shift the queue oldest-first and append; queue is not reset by RestartAlgo, and
                // the first five calls still include zeros from the new array.
                for (int idx = 0; idx < (6 - 1); idx++)
                    queue[idx] = queue[idx + 1];
                queue[5] = input[0];

                for (int idx = 0; idx < 3; idx++)
                {
                    side1 += queue[idx];
                    side2 += queue[idx + 3];
                }
                // Integer means of the older and newer three samples; the gradient is their
                // difference over the 3-sample gap, integer-divided before becoming a float, so
                // 10, 10, 10, 40, 40, 40 gives 10, 40 and gradient 10.
                side1 = side1 / 3;
                side2 = side2 / 3;
                gradient = (side2 - side1) / 3;


                // Optional Gesture processing
                if (Math.Abs(gradient) > DetectionThreshold * 5)
                {
                    // The slope must exceed five times DetectionThreshold, 15 at threshold 3, so
                    // the gradient of 10 above reports NOTHING; either result is written every
                    // sample, raising the event each time.
                    GestureDetected = (byte)ProtocolStructure.GID.PRESENCE;
                }
                else
                {
                    GestureDetected = (byte)ProtocolStructure.GID.NOTHING;
                }
            }
        }

        #endregion
    }

}
