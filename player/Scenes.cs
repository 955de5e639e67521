// The table of what each scene holds: the objects that the game's code finds by name and takes its scripts from,
// with the public fields the editor would have set (the scenes themselves are missing art, so their objects are
// blank: GetComponent adds what is asked for).
using System;
using UnityEngine;
using Object = UnityEngine.Object;

public static class Scenes
{
	/// <summary>
	/// Builds only the named scene's objects. A scene name the switch does not list gets nothing.
	/// </summary>
	public static void Build(string scene)
	{
		switch (scene)
		{
		case "Video":
			// The resident objects: they keep themselves across scenes.
			MainSystem main = Add<MainSystem>("ResidentObj");
			// GameCenterScript goes on the ResidentObj object itself, so it gets no object of its
			// own.
			main.mGameCenter = main.gameObject.AddComponent<GameCenterScript>();
			main.mOfflineAchieve = Add<OfflineAchieve>("OfflineAchieve");
			Add<OfflineAchieveManger>("OfflineAchieveManger");
			Add<OfflineAchieveEventListener>("OfflineAchieveEventListener");
			Add<OfflineAchieveContactGC>("OfflineAchieveContactGC");

			VideoSystem video = Add<VideoSystem>("System");
			Add<offlineCollectingBook>("offlineCollectingBook");
			// The camera prefab gets a Camera and a BaseMusic when it lacks them. oCamera holds
			// that prefab, not a scene copy.
			video.oCamera = Prefab("Camera", typeof(Camera), typeof(BaseMusic));
			// oVideo is the prefab as loaded, not a copy placed in the scene.
			video.oVideo = Prefab("MV");
			Add<Loading_Anim>("Loading_Anim");
			break;
		case "Menu":
			MenuSystem menu = Add<MenuSystem>("System");
			// These are in the same Tw, Gb, En order as the language folders in
			// offlineCollectingBookConst.
			menu.oPersonalItem = new Object[] { Prefab("PersonalItemTw"), Prefab("PersonalItemGb"), Prefab("PersonalItemEn") };
			MoveScript backMove = Add<MoveScript>("MainBackGroup");
			backMove.move = true;
			// This is kept so that the money and time parts below become children of
			// MainBackGroup.
			Transform back = backMove.transform;
			Add<Slot_FunctionMgr_EZ>("Slot_FunctionMgr_EZ");
			Add<RookieGuideMgrSc>("RookieGuideMgr");
			Add<ChangeScene>("ChangeScene");
			MenuPicBox pics = Add<MenuPicBox>("MenuPicBox");
			pics.mMenuMaterial = new Material[5];
			// The i + 1 gives the names EzMaterial01 to EzMaterial05.
			for (int i = 0; i < 5; i++)
				pics.mMenuMaterial[i] = (Material)Resources.Load("menu/MenuMeterial/EzMaterial0" + (i + 1));
			// Only the menu starts with its loading animation hidden.
			Add<Loading_Anim>("Loading_Anim").Visible = false;
			menu.oi_information_UIPanelMgr = Add<UIPanelManager>("i_information_UIPanelMgr").gameObject;
			Add<i_informationMgrSc>("i_informationMgr");
			menu.oAwardSerialNo_UIPanelMgr = Add<UIPanelManager>(AwardSerialNo_const.GOName.UIPanelMgr_Str).gameObject;
			Add<AwardSerialNo_MgrSc>("AwardSerialNo_Mgr");
			// The pages that Slot_FunctionMgr_EZ slides (the editor set their MoveScripts to move); the money, free-coin
			// countdown and award cup digits.
			Add<MoveScript>("Page0Left").move = true;
			Add<MoveScript>("Page0Right").move = true;
			Add<MoveScript>("Page1Left").move = true;
			Add<MoveScript>("Page3Left").move = true;
			Add<MoveScript>("Page3Right").move = true;
			Add<MoveScript>("Page4Left").move = true;
			Add<MoveScript>("Page4Right").move = true;
			Add<MoveScript>("Page6Left").move = true;
			Add<MoveScript>("Page6Right").move = true;
			Add<MoveScript>("StoreMenuPage2").move = true;
			Add<MoveScript>("StoreMenuPage3").move = true;
			Add<MoveScript>("PresonalDataScrollList").move = true;
			Part("dc_superslot_index_btn_money").parent = back;
			Part("MainBackGruopTime").parent = back;
			MoveScript ez = Add<MoveScript>("SlotMenuEZ");
			ez.move = true;
			ez.transform.Find("Page1Right").gameObject.AddComponent<MoveScript>().move = true;	// Page1Right is part of SlotMenuEZ
			break;
		case "Offline":
			Add<OfflineSystem>("OfflineSystem").mBasePath = "Machine/Prefab/";
			Add<GoBackToMenuObject>("GoBackToMenuObject");
			Add<Loading_Anim>("Loading_Anim");
			break;
		}
	}

	// A scene object with its script: the blank copy of a missing prefab, as the scene holds it.
	static T Add<T>(string name) where T : Component
	{
		// Each call makes a new object, so two calls with one name give two objects.
		return Part(name).gameObject.AddComponent<T>();
	}

	// A scene object that holds only art (missing: the blank copy of its prefab).
	static Transform Part(string name)
	{
		GameObject go = (GameObject)Object.Instantiate(Prefab(name));
		// Instantiate appends "(Clone)" to the copy's name. The game finds these objects by their
		// exact name, as with GameObject.Find("Slot_FunctionMgr_EZ").
		go.name = name;
		return go.transform;
	}

	// A prefab the editor points at: missing art, a blank object with the scripts it holds.
	static GameObject Prefab(string name, params Type[] scripts)
	{
		GameObject prefab = (GameObject)Resources.Load(name);
		foreach (Type t in scripts)
			if (prefab.GetComponent(t) == null)
				prefab.AddComponent(t);
		return prefab;
	}
}
