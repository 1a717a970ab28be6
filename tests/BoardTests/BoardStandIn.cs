using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace BoardTests
	{
	/// <summary>
	/// Test helper: puts the board simulator (stubs/BoardSim, built to its bin/Debug) behind a pty
	/// with socat, as stubs/board.sh does, and gives the port name to hand to a driver. The link is
	/// made in a fresh temp folder, or as /dev/ttyUSB&lt;n&gt; with a free n when a test needs the
	/// port listed by SerialPort.GetPortNames(). Stop (or Dispose) kills socat and the simulator
	/// together: socat runs under setsid, so both share a process group of their own.
	/// The test process must run with LD_PRELOAD of stubs/ptyshim.so, or SerialPort.Open fails on
	/// the pty.
	/// </summary>
	public sealed class BoardStandIn : IDisposable
		{
		[DllImport("libc", SetLastError = true)]
		static extern int kill(int pid, int sig);
		const int SIGKILL = 9, SIGTERM = 15;

		/// <summary>The serial port name of the stand-in (a symlink to its pty).</summary>
		public readonly string PortName;
		readonly string myTempDir;
		Process mySocat;

		/// <summary>Starts the simulator for board ("flm", "plata" or "arran") with its options,
		/// linked in a temp folder.</summary>
		public BoardStandIn(string board, params string[] options)
			: this(null, board, options)
			{
			}

		BoardStandIn(string portName, string board, string[] options)
			{
			string root = RepoRoot();
			string exe = Path.Combine(root, "stubs/BoardSim/bin/Debug/BoardSim.exe");
			if (!File.Exists(exe))
				throw new FileNotFoundException("Build stubs/BoardSim/BoardSim.csproj first", exe);
			string preload = Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "";
			if (!preload.Contains("ptyshim"))
				throw new InvalidOperationException("Run the tests with LD_PRELOAD=" + Path.Combine(root, "stubs/ptyshim.so"));
			if (portName == null)
				{
				myTempDir = Path.Combine(Path.GetTempPath(), "board-" + Guid.NewGuid().ToString("N"));
				Directory.CreateDirectory(myTempDir);
				portName = Path.Combine(myTempDir, "ttyUSB0");
				}
			PortName = portName;

			ProcessStartInfo psi = new ProcessStartInfo("setsid");
			psi.Arguments = "socat PTY,link=" + PortName + ",raw,echo=0 \"EXEC:mono " + exe + " " + board + " " + string.Join(" ", options) + "\"";
			psi.UseShellExecute = false;
			mySocat = Process.Start(psi);

			// socat makes the link once the pty exists; the simulator starts beside it.
			for (int i = 0; i < 500 && !File.Exists(PortName); i++)
				{
				if (mySocat.HasExited) break;
				Thread.Sleep(10);
				}
			if (!File.Exists(PortName))
				{
				Stop();
				throw new InvalidOperationException("socat made no link " + PortName);
				}
			}

		/// <summary>Starts the simulator behind /dev/ttyUSB&lt;n&gt;, n the first free number from 10.</summary>
		public static BoardStandIn OnFreeTtyUsb(string board, params string[] options)
			{
			int n = 10;
			while (File.Exists("/dev/ttyUSB" + n) || IsLink("/dev/ttyUSB" + n)) n++;
			return new BoardStandIn("/dev/ttyUSB" + n, board, options);
			}

		/// <summary>
		/// Stops socat and the simulator (the board goes away, as if unplugged) and waits until the
		/// whole process group has gone. Safe to call more than once.
		/// </summary>
		public void Stop()
			{
			if (mySocat == null) return;
			int pgid = mySocat.Id;
			// socat closes the simulator's input as it ends, and the simulator then ends too.
			kill(pgid, SIGTERM);
			for (int i = 0; i < 200 && GroupRunning(pgid); i++) Thread.Sleep(10);
			if (GroupRunning(pgid))
				{
				kill(-pgid, SIGKILL);
				for (int i = 0; i < 200 && GroupRunning(pgid); i++) Thread.Sleep(10);
				}
			mySocat.WaitForExit(2000);
			mySocat.Dispose();
			mySocat = null;
			if (IsLink(PortName)) File.Delete(PortName);
			if (myTempDir != null && Directory.Exists(myTempDir)) Directory.Delete(myTempDir, true);
			}

		/// <summary>
		/// True while a process of the group is still running. Zombies do not count: the
		/// simulator is reaped by whoever adopts it once socat has gone.
		/// </summary>
		static bool GroupRunning(int pgid)
			{
			foreach (string dir in Directory.GetDirectories("/proc"))
				{
				string stat;
				try { stat = File.ReadAllText(dir + "/stat"); }
				catch (Exception) { continue; }
				// pid (name) state ppid pgrp ...
				string[] fields = stat.Substring(stat.LastIndexOf(')') + 2).Split(' ');
				if (fields[0] != "Z" && fields[2] == pgid.ToString()) return true;
				}
			return false;
			}

		public void Dispose()
			{
			Stop();
			}

		static bool IsLink(string path)
			{
			try { return (File.GetAttributes(path) & FileAttributes.ReparsePoint) != 0; }
			catch (IOException) { return false; }
			}

		/// <summary>The repository root: the first folder above this assembly that holds stubs/BoardSim.</summary>
		static string RepoRoot()
			{
			string dir = Path.GetDirectoryName(typeof(BoardStandIn).Assembly.Location);
			while (dir != null && !Directory.Exists(Path.Combine(dir, "stubs/BoardSim")))
				dir = Path.GetDirectoryName(dir);
			if (dir == null) throw new DirectoryNotFoundException("stubs/BoardSim not found above the test assembly");
			return dir;
			}
		}
	}
