using UnityEngine;
using UnityEngine.UI;
using static EnumScript;
using System;
using System.IO;

/// <summary>
/// Holds the player's running state; SaveData and LoadData copy it field by field to and from
/// PlayerData, so a new field must be added in all three places.
/// </summary>
public class PlayerManager : MonoBehaviour {
	
	public GameManager gamemangerInstance;
	public string gender; 			//store gender of the character
	public float remainingMoney;	//player amount
	public int selectedTotalDays;	//['30 days', '60 days', '90 days', '100 days']
	public int remaingDays;			//remaining day to send a player
	public int fans_total;			//player fans
	public int loanAmount;			//loan amount of the player
	public int billAmount;			//bill amount
	public string status_Current;	//current status or upgrade status (mini player--->hell player)
	public BuskingPlace currentBuskingPlace;	//current busking place name
	public TravelsArea currentTravelsArea;		//current travel location
	public string playerName;			//store player name

	//Called when script is initialized
	void Awake()
	{
	}

	/// <summary>
	/// Overwrites the whole save file each call; there is only one save slot.
	/// </summary>
	public void SaveData()
	{
		PlayerData data = new PlayerData();

		data.gender = gender;
		data.remainingMoney = remainingMoney;
		data.selectedTotalDays = selectedTotalDays;
		data.remaingDays = remaingDays;
		data.fans_total = fans_total;
		data.loanAmount = loanAmount;
		data.billAmount = billAmount;
		data.status_Current = status_Current;
		data.currentBuskingPlace = currentBuskingPlace;
		data.currentTravelsArea = currentTravelsArea;
		data.playerName = playerName;

		//File path to save playerData.dat (player data deletes when you uninstall your app)
		File.WriteAllText(Application.persistentDataPath + "/playerData.dat", JsonUtility.ToJson(data));
	}

	/// <summary>
	/// Leaves every field unchanged when the file is missing or cannot be parsed, so the current
	/// in-memory values stay in effect.
	/// </summary>
	public void LoadData()
	{
		//check if the file is exists or not
		if(File.Exists(Application.persistentDataPath + "/playerData.dat"))
		{
			//Load playerData.dat file
			string json = File.ReadAllText(Application.persistentDataPath + "/playerData.dat");
			PlayerData data = null;
			try
			{
				// JsonUtility throws ArgumentException on malformed text; it is swallowed so a bad
				// save file is ignored rather than crashing the load.
				data = JsonUtility.FromJson<PlayerData>(json);
			}
			catch(ArgumentException)
			{
			}

			if(data != null)
			{
				//store loaded data in PlayerManager
				gender = data.gender;
				remainingMoney = data.remainingMoney;
				selectedTotalDays = data.selectedTotalDays;
				remaingDays = data.remaingDays;
				fans_total = data.fans_total;
				loanAmount = data.loanAmount;
				billAmount = data.billAmount;
				status_Current = data.status_Current;
				currentBuskingPlace = data.currentBuskingPlace;
				currentTravelsArea = data.currentTravelsArea;
				playerName = data.playerName;
			}
		}
	}

	//function to increment player amount
	public void PlayerMoney_Inc(int incValue)
	{
		// Zero or negative amounts still add 1, so this never lowers money; e.g.
		// PlayerMoney_Inc(-5) adds 1.
		if(incValue < 1)	//if the amount is less than 1(in this case, increment amount is 1)
		{
			remainingMoney++;	//player amount increment by 1
		}
		else
		{
			remainingMoney += incValue;
		}
	}
	
	//function to decrement player amount
	public void PlayerMoney_Dec(int decValue)
	{
		// Nothing is taken when money is at or below 1, so game over can only be triggered from a
		// balance above 1.
		if(remainingMoney > 1f)		//remaining money should be 1
		{
			if(decValue < 1)	//if the amount is less than 1(in this case, increment amount is 1)
			{
				remainingMoney--;
			}
			else
			{
				// This can drive money below zero; e.g. 50 minus 80 leaves -30 and ends the game.
				remainingMoney -= decValue;
			}
			
			// The reason and screen are set on GameManager before GameOver is called, and GameOver
			// receives the same reason string.
			if(remainingMoney <= 0f)
			{
				gamemangerInstance.gameOver_Reason_string = "Broke : loose all money";
				gamemangerInstance.currentScreenView = CurrentScreen_activity.GameOverScreen;	// current screnn becomes GameOverScreen
				gamemangerInstance.GameOver(gamemangerInstance.gameOver_Reason_string);
			}
		}
	}
	
	//function to increment fans count
	public void PlayerFans_Inc(int incValue)
	{
		// Zero or negative values still add 1 fan.
		if(incValue < 1)	//if the value is less than 1(in this case, increment value is 1)
		{
			fans_total++;	//player fans increment by 1
		}
		else
		{
			fans_total += incValue;
		}

		//if 100 fans are aquired then pop Unlock_pop_Show and unlock Pub tab
		if(fans_total >= 100 && gamemangerInstance.pop_once_100fans)  
		{
			// Each flag is cleared before showing the pop-up so the unlock is shown only once; one
			// large gain can pass several thresholds and show several pop-ups in one call.
			gamemangerInstance.pop_once_100fans = false;
			gamemangerInstance.Unlock_pop_Show("Gains 100 fans. Pub is unlocked");
		}

		//if 1000 fans are aquired then pop Unlock_pop_Show and unlock NightClub tab
		if(fans_total > 1000 && gamemangerInstance.pop_once_1000fans)
		{
			gamemangerInstance.pop_once_1000fans = false;
			gamemangerInstance.Unlock_pop_Show("Gains 1000 fans. NightClub is unlocked");
		}

		//if 10000 fans are aquired then pop Unlock_pop_Show and unlock Bigfield tab
		if(fans_total > 10000 && gamemangerInstance.pop_once_10000fans)
		{
			gamemangerInstance.pop_once_10000fans = false;
			gamemangerInstance.Unlock_pop_Show("Gains 10000 fans. Bigfield is unlocked");
		}
		
		//if 25000 fans are aquired then pop Unlock_pop_Show and unlock Stadium tab
		if(fans_total > 25000 && gamemangerInstance.pop_once_25000fans)
		{
			gamemangerInstance.pop_once_25000fans = false;
			gamemangerInstance.Unlock_pop_Show("Gains 25000 fans. Stadium is unlocked");
		}
	}
	
	//function to decrement fans count
	public void PlayerFans_Dec(int decValue)
	{
		// Nothing is removed at 1 fan or fewer, but a large decValue can still take the total
		// below zero.
		if(fans_total > 1)			//remaining fans should be 1
		{
			if(decValue < 1)		//if the value is less than 1(in this case, decrement value is 1)
			{
				fans_total--;		//fans player amount decrement by 1
			}
			else
			{
				fans_total -= decValue;
			}
		}
	}
	
	
	//function to increment loan amount
	public void PlayerLoan_Inc(int incValue)
	{
		if(incValue < 1)	//if the value is less than 1(in this case, increment value is 1)
		{
			loanAmount++;	//loan amount increment by 1
		}
		else
		{
			loanAmount += incValue;
		}
	}
	
	//function to decrement loan amount
	public void PlayerLoan_Dec(int decValue)
	{
		// At 1 or less nothing is subtracted; a large decValue can take the loan below zero.
		if(loanAmount > 1)		//remaining loan amount should be 1
		{
			if(decValue < 1)	//if the value is less than 1(in this case, decrement value is 1)
			{
				loanAmount--;	//loan amount decrement by 1
			}
			else
			{
				loanAmount -= decValue;
			}
		}

		//if there is no more loans we also want to record that in the objectives
		if (loanAmount <= 0 && !ObjectiveManager.objectManagerInstance.obj_payallloans) {
			// Setting the flag first stops the objective from being reported again on later calls.
			ObjectiveManager.objectManagerInstance.obj_payallloans = true;
			ObjectiveManager.objectManagerInstance.isGameObjective_Clear(OBJECTIVE.END_DEBT,true);	
		}
	}

	//function to increment bill amount
	public void PlayerBill_Inc(int incValue)
	{
		if(incValue < 1)	//if the value is less than 1(in this case, increment value is 1)
		{
			billAmount++;	//bill amount increment by 1
		}
		else
		{
			billAmount += incValue;
		}
	}

	//function to decrement bill amount
	public void PlayerBill_Dec(int decValue)
	{
		// At 1 or less nothing is subtracted; a large decValue can take the bill below zero.
		if(billAmount > 1)		//remaining bill amount should be 1
		{
			if(decValue < 1)	//if the value is less than 1(in this case, decrement value is 1)
			{
				billAmount--;	//bill amount decrement by 1
			}
			else
			{
				billAmount -= decValue;
			}
		}
	}
}
