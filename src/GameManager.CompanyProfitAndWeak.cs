/*
 * Runs random profit and "weak" notices on each company's mini icon and lets the player collect or
 * dismiss them by tapping. CompanyProfit makes one 1-in-10 roll per call for one company. A second
 * roll then either posts a profit amount into the first free of two bubble slots, or expires a
 * posted bubble and shows a short popup in its place. CompanyProfit_Touch parses the company id
 * and the amount back out of the bubble's hidden labels and adds the amount to
 * gamedata.TotalMoney. CompanyWeak rolls for each company whose MAPer is at least 100 and posts a
 * weak notice that CompanyWeak_Touch later dismisses. The labels under each CompanyMini_<Id> child
 * are the only link between posting a bubble and tapping it, so their names and text formats must
 * stay in step across all four methods.
 */
using UnityEngine;
using System;
using System.Linq;


public partial class GameManager : Nas.EventHandler, UnityEngine.Purchasing.IStoreListener
{
	//公司獲利及訊息轉換
	private void CompanyProfit(Company company) 
	{

		// Random.Range with int arguments excludes the upper bound, so this gives 1 to 10 and the
		// branch below fires on about one call in ten.
		int RandomNumber = UnityEngine.Random.Range(1, 11);




		if(RandomNumber == 1)
		{
			// Gives 1 to 5: values 4 and 5 (two in five) expire a bubble, and values 1 to 3 (three
			// in five) post a new profit.
			int PopRandomNumber = UnityEngine.Random.Range(1, 6);

			if(PopRandomNumber >= 4 && PopRandomNumber <= 5)
			{
				// Slot 1 is checked before slot 2, so at most one bubble expires per call, and
				// slot 2 expires only when slot 1 is already empty.
				if(CompanyMini.transform.FindChild("CompanyMini_" + company.Id).FindChild("CompanyMini_Profit_1").gameObject.activeSelf)
				{


					// When the company world is hidden nothing happens, so a posted bubble
					// survives until a roll comes while the world is shown.
					if(Company_World.activeSelf == true)
					{

						// Hiding the slot frees it, so the profit branch below can post into it
						// again.
						CompanyMini.transform.FindChild("CompanyMini_" + company.Id).FindChild("CompanyMini_Profit_1").gameObject.SetActive(false);

						// The popup is made at the manager's position and then reparented under
						// the company icon. The localPosition set after that is what places it.
						GameObject popup = (GameObject)Instantiate(HouseEmptyObj,transform.position,Quaternion.identity);
						popup.transform.parent = CompanyMini.transform.FindChild("CompanyMini_" + company.Id);
						popup.transform.localScale = new Vector3(1f,1f,1f);
						popup.transform.localPosition = new Vector3(0f,100f,0f);
						// This default tween, from (0,100) to (0,150), is kept for any company id
						// not listed below.
						popup.transform.GetComponent<TweenPosition>().from = new Vector3(0f,100f,0f);
						popup.transform.GetComponent<TweenPosition>().to = new Vector3(0f,150f,0f);
						popup.GetComponent<UILabel> ().text = string.Format ("{0}",TextData[956]);

						// Company ids 1, 3, 4, 6, 7, 9, 13, 14, 15, 17, 20, 22, 23 and 24 get
						// their own start offset, and the popup always rises 50 units. For
						// example, id 14 tweens from (0,300) to (0,350).
						int x = 0;
						int y = 0;
						if(company.Id == 1)
						{
							x = 0;
							y = 70;
							// For id 1 the popup tweens from (0,70) to (0,120), below the default
							// start of 100.
							popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
							popup.transform.GetComponent<TweenPosition>().to = new Vector3(0,y+50,0f);
						}
						if(company.Id == 3)
						{
							x = 0;
							y = 150;
							popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
							popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
						}
						if(company.Id == 4)
						{
							x = 0;
							y = 70;
							popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
							popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
						}
						if(company.Id == 6)
						{
							// A non-zero x shifts the popup sideways as well: id 6 tweens from
							// (50,150) to (50,200).
							x = 50;
							y = 150;
							popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
							popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
						}
						if(company.Id == 7)
						{
							x = 0;
							y = 150;
							popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
							popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
						}
						if(company.Id == 9)
						{
							x = 0;
							y = 100;
							popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
							popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
						}
						if(company.Id == 13)
						{
							x = 0;
							y = 80;
							popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
							popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
						}
						if(company.Id == 14)
						{
							x = 0;
							y = 300;
							popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
							popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
						}
						if(company.Id == 15)
						{
							x = 0;
							y = 100;
							popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
							popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
						}
						if(company.Id == 17)
						{
							x = 50;
							y = 100;
							popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
							popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
						}
						if(company.Id == 20)
						{
							x = 50;
							y = 100;
							popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
							popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
						}
						if(company.Id == 22)
						{
							x = 0;
							y = 100;
							popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
							popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
						}
						if(company.Id == 23)
						{
							x = 0;
							y = 100;
							popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
							popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
						}
						if(company.Id == 24)
						{
							x = 0;
							y = 100;
							popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
							popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
						}

						// The sound plays only when HouseMini sits exactly at local x -500. This
						// is an exact float comparison, so any other position stays silent.
						if(HouseMini.transform.localPosition.x == -500)
						{
							SoundEffect_Select(4);
						}

					}

				}
				else if(CompanyMini.transform.FindChild("CompanyMini_" + company.Id).FindChild("CompanyMini_Profit_2").gameObject.activeSelf)
				{
					// Same expiry path as slot 1, reached only when slot 1 was empty.
					if(Company_World.activeSelf == true)
					{

						// Frees slot 2 for a later profit roll.
						CompanyMini.transform.FindChild("CompanyMini_" + company.Id).FindChild("CompanyMini_Profit_2").gameObject.SetActive(false);

						// Same popup construction and per-company offsets as the slot 1 branch
						// above, so both lists must be changed together.
						GameObject popup = (GameObject)Instantiate(HouseEmptyObj,transform.position,Quaternion.identity);
						popup.transform.parent = CompanyMini.transform.FindChild("CompanyMini_" + company.Id);
						popup.transform.localScale = new Vector3(1f,1f,1f);
						popup.transform.localPosition = new Vector3(0f,100f,0f);
						popup.transform.GetComponent<TweenPosition>().from = new Vector3(0f,100f,0f);
						popup.transform.GetComponent<TweenPosition>().to = new Vector3(0f,150f,0f);
						popup.GetComponent<UILabel> ().text = string.Format ("{0}",TextData[956]);

						int x = 0;
						int y = 0;
						if(company.Id == 1)
						{
							x = 0;
							y = 70;
							popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
							popup.transform.GetComponent<TweenPosition>().to = new Vector3(0,y+50,0f);
						}
						if(company.Id == 3)
						{
							x = 0;
							y = 150;
							popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
							popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
						}
						if(company.Id == 4)
						{
							x = 0;
							y = 70;
							popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
							popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
						}
						if(company.Id == 6)
						{
							x = 50;
							y = 150;
							popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
							popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
						}
						if(company.Id == 7)
						{
							x = 0;
							y = 150;
							popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
							popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
						}
						if(company.Id == 9)
						{
							x = 0;
							y = 100;
							popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
							popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
						}
						if(company.Id == 13)
						{
							x = 0;
							y = 80;
							popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
							popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
						}
						if(company.Id == 14)
						{
							x = 0;
							y = 300;
							popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
							popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
						}
						if(company.Id == 15)
						{
							x = 0;
							y = 100;
							popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
							popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
						}
						if(company.Id == 17)
						{
							x = 50;
							y = 100;
							popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
							popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
						}
						if(company.Id == 20)
						{
							x = 50;
							y = 100;
							popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
							popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
						}
						if(company.Id == 22)
						{
							x = 0;
							y = 100;
							popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
							popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
						}
						if(company.Id == 23)
						{
							x = 0;
							y = 100;
							popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
							popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
						}
						if(company.Id == 24)
						{
							x = 0;
							y = 100;
							popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
							popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
						}

						// Same exact-position test on HouseMini as in the slot 1 branch.
						if(HouseMini.transform.localPosition.x == -500)
						{
							SoundEffect_Select(4);
						}

                    }
                }
			}


			if( PopRandomNumber >= 1 && PopRandomNumber <= 3)
			{
				// A second 1-to-10 roll sets the payout to between 1% and 10% of MonthProfitPrice.
				int CompanyMoneyRandomNumber = UnityEngine.Random.Range(1, 11);
				// Example: MonthProfitPrice 5000 with a roll of 7 gives 5000 / 10 = 500, then 500
				// * 7 = 3500, then 3500 * 0.1 = 350.
				decimal TotalProfitPrice = company.MonthProfitPrice / 10 * CompanyMoneyRandomNumber * 0.1m;

				// Slot 1 is filled first and slot 2 only when slot 1 is busy. If both slots are
				// active, the roll is dropped and no profit is posted.
				if(!CompanyMini.transform.FindChild("CompanyMini_" + company.Id).FindChild("CompanyMini_Profit_1").gameObject.activeSelf)
				{

					CompanyMini.transform.FindChild("CompanyMini_" + company.Id).FindChild("CompanyMini_Profit_1").gameObject.SetActive(true);
					// The visible text combines two TextData entries with the formatted money
					// string for the player.
					CompanyMini.transform.FindChild("CompanyMini_" + company.Id).FindChild("CompanyMini_Profit_1").FindChild("CompanyMini_Profit_Label").GetComponent<UILabel>().text = string.Format ("{0}\n{1} {2}",TextData[957],TextData[4],moneyPrintString(TotalProfitPrice));
					// The raw decimal stored here is read back with Convert.ToDecimal in
					// CompanyProfit_Touch. Both sides use the current culture, so this must remain
					// a plain number that parses back.
					CompanyMini.transform.FindChild("CompanyMini_" + company.Id).FindChild("CompanyMini_Profit_1").FindChild("CompanyMini_ProfitPrice_Label").GetComponent<UILabel>().text = string.Format ("{0}",TotalProfitPrice);
					// The company id is stored on the bubble so the tap handler can find the icon
					// it belongs to.
					CompanyMini.transform.FindChild("CompanyMini_" + company.Id).FindChild("CompanyMini_Profit_1").FindChild("CompanyMini_Id_Label").GetComponent<UILabel>().text = string.Format ("{0}",company.Id);

					// The profit is posted even while the world is hidden. Only the sound depends
					// on the world being visible.
					if(Company_World.activeSelf == true)
					{
						SoundEffect_Select(7);
					}
				}
				else
				{
					if(!CompanyMini.transform.FindChild("CompanyMini_" + company.Id).FindChild("CompanyMini_Profit_2").gameObject.activeSelf)
					{

						// Same three labels as slot 1, so a tap on either slot goes through the
						// same parsing path.
						CompanyMini.transform.FindChild("CompanyMini_" + company.Id).FindChild("CompanyMini_Profit_2").gameObject.SetActive(true);
						CompanyMini.transform.FindChild("CompanyMini_" + company.Id).FindChild("CompanyMini_Profit_2").FindChild("CompanyMini_Profit_Label").GetComponent<UILabel>().text = string.Format ("{0}\n{1} {2}",TextData[957],TextData[4],moneyPrintString(TotalProfitPrice));
						CompanyMini.transform.FindChild("CompanyMini_" + company.Id).FindChild("CompanyMini_Profit_2").FindChild("CompanyMini_ProfitPrice_Label").GetComponent<UILabel>().text = string.Format ("{0}",TotalProfitPrice);
						CompanyMini.transform.FindChild("CompanyMini_" + company.Id).FindChild("CompanyMini_Profit_2").FindChild("CompanyMini_Id_Label").GetComponent<UILabel>().text = string.Format ("{0}",company.Id);

						if(Company_World.activeSelf == true)
						{
							SoundEffect_Select(7);
						}
					}
				}


            }

		}
			
    }
    /// <summary>
    /// Receives the tapped bubble (slot 1 or 2) and relies on the id and amount labels written by
    /// CompanyProfit. Text that does not parse makes the Convert calls throw before any money is
    /// added.
    /// </summary>
    public void CompanyProfit_Touch (GameObject CompanyProfit) //點擊公司的訊息開始播放金錢動畫
	{
		int CompanyId = System.Convert.ToInt32(CompanyProfit.transform.FindChild("CompanyMini_Id_Label").GetComponent<UILabel>().text);
		decimal TotalProfitPrice = System.Convert.ToDecimal(CompanyProfit.transform.FindChild("CompanyMini_ProfitPrice_Label").GetComponent<UILabel>().text);

		// Money is credited and the display refreshed before the visibility check, so the payout
		// happens even when no popup is shown.
		gamedata .TotalMoney += TotalProfitPrice;
		moneyText.text = string.Format ("{0} {1}",TextData[4],moneyPrintString(gamedata.TotalMoney));

		// Hiding the bubble frees its slot for CompanyProfit to reuse and takes it out of view so
		// it cannot be tapped again.
		CompanyProfit.gameObject.SetActive(false);



		if(Company_World.activeSelf == true)
		{
			// Uses HouseMoneyUpObj, unlike the expiry popup, and labels it with the collected
			// amount.
			GameObject popup = (GameObject)Instantiate(HouseMoneyUpObj,transform.position,Quaternion.identity);
			popup.transform.parent = CompanyMini.transform.FindChild("CompanyMini_" + CompanyId);
			popup.transform.localScale = new Vector3(1f,1f,1f);
			popup.transform.localPosition = new Vector3(0f,100f,0f);
			popup.transform.GetComponent<TweenPosition>().from = new Vector3(0f,100f,0f);
			popup.transform.GetComponent<TweenPosition>().to = new Vector3(0f,150f,0f);
			// The amount shown here is the one just added to TotalMoney, formatted the same way as
			// the money display.
			popup.GetComponent<UILabel> ().text = string.Format ("{0}\n{1} {2}",TextData[958],TextData[4],moneyPrintString(TotalProfitPrice));
			
			// Same per-company offset table as in CompanyProfit. The start height and the 50-unit
			// rise must match the other copies for popups to line up.
			int x = 0;
			int y = 0;
			if(CompanyId == 1)
			{
				x = 0;
				y = 70;
				popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
				popup.transform.GetComponent<TweenPosition>().to = new Vector3(0,y+50,0f);
			}
			if(CompanyId == 3)
			{
				x = 0;
				y = 150;
				popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
				popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
			}
			if(CompanyId == 4)
			{
				x = 0;
				y = 70;
				popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
				popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
			}
			if(CompanyId == 6)
			{
				x = 50;
				y = 150;
				popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
				popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
			}
			if(CompanyId == 7)
			{
				x = 0;
				y = 150;
				popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
				popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
			}
			if(CompanyId == 9)
			{
				x = 0;
				y = 100;
				popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
				popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
			}
			if(CompanyId == 13)
			{
				x = 0;
				y = 80;
				popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
				popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
			}
			// Id 14 has the highest start, tweening from (0,300) to (0,350).
			if(CompanyId == 14)
			{
				x = 0;
				y = 300;
				popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
				popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
			}
			if(CompanyId == 15)
			{
				x = 0;
				y = 100;
				popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
				popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
			}
			// Ids 17 and 20 both start at (50,100) and rise to (50,150).
			if(CompanyId == 17)
			{
				x = 50;
				y = 100;
				popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
				popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
			}
			if(CompanyId == 20)
			{
				x = 50;
				y = 100;
				popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
				popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
			}
			if(CompanyId == 22)
			{
				x = 0;
				y = 100;
				popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
				popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
			}
			if(CompanyId == 23)
			{
				x = 0;
				y = 100;
				popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
				popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
			}
			if(CompanyId == 24)
			{
				x = 0;
				y = 100;
				popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
				popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
			}
			
			if(Company_World.activeSelf == true)
			{
				// Plays a different sound (2) from the one used when a profit is posted (7).
				SoundEffect_Select(2);
			}

		}



    }
	/// <summary>
	/// Walks company ids 1 through CompanyMax inclusive, so the company array must have at least
	/// CompanyMax + 1 entries and each id needs a matching CompanyMini_&lt;i&gt; child.
	/// </summary>
	private void CompanyWeak() //公司較弱資訊轉換
	{
		for (int i = 1; i <= CompanyMax; i++) 
		{
			
			// Only companies whose MAPer is 100 or more can receive a weak notice, and the
			// threshold is inclusive.
			if (company[i].MAPer >= 100 )
			{
			
				// Each qualifying company rolls on its own, so with several qualifying companies
				// more than one notice can appear in a single call.
				int RandomNumber = UnityEngine.Random.Range(1, 11);

				if (RandomNumber == 1)
				{
					// An already active notice is simply shown again and its id label rewritten.
					// It is never doubled, and it is shown even when the world is hidden.
					CompanyMini.transform.FindChild("CompanyMini_" + i).FindChild("CompanyMini_Weak").gameObject.SetActive(true);
					// The loop index is stored as the id so CompanyWeak_Touch can find the icon to
					// place its popup on.
					CompanyMini.transform.FindChild("CompanyMini_" + i).FindChild("CompanyMini_Weak").FindChild("CompanyMini_Id_Label").GetComponent<UILabel>().text = i.ToString();
					
					if(Company_World.activeSelf == true)
					{
							SoundEffect_Select(7);
					}
				}
			}
		}
	}
    /// <summary>
    /// Reads only the id label and changes no money in the code shown here. A label that does not
    /// parse makes Convert.ToInt32 throw before the notice is hidden.
    /// </summary>
    public void CompanyWeak_Touch(GameObject CompanyWeak) //點擊公司" 較弱"的訊息開始播放金錢動畫
	{
		int CompanyId = System.Convert.ToInt32(CompanyWeak.transform.FindChild("CompanyMini_Id_Label").GetComponent<UILabel>().text);
		// The notice is hidden before the visibility check, so a tap always dismisses it even when
		// no popup follows.
		CompanyWeak.gameObject.SetActive(false);
		if(Company_World.activeSelf == true)
		{
		// Uses WorkMoneyUpObj, built the same way as the other popups and placed under the
		// company's icon.
		GameObject popup = (GameObject)Instantiate(WorkMoneyUpObj,transform.position,Quaternion.identity);
		popup.transform.parent = CompanyMini.transform.FindChild("CompanyMini_" + CompanyId);
		popup.transform.localScale = new Vector3(1f,1f,1f);
		popup.transform.localPosition = new Vector3(0f,100f,0f);
		popup.transform.GetComponent<TweenPosition>().from = new Vector3(0f,100f,0f);
		popup.transform.GetComponent<TweenPosition>().to = new Vector3(0f,150f,0f);
		// The bracketed prefix is an NGUI color tag that tints the popup text.
		popup.GetComponent<UILabel> ().text = string.Format ("[52FF00FF]{0}",TextData[959]);

		// Same offset table and 50-unit rise as the other three copies, so an id added or moved
		// there must be changed here too.
		int x = 0;
		int y = 0;
		if(CompanyId == 1)
		{
			x = 0;
			y = 70;
			popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
			popup.transform.GetComponent<TweenPosition>().to = new Vector3(0,y+50,0f);
		}
		if(CompanyId == 3)
		{
			x = 0;
			y = 150;
			popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
			popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
		}
		if(CompanyId == 4)
		{
			x = 0;
			y = 70;
			popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
			popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
		}
		if(CompanyId == 6)
		{
			x = 50;
			y = 150;
			popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
			popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
		}
		if(CompanyId == 7)
		{
			x = 0;
			y = 150;
			popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
			popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
		}
		if(CompanyId == 9)
		{
			x = 0;
			y = 100;
			popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
			popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
		}
		if(CompanyId == 13)
		{
			x = 0;
			y = 80;
			popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
			popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
		}
		if(CompanyId == 14)
		{
			x = 0;
			y = 300;
			popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
			popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
		}
		if(CompanyId == 15)
		{
			x = 0;
			y = 100;
			popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
			popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
		}
		if(CompanyId == 17)
		{
			x = 50;
			y = 100;
			popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
			popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
		}
		if(CompanyId == 20)
		{
			x = 50;
			y = 100;
			popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
			popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
		}
		if(CompanyId == 22)
		{
			x = 0;
			y = 100;
			popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
			popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
		}
		if(CompanyId == 23)
		{
			x = 0;
			y = 100;
			popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
			popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
		}
		if(CompanyId == 24)
		{
			x = 0;
			y = 100;
			popup.transform.GetComponent<TweenPosition>().from = new Vector3(x,y,0f);
			popup.transform.GetComponent<TweenPosition>().to = new Vector3(x,y+50,0f);
		}
		
		if(Company_World.activeSelf == true)
		{
			SoundEffect_Select(2);
		}
		}	
		

	}
}
