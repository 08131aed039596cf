using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace AxDataClntLib.Tests
{
	/// <summary>
	/// Checks file transfers and their events, recorded as text in the order they fire.
	/// </summary>
	public class TransferTests : AttachedControl
	{
		readonly List<string> seen = new List<string>();
		readonly string local = Path.GetTempFileName();

		public TransferTests()
		{
			ax.BeginTransfer += (s, e) => { Assert.Same(ax, s); seen.Add("begin " + e.lLength); };
			ax.ProgressTransfer += (s, e) => seen.Add("progress " + e.lProgressLength);
			ax.EndTransfer += (s, e) => seen.Add("end " + e.fSuccess);
		}

		[Fact]
		public void FileSentAndFetchedBackIntact()
		{
			byte[] data = new byte[10000];
			new Random(7).NextBytes(data);
			File.WriteAllBytes(local, data);
			// The upload fails before any connection exists.
			AssertFailed(ax.PutFile(local, "copy.bin", ""));
			Connect();
			Assert.True(ax.PutFile(local, "copy.bin", ""));
			// Progress is reported in steps of 4096 bytes: 4096, 8192, then the full 10000.
			// EndTransfer reports -1 on success.
			Assert.Equal(new[] { "begin 10000", "progress 4096", "progress 8192", "progress 10000", "end -1" }, seen);
			File.Delete(local);
			Assert.True(ax.GetFile("copy.bin", local, ""));
			Assert.Equal(data, File.ReadAllBytes(local));
			AssertFailed(ax.GetFile("none.bin", local, ""));
			File.Delete(local);
		}

		[Fact]
		public void CancelFromHandlerStopsTransfer()
		{
			File.WriteAllBytes(local, new byte[10000]);
			Connect();
			// Cancel returns false while no transfer is running.
			Assert.False(ax.Cancel());
			// Cancelling from the first progress event stops the upload there, so EndTransfer
			// reports 0 and Canceled is true.
			ax.ProgressTransfer += (s, e) => Assert.True(ax.Cancel());
			AssertFailed(ax.PutFile(local, "copy.bin", ""));
			Assert.Equal(new[] { "begin 10000", "progress 4096", "end 0" }, seen);
			Assert.True(ax.Canceled());
			File.Delete(local);
		}
	}
}
