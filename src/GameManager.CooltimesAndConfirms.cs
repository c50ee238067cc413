/*
 * Runs per-frame cooldown countdowns for house entries and for the MA button of company entries,
 * and drives two confirmation popups. The cooldown methods take a one-second tick from
 * Time.deltaTime, and the active state of each entry's cooldown panel decides which countdowns
 * run. Confirm_Btn2 and Confirm_Btn3 pause the game by zeroing TimeScaleFactor, fill in the popup
 * text and set a pending-action field. The matching confirm handler then reads those fields,
 * applies the gem cost and effect, saves, and resumes time. The cancel handlers clear the fields.
 * The pending fields are shared class state, so each popup must be opened before its confirm
 * button is pressed.
 */
using UnityEngine;
using System.Runtime.CompilerServices;
using Nas;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.Nearby;
using Newtonsoft.Json;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Security;

//===============================================
public partial class GameManager : Nas.EventHandler, IStoreListener
{
    //--------------------------------------------
    // Cooltime


    public void Cooltime(int a, int type)
    {
        // A value of one or more starts a cooldown on that house. Zero or a negative value only
        // advances cooldowns that are already running, so the method works both as "start" and as
        // "tick". House indices are 1-based, matching the loop below.
        if(a >= 1)
        {
            // The active-panel check stops a running cooldown from being restarted, and for type 2
            // from being halved a second time.
            if(!HouseListObj[a].transform.FindChild("Cooltime_Panel").gameObject.activeSelf)
            {
                if (type == 2)
                {
                    // Type 2 halves the remaining time before it is shown, for example 60 becomes
                    // 30. Any other type keeps the current value.
                    house[a].CooltimeNow = house[a].CooltimeNow / 2;
                }
                
                HouseListObj[a].transform.FindChild("Cooltime_Panel").gameObject.SetActive(true);
                HouseListObj[a].transform.FindChild("Cooltime_Panel").FindChild("Cooltime_Label").GetComponent<UILabel>().text = house[a].CooltimeNow.ToString() + TextData[2];
                // CooltimeOn mirrors the visible panel for other code. It is reset to 0 when the
                // countdown ends.
                house[a].CooltimeOn = 1;
            }
            
        }

        // The panel's activeSelf is the only record of which cooldowns are running, so hiding a
        // panel elsewhere silently stops its countdown.
        for (int i = 1; i <= HouseMax; ++i)
        {
            if (HouseListObj[i].transform.FindChild("Cooltime_Panel").gameObject.activeSelf)
            {
                // Frame time builds up per house until it passes one second. The accumulator is
                // then reset to 0, not reduced by 1, so the overshoot is dropped. With 0.6 s
                // frames the count goes 0.6, then 1.2, then decrements and returns to 0, so each
                // step takes a little over a second.
                CoolTimeTic[i] += Time.deltaTime;   
                if (CoolTimeTic[i] > 1.0f)
                {
                    house[i].CooltimeNow--;
                    HouseListObj[i].transform.FindChild("Cooltime_Panel").FindChild("Cooltime_Label").GetComponent<UILabel>().text = house[i].CooltimeNow.ToString() + TextData[2];
                    CoolTimeTic[i] = 0;

                    // At zero or below the panel hides and CooltimeNow is refilled from the full
                    // Cooltime, so the next start begins at full length unless type 2 halves it.
                    if (house[i].CooltimeNow <= 0)
                    {
                        house[i].CooltimeOn = 0;
                        HouseListObj[i].transform.FindChild("Cooltime_Panel").gameObject.SetActive(false);
                        house[i].CooltimeNow = house[i].Cooltime;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Works like Cooltime for the company MA button, but has no halving option and no on/off
    /// field. The label shows whatever CooltimeNow already holds, which the finish branch refills
    /// to the full Cooltime.
    /// </summary>
    private void Cooltime_MA(int index)
    {
        if (index >= 1)
        {
            if (!CompanyListObj[index].transform.FindChild("MA").FindChild("MA_Btn").FindChild("Cooltime").gameObject.activeSelf)
            {
                CompanyListObj[index].transform.FindChild("MA").FindChild("MA_Btn").FindChild("Cooltime").gameObject.SetActive(true);
                CompanyListObj[index].transform.FindChild("MA").FindChild("MA_Btn").FindChild("Cooltime").FindChild("Time_Label").GetComponent<UILabel>().text = company[index].CooltimeNow.ToString() + TextData[2];
            }
        }

        // Companies are also 1-based, from 1 to CompanyMax. Each one keeps its own sub-second
        // accumulator in CoolTimeTic_MA.
        for (int i = 1; i <= CompanyMax; ++i)
        {
            if (CompanyListObj[i].transform.FindChild("MA").FindChild("MA_Btn").FindChild("Cooltime").gameObject.activeSelf)
            {
                CoolTimeTic_MA[i] += Time.deltaTime;
                if (CoolTimeTic_MA[i] > 1.0f)
                {
                    company[i].CooltimeNow--;
                    CompanyListObj[i].transform.FindChild("MA").FindChild("MA_Btn").FindChild("Cooltime").FindChild("Time_Label").GetComponent<UILabel>().text = company[i].CooltimeNow.ToString() + TextData[2];
                    CoolTimeTic_MA[i] = 0;
                
                    // Finishing hides the cooldown overlay and refills CooltimeNow from Cooltime
                    // for the next use.
                    if (company[i].CooltimeNow <= 0)
                    {
                        CompanyListObj[i].transform.FindChild("MA").FindChild("MA_Btn").FindChild("Cooltime").gameObject.SetActive(false);
                        company[i].CooltimeNow = company[i].Cooltime;
                    }
                }
            }
        }
    }
    

    //
    //---------------Popup---------------
    //


    private void Confirm_Btn2(int a)
    {
        // Setting the time scale to zero pauses play while the popup is open. Each confirm or
        // cancel path sets it back.
        TimeScaleFactor = 0f;

        ConfirmBtn2_Panel.SetActive(true);
        // Resetting the tween before playing makes the open animation replay every time, not only
        // the first time.
        ConfirmBtn2_Panel.GetComponent<TweenScale>().ResetToBeginning();
        ConfirmBtn2_Panel.GetComponent<TweenScale>().Play(true);

        // GameObject.Find only returns active objects, so these lookups rely on the panel having
        // been activated just above.
        GameObject cb2Title = GameObject.Find("ConfirmBtn2_Title_Label");
        GameObject cb2Desc = GameObject.Find("ConfirmBtn2_Desc1_Label");

        ConfirmBtn2_Panel.transform.FindChild("ConfirmButton_Confirm").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4478]);
        ConfirmBtn2_Panel.transform.FindChild("ConfirmButton_Cancel").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4479]);

        SoundEffect_Select(12);

        // Each case writes the title and description and sets the pending field that
        // ConfirmBTN2_ConfirmBtn acts on. Cases 3, 4 and 5 leave the labels as they were last set.
        // Case 10 sets text but no field, so confirming it only closes the panel.
        switch (a)
        {
            case 1:
                cb2Title.GetComponent<UILabel>().text = string.Format("{0}", TextData[964]);
                cb2Desc.GetComponent<UILabel>().text = string.Format("{0}", TextData[965]);
                GameQuit = true;
                break;
            case 2:
                cb2Title.GetComponent<UILabel>().text = string.Format("{0}", TextData[966]);
                cb2Desc.GetComponent<UILabel>().text = string.Format("{0}", TextData[967]);
                CompanyLeft = true;
                break;
            case 3:
                break;
            case 4: //gem
                break;
            case 5: //house
                break;
            case 6:
                cb2Title.GetComponent<UILabel>().text = string.Format("{0}", TextData[975]);
                cb2Desc.GetComponent<UILabel>().text = string.Format("{0}", TextData[976]);
                GemGetCheck = true;
                break;
            case 7:
                cb2Title.GetComponent<UILabel>().text = string.Format("{0}", TextData[975]);
                cb2Desc.GetComponent<UILabel>().text = string.Format("{0}", TextData[977]);
                GemGetCheck = true;
                break;
            case 8:
                decimal Wealth = 0;
				for (int i = 1; i <= HouseMax; ++i)
				{
					Wealth += (decimal)house[i].Num * house[i].Price;
				}
				Wealth = Wealth - gamedata.Loan + gamedata.TotalMoney + gamedata.Donation;

                // The reset preview turns the count from ResetBonusHouse into two rewards.
                // BonusSpNum is Bonus × 3, so 22 gives 66. A house bonus of Bonus + 3 is granted
                // only from 22 upward, so 22 gives 25.
                int Bonus = ResetBonusHouse();
                int HouseBonus = 0;
                if (Bonus >= 22)
                {
                    HouseBonus = Bonus + 3;
                }

                // The house bonus is dropped entirely, not trimmed, when it would push the stored
                // total past 1000. For example, 980 + 25 = 1005 shows no house bonus.
                if (gamedata.ResetHouseBonus + HouseBonus > 1000)
                {
                    HouseBonus = 0;
                }

                int BonusSpNum = Bonus * 3;

                cb2Title.GetComponent<UILabel>().text = string.Format("{0}", TextData[978]);
                // A zero house bonus picks the shorter message, which has no house part.
                if (HouseBonus == 0)
                {
                    cb2Desc.GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[979], BonusSpNum, TextData[980]);
                }
                else
                {
                    cb2Desc.GetComponent<UILabel>().text = string.Format("{0} {1}{2} {3} {4}", TextData[981], BonusSpNum, TextData[982], HouseBonus, TextData[983]);
                }
                ResetCheck = true;
                break;
            case 9:
                cb2Title.GetComponent<UILabel>().text = string.Format("{0}", TextData[984]);
                // CompanyGiveUpIndex must already point at the company. The preview pays
                // TotalPrice × 0.7 × MAPer %. A price of 1,000,000 with MAPer 50 shows 350,000.
                cb2Desc.GetComponent<UILabel>().text = string.Format("{0} {1}\n\n[00FF0C]{2} {3} {4}", company[CompanyGiveUpIndex].Name, TextData[985], TextData[986], TextData[4], moneyPrintString(company[CompanyGiveUpIndex].TotalPrice * 0.7m * (decimal)company[CompanyGiveUpIndex].MAPer * 0.01m));
                CompanyGiveUpCheck = true;
                break;
            case 10:
                cb2Title.GetComponent<UILabel>().text = string.Format("{0}", TextData[987]);
                cb2Desc.GetComponent<UILabel>().text = string.Format("{0}", TextData[988]);
                break;
            case 11:
                // The purchasable bonus is 50 houses, capped so the stored total stops at 1000. At
                // 970 the amount is 30. At exactly 1000 it is 0, so the confirm handler's purchase
                // block is skipped.
                if (gamedata.ResetHouseBonus < 950)
                {
                    ResetBonusHouseNum = 50;
                }
                else
                {
                    ResetBonusHouseNum = 1000 - gamedata.ResetHouseBonus;
                }

                // Each bonus house costs 20 gems, so 50 houses cost 1000 gems and 30 houses cost
                // 600.
                int GemReq = ResetBonusHouseNum * 20;

                cb2Title.GetComponent<UILabel>().text = string.Format("{0}", TextData[989]);
                cb2Desc.GetComponent<UILabel>().text = string.Format("{0} {1} {2} {3} {4}", TextData[990], ResetBonusHouseNum, TextData[991], GemReq, TextData[992]);

                break;
        }
    }


    /// <summary>
    /// The pending fields are checked one after another, not as else-if. Any field still set from
    /// an earlier popup also takes effect here. The panel closes at the end unless the bonus
    /// purchase returns early.
    /// </summary>
    public void ConfirmBTN2_ConfirmBtn()
    {
        SoundEffect_Select(13);

        //---------------------------

        if (GameQuit)
        {
            // Saving comes before logout and quit so progress is written while the session is
            // still open.
            SaveData();
            LogoutGPGS();
            Application.Quit();
        }
        if (CompanyLeft)
        {
            gamedata.Company = 1;
            gamedata.Manager = 0;
            //-----------------------------------------
            gamedata.leftCompanyYear = gamedata.Age + 30;

            LeftCompany();

            TimeScaleFactor = 1f;
        }
        //gem
        if (GemGetCheck)
        {
            // If the gem cooldown is still running, a message is shown and nothing is granted.
            // Otherwise the grant goes through AlbaButtonClick.
            if(GemGetCoolTime >= 1)
            {
                TimeScaleFactor = 1f;
                GemGetCheck = false;
                SystemMessage(TextData[3749]);
            }
            else
            {
                SoundEffect_Select(9);
                AlbaButtonClick();
                TimeScaleFactor = 1f;
            }
        }

        // AlbaCheck, AdvertiseBool and SpeedUpMedi are the same fields Confirm_Btn3 sets. Here
        // they apply fixed one- or two-gem options: 360 for AlbaDay, 720 for the advertisement,
        // and speedup() for the speed-up.
        if (AlbaCheck)
        {
            SoundEffect_Select(6);

            AlbaCheck = false;
            AlbaDay = 360;
            gamedata.gem -= 1;
            // Both gem displays are refreshed after each spend so they stay in step with
            // gamedata.gem.
            Tab4_Panel.transform.FindChild("AddGrid").FindChild("Gem_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", gamedata.gem, TextData[8]);
            GemText.text = string.Format("{0} {1}", gamedata.gem, TextData[8]);
            SaveData();

            TimeScaleFactor = 1f;
        }

        if (AdvertiseBool)
        {
            SoundEffect_Select(6);
           
            AdvertiseBool = false;
            AdvertiseHouseTime = 720;
            // The advertisement icon and the cooldown marker are shown and the buy button is
            // hidden before advertiseHouse applies the effect.
            AdvertiseIcon.SetActive(true);
            AdListBox_2.transform.FindChild("Add_Cool").gameObject.SetActive(true);
            AdvertiseBtn.SetActive(false);

            advertiseHouse();
            
            gamedata.gem -= 1;
            Tab4_Panel.transform.FindChild("AddGrid").FindChild("Gem_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", gamedata.gem, TextData[8]);
            GemText.text = string.Format("{0} {1}", gamedata.gem, TextData[8]);
            SaveData();

            TimeScaleFactor = 1f;
        }

        if (SpeedUpMedi)
        {
            SoundEffect_Select(6);
            
            SpeedUpMedi = false;
            speedup();
            
            gamedata.gem -= 2;
            Tab4_Panel.transform.FindChild("AddGrid").FindChild("Gem_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", gamedata.gem, TextData[8]);
            GemText.text = string.Format("{0} {1}", gamedata.gem, TextData[8]);
            SaveData();

            TimeScaleFactor = 1f;
        }

        if (ResetCheck)
        {
            SoundEffect_Select(9);
            
            // The reset saves first and then opens the reset panel. Time scale is left paused for
            // that panel.
            ResetCheck = false;
            SaveData();
            ResetPanel();
        }

        if(LoadConfirm)
        {
            SoundEffect_Select(9);
            
            LoadConfirm = false;
            // Loads the cloud data held in CloudLoadData into the game.
            CLoudLoadData(CloudLoadData);
        }

        if(CompanyGiveUpCheck)
        {
            // Company_MAGiveUp runs before CompanyGiveUpIndex is cleared, because the index
            // selects the company being given up.
            Company_MAGiveUp();
            CompanyGiveUpCheck = false;
            CompanyGiveUpIndex = 0;
            SaveData();

            TimeScaleFactor = 1f;
        }

        // A non-zero ResetBonusHouseNum is itself the pending purchase, set by case 11 of
        // Confirm_Btn2.
        if(ResetBonusHouseNum > 0)
        {
			// The cost is re-checked at confirm time at 20 gems per house. The count is zeroed
			// only after the message that shows it.
			if (gamedata.gem >= (ResetBonusHouseNum * 20))
			{
				gamedata.ResetHouseBonus += ResetBonusHouseNum;
				gamedata.gem -= (ResetBonusHouseNum * 20);

				SystemMessage(string.Format("{0} {1} {2}", TextData[3750], ResetBonusHouseNum, TextData[3751]));
                ResetBonusHouseNum = 0;
	
				SoundEffect_Select(6);

				InfoPanel();
				SaveData();

				TimeScaleFactor = 1f;
            }
            else
            {
                SystemMessage(TextData[3752]);
                // When gems run short, the early return leaves the panel open and the amount still
                // pending, so the player can still cancel.
                return;
            }
        }

        ConfirmBtn2_Panel.SetActive(false);
    }

    /// <summary>
    /// Clears every pending field this panel can act on, including the ones shared with the second
    /// popup. CountryAutoBool is not among them.
    /// </summary>
    public void ConfirmBTN2_CancelBtn()
    {
        SoundEffect_Select(13);
        
        GameQuit = false;
        CompanyLeft = false;
        SpeedUpMedi = false;
        AdvertiseBool = false;
        AlbaCheck = false;
        GemGetCheck = false;
        ResetCheck = false;
        LoadConfirm = false;
        CompanyGiveUpCheck = false;
        CompanyGiveUpIndex = 0;
        ResetBonusHouseNum = 0;

        // Time stays paused if another modal panel is still open underneath, so cancelling does
        // not unpause it.
        if (DialogEventMessage_Panel.activeSelf || Dialog_Panel.activeSelf || Reset_Panel.activeSelf || Company_Panel.activeSelf || Option_Panel.activeSelf)
        {
            TimeScaleFactor = 0f;
        }
        else
        {
            TimeScaleFactor = 1f;
        }

        ConfirmBtn2_Panel.SetActive(false);
    }


    
    //
    //---------------Popup2---------------
    //


    private void Confirm_Btn3(int a)
    {
        // Opens the two-option popup. Button 1 is the small purchase and button 2 is the bulk one,
        // and the matching handlers apply them. Only cases 1 to 4 set a pending field.
        TimeScaleFactor = 0f;

        ConfirmBtn3_Panel.SetActive(true);
        ConfirmBtn3_Panel.GetComponent<TweenScale>().ResetToBeginning();
        ConfirmBtn3_Panel.GetComponent<TweenScale>().Play(true);

        SoundEffect_Select(12);
        
        switch (a)
        {
            case 1:
                ConfirmBtn3_Panel.transform.FindChild("ConfirmBtn3_Title_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[23]);
                // For the first three cases, the second number on each button times 360 gives the
                // duration the handler applies. For alba, 1 → 360 and 12 → 4320. The advertisement
                // and speed-up use 2 → 720 and 24 → 8640.
                ConfirmBtn3_Panel.transform.FindChild("ConfirmButton1_Confirm").FindChild("Label_1").GetComponent<UILabel>().text = string.Format("{0} {1}", "1", TextData[3986]);
                ConfirmBtn3_Panel.transform.FindChild("ConfirmButton1_Confirm").FindChild("Label_2").GetComponent<UILabel>().text = string.Format("{0} {1}", "1", TextData[3987]);

                ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").FindChild("Label_1").GetComponent<UILabel>().text = string.Format("{0} {1}", "10", TextData[3986]);
                ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").FindChild("Label_2").GetComponent<UILabel>().text = string.Format("{0} {1}", "12", TextData[3987]);

				// Greying the bulk button only changes its colour. The real gem check happens in
				// ConfirmBTN3_ConfirmBtn2.
				if (gamedata.gem < 10)
				{
					ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);
				}
				else
				{
					ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
				}

				// The wage preview starts at 50,000 without a company. At reputation grade 20 or
				// higher, if MonthMoney / 0.7 is above 30 times that base, it switches to
				// MonthMoney × 0.7 × 0.03. MonthMoney 2,000,000 gives about 2,857,143, which is
				// above 1,500,000, so the preview shows 42,000.
				if (gamedata.Company == 0)
				{
					decimal AlbaPay = 50000;
					if (gamedata.ReputationGrade >= 20 && (gamedata.MonthMoney / 0.7m) > (AlbaPay * 30))
					{
						AlbaPay = gamedata.MonthMoney * 0.7m * 0.030m;
					}
					ConfirmBtn3_Panel.transform.FindChild("ConfirmBtn3_Desc1_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[971], moneyPrintString(AlbaPay), TextData[972]);
				}
				else
				{
					decimal AlbaPay;
					// With a company, the base is 80,000 plus (grade − 3)² × 10,000, multiplied in
					// int before the decimal cast. Grade 10 gives 80,000 + 490,000 = 570,000. The
					// same grade-20 switch then compares against 30 times that base.
					AlbaPay = 80000.0m + (decimal)((gamedata.ReputationGrade - 3) * (gamedata.ReputationGrade - 3) * 10000);
					if (gamedata.ReputationGrade >= 20 && (gamedata.MonthMoney / 0.7m) > AlbaPay * 30)
					{
						AlbaPay = gamedata.MonthMoney * 0.7m * 0.030m;
					}
					ConfirmBtn3_Panel.transform.FindChild("ConfirmBtn3_Desc1_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[973], moneyPrintString(AlbaPay), TextData[974]);
				}

				AlbaCheck = true;
                break;
            case 2:
                ConfirmBtn3_Panel.transform.FindChild("ConfirmBtn3_Title_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[969]);
                ConfirmBtn3_Panel.transform.FindChild("ConfirmButton1_Confirm").FindChild("Label_1").GetComponent<UILabel>().text = string.Format("{0} {1}", "1", TextData[3986]);
                ConfirmBtn3_Panel.transform.FindChild("ConfirmButton1_Confirm").FindChild("Label_2").GetComponent<UILabel>().text = string.Format("{0} {1}", "2", TextData[3987]);

                ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").FindChild("Label_1").GetComponent<UILabel>().text = string.Format("{0} {1}", "10", TextData[3986]);
                ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").FindChild("Label_2").GetComponent<UILabel>().text = string.Format("{0} {1}", "24", TextData[3987]);

                ConfirmBtn3_Panel.transform.FindChild("ConfirmBtn3_Desc1_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[970]);

				if (gamedata.gem < 10)
				{
					ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);
				}
				else
				{
					ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
				}

				AdvertiseBool = true;
                break;
            case 3:
                ConfirmBtn3_Panel.transform.FindChild("ConfirmBtn3_Title_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[915]);
                ConfirmBtn3_Panel.transform.FindChild("ConfirmButton1_Confirm").FindChild("Label_1").GetComponent<UILabel>().text = string.Format("{0} {1}", "2", TextData[3986]);
                ConfirmBtn3_Panel.transform.FindChild("ConfirmButton1_Confirm").FindChild("Label_2").GetComponent<UILabel>().text = string.Format("{0} {1}", "2", TextData[3987]);

                ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").FindChild("Label_1").GetComponent<UILabel>().text = string.Format("{0} {1}", "20", TextData[3986]);
                ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").FindChild("Label_2").GetComponent<UILabel>().text = string.Format("{0} {1}", "24", TextData[3987]);

                ConfirmBtn3_Panel.transform.FindChild("ConfirmBtn3_Desc1_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4267]);
                
				// The speed-up and country options cost 20 gems for the bulk choice, so the grey
				// threshold is 20 here instead of 10.
				if(gamedata.gem < 20)
				{
					ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);
				}
				else
				{
					ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
				}

                SpeedUpMedi = true;

                break;
            case 4:
                ConfirmBtn3_Panel.transform.FindChild("ConfirmBtn3_Title_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4765]);
                ConfirmBtn3_Panel.transform.FindChild("ConfirmButton1_Confirm").FindChild("Label_1").GetComponent<UILabel>().text = string.Format("{0} {1}", "2", TextData[3986]);
                // For the country option, the displayed amounts 15 and 150 are the same values the
                // handlers write to LandAutoBuy.
                ConfirmBtn3_Panel.transform.FindChild("ConfirmButton1_Confirm").FindChild("Label_2").GetComponent<UILabel>().text = string.Format("{0} {1}", "15", TextData[4766]);

                ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").FindChild("Label_1").GetComponent<UILabel>().text = string.Format("{0} {1}", "20", TextData[3986]);
                ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").FindChild("Label_2").GetComponent<UILabel>().text = string.Format("{0} {1}", "150", TextData[4766]);

                ConfirmBtn3_Panel.transform.FindChild("ConfirmBtn3_Desc1_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4767]);

                if (gamedata.gem < 20)
                {
                    ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);
                }
                else
                {
                    ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
                }

                CountryAutoBool = true;
                break;
        }

    }


    /// <summary>
    /// Applies the cheaper option of whichever pending field is set. No gem balance is checked
    /// here.
    /// </summary>
    public void ConfirmBTN3_ConfirmBtn1()
    {
        SoundEffect_Select(13);

        //---------------------------

        if (AlbaCheck)
		{
            SoundEffect_Select(6);
            
            AlbaCheck = false;
			AlbaDay = 360;
			gamedata.gem -= 1;
			Tab4_Panel.transform.FindChild("AddGrid").FindChild("Gem_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", gamedata.gem, TextData[8]);
			GemText.text = string.Format("{0} {1}", gamedata.gem, TextData[8]);
			SaveData();

			TimeScaleFactor = 1f;
		}
		if (AdvertiseBool)
		{
            SoundEffect_Select(6);

            AdvertiseBool = false;
			AdvertiseHouseTime = 720;
			AdvertiseIcon.SetActive(true);
			AdListBox_2.transform.FindChild("Add_Cool").gameObject.SetActive(true);
			AdvertiseBtn.SetActive(false);

			advertiseHouse();

			gamedata.gem -= 1;
			Tab4_Panel.transform.FindChild("AddGrid").FindChild("Gem_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", gamedata.gem, TextData[8]);
			GemText.text = string.Format("{0} {1}", gamedata.gem, TextData[8]);
			SaveData();

			TimeScaleFactor = 1f;
		}
		if (SpeedUpMedi)
		{
            SoundEffect_Select(6);
            
            SpeedUpMedi = false;
			// Unlike the second popup's path, this sets SpeedDay to 720 directly and does not call
			// speedup().
			SpeedDay = 720;
			gamedata.gem -= 2;
			Tab4_Panel.transform.FindChild("AddGrid").FindChild("Gem_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", gamedata.gem, TextData[8]);
			GemText.text = string.Format("{0} {1}", gamedata.gem, TextData[8]);
			SaveData();

			TimeScaleFactor = 1f;
		}

        if (CountryAutoBool)
        {
            SoundEffect_Select(6);

            CountryAutoBool = false;
            // The country and city IDs are read back by parsing the Country_Panel labels.
            // Convert.ToInt32 throws if the label text is not a number.
            int country_num = System.Convert.ToInt32(Country_Panel.transform.FindChild("CountryID_Label").GetComponent<UILabel>().text);
            int region = System.Convert.ToInt32(Country_Panel.transform.FindChild("CityID_Label").GetComponent<UILabel>().text);

            // LandAutoBuy gets 15, matching the label. The country info panel is then redrawn with
            // the same IDs.
            country[country_num].LandAutoBuy = 15;
            gamedata.gem = gamedata.gem - 2;

            SystemMessage(country[country_num].CountryName + TextData[3721]);
            CountryInfo_Panel_Info(country_num, region);

            Tab4_Panel.transform.FindChild("AddGrid").FindChild("Gem_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", gamedata.gem, TextData[8]);
            GemText.text = string.Format("{0} {1}", gamedata.gem, TextData[8]);

            TimeScaleFactor = 1f;
        }

        ConfirmBtn3_Panel.SetActive(false);
    }

    /// <summary>
    /// Applies the bulk option. Each branch checks its gem cost first and returns on a shortfall,
    /// leaving its field set and the panel open so the player can pick the cheaper option or
    /// cancel.
    /// </summary>
    public void ConfirmBTN3_ConfirmBtn2()
    {
        SoundEffect_Select(13);

        //---------------------------

        if (AlbaCheck)
		{
			if(gamedata.gem < 10)
			{
                SystemMessage(TextData[3738]);
                return;
			}
            SoundEffect_Select(6);
            
            AlbaCheck = false;
			// 4320 is 12 × 360, matching the "12" on the bulk button, for 10 gems.
			AlbaDay = 4320;
			gamedata.gem -= 10;
			Tab4_Panel.transform.FindChild("AddGrid").FindChild("Gem_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", gamedata.gem, TextData[8]);
			GemText.text = string.Format("{0} {1}", gamedata.gem, TextData[8]);
			SaveData();

			TimeScaleFactor = 1f;
		}

		if (AdvertiseBool)
		{
			if (gamedata.gem < 10)
			{
				SystemMessage(TextData[3738]);
                return;
			}
            SoundEffect_Select(6);
            
            AdvertiseBool = false;
			// 8640 is 24 × 360, matching the "24" shown for the bulk advertisement.
			AdvertiseHouseTime = 8640;
			AdvertiseIcon.SetActive(true);
			AdListBox_2.transform.FindChild("Add_Cool").gameObject.SetActive(true);
			AdvertiseBtn.SetActive(false);

			advertiseHouse();

			gamedata.gem -= 10;
			Tab4_Panel.transform.FindChild("AddGrid").FindChild("Gem_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", gamedata.gem, TextData[8]);
			GemText.text = string.Format("{0} {1}", gamedata.gem, TextData[8]);
			SaveData();

			TimeScaleFactor = 1f;
		}
		if (SpeedUpMedi)
		{
			if (gamedata.gem < 20)
			{
				SystemMessage(TextData[3738]);
                return;
			}
            SoundEffect_Select(6);
            
            SpeedUpMedi = false;
			SpeedDay = 8640;
			gamedata.gem -= 20;
			Tab4_Panel.transform.FindChild("AddGrid").FindChild("Gem_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", gamedata.gem, TextData[8]);
			GemText.text = string.Format("{0} {1}", gamedata.gem, TextData[8]);
			SaveData();

			TimeScaleFactor = 1f;
		}

        if (CountryAutoBool)
        {
            if (gamedata.gem < 20)
            {
                SystemMessage(TextData[3738]);
                return;
            }

            SoundEffect_Select(6);

            CountryAutoBool = false;
            int country_num = System.Convert.ToInt32(Country_Panel.transform.FindChild("CountryID_Label").GetComponent<UILabel>().text);
            int region = System.Convert.ToInt32(Country_Panel.transform.FindChild("CityID_Label").GetComponent<UILabel>().text);

            // The bulk country option sets LandAutoBuy to 150 for 20 gems, and the info panel is
            // redrawn.
            country[country_num].LandAutoBuy = 150;
            gamedata.gem = gamedata.gem - 20;

            SystemMessage(country[country_num].CountryName + TextData[3721]);
            CountryInfo_Panel_Info(country_num, region);

            Tab4_Panel.transform.FindChild("AddGrid").FindChild("Gem_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", gamedata.gem, TextData[8]);
            GemText.text = string.Format("{0} {1}", gamedata.gem, TextData[8]);

            TimeScaleFactor = 1f;
        }

        ConfirmBtn3_Panel.SetActive(false);
    }

    /// <summary>
    /// Clears only the four fields this popup sets and always resumes time. It does not check for
    /// other open panels the way the second popup's cancel does.
    /// </summary>
    public void ConfirmBTN3_CancelBtn()
    {
        SoundEffect_Select(13);

        AlbaCheck = false;
        AdvertiseBool = false;
		SpeedUpMedi = false;
        CountryAutoBool = false;

        TimeScaleFactor = 1f;
        ConfirmBtn3_Panel.SetActive(false);
    }

}
