/*
 * Checks that handlers added through the event interface each receive RasProgress messages, that a
 * removed handler stops receiving them, and that disposing the events stops all delivery.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DataClntLib;
using DataClntStubs;
using Xunit;

namespace AxDataClntLib.Tests
{
	public class EventProviderTests
	{
		[Fact]
		public void HandlersAddRemoveAndDispose()
		{
			DataClntControl control = new DataClntControl(Path.GetTempPath());
			_DDataClntEvents_Event events = AxContainer.Events(control);
			List<string> first = new List<string>(), second = new List<string>();
			DataClntLib._DDataClntEvents_RasProgressEventHandler one = first.Add, two = second.Add;
			events.RasProgress += one;
			events.RasProgress += two;
			// RasConnect raises two messages, so each list holds 2. The later RasDisconnect raises
			// one, which reaches only the second list.
			control.RasConnect("a", "1", "", "");
			Assert.Equal(2, first.Count);
			Assert.Equal(2, second.Count);

			events.RasProgress -= one;
			control.RasDisconnect("a");
			Assert.Equal(2, first.Count);
			Assert.Equal(3, second.Count);

			((IDisposable) events).Dispose();
			control.RasConnect("a", "1", "", "");
			Assert.Equal(3, second.Count);
		}
	}
}
