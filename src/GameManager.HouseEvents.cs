/*
 * Simulates random repair requests and vacancies across the player's house types, stored in the
 * house array at indices 1 to HouseMax, and keeps the HouseMini panel's badges, floating labels
 * and sounds in step. HouseEvent rolls new repair requests and turns repairs left unpaid for three
 * calls into vacancies. HouseEventTouch handles a tap on a repair badge: it pays for the repair,
 * grants reputation and fills one vacancy. HouseEmptyAdd and HouseEmptyRemove roll vacancies up
 * and down. The rest refresh the red dots on the house and item tabs, recompute the house cap from
 * NPC and gem bonuses, and toggle the SecreIconSet panel.
 */
using UnityEngine;
using System;
using System.Linq;
using Nas;

using Newtonsoft.Json;

using UnityEngine.Advertisements;

using UnityEngine.Purchasing;

public partial class GameManager : Nas.EventHandler, IStoreListener
{

	/// <summary>
	/// For each owned house type, ages pending repairs, turns overdue ones into vacancies, then
	/// rolls new repair requests. Aging runs before rolling, so requests added in this call join
	/// any existing batch and share its HouseRepairMonth counter. Example: Repair 2 at month 1
	/// becomes month 2, a new hit makes Repair 3, and the next call reaches month 3 and moves all 3
	/// to HouseEmpty.
	/// </summary>
	private void HouseEvent()
	{
		for (int i = 1; i <= HouseMax; i++) {
			
			if (house [i].Num >= 1) {


				// When every unit is already vacant, there is nothing left to repair, so any
				// pending request is dropped and its badge hidden.
				if (house [i].Num <= house [i].HouseEmpty) {

					house [i].HouseRepair = 0;
					house [i].HouseRepairMonth = 0;

					HouseMini.transform.FindChild ("HouseMini_" + i).FindChild ("HouseMini_Event_" + i).gameObject.SetActive (false);
				}
				
				if (house [i].HouseRepair >= 1) {
					
					house [i].HouseRepairMonth++;
					
					// After three calls unpaid, the request expires. Its badge is hidden here, and
					// the counters are reset below whether or not the vacancy branch runs.
					if (house [i].HouseRepairMonth >= 3) {
						
						//     고쳐지기 전 screen 180317...
						HouseMini.transform.FindChild ("HouseMini_" + i).FindChild ("HouseMini_Event_" + i).gameObject.SetActive (false);
						
						int Adv = 1;
						
						// Vacancies from expired repairs are only added while AdvertiseHouseTime
						// is below 1. HouseEmpty is then capped at Num, so it never exceeds the
						// number of units.
						if (Adv == 1 && AdvertiseHouseTime < 1) {
							
							house [i].HouseEmpty += house [i].HouseRepair;
							if (house [i].HouseEmpty > house [i].Num) {
								house [i].HouseEmpty = house [i].Num;
							}


							// The floating label and the sound are only made while the mini panel
							// is visible. The empty badge below is updated either way.
							if (HouseMini.activeSelf) {
								GameObject HouseEmptyObjGo = Instantiate (HouseEmptyObj, transform.position, Quaternion.identity) as GameObject;
								HouseEmptyObjGo.transform.parent = HouseMini.transform.FindChild ("HouseMini_" + i);
								HouseEmptyObjGo.transform.localScale = new Vector3 (1, 1, 1);
								HouseEmptyObjGo.transform.localPosition = new Vector3 (0, 100, 0);
								HouseEmptyObjGo.transform.GetComponent<TweenPosition> ().from = new Vector3 (0, 100, 0);
								HouseEmptyObjGo.transform.GetComponent<TweenPosition> ().to = new Vector3 (0, 150, 0);
								HouseEmptyObjGo.GetComponent<UILabel> ().text = TextData [993] + "\n"
								+ house [i].HouseRepair + " " + TextData [994];
								if (HouseMini.activeSelf) {
									SoundEffect_Select (5);
								}
								SystemMessage (TextData [3753]);
							}

							//01 이엠티 관련 코드를 이쪽으로, 190301
							HouseMini.transform.FindChild ("HouseMini_" + i).FindChild ("HouseMini_Empty").gameObject.SetActive (true);
							HouseMini.transform.FindChild ("HouseMini_" + i).FindChild ("HouseMini_Empty").FindChild ("HouseMinEmpty_Label").GetComponent<UILabel> ().text = "[" + TextData [15] + " " + house [i].HouseEmpty + TextData [11] + "]";

							
						}
						
						
						// Clearing both counters lets the next call start a fresh batch of
						// requests.
						house [i].HouseRepair = 0;
						house [i].HouseRepairMonth = 0;
					}//if (house [i].HouseRepairMonth >= 3)
				}//if (house [i].HouseRepair >= 1)				

				// Only houses with at least one occupied unit can raise requests.
				if (house [i].Num > house [i].HouseEmpty) {

					int lengh = 0;
					
					// Rolls once for every unit, vacant units included, since j runs to Num.
					// Range(1, 25) returns 1 to 24, so each roll has a 1 in 24 chance. Example:
					// Num 12 averages 0.5 new requests per call.
					for (int j = 1; j <= house [i].Num; j++) {
						int pc = UnityEngine.Random.Range (1, 25);
						
						if (pc == 1) {

							lengh++;

						}//if (pc == 1)	

					}//for (int j = 1; j <= house[i].Num; j++)
										

					// New requests add to the pending count, and the badge shows the running total
					// rather than only this call's hits.
					if (lengh >= 1) { //버튼 표시 및 활성화 on 코드들.
												
						house [i].HouseRepair += lengh;
																
						HouseMini.transform.FindChild ("HouseMini_" + i).FindChild ("HouseMini_Event_" + i).gameObject.SetActive (true);
						HouseMini.transform.FindChild ("HouseMini_" + i).FindChild ("HouseMini_Event_" + i).FindChild ("HouseMini_Notify_Label").GetComponent<UILabel> ().text = TextData [995] + "\n"
						+ house [i].HouseRepair + TextData [996];

						if (HouseMini.activeSelf) {
							SoundEffect_Select (7);
						}
					}//if (lengh >= 1)

				}//if (house[i].Num > house[i].HouseEmpty)

			}//if (house[i].Num >= 1)
			
		}//for (int i = 1; i <= HouseMax; i++)
		
	} //private void HouseEvent()

	/// <summary>
	/// Handles a tap on a HouseMini_Event_N badge. It charges 10% of rent for each pending repair,
	/// grants one reputation per 40000 of that cost, clears the request, and fills one vacancy if
	/// there is any.
	/// </summary>
	public void HouseEventTouch(GameObject HouseMini_Event) {
		if (HouseMini.activeSelf) {
			SoundEffect_Select(2);
		}
		int j = 0;

		HouseMini_Event.SetActive (false);

		// The house index is read from the object name. "HouseMini_Event_" is 16 characters long,
		// so a 17-character name holds a one-digit index and an 18-character name holds a
		// two-digit index. For any other length, j stays 0.
		int h = HouseMini_Event.name.Length;

		if (h == 17) {
			j = Convert.ToInt32 (HouseMini_Event.name.Substring (16, 1));
		}

		if (h == 18) {
			j = Convert.ToInt32 (HouseMini_Event.name.Substring (16, 2));
		}
		

		// Example: 3 repairs at RentPrice 200000 cost 3 × 200000 × 0.1 = 60000. That gives 60000 /
		// 40000 = 1.5, which the int cast truncates to 1 reputation.
		decimal Prices = (decimal)house[j].HouseRepair * house[j].RentPrice * (decimal) 0.1;
		int Reputations = (int)(Prices / 40000);

		// The money is taken without checking that TotalMoney covers it.
		gamedata.TotalMoney -= Prices;
		gamedata.Reputation += (ulong)Reputations;

		house[j].HouseRepair = 0;
		house[j].HouseRepairMonth = 0;

		ReputationText.text = TextData[17] + " " + string.Format("{0:n0}", gamedata.Reputation);

		if (HouseMini.activeSelf) {
			GameObject RepairObjGo = Instantiate(HouseRepairObj, transform.position, Quaternion.identity) as GameObject;
			RepairObjGo.transform.parent = HouseMini.transform.FindChild("HouseMini_" + j);
			RepairObjGo.transform.localScale = new Vector3(1, 1, 1);
			RepairObjGo.transform.localPosition = new Vector3(0, 80, 0);
			RepairObjGo.transform.GetComponent<TweenPosition>().from = new Vector3(0, 80, 0);
			RepairObjGo.transform.GetComponent<TweenPosition>().to = new Vector3(0, 130, 0);
			RepairObjGo.GetComponent<UILabel>().text = TextData[997] + "  " + TextData[4] + " " + moneyPrintString(Prices);

			GameObject HouseReputationUpObjGo = Instantiate(HouseReputationUpObj, transform.position, Quaternion.identity) as GameObject;
			HouseReputationUpObjGo.transform.parent = HouseMini.transform.FindChild("HouseMini_" + j);
			HouseReputationUpObjGo.GetComponent<UILabel>().text = "+" + "   " + Reputations;
			HouseReputationUpObjGo.transform.localScale = new Vector3(1, 1, 1);
			HouseReputationUpObjGo.transform.localPosition = new Vector3(0, 0, 0);
			HouseReputationUpObjGo.GetComponent<TweenPosition>().from = new Vector3(-20, 100, 0);
			HouseReputationUpObjGo.GetComponent<TweenPosition>().to = new Vector3(-20, 140, 0);
		}
		// Paying for a repair also fills one vacant unit. HouseEmptyCount drops with HouseEmpty so
		// the two stay matched, and both are clamped at 0.
		if (house[j].HouseEmpty >= 1) {
			house[j].HouseEmpty--;

			//190330 houseempty -관련.
			house[j].HouseEmptyCount--;
			if (house[j].HouseEmpty < 0) {
				house[j].HouseEmpty = 0;
			}

			if (house[j].HouseEmptyCount < 0) {
				house[j].HouseEmptyCount = 0;
			}

			if (HouseMini.activeSelf) {
				GameObject WorkMoneyUpGo = Instantiate(WorkMoneyUpObj, transform.position, Quaternion.identity) as GameObject;
				WorkMoneyUpGo.transform.parent = HouseMini.transform.FindChild("HouseMini_" + j);
				WorkMoneyUpGo.GetComponent<UILabel>().text = "[" + "52FF00" + "FF" + "]" + TextData[916] + " " + 1 + TextData[11];
				WorkMoneyUpGo.transform.localScale = new Vector3(1, 1, 1);
				WorkMoneyUpGo.transform.localPosition = new Vector3(0, 55, 0);
				WorkMoneyUpGo.transform.GetComponent<TweenPosition>().from = new Vector3(0, 55, 0);
				WorkMoneyUpGo.transform.GetComponent<TweenPosition>().to = new Vector3(0, 90, 0);

			}
		}

		// The label is refreshed even when the panel is hidden. The badge is switched off once no
		// vacancies remain.
		HouseMini.transform.FindChild("HouseMini_" + j).FindChild("HouseMini_Empty").FindChild("HouseMinEmpty_Label").GetComponent<UILabel>().text = "[" + TextData[15] + " " + house[j].HouseEmpty + TextData[11] + "]";
		if (house[j].HouseEmpty <= 0) {
			HouseMini.transform.FindChild("HouseMini_" + j).FindChild("HouseMini_Empty").gameObject.SetActive(false);
		}

		GameInit();
	} //public void HouseEventTouch(GameObject HouseMini_Event)


	/// <summary>
	/// While AdvertiseHouseTime is below 1, vacates occupied units at random, shows how many were
	/// vacated, and syncs HouseEmptyCount to HouseEmpty at the end.
	/// </summary>
	private void HouseEmptyAdd()
	{
		
		if (AdvertiseHouseTime < 1) {
			
			for (int i = 1; i <= HouseMax; i++) {
				int count = house[i].HouseEmpty;
																			
				// The bound Num - HouseEmpty is evaluated again on each pass, and it shrinks as
				// units are vacated. Example: with Num 10 and HouseEmpty 0, a hit on the first
				// roll leaves 9 as the new bound, so fewer than 10 rolls may run.
				for (int j = 1; j <= house[i].Num - house[i].HouseEmpty; j++) {
					
					// Range(1, 26) returns 1 to 25, so each roll has a 1 in 25 chance. The extra
					// check against Num keeps HouseEmpty at or below Num.
					int pc = UnityEngine.Random.Range(1, 26);
					if (pc == 1 && house[i].HouseEmpty < house[i].Num) {
						house[i].HouseEmpty++;
					}
					
				}
				
				// count holds HouseEmpty from before the rolls, so the difference is the number
				// vacated in this call.
				if (HouseMini.activeSelf == true && (house[i].HouseEmpty - count) > 0) {
					GameObject HouseEmptyObjGo = Instantiate(HouseEmptyObj, transform.position, Quaternion.identity) as GameObject;
					HouseEmptyObjGo.transform.parent = HouseMini.transform.FindChild("HouseMini_" + i);
					HouseEmptyObjGo.GetComponent<UILabel>().text = TextData[994] + " " + (house[i].HouseEmpty - count) + TextData[11];
					
					HouseEmptyObjGo.transform.localScale = new Vector3(1, 1, 1);
					HouseEmptyObjGo.transform.localPosition = new Vector3(0, 50, 0);
					
					HouseEmptyObjGo.transform.GetComponent<TweenPosition>().from = new Vector3(0, 50, 0);
					HouseEmptyObjGo.transform.GetComponent<TweenPosition>().to = new Vector3(0, 80, 0);
					
				}
				
				if (house[i].HouseEmpty > 0) {
					
					
					HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Empty").gameObject.SetActive(true);
					HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Empty").FindChild("HouseMinEmpty_Label").GetComponent<UILabel>().text = "[" + TextData[15] + " " + house[i].HouseEmpty + TextData[11] + "]";
				}
				else if (house[i].HouseEmpty <= 0) {
					
					HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Empty").gameObject.SetActive(false);
					
				}

				// A fully vacant house cannot keep pending repairs, so they are cleared and the
				// badge hidden, just as in HouseEvent.
				if (house[i].HouseEmpty == house[i].Num) {
 					
					house[i].HouseRepair = 0;
					house[i].HouseRepairMonth = 0;
					
					HouseMini.transform.FindChild ("HouseMini_" + i).FindChild ("HouseMini_Event_" + i).gameObject.SetActive (false);
				}
				
				house[i].HouseEmptyCount = house[i].HouseEmpty;
			}
			
			
		}
		
	} //private void HouseEmptyAdd()

	
	
	/// <summary>
	/// Fills vacant units at random, with a 1 in 7 chance each, since Range(1, 8) returns 1 to 7.
	/// HouseEmpty and HouseEmptyCount are lowered together.
	/// </summary>
	private void HouseEmptyRemove()
	{

		for (int i = 1; i <= HouseMax; i++) {
 		
			if (house[i].HouseEmpty >= 1 && house[i].Num >= 1) {

                int count = 0;

				// emptyNum is captured before the loop, so the number of rolls stays fixed while
				// HouseEmpty is decremented inside it. Example: 4 vacancies give exactly 4 rolls.
				for (int emptyNum = house [i].HouseEmpty, j = 1; j <= emptyNum; j++) {

					int pc = UnityEngine.Random.Range (1, 8);
					
					if (pc == 1) {
						house[i].HouseEmpty--;
						house[i].HouseEmptyCount--;

						count++;
						
					}
					
				}
			
				if (house[i].HouseEmpty < 0) {
					house[i].HouseEmpty = 0;
				}

				if (house[i].HouseEmptyCount < 0) {
					house[i].HouseEmptyCount = 0;
				}
			
				// Only hides the empty badge once it reaches 0. It never switches the badge on,
				// because the badge is already on whenever HouseEmpty was at least 1.
				HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Empty").FindChild("HouseMinEmpty_Label").GetComponent<UILabel>().text = "[" + TextData[15] + " " + house[i].HouseEmpty + TextData[11] + "]";

				if (count > 0) {

					if (HouseMini.activeSelf == true) {

						GameObject WorkMoneyUpGo = Instantiate (WorkMoneyUpObj, transform.position, Quaternion.identity) as GameObject;
						WorkMoneyUpGo.transform.parent = HouseMini.transform.FindChild ("HouseMini_" + i);
						WorkMoneyUpGo.GetComponent<UILabel> ().text = "[52FF00FF]" + TextData[916] + " " + count + TextData[11];

						WorkMoneyUpGo.transform.localScale = new Vector3 (1, 1, 1);
						WorkMoneyUpGo.transform.localPosition = new Vector3 (0, 50, 0);

						WorkMoneyUpGo.transform.GetComponent<TweenPosition> ().from = new Vector3 (0, 50, 0);
						WorkMoneyUpGo.transform.GetComponent<TweenPosition> ().to = new Vector3 (0, 80, 0);

					}//if (HouseMini.activeSelf == true)

				}

			
				if (house[i].HouseEmpty <= 0) {
					HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Empty").gameObject.SetActive(false);
				}
			

			}
		
		}//for (int i = 1; i <= HouseMax; i++)
	}

	
	/// <summary>
	/// Shows a red dot on each house the player could buy now: enough money for Price minus Loan,
	/// room under HouseMaxNum, no active cooldown panel, and not locked. The tab's dot is shown if
	/// any house qualifies.
	/// </summary>
	private void HouseRedDot()
	{
		
		bool b1 = false;
		
		// Called before the loop, which reads gamedata.HouseSumNum.
		houseSumNum();
		
		for (int i = 1; i <= HouseMax; i++) {
			
			if (gamedata.TotalMoney >= house [i].Price - (house [i].Loan) && gamedata.HouseMaxNum > gamedata.HouseSumNum &&
			    HouseListObj [i].transform.FindChild ("Cooltime_Panel").gameObject.activeSelf == false && HouseListObj [i].transform.FindChild ("HouseLock").gameObject.activeSelf == false) {
				
				HouseListObj [i].transform.FindChild ("House_RedDot").gameObject.SetActive (true);
				b1 = true;
				
			}
			else {
				
				HouseListObj [i].transform.FindChild ("House_RedDot").gameObject.SetActive (false);
				
			}
			
		} //for (int i = 1; i <= HouseMax; i++)
		
		if (b1 == true) {
			
			Tab1_Button.transform.FindChild("Tab_RedDot").gameObject.SetActive(true);
			
		}
		else if (b1 == false) {
			
			Tab1_Button.transform.FindChild("Tab_RedDot").gameObject.SetActive(false);
			
		}
		
	} //private void HouseRedDot()
	
	/// <summary>
	/// Shows a red dot on each unowned item (itemNum 0) the player can afford, and on the tab if
	/// any qualify. The loop covers indices 1 to ItemMax - 1.
	/// </summary>
	private void ItemRedDot()
	{
		
		bool b1 = false;
		
		for (int i = 1; i < ItemMax; i++) {
			
			if (item [i].itemNum == 0 && gamedata.TotalMoney >= item [i].itemPrice) {
				
				ItemListObj [i].transform.FindChild ("Item_RedDot").gameObject.SetActive (true);
				b1 = true;
				
			}
			else {
				
				ItemListObj [i].transform.FindChild ("Item_RedDot").gameObject.SetActive (false);
				
			}
		} //for (int i = 1; i < ItemMax; i++)
		
		if (b1 == true) {
			
			Tab2_Button.transform.FindChild("Tab_RedDot").gameObject.SetActive(true);
			
		}
		else if (b1 == false) {
			
			Tab2_Button.transform.FindChild("Tab_RedDot").gameObject.SetActive(false);
			
			
		}
		
	} //private void ItemRedDot()
	
	
	
	/// <summary>
	/// Recomputes gamedata.HouseMaxNum as StandHouseMaxNum + 2 × ReputationGrade + bonuses +
	/// ResetHouseBonus. Example: 20 + 2 × 3 + 5 + 0 = 31.
	/// </summary>
	private void HouseMax_Sum()
	{
	
		int sum = 0;
		
		// The listed NPCs add their houseNumPlus only while their secretary flag is 1.
		if (npc_1.secretary == 1) {
			
			sum += npc_1.houseNumPlus;
			
		}
		
		if (npc_3.secretary == 1) {
			
			sum += npc_3.houseNumPlus;
			
		}
		
		if (npc_4.secretary == 1) {
			
			sum += npc_4.houseNumPlus;
			
		}
		
		if (npc_5.secretary == 1) {
			
			sum += npc_5.houseNumPlus;
			
		}
		
		if (npc_8.secretary == 1) {
			
			sum += npc_8.houseNumPlus;
			
		}
		
		if (npc_9.secretary == 1) {
			
			sum += npc_9.houseNumPlus;
			
		}
		
		if (npc_11.secretary == 1) {
			
			sum += npc_11.houseNumPlus;
			
		}
		
		if (npc_12.secretary == 1) {
			
			sum += npc_12.houseNumPlus;
			
		}
		
		if (npc_13.secretary == 1) {
			
			sum += npc_13.houseNumPlus;
			
		}
		
		if (npc_23.secretary == 1) {
			
			sum += npc_23.houseNumPlus;
			
		}
		
		if (npc_25.secretary == 1) {
			
			sum += npc_25.houseNumPlus;
			
		}

		if (npc_27.secretary == 1) {
			sum += npc_27.houseNumPlus;
		}
		
		
		if (npc_28.secretary == 1) {
			
			sum += npc_28.houseNumPlus;
			
		}

		if (npc_96.secretary == 1)
		{
			sum += npc_96.houseNumPlus;
		}
		
	
	
		// Each GemOpen flag that is set adds a fixed amount, and the amounts differ by NPC and by
		// level.
		if (npc_1.GemOpen_2 == 1) {
			
			sum += 1;
			
		}
		
		if (npc_3.GemOpen_2 == 1) {
			
			sum += 2;
			
		}

		if (npc_4.GemOpen_2 == 1) {
			
			sum += 3;
			
		}

		if (npc_4.GemOpen_3 == 1) {
			
			sum += 4;
			
		}

		if (npc_4.GemOpen_4 == 1) {
			
			sum += 5;
			
		}
		
		if (npc_9.GemOpen_2 == 1) {
			
			sum += 3;
			
		}

		if (npc_9.GemOpen_3 == 1) {
			
			sum += 5;
			
		}

		if (npc_9.GemOpen_4 == 1) {
			
			sum += 7;
			
		}
		
		if (npc_12.GemOpen_2 == 1) {
			
			sum += 4;
			
		}

		if (npc_12.GemOpen_3 == 1) {
			
			sum += 6;
			
		}

		if (npc_12.GemOpen_4 == 1) {
			
			sum += 9;
			
		}
		
		if (npc_13.GemOpen_2 == 1) {
			
			sum += 4;
			
		}

		if (npc_13.GemOpen_3 == 1) {
			
			sum += 8;
			
		}

		if (npc_13.GemOpen_4 == 1) {
			
			sum += 10;
			
		}
		
		if (npc_11.GemOpen_2 == 1) {
			
			sum += 7;
			
		}

		if (npc_96.GemOpen_4 == 1)
		{
			sum += 5;
		}


		if (npc_8.GemOpen_4 == 1)
		{
			sum += 7;
		}

		if (gamedata.Company == 1) {
			
			sum += 10;
			
		}

		// ResetHouseBonus is capped at 1000, and the cap is written back into gamedata, not only
		// applied to this sum.
		if (gamedata.ResetHouseBonus > 1000) {

			gamedata.ResetHouseBonus = 1000;
			
		}

		gamedata.HouseMaxNum = gamedata.StandHouseMaxNum + (gamedata.ReputationGrade * 2) + sum + gamedata.ResetHouseBonus;
				
	} //private void HouseMax_Sum()


	/// <summary>
	/// Toggles SecreIconSet and flips the arrow sprite on the button, using TriangleImage_2 when
	/// the set is hidden and TriangleImage_1 when it is shown.
	/// </summary>
	public void Secre_Show(GameObject SecreIconSet, GameObject SecreShowBtn)
	{
		if(SecreIconSet.activeSelf == true)
		{

			SecreIconSet.SetActive (false);
			SecreShowBtn.transform.FindChild ("Bg_Arrow").GetComponent<UISprite> ().spriteName = "TriangleImage_2";

		}

		else if(SecreIconSet.activeSelf == false)
		{

			SecreIconSet.SetActive (true);
			SecreShowBtn.transform.FindChild ("Bg_Arrow").GetComponent<UISprite> ().spriteName = "TriangleImage_1";

		}
	}

}
