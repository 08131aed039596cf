// STAND-IN, record files: the part of the data-server client control stand-in (DataClntControl)
// that serves the server's record files. A record file is a text file of the served folder, one
// record a line, its fields split by a tab, or by a comma after OptionComma; a record's key is its
// first field. Every call reads the file anew and writes it back whole, so handles on one file
// see each other's changes.
namespace DataClntStubs
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.IO;
	using System.Linq;

	public partial class DataClntControl
	{
		/// <summary>
		/// An open file or pipe: its position, record buffer, end-of-file flag and lock.
		/// </summary>
		sealed class Handle
		{
			public string Path;
			public List<string> Pipe;
			public string Mode;
			public int Position = -1;
			public List<string> Buffer = new List<string>();
			public bool Eof, Locked;
			public readonly HashSet<short> Binary = new HashSet<short>();
			public readonly Dictionary<short, int> Settings = new Dictionary<short, int>();
		}

		readonly Dictionary<short, Handle> handles = new Dictionary<short, Handle>();
		readonly HashSet<string> keyed = new HashSet<string>();
		bool comma;

		char Separator
		{
			get { return comma ? ',' : '\t'; }
		}

		string Key(string record)
		{
			return record.Split(Separator)[0];
		}

		int Find(List<string> records, string key, bool orGreater)
		{
			return records.FindIndex(r => orGreater ? string.CompareOrdinal(Key(r), key) >= 0 : Key(r) == key);
		}

		Handle Opened(short nFile, bool write = false)
		{
			Handle h;
			if (!handles.TryGetValue(nFile, out h))
				throw new Failure(BadHandle, "bad handle " + nFile);
			if (write && (h.Mode == "r" || h.Pipe != null))
				throw new Failure(ReadOnly, "handle " + nFile + " is read-only");
			return h;
		}

		static List<string> Records(Handle h)
		{
			return h.Pipe ?? File.ReadAllLines(h.Path).ToList();
		}

		short AddHandle(Handle h)
		{
			short n = 1;
			while (handles.ContainsKey(n))
				n++;
			handles[n] = h;
			return n;
		}

		public bool Create(string pszFile, string pszOrg, int lSize, int lRlen, short nKLen)
		{
			return Call(false, true, () =>
			{
				string path = Resolve(pszFile);
				if (File.Exists(path))
					throw new Failure(Exists, "exists: " + pszFile);
				File.WriteAllText(path, "");
				if (pszOrg == "S")
					keyed.Remove(path);
				else
					keyed.Add(path);
				return true;
			});
		}

		public short Open(string strFileName, string strFileMode)
		{
			return Call((short) -1, true, () =>
			{
				string path = Resolve(strFileName);
				if (strFileMode == "w")
					File.WriteAllText(path, "");
				else if (strFileMode == "a")
					File.AppendAllText(path, "");
				else if (strFileMode != "r" && strFileMode != "u")
					throw new Failure(BadMode, "bad mode " + strFileMode);
				else if (!File.Exists(path))
					throw new Failure(NotFound, "not found: " + strFileName);
				return AddHandle(new Handle { Path = path, Mode = strFileMode });
			});
		}

		public bool Close(short nFile)
		{
			return Call(false, true, () =>
			{
				Opened(nFile);
				return handles.Remove(nFile);
			});
		}

		public bool CloseAll()
		{
			return Call(false, true, () =>
			{
				handles.Clear();
				return true;
			});
		}

		public bool IsSequential(short nFile)
		{
			return Call(false, true, () => !keyed.Contains(Opened(nFile).Path ?? ""));
		}

		public short GetSize(short nFile)
		{
			return Call((short) 0, true, () => (short) Records(Opened(nFile)).Count);
		}

		public bool Eof(short nFile)
		{
			return Call(false, true, () => Opened(nFile).Eof);
		}

		public void OptionComma(short fComma)
		{
			Call(true, false, () =>
			{
				comma = fComma != 0;
				return true;
			});
		}

		// Reading

		/// <summary>
		/// Loads the record that find picks into the buffer, split in fields or whole as field 1.
		/// </summary>
		bool Load(short nFile, bool whole, Func<List<string>, Handle, int> find)
		{
			return Call(false, true, () =>
			{
				Handle h = Opened(nFile);
				List<string> records = Records(h);
				int i = find(records, h);
				h.Locked = false;
				h.Eof = i < 0 || i >= records.Count;
				if (h.Eof)
				{
					h.Position = i < 0 ? -1 : records.Count;
					throw new Failure(NotFound, "no such record");
				}
				h.Position = i;
				h.Buffer = whole ? new List<string> { records[i] } : records[i].Split(Separator).ToList();
				h.Locked = h.Mode == "u";
				return true;
			});
		}

		bool LoadBKey(short nFile, bool whole, ref string strKey)
		{
			string key = strKey;
			if (!Load(nFile, whole, (r, h) => Find(r, key, true)))
				return false;
			strKey = Key(handles[nFile].Buffer[0]);
			return true;
		}

		public bool Read(short nFile)
		{
			return Load(nFile, false, (r, h) => h.Position + 1);
		}

		public bool ReadNext(short nFile)
		{
			return Read(nFile);
		}

		public bool Input(short nFile)
		{
			return Read(nFile);
		}

		public bool Get(short nFile)
		{
			return Read(nFile);
		}

		public bool Linput(short nFile)
		{
			return Load(nFile, true, (r, h) => h.Position + 1);
		}

		public bool PipeInput(short nFile)
		{
			return Linput(nFile);
		}

		public bool ReadPrev(short nFile)
		{
			return Load(nFile, false, (r, h) => h.Position - 1);
		}

		public bool ReadTop(short nFile)
		{
			return Load(nFile, false, (r, h) => 0);
		}

		public bool ReadEnd(short nFile)
		{
			return Load(nFile, false, (r, h) => r.Count - 1);
		}

		public bool ReadKey(short nFile, string strKey)
		{
			return Load(nFile, false, (r, h) => Find(r, strKey, false));
		}

		public bool InputKey(short nFile, string strKey)
		{
			return ReadKey(nFile, strKey);
		}

		public bool LinputKey(short nFile, string strKey)
		{
			return Load(nFile, true, (r, h) => Find(r, strKey, false));
		}

		public bool ReadBKey(short nFile, ref string strKey)
		{
			return LoadBKey(nFile, false, ref strKey);
		}

		public bool InputBKey(short nFile, ref string strKey)
		{
			return LoadBKey(nFile, false, ref strKey);
		}

		public bool LinputBKey(short nFile, ref string strKey)
		{
			return LoadBKey(nFile, true, ref strKey);
		}

		// The record buffer

		string Field(short nFile, short nField)
		{
			Handle h = Opened(nFile);
			if (nField < 1 || nField > h.Buffer.Count)
				throw new Failure(BadField, "no field " + nField);
			return h.Buffer[nField - 1];
		}

		/// <summary>
		/// Sets field n, padding the buffer; returns the text as stored, a separator or a line break
		/// made a space, since either would split the record.
		/// </summary>
		string Set(Handle h, short nField, string value)
		{
			if (nField < 1)
				throw new Failure(BadField, "no field " + nField);
			while (h.Buffer.Count < nField)
				h.Buffer.Add("");
			return h.Buffer[nField - 1] = value.Replace(Separator, ' ').Replace('\r', ' ').Replace('\n', ' ');
		}

		bool SetText(short nFile, short nField, string value)
		{
			return Call(false, true, () =>
			{
				Set(Opened(nFile), nField, value);
				return true;
			});
		}

		public string GetStr(short nFile, short nField)
		{
			return Call("", true, () => Field(nFile, nField));
		}

		public string GetField(short nFile, short nField)
		{
			return GetStr(nFile, nField);
		}

		public short GetInt(short nFile, short nField)
		{
			return Call((short) 0, true, () => short.Parse(Field(nFile, nField), CultureInfo.InvariantCulture));
		}

		public double GetFloat(short nFile, short nField)
		{
			return Call(0.0, true, () => double.Parse(Field(nFile, nField), CultureInfo.InvariantCulture));
		}

		public string GetType(short nFile, short nField)
		{
			return Call("", true, () =>
			{
				double number;
				string value = Field(nFile, nField);
				if (Opened(nFile).Binary.Contains(nField))
					return "B";
				return double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? "N" : "A";
			});
		}

		public bool SetStr(short nFile, short nField, ref string strValue)
		{
			string stored = strValue;
			bool ok = Call(false, true, () =>
			{
				stored = Set(Opened(nFile), nField, stored);
				return true;
			});
			strValue = stored;
			return ok;
		}

		public bool SetField(short nFile, short nField, string strValue)
		{
			return SetText(nFile, nField, strValue);
		}

		public bool SetInt(short nFile, short nField, short nValue)
		{
			return SetText(nFile, nField, nValue.ToString(CultureInfo.InvariantCulture));
		}

		public bool SetLong(short nFile, short nField, int lValue)
		{
			return SetText(nFile, nField, lValue.ToString(CultureInfo.InvariantCulture));
		}

		public bool SetFloat(short nFile, short nField, double dblValue)
		{
			return SetText(nFile, nField, dblValue.ToString("R", CultureInfo.InvariantCulture));
		}

		public void ClearRecord(short nFile)
		{
			Call(true, true, () =>
			{
				Opened(nFile).Buffer.Clear();
				return true;
			});
		}

		public bool Binary(short nFile, short nField, short fBinary)
		{
			return Call(false, true, () =>
			{
				if (fBinary != 0)
					Opened(nFile).Binary.Add(nField);
				else
					Opened(nFile).Binary.Remove(nField);
				return true;
			});
		}

		// Writing

		/// <summary>
		/// Edits the file's records through a writable handle and writes them back; this releases
		/// the handle's lock.
		/// </summary>
		bool Change(short nFile, Action<Handle, List<string>> edit)
		{
			return Call(false, true, () =>
			{
				Handle h = Opened(nFile, true);
				List<string> records = Records(h);
				edit(h, records);
				File.WriteAllLines(h.Path, records);
				h.Locked = false;
				return true;
			});
		}

		string Line(Handle h)
		{
			return string.Join(Separator.ToString(), h.Buffer);
		}

		/// <summary>
		/// Puts the key in field 1, then replaces the record with that key or inserts the buffer in
		/// key order; returns the key as written.
		/// </summary>
		string PutKey(Handle h, List<string> records, string key)
		{
			key = Set(h, 1, key);
			int i = Find(records, key, false);
			if (i >= 0)
				records[i] = Line(h);
			else
			{
				i = records.FindIndex(r => string.CompareOrdinal(Key(r), key) > 0);
				records.Insert(i < 0 ? records.Count : i, Line(h));
			}
			return key;
		}

		bool PutBKey(short nFile, ref string strKey)
		{
			string key = strKey;
			bool ok = Change(nFile, (h, r) => key = PutKey(h, r, key));
			strKey = key;
			return ok;
		}

		/// <summary>
		/// Removes the record that find picks; the position stays on the record after it.
		/// </summary>
		string Remove(Handle h, List<string> records, int i)
		{
			if (i < 0)
				throw new Failure(NotFound, "no such record");
			string key = Key(records[i]);
			records.RemoveAt(i);
			if (i <= h.Position)
				h.Position--;
			return key;
		}

		public bool Write(short nFile)
		{
			return Change(nFile, (h, r) =>
			{
				if (h.Position >= 0 && h.Position < r.Count)
					r[h.Position] = Line(h);
				else
					r.Add(Line(h));
			});
		}

		public bool WriteKey(short nFile, string strKey)
		{
			return Change(nFile, (h, r) => PutKey(h, r, strKey));
		}

		public bool PrintKey(short nFile, string strKey)
		{
			return WriteKey(nFile, strKey);
		}

		public bool WriteBKey(short nFile, ref string strKey)
		{
			return PutBKey(nFile, ref strKey);
		}

		public bool PrintBKey(short nFile, ref string strKey)
		{
			return PutBKey(nFile, ref strKey);
		}

		public bool Print(short nFile)
		{
			return Change(nFile, (h, r) => r.Add(Line(h)));
		}

		public bool Put(short nFile)
		{
			return Print(nFile);
		}

		public bool PrintLine(short nFile)
		{
			return Change(nFile, (h, r) => r.Add(h.Buffer.FirstOrDefault() ?? ""));
		}

		public bool Delete(short nFile, string strKey)
		{
			return Change(nFile, (h, r) => Remove(h, r, Find(r, strKey, false)));
		}

		public bool DeleteBKey(short nFile, ref string strKey)
		{
			string key = strKey;
			bool ok = Change(nFile, (h, r) => key = Remove(h, r, Find(r, key, true)));
			strKey = key;
			return ok;
		}

		// Locks and settings

		public bool Unlock(short nFile)
		{
			return Call(false, true, () =>
			{
				Handle h = Opened(nFile);
				bool was = h.Locked;
				h.Locked = false;
				return was;
			});
		}

		public short LockedBy(short nFile)
		{
			return Call((short) 0, true, () => (short) (Opened(nFile).Locked ? 1 : 0));
		}

		public bool OptionLock(short nSeconds)
		{
			return Call(false, false, () => true);
		}

		public int Fcntl(short nFile, short nType, int lValue)
		{
			return Call(0, true, () =>
			{
				Handle h = Opened(nFile);
				int previous;
				h.Settings.TryGetValue(nType, out previous);
				h.Settings[nType] = lValue;
				return previous;
			});
		}
	}
}
