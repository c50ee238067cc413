/*
 * Tests the company, country and city screens by driving the game through a Session. The Session
 * takes text commands ("click" with a button name and an optional object path, "wait" with
 * seconds) and lets tests read labels, active flags and private fields of the game object. Every
 * test opens its own Session in a using block. All but the last play past the intro, then set
 * money, day or object fields directly to reach the state they need before clicking. Prices and
 * gains are checked against values recomputed from the same company, city and country objects.
 * Timers are awaited with bounded wait loops, so a test fails on its assertions rather than
 * hanging.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>Jobs 14-16: companies, countries and cities, the world view.</summary>
public class CompanyWorldTests
{
    /// <summary>
    /// Path of the first company's entry in the company grid; tests append child names to reach its
    /// lock, merger and complete labels, and pass it after the button name in click commands.
    /// </summary>
    const string Entry = "CompanyTab_Panel/CompanyGrid/1";

    static Company Co(Session s, int id) { return s.Game.company[id]; }
    /// <summary>
    /// The city array is read from a non-public field through Session.Field; companies are reached
    /// through the public company array, both indexed by id.
    /// </summary>
    static City City(Session s, int id) { return s.Field<City[]>(s.Game, "city")[id]; }

    /// <summary>
    /// Clicks the merger button, then waits in half-second steps while the game's private MATry
    /// stays above zero, for at most 20 steps (10 seconds); if MATry is already zero after the
    /// click, no wait happens.
    /// </summary>
    static void PlayMerger(Session s)
    {
        s.Do("click Company_MA_Btn " + Entry);
        for (int i = 0; i < 20 && s.Field<int>(s.Game, "MATry") > 0; i++) s.Do("wait 0.5");
    }

    [Fact]
    public void CompaniesOpenOnDay7AndAMergerRunsToItsResult()
    {
        using (var s = new Session())
        {
            s.PlayPastIntro();
            // Reputation grade 23 and day 6, followed by the two-second wait, are the state in
            // which company 1 must come out open with its lock hidden.
            s.Data.ReputationGrade = 23;
            s.Data.Day = 6;
            s.Do("wait 2");
            Assert.Equal(1, Co(s, 1).CompanyOpen);
            s.Do("click CompanyTab");
            Assert.False(s.Active(Entry + "/CompanyLock"));
            Assert.True(s.Active(Entry + "/MA"));
            s.Do("click CompanyInfo_Panel " + Entry);
            Assert.Equal("ko 313", s.Label("Company_Panel/CompanyName_Label"));
            // The second click on the info panel closes the company view opened by the first, so
            // the grid entry is clickable again for the merger.
            s.Do("click CompanyInfo_Panel " + Entry);
            s.Data.TotalMoney = 1e16m;
            PlayMerger(s);
            Assert.True(s.Active("CompanyMA_Panel/MA_Panel/Close_Btn"));
            Assert.EndsWith("ko 948", s.Label("CompanyMA_Panel/MA_Panel/MA/MAComplete_Label"));
            s.Do("click Company_MA_Progress_Close CompanyMA_Panel");
            Assert.False(s.Active("CompanyMA_Panel"));
            // After closing, the grid entry's own progress label shows the company's MAPer with a
            // percent sign.
            Assert.Equal(Co(s, 1).MAPer + "%", s.Label(Entry + "/MA/MA_Progress/MAPer_Label"));
        }
    }

    [Fact]
    public void MergerChargesItsPriceAddsABandedGainAndCompletesAt100()
    {
        using (var s = new Session())
        {
            s.PlayPastIntro();
            var c = Co(s, 1);
            c.MAPer = 40;
            // With no money set, the first click only shows a refusal message and leaves MAPer and
            // CompanyRate as they were.
            s.Do("click Company_MA_Btn " + Entry);
            Assert.Equal("ko 3734", s.Label("SystemMessageText"));
            Assert.Equal(40, c.MAPer);
            Assert.Equal(0, c.CompanyRate);

            s.Data.TotalMoney = 1e16m;
            // The price is read before the click because a successful merger recomputes MAPrice
            // from the new MAPer.
            decimal price = c.MAPrice;
            s.Do("click Company_MA_Btn " + Entry);
            // Right after the click, MATry holds the roll and MAResult the gain. Bands: rolls up
            // to 28 give 3, up to 53 give 4, up to 78 give 5, up to 98 give 6, and higher give 10;
            // for example, roll 60 gives 5.
            int roll = s.Field<int>(s.Game, "MATry"), gain = s.Field<int>(s.Game, "MAResult");
            Assert.Equal(roll <= 28 ? 3 : roll <= 53 ? 4 : roll <= 78 ? 5 : roll <= 98 ? 6 : 10, gain);
            Assert.Equal(40 + gain, c.MAPer);
            Assert.Equal(1e16m - price, s.Data.TotalMoney);
            Assert.Equal(10, c.CompanyRate);
            // With gain 4, MAPer becomes 44, so the next price is TotalPriceStand × 1.2 × (44 ×
            // 0.07 + 1) × 0.1, that is TotalPriceStand × 1.2 × 4.08 × 0.1.
            Assert.Equal(c.TotalPriceStand * 1.2m * ((40 + gain) * 0.07m + 1) * 0.1m, c.MAPrice);
            for (int i = 0; i < 20 && s.Field<int>(s.Game, "MATry") > 0; i++) s.Do("wait 0.5");
            s.Do("click Company_MA_Progress_Close CompanyMA_Panel");

            // From 97, even the smallest gain of 3 reaches 100, and the assertion below expects
            // exactly 100, so a larger gain must stop there.
            c.MAPer = 97;
            PlayMerger(s);
            s.Do("click Company_MA_Progress_Close CompanyMA_Panel");
            Assert.Equal(100, c.MAPer);
            Assert.True(s.Active("CompanyMASuccess_Panel"));
            s.Do("click Company_MA_Success_Panel");
            // activeSelf reads only the label's own flag, so this holds even if a parent panel is
            // hidden.
            Assert.True(Host.Find(Entry + "/Complete_Label").activeSelf);
            Assert.Equal(1f, s.Field<float>(s.Game, "TimeScaleFactor"));

            decimal before = s.Data.TotalMoney;
            s.Do("click Company_MAGiveUp_Btn " + Entry);
            s.Do("click ConfirmBTN2_ConfirmBtn");
            // Giving up an owned company pays back 70% of its TotalPrice and resets MAPer to 0.
            Assert.Equal(before + c.TotalPrice * 0.7m, s.Data.TotalMoney);
            Assert.Equal(0, c.MAPer);
        }
    }

    [Fact]
    public void AMergerWhoseSliderLandsOnItsTargetShowsItsResult()
    {
        using (var s = new Session())
        {
            s.PlayPastIntro();
            s.Data.TotalMoney = 1e16m;
            PlayMerger(s);
            s.Do("click Company_MA_Progress_Close CompanyMA_Panel");
            s.Do("click Company_MA_Btn " + Entry);
            typeof(GameManager).GetField("MATry", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(s.Game, 11);
            s.Do("wait 5");
            Assert.Equal("11pt", s.Label("CompanyMA_Panel/MA_Panel/MA/MA_Progress/MAPer_Label"));
            Assert.True(s.Active("CompanyMA_Panel/MA_Panel/Close_Btn"));
        }
    }

    [Fact]
    public void InvestRaisesTheLevelForItsPriceAndRefusesWithoutMoney()
    {
        using (var s = new Session())
        {
            s.PlayPastIntro();
            var c = Co(s, 1);
            s.Do("click Company_Invest_Btn " + Entry);
            Assert.Equal("ko 3733", s.Label("SystemMessageText"));
            Assert.Equal(0, c.InvestLevel);

            s.Data.TotalMoney = 1e15m;
            decimal price = c.InvestPrice;
            // Level 1 costs the price read before the click; the next price follows
            // TotalPriceStand × 0.006 × 1.24^level.
            s.Do("click Company_Invest_Btn " + Entry);
            Assert.Equal(1, c.InvestLevel);
            Assert.Equal(1e15m - price, s.Data.TotalMoney);
            // 1.24f widened to double is not exactly 1.24, so exact equality needs the game to
            // compute the price through the same float and double steps.
            Assert.Equal(c.TotalPriceStand * 0.006m * (decimal)Math.Pow(1.24f, 1), c.InvestPrice);
            Assert.Equal(c.MonthProfitPriceStand * 1.1m, c.MonthProfitPrice);
            Assert.Equal("ko 313 [Lv.1]", s.Label("CompanyMini/CompanyMini_1/CompanyMini_Label"));
        }
    }

    [Fact]
    public void OwnedCompaniesPostProfitAndWeakNoticesThatATouchCollects()
    {
        using (var s = new Session())
        {
            s.PlayPastIntro();
            // MAPer 100 on companies 1 to 24 makes them all owned, so their minis can post profit
            // and weak notices.
            for (int i = 1; i <= 24; i++) Co(s, i).MAPer = 100;
            s.Do("click WorldChange");
            // Returns the mini path of the first company whose given notice is active. FindIndex
            // gives the array index, so the path relies on company[i].Id being i; with no match it
            // yields index -1 and a path ending in "_-1/".
            Func<string, string> with = part => "CompanyMini/CompanyMini_" + Array.FindIndex(s.Game.company, c => c != null && s.Active("CompanyMini/CompanyMini_" + c.Id + "/" + part)) + "/";
            // Day 11 plus a one-second wait is repeated, at most 20 times, until both a profit
            // notice and a weak notice are showing.
            for (int i = 0; i < 20 && (with("CompanyMini_Profit_1").EndsWith("_-1/") || with("CompanyMini_Weak").EndsWith("_-1/")); i++)
            {
                s.Data.Day = 11;
                s.Do("wait 1");
            }
            string Mini = with("CompanyMini_Profit_1"), Weak = with("CompanyMini_Weak");
            decimal before = s.Data.TotalMoney, notice = decimal.Parse(s.Label(Mini + "CompanyMini_Profit_1/CompanyMini_ProfitPrice_Label"));
            // The notice must be a whole percentage, from 1 to 10, of that company's
            // MonthProfitPrice; for example, 150 against a monthly profit of 5000 gives share 3.
            decimal share = notice / (Co(s, int.Parse(s.Label(Mini + "CompanyMini_Profit_1/CompanyMini_Id_Label"))).MonthProfitPrice / 100);
            Assert.True(share >= 1 && share <= 10 && share == decimal.Truncate(share));
            s.Do("click CompanyProfit_Touch " + Mini + "CompanyMini_Profit_1");
            Assert.Equal(before + notice, s.Data.TotalMoney);
            Assert.False(s.Active(Mini + "CompanyMini_Profit_1"));
            s.Do("click CompanyWeak_Touch " + Weak + "CompanyMini_Weak");
            Assert.False(s.Active(Weak + "CompanyMini_Weak"));
        }
    }

    [Fact]
    public void CountriesListACityAndLandIsBoughtAndSoldAtItsRatedPrice()
    {
        using (var s = new Session())
        {
            s.PlayPastIntro();
            s.Do("click CountryOpen 1");
            Assert.Equal("ko 370", s.Label("CountryOpen_Panel/Content_Panel/Title_Label"));
            s.Do("click CountryOpenClose");
            s.Do("click CountryTab");
            s.Do("click CountryEurope_Tab");
            Assert.True(s.Active("CountryTabEurope_Panel"));
            s.Do("click CountryAsia_Tab");
            Assert.Equal("ko 370", s.Label("CountryTabAsia_Panel/CountryGrid/1/CountryName_Label"));
            s.Do("click CountryInfo_Panel CountryTabAsia_Panel/CountryGrid/1");
            s.Do("click CityButton Country_Panel/City/Window_BG/CityButton_2");
            Assert.Equal("ko 431", s.Label("Country_Panel/City/Window_BG/CityName_Label"));

            var city = City(s, 2);
            // Rate -2 makes a step cost 0.8 of CityLandPrice, as the assertion after the paid buy
            // checks.
            city.CityLandPriceRate = -2;
            s.Do("click LandBuy 0 0 0");
            Assert.Equal("ko 3718", s.Label("SystemMessageText"));
            Assert.Equal(0, city.CityLandBuy);
            s.Do("click LandSell");
            // Selling with nothing bought shows the city name followed directly by the message
            // text.
            Assert.Equal("ko 431ko 3720", s.Label("SystemMessageText"));

            s.Data.TotalMoney = 1e16m;
            s.Do("click LandBuy 0 0 0");
            Assert.Equal(1, city.CityLandBuy);
            Assert.Equal(1e16m - city.CityLandPrice * 0.8m, s.Data.TotalMoney);
            Assert.True(Host.Find("Global_World/GlobalMini/GlobalMini_1").activeSelf);
            s.Do("click CountryInfo_Panel CountryTabAsia_Panel/CountryGrid/1");
            s.Do("click CityButton Country_Panel/City/Window_BG/CityButton_2");
            s.Do("click LandSell");
            Assert.Equal(0, city.CityLandBuy);
            // The sale returns 90% of what was paid: with a price of 1000, buying costs 800 and
            // selling gives back 720, leaving 1e16 − 80.
            Assert.Equal(1e16m - city.CityLandPrice * 0.8m * 0.1m, s.Data.TotalMoney);
            Assert.False(Host.Find("Global_World/GlobalMini/GlobalMini_1").activeSelf);
        }
    }

    [Fact]
    public void LandRatesStayWithinTwoStepsEachWay()
    {
        using (var s = new Session())
        {
            s.PlayPastIntro();
            // Seeding the stub's shared generator makes the run repeatable wherever the game draws
            // from UnityEngine.Random.
            UnityEngine.Random.InitState(3);
            // Each round resets the day to 5 and waits one second, six times over, giving the
            // rates several chances to move before all 600 cities are checked.
            for (int month = 0; month < 6; month++)
            {
                s.Data.Day = 5;
                s.Do("wait 1");
            }
            int low = 0, high = 0;
            for (int i = 1; i <= 600; i++)
            {
                Assert.InRange(City(s, i).CityLandPriceRate, -2, 2);
                if (City(s, i).CityLandPriceRate == -2) low++;
                if (City(s, i).CityLandPriceRate == 2) high++;
            }
            // Both extremes must be reached somewhere, so a range that never moves, or only moves
            // one way, fails.
            Assert.True(low > 0 && high > 0);
        }
    }

    [Fact]
    public void TheHundredthStepCompletesACityThenEstatesAutoBuyAndCollectionsFollow()
    {
        using (var s = new Session())
        {
            s.PlayPastIntro();
            s.Do("click CountryOpen 1");
            s.Do("click CountryOpenClose");
            for (int i = 1; i <= 6; i++) City(s, i).CityLandBuy = 100;
            // At 99 steps, city 2 needs one more purchase to complete; cities 1 and 3 to 6 are set
            // to 100.
            City(s, 2).CityLandBuy = 99;
            s.Data.TotalMoney = 1e18m;
            s.Do("click CountryInfo_Panel CountryTabAsia_Panel/CountryGrid/1");
            s.Do("click CityButton Country_Panel/City/Window_BG/CityButton_2");
            s.Do("click LandBuy 0 0 0");
            Assert.Equal(100, City(s, 2).CityLandBuy);
            Assert.Equal("ko 431 ko 937", s.Label("CityComplete_Panel/Content/Title_Label"));
            s.Do("click CountryInfo_Panel CountryTabAsia_Panel/CountryGrid/1");
            s.Do("click CityButton Country_Panel/City/Window_BG/CityButton_2");
            decimal money = s.Data.TotalMoney;
            s.Do("click LandBuy 0 0 0");
            Assert.Equal("ko 431ko 3716", s.Label("SystemMessageText"));
            // A completed city refuses further steps and charges nothing.
            Assert.Equal(money, s.Data.TotalMoney);

            var country = s.Field<Country[]>(s.Game, "country")[1];
            s.Do("click EstateInvest 0 0");
            Assert.Equal(1, country.EstateBuyNum);
            Assert.Equal(money - country.EstatePrice, s.Data.TotalMoney);
            s.Do("click LandAutoBtn");
            s.Do("click ConfirmBTN3_ConfirmBtn1");
            Assert.Equal(15, country.LandAutoBuy);
            s.Do("click LandAutoStopBtn");
            Assert.Equal(1, country.LandAutoBuyStop);
            s.Do("click LandAutoStopBtn");
            country.LandAutoBuy = 1;
            City(s, 1).CityLandBuy = 50;
            City(s, 1).CityLandPriceRate = -2;
            // Both cool-time counters are set to their full values before the single auto-buy
            // click. That click must add one step to city 1, use the last auto-buy and leave the
            // estate count at 1.
            country.LandCooltimeNow = country.LandCooltime;
            country.EstateCooltimeNow = country.EstateCooltime;
            s.Do("click LandAutoBuy");
            Assert.Equal(51, City(s, 1).CityLandBuy);
            Assert.Equal(0, country.LandAutoBuy);
            Assert.Equal(1, country.EstateBuyNum);
            s.Do("click CountryInfo_Panel Country_Panel");

            s.Do("click WorldChange");
            // Two more clicks move from the company view to the world view, where the country's
            // global mini shows gold and money notices.
            s.Do("click WorldChange");
            const string Marker = "Global_World/GlobalMini/GlobalMini_1";
            // Days 17 and 24 are set before each one-second wait, at most 30 times, until the
            // notice appears; the collected gold and money must match the shown label and the
            // country's EstateProfit.
            for (int i = 0; i < 30 && !s.Active(Marker + "/GlobalMini_Gold"); i++) { s.Data.Day = 17; s.Do("wait 1"); }
            decimal gold = decimal.Parse(s.Label(Marker + "/GlobalMini_Gold/GlobalMini_Gold_Label"));
            s.Do("click GoldTouch " + Marker);
            Assert.Equal(gold, s.Data.gold);
            for (int i = 0; i < 30 && !s.Active(Marker + "/GlobalMini_Money"); i++) { s.Data.Day = 24; s.Do("wait 1"); }
            money = s.Data.TotalMoney;
            s.Do("click CountryMoneyTouch " + Marker);
            Assert.Equal(money + country.EstateProfit, s.Data.TotalMoney);
        }
    }

    [Fact]
    public void WorldChangeCyclesCityCompaniesWorldAndBack()
    {
        using (var s = new Session())
        {
            // Unlike the other tests, this one uses Play rather than PlayPastIntro; three
            // WorldChange clicks go from city to companies, to world and back, each hiding the
            // previous view.
            s.Play();
            s.Do("click WorldChange");
            Assert.True(s.Active("Company_World") && s.Active("BG_Company") && !s.Active("HouseMini"));
            s.Do("click WorldChange");
            Assert.True(s.Active("Global_World") && s.Active("BG_Global") && !s.Active("Company_World"));
            s.Do("click WorldChange");
            Assert.True(s.Active("HouseMini") && s.Active("BG_Total") && !s.Active("Global_World"));
        }
    }
}
