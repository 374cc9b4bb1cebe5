using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;

/// <summary>
/// One board of final money for each game length, best first, kept on the device in PlayerPrefs as
/// "HighScore_" plus the number of days. The board holds as many scores as it has texts.
/// </summary>
public class HighScoreManager : MonoBehaviour {

	public GameManager gameMangerInstance;
	public Text text_heading;
	public List<Text> text_scores = new List<Text>();
	public List<int> highScores = new List<int>();	//the board loaded last

	public void SubmitScore(int days, int score)
	{
		LoadData(days);
		highScores.Add(score);
		highScores.Sort();
		highScores.Reverse();
		if(highScores.Count > text_scores.Count)
		{
			highScores.RemoveRange(text_scores.Count, highScores.Count - text_scores.Count);
		}
		PlayerPrefs.SetString("HighScore_" + days, string.Join(",", highScores));
		gameMangerInstance.gameovercommonguidetails.btn_submitScore.interactable = false;
		ShowBoard(days);
	}

	public void LoadData_30()
	{
		LoadData(gameMangerInstance.thirtyDayTotal);
	}

	void LoadData(int days)
	{
		highScores.Clear();
		foreach(string score in PlayerPrefs.GetString("HighScore_" + days).Split(',', StringSplitOptions.RemoveEmptyEntries))
		{
			highScores.Add(int.Parse(score));
		}
	}

	public void DisplayGUI(EnumScript.DaysMode mode)
	{
		int days = gameMangerInstance.thirtyDayTotal;
		if(mode == EnumScript.DaysMode.DaysMode_60)
		{
			days = gameMangerInstance.sixtyDayTotal;
		}
		if(mode == EnumScript.DaysMode.DaysMode_90)
		{
			days = gameMangerInstance.nintyDayTotal;
		}
		LoadData(days);
		ShowBoard(days);
	}

	void ShowBoard(int days)
	{
		text_heading.text = days + " days";
		for(int i = 0; i < text_scores.Count; i++)
		{
			if(i < highScores.Count)
			{
				text_scores[i].text = (i + 1) + ". £" + highScores[i];
			}
			else
			{
				text_scores[i].text = string.Empty;
			}
		}
	}
}
