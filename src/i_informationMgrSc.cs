/*
 * Drives an information menu: it switches between its panels, shows a per-language image and a
 * version text, and keeps two volume sliders in step with GameData. Start must run before the
 * other methods, since it looks up the scene objects and loads the material that takes the
 * language texture. About_ChangePanel_info, Back_P1 and LeaveAll clear GameData.BtnCanTouch and
 * set sGoBackFlag, then in a finally block schedule OPenBtn after 0.2 seconds to allow touches
 * again. The slider handlers write the chosen volumes back into GameData and the BaseMusic
 * component.
 */
using UnityEngine;

public class i_informationMgrSc : MonoBehaviour {
	
	private UISlider MusicSlider;
	private UISlider SoundEffectSlider;
	private Material Material_Ball;
	private UIPanelManager i_information_UIPanelMgr;
	private Slot_FunctionMgr_EZ oSlot_FunctionMgr_EZ;
	private static BaseMusic mBaseMusic;
	
	/// <summary>
	/// -1 matches no valid language, so the first call to LoadLanguageTexture2D with a number of 0
	/// or more always loads a texture.
	/// </summary>
	private int LastLanguageNum=-1;
	// Use this for initialization
	void Start () {
		oSlot_FunctionMgr_EZ=GameObject.Find("Slot_FunctionMgr_EZ").GetComponent<Slot_FunctionMgr_EZ>();
		i_information_UIPanelMgr = GameObject.Find("i_information_UIPanelMgr").GetComponent<UIPanelManager>();
		
		MusicSlider=GameObject.Find("p1_SetMusicSlider_info").GetComponent("UISlider") as UISlider;
		SoundEffectSlider=GameObject.Find("p1_SetSoundEffectSlider_info").GetComponent("UISlider") as UISlider;
		
		Material_Ball=Resources.Load("i_informationRes/i_info_Lang") as Material;
		
		// The music slider shows GameData.SoundVolume and the effect slider shows
		// GameData.MusicVolume; the two Change methods below write back to these same pairings.
		MusicSlider.defaultValue=GameData.SoundVolume;
		MusicSlider.Value=GameData.SoundVolume;
		
		SoundEffectSlider.defaultValue=GameData.MusicVolume;
		SoundEffectSlider.Value=GameData.MusicVolume;
		
		mBaseMusic	= GameObject.Find("Camera").GetComponent("BaseMusic") as BaseMusic;
		
		TextAsset kTextAsset = Resources.Load("FileData/VerFile") as TextAsset;
		GameObject.Find("SlotVerText_1").GetComponent<SpriteText>().Text=kTextAsset.text;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void OPenBtn(){ GameData.BtnCanTouch=true;}
	
	public void Begin()
	{
		if ( i_information_UIPanelMgr != null )
		{
			int LanguageNum=GameData.PlayerLanguage;
			LoadLanguageTexture2D(LanguageNum);
				
			i_information_UIPanelMgr.BringIn(1);
			GameData.NowPage=eMenu.Page4;
		}	
		
	}
	private void About_ChangePanel_info()
	{
		
		// Taps are ignored until OPenBtn runs; the finally block schedules it even if BringIn
		// throws, so the buttons are not left locked.
		if( GameData.BtnCanTouch==false ){return;}
		GameData.BtnCanTouch=false;
		GameData.sGoBackFlag=true;
		
		try{
			PlayFixedSound();
			i_information_UIPanelMgr.BringIn(2);
			GameData.NowPage=eMenu.Page5;
		}finally{
			Invoke("OPenBtn",0.2f);
		}
	}
	public void Back_P1()
	{
		
		
		// Unlike About_ChangePanel_info, this does not check BtnCanTouch before switching back to
		// panel 1.
		GameData.BtnCanTouch=false;
		GameData.sGoBackFlag=true;
		try{
			PlayFixedSound();
			i_information_UIPanelMgr.BringIn(1);
			GameData.NowPage=eMenu.Page4;
		}finally{
			Invoke("OPenBtn",0.2f);
		}
	}
	
	public void LeaveAll()
	{
		
		GameData.BtnCanTouch=false;
		GameData.sGoBackFlag=true;
		try{
			if( i_information_UIPanelMgr != null ){
				GameObject o_Slot_FunctionMgr_EZ = GameObject.Find("Slot_FunctionMgr_EZ");
				if( o_Slot_FunctionMgr_EZ != null ){
					Slot_FunctionMgr_EZ mSlot_FunctionMgr_EZ = o_Slot_FunctionMgr_EZ.GetComponent<Slot_FunctionMgr_EZ>();
					if( mSlot_FunctionMgr_EZ != null ){
						mSlot_FunctionMgr_EZ.Page0ComeIn();
						// This is reached only when both lookups succeed; otherwise no panel
						// change or sound happens, but OPenBtn is still scheduled.
						i_information_UIPanelMgr.BringIn("page_0_None_info");
						PlayFixedSound();
					}
				}
			}
		}finally{
			Invoke("OPenBtn",0.2f);
		}
	}
	void LoadLanguageTexture2D(int LanguageNum)
	{
		// Example: calling with 2 twice loads i_informationRes/i_info_Lang_2 only once, and a
		// negative number keeps the current texture.
		if( LastLanguageNum==LanguageNum || LanguageNum<0){return;}
		
		Material_Ball.mainTexture=Resources.Load("i_informationRes/i_info_Lang_"+LanguageNum) as Texture;
	
		LastLanguageNum=LanguageNum;
	}
	
	void PlaySound(int index)
	{
		oSlot_FunctionMgr_EZ._PlaySoundEffect(index);
	}
	
	void PlayFixedSound()
	{
		oSlot_FunctionMgr_EZ._PlaySoundEffect(1);
		oSlot_FunctionMgr_EZ._PlaySoundEffect(2);
		oSlot_FunctionMgr_EZ._PlaySoundEffect(3);
	}

	void ChangeMusicVolume()
	{
		// The value goes to the playing background music and into GameData, so the next Start puts
		// the slider back at this value.
		mBaseMusic.ChangeBackgroundMusic_V(MusicSlider.Value);
		mBaseMusic.SoundVolume=MusicSlider.Value;
		GameData.SoundVolume=MusicSlider.Value;
	}
	void ChangeSoundEffectVolume()
	{
		GameData.MusicVolume=SoundEffectSlider.Value;
		mBaseMusic.mConstVolume=SoundEffectSlider.Value;
	}
	
}
