/*
 * Builds the objects that Host plays on. Host.Start hooks Build in as Player.SceneBuilder, which
 * takes Remember's baseline right after each build. A level is built in three steps: one
 * GameObject per game class, then every public field wired, then per-scene parenting and numbers.
 * Starting visibility comes from matching each new object's Owner.field name against the hidden
 * and shown patterns. Host reads the buttons and panels tables to find what a tap hits and whether
 * that object is on the screen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;

/// <summary>
/// Builds the game's two scenes as Unity would load them: one object for each of the game's
/// MonoBehaviour classes, and each public field wired as the scene holds it.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// Level 0 builds exactly these classes. gameClasses leaves them out, so a game-scene field of
	/// one of these types wires to null, except StopIntroVie, which is appended back.
	/// </summary>
	static readonly Type[] introClasses = { typeof(StartIntroMovie), typeof(introAmintion), typeof(StopIntroVie), typeof(GameIntro_done), typeof(Dont), typeof(sc_m), typeof(IntroScript) };
	/// <summary>
	/// Every other MonoBehaviour in the game's assembly goes into the game scene. CoinMoveAnimation
	/// and TencoinClick get no object of their own, because Build adds them to the coin prefab and
	/// the timer clock. Ordering by name makes the creation order independent of the order GetTypes
	/// returns.
	/// </summary>
	static readonly Type[] gameClasses = typeof(GameManager).Assembly.GetTypes()
		.Where(t => t.IsSubclassOf(typeof(MonoBehaviour)) && !introClasses.Contains(t) && t != typeof(CoinMoveAnimation) && t != typeof(TencoinClick))
		.Append(typeof(StopIntroVie)).OrderBy(t => t.Name).ToArray();

	/// <summary>How many elements a list or array field holds: as many as the code indexes. Others hold none.</summary>
	static readonly Dictionary<string, int> counts = new Dictionary<string, int>
	{
		["BusksGUI.busksListToplay"] = 33, ["GameManager.busksList_complete"] = 33, ["GameManager.gameScreenPanel"] = 1,
		["GameManager.travelScreenPanel"] = 1, ["GameManager.travelsArea_buttonList"] = 15, ["GameManager.unlockBtn_TravelPlaces"] = 8,
		["SfxManager.game_audioclip"] = 20, ["CoinCollectScript.progress_Sprite"] = 3, ["CoinCollectScript.pedal_Sprite"] = 3,
		["CoinCollectScript.charcterList"] = 3, ["introAmintion.Image"] = 8, ["ObjectiveManager.objective_gameIcon"] = 14,
		["ObjectiveManager.objective_TaskIcon"] = 14, ["ObjectiveManager.Artist_Image"] = 2, ["ObjectiveManager.Tip_ButtonImage"] = 23,
		["ObjectiveManager.Tip_sprite"] = 2, ["ObjectiveManager.LockText"] = 14, ["HighScoreManager.text_scores"] = 5,
		["AudienceCharcter_Manager.audienceCharcters"] = 5,
	};

	/// <summary>Panels and popups start hidden, the home screen shown, as in the scene; the busks of London (0 to 6) are on the game screen.</summary>
	static readonly Regex hidden = new Regex(@"(?i)panel|panal|popup|screen|^GameManager\.(pauseBtn|bg_black|audienceGameObject|error_validname|Unlock_Image|MeneyRainy_Par)$"
		+ @"|^GUIControl\.(Dollar|Friend)_Image$|^GameManager\.busksList_complete\[([7-9]|[12]\d|3\d)\]|^CoinCollectScript\.charcterList\[|^CoinCollectScript\.(Prefab_coin|SoloPowerIcon|solopowerCoin|money_beg|coinPar|PowerTimeText|TimerClock)$"
		+ @"|^ObjectiveManager\.coinRainPart$|^StartIntroMovie\.introParent$|^introAmintion\.Image\[|^StopIntroVie\.loadingPOanel$|^AudienceCharcter_Manager\.(audienceCharcters\[|fansImage)");
	/// <summary>
	/// Names matching this stay active even though hidden matches them through "panel", so the home
	/// screen is shown when the game scene opens.
	/// </summary>
	static readonly Regex shown = new Regex(@"^GameManager\.(homeScreenpanel|charcterContainer_CommonPanel)$");

	/// <summary>Buttons that sit on a panel, by the name they pass to Action_Button: the button's object and its panel.</summary>
	public static readonly Dictionary<string, (string button, string panel)> buttons = new Dictionary<string, (string, string)>
	{
		// Host.Button finds a tap's object through this table. Build hangs each button under its
		// panel, so the button is active in the hierarchy only while its panel is. Each value must
		// be an object Build creates, plain or indexed such as GameManager.gameScreenPanel[0].
		["Button_ResumeGame"] = ("GameManager.btn_resume", "GameManager.homeScreenpanel"),
		["Button_rehearse_now"] = ("ReheaseGUI.rehearseBtn", "GameManager.rehearse_screenPanels"),
		["Button_releasemusic_now"] = ("ReleaseMusicGUI.releaseButton", "GameManager.releaseMusicScreenPanel"),
		["Button_network_now"] = ("NetworkGUI.networkButton", "GameManager.networkScreenPanel"),
		["Button_joinpro_now"] = ("ProGUI.button_proNow", "GameManager.proScreenPanels"),
		["Button_party_now"] = ("PartyGUI.partyButton", "GameManager.partyScreenPanels"),
		["Button_confirm_signdeal"] = ("SignDealGUI.confirmButton", "GameManager.signDeal_ScreenPanels"),
		["Button_confirm_getmoney"] = ("GetMonetOptionGUI.confirmButton", "GameManager.getMoney_ScreenPanels"),
		["Button_loan_paynow"] = ("LoanPaymentGUI.payButton", "GameManager.loanPaymentScreen_Panels"),
		["Button_payBill_back"] = ("BillPaymentGUI.btn_back", "GameManager.billPaymentScreenPanels"),
		["Button_payfine"] = ("GameManager.payBtn", "GameManager.buyPermit_Screenpanel"),
		["Button_puchase"] = ("UpgradeGUI.upgradeButton", "GameManager.upgradePanel"),
		["Button_gameover_submitScore"] = ("GameOver_CommonGUI.btn_submitScore", "GameManager.gameover_commonScreenPanels"),
		["Pedal750_Button"] = ("ShopCartManager.Buy_shopButt", "GameManager.CartPanal_Panel"),
		["PedalMaintenace_Button"] = ("ShopCartManager.Maintence_Button", "GameManager.CartPanal_Panel"),
		["PedalUpgrate_Button"] = ("ShopCartManager.upgrate_shopButt", "GameManager.CartPanal_Panel"),
		["Button_travel"] = ("GameManager.travel_Buttons", "GameManager.gameScreenPanel[0]"),
	};

	/// <summary>Buttons that no field holds, by the name they pass to Action_Button: the panel or popup they sit on.</summary>
	public static readonly Dictionary<string, string> panels = new Dictionary<string, string>
	{
		["Image_moneybeg"] = "CoinCollectScript.money_beg", ["Button_TimeOk"] = "CoinCollectScript.TimeupPOpup",
		["Button_YesMiniGame"] = "GameManager.Popup_miniGame", ["Button_NoMiniGame"] = "GameManager.Popup_miniGame",
		["Button_EnergyBuy"] = "GameManager.CartPanal_Panel", ["Button_ShopClose"] = "GameManager.CartPanal_Panel",
		["Button_runaway"] = "GameManager.buyPermit_Screenpanel", ["Button_Skip"] = "GameManager.pitfall_ScreenPanel",
		["Button_GetBonus"] = "GameManager.bonus_ScreenPanel", ["Button_ForgetBonus"] = "GameManager.bonus_ScreenPanel",
		["Button_BackToGame_FromTravel"] = "GameManager.travelScreenPanel[0]", ["Button_payBill_later"] = "GameManager.billPaymentScreenPanels",
		["Button_gameover_mainmenu"] = "GameManager.gameover_commonScreenPanels", ["Button_PitfallBroke_GameOver"] = "GameManager.gameover_ScreenPanel_pitfall",
	};

	/// <summary>
	/// Level 0 builds the intro classes; any other level builds the game classes. Every object
	/// exists before any field is wired, so a field can reach a class created after its owner. The
	/// scene fixes come last because they move objects that Wire has just made.
	/// </summary>
	public static void Build(int level)
	{
		var instances = new Dictionary<Type, MonoBehaviour>();
		foreach (var type in level == 0 ? introClasses : gameClasses)
			instances[type] = (MonoBehaviour)new GameObject(type.Name).AddComponent(type);
		foreach (var behaviour in instances.Values.ToList()) Wire(behaviour, instances);

		if (level == 0)
		{
			// Wire gave introParent its own object, which the hidden pattern makes inactive. The
			// intro's other pieces move under it so they show and hide with it.
			var intro = Get<StartIntroMovie>(instances).introParent;
			Get<introAmintion>(instances).transform.parent = intro.transform;
			Get<GameIntro_done>(instances).transform.parent = intro.transform;
			// StopIntroVie gets that same object instead of the one Wire made for it, because
			// Host.Handler calls StopIntro only while this object is active in the hierarchy.
			Get<StopIntroVie>(instances).introParent = intro;
			return;
		}
		var game = Get<GameManager>(instances);
		var coins = Get<CoinCollectScript>(instances);
		var stopIntro = Get<StopIntroVie>(instances);
		var audience = Get<AudienceCharcter_Manager>(instances);

		// The Inspector values that the jobs read and the code leaves at 0.
		game.minMoney_start = 100;
		game.maxMoney_start = 300;
		game.rehearseCost = 50;
		game.releasemusicCost = 200;
		game.networkCost = 100;
		game.joinproCost = 150;
		game.thirtyDayTotal = 30;
		game.sixtyDayTotal = 60;
		game.nintyDayTotal = 90;
		game.unlimitedDayTotal = -1;
		coins.slider.maxValue = 100;

		// The relations that the code needs and no field names.
		coins.transform.parent = game.MiniGame_Panel.transform;
		// CoinMoveAnimation exists only here, on the coin prefab, which starts hidden.
		coins.Prefab_coin.AddComponent<CoinMoveAnimation>();
		coins.TimerClock.transform.parent = coins.transform;
		// TencoinClick lives on TimerClock, so Host.Handler treats timerMoveToTimer as on the
		// screen only while TimerClock and everything above it are active.
		coins.TimerClock.AddComponent<TencoinClick>();
		// In the game scene, StopIntroVie points at GameManager's intro movie panel, which starts
		// hidden, so a StopIntro tap is reported as not on the screen until that panel shows.
		stopIntro.introParent = game.intromoviePanel;
		stopIntro.introanimator = game.intromovieAnimator;
		// Listeners hang under audienceGameObject, which starts hidden, so a listener that
		// AudienceCharcter_Manager activates stays off the screen until that parent is shown.
		foreach (var listener in audience.audienceCharcters) listener.transform.parent = game.audienceGameObject.transform;
		for (int i = 0; i < game.travelsArea_buttonList.Count; i++)
		{
			// A travel button is named after its TravelsArea value, e.g. index 0 becomes "Button_"
			// plus the name of TravelsArea 0. Host.Button finds it by the name a tap passes.
			game.travelsArea_buttonList[i].name = "Button_" + (EnumScript.TravelsArea)i;
			game.travelsArea_buttonList[i].transform.parent = game.travelScreenPanel[0].transform;
		}
		// With the hidden pattern, only busks 0 to 6 start active: [12] matches [12]\d and starts
		// hidden, while [5] matches nothing.
		foreach (var busk in game.busksList_complete) busk.transform.parent = game.gameScreenPanel[0].transform;
		// ToDictionary throws ArgumentException if two objects share a name, so every name from
		// Wire and from the travel renaming must stay unique.
		var objects = StandIn.Player.Objects.ToDictionary(go => go.name);
		// A buttons entry that names a missing object throws KeyNotFoundException here. For
		// example, Button_travel moves GameManager.travel_Buttons under
		// GameManager.gameScreenPanel[0].
		foreach (var (button, panel) in buttons.Values) objects[button].transform.parent = objects[panel].transform;
	}

	/// <summary>
	/// Throws KeyNotFoundException when T is not one of this level's classes.
	/// </summary>
	static T Get<T>(Dictionary<Type, MonoBehaviour> instances) where T : MonoBehaviour { return (T)instances[typeof(T)]; }

	/// <summary>
	/// A field of one of the game's classes gets the scene's instance of it; an object, component,
	/// sprite or clip gets a new one named Owner.field; lists and strings start empty as Unity
	/// deserializes them.
	/// </summary>
	static void Wire(MonoBehaviour owner, Dictionary<Type, MonoBehaviour> instances)
	{
		string ownerName = owner.GetType().Name;
		// Only public instance fields are wired; private fields keep their initial values.
		foreach (var field in owner.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			// The Owner.field name keys counts and both visibility patterns, and it names every
			// object made for the field.
			string name = ownerName + "." + field.Name;
			Type type = field.FieldType;
			// The field gets the scene's one instance of that class, or null when this level does
			// not build it.
			if (type.IsSubclassOf(typeof(MonoBehaviour))) field.SetValue(owner, instances.GetValueOrDefault(type));
			else if (type == typeof(string)) field.SetValue(owner, field.GetValue(owner) ?? "");
			else if (type.IsArray)
			{
				// An array's length comes from counts, or 0 when the name is not listed. Each
				// element gets its own object named Owner.field[i].
				var array = Array.CreateInstance(type.GetElementType(), counts.GetValueOrDefault(name));
				for (int i = 0; i < array.Length; i++) array.SetValue(Make(type.GetElementType(), name + "[" + i + "]"), i);
				field.SetValue(owner, array);
			}
			else if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				// The list the initializer made is reused, or a new one is created if the field is
				// null. The counted elements are appended after anything it already holds.
				var list = (IList)(field.GetValue(owner) ?? Activator.CreateInstance(type));
				for (int i = 0; i < counts.GetValueOrDefault(name); i++) list.Add(Make(type.GetGenericArguments()[0], name + "[" + i + "]"));
				field.SetValue(owner, list);
			}
			else if (Make(type, name) is object made) field.SetValue(owner, made);
		}
	}

	static object Make(Type type, string name)
	{
		// Strings reach this line only as array or list elements, and each one starts empty.
		if (type == typeof(string)) return "";
		if (type == typeof(Sprite) || type == typeof(AudioClip))
		{
			// Sprites and clips are bare assets made with their parameterless constructor and
			// named; they get no object in the scene.
			var asset = (UnityEngine.Object)Activator.CreateInstance(type);
			asset.name = name;
			return asset;
		}
		// Any other type, such as numbers, flags or structs, yields null, and Wire then leaves the
		// field at its initial value.
		if (type != typeof(GameObject) && !type.IsSubclassOf(typeof(Component))) return null;
		var go = new GameObject(name);
		// An object starts inactive when hidden matches its name and shown does not.
		// GameManager.gameScreenPanel[0] matches "panel" and starts hidden, while
		// GameManager.homeScreenpanel matches both patterns and stays active.
		if (hidden.IsMatch(name) && !shown.IsMatch(name)) go.SetActive(false);
		if (type == typeof(GameObject)) return go;
		// Every GameObject already carries its Transform, so that Transform is returned.
		if (type == typeof(Transform)) return go.transform;
		// Any other component sits alone on a new object named Owner.field. For a Text, that is
		// the name Host's change report prints.
		return go.AddComponent(type);
	}
}
