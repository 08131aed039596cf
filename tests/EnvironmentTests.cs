/*
 * Checks SysEnv setting and reading a variable, DateTime formatting, and the RasProgress messages
 * from dial-up connects and disconnects.
 */
using System.Collections.Generic;
using Xunit;

namespace AxDataClntLib.Tests
{
	public class EnvironmentTests : AttachedControl
	{
		[Fact]
		public void SysEnvDateTimeAndDialUp()
		{
			// The 1 form sets the variable and returns its value; the 0 form reads it back.
			Assert.Equal("blue", ax.SysEnv(1, "DATACLNT_COLOUR=blue"));
			Assert.Equal("blue", ax.SysEnv(0, "DATACLNT_COLOUR"));
			Assert.Equal(System.DateTime.Now.ToString("yyyy"), ax.DateTime("yyyy"));

			List<string> progress = new List<string>();
			ax.RasProgress += (s, e) => progress.Add(e.strMsg);
			Assert.True(ax.RasConnect("office", "5550100", "tester", ""));
			Assert.True(ax.RasDisconnect("office"));
			AssertFailed(ax.RasDisconnect("office"));
			AssertFailed(ax.RasConnect("office", "", "tester", ""));
			// A successful connect sends two messages and a disconnect sends one. The two failing
			// calls send none.
			Assert.Equal(new[] { "Dialing 5550100", "Connected office", "Disconnected office" }, progress);
		}
	}
}
