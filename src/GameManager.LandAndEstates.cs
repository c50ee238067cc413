/*
 * Handles buying and selling land in cities, buying estates in countries, and the periodic ticks
 * that drive them: cooldown countdowns, random land-price drift, automatic purchases, and the gold
 * and money bubbles on the world map. Cities are stored in one flat city array, six per country,
 * so country i owns city slots 6i-5 through 6i. The buy, sell and estate actions change the shared
 * gamedata money and the country and city records. They then refresh the info panel and call
 * GameInit. Owning half of a country's land unlocks the next country, and completing a city opens
 * a popup. The bubble spawners write amounts into map labels, and the touch handlers read those
 * labels back to credit the player.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.Advertisements;
using System;
using System.Xml.Serialization;
using System.Linq;
using Nas;

public partial class GameManager : Nas.EventHandler, IStoreListener {
    /// <summary>
    /// Buys one percent of a city's land. With auto == 0 the country and city numbers come from the
    /// country panel's ID labels; with auto == 1 they come from coIndex and ciIndex. Any other auto
    /// value leaves both at 0.
    /// </summary>
    public void LandBuy(int auto, int coIndex, int ciIndex)
    {
        int coNum = 0;
        int ciNum = 0;

        if (auto == 0)
        {
            coNum = Convert.ToInt32(Country_Panel.transform.FindChild("CountryID_Label").GetComponent<UILabel>().text);
            ciNum = Convert.ToInt32(Country_Panel.transform.FindChild("CityID_Label").GetComponent<UILabel>().text);
        }
        if (auto == 1)
        {
            coNum = coIndex;
            ciNum = ciIndex;
        }

        // Maps a 1-based city number inside a country to the flat city array. For example, country
        // 2 city 3 gives 12 - 3 = 9, which is the third slot of the block 7..12.
        int cityindex = 6 * coNum - (6 - ciNum);

        // Each price-rate step moves the price by 10% of the base price. LandRate keeps the rate
        // in -2..2, so the price ranges from 80% to 120% of CityLandPrice. For example, a base of
        // 1000 at rate -2 costs 1000 - 200 = 800.
        decimal cityLandPrice = city[cityindex].CityLandPrice + city[cityindex].CityLandPrice * (0.1m * city[cityindex].CityLandPriceRate);
        // CityLandBuy is the owned percentage and is capped at 100, so a completed city refuses
        // further purchases before any money is checked.
        if (city[cityindex].CityLandBuy >= 100)
        {
            SystemMessage(city[cityindex].CityName + TextData[3716]);
            return;
        }
        if (gamedata.TotalMoney >= cityLandPrice)
        {
            // LandAutoBuy counts the remaining automatic purchases. Only automatic calls use one
            // up, and the guard keeps the counter from going negative here.
            if (auto == 1 && country[coNum].LandAutoBuy > 0)
            {
                country[coNum].LandAutoBuy -= 1;
            }
            city[cityindex].CityLandBuy += 1;
            gamedata.TotalMoney -= cityLandPrice;
            // Dropping LandCooltimeNow below LandCooltime starts the land cooldown. LandCooltime
            // counts it down, and LandAutoBuy only acts again once it returns to the full value.
            // LandBuy itself does not read the cooldown.
            country[coNum].LandCooltimeNow -= 1;

            SystemMessage(city[cityindex].CityName + TextData[3717]);
            CountryInfo_Panel_Info(coNum, ciNum);
            GameInit();

            if (city[cityindex].CityLandBuy > 0)
            {
                // The country's mini icon on the world map shows once any of its land is owned.
                // CountryGoldRise and CountryMoneyRise only spawn bubbles for countries whose icon
                // is active.
                Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_" + coNum).gameObject.SetActive(true);
            }
            // Reaching exactly 100 triggers the completion popup once, because the check at the
            // top rejects any later buy on this city. The reassignment pins the value at 100.
            if (city[cityindex].CityLandBuy >= 100)
            {
                city[cityindex].CityLandBuy = 100;
                CityComplete(cityindex);
            }
            SoundEffect_Select(6);

            // Sums the land area of the country's six cities. haveLand weights each city's area by
            // its owned percent, and the weighted total is truncated to an int.
            int totalLand = city[(6 * coNum) - 5].CityLand + city[(6 * coNum) - 4].CityLand + city[(6 * coNum) - 3].CityLand + city[(6 * coNum) - 2].CityLand + city[(6 * coNum) - 1].CityLand + city[6 * coNum].CityLand;
            int haveLand = (int)(city[(6 * coNum) - 5].CityLand * city[(6 * coNum) - 5].CityLandBuy * 0.01 + city[(6 * coNum) - 4].CityLand * city[(6 * coNum) - 4].CityLandBuy * 0.01 + city[(6 * coNum) - 3].CityLand * city[(6 * coNum) - 3].CityLandBuy * 0.01 + city[(6 * coNum) - 2].CityLand * city[(6 * coNum) - 2].CityLandBuy * 0.01 + city[(6 * coNum) - 1].CityLand * city[(6 * coNum) - 1].CityLandBuy * 0.01 + city[(6 * coNum)].CityLand * city[(6 * coNum)].CityLandBuy * 0.01);
            // For example, areas 100 and 200 owned at 50% and 100% give haveLand 250 of 300 and
            // landPercent 83. That passes the 50% threshold for unlocking the next country. The
            // coNum <= 99 guard stops the check from reaching past country 100.
            int landPercent = (int)((double)haveLand / (double)totalLand * 100);
            if (coNum <= 99 && landPercent >= 50 && country[coNum + 1].Open != 1)
            {
                CountryOpen(coNum + 1);
                CountryListOpen();
            }
            // Only a manual purchase redraws the whole country panel. Automatic purchases made
            // during a tick leave whatever panel is open alone.
            if (auto == 0)
            {
                CountryInfo_Panel(Country_Panel);
            }
        }
        else
        {
            SystemMessage(TextData[3718]);
        }
    }
    /// <summary>
    /// Sells one percent of the city currently shown in the country panel. The refund is 90% of the
    /// current rate-adjusted price, so a buy followed by a sell at the same rate loses 10%.
    /// </summary>
    public void LandSell()
    {
        int coNum = Convert.ToInt32(Country_Panel.transform.FindChild("CountryID_Label").GetComponent<UILabel>().text);
        int ciNum = Convert.ToInt32(Country_Panel.transform.FindChild("CityID_Label").GetComponent<UILabel>().text);
        int cityindex = 6 * coNum - (6 - ciNum);

        decimal cityLandPrice = city[cityindex].CityLandPrice + city[cityindex].CityLandPrice * (0.1m * city[cityindex].CityLandPriceRate);
        if (city[cityindex].CityLandBuy >= 1)
        {
            city[cityindex].CityLandBuy -= 1;
            // The clamp to zero cannot trigger after the >= 1 check. The branch keeps CityLandBuy
            // non-negative.
            if(city[cityindex].CityLandBuy < 0)
            {
                city[cityindex].CityLandBuy = 0;
            }
            gamedata.TotalMoney = gamedata.TotalMoney + (cityLandPrice * 0.9m);
            // A sale also starts the land cooldown, the same way a purchase does.
            country[coNum].LandCooltimeNow -= 1;

            SystemMessage(city[cityindex].CityName + TextData[3719]);
            CountryInfo_Panel_Info(coNum, ciNum);
            GameInit();
            // When every city of the country drops to 0%, the country's map icon is hidden. That
            // also stops bubbles from spawning for the country.
            if (city[(6 * coNum) - 5].CityLandBuy <= 0 && city[(6 * coNum) - 4].CityLandBuy <= 0 && city[(6 * coNum) - 3].CityLandBuy <= 0 && city[(6 * coNum) - 2].CityLandBuy <= 0 && city[(6 * coNum) - 1].CityLandBuy <= 0 && city[6 * coNum].CityLandBuy <= 0)
            {
                Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_" + coNum).gameObject.SetActive(false);
            }

            SoundEffect_Select(6);
            CountryInfo_Panel(Country_Panel);
        }
        else
        {
            SystemMessage(city[cityindex].CityName + TextData[3720]);
        }
    }
    /// <summary>
    /// Enabling automatic buying needs at least 2 gems. The confirmation dialog opened with code 4
    /// takes the flow from there.
    /// </summary>
    public void LandAutoBtn()
    {
        if (gamedata.gem >= 2)
        {
            Confirm_Btn3(4);
        }
        else
        {
            SystemMessage(TextData[3722]);
        }
    }
    /// <summary>
    /// Runs one auto-buy pass over all countries that have automatic purchases left and are not
    /// paused. In each such country it may buy one land percent, and then possibly one estate.
    /// </summary>
    private void LandAutoBuy()
    {
        for (int i = 1; i <= CountryMax; i++)
        {
            if (country[i].LandAutoBuy > 0 && country[i].LandAutoBuyStop != 1)
            {
                // Land is only bought when the cooldown is at its full value, which is the idle
                // state LandCooltime restores.
                if (country[i].LandCooltimeNow == country[i].LandCooltime)
                {
                    // Chooses the unfinished city with the lowest price rate. sel starts at the
                    // first city and jumps to any unfinished city while it points at a full one.
                    // It then moves to any unfinished city with a strictly lower rate, so ties
                    // keep the earlier city.
                    int sel = 6 * i - 5;

                    for (int j = 5; j >= 0; j--)
                    {
                        if (city[6 * i - j].CityLandBuy < 100)
                        {
                            if (city[sel].CityLandBuy >= 100)
                            {
                                sel = 6 * i - j;
                            }
                            if (city[sel].CityLandPriceRate > city[6 * i - j].CityLandPriceRate)
                            {
                                sel = (6 * i - j);
                            }
                        }
                    }

                    // Only buys at the floor rate of -2, the cheapest price. If all six cities are
                    // complete, sel stays on a full city and nothing is bought.
                    if (city[sel].CityLandBuy < 100 && city[sel].CityLandPriceRate == -2)
                    {
                        // Converts the flat index back to a 1..6 city number for LandBuy. For
                        // example, country 2 with sel 10 gives 10 - 6 = 4.
                        sel = sel - 6 * (i - 1);

                        LandBuy(1, i, sel);
                    }
                }
                // The check reads LandAutoBuy again after a possible land purchase. If the land
                // buy used up the last automatic purchase, no estate is bought in the same pass.
                if (country[i].LandAutoBuy > 0 && country[i].EstateCooltimeNow == country[i].EstateCooltime && country[i].EstateBuyNum < country[i].EstateMaxNum)
                {
                    EstateInvest(1, i);
                }
            }
        }
    }
    /// <summary>
    /// Toggles the per-country pause flag that LandAutoBuy and the Auto label in CountryList check.
    /// The city number is read only to refresh the info panel.
    /// </summary>
    public void LandAutoStopBtn()
    {
        int coNum = Convert.ToInt32(Country_Panel.transform.FindChild("CountryID_Label").GetComponent<UILabel>().text);
        int ciNum = Convert.ToInt32(Country_Panel.transform.FindChild("CityID_Label").GetComponent<UILabel>().text);

        if (country[coNum].LandAutoBuyStop == 1)
        {
            country[coNum].LandAutoBuyStop = 0;
            SystemMessage(country[coNum].CountryName + TextData[3723]);
            CountryInfo_Panel_Info(coNum, ciNum);
            SoundEffect_Select(9);
        }
        else
        {
            country[coNum].LandAutoBuyStop = 1;
            SystemMessage(country[coNum].CountryName + TextData[3724]);
            CountryInfo_Panel_Info(coNum, ciNum);
            SoundEffect_Select(4);
        }
    }
    /// <summary>
    /// Buys one estate in a country, up to EstateMaxNum. In auto mode the country comes from
    /// coIndex, while ciNum still comes from the panel labels and is used only for the info
    /// refresh.
    /// </summary>
    public void EstateInvest(int auto, int coIndex)
    {
        int coNum = Convert.ToInt32(Country_Panel.transform.FindChild("CountryID_Label").GetComponent<UILabel>().text);
        int ciNum = Convert.ToInt32(Country_Panel.transform.FindChild("CityID_Label").GetComponent<UILabel>().text);
        int cityindex = 6 * coNum - (6 - ciNum);
        if (auto == 1)
        {
            coNum = coIndex;
        }

        if (country[coNum].EstateBuyNum >= country[coNum].EstateMaxNum)
        {
            SystemMessage(TextData[3725]);
            return;
        }
        if (gamedata.TotalMoney >= country[coNum].EstatePrice)
        {
            country[coNum].EstateBuyNum += 1;
            gamedata.TotalMoney -= country[coNum].EstatePrice;
            // Starts the estate cooldown. This mirrors the land cooldown and is handled by the
            // same tick in LandCooltime.
            country[coNum].EstateCooltimeNow -= 1;
            if (auto == 1)
            {
                // Unlike LandBuy, this decrement has no > 0 guard. LandAutoBuy only calls it after
                // confirming the counter is positive.
                country[coNum].LandAutoBuy -= 1;
            }

            SystemMessage(country[coNum].CountryName + TextData[3726]);
            CountryInfo_Panel_Info(coNum, ciNum);
            GameInit();
            SoundEffect_Select(6);
        }
        else
        {
            SystemMessage(TextData[3727]);
        }
    }
    /// <summary>
    /// Advances both cooldowns of every country by one tick. A value equal to the maximum means
    /// idle or ready. A value below it counts down, and on reaching 0 or less it snaps back to the
    /// maximum. For example, with a maximum of 3, a purchase sets 2, the next tick gives 1, and the
    /// tick after resets it to 3, so the wait lasts two ticks.
    /// </summary>
    public void LandCooltime()
    {
        for (int i = 1; i <= CountryMax; i++)
        {
            if (country[i].LandCooltimeNow < country[i].LandCooltime)
            {
                country[i].LandCooltimeNow -= 1;


                if (country[i].LandCooltimeNow <= 0)
                {
                    country[i].LandCooltimeNow = country[i].LandCooltime;
                }
            }
            else if (country[i].LandCooltimeNow > country[i].LandCooltime)
            {
                country[i].LandCooltimeNow = country[i].LandCooltime - 1;
            }

            if (country[i].EstateCooltimeNow < country[i].EstateCooltime)
            {
                country[i].EstateCooltimeNow -= 1;

                if (country[i].EstateCooltimeNow <= 0)
                {
                    country[i].EstateCooltimeNow = country[i].EstateCooltime;
                }
            }
            else if (country[i].EstateCooltimeNow > country[i].EstateCooltime)
            {
                country[i].EstateCooltimeNow = country[i].EstateCooltime - 1;
            }
        }
    }
    /// <summary>
    /// Redraws every country row in the country list: the border color, each city's name and owned
    /// percent, the gold yield, the estate price, the cooldown or estate-count label, the rate
    /// indicators and the Auto badge.
    /// </summary>
    private void CountryList()
    {
        for (int i = 1; i <= CountryMax; i++)
        {
            int totalLand = city[(6 * i) - 5].CityLand + city[(6 * i) - 4].CityLand + city[(6 * i) - 3].CityLand + city[(6 * i) - 2].CityLand + city[(6 * i) - 1].CityLand + city[6 * i].CityLand;
            int haveLand = (int)(city[(6 * i) - 5].CityLand * city[(6 * i) - 5].CityLandBuy * 0.01 + city[(6 * i) - 4].CityLand * city[(6 * i) - 4].CityLandBuy * 0.01 + city[(6 * i) - 3].CityLand * city[(6 * i) - 3].CityLandBuy * 0.01 + city[(6 * i) - 2].CityLand * city[(6 * i) - 2].CityLandBuy * 0.01 + city[(6 * i) - 1].CityLand * city[(6 * i) - 1].CityLandBuy * 0.01 + city[(6 * i)].CityLand * city[(6 * i)].CityLandBuy * 0.01);
            // The green border appears only when the truncated weighted ownership reaches 100,
            // which in practice means every city at 100%.
            int landPercent = (int)((double)haveLand / (double)totalLand * 100);
            if (landPercent >= 100)
            {
                CountryListObj[i].transform.FindChild("Country_Btn").FindChild("Country_BG").GetComponent<UISprite>().spriteName = "TerratoryGreen_Btn";
            }
            else
            {
                CountryListObj[i].transform.FindChild("Country_Btn").FindChild("Country_BG").GetComponent<UISprite>().spriteName = "TerratoryBlue_Btn";
            }

            CountryListObj[i].transform.FindChild("City_1").FindChild("CityName_Label").GetComponent<UILabel>().text = city[(6 * i) - 5].CityName + "(" + city[(6 * i) - 5].CityLandBuy + "%)";
            CountryListObj[i].transform.FindChild("City_2").FindChild("CityName_Label").GetComponent<UILabel>().text = city[(6 * i) - 4].CityName + "(" + city[(6 * i) - 4].CityLandBuy + "%)";
            CountryListObj[i].transform.FindChild("City_3").FindChild("CityName_Label").GetComponent<UILabel>().text = city[(6 * i) - 3].CityName + "(" + city[(6 * i) - 3].CityLandBuy + "%)";
            CountryListObj[i].transform.FindChild("City_4").FindChild("CityName_Label").GetComponent<UILabel>().text = city[(6 * i) - 2].CityName + "(" + city[(6 * i) - 2].CityLandBuy + "%)";
            CountryListObj[i].transform.FindChild("City_5").FindChild("CityName_Label").GetComponent<UILabel>().text = city[(6 * i) - 1].CityName + "(" + city[(6 * i) - 1].CityLandBuy + "%)";
            CountryListObj[i].transform.FindChild("City_6").FindChild("CityName_Label").GetComponent<UILabel>().text = city[(6 * i) - 0].CityName + "(" + city[6 * i].CityLandBuy + "%)";

            // Gold comes only from completed cities. Each city at 100% adds its GoldGain, and
            // CountryGoldRise sums the same value.
            decimal GoldTotal = 0m;
            if (city[(6 * i) - 5].CityLandBuy >= 100)
            {
                GoldTotal = GoldTotal + city[(6 * i) - 5].GoldGain;
            }
            if (city[(6 * i) - 4].CityLandBuy >= 100)
            {
                GoldTotal = GoldTotal + city[(6 * i) - 4].GoldGain;
            }
            if (city[(6 * i) - 3].CityLandBuy >= 100)
            {
                GoldTotal = GoldTotal + city[(6 * i) - 3].GoldGain;
            }
            if (city[(6 * i) - 2].CityLandBuy >= 100)
            {
                GoldTotal = GoldTotal + city[(6 * i) - 2].GoldGain;
            }
            if (city[(6 * i) - 1].CityLandBuy >= 100)
            {
                GoldTotal = GoldTotal + city[(6 * i) - 1].GoldGain;
            }
            if (city[(6 * i)].CityLandBuy >= 100)
            {
                GoldTotal = GoldTotal + city[6 * i].GoldGain;
            }
            CountryListObj[i].transform.FindChild("Gold_Label").GetComponent<UILabel>().text = GoldTotal + " " + TextData[790];
            CountryListObj[i].transform.FindChild("MonthProfit_Label").GetComponent<UILabel>().text = TextData[4] + " " + moneyPrintString(country[i].EstatePrice);

            // The country record is looked up through the first city's CountryIndex. The timer
            // shows only while a countdown is running, meaning a positive value that differs from
            // the full cooldown.
            if (country[city[(6 * i) - 5].CountryIndex].LandCooltimeNow > 0 && country[city[(6 * i) - 5].CountryIndex].LandCooltimeNow != country[city[(6 * i) - 5].CountryIndex].LandCooltime)
            {
                CountryListObj[i].transform.FindChild("LandCooltime").gameObject.SetActive(true);
                CountryListObj[i].transform.FindChild("LandCooltime").FindChild("LandCooltime_Label").GetComponent<UILabel>().text = TextData[791] + " " + country[city[(6 * i) - 5].CountryIndex].LandCooltimeNow + TextData[2];
            }
            else
            {
                CountryListObj[i].transform.FindChild("LandCooltime").gameObject.SetActive(false);
            }
            if (country[city[(6 * i) - 5].CountryIndex].EstateCooltimeNow > 0 && country[city[(6 * i) - 5].CountryIndex].EstateCooltimeNow != country[city[(6 * i) - 5].CountryIndex].EstateCooltime)
            {
                CountryListObj[i].transform.FindChild("EstateCooltime").FindChild("EstateCooltime_Label").GetComponent<UILabel>().text = TextData[792] + " " + country[city[(6 * i) - 5].CountryIndex].EstateCooltimeNow + TextData[2];
            }
            else
            {
                // When no estate cooldown is running, the same label shows owned estates against
                // the maximum, for example "(2/5)".
                CountryListObj[i].transform.FindChild("EstateCooltime").FindChild("EstateCooltime_Label").GetComponent<UILabel>().text = "(" + country[i].EstateBuyNum + "/" + country[i].EstateMaxNum + ")";
            }
            CityLandRate((6 * i) - 5, CountryListObj[i].transform.FindChild("City_1").gameObject);
            CityLandRate((6 * i) - 4, CountryListObj[i].transform.FindChild("City_2").gameObject);
            CityLandRate((6 * i) - 3, CountryListObj[i].transform.FindChild("City_3").gameObject);
            CityLandRate((6 * i) - 2, CountryListObj[i].transform.FindChild("City_4").gameObject);
            CityLandRate((6 * i) - 1, CountryListObj[i].transform.FindChild("City_5").gameObject);
            CityLandRate((6 * i) - 0, CountryListObj[i].transform.FindChild("City_6").gameObject);

            if (country[i].LandAutoBuy > 0 && country[i].LandAutoBuyStop != 1)
            {
                CountryListObj[i].transform.FindChild("Auto_Label").gameObject.SetActive(true);
            }
            else
            {
                CountryListObj[i].transform.FindChild("Auto_Label").gameObject.SetActive(false);
            }
        }
    }
    /// <summary>
    /// Applies one random-walk step to every city's price rate. Random.Range(1, 4) returns 1, 2 or
    /// 3. A 1 moves the rate up, a 3 moves it down, and a 2 leaves it unchanged.
    /// </summary>
    private void LandRate()
    {
        for (int i = 1; i <= CityMax; i++)
        {
            int aa = UnityEngine.Random.Range(1, 4);
            if (aa == 1 && city[i].CityLandPriceRate < 2)
            {
                city[i].CityLandPriceRate += 1;
                // A step that lands on an extreme of +2 or -2 is pulled back with probability 2/3
                // by the second roll. Moves to an extreme therefore stick only a third of the
                // time, and the rate stays inside -2..2.
                if (city[i].CityLandPriceRate == 2)
                {
                    int bb = UnityEngine.Random.Range(1, 4);
                    if (bb == 2 || bb == 3)
                    {
                        city[i].CityLandPriceRate -= 1;
                    }
                }
            }
            else if (aa == 3 && city[i].CityLandPriceRate > -2)
            {
                city[i].CityLandPriceRate -= 1;
                if (city[i].CityLandPriceRate == -2)
                {
                    int bb = UnityEngine.Random.Range(1, 4);
                    if (bb == 2 || bb == 3)
                    {
                        city[i].CityLandPriceRate += 1;
                    }
                }
            }
        }
    }
    /// <summary>
    /// For each country with a visible map icon and no money bubble showing, there is a 1 in 4
    /// chance per call (Range(1, 5) gives 1..4) to show a gold bubble. The bubble holds the summed
    /// GoldGain of the completed cities.
    /// </summary>
    private void CountryGoldRise()
    {
        for (int i = 1; i <= CountryMax; i++)
        {
            if (Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_" + i).gameObject.activeSelf == true)
            {
                if (Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_" + i).FindChild("GlobalMini_Money").gameObject.activeSelf == false)
                {
                    int aa = UnityEngine.Random.Range(1, 5);
                    if (aa == 1)
                    {
                        decimal GoldTotal = 0m;

                        for (int j = 5; j >= 0; j--)
                        {
                            if (city[6 * i - j].CityLandBuy >= 100)
                            {
                                GoldTotal = GoldTotal + city[6 * i - j].GoldGain;
                            }
                        }
                        // With no completed city the total is 0 and no bubble is shown.
                        if (GoldTotal > 0)
                        {
                            Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_" + i).FindChild("GlobalMini_Gold").FindChild("GlobalMini_Gold_Label").GetComponent<UILabel>().text = GoldTotal.ToString();
                            Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_" + i).FindChild("GlobalMini_Gold").gameObject.SetActive(true);
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// This mirrors CountryGoldRise for estate income. It needs a positive EstateProfit and no gold
    /// bubble showing, and has a 1 in 2 chance per call (Range(1, 3) gives 1 or 2). The two bubbles
    /// therefore never show together for one country.
    /// </summary>
    private void CountryMoneyRise()
    {
        for (int i = 1; i <= CountryMax; i++)
        {
            if (Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_" + i).gameObject.activeSelf == true && country[i].EstateProfit > 0)
            {
                if (Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_" + i).FindChild("GlobalMini_Gold").gameObject.activeSelf == false)
                {
                    int aa = UnityEngine.Random.Range(1, 3);
                    if (aa == 1)
                    {
                        Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_" + i).FindChild("GlobalMini_Money").FindChild("GlobalMini_Money_Label").GetComponent<UILabel>().text = country[i].EstateProfit.ToString();
                        Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_" + i).FindChild("GlobalMini_Money").gameObject.SetActive(true);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Collects a country's gold bubble. The amount credited is parsed back from the label text
    /// that CountryGoldRise wrote, so the label must hold a plain number.
    /// </summary>
    public void GoldTouch(GameObject countryTouch)
    {
        // "GlobalMini_" is 11 characters long, so this takes the single character right after that
        // prefix in the touched object's name.
        int coIndex = Convert.ToInt32(countryTouch.name.Substring(11, 1));
        decimal conGold = Convert.ToDecimal(countryTouch.transform.FindChild("GlobalMini_Gold").FindChild("GlobalMini_Gold_Label").GetComponent<UILabel>().text);
        gamedata.gold += conGold;
        // Hiding the bubble before anything else makes each spawned bubble pay out once. The
        // floating pickup text is only created while the world view is visible.
        countryTouch.transform.FindChild("GlobalMini_Gold").gameObject.SetActive(false);
        if (Global_World.activeSelf == true)
        {
            GameObject GoldColect = Instantiate(GoldUpObj, transform.position, Quaternion.identity) as GameObject;
            GoldColect.SetActive(true);
            GoldColect.transform.parent = countryTouch.transform;
            GoldColect.transform.localScale = new Vector3(1f, 1f, 1f);
            GoldColect.transform.localPosition = new Vector3(0f, 70f, 0f);
            GoldColect.transform.GetComponent<TweenPosition>().from = new Vector3(0f, 70f, 0f);
            GoldColect.transform.GetComponent<TweenPosition>().to = new Vector3(0f, 120f, 0f);
            GoldColect.GetComponent<UILabel>().text = conGold + " " + "t";
            SoundEffect_Select(2);
        }
    }
    /// <summary>
    /// Collects a country's estate-income bubble into TotalMoney. The amount is parsed from the
    /// label text written by CountryMoneyRise.
    /// </summary>
    public void CountryMoneyTouch(GameObject countryTouch)
    {
        int coIndex = Convert.ToInt32(countryTouch.name.Substring(11, 1));
        decimal conMoney = Convert.ToDecimal(countryTouch.transform.FindChild("GlobalMini_Money").FindChild("GlobalMini_Money_Label").GetComponent<UILabel>().text);
        gamedata.TotalMoney += conMoney;
        countryTouch.transform.FindChild("GlobalMini_Money").gameObject.SetActive(false);
        if (Global_World.activeSelf == true)
        {
            // The floating label is parented to the touched icon, then tweens upward from y 50 to
            // y 100 in the icon's local space.
            GameObject MoneyColect = Instantiate(HouseMoneyUpObj, transform.position, Quaternion.identity) as GameObject;
            MoneyColect.transform.parent = countryTouch.transform;
            MoneyColect.transform.localScale = new Vector3(1f, 1f, 1f);
            MoneyColect.transform.localPosition = new Vector3(0f, 50f, 0f);
            MoneyColect.transform.GetComponent<TweenPosition>().from = new Vector3(0f, 50f, 0f);
            MoneyColect.transform.GetComponent<TweenPosition>().to = new Vector3(0f, 100f, 0f);
            MoneyColect.GetComponent<UILabel>().text = TextData[4] + " " + moneyPrintString(conMoney);
            SoundEffect_Select(2);
        }
    }
    /// <summary>
    /// Removes the lock overlay from every country marked open. It never adds locks back.
    /// </summary>
    private void CountryListOpen()
    {
        for (int i = 1; i <= CountryMax; i++)
        {
            if (country[i].Open == 1)
            {
                CountryListObj[i].transform.FindChild("CountryLock").gameObject.SetActive(false);
            }
        }
    }
    /// <summary>
    /// Unlocks a country, fills the unlock popup with its image and name, refreshes the list locks,
    /// and saves right away so the unlock persists.
    /// </summary>
    public void CountryOpen(int index)
    {
        CountryOpen_Panel.gameObject.SetActive(true);
        country[index].Open = 1;
        CountryOpen_Panel.transform.FindChild("Content_Panel").FindChild("Content_Image").GetComponent<UISprite>().spriteName = country[index].CountryImage;
        CountryOpen_Panel.transform.FindChild("Content_Panel").FindChild("Title_Label").GetComponent<UILabel>().text = country[index].CountryName;
        CountryOpen_Panel.transform.FindChild("Content_Panel").FindChild("Content_Label").GetComponent<UILabel>().text = country[index].CountryName + " " + TextData[935];
        CountryOpen_Panel.transform.FindChild("Content_Panel").FindChild("Desc_Label").GetComponent<UILabel>().text = country[index].CountryName + TextData[936];
        CountryOpen_Panel.transform.FindChild("Content_Panel").FindChild("ConfirmButton").FindChild("Label").GetComponent<UILabel>().text = "" + TextData[4478];
        CountryListOpen();

        SaveData();
    }
    public void CountryOpenClose()
    {
        CountryOpen_Panel.gameObject.SetActive(false);
    }
    /// <summary>
    /// Shows the city-complete popup. Resetting the alpha tween before playing it makes the fade
    /// restart even if the panel was already shown.
    /// </summary>
    public void CityComplete(int index)
    {
        CityComplete_Panel.SetActive(true);
        CityComplete_Panel.transform.GetComponent<TweenAlpha>().ResetToBeginning();
        CityComplete_Panel.transform.GetComponent<TweenAlpha>().Play(true);

        CityComplete_Panel.transform.FindChild("Content").FindChild("Title_Label").GetComponent<UILabel>().text = city[index].CityName + " " + TextData[937];
        CityComplete_Panel.transform.FindChild("Content").FindChild("Flag_Image").GetComponent<UISprite>().spriteName = country[city[index].CountryIndex].FlagImage;
        CityComplete_Panel.transform.FindChild("Content").FindChild("Content_1_Label").GetComponent<UILabel>().text = city[index].CityName + " " + TextData[938];
        CityComplete_Panel.transform.FindChild("Content").FindChild("Content_2_Label").GetComponent<UILabel>().text = TextData[939] + " " + country[city[index].CountryIndex].CountryName + " " + TextData[940];
    }
    /// <summary>
    /// Toggles the loan repayment panel. Opening it sets TimeScaleFactor to 0 and closing it sets
    /// 1, which pauses and resumes the game clock while the panel is open.
    /// </summary>
    public void LoanPayBackPanel()
    {
        if (LoanPayBack_Panel.activeSelf == false)
        {
            // The guide text is shown only when no loan is outstanding.
            if (gamedata.Loan >= 1)
            {
                LoanPayBack_Panel.transform.FindChild("Guide_Label").gameObject.SetActive(false);
            }
            else
            {
                LoanPayBack_Panel.transform.FindChild("Guide_Label").gameObject.SetActive(true);
            }
            TimeScaleFactor = 0;
            LoanPayBack_Panel.transform.FindChild("TitleName_Label").GetComponent<UILabel>().text = "" + TextData[27];
            LoanPayBack_Panel.transform.FindChild("TotalLoan_Label").GetComponent<UILabel>().text = TextData[904] + " " + TextData[4] + " " + moneyPrintString(gamedata.Loan);

            // Per-house loan totals are indexed by house number, so this array fits house indices
            // up to 22.
            decimal[] TotalLoan = new decimal[23];
            int LoanNumber = 0;

            LoanPayBack_Panel.SetActive(true);

            for (int i = 1; i <= HouseMax; i++)
            {
                // Each house with at least one loan entry gets a visible row, and houses without
                // loans are hidden. LoanNumber counts all loan entries across houses.
                if (house[i].HouseLoanMoney.Count >= 1)
                {
                    PayBackListObj[i].SetActive(true);
                    LoanNumber = LoanNumber + house[i].HouseLoanMoney.Count;
                    for (int j = 0; j < house[i].HouseLoanMoney.Count; j++)
                    {
                        TotalLoan[i] = TotalLoan[i] + house[i].HouseLoanMoney[j];
                    }

                    PayBackListObj[i].transform.FindChild("HouseName_Label").GetComponent<UILabel>().text = "" + house[i].Name;
                    PayBackListObj[i].transform.FindChild("PayBackButton").FindChild("PayBackButtonLabel").GetComponent<UILabel>().text = "" + TextData[311];
                    PayBackListObj[i].transform.FindChild("Loan_Label").GetComponent<UILabel>().text = TextData[906] + " " + TextData[4] + " " + moneyPrintString(TotalLoan[i]);
                    // Owned outright is the total count minus the loaned count. For example, 5
                    // houses with 2 loans show 3 owned and 2 on loan.
                    PayBackListObj[i].transform.FindChild("MyHouseNum_Label").GetComponent<UILabel>().text = TextData[907] + " " + (house[i].Num - house[i].HouseLoanMoney.Count) + TextData[908];
                    PayBackListObj[i].transform.FindChild("MyHouseLoanNum_Label").GetComponent<UILabel>().text = TextData[909] + " " + house[i].HouseLoanMoney.Count + TextData[908];
                    // The pay-back button shows the amount of the first loan entry, not the
                    // house's total.
                    PayBackListObj[i].transform.FindChild("PayBackButton").FindChild("PriceLabel").GetComponent<UILabel>().text = TextData[4] + " " + moneyPrintString(house[i].HouseLoanMoney[0]);
                    PayBackListObj[i].transform.FindChild("PayBackButton").GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
                }
                else
                {
                    PayBackListObj[i].SetActive(false);
                }
            }
            LoanPayBack_Panel.transform.FindChild("LoanNum_Label").GetComponent<UILabel>().text = TextData[905] + " " + LoanNumber + TextData[11];
            // Repositioning the grid after rows are shown or hidden closes the gaps. Resetting the
            // list position and clip offset scrolls the list back to the top each time the panel
            // opens.
            LoanPayBack_Panel.transform.FindChild("HouseList").FindChild("drag").GetComponent<UIGrid>().Reposition();
            LoanPayBack_Panel.transform.FindChild("HouseList").localPosition = new Vector3(0f, -25f, 0f);
            LoanPayBack_Panel.transform.FindChild("HouseList").GetComponent<UIPanel>().clipOffset = new Vector2(0f, 0f);
        }
        else
        {
            TimeScaleFactor = 1;
            LoanPayBack_Panel.SetActive(false);
        }
    }
}
