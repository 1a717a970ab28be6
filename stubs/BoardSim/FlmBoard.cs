// Stand-in for the flame kit PYDK_FLM_01 (the board the PYDK_FLM_01 driver in
// JallatiaLibrary/src/Jallatia/PYDK_Asic_Arran_v01.cs talks to), speaking its protocol as that driver defines
// it. Host to board: single command bytes, some followed by parameter bytes. Board to host:
// LF-terminated lines, and while streaming binary frames FF FF, one big-endian Int16 per channel,
// FF FE.
//   FF  stop streaming; "Ok" (the driver reads lines until one ends in 'k')
//   01  product string line
//   02  prompt; one byte: channel count 1-4; "Ok"
//   03  prompt; one byte: channel 1-4; prompt; one byte: gain; "Ok"
//   09  "Streaming", then frames
//   0C  settings "No channels =4, Gain 1 =1, Gain 2 =1, Gain 3 =1, Gain 4 =1"
//   0D  reset to the start-up channel count and gain 1; "Reset"
//   FE  decimation ratio line
// The signal is computed: a flame flickering at a few Hz, strongest on the flame channels and
// weaker on the reference ones, plus noise, each multiplied by its channel's gain and clipped to
// Int16. The channels are those of FlameMain's filter defaults: on the 4-channel kit 4.35 um,
// near infrared, 4.35 um, 5.5 um long pass; on the 3-channel kit 3.91 um, 4.48 um, 5.0 um long
// pass. Frames are paced in real time.
// Options: channels=3|4 (start-up channel count, 4 by default), rate=Hz (200 by default).
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace BoardSim
{
    static class FlmBoard
    {
        const string Product = "Jallatia PYDK_FLM_01 Flame Kit (board stand-in)";
        // The sensor is sampled at 1 kHz and decimated to the frame rate.
        const int SensorRate = 1000;
        // The flame's strength on this kit: at gain 1 its 10 Hz response stays inside FlameMain's
        // -1..50 view on every channel (at most about 47), and the near-infrared channel still
        // passes the default threshold of 6 for most of the flame's slow wander.
        const double Strength = 0.22;
        // Flame share seen by each channel of the 4-channel and the 3-channel kit.
        static readonly double[] Weight4 = { 1.0, 0.3, 0.9, 0.1 };
        static readonly double[] Weight3 = { 0.2, 1.0, 0.4, 0.0 };

        static Stream myOut;
        static volatile bool streaming = false;
        static int noChannels;
        static int[] gain = { 1, 1, 1, 1 };

        public static void Run(Stream input, Stream output, string[] args)
        {
            myOut = output;
            int startChannels = Program.Option(args, "channels", 4);
            int rate = Program.Option(args, "rate", 200);
            noChannels = startChannels;

            Thread t = new Thread(() => Stream(rate));
            t.IsBackground = true;
            t.Start();

            int cmd;
            while ((cmd = input.ReadByte()) != -1)
            {
                switch (cmd)
                {
                    case 0xFF:
                        Stop();
                        break;
                    case 0x01:
                        Line(Product);
                        break;
                    case 0x02:
                        Line("Send no channels:");
                        int n = input.ReadByte();
                        if (n >= 1 && n <= 4) noChannels = n;
                        Line("Ok");
                        break;
                    case 0x03:
                        Line("Send channel:");
                        int ch = input.ReadByte();
                        Line("Send gain:");
                        int g = input.ReadByte();
                        if (ch >= 1 && ch <= 4 && g >= 0) gain[ch - 1] = g;
                        Line("Ok");
                        break;
                    case 0x09:
                        Line("Streaming");
                        streaming = true;
                        break;
                    case 0x0C:
                        Line("No channels =" + noChannels + ", Gain 1 =" + gain[0] + ", Gain 2 =" + gain[1]
                            + ", Gain 3 =" + gain[2] + ", Gain 4 =" + gain[3]);
                        break;
                    case 0x0D:
                        Stop();
                        noChannels = startChannels;
                        gain = new int[] { 1, 1, 1, 1 };
                        Line("Reset");
                        break;
                    case 0xFE:
                        Line((SensorRate / rate).ToString());
                        break;
                }
            }
        }

        // Once this returns no frame follows, so the acknowledgement is the last thing sent.
        static void Stop()
        {
            lock (myOut)
            {
                streaming = false;
                Line("Ok");
            }
        }

        static void Line(string s)
        {
            Program.Line(myOut, s);
        }

        static void Stream(int rate)
        {
            Random noise = new Random();
            Stopwatch clock = Stopwatch.StartNew();
            long frame = 0;
            while (true)
            {
                Program.Pace(ref frame, rate, clock);
                double flame = Program.Flame(clock.Elapsed.TotalSeconds);
                lock (myOut)
                {
                    if (!streaming) continue;
                    int n = noChannels;
                    double[] weight = n == 3 ? Weight3 : Weight4;
                    byte[] b = new byte[2 * n + 4];
                    b[0] = 0xFF; b[1] = 0xFF;
                    for (int c = 0; c < n; c++)
                    {
                        double v = gain[c] * (weight[c] * Strength * flame + 8 * (noise.NextDouble() - 0.5));
                        short s = (short)Math.Max(short.MinValue, Math.Min(short.MaxValue, Math.Round(v)));
                        b[2 + 2 * c] = (byte)(s >> 8);
                        b[3 + 2 * c] = (byte)s;
                    }
                    b[2 * n + 2] = 0xFF; b[2 * n + 3] = 0xFE;
                    try
                    {
                        Program.Send(myOut, b);
                    }
                    catch (IOException)
                    {
                        return; // unplugged
                    }
                }
            }
        }
    }
}
