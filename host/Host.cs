using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using StandIn;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Does the Unity player's part: loads the scenes, runs the frames and passes the player's taps in,
/// then tells what changed on the screen.
/// </summary>
public static class Host
{
	public const float FrameStep = 1f / 30;

	/// <summary>The UI handlers that the scene hooks besides GUIControl.Action_Button.</summary>
	static readonly HashSet<string> handlers = new HashSet<string>
	{
		"StopIntroVie.StopIntro", "GameIntro_done.GameIntroFinish", "GameManager.OnCharcterNameChange",
		"CoinCollectScript.OnMiniGameTouch", "CoinCollectScript.OnReleaseTimeDown", "CoinCollectScript.SoloPowerTouch",
		"CoinCollectScript.OnReleaseSoloDown", "CoinCollectScript.Energy_DinkClick", "CoinCollectScript.FXPadel_Click",
		"TencoinClick.timerMoveToTimer", "ObjectiveManager.Button_Action", "ObjectiveManager.CloseArtistTipScreen",
	};

	static readonly Dictionary<GameObject, bool> shownBefore = new Dictionary<GameObject, bool>();
	static readonly Dictionary<Text, string> textBefore = new Dictionary<Text, string>();
	static readonly List<(string what, string line)> changed = new List<(string, string)>();

	/// <summary>A new start of the game on the phone whose data folder this is: scene 0, the intro.</summary>
	public static void Start(string dataFolder)
	{
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Player.Reset();
		shownBefore.Clear();
		textBefore.Clear();
		changed.Clear();
		Application.persistentDataPath = dataFolder;
		Player.SceneBuilder = level => { Scenes.Build(level); Remember(); };
		Player.Unloading = Compare;
		Player.LoadScene(0);
		Frame();
	}

	/// <summary>The scene's instance of one of the game's classes, or null.</summary>
	public static T Find<T>() where T : MonoBehaviour
	{
		return Player.Objects.SelectMany(go => go.GetComponentsInChildren<T>()).FirstOrDefault();
	}

	/// <summary>One line of input: a tap, "Class.Method [argument]", "type text" or "wait seconds". Returns what changed.</summary>
	public static string Tap(string line)
	{
		line = line.Trim();
		if (line.Length == 0 || line.StartsWith("#")) return "";
		string command = line.Split(' ')[0], argument = line.Substring(command.Length).Trim();
		try
		{
			if (command == "wait") Run(float.Parse(argument, CultureInfo.InvariantCulture));
			else if (command == "type") Await<GameManager>().enteredCharcterName.text = argument;
			else if (!command.Contains(".")) Press(command);
			else if (handlers.Contains(command))
			{
				// A count after a handler taps it that many times a tenth of a second apart, as fast as a player taps.
				int.TryParse(argument, out int times);
				for (int i = 1; i < times; i++) { Handler(command, argument); Run(0.1f); }
				Handler(command, argument);
				Settle();
			}
			else Player.Report("no such handler: " + command);
		}
		catch (Exception e)
		{
			e = e is TargetInvocationException ? e.InnerException : e;
			Player.Errors.Add(command + ": " + e);
			Player.Report("error: " + e.GetType().Name + ": " + e.Message);
		}
		return Changes();
	}

	/// <summary>End of input: the phone sends the game to the background, its save point.</summary>
	public static string Background()
	{
		Player.Pause(true);
		Player.Report("game sent to the background");
		return Changes();
	}

	public static void Run(float seconds)
	{
		for (float t = 0; t < seconds - FrameStep / 2; t += FrameStep) Frame();
	}

	/// <summary>A frame, and what it changed on the screen.</summary>
	static void Frame()
	{
		Player.Frame(FrameStep);
		Compare();
	}

	/// <summary>
	/// Enough frames for what a tap started to finish: until nothing waits, and half a second more.
	/// In the mini-game the round's clock runs on: a tap is followed by a second and a half, long
	/// enough for a coin to fly to the score.
	/// </summary>
	static void Settle()
	{
		if (Find<GameManager>()?.isMiniGame == true)
		{
			Run(1.5f);
			return;
		}
		for (float t = 0; Player.Busy && t < 15; t += FrameStep) Frame();
		Run(0.5f);
	}

	/// <summary>A tap on what is not in this scene waits for the scene that has it, as a player waits for the menu.</summary>
	static T Await<T>() where T : MonoBehaviour
	{
		if (Find<T>() != null) return Find<T>();
		for (float t = 0; Find<T>() == null && t < 30; t += FrameStep) Frame();
		Settle();
		return Find<T>() ?? throw new InvalidOperationException(typeof(T).Name + " is not in this scene");
	}

	/// <summary>A button passes its name to Action_Button, unless it is not on the screen or is disabled.</summary>
	static void Press(string name)
	{
		var gui = Await<GUIControl>();
		var button = Button(name);
		if (button != null && !button.activeInHierarchy) Player.Report(name + ": not on the screen");
		else if (button != null && !Scenes.panels.ContainsKey(name) && !button.GetComponent<Button>().interactable) Player.Report(name + ": disabled");
		else
		{
			gui.Action_Button(name);
			Settle();
		}
	}

	/// <summary>The object of a button that the scene holds, found by the name it passes, or the panel it sits on.</summary>
	static GameObject Button(string name)
	{
		var objects = Player.Objects.ToList();
		if (Scenes.panels.TryGetValue(name, out var panel)) return objects.FirstOrDefault(go => go.name == panel);
		if (Scenes.buttons.TryGetValue(name, out var known)) return objects.FirstOrDefault(go => go.name == known.button);
		if (Enum.TryParse(name.Replace("Button_", ""), out EnumScript.BuskingPlace place) && name == "Button_" + place)
			return Find<GameManager>().busksList_complete[Find<BuskingListManager>().busksList_WithPrices.FindIndex(b => b.buskarea == place)];
		return objects.FirstOrDefault(go => go.name == name);
	}

	static void Handler(string command, string argument)
	{
		string[] parts = command.Split('.');
		var type = typeof(GameManager).Assembly.GetType(parts[0]);
		var target = Player.Objects.SelectMany(go => go.GetComponentsInChildren<MonoBehaviour>()).FirstOrDefault(b => b.GetType() == type);
		var button = command == "StopIntroVie.StopIntro" ? ((StopIntroVie)target)?.introParent
			: command == "CoinCollectScript.SoloPowerTouch" || command == "CoinCollectScript.OnReleaseSoloDown" ? ((CoinCollectScript)target)?.SoloPowerIcon : target?.gameObject;
		// The mini-game lies under the panels that pause it and under its time-up popup.
		var coins = parts[0] == "CoinCollectScript" || parts[0] == "TencoinClick" ? Find<CoinCollectScript>() : null;
		if (button == null || !button.activeInHierarchy || coins != null && (coins.TimeFlagForGamePause || coins.TimeupPOpup.activeSelf))
		{
			Player.Report(command + ": not on the screen");
			return;
		}
		var method = type.GetMethod(parts[1]);
		method.Invoke(target, method.GetParameters().Length == 0 ? null : new object[] { argument });
	}

	/// <summary>The state to compare against, taken when a scene is built.</summary>
	static void Remember()
	{
		foreach (var go in Player.Objects)
		{
			shownBefore[go] = go.activeSelf;
			foreach (var text in go.GetComponentsInChildren<Text>()) textBefore[text] = text.text;
		}
	}

	/// <summary>Objects shown and hidden, texts changed, and what the stand-ins did, since last asked.</summary>
	static string Changes()
	{
		Compare();
		// What changed over and over (a timer, a score) is told once, as it ends.
		var lines = changed.Where((c, i) => changed.Count(d => d.what == c.what) <= 2 || !changed.Skip(i + 1).Any(d => d.what == c.what))
			.Select(c => "  " + c.line).ToList();
		changed.Clear();
		return string.Join(Environment.NewLine, lines);
	}

	static void Compare()
	{
		var objects = Player.Objects.ToList();
		var live = new HashSet<GameObject>(objects);
		foreach (var go in shownBefore.Keys.Where(go => !live.Contains(go)).ToList()) shownBefore.Remove(go);
		foreach (var text in textBefore.Keys.Where(t => !live.Contains(t.gameObject)).ToList()) textBefore.Remove(text);
		foreach (var go in objects)
		{
			if (shownBefore.TryGetValue(go, out bool was) && was != go.activeSelf) changed.Add((go.name, (go.activeSelf ? "shown  " : "hidden ") + go.name));
			shownBefore[go] = go.activeSelf;
		}
		foreach (var text in objects.SelectMany(go => go.GetComponentsInChildren<Text>()).Distinct())
		{
			if (textBefore.GetValueOrDefault(text, "") != text.text) changed.Add((text.name + ":", text.name + ": " + text.text.Replace("\n", "\\n")));
			textBefore[text] = text.text;
		}
		changed.AddRange(Player.Reports.Select(r => (r, "[" + r + "]")));
		Player.Reports.Clear();
	}
}
