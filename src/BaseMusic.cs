/*
 * Plays sound through AudioSources that Awake adds to this same object: one looping source for
 * background music and a fixed ring of effect sources used in turn. Default volumes come from the
 * saved settings in GameData, and each overload without a volume passes that default on to the
 * overload that takes one.
 */
using UnityEngine;

/// <summary>
/// 音樂和音效: 用自己物件上的AudioSource播放
/// </summary>
public class BaseMusic : MonoBehaviour
{
	//同時可以播的音效數
	private const int cEffectCount = 8;

	//音效音量 (沒給音量時用)
	public float mConstVolume = 1.0f;
	//背景音樂音量
	public float SoundVolume = 1.0f;

	private AudioSource mBackSource;
	private AudioSource[] mEffectAy;
	private int mEffectIndex = 0;

	void Awake()
	{
		//設定頁存的音量
		mConstVolume = GameData.MusicVolume;
		SoundVolume = GameData.SoundVolume;

		mBackSource = gameObject.AddComponent<AudioSource>();
		mBackSource.loop = true;

		mEffectAy = new AudioSource[cEffectCount];
		for (int i = 0; i < cEffectCount; i++)
		{
			mEffectAy[i] = gameObject.AddComponent<AudioSource>();
		}
	}

	//播音效
	public AudioSource PlayAudioMusic(AudioClip Audio)
	{
		return PlayAudioMusic(Audio, mConstVolume);
	}

	public AudioSource PlayAudioMusic(AudioClip Audio, float Volume)
	{
		//輪流用
		AudioSource Source = mEffectAy[mEffectIndex];
		// The index wraps with the modulo, so with 8 sources the ninth effect reuses the first
		// source and restarts it with the new clip, cutting off whatever it was still playing.
		mEffectIndex = (mEffectIndex + 1) % cEffectCount;

		Source.clip = Audio;
		Source.volume = Volume;
		Source.Play();
		return Source;
	}

	//播背景音樂 (重複播)
	public void PlayBackgroundMusic(AudioClip Audio)
	{
		PlayBackgroundMusic(Audio, SoundVolume);
	}

	public void PlayBackgroundMusic(AudioClip Audio, float Volume)
	{
		mBackSource.clip = Audio;
		mBackSource.volume = Volume;
		mBackSource.Play();
	}

	//改背景音樂音量
	public void ChangeBackgroundMusic_V(float Volume)
	{
		mBackSource.volume = Volume;
	}
}
