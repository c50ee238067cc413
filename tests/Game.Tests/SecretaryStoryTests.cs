/*
 * Checks secretaries and storylines in a running game: hiring with gems, grade-ups, head
 * appointment, dismissal and recovery, monthly pay and overdue collection, and the boss, company
 * and house storylines with their bubbles. Tests write GameData and npc fields directly to reach a
 * state, then drive the UI with Session clicks and waits and read labels and active flags.
 * TapThrough advances a dialogue until it ends or a choice panel appears, so choice tests click a
 * Select button between two calls. These tests rely on a 1.2-second wait moving the game on by one
 * day.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SecretaryStoryTests
{
    [Fact]
    public void SecretaryIsUnlockedWithGemsGradedUpAndHead()
    {
        using (var s = new Session())
        {
            var g = s.PlayPastIntro();
            s.Do("click TabButton_3");
            // Hiring Secretary_1 in a new game fails with message 3754, and secretary stays 0.
            s.Do("click SecretaryInfo Tab3_Panel/Secretary_Grid/Secretary_1");
            Assert.Equal("1", s.Label("SecretaryInfo_Panel/NpcNum_Label"));
            s.Do("click HireSecre_Btn SecretaryInfo_Panel");
            Assert.Equal("ko 3754", s.Label("SystemMessageText"));
            Assert.Equal(0, g.npc_1.secretary);

            s.Do("click SecretaryInfo Tab3_Panel/Secretary_Grid/Secretary_1");
            // eventStep 6 on npc_3 offers the gem unlock on grid entry Secretary_2, which belongs
            // to npc_3; at 0 gems the unlock fails with 3761.
            g.npc_3.eventStep = 6;
            s.Do("click SecretaryInfo Tab3_Panel/Secretary_Grid/Secretary_2");
            Assert.True(s.Active("SecretaryInfo_Panel/GemOpen_Button"));
            s.Do("click Secretary_GemOpen SecretaryInfo_Panel");
            Assert.Equal("ko 3761", s.Label("SystemMessageText"));
            Assert.Equal(0, g.npc_3.secretary);

            // With 75 gems the unlock costs 50, leaving 25; it hires npc_3, makes it head (Manager
            // 3) and closes the panel.
            s.Data.gem = 75;
            s.Do("click Secretary_GemOpen SecretaryInfo_Panel");
            Assert.Equal(1, g.npc_3.secretary);
            Assert.Equal(3, s.Data.Manager);
            Assert.Equal(25, s.Data.gem);
            Assert.False(s.Active("SecretaryInfo_Panel"));
            s.Do("click SecretaryInfo Tab3_Panel/Secretary_Grid/Secretary_2");
            Assert.True(s.Active("SecretaryInfo_Panel/AlreadyHead_Button"));

            // A grade-up costs 10 at grade 0 and 20 at grade 1; the 15 gems left after the first
            // are too few, so the second shows 3760 without its confirm.
            Assert.Equal("10", s.Label("SecretaryInfo_Panel/GradeUp_Button/UpGemNum_Label"));
            s.Do("click SecreGradeUp_Btn SecretaryInfo_Panel");
            s.Do("click SecreGradeUpConfirm_Confirm_Btn SecretaryUpConfirmObj");
            Assert.Equal(1, g.npc_3.Grade);
            Assert.Equal(15, s.Data.gem);
            Assert.Equal("20", s.Label("SecretaryInfo_Panel/GradeUp_Button/UpGemNum_Label"));
            s.Do("click SecreGradeUp_Btn SecretaryInfo_Panel");
            Assert.Equal("ko 3760", s.Label("SystemMessageText"));
            Assert.False(s.Active("SecretaryUpConfirmObj"));
        }
    }

    /// <summary>A new game past its intro with npc 3 hired as head (npc 4 hired too when asked), on the secretaries' tab.</summary>
    static GameManager HeadOnTheTab(Session s, int alsoHired = 0)
    {
        var g = s.PlayPastIntro();
        g.npc_3.secretary = 1;
        if (alsoHired == 4) g.npc_4.secretary = 1;
        // Manager holds the head's npc number, here npc_3.
        s.Data.Manager = 3;
        s.Do("click TabButton_3");
        return g;
    }

    static int[] IconsShown(Session s)
    {
        // Counts the active icons in each of the arrange panel's three post groups, in order 1, 2,
        // 3.
        return new[] { 1, 2, 3 }.Select(i => Host.Find("SecretaryArrange_Panel/Secretary_Icon_Group_" + i).transform
            .Cast<Transform>().Count(t => t.gameObject.activeSelf)).ToArray();
    }

    [Fact]
    public void ArrangePanelShowsEachHiredSecretaryOnceInTheGroupOfItsPost()
    {
        using (var s = new Session())
        {
            // Both hired secretaries start in group 1; switching npc_3 sets WorkPosition 1, which
            // shows in group 2 once the panel is closed and reopened.
            var g = HeadOnTheTab(s, 4);
            s.Do("click SecretaryArrange_Open");
            Assert.Equal(new[] { 2, 0, 0 }, IconsShown(s));
            s.Do("click SecretaryArrangeSwitch_Btn SecretaryArrange_Panel/Secretary_Icon_Group_1/Secretary_3");
            Assert.Equal(1, g.npc_3.WorkPosition);
            s.Do("click SecretaryArrange_Open");
            s.Do("click SecretaryArrange_Open");
            Assert.Equal(new[] { 1, 1, 0 }, IconsShown(s));
        }
    }

    [Fact]
    public void HiredSecretaryCollectsOverdueRentIsPaidMonthlyAndTheHeadTalks()
    {
        using (var s = new Session())
        {
            var g = HeadOnTheTab(s);
            // The work progress bar sits on npc_3's icon, Secretary_2.
            var bar = g.SecretaryIcon_Group.transform.FindChild("Secretary_2").FindChild("Secretary_Progress").GetComponent<UISlider>();
            // After more than workTime seconds with nothing overdue, the bar is at 0.
            s.Do("wait " + (g.npc_3.workTime + 1));
            Assert.Equal(0f, bar.value);
            // Overdue rent of 5000 on house 3, with its bubble shown, is collected within a day:
            // the bubble hides, money rises by 5000 and the bar nearly fills.
            g.house[3].Overdue = 5000;
            g.HouseMini.transform.FindChild("HouseMini_3").FindChild("HouseMini_Overdue_3").gameObject.SetActive(true);
            decimal money = s.Data.TotalMoney;
            s.Do("wait 1.2");
            Assert.False(s.Active("HouseMini/HouseMini_3/HouseMini_Overdue_3"));
            Assert.Equal(money + 5000, s.Data.TotalMoney);
            Assert.True(bar.value > 0.9f);

            // Day 30 rolls over to day 1, and money drops by exactly npc_3's monthPay.
            s.Data.Day = 30;
            decimal before = s.Data.TotalMoney;
            s.Do("wait 1.2");
            Assert.Equal(1, s.Data.Day);
            Assert.Equal(before - g.npc_3.monthPay, s.Data.TotalMoney);

            // Up to 60 one-second waits for the head's talk; the number in its text falls between
            // 3797 and 3811.
            for (int day = 0; day < 60 && !s.Active("ManagerTalk_Obj"); day++) s.Do("wait 1");
            Assert.True(s.Active("Manage"));
            Assert.InRange(int.Parse(s.Label("ManagerTalk_Text").Substring(3)), 3797, 3811);
        }
    }

    [Fact]
    public void HeadIsAppointedDismissedAndTakenOverAndAFailedSecretaryRecovers()
    {
        using (var s = new Session())
        {
            // Secretary_3 is npc_4: appointing it makes Manager 4 and marks its grid state label
            // in yellow.
            var g = HeadOnTheTab(s, 4);
            s.Do("click SecretaryInfo Tab3_Panel/Secretary_Grid/Secretary_3");
            Assert.True(s.Active("SecretaryInfo_Panel/Head_Button"));
            s.Do("click AppointHead_Btn SecretaryInfo_Panel");
            Assert.Equal(4, s.Data.Manager);
            Assert.Equal("[FFFF00]ko 278[-]", s.Label("Tab3_Panel/Secretary_Grid/Secretary_3/NpcState_Label"));

            s.Do("click SecretaryInfo Tab3_Panel/Secretary_Grid/Secretary_3");
            // Dismissing the head unhires npc_4, and Manager goes back to npc_3.
            s.Do("click DismissSecre_Btn SecretaryInfo_Panel");
            Assert.Equal(0, g.npc_4.secretary);
            Assert.Equal(3, s.Data.Manager);

            s.Do("click SecretaryInfo Tab3_Panel/Secretary_Grid/Secretary_2");
            Assert.True(s.Active("SecretaryInfo_Panel/AlreadyHead_Button"));
            // AlreadyHead on the current head clears Manager to 0, shows 3759 and hides the head's
            // Manage object.
            s.Do("click AlreadyHead_Btn SecretaryInfo_Panel");
            Assert.Equal(0, s.Data.Manager);
            Assert.Equal("ko 3759", s.Label("SystemMessageText"));
            Assert.False(s.Active("Manage"));

            // Feeling -100 shows the fail button; recovery costs 20 gems, so 19 fails with 3752,
            // while 20 resets feeling to 0, eventStep to 3 and gems to 0.
            g.npc_4.feeling = -100;
            s.Data.gem = 19;
            s.Do("click SecretaryInfo Tab3_Panel/Secretary_Grid/Secretary_3");
            Assert.True(s.Active("SecretaryInfo_Panel/Fail_Button"));
            s.Do("click Secretary_Recovery SecretaryInfo_Panel");
            Assert.Equal("ko 3752", s.Label("SystemMessageText"));
            s.Data.gem = 20;
            s.Do("click Secretary_Recovery SecretaryInfo_Panel");
            Assert.Equal(0, g.npc_4.feeling);
            Assert.Equal(3, g.npc_4.eventStep);
            Assert.Equal(0, s.Data.gem);
            Assert.False(s.Active("SecretaryInfo_Panel/Fail_Button"));
        }
    }

    static void TapThrough(Session s)
    {
        // The 60-tap bound ends the loop even if a dialogue never closes.
        for (int i = 0; i < 60 && s.Active("Dialog_Panel") && !s.Active("Dialog_ConfirmBtn2_Panel"); i++) s.Do("click Dialog_Btn");
    }

    /// <summary>Grade 4 and one house paying RENT a month: the boss's storyline waits for more than 2,200,000 net.
    /// Day 9 comes next, a day with no price move or house event that would change the rent.</summary>
    static GameManager BossStoryCondition(Session s, decimal rent)
    {
        var g = s.PlayPastIntro();
        s.Data.Day = 8;
        s.Data.ReputationGrade = 4;
        g.house[1].Num = 1;
        g.house[1].RentPrice = rent;
        s.Do("wait 1.2");
        return g;
    }

    [Fact]
    public void BossStorylineOpensOnItsConditionAndTheFirstChoiceMovesThePlayerToTheCompany()
    {
        using (var s = new Session())
        {
            // Rent of exactly 2,200,000 does not open the event; 2,200,001 opens it on the next
            // day.
            var g = BossStoryCondition(s, 2200000);
            Assert.False(s.Active("DialogEventMessage_Panel"));
            g.house[1].RentPrice = 2200001;
            s.Do("wait 1.2");
            Assert.True(s.Active("DialogEventMessage_Panel"));
            Assert.Equal("ko 1083", s.Label("DialogEventMessage_Text"));
            s.Do("click Event_Message x 0");
            Assert.Equal("ko 1329", s.Label("Dialog_Text"));
            TapThrough(s);
            Assert.Equal("ko 4315", s.Label("Dialog_ConfirmBtn2_Panel/Dialog_ConfirmBtn2_Title_Label"));
            // Choice 1 closes the choice panel, and after the dialogue npc_99 is at step 2, the
            // player has left the company with leftCompanyYear at Age plus 30, and time runs
            // again.
            s.Do("click Dialog_Confirm2_Select_1");
            Assert.False(s.Active("Dialog_ConfirmBtn2_Panel"));
            TapThrough(s);
            Assert.False(s.Active("Dialog_Panel"));
            Assert.Equal(2, g.npc_99.eventStep);
            Assert.Equal(1, s.Data.Company);
            Assert.Equal(s.Data.Age + 30, s.Data.leftCompanyYear);
            Assert.Equal("ko 1360", s.Label("SystemMessageText"));
            Assert.Equal(1f, s.Field<float>(g, "TimeScaleFactor"));
        }
    }

    [Fact]
    public void TheSecondChoiceKeepsTheJobAndShowsTheLeaveButton()
    {
        using (var s = new Session())
        {
            // With 3,000,000 rent the condition already holds on the day BossStoryCondition waits,
            // so the event message is clicked without another wait.
            var g = BossStoryCondition(s, 3000000);
            s.Do("click Event_Message x 0");
            TapThrough(s);
            // Choice 2 needs one more tap to reach text 1361; the job is kept, npc_99 still
            // reaches step 2, and LeftCompany_BTN appears.
            s.Do("click Dialog_Confirm2_Select_2");
            s.Do("click Dialog_Btn");
            Assert.Equal("ko 1361", s.Label("Dialog_Text"));
            TapThrough(s);
            Assert.Equal(2, g.npc_99.eventStep);
            Assert.Equal(0, s.Data.Company);
            Assert.True(s.Active("LeftCompany_BTN"));
        }
    }

    [Fact]
    public void CompanyStorylineBubbleOpensItsDialogueToTheEnd()
    {
        using (var s = new Session())
        {
            var g = s.PlayPastIntro();
            // MAPer 100 on company 1 in month 10, with data eventStep 8, shows the company bubble
            // after a day.
            g.company[1].MAPer = 100;
            s.Data.Month = 10;
            s.Data.eventStep = 8;
            s.Do("wait 1.2");
            var bubble = "CompanyMini/CompanyMini_1/CompanyMini_Npc";
            Assert.True(Host.Find(bubble).activeSelf);
            Assert.Equal("company_1_event_1", s.Label(bubble + "/CompanyMini_Npc_Label"));
            // Tapping the bubble hides it and shows the event message; finishing the dialogue sets
            // company 1 to step 2.
            s.Do("click NpcBubbleTouch_Company " + bubble);
            Assert.False(Host.Find(bubble).activeSelf);
            Assert.Equal("ko 1136", s.Label("DialogEventMessage_Text"));
            s.Do("click Event_Message x 0");
            Assert.True(s.Active("Dialog_Panel"));
            TapThrough(s);
            Assert.False(s.Active("Dialog_Panel"));
            Assert.Equal(2, g.company[1].eventStep);
        }
    }

    [Fact]
    public void StoryBookReplayLeavesTheProgressAsItWas()
    {
        using (var s = new Session())
        {
            var g = s.PlayPastIntro();
            string button = "StoryMode_Panel/Page_1/StoryBox_2/Story_1/Story_Button";
            // The two labels name the replayed event: number 1 and npc_99_event_1.
            s.Do("set " + button + "/EventNum_Label 1");
            s.Do("set " + button + "/EventName_Label npc_99_event_1");
            s.Do("click NpcBubbleTouch_Story " + button);
            Assert.Equal("ko 1083", s.Label("DialogEventMessage_Text"));
            s.Do("click Event_Message x 0");
            TapThrough(s);
            // The same choice 1 that moves the player in the live storyline leaves StoryModeNum 0,
            // npc_99 at step 1 and Company 0 here.
            s.Do("click Dialog_Confirm2_Select_1");
            TapThrough(s);
            Assert.False(s.Active("Dialog_Panel"));
            Assert.Equal(0, g.StoryModeNum);
            Assert.Equal(1, g.npc_99.eventStep);
            Assert.Equal(0, s.Data.Company);
        }
    }

    [Fact]
    public void HouseBubbleOpensTheSecretarysStorylineInItsMonthAndHidesOutsideIt()
    {
        using (var s = new Session())
        {
            var g = s.PlayPastIntro();
            // npc_1's bubble shows only in month 5: it hides in month 6 and comes back in month 5,
            // and finishing its dialogue puts npc_1 at step 2.
            s.Data.eventStep = 8;
            g.house[1].Num = 1;
            s.Data.Month = 5;
            s.Do("wait 1.2");
            string bubble = "HouseMini/HouseMini_1/HouseMini_Npc";
            Assert.Equal("npc_1_event_1", s.Label(bubble + "/HouseMini_Npc_Label"));
            s.Data.Month = 6;
            s.Do("wait 1.2");
            Assert.False(Host.Find(bubble).activeSelf);
            s.Data.Month = 5;
            s.Do("wait 1.2");
            s.Do("click NpcBubbleTouch " + bubble);
            Assert.False(Host.Find(bubble).activeSelf);
            Assert.Equal("ko 1084", s.Label("DialogEventMessage_Text"));
            s.Do("click Event_Message x 0");
            TapThrough(s);
            Assert.False(s.Active("Dialog_Panel"));
            Assert.Equal(2, g.npc_1.eventStep);
        }
    }
}
