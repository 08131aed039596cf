/*
 * Checks that shell commands run by the control report each output line through Stdout and each
 * error line through Stderr. The constructor subscribes two lists that the tests read back. The
 * tests also cover the exit status, Yield events while a command is waiting, pipes read line by
 * line or fed from a file, and OptionDelay stopping a long command.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace AxDataClntLib.Tests
{
	public class CommandTests : AttachedControl
	{
		readonly List<string> output = new List<string>(), errors = new List<string>();

		public CommandTests()
		{
			ax.Stdout += (s, e) => output.Add(e.strMessage);
			ax.Stderr += (s, e) => errors.Add(e.strMessage);
		}

		[Fact]
		public void OutputErrorsAndReturnCode()
		{
			Connect();
			int yields = 0;
			ax.Yield += (s, e) => yields++;
			// The sleep gives the command time to raise Yield events. The pwd line proves that the
			// command runs in the served folder.
			Assert.True(ax.Systeme("echo \"one\"; sleep 0.2; pwd; echo oops >&2; exit 3"));
			Assert.Equal(new[] { "one", served }, output);
			Assert.Equal(new[] { "oops" }, errors);
			Assert.Equal(3, ax.ReturnCode());
			Assert.True(yields > 0);
		}

		[Fact]
		public void PipesReadLineByLine()
		{
			Connect();
			short p = ax.PipeOpen("printf 'a\\tb\\nc\\n'", "r");
			Assert.True(ax.PipeInput(p));
			Assert.Equal("a\tb", ax.GetStr(p, 1));
			Assert.True(ax.PipeInput(p));
			Assert.Equal("c", ax.GetStr(p, 1));
			// The third PipeInput runs past the last line and fails.
			AssertFailed(ax.PipeInput(p));

			string input = Path.GetTempFileName();
			File.WriteAllText(input, "b\na\n");
			Assert.True(ax.PutPipe("sort", input, ""));
			Assert.Equal(new[] { "a", "b" }, output);
			// More input than a pipe holds, to a command that stops reading at its first line.
			File.WriteAllText(input, string.Concat(Enumerable.Repeat("line\n", 100000)));
			output.Clear();
			Assert.True(ax.PutPipe("head -1", input, ""));
			Assert.Equal(new[] { "line" }, output);
			// GetPipe replaces the file's content with the command's output.
			Assert.True(ax.GetPipe("echo piped", input, ""));
			Assert.Equal("piped\n", File.ReadAllText(input));
			File.Delete(input);
		}

		[Fact]
		public void OptionDelayStopsCommandWithTimeout()
		{
			Connect();
			bool timedOut = false;
			ax.Timeout += (s, e) => timedOut = true;
			ax.OptionDelay(1);
			// The one-second delay ends the twenty-second sleep, so the call fails, Timeout fires
			// and "late" never reaches Stdout.
			AssertFailed(ax.Systeme("sleep 20; echo late"));
			Assert.True(timedOut);
			Assert.Empty(output);
		}
	}
}
