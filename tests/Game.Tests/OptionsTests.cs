/*
 * Checks the options panel and what it turns off, the burn-safety popup after 900 untouched days,
 * and the guide, credits, story book and home-page buttons, each on a fresh Session. Option
 * switches must survive 'quit' and a new Start, so the first test reads them back after a restart.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class OptionsTests
{
    /// <summary>After a frame (the last tap is seen), the days without a touch so far.</summary>
    static void SetTouchDays(Session s, GameManager game, int days)
    {
        // The wait lets a pending tap be handled first, since a tap sets the count back to 0; the
        // field is private, so renaming it breaks this only at run time.
        s.Do("wait 0.1");
        typeof(GameManager).GetField("TouchDayCount", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(game, days);
    }

    [Fact]
    public void OptionsSwitchOffAndComeBackOnTheNextStart()
    {
        using (var s = new Session())
        {
            s.PlayPastIntro();
            s.Do("click OptionPanel");
            Assert.True(s.Active("Option_Panel"));
            Assert.Equal("ko 36", s.Label("Option_Panel/BGM_Label"));
            // Each click turns one option off, so after the restart all five labels show their
            // other text.
            foreach (var option in new[] { "BGM_Opt", "SoundEffect_Opt", "Frame_Opt", "HouseName_Opt", "BurnSafety_Opt" })
                s.Do("click " + option);
            s.Do("click OptionPanel");
            Assert.False(s.Active("Option_Panel"));

            s.Do("quit");
            s.Start();
            var game = s.Play();
            Assert.Equal("ko 44", s.Label("Option_Panel/BGM_Label"));
            Assert.Equal("ko 46", s.Label("Option_Panel/SoundEffect_Label"));
            Assert.Equal("ko 48", s.Label("Option_Panel/Frame_Label"));
            Assert.Equal("ko 50", s.Label("Option_Panel/HouseName_Label"));
            Assert.Equal("ko 51", s.Label("Option_Panel/BurnSafetyName_Label"));
            Assert.True(game.BGM.mute);
            // Frame off means 30 frames a second, and house names off hides the house label.
            Assert.Equal(30, Application.targetFrameRate);
            Assert.False(s.Active("HouseMini/HouseMini_1/HouseMini_Label"));
        }
    }

    [Fact]
    public void BurnSafetyComesAfter900UntouchedDaysOnlyWhenOnAndATapRestartsTheCount()
    {
        using (var s = new Session())
        {
            var game = s.PlayPastIntro();
            // 898 leaves two days to the limit, which 2.5 seconds of play passes; closing the
            // popup resets the count to 0.
            SetTouchDays(s, game, 898);
            s.Do("wait 2.5");
            Assert.True(s.Active("BurnSafety_Panel"));
            s.Do("click BurnSafety");
            Assert.False(s.Active("BurnSafety_Panel"));
            Assert.Equal(0, s.Field<int>(game, "TouchDayCount"));

            SetTouchDays(s, game, 898);
            // Two guide clicks count as taps and restart the count, so the same wait shows no
            // popup.
            s.Do("click GameGuidePanel");
            s.Do("click GameGuidePanel");
            s.Do("wait 2.5");
            Assert.False(s.Active("BurnSafety_Panel"));

            s.Do("click OptionPanel");
            // With the option off, the popup stays hidden even past the limit.
            s.Do("click BurnSafety_Opt");
            s.Do("click OptionPanel");
            SetTouchDays(s, game, 898);
            s.Do("wait 2.5");
            Assert.False(s.Active("BurnSafety_Panel"));
        }
    }

    [Fact]
    public void GuideCreditsStoryBookAndHomePage()
    {
        using (var s = new Session())
        {
            s.PlayPastIntro();
            s.Do("click GameGuidePanel");
            Assert.Equal("ko 40", s.Label("GameGuide_Panel/Title_Label"));
            s.Do("click GameGuidePanel");
            Assert.False(s.Active("GameGuide_Panel"));

            s.Do("click OptionPanel");
            s.Do("click Crediet");
            Assert.Equal("ko 4274", s.Label("Option_Panel/Credit_BG/Label"));
            s.Do("click OptionPanel");

            s.Do("click StoryMode_Open");
            // The story book pauses the game while open, and the first story of page 1 is locked
            // on a new game.
            Assert.Equal(0f, s.Field<float>(s.Game, "TimeScaleFactor"));
            Assert.True(s.Active("StoryMode_Panel/Page_1/StoryBox_1/Story_1/Lock"));
            // Four right clicks from page 1 stop at page 4, the last, whose right button is
            // hidden.
            for (int i = 0; i < 4; i++) s.Do("click StoryMode_Right_Page");
            Assert.Equal("4", s.Label("StoryMode_Panel/PageSelect/PageNum_Label"));
            Assert.False(s.Active("StoryMode_Panel/PageSelect/Right_Button"));
            s.Do("click StoryMode_Left_Page");
            Assert.Equal("3", s.Label("StoryMode_Panel/PageSelect/PageNum_Label"));
            Assert.True(s.Active("StoryMode_Panel/Page_3"));
            Assert.False(s.Active("StoryMode_Panel/Page_4"));
            s.Do("click StoryMode_Open");
            Assert.Equal(1f, s.Field<float>(s.Game, "TimeScaleFactor"));

            s.Do("click HomePage");
            // The link shows up as an '[open url]' line in the session output.
            Assert.Contains("[open url] http", s.Output.ToString());
        }
    }

    [Fact]
    public void JapaneseOptionsOfferTheJapaneseHomePage()
    {
        using (var s = new Session("ja-JP"))
        {
            s.PlayPastIntro();
            s.Do("click OptionPanel");
            // A ja-JP session shows only the Japanese home-page button.
            Assert.True(s.Active("Option_Panel/HomePageButton_JP"));
            Assert.False(s.Active("Option_Panel/HomePageButton"));
            s.Do("click HomePage_JP");
            Assert.Contains("[open url] http", s.Output.ToString());
        }
    }
}
