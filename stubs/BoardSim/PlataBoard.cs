// Stand-in for the Plata board (the board the PYDK_Asic_Plata_v01 driver in
// JallatiaLibrary/src/Jallatia/PYDK_Asic_Arran_v01.cs talks to), speaking its protocol as that driver defines
// it. Host to board: single command bytes, some followed by parameter bytes. Board to host:
// LF-terminated lines, raw register bytes, and while streaming 18-byte frames FF FF, six
// big-endian 16-bit values, two single bytes, FF FE.
//   FE  "Send Streaming Mode:"; one byte: mode; "Ok"
//   FF  stop streaming; "Ok" (the driver reads lines until one ends in 'k')
//   01  product string line
//   02  "Ok", temperature register (2 bytes), "Ok"
//   03  "Ok", status register (10 bytes), "Ok"
//   04  prompt; 10 bytes: new status register; "Ok"
//   07  ASIC on (status byte 0 bit 0 set); one line
//   08  ASIC off (bit cleared); one line
//   09  frames (interrupt driven), no line
//   0A  one line, then frames (polled)
//   0B  one line, then frames
// Temperature register: big-endian signed, 1/256 degC per count. It drifts slowly around 24 degC.
// Status register: byte 0 bit 0 = ASIC on, byte 1 = streaming mode; all ten bytes are written by
// 04 and read back by 03.
// Frame values, computed: v0-v3 the four pyroelectric channels, a flame flickering at a few Hz
// plus noise (no signal while the ASIC is off), v4 the temperature register, v5 the frame count;
// byte 14 status byte 0, byte 15 the frame count's low byte. Frames are paced in real time.
// Options: rate=Hz (100 by default).
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace BoardSim
{
    static class PlataBoard
    {
        const string Product = "Jallatia PYDK Plata v01 (board stand-in)";
        static readonly double[] Weight = { 1.0, 0.8, 0.5, 0.2 };

        static Stream myOut;
        static volatile bool streaming = false;
        static byte[] status = new byte[10];
        static Stopwatch clock = Stopwatch.StartNew();

        public static void Run(Stream input, Stream output, string[] args)
        {
            myOut = output;
            int rate = Program.Option(args, "rate", 100);
            status[0] = 1;

            Thread t = new Thread(() => Stream(rate));
            t.IsBackground = true;
            t.Start();

            int cmd;
            while ((cmd = input.ReadByte()) != -1)
            {
                switch (cmd)
                {
                    case 0xFE:
                        Line("Send Streaming Mode:");
                        status[1] = (byte)input.ReadByte();
                        Line("Ok");
                        break;
                    case 0xFF:
                        lock (myOut)
                        {
                            // No frame follows the acknowledgement.
                            streaming = false;
                            Line("Ok");
                        }
                        break;
                    case 0x01:
                        Line(Product);
                        break;
                    case 0x02:
                        short temp = Temperature();
                        Line("Ok");
                        Write(new byte[] { (byte)(temp >> 8), (byte)temp });
                        Line("Ok");
                        break;
                    case 0x03:
                        Line("Ok");
                        Write((byte[])status.Clone());
                        Line("Ok");
                        break;
                    case 0x04:
                        Line("Send status:");
                        byte[] b = new byte[10];
                        for (int i = 0; i < b.Length; i++) b[i] = (byte)input.ReadByte();
                        status = b;
                        Line("Ok");
                        break;
                    case 0x07:
                        status[0] |= 1;
                        Line("ASIC enabled");
                        break;
                    case 0x08:
                        status[0] &= 0xFE;
                        Line("ASIC disabled");
                        break;
                    case 0x09:
                        streaming = true;
                        break;
                    case 0x0A:
                        Line("Streaming (poll)");
                        streaming = true;
                        break;
                    case 0x0B:
                        Line("Streaming");
                        streaming = true;
                        break;
                }
            }
        }

        // 24 degC, drifting by half a degree over a minute or so, in 1/256 degC.
        static short Temperature()
        {
            return (short)Math.Round(256 * (24 + 0.5 * Math.Sin(2 * Math.PI * clock.Elapsed.TotalSeconds / 80)));
        }

        static void Line(string s)
        {
            Program.Line(myOut, s);
        }

        static void Write(byte[] b)
        {
            Program.Send(myOut, b);
        }

        static void Stream(int rate)
        {
            Random noise = new Random();
            long frame = 0;
            ushort count = 0;
            while (true)
            {
                Program.Pace(ref frame, rate, clock);
                bool asicOn = (status[0] & 1) != 0;
                double flame = Program.Flame(clock.Elapsed.TotalSeconds);
                lock (myOut)
                {
                    if (!streaming) continue;
                    count++;
                    short[] v = new short[6];
                    for (int c = 0; c < 4; c++)
                        v[c] = asicOn ? (short)Math.Round(Weight[c] * flame + 8 * (noise.NextDouble() - 0.5)) : (short)0;
                    v[4] = Temperature();
                    v[5] = (short)count;
                    byte[] b = new byte[18];
                    b[0] = 0xFF; b[1] = 0xFF;
                    for (int i = 0; i < 6; i++)
                    {
                        b[2 + 2 * i] = (byte)(v[i] >> 8);
                        b[3 + 2 * i] = (byte)v[i];
                    }
                    b[14] = status[0];
                    b[15] = (byte)count;
                    b[16] = 0xFF; b[17] = 0xFE;
                    try
                    {
                        Write(b);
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
