/*
 * Handles cloud saving and Google Play Games sign-in for the game manager. Gamesavefile flattens
 * the game state into one '@'-separated text, and the server callbacks react to the reply codes
 * for saving, loading and a ban check. The two load-date callbacks treat any reply other than the
 * e500x codes as Base64 DES ciphertext: they decrypt it, split it on '@' and show element 364 in a
 * save slot's Date_Label, so they depend on the field order Gamesavefile writes. The GPGS methods
 * share the bLogin flag, and InitializeGPGS must run first so that ClickEvent can toggle between
 * login and logout. TotalAsset computes net worth from the house, company and gamedata state.
 */
using UnityEngine;
using System;
using System.Linq.Expressions;
using System.IO;
using System.Security.Cryptography;
using Nas;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using System.IO.Compression;
using System.Security.Policy;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Security;

// 인트로에서 넘어왔을때 진행되는 스트립츠
public partial class GameManager : Nas.EventHandler, IStoreListener
{
    //데이터 불러올때 동작

    public void OnLoadDateComplete_Date_2(string returnCode)
    {

        // The reply is either one of the e500x status codes or the encoded save itself; e5001
        // leaves the slot label unchanged.
        if (returnCode.CompareTo("e5001") == 0)
        {
        }
        else if (returnCode.CompareTo("e5002") == 0)
        {
            // e5002 and e5003 both show the same TextData[3698] text in slot 2's date label.
            ServerSave_Panel.transform.FindChild("Save_2").FindChild("Date_Label").GetComponent<UILabel>().text = TextData[3698];
        }
        else if (returnCode.CompareTo("e5003") == 0)
        {
            ServerSave_Panel.transform.FindChild("Save_2").FindChild("Date_Label").GetComponent<UILabel>().text = TextData[3698];
        }
        else
        {
            // Any other reply is taken as Base64 text of DES-encrypted save data; invalid Base64
            // makes Convert.FromBase64String throw FormatException, which is not caught here.
            string encodedData = returnCode;
            //Data가져와서 복호
            DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
            // DES needs an 8-byte key, and the same ASCII bytes serve as both key and IV, so they
            // must match what the encrypting side used or FlushFinalBlock typically throws a
            // CryptographicException on bad padding.
            byte[] key = System.Text.Encoding.ASCII.GetBytes("CHANGEME");
            cryptoProvider.Key = key;
            cryptoProvider.IV = key;
            MemoryStream ms = new MemoryStream();
            // In write mode, ciphertext written to cs comes out decrypted into ms.
            CryptoStream cs = new CryptoStream(ms, cryptoProvider.CreateDecryptor(), CryptoStreamMode.Write);
            byte[] inputByte = Convert.FromBase64String(encodedData);
            cs.Write(inputByte, 0, inputByte.Length);
            // FlushFinalBlock processes the last block and strips the padding; without it the tail
            // of the plain text would stay inside the decryptor.
            cs.FlushFinalBlock();
            // The plain text is read back with the platform default encoding and then split on
            // '@', the separator Gamesavefile puts after every field.
            string decodedData = System.Text.Encoding.Default.GetString(ms.GetBuffer());
            byte[] setIDArray = System.Text.Encoding.Default.GetBytes(decodedData);
            string[] gamesave = decodedData.Split('@');
            // Element 364 is zero-based, and if the text has fewer fields this throws
            // IndexOutOfRangeException. Gamesavefile writes the save time after 87 + 9×HouseMax +
            // ItemMax fields, so element 364 is that time only when 9×HouseMax + ItemMax equals
            // 277.
            ServerSave_Panel.transform.FindChild("Save_2").FindChild("Date_Label").GetComponent<UILabel>().text = gamesave[364];
        }
    }

    //데이터 불러올때 동작

    public void OnLoadDateComplete_Date_3(string returnCode)
    {

        // Same flow as the slot-2 handler, but for Save_3: e5001 does nothing, e5002 and e5003
        // show TextData[3698], and anything else is decrypted.
        if (returnCode.CompareTo("e5001") == 0)
        {
        }
        else if (returnCode.CompareTo("e5002") == 0)
        {
            ServerSave_Panel.transform.FindChild("Save_3").FindChild("Date_Label").GetComponent<UILabel>().text = TextData[3698];
        }
        else if (returnCode.CompareTo("e5003") == 0)
        {
            // 데이터가 업슴
            ServerSave_Panel.transform.FindChild("Save_3").FindChild("Date_Label").GetComponent<UILabel>().text = TextData[3698];
        }
        else
        {
            // Decryption repeats the slot-2 steps with the same key bytes, so both slots must be
            // stored under one key.
            string encodedData = returnCode;
            DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
            byte[] key = System.Text.Encoding.ASCII.GetBytes("CHANGEME");
            cryptoProvider.Key = key;
            cryptoProvider.IV = key;
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, cryptoProvider.CreateDecryptor(), CryptoStreamMode.Write);
            byte[] inputByte = Convert.FromBase64String(encodedData);
            cs.Write(inputByte, 0, inputByte.Length);
            cs.FlushFinalBlock();
            string decodedData = System.Text.Encoding.Default.GetString(ms.GetBuffer());
            byte[] setIDArray = System.Text.Encoding.Default.GetBytes(decodedData);

            string[] gamesave = decodedData.Split('@');
            // Reads the same zero-based element 364 as slot 2, so both handlers must change
            // together if Gamesavefile's field order changes.
            ServerSave_Panel.transform.FindChild("Save_3").FindChild("Date_Label").GetComponent<UILabel>().text = gamesave[364];
        }
    }

    //데이터 저장하면 동작
    public void OnSaveDateComplete(string returnCode)
    {

        // e0000 is the only success code; every other reply shows the failure text TextData[3700].
        if (returnCode.CompareTo("e0000") == 0)
        {
            // 서버 저장 성공
            SystemMessage(TextData[3699]);
            // Only the slot-3 label is refreshed, and only while the panel is open. It shows the
            // local clock time, not a time sent back by the server.
            if (ServerSave_Panel.activeSelf && slotIdx == "3")
            {
                ServerSave_Panel.transform.FindChild("Save_3").FindChild("Date_Label").GetComponent<UILabel>().text = System.DateTime.Now.ToString();
            }
        }
        else
        {
            //저장 실패
            SystemMessage(TextData[3700]);
        }
    }

    //데이터 저장하면 동작
    public void OnSavePaymentDateComplete(string returnCode)
    {
        if (returnCode.CompareTo("e0000") == 0)
        {
        }
    }

    private void OnCheckBanUser(string returnCode)
    {

        // Here e0000 means the user is banned: the flag is stored in PlayerPrefs so it persists
        // across runs, then IdStop is called. Any other code leaves play untouched.
        if (returnCode.CompareTo("e0000") == 0)
        {
            PlayerPrefs.SetInt("BanKey", 1);
            IdStop();
        }
        else
        {
        }
    }


    /// <summary>
    /// Net worth as a decimal: the value of held buildings plus fully acquired companies, minus the
    /// loan, plus cash. Example: houses with Num 2 at Price 100 and Num 1 at Price 50 give 250. One
    /// company with MAPer 100 and TotalPrice 1000 makes 1250. With Loan 300 and TotalMoney 50 the
    /// result is 1250 - 300 + 50 = 1000.
    /// </summary>
    private decimal TotalAsset()
    {
        // 총 자산 계산
        decimal HouseAsset = new decimal(0);

        int EmptyHouse = 0;
        // house is indexed from 1 to HouseMax inclusive, so element 0 is never read and the array
        // needs at least HouseMax + 1 slots.
        for (int i = 1; i <= HouseMax; i++)
        {
            HouseAsset += house[i].Num * house[i].Price;
            EmptyHouse += house[i].HouseEmpty;
        }


        // 회사
        for (int i = 1; i <= CompanyMax; i++)
        {
            // A company counts only once MAPer reaches 100; at 99 it adds nothing.
            if (company[i].MAPer >= 100)
            {
                HouseAsset += company[i].TotalPrice;
            }
        }


        // Loan and cash are applied after all holdings, so a large loan can make the result
        // negative.
        HouseAsset = HouseAsset - gamedata.Loan + gamedata.TotalMoney;

        return HouseAsset;
    }
    //구글
    public void InitializeGPGS()
    {
        // Marks the player as signed out before configuring; EnableSavedGames turns on the
        // saved-games API in the configuration.
        bLogin = false;
        // PlayGamesClientConfiguration 객체를 생성 (이때,Builder를 사용)
        PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder()
        .EnableSavedGames().Build();
        // Configuration을 셋팅하여 로그인에 활용
        PlayGamesPlatform.InitializeInstance(config);
        // Activate makes PlayGamesPlatform the Social.Active platform, which LogoutGPGS relies on
        // when it casts Social.Active.
        PlayGamesPlatform.Activate();
    }

    /// <summary>
    /// Authentication is asynchronous, so bLogin is set later by LoginCallBackGPGS, not by this
    /// call, unless the user is already authenticated.
    /// </summary>
    public void LoginGPGS()
    {
        if (Social.localUser.authenticated == false)
        {
            Social.localUser.Authenticate(this.LoginCallBackGPGS);
        }
        else
        {
            bLogin = true;
        }

    }

    /// <summary>
    /// Signs out only if authenticated; otherwise bLogin is left as it is.
    /// </summary>
    public void LogoutGPGS()
    {

        if (Social.localUser.authenticated == true)
        {
            ((PlayGamesPlatform)Social.Active).SignOut();
            bLogin = false;
        }
    }

    /// <summary>
    /// Toggles sign-in from the cached bLogin flag rather than Social.localUser.authenticated, so
    /// the flag must match the real state for the toggle to pick the right action.
    /// </summary>
    public void ClickEvent()
    { 
        if (bLogin == false)
        {
            LoginGPGS();
        }
        else
        {
            LogoutGPGS();
        }
    }
    /// <summary>
    /// Receives the result of Authenticate; false leaves the player signed out.
    /// </summary>
    public void LoginCallBackGPGS(bool result)
    {
        bLogin = result;
    }
    /// <summary>
    /// Returns null when not authenticated, so callers must handle null.
    /// </summary>
    public string GetNameGPGS()
    {
        if (Social.localUser.authenticated == true)
        {
            return Social.localUser.userName;
        }
        return null;
    }

    /// <summary>
    /// Builds the save as one string with '@' after every field, so the result ends with '@' and a
    /// split on '@' yields a trailing empty element. Position is the only key: readers index the
    /// split by field number. Inserting or reordering a field shifts every later index, while
    /// appending just before the closing marker keeps earlier ones in place.
    /// </summary>
    private string Gamesavefile()
    {
        int i;
        //1
        string savefile = string.Empty;
        // The first 26 fields are global values from gamedata and a few timers, numbered 1 to 26
        // in the comments.
        savefile += gamedata.TotalMoney.ToString()  + "@";
        //2
        savefile += gamedata.Reputation.ToString() + "@";
        //3
        savefile += gamedata.ReputationGrade.ToString() + "@";
        //4
        savefile += gamedata.eventStep.ToString() + "@";
        //5
        savefile += gamedata.Day.ToString() + "@";
        //6
        savefile += gamedata.Month.ToString() + "@";
        //7
        savefile += gamedata.Age.ToString() + "@";
        //8
        savefile += gamedata.WorkMonthMoney.ToString() + "@";
        //9
        savefile += gamedata.Manager.ToString() + "@";
        //10
        savefile += gamedata.HouseMaxNum.ToString() + "@";
        //11
        savefile += gamedata.Company.ToString() + "@";
        //12
        savefile += gamedata.ItemGet.ToString() + "@";
        //13
        savefile += gamedata.Donation.ToString() + "@";
        //14
        savefile += gamedata.gem.ToString() + "@";
        //15
        savefile += gamedata.ResetAssetGrade.ToString() + "@";
        //16
        savefile += gamedata.ResetHouseBonus.ToString() + "@";
        //17
        savefile += gamedata.ResetOn.ToString() + "@";
        //18
        savefile += AlbaDay.ToString() + "@";
        //19
        savefile += AdvertiseHouseTime.ToString() + "@";
        //20
        savefile += SpeedDay.ToString() + "@";
        //21
        savefile += GemGetCoolTime.ToString() + "@";
        //22 대신 시즌 넘어갔는지 상태값 저장
        savefile += gamedata.leftCompanyYear.ToString() + "@";
        //23
        savefile += gamedata.asset40.ToString() + "@";
        //24
        savefile += gamedata.asset60.ToString() + "@";
        //25
        savefile += gamedata.asset80.ToString() + "@";
        //26
        savefile += gamedata.asset100.ToString() + "@";

        //# NPC
        //# 99
        savefile += npc_99.eventStep.ToString() + "@";
        //# 98
        savefile += npc_98.eventStep.ToString() + "@";
        //# 1
        savefile += npc_1.eventStep.ToString() + "@";
        savefile += npc_1.feeling.ToString() + "@";
        savefile += npc_1.secretary.ToString() + "@";
        savefile += npc_1.representNum.ToString() + "@";
        savefile += npc_1.GemOpen_1.ToString() + "@";
        savefile += npc_1.GemOpen_2.ToString() + "@";
        savefile += npc_1.GemOpen_3.ToString() + "@";
        savefile += npc_1.GemOpen_4.ToString() + "@";
        //# 3
        savefile += npc_3.eventStep.ToString() + "@";
        savefile += npc_3.feeling.ToString() + "@";
        savefile += npc_3.secretary.ToString() + "@";
        savefile += npc_3.representNum.ToString() + "@";
        savefile += npc_3.GemOpen_1.ToString() + "@";
        savefile += npc_3.GemOpen_2.ToString() + "@";
        savefile += npc_3.GemOpen_3.ToString() + "@";
        savefile += npc_3.GemOpen_4.ToString() + "@";
        //# 4
        savefile += npc_4.eventStep.ToString() + "@";
        savefile += npc_4.feeling.ToString() + "@";
        savefile += npc_4.secretary.ToString() + "@";
        savefile += npc_4.representNum.ToString() + "@";
        savefile += npc_4.GemOpen_1.ToString() + "@";
        savefile += npc_4.GemOpen_2.ToString() + "@";
        savefile += npc_4.GemOpen_3.ToString() + "@";
        savefile += npc_4.GemOpen_4.ToString() + "@";
        //# 9
        savefile += npc_9.eventStep.ToString() + "@";
        savefile += npc_9.feeling.ToString() + "@";
        savefile += npc_9.secretary.ToString() + "@";
        savefile += npc_9.representNum.ToString() + "@";
        savefile += npc_9.GemOpen_1.ToString() + "@";
        savefile += npc_9.GemOpen_2.ToString() + "@";
        savefile += npc_9.GemOpen_3.ToString() + "@";
        savefile += npc_9.GemOpen_4.ToString() + "@";
        //# 11
        savefile += npc_11.eventStep.ToString() + "@";
        savefile += npc_11.feeling.ToString() + "@";
        // npc_11 writes only three fields here; its remaining fields are written further down,
        // after npc_5.
        savefile += npc_11.secretary.ToString() + "@";
        //# 12
        savefile += npc_12.eventStep.ToString() + "@";
        savefile += npc_12.feeling.ToString() + "@";
        savefile += npc_12.secretary.ToString() + "@";
        savefile += npc_12.representNum.ToString() + "@";
        savefile += npc_12.GemOpen_1.ToString() + "@";
        savefile += npc_12.GemOpen_2.ToString() + "@";
        savefile += npc_12.GemOpen_3.ToString() + "@";
        savefile += npc_12.GemOpen_4.ToString() + "@";
        //# 13
        savefile += npc_13.eventStep.ToString() + "@";
        savefile += npc_13.feeling.ToString() + "@";
        savefile += npc_13.secretary.ToString() + "@";
        savefile += npc_13.representNum.ToString() + "@";
        savefile += npc_13.GemOpen_1.ToString() + "@";
        savefile += npc_13.GemOpen_2.ToString() + "@";
        savefile += npc_13.GemOpen_3.ToString() + "@";
        savefile += npc_13.GemOpen_4.ToString() + "@";
        //# 건물                
        for (i = 1; i <= HouseMax; i++)
        {
            // Each house writes nine fields in this fixed order, so the house block is 9 ×
            // HouseMax fields long.
            savefile += house[i].Num.ToString() + "@"; //건물
            savefile += house[i].HouseRepair.ToString() + "@"; //수리
            savefile += house[i].HouseRepairMonth.ToString() + "@"; //수리개월
            savefile += house[i].HouseEmpty.ToString() + "@"; //공실
            savefile += house[i].HouseEmptyCount.ToString() + "@"; //공실개월
            savefile += house[i].HouseRate.ToString() + "@"; //입찰
            savefile += house[i].CooltimeNow.ToString() + "@"; //임대
            // HouseDay values are joined with ',' into a single field, so the list never adds
            // extra '@'-separated fields.
            string returnHouseDay = string.Empty;
            for (int j = 0; j < house[i].HouseDay.Length; j++)
            {
                returnHouseDay += house[i].HouseDay[j];
                if (j < returnHouseDay.Length)
                {
                    returnHouseDay += ",";
                }
            }
            savefile += returnHouseDay + "@";
            // Only the number of loan entries is saved, not their amounts.
            savefile += house[i].HouseLoanMoney.Count.ToString() + "@"; //대출상환
        }
        //# 아이탬
        for (i = 1; i <= ItemMax; i++)
        {
            if (i == ItemMax)
            {
                savefile += item[i].itemNum.ToString() + "@";
            }
            else
            {
                savefile += item[i].itemNum.ToString() + "@";
            }
        }
        //# 2
        savefile += npc_2.eventStep.ToString() + "@";
        savefile += npc_2.feeling.ToString() + "@";
        savefile += npc_2.secretary.ToString() + "@";
        savefile += npc_2.representNum.ToString() + "@";
        savefile += npc_2.GemOpen_1.ToString() + "@";
        savefile += npc_2.GemOpen_2.ToString() + "@";
        savefile += npc_2.GemOpen_3.ToString() + "@";
        // Right after npc_2's last field comes the save time from the local clock. Counting 79
        // fields before the houses, 9 per house, one per item and npc_2's 8, it lands at
        // zero-based index 87 + 9×HouseMax + ItemMax.
        savefile += npc_2.GemOpen_4.ToString() + "@";
        //저장한 시간 스텁		
        savefile += System.DateTime.Now + "@";

        //NPC 등급
        savefile += npc_1.Grade.ToString() + "@";
        // Grades are written here for seven NPCs in this order; npc_11 and the NPCs added later
        // write their grade in their own blocks further on.
        savefile += npc_2.Grade.ToString() + "@";
        savefile += npc_3.Grade.ToString() + "@";
        savefile += npc_4.Grade.ToString() + "@";
        savefile += npc_9.Grade.ToString() + "@";
        savefile += npc_12.Grade.ToString() + "@";
        savefile += npc_13.Grade.ToString() + "@";
        //밖으로
        savefile += gamedata.ResetSecre.ToString() + "@";
        //NPC별 직책
        savefile += npc_1.WorkPosition.ToString() + "@";
        savefile += npc_3.WorkPosition.ToString() + "@";
        savefile += npc_4.WorkPosition.ToString() + "@";
        savefile += npc_9.WorkPosition.ToString() + "@";
        savefile += npc_12.WorkPosition.ToString() + "@";
        savefile += npc_13.WorkPosition.ToString() + "@";
        //#회사 3개 2015넷 추가
        for (i = 1; i <= CompanyMax; i++)
        {
            // Four fields per company for 1..CompanyMax; each company's eventStep follows later in
            // a separate loop.
            savefile += company[i].MAPer.ToString() + "@";
            savefile += company[i].CompanyRate.ToString() + "@";
            savefile += company[i].InvestLevel.ToString() + "@";
            savefile += company[i].CompanyOpen.ToString() + "@";
        }
        //# 5
        savefile += npc_5.eventStep.ToString() + "@";
        savefile += npc_5.feeling.ToString() + "@";
        savefile += npc_5.secretary.ToString() + "@";
        savefile += npc_5.representNum.ToString() + "@";
        savefile += npc_5.GemOpen_1.ToString() + "@";
        savefile += npc_5.GemOpen_2.ToString() + "@";
        savefile += npc_5.GemOpen_3.ToString() + "@";
        savefile += npc_5.GemOpen_4.ToString() + "@";
        //# NPC별 직책
        savefile += npc_5.Grade.ToString() + "@";
        savefile += npc_5.WorkPosition.ToString() + "@";
        //# 11
        savefile += npc_11.representNum.ToString() + "@";
        savefile += npc_11.GemOpen_1.ToString() + "@";
        savefile += npc_11.GemOpen_2.ToString() + "@";
        savefile += npc_11.GemOpen_3.ToString() + "@";
        savefile += npc_11.GemOpen_4.ToString() + "@";
        //NPC별 직책
        savefile += npc_11.Grade.ToString() + "@";
        //# 96
        savefile += npc_96.eventStep.ToString() + "@";
        savefile += npc_96.feeling.ToString() + "@";
        savefile += npc_96.secretary.ToString() + "@";
        savefile += npc_96.representNum.ToString() + "@";
        savefile += npc_96.GemOpen_1.ToString() + "@";
        savefile += npc_96.GemOpen_2.ToString() + "@";
        savefile += npc_96.GemOpen_3.ToString() + "@";
        savefile += npc_96.GemOpen_4.ToString() + "@";
        //NPC별 직책
        savefile += npc_96.Grade.ToString() + "@";
        savefile += npc_96.WorkPosition.ToString() + "@";
        //# 8
        savefile += npc_8.eventStep.ToString() + "@";
        savefile += npc_8.feeling.ToString() + "@";
        savefile += npc_8.secretary.ToString() + "@";
        savefile += npc_8.representNum.ToString() + "@";
        savefile += npc_8.GemOpen_1.ToString() + "@";
        savefile += npc_8.GemOpen_2.ToString() + "@";
        savefile += npc_8.GemOpen_3.ToString() + "@";
        savefile += npc_8.GemOpen_4.ToString() + "@";
        //NPC별 직책
        savefile += npc_8.Grade.ToString() + "@";
        savefile += npc_8.WorkPosition.ToString() + "@";
        //회사
        for (i = 1; i <= CompanyMax; i++)
        {
            savefile += company[i].eventStep.ToString() + "@";
        }
        //# 23
        savefile += npc_23.eventStep.ToString() + "@";
        savefile += npc_23.feeling.ToString() + "@";
        savefile += npc_23.secretary.ToString() + "@";
        savefile += npc_23.representNum.ToString() + "@";
        savefile += npc_23.GemOpen_1.ToString() + "@";
        savefile += npc_23.GemOpen_2.ToString() + "@";
        savefile += npc_23.GemOpen_3.ToString() + "@";
        savefile += npc_23.GemOpen_4.ToString() + "@";
        //NPC별 직책
        savefile += npc_23.Grade.ToString() + "@";
        savefile += npc_23.WorkPosition.ToString() + "@";
        //# 연합
        for (i = 1; i <= 20; i++)
        {
            // Countries are saved in blocks of 20 (1–20 here, then 21–40, 41–60, 61–80 and
            // 81–100). Each block is followed by its 120-city block, from 1–120 here up to
            // 481–600, with four fields per country and two per city.
            savefile += country[i].LandCooltimeNow.ToString() + "@";
            savefile += country[i].EstateCooltimeNow.ToString() + "@";
            savefile += country[i].Open.ToString() + "@";
            savefile += country[i].EstateBuyNum.ToString() + "@";
        }
        //# 땅정보 
        for (i = 1; i <= 120; i++)
        {
            savefile += city[i].CityLandBuy.ToString() + "@";
            savefile += city[i].CityLandPriceRate.ToString() + "@";
        }
        //Gold
        savefile += gamedata.gold.ToString() + "@";
        savefile += AllianceGetNum.ToString() + "@";
        //동남아
        for (i = 21; i <= 40; i++)
        {
            savefile += country[i].LandCooltimeNow.ToString() + "@";
            savefile += country[i].EstateCooltimeNow.ToString() + "@";
            savefile += country[i].Open.ToString() + "@";
            savefile += country[i].EstateBuyNum.ToString() + "@";
        }
        //# 땅정보 
        for (i = 121; i <= 240; i++)
        {
            savefile += city[i].CityLandBuy.ToString() + "@";
            savefile += city[i].CityLandPriceRate.ToString() + "@";
        }
        // # 25
        savefile += npc_25.eventStep.ToString() + "@";
        savefile += npc_25.feeling.ToString() + "@";
        savefile += npc_25.secretary.ToString() + "@";
        savefile += npc_25.representNum.ToString() + "@";
        savefile += npc_25.GemOpen_1.ToString() + "@";
        savefile += npc_25.GemOpen_2.ToString() + "@";
        savefile += npc_25.GemOpen_3.ToString() + "@";
        savefile += npc_25.GemOpen_4.ToString() + "@";
        //NPC별 직책
        savefile += npc_25.Grade.ToString() + "@";
        savefile += npc_25.WorkPosition.ToString() + "@";
        //건물 새로추가
        for (i = 1; i <= HouseMax; i++)
        {
            // CooltimeOn sits in its own block apart from the other house fields, one field per
            // house from 1 to HouseMax.
            savefile += house[i].CooltimeOn.ToString() + "@"; //건물방매 새로추가
        }
        //# 동유럽
        for (i = 41; i <= 60; i++)
        {
            savefile += country[i].LandCooltimeNow.ToString() + "@";
            savefile += country[i].EstateCooltimeNow.ToString() + "@";
            savefile += country[i].Open.ToString() + "@";
            savefile += country[i].EstateBuyNum.ToString() + "@";
        }
        //# 땅정보 
        for (i = 241; i <= 360; i++)
        {
            savefile += city[i].CityLandBuy.ToString() + "@";
            savefile += city[i].CityLandPriceRate.ToString() + "@";
        }
        // # 27
        savefile += npc_27.eventStep.ToString() + "@";
        savefile += npc_27.feeling.ToString() + "@";
        savefile += npc_27.secretary.ToString() + "@";
        savefile += npc_27.representNum.ToString() + "@";
        savefile += npc_27.GemOpen_1.ToString() + "@";
        savefile += npc_27.GemOpen_2.ToString() + "@";
        savefile += npc_27.GemOpen_3.ToString() + "@";
        savefile += npc_27.GemOpen_4.ToString() + "@";
        //NPC별 직책
        savefile += npc_27.Grade.ToString() + "@";
        savefile += npc_27.WorkPosition.ToString() + "@";
        //# 서아시아
        for (i = 61; i <= 80; i++)
        {
            savefile += country[i].LandCooltimeNow.ToString() + "@";
            savefile += country[i].EstateCooltimeNow.ToString() + "@";
            savefile += country[i].Open.ToString() + "@";
            savefile += country[i].EstateBuyNum.ToString() + "@";
        }
        //# 땅정보 
        for (i = 361; i <= 480; i++)
        {
            savefile += city[i].CityLandBuy.ToString() + "@";
            savefile += city[i].CityLandPriceRate.ToString() + "@";
        }
        //자동땅매입추가
        for (i = 1; i <= 80; i++)
        {
            // Auto-buy settings for countries 1–80 are written together here; string concatenation
            // converts the values to text.
            savefile += country[i].LandAutoBuy + "@";
            savefile += country[i].LandAutoBuyStop + "@";
        }

        savefile += GemGetCoolTimePlus.ToString() + "@";
        // # 28
        savefile += npc_28.eventStep.ToString() + "@";
        savefile += npc_28.feeling.ToString() + "@";
        savefile += npc_28.secretary.ToString() + "@";
        savefile += npc_28.representNum.ToString() + "@";
        savefile += npc_28.GemOpen_1.ToString() + "@";
        savefile += npc_28.GemOpen_2.ToString() + "@";
        savefile += npc_28.GemOpen_3.ToString() + "@";
        savefile += npc_28.GemOpen_4.ToString() + "@";
        //NPC별 직책
        savefile += npc_28.Grade.ToString() + "@";
        savefile += npc_28.WorkPosition.ToString() + "@";
        //# 서유럽
        for (i = 81; i <= 100; i++)
        {
            savefile += country[i].LandCooltimeNow.ToString() + "@";
            savefile += country[i].EstateCooltimeNow.ToString() + "@";
            savefile += country[i].Open.ToString() + "@";
            savefile += country[i].EstateBuyNum.ToString() + "@";
            // From country 81 on, the two auto-buy fields sit inside each country's record, making
            // six fields per country in this block.
            savefile += country[i].LandAutoBuy + "@";
            savefile += country[i].LandAutoBuyStop + "@";
        }
        //# 땅정보 
        for (i = 481; i <= 600; i++)
        {
            savefile += city[i].CityLandBuy.ToString() + "@";
            savefile += city[i].CityLandPriceRate.ToString() + "@";
        }

        //버전충돌 메세지로 인한 세이브 데이터 추가
        savefile += "86" + "@";

        // Appends nothing; the string already ends with the '@' after the closing "86" field.
        savefile += "";

        return savefile;
    }
}
