// The start: does the engine's part for DynamicWeather, then opens the popups.
using System;
using UnityEngine;

var weather = new DynamicWeather { particles = new ParticleSystem(), sound = new AudioSource() };
// args must hold seven values in this order, and a missing or malformed one throws before anything
// runs.
weather.emitFirst = bool.Parse(args[0]);
weather.minActiveTime = float.Parse(args[1]);
weather.maxActiveTime = float.Parse(args[2]);
weather.minCalmInterval = float.Parse(args[3]);
weather.maxCalmInterval = float.Parse(args[4]);
weather.minAudioVolume = float.Parse(args[5]);
// Start goes before the first Update, as in the engine.
weather.SendMessage("Start");
Time.deltaTime = 0.1f;
// This gives ten frames per simulated second, so an args[6] of 3 runs 30 frames, up to time 3.0.
for (int frame = 1; frame <= float.Parse(args[6]) * 10; frame++)
{
	Time.time = frame / 10f;
	weather.SendMessage("Update");
	if (frame % 10 == 0)
		Console.WriteLine($"{Time.time:0.0}s emission {weather.particles.enableEmission} volume {weather.sound.volume:0.00}");
}

AlleTro.Dialog.Create("Weather", "Keep playing?", "Yes", "No").OnComplete += yes => Console.WriteLine(yes);
// The typed text is the pressed button, and only text equal to the yes label counts as yes.
AndroidDialog.Shown.Press(Console.ReadLine());
AlleTro.Message.Create("Weather", "The storm is over.").OnComplete += () => Console.WriteLine("Message closed");
Console.ReadLine();
AndroidMessage.Shown.Press();
