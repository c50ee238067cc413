/*
 * Runs the main scene through a Session to check first-run setup, the calendar with its rent,
 * loan, wage and secretary payments, house price drift, work taps, quitting, saves (older, edited,
 * rebirth and reset), the back key and the month-end gem check. Tests move the calendar by setting
 * Month and Day just before 'click dayUpdate', which advances one day and runs what falls on the
 * new date, while 'wait' lets seconds of play pass. A restart is Start then Play on the same
 * Session after a quit, so prefs written by the first run are read back.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class PlaySceneTests
{
    static void Tap(Session s, string method, int times)
    {
        for (int i = 0; i < times; i++) s.Do("click " + method);
    }

    static void Resume(Session s, GameManager game)
    {
        // Dialogs pause play by setting TimeScaleFactor to 0; up to 30 clicks of Dialog_Btn clear
        // a chain of them, stopping once play runs again.
        for (int i = 0; i < 30 && s.Field<float>(game, "TimeScaleFactor") == 0; i++) s.Do("click Dialog_Btn");
    }

    [Fact]
    public void FirstRunFillsTextsBuildsEntriesGivesSevenGemsAndSaves()
    {
        using (var s = new Session())
        {
            var game = s.Play();
            // Texts are the language tag and text number, 'ko 1' here and 'ja 1' in ja-JP; a new
            // game starts with 7 gems, also stored in encrypted prefs.
            Assert.Equal("ko 1", game.TextData[1]);
            Assert.Equal("ko 90", s.Label("HouseListGrid/22/HouseName_Label"));
            Assert.Equal("7 ko 8", s.Label("GemText"));
            Assert.Equal("ko 4 0", s.Label("moneyText"));
            Assert.Equal("1 ko 3", s.Label("yearText"));
            Assert.Equal("1ko 1 1ko 2", s.Label("dayText"));
            Assert.Equal(7, EncryptedPlayerPrefs.GetInt("gem"));
            Assert.Equal(1, PlayerPrefs.GetInt("SaveChange"));
            // The store controller is a private static field read by reflection, and it is already
            // set when the first Play returns.
            Assert.NotNull(typeof(GameManager).GetField("m_StoreController", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null));
        }
        using (var s = new Session("ja-JP"))
        {
            Assert.Equal("ja 1", s.Play().TextData[1]);
            Assert.Equal("7 ja 8", s.Label("GemText"));
        }
    }

    [Fact]
    public void AMonthPassesThenRentComesOnThePurchaseDayAndMonthEndPaysLoanAndSecretary()
    {
        using (var s = new Session())
        {
            var game = s.PlayPastIntro();
            s.Do("wait 31");
            Assert.Equal(2, s.Data.Month);
            Assert.StartsWith("2ko 1 ", s.Label("dayText"));
            Resume(s, game);
            s.Data.TotalMoney = 100000000;
            s.Data.Day = 10;
            s.Do("click TabButton_1");
            s.Do("click HousePurchase HouseListGrid/1");
            s.Do("click HouseLoanPurchase_Confirm 1");
            // A purchase on day 10 records one unit in HouseDay[10]; rent comes on the advance
            // from day 9, to cash or Overdue, so the check adds both changes.
            Assert.Equal(1, game.house[1].HouseDay[10]);
            s.Data.Day = 9;
            decimal money = s.Data.TotalMoney, overdue = game.house[1].Overdue;
            s.Do("click dayUpdate");
            Assert.Equal(game.house[1].RentPrice, s.Data.TotalMoney - money + game.house[1].Overdue - overdue);
            decimal loan = game.house[1].HouseLoanMoney[0], instalment = s.Data.LoanMonthPay;
            // With one loan, the instalment is its 3% yearly interest over 12 months plus one
            // 480th of Loan; a loan of 48,000,000 gives 120,000 + 100,000.
            Assert.Equal(loan * 0.03m / 12 + game.house[1].Loan / 480, instalment);
            game.npc_1.secretary = 1;
            // 299,999 gems stay below the month-end stop, which the last test triggers with
            // 300,000.
            s.Data.gem = 299999;
            s.Data.Day = 30;
            money = s.Data.TotalMoney;
            s.Do("click dayUpdate");
            // The month end takes the instalment and the secretary's monthPay from cash and lowers
            // the loan by one 480th.
            Assert.Equal(money - instalment - game.npc_1.monthPay, s.Data.TotalMoney);
            Assert.Equal(loan - game.house[1].Loan / 480, game.house[1].HouseLoanMoney[0]);
            Assert.Equal(3, s.Data.Month);
            Assert.False(game.IdStop_Panel.activeSelf);
        }
    }

    [Fact]
    public void YearEndRaisesAgeAndWageAndDay13OfAQuarterSaves()
    {
        using (var s = new Session())
        {
            var game = s.PlayPastIntro();
            s.Data.Month = 12;
            s.Data.Day = 30;
            s.Do("click dayUpdate");
            // The year end raises age and wage, here to 2,100,000, and restarts at month 1.
            Assert.Equal(2, s.Data.Age);
            Assert.Equal(1, s.Data.Month);
            Assert.Equal("2 ko 3", s.Label("yearText"));
            Assert.Equal(2100000, s.Data.WorkMonthMoney);
            s.Data.Age = 9;
            game.house[22].Num = 1;
            s.Data.Month = 12;
            s.Data.Day = 30;
            s.Do("click dayUpdate");
            // Passing the year end at age 9 records asset40 as cash plus the price of owned
            // houses, here house 22.
            Assert.Equal(game.house[22].Price + s.Data.TotalMoney, s.Data.asset40);
            // SpeedDay is private and set by reflection; with speed-up on, 5 seconds land the
            // calendar between day 10 and day 12.
            typeof(GameManager).GetField("SpeedDay", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(game, 20);
            s.Do("click speedup");
            s.Do("wait 5");
            Assert.InRange(s.Data.Day, 10, 12);
            s.Data.Month = 4;
            s.Data.Day = 12;
            // Advancing from day 12 of month 4 saves day 13 and month 4 to encrypted prefs.
            s.Do("click dayUpdate");
            Assert.Equal(13, EncryptedPlayerPrefs.GetInt("day"));
            Assert.Equal(4, EncryptedPlayerPrefs.GetInt("month"));
        }
    }

    [Fact]
    public void VacantUnitsPayNoRentAndUncollectedRentLapsesAfterAMonth()
    {
        using (var s = new Session())
        {
            var game = s.PlayPastIntro();
            var house = game.house[2];
            house.Num = 3;
            house.HouseDay[10] = 3;
            house.HouseEmpty = house.HouseEmptyCount = 1;
            s.Data.Day = 9;
            decimal money = s.Data.TotalMoney;
            s.Do("click dayUpdate");
            // Three units are due on day 10 and one is empty, so rent comes for two, to cash or
            // Overdue.
            Assert.Equal(2 * house.RentPrice, s.Data.TotalMoney - money + house.Overdue);
            house.Overdue = 500;
            s.Data.Day = 28;
            s.Do("click dayUpdate");
            // The same date is advanced twice: the first pass keeps the 500 and the second clears
            // it, so the lapse does not hang on the date alone.
            Assert.Equal(500, house.Overdue);
            s.Data.Day = 28;
            s.Do("click dayUpdate");
            Assert.Equal(0, house.Overdue);
        }
    }

    [Fact]
    public void HousePriceMovesStayWithinThreeStepsAndExtremesComeBack()
    {
        using (var s = new Session())
        {
            var game = s.Play();
            s.Data.ReputationGrade = 20;
            for (int n = 0; n < 300; n++)
            {
                s.Do("click HousePriceUpDown");
                for (int i = 1; i <= 20; i++)
                {
                    // Across 300 moves at grade 20, each rate of houses 1 to 20 stays in -3..3,
                    // and RentPrice is StandardRentPrice times 1 + rate/10, for example 70% at -3.
                    Assert.InRange(game.house[i].HouseRate, -3, 3);
                    Assert.Equal(game.house[i].StandardRentPrice * (1 + game.house[i].HouseRate * 0.1m), game.house[i].RentPrice);
                }
            }
            for (int i = 1; i <= 22; i++) game.house[i].HouseRate = i % 2 == 0 ? 3 : -3;
            // From the extremes, 50 balancing moves bring some rates to 1 and -1, while houses
            // with Id above 20 keep 3 or -3.
            for (int n = 0; n < 50; n++) s.Do("click HousePriceUpDownBal");
            Assert.Contains(game.house, h => h != null && h.HouseRate == 1);
            Assert.Contains(game.house, h => h != null && h.HouseRate == -1);
            Assert.DoesNotContain(game.house, h => h != null && h.Id > 20 && h.HouseRate != 3 && h.HouseRate != -3);
        }
    }

    [Fact]
    public void WorkPaysUntilTheBarIsFull()
    {
        using (var s = new Session())
        {
            var game = s.PlayPastIntro();
            Tap(s, "TouchWorkButtonClick", 100);
            // Each tap pays 20,000, so 100 taps give 2,000,000 and fill the bar; the next tap is
            // refused and pays nothing.
            Assert.Equal(2000000m, s.Data.TotalMoney);
            Assert.Equal("ko 4 200ko 63 ", s.Label("moneyText"));
            s.Do("click TouchWorkButtonClick");
            Assert.Equal(2000000m, s.Data.TotalMoney);
            Assert.Equal("ko 3737", s.Label("SystemMessageText"));
        }
    }

    [Fact]
    public void QuitFromThePopupSavesAndTheNextRunContinues()
    {
        using (var s = new Session())
        {
            var game = s.PlayPastIntro();
            s.Data.TotalMoney = 100000000;
            s.Do("click TabButton_1");
            s.Do("click HousePurchase HouseListGrid/2");
            s.Do("click HousePurchase_Confirm 2");
            int bought = s.Data.Day;
            s.Do("wait 3");
            // Escape with no panel open asks to quit; confirming requests the quit, and the next
            // run keeps cash, gems and the house with its purchase day, one day later.
            s.Do("key Escape");
            Assert.True(s.Active("ConfirmBtn2_Panel"));
            s.Do("click ConfirmBTN2_ConfirmBtn");
            Assert.True(Engine.QuitRequested);
            decimal money = s.Data.TotalMoney;
            int day = s.Data.Day;
            s.Start();
            game = s.Play();
            Assert.Equal(money, s.Data.TotalMoney);
            Assert.Equal(day + 1, s.Data.Day);
            Assert.Equal(7, s.Data.gem);
            Assert.Equal(1, game.house[2].Num);
            Assert.Equal(1, game.house[2].HouseDay[bought]);
        }
    }

    [Fact]
    public void ASavedRebirthPaysItsBonusOnceAndASavedResetGoesBackToStart()
    {
        using (var s = new Session())
        {
            s.Play();
            // A saved rebirth pays once on the next launch: 9 gems on top of the saved 7,
            // 600,000,000 in cash, and Resurrection back to 0.
            s.Data.Resurrection = 1;
            s.Data.ResetAssetGrade = 3;
            s.Do("click SaveData");
            Engine.Quit();
            s.Start();
            s.Play();
            Assert.Equal(16, s.Data.gem);
            Assert.Equal(600000000m, s.Data.TotalMoney);
            Assert.Equal(0, s.Data.Resurrection);
            // A saved ResetOn sends the next launch to the start scene and is cleared in the
            // prefs.
            s.Data.ResetOn = 1;
            s.Do("click SaveData");
            Engine.Quit();
            s.Start();
            s.Play();
            Assert.Equal("start", Engine.SceneName);
            Assert.Equal(0, EncryptedPlayerPrefs.GetInt("ResetOn"));
        }
    }

    [Fact]
    public void AnOlderPlainSaveIsLoadedOnceThenKeptEncrypted()
    {
        using (var s = new Session())
        {
            // Plain prefs keys from an older save are read on the first launch, and the values
            // still hold after a restart.
            PlayerPrefs.SetInt("init", 1);
            PlayerPrefs.SetString("totalMoney", "1234567");
            PlayerPrefs.SetInt("Reputation", 5);
            PlayerPrefs.SetString("Donation", "0");
            PlayerPrefs.SetInt("gem", 4);
            PlayerPrefs.SetInt("day", 9);
            PlayerPrefs.SetInt("month", 3);
            PlayerPrefs.SetInt("age", 2);
            PlayerPrefs.SetInt("WorkMonthMoney", 2000000);
            PlayerPrefs.SetInt("HouseNum_4", 2);
            s.Play();
            Assert.Equal(1234567m, s.Data.TotalMoney);
            Assert.Equal(5ul, s.Data.Reputation);
            Assert.Equal(4, s.Data.gem);
            Assert.Equal(2, s.Game.house[4].Num);
            Engine.Quit();
            s.Start();
            s.Play();
            Assert.Equal(1234567m, s.Data.TotalMoney);
            Assert.Equal(5ul, s.Data.Reputation);
            Assert.Equal(3, s.Data.Month);
            Assert.Equal(2, s.Game.house[4].Num);
        }
    }

    [Fact]
    public void AnOlderSaveWithoutTheReputationStringStillLoads()
    {
        using (var s = new Session())
        {
            PlayerPrefs.SetInt("init", 1);
            PlayerPrefs.SetString("totalMoney", "1234567");
            PlayerPrefs.SetString("Donation", "0");
            PlayerPrefs.SetInt("month", 3);
            s.Play();
            Assert.Empty(Engine.Errors);
            Assert.Equal(3, s.Data.Month);
            Engine.Quit();
            string file = PlayerPrefs.FilePath;
            // Renaming the ReputationS key in the prefs file removes it; both launches load with
            // no logged error.
            File.WriteAllText(file, File.ReadAllText(file).Replace("\"ReputationS", "\"ReputationOld"));
            s.Start();
            s.Play();
            Assert.Empty(Engine.Errors);
            Assert.Equal(3, s.Data.Month);
        }
    }

    [Fact]
    public void AValueEditedInThePrefsFileIsNotTrusted()
    {
        using (var s = new Session())
        {
            s.Play();
            Engine.Quit();
            string file = PlayerPrefs.FilePath;
            // After gem is edited to 999 in the file, the next launch shows 0 gems, neither the
            // edit nor the saved 7.
            File.WriteAllText(file, File.ReadAllText(file).Replace("\"gem\": 7,", "\"gem\": 999,"));
            s.Start();
            s.Play();
            Assert.Equal(0, s.Data.gem);
        }
    }

    [Fact]
    public void BackKeyClosesTheTopPanelThenAsksToQuit()
    {
        using (var s = new Session())
        {
            var game = s.PlayPastIntro();
            s.Do("click TabButton_1");
            s.Do("click HousePurchase HouseListGrid/3");
            // Escape closes the house panel, then the tab, then asks to quit; the question pauses
            // the calendar until it is cancelled, and no quit is requested.
            s.Do("key Escape");
            Assert.False(game.House_Panel.activeSelf);
            Assert.True(game.Tab1_Panel.activeSelf);
            s.Do("key Escape");
            Assert.False(game.Tab1_Panel.activeSelf);
            s.Do("key Escape");
            Assert.True(s.Active("ConfirmBtn2_Panel"));
            Assert.Equal("ko 964", s.Label("ConfirmBtn2_Title_Label"));
            int day = s.Data.Day;
            s.Do("wait 2");
            Assert.Equal(day, s.Data.Day);
            s.Do("click ConfirmBTN2_CancelBtn");
            Assert.False(s.Active("ConfirmBtn2_Panel"));
            s.Do("wait 2");
            Assert.True(s.Data.Day > day);
            Assert.False(Engine.QuitRequested);
        }
    }

    [Fact]
    public void ManyGemsAtMonthEndStopTheGameAndTheBackKey()
    {
        using (var s = new Session())
        {
            var game = s.PlayPastIntro();
            // 300,000 gems at month end show IdStop_Panel; the calendar stops, and Escape opens no
            // quit question.
            s.Data.gem = 300000;
            s.Data.Day = 30;
            s.Do("click dayUpdate");
            Assert.True(game.IdStop_Panel.activeSelf);
            int day = s.Data.Day;
            s.Do("key Escape");
            s.Do("wait 3");
            Assert.Equal(day, s.Data.Day);
            Assert.False(s.Active("ConfirmBtn2_Panel"));
        }
    }
}
