/*
 * Advances the game calendar by one day per dayUpdate call and drives everything tied to that
 * clock. Each call bumps Day, fires day- and month-specific events, and on day 31 rolls into the
 * next month, charging loan repayments and staff pay; after twelve months it raises Age, records
 * net-worth snapshots and makes server calls. Countdown timers for boosts and cooldowns then tick
 * down, followed by a fixed run of refresh routines that rebuild loans, income and UI. LoanUpdate
 * sets LoanMonthPay, which totalMoneyLoanPay deducts at the next month end, and moneyPrintString
 * turns decimal amounts into grouped text.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Networking;
using  UnityEngine.Purchasing;
public partial class GameManager : Nas.EventHandler, IStoreListener {

    void dayUpdate()
    {
        // When TimeScaleFactor is below 1 the whole call is a no-op, so the calendar, timers and
        // refresh routines all stay frozen.
        if (TimeScaleFactor >= 1f)
        { //TimeScaleFactor가 1 이상일 때만 작동
            gamedata.Day++;
            TouchDayCount++;
            // The equality test means BurnSafety fires only on the single call where TouchDayCount
            // lands exactly on 900, and only if the option is set to 1.
            if (TouchDayCount == 900 && BurnSafety_Option == 1)
            {
                BurnSafety();
            }
            if (Tab5_Panel.activeSelf)
            {
                InfoPanel();
            }
            if (gamedata.Day == 2)
            {
                HousePriceUpDown();
            }
            if (gamedata.Day == 3 && gamedata.ReputationGrade >= 2)
            {
                AuctionEvent();
            }
            if (Auction_Btn.activeSelf)
            {
                AuctionEventBtnState();
            }
            if (gamedata.Day == 5 || gamedata.Day == 20)
            {
                HouseEvent();
            }
            if (gamedata.Day == 6)
            {
                LandRate();
            }
            if (gamedata.Day == 7)
            {
                CompanyOpen();
            }
            if (gamedata.Day == 8 || gamedata.Day == 23)
            {
                Company_Rate();
            }
            if (gamedata.Day == 4 || gamedata.Day == 18)
            {
                CountryGoldRise();
            }
            if (gamedata.Day == 11 || gamedata.Day == 25)
            {
                CountryMoneyRise();
            }
            if (gamedata.Day == 12 || gamedata.Day == 27)
            {
                CompanyWeak();
            }
            // Saves on day 13 of months 1, 4, 7 and 10; only the January save also calls
            // PlayerPrefs.Save, which writes changed preferences to disk.
            if (gamedata.Month == 1 || gamedata.Month == 4 || gamedata.Month == 7 || gamedata.Month == 10)
            {
                if (gamedata.Day == 13)
                {
                    SaveData();
                    if (gamedata.Month == 1)
                    {
                        PlayerPrefs.Save();
                    }
                }
            }
            if (gamedata.Day == 15)
            {
                HouseEmptyRemove();
            }
            if (gamedata.Month == 2 && gamedata.Day == 18)
            {
                // Age values ending in 0 or 5 (for example 10, 15, 20) qualify, and the counter is
                // only decremented while it is at least 1, so it never goes negative.
                if (gamedata.Age % 10 == 0 || gamedata.Age % 10 == 5)
                {
                    if (GemGetCoolTimePlus >= 1)
                    {
                        GemGetCoolTimePlus--;
                    }
                }
            }
            if (gamedata.Day == 25)
            {
                HousePriceUpDownBal();
            } 
            if (gamedata.Day == 29)
            {
                HouseOverdueCount();
            }

            // Day 31 never survives the call: it is reset to 1 here, so any check after this block
            // sees day 1 of the new month. For example, Month 12 Day 30 becomes Day 31, then Day 1
            // of Month 13, which wraps to Month 1 with Age + 1.
            if (gamedata.Day == 31)
            {
                //끝
                if (gamedata.gem >= 300000)
                {
                    // The preference persists, so once any month end sees 300000 or more gems,
                    // IdStop runs at every later month end even if the gem count drops.
                    PlayerPrefs.SetInt("BanKey", 1);
                }
                Bankey = PlayerPrefs.GetInt("BanKey");
                if (Bankey == 1)
                {
                    IdStop();
                }
                gamedata.Day = 1;
                gamedata.Month++;
                // totalMoneyLoanPay deducts the LoanMonthPay calculated by the previous
                // LoanUpdate; the fresh LoanUpdate only runs further down this method, after the
                // balances have been reduced.
                totalMoneyLoanPay();
                HouseEmptyAdd();
                SecretaryIconInit();
                SecrePay();
                Work_Progress.value = 0;
                Day_Progress.value = 0;
                if (gamedata.Month > 12)
                { //month //1년 지났을 때.
                    gamedata.Month = 1;
                    gamedata.Age++;
                    // The raise is 100000 per year while pay is below 4000000 and Company is 0;
                    // the check comes before the add, so 3950000 becomes 4050000. The message
                    // shows the amount divided by 10000.
                    if (gamedata.WorkMonthMoney < 4000000 && gamedata.Company == 0)
                    {
                        gamedata.WorkMonthMoney += 100000; //기본 급여
                        SystemMessage(string.Format("{0} {1} {2} {3}", TextData[3764], TextData[4], (decimal)gamedata.WorkMonthMoney / 10000, TextData[3765]));
                    }

                    ///도전과제 資産推移 30年 達成のための

                    if (gamedata.Age == 10)
                    {
                        // Net worth is the sum of Num × Price over houses 1..HouseMax, minus Loan,
                        // plus TotalMoney. Example: two units at 500000 with a 300000 loan and
                        // 100000 cash give 1000000 − 300000 + 100000 = 800000.
                        decimal SumHousePrice = 0;

                        for (int i = 1; i <= HouseMax; i++)
                        {
                            SumHousePrice += house[i].Num * (house[i].Price);
                        }
                        SumHousePrice = SumHousePrice - gamedata.Loan + gamedata.TotalMoney;
                        gamedata.asset40 = SumHousePrice;
                    }
                    if (gamedata.Age == 30)
                    {
                        decimal SumHousePrice = 0;

                        for (int i = 1; i <= HouseMax; i++)
                        {
                            SumHousePrice += house[i].Num * (house[i].Price);
                        }
                        SumHousePrice = SumHousePrice - gamedata.Loan + gamedata.TotalMoney;
                        gamedata.asset60 = SumHousePrice;
                    }
                    if (gamedata.Age == 50)
                    {
                        decimal SumHousePrice = 0;

                        for (int i = 1; i <= HouseMax; i++)
                        {
                            SumHousePrice += house[i].Num * (house[i].Price);
                        }
                        SumHousePrice = SumHousePrice - gamedata.Loan + gamedata.TotalMoney;
                        gamedata.asset80 = SumHousePrice;
                    }
                    if (gamedata.Age == 70)
                    {
                        decimal SumHousePrice = 0;

                        for (int i = 1; i <= HouseMax; i++)
                        {
                            SumHousePrice += house[i].Num * (house[i].Price);
                        }
                        SumHousePrice = SumHousePrice - gamedata.Loan + gamedata.TotalMoney;
                        gamedata.asset100 = SumHousePrice;

                    }
                    // Any exception from either server call is discarded, so a network failure
                    // cannot stop the rest of the day update.
                    try
                    {
                        SeverBanUser();
                    }
                    catch
                    {
                        
                    }

                    try
                    {
                        SeverSave("2");
                    }
                    catch
                    {
                       
                    }
                }
            }
            // speedup runs first; once SpeedDay has reached zero or below, the boost UI is
            // restored and the speed factor is set back to 1.
            if (SpeedDay >= 1)
            { //시간 경과
                speedup();
                if (SpeedDay <= 0)
                {
                    TimeUp.SetActive(false);
                    AdListBox_3.transform.FindChild("Add_Cool").gameObject.SetActive(false);
                    SpeedUpBtn.SetActive(true);
                    SpeedDay = 0;
                    TimeScaleSpeedUpFactor = 1;
                }
            }
            if (AlbaDay >= 1)
            { //시간 경과
                AlbaUp();
                if (AlbaDay <= 0)
                {
                    Alba_Icon.SetActive(false);
                    AlbaBtn.SetActive(true);
                    AdListBox_1.transform.FindChild("Add_Cool").gameObject.SetActive(false);
                }
            }
            if (GemGetCoolTime >= 1)
            { //시간 경과
                Tab4_Panel.transform.FindChild("AddGrid").FindChild("GemBox").FindChild("Add_Cool").gameObject.SetActive(true);
                Tab4_Panel.transform.FindChild("AddGrid").FindChild("GemBox").FindChild("Add_Cool").FindChild("Add_Cool_Label").GetComponent<UILabel>().text = string.Format("{0}\n{1} {2}", TextData[1009], GemGetCoolTime, TextData[2]);
                // The overlay is hidden on the call where the counter is 1, and the counter is
                // then decremented to 0, so no overlay shows once the cooldown has ended.
                if (GemGetCoolTime == 1)
                {
                    Tab4_Panel.transform.FindChild("AddGrid").FindChild("GemBox").FindChild("Add_Cool").gameObject.SetActive(false);
                }
                GemGetCoolTime--;
            }
            if (AdvertiseHouseTime >= 1)
            { //시간 경과
                // The counter is decremented before the label is set; when it reaches 1 the
                // advertise button comes back, and the next call takes it to 0, after which this
                // block stops running.
                AdvertiseHouseTime--;
                AdvertiseIcon.transform.FindChild("Label").GetComponent<UILabel>().text = string.Format("{0} {1}", AdvertiseHouseTime, TextData[2]);
                if (AdvertiseHouseTime == 1)
                { //수치변화
                    AdListBox_2.transform.FindChild("Add_Cool").gameObject.SetActive(false);
                    AdvertiseIcon.SetActive(false);
                    AdvertiseBtn.SetActive(true);
                }
            }
            if (country[1].Open == 1)
            { //토지국가 오픈 후
                LandAutoBuy();
            }
            // These refresh routines run every in-game day in this order, after all date events
            // and timers, so they see the month rollover and any loan changes from this call.
            HouseRedDot();  //부동산 레드닷
            ItemRedDot();   //아이템 레드닷
            LoanUpdate();   //대출 업데이트
            HouseMiniMoney();   //월단위 임차료
            Company_MonthProfit();  //회사 이익
            Manager_Talk();  //스크립트에서.
            Event_Check("0");   //이벤트 표시
            ReputationGradePrint();
            SecretarySystem_Work_Select();
            LandCooltime();
            CountryList();
            GameInit();

            // One-time hint messages during the first year, on Month 1 Day 3 and Day 10.
            if (gamedata.Age == 1)
            {
                    if (gamedata.Month == 1 && gamedata.Day == 3)
                    {
                        SystemMessage(TextData[3766]);
                    }
                if (gamedata.Month == 1 && gamedata.Day == 10)
                {
                    SystemMessage(TextData[3767]);
                }
            }

        }
    }
    /// <summary>
    /// Month-end repayment: charges the whole LoanMonthPay to cash, then reduces each house's
    /// outstanding loan entries by their principal share.
    /// </summary>
    void totalMoneyLoanPay()
    {
        gamedata.TotalMoney -= gamedata.LoanMonthPay;
        for (int i = 1; i <= HouseMax; i++)
        {
            for (int j = 0; j < house[i].HouseLoanMoney.Count; j++)
            {
                // Each entry loses Loan / 480 per month; for example, a house with Loan 4800000
                // reduces every one of its entries by 10000.
                house[i].HouseLoanMoney[j] -= (house[i].Loan / 480) ;
                if (house[i].HouseLoanMoney[j] <= 0) //다 갚았으면
                {
                    // A balance pushed below zero is the amount overpaid, so subtracting it adds
                    // it back to cash: an entry at −3000 raises TotalMoney by 3000 before it is
                    // removed.
                    gamedata.TotalMoney -= house[i].HouseLoanMoney[j];
                    house[i].HouseLoanMoney.RemoveAt(j);
                    // Stepping j back after RemoveAt keeps the element that moved into slot j from
                    // being skipped.
                    j--;
                }
            }
        }
        GameInit();
    }
    void MonthMoney()
    {
        // Monthly income is rent from occupied units ((Num − HouseEmpty) × RentPrice), half of
        // MonthProfitPrice for each company whose MAPer is at least 100, plus every country's
        // EstateProfit.
        decimal HouseSum = 0;
        for (int i = 1; i <= HouseMax; i++)
        {
            HouseSum += (house[i].Num - house[i].HouseEmpty) * (house[i].RentPrice);
        }
        decimal CompanySum = 0;
        for (int i = 1; i <= CompanyMax; i++)
        {
            if (company[i].MAPer >= 100)
            {
                CompanySum += (company[i].MonthProfitPrice / 2);
            }
        }
        decimal CountrySum = 0;
        for (int i = 1; i <= CountryMax; i++)
        {
            CountrySum += country[i].EstateProfit;
        }
        gamedata.MonthMoney = HouseSum + CompanySum + CountrySum;
    }

    void LoanUpdate()
    {
        // Recomputes total debt and the monthly payment from the per-house loan entries. Example:
        // one house with Loan 4800000 and two entries of 4800000 each gives Loan 9600000,
        // principal 10000 × 2 = 20000, interest 9600000 × 0.03 / 12 = 24000, so LoanMonthPay is
        // 44000.
        decimal LoanSum = 0;
        decimal LoanPlus = 0;
        for (int i = 1; i <= HouseMax; i++)
        {
            decimal loansum = 0;
            for (int j = 0; j < house[i].HouseLoanMoney.Count; j++)
            {
                loansum += house[i].HouseLoanMoney[j];
            }
            LoanPlus += (house[i].Loan / 480) * (house[i].HouseLoanMoney.Count);
            LoanSum += loansum;

        }
        gamedata.Loan = LoanSum;
        decimal LoanPay = (decimal)0.03 ;
        gamedata.LoanMonthPay = (gamedata.Loan * LoanPay / 12) + LoanPlus;
        GameInit();
    }

    //급여
    void SecrePay()
    {
        // Adds up monthPay for each listed npc whose secretary flag is 1 and subtracts the total
        // from cash; unhired npcs cost nothing.
        decimal SecrePay = 0;
        if (npc_1.secretary == 1)
        {
            SecrePay += npc_1.monthPay;
        }
        if (npc_3.secretary == 1)
        {
            SecrePay += npc_3.monthPay;
        }
        if (npc_4.secretary == 1)
        {
            SecrePay += npc_4.monthPay;
        }
        if (npc_9.secretary == 1)
        {
            SecrePay += npc_9.monthPay;
        }
        if (npc_12.secretary == 1)
        {
            SecrePay += npc_12.monthPay;
        }
        if (npc_13.secretary == 1)
        {
            SecrePay += npc_13.monthPay;
        }
        if (npc_5.secretary == 1)
        {
            SecrePay += npc_5.monthPay;
        }
        if (npc_11.secretary == 1)
        {
            SecrePay += npc_11.monthPay;
        }
        if (npc_96.secretary == 1)
        {
            SecrePay += npc_96.monthPay;
        }
        if (npc_8.secretary == 1)
        {
            SecrePay += npc_8.monthPay;
        }

        if (npc_23.secretary == 1)
        {
            SecrePay += npc_23.monthPay;
        }
        if (npc_25.secretary == 1)
        {
            SecrePay += npc_25.monthPay;
        }
        if (npc_27.secretary == 1)
        {
            SecrePay += npc_27.monthPay;
        }
        if (npc_28.secretary == 1)
        {
            SecrePay += npc_28.monthPay;
        }
        gamedata.TotalMoney -= SecrePay;

        // Caps cash at 9 × 10^27, which keeps later additions well inside decimal's range of about
        // 7.9 × 10^28.
        if (gamedata.TotalMoney > 9000000000000000000000000000m)
        {
            gamedata.TotalMoney = 9000000000000000000000000000m;
        }
    }



    //UI 관련
    public string moneyPrintString(decimal money) //파라미터로 받기
    {
        // Formats an amount as groups of four digits, each followed by a unit label from
        // TextData[63..68]. Only the highest three groups are shown, smaller groups are dropped,
        // and every appended group keeps a trailing space.
        bool bNegative = false;
        if (money < 0)
        {
            money *= -1;
            bNegative = true;
        }

        // For Japanese the amount is scaled by 0.1 before grouping, so 123450 is formatted as
        // 12345.
        if (sysLanguage == "Japanese")
        {
            money *= (decimal)0.1;
        }
        // Each modulus keeps the digits below a power of 10^4, and the differences below isolate
        // one four-digit group each. Example: 123456789 gives man 6789, gyeongtoman (23456789 −
        // 6789) / 10000 = 2345 and jotogyeong (123456789 − 23456789) / 100000000 = 1.
        decimal Sum = money % 1000000000000000000000000000m;
        decimal jo1 = money % 100000000000000000000m;
        decimal jo = money % 10000000000000000;
        decimal gyeong1 = money % 1000000000000;
        decimal gyeong = money % (100000000);
        decimal man = money % 10000;
        decimal gyeongtoman = (gyeong - man) / 10000;
        decimal jotogyeong = (gyeong1 - gyeong) / 100000000;
        decimal gyetojo = (jo - gyeong1) / 1000000000000;
        decimal johotojo = (jo1 - jo) / 10000000000000000;
        decimal sumtojo = (Sum - jo1) / 100000000000000000000m;
        decimal saetosum = (money - Sum) / 1000000000000000000000000000m;
        string man_str = string.Format("{0:####}{1}", (int)gyeongtoman, TextData[63]);
        string gyeong_str = string.Format("{0:####}{1}", (int)jotogyeong, TextData[64]);
        string jo_str = string.Format("{0:####}{1}", (int)gyetojo, TextData[65]);
        string gyeong1_str = string.Format("{0:####}{1}", (int)johotojo, TextData[66]);
        string jo1_str = string.Format("{0:####}{1}", (int)sumtojo, TextData[67]);
        string Sum_str = string.Format("{0:####}{1}", (int)saetosum, TextData[68]);
        string buffstr = string.Empty;
        // Exactly one range block matches a non-negative amount. Groups that are zero are skipped
        // because "{0:####}" would print nothing but the unit. For 123456789, the 10^4..10^12
        // branch yields "1" + TextData[64] + " 2345" + TextData[63] + " ", and the 6789 is
        // dropped.
        if (money >= 1000000000000000000000000000m)
        {
            if (saetosum != 0)
            {
                buffstr += Sum_str + " ";
            }
            if (sumtojo != 0)
            {
                buffstr += jo1_str + " ";
            }
            if (johotojo != 0)
            {
                buffstr += gyeong1_str + " ";
            }

        }
        if (money < 1000000000000000000000000000m && money >= 100000000000000000000m)
        {
            if (sumtojo != 0)
            {
                buffstr += jo1_str + " ";
            }
            if (johotojo != 0)
            {
                buffstr += gyeong1_str + " ";
            }
            if (gyetojo != 0)
            {
                buffstr += jo_str + " ";
            }
        }
        if (money < 100000000000000000000m && money >= 10000000000000000)
        {
            if (johotojo != 0)
            {
                buffstr += gyeong1_str + " ";
            }
            if (gyetojo != 0)
            {
                buffstr += jo_str + " ";
            }
            if (jotogyeong != 0)
            {
                buffstr += gyeong_str + " ";
            }
        }
        if (money < 10000000000000000 && money >= 1000000000000)
        {
            if (gyetojo != 0)
            {
                buffstr += jo_str + " ";
            }
            if (jotogyeong != 0)
            {
                buffstr += gyeong_str + " ";
            }
            if (gyeongtoman != 0)
            {
                buffstr += man_str + " ";
            }
        }
        if (money < 1000000000000 && money >= 10000)
        {
            if (jotogyeong != 0)
            {
                buffstr += gyeong_str + " ";
            }
            if (gyeongtoman != 0)
            {
                buffstr += man_str + " ";
            }
        }
        // Below 10000 the plain integer is shown with no unit label, so 0 prints "0".
        if (money < 10000 && money >= 0)
        {
            buffstr = string.Format("{0}", (int)man);
        }


        // The sign was stripped at the start so the group arithmetic works on a positive value; it
        // is put back here as a leading minus.
        if (bNegative)
        {
            buffstr = string.Format("{0}{1}", "-", buffstr);
        }
        return buffstr;
    }

}
