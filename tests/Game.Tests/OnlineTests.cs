// Jobs 12, 20, 21, 22: boosts tab, sign-in and cloud save on the GameServer stand-in, gem shop, offerwall.
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Purchasing;
using Newtonsoft.Json;
using Xunit;

/// <summary>The GameServer stand-in on a free port of 127.0.0.1, started on first use; every test's HTTP goes to it.</summary>
static class GameServer
{
    /// <summary>
    /// A new folder per test run is the server's data folder; the ban test writes banned.txt into
    /// it, and the exit handler deletes it.
    /// </summary>
    public static readonly string Folder = Path.Combine(Path.GetTempPath(), "game-server-" + Guid.NewGuid().ToString("N"));
    static int port;
    static Process process;

    [ModuleInitializer]
    internal static void PointTheServerAddressHere()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + port);
    }

    /// <summary>
    /// Only the first call launches the server, through the dotnet host running the tests
    /// (DOTNET_HOST_PATH, else dotnet on the path), with the port and folder as arguments.
    /// </summary>
    public static void Start()
    {
        if (process != null) return;
        process = Process.Start(new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
        {
            ArgumentList = { Path.Combine(AppContext.BaseDirectory, "GameServer.dll"), port.ToString(), Folder },
            RedirectStandardOutput = true,
        });
        // Kills the server and deletes its folder when the test process exits.
        AppDomain.CurrentDomain.ProcessExit += (sender, e) => { process.Kill(); Directory.Delete(Folder, true); };
        // Waits for the server's first output line, then polls the port up to 100 times at 100 ms,
        // about 10 seconds, and returns on the first connection; it also returns if none succeeds.
        process.StandardOutput.ReadLine();
        for (int i = 0; i < 100; i++)
            try { new TcpClient("127.0.0.1", port).Dispose(); return; } catch (SocketException) { System.Threading.Thread.Sleep(100); }
    }
}

public class OnlineTests
{
    /// <summary>
    /// PLAYER_ID is set after the Session is created and before Play signs in with it, as the GID
    /// label check shows.
    /// </summary>
    static Session Begin(string uid)
    {
        GameServer.Start();
        var session = new Session();
        Environment.SetEnvironmentVariable("PLAYER_ID", uid);
        return session;
    }

    [Fact]
    public void SignOutAndInThenCloudSaveToSlots2And3AndLoadSlot3BackOnAnotherDevice()
    {
        // A new uid per test keeps saves and ban entries apart on the one server that all tests
        // share.
        string uid = Guid.NewGuid().ToString("N");
        using (var s = Begin(uid))
        {
            var game = s.Play();
            Assert.True(game.bLogin);
            s.Do("click ClickEvent");
            Assert.False(game.bLogin || Social.localUser.authenticated);
            s.Do("click ServerSave_Panel_Open");
            Assert.True(game.bLogin);
            Assert.Equal("ko 55 " + uid, s.Label("ServerSave_Panel/GID_Label"));
            // One work tap makes the saved game differ from a new one; 'wait 0.1' gives the HTTP
            // reply time to arrive before its message is read.
            s.Do("click TouchWorkButtonClick");
            s.Do("click SeverSave 2");
            s.Do("click SeverSave_Btn");
            s.Do("wait 0.1");
            Assert.Equal("ko 3699", s.Label("SystemMessageText"));
            Assert.False(s.Active("IdStop_Panel"));
        }
        // A second Session with the same uid acts as another device: slot 1 was never saved, and
        // loading it leaves cash at 0.
        using (var s = Begin(uid))
        {
            s.Play();
            s.Do("click ServerSave_Panel_Open");
            s.Do("wait 0.1");
            Assert.Equal("ko 3698", s.Label("ServerSave_Panel/Save_1/Date_Label"));
            Assert.True(DateTime.TryParse(s.Label("ServerSave_Panel/Save_2/Date_Label"), out _));
            Assert.True(DateTime.TryParse(s.Label("ServerSave_Panel/Save_3/Date_Label"), out _));
            s.Do("set ServerSave_Panel/Save_1/LoadButton/Index 1");
            s.Do("click SeverLoad ServerSave_Panel/Save_1/LoadButton");
            s.Do("wait 0.1");
            Assert.Equal("ko 3698", s.Label("SystemMessageText"));
            Assert.Equal(0m, s.Data.TotalMoney);
            // Loading slot 3 returns to the start scene; the next Play shows 20000, the pay for
            // the one work tap (100 taps give 2,000,000 in PlaySceneTests).
            s.Do("set ServerSave_Panel/Save_3/LoadButton/Index 3");
            s.Do("click SeverLoad ServerSave_Panel/Save_3/LoadButton");
            s.Do("wait 0.1");
            Assert.Equal("start", Engine.SceneName);
            Assert.Equal(20000m, s.Play().gamedata.TotalMoney);
        }
    }

    [Fact]
    public void AUidOnTheServersBanListIsStopped()
    {
        string uid = Guid.NewGuid().ToString("N");
        using (var s = Begin(uid))
        {
            // Listing the uid in banned.txt before Play makes opening the save panel show
            // IdStop_Panel and store BanKey 1.
            File.AppendAllText(Path.Combine(GameServer.Folder, "banned.txt"), uid + "\n");
            s.Play();
            s.Do("click ServerSave_Panel_Open");
            s.Do("wait 0.1");
            Assert.True(s.Active("IdStop_Panel"));
            Assert.Equal(1, PlayerPrefs.GetInt("BanKey"));
        }
    }

    [Fact]
    public void GemShopPurchaseIsUnpaidAndAReportedReceiptIsRefusedByTheServerCheck()
    {
        using (var s = Begin(Guid.NewGuid().ToString("N")))
        {
            s.Play();
            s.Do("click GemShop");
            Assert.Equal("ko 918", s.Label("GemShop_Panel/Title_Label"));
            // The store button alone adds no gems; the count stays at the starting 7.
            s.Do("click BuyConsumable_5");
            s.Do("wait 0.1");
            Assert.Equal(7, s.Data.gem);
            // Builds a receipt whose payload holds the json and signature; an empty signature is
            // refused at once, a non-empty one only after the server replies, and gems stay at 7
            // both times.
            string Receipt(string signature) => JsonConvert.SerializeObject(new { Store = "GooglePlay", TransactionID = "t1",
                Payload = JsonConvert.SerializeObject(new { json = "{\"developerPayload\":\"p\"}", signature }) });
            StoreController.Current.ReportPurchase("gem.5", Receipt(""));
            Assert.Equal("ko 3707", s.Label("SystemMessageText"));
            StoreController.Current.ReportPurchase("gem.5", Receipt("signed"));
            s.Do("wait 0.1");
            Assert.Equal("ko 3703", s.Label("SystemMessageText"));
            Assert.Equal(7, s.Data.gem);
        }
    }

    [Fact]
    public void BoostsTabGemBoxWithItsCooldownPartTimerAndSpeedUp()
    {
        using (var s = Begin(Guid.NewGuid().ToString("N")))
        {
            var game = s.PlayPastIntro();
            s.Do("click TabButton_4");
            Assert.Equal("7 ko 8", s.Label("Tab4_Panel/AddGrid/Gem_Label"));
            // The gem box adds 1 to 5 gems and the message starts with the gain; opened again at
            // once, it is refused.
            s.Do("click GemGet_Btn");
            s.Do("click ConfirmBTN2_ConfirmBtn");
            int gems = s.Data.gem;
            Assert.InRange(gems, 8, 12);
            Assert.Equal((gems - 7) + "ko 3714", s.Label("SystemMessageText"));
            s.Do("click GemGet_Btn");
            s.Do("click ConfirmBTN2_ConfirmBtn");
            Assert.Equal("ko 3749", s.Label("SystemMessageText"));
            // The part-timer and the speed-up, each confirmed in the three-button dialog, cost 3
            // gems together.
            s.Do("click Alba_Btn");
            s.Do("click ConfirmBTN3_ConfirmBtn1");
            s.Do("click SpeedUpMeditation");
            s.Do("click ConfirmBTN3_ConfirmBtn1");
            Assert.Equal(gems - 3, s.Data.gem);
            Assert.False(s.Active("ConfirmBtn3_Panel"));
            decimal money = s.Data.TotalMoney;
            int day = s.Data.Day;
            // Over 2 seconds the part-timer pays 50000 per day passed, no further gems are spent,
            // both icons stay on and time runs at scale 2.
            s.Do("wait 2");
            Assert.Equal(gems, s.Data.gem + 3);
            Assert.Equal(50000m * (s.Data.Day - day), s.Data.TotalMoney - money);
            Assert.True(s.Active("Alba_Icon"));
            Assert.True(s.Active("TimeUp"));
            Assert.Equal(2f, Time.timeScale);
        }
    }

    [Fact]
    public void ARefusedGemVideoLeavesTheNextPopupToItself()
    {
        // Runs without the server; after the refused gem box, the message is reset to '-' so the
        // check shows that the next confirm dialog sets Company to 1 and adds no message.
        using (var s = new Session())
        {
            s.PlayPastIntro();
            s.Do("click GemGet_Btn");
            s.Do("click ConfirmBTN2_ConfirmBtn");
            s.Do("click GemGet_Btn");
            s.Do("click ConfirmBTN2_ConfirmBtn");
            Assert.Equal("ko 3749", s.Label("SystemMessageText"));
            s.Do("set SystemMessageText -");
            s.Do("click LeftCompanyButton");
            s.Do("click ConfirmBTN2_ConfirmBtn");
            Assert.Equal(1, s.Data.Company);
            Assert.Equal("-", s.Label("SystemMessageText"));
        }
    }

    [Fact]
    public void BoostsWithTooFewGemsGiveTheMessageAndSpendNothing()
    {
        using (var s = Begin(Guid.NewGuid().ToString("N")))
        {
            s.PlayPastIntro();
            // With 1 gem both boosts give the same message and spend nothing: SpeedUpMeditation
            // leaves the two-button dialog open and the three-button one closed, and Advertise's
            // second confirm keeps its dialog open.
            s.Data.gem = 1;
            s.Do("click SpeedUpMeditation");
            Assert.Equal("ko 3738", s.Label("SystemMessageText"));
            Assert.True(s.Active("ConfirmBtn2_Panel"));
            Assert.False(s.Active("ConfirmBtn3_Panel"));
            s.Do("click ConfirmBTN2_CancelBtn");
            s.Do("click Advertise");
            s.Do("set SystemMessageText -");
            s.Do("click ConfirmBTN3_ConfirmBtn2");
            Assert.Equal("ko 3738", s.Label("SystemMessageText"));
            Assert.True(s.Active("ConfirmBtn3_Panel"));
            s.Do("click ConfirmBTN3_CancelBtn");
            Assert.False(s.Active("ConfirmBtn3_Panel"));
            Assert.Equal(1, s.Data.gem);
        }
    }

    [Fact]
    public void OfferwallOpensAndReportedPointsBecomeGems()
    {
        using (var s = Begin(Guid.NewGuid().ToString("N")))
        {
            s.Play();
            // Opening the offerwall only writes a line to the output; points are read on resume,
            // so 0 changes nothing, while 5 become 5 gems shown in the message and the plugin's
            // points drop to 0.
            s.Do("click AppangOpen");
            Assert.Contains("[offerwall] open", s.Output.ToString());
            s.Do("click OnApplicationPause false");
            Assert.Equal(7, s.Data.gem);
            Nas.Plugin.Instance.Points = 5;
            s.Do("click OnApplicationPause false");
            Assert.Equal(12, s.Data.gem);
            Assert.Equal("5ko 3695", s.Label("SystemMessageText"));
            Assert.Equal(0, Nas.Plugin.Instance.Points);
        }
    }
}
