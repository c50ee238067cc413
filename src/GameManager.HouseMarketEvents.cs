/*
 * Runs a house-market event popup on one shared panel, HouseEvent_Panel. Opening it reads a house
 * index from the auction button, fills the panel's images, texts and buttons, and sets
 * TimeScaleFactor to 0. The panel stores the house index, a percentage and a process code in
 * hidden Property1/2/3 labels, and the confirm handlers read these back instead of taking them as
 * arguments. An auction counts down through ActionCooltime, and a bid rolls for success before a
 * cash or loan purchase is offered. Each confirm path updates money, owned count, loan list and
 * day count, then calls HousePriceEvent again, which closes the panel because it is still active.
 */
using UnityEngine;
using System;
using UnityEngine.Purchasing;

public partial class GameManager : Nas.EventHandler, IStoreListener {

    /// <summary>
    /// Works as a toggle on whether HouseEvent_Panel is active: an open panel is closed and reset,
    /// and a closed panel is opened for an event. Handlers that finish an event call it again to
    /// close the panel.
    /// </summary>
    public void HousePriceEvent() {

        // Close path: every sub-panel and button group is hidden, and Action_Image is switched
        // back on. The next auction then starts with its idle picture, not a leftover success or
        // failure image. TimeScaleFactor goes back to 1, reversing the 0 set on opening.
        if (HouseEvent_Panel.activeSelf) {
            // Zeroing the countdown here keeps an old auction timer from carrying into the next
            // opening.
            ActionCoolTimeNow = 0;
            SoundEffect_Select(12);
            TimeScaleFactor = 1;
            HouseEvent_Panel.SetActive(false);
            HouseEvent_Panel.transform.FindChild("News_Image").gameObject.SetActive(false);
            HouseEvent_Panel.transform.FindChild("Confirm_Button_2btn").gameObject.SetActive(false);
            HouseEvent_Panel.transform.FindChild("ShortSale").gameObject.SetActive(false);
            HouseEvent_Panel.transform.FindChild("Confirm_Button_3btn").gameObject.SetActive(false);
            HouseEvent_Panel.transform.FindChild("ConfirmAuction_Button_2btn").gameObject.SetActive(false);
            HouseEvent_Panel.transform.FindChild("ConfirmAuctionCancel_Button_1btn").gameObject.SetActive(false);
            HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").gameObject.SetActive(false);
            HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").gameObject.SetActive(false);
            HouseEvent_Panel.transform.FindChild("Action").FindChild("Action_Image").gameObject.SetActive(true);
        }
        else if (!HouseEvent_Panel.activeSelf) {
            // With random set to 1 and TabNum set to 3 as assigned, the switch goes to case 3, the
            // auction.
            int random = 1;
          if (random == 1 ){
                var TabNum = 3;
                // The house index is carried as the text of the HouseNumProperty label on
                // Auction_Btn. Convert.ToInt32 throws if that text is not an integer, and the
                // value is then used directly as an index into house.
                var houseindex = Convert.ToInt32(Auction_Btn.transform.FindChild("HouseNumProperty").GetComponent<UILabel>().text);

                switch (TabNum) {
                    case 1:         // 매각
                        // Selling needs at least one owned unit. With none, the method returns
                        // before the panel opens, so TimeScaleFactor is left unchanged.
                        if (house[houseindex].Num < 1)  return;
                        // Integer UnityEngine.Random.Range excludes its maximum, so happy is 1, 2
                        // or 3 and the premium happy*5+5 is 10, 15 or 20 percent.
                        var happy = UnityEngine.Random.Range(1, 4);

                        TimeScaleFactor = 0;
                        HouseEvent_Panel.SetActive(true);

                        HouseEvent_Panel.transform.FindChild("News_Image").gameObject.SetActive(true);
                        HouseEvent_Panel.transform.FindChild("News_Image").GetComponent<TweenScale>().ResetToBeginning();
                        HouseEvent_Panel.transform.FindChild("News_Image").GetComponent<TweenRotation>().ResetToBeginning();
                        HouseEvent_Panel.transform.FindChild("News_Image").GetComponent<TweenScale>().Play(true);
                        HouseEvent_Panel.transform.FindChild("News_Image").GetComponent<TweenRotation>().Play(true);
                        HouseEvent_Panel.transform.FindChild("Confirm_Button_2btn").gameObject.SetActive(true);

                        HouseEvent_Panel.transform.FindChild("News_Image").FindChild("House_Image").GetComponent<UISprite>().spriteName = house[houseindex].HouseImage;
                        HouseEvent_Panel.transform.FindChild("News_Image").FindChild("Title_Label").GetComponent<UILabel>().text =
                            house[houseindex].Name + " " + TextData[1016];
                        // Shows the premium and the sale price Price*(100+premium)/100 in NGUI
                        // yellow markup ([FFFF00] to [-]). For example, Price 1000 with happy 2
                        // gives 15% and 1150.
                        HouseEvent_Panel.transform.FindChild("Content_Label").GetComponent<UILabel>().text =
                            TextData[1017] + " " + house[houseindex].Name + " " + TextData[1018] + "\n" +
                            "[FFFF00]" + (happy * 5 + 5).ToString() + "%" + "[-]" + " " + TextData[1019] + " " + "[FFFF00]" + TextData[4] + " " +
                            moneyPrintString((house[houseindex].Price * ((decimal)(happy * 5 + 5 + 100) * 0.01m))) + "[-]" + TextData[1020];
                        // The hidden labels pass the index, the premium and process code 1 to
                        // HousePriceEvent_Confirm, which recomputes the same sale price from them.
                        HouseEvent_Panel.transform.FindChild("Property1_Label").GetComponent<UILabel>().text = houseindex.ToString();
                        HouseEvent_Panel.transform.FindChild("Property2_Label").GetComponent<UILabel>().text = (happy * 5 + 5).ToString();
                        HouseEvent_Panel.transform.FindChild("Property3_Label").GetComponent<UILabel>().text = "1";

                        break;

                    case 2:         // 급매
                        // music is 1 to 3, so the discount music*5+5 is 10, 15 or 20 percent.
                        var music = UnityEngine.Random.Range(1, 4);
                        // The panel opens only if cash plus the house's Loan covers the discounted
                        // price, the same test HousePriceEventLoanBuy_Confirm applies. For
                        // example, Price 1000 at 20% off costs 800, so with Loan 300 at least 500
                        // in cash is needed.
                        if (gamedata.TotalMoney < (house[houseindex].Price * (decimal)((100 - (music * 5 + 5)) * 0.01f)) - house[houseindex].Loan)  return;
                          
                        TimeScaleFactor = 0;
                        HouseEvent_Panel.SetActive(true);
                        HouseEvent_Panel.transform.FindChild("ShortSale").gameObject.SetActive(true);
                        HouseEvent_Panel.transform.FindChild("ShortSale").GetComponent<TweenScale>().ResetToBeginning();
                        HouseEvent_Panel.transform.FindChild("ShortSale").GetComponent<TweenRotation>().ResetToBeginning();
                        HouseEvent_Panel.transform.FindChild("ShortSale").GetComponent<TweenScale>().Play(true);
                        HouseEvent_Panel.transform.FindChild("ShortSale").GetComponent<TweenRotation>().Play(true);
                        HouseEvent_Panel.transform.FindChild("Confirm_Button_3btn").gameObject.SetActive(true);

                        HouseEvent_Panel.transform.FindChild("ShortSale").FindChild("House_Image").GetComponent<UISprite>().spriteName = house[houseindex].HouseImage;
                        HouseEvent_Panel.transform.FindChild("ShortSale").FindChild("Title_Label").GetComponent<UILabel>().text =
                            house[houseindex].Name + " " + TextData[1021];
                        HouseEvent_Panel.transform.FindChild("Content_Label").GetComponent<UILabel>().text =
                            house[houseindex].Name + " " + TextData[1022] + " " + "[FFFF00]" +
                            (music * 5 + 5).ToString() + "% " + TextData[1023] + "[-]" + "\n" +
                            "[FFFF00]" + TextData[4] + " " + moneyPrintString((house[houseindex].Price * ((decimal)(100 - (music * 5 + 5)) * 0.01m))) + "[-]" + " " + TextData[1024];
                        // Button 1 shows the whole discounted price paid in cash. Button 2 shows
                        // the cash part left after the house's Loan amount.
                        HouseEvent_Panel.transform.FindChild("Confirm_Button_3btn").FindChild("ConfirmButton_1").FindChild("Label").GetComponent<UILabel>().text = 
                            TextData[907] + "\n" + TextData[4] + " " + moneyPrintString(house[houseindex].Price * (decimal)((100 - (music * 5 + 5)) * 0.01f));
                        HouseEvent_Panel.transform.FindChild("Confirm_Button_3btn").FindChild("ConfirmButton_2").FindChild("Label").GetComponent<UILabel>().text =
                            TextData[309] + "\n" + TextData[4] + " " + moneyPrintString((house[houseindex].Price * (decimal)((100 - (music * 5 + 5)) * 0.01f)) - house[houseindex].Loan);

                        // Each button is tinted grey (0.5) when cash is below its amount and white
                        // otherwise. The buy handlers run their own affordability checks when
                        // pressed.
                        if (gamedata.TotalMoney < (house[houseindex].Price * (decimal)((100 - (music * 5 + 5)) * 0.01f))) {
                            HouseEvent_Panel.transform.FindChild("Confirm_Button_3btn").FindChild("ConfirmButton_1").GetComponent<UIButton>().defaultColor = new Color(0.5f, 0.5f, 0.5f);
                            HouseEvent_Panel.transform.FindChild("Confirm_Button_3btn").FindChild("ConfirmButton_1").FindChild("Label").GetComponent<UILabel>().color = new Color(0.5f, 0.5f, 0.5f);
                        }
                        else {
                            HouseEvent_Panel.transform.FindChild("Confirm_Button_3btn").FindChild("ConfirmButton_1").GetComponent<UIButton>().defaultColor = new Color(1, 1, 1);
                            HouseEvent_Panel.transform.FindChild("Confirm_Button_3btn").FindChild("ConfirmButton_1").FindChild("Label").GetComponent<UILabel>().color = new Color(1, 1, 1);
                        }
                        if (gamedata.TotalMoney < (house[houseindex].Price * (decimal)((100 - (music * 5 + 5)) * 0.01f)) - house[houseindex].Loan) {
                            HouseEvent_Panel.transform.FindChild("Confirm_Button_3btn").FindChild("ConfirmButton_2").GetComponent<UIButton>().defaultColor = new Color(0.5f, 0.5f, 0.5f);
                            HouseEvent_Panel.transform.FindChild("Confirm_Button_3btn").FindChild("ConfirmButton_2").FindChild("Label").GetComponent<UILabel>().color = new Color(0.5f, 0.5f, 0.5f);
                        }
                        else {
                            HouseEvent_Panel.transform.FindChild("Confirm_Button_3btn").FindChild("ConfirmButton_2").GetComponent<UIButton>().defaultColor = new Color(1, 1, 1);
                            HouseEvent_Panel.transform.FindChild("Confirm_Button_3btn").FindChild("ConfirmButton_2").FindChild("Label").GetComponent<UILabel>().color = new Color(1, 1, 1);
                        }
                        // Property2 carries the discount, and both buy handlers charge (100 -
                        // Property2) percent of Price.
                        HouseEvent_Panel.transform.FindChild("Property1_Label").GetComponent<UILabel>().text = houseindex.ToString();
                        HouseEvent_Panel.transform.FindChild("Property2_Label").GetComponent<UILabel>().text = (music * 5 + 5).ToString();
                        HouseEvent_Panel.transform.FindChild("Property3_Label").GetComponent<UILabel>().text = "2";

                        break;
                    case 3:
                        // The auction opens only if a 90% bid could be paid with cash plus the
                        // house's Loan, the same test the loan buy handler uses. Otherwise a
                        // system message is shown and nothing opens. For example, Price 1000 with
                        // Loan 300 needs at least 600 in cash.
                        if (gamedata.TotalMoney < (house[houseindex].Price * 0.9m) - house[houseindex].Loan) {
                            SystemMessage(TextData[3770]);
                            return;
                        }

                        // Auction_Btn is hidden while the auction runs. The Action tweens are
                        // reset to their start before playing so the popup animates on every
                        // opening.
                        Auction_Btn.SetActive(false);
                        SoundEffect_Select(15);
                        TimeScaleFactor = 0;
                        HouseEvent_Panel.SetActive(true);
                        HouseEvent_Panel.transform.FindChild("Action").gameObject.SetActive(true);
                        HouseEvent_Panel.transform.FindChild("Action").GetComponent<TweenScale>().ResetToBeginning();
                        HouseEvent_Panel.transform.FindChild("Action").GetComponent<TweenRotation>().ResetToBeginning();
                        HouseEvent_Panel.transform.FindChild("Action").GetComponent<TweenScale>().Play(true);
                        HouseEvent_Panel.transform.FindChild("Action").GetComponent<TweenRotation>().Play(true);
                        HouseEvent_Panel.transform.FindChild("Confirm_Button_4btn").gameObject.SetActive(true);

                        HouseEvent_Panel.transform.FindChild("Action").FindChild("House_Image").GetComponent<UISprite>().spriteName =
                            house[houseindex].HouseImage;
                        HouseEvent_Panel.transform.FindChild("Action").FindChild("Title_Label").GetComponent<UILabel>().text =
                            house[houseindex].Name + " " + TextData[1025];
                        HouseEvent_Panel.transform.FindChild("Content_Label").GetComponent<UILabel>().text =
                            TextData[305] + " " + "[FFFF00]" + TextData[4] + " " + moneyPrintString(house[houseindex].Price) + " " + house[houseindex].Name +
                            "[-]" + "\n" + TextData[1026] + "\n" +
                            TextData[1027];
                        // The three bid buttons offer 90, 70 and 50 percent of Price.
                        // HouseEventAuction_Confirm_1, _2 and _3 resolve them in that order.
                        HouseEvent_Panel.transform.FindChild("Confirm_Button_4btn").FindChild("ConfirmButton_1").FindChild("Label").GetComponent<UILabel>().text =
                            TextData[305] + " " + "90%" + "\n" + TextData[4] + " " + moneyPrintString(house[houseindex].Price * 0.9m);
                        HouseEvent_Panel.transform.FindChild("Confirm_Button_4btn").FindChild("ConfirmButton_2").FindChild("Label").GetComponent<UILabel>().text =
                            TextData[305] + " " + "70%" + "\n" + TextData[4] + " " + moneyPrintString(house[houseindex].Price * 0.7m);
                        HouseEvent_Panel.transform.FindChild("Confirm_Button_4btn").FindChild("ConfirmButton_3").FindChild("Label").GetComponent<UILabel>().text =
                            TextData[305] + " " + "50%" + "\n" + TextData[4] + " " + moneyPrintString(house[houseindex].Price * 0.5m);

                        // Property2 starts at 0, and a won bid overwrites it with 10, 30 or 50
                        // before a purchase. Process code 3 has no case in
                        // HousePriceEvent_Confirm.
                        HouseEvent_Panel.transform.FindChild("Property1_Label").GetComponent<UILabel>().text = houseindex.ToString();
                        HouseEvent_Panel.transform.FindChild("Property2_Label").GetComponent<UILabel>().text = "0";
                        HouseEvent_Panel.transform.FindChild("Property3_Label").GetComponent<UILabel>().text = "3";

                        // Starts a 20-second window that ActionCooltime counts down. When it
                        // reaches 0, HousePriceEvent closes the panel.
                        ActionCoolTimeNow = 20;
                        HouseEvent_Panel.transform.FindChild("EndTime_Label").GetComponent<UILabel>().text = TextData[1028] + " " + ActionCoolTimeNow.ToString() + TextData[280];
                        break;
                }
            }
        }
    }
    /// <summary>
    /// Adds Time.deltaTime to a running total, and each time more than one second has built up,
    /// takes one from the countdown and refreshes the timer label. When the counter equals exactly
    /// 0, it calls HousePriceEvent, which closes the open panel.
    /// </summary>
    private void ActionCooltime() {
        EventCoolTimeTic += Time.deltaTime;
        if (EventCoolTimeTic > 1) {
            ActionCoolTimeNow -= 1;
            // Setting the total back to 0, rather than subtracting 1, drops the fraction above one
            // second. Each tick therefore takes slightly more than one second of accumulated time.
            EventCoolTimeTic = 0;
            HouseEvent_Panel.transform.FindChild("EndTime_Label").GetComponent<UILabel>().text = TextData[1028] + " " + ActionCoolTimeNow.ToString() + TextData[280];
            if (ActionCoolTimeNow == 0) {
                HousePriceEvent();
            }
        }
    }

    /// <summary>
    /// value is the panel holding the hidden Property labels. Only process 1 (sale) is handled, and
    /// any other code passes through the switch without changing state.
    /// </summary>
    public void HousePriceEvent_Confirm(GameObject value) {
        var houseindex = Convert.ToInt32(value.transform.FindChild("Property1_Label").GetComponent<UILabel>().text);
        var valueper = Convert.ToInt32(value.transform.FindChild("Property2_Label").GetComponent<UILabel>().text);
        var process = Convert.ToInt32(value.transform.FindChild("Property3_Label").GetComponent<UILabel>().text);

        switch (process) {
            case 1:         // 매각
                house[houseindex].Num -= 1;
                // Sale proceeds include the premium, Price*(100+valueper)/100. For example, 1000
                // at 15 gives 1150.
                gamedata.TotalMoney += house[houseindex].Price * ((decimal)(100 + valueper) * 0.01m);
                LoanUpdate();
                // If the house has recorded loans, the last HouseLoanMoney entry is paid back from
                // the proceeds and removed, so loans are settled newest first. For example, 1150
                // received with a 400 entry nets 750.
                if (house[houseindex].HouseLoanMoney.Count >= 1) {
                    int Count = house[houseindex].HouseLoanMoney.Count;
                    gamedata.TotalMoney -= house[houseindex].HouseLoanMoney[Count - 1];
                    house[houseindex].HouseLoanMoney.RemoveAt(Count - 1);
                }
                SystemMessage(house[houseindex].Name + "\n" + TextData[4] + moneyPrintString((house[houseindex].Price * ((decimal)(100 + valueper) * 0.01m))) + TextData[3743]);
                // The current day's purchase count drops by one and is clamped at 0. Selling a
                // unit bought on another day therefore cannot make it negative.
                house[houseindex].HouseDay[gamedata.Day] -= 1;

                if (house[houseindex].HouseDay[gamedata.Day] < 0) {
                    house[houseindex].HouseDay[gamedata.Day] = 0;
                }
                // Cooltime with mode 2 and the refresh calls (loan totals, owned totals, GameInit)
                // run while the panel is still open.
                Cooltime(houseindex, 2);
                LoanUpdate();
                houseSumNum();

                GameInit();
                TimeScaleFactor = 1;
                HouseMiniAni(house[houseindex], 2);
                // The panel is still active here, so this call closes it before TabClose.
                HousePriceEvent();
                TabClose();
                break;
        }
    }

    /// <summary>
    /// Buys one unit for cash at (100 - valueper) percent of Price. valueper comes from Property2
    /// and is either the short-sale discount or the auction's 10, 30 or 50. For example, Price 1000
    /// with valueper 30 costs 700.
    /// </summary>
    public void HousePriceEventMoneyBuy_Confirm(GameObject value) {
        var houseindex = Convert.ToInt32(value.transform.FindChild("Property1_Label").GetComponent<UILabel>().text);
        var valueper = Convert.ToInt32(value.transform.FindChild("Property2_Label").GetComponent<UILabel>().text);

        // The same float percentage, cast to decimal, is used for the check, the deduction and the
        // message, so the three amounts agree.
        if (gamedata.TotalMoney >= (house[houseindex].Price * (decimal)((100 - valueper) * 0.01f))) {
            SoundEffect_Select(6);
            house[houseindex].Num += 1;
            gamedata.TotalMoney -= house[houseindex].Price * (decimal)((100 - valueper) * 0.01f);
            SystemMessage(house[houseindex].Name + "\n" + TextData[4] + moneyPrintString((house[houseindex].Price * (decimal)((100 - valueper) * 0.01f))) + TextData[3740]);
            // Adds one to the current day's purchase count, which a later sale takes back.
            house[houseindex].HouseDay[gamedata.Day] += 1;

            // If the house's list entry shows no cooldown panel, a new cooldown starts with mode
            // 1. If one is already running, its remaining time is reset to the full Cooltime.
            if (HouseListObj[houseindex].transform.FindChild("Cooltime_Panel").gameObject.activeSelf == false) {
                Cooltime(houseindex, 1);
            }
            else {
                house[houseindex].CooltimeNow = house[houseindex].Cooltime;
            }
            houseSumNum();

            GameInit();
            HouseMiniAni(house[houseindex], 1);
            TimeScaleFactor = 1;
            // This closes the still-active panel, then the tab. If cash is short, the panel stays
            // open and only sound 12 and a message are given.
            HousePriceEvent();
            TabClose();
        }
        else {
            SoundEffect_Select(12);
            SystemMessage(TextData[3771]);
        }
    }

    /// <summary>
    /// Buys one unit by using the house's Loan amount first and cash for the rest. The loan amount
    /// actually drawn is appended to HouseLoanMoney, and a later sale repays entries from the end
    /// of that list.
    /// </summary>
    public void HousePriceEventLoanBuy_Confirm(GameObject value) {
        var houseindex = Convert.ToInt32(value.transform.FindChild("Property1_Label").GetComponent<UILabel>().text);
        var valueper = Convert.ToInt32(value.transform.FindChild("Property2_Label").GetComponent<UILabel>().text);

        // The purchase is allowed when cash plus Loan reaches the discounted cost C, the same test
        // the short-sale and auction openings check.
        if (gamedata.TotalMoney + house[houseindex].Loan >= (house[houseindex].Price * (decimal)((100 - valueper) * 0.01f))) {
            // When Loan is less than C, all of Loan is recorded and cash pays C minus Loan. For
            // example, C 700 with Loan 500 records 500 and takes 200 in cash.
            if (house[houseindex].Loan < (house[houseindex].Price * (decimal)((100 - valueper) * 0.01f))) {
                SoundEffect_Select(6);
                house[houseindex].HouseLoanMoney.Add(house[houseindex].Loan);
                house[houseindex].Num += 1;
                gamedata.TotalMoney += house[houseindex].Loan;
                gamedata.TotalMoney -= house[houseindex].Price * (decimal)((100 - valueper) * 0.01f);
                SystemMessage(
                    house[houseindex].Name + "\n" + TextData[5] + " " + TextData[4] + " " + moneyPrintString(house[houseindex].Loan) + " " + TextData[302] + " " +
                    TextData[4] + " " + moneyPrintString(house[houseindex].Price * (decimal)((100 - valueper) * 0.01f) - house[houseindex].Loan) + " " +
                    TextData[3740]);
            }
            else if (house[houseindex].Loan >= (house[houseindex].Price * (decimal)((100 - valueper) * 0.01f))) {
                // When Loan covers C, only C is recorded as a loan, and adding then subtracting C
                // leaves cash unchanged. For example, C 700 with Loan 800 records 700. This branch
                // plays no sound.
                house[houseindex].HouseLoanMoney.Add(house[houseindex].Price * (decimal)((100 - valueper) * 0.01f));
                house[houseindex].Num += 1;
                gamedata.TotalMoney += house[houseindex].Price * (decimal)((100 - valueper) * 0.01f);
                gamedata.TotalMoney -= house[houseindex].Price * (decimal)((100 - valueper) * 0.01f);
                SystemMessage(house[houseindex].Name + "\n" + TextData[5] + " " + TextData[4] + " " + moneyPrintString(house[houseindex].Price * (decimal)((100 - valueper) * 0.01f)) + " " + TextData[302] + " " + TextData[4] + " " + "0" + " " + TextData[3740]);
            }

            // The day count and cooldown follow the same rules as a cash purchase.
            house[houseindex].HouseDay[gamedata.Day] += 1;
            if (HouseListObj[houseindex].transform.FindChild("Cooltime_Panel").gameObject.activeSelf == false) {
                Cooltime(houseindex, 1);
            }
            else {
                house[houseindex].CooltimeNow = house[houseindex].Cooltime;
            }
            // LoanUpdate runs after the new HouseLoanMoney entry is added, so the refreshed totals
            // include it. HousePriceEvent then closes the panel.
            LoanUpdate();
            houseSumNum();
            GameInit();
            HousePriceEvent();
            TabClose();
            TimeScaleFactor = 1;
            HouseMiniAni(house[houseindex], 1);
        }
        else {
            // If cash plus Loan is below the cost, the panel stays open with sound 12 and a
            // message.
            SoundEffect_Select(12);
            SystemMessage(TextData[3742]);
        }
    }

    /// <summary>
    /// Each bid handler writes its percentage into the content label, stops the countdown by
    /// zeroing ActionCoolTimeNow and blanking the timer label, then rolls the auction.
    /// </summary>
    public void HouseEventAuction_Confirm_1(GameObject auction) {        //1-90% 2-70% 3-50%
        HouseEvent_Panel.transform.FindChild("Content_Label").GetComponent<UILabel>().text = "90%" + TextData[1029];
        ActionCoolTimeNow = 0;
        HouseEvent_Panel.transform.FindChild("EndTime_Label").GetComponent<UILabel>().text = string.Empty;
        HouseEventAuction(1);
    }

    public void HouseEventAuction_Confirm_2(GameObject auction) {
        HouseEvent_Panel.transform.FindChild("Content_Label").GetComponent<UILabel>().text = "70%" + TextData[1029];
        ActionCoolTimeNow = 0;
        HouseEvent_Panel.transform.FindChild("EndTime_Label").GetComponent<UILabel>().text = string.Empty;
        HouseEventAuction(2);
    }
    public void HouseEventAuction_Confirm_3(GameObject auction) {
        HouseEvent_Panel.transform.FindChild("Content_Label").GetComponent<UILabel>().text = "50%" + TextData[1029];
        ActionCoolTimeNow = 0;
        HouseEvent_Panel.transform.FindChild("EndTime_Label").GetComponent<UILabel>().text = string.Empty;
        HouseEventAuction(3);
    }

    /// <summary>
    /// Resolves a bid using the house index in Property1, set when the auction opened, and a happy
    /// value of 1 to 10 (the maximum is excluded). Bid 1 wins on 2 or more (9 in 10), bid 2 on 4 or
    /// more (7 in 10), and bid 3 on 6 or more (5 in 10). Any other bid number fails.
    /// </summary>
    public void HouseEventAuction(int auctionNum) {
        var houseindex = Convert.ToInt32(HouseEvent_Panel.transform.FindChild("Property1_Label").GetComponent<UILabel>().text);
        var happy = UnityEngine.Random.Range(1, 11);
        // The idle image and bid buttons are hidden first so only the result is shown.
        HouseEvent_Panel.transform.FindChild("Action").FindChild("Action_Image").gameObject.SetActive(false);
        HouseEvent_Panel.transform.FindChild("Confirm_Button_4btn").gameObject.SetActive(false);
        SoundEffect_Select(11);
        switch (auctionNum) {
            case 1:
                if (happy >= 2) {
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").gameObject.SetActive(true);
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").GetComponent<TweenScale>().ResetToBeginning();
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").GetComponent<TweenScale>().Play(true);
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").GetComponent<TweenRotation>().ResetToBeginning();
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").GetComponent<TweenRotation>().Play(true);
                    HouseEvent_Panel.transform.FindChild("Content_Label").GetComponent<UILabel>().text =
                        TextData[1030] + " " + TextData[4] + " " + moneyPrintString(house[houseindex].Price * 0.9m) + TextData[1031];
                    // A win stores discount 10 in Property2, so the buy handlers, pricing at (100
                    // - Property2) percent, charge 90% of Price. The result buttons show that cash
                    // price and the cash left after Loan.
                    HouseEvent_Panel.transform.FindChild("Property2_Label").GetComponent<UILabel>().text = (10).ToString();
                    HouseEvent_Panel.transform.FindChild("ConfirmAuction_Button_2btn").gameObject.SetActive(true);
                    HouseEvent_Panel.transform.FindChild("ConfirmAuction_Button_2btn").FindChild("ConfirmButton_1").FindChild("Label").GetComponent<UILabel>().text =
                        TextData[907] + "\n" + TextData[4] + " " + moneyPrintString(house[houseindex].Price * 0.9m);
                    HouseEvent_Panel.transform.FindChild("ConfirmAuction_Button_2btn").FindChild("ConfirmButton_2").FindChild("Label").GetComponent<UILabel>().text =
                        TextData[309] + "\n" + TextData[4] + " " + moneyPrintString((house[houseindex].Price * 0.9m) - house[houseindex].Loan);
                }
                else {
                    // A loss shows Failed_Image, changes the title and offers only the cancel
                    // button. Property2 stays 0, and closing goes through HousePriceEvent's reset.
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").gameObject.SetActive(true);
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").GetComponent<TweenScale>().ResetToBeginning();
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").GetComponent<TweenScale>().Play(true);
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").GetComponent<TweenRotation>().ResetToBeginning();
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").GetComponent<TweenRotation>().Play(true);
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Title_Label").GetComponent<UILabel>().text = house[houseindex].Name + " " + TextData[1034];
                    HouseEvent_Panel.transform.FindChild("ConfirmAuctionCancel_Button_1btn").gameObject.SetActive(true);
                }
                break;
            case 2:
                if (happy >= 4) {
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").gameObject.SetActive(true);
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").GetComponent<TweenScale>().ResetToBeginning();
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").GetComponent<TweenScale>().Play(true);
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").GetComponent<TweenRotation>().ResetToBeginning();
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").GetComponent<TweenRotation>().Play(true);
                    HouseEvent_Panel.transform.FindChild("Content_Label").GetComponent<UILabel>().text =
                        TextData[1032] + " " + TextData[4] + " " + moneyPrintString(house[houseindex].Price * 0.7m) + TextData[1031];
                    // Discount 30 makes the buy handlers charge 70% of Price.
                    HouseEvent_Panel.transform.FindChild("Property2_Label").GetComponent<UILabel>().text = (30).ToString();
                    HouseEvent_Panel.transform.FindChild("ConfirmAuction_Button_2btn").gameObject.SetActive(true);
                    HouseEvent_Panel.transform.FindChild("ConfirmAuction_Button_2btn").FindChild("ConfirmButton_1").FindChild("Label").GetComponent<UILabel>().text =
                        TextData[907] + "\n" + TextData[4] + " " + moneyPrintString(house[houseindex].Price * 0.7m);
                    // Cash after loan is shown as 0 when Loan covers 70% of Price, which matches
                    // the loan buy handler taking no cash in that case.
                    if ((house[houseindex].Price * 0.7m) - house[houseindex].Loan <= 0) {
                        HouseEvent_Panel.transform.FindChild("ConfirmAuction_Button_2btn").FindChild("ConfirmButton_2").FindChild("Label").GetComponent<UILabel>().text =
                            TextData[309] + "\n" + TextData[4] + " " + "0";
                    }
                    else {
                        HouseEvent_Panel.transform.FindChild("ConfirmAuction_Button_2btn").FindChild("ConfirmButton_2").FindChild("Label").GetComponent<UILabel>().text =
                            TextData[309] + "\n" + TextData[4] + " " + moneyPrintString((house[houseindex].Price * 0.7m) - house[houseindex].Loan);
                    }
                }
                else {
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").gameObject.SetActive(true);
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").GetComponent<TweenScale>().ResetToBeginning();
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").GetComponent<TweenScale>().Play(true);
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").GetComponent<TweenRotation>().ResetToBeginning();
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").GetComponent<TweenRotation>().Play(true);
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Title_Label").GetComponent<UILabel>().text = house[houseindex].Name + " " + TextData[1034];
                    HouseEvent_Panel.transform.FindChild("ConfirmAuctionCancel_Button_1btn").gameObject.SetActive(true);
                }
                break;
            case 3:
                if (happy >= 6) {
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").gameObject.SetActive(true);
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").GetComponent<TweenScale>().ResetToBeginning();
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").GetComponent<TweenScale>().Play(true);
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").GetComponent<TweenRotation>().ResetToBeginning();
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").GetComponent<TweenRotation>().Play(true);
                    HouseEvent_Panel.transform.FindChild("Content_Label").GetComponent<UILabel>().text =
                        TextData[1033] + " " + TextData[4] + " " + moneyPrintString(house[houseindex].Price * 0.5m) + TextData[1031];
                    // Discount 50 makes the buy handlers charge 50% of Price.
                    HouseEvent_Panel.transform.FindChild("Property2_Label").GetComponent<UILabel>().text = (50).ToString();
                    HouseEvent_Panel.transform.FindChild("ConfirmAuction_Button_2btn").gameObject.SetActive(true);
                    HouseEvent_Panel.transform.FindChild("ConfirmAuction_Button_2btn").FindChild("ConfirmButton_1").FindChild("Label").GetComponent<UILabel>().text =
                        TextData[907] + "\n" + TextData[4] + " " + moneyPrintString(house[houseindex].Price * 0.5m);
                    // Cash after loan is shown as 0 when Loan covers half of Price, again matching
                    // the loan branch that takes no cash.
                    if ((house[houseindex].Price * 0.5m) - house[houseindex].Loan <= 0) {
                        HouseEvent_Panel.transform.FindChild("ConfirmAuction_Button_2btn").FindChild("ConfirmButton_2").FindChild("Label").GetComponent<UILabel>().text =
                            TextData[309] + "\n" + TextData[4] + " " + "0";
                    }
                    else {
                        HouseEvent_Panel.transform.FindChild("ConfirmAuction_Button_2btn").FindChild("ConfirmButton_2").FindChild("Label").GetComponent<UILabel>().text =
                            TextData[309] + "\n" + TextData[4] + " " + moneyPrintString((house[houseindex].Price * 0.5m) - house[houseindex].Loan);
                    }
                }
                else {
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").gameObject.SetActive(true);
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").GetComponent<TweenScale>().ResetToBeginning();
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").GetComponent<TweenScale>().Play(true);
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").GetComponent<TweenRotation>().ResetToBeginning();
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").GetComponent<TweenRotation>().Play(true);
                    HouseEvent_Panel.transform.FindChild("Action").FindChild("Title_Label").GetComponent<UILabel>().text = house[houseindex].Name + " " + TextData[1034];
                    HouseEvent_Panel.transform.FindChild("ConfirmAuctionCancel_Button_1btn").gameObject.SetActive(true);
                }
                break;
            default:
                // Any bid number other than 1 to 3 is shown as a loss without using the roll.
                HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").gameObject.SetActive(true);
                HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").GetComponent<TweenScale>().ResetToBeginning();
                HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").GetComponent<TweenScale>().Play(true);
                HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").GetComponent<TweenRotation>().ResetToBeginning();
                HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").GetComponent<TweenRotation>().Play(true);
                HouseEvent_Panel.transform.FindChild("Action").FindChild("Title_Label").GetComponent<UILabel>().text = house[houseindex].Name + " " + TextData[1034];
                HouseEvent_Panel.transform.FindChild("ConfirmAuctionCancel_Button_1btn").gameObject.SetActive(true);
                break;
        }
    }
}
