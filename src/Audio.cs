/*
 * Holds the shared audio state: a one-shot sound source, a music source, the sources whose volume
 * follows the player's sound setting, and the clip table. Each Init call looks up the "Sound" and
 * "Music" objects again and resets the tracked sources, but loads clips only on the first call.
 * SoundType values cast to int index the clip list.
 */
using System.Collections.Generic;
using UnityEngine;

public class Audio
{ 
	public static AudioSource mAudio;
	public static AudioSource mMusic;
	public static List<AudioSource> mAudioSources;
	public static List<AudioClip> mSounds;
	private static bool mInit = false;
	public static void Init()
	{
		mAudio = GameObject.Find("Sound").GetComponent<AudioSource>();
		mMusic = GameObject.Find("Music").GetComponent<AudioSource>();
		// A fresh list on every call, so sources registered before a re-Init stop following volume
		// changes.
		mAudioSources = new List<AudioSource>();
		AddAudioSource(mAudio);
		if (mInit)
		{
			return;
		}
		mInit = true;
		mSounds = new List<AudioClip>();
		// The order of these adds is what SoundType indexes, so reordering them changes which clip
		// each SoundType plays.
		mSounds.Add(Content.GetAudio("WorkshopWheel"));
		mSounds.Add(Content.GetAudio("WorkshopEngine"));
		mSounds.Add(Content.GetAudio("WorkshopElectricity"));
		mSounds.Add(Content.GetAudio("WashCar"));
		mSounds.Add(Content.GetAudio("WashHoover"));
		mSounds.Add(Content.GetAudio("WashWax"));
		mSounds.Add(Content.GetAudio("PaintColor"));
		mSounds.Add(Content.GetAudio("PaintDetail"));
		mSounds.Add(Content.GetAudio("TunningEngine"));
		mSounds.Add(Content.GetAudio("Horn"));
		mSounds.Add(Content.GetAudio("Horn2"));
		mSounds.Add(Content.GetAudio("EndServices"));
		mSounds.Add(Content.GetAudio("CarFinished"));
		mSounds.Add(Content.GetAudio("TouchSound"));
		mSounds.Add(Content.GetAudio("Done"));
		mSounds.Add(Content.GetAudio("Info"));
	}
	public static void SetMusicVolume(float volume)
	{
		if (mMusic != null)
		{
			mMusic.volume = volume;
		}
		// Stored even when no music source exists, so the setting survives.
		Player.mMusic = volume;
	}
	public static void SetSoundVolume(float volume)
	{
		Player.mSound = volume;
		// Only sources registered through AddAudioSource are updated. Each one received the
		// current volume when it was added.
		foreach (AudioSource a in mAudioSources)
		{
			a.volume = volume;
		}
	}
	/// <summary>
	/// Several services share clips: graffiti and spoiler use PaintDetail, rim uses WorkshopWheel,
	/// and suspension and chassis use WorkshopEngine. Any other service gets null.
	/// </summary>
	public static AudioClip GetServiceClip(ServiceState type)
	{
		switch (type)
		{
			case ServiceState.PaintColor:
			return mSounds[(int)SoundType.PaintColor];
			case ServiceState.PaintGraffiti:
			return mSounds[(int)SoundType.PaintDetail];
			case ServiceState.PaintDetail:
			return mSounds[(int)SoundType.PaintDetail];
			case ServiceState.TunningEngine:
			return mSounds[(int)SoundType.TunningEngine];
			case ServiceState.TunningRim:
			return mSounds[(int)SoundType.WorkshopWheel];
			case ServiceState.TunningSpoiler:
			return mSounds[(int)SoundType.PaintDetail];
			case ServiceState.TunningSuspension:
			return mSounds[(int)SoundType.WorkshopEngine];
			case ServiceState.WashCar:
			return mSounds[(int)SoundType.WashCar];
			case ServiceState.WashHoover:
			return mSounds[(int)SoundType.WashHoover];
			case ServiceState.WashWax:
			return mSounds[(int)SoundType.WashWax];
			case ServiceState.WorkshopChassis:
			return mSounds[(int)SoundType.WorkshopEngine];
			case ServiceState.WorkshopElectricity:
			return mSounds[(int)SoundType.WorkshopElectricity];
			case ServiceState.WorkshopEngine:
			return mSounds[(int)SoundType.WorkshopEngine];
			case ServiceState.WorkshopWheel:
			return mSounds[(int)SoundType.WorkshopWheel];
		}
		return null;
	}
	public static void PlayOneTime(SoundType type)
	{
		// PlayOneShot on the shared source lets overlapping sounds play without cutting each other
		// off.
		mAudio.PlayOneShot(mSounds[(int)type]);
	}
	public static void AddAudioSource(AudioSource source)
	{
		source.volume = Player.mSound;
		mAudioSources.Add(source);
	}
}
