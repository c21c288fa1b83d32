/*
 * Runs the example as a child process, with example.dll expected beside the test assembly, and
 * compares the driver trace printed on standard output.
 */
using System;
using System.Diagnostics;
using Xunit;

namespace Tests
{
	public class ExampleTest
	{
		[Fact]
		public void DriverGetsEachValueOnItsChannel()
		{
			string example = AppContext.BaseDirectory + "example.dll";
			var start = new ProcessStartInfo("dotnet", $"\"{example}\" 0 255 511 7") { RedirectStandardOutput = true };
			using Process run = Process.Start(start);
			string output = run.StandardOutput.ReadToEnd();
			// Argument addresses 0 and 511 appear as SetData channels 1 and 512.
			Assert.Equal("StartDevice\nSetData 1 255\nSetData 512 7\nStopDevice\n", output);
		}
	}
}
