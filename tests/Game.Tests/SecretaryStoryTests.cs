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
            s.Do("click SecretaryInfo Tab3_Panel/Secretary_Grid/Secretary_1");
            Assert.Equal("1", s.Label("SecretaryInfo_Panel/NpcNum_Label"));
            s.Do("click HireSecre_Btn SecretaryInfo_Panel");
            Assert.Equal("ko 3754", s.Label("SystemMessageText"));
            Assert.Equal(0, g.npc_1.secretary);

            s.Do("click SecretaryInfo Tab3_Panel/Secretary_Grid/Secretary_1");
            g.npc_3.eventStep = 6;
            s.Do("click SecretaryInfo Tab3_Panel/Secretary_Grid/Secretary_2");
            Assert.True(s.Active("SecretaryInfo_Panel/GemOpen_Button"));
            s.Do("click Secretary_GemOpen SecretaryInfo_Panel");
            Assert.Equal("ko 3761", s.Label("SystemMessageText"));
            Assert.Equal(0, g.npc_3.secretary);

            s.Data.gem = 75;
            s.Do("click Secretary_GemOpen SecretaryInfo_Panel");
            Assert.Equal(1, g.npc_3.secretary);
            Assert.Equal(3, s.Data.Manager);
            Assert.Equal(25, s.Data.gem);
            Assert.False(s.Active("SecretaryInfo_Panel"));
            s.Do("click SecretaryInfo Tab3_Panel/Secretary_Grid/Secretary_2");
            Assert.True(s.Active("SecretaryInfo_Panel/AlreadyHead_Button"));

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

    [Fact]
    public void HiredSecretaryCollectsOverdueRentIsPaidMonthlyAndTheHeadTalks()
    {
        using (var s = new Session())
        {
            var g = s.PlayPastIntro();
            g.npc_3.secretary = 1;
            s.Data.Manager = 3;
            s.Do("click TabButton_3");
            var bar = g.SecretaryIcon_Group.transform.FindChild("Secretary_2").FindChild("Secretary_Progress").GetComponent<UISlider>();
            s.Do("wait " + (g.npc_3.workTime + 1));
            Assert.Equal(0f, bar.value);
            g.house[3].Overdue = 5000;
            g.HouseMini.transform.FindChild("HouseMini_3").FindChild("HouseMini_Overdue_3").gameObject.SetActive(true);
            decimal money = s.Data.TotalMoney;
            s.Do("wait 1.2");
            Assert.False(s.Active("HouseMini/HouseMini_3/HouseMini_Overdue_3"));
            Assert.Equal(money + 5000, s.Data.TotalMoney);
            Assert.True(bar.value > 0.9f);

            s.Data.Day = 30;
            decimal before = s.Data.TotalMoney;
            s.Do("wait 1.2");
            Assert.Equal(1, s.Data.Day);
            Assert.Equal(before - g.npc_3.monthPay, s.Data.TotalMoney);

            for (int day = 0; day < 60 && !s.Active("ManagerTalk_Obj"); day++) s.Do("wait 1");
            Assert.True(s.Active("Manage"));
            Assert.InRange(int.Parse(s.Label("ManagerTalk_Text").Substring(3)), 3797, 3811);
        }
    }
}
