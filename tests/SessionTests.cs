using Xunit;

namespace AxDataClntLib.Tests
{
	/// <summary>
	/// Checks that calls fail before Connect and that LogOn and Disconnect work within a session.
	/// It also checks that an unknown server or an empty login gives distinct nonzero error numbers
	/// without connecting.
	/// </summary>
	public class SessionTests : AttachedControl
	{
		[Fact]
		public void ConnectLogOnDisconnect()
		{
			AssertFailed(ax.MkDir("early"));
			Connect();
			Assert.True(ax.IsConnected());
			Assert.Equal(0, ax.ErrorNumber());
			Assert.True(ax.LogOn("other", ""));
			AssertFailed(ax.LogOn("", ""));
			Assert.True(ax.Disconnect());
			Assert.False(ax.IsConnected());
			// Once disconnected, a second Disconnect returns false.
			Assert.False(ax.Disconnect());
		}

		[Fact]
		public void UnknownServerOrNoLoginIsRefused()
		{
			short status = ax.Connect("no-such-server", "tester", "", 0, "");
			Assert.NotEqual(0, status);
			Assert.Equal(status, ax.ErrorNumber());
			Assert.NotEqual("", ax.ErrorMessage());
			short noLogin = ax.Connect("localhost", "", "", 0, "");
			Assert.NotEqual(0, noLogin);
			Assert.NotEqual(status, noLogin);
			Assert.False(ax.IsConnected());
		}
	}
}
