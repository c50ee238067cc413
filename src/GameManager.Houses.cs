/*
 * Runs the game's house trading. HousePanelInfo fills the house panel from a House record and the
 * player's money. The handlers buy a unit outright, buy one with a loan, sell one or repay a loan,
 * then call shared refresh helpers. HouseMiniAni plays the small-house animation that matches the
 * new owned count. Each bought unit is logged in House.HouseDay under the in-game day of purchase,
 * and HouseMiniMoney pays rent for units logged on the current day, randomly turning some payments
 * into an overdue debt that is either collected by tapping its badge or dropped by
 * HouseOverdueCount.
 */
using UnityEngine;
using Newtonsoft.Json;
using UnityEngine.Purchasing;
using UnityEngine.UI;


public partial class GameManager : Nas.EventHandler, IStoreListener
{

	//부동산System제작//


	private void HousePanelInfo(House house){



		//부동산NPC모습없애기//
		House_Panel.transform.FindChild ("NPC").gameObject.SetActive (false);
		// Both NPC slots start hidden, with the same label text, so a portrait from a previously
		// shown house never carries over. The checks below turn a slot back on only when the
		// matching NPC's eventStep is above 1.
		House_Panel.transform.FindChild ("NPC/Npc_Label").GetComponent <UILabel> ().text = string.Format("{0}", TextData[312]);

		House_Panel.transform.FindChild ("NPC_1").gameObject.SetActive (false);
		House_Panel.transform.FindChild ("NPC_1/Npc_Label").GetComponent <UILabel> ().text = string.Format("{0}", TextData[312]);
		//부동산NPC모습없애기//

		if (house.Id == 1 && npc_1.eventStep > 1) {

			House_Panel.transform.FindChild ("NPC").gameObject.SetActive (true);
			House_Panel.transform.FindChild ("NPC/Npc_Port").GetComponent <UISprite> ().spriteName = npc_1.imagePortrait;

		}


		if (house.Id == 2 && npc_2.eventStep > 1) {

			House_Panel.transform.FindChild ("NPC").gameObject.SetActive (true);
			House_Panel.transform.FindChild ("NPC/Npc_Port").GetComponent <UISprite> ().spriteName = npc_2.imagePortrait;

		}

		if (house.Id == 3 && npc_3.eventStep > 1) {

			House_Panel.transform.FindChild ("NPC").gameObject.SetActive (true);
			House_Panel.transform.FindChild ("NPC/Npc_Port").GetComponent <UISprite> ().spriteName = npc_3.imagePortrait;

		}

		if (house.Id == 4 && npc_4.eventStep > 1) {

			House_Panel.transform.FindChild ("NPC").gameObject.SetActive (true);
			House_Panel.transform.FindChild ("NPC/Npc_Port").GetComponent <UISprite> ().spriteName = npc_4.imagePortrait;

		}

		//2.0업//


		if (house.Id == 6 && npc_11.eventStep > 1) {

			House_Panel.transform.FindChild ("NPC").gameObject.SetActive (true);
			House_Panel.transform.FindChild ("NPC/Npc_Port").GetComponent <UISprite> ().spriteName = npc_11.imagePortrait;

		}

		//2.0업//

		//2.1업//

		if (house.Id == 8 && npc_8.eventStep > 1) {
			
			House_Panel.transform.FindChild ("NPC").gameObject.SetActive (true);
			House_Panel.transform.FindChild ("NPC/Npc_Port").GetComponent <UISprite> ().spriteName = npc_8.imagePortrait;
			
		}

		if (house.Id == 9 && npc_9.eventStep > 1) {
			
			House_Panel.transform.FindChild ("NPC").gameObject.SetActive (true);
			House_Panel.transform.FindChild ("NPC/Npc_Port").GetComponent <UISprite> ().spriteName = npc_9.imagePortrait;
			
		}

		if (house.Id == 12) {

			if(npc_12.eventStep > 1){

				House_Panel.transform.FindChild ("NPC").gameObject.SetActive (true);
				House_Panel.transform.FindChild ("NPC/Npc_Port").GetComponent <UISprite> ().spriteName = npc_12.imagePortrait;


			}

			// House 12 is the only house that can fill the second slot NPC_1, so it can show two
			// portraits at once.
			if(npc_96.eventStep > 1){
				
				House_Panel.transform.FindChild ("NPC_1").gameObject.SetActive (true);
				House_Panel.transform.FindChild ("NPC_1/Npc_Port").GetComponent <UISprite> ().spriteName = npc_96.imagePortrait;
				
			}


		}

		if (house.Id == 13 && npc_13.eventStep > 1){
			
			House_Panel.transform.FindChild ("NPC").gameObject.SetActive (true);
			House_Panel.transform.FindChild ("NPC/Npc_Port").GetComponent <UISprite> ().spriteName = npc_13.imagePortrait;

		}

		//2.1업//

		//2.2일//

		if (house.Id == 5 && npc_5.eventStep > 1) {
			
			House_Panel.transform.FindChild ("NPC").gameObject.SetActive (true);
			House_Panel.transform.FindChild ("NPC/Npc_Port").GetComponent <UISprite> ().spriteName = npc_5.imagePortrait;
			
		}

		

		//2.2일//



		House_Panel.transform.FindChild ("BuyHouseButton/BuyHouseButtonLabel").GetComponent <UILabel>().text = string.Format("{0} {1}", TextData[302], TextData[196]);

		House_Panel.transform.FindChild ("BuyHouseLoanButton/BuyHouseLoanButtonLabel").GetComponent <UILabel>().text = string.Format("{0}", TextData[309]);

		House_Panel.transform.FindChild ("SellHouseButton/SellHouseButtonLabel").GetComponent <UILabel>().text = string.Format("{0}", TextData[310]);

		House_Panel.transform.FindChild ("PayBackButton/PayBackButtonLabel").GetComponent <UILabel>().text = string.Format("{0}", TextData[311]);



		House_Panel.transform.FindChild ("HouseNameLabel").GetComponent <UILabel>().text = string.Format("{0}", house.Name);

		// HouseImage is a field, not a panel child, so it is set directly instead of through
		// FindChild.
		HouseImage.spriteName = house.HouseImage;

		House_Panel.transform.FindChild ("House_Text/DescLabel").GetComponent <UILabel>().text = string.Format("{0}", house.Desc);
		House_Panel.transform.FindChild ("House_Text/HousePriceLabel").GetComponent <UILabel>().text = string.Format("{0} {1} {2}", TextData[12], TextData[4], moneyPrintString(house.Price));
		House_Panel.transform.FindChild ("House_Text/MonthPriceLabel").GetComponent <UILabel>().text = string.Format("{0} {1} {2}", TextData[13], TextData[4], moneyPrintString(house.RentPrice));
		House_Panel.transform.FindChild ("House_Text/LoanLabel").GetComponent <UILabel>().text = string.Format("{0} {1} {2}", TextData[5], TextData[4], moneyPrintString(house.Loan));
		House_Panel.transform.FindChild ("BuyHouseButton/PriceLabel").GetComponent <UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(house.Price));
		// The loan button's price is the cash the player actually pays, Price minus Loan; e.g.
		// price 1000 with loan 600 shows 400.
		House_Panel.transform.FindChild ("BuyHouseLoanButton/PriceLabel").GetComponent <UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(house.Price - house.Loan));
		// Units owned outright are Num minus the loan entries, since each loan purchase adds one
		// entry to HouseLoanMoney; e.g. Num 3 with two loans shows 1 owned and 2 on loan.
		House_Panel.transform.FindChild ("House_Text/MyHouseNumLabel").GetComponent <UILabel>().text = string.Format("{0} {1} {2}{3} {4}", TextData[302], TextData[196], house.Num - house.HouseLoanMoney.Count, TextData[285], TextData[303]);
		House_Panel.transform.FindChild ("House_Text/MyHouseLoan").GetComponent <UILabel> ().text = string.Format("{0} {1} {2}{3} {4}", TextData[5], TextData[196], house.HouseLoanMoney.Count, TextData[285], TextData[303]);

		if (house.HouseLoanMoney.Count >= 1) {

			// The repay price is entry 0, the oldest loan, because HousePayBack removes loans from
			// the front of the list.
			House_Panel.transform.FindChild ("PayBackButton/PriceLabel").GetComponent <UILabel> ().text = string.Format ("{0} {1}", TextData [4], moneyPrintString (house.HouseLoanMoney [0]));
			House_Panel.transform.FindChild ("PayBackButton").GetComponent <UIButton> ().defaultColor = new Color (1, 1, 1);

		} else {
			
			// With no loans the price reads 0 and the button is greyed. Greying only changes the
			// default color; a click still reaches HousePayBack, which shows its own message for
			// the empty case.
			House_Panel.transform.FindChild ("PayBackButton/PriceLabel").GetComponent <UILabel> ().text = string.Format ("{0} {1}", TextData [4], "0");
			House_Panel.transform.FindChild ("PayBackButton").GetComponent <UIButton> ().defaultColor = new Color (0.5f, 0.5f, 0.5f);

		}


		// HouseRate picks the grade text: 0 shows it plain, 1 or more wraps it in NGUI's green
		// [RRGGBB]...[-] color markup, and -1 or less wraps it in red.
		if (house.HouseRate == 0) {

			House_Panel.transform.FindChild ("House_Text/PriceGrade_Label").GetComponent <UILabel>().text = string.Format("{0}", TextData[305]);

		} 

		if (house.HouseRate >= 1) {
			
			House_Panel.transform.FindChild ("House_Text/PriceGrade_Label").GetComponent <UILabel>().text = string.Format("[00FF01]{0}[-]", TextData[306]);
			
		} 
		
		if (house.HouseRate <= -1) {

			House_Panel.transform.FindChild ("House_Text/PriceGrade_Label").GetComponent <UILabel>().text = string.Format("[FF0000]{0}[-]", TextData[307]);
			
		}

		// GameObject.Find searches the whole scene by name and returns only active objects, so the
		// mini house image for this Id must be active here.
		GameObject HouseMiniButton = GameObject.Find ("HouseMini_Image_" + house.Id);
		HouseMiniButton.GetComponent <UISprite> ().alpha = 1f;


		// These buttons are also found globally by name, which works only while the house panel is
		// active.
		GameObject BuyHouseButton = GameObject.Find ("BuyHouseButton");
		GameObject BuyHouseButtonLabel = GameObject.Find ("BuyHouseButtonLabel");
		GameObject BuyHouseLoanButton = GameObject.Find ("BuyHouseLoanButton");
		GameObject BuyHouseLoanButtonLabel = GameObject.Find ("BuyHouseLoanButtonLabel");
		GameObject SellHouseButton = GameObject.Find ("SellHouseButton");
		GameObject SellHouseButtonLabel = GameObject.Find ("SellHouseButtonLabel");


		// Greying follows affordability: the plain buy button needs the full Price in cash.
		if (gamedata.TotalMoney < house.Price) {

			BuyHouseButton.GetComponent<UIButton>().defaultColor = new Color (0.5f, 0.5f, 0.5f);
			BuyHouseButtonLabel.GetComponent<UILabel>().color = new Color (0.5f, 0.5f, 0.5f);

			House_Panel.transform.FindChild ("BuyHouseButton/PriceLabel").GetComponent <UILabel> ().color = new Color (0.5f, 0.5f, 0.5f);

		} else {

			BuyHouseButton.GetComponent<UIButton>().defaultColor = new Color (1f, 1f, 1f);
			BuyHouseButtonLabel.GetComponent<UILabel>().color = new Color (1f, 1f, 1f);

			House_Panel.transform.FindChild ("BuyHouseButton/PriceLabel").GetComponent <UILabel> ().color = new Color (1f, 1f, 1f);

		}

		// A loan purchase needs only Price minus Loan in cash; e.g. price 1000 with loan 600 stays
		// enabled from 400 money upward.
		if (gamedata.TotalMoney < house.Price - house.Loan) {


			BuyHouseLoanButton.GetComponent<UIButton>().defaultColor = new Color (0.5f, 0.5f, 0.5f);
			BuyHouseLoanButtonLabel.GetComponent<UILabel>().color = new Color (0.5f, 0.5f, 0.5f);

			House_Panel.transform.FindChild ("BuyHouseLoanButton/PriceLabel").GetComponent <UILabel> ().color = new Color (0.5f, 0.5f, 0.5f);

		} else {

			BuyHouseLoanButton.GetComponent<UIButton>().defaultColor = new Color (1f, 1f, 1f);
			BuyHouseLoanButtonLabel.GetComponent<UILabel>().color = new Color (1f, 1f, 1f);

			House_Panel.transform.FindChild ("BuyHouseLoanButton/PriceLabel").GetComponent <UILabel> ().color = new Color (1f, 1f, 1f);

		}

		// Selling is greyed when no unit is owned.
		if(house.Num < 1){
			
			SellHouseButton.GetComponent<UIButton>().defaultColor = new Color (0.5f, 0.5f, 0.5f);
			SellHouseButtonLabel.GetComponent<UILabel>().color = new Color (0.5f, 0.5f, 0.5f);
			
		}else{
			
			SellHouseButton.GetComponent<UIButton>().defaultColor = new Color (1f, 1f, 1f);
			SellHouseButtonLabel.GetComponent<UILabel>().color = new Color (1f, 1f, 1f);
			
		}



	}




	


	/// <summary>
	/// Buys one unit of the house whose array index is the panel object's name, parsed with
	/// Convert.ToInt32, which throws on a non-numeric name. The global house cap is checked first,
	/// then money, then this house's cooldown.
	/// </summary>
	public void HousePurchase_Confirm(GameObject HousePanel){



		if(gamedata.HouseSumNum >= gamedata.HouseMaxNum){

			SystemMessage(TextData[3739]);
			return;


		}



		int HouseNum = System.Convert.ToInt32 (HousePanel.name);

		if(gamedata.TotalMoney >= house[HouseNum].Price){

			// A purchase is allowed only when CooltimeNow has reached Cooltime. Each trade then
			// lowers CooltimeNow by one, and both values are clamped to a floor of 3; e.g.
			// CooltimeNow 3 drops to 2 and is raised back to 3.
			if(house[HouseNum].CooltimeNow >= house[HouseNum].Cooltime){

				// Num rises before HouseMiniAni runs, because HouseMiniAni reads Num == 1 to
				// detect the first unit.
				house[HouseNum].Num ++;
				gamedata.TotalMoney -= house[HouseNum].Price;
				SystemMessage(house[HouseNum].Name + "\n" + TextData[4] + moneyPrintString(house[HouseNum].Price) + TextData[3740]);
				HousePurchase(House_Panel);
				// The unit is logged under today's day, so HouseMiniMoney pays its rent on calls
				// made while gamedata.Day equals this value.
				house[HouseNum].HouseDay[gamedata.Day] ++;
				house[HouseNum].CooltimeNow --;
				
				if(house[HouseNum].CooltimeNow < 3){
					
					house[HouseNum].CooltimeNow = 3;
					
				}
				
				if(house[HouseNum].Cooltime < 3){
					
					house[HouseNum].Cooltime = 3;
					
				}
				
				Cooltime(HouseNum, 1);
				// These run after Num and TotalMoney have changed, so whatever they recompute sees
				// the new values.
				houseSumNum();
				GameInit ();
				TimeScaleFactor = 1;
				
				HouseMiniAni(house[HouseNum], 1);
				SoundEffect_Select  (6);

			}else{

				SystemMessage(TextData[3741]);


			}
			
		}else{

			SystemMessage(TextData[3736]);


		}
	}

	/// <summary>
	/// Same flow as HousePurchase_Confirm, but part of the price is borrowed. The cash check adds
	/// the loan to current money; e.g. money 400, loan 600 and price 1000 passes.
	/// </summary>
	public void HouseLoanPurchase_Confirm(GameObject HousePanel){



		if(gamedata.HouseSumNum >= gamedata.HouseMaxNum){
			
			SystemMessage(TextData[3739]);
			return;
			
			
		}


		
		int HouseNum = System.Convert.ToInt32 (HousePanel.name);
		
		if(gamedata.TotalMoney + house[HouseNum].Loan >= house[HouseNum].Price){
			
			if(house[HouseNum].CooltimeNow >= house[HouseNum].Cooltime){

				// Each loan-bought unit adds one HouseLoanMoney entry holding the amount owed on
				// it. A sale removes the last entry, and repayment removes the first.
				house[HouseNum].HouseLoanMoney.Add(house[HouseNum].Loan);
				house[HouseNum].Num ++;
				// Adding Loan and then subtracting Price leaves a net cost of Price minus Loan;
				// with money 400, loan 600 and price 1000 the balance ends at 0.
				gamedata.TotalMoney += house[HouseNum].Loan;
				gamedata.TotalMoney -= house[HouseNum].Price;
				SystemMessage(string.Format("{0}\n{1} {2} {3}{4} {5} {6} {7} {8}", house[HouseNum].Name, TextData[5], TextData[4], moneyPrintString(house[HouseNum].Loan), TextData[4518], TextData[302], TextData[4], moneyPrintString(house[HouseNum].Price), TextData[3740]));
				HousePurchase(House_Panel);
				house[HouseNum].HouseDay[gamedata.Day] ++;
				house[HouseNum].CooltimeNow --;
				
				if(house[HouseNum].CooltimeNow < 3){
					
					house[HouseNum].CooltimeNow = 3;
					
				}
				
				if(house[HouseNum].Cooltime < 3){
					
					house[HouseNum].Cooltime = 3;
					
				}
				
				Cooltime(HouseNum, 1);
				// LoanUpdate runs after the new entry is in HouseLoanMoney, so it sees the added
				// loan.
				LoanUpdate();
				houseSumNum();
				GameInit ();
				TimeScaleFactor = 1;
				SoundEffect_Select  (6);	

				HouseMiniAni(house[HouseNum], 1);
				
			}else{
				
				SystemMessage(TextData[3741]);
				
				
			}
			
		}else{
			
			SystemMessage(TextData[3742]);
			
			
		}
	}

	

	/// <summary>
	/// Sells one unit at the full current Price, then settles one loan if any exist. The house
	/// index again comes from the panel object's name.
	/// </summary>
	public void HouseSell_Confirm(GameObject HousePanel){

		int HouseNum = System.Convert.ToInt32 (HousePanel.name);

		if(house[HouseNum].Num >= 1){
			
			house[HouseNum].Num --;
			gamedata.TotalMoney += house[HouseNum].Price;
			LoanUpdate();


			// Loan units are sold first, newest loan first. Example: price 1000 with loans [600,
			// 500] adds 1000, then subtracts 500, leaving [600] and a net gain of 500.
			if(house[HouseNum].HouseLoanMoney.Count >= 1){

				int Count = house[HouseNum].HouseLoanMoney.Count;
				gamedata.TotalMoney -= house[HouseNum].HouseLoanMoney[Count - 1];
				house[HouseNum].HouseLoanMoney.RemoveAt(Count - 1);
			}


			
			HousePurchase(House_Panel);
			SystemMessage(house[HouseNum].Name + "\n" + TextData[4] + moneyPrintString(house[HouseNum].Price) + TextData[3743]);

			// Removes one purchase record from the lowest day in 1..30 that has any, so one fewer
			// unit is paid rent on that day. That day is not necessarily the day the sold unit was
			// bought.
			for(int i = 1; i < 31; i++){


				if(house[HouseNum].HouseDay[i] >= 1){
					
					house[HouseNum].HouseDay[i] --;
					break;
					
				}


			}


			// Keeps today's purchase count from going below 0.
			if(house[HouseNum].HouseDay[gamedata.Day] < 0){


				house[HouseNum].HouseDay[gamedata.Day] = 0;
				
				
			}

			// A sale uses up cooldown in the same way as a purchase, with the same floor of 3.
			house[HouseNum].CooltimeNow --;
			
			if(house[HouseNum].CooltimeNow < 3){
				
				house[HouseNum].CooltimeNow = 3;
				
			}
			
			if(house[HouseNum].Cooltime < 3){
				
				house[HouseNum].Cooltime = 3;
				
			}
			
			Cooltime(HouseNum, 2);
			LoanUpdate();
			houseSumNum();
			GameInit ();
			TimeScaleFactor = 1;
			SoundEffect_Select  (6);

			// If any units are vacant, one vacancy leaves with the sold unit.
			if(house[HouseNum].HouseEmpty >= 1){


				house[HouseNum].HouseEmpty --;


			}

			// With no units left, the vacancy and repair counters reset, so a later purchase
			// starts from zero.
			if(house[HouseNum].Num <= 0){

				house[HouseNum].HouseEmpty = 0;

				house[HouseNum].HouseRepair = 0;
				house[HouseNum].HouseRepairMonth = 0;

			}

			HouseMiniAni(house[HouseNum], 2);
			
		}else if(house[HouseNum].Num == 0){
			
			SystemMessage(TextData[3744]);
			
		}
		
	}

	/// <summary>
	/// Repays the oldest loan on the house named by houseBox, only when the whole amount is
	/// affordable; there is no partial payment.
	/// </summary>
	public void HousePayBack(GameObject houseBox){

		int HouseNum = System.Convert.ToInt32 (houseBox.name);


		if(house[HouseNum].HouseLoanMoney.Count >= 1){


			if(gamedata.TotalMoney >= house[HouseNum].HouseLoanMoney[0]){

				gamedata.TotalMoney = gamedata.TotalMoney - house[HouseNum].HouseLoanMoney[0];
				house[HouseNum].HouseLoanMoney.RemoveAt(0);

				// Only the count labels and the repay button are rewritten here; the rest of the
				// panel is left as HousePanelInfo drew it.
				House_Panel.transform.FindChild("House_Text/MyHouseNumLabel").GetComponent <UILabel>().text = string.Format("{0} {1}{2}", TextData[907], (house[HouseNum].Num - house[HouseNum].HouseLoanMoney.Count), TextData[908]);
				House_Panel.transform.FindChild("House_Text/MyHouseLoan").GetComponent <UILabel>().text = string.Format("{0} {1}{2}", TextData[909], house[HouseNum].HouseLoanMoney.Count, TextData[908]);


				// The next repay price becomes the new front entry, or 0 with a greyed button once
				// the list is empty.
				if(house[HouseNum].HouseLoanMoney.Count >= 1){

					House_Panel.transform.FindChild ("PayBackButton/PriceLabel").GetComponent <UILabel> ().text = string.Format ("{0} {1}", TextData [4], moneyPrintString (house [HouseNum].HouseLoanMoney [0]));
					House_Panel.transform.FindChild ("PayBackButton").GetComponent <UIButton> ().defaultColor = new Color (1, 1, 1);


				}else{

					House_Panel.transform.FindChild ("PayBackButton/PriceLabel").GetComponent <UILabel> ().text = string.Format ("{0} {1}", TextData [4], "0");
					House_Panel.transform.FindChild ("PayBackButton").GetComponent <UIButton> ().defaultColor = new Color (0.5f, 0.5f, 0.5f);
					
				}

				SoundEffect_Select  (6);



				LoanUpdate();


			}else{


				SystemMessage(TextData[3746]);
				
				
			}


		}else if(house[HouseNum].HouseLoanMoney.Count == 0){


			SystemMessage(TextData[3745]);


		}

		



	}





	///////////부동산이펙트/////////////////

	public void HouseMiniAni(House house, int a){


		// Mode 1 follows a purchase and mode 2 follows a sale. Both read the Num the caller has
		// already updated, and any other value does nothing.
		switch(a){


		case 1:

			// Num 1 means the first unit has just arrived, so the mini house is switched on and
			// faded in. Later units only replay the scale pulse.
			if(house.Num == 1){

				TabClose();

				// WorldChange is called only while the mini view sits at local x -500.
				if(HouseMini.transform.localPosition.x == -500){
					
					WorldChange();
					
				}

				HouseMini.transform.FindChild("HouseMini_" + house.Id).gameObject.SetActive(true);
				HouseMini.transform.FindChild("HouseMini_" + house.Id).GetComponent <TweenAlpha>().to = 1;


				HouseMini.transform.FindChild("HouseMini_" + house.Id).GetComponent <TweenAlpha> ().Play(true);

				// ResetToBeginning before Play restarts the tween from its start, even if an
				// earlier run has finished.
				HouseMini.transform.FindChild("HouseMini_" + house.Id + "/HouseMini_Image").GetComponent <TweenScale> ().ResetToBeginning();
				HouseMini.transform.FindChild("HouseMini_" + house.Id + "/HouseMini_Image").GetComponent <TweenScale> ().Play(true);


			}else if(house.Num > 1){


				HouseMini.transform.FindChild("HouseMini_" + house.Id + "/HouseMini_Image").GetComponent <TweenScale> ().ResetToBeginning();
				HouseMini.transform.FindChild("HouseMini_" + house.Id + "/HouseMini_Image").GetComponent <TweenScale> ().Play(true);


			}
			

			break;



		case 2:


			// After the last unit is sold, the mini house fades out. The vacancy label still gets
			// the current count, but its marker is hidden.
			if(house.Num <= 0){

				HouseMini.transform.FindChild("HouseMini_" + house.Id).GetComponent <TweenAlpha>().to = 0;
				HouseMini.transform.FindChild("HouseMini_" + house.Id).GetComponent <TweenAlpha> ().ResetToBeginning();
				HouseMini.transform.FindChild("HouseMini_" + house.Id).GetComponent <TweenAlpha>().Play(true);

				HouseMini.transform.FindChild("HouseMini_" + house.Id + "/HouseMini_Empty/HouseMinEmpty_Label").GetComponent <UILabel>().text = "[" + TextData[15] + " "+ house.HouseEmpty + TextData[11] + "]";
				HouseMini.transform.FindChild("HouseMini_" + house.Id + "/HouseMini_Empty").gameObject.SetActive(false);
			}else if(house.Num >= 1){

				HouseMini.transform.FindChild("HouseMini_" + house.Id + "/HouseMini_Image").GetComponent <TweenHeight> ().ResetToBeginning();
				HouseMini.transform.FindChild("HouseMini_" + house.Id + "/HouseMini_Image").GetComponent <TweenHeight> ().Play(true);


				// The vacancy marker shows only while HouseEmpty is 1 or more.
				if(house.HouseEmpty >= 1){

					HouseMini.transform.FindChild("HouseMini_" + house.Id + "/HouseMini_Empty/HouseMinEmpty_Label").GetComponent <UILabel>().text = "[" + TextData[15] + " "+ house.HouseEmpty + TextData[11] + "]";
					HouseMini.transform.FindChild("HouseMini_" + house.Id + "/HouseMini_Empty").gameObject.SetActive(true);

				}else{

					HouseMini.transform.FindChild("HouseMini_" + house.Id + "/HouseMini_Empty").gameObject.SetActive(false);


				}
			}

			break;




		}

	}


	/// <summary>
	/// Pays rent for each house 1..HouseMax that has units logged on the current day and at least
	/// one unit owned. The payable count is HouseDay[Day] minus HouseEmptyCount.
	/// </summary>
	private void HouseMiniMoney(){


		for(int i = 1; i <= HouseMax;  i++){


			if(house[i].HouseDay[gamedata.Day] >= 1 && house[i].Num >= 1){

				if(house[i].HouseDay[gamedata.Day] - house[i].HouseEmptyCount >= 1){


					// Random.Range with int arguments excludes the upper bound, so Over is 1..13
					// and about one payment in 13 becomes overdue instead of being paid.
					int Over = Random.Range(1, 14);

					
					if(Over == 1){

						// The unpaid rent adds to any earlier Overdue total. HouseEmptyCount is
						// not cleared on this branch, unlike the paid branch.
						house[i].Overdue += (decimal)(house[i].HouseDay[gamedata.Day] - house[i].HouseEmptyCount) * house[i].RentPrice;

						HouseOverdue(house[i]);

					}else{

						// Example: 3 units logged, 1 empty and rent 200 adds 400 money and 2 ×
						// HouseReputation reputation.
						gamedata.TotalMoney += (decimal)(house[i].HouseDay[gamedata.Day] - house[i].HouseEmptyCount) * house[i].RentPrice;

						gamedata.Reputation += (ulong)((house[i].HouseDay[gamedata.Day] - house[i].HouseEmptyCount) * house[i].HouseReputation);

						GameInit ();





						// Popups and the height bounce appear only while the mini view is active;
						// money and reputation are added either way.
						if(HouseMini.activeSelf == true){

							GameObject HouseMiniMoney = (GameObject)Instantiate(HouseMoneyUpObj, base.transform.position, Quaternion.identity);
							GameObject HouseMiniReputation = (GameObject)Instantiate(HouseReputationUpObj, base.transform.position, Quaternion.identity);

							HouseMiniMoney.transform.parent = HouseMini.transform.FindChild("HouseMini_" + i);
							HouseMiniReputation.transform.parent = HouseMini.transform.FindChild("HouseMini_" + i);


							HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Image").GetComponent <TweenHeight> ().ResetToBeginning();
							HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Image").GetComponent <TweenHeight> ().Play(true);

							HouseMiniMoney.GetComponent <UILabel> ().text = string.Format("{0} {1}", TextData[4], moneyPrintString((decimal)(house[i].HouseDay[gamedata.Day] - house[i].HouseEmptyCount) * house[i].RentPrice));

							HouseMiniMoney.transform.localScale = new Vector3 (1, 1, 1);
							HouseMiniMoney.transform.localPosition = new Vector3(0, 0, 0);
							HouseMiniMoney.GetComponent <TweenPosition> ().from = new Vector3 (0, 50, 0);
							HouseMiniMoney.GetComponent <TweenPosition> ().to = new Vector3 (0, 100, 0);


							if(HouseMini.activeSelf == true){

								SoundEffect_Select  (1);

							}
							
							HouseMiniReputation.GetComponent <UILabel> ().text = string.Format("{0}   {1}", "+", (house[i].HouseDay[gamedata.Day] * house[i].HouseReputation));
							HouseMiniReputation.transform.localScale = new Vector3 (1, 1, 1);
							HouseMiniReputation.transform.localPosition = new Vector3(0, 0, 0);
							HouseMiniReputation.GetComponent <TweenPosition> ().from = new Vector3 (-20, 80, 0);
							HouseMiniReputation.GetComponent <TweenPosition> ().to = new Vector3 (-20, 130, 0);

						}

						// The vacancy credit is used up once a payment goes through.
						house[i].HouseEmptyCount = 0;

					}


				}else if(house[i].HouseDay[gamedata.Day] - house[i].HouseEmptyCount <= 0){


					// When the empty count covers today's units, the remainder carries forward;
					// e.g. 2 logged with EmptyCount 5 gives net -3, so EmptyCount becomes 3 and no
					// rent is paid.
					house[i].HouseEmptyCount = -(house[i].HouseDay[gamedata.Day] - house[i].HouseEmptyCount);


				}



			}


		}

	}




	/// <summary>
	/// Marks a house as overdue. The badge HouseMini_Overdue_&lt;Id&gt; is switched on with the
	/// running Overdue total whether or not the mini view is active; the floating popup and the
	/// sound appear only when it is.
	/// </summary>
	private void HouseOverdue(House house){



		if(HouseMini.activeSelf == true){
			
			GameObject HousePanelOverdueObj = (GameObject)Instantiate(HouseEmptyObj, base.transform.position, Quaternion.identity);
			
			HousePanelOverdueObj.transform.parent = HouseMini.transform.FindChild("HouseMini_" + house.Id);
			
			HousePanelOverdueObj.transform.localScale = new Vector3 (1, 1, 1);
			HousePanelOverdueObj.transform.localPosition = new Vector3(0, 100, 0);
			HousePanelOverdueObj.transform.GetComponent <TweenPosition> ().from = new Vector3 (0, 100, 0);
			HousePanelOverdueObj.transform.GetComponent <TweenPosition> ().to = new Vector3 (0, 150, 0);
			HousePanelOverdueObj.GetComponent <UILabel> ().text = string.Format("{0}", TextData[960]);
			
		}
		
		HouseMini.transform.FindChild("HouseMini_" + house.Id + "/HouseMini_Overdue_" + house.Id).gameObject.SetActive(true);
		HouseMini.transform.FindChild("HouseMini_" + house.Id + "/HouseMini_Overdue_" + house.Id + "/HouseMini_Notify_Label").GetComponent <UILabel> ().text = string.Format("{0}\n{1} {2}", TextData[961], TextData[4], moneyPrintString(house.Overdue));

		if(HouseMini.activeSelf == true){
			
			SoundEffect_Select  (7);
			
		}


	}




	/// <summary>
	/// Ages overdue debts by one step per call. A house with Overdue above 0 goes from OverdueCount
	/// 0 to 1, and on the next call the debt is zeroed and its badge hidden without crediting any
	/// money, unless HouseOverdueTouch collected it first.
	/// </summary>
	private void HouseOverdueCount(){


		for(int i = 1; i <= HouseMax;  i++){



			if(house[i].OverdueCount == 1){
				
				house[i].Overdue = 0;
				house[i].OverdueCount = 0;


				HouseMini.transform.FindChild("HouseMini_" + house[i].Id + "/HouseMini_Overdue_" + house[i].Id).gameObject.SetActive(false);

				// The popup, message and sound need the active mini view; the clearing above
				// happens either way.
				if(HouseMini.activeSelf == true){
					
					GameObject HouseOverdueObj = (GameObject)Instantiate(WorkMoneyUpObj, base.transform.position, Quaternion.identity);
					
					HouseOverdueObj.transform.parent = HouseMini.transform.FindChild("HouseMini_" + house[i].Id);
					
					HouseOverdueObj.transform.localScale = new Vector3 (1, 1, 1);
					HouseOverdueObj.transform.localPosition = new Vector3(0, 100, 0);
					HouseOverdueObj.transform.GetComponent <TweenPosition> ().from = new Vector3 (0, 100, 0);
					HouseOverdueObj.transform.GetComponent <TweenPosition> ().to = new Vector3 (0, 150, 0);
					HouseOverdueObj.GetComponent <UILabel> ().text = string.Format("{0}", TextData[962]);

					SystemMessage(TextData[3747]);



					if(HouseMini.activeSelf == true){
						
						SoundEffect_Select  (4);
						
					}



				}
			}else if(house[i].Overdue > 0){
				
				house[i].OverdueCount ++;
				
				
			}
			
		}
		
	}


	/// <summary>
	/// Collects a house's overdue rent when its badge is tapped. The house index is read from the
	/// badge's name.
	/// </summary>
	public void HouseOverdueTouch(GameObject HouseMini_Overdue){


		if(HouseMini.activeSelf == true){


			SoundEffect_Select  (2);


		}

		int Count = 0;
		// The prefix "HouseMini_Overdue_" is 18 characters, so the digits start at index 18.
		// "HouseMini_Overdue_7" (length 19) gives 7 and "HouseMini_Overdue_12" (length 20) gives
		// 12; any other length leaves Count at 0.
		int Num = HouseMini_Overdue.name.Length;

		if(Num == 19){

			Count = System.Convert.ToInt32(HouseMini_Overdue.name.Substring(18,1));

		}
		if(Num == 20){

			Count = System.Convert.ToInt32(HouseMini_Overdue.name.Substring(18,2));

		}


		HouseMini_Overdue.SetActive (false);

		// The full accumulated Overdue is credited. Both Overdue and OverdueCount are then cleared
		// below, so HouseOverdueCount will not act on this debt.
		gamedata.TotalMoney += house[Count].Overdue;


		if(HouseMini.activeSelf == true){
			
			GameObject HouseOverdueObj = (GameObject)Instantiate(HouseMoneyUpObj, base.transform.position, Quaternion.identity);
			
			HouseOverdueObj.transform.parent = HouseMini.transform.FindChild("HouseMini_" + house[Count].Id);
			
			HouseOverdueObj.transform.localScale = new Vector3 (1, 1, 1);
			HouseOverdueObj.transform.localPosition = new Vector3(0, 100, 0);
			HouseOverdueObj.transform.GetComponent <TweenPosition> ().from = new Vector3 (0, 100, 0);
			HouseOverdueObj.transform.GetComponent <TweenPosition> ().to = new Vector3 (0, 150, 0);
			HouseOverdueObj.GetComponent <UILabel> ().text = string.Format("{0}\n{1}{2}", TextData[963], TextData[4], moneyPrintString(house[Count].Overdue));


			
		

		}
		
		house[Count].Overdue = 0;
		house[Count].OverdueCount = 0;
		

	}




	

	/// <summary>
	/// Shows the fixed cooldown message; it takes no house and changes no state.
	/// </summary>
	public void HouseCooltime_Message(){


		SystemMessage(TextData[3748]);




	}




	

}
