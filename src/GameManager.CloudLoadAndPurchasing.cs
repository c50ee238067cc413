/*
 * Restores a saved game from server bytes and handles in-app gem purchases. CLoudLoadData splits
 * the bytes into '@'-separated fields, copies them into game, NPC, house, item, company, country
 * and city state, saves locally and reloads the start scene. Purchases go through Unity IAP:
 * InitializePurchasing registers the gem products and OnInitialized stores the controller that
 * BuyProductID needs. ProcessPurchase sends the Android receipt for server checks, and OnConsume
 * grants gems through ProcessSuccessfulPurchase only when the server answers "e0000". The granted
 * gems are then saved locally and on the server.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class GameManager : Nas.EventHandler, UnityEngine.Purchasing.IStoreListener
{
	/// <summary>
	/// Fields are read by fixed position, and each later section sits behind a length check. A
	/// string with fewer fields skips those sections, so their in-memory values stay as they were.
	/// A field that fails to convert throws partway through, leaving the earlier fields already
	/// assigned and nothing saved.
	/// </summary>
	void CLoudLoadData(byte[] data)
	{
		// Decodes with the runtime's default text encoding, so the bytes must be in that same
		// encoding for the numeric fields to parse.
		string serverSaveString = System.Text.Encoding.Default.GetString(data);
		string[] sstr = serverSaveString.Split('@');
		if(sstr.Length >= (2000+1+42))
		{
			// Index 2400 is the field right after the last city pair read further down (city 600
			// uses 2398 and 2399). A value above 86 shows a message and returns before any state
			// is changed.
			int da = System.Convert.ToInt32(sstr[2000+400]);
			if(da > 86)
			{
				SystemMessage(TextData[4762]);
				return;
			}
		}
		gamedata.TotalMoney = System.Convert.ToDecimal(sstr[0]);
		gamedata.Reputation = System.Convert.ToUInt64(sstr[1]);
		gamedata.ReputationGrade = System.Convert.ToInt32(sstr[2]);
		gamedata.eventStep = System.Convert.ToInt32(sstr[3]);
		gamedata.Day = System.Convert.ToInt32(sstr[4]);
		gamedata.Month = System.Convert.ToInt32(sstr[5]);
		gamedata.Age = System.Convert.ToInt32(sstr[6]);
		gamedata.WorkMonthMoney = System.Convert.ToInt32(sstr[7]);
		gamedata.Manager = System.Convert.ToInt32(sstr[8]);
		gamedata.HouseMaxNum = System.Convert.ToInt32(sstr[9]);
		gamedata.Company = System.Convert.ToInt32(sstr[10]);
		gamedata.ItemGet = System.Convert.ToInt32(sstr[11]);
		gamedata.Donation = System.Convert.ToDecimal(sstr[12]);
		gamedata.gem = System.Convert.ToInt32(sstr[13]);
		gamedata.ResetAssetGrade = System.Convert.ToInt32(sstr[14]);
		gamedata.ResetHouseBonus = System.Convert.ToInt32(sstr[15]);
		gamedata.ResetOn = System.Convert.ToInt32(sstr[16]);
		AlbaDay = System.Convert.ToInt32(sstr[17]);
		AdvertiseHouseTime = System.Convert.ToInt32(sstr[18]);
		SpeedDay = System.Convert.ToInt32(sstr[19]);
		GemGetCoolTime = System.Convert.ToInt32(sstr[20]);
		gamedata.leftCompanyYear = System.Convert.ToInt32(sstr[21]);
		gamedata.asset40 = System.Convert.ToDecimal(sstr[22]);
		gamedata.asset60 = System.Convert.ToDecimal(sstr[23]);
		gamedata.asset80 = System.Convert.ToDecimal(sstr[24]);
		gamedata.asset100 = System.Convert.ToDecimal(sstr[25]);
		
		npc_99.eventStep = System.Convert.ToInt32(sstr[26]);
		npc_98.eventStep = System.Convert.ToInt32(sstr[27]);
		
		npc_1.eventStep = System.Convert.ToInt32(sstr[28]);
		npc_1.feeling = System.Convert.ToInt32(sstr[29]);
		npc_1.secretary = System.Convert.ToInt32(sstr[30]);
		npc_1.representNum = System.Convert.ToInt32(sstr[31]);
		npc_1.GemOpen_1 = System.Convert.ToInt32(sstr[32]);
		npc_1.GemOpen_2 = System.Convert.ToInt32(sstr[33]);
		npc_1.GemOpen_3 = System.Convert.ToInt32(sstr[34]);
		npc_1.GemOpen_4 = System.Convert.ToInt32(sstr[35]);
		
		npc_3.eventStep = System.Convert.ToInt32(sstr[36]);
		npc_3.feeling = System.Convert.ToInt32(sstr[37]);
		npc_3.secretary = System.Convert.ToInt32(sstr[38]);
		npc_3.representNum = System.Convert.ToInt32(sstr[39]);
		npc_3.GemOpen_1 = System.Convert.ToInt32(sstr[40]);
		npc_3.GemOpen_2 = System.Convert.ToInt32(sstr[41]);
		npc_3.GemOpen_3 = System.Convert.ToInt32(sstr[42]);
		npc_3.GemOpen_4 = System.Convert.ToInt32(sstr[43]);
		
		npc_4.eventStep = System.Convert.ToInt32(sstr[44]);
		npc_4.feeling = System.Convert.ToInt32(sstr[45]);
		npc_4.secretary = System.Convert.ToInt32(sstr[46]);
		npc_4.representNum = System.Convert.ToInt32(sstr[47]);
		npc_4.GemOpen_1 = System.Convert.ToInt32(sstr[48]);
		npc_4.GemOpen_2 = System.Convert.ToInt32(sstr[49]);
		npc_4.GemOpen_3 = System.Convert.ToInt32(sstr[50]);
		npc_4.GemOpen_4 = System.Convert.ToInt32(sstr[51]);
		
		npc_9.eventStep = System.Convert.ToInt32(sstr[52]);
		npc_9.feeling = System.Convert.ToInt32(sstr[53]);
		npc_9.secretary = System.Convert.ToInt32(sstr[54]);
		npc_9.representNum = System.Convert.ToInt32(sstr[55]);
		npc_9.GemOpen_1 = System.Convert.ToInt32(sstr[56]);
		npc_9.GemOpen_2 = System.Convert.ToInt32(sstr[57]);
		npc_9.GemOpen_3 = System.Convert.ToInt32(sstr[58]);
		npc_9.GemOpen_4 = System.Convert.ToInt32(sstr[59]);
		
		npc_11.eventStep = System.Convert.ToInt32(sstr[60]);
		npc_11.feeling = System.Convert.ToInt32(sstr[61]);
		npc_11.secretary = System.Convert.ToInt32(sstr[62]);
		
		npc_12.eventStep = System.Convert.ToInt32(sstr[63]);
		npc_12.feeling = System.Convert.ToInt32(sstr[64]);
		npc_12.secretary = System.Convert.ToInt32(sstr[65]);
		npc_12.representNum = System.Convert.ToInt32(sstr[66]);
		npc_12.GemOpen_1 = System.Convert.ToInt32(sstr[67]);
		npc_12.GemOpen_2 = System.Convert.ToInt32(sstr[68]);
		npc_12.GemOpen_3 = System.Convert.ToInt32(sstr[69]);
		npc_12.GemOpen_4 = System.Convert.ToInt32(sstr[70]);
		
		npc_13.eventStep = System.Convert.ToInt32(sstr[71]);
		npc_13.feeling = System.Convert.ToInt32(sstr[72]);
		npc_13.secretary = System.Convert.ToInt32(sstr[73]);
		npc_13.representNum = System.Convert.ToInt32(sstr[74]);
		npc_13.GemOpen_1 = System.Convert.ToInt32(sstr[75]);
		npc_13.GemOpen_2 = System.Convert.ToInt32(sstr[76]);
		npc_13.GemOpen_3 = System.Convert.ToInt32(sstr[77]);
		npc_13.GemOpen_4 = System.Convert.ToInt32(sstr[78]);

		// Each house takes 9 consecutive fields starting at 70+i*9, so house 1 uses 79..87 and
		// house 2 uses 88..96.
		for(int i=1;i<=HouseMax;i++)
		{
			house[i].Num = System.Convert.ToInt32(sstr[70+i*9]);
			house[i].HouseRepair = System.Convert.ToInt32(sstr[71+i*9]);
			house[i].HouseRepairMonth = System.Convert.ToInt32(sstr[72+i*9]);
			house[i].HouseEmpty = System.Convert.ToInt32(sstr[73+i*9]);
			house[i].HouseEmptyCount = System.Convert.ToInt32(sstr[74+i*9]);
			house[i].HouseRate = System.Convert.ToInt32(sstr[75+i*9]);
			house[i].CooltimeNow = System.Convert.ToInt32(sstr[76+i*9]);
			// Holds a comma-separated day list for this house.
			string strr = System.Convert.ToString(sstr[77+i*9]);
			string[] sst = strr.Split(',');
			// The loop stops one short of the split length, so the last element is dropped. For
			// example, "3,5," splits into "3", "5" and "", and yields HouseDay[0]=3 and
			// HouseDay[1]=5.
			for(int j=0;j<sst.Length-1;j++)
			{
				house[i].HouseDay[j] = System.Convert.ToInt32(sst[j]);
			}
			// Only the loan count is stored. The list is emptied and then refilled with that many
			// copies of the house's current Loan value.
			int lastLoanNum = System.Convert.ToInt32(sstr[78+i*9]);
			// Removes entries from the front until the list is empty, capped at 10000 removals.
			for(int j=1;j<=10000;j++)
			{
				if(house[i].HouseLoanMoney.Count==0) break;
				house[i].HouseLoanMoney.RemoveAt(0);
			}
			for(int j=1;j<=lastLoanNum;j++)
			{
				house[i].HouseLoanMoney.Add(house[i].Loan);
			}
		}	
		for(int i=1;i<=ItemMax;i++)
		{
			// Item i reads field 276+i, so item 1 is field 277.
			item[i].itemNum = System.Convert.ToInt32(sstr[276+i]);
		}

		if(sstr.Length >= 357)
		{
		npc_2.eventStep = System.Convert.ToInt32(sstr[356]);
		npc_2.feeling = System.Convert.ToInt32(sstr[357]);
		npc_2.secretary = System.Convert.ToInt32(sstr[358]);
		npc_2.representNum = System.Convert.ToInt32(sstr[359]);
		npc_2.GemOpen_1 = System.Convert.ToInt32(sstr[360]);
		npc_2.GemOpen_2 = System.Convert.ToInt32(sstr[361]);
		npc_2.GemOpen_3 = System.Convert.ToInt32(sstr[362]);
		npc_2.GemOpen_4 = System.Convert.ToInt32(sstr[363]);
		}
		
		if(sstr.Length >= 366)
		{
		npc_1.Grade = System.Convert.ToInt32(sstr[365]);
		npc_2.Grade = System.Convert.ToInt32(sstr[366]);
		npc_3.Grade = System.Convert.ToInt32(sstr[367]);
		npc_4.Grade = System.Convert.ToInt32(sstr[368]);
		npc_9.Grade = System.Convert.ToInt32(sstr[369]);
		npc_12.Grade = System.Convert.ToInt32(sstr[370]);
		npc_13.Grade = System.Convert.ToInt32(sstr[371]);
		}
		
		if(sstr.Length >= 373)
		{
		gamedata.ResetSecre = System.Convert.ToInt32(sstr[372]);
		}
		
		if(sstr.Length >= 374)
		{
		npc_1.WorkPosition = System.Convert.ToInt32(sstr[373]);
		npc_3.WorkPosition = System.Convert.ToInt32(sstr[374]);
		npc_4.WorkPosition = System.Convert.ToInt32(sstr[375]);
		npc_9.WorkPosition = System.Convert.ToInt32(sstr[376]);
		npc_12.WorkPosition = System.Convert.ToInt32(sstr[377]);
		npc_13.WorkPosition = System.Convert.ToInt32(sstr[378]);
		}
		
		if(sstr.Length >= 380)
		{
		// Each company takes 4 fields at 379+(i-1)*4, so company 1 uses 379..382 and company 2
		// uses 383..386.
		for(int i=1;i<=CompanyMax;i++)
		{
			company[i].MAPer = System.Convert.ToInt32(sstr[379+(i-1)*4]);
			company[i].CompanyRate = System.Convert.ToInt32(sstr[380+(i-1)*4]);
			company[i].InvestLevel = System.Convert.ToInt32(sstr[381+(i-1)*4]);
			company[i].CompanyOpen = System.Convert.ToInt32(sstr[382+(i-1)*4]);
		}
		}

		if(sstr.Length >= 477)
		{
		npc_5.eventStep = System.Convert.ToInt32(sstr[475]);
		npc_5.feeling = System.Convert.ToInt32(sstr[476]);
		npc_5.secretary = System.Convert.ToInt32(sstr[477]);
		npc_5.representNum = System.Convert.ToInt32(sstr[478]);
		npc_5.GemOpen_1 = System.Convert.ToInt32(sstr[479]);
		npc_5.GemOpen_2 = System.Convert.ToInt32(sstr[480]);
		npc_5.GemOpen_3 = System.Convert.ToInt32(sstr[481]);
		npc_5.GemOpen_4 = System.Convert.ToInt32(sstr[482]);
		npc_5.Grade = System.Convert.ToInt32(sstr[483]);
		npc_5.WorkPosition = System.Convert.ToInt32(sstr[484]);
		}
		
		if(sstr.Length >= 487)
		{
		npc_11.representNum = System.Convert.ToInt32(sstr[485]);
		npc_11.GemOpen_1 = System.Convert.ToInt32(sstr[486]);
		npc_11.GemOpen_2 = System.Convert.ToInt32(sstr[487]);
		npc_11.GemOpen_3 = System.Convert.ToInt32(sstr[488]);
		npc_11.GemOpen_4 = System.Convert.ToInt32(sstr[489]);
		npc_11.Grade = System.Convert.ToInt32(sstr[490]);
		}
		
		if(sstr.Length >= 493)
		{
		npc_96.eventStep = System.Convert.ToInt32(sstr[491]);
		npc_96.feeling = System.Convert.ToInt32(sstr[492]);
		npc_96.secretary = System.Convert.ToInt32(sstr[493]);
		npc_96.representNum = System.Convert.ToInt32(sstr[494]);
		npc_96.GemOpen_1 = System.Convert.ToInt32(sstr[495]);
		npc_96.GemOpen_2 = System.Convert.ToInt32(sstr[496]);
		npc_96.GemOpen_3 = System.Convert.ToInt32(sstr[497]);
		npc_96.GemOpen_4 = System.Convert.ToInt32(sstr[498]);
		npc_96.Grade = System.Convert.ToInt32(sstr[499]);
		npc_96.WorkPosition = System.Convert.ToInt32(sstr[500]);
		}
		
		if(sstr.Length >= 503)
		{
		npc_8.eventStep = System.Convert.ToInt32(sstr[501]);
		npc_8.feeling = System.Convert.ToInt32(sstr[502]);
		npc_8.secretary = System.Convert.ToInt32(sstr[503]);
		npc_8.representNum = System.Convert.ToInt32(sstr[504]);
		npc_8.GemOpen_1 = System.Convert.ToInt32(sstr[505]);
		npc_8.GemOpen_2 = System.Convert.ToInt32(sstr[506]);
		npc_8.GemOpen_3 = System.Convert.ToInt32(sstr[507]);
		npc_8.GemOpen_4 = System.Convert.ToInt32(sstr[508]);
		npc_8.Grade = System.Convert.ToInt32(sstr[509]);
		npc_8.WorkPosition = System.Convert.ToInt32(sstr[510]);
		}
		
		if(sstr.Length >= 513)
		{
		for(int i=1;i<=CompanyMax;i++)
		{
			// Company i's eventStep is field 510+i, so company 1 reads 511.
			company[i].eventStep = System.Convert.ToInt32(sstr[510+i]);
		}
		
		npc_23.eventStep = System.Convert.ToInt32(sstr[535]);
		npc_23.feeling = System.Convert.ToInt32(sstr[536]);
		npc_23.secretary = System.Convert.ToInt32(sstr[537]);
		npc_23.representNum = System.Convert.ToInt32(sstr[538]);
		npc_23.GemOpen_1 = System.Convert.ToInt32(sstr[539]);
		npc_23.GemOpen_2 = System.Convert.ToInt32(sstr[540]);
		npc_23.GemOpen_3 = System.Convert.ToInt32(sstr[541]);
		npc_23.GemOpen_4 = System.Convert.ToInt32(sstr[542]);
		
		npc_23.Grade = System.Convert.ToInt32(sstr[543]);
		npc_23.WorkPosition = System.Convert.ToInt32(sstr[544]);
		}
		
		if(sstr.Length >= 547)
		{
		// Countries 1..20 take 4 fields each at 541+i*4: country 1 uses 545..548 and country 20
		// uses 621..624.
		for(int i=1;i<=20;i++)
		{
			country[i].LandCooltimeNow = System.Convert.ToInt32(sstr[541+i*4]);
			country[i].EstateCooltimeNow = System.Convert.ToInt32(sstr[541+i*4+1]);
			country[i].Open = System.Convert.ToInt32(sstr[541+i*4+2]);
			country[i].EstateBuyNum = System.Convert.ToInt32(sstr[541+i*4+3]);
		}
		
		for(int i=1;i<=120;i++)
		{
			// Cities 1..120 take pairs at 623+i*2: city 1 uses 625 and 626, and city 120 uses 863
			// and 864, just before gold at 865.
			city[i].CityLandBuy = System.Convert.ToInt32(sstr[623+i*2]);
			city[i].CityLandPriceRate = System.Convert.ToInt32(sstr[623+i*2+1]);
		}
		}

		if(sstr.Length >= 866) gamedata.gold = System.Convert.ToDecimal(sstr[865]);

		
		if(sstr.Length >= 868) AllianceGetNum = System.Convert.ToInt32(sstr[866]);

		
		if(sstr.Length >= 872)
		{
		// The offset 783 keeps the layout contiguous. Country 21 starts at 783+84=867, right after
		// AllianceGetNum at 866, and country 40 ends at 946.
		for(int i=21;i<=40;i++)
		{
			country[i].LandCooltimeNow = System.Convert.ToInt32(sstr[783+i*4]);
			country[i].EstateCooltimeNow = System.Convert.ToInt32(sstr[783+i*4+1]);
			country[i].Open = System.Convert.ToInt32(sstr[783+i*4+2]);
			country[i].EstateBuyNum = System.Convert.ToInt32(sstr[783+i*4+3]);
		}

		
		for(int i=121;i<=240;i++)
		{
			// City 121 starts at 705+242=947, right after country 40, and city 240 ends at 1186.
			city[i].CityLandBuy = System.Convert.ToInt32(sstr[705+i*2]);
			city[i].CityLandPriceRate = System.Convert.ToInt32(sstr[705+i*2+1]);
		}
		}
		
		if(sstr.Length >= 1189)
		{
		npc_25.eventStep = System.Convert.ToInt32(sstr[1187]);
		npc_25.feeling = System.Convert.ToInt32(sstr[1188]);
		npc_25.secretary = System.Convert.ToInt32(sstr[1189]);
		npc_25.representNum = System.Convert.ToInt32(sstr[1190]);
		npc_25.GemOpen_1 = System.Convert.ToInt32(sstr[1191]);
		npc_25.GemOpen_2 = System.Convert.ToInt32(sstr[1192]);
		npc_25.GemOpen_3 = System.Convert.ToInt32(sstr[1193]);
		npc_25.GemOpen_4 = System.Convert.ToInt32(sstr[1194]);
		npc_25.Grade = System.Convert.ToInt32(sstr[1195]);
		npc_25.WorkPosition = System.Convert.ToInt32(sstr[1196]);
		}
		
		if(sstr.Length >= 1200)
		{
		// House i's CooltimeOn is field 1196+i, so house 1 reads 1197.
		for(int i=1;i<=HouseMax;i++)
		{ 
			house[i].CooltimeOn = System.Convert.ToInt32(sstr[1196+i]);
		}

		for(int i=41;i<=60;i++)
		{
			// Country 41 starts at 1055+164=1219, and country 60 ends at 1298.
			country[i].LandCooltimeNow = System.Convert.ToInt32(sstr[1055+i*4]);
			country[i].EstateCooltimeNow = System.Convert.ToInt32(sstr[1055+i*4+1]);
			country[i].Open = System.Convert.ToInt32(sstr[1055+i*4+2]);
			country[i].EstateBuyNum = System.Convert.ToInt32(sstr[1055+i*4+3]);
		}

		for(int i=241;i<=360;i++)
		{
			// City 241 starts at 817+482=1299, and city 360 ends at 1538, just before npc_27 at
			// 1539.
			city[i].CityLandBuy = System.Convert.ToInt32(sstr[817+i*2]);
			city[i].CityLandPriceRate = System.Convert.ToInt32(sstr[817+i*2+1]);
		}
		}
		
		if(sstr.Length >= 1541)
		{
		npc_27.eventStep = System.Convert.ToInt32(sstr[1539]);
		npc_27.feeling = System.Convert.ToInt32(sstr[1540]);
		npc_27.secretary = System.Convert.ToInt32(sstr[1541]);
		npc_27.representNum = System.Convert.ToInt32(sstr[1542]);
		npc_27.GemOpen_1 = System.Convert.ToInt32(sstr[1543]);
		npc_27.GemOpen_2 = System.Convert.ToInt32(sstr[1544]);
		npc_27.GemOpen_3 = System.Convert.ToInt32(sstr[1545]);
		npc_27.GemOpen_4 = System.Convert.ToInt32(sstr[1546]);
		npc_27.Grade = System.Convert.ToInt32(sstr[1547]);
		npc_27.WorkPosition = System.Convert.ToInt32(sstr[1548]);
		}
		
		if(sstr.Length >= 1552)
		{
		for(int i=61;i<=80;i++)
		{
			// Country 61 starts at 1305+244=1549, and country 80 ends at 1628.
			country[i].LandCooltimeNow = System.Convert.ToInt32(sstr[1305+i*4]);
			country[i].EstateCooltimeNow = System.Convert.ToInt32(sstr[1305+i*4+1]);
			country[i].Open = System.Convert.ToInt32(sstr[1305+i*4+2]);
			country[i].EstateBuyNum = System.Convert.ToInt32(sstr[1305+i*4+3]);
		}
		
		for(int i=361;i<=480;i++)
		{
			// City 361 starts at 907+722=1629, and city 480 ends at 1868.
			city[i].CityLandBuy = System.Convert.ToInt32(sstr[907+i*2]);
			city[i].CityLandPriceRate = System.Convert.ToInt32(sstr[907+i*2+1]);
		}
		}
		
		if(sstr.Length >= 1872)
		{
		for(int i=1;i<=80;i++)
		{
			// Auto-buy pairs for countries 1..80 start at 1869 and end at 2028, just before
			// GemGetCoolTimePlus at 2029.
			country[i].LandAutoBuy = System.Convert.ToInt32(sstr[1867+i*2]);
			country[i].LandAutoBuyStop = System.Convert.ToInt32(sstr[1867+i*2+1]);
		}	
		
		GemGetCoolTimePlus = System.Convert.ToInt32(sstr[2029]);
		
		npc_28.eventStep = System.Convert.ToInt32(sstr[2030]);
		npc_28.feeling = System.Convert.ToInt32(sstr[2031]);
		npc_28.secretary = System.Convert.ToInt32(sstr[2032]);
		npc_28.representNum = System.Convert.ToInt32(sstr[2033]);
		npc_28.GemOpen_1 = System.Convert.ToInt32(sstr[2034]);
		npc_28.GemOpen_2 = System.Convert.ToInt32(sstr[2035]);
		npc_28.GemOpen_3 = System.Convert.ToInt32(sstr[2036]);
		npc_28.GemOpen_4 = System.Convert.ToInt32(sstr[2037]);
		npc_28.Grade = System.Convert.ToInt32(sstr[2038]);
		npc_28.WorkPosition = System.Convert.ToInt32(sstr[2039]);
		
		}
		if(sstr.Length >= (2001+42))
		{
		for(int i=81;i<=100;i++)
		{
			// Countries 81..100 store 6 fields each, including their auto-buy pair. Country 81
			// starts at 1554+486=2040, right after npc_28 ends at 2039, and country 100 ends at
			// 2159.
			country[i].LandCooltimeNow = System.Convert.ToInt32(sstr[1554+i*6]);
			country[i].EstateCooltimeNow = System.Convert.ToInt32(sstr[1554+i*6+1]);
			country[i].Open = System.Convert.ToInt32(sstr[1554+i*6+2]);
			country[i].EstateBuyNum = System.Convert.ToInt32(sstr[1554+i*6+3]);
			country[i].LandAutoBuy = System.Convert.ToInt32(sstr[1554+i*6+4]);
			country[i].LandAutoBuyStop = System.Convert.ToInt32(sstr[1554+i*6+5]);
		}
		for(int i=481;i<=600;i++)
		{
			// City 481 starts at 1198+962=2160, and city 600 ends at 2399.
			city[i].CityLandBuy = System.Convert.ToInt32(sstr[1198+i*2]);
			city[i].CityLandPriceRate = System.Convert.ToInt32(sstr[1198+i*2+1]);
		}	
		}
		
		// The loaded values are persisted and flushed before the scene reload discards the current
		// scene.
		SaveData();
		PlayerPrefs.Save();
		UnityEngine.SceneManagement.SceneManager.LoadScene("start");
		LogoutGPGS();
	}
	
	
	
	
	
	public void InitializePurchasing() 
	{
		// Skips a second UnityPurchasing.Initialize once OnInitialized has stored the controller.
		if (IsInitialized())
		{
			return;
		}
		
		var builder = UnityEngine.Purchasing.ConfigurationBuilder.Instance(UnityEngine.Purchasing.StandardPurchasingModule.Instance());
		
		// All five gem products are consumable, so each can be bought repeatedly. Their ids must
		// match the ones passed to BuyProductID.
		builder.AddProduct("gem.1", UnityEngine.Purchasing.ProductType.Consumable);
		builder.AddProduct("gem.2", UnityEngine.Purchasing.ProductType.Consumable);
		builder.AddProduct("gem.3", UnityEngine.Purchasing.ProductType.Consumable);
		builder.AddProduct("gem.4", UnityEngine.Purchasing.ProductType.Consumable);
		builder.AddProduct("gem.5", UnityEngine.Purchasing.ProductType.Consumable);
		// Initialization is asynchronous: Unity IAP calls back OnInitialized or OnInitializeFailed
		// on this listener.
		UnityEngine.Purchasing.UnityPurchasing.Initialize(this, builder);
	}
	
	
	private bool IsInitialized()
	{
		// Both references are set only in OnInitialized, so this stays false until that callback
		// has run.
		return m_StoreController != null && m_StoreExtensionProvider != null;
	}
	
	
	public void BuyConsumable_1()
	{
		BuyProductID("gem.1");
	}
	
	public void BuyConsumable_2()
	{
		BuyProductID("gem.2");
	}
	
	public void BuyConsumable_3()
	{
		BuyProductID("gem.3");
	}
	
	public void BuyConsumable_4()
	{
		BuyProductID("gem.4");
	}
	
	public void BuyConsumable_5()
	{
		BuyProductID("gem.5");
	}
	
	public void BuyNonConsumable()
	{
		BuyProductID(kProductIDNonConsumable);
	}
	public void BuySubscription()
	{
		BuyProductID(kProductIDSubscription);
	}
	
	/// <summary>
	/// A purchase starts only when the store is initialized and the product exists and is
	/// available. In every other case, and on any exception, the method returns without doing
	/// anything.
	/// </summary>
	void BuyProductID(string productId)
	{
		try
		{
			if (IsInitialized())
			{
				
				UnityEngine.Purchasing.Product product = m_StoreController.products.WithID(productId);
				
				if (product != null && product.availableToPurchase)
				{
					// PAYLOAD is sent as the developer payload, and the same value is later passed
					// to the server check in ProcessCheckReceiptOnAndroid.
					m_StoreController.InitiatePurchase(product, PAYLOAD);
				}
				else
				{
				}
			}
			
			else
			{
			}
		}
		
		catch
		{
		}
	}
	

	public void OnInitialized (UnityEngine.Purchasing.IStoreController controller, UnityEngine.Purchasing.IExtensionProvider extensions)
	{
		// Purchasing has succeeded initializing. Collect our Purchasing references.
		
		m_StoreController = controller;
		// Once both references are set, IsInitialized turns true and BuyProductID can start
		// purchases.
		m_StoreExtensionProvider = extensions;
	}
	

	public void OnInitializeFailed(UnityEngine.Purchasing.InitializationFailureReason error)
	{
	}

	

	/// <summary>
	/// Receives the server's answer to CheckValidConsumeAndroid. Gems are granted only on "e0000".
	/// Each other known code shows its own message, and any unknown code is shown with a generic
	/// message appended.
	/// </summary>
	public void OnConsume(string returnCode, UnityEngine.Purchasing.PurchaseEventArgs args)
	{	
		// CompareTo returns 0 only when the strings compare equal.
		if(returnCode.CompareTo("e0000")==0)
		{
			ProcessSuccessfulPurchase(args);
		}
		else
		{
			if(returnCode.CompareTo("e9002")==0)
			{
				SystemMessage(TextData[3701]);
			}
			else if(returnCode.CompareTo("e9003")==0)
			{
				SystemMessage(TextData[3702]);
			}
			else if(returnCode.CompareTo("e9001")==0)
			{
				SystemMessage(TextData[3703]);
			}
			else if(returnCode.CompareTo("e8888")==0)
			{
				SystemMessage(TextData[3704]);
			}
			else if(returnCode.CompareTo("e9999")==0)
			{
				SystemMessage(TextData[3705]);
			}
			else
			{
				SystemMessage(returnCode + TextData[3706]);
			}
			
		}
		

	}
	
	
	
	
	public void OnSaveLog(string returnCode)
	{
		// Returns on success and takes no other action for other codes either.
		if(returnCode.CompareTo("e0000")==0)
		{
			return;
		}
	}
	
	
	
	
	
	/// <summary>
	/// The receipt is JSON holding Store, Payload and TransactionID, and its Payload is itself JSON
	/// holding the signed "json" and its "signature". The method never grants gems; the grant
	/// arrives later through OnConsume.
	/// </summary>
	private void ProcessCheckReceiptOnAndroid(UnityEngine.Purchasing.PurchaseEventArgs args)
	{
		if (args.purchasedProduct.hasReceipt)
		{
			string base64Receipt = args.purchasedProduct.receipt;
			var dataObject = (Dictionary<string, object>)MiniJSON.Json.Deserialize(base64Receipt);
			// Returns without any server call when the receipt is not a JSON object.
			if (dataObject == null) {
				return;
			}
			string storename =(string)dataObject["Store"];
			string payload = (string)dataObject["Payload"];
			string transactionID = (string)dataObject["TransactionID"];
			
			
			var data = (Dictionary<string, object>)MiniJSON.Json.Deserialize(payload);
			string signedData = (string)data["json"];
			string signature = (string)data["signature"];
			// The constant PAYLOAD is what gets sent to the server, not the developerPayload read
			// from the signed data below.
			string devPayload = PAYLOAD;
			var js_data = (Dictionary<string, object>)MiniJSON.Json.Deserialize(signedData);
			if (js_data != null) {
				payload = (string)js_data["developerPayload"];
			}

			// Verification and receipt logging are two separate server calls made back to back.
			// Only the verification result, through OnConsume, decides the grant.
			if(!string.IsNullOrEmpty(signedData) && !string.IsNullOrEmpty(signature) ){
				// This is Android. Go to the server to verify the receipt is valid.
				Singleton<WebDataManager>.Instance.CheckValidConsumeAndroid (authkey, signedData, signature, devPayload, args, transactionID, OnConsume);

				Singleton<WebDataManager>.Instance.SaveReceiptLog (authkey, transactionID, signedData, signature, storename, OnSaveLog);
			} else {
				this.SystemMessage(this.TextData[3707]);
			}
		}else{
			// Without a receipt, a placeholder log entry is saved and no verification is
			// requested.
			Singleton<WebDataManager>.Instance.SaveReceiptLog (authkey, string.Empty, "android not have", string.Empty, "GooglePlay", OnSaveLog);
		}
	}
	
	/// <summary>
	/// Grants gems before looking at the receipt, then logs the receipt payload, or a placeholder
	/// when there is none.
	/// </summary>
	private void ProcessCheckReceiptOnIOS(UnityEngine.Purchasing.PurchaseEventArgs args)
	{
		ProcessSuccessfulPurchase (args);
		if (args.purchasedProduct.hasReceipt)
		{
			
			string base64Receipt = args.purchasedProduct.receipt;
			
			//해당 구매가 완료된 것이라고 판단해도 좋을 것같습니다. 
			//해당 영수증에 대한 저장은 iOS일 경우 jws 서명값이 없기에 영수증 원문에 대한 로그로 저장하면 됩니다. 
			var dataObject = (Dictionary<string, object>)MiniJSON.Json.Deserialize(base64Receipt);
			// A non-JSON receipt returns here after the grant has already happened.
			if (dataObject == null) {
				return;
			}
			string storename =(string)dataObject["Store"];
			string payload = (string)dataObject["Payload"];
			string transactionID = (string)dataObject["TransactionID"];

			Singleton<WebDataManager>.Instance.SaveReceiptLog (authkey, transactionID, payload, "signature", storename, OnSaveLog);
		}else{
			Singleton<WebDataManager>.Instance.SaveReceiptLog (authkey, string.Empty, "ios not have", string.Empty, "AppleAppStore", OnSaveLog);
		}
	}
	
	
	/// <summary>
	/// Called by Unity IAP for each completed purchase.
	/// </summary>
	public UnityEngine.Purchasing.PurchaseProcessingResult ProcessPurchase(UnityEngine.Purchasing.PurchaseEventArgs args) 
	{
			// authkey must be set before the receipt calls below, since every WebDataManager
			// request sends it.
			authkey = UnityEngine.Social.localUser.id;
		
		
	
		ProcessCheckReceiptOnAndroid(args);
		
		// Complete tells the store right away that the transaction is finished, while the server
		// check and gem grant finish later through OnConsume.
		return UnityEngine.Purchasing.PurchaseProcessingResult.Complete;



	}

	
	/// <summary>
	/// Matches the product id by ordinal comparison. For a gem pack, it adds the gems, shows a
	/// message, runs GameInit, reports the purchase to the analytics plugin and records the payment
	/// on the server. The packs give 50, 275, 600, 1400 and 10000 gems, reported at prices of 1000
	/// to 100000 KRW.
	/// </summary>
	private void ProcessSuccessfulPurchase (UnityEngine.Purchasing.PurchaseEventArgs args)
	{  
		
		
		
		if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable_1, StringComparison.Ordinal)) {
			gamedata.gem += 50;
			SystemMessage(TextData[3708]);//상품이 지급되었습니다.
			GameInit();
			IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.purchase("1", "gem.1", "Gem_50", 1000d, 1 , IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.Currency.KR_KRW, "Gem");

			Singleton<WebDataManager>.Instance.SavePayment(authkey, 50, WebDataManager.PaymentType.TRY_BUY, WebDataManager.CashType.BUY_CASH, OnSavePaymentDateComplete);

		} 
		else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable_2, StringComparison.Ordinal)) {
			gamedata.gem += 275;
			SystemMessage(TextData[3709]);//상품이 지급되었습니다.
			GameInit();
			IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.purchase("2", "gem.2", "Gem_275", 5000d, 1 , IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.Currency.KR_KRW, "Gem");
			Singleton<WebDataManager>.Instance.SavePayment(authkey, 275, WebDataManager.PaymentType.TRY_BUY, WebDataManager.CashType.BUY_CASH, OnSavePaymentDateComplete);

		} 
		else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable_3, StringComparison.Ordinal)) {
			gamedata.gem += 600;
			SystemMessage(TextData[3710]);//상품이 지급되었습니다.
			GameInit();
			IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.purchase("3", "gem.3", "Gem_600", 10000d, 1 , IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.Currency.KR_KRW, "Gem");
			Singleton<WebDataManager>.Instance.SavePayment(authkey, 600, WebDataManager.PaymentType.TRY_BUY, WebDataManager.CashType.BUY_CASH, OnSavePaymentDateComplete);

		} 
		else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable_4, StringComparison.Ordinal)) {
			gamedata.gem += 1400;
			SystemMessage(TextData[3711]);//상품이 지급되었습니다.
			GameInit();
			IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.purchase("4", "gem.4", "Gem_1400", 20000d, 1 , IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.Currency.KR_KRW, "Gem");
			Singleton<WebDataManager>.Instance.SavePayment(authkey, 1400, WebDataManager.PaymentType.TRY_BUY, WebDataManager.CashType.BUY_CASH, OnSavePaymentDateComplete);

		} 
		else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable_5, StringComparison.Ordinal)) {
			gamedata.gem += 10000;
			SystemMessage(TextData[3712]);//상품이 지급되었습니다.
			GameInit();
			IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.purchase("5", "gem.5", "Gem_10000", 100000d, 1 , IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.Currency.KR_KRW, "Gem");
			Singleton<WebDataManager>.Instance.SavePayment(authkey, 10000, WebDataManager.PaymentType.TRY_BUY, WebDataManager.CashType.BUY_CASH, OnSavePaymentDateComplete);

		} 
		else if (String.Equals(args.purchasedProduct.definition.id, kProductIDNonConsumable, StringComparison.Ordinal)) {
			
		} 
		else if (String.Equals(args.purchasedProduct.definition.id, kProductIDSubscription, StringComparison.Ordinal)) {
			
		}
		
		// Saves locally even when no product id matched.
		SaveData();
			
		// A server save failure is swallowed, so the local save above still stands.
		try
		{
			SeverSave("1");
		}
		catch
		{
		}

	}
	
	

	
	public void OnPurchaseFailed (UnityEngine.Purchasing.Product product, UnityEngine.Purchasing.PurchaseFailureReason failureReason)
	{
	}
	
	
	
	
	
	void SystemPanel_Open(string Message)
	{
		SystemMessage_Panel.SetActive(true);
		// Looks up a child named "Message_Label" under the panel; if there is none, the
		// GetComponent call throws.
		SystemMessage_Panel.transform.FindChild("Message_Label").GetComponent<UILabel>().text = Message;
	}
	
	public void SystemPanel_Close()
	{
		SystemMessage_Panel.SetActive(false);
	}
	
	/// <summary>
	/// Runs the three setup steps in order. InitializePurchasing does nothing if the store is
	/// already initialized.
	/// </summary>
	public void restore()
	{
		InitializeGPGS();
		ClickEvent();
		InitializePurchasing();
	}
	
}
