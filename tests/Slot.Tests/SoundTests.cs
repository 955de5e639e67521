/*
 * Checks that volumes set with the menu's sliders reach the sounds. The menu click plays at the
 * music volume, and in the slot scene the background music takes the music volume and effects take
 * the effect volume. A BaseSound on a new object plays and stops a clip through its own
 * AudioSource. The volumes are reset to 1 in finally, even when an assertion fails.
 */
using UnityEngine;
using Xunit;

public class SoundTests : GameTest
{
	/// <summary>
	/// Sets the slider and then sends the change message, which reads the slider's value.
	/// </summary>
	static void Slide(string slider, string method, float value)
	{
		GameObject.Find(slider).GetComponent<UISlider>().Value = value;
		Game.Send("i_informationMgr", method);
	}

	[Fact]
	public void MusicAndEffectsPlayAtTheVolumesTheSettingsKeep()
	{
		try
		{
			GameData.BtnCanTouch = true;
			ToMenu();
			Slide("p1_SetMusicSlider_info", "ChangeMusicVolume", 0.4f);
			Slide("p1_SetSoundEffectSlider_info", "ChangeSoundEffectVolume", 0.6f);
			Game.Send("Slot_FunctionMgr_EZ", "SingleMode");
			AudioSource[] sources = Live<BaseMusic>("Camera").gameObject.GetComponents<AudioSource>();
			// The click is the Camera's source holding the second menu clip, and it plays at the
			// music volume, 0.4.
			AudioSource click = System.Array.Find(sources, s => s.clip == Slot_FunctionMgr_EZ.AudioClipAy[1]);
			Assert.True(click.isPlaying);
			Assert.Equal(0.4f, click.volume);

			Game.Send("Slot_FunctionMgr_EZ", "gotoslot");
			Game.Wait(1);
			OfflineSystem slot = Live<OfflineSystem>("OfflineSystem");
			slot.PlayBackAudio(1);
			// The first source on the camera carries the background music at 0.4. PlaySound
			// returns the source it used, which plays at the effect volume, 0.6.
			Assert.Same(slot.mBox.SoundBox.mBackAy[1], sources[0].clip);
			Assert.Equal(0.4f, sources[0].volume);
			AudioSource effect = slot.PlaySound(0);
			Assert.True(effect.isPlaying);
			Assert.NotNull(effect.clip);
			Assert.Equal(0.6f, effect.volume);

			// BaseSound: an editor-placed sound on a scene object with its AudioSource.
			GameObject bell = new GameObject("Bell");
			AudioSource bellSource = bell.AddComponent<AudioSource>();
			BaseSound sound = bell.AddComponent<BaseSound>();
			sound.Play(slot.mBox.SoundBox.mSoundAy[1]);
			Assert.True(bellSource.isPlaying);
			Assert.Same(slot.mBox.SoundBox.mSoundAy[1], bellSource.clip);
			sound.Stop();
			Assert.False(bellSource.isPlaying);
			NoScriptErrors();
		}
		finally
		{
			// Volumes go back to full so later tests start from the default.
			GameData.SoundVolume = 1f;
			GameData.MusicVolume = 1f;
		}
	}
}
