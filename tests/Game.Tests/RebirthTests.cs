/*
 * Drives the rebirth, bonus estate and leave-company flows through Session clicks and waits, then
 * checks labels, panels and GameData. Each test sets money before clicking rebirth, so the bonus
 * read from the description can be matched against gems and money in the reborn game that Reborn
 * plays into.
 */
using Xunit;

public class RebirthTests
{
    /// <summary>Offers the rebirth, confirms it, and starts the next game from the panel's button.</summary>
    static GameManager Reborn(Session s, string button)
    {
        s.Do("click ResetButtonClick");
        s.Do("click ConfirmBTN2_ConfirmBtn");
        // The Reset_Panel button picks the kind of rebirth; GameResetSecre leaves ResetSecre at 1.
        Assert.True(s.Active("Reset_Panel"));
        s.Do("click " + button);
        // The short wait lets the scene switch to start before Play enters the reborn game.
        s.Do("wait 0.1");
        Assert.Equal("start", UnityEngine.Engine.SceneName);
        return s.Play();
    }

    [Fact]
    public void RebirthShowsTheBonusAndTheNextGameStartsWithIt()
    {
        using (var s = new Session())
        {
            s.PlayPastIntro();
            // One billion offers the 6 gems named in the description; afterwards gem is 7 plus 6
            // and TotalMoney is 200,000,000.
            s.Data.TotalMoney = 1000000000m;
            s.Do("click ResetButtonClick");
            Assert.Equal("ko 978", s.Label("ConfirmBtn2_Title_Label"));
            Assert.Equal("ko 979 6ko 980", s.Label("ConfirmBtn2_Desc1_Label"));
            // Cancel only closes the dialog; Reborn below opens it again.
            s.Do("click ConfirmBTN2_CancelBtn");
            Assert.False(s.Active("ConfirmBtn2_Panel"));

            Reborn(s, "GameReset");
            Assert.Equal(7 + 6, s.Data.gem);
            Assert.Equal(200000000m, s.Data.TotalMoney);
            Assert.Equal(0, s.Data.Resurrection);
            Assert.Equal(0, s.Data.ResetAssetGrade);
            Assert.Equal(0, s.Data.ResetSecre);
        }
    }

    [Fact]
    public void AfterARebirthTheSignedInPlayerStillSavesToTheCloud()
    {
        // The server runs before the session, so the reborn game still has bLogin and the cloud
        // save shows message 3699.
        GameServer.Start();
        using (var s = new Session())
        {
            s.PlayPastIntro();
            Assert.True(Reborn(s, "GameReset").bLogin);
            s.Do("click SeverSave_Btn");
            s.Do("wait 0.1");
            Assert.Equal("ko 3699", s.Label("SystemMessageText"));
        }
    }

    [Fact]
    public void TopGradeRebirthAddsHousesAndMoneyPerGradeAndTheSecretaryVariantIsKept()
    {
        using (var s = new Session())
        {
            s.PlayPastIntro();
            // 128 trillion offers 66 gems and 25 houses, both named in the description, and leaves
            // 22 times the 200,000,000 of a plain rebirth.
            s.Data.TotalMoney = 128000000000000m;
            s.Do("click ResetButtonClick");
            Assert.Equal("ko 981 66ko 982 25 ko 983", s.Label("ConfirmBtn2_Desc1_Label"));
            Reborn(s, "GameResetSecre");
            Assert.Equal(7 + 66, s.Data.gem);
            Assert.Equal(22 * 200000000m, s.Data.TotalMoney);
            Assert.Equal(25, s.Data.ResetHouseBonus);
            Assert.Equal(1, s.Data.ResetSecre);
        }
    }

    [Fact]
    public void QuittingOnTheRebirthPanelStillRebirthsOnTheNextStart()
    {
        using (var s = new Session())
        {
            s.PlayPastIntro();
            s.Data.TotalMoney = 500000000m;
            s.Do("click ResetButtonClick");
            s.Do("click ConfirmBTN2_ConfirmBtn");
            // Quitting before any Reset_Panel button is pressed leaves the rebirth to run on the
            // next start: the first Play returns to the start scene, and the second reaches the
            // reborn game with 3 gems added.
            s.Do("quit");
            s.Start();
            s.Play();
            s.Do("wait 0.1");
            Assert.Equal("start", UnityEngine.Engine.SceneName);
            s.Play();
            Assert.Equal(7 + 3, s.Data.gem);
            Assert.Equal(200000000m, s.Data.TotalMoney);
        }
    }

    [Fact]
    public void BonusEstateCostsTwentyGemsAUnitUpToTheCap()
    {
        using (var s = new Session())
        {
            s.PlayPastIntro();
            s.Do("click BonuseEstateButtonClick");
            Assert.Equal("ko 990 50 ko 991 1000 ko 992", s.Label("ConfirmBtn2_Desc1_Label"));
            // With too few gems the purchase shows message 3752 and the dialog stays open.
            s.Do("click ConfirmBTN2_ConfirmBtn");
            Assert.Equal("ko 3752", s.Label("SystemMessageText"));
            Assert.True(s.Active("ConfirmBtn2_Panel"));
            s.Do("click ConfirmBTN2_CancelBtn");

            // Twenty units to reach the 1000 cap cost 400 gems, leaving 100.
            s.Data.ResetHouseBonus = 980;
            s.Data.gem = 500;
            s.Do("click BonuseEstateButtonClick");
            s.Do("click ConfirmBTN2_ConfirmBtn");
            Assert.Equal(1000, s.Data.ResetHouseBonus);
            Assert.Equal(100, s.Data.gem);
            Assert.False(s.Active("ConfirmBtn2_Panel"));

            // At the cap only message 3713 appears, with no dialog.
            s.Do("click BonuseEstateButtonClick");
            Assert.Equal("ko 3713", s.Label("SystemMessageText"));
            Assert.False(s.Active("ConfirmBtn2_Panel"));
        }
    }

    [Fact]
    public void LeavingTheCompanyAsksFirstAndIsKeptInTheSave()
    {
        using (var s = new Session())
        {
            s.PlayPastIntro();
            // Cancelling keeps Company at 0; confirming sets it to 1 and leftCompanyYear to Age
            // plus 30, hides the work button and keeps time at scale 1.
            s.Do("click LeftCompanyButton");
            Assert.Equal("ko 966", s.Label("ConfirmBtn2_Title_Label"));
            s.Do("click ConfirmBTN2_CancelBtn");
            Assert.Equal(0, s.Data.Company);

            s.Do("click LeftCompanyButton");
            s.Do("click ConfirmBTN2_ConfirmBtn");
            Assert.Equal(1, s.Data.Company);
            Assert.Equal(s.Data.Age + 30, s.Data.leftCompanyYear);
            Assert.False(s.Active("WorktouchButton"));
            Assert.Equal(1f, s.Field<float>(s.Game, "TimeScaleFactor"));

            // The union panel pauses time while it is open.
            s.Do("click Union_PopUp");
            Assert.True(s.Active("Union_Panel"));
            Assert.Equal(0f, s.Field<float>(s.Game, "TimeScaleFactor"));
            s.Do("click Union_PopUp");
            Assert.False(s.Active("Union_Panel"));

            s.Do("click OptionPanel");
            s.Do("click OptionPanel");
            // After the quit and restart on the same data folder, Company stays 1 and the
            // advertise button shows instead of the work button.
            s.Do("quit");
            s.Start();
            s.Play();
            Assert.Equal(1, s.Data.Company);
            Assert.False(s.Active("WorktouchButton"));
            Assert.True(s.Active("AdvertiseBtn"));
        }
    }
}
