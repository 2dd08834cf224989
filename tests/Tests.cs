/*
 * Runs DynamicWeather frame by frame at 0.1 s steps, as Program.cs does, and checks that each
 * popup wrapper reports its button press. Fixed phase lengths put each phase switch on a known
 * frame, for either starting phase.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class Tests
{
	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void WeatherSwapsPhasesAndFadesSound(bool emitFirst)
	{
		var weather = new DynamicWeather { emitFirst = emitFirst, minActiveTime = 1, maxActiveTime = 1, minCalmInterval = 2, maxCalmInterval = 2, particles = new ParticleSystem(), sound = new AudioSource() };
		var emission = new bool[40];
		var volume = new float[40];
		weather.SendMessage("Start");
		Time.deltaTime = 0.1f;
		for (int i = 0; i < 40; i++)
		{
			Time.time = (i + 1) / 10f;
			weather.SendMessage("Update");
			emission[i] = weather.particles.enableEmission;
			volume[i] = weather.sound.volume;
		}
		float fade = emitFirst ? -0.03f : 0.03f;
		// Index 9 is time 1.0, still in the starting phase. Index 14 is time 1.5, after the first
		// switch, where volume moves 0.03 per frame and falls once emission has stopped.
		Assert.Equal(emitFirst, emission[9]);
		Assert.Equal(!emitFirst, emission[14]);
		Assert.Equal(fade, volume[14] - volume[13], 3);
		Assert.Equal(!emitFirst, emission[29]);
		Assert.Equal(emitFirst, emission[34]);
		Assert.Equal(-fade, volume[34] - volume[33], 3);
	}

	[Fact]
	public void DialogReportsWhetherYesWasPressed()
	{
		var answers = new List<bool>();
		AlleTro.Dialog.Create("Title", "Text", "Yes", "No").OnComplete += answers.Add;
		AndroidDialog.Shown.Press("Yes");
		// The same dialog is pressed twice, so the one handler records both answers in order.
		AndroidDialog.Shown.Press("No");
		Assert.Equal(new[] { true, false }, answers);
	}

	[Fact]
	public void MessageReportsItsClose()
	{
		bool closed = false;
		AlleTro.Message.Create("Title", "Text").OnComplete += () => closed = true;
		AndroidMessage.Shown.Press();
		Assert.True(closed);
	}
}
