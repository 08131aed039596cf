/*
 * Checks that calling a method on an AxDataClnt with no control attached throws
 * InvalidActiveXStateException naming that method.
 */
using System.Windows.Forms;
using Xunit;

namespace AxDataClntLib.Tests
{
	public class GuardTests
	{
		[Fact]
		public void CallWithoutControlThrowsNamingTheMethod()
		{
			using (AxDataClnt ax = new AxDataClnt())
			{
				AxHost.InvalidActiveXStateException e = Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.Open("file", "r"));
				Assert.Contains("Open", e.ToString());
			}
		}
	}
}
