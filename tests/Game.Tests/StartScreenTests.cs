/*
 * Checks the start screen: a tip and guide shown after 0.1 s, the start button only after five
 * more seconds, and the device culture choosing the label language and logo.
 */
using UnityEngine;
using Xunit;

public class StartScreenTests
{
    [Fact]
    public void StartScreenShowsTipAndGuideThenTheButtonAndLoadsPlay()
    {
        using (var s = new Session())
        {
            s.Do("wait 0.1");
            // Labels read as a language prefix and a number; the tip's number falls between 1035
            // and 1074.
            int row = int.Parse(s.Label("ScriptLable").Substring(3));
            Assert.InRange(row, 1035, 1074);
            Assert.Equal("ko 1075", s.Label("GuideLable"));
            Assert.False(s.Active("StartBtn"));
            s.Do("wait 5");
            Assert.True(s.Active("StartBtn"));
            Assert.NotNull(s.Play());
            Assert.Equal("play", Engine.SceneName);
            Assert.Null(UnityEngine.Object.FindObjectOfType(typeof(GameStartManager)));
        }
    }

    [Fact]
    public void JapaneseDeviceUsesTheJapaneseColumnAndLogo()
    {
        using (var s = new Session("ja-JP"))
        {
            s.Do("wait 0.1");
            Assert.Equal("ja 1075", s.Label("GuideLable"));
            Assert.StartsWith("ja ", s.Label("ScriptLable"));
            Assert.True(s.Active("Logo_Japan"));
            Assert.False(s.Active("Logo"));
        }
    }
}
