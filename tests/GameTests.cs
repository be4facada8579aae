/*
 * xUnit tests that drive Example.Play with input sequences, capture its console text through
 * Output, and check that text along with the state left on the returned scripts and on static
 * fields. Play and the stubs keep static state between calls (Ad.AddNo1, PlayerPrefs, Input,
 * Time.timeScale), so each test sets the values it depends on before it plays.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests {
	/// <summary>
	/// Output swaps Console's writer for a fresh one, runs the action, then turns line breaks into
	/// spaces and trims, so "Resume 1\nPause 0 window_pause\n" becomes "Resume 1 Pause 0
	/// window_pause" and can be matched as one string.
	/// </summary>
	static string Output(Action action) {
		StringWriter writer = new StringWriter();
		Console.SetOut(writer);
		action();
		return writer.ToString().Replace("\n", " ").Trim();
	}

	[Fact]
	public void AdStart() {
		// Starting from a nonzero value means the zero asserted below must come from Play.
		Ad.AddNo1 = 7;
		string output = Output(() => Example.Play());
		Assert.Contains("AppTracker session YOUR_APPTRACKER_API_KEY", output);
		Assert.Contains("Display ad YOUR_DISPLAY_SECTION_ID_3", output);
		Assert.Equal(0, Ad.AddNo1);
		Assert.Equal(ScreenOrientation.AutoRotation, Screen.orientation);
	}

	[Fact]
	public void AdOnGui() {
		// AddNo is set after Play, so the frames run by "Resume" cannot change the value the OnGUI
		// calls below start from.
		Ad ad = (Ad)Example.Play("Resume")[0];
		ad.AddNo = 2;
		Assert.Equal("Audio ad YOUR_AUDIO_SECTION_ID", Output(() => { ad.SendMessage("OnGUI"); ad.SendMessage("OnGUI"); }));
		// Each pair is an AddNo1 value and the text one OnGUI call is expected to print with it; 5
		// expects no output.
		foreach (var (number, expected) in new[] { (3, "3 Display ad YOUR_DISPLAY_SECTION_ID_1"), (4, "4 Display ad YOUR_DISPLAY_SECTION_ID_2"), (5, "") }) {
			Ad.AddNo1 = number;
			Assert.Equal(expected, Output(() => ad.SendMessage("OnGUI")));
		}
	}

	[Fact]
	public void BackKeyQuits() {
		Example.Play("back");
		Assert.True(Example.quit);
	}

	[Fact]
	public void PauseButton() {
		// The run is repeated ten times, with AddNo1 reset each time, because the last assert
		// accepts either section id 1 or 2.
		for (int i = 0; i < 10; i++) {
			Ad.AddNo1 = 0;
			string output = Output(() => Example.Play("Resume", "Pause"));
			Assert.Contains("pause AdMob interstitial shown", output);
			Assert.EndsWith("Pause 0 window_pause", output);
			Assert.Matches("Display ad YOUR_DISPLAY_SECTION_ID_[12]", output);
		}
	}

	[Fact]
	public void OtherButtons() {
		// The expected lines show that window_pause is no longer active after Mainmenu, while each
		// warning window, once opened, stays listed through Resume and Helps.
		string output = Output(() => Example.Play("Pause", "Mainmenu", "Pause", "Replay", "Pause", "Resume", "Helps"));
		Assert.Contains("Mainmenu 0 window_warning_mainmenu ", output);
		Assert.Contains("Replay 0 window_warning_mainmenu window_warning_replay ", output);
		Assert.Contains("Resume 1 window_warning_mainmenu window_warning_replay ", output);
		Assert.EndsWith("Helps 1 window_help window_warning_mainmenu window_warning_replay", output);
	}

	[Fact]
	public void Mouse() {
		// Index 0 is the Ad, so index 1 is the Pause built for the first Pause_status value.
		Pause pause = (Pause)Example.Play("Resume")[1];
		PlayerPrefs.SetInt("sound", 1);
		Assert.Equal("Click sound", Output(() => pause.SendMessage("OnMouseEnter")));
		Assert.Same(pause.level_tex2d[1], pause.level_guitexture.texture);
		PlayerPrefs.SetInt("sound", 0);
		Assert.Equal("", Output(() => pause.SendMessage("OnMouseEnter")));
		pause.SendMessage("OnMouseExit");
		Assert.Same(pause.level_tex2d[0], pause.level_guitexture.texture);
	}

	[Fact]
	public void TouchOnAndroid() {
		// "android" switches the platform first, so "Helps" is pressed through the touch path;
		// index 4 is the Pause for the fourth Pause_status value.
		Pause helps = (Pause)Example.Play("android", "Helps")[4];
		Assert.True(helps.window_help.active);
		helps.window_help.active = false;
		// The touch sits at the button's left edge with y 0, inside its 100 by 50 inset, so
		// HitTest succeeds.
		Input.touches = new[] { new Touch { phase = TouchPhase.Began, position = new Vector2 { x = helps.level_guitexture.pixelInset.x } } };
		helps.SendMessage("Update");
		Assert.Same(helps.level_tex2d[1], helps.level_guitexture.texture);
		// This Ended touch has the default position (0, 0).
		Input.touches[0] = new Touch { phase = TouchPhase.Ended };
		helps.SendMessage("Update");
		helps.SendMessage("OnMouseUp");
		Assert.False(helps.window_help.active);
		Assert.Same(helps.level_tex2d[0], helps.level_guitexture.texture);
	}
}
