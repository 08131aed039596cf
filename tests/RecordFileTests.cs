/*
 * Checks record files through the control: keyed writes kept in key order, reads forward, backward
 * and by exact or greater-or-equal key, locks, deletes, and sequential files split by commas. It
 * also checks the failures that bad handles, read-only handles and missing fields cause.
 */
using Xunit;

namespace AxDataClntLib.Tests
{
	public class RecordFileTests : AttachedControl
	{
		[Fact]
		public void KeyedFileReadsBackInKeyOrder()
		{
			Connect();
			Assert.True(ax.Create("stock.dat", "K", 100, 64, 8));
			short f = ax.Open("stock.dat", "u");
			// Handle numbers start at the lowest free one, so the first open gets 1.
			Assert.Equal(1, f);
			Assert.False(ax.IsSequential(f));
			foreach (var (key, count, price) in new[] { ("pear", 3, 1.5), ("apple", 7, 0.25), ("fig", 12, 2.0) })
			{
				ax.ClearRecord(f);
				Assert.True(ax.SetInt(f, 2, (short) count));
				Assert.True(ax.SetFloat(f, 3, price));
				Assert.True(ax.WriteKey(f, key));
			}
			// The tab and line breaks would split the record, so SetStr stores them as spaces and
			// passes the stored text back through name.
			string name = "green\tfig\nripe";
			Assert.True(ax.ReadKey(f, "fig"));
			Assert.True(ax.SetStr(f, 4, ref name));
			Assert.Equal("green fig ripe", name);
			// Write replaces the record at the read position, fig, so the count stays 3.
			Assert.True(ax.Write(f));
			Assert.Equal(3, ax.GetSize(f));

			Assert.True(ax.ReadTop(f));
			Assert.Equal("apple", ax.GetStr(f, 1));
			Assert.Equal(7, ax.GetInt(f, 2));
			Assert.Equal(0.25, ax.GetFloat(f, 3));
			Assert.Equal("N", ax.GetType(f, 2));
			Assert.Equal("A", ax.GetType(f, 1));
			Assert.True(ax.Read(f));
			Assert.Equal("green fig ripe", ax.GetField(f, 4));
			Assert.True(ax.Read(f));
			Assert.Equal("pear", ax.GetStr(f, 1));
			// Reading past pear fails and sets Eof. ReadPrev then steps back from the end position
			// to pear.
			AssertFailed(ax.Read(f));
			Assert.True(ax.Eof(f));
			Assert.True(ax.ReadPrev(f));
			Assert.Equal("pear", ax.GetStr(f, 1));
			Assert.False(ax.Eof(f));
		}

		[Fact]
		public void KeyedAndGreaterOrEqualReadsAndDelete()
		{
			Connect();
			Assert.True(ax.Create("names.dat", "K", 0, 0, 0));
			short f = ax.Open("names.dat", "u");
			foreach (string key in new[] { "carol", "alice", "erin" })
				Assert.True(ax.PrintKey(f, key));
			string wanted = "b";
			// "b" matches no key, so the first key at or after it, carol, is read and written back
			// into wanted. Reading through a "u" handle locks the record.
			Assert.True(ax.ReadBKey(f, ref wanted));
			Assert.Equal("carol", wanted);
			Assert.Equal(1, ax.LockedBy(f));
			Assert.True(ax.Unlock(f));
			Assert.Equal(0, ax.LockedBy(f));
			AssertFailed(ax.ReadKey(f, "bob"));
			wanted = "f";
			AssertFailed(ax.ReadBKey(f, ref wanted));
			Assert.True(ax.Delete(f, "carol"));
			AssertFailed(ax.Delete(f, "carol"));
			wanted = "d";
			// "d" picks erin, the first key at or after it, leaving only alice.
			Assert.True(ax.DeleteBKey(f, ref wanted));
			Assert.Equal("erin", wanted);
			Assert.True(ax.LinputKey(f, "alice"));
			Assert.Equal("alice", ax.GetStr(f, 1));
			Assert.Equal(1, ax.GetSize(f));
			Assert.True(ax.Close(f));
		}

		[Fact]
		public void SequentialFileAndBadHandles()
		{
			Connect();
			short f = ax.Open("log.txt", "w");
			Assert.True(ax.IsSequential(f));
			ax.OptionComma(1);
			// With commas as separators, "x,y" is stored as "x y". Field 1 is empty, so Print
			// writes ",x y", and PrintLine writes the empty first field as an empty line.
			Assert.True(ax.SetField(f, 2, "x,y"));
			Assert.True(ax.Print(f));
			Assert.True(ax.PrintLine(f));
			short r = ax.Open("log.txt", "r");
			Assert.Equal(2, r);
			Assert.True(ax.Linput(r));
			Assert.Equal(",x y", ax.GetStr(r, 1));
			Assert.True(ax.Read(r));
			Assert.Equal("", ax.GetStr(r, 1));
			// Write fails because handle r was opened read-only.
			AssertFailed(ax.Write(r));
			// A missing field gives "" and leaves a nonzero error number.
			Assert.Equal("", ax.GetStr(r, 9));
			Assert.NotEqual(0, ax.ErrorNumber());
			// Fcntl returns the setting's previous value: 0 the first time, then 5.
			Assert.Equal(0, ax.Fcntl(r, 1, 5));
			Assert.Equal(5, ax.Fcntl(r, 1, 6));
			Assert.True(ax.CloseAll());
			AssertFailed(ax.Read(f));
			Assert.Equal(-1, ax.Open("missing.txt", "r"));
			Assert.NotEqual(0, ax.ErrorNumber());
		}
	}
}
