/*
 * Fills the country panel for one country and one selected city, working on the shared city and
 * country arrays, the TextData strings and the Country_Panel hierarchy. A country's cities sit in
 * six consecutive 1-based city slots, so country n owns slots 6n-5 through 6n. From those six
 * cities the code derives total land, owned land, percent owned and estate profit, and it
 * recomputes two per-country values, the estate cap and the monthly estate profit, before the
 * labels read them. CityButton is the click entry point: it turns the clicked button into a city
 * number and redraws the whole panel. CityLandRate turns a city's price-rate step into up and down
 * arrow images.
 */
using UnityEngine;

using System;

using UnityEngine.Purchasing;

public partial class GameManager : Nas.EventHandler, IStoreListener
{
	/// <summary>
	/// Rebuilds every label, sprite, indicator and button state on the panel for country index and
	/// its city number cityIndex. cityIndex is expected to be 1 to 6, because it picks both a city
	/// slot and a "CityButton_" child by name. Every text is rewritten on each call, so calling it
	/// again simply refreshes the panel.
	/// </summary>
	void CountryInfo_Panel_Info(int index, int cityIndex)
	{
		// Stores the selected city number (1 to 6) in a label rather than its global slot.
		Country_Panel.transform.FindChild("CityID_Label").GetComponent<UILabel>().text = cityIndex.ToString();

		// Maps the local city number to its global slot: 6*index - 6 + cityIndex. For example,
		// index 2 and cityIndex 3 give 12 - 3 = 9, the third of slots 7 to 12.
		int CityID = (6 * index) - (6 - cityIndex);

		// Country name, image and the estate figures below are read through the selected city's
		// own CountryIndex, while the auto-buy block further down reads country[index] directly.
		Country_Panel.transform.FindChild("CountryName_Label").GetComponent<UILabel>().text = country[city[CityID].CountryIndex].CountryName;
		Country_Panel.transform.FindChild("Country").FindChild("TerritoryImage").GetComponent<UISprite>().spriteName = country[city[CityID].CountryIndex].CountryImage;

		// Static captions come from fixed TextData entries and are rewritten on every refresh.
		Country_Panel.transform.FindChild("Country").FindChild("Desc_1_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[793]);
		Country_Panel.transform.FindChild("Country").FindChild("Desc_2_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[794]);
		Country_Panel.transform.FindChild("Country").FindChild("Desc_4_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[795]);
		Country_Panel.transform.FindChild("Country").FindChild("InvestEstateButton").FindChild("InvestButton_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[801]);
		Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("BuyLand_Button").FindChild("BuyLandButton_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[803]);
		Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("SellLand_Button").FindChild("SellLandButton_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[804]);
		Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("Land_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[805]);
		Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("Land_Price_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[806]);
		Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("Gold_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[807]);

		Country_Panel.transform.FindChild("Country").FindChild("AutoLandButton").FindChild("AutoButton_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[802]);

		// Total land of the country's six cities. For example, six cities of 100 each give 600.
		int CityEstateNum = (city[(6 * index) - 5].CityLand + city[(6 * index) - 4].CityLand + city[(6 * index) - 3].CityLand + city[(6 * index) - 2].CityLand + city[(6 * index) - 1].CityLand + city[6 * index].CityLand);
		// Owned land is the sum of each city's land times its owned percent, with the double total
		// truncated to int. For example, six cities of 100 at 50% give 300.
		int CityNowLand = (int)((city[(6 * index) - 5].CityLand) * city[(6 * index) - 5].CityLandBuy * 0.01 + city[(6 * index) - 4].CityLand * city[(6 * index) - 4].CityLandBuy * 0.01 + city[(6 * index) - 3].CityLand * city[(6 * index) - 3].CityLandBuy * 0.01
		                        + city[(6 * index) - 2].CityLand * city[(6 * index) - 2].CityLandBuy * 0.01 + city[(6 * index) - 1].CityLand * city[(6 * index) - 1].CityLandBuy * 0.01 + city[6 * index].CityLand * city[6 * index].CityLandBuy * 0.01);

		// Percent of the country's land that is owned, truncated to an int. With the numbers
		// above, 300/600*100 gives 50. This value later decides whether the auto-buy controls are
		// hidden.
		int CityEstatePer = (int)((double)CityNowLand / (double)CityEstateNum * 100.0);

		// Profit range input: the sum of GoldGain over only the cities that are fully owned,
		// meaning CityLandBuy is 100 or more.
		decimal EstateProfit = 0;

		// i runs from 5 down to 0, so 6*index - i walks slots 6n-5 up to 6n, covering all six
		// cities.
		for(int i=5; i>=0; i--)
		{
			if(city[(6 * index) - i].CityLandBuy >= 100)
			{
				EstateProfit += city[(6 * index) - i].GoldGain;
			}
		}

		// Both helpers loop over every country. They must run before the Estate_Label and
		// Estate_Profit_Label lines, which read the EstateMaxNum and EstateProfit fields these
		// calls rewrite.
		CityMonthMoney();
		CountryEstateMax();

		// The "n0" format shows the area with thousands separators and no decimals.
		Country_Panel.transform.FindChild("Country").FindChild("Desc_1_Num_Label").GetComponent<UILabel>().text = string.Format("{0:n0} {1}", CityEstateNum, "㎢");
		Country_Panel.transform.FindChild("Country").FindChild("Desc_2_Num_Label").GetComponent<UILabel>().text = string.Format("{0}{1} {2} {3:n0} {4}", "(", CityEstatePer, "%)", CityNowLand, "㎢");
		// Shows the income as a range from half of EstateProfit up to its full value. For example,
		// a sum of 200 shows "100 … ~ 200 …".
		Country_Panel.transform.FindChild("Country").FindChild("Desc_4_Num_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2} {3} {4}", EstateProfit * (decimal)0.5, TextData[790], "~", EstateProfit, TextData[790]);
		// Shows bought estates against the cap that CountryEstateMax has just recomputed.
		Country_Panel.transform.FindChild("Country").FindChild("Estate_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2} {3} {4} {5} {6}", TextData[16], ": (", country[city[CityID].CountryIndex].EstateBuyNum, "/", country[city[CityID].CountryIndex].EstateMaxNum, ")", TextData[11]);
		Country_Panel.transform.FindChild("Country").FindChild("Estate_Profit_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2} {3}", TextData[796], ":", TextData[4], moneyPrintString(country[city[CityID].CountryIndex].EstateProfit));
		Country_Panel.transform.FindChild("Country").FindChild("InvestEstateButton").FindChild("Price_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(country[city[CityID].CountryIndex].EstatePrice));

		// The six name labels follow fixed slot offsets 6n-5 to 6n for CityButton_1 to
		// CityButton_6. Fully owned cities get the NGUI colour tag [FFD800]; all others are shown
		// untinted.
		if(city[(6 * index) - 5].CityLandBuy >= 100){Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_1").FindChild("CityName_Label").GetComponent<UILabel>().text = string.Format("[FFD800]{0}", city[(6 * index) - 5].CityName);	}else{Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_1").FindChild("CityName_Label").GetComponent<UILabel>().text = string.Format("{0}", city[(6 * index) - 5].CityName);	}
		if(city[(6 * index) - 4].CityLandBuy >= 100){Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_2").FindChild("CityName_Label").GetComponent<UILabel>().text = string.Format("[FFD800]{0}", city[(6 * index) - 4].CityName);	}else{Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_2").FindChild("CityName_Label").GetComponent<UILabel>().text = string.Format("{0}", city[(6 * index) - 4].CityName);	}
		if(city[(6 * index) - 3].CityLandBuy >= 100){Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_3").FindChild("CityName_Label").GetComponent<UILabel>().text = string.Format("[FFD800]{0}", city[(6 * index) - 3].CityName);	}else{Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_3").FindChild("CityName_Label").GetComponent<UILabel>().text = string.Format("{0}", city[(6 * index) - 3].CityName);	}
		if(city[(6 * index) - 2].CityLandBuy >= 100){Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_4").FindChild("CityName_Label").GetComponent<UILabel>().text = string.Format("[FFD800]{0}", city[(6 * index) - 2].CityName);	}else{Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_4").FindChild("CityName_Label").GetComponent<UILabel>().text = string.Format("{0}", city[(6 * index) - 2].CityName);	}
		if(city[(6 * index) - 1].CityLandBuy >= 100){Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_5").FindChild("CityName_Label").GetComponent<UILabel>().text = string.Format("[FFD800]{0}", city[(6 * index) - 1].CityName);	}else{Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_5").FindChild("CityName_Label").GetComponent<UILabel>().text = string.Format("{0}", city[(6 * index) - 1].CityName);	}
		if(city[(6 * index) ].CityLandBuy >= 100){Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_6").FindChild("CityName_Label").GetComponent<UILabel>().text = string.Format("[FFD800]{0}", city[(6 * index) ].CityName);	}else{Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_6").FindChild("CityName_Label").GetComponent<UILabel>().text = string.Format("{0}", city[(6 * index) ].CityName);	}

		// Each city button receives its own price-trend arrows, so every button must carry the
		// five indicator children that CityLandRate looks up.
		CityLandRate(((6 * index) - 5),Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_1").gameObject);
		CityLandRate(((6 * index) - 4),Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_2").gameObject);
		CityLandRate(((6 * index) - 3),Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_3").gameObject);
		CityLandRate(((6 * index) - 2),Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_4").gameObject);
		CityLandRate(((6 * index) - 1),Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_5").gameObject);
		CityLandRate(((6 * index)),Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_6").gameObject);

		// All six buttons are reset to the plain sprite first, and then only the selected one is
		// set to the highlighted sprite. Reversing this order would leave the previously selected
		// button highlighted.
		Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_1").GetComponent<UIButton>().normalSprite = "Button_Blue";
		Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_2").GetComponent<UIButton>().normalSprite = "Button_Blue";
		Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_3").GetComponent<UIButton>().normalSprite = "Button_Blue";
		Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_4").GetComponent<UIButton>().normalSprite = "Button_Blue";
		Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_5").GetComponent<UIButton>().normalSprite = "Button_Blue";
		Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_6").GetComponent<UIButton>().normalSprite = "Button_Blue";
		// The name is built from cityIndex, so a value outside 1 to 6 finds no child and fails
		// here.
		Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_"+cityIndex).GetComponent<UIButton>().normalSprite = "Button_JinBlue";

		// Same colour rule as the names: a fully owned city shows its percent tinted.
		if(city[(6 * index) - 5].CityLandBuy >= 100){Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_1").FindChild("CityPer_Label").GetComponent<UILabel>().text = string.Format("[FFD800]{0}{1}{2}", "(", city[(6 * index) - 5].CityLandBuy, "%)");}else{Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_1").FindChild("CityPer_Label").GetComponent<UILabel>().text = string.Format("{0}{1}{2}", "(", city[(6 * index) - 5].CityLandBuy, "%)");}
		if(city[(6 * index) - 4].CityLandBuy >= 100){Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_2").FindChild("CityPer_Label").GetComponent<UILabel>().text = string.Format("[FFD800]{0}{1}{2}", "(", city[(6 * index) - 4].CityLandBuy, "%)");}else{Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_2").FindChild("CityPer_Label").GetComponent<UILabel>().text = string.Format("{0}{1}{2}", "(", city[(6 * index) - 4].CityLandBuy, "%)");}
		if(city[(6 * index) - 3].CityLandBuy >= 100){Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_3").FindChild("CityPer_Label").GetComponent<UILabel>().text = string.Format("[FFD800]{0}{1}{2}", "(", city[(6 * index) - 3].CityLandBuy, "%)");}else{Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_3").FindChild("CityPer_Label").GetComponent<UILabel>().text = string.Format("{0}{1}{2}", "(", city[(6 * index) - 3].CityLandBuy, "%)");}
		if(city[(6 * index) - 2].CityLandBuy >= 100){Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_4").FindChild("CityPer_Label").GetComponent<UILabel>().text = string.Format("[FFD800]{0}{1}{2}", "(", city[(6 * index) - 2].CityLandBuy, "%)");}else{Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_4").FindChild("CityPer_Label").GetComponent<UILabel>().text = string.Format("{0}{1}{2}", "(", city[(6 * index) - 2].CityLandBuy, "%)");}
		if(city[(6 * index) - 1].CityLandBuy >= 100){Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_5").FindChild("CityPer_Label").GetComponent<UILabel>().text = string.Format("[FFD800]{0}{1}{2}", "(", city[(6 * index) - 1].CityLandBuy, "%)");}else{Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_5").FindChild("CityPer_Label").GetComponent<UILabel>().text = string.Format("{0}{1}{2}", "(", city[(6 * index) - 1].CityLandBuy, "%)");}
		if(city[(6 * index) ].CityLandBuy >= 100){Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_6").FindChild("CityPer_Label").GetComponent<UILabel>().text = string.Format("[FFD800]{0}{1}{2}", "(", city[(6 * index) ].CityLandBuy, "%)");}else{Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityButton_6").FindChild("CityPer_Label").GetComponent<UILabel>().text = string.Format("{0}{1}{2}", "(", city[(6 * index) ].CityLandBuy, "%)");}

		Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("CityName_Label").GetComponent<UILabel>().text = string.Format("{0}", city[CityID].CityName);

		// Current land price is the base price moved 10% for each step of CityLandPriceRate. For
		// example, a base of 1000 at rate 2 gives 1000 + 1000*0.2 = 1200, and at rate -1 gives
		// 900.
		decimal CityLandFPrice = (city[CityID].CityLandPrice + (city[CityID].CityLandPrice * ((decimal)0.1 * city[CityID].CityLandPriceRate)));

		Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("Land_Per_Label").GetComponent<UILabel>().text = string.Format("{0}{1}{2}", "(", city[CityID].CityLandBuy, "%)");
		// Owned area of the selected city only: its land times its owned percent. For example, 100
		// at 40% shows "40 ㎢".
		Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("Land_Num_Label").GetComponent<UILabel>().text = string.Format("{0:n0} {1}", (city[CityID].CityLand * city[CityID].CityLandBuy * 0.01), "㎢");
		Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("Land_Price_Num_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(CityLandFPrice));
		Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("Gold_Num_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2} {3} {4}", city[CityID].GoldGain*(decimal)0.5, TextData[790], "~", city[CityID].GoldGain, TextData[790]);
		Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("BuyLand_Button").FindChild("PriceLabel").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(CityLandFPrice));
		// Sell price is 90% of the current buy price. For example, 1200 sells for 1080.
		Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("SellLand_Button").FindChild("PriceLabel").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(CityLandFPrice * (decimal)0.9));

		// The cooldown overlay stays active while the country's current land cooldown count is
		// below its limit, and it shows the current count rather than the time remaining.
		if(country[city[CityID].CountryIndex].LandCooltimeNow < country[city[CityID].CountryIndex].LandCooltime)
		{
			Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("LandCooltime_Panel").gameObject.SetActive(true);
			Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("LandCooltime_Panel").FindChild("Cooltime_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", (country[city[CityID].CountryIndex].LandCooltimeNow), TextData[2]);
		}
		else
		{
			Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("LandCooltime_Panel").gameObject.SetActive(false);
		}

		// The same overlay rule applies to the estate-investment button, using the estate cooldown
		// fields.
		if(country[city[CityID].CountryIndex].EstateCooltimeNow < country[city[CityID].CountryIndex].EstateCooltime)
		{
			Country_Panel.transform.FindChild("Country").FindChild("InvestEstateButton").FindChild("Cooltime_Panel").gameObject.SetActive(true);
			Country_Panel.transform.FindChild("Country").FindChild("InvestEstateButton").FindChild("Cooltime_Panel").FindChild("Cooltime_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", (country[city[CityID].CountryIndex].EstateCooltimeNow), TextData[2]);
		}
		else
		{
			Country_Panel.transform.FindChild("Country").FindChild("InvestEstateButton").FindChild("Cooltime_Panel").gameObject.SetActive(false);
		}

		// The price-trend arrows are also shown next to the selected city's price label, so that
		// object needs the same five indicator children.
		CityLandRate(CityID,Country_Panel.transform.FindChild("City").FindChild("Window_BG").FindChild("Land_Price_Label").gameObject);

		// Moves the map marker to the selected city's stored coordinates in the territory image's
		// local space.
		Country_Panel.transform.FindChild("Country").FindChild("TerritoryImage").FindChild("CitySpot").transform.localPosition = new Vector3(city[CityID].CityPositionX , city[CityID].CityPositionY, 0);
		Country_Panel.transform.FindChild("Country").FindChild("TerritoryImage").FindChild("CitySpot").gameObject.SetActive(true);
		// Each tween is reset before it is played, so the pulse restarts on every selection
		// instead of continuing from where it was.
		Country_Panel.transform.FindChild("Country").FindChild("TerritoryImage").FindChild("CitySpot").FindChild("CitySpotEffect").GetComponent<TweenScale>().ResetToBeginning();
		Country_Panel.transform.FindChild("Country").FindChild("TerritoryImage").FindChild("CitySpot").FindChild("CitySpotEffect").GetComponent<TweenScale>().Play(true);
		Country_Panel.transform.FindChild("Country").FindChild("TerritoryImage").FindChild("CitySpot").FindChild("CitySpotEffect").GetComponent<TweenAlpha>().ResetToBeginning();
		Country_Panel.transform.FindChild("Country").FindChild("TerritoryImage").FindChild("CitySpot").FindChild("CitySpotEffect").GetComponent<TweenAlpha>().Play(true);
		Country_Panel.transform.FindChild("Country").FindChild("TerritoryImage").FindChild("CitySpot").FindChild("CityName_Label").GetComponent<UILabel>().text = string.Format("{0}", city[CityID].CityName);

		// A LandAutoBuy count above zero means auto-buy is active for this country. The stop
		// button and both status labels are then shown, and the label shows that count.
		if(country[index].LandAutoBuy>0)
		{
			Country_Panel.transform.FindChild("Country").FindChild("AutoLandStopButton").gameObject.SetActive(true);

			Country_Panel.transform.FindChild("Country").FindChild("AutoLandButton").gameObject.SetActive(false);
			Country_Panel.transform.FindChild("Country").FindChild("Auto_1_Label").gameObject.SetActive(true);
			Country_Panel.transform.FindChild("Country").FindChild("Auto_2_Label").gameObject.SetActive(true);
			Country_Panel.transform.FindChild("Country").FindChild("Auto_1_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[797]);
			Country_Panel.transform.FindChild("Country").FindChild("Auto_2_Label").GetComponent<UILabel>().text = string.Format("{0}{1}{2}{3}", "[", country[index].LandAutoBuy, TextData[798], "]");

			// When LandAutoBuyStop is 1, the status text turns red, the stop button label uses the
			// alternate string, and the button is tinted brighter than white.
			if(country[index].LandAutoBuyStop == 1)
			{
				Country_Panel.transform.FindChild("Country").FindChild("Auto_1_Label").GetComponent<UILabel>().text = string.Format("[FF0000]{0}", TextData[799]);
				Country_Panel.transform.FindChild("Country").FindChild("Auto_2_Label").GetComponent<UILabel>().text = string.Format("[FF0000]{0}{1}{2}{3}", "[", country[index].LandAutoBuy, TextData[798], "]");
				Country_Panel.transform.FindChild("Country").FindChild("AutoLandStopButton").FindChild("Stop_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[800]);
				// Colour components above 1 brighten the button's default tint.
				Country_Panel.transform.FindChild("Country").FindChild("AutoLandStopButton").GetComponent<UIButton>().defaultColor = new Color(1.2f,1.2f,1.2f);
			}
			else
			{
				Country_Panel.transform.FindChild("Country").FindChild("AutoLandStopButton").FindChild("Stop_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[799]);
				Country_Panel.transform.FindChild("Country").FindChild("AutoLandStopButton").GetComponent<UIButton>().defaultColor = new Color(1f,1f,1f);
			}
		}
		else if(CityEstatePer >= 100 && country[index].EstateBuyNum >= country[index].EstateMaxNum)
		{
			// With auto-buy off, the country fully owned (100% or more) and estates at their cap,
			// every auto-buy control is hidden.
			Country_Panel.transform.FindChild("Country").FindChild("AutoLandButton").gameObject.SetActive(false);
			Country_Panel.transform.FindChild("Country").FindChild("AutoLandStopButton").gameObject.SetActive(false);
			Country_Panel.transform.FindChild("Country").FindChild("Auto_1_Label").gameObject.SetActive(false);
			Country_Panel.transform.FindChild("Country").FindChild("Auto_2_Label").gameObject.SetActive(false);
		}
		else
		{
			// Otherwise only the start button is offered and the status labels are hidden.
			Country_Panel.transform.FindChild("Country").FindChild("AutoLandButton").gameObject.SetActive(true);
			Country_Panel.transform.FindChild("Country").FindChild("AutoLandStopButton").gameObject.SetActive(false);
			Country_Panel.transform.FindChild("Country").FindChild("Auto_1_Label").gameObject.SetActive(false);
			Country_Panel.transform.FindChild("Country").FindChild("Auto_2_Label").gameObject.SetActive(false);
		}

	}

	/// <summary>
	/// Recomputes EstateMaxNum for every country from 1 to CountryMax from its owned-land percent
	/// and shared gamedata values. The result depends on the current city ownership, so it is rerun
	/// on each panel refresh.
	/// </summary>
	void CountryEstateMax()
	{
		// Countries are 1-based here. The loop reads city slots up to 6*CountryMax, so the city
		// array must hold that many entries past slot zero.
		for(int i=1; i<=CountryMax; i++)
		{
			int CityEstateNum = (city[(6 * i) - 5].CityLand + city[(6 * i) - 4].CityLand + city[(6 * i) - 3].CityLand + city[(6 * i) - 2].CityLand + city[(6 * i) - 1].CityLand + city[6 * i].CityLand);
			int CityNowLand = (int)((city[(6 * i) - 5].CityLand) * city[(6 * i) - 5].CityLandBuy * 0.01 + city[(6 * i) - 4].CityLand * city[(6 * i) - 4].CityLandBuy * 0.01 + city[(6 * i) - 3].CityLand * city[(6 * i) - 3].CityLandBuy * 0.01
			                        + city[(6 * i) - 2].CityLand * city[(6 * i) - 2].CityLandBuy * 0.01 + city[(6 * i) - 1].CityLand * city[(6 * i) - 1].CityLandBuy * 0.01 + city[6 * i].CityLand * city[6 * i].CityLandBuy * 0.01);
			int CityEstatePer = (int)((double)CityNowLand / (double)CityEstateNum * 100.0);
			
			// Base cap is ceil(percent/5) plus HouseMaxNum, minus StandHouseMaxNum and twice
			// ReputationGrade. For example, 50% with HouseMaxNum - StandHouseMaxNum = 5 and
			// ReputationGrade 1 gives 10 + 5 - 2 = 13.
			country[i].EstateMaxNum = (int)Math.Ceiling(CityEstatePer / 5.0) + gamedata.HouseMaxNum - gamedata.StandHouseMaxNum - gamedata.ReputationGrade*2;
			// The base is then scaled by the owned percent and truncated, so 13 at 50% becomes 6.
			// A country with nothing owned gets a cap of 0.
			country[i].EstateMaxNum = (int)(country[i].EstateMaxNum * CityEstatePer * 0.01);
		}
	}

	/// <summary>
	/// Sets EstateProfit for each country that owns at least one estate as price times a
	/// per-country rate times the estate count. Countries with no estates keep whatever
	/// EstateProfit they already held.
	/// </summary>
	void CityMonthMoney()
	{
		for(int i=1; i<=CountryMax; i++)
		{
			if(country[i].EstateBuyNum > 0)
			{
				// The starting rate equals the first band's rate, so a country index outside the
				// listed bands uses it.
				decimal EstatePer = 0.0009166666666666666666666667m;

				// Rates shrink as the country index rises: 1 to 80 share one rate, then the bands
				// 81-85, 86-90, 91-95 and 96-98 step down, and 99 and 100 each have their own
				// lower rate.
				if(i>=1 && i<=80){EstatePer = 0.0009166666666666666666666667m;}
				if(i>=81 && i<=85){EstatePer = 0.0008333333333333333333333333m;}
				if(i>=86 && i<=90){EstatePer = 0.00075m;}
				if(i>=91 && i<=95){EstatePer = 0.0006666666666666666666666667m;}
				if(i>=96 && i<=98){EstatePer = 0.0005833333333333333333333333m;}
				if(i==99){EstatePer = 0.0005m;}
				if(i==100){EstatePer = 0.0004166666666666666666666667m;}

				// Decimal arithmetic keeps the fractional rate exact. For example, price 1000,
				// country 90 (rate 0.00075) and 2 estates give 1.5.
				country[i].EstateProfit = country[i].EstatePrice * EstatePer * country[i].EstateBuyNum;
			}
		}
	}

	/// <summary>
	/// Click handler for the six city buttons. It reads which country is open from the panel and
	/// which city was clicked from the button's name.
	/// </summary>
	public void CityButton(GameObject CityObject)
	{
		// Relies on CountryID_Label already holding the open country number. It is read here but
		// never set in this method or its callees. Convert.ToInt32 throws if the text is not a
		// number.
		int CountryIndex = Convert.ToInt32(Country_Panel.transform.FindChild("CountryID_Label").GetComponent<UILabel>().text);
		// Takes the single character after the 11-character "CityButton_" prefix. For example,
		// "CityButton_4" gives 4, so only one-digit button numbers work.
		int CityIndex = System.Convert.ToInt32(CityObject.name.Substring(11,1));

		CountryInfo_Panel_Info(CountryIndex, CityIndex);
	}

	/// <summary>
	/// Shows the price-trend arrows for city slot CID on the given object, which must have the five
	/// Price…_Image children.
	/// </summary>
	void CityLandRate(int CID, GameObject cityContent)
	{
		// All five indicators are hidden first, so only the images for the current rate remain
		// visible.
		cityContent.transform.FindChild("PriceEqual_Image").gameObject.SetActive(false);
		cityContent.transform.FindChild("PriceHigh_Image").gameObject.SetActive(false);
		cityContent.transform.FindChild("PriceHighHigh_Image").gameObject.SetActive(false);
		cityContent.transform.FindChild("PriceLow_Image").gameObject.SetActive(false);
		cityContent.transform.FindChild("PriceLowLow_Image").gameObject.SetActive(false);

		// Rate 0 shows the equal sign, 1 and -1 show one arrow, and 2 and -2 show the single arrow
		// plus the double arrow. Any other rate leaves every indicator hidden.
		if(city[CID].CityLandPriceRate == 0){cityContent.transform.FindChild("PriceEqual_Image").gameObject.SetActive(true);}
		if(city[CID].CityLandPriceRate == 1){cityContent.transform.FindChild("PriceHigh_Image").gameObject.SetActive(true);}
		if(city[CID].CityLandPriceRate == 2){cityContent.transform.FindChild("PriceHigh_Image").gameObject.SetActive(true); cityContent.transform.FindChild("PriceHighHigh_Image").gameObject.SetActive(true);}
		if(city[CID].CityLandPriceRate == -1){cityContent.transform.FindChild("PriceLow_Image").gameObject.SetActive(true);}
		if(city[CID].CityLandPriceRate == -2){cityContent.transform.FindChild("PriceLow_Image").gameObject.SetActive(true); cityContent.transform.FindChild("PriceLowLow_Image").gameObject.SetActive(true);}
	}

}
