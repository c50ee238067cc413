/*
 * Builds the info tab's summary figures from city, house, company, item and NPC data and writes
 * them into labels. It also toggles the company list, the country list and its four region
 * sub-panels, sends boost buttons to confirmation dialogs depending on the gem count, and opens or
 * closes the house detail panel. CompanyTab and CountryTab first call the handler of any other
 * open tab or list, so the panel being opened is not shown on top of another. Each region tab
 * stores its index in CountryTabSelect, which CountryTab reads to reopen the region last chosen.
 * House_Panel's name carries the selected house index from the opening call to the closing call.
 */
using UnityEngine;
using System;
using UnityEngine.Purchasing;
using UnityEngine.Advertisements;

public partial class GameManager : Nas.EventHandler, IStoreListener
{
	/// <summary>
	/// Cities are grouped six per country with 1-based indices 6i-5 through 6i, so country 1 uses
	/// city[1..6] and country 2 uses city[7..12]; city[0] is never read. A country is counted when
	/// its bought share of land reaches 100 percent.
	/// </summary>
	private void InfoPanel() {
		int country = 0;
		
		for(int i=1; i<=CountryMax; i++) {
			int totalLand = city[6*i-5].CityLand + city[6*i-4].CityLand + city[6*i-3].CityLand + city[6*i-2].CityLand + city[6*i-1].CityLand + city[6*i].CityLand;
			// Each city adds its land times its CityLandBuy percentage, for example land 200 at 50
			// gives 100, and the int cast truncates only the final sum.
			int buyLand = (int)(city[6*i-5].CityLand * city[6*i-5].CityLandBuy * 0.01 + city[6*i-4].CityLand * city[6*i-4].CityLandBuy * 0.01 + city[6*i-3].CityLand * city[6*i-3].CityLandBuy * 0.01 + city[6*i-2].CityLand * city[6*i-2].CityLandBuy * 0.01 + city[6*i-1].CityLand * city[6*i-1].CityLandBuy * 0.01 + city[6*i].CityLand * city[6*i].CityLandBuy * 0.01);
			// The percentage is truncated, not rounded: buyLand 119 over totalLand 120 is 99.17,
			// which becomes 99 and does not count the country.
			int AcqPercernt = (int)(((double)buyLand/(double)totalLand)*100d);
			
			if(AcqPercernt >= 100) {
				country += 1;
			}
		}
		
		// Net assets in decimal: each house's count times price, plus the TotalPrice of companies
		// at 100 or more MAPer, minus the loan, plus cash. Num is cast to decimal before the
		// multiply, so the product is computed in decimal.
		decimal house_box = 0;
		int house_empty = 0;
		for(int j=1; j<=HouseMax; j++) {
			house_box += (decimal)house[j].Num * house[j].Price;
			house_empty += house[j].HouseEmpty;
		}
		for(int k=1; k<=CompanyMax; k++) {
			if(company[k].MAPer >= 100) {
				house_box += company[k].TotalPrice;
			}
		}
		house_box -= gamedata.Loan;
		house_box += gamedata.TotalMoney;
		
		// The empty-house sum is shown as 0 whenever it comes out negative.
		if(house_empty < 0) {
			house_empty = 0;
		}
		
		decimal item_box = 0;
		// Item slots 1 to 68 are fixed here and item[0] is not counted; the value is count times
		// unit price.
		for(int l=1; l<=68; l++) {
			item_box += (decimal)item[l].itemNum * item[l].itemPrice;
		}
		
		// Every label is found by name along the path InfoGrid/InfoBox under Tab5_Panel, so
		// renaming any of these scene objects makes the lookup return null and the chained
		// GetComponent call throw.
		Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("TotalCountry_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", country, TextData[20]);
		Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("TotalAsset_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(house_box));
		Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("TotalMoney_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(gamedata.TotalMoney));
		Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("LoanMoney_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(gamedata.Loan));
		// The bracketed hex prefix is a colour tag in the label markup, so the parenthesised
		// empty-house count after TextData[826] is drawn in red.
		Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("MonthMoneyText_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2} {3}{4}{5}", TextData[826], "[FF0000](", TextData[15], house_empty, TextData[11], ")");
		// Monthly figure shown is income minus the loan's monthly payment, so it can be negative.
		Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("MonthMoney_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(gamedata.MonthMoney-gamedata.LoanMonthPay));
		Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("Item_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(item_box));
		Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("Donation_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(gamedata.Donation));
		Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("BonusEstate_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", gamedata.ResetHouseBonus, TextData[11]);
		// Gold is printed as a raw count followed by a literal "t" instead of going through
		// moneyPrintString.
		Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("Gold_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", gamedata.gold, "t");
		
		// Fourteen NPCs are checked in a fixed order and mapped to icon slots Secretary_1 to
		// Secretary_14 (npc_1, 3, 4, 9, 12, 13, 5, 11, 96, 8, 23, 25, 27, 28). Each icon is set
		// active or inactive on every call, so an icon left from an earlier call is cleared, and
		// monthPay is summed for each NPC whose secretary flag is 1.
		decimal SecretaryPay = 0;
		if(npc_1.secretary == 1) {
			SecretaryPay += npc_1.monthPay;
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_1").gameObject.SetActive(true);
		}
		else {
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_1").gameObject.SetActive(false);
		}
		if(npc_3.secretary == 1) {
			SecretaryPay += npc_3.monthPay;
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_2").gameObject.SetActive(true);
		}
		else {
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_2").gameObject.SetActive(false);
		}
		if(npc_4.secretary == 1) {
			SecretaryPay += npc_4.monthPay;
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_3").gameObject.SetActive(true);
		}
		else {
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_3").gameObject.SetActive(false);
		}
		if(npc_9.secretary == 1) {
			SecretaryPay += npc_9.monthPay;
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_4").gameObject.SetActive(true);
		}
		else {
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_4").gameObject.SetActive(false);
		}
		if(npc_12.secretary == 1) {
			SecretaryPay += npc_12.monthPay;
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_5").gameObject.SetActive(true);
		}
		else {
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_5").gameObject.SetActive(false);
		}
		if(npc_13.secretary == 1) {
			SecretaryPay += npc_13.monthPay;
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_6").gameObject.SetActive(true);
		}
		else {
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_6").gameObject.SetActive(false);
		}
		if(npc_5.secretary == 1) {
			SecretaryPay += npc_5.monthPay;
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_7").gameObject.SetActive(true);
		}
		else {
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_7").gameObject.SetActive(false);
		}
		if(npc_11.secretary == 1) {
			SecretaryPay += npc_11.monthPay;
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_8").gameObject.SetActive(true);
		}
		else {
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_8").gameObject.SetActive(false);
		}
		if(npc_96.secretary == 1) {
			SecretaryPay += npc_96.monthPay;
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_9").gameObject.SetActive(true);
		}
		else {
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_9").gameObject.SetActive(false);
		}
		if(npc_8.secretary == 1) {
			SecretaryPay += npc_8.monthPay;
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_10").gameObject.SetActive(true);
		}
		else {
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_10").gameObject.SetActive(false);
		}
		if(npc_23.secretary == 1) {
			SecretaryPay += npc_23.monthPay;
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_11").gameObject.SetActive(true);
		}
		else {
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_11").gameObject.SetActive(false);
		}
		if(npc_25.secretary == 1) {
			SecretaryPay += npc_25.monthPay;
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_12").gameObject.SetActive(true);
		}
		else {
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_12").gameObject.SetActive(false);
		}
		if(npc_27.secretary == 1) {
			SecretaryPay += npc_27.monthPay;
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_13").gameObject.SetActive(true);
		}
		else {
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_13").gameObject.SetActive(false);
		}
		if(npc_28.secretary == 1) {
			SecretaryPay += npc_28.monthPay;
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_14").gameObject.SetActive(true);
		}
		else {
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_14").gameObject.SetActive(false);
		}
		// Reposition runs after all fourteen icons have been switched so the grid lays out its
		// children again for the new set of active icons.
		Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").GetComponent<UIGrid>().Reposition();
		
		// The pay label is shown only when the total is at least 1, so a total of 0, or a
		// fractional total below 1, hides it.
		if(SecretaryPay >= 1) {
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryPay_Label").gameObject.SetActive(true);
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryPay_Label").GetComponent<UILabel>().text = string.Format("{0}{1} {2} {3}{4}", "(", TextData[827], TextData[4], moneyPrintString(SecretaryPay), ")");
		}
		else {
			Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryPay_Label").gameObject.SetActive(false);
		}
	}
	
	/// <summary>
	/// Toggles the company list. Before that it calls the button handler of each main tab panel
	/// that is active (item sub-tabs 2 to 4 count as tab 2) and calls CountryTab if the country
	/// list is open. The open or closed check below reads CompanyTab_Panel only after those calls.
	/// </summary>
	public void CompanyTab() {
		if(Tab1_Panel.activeSelf) {
			TabButton_1();
		}
		if(Tab2_Panel.activeSelf || ItemTab2_Panel.activeSelf || ItemTab3_Panel.activeSelf || ItemTab4_Panel.activeSelf) {
			TabButton_2();
		}
		if(Tab3_Panel.activeSelf) {
			TabButton_3();
		}
		if(Tab4_Panel.activeSelf) {
			TabButton_4();
		}
		if(Tab5_Panel.activeSelf) {
			TabButton_5();
		}
		if(CountrySubTabList.activeSelf) {
			CountryTab();
		}
		
		// Opening highlights Tab4_Button with the JinBlue sprite, hides the item sub-tab buttons
		// and restarts HouseList_BG's alpha tween from the beginning.
		if(!CompanyTab_Panel.activeSelf) {
			SoundEffect_Select(10);
			CompanyList_BG.SetActive(true);
			CompanyTab_Panel.SetActive(true);
			Tab4_Button.normalSprite = "Button_JinBlue";
			ItemTabButtonList.SetActive(false);
			HouseList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
			HouseList_BG.GetComponent<TweenAlpha>().Play(true);
			
			// Company entries 2 and 15 have a second logo label with a _J suffix. The visible one
			// is chosen from sysLanguage on every open, so a language change takes effect the next
			// time the list is opened.
			if(sysLanguage == "Japanese") {
				CompanyListObj [2].transform.FindChild ("CompanyLogo").FindChild ("CompanyLogo_Label_2").gameObject.SetActive (false);
				CompanyListObj [2].transform.FindChild ("CompanyLogo").FindChild ("CompanyLogo_Label_2_J").gameObject.SetActive (true);
				CompanyListObj [15].transform.FindChild ("CompanyLogo").FindChild ("CompanyLogo_Label_15").gameObject.SetActive (false);
				CompanyListObj [15].transform.FindChild ("CompanyLogo").FindChild ("CompanyLogo_Label_15_J").gameObject.SetActive (true);
			}
			else {
				CompanyListObj [2].transform.FindChild ("CompanyLogo").FindChild ("CompanyLogo_Label_2").gameObject.SetActive (true);
				CompanyListObj [2].transform.FindChild ("CompanyLogo").FindChild ("CompanyLogo_Label_2_J").gameObject.SetActive (false);
				CompanyListObj [15].transform.FindChild ("CompanyLogo").FindChild ("CompanyLogo_Label_15").gameObject.SetActive (true);
				CompanyListObj [15].transform.FindChild ("CompanyLogo").FindChild ("CompanyLogo_Label_15_J").gameObject.SetActive (false);
			}
		}
		else if(CompanyTab_Panel.activeSelf) {
			// Closing hides the list and its background and sets the Tab4 sprite back to
			// Button_Blue; ItemTabButtonList is not touched here.
			SoundEffect_Select(10);
			CompanyList_BG.SetActive(false);
			CompanyTab_Panel.SetActive(false);
			Tab4_Button.normalSprite = "Button_Blue";
		}
	}
	
	/// <summary>
	/// Toggles the country list the same way CompanyTab toggles the company list. It closes any
	/// open main tab and, if the company panel is active, calls CompanyTab first.
	/// </summary>
	public void CountryTab() {
		if(Tab1_Panel.activeSelf) {
			TabButton_1();
		}
		if(Tab2_Panel.activeSelf || ItemTab2_Panel.activeSelf || ItemTab3_Panel.activeSelf || ItemTab4_Panel.activeSelf) {
			TabButton_2();
		}
		if(Tab3_Panel.activeSelf) {
			TabButton_3();
		}
		if(Tab4_Panel.activeSelf) {
			TabButton_4();
		}
		if(Tab5_Panel.activeSelf) {
			TabButton_5();
		}
		if(CompanyTab_Panel.activeSelf) {
			CompanyTab();
		}
		
		if(!CountrySubTabList.activeSelf) {
			SoundEffect_Select(10);
			CountryList_BG.SetActive(true);
			
			// All four sub-tab buttons are reset to white, and then only the selected one gets the
			// 0.7 grey tint that marks it as current.
			CountrySubTabList.transform.FindChild("CountryTabButton_1").GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
			CountrySubTabList.transform.FindChild("CountryTabButton_2").GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
			CountrySubTabList.transform.FindChild("CountryTabButton_3").GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
			CountrySubTabList.transform.FindChild("CountryTabButton_4").GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
			
			// CountryTabSelect, 0 to 3, picks which region opens. Asia and Europe have their panel
			// turned on here. America and Africa go through their own tab methods, which also play
			// the select sound, switch the other region panels off and set the button colours. Any
			// other value opens no region panel.
			if(CountryTabSelect == 0) {
				CountryTabAsia_Panel.SetActive(true);
				CountrySubTabList.transform.FindChild("CountryTabButton_1").GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);
			}
			else if(CountryTabSelect == 1) {
				CountryTabEurope_Panel.SetActive(true);
				CountrySubTabList.transform.FindChild("CountryTabButton_2").GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);
			}
			else if(CountryTabSelect == 2) {
				CountryAmerica_Tab();
				CountrySubTabList.transform.FindChild("CountryTabButton_3").GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);
			}
			else if(CountryTabSelect == 3) {
				CountryAfrica_Tab();
				CountrySubTabList.transform.FindChild("CountryTabButton_4").GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);
			}
			CountryTab_Button.normalSprite = "Button_JinBlue";
			CountrySubTabList.SetActive(true);
			ItemTabButtonList.SetActive(false);
			CountryList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
			CountryList_BG.GetComponent<TweenAlpha>().Play(true);
		}
		else if(CountrySubTabList.activeSelf) {
			SoundEffect_Select(10);
			CountryList_BG.SetActive(false);
			CountryTabAsia_Panel.SetActive(false);
			CountryTabEurope_Panel.SetActive(false);
			CountryTabAmerica_Panel.SetActive(false);
			CountryTabAfrica_Panel.SetActive(false);
			CountrySubTabList.SetActive(false);
			CountryTab_Button.normalSprite = "Button_Blue";
		}
	}
	
	/// <summary>
	/// Selects the Asia region. The index is stored before the check so CountryTab reopens Asia
	/// later. If Asia is already showing, only the sound plays and the background fade restarts.
	/// </summary>
	public void CountryAsia_Tab() {
		CountryTabSelect = 0;
		
		if(!CountryTabAsia_Panel.activeSelf) {
			SoundEffect_Select(10);
			CountryList_BG.SetActive(true);
			CountryTabAsia_Panel.SetActive(true);
			CountryTabEurope_Panel.SetActive(false);
			CountryTabAmerica_Panel.SetActive(false);
			CountryTabAfrica_Panel.SetActive(false);
			// Asia's button gets the grey tint and the other three are reset to white, matching
			// the marking used in CountryTab.
			CountrySubTabList.transform.FindChild("CountryTabButton_1").GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);
			CountrySubTabList.transform.FindChild("CountryTabButton_2").GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
			CountrySubTabList.transform.FindChild("CountryTabButton_3").GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
			CountrySubTabList.transform.FindChild("CountryTabButton_4").GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
			CountryList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
			CountryList_BG.GetComponent<TweenAlpha>().Play(true);
		}
		else if(CountryTabAsia_Panel.activeSelf) {
			SoundEffect_Select(10);
			CountryList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
			CountryList_BG.GetComponent<TweenAlpha>().Play(true);
		}
	}
	
	/// <summary>
	/// Selects Europe with index 1. It shows only the Europe panel and tints button 2, or, if
	/// Europe is already open, just replays the sound and the fade.
	/// </summary>
	public void CountryEurope_Tab() {
		CountryTabSelect = 1;
		
		if(!CountryTabEurope_Panel.activeSelf) {
			SoundEffect_Select(10);
			CountryList_BG.SetActive(true);
			CountryTabAsia_Panel.SetActive(false);
			CountryTabEurope_Panel.SetActive(true);
			CountryTabAmerica_Panel.SetActive(false);
			CountryTabAfrica_Panel.SetActive(false);
			CountrySubTabList.transform.FindChild("CountryTabButton_1").GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
			CountrySubTabList.transform.FindChild("CountryTabButton_2").GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);
			CountrySubTabList.transform.FindChild("CountryTabButton_3").GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
			CountrySubTabList.transform.FindChild("CountryTabButton_4").GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
			CountryList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
			CountryList_BG.GetComponent<TweenAlpha>().Play(true);
		}
		else if(CountryTabEurope_Panel.activeSelf) {
			SoundEffect_Select(10);
			CountryList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
			CountryList_BG.GetComponent<TweenAlpha>().Play(true);
		}
	}
	
	/// <summary>
	/// Selects America with index 2. CountryTab also calls this when reopening with that index, so
	/// in that case the panel is still inactive and this branch does the full switch.
	/// </summary>
	public void CountryAmerica_Tab() {
		CountryTabSelect = 2;
		
		if(!CountryTabAmerica_Panel.activeSelf) {
			SoundEffect_Select(10);
			CountryList_BG.SetActive(true);
			CountryTabAsia_Panel.SetActive(false);
			CountryTabEurope_Panel.SetActive(false);
			CountryTabAmerica_Panel.SetActive(true);
			CountryTabAfrica_Panel.SetActive(false);
			CountrySubTabList.transform.FindChild("CountryTabButton_1").GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
			CountrySubTabList.transform.FindChild("CountryTabButton_2").GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
			CountrySubTabList.transform.FindChild("CountryTabButton_3").GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);
			CountrySubTabList.transform.FindChild("CountryTabButton_4").GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
			CountryList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
			CountryList_BG.GetComponent<TweenAlpha>().Play(true);
		}
		else if(CountryTabAmerica_Panel.activeSelf) {
			SoundEffect_Select(10);
			CountryList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
			CountryList_BG.GetComponent<TweenAlpha>().Play(true);
		}
	}
	
	/// <summary>
	/// Selects Africa with index 3. It follows the same open or replay pattern as the other region
	/// tabs and tints button 4.
	/// </summary>
	public void CountryAfrica_Tab() {
		CountryTabSelect = 3;
		
		if(!CountryTabAfrica_Panel.activeSelf) {
			SoundEffect_Select(10);
			CountryList_BG.SetActive(true);
			CountryTabAsia_Panel.SetActive(false);
			CountryTabEurope_Panel.SetActive(false);
			CountryTabAmerica_Panel.SetActive(false);
			CountryTabAfrica_Panel.SetActive(true);
			CountrySubTabList.transform.FindChild("CountryTabButton_1").GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
			CountrySubTabList.transform.FindChild("CountryTabButton_2").GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
			CountrySubTabList.transform.FindChild("CountryTabButton_3").GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
			CountrySubTabList.transform.FindChild("CountryTabButton_4").GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);
			CountryList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
			CountryList_BG.GetComponent<TweenAlpha>().Play(true);
		}
		else if(CountryTabAfrica_Panel.activeSelf) {
			SoundEffect_Select(10);
			CountryList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
			CountryList_BG.GetComponent<TweenAlpha>().Play(true);
		}
	}
	
	/// <summary>
	/// This boost costs at least 2 gems; with enough gems it opens the Confirm_Btn3 dialog with
	/// code 3. Otherwise it shows message TextData[3738] and, only when the Unity Ads
	/// "rewardedVideo" placement reports ready, also opens Confirm_Btn2 with code 7.
	/// </summary>
	public void SpeedUpMeditation() {
		if(gamedata.gem >= 2) {
			Confirm_Btn3(3);
		}
		else {
			SystemMessage(TextData[3738]);
			if(Advertisement.IsReady("rewardedVideo")) {
				Confirm_Btn2(7);
			}
		}
	}
	
	/// <summary>
	/// Needs 1 gem and opens Confirm_Btn3 with code 1, using the same gem shortfall and ad offer
	/// path as SpeedUpMeditation.
	/// </summary>
	public void Alba_Btn() {
		if(gamedata.gem >= 1) {
			Confirm_Btn3(1);
		}
		else {
			SystemMessage(TextData[3738]);
			if(Advertisement.IsReady("rewardedVideo")) {
				Confirm_Btn2(7);
			}		
		}
	}
	
	/// <summary>
	/// Opens Confirm_Btn2 with code 6 directly, with no gem or ad readiness check.
	/// </summary>
	public void GemGet_Btn() {
		Confirm_Btn2(6);
	}
	
	/// <summary>
	/// Needs 1 gem and opens Confirm_Btn3 with code 2; with fewer gems it shows the message and
	/// offers the rewarded video when one is ready.
	/// </summary>
	public void Advertise() {
		if(gamedata.gem >= 1) {
			Confirm_Btn3(2);
		}
		else {
			SystemMessage(TextData[3738]);
			if(Advertisement.IsReady("rewardedVideo")) {
				Confirm_Btn2(7);
			}
		}
	}
	
	/// <summary>
	/// Toggles the house detail panel for the clicked house box. Opening hides Tab1_Panel and sets
	/// TimeScaleFactor to 0; closing sets it back to 1 and shows Tab1_Panel again.
	/// </summary>
	public void HousePurchase(GameObject houseBox) {
		if(!House_Panel.activeInHierarchy) {
			Tab1_Panel.SetActive(false);
			SoundEffect_Select(12);
			TimeScaleFactor = 0;
			House_Panel.SetActive(true);
			House_Panel.GetComponent<TweenScale>().ResetToBeginning();
			House_Panel.GetComponent<TweenScale>().Play(true);
			// The panel takes the box's name so the closing branch can rebuild the mini image's
			// name. The name must be a numeric house index: Convert.ToInt32 throws on a
			// non-numeric name, and the index is used directly into house.
			House_Panel.name = houseBox.name;
			HousePanelInfo(house[Convert.ToInt32(houseBox.name)]);
		}
		else if(House_Panel.activeInHierarchy) {
			SoundEffect_Select(12);
			TimeScaleFactor = 1;
			// GameObject.Find returns null when no active object has this name, and then the alpha
			// assignment throws; the mini image's alpha is set to 0 when the panel closes.
			GameObject HousePowerImage = GameObject.Find("HouseMini_Image_" + House_Panel.name);
			HousePowerImage.GetComponent<UISprite>().alpha = 0;
			House_Panel.SetActive(false);
			Tab1_Panel.SetActive(true);
		}
	}
}
