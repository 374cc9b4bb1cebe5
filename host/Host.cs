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

	/// <summary>A new start of the game on the phone whose data folder this is: scene 0, the intro.</summary>
	public static void Start(string dataFolder)
	{
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Player.Reset();
		shownBefore.Clear();
		textBefore.Clear();
		Application.persistentDataPath = dataFolder;
		Player.SceneBuilder = level => { Scenes.Build(level); Remember(); };
		Player.LoadScene(0);
		Player.Frame(FrameStep);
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
			else if (!command.Contains(".")) { Await<GUIControl>().Action_Button(command); Settle(); }
			else if (handlers.Contains(command)) { Handler(command, argument); Settle(); }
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
		for (float t = 0; t < seconds - FrameStep / 2; t += FrameStep) Player.Frame(FrameStep);
	}

	/// <summary>Enough frames for what a tap started to finish: until nothing waits, and half a second more.</summary>
	static void Settle()
	{
		for (float t = 0; Player.Busy && t < 15; t += FrameStep) Player.Frame(FrameStep);
		Run(0.5f);
	}

	/// <summary>A tap on what is not in this scene waits for the scene that has it, as a player waits for the menu.</summary>
	static T Await<T>() where T : MonoBehaviour
	{
		for (float t = 0; Find<T>() == null && t < 30; t += FrameStep) Player.Frame(FrameStep);
		return Find<T>() ?? throw new InvalidOperationException(typeof(T).Name + " is not in this scene");
	}

	static void Handler(string command, string argument)
	{
		string[] parts = command.Split('.');
		var type = typeof(GameManager).Assembly.GetType(parts[0]);
		var target = Player.Objects.SelectMany(go => go.GetComponentsInChildren<MonoBehaviour>()).FirstOrDefault(b => b.GetType() == type);
		if (target == null || !target.gameObject.activeInHierarchy)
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
		var lines = new List<string>();
		var objects = Player.Objects.ToList();
		foreach (var go in shownBefore.Keys.Where(go => !objects.Contains(go)).ToList()) shownBefore.Remove(go);
		foreach (var text in textBefore.Keys.Where(t => !objects.Contains(t.gameObject)).ToList()) textBefore.Remove(text);
		foreach (var go in objects)
		{
			if (shownBefore.TryGetValue(go, out bool was) && was != go.activeSelf) lines.Add((go.activeSelf ? "shown  " : "hidden ") + go.name);
			shownBefore[go] = go.activeSelf;
		}
		foreach (var text in objects.SelectMany(go => go.GetComponentsInChildren<Text>()).Distinct())
		{
			if (textBefore.GetValueOrDefault(text, "") != text.text) lines.Add(text.name + ": " + text.text.Replace("\n", "\\n"));
			textBefore[text] = text.text;
		}
		lines.AddRange(Player.Reports.Select(r => "[" + r + "]"));
		Player.Reports.Clear();
		return string.Join(Environment.NewLine, lines.Select(l => "  " + l));
	}
}
