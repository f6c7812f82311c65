/*
 * Checks the timer through Race.Main by feeding it command lines and comparing the status lines it
 * prints. Play redirects the console and resets timer.time to -4, because the field is static and
 * keeps its value between tests. It then runs one whole session in the given mode.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class RaceTests {
	static string Play(string commands, string mode = "timed") {
		var output = new StringWriter();
		Console.SetOut(output);
		Console.SetIn(new StringReader(commands));
		timer.time = -4;
		Race.Main(new[] { mode });
		return output.ToString();
	}

	[Fact]
	public void LevelStart() {
		Assert.Equal("interstitial requested\n-4 --:-- False 1 False race\n", Play("tap 50 500"));
		Assert.NotNull(GameObject.FindWithTag("load").GetComponent<EndRaceForceStop>());
	}

	[Fact]
	public void MarkerStartsCount() {
		// The tap lands in the "to" zone. The waits then move time from -4 to -1 and on to 125.7,
		// which shows as 02:05.
		Assert.Contains("-1 --:-- False 1 False race\n125.7 02:05 ", Play("tap 50 50\nwait 3\nwait 126.7"));
	}

	[Fact]
	public void MarkerWithoutTimerc() {
		Assert.DoesNotContain("00:", Play("tap 50 50\nwait 10", "untimed"));
	}

	[Fact]
	public void PauseAndContinue() {
		Assert.Contains("1 00:01 True 0 False race\ninterstitial shown\n1 00:01 False 1 False race\n2 00:02",
			Play("tap 50 50\nwait 5\ntap 150 50\nwait 5\ntap 250 50\nwait 1"));
	}

	[Fact]
	public void Restart() {
		Assert.Contains("-4 00:06 False 1 True race\ninterstitial requested\n-4 --:-- False 1 False race\n1 00:01",
			Play("tap 50 50\nwait 10\ntap 350 50\ntap 50 50\nwait 5"));
	}

	[Fact]
	public void Exit() {
		Assert.EndsWith("-4 00:05 False 1 True menu\n", Play("tap 50 50\nwait 9\ntap 450 50\nwait 1"));
	}
}
