// Board stand-in: a small simulator of the Jallatia demo boards, for use behind a pty made by
// socat (stubs/board.sh). It speaks one board's serial protocol on its standard input and output:
//   BoardSim.exe flm   [channels=3|4] [rate=Hz]   the flame kit PYDK_FLM_01
//   BoardSim.exe plata [rate=Hz]                  the Plata board (PYDK_Asic_Plata_v01)
//   BoardSim.exe arran [options]                  the ezPyro ASIC board (PYDK_Asic_Arran_v01)
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace BoardSim
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: BoardSim.exe flm|plata|arran [options]");
                return 2;
            }
            string[] options = new string[args.Length - 1];
            Array.Copy(args, 1, options, 0, options.Length);
            // Raw streams: the boards write bytes and flush each reply and frame themselves.
            Stream input = Console.OpenStandardInput();
            Stream output = Console.OpenStandardOutput();
            try
            {
                switch (args[0])
                {
                    case "flm": FlmBoard.Run(input, output, options); break;
                    case "plata": PlataBoard.Run(input, output, options); break;
                    case "arran": ArranBoard.Run(input, output, options); break;
                    default:
                        Console.Error.WriteLine("unknown board " + args[0]);
                        return 2;
                }
            }
            catch (IOException)
            {
                // The host side went away (socat ended): the board is unplugged.
            }
            return 0;
        }

        /// <summary>
        /// A flame in front of the sensor, in counts at gain 1: a few Hz flicker whose strength
        /// wanders slowly, as a real flame's does.
        /// </summary>
        public static double Flame(double t)
        {
            double strength = 0.7 + 0.3 * Math.Sin(2 * Math.PI * 0.2 * t);
            return 250 * strength * (Math.Sin(2 * Math.PI * 2.3 * t) + 0.6 * Math.Sin(2 * Math.PI * 4.1 * t + 1)
                + 0.4 * Math.Sin(2 * Math.PI * 7.7 * t + 2));
        }

        /// <summary>
        /// Writes bytes to the host whole: the command loop and the stream thread share the output.
        /// </summary>
        public static void Send(Stream output, byte[] b)
        {
            lock (output)
            {
                output.Write(b, 0, b.Length);
                output.Flush();
            }
        }

        /// <summary>Sends one LF-terminated line.</summary>
        public static void Line(Stream output, string s)
        {
            Send(output, Encoding.ASCII.GetBytes(s + "\n"));
        }

        /// <summary>
        /// Counts one more frame and sleeps until it is due at rate Hz on clock; after a stall of
        /// over a second the frames missed are skipped.
        /// </summary>
        public static void Pace(ref long frame, int rate, Stopwatch clock)
        {
            frame++;
            long due = frame * 1000 / rate;
            long wait = due - clock.ElapsedMilliseconds;
            if (wait > 0) Thread.Sleep((int)wait);
            else if (wait < -1000) frame = clock.ElapsedMilliseconds * rate / 1000;
        }

        /// <summary>The value of option key=value in options, or the default.</summary>
        public static int Option(string[] options, string key, int defaultValue)
        {
            foreach (string o in options)
                if (o.StartsWith(key + "=")) return Convert.ToInt32(o.Substring(key.Length + 1));
            return defaultValue;
        }
    }
}
