// Stand-in for the ezPyro ASIC demo board (the board the PYDK_Asic_Arran_v01 driver in
// JallatiaLibrary/src/Jallatia/PYDK_Asic_Arran_v01.cs talks to), speaking the protocol that driver documents.
// Host to board: a command byte and its complement, then parameter bytes. Board to host: one
// LF-terminated line per command ("Ok", "Ok" plus hex bytes, "err" for a bad pair or code) and,
// while streaming, 40-byte frames FF FF, nine big-endian 32-bit values, FF FE (data) or FF FD
// (status, every 100 ms, also while asleep).
//   77 88            stop streaming; "Ok"
//   01 FE            product string
//   02 FD            "Ok tt pp i0 .. i6": board type, pixel count, seven AFE board ids
//   03 FC r          "Ok" and the bytes of register r
//   04 FB d r n ..   n bytes into register r (any device d); "Ok"
//   05 FA            "Ok", then frames
//   06 F9 s on off   emitter state (0 off, 2 run), ON and OFF time in ms; "Ok"
//   0E F1 / 0F F0    sleep (data frames stop) / wake; "Ok"
// Registers as the driver describes them: sampling period AFE[0] + 1 ms (6 times slower with
// AFE bit 7, low power), per-channel gain, transconductance and active bit; the filters are only
// stored. Each data frame holds, per channel, the sum of the period's conversions (16384 + signal
// + noise, clipped to 0..32767; a clipped conversion is reported in the next status frame).
// While asleep the ASIC wakes on its own after WUP[4] frames in a row with the wake channel
// inside one of the wake bands (ULT..UHT, LLT..LHT).
// Signals, computed (counts at gain 1): options
//   flame [channels=3|4]   flame board (type 0x43, 4 channels; 3: 0x42): a flame flickering at a
//                          few Hz on the flame channels 2 and 3, weaker on 0 and 1; it burns
//                          20 s and is out 10 s
//   gas [channels=2|4]     gas board (type 0x70, 2 channels; 4: 0x40): the emitter's ON/OFF heat
//                          on both channels, channel 0 (gas) absorbing a slowly changing share;
//                          row 8 is the emitter flag
//   gesture [channels=4|1] gesture board (type 0x30, 4 pixels; 1: 0x31, one pixel): every 5 s
//                          a hand passes over the pixels in turn, each time in the next direction
//                          (left to right, top to bottom, right to left, bottom to top), the
//                          first 3 s after the host's last command
//   blank                  a flame board whose product string reports its type as ????
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace BoardSim
{
    static class ArranBoard
    {
        const string Product = "Jallatia Generic ezPyro 3.4 (board stand-in)";
        const string BlankProduct = "Jallatia Generic ezPyro ???? (board stand-in)";

        static Stream myOut;
        static string use;
        static byte boardType;
        static int pixels;
        static byte[] ids = new byte[7];

        // Registers 0-5: CCP, AFE, WUP, ENG, VER, Config.
        static byte[][] reg = {
            new byte[] { 0x0B, 0x0B, 0x0B, 0x0B, 0, 0, 0 },   // gain 8, HPF 1 Hz, 1.2 TOhm
            new byte[] { 9, 0x05, 0x05, 0x05, 0x05 },         // 10 ms; LPF 90 Hz, active
            new byte[24],
            new byte[] { 1, 0, 0, 0 },
            new byte[] { 3, 4, 0, 0 },
            new byte[7] };

        static volatile bool streaming = false;
        static volatile bool asleep = false;
        static volatile bool sendStatusNow = false;
        static int emitterState = 0, emitterOn = 50, emitterOff = 50;
        static int saturated = 0;

        public static void Run(Stream input, Stream output, string[] args)
        {
            myOut = output;
            use = args.Length > 0 ? args[0] : "flame";
            int channels = Program.Option(args, "channels", use == "gas" ? 2 : 4);
            switch (use)
            {
                case "gas":
                    boardType = (byte)(channels == 4 ? 0x40 : 0x70);
                    pixels = channels;
                    ids[0] = 3; ids[1] = 8;
                    break;
                case "gesture":
                    boardType = (byte)(channels == 1 ? 0x31 : 0x30);
                    pixels = channels == 1 ? 1 : 4;
                    break;
                default:
                    boardType = (byte)(channels == 3 ? 0x42 : 0x43);
                    pixels = channels == 3 ? 3 : 4;
                    break;
            }
            if (use != "gas")
                for (int i = 0; i < pixels; i++) ids[i] = (byte)(3 + 5 * i);
            if (use == "gesture") reg[1][0] = 5;   // 6 ms
            // UHT, ULT, LHT, LLT: wake beyond about +-2800 counts; 16 frames; channel 1.
            reg[2][0] = 255; reg[2][1] = 150; reg[2][2] = 106; reg[2][3] = 0; reg[2][4] = 16; reg[2][5] = 1;

            Thread t = new Thread(Stream);
            t.IsBackground = true;
            t.Start();

            int cmd;
            while ((cmd = input.ReadByte()) != -1)
            {
                int check = input.ReadByte();
                lastCommand = clock.Elapsed.TotalSeconds;
                if (check != (cmd ^ 0xFF))
                {
                    Line("err");
                    continue;
                }
                switch (cmd)
                {
                    case 0x77:
                        // Once the acknowledgement is out no frame follows.
                        lock (myOut)
                        {
                            streaming = false;
                            Line("Ok");
                        }
                        break;
                    case 0x01:
                        Line(use == "blank" ? BlankProduct : Product);
                        break;
                    case 0x02:
                        StringBuilder info = new StringBuilder("Ok " + boardType.ToString("X2") + " " + pixels.ToString("X2"));
                        foreach (byte id in ids) info.Append(" " + id.ToString("X2"));
                        Line(info.ToString());
                        break;
                    case 0x03:
                        int r = input.ReadByte();
                        if (r < 0 || r >= reg.Length) { Line("err"); break; }
                        StringBuilder bytes = new StringBuilder("Ok");
                        foreach (byte b in reg[r]) bytes.Append(" " + b.ToString("X2"));
                        Line(bytes.ToString());
                        break;
                    case 0x04:
                        input.ReadByte();   // device: the board has one ASIC
                        int w = input.ReadByte();
                        int n = input.ReadByte();
                        byte[] value = new byte[Math.Max(n, 0)];
                        for (int i = 0; i < value.Length; i++) value[i] = (byte)input.ReadByte();
                        if (w < 0 || w >= reg.Length) { Line("err"); break; }
                        lock (myOut) Array.Copy(value, reg[w], Math.Min(value.Length, reg[w].Length));
                        Line("Ok");
                        break;
                    case 0x05:
                        lock (myOut)
                        {
                            Line("Ok");
                            streaming = true;
                            sendStatusNow = true;
                        }
                        break;
                    case 0x06:
                        int s = input.ReadByte(), on = input.ReadByte(), off = input.ReadByte();
                        emitterState = s;
                        emitterOn = Math.Max(on, 1);
                        emitterOff = Math.Max(off, 1);
                        Line("Ok");
                        break;
                    case 0x0E:
                        asleep = true;
                        Line("Ok");
                        break;
                    case 0x0F:
                        asleep = false;
                        Line("Ok");
                        break;
                    default:
                        Line("err");
                        break;
                }
            }
        }

        static void Line(string s)
        {
            Program.Line(myOut, s);
        }

        static void Frame(uint[] rows, byte kind)
        {
            byte[] b = new byte[40];
            b[0] = 0xFF; b[1] = 0xFF;
            for (int i = 0; i < 9; i++)
            {
                b[2 + 4 * i] = (byte)(rows[i] >> 24);
                b[3 + 4 * i] = (byte)(rows[i] >> 16);
                b[4 + 4 * i] = (byte)(rows[i] >> 8);
                b[5 + 4 * i] = (byte)rows[i];
            }
            b[38] = 0xFF; b[39] = kind;
            Program.Send(myOut, b);
        }

        static Stopwatch clock = Stopwatch.StartNew();
        // Time of the last command, in seconds on clock.
        static double lastCommand = 0;
        static Random noise = new Random();
        static double[] heat = new double[4];
        // Flame share seen by each channel of the flame board.
        static readonly double[] FlameWeight = { 0.2, 0.3, 1.0, 0.9 };

        /// <summary>
        /// Signal of channel c at time t (s), in counts at gain 1 and 1.2 TOhm.
        /// </summary>
        static double Signal(int c, double t, bool emitter)
        {
            switch (use)
            {
                case "gas":
                    // The pixel warms towards the emitter's level with a 10 ms time constant.
                    double gas = 0.4 * (0.5 + 0.5 * Math.Sin(2 * Math.PI * t / 40));
                    double level = emitterState == 0 ? 0 : (emitter ? 300 : -300) * (c == 0 ? 1 - gas : 1);
                    heat[c] += (level - heat[c]) * 0.095;
                    return heat[c];
                case "gesture":
                    // A hand crossing the four pixels, set as a diamond (0 top, 1 left, 2 right,
                    // 3 bottom), within 0.8 s; a pixel sees the derivative of the hand's heat
                    // passing over it. Nobody waves while the host is busy with the board: the
                    // first pass comes 3 s after the last command, so the gesture algorithm
                    // restarted by that command measures its noise on a quiet window.
                    double since = t - lastCommand - 3;
                    if (since < 0) return 0;
                    double u = -3 + 6 * (since % 5) / 0.8;
                    if (u > 3) return 0;
                    double x = (c == 1) ? -1 : (c == 2) ? 1 : 0, y = (c == 0) ? 1 : (c == 3) ? -1 : 0;
                    double p;
                    switch ((int)(since / 5) % 4)
                    {
                        case 0: p = x; break;
                        case 1: p = -y; break;
                        case 2: p = -x; break;
                        default: p = y; break;
                    }
                    if (pixels == 1) p = 0;
                    double d = (u - p) / 0.7;
                    return -1200 * d * Math.Exp(-d * d / 2);
                default:
                    if (t % 30 >= 20) return 0;
                    return FlameWeight[c] * Program.Flame(t);
            }
        }

        static void Stream()
        {
            double nextFrame = 0, nextStatus = 0;
            uint frameCount = 0;
            int wakeCount = 0;
            while (true)
            {
                int period = reg[1][0] + 1;
                int step = (reg[1][1] & 0x80) != 0 ? 6 : 1;
                double now = clock.Elapsed.TotalMilliseconds;
                if (nextFrame < now - 1000) nextFrame = now;
                double due = Math.Min(nextFrame, nextStatus);
                if (due > now)
                {
                    Thread.Sleep((int)Math.Ceiling(due - now));
                    continue;
                }
                try
                {
                    if (sendStatusNow || nextStatus <= now)
                    {
                        sendStatusNow = false;
                        nextStatus = now + 100;
                        lock (myOut)
                        {
                            if (streaming) Frame(new uint[] { asleep ? 1u : 0u, (uint)saturated, 0, 0, 0, 0, 0, 0, 0 }, 0xFD);
                            saturated = 0;
                        }
                        continue;
                    }

                    // One data frame: period conversions, step ms apart, ending now.
                    nextFrame += period * step;
                    uint[] rows = new uint[9];
                    bool emitter = false;
                    for (int k = 0; k < period; k++)
                    {
                        double tk = (now - (period - 1 - k) * step) / 1000;
                        emitter = emitterState != 0 && (long)(tk * 1000) % (emitterOn + emitterOff) < emitterOn;
                        for (int c = 0; c < 7; c++)
                        {
                            double v = 16384;
                            if (c < pixels && (reg[1][1 + c] & 0x04) != 0)
                            {
                                double gain = (1 << (reg[0][c] & 7)) / (double)(1 << (reg[0][c] >> 6));
                                v += gain * (Signal(c, tk, emitter) + 6 * (noise.NextDouble() - 0.5));
                            }
                            if (v < 0 || v > 32767) saturated |= 1 << c;
                            rows[c] += (uint)Math.Max(0, Math.Min(32767, Math.Round(v)));
                        }
                    }
                    rows[7] = frameCount++;
                    rows[8] = emitter ? 1u : 0u;

                    if (asleep)
                    {
                        // Wake on the wake channel's average, in register steps of 128 counts.
                        byte[] wup = reg[2];
                        int ch = Math.Max(0, Math.Min(3, (wup[5] & 7) - 1));
                        int level = (int)(rows[ch] / period) >> 7;
                        bool inBand = (level > wup[1] && level < wup[0]) || (level > wup[3] && level < wup[2]);
                        wakeCount = inBand ? wakeCount + 1 : 0;
                        if (wakeCount >= Math.Max((int)wup[4], 1)) asleep = false;
                        continue;
                    }
                    wakeCount = 0;
                    lock (myOut)
                    {
                        if (streaming) Frame(rows, 0xFE);
                    }
                }
                catch (IOException)
                {
                    return; // unplugged
                }
            }
        }
    }
}
