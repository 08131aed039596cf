// STAND-IN: plays the data-server client ActiveX control (CLSID af7b9905-5bca-11d2-8e26-0800170925d8)
// and the data server behind it, which Mono on Linux can't have. It implements _DDataClnt, serves
// a folder of this machine given to its constructor, and raises _DDataClntEvents on every sink
// advised at its one connection point. Sign-in, dial-up and the network are not rebuilt.
//
// Plain readings of what the interface leaves open:
// - Names starting with "/" are relative to the served folder, others to the current directory;
//   a logical name from Attach may stand as a name's first segment. Client files (PutFile,
//   GetFile, GetPipe, PutPipe) are paths of this process.
// - ListTree joins names with "\n". CompressAll takes extensions split by ",", ";" or spaces.
// - Transfer and pipe options and PipeOpen's mode are not read; a pipe handle is read-only.
// - Writing through a handle opened "r" fails. Writes don't move a handle's position.
// - Eof is set by any read that finds no record, a key that matches none included.
// - There is one client, so no lock is ever waited for: OptionLock only succeeds.
// - A command's only input is PutPipe's file. Start discards the command's output.
namespace DataClntStubs
{
	using System;
	using System.Collections.Concurrent;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Globalization;
	using System.IO;
	using System.IO.Compression;
	using System.Linq;
	using System.Net;
	using System.Net.Sockets;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using DataClntLib;

	public partial class DataClntControl : _DDataClnt, IConnectionPointContainer
	{
		const short NotConnected = 1, UnknownServer = 2, NoLogin = 3, NotFound = 4, Exists = 5,
			BadHandle = 6, BadField = 7, BadMode = 8, ReadOnly = 9, Stopped = 10, CannotRun = 11, SystemError = 12;

		static readonly System.DateTime Epoch = new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

		readonly string root;
		string cwd;
		readonly Dictionary<string, string> logical = new Dictionary<string, string>();
		readonly EventPoint events = new EventPoint();
		readonly HashSet<string> rasEntries = new HashSet<string>();
		bool connected, busy, canceled;
		short errorNumber, returnCode, delay;
		string errorMessage = "";

		public DataClntControl(string servedFolder)
		{
			root = cwd = Path.GetFullPath(servedFolder);
		}

		/// <summary>
		/// A failure the control reports through ErrorNumber and ErrorMessage.
		/// </summary>
		class Failure : Exception
		{
			public readonly short Number;
			public Failure(short number, string message) : base(message)
			{
				Number = number;
			}
		}

		/// <summary>
		/// Runs one call: a success clears the error, a failure records it and returns failed.
		/// </summary>
		T Call<T>(T failed, bool session, Func<T> body)
		{
			try
			{
				if (session && !connected)
					throw new Failure(NotConnected, "not connected");
				T result = body();
				errorNumber = 0;
				errorMessage = "";
				return result;
			}
			catch (Exception e)
			{
				errorNumber = e is Failure ? ((Failure) e).Number : SystemError;
				errorMessage = e.Message;
				return failed;
			}
		}

		void Raise(Action<_DDataClntEvents> call)
		{
			// A copy, so a handler may advise or unadvise while the event goes round.
			foreach (_DDataClntEvents sink in events.Sinks.Values.ToArray())
				call(sink);
		}

		// Session

		public short Connect(string strServer, string strLogin, string strPassword, short nPort, string strKey)
		{
			Call(false, false, () =>
			{
				if (!string.Equals(strServer, "localhost", StringComparison.OrdinalIgnoreCase)
					&& !string.Equals(strServer, Dns.GetHostName(), StringComparison.OrdinalIgnoreCase))
					throw new Failure(UnknownServer, "unknown server " + strServer);
				if (string.IsNullOrEmpty(strLogin))
					throw new Failure(NoLogin, "no login");
				return connected = true;
			});
			return errorNumber;
		}

		public bool LogOn(string strLogin, string strPassword)
		{
			return Call(false, true, () =>
			{
				if (string.IsNullOrEmpty(strLogin))
					throw new Failure(NoLogin, "no login");
				return true;
			});
		}

		public bool Disconnect()
		{
			return Call(false, false, () =>
			{
				bool was = connected;
				handles.Clear();
				connected = false;
				return was;
			});
		}

		public bool IsConnected()
		{
			return Call(false, false, () => connected);
		}

		public string ErrorMessage()
		{
			return errorMessage;
		}

		public short ErrorNumber()
		{
			return errorNumber;
		}

		public string ClientVersion()
		{
			return Call("", false, () => typeof(DataClntControl).Assembly.GetName().Version.ToString());
		}

		public string ClientAddress()
		{
			return Call("", false, () => Dns.GetHostAddresses(Dns.GetHostName())
				.First(a => a.AddressFamily == AddressFamily.InterNetwork).ToString());
		}

		// Server folder

		string Resolve(string name)
		{
			name = name.Replace('\\', '/');
			string head = name.Split('/')[0], physical;
			if (logical.TryGetValue(head, out physical))
				return Path.GetFullPath(physical + name.Substring(head.Length));
			return Path.GetFullPath(name.StartsWith("/") ? Path.Combine(root, name.Substring(1)) : Path.Combine(cwd, name));
		}

		static bool Present(string path)
		{
			return File.Exists(path) || Directory.Exists(path);
		}

		string Existing(string name)
		{
			string path = Resolve(name);
			if (!Present(path))
				throw new Failure(NotFound, "not found: " + name);
			return path;
		}

		public bool Attach(string strLog, string strPhy, string strOpt)
		{
			return Call(false, true, () =>
			{
				logical[strLog] = Resolve(strPhy);
				return true;
			});
		}

		public bool ChDir(string strDir)
		{
			return Call(false, true, () =>
			{
				string path = Existing(strDir);
				if (!Directory.Exists(path))
					throw new Failure(NotFound, "not a folder: " + strDir);
				cwd = path;
				return true;
			});
		}

		public bool MkDir(string strFile)
		{
			return Call(false, true, () =>
			{
				string path = Resolve(strFile);
				if (Present(path))
					throw new Failure(Exists, "exists: " + strFile);
				Directory.CreateDirectory(path);
				return true;
			});
		}

		public bool RmDir(string strDir)
		{
			return Call(false, true, () =>
			{
				Directory.Delete(Existing(strDir));
				return true;
			});
		}

		public bool Erase(string strFile)
		{
			return Call(false, true, () =>
			{
				File.Delete(Existing(strFile));
				return true;
			});
		}

		public bool Clear(string strFile)
		{
			return Call(false, true, () =>
			{
				File.WriteAllText(Existing(strFile), "");
				return true;
			});
		}

		public bool Rename(string strOld, string strNew)
		{
			return Call(false, true, () =>
			{
				string path = Existing(strOld);
				if (Directory.Exists(path))
					Directory.Move(path, Resolve(strNew));
				else
					File.Move(path, Resolve(strNew));
				return true;
			});
		}

		public bool Exist(string strFile)
		{
			return Call(false, true, () => Present(Resolve(strFile)));
		}

		public string ListTree(string strDir)
		{
			return Call("", true, () =>
			{
				string path = Existing(strDir).TrimEnd('/') + "/";
				return string.Join("\n", Directory.GetFileSystemEntries(path, "*", SearchOption.AllDirectories)
					.Select(n => n.Substring(path.Length)).OrderBy(n => n, StringComparer.Ordinal));
			});
		}

		public uint GetFtime(string strFile)
		{
			return Call(0u, true, () => (uint) (File.GetLastWriteTimeUtc(Existing(strFile)) - Epoch).TotalSeconds);
		}

		public bool SetFtime(string strFile, uint ulModTime)
		{
			return Call(false, true, () =>
			{
				File.SetLastWriteTimeUtc(Existing(strFile), Epoch.AddSeconds(ulModTime));
				return true;
			});
		}

		public bool CompressAll(string strExtensions)
		{
			return Call(false, true, () =>
			{
				string[] listed = strExtensions.Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries)
					.Select(e => e.TrimStart('.')).ToArray();
				foreach (string file in Directory.GetFiles(cwd))
				{
					if (!listed.Contains(Path.GetExtension(file).TrimStart('.'), StringComparer.OrdinalIgnoreCase))
						continue;
					using (FileStream source = File.OpenRead(file))
					using (GZipStream target = new GZipStream(File.Create(file + ".gz"), CompressionMode.Compress))
						source.CopyTo(target);
					File.Delete(file);
				}
				return true;
			});
		}

		// Transfers

		public bool PutFile(string strClientFile, string strServerFile, string strOption)
		{
			return Transfer(strClientFile, strServerFile, true);
		}

		public bool GetFile(string strServerFile, string strClientFile, string strOption)
		{
			return Transfer(strClientFile, strServerFile, false);
		}

		bool Transfer(string clientFile, string serverFile, bool put)
		{
			return Call(false, true, () =>
			{
				canceled = false;
				string from = put ? clientFile : Existing(serverFile), to = put ? Resolve(serverFile) : clientFile;
				using (FileStream source = File.OpenRead(from), target = File.Create(to))
				{
					busy = true;
					try
					{
						Raise(s => s.BeginTransfer((ulong) source.Length));
						byte[] block = new byte[4096];
						int done = 0, read;
						while ((read = source.Read(block, 0, block.Length)) > 0)
						{
							target.Write(block, 0, read);
							done += read;
							Raise(s => s.ProgressTransfer(done));
							Raise(s => s.Yield());
							if (canceled)
								throw new Failure(Stopped, "transfer canceled");
						}
					}
					catch (Exception)
					{
						Raise(s => s.EndTransfer(0));
						throw;
					}
					finally
					{
						busy = false;
					}
				}
				Raise(s => s.EndTransfer(-1));
				return true;
			});
		}

		public bool Cancel()
		{
			return Call(false, false, () =>
			{
				canceled |= busy;
				return busy;
			});
		}

		public bool Canceled()
		{
			return Call(false, false, () => canceled);
		}

		// Commands

		[DllImport("libc")]
		static extern int kill(int pid, int signal);

		ProcessStartInfo Shell(string command)
		{
			// setsid makes the shell lead its own process group, so stopping it stops its children.
			return new ProcessStartInfo("setsid", "/bin/sh -c \"" + command.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"")
			{
				UseShellExecute = false,
				WorkingDirectory = cwd
			};
		}

		/// <summary>
		/// Runs a command to its end, handing each output line to stdout and raising Stderr and
		/// Yield on the caller's thread.
		/// </summary>
		void Execute(string command, string input, Action<string> stdout)
		{
			canceled = false;
			ConcurrentQueue<Action> pending = new ConcurrentQueue<Action>();
			ProcessStartInfo info = Shell(command);
			// Always redirected: a command on the server never reads this program's console.
			info.RedirectStandardInput = true;
			info.RedirectStandardOutput = info.RedirectStandardError = true;
			using (Process process = new Process { StartInfo = info })
			{
				process.OutputDataReceived += (s, e) => { string line = e.Data; if (line != null) pending.Enqueue(() => stdout(line)); };
				process.ErrorDataReceived += (s, e) => { string line = e.Data; if (line != null) pending.Enqueue(() => Raise(x => x.Stderr(line))); };
				try
				{
					process.Start();
				}
				catch (Exception e)
				{
					throw new Failure(CannotRun, e.Message);
				}
				process.BeginOutputReadLine();
				process.BeginErrorReadLine();
				if (input != null)
				{
					try
					{
						process.StandardInput.Write(input);
						process.StandardInput.Close();
					}
					catch (IOException)
					{
						// The command stopped reading before the end, as head does; it still ran.
					}
				}
				else
					process.StandardInput.Close();
				Stopwatch clock = Stopwatch.StartNew();
				busy = true;
				try
				{
					while (!process.WaitForExit(50))
					{
						Drain(pending);
						Raise(s => s.Yield());
						bool late = delay > 0 && clock.Elapsed.TotalSeconds >= delay;
						if (late || canceled)
						{
							kill(-process.Id, 9);
							if (late)
								Raise(s => s.Timeout());
							throw new Failure(Stopped, late ? "command timed out" : "command canceled");
						}
					}
				}
				finally
				{
					busy = false;
				}
				process.WaitForExit();
				Drain(pending);
				returnCode = (short) process.ExitCode;
			}
		}

		static void Drain(ConcurrentQueue<Action> pending)
		{
			Action next;
			while (pending.TryDequeue(out next))
				next();
		}

		bool Command(string command, Func<string> input)
		{
			return Call(false, true, () =>
			{
				Execute(command, input(), line => Raise(s => s.Stdout(line)));
				return true;
			});
		}

		public bool Systeme(string strCommand)
		{
			return Command(strCommand, () => null);
		}

		public bool UserDef(string strCmd)
		{
			return Command(strCmd, () => null);
		}

		public bool PutPipe(string strCommand, string strWinFile, string strOptions)
		{
			return Command(strCommand, () => File.ReadAllText(strWinFile));
		}

		public bool GetPipe(string strCommand, string strWinFile, string strOptions)
		{
			return Call(false, true, () =>
			{
				List<string> lines = new List<string>();
				Execute(strCommand, null, lines.Add);
				File.WriteAllLines(strWinFile, lines);
				return true;
			});
		}

		public short PipeOpen(string strCommand, string strFileMode)
		{
			return Call((short) -1, true, () =>
			{
				List<string> lines = new List<string>();
				Execute(strCommand, null, lines.Add);
				return AddHandle(new Handle { Pipe = lines, Mode = "r" });
			});
		}

		public bool Start(string strCommand, short nDelay)
		{
			return Call(false, true, () =>
			{
				Process.Start(Shell("exec </dev/null >/dev/null 2>&1; sleep " + nDelay + "; " + strCommand)).Dispose();
				return true;
			});
		}

		public short ReturnCode()
		{
			return returnCode;
		}

		public void OptionDelay(short nSeconds)
		{
			Call(true, false, () =>
			{
				delay = nSeconds;
				return true;
			});
		}

		// Environment and dial-up

		public string SysEnv(short nCode, string strValue)
		{
			return Call("", false, () =>
			{
				if (nCode == 0)
					return Environment.GetEnvironmentVariable(strValue) ?? "";
				if (nCode != 1 || strValue.IndexOf('=') < 1)
					throw new Failure(BadMode, "bad SysEnv request");
				string name = strValue.Substring(0, strValue.IndexOf('='));
				Environment.SetEnvironmentVariable(name, strValue.Substring(name.Length + 1));
				return Environment.GetEnvironmentVariable(name) ?? "";
			});
		}

		public string DateTime(string strCode)
		{
			return Call("", false, () => System.DateTime.Now.ToString(strCode, CultureInfo.InvariantCulture));
		}

		public bool RasConnect(string strEntry, string strPhone, string strUser, string strPasswd)
		{
			return Call(false, false, () =>
			{
				if (string.IsNullOrEmpty(strPhone))
					throw new Failure(BadMode, "no phone number");
				Raise(s => s.RasProgress("Dialing " + strPhone));
				rasEntries.Add(strEntry);
				Raise(s => s.RasProgress("Connected " + strEntry));
				return true;
			});
		}

		public bool RasDisconnect(string strEntry)
		{
			return Call(false, false, () =>
			{
				if (!rasEntries.Remove(strEntry))
					throw new Failure(NotFound, "not connected: " + strEntry);
				Raise(s => s.RasProgress("Disconnected " + strEntry));
				return true;
			});
		}

		// Connection point

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			if (riid != typeof(_DDataClntEvents).GUID)
				throw new COMException("no connection point for " + riid);
			ppCP = events;
		}

		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// The connection point for _DDataClntEvents: each Advise adds a sink under a new cookie.
		/// </summary>
		sealed class EventPoint : IConnectionPoint
		{
			public readonly Dictionary<int, _DDataClntEvents> Sinks = new Dictionary<int, _DDataClntEvents>();
			int lastCookie;

			public void Advise(object pUnkSink, out int pdwCookie)
			{
				pdwCookie = ++lastCookie;
				Sinks.Add(pdwCookie, (_DDataClntEvents) pUnkSink);
			}

			public void Unadvise(int dwCookie)
			{
				Sinks.Remove(dwCookie);
			}

			public void GetConnectionInterface(out Guid pIID)
			{
				throw new NotImplementedException();
			}

			public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
			{
				throw new NotImplementedException();
			}

			public void EnumConnections(out IEnumConnections ppEnum)
			{
				throw new NotImplementedException();
			}
		}
	}
}
