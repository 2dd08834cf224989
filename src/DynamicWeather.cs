/*
 * Switches particle emission from its starting state to the opposite one after a random active
 * time, switches it back after a random calm interval, then repeats, fading the audio volume
 * toward 1 when emission turns on and toward minAudioVolume when it turns off.
 */
using UnityEngine;

public class DynamicWeather : MonoBehaviour
{
	public bool emitFirst;
	public float maxActiveTime;
	public float minActiveTime;
	public float maxCalmInterval;
	public float minCalmInterval;
	private float swapTime;
	private float finishTime;
	
	private bool active;
	private bool generated;
	
	
	public ParticleSystem particles;
	public AudioSource sound;
	private bool fadingIn;
	private bool fadingOut;
	public float minAudioVolume;
	
	// Use this for initialization
	void Start () {
		particles.enableEmission = emitFirst;
		
		sound.volume = emitFirst ? 1f : minAudioVolume;
		sound.Play();
	}
	
	// Update is called once per frame
	void Update () {
		
		if (!generated) {
			swapTime = Time.time + Random.Range(minActiveTime, maxActiveTime);
			// finishTime counts from swapTime, so the calm interval follows the active one.
			finishTime = swapTime + Random.Range(minCalmInterval, maxCalmInterval);
			active = true;
			generated = true;
		}
		
		if (active && Time.time > swapTime) {
			particles.enableEmission = !emitFirst;
			active = false;
			fadingIn = !emitFirst;
			fadingOut = emitFirst;
		}
		
		if (!active && Time.time > finishTime) {
			particles.enableEmission = emitFirst;
			// Clearing generated makes the next frame draw a new cycle.
			generated = false;
			fadingIn = emitFirst;
			fadingOut = !emitFirst;
		}
		
		if(fadingIn) fadeIn();
		if (fadingOut) fadeOut();
		
	}
	
	void fadeIn() {
		// At 0.3 per second, rising from 0.4 to 1 takes two seconds.
		if (fadingIn && sound.volume < 1f)
			sound.volume += 0.3f * Time.deltaTime;
		else
			fadingIn = false;
	}
	
	void fadeOut() {
		if (sound.volume > minAudioVolume)
			sound.volume -= 0.3f * Time.deltaTime;
		else
			fadingOut = false;
	}
	
	
}
