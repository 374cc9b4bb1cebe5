using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test is a new phone: an empty data folder and the game started on it through the host,
/// as a player starts it. The engine stand-in must log no script error on the way.
/// </summary>
public abstract class Play : IDisposable
{
	protected readonly string folder = Path.Combine(Path.GetTempPath(), "busking-" + Guid.NewGuid().ToString("N"));

	protected Play()
	{
		Host.Start(folder);
		UnityEngine.Random.InitState(7);
	}

	public virtual void Dispose()
	{
		var errors = StandIn.Player.Errors.ToList();
		if (Directory.Exists(folder)) Directory.Delete(folder, true);
		Assert.Empty(errors);
	}

	protected static string Tap(params string[] lines) { return string.Join("\n", lines.Select(Host.Tap)); }

	protected static GameManager Game { get { return Host.Find<GameManager>(); } }
	protected static PlayerManager Player { get { return Host.Find<PlayerManager>(); } }
	protected static PlayerGUI Hud { get { return Host.Find<PlayerGUI>(); } }
	protected static System.Collections.Generic.List<Busks> Prices { get { return Host.Find<BuskingListManager>().busksList_WithPrices; } }

	/// <summary>The intro plays to its end and the home screen shows.</summary>
	protected static void Home() { Tap("wait 10"); }

	/// <summary>On to the next day in an area, without the mini-game.</summary>
	protected static string Travel(string area) { return Tap("Button_travel", "Button_NoMiniGame", area); }

	/// <summary>A 30-day game as a new user starts it: mode, performer, name.</summary>
	protected static string NewGame(string name = "Joe")
	{
		return Tap("Button_NewGame", "Button_7Days", "Button_Male", "Button_SelectedCharcter", "type " + name, "Button_charcPopup_Proceed");
	}

	/// <summary>The game goes to the background, then the phone starts it again.</summary>
	protected void Restart()
	{
		Host.Background();
		Host.Start(folder);
	}

	protected static bool Shown(GameObject go) { return go.activeSelf; }
}
