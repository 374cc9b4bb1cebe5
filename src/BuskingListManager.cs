/*
 * Builds and saves a list of busking places with their cash amounts for the player's current area.
 * OnEnable fills the shared list with 33 entries in a fixed order, each with a small placeholder
 * amount. BuskingPriceList_New rebuilds the list from random base draws, scaled by the area read
 * from the player manager. SaveData and LoadData copy the 33 amounts to and from a binary file by
 * list index. Both rely on the list already holding 33 entries in that same order, and the place
 * each amount belongs to comes from the list, not the file. BuskDataBinder limits which types can
 * be read back, and BusksGUI shows the amounts by the same index.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using Random = UnityEngine.Random;

public class BuskingListManager : MonoBehaviour
{
	/// <summary>
	/// Source of currentTravelsArea for BuskingPriceList_New. It is read without a null check, so
	/// calling that method while this field is unassigned throws NullReferenceException.
	/// </summary>
	public PlayerManager						playerMangerInstance;

	/// <summary>
	/// Shared by every method here and by BusksGUI. Each place is identified by its position, which
	/// the order of the Add calls sets. SaveData and LoadData index it directly from 0 to 32, so it
	/// must hold at least 33 entries when either runs.
	/// </summary>
	public List<Busks>		busksList_WithPrices = new List<Busks>();

	void Awake()
	{

	}

	/// <summary>
	/// Unity calls this each time the component becomes enabled, so any amounts set earlier are
	/// discarded. Each place gets Random.Range(0,10), an integer from 0 to 9, because the int
	/// overload excludes its upper bound. The 33 entries are added in the same order
	/// BuskingPriceList_New uses, so the save methods can index the list safely after this has run.
	/// </summary>
	void OnEnable()
	{
		// Clearing first keeps the count at exactly 33 instead of growing by 33 on every enable.
		busksList_WithPrices.Clear ();

		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.HighStreet, 			Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.TubeStation, 		Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.StudentUnion, 		Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Pub, 				Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.NightClub, 			Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.BigField, 			Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Stadium, 			Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.NobisLounge, 		Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.ClubShibuya, 		Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.AkiFest, 			Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Hills, 				Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.CanyonClub, 			Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.LakeFest, 			Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.High_Street, 		Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Highland_Pub, 		Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Riverside_Club, 		Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Festival, 			Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.The_Castle, 			Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Island_Retreat_Cafe, Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Sandys, 				Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Jazz_Festival, 		Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Dam_Cafe, 			Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.The_Boat_Club, 		Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Lunar_Fest, 			Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Ranch_Cafe, 			Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Sadies, 				Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.South_West_Fest, 	Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Memorial_Heights, 	Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Meadow_Fest, 		Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Glasto_Fields, 		Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.The_Greek, 			Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Nile_Club, 			Random.Range(0,10)));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Great_Giza_Hall, 	Random.Range(0,10)));

	}

	/// <summary>
	/// Rebuilds all 33 amounts for the current area. Thirteen base values are drawn once per call.
	/// Three groups of locals copy them: i covers 13 places, u covers 13 and j covers 7. The switch
	/// raises one or more groups by a percentage, and the groups are then appended in a fixed
	/// order. Because u and j reuse the same draws, several places share a base amount within one
	/// call; for example, u2, u6, u9, u12 and j5 all start from uk3.
	/// </summary>
	public void BuskingPriceList_New()
	{
		// The list is emptied before the player manager is read, so if reading currentTravelsArea
		// throws, the list stays empty.
		busksList_WithPrices.Clear ();
		
		// Percentages are applied with integer math as value += value * pct / 100. The
		// multiplication runs first, so small values still rise: 7 * 45 = 315, and 315 / 100 = 3,
		// giving 10. Dividing first would add 0. The result is truncated; for example, 34 at 20%
		// becomes 34 + 6 = 40.
		int priceIncreaseUKPercentage = 20;
		int priceIncreaseJapanPercentage = 45;
		int priceIncreaseAmericaPercentage = 35;

		// The int overload of Random.Range excludes its upper bound, so uk1 is 5 to 34 and uk6 is
		// 1250 to 22523. The largest base times 45 is 1,013,535, well inside int range, so the
		// scaling cannot overflow. Every call takes exactly 13 values from Unity's shared random
		// sequence, in this order.
		int uk1 =	   Random.Range (5, 	35);;
		int uk2 =	   Random.Range (15, 	55);;
		int uk3 =	   Random.Range (45, 	750);;
		int uk4 =	   Random.Range (10, 	45);;
		int uk5 =	   Random.Range (35, 	2250);;
		int uk6 =	   Random.Range (1250, 	22524);
		int uk7 =	   Random.Range (250, 	11250);;
		int uk8 =	   Random.Range (20, 	75);;
		int uk9 =	   Random.Range (25, 	950);;
		int uk10 =  Random.Range (105, 	2500);;
		int uk11 =	Random.Range (20, 	75);;
		int uk12 =	Random.Range (25, 	950);;
		int uk13 =	Random.Range (105, 	2500);;

		// Group i feeds the first 13 places (HighStreet through LakeFest). Group u feeds the next
		// 13 (High_Street through Sadies), and group j feeds the last 7 (South_West_Fest through
		// Great_Giza_Hall).
		int i1;
		int i2;
		int i3;
		int i4;
		int i5;
		int i6;
		int i7;
		int i8;
		int i9;
		int i10;
		int i11;
		int i12;
		int i13;

		int u1;
		int u2;
		int u3;
		int u4;
		int u5;
		int u6;
		int u7;
		int u8;
		int u9;
		int u10;
		int u11;
		int u12;
		int u13;

		int j1;
		int j2;
		int j3;
		int j4;
		int j5;
		int j6;
		int j7;

		// These defaults give every group its unscaled base. An area with no matching case leaves
		// the switch with these values, so all 33 places get base amounts.
		i1 = uk1;
		i2 = uk2;
		i3 = uk3;
		i4 = uk4;
		i5 = uk5;
		i6 = uk6;
		i7 = uk7;
		i8 = uk8;
		i9 = uk9;
		i10 = uk10;
		i11 = uk11;
		i12 = uk12;
		i13 = uk13;

		// The u group draws on only five base values: uk1 once, uk3 four times, uk5 four times,
		// uk7 three times and uk6 once.
		u1 = uk1;
		u2 = uk3;
		u3 = uk5;
		u4 = uk7;
		u5 = uk6;
		u6 = uk3;
		u7 = uk5;
		u8 = uk7;
		u9 = uk3;
		u10 = uk5;
		u11 = uk7;
		u12 = uk3;
		u13 = uk5;

		// The j group uses uk7 for j1 and j3, uk6 for j2, j4 and j7, uk3 for j5 and uk5 for j6.
		j1 = uk7;
		j2 = uk6;
		j3 = uk7;
		j4 = uk6;
		j5 = uk3;
		j6 = uk5;
		j7 = uk6;

		// Chooses which groups are scaled. The cases from FinsburyPark through LosAngeles touch
		// only group i and leave u and j at base. The cases from Edinburgh onward reset i to base
		// and raise u and j by 45%. There is no default, so any other area keeps every group at
		// base.
		switch (playerMangerInstance.currentTravelsArea)
		{
		// Reassigns the same base values the defaults already hold, so this area gives unscaled
		// amounts in every group.
		case EnumScript.TravelsArea.FinsburyPark:
			i1 = uk1;
			i2 = uk2;
			i3 = uk3;
			i4 = uk4;
			i5 = uk5;
			i6 = uk6;
			i7 = uk7;
			i8 = uk8;
			i9 = uk9;
			i10 = uk10;
			i11 = uk11;
			i12 = uk12;
			i13 = uk13;

			break;

		// Raises group i by 20% through priceIncreaseUKPercentage; for example, 100 becomes 120,
		// and 9 becomes 9 + 180 / 100 = 10.
		case EnumScript.TravelsArea.CoventGarden:
			i1 += i1 * priceIncreaseUKPercentage / 100;
			i2 += i2 * priceIncreaseUKPercentage / 100;
			i3 += i3 * priceIncreaseUKPercentage / 100;
			i4 += i4 * priceIncreaseUKPercentage / 100;
			i5 += i5 * priceIncreaseUKPercentage / 100;
			i6 += i6 * priceIncreaseUKPercentage / 100;
			i7 += i7 * priceIncreaseUKPercentage / 100;
			i8 += i8 * priceIncreaseUKPercentage / 100;
			i9 += i9 * priceIncreaseUKPercentage / 100;
			i10 += i10 * priceIncreaseUKPercentage / 100;
			i11 += i11 * priceIncreaseUKPercentage / 100;
			i12 += i12 * priceIncreaseUKPercentage / 100;
			i13 += i13 * priceIncreaseUKPercentage / 100;

			break;

		// A fixed 5% rise. Any base below 20 gains nothing after truncation: 19 * 5 = 95, and 95 /
		// 100 = 0, while 20 becomes 21.
		case EnumScript.TravelsArea.Brixton:
			i1 += i1 * 5 / 100;
			i2 += i2 * 5 / 100;
			i3 += i3 * 5 / 100;
			i4 += i4 * 5 / 100;
			i5 += i5 * 5 / 100;
			i6 += i6 * 5 / 100;
			i7 += i7 * 5 / 100;
			i8 += i8 * 5 / 100;
			i9 += i9 * 5 / 100;
			i10 += i10 * 5 / 100;
			i11 += i11 * 5 / 100;
			i12 += i12 * 5 / 100;
			i13 += i13 * 5 / 100;
			break;

		// A fixed 15% rise on group i: 45 * 15 = 675, and 675 / 100 = 6, so 45 becomes 51.
		case EnumScript.TravelsArea.Shoreditch:
			i1 += i1 * 15 / 100;
			i2 += i2 * 15 / 100;
			i3 += i3 * 15 / 100;
			i4 += i4 * 15 / 100;
			i5 += i5 * 15 / 100;
			i6 += i6 * 15 / 100;
			i7 += i7 * 15 / 100;
			i8 += i8 * 15 / 100;
			i9 += i9 * 15 / 100;
			i10 += i10 * 15 / 100;
			i11 += i11 * 15 / 100;
			i12 += i12 * 15 / 100;
			i13 += i13 * 15 / 100;

			break;

		// A fixed 10% rise on group i. 2500 becomes 2750, and values under 10 stay the same.
		case EnumScript.TravelsArea.LadbrokeGrove:
			i1 += i1 * 10 / 100;
			i2 += i2 * 10 / 100;
			i3 += i3 * 10 / 100;
			i4 += i4 * 10 / 100;
			i5 += i5 * 10 / 100;
			i6 += i6 * 10 / 100;
			i7 += i7 * 10 / 100;
			i8 += i8 * 10 / 100;
			i9 += i9 * 10 / 100;
			i10 += i10 * 10 / 100;
			i11 += i11 * 10 / 100;
			i12 += i12 * 10 / 100;
			i13 += i13 * 10 / 100;

			break;

		// A fixed 25% rise on group i; 750 becomes 937 because 18750 / 100 truncates to 187.
		case EnumScript.TravelsArea.LeicesterSquare :
			i1 += i1 * 25 / 100;
			i2 += i2 * 25 / 100;
			i3 += i3 * 25 / 100;
			i4 += i4 * 25 / 100;
			i5 += i5 * 25 / 100;
			i6 += i6 * 25 / 100;
			i7 += i7 * 25 / 100;
			i8 += i8 * 25 / 100;
			i9 += i9 * 25 / 100;
			i10 += i10 * 25 / 100;
			i11 += i11 * 25 / 100;
			i12 += i12 * 25 / 100;
			i13 += i13 * 25 / 100;

			break;

		// A fixed 12% rise on group i: 50 * 12 = 600, and 600 / 100 = 6, so 50 becomes 56.
		case EnumScript.TravelsArea.ShepherdsBush :
			i1 += i1 * 12 / 100;
			i2 += i2 * 12 / 100;
			i3 += i3 * 12 / 100;
			i4 += i4 * 12 / 100;
			i5 += i5 * 12 / 100;
			i6 += i6 * 12 / 100;
			i7 += i7 * 12 / 100;
			i8 += i8 * 12 / 100;
			i9 += i9 * 12 / 100;
			i10 += i10 * 12 / 100;
			i11 += i11 * 12 / 100;
			i12 += i12 * 12 / 100;
			i13 += i13 * 12 / 100;

			break;

		// Raises group i by 45%; the largest uk6, 22523, gains 1013535 / 100 = 10135 and becomes
		// 32658.
		case EnumScript.TravelsArea.Tokyo:
			i1 += i1 * priceIncreaseJapanPercentage / 100;
			i2 += i2 * priceIncreaseJapanPercentage / 100;
			i3 += i3 * priceIncreaseJapanPercentage / 100;
			i4 += i4 * priceIncreaseJapanPercentage / 100;
			i5 += i5 * priceIncreaseJapanPercentage / 100;
			i6 += i6 * priceIncreaseJapanPercentage / 100;
			i7 += i7 * priceIncreaseJapanPercentage / 100;
			i8 += i8 * priceIncreaseJapanPercentage / 100;
			i9 += i9 * priceIncreaseJapanPercentage / 100;
			i10 += i10 * priceIncreaseJapanPercentage / 100;
			i11 += i11 * priceIncreaseJapanPercentage / 100;
			i12 += i12 * priceIncreaseJapanPercentage / 100;
			i13 += i13 * priceIncreaseJapanPercentage / 100;
			break;

		// Raises group i by 35%; 1000 becomes 1350, and 5 becomes 5 + 175 / 100 = 6.
		case EnumScript.TravelsArea.LosAngeles:
			i1 += i1 * priceIncreaseAmericaPercentage / 100;
			i2 += i2 * priceIncreaseAmericaPercentage / 100;
			i3 += i3 * priceIncreaseAmericaPercentage / 100;
			i4 += i4 * priceIncreaseAmericaPercentage / 100;
			i5 += i5 * priceIncreaseAmericaPercentage / 100;
			i6 += i6 * priceIncreaseAmericaPercentage / 100;
			i7 += i7 * priceIncreaseAmericaPercentage / 100;
			i8 += i8 * priceIncreaseAmericaPercentage / 100;
			i9 += i9 * priceIncreaseAmericaPercentage / 100;
			i10 += i10 * priceIncreaseAmericaPercentage / 100;
			i11 += i11 * priceIncreaseAmericaPercentage / 100;
			i12 += i12 * priceIncreaseAmericaPercentage / 100;
			i13 += i13 * priceIncreaseAmericaPercentage / 100;

			break;

		// This case and the five after it share one pattern. Group i is set back to base, and
		// groups u and j rise by priceIncreaseJapanPercentage, which is 45%. With uk3 = 100, the
		// four u entries copied from it become 145 and j5 becomes 145, while i3 stays 100.
		case EnumScript.TravelsArea.Edinburgh:
			i1 = uk1;
			i2 = uk2;
			i3 = uk3;
			i4 = uk4;
			i5 = uk5;
			i6 = uk6;
			i7 = uk7;
			i8 = uk8;
			i9 = uk9;
			i10 = uk10;
			i11 = uk11;
			i12 = uk12;
			i13 = uk13;
			
			// Each u local is scaled on its own, so u2, u6, u9 and u12, all copied from uk3, end
			// up equal.
			u1 += u1 * priceIncreaseJapanPercentage / 100;
			u2 += u2 * priceIncreaseJapanPercentage / 100;
			u3 += u3 * priceIncreaseJapanPercentage / 100;
			u4 += u4 * priceIncreaseJapanPercentage / 100;
			u5 += u5 * priceIncreaseJapanPercentage / 100;
			u6 += u6 * priceIncreaseJapanPercentage / 100;
			u7 += u7 * priceIncreaseJapanPercentage / 100;
			u8 += u8 * priceIncreaseJapanPercentage / 100;
			u9 += u9 * priceIncreaseJapanPercentage / 100;
			u10 += u10 * priceIncreaseJapanPercentage / 100;
			u11 += u11 * priceIncreaseJapanPercentage / 100;
			u12 += u12 * priceIncreaseJapanPercentage / 100;
			u13 += u13 * priceIncreaseJapanPercentage / 100;
			
			// j is scaled after u but from its own copies of the base draws, so the order of these
			// blocks does not change any result.
			j1 += j1 * priceIncreaseJapanPercentage / 100;
			j2 += j2 * priceIncreaseJapanPercentage / 100;
			j3 += j3 * priceIncreaseJapanPercentage / 100;
			j4 += j4 * priceIncreaseJapanPercentage / 100;
			j5 += j5 * priceIncreaseJapanPercentage / 100;
			j6 += j6 * priceIncreaseJapanPercentage / 100;
			j7 += j7 * priceIncreaseJapanPercentage / 100;

			break;

		// Same effect as the Edinburgh case: group i at base, groups u and j raised by 45%.
		case EnumScript.TravelsArea.St_Lucia:
			i1 = uk1;
			i2 = uk2;
			i3 = uk3;
			i4 = uk4;
			i5 = uk5;
			i6 = uk6;
			i7 = uk7;
			i8 = uk8;
			i9 = uk9;
			i10 = uk10;
			i11 = uk11;
			i12 = uk12;
			i13 = uk13;
			
			u1 += u1 * priceIncreaseJapanPercentage / 100;
			u2 += u2 * priceIncreaseJapanPercentage / 100;
			u3 += u3 * priceIncreaseJapanPercentage / 100;
			u4 += u4 * priceIncreaseJapanPercentage / 100;
			u5 += u5 * priceIncreaseJapanPercentage / 100;
			u6 += u6 * priceIncreaseJapanPercentage / 100;
			u7 += u7 * priceIncreaseJapanPercentage / 100;
			u8 += u8 * priceIncreaseJapanPercentage / 100;
			u9 += u9 * priceIncreaseJapanPercentage / 100;
			u10 += u10 * priceIncreaseJapanPercentage / 100;
			u11 += u11 * priceIncreaseJapanPercentage / 100;
			u12 += u12 * priceIncreaseJapanPercentage / 100;
			u13 += u13 * priceIncreaseJapanPercentage / 100;
			
			j1 += j1 * priceIncreaseJapanPercentage / 100;
			j2 += j2 * priceIncreaseJapanPercentage / 100;
			j3 += j3 * priceIncreaseJapanPercentage / 100;
			j4 += j4 * priceIncreaseJapanPercentage / 100;
			j5 += j5 * priceIncreaseJapanPercentage / 100;
			j6 += j6 * priceIncreaseJapanPercentage / 100;
			j7 += j7 * priceIncreaseJapanPercentage / 100;
			break;
			
		// Same effect as the Edinburgh case.
		case EnumScript.TravelsArea.Rotterdam:
			i1 = uk1;
			i2 = uk2;
			i3 = uk3;
			i4 = uk4;
			i5 = uk5;
			i6 = uk6;
			i7 = uk7;
			i8 = uk8;
			i9 = uk9;
			i10 = uk10;
			i11 = uk11;
			i12 = uk12;
			i13 = uk13;
			
			u1 += u1 * priceIncreaseJapanPercentage / 100;
			u2 += u2 * priceIncreaseJapanPercentage / 100;
			u3 += u3 * priceIncreaseJapanPercentage / 100;
			u4 += u4 * priceIncreaseJapanPercentage / 100;
			u5 += u5 * priceIncreaseJapanPercentage / 100;
			u6 += u6 * priceIncreaseJapanPercentage / 100;
			u7 += u7 * priceIncreaseJapanPercentage / 100;
			u8 += u8 * priceIncreaseJapanPercentage / 100;
			u9 += u9 * priceIncreaseJapanPercentage / 100;
			u10 += u10 * priceIncreaseJapanPercentage / 100;
			u11 += u11 * priceIncreaseJapanPercentage / 100;
			u12 += u12 * priceIncreaseJapanPercentage / 100;
			u13 += u13 * priceIncreaseJapanPercentage / 100;
			
			j1 += j1 * priceIncreaseJapanPercentage / 100;
			j2 += j2 * priceIncreaseJapanPercentage / 100;
			j3 += j3 * priceIncreaseJapanPercentage / 100;
			j4 += j4 * priceIncreaseJapanPercentage / 100;
			j5 += j5 * priceIncreaseJapanPercentage / 100;
			j6 += j6 * priceIncreaseJapanPercentage / 100;
			j7 += j7 * priceIncreaseJapanPercentage / 100;
			break;

		// Same effect as the Edinburgh case.
		case EnumScript.TravelsArea.Austin:
			i1 = uk1;
			i2 = uk2;
			i3 = uk3;
			i4 = uk4;
			i5 = uk5;
			i6 = uk6;
			i7 = uk7;
			i8 = uk8;
			i9 = uk9;
			i10 = uk10;
			i11 = uk11;
			i12 = uk12;
			i13 = uk13;
			
			u1 += u1 * priceIncreaseJapanPercentage / 100;
			u2 += u2 * priceIncreaseJapanPercentage / 100;
			u3 += u3 * priceIncreaseJapanPercentage / 100;
			u4 += u4 * priceIncreaseJapanPercentage / 100;
			u5 += u5 * priceIncreaseJapanPercentage / 100;
			u6 += u6 * priceIncreaseJapanPercentage / 100;
			u7 += u7 * priceIncreaseJapanPercentage / 100;
			u8 += u8 * priceIncreaseJapanPercentage / 100;
			u9 += u9 * priceIncreaseJapanPercentage / 100;
			u10 += u10 * priceIncreaseJapanPercentage / 100;
			u11 += u11 * priceIncreaseJapanPercentage / 100;
			u12 += u12 * priceIncreaseJapanPercentage / 100;
			u13 += u13 * priceIncreaseJapanPercentage / 100;
			
			j1 += j1 * priceIncreaseJapanPercentage / 100;
			j2 += j2 * priceIncreaseJapanPercentage / 100;
			j3 += j3 * priceIncreaseJapanPercentage / 100;
			j4 += j4 * priceIncreaseJapanPercentage / 100;
			j5 += j5 * priceIncreaseJapanPercentage / 100;
			j6 += j6 * priceIncreaseJapanPercentage / 100;
			j7 += j7 * priceIncreaseJapanPercentage / 100;
			break;
			
		// Same effect as the Edinburgh case.
		case EnumScript.TravelsArea.Somerset:
			i1 = uk1;
			i2 = uk2;
			i3 = uk3;
			i4 = uk4;
			i5 = uk5;
			i6 = uk6;
			i7 = uk7;
			i8 = uk8;
			i9 = uk9;
			i10 = uk10;
			i11 = uk11;
			i12 = uk12;
			i13 = uk13;
			
			u1 += u1 * priceIncreaseJapanPercentage / 100;
			u2 += u2 * priceIncreaseJapanPercentage / 100;
			u3 += u3 * priceIncreaseJapanPercentage / 100;
			u4 += u4 * priceIncreaseJapanPercentage / 100;
			u5 += u5 * priceIncreaseJapanPercentage / 100;
			u6 += u6 * priceIncreaseJapanPercentage / 100;
			u7 += u7 * priceIncreaseJapanPercentage / 100;
			u8 += u8 * priceIncreaseJapanPercentage / 100;
			u9 += u9 * priceIncreaseJapanPercentage / 100;
			u10 += u10 * priceIncreaseJapanPercentage / 100;
			u11 += u11 * priceIncreaseJapanPercentage / 100;
			u12 += u12 * priceIncreaseJapanPercentage / 100;
			u13 += u13 * priceIncreaseJapanPercentage / 100;
			
			j1 += j1 * priceIncreaseJapanPercentage / 100;
			j2 += j2 * priceIncreaseJapanPercentage / 100;
			j3 += j3 * priceIncreaseJapanPercentage / 100;
			j4 += j4 * priceIncreaseJapanPercentage / 100;
			j5 += j5 * priceIncreaseJapanPercentage / 100;
			j6 += j6 * priceIncreaseJapanPercentage / 100;
			j7 += j7 * priceIncreaseJapanPercentage / 100;
			break;

		// Same effect as the Edinburgh case, and the last one. Areas not listed anywhere in the
		// switch keep every group at base.
		case EnumScript.TravelsArea.Cairo:
			i1 = uk1;
			i2 = uk2;
			i3 = uk3;
			i4 = uk4;
			i5 = uk5;
			i6 = uk6;
			i7 = uk7;
			i8 = uk8;
			i9 = uk9;
			i10 = uk10;
			i11 = uk11;
			i12 = uk12;
			i13 = uk13;
			
			u1 += u1 * priceIncreaseJapanPercentage / 100;
			u2 += u2 * priceIncreaseJapanPercentage / 100;
			u3 += u3 * priceIncreaseJapanPercentage / 100;
			u4 += u4 * priceIncreaseJapanPercentage / 100;
			u5 += u5 * priceIncreaseJapanPercentage / 100;
			u6 += u6 * priceIncreaseJapanPercentage / 100;
			u7 += u7 * priceIncreaseJapanPercentage / 100;
			u8 += u8 * priceIncreaseJapanPercentage / 100;
			u9 += u9 * priceIncreaseJapanPercentage / 100;
			u10 += u10 * priceIncreaseJapanPercentage / 100;
			u11 += u11 * priceIncreaseJapanPercentage / 100;
			u12 += u12 * priceIncreaseJapanPercentage / 100;
			u13 += u13 * priceIncreaseJapanPercentage / 100;
			
			j1 += j1 * priceIncreaseJapanPercentage / 100;
			j2 += j2 * priceIncreaseJapanPercentage / 100;
			j3 += j3 * priceIncreaseJapanPercentage / 100;
			j4 += j4 * priceIncreaseJapanPercentage / 100;
			j5 += j5 * priceIncreaseJapanPercentage / 100;
			j6 += j6 * priceIncreaseJapanPercentage / 100;
			j7 += j7 * priceIncreaseJapanPercentage / 100;
			break;
		}
		

		// The append order fixes each place's index for SaveData, LoadData and BusksGUI. Group i
		// is not appended in numeric order: StudentUnion takes i4, Pub takes i3, BigField takes i7
		// and Stadium takes i6. Those places therefore get the base ranges of uk4, uk3, uk7 and
		// uk6.
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.HighStreet, 			i1));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.TubeStation, 		i2));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.StudentUnion, 		i4));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Pub, 				i3));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.NightClub, 			i5));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.BigField, 			i7));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Stadium, 			i6));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.NobisLounge, 		i8));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.ClubShibuya, 		i9));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.AkiFest, 			i10));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Hills, 				i11));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.CanyonClub, 			i12));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.LakeFest, 			i13));

		// Indexes 13 to 25 come from group u.
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.High_Street, 		u1));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Highland_Pub, 		u2));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Riverside_Club, 		u3));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Festival, 			u4));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.The_Castle, 			u5));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Island_Retreat_Cafe,u6));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Sandys, 				u7));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Jazz_Festival, 		u8));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Dam_Cafe, 			u9));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.The_Boat_Club, 		u10));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Lunar_Fest, 			u11));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Ranch_Cafe, 			u12));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Sadies, 				u13));
		
		// Indexes 26 to 32 come from group j, giving the 33 entries that SaveData and LoadData
		// index.
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.South_West_Fest, 	j1));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Memorial_Heights, 	j2));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Meadow_Fest, 		j3));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Glasto_Fields, 		j4));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.The_Greek, 			j5));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Nile_Club, 			j6));
		busksList_WithPrices.Add(new Busks(EnumScript.BuskingPlace.Great_Giza_Hall, 	j7));
	}

	/// <summary>
	/// Writes the 33 amounts to buskingList.dat under Application.persistentDataPath. File.Create
	/// truncates any existing file, so each save replaces the last. Only amounts are copied; the
	/// place for each amount is implied by its list index. With fewer than 33 entries in the list,
	/// the indexer throws ArgumentOutOfRangeException.
	/// </summary>
	public void SaveData()
	{
		BinaryFormatter bf = new BinaryFormatter();
		
		FileStream file = File.Create(Application.persistentDataPath + "/buskingList.dat");
		
		BuskData data = new BuskData();

		// saved_price_n holds list index n - 1. This mapping must match LoadData exactly, or
		// amounts are restored onto the wrong places.
		data.saved_price_1 = busksList_WithPrices[0].buskingamount;
		data.saved_price_2 = busksList_WithPrices[1].buskingamount;
		data.saved_price_3 = busksList_WithPrices[2].buskingamount;
		data.saved_price_4 = busksList_WithPrices[3].buskingamount;
		data.saved_price_5 = busksList_WithPrices[4].buskingamount;
		data.saved_price_6 = busksList_WithPrices[5].buskingamount;
		data.saved_price_7 = busksList_WithPrices[6].buskingamount;
		data.saved_price_8 = busksList_WithPrices[7].buskingamount;
		data.saved_price_9 = busksList_WithPrices[8].buskingamount;
		data.saved_price_10 = busksList_WithPrices[9].buskingamount;
		data.saved_price_11 = busksList_WithPrices[10].buskingamount;
		data.saved_price_12 = busksList_WithPrices[11].buskingamount;
		data.saved_price_13 = busksList_WithPrices[12].buskingamount;
		data.saved_price_14 = busksList_WithPrices[13].buskingamount;
		data.saved_price_15 = busksList_WithPrices[14].buskingamount;
		data.saved_price_16 = busksList_WithPrices[15].buskingamount;
		data.saved_price_17 = busksList_WithPrices[16].buskingamount;
		data.saved_price_18 = busksList_WithPrices[17].buskingamount;
		data.saved_price_19 = busksList_WithPrices[18].buskingamount;
		data.saved_price_20 = busksList_WithPrices[19].buskingamount;
		data.saved_price_21 = busksList_WithPrices[20].buskingamount;
		data.saved_price_22 = busksList_WithPrices[21].buskingamount;
		data.saved_price_23 = busksList_WithPrices[22].buskingamount;
		data.saved_price_24 = busksList_WithPrices[23].buskingamount;
		data.saved_price_25 = busksList_WithPrices[24].buskingamount;
		data.saved_price_26 = busksList_WithPrices[25].buskingamount;
		data.saved_price_27 = busksList_WithPrices[26].buskingamount;
		data.saved_price_28 = busksList_WithPrices[27].buskingamount;
		data.saved_price_29 = busksList_WithPrices[28].buskingamount;
		data.saved_price_30 = busksList_WithPrices[29].buskingamount;
		data.saved_price_31 = busksList_WithPrices[30].buskingamount;
		data.saved_price_32 = busksList_WithPrices[31].buskingamount;
		data.saved_price_33 = busksList_WithPrices[32].buskingamount;
		
		// The finally closes the stream even if Serialize throws; the exception still reaches the
		// caller.
		try { bf.Serialize(file, data); }
		finally { file.Close(); }
	}
	
	/// <summary>
	/// Restores amounts into the existing Busks objects by index. The list must already hold 33
	/// entries in the order OnEnable and BuskingPriceList_New produce. If the file is absent,
	/// nothing changes and the current amounts stay. If reading fails, the exception propagates
	/// after the stream is closed and before any amount is assigned, so the list is left as it was.
	/// </summary>
	public void LoadData()
	{
		if(File.Exists(Application.persistentDataPath + "/buskingList.dat"))
		{
			BinaryFormatter bf = new BinaryFormatter();
			// Makes the formatter resolve type names only through BuskDataBinder. Any name the
			// binder rejects aborts Deserialize with SerializationException.
			bf.Binder = new BuskDataBinder();
			FileStream file = File.Open(Application.persistentDataPath + "/buskingList.dat", FileMode.Open);
			BuskData data;
			try { data = (BuskData)bf.Deserialize(file); }
			finally { file.Close(); }
			
			// Amounts are written into the objects already in the list rather than replacing them.
			// Each entry keeps its buskarea, and any code holding these Busks references sees the
			// new amounts.
			busksList_WithPrices[0].buskingamount = 			data.saved_price_1;
			busksList_WithPrices[1].buskingamount = 			data.saved_price_2;
			busksList_WithPrices[2].buskingamount = 			data.saved_price_3;
			busksList_WithPrices[3].buskingamount = 			data.saved_price_4;
			busksList_WithPrices[4].buskingamount = 			data.saved_price_5;
			busksList_WithPrices[5].buskingamount = 			data.saved_price_6;
			busksList_WithPrices[6].buskingamount = 			data.saved_price_7;
			busksList_WithPrices[7].buskingamount = 			data.saved_price_8;
			busksList_WithPrices[8].buskingamount = 			data.saved_price_9;
			busksList_WithPrices[9].buskingamount = 			data.saved_price_10;
			busksList_WithPrices[10].buskingamount = 			data.saved_price_11;
			busksList_WithPrices[11].buskingamount = 			data.saved_price_12;
			busksList_WithPrices[12].buskingamount = 			data.saved_price_13;
			busksList_WithPrices[13].buskingamount = 			data.saved_price_14;
			busksList_WithPrices[14].buskingamount = 			data.saved_price_15;
			busksList_WithPrices[15].buskingamount = 			data.saved_price_16;
			busksList_WithPrices[16].buskingamount = 			data.saved_price_17;
			busksList_WithPrices[17].buskingamount = 			data.saved_price_18;
			busksList_WithPrices[18].buskingamount = 			data.saved_price_19;
			busksList_WithPrices[19].buskingamount = 			data.saved_price_20;
			busksList_WithPrices[20].buskingamount = 			data.saved_price_21;
			busksList_WithPrices[21].buskingamount = 			data.saved_price_22;
			busksList_WithPrices[22].buskingamount = 			data.saved_price_23;
			busksList_WithPrices[23].buskingamount = 			data.saved_price_24;
			busksList_WithPrices[24].buskingamount = 			data.saved_price_25;
			busksList_WithPrices[25].buskingamount = 			data.saved_price_26;
			busksList_WithPrices[26].buskingamount = 			data.saved_price_27;
			busksList_WithPrices[27].buskingamount = 			data.saved_price_28;
			busksList_WithPrices[28].buskingamount = 			data.saved_price_29;
			busksList_WithPrices[29].buskingamount = 			data.saved_price_30;
			busksList_WithPrices[30].buskingamount = 			data.saved_price_31;
			busksList_WithPrices[31].buskingamount = 			data.saved_price_32;
			busksList_WithPrices[32].buskingamount = 			data.saved_price_33;
		}
		else
		{
			
		}
	}
}

/// <summary>
/// Maps type names read from the save file to types. The full name of BuskData or of
/// EnumScript.BuskingPlace resolves to that type, and any other name throws SerializationException.
/// </summary>
sealed class BuskDataBinder : SerializationBinder
{
	/// <summary>
	/// The formatter calls this during Deserialize for type names found in the stream. Matching
	/// uses FullName and ignores assemblyName, so a change of assembly name does not affect
	/// loading. If BuskData gains a field whose type is looked up here, that type must be added, or
	/// loading will throw.
	/// </summary>
	public override Type BindToType(string assemblyName, string typeName)
	{
		if (typeName == typeof(BuskData).FullName)
			return typeof(BuskData);
		if (typeName == typeof(EnumScript.BuskingPlace).FullName)
			return typeof(EnumScript.BuskingPlace);
		throw new SerializationException("Unexpected type in busking list data: " + typeName);
	}
}

/// <summary>
/// BinaryFormatter needs this attribute to write the class; without it, Serialize throws
/// SerializationException. Values are stored under their field names, so a renamed field will not
/// line up with files written before the rename.
/// </summary>
[System.Serializable]
public class BuskData
{
	public EnumScript.BuskingPlace		saved_buskPlace_1;
	public EnumScript.BuskingPlace		saved_buskPlace_2;
	public EnumScript.BuskingPlace		saved_buskPlace_3;
	public EnumScript.BuskingPlace		saved_buskPlace_4;
	public EnumScript.BuskingPlace		saved_buskPlace_5;
	public EnumScript.BuskingPlace		saved_buskPlace_6;
	public EnumScript.BuskingPlace		saved_buskPlace_7;
	public EnumScript.BuskingPlace		saved_buskPlace_8;
	public EnumScript.BuskingPlace		saved_buskPlace_9;
	public EnumScript.BuskingPlace		saved_buskPlace_10;
	public EnumScript.BuskingPlace		saved_buskPlace_11;
	public EnumScript.BuskingPlace		saved_buskPlace_12;
	public EnumScript.BuskingPlace		saved_buskPlace_13;

	/// <summary>
	/// Price slots 1 to 33 match list indexes 0 to 32. Splitting them into two declared blocks does
	/// not affect that mapping.
	/// </summary>
	public int							saved_price_1;
	public int							saved_price_2;
	public int							saved_price_3;
	public int							saved_price_4;
	public int							saved_price_5;
	public int							saved_price_6;
	public int							saved_price_7;
	public int							saved_price_8;
	public int							saved_price_9;
	public int							saved_price_10;
	public int							saved_price_11;
	public int							saved_price_12;
	public int							saved_price_13;
	
	public EnumScript.BuskingPlace		saved_buskPlace_14;
	public EnumScript.BuskingPlace		saved_buskPlace_15;
	public EnumScript.BuskingPlace		saved_buskPlace_16;
	public EnumScript.BuskingPlace		saved_buskPlace_17;
	public EnumScript.BuskingPlace		saved_buskPlace_18;
	public EnumScript.BuskingPlace		saved_buskPlace_19;
	public EnumScript.BuskingPlace		saved_buskPlace_20;
	public EnumScript.BuskingPlace		saved_buskPlace_21;
	public EnumScript.BuskingPlace		saved_buskPlace_22;
	public EnumScript.BuskingPlace		saved_buskPlace_23;
	public EnumScript.BuskingPlace		saved_buskPlace_24;
	public EnumScript.BuskingPlace		saved_buskPlace_25;
	public EnumScript.BuskingPlace		saved_buskPlace_26;
	public EnumScript.BuskingPlace		saved_buskPlace_27;
	public EnumScript.BuskingPlace		saved_buskPlace_28;
	public EnumScript.BuskingPlace		saved_buskPlace_29;
	public EnumScript.BuskingPlace		saved_buskPlace_30;
	public EnumScript.BuskingPlace		saved_buskPlace_31;
	public EnumScript.BuskingPlace		saved_buskPlace_32;
	public EnumScript.BuskingPlace		saved_buskPlace_33;
	
	public int							saved_price_14;
	public int							saved_price_15;
	public int							saved_price_16;
	public int							saved_price_17;
	public int							saved_price_18;
	public int							saved_price_19;
	public int							saved_price_20;
	public int							saved_price_21;
	public int							saved_price_22;
	public int							saved_price_23;
	public int							saved_price_24;
	public int							saved_price_25;
	public int							saved_price_26;
	public int							saved_price_27;
	public int							saved_price_28;
	public int							saved_price_29;
	public int							saved_price_30;
	public int							saved_price_31;
	public int							saved_price_32;
	public int							saved_price_33;
}

/// <summary>
/// One list entry: a place and its integer amount. Both fields are public and mutable, and LoadData
/// overwrites buskingamount in place.
/// </summary>
public class Busks
{
	public EnumScript.BuskingPlace buskarea;
	public int buskingamount;

	public Busks(EnumScript.BuskingPlace b, int rs)
	{
		buskarea = b;
		buskingamount = rs;
	}
}
