// Stand-in for the TLDBS server, which can't be had. It keeps its files in a state file (one line
// a file: path, interval, code page, build state, tab-separated) and a log beside it (<state>.log),
// and answers saTldbsClient's nine requests over a named pipe from that state. A request is three
// Int32 (request, file number, value); the answer is one Int32. File numbers count from 0.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Threading;

namespace TldbsStandIn
{
	public class TldbsServer
	{
		private class TldbsFile
		{
			public string Path;
			public int Intervall;
			public int Codepage;
			public string State = "none";
		}

		private readonly string pipeName;
		private readonly string stateFile;
		private readonly string logFile;
		private readonly List<TldbsFile> files = new List<TldbsFile>();
		private readonly List<NamedPipeServerStream> clients = new List<NamedPipeServerStream>();
		private Thread listener;
		private volatile bool stopping;

		/// <summary>
		/// Loads the state file (if there is one) and adds the given files that it doesn't hold yet.
		/// </summary>
		public TldbsServer(string pipeName, string stateFile, params string[] addFiles)
		{
			this.pipeName = pipeName;
			this.stateFile = System.IO.Path.GetFullPath(stateFile);
			logFile = this.stateFile + ".log";
			if (File.Exists(this.stateFile))
			{
				foreach (string line in File.ReadAllLines(this.stateFile).Where(l => l.Length > 0))
				{
					string[] f = line.Split('\t');
					files.Add(new TldbsFile
					{
						Path = f[0],
						Intervall = f.Length > 1 ? int.Parse(f[1]) : 0,
						Codepage = f.Length > 2 ? int.Parse(f[2]) : 0,
						State = f.Length > 3 ? f[3] : "none"
					});
				}
			}
			foreach (string path in addFiles.Where(p => !files.Any(f => f.Path == p)))
			{
				files.Add(new TldbsFile { Path = path });
			}
			Save();
		}

		public static void Main(string[] args)
		{
			if (args.Length < 1)
			{
				Console.Error.WriteLine("TldbsServer <state file> [file ...]   (pipe name: TLDBS_PIPE, default TLDBS)");
				Environment.Exit(2);
			}
			var server = new TldbsServer(Environment.GetEnvironmentVariable("TLDBS_PIPE") ?? "TLDBS", args[0], args.Skip(1).ToArray());
			Console.WriteLine("TLDBS stand-in on pipe " + server.pipeName + ", " + server.files.Count + " files");
			server.Start();
			server.listener.Join();
		}

		public void Start()
		{
			listener = new Thread(Listen) { IsBackground = true };
			listener.Start();
		}

		/// <summary>
		/// Stops listening and drops the connected clients.
		/// </summary>
		public void Stop()
		{
			stopping = true;
			using (var wake = new NamedPipeClientStream(".", pipeName, PipeDirection.InOut))
			{
				wake.Connect(1000);
			}
			listener.Join();
			lock (clients)
			{
				clients.ForEach(c => c.Dispose());
			}
		}

		private void Listen()
		{
			while (true)
			{
				var pipe = new NamedPipeServerStream(pipeName, PipeDirection.InOut, NamedPipeServerStream.MaxAllowedServerInstances);
				pipe.WaitForConnection();
				if (stopping)
				{
					pipe.Dispose();
					return;
				}
				lock (clients)
				{
					clients.Add(pipe);
				}
				new Thread(() => Serve(pipe)) { IsBackground = true }.Start();
			}
		}

		private void Serve(NamedPipeServerStream pipe)
		{
			var reader = new BinaryReader(pipe);
			var writer = new BinaryWriter(pipe);
			try
			{
				while (true)
				{
					int request = reader.ReadInt32(), fileNo = reader.ReadInt32(), value = reader.ReadInt32();
					writer.Write(Answer(request, fileNo, value));
					writer.Flush();
				}
			}
			catch (Exception e) when (e is IOException || e is ObjectDisposedException)
			{
				// the client has gone, or the server stops
			}
			lock (clients)
			{
				clients.Remove(pipe);
			}
			pipe.Dispose();
		}

		private int Answer(int request, int fileNo, int value)
		{
			lock (files)
			{
				TldbsFile file = fileNo >= 0 && fileNo < files.Count ? files[fileNo] : null;
				switch (request)
				{
					case 1: // GetFileCount
						return files.Count;
					case 2: // GetFileIntervall
						return file?.Intervall ?? 0;
					case 6: // GetFileCodepage
						return file?.Codepage ?? 0;
					case 5: // ClearLog
						File.WriteAllText(logFile, "");
						return 1;
				}
				if (file == null)
				{
					return 0;
				}
				switch (request)
				{
					case 3: // SetFileIntervall
						file.Intervall = value;
						return Changed(fileNo, "interval " + value);
					case 7: // SetFileCodepage
						file.Codepage = value;
						return Changed(fileNo, "code page " + value);
					case 4: // StartBuild: the build reads the file; it fails (0) when the file can't be read
						if (file.State == "buildmode")
						{
							return 0;
						}
						file.State = Build(file.Path) ? "built" : "failed";
						Changed(fileNo, "build " + file.State);
						return file.State == "built" ? 1 : 0;
					case 8: // BuildModeStart
						if (file.State == "buildmode")
						{
							return 0;
						}
						file.State = "buildmode";
						return Changed(fileNo, "build mode started");
					case 9: // BuildModeStop(success)
						if (file.State != "buildmode")
						{
							return 0;
						}
						file.State = value != 0 ? "built" : "failed";
						return Changed(fileNo, "build mode stopped, " + file.State);
				}
				return 0;
			}
		}

		private bool Build(string path)
		{
			try
			{
				File.ReadAllBytes(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(stateFile), path));
				return true;
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
			{
				return false;
			}
		}

		private int Changed(int fileNo, string what)
		{
			Save();
			File.AppendAllText(logFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " file " + fileNo + " (" + files[fileNo].Path + "): " + what + Environment.NewLine);
			return 1;
		}

		private void Save()
		{
			File.WriteAllLines(stateFile, files.Select(f => f.Path + "\t" + f.Intervall + "\t" + f.Codepage + "\t" + f.State));
		}
	}
}
