/*
 * Checks the estate features through scripted clicks on a Session and direct edits of its game
 * data. It covers cash and loan purchases with their limits, selling, loan payback, repair and
 * overdue-rent touches, items and reputation grades, auctions and the info tab. Each test calls
 * PlayPastIntro first, then sets TotalMoney, Reputation or ReputationGrade directly so a path can
 * be reached without playing. Money is then checked as differences from that set sum.
 */
using UnityEngine;
using Xunit;

/// <summary>Houses, loans, items, reputation, the house market events and the info tab (jobs 5-8, 11, 13).</summary>
public class EstateTests
{
    /// <summary>
    /// Tests read a House from this array before clicking and assert on it afterwards, relying on
    /// it being the object the game updates; index n is the house on list entry HouseListGrid/n.
    /// </summary>
    static House[] Houses(Session s) { return s.Game.house; }

    /// <summary>
    /// Opens the house panel on list entry n, then confirms; the default confirm pays the whole
    /// price in cash, and loan tests pass HouseLoanPurchase_Confirm instead.
    /// </summary>
    static void Buy(Session s, int n, string confirm = "HousePurchase_Confirm")
    {
        s.Do("click HousePurchase HouseListGrid/" + n);
        s.Do("click " + confirm + " " + n);
    }

    [Fact]
    public void HouseBoughtForCashPaysRentAndSellsBack()
    {
        using (var s = new Session())
        {
            s.PlayPastIntro();
            s.Data.TotalMoney = 100000000m;
            s.Do("click TabButton_1");
            Assert.True(s.Active("Tab1_Panel"));
            House h = Houses(s)[1];
            Buy(s, 1);
            Assert.Equal(1, h.Num);
            Assert.Equal(100000000m - h.Price, s.Data.TotalMoney);
            // The label counts owned houses against the house limit; the limit of five is the one
            // the purchase-refusal test runs into.
            Assert.Equal("ko 14 (1/5)", s.Label("HouseMaxNum_Text"));
            Assert.True(s.Active("HouseListGrid/1/Cooltime_Panel"));
            // Seeding Unity's random generator fixes how rent is collected: with seed 0 the whole
            // RentPrice lands in cash, while seed 14 in the repair test sends it to Overdue
            // instead.
            Random.InitState(0);
            s.Do("click HouseMiniMoney");
            Assert.Equal(100000000m - h.Price + h.RentPrice, s.Data.TotalMoney);
            s.Do("click HousePurchase HouseListGrid/1");
            s.Do("click HouseSell_Confirm 1");
            Assert.Equal(0, h.Num);
            Assert.Equal(100000000m + h.RentPrice, s.Data.TotalMoney);
        }
    }

    [Fact]
    public void PurchaseRefusedForMoneyCooldownAndHouseLimit()
    {
        using (var s = new Session())
        {
            s.PlayPastIntro();
            // 1000 is too little for a cash or a loan purchase; each confirm shows its own message
            // and nothing changes.
            s.Data.TotalMoney = 1000m;
            Buy(s, 1);
            Assert.Equal("ko 3736", s.Label("SystemMessageText"));
            s.Do("click HouseLoanPurchase_Confirm 1");
            Assert.Equal("ko 3742", s.Label("SystemMessageText"));
            Assert.Equal(0, Houses(s)[1].Num);
            Assert.Equal(1000m, s.Data.TotalMoney);
            s.Do("click HousePurchase 1");

            s.Data.TotalMoney = 10000000000m;
            // With ample cash, the second purchase of house 1 straight after the first is refused
            // by its cooldown, not by money.
            Buy(s, 1);
            Buy(s, 1);
            Assert.Equal("ko 3741", s.Label("SystemMessageText"));
            Assert.Equal(1, Houses(s)[1].Num);
            s.Do("click HousePurchase 1");
            // Houses 2 to 5 fill the limit of five, so the sixth purchase is refused before any
            // money moves.
            for (int n = 2; n <= 5; n++) Buy(s, n);
            Assert.Equal(5, s.Data.HouseSumNum);
            decimal money = s.Data.TotalMoney;
            Buy(s, 6);
            Assert.Equal("ko 3739", s.Label("SystemMessageText"));
            Assert.Equal(0, Houses(s)[6].Num);
            Assert.Equal(money, s.Data.TotalMoney);
        }
    }

    [Fact]
    public void LoansAreListedAndPaidBackFromListOrHousePanel()
    {
        using (var s = new Session())
        {
            s.PlayPastIntro();
            s.Data.TotalMoney = 100000000m;
            House h1 = Houses(s)[1], h2 = Houses(s)[2];
            Buy(s, 1, "HouseLoanPurchase_Confirm");
            Buy(s, 2, "HouseLoanPurchase_Confirm");
            Assert.Equal(100000000m - (h1.Price - h1.Loan) - (h2.Price - h2.Loan), s.Data.TotalMoney);
            Assert.Equal(h1.Loan + h2.Loan, s.Data.Loan);
            // A loan purchase takes Price minus Loan from cash; the instalment is 3% a year on the
            // total loan over 12 months plus one 480th of each loan, so a loan of 18,000,000 costs
            // 45,000 + 37,500 = 82,500 a month.
            Assert.Equal((h1.Loan + h2.Loan) * 0.03m / 12 + h1.Loan / 480 + h2.Loan / 480, s.Data.LoanMonthPay);

            s.Do("click LoanPayBackPanel");
            Assert.True(s.Active("LoanPayBack_Panel/HouseList/drag/1") && s.Active("LoanPayBack_Panel/HouseList/drag/2"));
            Assert.False(s.Active("LoanPayBack_Panel/HouseList/drag/3"));
            Assert.Equal("ko 905 2ko 11", s.Label("LoanPayBack_Panel/LoanNum_Label"));
            decimal money = s.Data.TotalMoney;
            // Paying back from the list takes that house's whole loan from cash; clicking the same
            // row again only shows a refusal message.
            s.Do("click LoanPayBackPanel_PayBack LoanPayBack_Panel/HouseList/drag/1");
            Assert.Equal(money - h1.Loan, s.Data.TotalMoney);
            Assert.Equal(h2.Loan, s.Data.Loan);
            s.Do("click LoanPayBackPanel_PayBack LoanPayBack_Panel/HouseList/drag/1");
            Assert.Equal("ko 3728", s.Label("SystemMessageText"));
            s.Do("click LoanPayBackPanel");

            // From the house panel a payback needs the whole loan in cash: 1000 is refused, while
            // exactly h2.Loan brings cash, total loan and the loan list to zero and keeps the
            // house.
            s.Data.TotalMoney = 1000m;
            s.Do("click HousePurchase HouseListGrid/2");
            s.Do("click HousePayBack 2");
            Assert.Equal("ko 3746", s.Label("SystemMessageText"));
            s.Data.TotalMoney = h2.Loan;
            s.Do("click HousePayBack 2");
            Assert.Equal(0m, s.Data.TotalMoney);
            Assert.Equal(0m, s.Data.Loan);
            Assert.Empty(h2.HouseLoanMoney);
            Assert.Equal(1, h2.Num);
        }
    }

    [Fact]
    public void SellingALoanHouseRepaysItsLoan()
    {
        using (var s = new Session())
        {
            s.PlayPastIntro();
            s.Data.TotalMoney = 100000000m;
            House h = Houses(s)[1];
            Buy(s, 1, "HouseLoanPurchase_Confirm");
            decimal money = s.Data.TotalMoney;
            s.Do("click HousePurchase HouseListGrid/1");
            s.Do("click HouseSell_Confirm 1");
            // The sale price goes to cash less the outstanding loan, which is repaid, and the
            // monthly instalment drops to zero with it.
            Assert.Equal(money + h.Price - h.Loan, s.Data.TotalMoney);
            Assert.Equal(0m, s.Data.Loan);
            Assert.Equal(0m, s.Data.LoanMonthPay);
        }
    }

    [Fact]
    public void RepairAndOverdueRentAreTouched()
    {
        using (var s = new Session())
        {
            s.PlayPastIntro();
            s.Data.TotalMoney = 100000000m;
            Buy(s, 2);
            House h = Houses(s)[2];
            // One touch clears three pending repairs and one empty unit; the repairs cost 10% of
            // RentPrice each, 0.3 × RentPrice in all, and reputation goes from 0 to 3.
            h.HouseRepair = 3;
            h.HouseEmpty = 1;
            decimal money = s.Data.TotalMoney;
            s.Do("click HouseEventTouch HouseMini/HouseMini_2/HouseMini_Event_2");
            Assert.Equal(money - 3 * h.RentPrice * 0.1m, s.Data.TotalMoney);
            Assert.Equal(3UL, s.Data.Reputation);
            Assert.Equal(0, h.HouseRepair);
            Assert.Equal(0, h.HouseEmpty);
            Assert.False(s.Active("HouseMini/HouseMini_2/HouseMini_Event_2"));

            money = s.Data.TotalMoney;
            // Seed 14 makes the rent roll end up in Overdue instead of cash; touching the overdue
            // event then collects it and hides the icon.
            Random.InitState(14);
            s.Do("click HouseMiniMoney");
            Assert.Equal(h.RentPrice, h.Overdue);
            Assert.Equal(money, s.Data.TotalMoney);
            s.Do("click HouseOverdueTouch HouseMini/HouseMini_2/HouseMini_Overdue_2");
            Assert.Equal(money + h.RentPrice, s.Data.TotalMoney);
            Assert.Equal(0m, h.Overdue);
            Assert.False(s.Active("HouseMini/HouseMini_2/HouseMini_Overdue_2"));
        }
    }

    [Fact]
    public void ItemTabsSwitchAndItemsBuyReputation()
    {
        using (var s = new Session())
        {
            s.PlayPastIntro();
            s.Do("click TabButton_2");
            Assert.True(s.Active("Tab2_Panel"));
            s.Do("click ItemTabButton_4");
            Assert.True(s.Active("ItemTab4_Panel") && s.Active("DonationTotal_Text"));
            Assert.False(s.Active("Tab2_Panel"));
            s.Do("click ItemTabButton_1");
            Assert.True(s.Active("Tab2_Panel"));
            Assert.False(s.Active("ItemTab4_Panel"));

            // Item 1 is refused with no money; with 1,000,000 it costs 400,000, adds 8 reputation,
            // shows a count of 1 and unlocks item 2.
            s.Do("click ItemPurchase_Confirm ItemListGrid/1");
            Assert.Equal("ko 3736", s.Label("SystemMessageText"));
            Assert.Equal(0UL, s.Data.Reputation);
            s.Data.TotalMoney = 1000000m;
            s.Do("click ItemPurchase_Confirm ItemListGrid/1");
            Assert.Equal(600000m, s.Data.TotalMoney);
            Assert.Equal(8UL, s.Data.Reputation);
            Assert.Equal("1ko 8", s.Label("ItemListGrid/1/ItemNum_Label"));
            Assert.False(s.Active("ItemListGrid/2/ItemLock"));
        }
    }

    [Fact]
    public void GradeRisesOneStepPastEachThresholdWithPopupAndMoreHouses()
    {
        using (var s = new Session())
        {
            s.PlayPastIntro();
            // Reputation 199 leaves grade 1 with no popup; 1000 lifts it only one step, to grade
            // 2, which raises the house limit to 7, shows the popup and unlocks house 2; the next
            // call climbs one more step.
            s.Data.Reputation = 199;
            s.Do("click ReputationGradePrint");
            Assert.Equal(1, s.Data.ReputationGrade);
            Assert.False(s.Active("Event_Panel"));
            s.Data.Reputation = 1000;
            s.Do("click ReputationGradePrint");
            Assert.Equal(2, s.Data.ReputationGrade);
            Assert.Equal(7, s.Data.HouseMaxNum);
            Assert.True(s.Active("Event_Panel"));
            Assert.Equal("ko 831", s.Label("Event_Panel/Content_Panel/Title_Label"));
            Assert.Equal("ko 831", s.Label("ReputationGradeText"));
            Assert.False(s.Active("HouseListGrid/2/HouseLock"));
            s.Do("click ReputationGradePrint");
            Assert.Equal(3, s.Data.ReputationGrade);

            s.Do("click GradeDescButtonClick");
            Assert.True(s.Active("GradeDesc_Panel"));
            s.Do("click GradeDescButtonClick");
            Assert.False(s.Active("GradeDesc_Panel"));
        }
    }

    [Fact]
    public void AuctionWonBuysAtTheBidPrice()
    {
        using (var s = new Session())
        {
            s.PlayPastIntro();
            s.Data.ReputationGrade = 2;
            Random.InitState(7);
            // At grade 2 with seed 7, AuctionEvent is fired up to 40 times until the auction
            // button shows, and the house number is read from that button.
            for (int i = 0; i < 40 && !s.Active("Auction_Btn"); i++) s.Do("click AuctionEvent");
            int n = int.Parse(s.Label("Auction_Btn/HouseNumProperty"));
            House h = Houses(s)[n];
            // The game starts with 0 in cash, so the auction is refused with a message.
            s.Do("click HousePriceEvent");
            Assert.Equal("ko 3770", s.Label("SystemMessageText"));
            Assert.False(s.Active("HouseEvent_Panel"));

            s.Data.TotalMoney = h.Price;
            s.Do("click HousePriceEvent");
            Assert.True(s.Active("HouseEvent_Panel/Confirm_Button_4btn"));
            s.Do("click HouseEventAuction_Confirm_2 HouseEvent_Panel");
            Assert.True(s.Active("HouseEvent_Panel/ConfirmAuction_Button_2btn"));
            s.Do("click HousePriceEventLoanBuy_Confirm HouseEvent_Panel");
            Assert.Equal(1, h.Num);
            // The bid is 70% of Price, so cash equal to Price is enough, and the loan covers Loan
            // of it: for a price of 30,000,000 and a loan of 18,000,000, cash falls by 3,000,000.
            Assert.Equal(h.Price - (h.Price * 0.7m - h.Loan), s.Data.TotalMoney);
            Assert.Equal(h.Loan, s.Data.Loan);
            Assert.False(s.Active("HouseEvent_Panel"));
        }
    }

    [Fact]
    public void InfoTabShowsNetAssets()
    {
        using (var s = new Session())
        {
            s.PlayPastIntro();
            s.Data.TotalMoney = 100000000m;
            Buy(s, 1, "HouseLoanPurchase_Confirm");
            s.Do("click TabButton_5");
            Assert.True(s.Active("Tab5_Panel"));
            Assert.False(s.Active("Tab1_Panel"));
            // 1억 cash - 1200만 down payment + 3000만 house - 1800만 loan = 1억
            Assert.Equal("ko 4 1ko 64 ", s.Label("Tab5_Panel/InfoGrid/InfoBox/TotalAsset_Label"));
            Assert.Equal("ko 4 8800ko 63 ", s.Label("Tab5_Panel/InfoGrid/InfoBox/TotalMoney_Label"));
            Assert.Equal("ko 4 1800ko 63 ", s.Label("Tab5_Panel/InfoGrid/InfoBox/LoanMoney_Label"));
        }
    }
}
