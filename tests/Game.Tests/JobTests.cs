using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>One short test for each job of the game, tapped as a player taps it.</summary>
public class JobTests : Play
{
	[Fact]
	public void NewGameStartsDayOneWithStartMoneyAndPrices()
	{
		Tap("Button_NewGame", "Button_7Days", "Button_SelectedCharcter", "Button_charcPopup_Proceed");
		Assert.True(Shown(Game.error_validname.gameObject));
		Assert.True(Shown(Game.charcterpopup));

		Tap("type Joe", "Button_charcPopup_Proceed");
		Assert.False(Shown(Game.charcterpopup));
		Assert.Equal(30, Player.selectedTotalDays);
		Assert.Equal(1, Player.remaingDays);
		Assert.InRange(Player.remainingMoney, 100, 299);
		Assert.Equal("£" + Player.remainingMoney, Host.Find<PlayerGUI>().playerAmount.text);
		Assert.Equal("Day 1/30", Host.Find<PlayerGUI>().playerDays.text);
		Assert.Equal("Joe", Host.Find<PlayerGUI>().playerName.text);
		Assert.All(Host.Find<BusksGUI>().busksListToplay, price => Assert.StartsWith("£", price.text));
	}
}
