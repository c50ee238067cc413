/*
 * Recomputes and upgrades the grades of fourteen secretary npcs and carries their effect over to
 * house, company and country cooldowns. Each npc's grade scales its stored base values (the Stand
 * fields) into current values. Those whose secretary flag is 1 then shorten the cooldowns of every
 * house, company and country. An upgrade takes two clicks: SecreGradeUp_Btn checks gems and opens
 * a confirm panel that previews the next grade, then SecreGradeUpConfirm_Confirm_Btn raises the
 * grade, charges gems, reapplies all stats, shows a success popup and saves. The npc is picked by
 * a number held as text in a UI label, and every method dispatches the same fourteen numbers by
 * hand.
 */
using System;
using UnityEngine;
using UnityEngine.Purchasing;


public partial class GameManager : Nas.EventHandler, IStoreListener
{
	//LifeSecretary
	public void SecreGradeApply()
	{
		// Every npc block follows the same rule. From grade 1 upward each stat is rebuilt from its
		// base value, never from its current value, so calling this method again does not compound
		// the factors.
		if(npc_1.Grade >= 1)
		{
			// Work time drops 3% per grade, compounded; workTimeStand 10 at grade 3 gives 10 *
			// 0.97^3, about 9.13.
			npc_1.workTime = npc_1.workTimeStand*(float)System.Math.Pow(0.97f,npc_1.Grade);
			npc_1.houseNumPlus = npc_1.houseNumPlusStand + SecreGradeHouseNum(npc_1.Grade);
			// TradeTimeReduce is a percentage that grows linearly with grade and is capped at 70;
			// a base of 5 at grade 15 gives 75, which is clamped to 70.
			npc_1.TradeTimeReduce = npc_1.TradeTimeReduceStand * npc_1.Grade;
			if(npc_1.TradeTimeReduce >= 70)
			{
				npc_1.TradeTimeReduce = 70;
			}
			// Pay rises 2% per grade, compounded: base 1000 at grade 3 gives about 1061.21. The
			// power is computed as a double and then converted to decimal.
			npc_1.monthPay = npc_1.monthPayStand*(decimal)System.Math.Pow(1.02f,npc_1.Grade);
		}
		else
		{
			// Grade 0, or any negative grade, restores the base values and zeroes TradeTimeReduce,
			// so an unupgraded secretary gives no cooldown cut.
			npc_1.workTime = npc_1.workTimeStand;
			npc_1.houseNumPlus = npc_1.houseNumPlusStand;
			npc_1.TradeTimeReduce = 0;
			npc_1.monthPay = npc_1.monthPayStand;
		}

		if(npc_3.Grade >= 1)
		{
			npc_3.workTime = npc_3.workTimeStand*(float)System.Math.Pow(0.97f,npc_3.Grade);
			npc_3.houseNumPlus = npc_3.houseNumPlusStand + SecreGradeHouseNum(npc_3.Grade);
			npc_3.TradeTimeReduce = npc_3.TradeTimeReduceStand * npc_3.Grade;
			if(npc_3.TradeTimeReduce >= 70)
			{
				npc_3.TradeTimeReduce = 70;
			}
			npc_3.monthPay = npc_3.monthPayStand*(decimal)System.Math.Pow(1.02f,npc_3.Grade);
		}
		else
		{
			npc_3.workTime = npc_3.workTimeStand;
			npc_3.houseNumPlus = npc_3.houseNumPlusStand;
			npc_3.TradeTimeReduce = 0;
			npc_3.monthPay = npc_3.monthPayStand;
		}

		if(npc_4.Grade >= 1)
		{
			npc_4.workTime = npc_4.workTimeStand*(float)System.Math.Pow(0.97f,npc_4.Grade);
			npc_4.houseNumPlus = npc_4.houseNumPlusStand + SecreGradeHouseNum(npc_4.Grade);
			npc_4.TradeTimeReduce = npc_4.TradeTimeReduceStand * npc_4.Grade;
			if(npc_4.TradeTimeReduce >= 70)
			{
				npc_4.TradeTimeReduce = 70;
			}
			npc_4.monthPay = npc_4.monthPayStand*(decimal)System.Math.Pow(1.02f,npc_4.Grade);
		}
		else
		{
			npc_4.workTime = npc_4.workTimeStand;
			npc_4.houseNumPlus = npc_4.houseNumPlusStand;
			npc_4.TradeTimeReduce = 0;
			npc_4.monthPay = npc_4.monthPayStand;
		}      

		if(npc_9.Grade >= 1)
		{
			npc_9.workTime = npc_9.workTimeStand*(float)System.Math.Pow(0.97f,npc_9.Grade);
			npc_9.houseNumPlus = npc_9.houseNumPlusStand + SecreGradeHouseNum(npc_9.Grade);
			npc_9.TradeTimeReduce = npc_9.TradeTimeReduceStand * npc_9.Grade;
			// Here pay is set before the cap. The two steps write different fields, so the order
			// has no effect.
			npc_9.monthPay = npc_9.monthPayStand*(decimal)System.Math.Pow(1.02f,npc_9.Grade);	
			if(npc_9.TradeTimeReduce >= 70)
			{
				npc_9.TradeTimeReduce = 70;
			}
		}
		else
		{
			npc_9.workTime = npc_9.workTimeStand;
			npc_9.houseNumPlus = npc_9.houseNumPlusStand;
			npc_9.TradeTimeReduce = 0;
			npc_9.monthPay = npc_9.monthPayStand;
		}

		if(npc_12.Grade >= 1)
		{
			npc_12.workTime = npc_12.workTimeStand*(float)System.Math.Pow(0.97f,npc_12.Grade);
			npc_12.houseNumPlus = npc_12.houseNumPlusStand + SecreGradeHouseNum(npc_12.Grade);
			npc_12.TradeTimeReduce = npc_12.TradeTimeReduceStand * npc_12.Grade;
			npc_12.monthPay = npc_12.monthPayStand*(decimal)System.Math.Pow(1.02f,npc_12.Grade);
			if(npc_12.TradeTimeReduce >= 70)
			{
				npc_12.TradeTimeReduce = 70;
			}
		}
		else
		{
			npc_12.workTime = npc_12.workTimeStand;
			npc_12.houseNumPlus = npc_12.houseNumPlusStand;
			npc_12.TradeTimeReduce = 0;
			npc_12.monthPay = npc_12.monthPayStand;
		}

		if(npc_13.Grade >= 1)
		{
			npc_13.workTime = npc_13.workTimeStand*(float)System.Math.Pow(0.97f,npc_13.Grade);
			npc_13.houseNumPlus = npc_13.houseNumPlusStand + SecreGradeHouseNum(npc_13.Grade);
			npc_13.TradeTimeReduce = npc_13.TradeTimeReduceStand * npc_13.Grade;
			npc_13.monthPay = npc_13.monthPayStand*(decimal)System.Math.Pow(1.02f,npc_13.Grade);
			if(npc_13.TradeTimeReduce >= 70)
			{
				npc_13.TradeTimeReduce = 70;
			}
		}
		else
		{
			npc_13.workTime = npc_13.workTimeStand;
			npc_13.houseNumPlus = npc_13.houseNumPlusStand;
			npc_13.TradeTimeReduce = 0;
			npc_13.monthPay = npc_13.monthPayStand;
		}

		if(npc_5.Grade >= 1)
		{
			npc_5.workTime = npc_5.workTimeStand*(float)System.Math.Pow(0.97f,npc_5.Grade);
			npc_5.houseNumPlus = npc_5.houseNumPlusStand + SecreGradeHouseNum(npc_5.Grade);
			npc_5.TradeTimeReduce = npc_5.TradeTimeReduceStand * npc_5.Grade;
			npc_5.monthPay = npc_5.monthPayStand*(decimal)System.Math.Pow(1.02f,npc_5.Grade);
			if(npc_5.TradeTimeReduce >= 70)
			{
				npc_5.TradeTimeReduce = 70;
			}
		}
		else
		{
			npc_5.workTime = npc_5.workTimeStand;
			npc_5.houseNumPlus = npc_5.houseNumPlusStand;
			npc_5.TradeTimeReduce = 0;
			npc_5.monthPay = npc_5.monthPayStand;
		}

		if(npc_11.Grade >= 1)
		{
			npc_11.workTime = npc_11.workTimeStand*(float)System.Math.Pow(0.97f,npc_11.Grade);
			npc_11.houseNumPlus = npc_11.houseNumPlusStand + SecreGradeHouseNum(npc_11.Grade);
			npc_11.TradeTimeReduce = npc_11.TradeTimeReduceStand * npc_11.Grade;
			npc_11.monthPay = npc_11.monthPayStand*(decimal)System.Math.Pow(1.02f,npc_11.Grade);
			if(npc_11.TradeTimeReduce >= 70)
			{
				npc_11.TradeTimeReduce = 70;
			}
		}
		else
		{
			npc_11.workTime = npc_11.workTimeStand;
			npc_11.houseNumPlus = npc_11.houseNumPlusStand;
			npc_11.TradeTimeReduce = 0;
			npc_11.monthPay = npc_11.monthPayStand;
		}
	
		if(npc_96.Grade >= 1)
		{
			npc_96.workTime = npc_96.workTimeStand*(float)System.Math.Pow(0.97f,npc_96.Grade);
			npc_96.houseNumPlus = npc_96.houseNumPlusStand + SecreGradeHouseNum(npc_96.Grade);
			npc_96.TradeTimeReduce = npc_96.TradeTimeReduceStand * npc_96.Grade;
			npc_96.monthPay = npc_96.monthPayStand*(decimal)System.Math.Pow(1.02f,npc_96.Grade);
			if(npc_96.TradeTimeReduce >= 70)
			{
				npc_96.TradeTimeReduce = 70;
			}
		}
		else
		{
			npc_96.workTime = npc_96.workTimeStand;
			npc_96.houseNumPlus = npc_96.houseNumPlusStand;
			npc_96.TradeTimeReduce = 0;
			npc_96.monthPay = npc_96.monthPayStand;
		}

		if(npc_8.Grade >= 1)
		{
			npc_8.workTime = npc_8.workTimeStand*(float)System.Math.Pow(0.97f,npc_8.Grade);
			npc_8.houseNumPlus = npc_8.houseNumPlusStand + SecreGradeHouseNum(npc_8.Grade);
			npc_8.TradeTimeReduce = npc_8.TradeTimeReduceStand * npc_8.Grade;
			npc_8.monthPay = npc_8.monthPayStand*(decimal)System.Math.Pow(1.02f,npc_8.Grade);
			if(npc_8.TradeTimeReduce >= 70)
			{
				npc_8.TradeTimeReduce = 70;
			}
		}
		else
		{
			npc_8.workTime = npc_8.workTimeStand;
			npc_8.houseNumPlus = npc_8.houseNumPlusStand;
			npc_8.TradeTimeReduce = 0;
			npc_8.monthPay = npc_8.monthPayStand;
		}

		if(npc_23.Grade >= 1)
		{
			npc_23.workTime = npc_23.workTimeStand*(float)System.Math.Pow(0.97f,npc_23.Grade);
			npc_23.houseNumPlus = npc_23.houseNumPlusStand + SecreGradeHouseNum(npc_23.Grade);
			npc_23.TradeTimeReduce = npc_23.TradeTimeReduceStand * npc_23.Grade;
			npc_23.monthPay = npc_23.monthPayStand*(decimal)System.Math.Pow(1.02f,npc_23.Grade);
			if(npc_23.TradeTimeReduce >= 70)
			{
				npc_23.TradeTimeReduce = 70;
			}
		}
		else
		{
			npc_23.workTime = npc_23.workTimeStand;
			npc_23.houseNumPlus = npc_23.houseNumPlusStand;
			npc_23.TradeTimeReduce = 0;
			npc_23.monthPay = npc_23.monthPayStand;
		}

		if(npc_25.Grade >= 1)
		{
			npc_25.workTime = npc_25.workTimeStand*(float)System.Math.Pow(0.97f,npc_25.Grade);
			npc_25.houseNumPlus = npc_25.houseNumPlusStand + SecreGradeHouseNum(npc_25.Grade);
			npc_25.TradeTimeReduce = npc_25.TradeTimeReduceStand * npc_25.Grade;
			npc_25.monthPay = npc_25.monthPayStand*(decimal)System.Math.Pow(1.02f,npc_25.Grade);
			if(npc_25.TradeTimeReduce >= 70)
			{
				npc_25.TradeTimeReduce = 70;
			}
		}
		else
		{
			npc_25.workTime = npc_25.workTimeStand;
			npc_25.houseNumPlus = npc_25.houseNumPlusStand;
			npc_25.TradeTimeReduce = 0;
			npc_25.monthPay = npc_25.monthPayStand;
		}

		if(npc_27.Grade >= 1)
		{
			npc_27.workTime = npc_27.workTimeStand*(float)System.Math.Pow(0.97f,npc_27.Grade);
			npc_27.houseNumPlus = npc_27.houseNumPlusStand + SecreGradeHouseNum(npc_27.Grade);
			npc_27.TradeTimeReduce = npc_27.TradeTimeReduceStand * npc_27.Grade;
			npc_27.monthPay = npc_27.monthPayStand*(decimal)System.Math.Pow(1.02f,npc_27.Grade);
			if(npc_27.TradeTimeReduce >= 70)
			{
				npc_27.TradeTimeReduce = 70;
			}
		}
		else
		{
			npc_27.workTime = npc_27.workTimeStand;
			npc_27.houseNumPlus = npc_27.houseNumPlusStand;
			npc_27.TradeTimeReduce = 0;
			npc_27.monthPay = npc_27.monthPayStand;
		}
		if(npc_28.Grade >= 1)
		{
			npc_28.workTime = npc_28.workTimeStand*(float)System.Math.Pow(0.97f,npc_28.Grade);
			npc_28.houseNumPlus = npc_28.houseNumPlusStand + SecreGradeHouseNum(npc_28.Grade);
			npc_28.TradeTimeReduce = npc_28.TradeTimeReduceStand * npc_28.Grade;
			npc_28.monthPay = npc_28.monthPayStand*(decimal)System.Math.Pow(1.02f,npc_28.Grade);
			if(npc_28.TradeTimeReduce >= 70)
			{
				npc_28.TradeTimeReduce = 70;
			}
		}
		else
		{
			npc_28.workTime = npc_28.workTimeStand;
			npc_28.houseNumPlus = npc_28.houseNumPlusStand;
			npc_28.TradeTimeReduce = 0;
			npc_28.monthPay = npc_28.monthPayStand;
		}

		// Combines the cuts of active secretaries by multiplication: each one with secretary == 1
		// keeps (100 - TradeTimeReduce)% of the time. Active secretaries at 20 and 10 give 0.8 *
		// 0.9 = 0.72. Because TradeTimeReduce never exceeds 70 after the blocks above, each factor
		// is at least 0.3. This must run after the grade blocks, since it reads the
		// TradeTimeReduce they just wrote.
		float SecreTimeSum= 1;
		if(npc_1.secretary == 1) 
		{
			SecreTimeSum = SecreTimeSum * (100f-npc_1.TradeTimeReduce) * 0.01f;
		}
		if(npc_3.secretary == 1) 
		{
			SecreTimeSum = SecreTimeSum * (100f-npc_3.TradeTimeReduce) * 0.01f;
		}
		if(npc_4.secretary == 1) 
		{
			SecreTimeSum = SecreTimeSum * (100f-npc_4.TradeTimeReduce) * 0.01f;
		}
		if(npc_9.secretary == 1) 
		{
			SecreTimeSum = SecreTimeSum * (100f-npc_9.TradeTimeReduce) * 0.01f;
		}
		if(npc_12.secretary == 1) 
		{
			SecreTimeSum = SecreTimeSum * (100f-npc_12.TradeTimeReduce) * 0.01f;
		}
		if(npc_13.secretary == 1) 
		{
			SecreTimeSum = SecreTimeSum * (100f-npc_13.TradeTimeReduce) * 0.01f;
		}
		if(npc_5.secretary == 1) 
		{
			SecreTimeSum = SecreTimeSum * (100f-npc_5.TradeTimeReduce) * 0.01f;
		}
		if(npc_11.secretary == 1) 
		{
			SecreTimeSum = SecreTimeSum * (100f-npc_11.TradeTimeReduce) * 0.01f;
		}
		if(npc_96.secretary == 1) 
		{
			SecreTimeSum = SecreTimeSum * (100f-npc_96.TradeTimeReduce) * 0.01f;
		}
		if(npc_8.secretary == 1) 
		{
			SecreTimeSum = SecreTimeSum * (100f-npc_8.TradeTimeReduce) * 0.01f;
		}
		if(npc_23.secretary == 1) 
		{
			SecreTimeSum = SecreTimeSum * (100f-npc_23.TradeTimeReduce) * 0.01f;
		}
		if(npc_25.secretary == 1) 
		{
			SecreTimeSum = SecreTimeSum * (100f-npc_25.TradeTimeReduce) * 0.01f;
		}
		if(npc_27.secretary == 1) 
		{
			SecreTimeSum = SecreTimeSum * (100f-npc_27.TradeTimeReduce) * 0.01f;
		}
		if(npc_28.secretary == 1) 
		{
			SecreTimeSum = SecreTimeSum * (100f-npc_28.TradeTimeReduce) * 0.01f;
		}

		// Houses are visited from index 1 through HouseMax inclusive; index 0 is not touched.
		// Cooltime is rebuilt from CooltimeStand, so CooltimeStand 100 with 0.72 gives 72.
		// Math.Round with no mode rounds halves to the even neighbour, so 72.5 becomes 72.
		for(int i = 1; i<= HouseMax; i++)
		{
			house[i].Cooltime = (int)System.Math.Round((double)(house[i].CooltimeStand * SecreTimeSum));
			
			// For a house whose cooldown is running, the remaining time is kept but pulled below
			// the new, possibly shorter, Cooltime, and a value at or below zero becomes 3. A house
			// that is not cooling down gets the full new Cooltime.
			if(house[i].CooltimeOn == 1)
			{
				if(house[i].CooltimeNow >= house[i].Cooltime)
				{				
					house[i].CooltimeNow = house[i].Cooltime-1;
				}
				if(house[i].CooltimeNow <=0)
				{
					house[i].CooltimeNow = 3;
				}
			}
			else
			{
				house[i].CooltimeNow = house[i].Cooltime;
			}
			
		}
		// Companies use the same product, but their cooldown is never less than 5. Their current
		// countdown is always reset to the full value, whether or not one was running.
		for(int i=1; i<= CompanyMax; i++)
		{
			company[i].Cooltime = (int)System.Math.Round((double)(company[i].CooltimeStand * SecreTimeSum));
			
			if(company[i].Cooltime < 5)
			{
				company[i].Cooltime = 5;
			}
			company[i].CooltimeNow = company[i].Cooltime;
		}
	}

	/// <summary>
	/// Country cooldowns use a different, additive rule: start at 1, add the TradeTimeReduce of
	/// each active secretary, multiply by 2/14 (one seventh) and cap at 70. Active secretaries at
	/// 20 and 10 give (1 + 30) / 7, about 4.43% off. Because it reads TradeTimeReduce, it must
	/// follow SecreGradeApply, as it does in the confirm handler.
	/// </summary>
	private void SecreGradeApplyCountry()
    {
    	float SecreTimeSum= 1;
		if(npc_1.secretary == 1) 
		{
			SecreTimeSum = SecreTimeSum + npc_1.TradeTimeReduce;
		}
		if(npc_3.secretary == 1) 
		{
			SecreTimeSum = SecreTimeSum + npc_3.TradeTimeReduce;
		}
		if(npc_4.secretary == 1) 
		{
			SecreTimeSum = SecreTimeSum + npc_4.TradeTimeReduce;
		}
		if(npc_9.secretary == 1) 
		{
			SecreTimeSum = SecreTimeSum + npc_9.TradeTimeReduce;
		}
		if(npc_12.secretary == 1) 
		{
			SecreTimeSum = SecreTimeSum + npc_12.TradeTimeReduce;
		}
		if(npc_13.secretary == 1) 
		{
			SecreTimeSum = SecreTimeSum + npc_13.TradeTimeReduce;
		}
		if(npc_5.secretary == 1) 
		{
			SecreTimeSum = SecreTimeSum + npc_5.TradeTimeReduce;
		}
		if(npc_11.secretary == 1) 
		{
			SecreTimeSum = SecreTimeSum + npc_11.TradeTimeReduce;
		}
		if(npc_96.secretary == 1) 
		{
			SecreTimeSum = SecreTimeSum + npc_96.TradeTimeReduce;
		}
		if(npc_8.secretary == 1) 
		{
			SecreTimeSum = SecreTimeSum + npc_8.TradeTimeReduce;
		}
		if(npc_23.secretary == 1) 
		{
			SecreTimeSum = SecreTimeSum + npc_23.TradeTimeReduce;
		}
		if(npc_25.secretary == 1) 
		{
			SecreTimeSum = SecreTimeSum + npc_25.TradeTimeReduce;
		}
		if(npc_27.secretary == 1) 
		{
			SecreTimeSum = SecreTimeSum + npc_27.TradeTimeReduce;
		}
		if(npc_28.secretary == 1) 
		{
			SecreTimeSum = SecreTimeSum + npc_28.TradeTimeReduce;
		}

		// The division is in float because SecreTimeSum * 2f is a float, so the fraction is kept.
		SecreTimeSum = SecreTimeSum * 2f/(13+1);
		
		if(SecreTimeSum > 70)
		{
			SecreTimeSum = 70;
		}
		
       	// The casts truncate. LandCooltimeStand 100 with 4.43% off gives 95.57, stored as 95.
       	// EstateCooltime subtracts one more before truncating, so 94.57 becomes 94. Both are
       	// written fresh from the Stand fields on every call.
       	for (int i = 1; i <= CountryMax; i++)
       	{
       		country[i].LandCooltime = (int)(country[i].LandCooltimeStand * (100f - SecreTimeSum)*0.01f);
       		country[i].EstateCooltime = (int)(country[i].EstateCooltimeStand * (100f - SecreTimeSum)*0.01f - 1f);
		}
    }

    // 생활비서 그레이드 업
   	public void SecreGradeUp_Btn(GameObject SecrePanel)
   	{
   		
   		// Opens or closes the upgrade confirm panel for the npc whose number is in the panel's
   		// NpcNum_Label. The gem price is read back from the GradeUp_Button label on
   		// SecretaryInfo_Panel rather than computed, so the check is only as right as that label.
   		// Convert.ToInt32 throws FormatException if either label holds non-numeric text.
   		int NpcNum = System.Convert.ToInt32(SecrePanel.transform.FindChild("NpcNum_Label").GetComponent<UILabel>().text);
   		int NeedGem = System.Convert.ToInt32(SecretaryInfo_Panel.transform.FindChild("GradeUp_Button").FindChild("UpGemNum_Label").GetComponent<UILabel>().text);

   		// With too few gems it shows message 3760 and returns before the confirm panel is touched.
   		if(gamedata.gem < NeedGem)
   		{
   			SystemMessage(TextData[3760]);
   			return;
   		}

   		// The number is copied to the confirm panel so that SecreGradeUpConfirm_Confirm_Btn can
   		// later read which npc to upgrade; this happens whether the panel is being opened or
   		// closed.
   		SecretaryUpConfirmObj.transform.FindChild("NpcNum_Label").GetComponent<UILabel>().text = NpcNum.ToString();
   		// Acts as a toggle: an inactive panel is shown and filled, and an active one is hidden. A
   		// number that matches none of the fourteen npcs opens the panel with whatever text it held
   		// before.
   		if(SecretaryUpConfirmObj.activeSelf == false)
   		{
   			SecretaryUpConfirmObj.SetActive(true);

   			if(NpcNum == 1)
   			{
   				SecreGradeUpConfirmInfo(npc_1);
   			}
   			if(NpcNum == 3)
   			{
   				SecreGradeUpConfirmInfo(npc_3);
   			}
   			if(NpcNum == 4)
   			{
   				SecreGradeUpConfirmInfo(npc_4);
   			}
   			if(NpcNum == 9)
   			{
   				SecreGradeUpConfirmInfo(npc_9);
   			}
   			if(NpcNum == 12)
   			{
   				SecreGradeUpConfirmInfo(npc_12);
   			}
   			if(NpcNum == 13)
   			{
   				SecreGradeUpConfirmInfo(npc_13);
   			}
   			if(NpcNum == 5)
   			{
   				SecreGradeUpConfirmInfo(npc_5);
   			}
   			if(NpcNum == 11)
   			{
   				SecreGradeUpConfirmInfo(npc_11);
   			}
   			if(NpcNum == 96)
   			{
   				SecreGradeUpConfirmInfo(npc_96);
   			}
   			if(NpcNum == 8)
   			{
   				SecreGradeUpConfirmInfo(npc_8);
   			}
   			if(NpcNum == 23)
   			{
   				SecreGradeUpConfirmInfo(npc_23);
   			}
   			if(NpcNum == 25)
   			{
   				SecreGradeUpConfirmInfo(npc_25);
   			}
   			if(NpcNum == 27)
   			{
   				SecreGradeUpConfirmInfo(npc_27);
   			}
   			if(NpcNum == 28)
   			{
   				SecreGradeUpConfirmInfo(npc_28);
   			}
   		}
   		else
   		{
   			SecretaryUpConfirmObj.SetActive(false);
   		}
   	
   	}
   	/// <summary>
   	/// Fills the confirm panel with the values the npc would have at Grade + 1. It uses the same
   	/// formulas as SecreGradeApply but stores nothing on the npc.
   	/// </summary>
   	private void SecreGradeUpConfirmInfo(Npc npc)
   	{
   		SecretaryUpConfirmObj.transform.FindChild("Title_Label").GetComponent<UILabel>().text = string.Format( "{0} {1}", TextData[18],TextData[297]);
		SecretaryUpConfirmObj.transform.FindChild("Desc_Label").GetComponent<UILabel>().text = string.Format( "{0}" , TextData[4480]);

		// 능력치 

   		float workTime_Up = npc.workTimeStand*(float)System.Math.Pow(0.97f,(npc.Grade+1));
   		int houseNumPlus_Up = npc.houseNumPlus;
   		houseNumPlus_Up = npc.houseNumPlusStand + SecreGradeHouseNum(npc.Grade+1);
   		float TradeTimeReduce_Up = npc.TradeTimeReduceStand * (npc.Grade+1);
   		if(TradeTimeReduce_Up >= 70)
   		{
   			TradeTimeReduce_Up = 70;
   		}
   		// The shown price (Grade + 1) * 10 matches what the confirm handler deducts after
   		// incrementing; at grade 2 both are 30. The pay line below shows a yearly figure,
   		// monthPay_Up * 12.
   		decimal monthPay_Up = npc.monthPayStand*(decimal)System.Math.Pow(1.02f,(npc.Grade+1));


		SecretaryUpConfirmObj.transform.FindChild("Npc_Info").FindChild("Npc_Port").GetComponent<UISprite>().spriteName = npc.imagePortrait;

		SecretaryUpConfirmObj.transform.FindChild("Npc_Info").FindChild("NpcName_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", npc.name, npc.Grade + 1,TextData[1002]) ;
		SecretaryUpConfirmObj.transform.FindChild("Npc_Info").FindChild("Gem_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}", (npc.Grade+1) * 10, TextData[8],TextData[1003]); 
		// [FFD800] starts a coloured span in the UILabel and [-] ends it. {2:F2} shows the work
		// time to two decimals, such as 9.13.
		SecretaryUpConfirmObj.transform.FindChild("UpDesc1_Label").GetComponent<UILabel>().text = string.Format("{0} {1} [FFD800]{2:F2} {3}[-]",TextData[1004],TextData[1005],workTime_Up,TextData[280]);
		SecretaryUpConfirmObj.transform.FindChild("UpDesc2_Label").GetComponent<UILabel>().text = string.Format("{0} [FFD800]{1} {2}[-]",TextData[284],houseNumPlus_Up,TextData[8]);
		SecretaryUpConfirmObj.transform.FindChild("UpDesc3_Label").GetComponent<UILabel>().text = string.Format("{0} [FFD800]{1} {2}[-]",TextData[286],TradeTimeReduce_Up,"%");
		// UpDesc4_Label
		SecretaryUpConfirmObj.transform.FindChild("UpDesc4_Label").GetComponent<UILabel>().text = string.Format("{0}  {1} {2}",TextData[287],TextData[4],moneyPrintString(monthPay_Up * 12));
   	}
   	/// <summary>
   	/// Shows the success popup and restarts its alpha tween from the beginning, so it fades in
   	/// again on every upgrade. It prints the npc's current fields, so it must be called after
   	/// SecreGradeApply has rewritten them; npc.Grade is already the new grade.
   	/// </summary>
   	private void SecreGradeUpSuccess(Npc npc)
   	{
		SecretaryUpSuccessObj.SetActive(true);
		SecretaryUpSuccessObj.GetComponent<TweenAlpha>().ResetToBeginning();
		SecretaryUpSuccessObj.GetComponent<TweenAlpha>().Play(true);
		
		SecretaryUpSuccessObj.transform.FindChild("Content").FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("{0}   {1} {2} {3}", npc.name, npc.Grade,TextData[282],TextData[297]);
		SecretaryUpSuccessObj.transform.FindChild("Content").FindChild("NpcPort_Image").GetComponent<UISprite>().spriteName = npc.imagePortrait;
		SecretaryUpSuccessObj.transform.FindChild("Content").FindChild("Content_Label").GetComponent<UILabel>().text = string.Format("{0} {1} [FFD800]{2:F2} {3}[-]\n{4} [FFD800]{5} {6}[-]\n{7} [FFD800]{8} {9}", TextData[1004],TextData[1005],npc.workTime, TextData[280],TextData[284], npc.houseNumPlus, TextData[8],TextData[286],npc.TradeTimeReduce,"%[-]");
   	
   	 }

   	/// <summary>
   	/// Commits the upgrade for the npc numbered in the confirm panel's label, which
   	/// SecreGradeUp_Btn wrote earlier. Stats are recomputed in a fixed order: first npc stats and
   	/// house and company times, then country times, which depend on the new TradeTimeReduce.
   	/// </summary>
   	public void SecreGradeUpConfirm_Confirm_Btn(GameObject SecreUpConfirm)
   	{
   		int Num = System.Convert.ToInt32(SecreUpConfirm.transform.FindChild("NpcNum_Label").GetComponent<UILabel>().text);
   		

		if(Num == 1)
   		{	
   			npc_1.Grade += 1;
   			// The deduction uses the grade after incrementing, so raising grade 2 to 3 costs 30
   			// gems, the same as the preview.
   			gamedata.gem -= npc_1.Grade * 10;
   			SecreGradeApply();
        	SecreGradeApplyCountry();
   			SecretaryInfo_Update(npc_1);
   			SoundEffect_Select(14);
   			// The popup comes last so it reads the values SecreGradeApply and SecretaryInfo_Update
   			// left behind.
   			SecreGradeUpSuccess(npc_1);
   		}
   		if(Num == 3)
   		{	
   			npc_3.Grade += 1;
   			gamedata.gem -= npc_3.Grade * 10;
   			SecreGradeApply();
        	SecreGradeApplyCountry();
   			SecretaryInfo_Update(npc_3);
   			SoundEffect_Select(14);
   			SecreGradeUpSuccess(npc_3);
   		}
   		if(Num == 4)
   		{	
   			npc_4.Grade += 1;
   			gamedata.gem -= npc_4.Grade * 10;
   			SecreGradeApply();
        	SecreGradeApplyCountry();
   			SecretaryInfo_Update(npc_4);
   			SoundEffect_Select(14);
   			SecreGradeUpSuccess(npc_4);
   		}
   		if(Num == 9)
   		{	
   			npc_9.Grade += 1;
   			gamedata.gem -= npc_9.Grade * 10;
   			SecreGradeApply();
        	SecreGradeApplyCountry();
   			SecretaryInfo_Update(npc_9);
   			SoundEffect_Select(14);
   			SecreGradeUpSuccess(npc_9);
   		}
   		if(Num == 12)
   		{	
   			npc_12.Grade += 1;
   			gamedata.gem -= npc_12.Grade * 10;
   			SecreGradeApply();
        	SecreGradeApplyCountry();
   			SecretaryInfo_Update(npc_12);
   			SoundEffect_Select(14);
   			SecreGradeUpSuccess(npc_12);
   		}
   		if(Num == 13)
   		{	
   			npc_13.Grade += 1;
   			gamedata.gem -= npc_13.Grade * 10;
   			SecreGradeApply();
        	SecreGradeApplyCountry();
   			SecretaryInfo_Update(npc_13);
   			SoundEffect_Select(14);
   			SecreGradeUpSuccess(npc_13);
   		}
   		if(Num == 5)
   		{	
   			npc_5.Grade += 1;
   			gamedata.gem -= npc_5.Grade * 10;
   			SecreGradeApply();
        	SecreGradeApplyCountry();
   			SecretaryInfo_Update(npc_5);
   			SoundEffect_Select(14);
   			SecreGradeUpSuccess(npc_5);
   		}
   		if(Num == 11)
   		{	
   			npc_11.Grade += 1;
   			gamedata.gem -= npc_11.Grade * 10;
   			SecreGradeApply();
        	SecreGradeApplyCountry();
   			SecretaryInfo_Update(npc_11);
   			SoundEffect_Select(14);
   			SecreGradeUpSuccess(npc_11);
   		}
   		if(Num == 96)
   		{	
   			npc_96.Grade += 1;
   			gamedata.gem -= npc_96.Grade * 10;
   			SecreGradeApply();
        	SecreGradeApplyCountry();
   			SecretaryInfo_Update(npc_96);
   			SoundEffect_Select(14);
   			SecreGradeUpSuccess(npc_96);
   		}
   		if(Num == 8)
   		{	
   			npc_8.Grade += 1;
   			gamedata.gem -= npc_8.Grade * 10;
   			SecreGradeApply();
        	SecreGradeApplyCountry();
   			SecretaryInfo_Update(npc_8);
   			SoundEffect_Select(14);
   			SecreGradeUpSuccess(npc_8);
   		}
   		if(Num == 23)
   		{	
   			npc_23.Grade += 1;
   			gamedata.gem -= npc_23.Grade * 10;
   			SecreGradeApply();
        	SecreGradeApplyCountry();
   			SecretaryInfo_Update(npc_23);
   			SoundEffect_Select(14);
   			SecreGradeUpSuccess(npc_23);
   		}
   		if(Num == 25)
   		{	
   			npc_25.Grade += 1;
   			gamedata.gem -= npc_25.Grade * 10;
   			SecreGradeApply();
        	SecreGradeApplyCountry();
   			SecretaryInfo_Update(npc_25);
   			SoundEffect_Select(14);
   			SecreGradeUpSuccess(npc_25);
   		}
   		if(Num == 27)
   		{	
   			npc_27.Grade += 1;
   			gamedata.gem -= npc_27.Grade * 10;
   			SecreGradeApply();
        	SecreGradeApplyCountry();
   			SecretaryInfo_Update(npc_27);
   			SoundEffect_Select(14);
   			SecreGradeUpSuccess(npc_27);
   		}
   		if(Num == 28)
   		{	
   			npc_28.Grade += 1;
   			gamedata.gem -= npc_28.Grade * 10;
   			SecreGradeApply();
        	SecreGradeApplyCountry();
   			SecretaryInfo_Update(npc_28);
   			SoundEffect_Select(14);
   			SecreGradeUpSuccess(npc_28);
   		}
		// 적용하고 save 시키고
		GameInit();
		
		// These final steps run for any Num, even one that matched no npc: the confirm panel is
		// hidden and the data is saved.
		SecretaryUpConfirmObj.SetActive(false);
		SaveData();

   	}
   	/// <summary>
   	/// Raises the numbered npc's grade by one and does nothing else. No gems are taken, and derived
   	/// stats and cooldowns stay as they were until SecreGradeApply and SecreGradeApplyCountry run.
   	/// An unknown number changes nothing.
   	/// </summary>
   	private void SecreGradeUp(GameObject SecrePanel)
   	{
   		int NpcNum = System.Convert.ToInt32(SecrePanel.transform.FindChild("NpcNum_Label").GetComponent<UILabel>().text);

   		if(NpcNum == 1)
   		{	
   			npc_1.Grade += 1;
   		}
   		if(NpcNum == 3)
   		{	
   			npc_3.Grade += 1;
   		}
   		if(NpcNum == 4)
   		{	
   			npc_4.Grade += 1;
   		}
   		if(NpcNum == 9)
   		{	
   			npc_9.Grade += 1;
   		}
   		if(NpcNum == 12)
   		{	
   			npc_12.Grade += 1;
   		}
   		if(NpcNum == 13)
   		{	
   			npc_13.Grade += 1;
   		}
   		if(NpcNum == 5)
   		{	
   			npc_5.Grade += 1;
   		}
   		if(NpcNum == 11)
   		{	
   			npc_11.Grade += 1;
   		}
   		if(NpcNum == 96)
   		{	
   			npc_96.Grade += 1;
   		}
   		if(NpcNum == 8)
   		{	
   			npc_8.Grade += 1;
   		}
   		if(NpcNum == 23)
   		{	
   			npc_23.Grade += 1;
   		}
   		if(NpcNum == 25)
   		{	
   			npc_25.Grade += 1;
   		}
   		if(NpcNum == 27)
   		{	
   			npc_27.Grade += 1;
   		}
   		if(NpcNum == 28)
   		{	
   			npc_28.Grade += 1;
   		}
   		
   	}
}
