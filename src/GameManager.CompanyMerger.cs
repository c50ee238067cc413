/*
 * Runs the company takeover mini-game inside the game manager: each company has a CompanyRate that
 * drifts at random, a percentage MAPer that rises through paid attempts and slowly falls back, and
 * prices derived from both. Company_MA_Btn charges the player, rolls MATry and MAResult, adds
 * MAResult to MAPer and opens CompanyMA_Panel with time paused. Company_MA_Progress then animates
 * that panel step by step until the rolled value is reached and shows the outcome. Its close
 * handler resets the panel and, at 100, hands over to Company_MA_Success_Panel. The chosen company
 * index passes between these methods only as the text of CompanyMA_Panel's CompanyID_Label, and
 * Company_Price refreshes prices and list rows after every state change here.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using UnityEngine.Purchasing;

public partial class GameManager : Nas.EventHandler, IStoreListener {

	/// <summary>
	/// Advances the attempt animation by one step per call, using MATry and MAResult left by
	/// Company_MA_Btn and the ID that method wrote into CompanyID_Label.
	/// </summary>
	void Company_MA_Progress(){
		int ID = Convert.ToInt32(CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("CompanyID_Label").GetComponent<UILabel>().text);

		// When TimeScaleSpeedUpFactor is 2, MATime grows at half rate, so the 2.0 threshold below
		// needs twice as much Time.deltaTime to be reached.
		if (TimeScaleSpeedUpFactor == 2) {
			MATime += Time.deltaTime * 0.5f;
		} else {
			MATime += Time.deltaTime;
		}
		// The slider's target is MATry / 100, and each call adds one fiftieth of it, so about
		// fifty calls reach it; with MATry 40 the target is 0.40 and each step is 0.008.
		if (CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("MA").FindChild("MA_Progress").GetComponent<UISlider>().value < MATry * 0.01f) {
			CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("MA").FindChild("MA_Progress").GetComponent<UISlider>().value += MATry * 0.0002f;
		}
		// An overshoot is pinned just above the target (target + 0.001), which keeps the >= test
		// on the next line satisfied.
		if (CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("MA").FindChild("MA_Progress").GetComponent<UISlider>().value > MATry * 0.01f) {
			CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("MA").FindChild("MA_Progress").GetComponent<UISlider>().value = MATry * 0.01f + 0.001f;
		}
		
		// The outcome is shown only once both conditions hold: at least 2 seconds of accumulated
		// MATime and the slider at or past its target.
		if (MATime > 2.0f && CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("MA").FindChild("MA_Progress").GetComponent<UISlider>().value >= MATry * 0.01f) {
			CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("MA").FindChild("MA_Progress").FindChild("MAPer_Label").GetComponent<UILabel>().text = MATry + "pt";
			// MAResult picks the panel: 1–3 gets the plain success panel; 4–6 and 10 get the
			// great-success panel with an extra rotation tween; 50 gets only a red message.
			if (MAResult >= 1 && MAResult <= 3) {
				SoundEffect_Select(14);
				CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("MA").FindChild("MAComplete_Label").GetComponent<UILabel>().text =  string.Format("{0} {1}{2}", TextData[947], MAResult, TextData[948]);
				CompanyMA_Panel.transform.FindChild("Success_Panel").gameObject.SetActive(true);
				CompanyMA_Panel.transform.FindChild("Success_Panel").FindChild("Circle_Image").GetComponent<TweenScale>().ResetToBeginning();
				CompanyMA_Panel.transform.FindChild("Success_Panel").FindChild("Circle_Image").GetComponent<TweenScale>().Play(true);
			} else if (MAResult >= 4 && MAResult <= 6) {
				SoundEffect_Select(15);
				CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("MA").FindChild("MAComplete_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[949], MAResult, TextData[948]);
				CompanyMA_Panel.transform.FindChild("GreatSuccess_Panel").gameObject.SetActive(true);
				CompanyMA_Panel.transform.FindChild("GreatSuccess_Panel").FindChild("Circle_Image").GetComponent<TweenScale>().ResetToBeginning();
				CompanyMA_Panel.transform.FindChild("GreatSuccess_Panel").FindChild("Circle_Image").GetComponent<TweenScale>().Play(true);
				CompanyMA_Panel.transform.FindChild("GreatSuccess_Panel").FindChild("One_Image").GetComponent<TweenRotation>().ResetToBeginning();
				CompanyMA_Panel.transform.FindChild("GreatSuccess_Panel").FindChild("One_Image").GetComponent<TweenRotation>().Play(true);
			} else if (MAResult == 10) {
				SoundEffect_Select(15);
				CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("MA").FindChild("MAComplete_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[950], MAResult, TextData[948]);
				CompanyMA_Panel.transform.FindChild("GreatSuccess_Panel").gameObject.SetActive(true);
				CompanyMA_Panel.transform.FindChild("GreatSuccess_Panel").FindChild("Circle_Image").GetComponent<TweenScale>().ResetToBeginning();
				CompanyMA_Panel.transform.FindChild("GreatSuccess_Panel").FindChild("Circle_Image").GetComponent<TweenScale>().Play(true);
				CompanyMA_Panel.transform.FindChild("GreatSuccess_Panel").FindChild("One_Image").GetComponent<TweenRotation>().ResetToBeginning();
				CompanyMA_Panel.transform.FindChild("GreatSuccess_Panel").FindChild("One_Image").GetComponent<TweenRotation>().Play(true);
			} else if (MAResult == 50) {
				SoundEffect_Select(4);
				CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("MA").FindChild("MAComplete_Label").GetComponent<UILabel>().text = string.Format("[FF0000]{0}", TextData[951]);
			}

			// company[ID].MAPer was already raised and capped by Company_MA_Btn, so the list row
			// catches up to it only here, after the animation ends.
			CompanyListObj [ID].transform.FindChild ("MA").FindChild ("MA_Progress").GetComponent<UISlider>().value = company [ID].MAPer * 0.01f;
			CompanyListObj [ID].transform.FindChild ("MA").FindChild ("MA_Progress").FindChild("MAPer_Label").GetComponent<UILabel>().text = company [ID].MAPer + "%";
			CompanyListObj [ID].transform.FindChild("MA").FindChild("MAGuide_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}{3}", TextData[952], "(", company[ID].MAPer, "%)");
						
			// The info panel is redrawn only when it is open.
			if(Company_Panel.activeSelf){
				CompanyInfo_Panel (Company_Panel);
			}

			// Clears the attempt state shared with Company_MA_Btn so the next attempt starts from
			// zero.
			MATime = 0.0f;
			MATry = 0;
			MAResult = 0;
			// The close button becomes active only at this point, so the panel can be closed
			// through it only after an outcome has been shown.
			CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("Close_Btn").gameObject.SetActive(true);
		}
	}
	/// <summary>
	/// Restores the attempt panel to its blank state and resumes or holds time depending on which
	/// panels remain open.
	/// </summary>
	public void Company_MA_Progress_Close(GameObject CompanyBox){
		int ID = Convert.ToInt32(CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("CompanyID_Label").GetComponent<UILabel>().text);
		// The labels, slider and result panels are cleared so the next Company_MA_Btn opens a
		// clean panel; CompanyID_Label is left as is and still names this company.
		CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("MA").FindChild("MAComplete_Label").GetComponent<UILabel>().text = string.Format("{0}", string.Empty);
		CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("MA").FindChild("MA_Progress").FindChild("MAPer_Label").GetComponent<UILabel>().text = string.Empty;
		CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("MA").FindChild("MA_Progress").GetComponent<UISlider>().value = 0f;
		CompanyMA_Panel.transform.FindChild("GreatSuccess_Panel").gameObject.SetActive(false);
		CompanyMA_Panel.transform.FindChild("Success_Panel").gameObject.SetActive(false);
		CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("Close_Btn").gameObject.SetActive (false);
		// A fully taken company goes on to the success panel; since that panel is inactive here,
		// the call takes its opening branch and keeps time paused.
		if (company[ID].MAPer >= 100) {
			Company_MA_Success_Panel ();
		}

		CompanyMA_Panel.SetActive(false);

		// Time resumes only if neither the company panel nor the success panel is showing; after a
		// 100% takeover the success panel is active, so TimeScaleFactor stays 0.
		if (Company_Panel.activeSelf == false && CompanyMASuccess_Panel.activeSelf == false) {
			TimeScaleFactor = 1;
		}
	}
	/// <summary>
	/// Works as a toggle. The first call shows the success panel and pauses time. A call while it
	/// is showing hides it, marks the row complete, plays the mini animation and resumes time. Both
	/// branches read the company from CompanyMA_Panel's CompanyID_Label, which must still hold the
	/// finished company.
	/// </summary>
	public void Company_MA_Success_Panel(){
		int ID = Convert.ToInt32(CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("CompanyID_Label").GetComponent<UILabel>().text);

		if (CompanyMASuccess_Panel.activeSelf == false) {
			TimeScaleFactor = 0f;
			SoundEffect_Select (15);
			CompanyMASuccess_Panel.SetActive (true);
			CompanyMASuccess_Panel.transform.FindChild ("BG_Panel").FindChild ("One_Image").GetComponent<TweenRotation> ().ResetToBeginning ();
			CompanyMASuccess_Panel.transform.FindChild ("BG_Panel").FindChild ("One_Image").GetComponent<TweenRotation> ().Play (true);
			CompanyMASuccess_Panel.transform.FindChild ("BG_Panel").FindChild ("Circle_Image").GetComponent<TweenScale> ().ResetToBeginning ();
			CompanyMASuccess_Panel.transform.FindChild ("BG_Panel").FindChild ("Circle_Image").GetComponent<TweenScale> ().Play (true);
			CompanyMASuccess_Panel.transform.FindChild("Content").FindChild("Title_Label").GetComponent<UILabel> ().text = string.Format ("{0} {1}", company[ID].Name, TextData[953]);
			CompanyMASuccess_Panel.transform.FindChild ("Content").FindChild ("Company_Image").GetComponent <UISprite>().spriteName = company [ID].CompanyImage;
			CompanyMASuccess_Panel.transform.FindChild ("Content").FindChild ("Content_Label_1").GetComponent<UILabel> ().text = string.Format ("{0}\n{1} {2}", TextData [954], company[ID].Name, TextData[955]);
			CompanyMASuccess_Panel.transform.FindChild ("Content").FindChild ("Content_Label_1").FindChild ("Content_Label_2").GetComponent<UILabel> ().text = string.Format ("{0}", TextData [4514]);
			CompanyMASuccess_Panel.transform.FindChild ("Confirm_Button").FindChild ("GuideSecreLabel").GetComponent<UILabel> ().text = string.Format ("{0}", TextData [4478]);
		} else if (CompanyMASuccess_Panel.activeSelf == true) {
			CompanyMASuccess_Panel.SetActive (false);
			CompanyListObj [ID].transform.FindChild ("Complete_Label").gameObject.SetActive(true);
			CompanyMini_Ani(company[ID], 1);
			TimeScaleFactor = 1f;
		}
	}
	/// <summary>
	/// CompanyOpenNum ends up as the highest opened index. The next company opens only when every
	/// company up to that index is fully taken over. For example, with 1–3 open and all at 100,
	/// company 4 opens. The cap keeps the highest index at CompanyMax.
	/// </summary>
	void CompanyOpen () {
		int CompanyNum = 0;
		int CompanyOpenNum = 0;
		// The loop keeps the last index with CompanyOpen == 1, so a gap below it does not lower
		// CompanyOpenNum; with none open it stays 0.
		for (int i=1; i <= CompanyMax; i++) {
			if (company [i].CompanyOpen == 1) {
				CompanyOpenNum = i;
			}
		}
		// With no company open, both counts are 0, so 0 >= 0 opens company 1 on the first call.
		for (int i=1; i <= CompanyOpenNum; i++) {
			if (company [i].MAPer >= 100) {
				CompanyNum++;
			}
		}
		// At most one new company opens per call.
		if (CompanyNum >= CompanyOpenNum && CompanyOpenNum < CompanyMax) {
			company [CompanyOpenNum + 1].CompanyOpen = 1;
		}
		// Row visibility follows ReputationGrade on its own, apart from CompanyOpen: grade 23
		// shows row 1 and grade 30 shows rows 1–8.
		if (gamedata.ReputationGrade >= 23) {
			int CompanyOpenEnd = gamedata.ReputationGrade - 22;
			// Caps the rows shown at 46, reached at grade 68 or higher.
			if (CompanyOpenEnd >= 47) {
				CompanyOpenEnd = 46;
			}
			for (int i=1; i <= CompanyOpenEnd; i++) {
				CompanyListObj [i].transform.FindChild ("CompanyLock").gameObject.SetActive (false);
				CompanyListObj [i].transform.FindChild ("Company_BG").gameObject.SetActive (true);
				CompanyListObj [i].transform.FindChild ("Company_Btn").gameObject.SetActive (true);
				CompanyListObj [i].transform.FindChild ("CompanyLogo").gameObject.SetActive (true);
				CompanyListObj [i].transform.FindChild ("MA").gameObject.SetActive (true);
				CompanyListObj [i].transform.FindChild ("LineImage").gameObject.SetActive (true);
			}
		}
		// Country 1 opens here only while it is still closed, once company 3 has reached eventStep
		// 5 and reputation grade 26.
		if (country[1].Open == 0 && company[3].eventStep >= 5 && gamedata.ReputationGrade >= 26) {
			CountryOpen (1);
		}
	}

	/// <summary>
	/// Recomputes every company's prices from its standard values, CompanyRate, MAPer and
	/// InvestLevel, then rewrites its list row.
	/// </summary>
	void Company_Price () {
		for (int i=1; i <= CompanyMax; i++) {
			// Each rate point moves the price by 2% of the standard price. Rate 10 gives ×1.2, and
			// rate −10 divides by 1.2. The divisor is at least 1, so a negative rate never gives a
			// zero or negative price.
			if (company[i].CompanyRate >= 0) {
				company [i].TotalPrice = company [i].TotalPriceStand * ((decimal)company [i].CompanyRate * 0.02m + 1);
			}
			if (company[i].CompanyRate < 0) {
				company [i].TotalPrice = company [i].TotalPriceStand / ((decimal)company [i].CompanyRate * 0.02m * -1 + 1);
			}
			// The takeover price is 10% of TotalPrice at MAPer 0 and grows by 0.7% of TotalPrice
			// per point; at MAPer 50 it is 0.45 × TotalPrice.
			company [i].MAPrice = company [i].TotalPrice * ((decimal)company [i].MAPer * 0.07m + 1) * 0.1m;
			// The invest price starts at 0.6% of the standard price and grows 1.24× per level; at
			// level 2 it is about 0.92% of the standard price.
			decimal InvestPrice = company [i].TotalPriceStand * 0.006m;
			company [i].InvestPrice = InvestPrice * (decimal)Math.Pow (1.24f, company [i].InvestLevel);
			// Monthly profit rises 10% per InvestLevel, and the three secretary bonuses below
			// multiply onto it; all three together give about ×1.114.
			company [i].MonthProfitPrice = company [i].MonthProfitPriceStand * ((decimal)company [i].InvestLevel * 0.1m + 1);
			if (npc_5.secretary == 1 && npc_5.GemOpen_2 == 1) {
				company [i].MonthProfitPrice = company [i].MonthProfitPrice * 1.05m;
			}
			if (npc_96.secretary == 1 && npc_96.GemOpen_2 == 1) {
				company [i].MonthProfitPrice = company [i].MonthProfitPrice * 1.03m;
			}
			if (npc_8.secretary == 1 && npc_8.GemOpen_2 == 1) {
				company [i].MonthProfitPrice = company [i].MonthProfitPrice * 1.03m;
			}
			CompanyListObj [i].transform.FindChild ("TotalPrice_Label").GetComponent<UILabel> ().text = string.Format ("{0} {1} {2}", TextData [361], TextData [4], moneyPrintString(company[i].TotalPrice));
			CompanyListObj [i].transform.FindChild ("MA").FindChild ("MA_Btn").FindChild ("Price_Label").GetComponent<UILabel> ().text = string.Format ("{0} {1}", TextData [4], moneyPrintString(company[i].MAPrice));
			CompanyListObj [i].transform.FindChild ("MA").FindChild ("Upgrade_Btn").FindChild ("MA_Label").GetComponent<UILabel> ().text = string.Format ("{0}{1} {2}", "Lv.", company[i].InvestLevel, TextData[362]);
			CompanyListObj [i].transform.FindChild ("MA").FindChild ("Upgrade_Btn").FindChild ("Price_Label").GetComponent<UILabel> ().text = string.Format ("{0} {1}", TextData [4], moneyPrintString (company [i].InvestPrice));
			// The label shows half of MonthProfitPrice, not the full value.
			CompanyListObj [i].transform.FindChild ("MonthProfit_Label").GetComponent<UILabel> ().text = string.Format ("{0} {1} {2}", TextData [363], TextData [4], moneyPrintString (company [i].MonthProfitPrice/2));

			// The five rate bands cover every value, so exactly one branch sets the label and
			// images: (−15, 15], (−45, −15], ≤ −45, (15, 45] and > 45.
			if (company [i].MAPer < 100) {
				if (company [i].CompanyRate > -15 && company [i].CompanyRate <= 15) {
					CompanyListObj [i].transform.FindChild ("PriceRate_Label").GetComponent<UILabel> ().text = string.Format ("[FFFFFF]{0}[-]", TextData [4768]);
					CompanyListObj [i].transform.FindChild ("PriceRate_Label").FindChild ("PriceEqual_Image").gameObject.SetActive (true);
					CompanyListObj [i].transform.FindChild ("PriceRate_Label").FindChild ("PriceLow_Image").gameObject.SetActive (false);
					CompanyListObj [i].transform.FindChild ("PriceRate_Label").FindChild ("PriceLowLow_Image").gameObject.SetActive (false);
					CompanyListObj [i].transform.FindChild ("PriceRate_Label").FindChild ("PriceHigh_Image").gameObject.SetActive (false);
					CompanyListObj [i].transform.FindChild ("PriceRate_Label").FindChild ("PriceHighHigh_Image").gameObject.SetActive (false);
				}
				if (company [i].CompanyRate > -45 && company [i].CompanyRate <= -15) {
					CompanyListObj [i].transform.FindChild ("PriceRate_Label").GetComponent<UILabel> ().text = string.Format ("[FF0000]{0}[-]", TextData [4769]);
					CompanyListObj [i].transform.FindChild ("PriceRate_Label").FindChild ("PriceEqual_Image").gameObject.SetActive (false);
					CompanyListObj [i].transform.FindChild ("PriceRate_Label").FindChild ("PriceLow_Image").gameObject.SetActive (false);
					CompanyListObj [i].transform.FindChild ("PriceRate_Label").FindChild ("PriceLowLow_Image").gameObject.SetActive (true);
					CompanyListObj [i].transform.FindChild ("PriceRate_Label").FindChild ("PriceHigh_Image").gameObject.SetActive (false);
					CompanyListObj [i].transform.FindChild ("PriceRate_Label").FindChild ("PriceHighHigh_Image").gameObject.SetActive (false);
				}
				if (company [i].CompanyRate <= -45) {
					CompanyListObj [i].transform.FindChild ("PriceRate_Label").GetComponent<UILabel> ().text = string.Format ("[FF0000]{0}[-]", TextData [4770]);
					CompanyListObj [i].transform.FindChild ("PriceRate_Label").FindChild ("PriceEqual_Image").gameObject.SetActive (false);
					CompanyListObj [i].transform.FindChild ("PriceRate_Label").FindChild ("PriceLow_Image").gameObject.SetActive (true);
					CompanyListObj [i].transform.FindChild ("PriceRate_Label").FindChild ("PriceLowLow_Image").gameObject.SetActive (true);
					CompanyListObj [i].transform.FindChild ("PriceRate_Label").FindChild ("PriceHigh_Image").gameObject.SetActive (false);
					CompanyListObj [i].transform.FindChild ("PriceRate_Label").FindChild ("PriceHighHigh_Image").gameObject.SetActive (false);
				}
				if (company [i].CompanyRate > 15 && company [i].CompanyRate <= 45) {
					CompanyListObj [i].transform.FindChild ("PriceRate_Label").GetComponent<UILabel> ().text = string.Format ("[00FF01]{0}[-]", TextData [4771]);
					CompanyListObj [i].transform.FindChild ("PriceRate_Label").FindChild ("PriceEqual_Image").gameObject.SetActive (false);
					CompanyListObj [i].transform.FindChild ("PriceRate_Label").FindChild ("PriceLow_Image").gameObject.SetActive (false);
					CompanyListObj [i].transform.FindChild ("PriceRate_Label").FindChild ("PriceLowLow_Image").gameObject.SetActive (false);
					CompanyListObj [i].transform.FindChild ("PriceRate_Label").FindChild ("PriceHigh_Image").gameObject.SetActive (false);
					CompanyListObj [i].transform.FindChild ("PriceRate_Label").FindChild ("PriceHighHigh_Image").gameObject.SetActive (true);
				}
				if (company [i].CompanyRate > 45) {
					CompanyListObj [i].transform.FindChild ("PriceRate_Label").GetComponent<UILabel> ().text = string.Format ("[00FF01]{0}[-]", TextData [4772]);
					CompanyListObj [i].transform.FindChild ("PriceRate_Label").FindChild ("PriceEqual_Image").gameObject.SetActive (false);
					CompanyListObj [i].transform.FindChild ("PriceRate_Label").FindChild ("PriceLow_Image").gameObject.SetActive (false);
					CompanyListObj [i].transform.FindChild ("PriceRate_Label").FindChild ("PriceLowLow_Image").gameObject.SetActive (false);
					CompanyListObj [i].transform.FindChild ("PriceRate_Label").FindChild ("PriceHigh_Image").gameObject.SetActive (true);
					CompanyListObj [i].transform.FindChild ("PriceRate_Label").FindChild ("PriceHighHigh_Image").gameObject.SetActive (true);
				}
			} else {
				// Once a company reaches 100, its rate label is hidden; no line in this code shows
				// it again.
				CompanyListObj [i].transform.FindChild ("PriceRate_Label").gameObject.SetActive (false);
			}

			// At 100 the takeover button and progress give way to the invest button and the
			// complete label.
			if (company [i].MAPer >= 100) {
				CompanyListObj [i].transform.FindChild ("MA").FindChild ("MA_Btn").gameObject.SetActive (false);
				CompanyListObj [i].transform.FindChild ("MA").FindChild ("Upgrade_Btn").gameObject.SetActive (true);
				CompanyListObj [i].transform.FindChild ("MA").FindChild ("MA_Progress").gameObject.SetActive (false);
				CompanyListObj [i].transform.FindChild ("MA").FindChild ("MAGuide_Label").gameObject.SetActive (false);
				CompanyListObj [i].transform.FindChild ("Complete_Label").gameObject.SetActive (true);
			} else if (company [i].MAPer < 100) {
				CompanyListObj [i].transform.FindChild ("MA").FindChild ("MA_Btn").gameObject.SetActive (true);
				CompanyListObj [i].transform.FindChild ("MA").FindChild ("Upgrade_Btn").gameObject.SetActive (false);
				CompanyListObj [i].transform.FindChild ("MA").FindChild ("MA_Progress").gameObject.SetActive (true);
				CompanyListObj [i].transform.FindChild ("MA").FindChild ("MAGuide_Label").gameObject.SetActive (true);
				CompanyListObj [i].transform.FindChild ("Complete_Label").gameObject.SetActive (false);
			}
		}
	}
	/// <summary>
	/// Moves each company's rate by a random step of 1–5, because the int Range excludes its upper
	/// bound.
	/// </summary>
	void Company_Rate () {
		for (int i=1; i <= CompanyMax; i++) {
			int rand = UnityEngine.Random.Range (1, 101);
			int setrand = UnityEngine.Random.Range (1, 6);
			// At or above zero the rate falls with a 70% chance; below zero it rises with a 60%
			// chance, so it tends to drift back toward zero.
			if (company[i].CompanyRate >= 0) {
				if (rand <= 70) {
					company [i].CompanyRate = company [i].CompanyRate - setrand;
				} else if (rand > 70) {
					company [i].CompanyRate = company [i].CompanyRate + setrand;
				}
			} else if (company[i].CompanyRate < 0) {
				if (rand <= 40) {
					company [i].CompanyRate = company [i].CompanyRate - setrand;
				} else if (rand > 40) {
					company [i].CompanyRate = company [i].CompanyRate + setrand;
				}
				// Pushes back an overshoot past −100; for example −98 with a fall of 5 becomes
				// −103 and then −93.
				if (company [i].CompanyRate < -100) {
					company [i].CompanyRate += 10;
				}
			}
		}

		// Prices are refreshed once, after all rates have moved.
		Company_Price ();
	}

	/// <summary>
	/// Buys one invest level for the company named by the box's CompanyID_Label, if the player can
	/// afford InvestPrice.
	/// </summary>
	public void Company_Invest_Btn (GameObject CompanyBox) {
		int ID = Convert.ToInt32(CompanyBox.transform.FindChild("CompanyID_Label").GetComponent<UILabel>().text);
		if(gamedata.TotalMoney >= company[ID].InvestPrice){
			SoundEffect_Select(14);
			gamedata.TotalMoney -= company[ID].InvestPrice;
			moneyText.text = string.Format("{0} {1}", TextData[4], moneyPrintString(gamedata.TotalMoney));
			company[ID].InvestLevel += 1;
			// Recomputing after the level rises makes the next InvestPrice 1.24× higher and raises
			// monthly profit.
			Company_Price ();
			CompanyMini.transform.FindChild ("CompanyMini_" + company [ID].Id).FindChild ("CompanyMini_Label").GetComponent<UILabel> ().text = string.Format ("{0} {1}{2}{3}", company [ID].Name, "[Lv.", company [ID].InvestLevel, "]");
			SystemMessage ("[00FF36]" + company [ID].Name + "[-]" + TextData [3732]);

			// The info panel is refreshed only while it is open.
			if(Company_Panel.activeSelf){
				CompanyInfo_Panel_Info (ID);
			}
		} else {
			SoundEffect_Select(9);
			SystemMessage(TextData[3733]);
		}
	}
	/// <summary>
	/// Starts one takeover attempt: it pays MAPrice, rolls the result, applies it at once and hands
	/// the animation to Company_MA_Progress.
	/// </summary>
	public void Company_MA_Btn(GameObject CompanyBox){
		int ID = Convert.ToInt32(CompanyBox.transform.FindChild("CompanyID_Label").GetComponent<UILabel>().text);
		if(gamedata.TotalMoney >= company[ID].MAPrice){
			// Time is paused while the attempt panel is open; the close path or the success panel
			// decides when it resumes.
			TimeScaleFactor = 0f;
			CompanyMA_Panel.SetActive(true);
			CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("MA").FindChild("MAGuide_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[367]);
			CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("MA").FindChild("MADefenceGuide_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4517]);
			CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("Close_Btn").FindChild("MA_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4511]);
			// Each attempt adds 10 to CompanyRate. The deduction below still uses the MAPrice from
			// the last refresh, because Company_Price runs only after it.
			company[ID].CompanyRate = company[ID].CompanyRate + 10;
			// Stores the index in the panel's label, which is where Company_MA_Progress, the close
			// handler and Company_MA_Success_Panel read it from.
			CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("CompanyID_Label").GetComponent<UILabel>().text = ID.ToString();
			CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("CompanyName_Label").GetComponent<UILabel>().text = company[ID].Name;
			// Sums Grade and GemOpen_1 over the thirteen listed npc objects.
			int ExpertGrade = npc_1.Grade + npc_3.Grade + npc_4.Grade + npc_5.Grade + npc_8.Grade + npc_9.Grade + npc_11.Grade + npc_12.Grade + npc_13.Grade + npc_23.Grade + npc_96.Grade + npc_25.Grade + npc_27.Grade + npc_1.GemOpen_1 + npc_3.GemOpen_1 + npc_4.GemOpen_1 + npc_5.GemOpen_1 + npc_8.GemOpen_1 + npc_9.GemOpen_1 + npc_11.GemOpen_1 + npc_12.GemOpen_1 + npc_13.GemOpen_1 + npc_23.GemOpen_1 + npc_96.GemOpen_1 + npc_25.GemOpen_1 + npc_27.GemOpen_1;
			// The seed is fixed by game state: MAPer 20, ID 3 and ExpertGrade 10 give 20 + 51 + 30
			// = 101, so the same state always rolls the same MATry.
			int ranseed = company[ID].MAPer + ID * 17 + ExpertGrade * 3;
			System.Random ranclass = new System.Random (ranseed);
			// At MAPer 0 the fixed seed is replaced by the default time-based one.
			if (company [ID].MAPer == 0) {
				ranclass = new System.Random ();
			}
			MATry = ranclass.Next(1, 101);

			if (MATry <= 100){
				// Next(1, 101) yields 1–100. That maps to 1–28 → 3 (28%), 29–53 → 4, 54–78 → 5
				// (25% each), 79–98 → 6 (20%) and 99–100 → 10 (2%).
				if (MATry <= 28) {
					MAResult = 3;
				}
				if (MATry > 28 && MATry <= 53) {
					MAResult = 4;
				}
				if (MATry > 53 && MATry <= 78) {
					MAResult = 5;
				}
				if (MATry > 78 && MATry <= 98) {
					MAResult = 6;
				}
				if (MATry >= 99) {
					MAResult = 10;
				}
				company [ID].MAPer += MAResult;
			}

			SoundEffect_Select(6);
			gamedata.TotalMoney -= company[ID].MAPrice;
			moneyText.text = string.Format("{0} {1}", TextData[4], moneyPrintString(gamedata.TotalMoney));
			Company_Price ();

			// MAPer is capped at 100, and the row switches to its completed layout right away,
			// while the panel's animation may still be running.
			if (company[ID].MAPer >= 100) {
				company[ID].MAPer = 100;

				if (company [ID].MAPer >= 100) {
					CompanyListObj [ID].transform.FindChild ("MA").FindChild ("MA_Btn").gameObject.SetActive (false);
					CompanyListObj [ID].transform.FindChild ("MA").FindChild ("Upgrade_Btn").gameObject.SetActive (true);
					CompanyListObj [ID].transform.FindChild ("MA").FindChild ("MA_Progress").gameObject.SetActive (false);
					CompanyListObj [ID].transform.FindChild ("MA").FindChild ("MAGuide_Label").gameObject.SetActive (false);
					CompanyListObj [ID].transform.FindChild ("Complete_Label").gameObject.SetActive (true);
				}
			}
			Cooltime_MA (ID);
		} else {
			SoundEffect_Select(9);
			SystemMessage(TextData[3734]);
		}
	}
	/// <summary>
	/// Each company with MAPer from 5 to 99 loses one point on a 1-in-5 roll, so this path never
	/// takes MAPer below 4.
	/// </summary>
	void Company_MA_Defence () {
		for (int i=1; i <= CompanyMax; i++) {
			if (company [i].MAPer >= 5  && company [i].MAPer < 100) {
				int rand = UnityEngine.Random.Range (1, 5 + 1);
				if (rand == 1) {
					company [i].MAPer--;
					// Company_Price runs for each drop and redraws every company, not only this
					// one.
					Company_Price ();
					CompanyListObj [i].transform.FindChild ("MA").FindChild ("MA_Progress").GetComponent<UISlider> ().value = company [i].MAPer * 0.01f;
					CompanyListObj [i].transform.FindChild ("MA").FindChild ("MA_Progress").FindChild("MAPer_Label").GetComponent<UILabel> ().text = company [i].MAPer + "%";
					CompanyListObj [i].transform.FindChild("MA").FindChild("MAGuide_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}{3}", TextData[952], "(", company[i].MAPer, "%)");
				}
			}
		}
	}
	/// <summary>
	/// Only records the company in CompanyGiveUpIndex and opens confirmation 9; the company's
	/// values are not changed in this method.
	/// </summary>
	public void Company_MAGiveUp_Btn(GameObject CompanyBox){
		int ID = Convert.ToInt32(CompanyBox.transform.FindChild("CompanyID_Label").GetComponent<UILabel>().text);
		SoundEffect_Select (9);
		CompanyGiveUpIndex = ID;
		Confirm_Btn2(9);
	}

}
