using System;
using System.IO;
using AxDataClntLib;
using DataClntStubs;
using Xunit;

// One WinForms control and one process environment are shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AxDataClntLib.Tests
{
	/// <summary>
	/// Each test gets a served folder and an AxDataClnt attached to the control stand-in, as a
	/// host program's container would attach the real control.
	/// </summary>
	public abstract class AttachedControl : IDisposable
	{
		protected readonly string served = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		protected readonly DataClntControl control;
		protected readonly AxDataClnt ax = new AxDataClnt();

		protected AttachedControl()
		{
			Directory.CreateDirectory(served);
			control = new DataClntControl(served);
			AxContainer.Attach(ax, control);
		}

		protected void Connect()
		{
			Assert.Equal(0, ax.Connect("localhost", "tester", "", 0, ""));
		}

		/// <summary>
		/// The call failed and said why.
		/// </summary>
		protected void AssertFailed(bool result)
		{
			Assert.False(result);
			Assert.NotEqual(0, ax.ErrorNumber());
			Assert.NotEqual("", ax.ErrorMessage());
		}

		public void Dispose()
		{
			AxContainer.Detach(ax);
			ax.Dispose();
			Directory.Delete(served, true);
		}
	}
}
