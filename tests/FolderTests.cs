using System.IO;
using Xunit;

namespace AxDataClntLib.Tests
{
	public class FolderTests : AttachedControl
	{
		[Fact]
		public void MakeEnterListRenameStampEraseRemove()
		{
			Connect();
			// Checks folder commands within the served folder, including making, entering,
			// listing, renaming, time-stamping, attaching, erasing and removing. It also checks
			// Clear and CompressAll.
			Assert.True(ax.MkDir("docs"));
			AssertFailed(ax.MkDir("docs"));
			Assert.True(ax.ChDir("docs"));
			Assert.True(ax.Create("a.txt", "S", 0, 0, 0));
			AssertFailed(ax.Create("a.txt", "S", 0, 0, 0));
			Assert.True(ax.MkDir("sub"));
			Assert.True(ax.Create("sub/b.txt", "S", 0, 0, 0));
			Assert.True(File.Exists(Path.Combine(served, "docs", "sub", "b.txt")));
			// ListTree("") lists from the current folder, docs, and "/" lists from the served
			// root. Entries are sorted paths joined with "/" and separated by line breaks.
			Assert.Equal("a.txt\nsub\nsub/b.txt", ax.ListTree(""));
			Assert.Equal("docs\ndocs/a.txt\ndocs/sub\ndocs/sub/b.txt", ax.ListTree("/"));

			Assert.True(ax.Rename("a.txt", "c.txt"));
			Assert.False(ax.Exist("a.txt"));
			Assert.True(ax.Exist("c.txt"));
			Assert.True(ax.SetFtime("c.txt", 1000000000u));
			Assert.Equal(1000000000u, ax.GetFtime("c.txt"));
			// Attaching sub under the name inbox makes its files reachable as inbox/b.txt.
			Assert.True(ax.Attach("inbox", "sub", ""));
			Assert.True(ax.Exist("inbox/b.txt"));

			Assert.True(ax.Erase("c.txt"));
			AssertFailed(ax.Erase("c.txt"));
			Assert.True(ax.ChDir("/"));
			// RmDir fails on docs because the folder still holds sub and b.txt.
			AssertFailed(ax.RmDir("docs"));
			Assert.True(ax.Erase("docs/sub/b.txt"));
			Assert.True(ax.RmDir("docs/sub"));
			Assert.Equal("docs", ax.ListTree(""));
		}

		[Fact]
		public void ClearAndCompressAll()
		{
			Connect();
			File.WriteAllText(Path.Combine(served, "day.log"), "busy day");
			File.WriteAllText(Path.Combine(served, "keep.txt"), "keep");
			Assert.True(ax.Clear("keep.txt"));
			Assert.Equal("", File.ReadAllText(Path.Combine(served, "keep.txt")));
			// Only files with a listed extension are gzipped, so day.log becomes day.log.gz and
			// keep.txt stays as it is.
			Assert.True(ax.CompressAll("log,bak"));
			Assert.Equal("day.log.gz\nkeep.txt", ax.ListTree(""));
		}
	}
}
