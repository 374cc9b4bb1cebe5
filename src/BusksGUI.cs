/*
 * Writes each busking amount, prefixed with a pound sign, into the Text at the same index;
 * busksListToplay must be at least as long as the list.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class BusksGUI : MonoBehaviour
{
	public BuskingListManager			buskMangerInstance;


	public List<Text>					busksListToplay			= new List<Text>();

	public void GUIUpdate()
	{
		for(int i = 0; i<buskMangerInstance.busksList_WithPrices.Count;i++)
		{
			busksListToplay[i].text = "\u00A3" + buskMangerInstance.busksList_WithPrices[i].buskingamount;
		}
	}
}
