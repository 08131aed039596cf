// Example: what a program that uses AxDataClnt does. The control and its container are the
// stand-ins from stubs/, serving a folder this program makes (or the one given as argument).
using System;
using System.IO;
using AxDataClntLib;
using DataClntStubs;

namespace DataClntExample
{
	static class Program
	{
		static void Main(string[] args)
		{
			// The served folder is the first argument if one is given, otherwise a new, randomly
			// named folder under the temp path.
			string served = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(served);
			Console.WriteLine("Serving " + served);
			using (AxDataClnt ax = new AxDataClnt())
			{
				// The wrapper's calls need a control attached. Without one, a call such as Open
				// throws InvalidActiveXStateException.
				AxContainer.Attach(ax, new DataClntControl(served));
				ax.BeginTransfer += (s, e) => Console.WriteLine("  BeginTransfer " + e.lLength);
				ax.ProgressTransfer += (s, e) => Console.WriteLine("  ProgressTransfer " + e.lProgressLength);
				ax.EndTransfer += (s, e) => Console.WriteLine("  EndTransfer " + e.fSuccess);
				ax.Stdout += (s, e) => Console.WriteLine("  Stdout " + e.strMessage);
				ax.Stderr += (s, e) => Console.WriteLine("  Stderr " + e.strMessage);

				Console.WriteLine("Connect: " + ax.Connect("localhost", "demo", "", 0, "") + ", LogOn: " + ax.LogOn("demo", ""));

				// Create fails when the file already exists, so a file left over in a reused
				// folder is erased first.
				ax.Erase("fruit.dat");
				Console.WriteLine("Create: " + ax.Create("fruit.dat", "K", 0, 0, 0));
				short file = ax.Open("fruit.dat", "u");
				// Records are written in the order pear, apple, fig, but WriteKey inserts them in
				// key order, so the listing below prints apple 7, fig 12, pear 3.
				foreach (var (name, count) in new[] { ("pear", 3), ("apple", 7), ("fig", 12) })
				{
					// Clearing the buffer keeps the fields of the previous record from carrying
					// over into this one.
					ax.ClearRecord(file);
					ax.SetInt(file, 2, (short) count);
					ax.WriteKey(file, name);
				}
				Console.WriteLine("Records in key order:");
				// ReadTop loads the first record, and each Read moves one record on. The loop ends
				// when Read fails after the last record.
				for (bool found = ax.ReadTop(file); found; found = ax.Read(file))
					Console.WriteLine("  " + ax.GetStr(file, 1) + " " + ax.GetInt(file, 2));
				ax.Close(file);

				string local = Path.GetTempFileName();
				File.WriteAllText(local, new string('x', 10000));
				Console.WriteLine("PutFile: " + ax.PutFile(local, "sent.txt", ""));
				Console.WriteLine("GetFile: " + ax.GetFile("sent.txt", local + ".back", ""));
				Console.WriteLine("Fetched intact: " + (File.ReadAllText(local + ".back") == File.ReadAllText(local)));
				File.Delete(local);
				File.Delete(local + ".back");

				// ReturnCode gives the exit status of the last command, 2 here.
				Console.WriteLine("Systeme: " + ax.Systeme("ls; exit 2") + ", ReturnCode: " + ax.ReturnCode());

				// The unknown host makes Connect return a nonzero status, and ErrorNumber and
				// ErrorMessage then describe that failure.
				short status = ax.Connect("elsewhere.invalid", "demo", "", 0, "");
				Console.WriteLine("Connect elsewhere: " + status + ", ErrorNumber: " + ax.ErrorNumber() + ", ErrorMessage: " + ax.ErrorMessage());

				Console.WriteLine("Disconnect: " + ax.Disconnect());
				AxContainer.Detach(ax);
			}
		}
	}
}
