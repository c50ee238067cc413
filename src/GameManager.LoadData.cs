/*
 * Restores a saved game from Unity's PlayerPrefs, plus EncryptedPlayerPrefs for some NPCs, into
 * the GameManager's in-memory state, then brings the interface in line with it. LoadData reads
 * scalar values into gamedata and the NPC fields. Some keys that do not exist yet are first
 * written with the current in-memory values, so the reads that follow return those values instead
 * of zero. It then walks the house, company, country, city and item arrays from index 1 up to
 * their max counts and derives house prices from stored rate offsets. It calls the GameManager
 * methods that work on this data only after that data is loaded, and it ends by showing or hiding
 * buttons, mini icons and labels and applying the sound, frame and name options.
 */
using System;
using UnityEngine;
using UnityEngine.Purchasing;

public partial class GameManager : Nas.EventHandler, IStoreListener
{
    /// <summary>
    /// Needs the npc, house, company, country, city and item objects and every UI reference to
    /// exist before it is called, since each step writes into them or reads their children
    /// directly.
    /// </summary>
    private void LoadData()
    {
        // PlayerPrefs has no decimal type, so large money values are stored as text and parsed
        // with Convert.ToDecimal in the current culture; the key must hold decimal text written
        // the same way.
        gamedata.TotalMoney = Convert.ToDecimal(PlayerPrefs.GetString("totalMoney"));

        // The int "Reputation" key is merged into the string-backed ulong value: its absolute
        // value is added to gamedata.Reputation and the int key is then zeroed.
        int tempRep = PlayerPrefs.GetInt("Reputation");
        if (tempRep < 0)
        {
            // A negative stored value counts as positive, so -300 becomes 300.
            tempRep *= -1;
        }
        if (tempRep > 0)
        {
            PlayerPrefs.SetString("ReputationS", "0");
            // With gamedata.Reputation at 500 in memory and the int key at 300, ReputationS ends
            // as "800" and the int key as 0. The sum starts from the in-memory value, not from the
            // text ReputationS held before.
            gamedata.Reputation += System.Convert.ToUInt64(tempRep);
            // Zeroing the int key keeps the next load from adding the same amount again.
            PlayerPrefs.SetInt("Reputation", 0);

            string tempRepS = gamedata.Reputation.ToString();
            PlayerPrefs.SetString("ReputationS", tempRepS);
        }
        // This always reloads from the string key and replaces the in-memory value. A
        // "ReputationS" that was never written is first set to "0".
        if (PlayerPrefs.GetString("ReputationS") == string.Empty) PlayerPrefs.SetString("ReputationS", "0");
        // Convert.ToUInt64 needs non-negative integer text here; anything else throws, and the
        // rest of LoadData does not run.
        gamedata.Reputation = Convert.ToUInt64( PlayerPrefs.GetString("ReputationS"));
        gamedata.ReputationGrade = PlayerPrefs.GetInt("ReputationGrade");

        gamedata.eventStep = PlayerPrefs.GetInt("UserEventStep");

        // GetInt returns 0 for any key never saved, so on a fresh install these calendar and
        // counter values start at 0.
        gamedata.Day = PlayerPrefs.GetInt("day");
        gamedata.Month = PlayerPrefs.GetInt("month");
        gamedata.Age = PlayerPrefs.GetInt("age");
        gamedata.WorkMonthMoney = PlayerPrefs.GetInt("WorkMonthMoney");
        gamedata.Manager = PlayerPrefs.GetInt("Manager");
        gamedata.Company = PlayerPrefs.GetInt("Company");
        gamedata.ItemGet = PlayerPrefs.GetInt("ItemGet");
        // Same decimal-text rule as totalMoney.
        gamedata.Donation = Convert.ToDecimal(PlayerPrefs.GetString("Donation"));
        gamedata.gem = PlayerPrefs.GetInt("gem");
        gamedata.ResetAssetGrade = PlayerPrefs.GetInt("ResetAssetGrade");
        gamedata.ResetHouseBonus = PlayerPrefs.GetInt("ResetHouseBonus");
        gamedata.ResetOn = PlayerPrefs.GetInt("ResetOn");
        gamedata.ResetSecre = PlayerPrefs.GetInt("ResetSecre");
        gamedata.Resurrection = PlayerPrefs.GetInt("Resurrection");
        // These timers are GameManager fields rather than gamedata. AdvertiseHouseTime and
        // SpeedDay are checked near the end of the method to restore the advert and speed-up
        // state.
        AlbaDay = PlayerPrefs.GetInt("AlbaDay");
        AdvertiseHouseTime = PlayerPrefs.GetInt("AdvertiseHouseTime");
        SpeedDay = PlayerPrefs.GetInt("SpeedDay");
        GemGetCoolTime = PlayerPrefs.GetInt("GemGetCoolTime");
        GemGetCoolTimePlus = PlayerPrefs.GetInt("GemGetCoolTimePlus");

        // HouseMaxNum is not read from PlayerPrefs here; a value of 0 is treated as unset and
        // becomes 3.
        if(gamedata.HouseMaxNum == 0)
        {
            gamedata.HouseMaxNum = 3;
        }

        gamedata.leftCompanyYear = PlayerPrefs.GetInt("leftCompanyYear");

        // Asset keys that were never saved are written as "0", so the Convert.ToDecimal calls
        // below get number text for them.
        if (PlayerPrefs.GetString("totalMoneyS_40") == string.Empty)
        {
            PlayerPrefs.SetString("totalMoneyS_40", "0");
        }
        if (PlayerPrefs.GetString("totalMoneyS_60") == string.Empty)
        {
            PlayerPrefs.SetString("totalMoneyS_60", "0");
        }
        if (PlayerPrefs.GetString("totalMoneyS_80") == string.Empty)
        {
            PlayerPrefs.SetString("totalMoneyS_80", "0");
        }
        if (PlayerPrefs.GetString("totalMoneyS_100") == string.Empty)
        {
            PlayerPrefs.SetString("totalMoneyS_100", "0");
        }

        gamedata.asset40 = Convert.ToDecimal(PlayerPrefs.GetString("totalMoneyS_40"));
        gamedata.asset60 = Convert.ToDecimal(PlayerPrefs.GetString("totalMoneyS_60"));
        gamedata.asset80 = Convert.ToDecimal(PlayerPrefs.GetString("totalMoneyS_80"));
        gamedata.asset100 = Convert.ToDecimal(PlayerPrefs.GetString("totalMoneyS_100"));

        // Only the event step is kept for npc_99 and npc_98. npc_99's step later decides whether
        // LeftCompany_BTN is shown.
        npc_99.eventStep = PlayerPrefs.GetInt("NpcEventStep_99");
        npc_98.eventStep = PlayerPrefs.GetInt("NpcEventStep_98");

        // Each NPC block uses the NPC number as a key suffix. The GemOpen keys add slot 1 to 4
        // after it, so NpcGemOpen_1_3 is slot 3 of npc_1.
        npc_1.eventStep = PlayerPrefs.GetInt("NpcEventStep_1");
        npc_1.feeling = PlayerPrefs.GetInt("NpcFeeling_1");
        npc_1.secretary = PlayerPrefs.GetInt("NpcSecretary_1");
        npc_1.representNum = PlayerPrefs.GetInt("NpcRepresent_1");
        npc_1.GemOpen_1 = PlayerPrefs.GetInt("NpcGemOpen_1_1");
        npc_1.GemOpen_2 = PlayerPrefs.GetInt("NpcGemOpen_1_2");
        npc_1.GemOpen_3 = PlayerPrefs.GetInt("NpcGemOpen_1_3");
        npc_1.GemOpen_4 = PlayerPrefs.GetInt("NpcGemOpen_1_4");
        npc_1.WorkPosition = PlayerPrefs.GetInt("NpcWorkPosition_1");

        // A missing key is first written with the step the NPC already holds in memory, so the
        // read below returns that starting step instead of GetInt's default of 0. This seeding
        // must stay ahead of the reads.
        if (!PlayerPrefs.HasKey("NpcEventStep_2")) {
            PlayerPrefs.SetInt("NpcEventStep_2" ,npc_2.eventStep);
        } 
        // npc_5 and npc_8 are both seeded and read back through EncryptedPlayerPrefs, so the later
        // read sees the seeded value.
        if (!EncryptedPlayerPrefs.HasKey("NpcEventStep_5"))
        {
            EncryptedPlayerPrefs.SetInt("NpcEventStep_5", npc_5.eventStep);
        }
        if (!EncryptedPlayerPrefs.HasKey("NpcEventStep_96")) {
            EncryptedPlayerPrefs.SetInt("NpcEventStep_96", npc_96.eventStep);
        }
        if (!EncryptedPlayerPrefs.HasKey("NpcEventStep_8"))
        {
            EncryptedPlayerPrefs.SetInt("NpcEventStep_8", npc_8.eventStep);
        }
        if (!EncryptedPlayerPrefs.HasKey("NpcEventStep_23")) {
            EncryptedPlayerPrefs.SetInt("NpcEventStep_23", npc_23.eventStep);
        }
        if (!EncryptedPlayerPrefs.HasKey("NpcEventStep_25")) {
            EncryptedPlayerPrefs.SetInt("NpcEventStep_25", npc_25.eventStep);
        }
        if (!EncryptedPlayerPrefs.HasKey("NpcEventStep_27")) {
            EncryptedPlayerPrefs.SetInt("NpcEventStep_27", npc_27.eventStep);
        }

        npc_2.eventStep = PlayerPrefs.GetInt("NpcEventStep_2");
        npc_2.feeling = PlayerPrefs.GetInt("NpcFeeling_2");
        npc_2.secretary = PlayerPrefs.GetInt("NpcSecretary_2");
        npc_2.representNum = PlayerPrefs.GetInt("NpcRepresent_2");
        npc_2.GemOpen_1 = PlayerPrefs.GetInt("NpcGemOpen_2_1");
        npc_2.GemOpen_2 = PlayerPrefs.GetInt("NpcGemOpen_2_2");
        npc_2.GemOpen_3 = PlayerPrefs.GetInt("NpcGemOpen_2_3");
        npc_2.GemOpen_4 = PlayerPrefs.GetInt("NpcGemOpen_2_4");

        npc_3.eventStep = PlayerPrefs.GetInt("NpcEventStep_3");
        npc_3.feeling = PlayerPrefs.GetInt("NpcFeeling_3");
        npc_3.secretary = PlayerPrefs.GetInt("NpcSecretary_3");
        npc_3.representNum = PlayerPrefs.GetInt("NpcRepresent_3");
        npc_3.GemOpen_1 = PlayerPrefs.GetInt("NpcGemOpen_3_1");
        npc_3.GemOpen_2 = PlayerPrefs.GetInt("NpcGemOpen_3_2");
        npc_3.GemOpen_3 = PlayerPrefs.GetInt("NpcGemOpen_3_3");
        npc_3.GemOpen_4 = PlayerPrefs.GetInt("NpcGemOpen_3_4");
        npc_3.WorkPosition = PlayerPrefs.GetInt("NpcWorkPosition_3");

        npc_4.eventStep = PlayerPrefs.GetInt("NpcEventStep_4");
        npc_4.feeling = PlayerPrefs.GetInt("NpcFeeling_4");
        npc_4.secretary = PlayerPrefs.GetInt("NpcSecretary_4");
        npc_4.representNum = PlayerPrefs.GetInt("NpcRepresent_4");
        npc_4.GemOpen_1 = PlayerPrefs.GetInt("NpcGemOpen_4_1");
        npc_4.GemOpen_2 = PlayerPrefs.GetInt("NpcGemOpen_4_2");
        npc_4.GemOpen_3 = PlayerPrefs.GetInt("NpcGemOpen_4_3");
        npc_4.GemOpen_4 = PlayerPrefs.GetInt("NpcGemOpen_4_4");
        npc_4.WorkPosition = PlayerPrefs.GetInt("NpcWorkPosition_4");

        // Every field in this block goes through EncryptedPlayerPrefs, unlike the plain
        // PlayerPrefs blocks around it; the same applies to npc_8 below.
        npc_5.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_5");
        npc_5.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_5");
        npc_5.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_5");
        npc_5.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_5");
        npc_5.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_5_1");
        npc_5.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_5_2");
        npc_5.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_5_3");
        npc_5.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_5_4");
        npc_5.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_5");

        npc_8.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_8");
        npc_8.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_8");
        npc_8.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_8");
        npc_8.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_8");
        npc_8.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_8_1");
        npc_8.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_8_2");
        npc_8.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_8_3");
        npc_8.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_8_4");
        npc_8.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_8");

        npc_9.eventStep = PlayerPrefs.GetInt("NpcEventStep_9");
        npc_9.feeling = PlayerPrefs.GetInt("NpcFeeling_9");
        npc_9.secretary = PlayerPrefs.GetInt("NpcSecretary_9");
        npc_9.representNum = PlayerPrefs.GetInt("NpcRepresent_9");
        npc_9.GemOpen_1 = PlayerPrefs.GetInt("NpcGemOpen_9_1");
        npc_9.GemOpen_2 = PlayerPrefs.GetInt("NpcGemOpen_9_2");
        npc_9.GemOpen_3 = PlayerPrefs.GetInt("NpcGemOpen_9_3");
        npc_9.GemOpen_4 = PlayerPrefs.GetInt("NpcGemOpen_9_4");
        npc_9.WorkPosition = PlayerPrefs.GetInt("NpcWorkPosition_9");

        npc_11.eventStep = PlayerPrefs.GetInt("NpcEventStep_11");
        npc_11.feeling = PlayerPrefs.GetInt("NpcFeeling_11");
        npc_11.secretary = PlayerPrefs.GetInt("NpcSecretary_11");
        npc_11.representNum = PlayerPrefs.GetInt("NpcRepresent_11");
        npc_11.GemOpen_1 = PlayerPrefs.GetInt("NpcGemOpen_11_1");
        npc_11.GemOpen_2 = PlayerPrefs.GetInt("NpcGemOpen_11_2");
        npc_11.GemOpen_3 = PlayerPrefs.GetInt("NpcGemOpen_11_3");
        npc_11.GemOpen_4 = PlayerPrefs.GetInt("NpcGemOpen_11_4");
        npc_11.WorkPosition = PlayerPrefs.GetInt("NpcWorkPosition_11");

        npc_12.eventStep = PlayerPrefs.GetInt("NpcEventStep_12");
        npc_12.feeling = PlayerPrefs.GetInt("NpcFeeling_12");
        npc_12.secretary = PlayerPrefs.GetInt("NpcSecretary_12");
        npc_12.representNum = PlayerPrefs.GetInt("NpcRepresent_12");
        npc_12.GemOpen_1 = PlayerPrefs.GetInt("NpcGemOpen_12_1");
        npc_12.GemOpen_2 = PlayerPrefs.GetInt("NpcGemOpen_12_2");
        npc_12.GemOpen_3 = PlayerPrefs.GetInt("NpcGemOpen_12_3");
        npc_12.GemOpen_4 = PlayerPrefs.GetInt("NpcGemOpen_12_4");
        npc_12.WorkPosition = PlayerPrefs.GetInt("NpcWorkPosition_12");

        npc_13.eventStep = PlayerPrefs.GetInt("NpcEventStep_13");
        npc_13.feeling = PlayerPrefs.GetInt("NpcFeeling_13");
        npc_13.secretary = PlayerPrefs.GetInt("NpcSecretary_13");
        npc_13.representNum = PlayerPrefs.GetInt("NpcRepresent_13");
        npc_13.GemOpen_1 = PlayerPrefs.GetInt("NpcGemOpen_13_1");
        npc_13.GemOpen_2 = PlayerPrefs.GetInt("NpcGemOpen_13_2");
        npc_13.GemOpen_3 = PlayerPrefs.GetInt("NpcGemOpen_13_3");
        npc_13.GemOpen_4 = PlayerPrefs.GetInt("NpcGemOpen_13_4");
        npc_13.WorkPosition = PlayerPrefs.GetInt("NpcWorkPosition_13");

        npc_23.eventStep = PlayerPrefs.GetInt("NpcEventStep_23");
        npc_23.feeling = PlayerPrefs.GetInt("NpcFeeling_23");
        npc_23.secretary = PlayerPrefs.GetInt("NpcSecretary_23");
        npc_23.representNum = PlayerPrefs.GetInt("NpcRepresent_23");
        npc_23.GemOpen_1 = PlayerPrefs.GetInt("NpcGemOpen_23_1");
        npc_23.GemOpen_2 = PlayerPrefs.GetInt("NpcGemOpen_23_2");
        npc_23.GemOpen_3 = PlayerPrefs.GetInt("NpcGemOpen_23_3");
        npc_23.GemOpen_4 = PlayerPrefs.GetInt("NpcGemOpen_23_4");
        npc_23.WorkPosition = PlayerPrefs.GetInt("NpcWorkPosition_23");

        npc_25.eventStep = PlayerPrefs.GetInt("NpcEventStep_25");
        npc_25.feeling = PlayerPrefs.GetInt("NpcFeeling_25");
        npc_25.secretary = PlayerPrefs.GetInt("NpcSecretary_25");
        npc_25.representNum = PlayerPrefs.GetInt("NpcRepresent_25");
        npc_25.GemOpen_1 = PlayerPrefs.GetInt("NpcGemOpen_25_1");
        npc_25.GemOpen_2 = PlayerPrefs.GetInt("NpcGemOpen_25_2");
        npc_25.GemOpen_3 = PlayerPrefs.GetInt("NpcGemOpen_25_3");
        npc_25.GemOpen_4 = PlayerPrefs.GetInt("NpcGemOpen_25_4");
        npc_25.WorkPosition = PlayerPrefs.GetInt("NpcWorkPosition_25");

        npc_27.eventStep = PlayerPrefs.GetInt("NpcEventStep_27");
        npc_27.feeling = PlayerPrefs.GetInt("NpcFeeling_27");
        npc_27.secretary = PlayerPrefs.GetInt("NpcSecretary_27");
        npc_27.representNum = PlayerPrefs.GetInt("NpcRepresent_27");
        npc_27.GemOpen_1 = PlayerPrefs.GetInt("NpcGemOpen_27_1");
        npc_27.GemOpen_2 = PlayerPrefs.GetInt("NpcGemOpen_27_2");
        npc_27.GemOpen_3 = PlayerPrefs.GetInt("NpcGemOpen_27_3");
        npc_27.GemOpen_4 = PlayerPrefs.GetInt("NpcGemOpen_27_4");
        npc_27.WorkPosition = PlayerPrefs.GetInt("NpcWorkPosition_27");

        npc_96.eventStep = PlayerPrefs.GetInt("NpcEventStep_96");
        npc_96.feeling = PlayerPrefs.GetInt("NpcFeeling_96");
        npc_96.secretary = PlayerPrefs.GetInt("NpcSecretary_96");
        npc_96.representNum = PlayerPrefs.GetInt("NpcRepresent_96");
        npc_96.GemOpen_1 = PlayerPrefs.GetInt("NpcGemOpen_96_1");
        npc_96.GemOpen_2 = PlayerPrefs.GetInt("NpcGemOpen_96_2");
        npc_96.GemOpen_3 = PlayerPrefs.GetInt("NpcGemOpen_96_3");
        npc_96.GemOpen_4 = PlayerPrefs.GetInt("NpcGemOpen_96_4");
        npc_96.WorkPosition = PlayerPrefs.GetInt("NpcWorkPosition_96");

        npc_28.eventStep = PlayerPrefs.GetInt("NpcEventStep_28");
        npc_28.feeling = PlayerPrefs.GetInt("NpcFeeling_28");
        npc_28.secretary = PlayerPrefs.GetInt("NpcSecretary_28");
        npc_28.representNum = PlayerPrefs.GetInt("NpcRepresent_28");
        npc_28.GemOpen_1 = PlayerPrefs.GetInt("NpcGemOpen_28_1");
        npc_28.GemOpen_2 = PlayerPrefs.GetInt("NpcGemOpen_28_2");
        npc_28.GemOpen_3 = PlayerPrefs.GetInt("NpcGemOpen_28_3");
        npc_28.GemOpen_4 = PlayerPrefs.GetInt("NpcGemOpen_28_4");
        npc_28.WorkPosition = PlayerPrefs.GetInt("NpcWorkPosition_28");



        // Grades use the same seed-then-read pattern: a grade that was never saved keeps the NPC's
        // in-memory grade instead of becoming 0.
        if (!PlayerPrefs.HasKey("NpcGrade_1"))
        {
            PlayerPrefs.SetInt("NpcGrade_1", npc_1.Grade);
        }
        if (!PlayerPrefs.HasKey("NpcGrade_2"))
        {
            PlayerPrefs.SetInt("NpcGrade_2", npc_2.Grade);
        }
        if (!PlayerPrefs.HasKey("NpcGrade_3"))
        {
            PlayerPrefs.SetInt("NpcGrade_3", npc_3.Grade);
        }
        if (!PlayerPrefs.HasKey("NpcGrade_4"))
        {
            PlayerPrefs.SetInt("NpcGrade_4", npc_4.Grade);
        }
        if (!PlayerPrefs.HasKey("NpcGrade_5"))
        {
            PlayerPrefs.SetInt("NpcGrade_5", npc_5.Grade);
        }
        if (!PlayerPrefs.HasKey("NpcGrade_8"))
        {
            PlayerPrefs.SetInt("NpcGrade_8", npc_8.Grade);
        }
        if (!PlayerPrefs.HasKey("NpcGrade_9"))
        {
            PlayerPrefs.SetInt("NpcGrade_9", npc_9.Grade);
        }
        if (!PlayerPrefs.HasKey("NpcGrade_12"))
        {
            PlayerPrefs.SetInt("NpcGrade_12", npc_12.Grade);
        }
        if (!PlayerPrefs.HasKey("NpcGrade_13"))
        {
            PlayerPrefs.SetInt("NpcGrade_13", npc_13.Grade);
        }
        if (!PlayerPrefs.HasKey("NpcGrade_23"))
        {
            PlayerPrefs.SetInt("NpcGrade_23", npc_23.Grade);
        }
        if (!PlayerPrefs.HasKey("NpcGrade_25"))
        {
            PlayerPrefs.SetInt("NpcGrade_25", npc_25.Grade);
        }
        if (!PlayerPrefs.HasKey("NpcGrade_27"))
        {
            PlayerPrefs.SetInt("NpcGrade_27", npc_27.Grade);
        }
        if (!PlayerPrefs.HasKey("NpcGrade_96"))
        {
            PlayerPrefs.SetInt("NpcGrade_96", npc_96.Grade);
        }
        if (!PlayerPrefs.HasKey("NpcGrade_28"))
        {
            PlayerPrefs.SetInt("NpcGrade_28", npc_28.Grade);
        }

        npc_1.Grade = PlayerPrefs.GetInt("NpcGrade_1");
        npc_2.Grade = PlayerPrefs.GetInt("NpcGrade_2");
        npc_3.Grade = PlayerPrefs.GetInt("NpcGrade_3");
        npc_4.Grade = PlayerPrefs.GetInt("NpcGrade_4");
        npc_5.Grade = PlayerPrefs.GetInt("NpcGrade_5");
        npc_8.Grade = PlayerPrefs.GetInt("NpcGrade_8");
        npc_9.Grade = PlayerPrefs.GetInt("NpcGrade_9");
        npc_11.Grade = PlayerPrefs.GetInt("NpcGrade_11");
        npc_12.Grade = PlayerPrefs.GetInt("NpcGrade_12");
        npc_13.Grade = PlayerPrefs.GetInt("NpcGrade_13");
        npc_23.Grade = PlayerPrefs.GetInt("NpcGrade_23");
        npc_25.Grade = PlayerPrefs.GetInt("NpcGrade_25");
        npc_27.Grade = PlayerPrefs.GetInt("NpcGrade_27");
        npc_96.Grade = PlayerPrefs.GetInt("NpcGrade_96");
        npc_28.Grade = PlayerPrefs.GetInt("NpcGrade_28");

        // Only these eight NPCs, plus every company further down, have a step of 0 raised to 1. A
        // save that never stored their step therefore starts them at step 1.
        if (npc_2.eventStep == 0) {
            npc_2.eventStep = 1;
        }
        if (npc_5.eventStep == 0)
        {
            npc_5.eventStep = 1;
        }
        if (npc_96.eventStep == 0)
        {
            npc_96.eventStep = 1;
        }
        if (npc_8.eventStep == 0)
        {
            npc_8.eventStep = 1;
        }
        if (npc_23.eventStep == 0)
        {
            npc_23.eventStep = 1;
        }
        if (npc_25.eventStep == 0)
        {
            npc_25.eventStep = 1;
        }
        if (npc_27.eventStep == 0)
        {
            npc_27.eventStep = 1;
        }
        if (npc_28.eventStep == 0)
        {
            npc_28.eventStep = 1;
        }

        // The options are read raw here and adjusted near the end of the method.
        BGM_Option = PlayerPrefs.GetInt("BGM_Option");
        SoundEffect_Option = PlayerPrefs.GetInt("SoundEffect_Option");
        Frame_Option = PlayerPrefs.GetInt("Frame_Option");
        HouseName_Option = PlayerPrefs.GetInt("HouseName_Option");

        // Runs once every NPC field above is loaded. HouseMax_Sum follows before the house loop,
        // whose bound is HouseMax.
        SecretaryIconInit();

        HouseMax_Sum();

        // A step of 1 hides the leave-company button, and a step of 2 or more shows it unless
        // gamedata.Company is 1. A step of 0, or a step of 2 or more with Company at 1, leaves the
        // button as it was.
        if (npc_99.eventStep == 1)
        {
            LeftCompany_BTN.SetActive(false);
        }
        else if (npc_99.eventStep >= 2 && gamedata.Company != 1)
        {
            LeftCompany_BTN.SetActive(true);
        }
        #region 집로드
        // Houses are 1-based: slots 1 to HouseMax are filled, so house, HouseListObj and the
        // HouseMini children must all reach index HouseMax.
        for (int i = 1; i <= HouseMax; i++)
        {
            house[i].Num = PlayerPrefs.GetInt("HouseNum_" + i);
            house[i].HouseRepair = PlayerPrefs.GetInt("HouseRepair_" + i);
            house[i].HouseRepairMonth = PlayerPrefs.GetInt("HouseRepairMonth_" + i);
            house[i].HouseEmpty = PlayerPrefs.GetInt("HouseEmpty_" + i);
            house[i].HouseEmptyCount = PlayerPrefs.GetInt("HouseEmptyCount_" + i);
            house[i].HouseRate = PlayerPrefs.GetInt("HouseRate_" + i);
            house[i].CooltimeNow = PlayerPrefs.GetInt("HouseCooltimeNow_" + i);
            // A house whose saved CooltimeNow is still below its Cooltime is passed to Cooltime(i,
            // 1).
            if (house[i].CooltimeNow < house[i].Cooltime)
            {
                Cooltime(i, 1);
            }

            // A negative empty counter is clamped to 0, and its count is reset along with it.
            if (house[i].HouseEmpty < 0)
            {
                house[i].HouseEmpty = 0;
                house[i].HouseEmptyCount = 0;
            }

            // Price, loan and rent come from the fixed standard values, scaled by 10% per rate
            // step. HouseRate 3 gives 1.3 times StandardPrice, -2 gives 0.8 times, and -10 gives
            // 0.
            house[i].Price = house[i].StandardPrice * (1 + ((decimal)house[i].HouseRate * 0.1m));
            house[i].Loan = house[i].StandardLoan * (1 + ((decimal)house[i].HouseRate * 0.1m));
            house[i].RentPrice = house[i].StandardRentPrice * (1 + ((decimal)house[i].HouseRate * 0.1m));

            // The saved string ends with a comma, so the last split element is empty and skipped:
            // "5,7,9," fills HouseDay[0..2] with 5, 7 and 9. An unsaved key splits to one empty
            // element and the loop does not run. HouseDay must already have room for every saved
            // entry.
            string[] hdsave = PlayerPrefs.GetString("HouseDaySave_" + i).Split(',');
            for (int j = 0; j < hdsave.Length - 1; j++)
            {
                house[i].HouseDay[j] = Convert.ToInt32(hdsave[j]);
            }

            // Loan amounts use the same trailing-comma format but are appended with Add, so they
            // join whatever HouseLoanMoney already holds.
            string[] hlmsave = PlayerPrefs.GetString("HouseLoanMoneySave_" + i).Split(',');
            for (int k = 0; k < hlmsave.Length - 1; k++)
            {
                house[i].HouseLoanMoney.Add(Convert.ToDecimal(hlmsave[k]));
            }

            //집가격등락-----------------
            if (house[i].HouseRate < 0)
            {
                // Exactly one of the three trend images is shown, chosen by the sign of HouseRate.
                // Each named child must exist, because FindChild returns null when it finds none.
                HouseListObj[i].transform.FindChild("PriceLow_Image").gameObject.SetActive(true);
                HouseListObj[i].transform.FindChild("PriceEqual_Image").gameObject.SetActive(false);
                HouseListObj[i].transform.FindChild("PriceHigh_Image").gameObject.SetActive(false);
            }
            if (house[i].HouseRate == 0)
            {
                HouseListObj[i].transform.FindChild("PriceLow_Image").gameObject.SetActive(false);
                HouseListObj[i].transform.FindChild("PriceEqual_Image").gameObject.SetActive(true);
                HouseListObj[i].transform.FindChild("PriceHigh_Image").gameObject.SetActive(false);
            }
            if (house[i].HouseRate > 0)
            {
                HouseListObj[i].transform.FindChild("PriceLow_Image").gameObject.SetActive(false);
                HouseListObj[i].transform.FindChild("PriceEqual_Image").gameObject.SetActive(false);
                HouseListObj[i].transform.FindChild("PriceHigh_Image").gameObject.SetActive(true);
            }
        }
        // Runs once after every house is loaded, not once per house.
        SecreGradeApply();
        #endregion

        #region 회사로드
        // Companies are also 1-based up to CompanyMax, and a company step of 0 becomes 1, as with
        // the NPCs.
        for (int i = 1; i <= CompanyMax; i++)
        {
            company[i].MAPer = PlayerPrefs.GetInt("companyMAPer_" + i);
            company[i].CompanyRate = PlayerPrefs.GetInt("companyCompanyRate_" + i);
            company[i].InvestLevel = PlayerPrefs.GetInt("companyInvestLevel_" + i);

            company[i].CompanyOpen = PlayerPrefs.GetInt("companyOpen_" + i);
            company[i].eventStep = PlayerPrefs.GetInt("companyEventStep_" + i);

            if (company[i].eventStep == 0) {
                company[i].eventStep = 1;
            }
        }

        // Both calls run after every company's rate, level and open flag are loaded.
        // company[i].TotalPrice is printed further down, after these calls.
        Company_Price();
        CompanyOpen();
        #endregion

        #region 국가로드
        for (int i = 1; i <= CountryMax; i++)
        {
            // Countries are 1-based up to CountryMax; the cooldowns are restored as saved current
            // values.
            country[i].LandCooltimeNow = PlayerPrefs.GetInt("countryLandCooltime_" + i);
            country[i].EstateCooltimeNow = PlayerPrefs.GetInt("countryEstateCooltime_" + i);
            country[i].Open = PlayerPrefs.GetInt("countryOpen_" + i);
            country[i].EstateBuyNum = PlayerPrefs.GetInt("countryEstateBuy_" + i);
            country[i].LandAutoBuy = PlayerPrefs.GetInt("countryLandAutoBuy_" + i);
            country[i].LandAutoBuyStop = PlayerPrefs.GetInt("countryLandAutoBuyStop_" + i);
        }
        for (int i = 1; i <= CityMax; i++)
        {
            city[i].CityLandBuy = PlayerPrefs.GetInt("cityLandBuy_" + i);
            // A city with any land bought turns on the mini icon of its country, GlobalMini_
            // followed by CountryIndex. Several cities of one country may switch on the same icon,
            // and nothing here switches it off.
            if (city[i].CityLandBuy > 0)
            {
                Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_" + city[i].CountryIndex).gameObject.SetActive(true);
            }
            city[i].CityLandPriceRate = PlayerPrefs.GetInt("cityLandPriceRate_" + i);
        }
        // These four calls run only after every country and city field is loaded.
        CountryListOpen();
        CityMonthMoney();
        CountryEstateMax();

        SecreGradeApplyCountry();
        #endregion

        #region 아이템로드
        for (int i = 1; i <= ItemMax; i++)
        {
            item[i].itemNum = PlayerPrefs.GetInt("ItemNum_" + i);

            // The label shows the count followed by TextData[8].
            ItemListObj[i].transform.FindChild("ItemNum_Label").GetComponent<UILabel>().text = string.Format("{0}{1}", item[i].itemNum, TextData[8]);
            // Owning at least one item unlocks the next item's slot, and the i < ItemMax guard
            // keeps ItemListObj[ItemMax + 1] from being read. With ItemMax 5 and item 3 owned,
            // ItemListObj[4] loses its lock. Locks are only hidden here, never shown again.
            if (item[i].itemNum >= 1 && i < ItemMax)
            {
                ItemListObj[i + 1].transform.FindChild("ItemLock").gameObject.SetActive(false);
            }
        }
        #endregion
        // The saved progress is an integer counted in tenths, so 7 gives a slider value of 0.7;
        // dividing by 10f keeps the fraction.
        Work_Progress.value = (PlayerPrefs.GetInt("WorkProgress") / 10f);


        // A second pass over the houses drives the mini icons, using the Num, HouseRepair and
        // HouseEmpty values loaded above.
        for (int i = 1; i <= HouseMax; i++)
        {
            if (house[i].Num >= 1)
            {
                HouseMini.transform.FindChild("HouseMini_" + i).gameObject.SetActive(true);
            }

            // Only a HouseRepair of exactly 1 shows the repair notice; any other value leaves it
            // as it was. The label joins TextData[995], a newline, HouseRepair and TextData[996].
            if (house[i].HouseRepair == 1)
            {
                HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Event_" + i).gameObject.SetActive(true);
                HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Event_" + i).FindChild("HouseMini_Notify_Label").GetComponent<UILabel>().text = TextData[995] + "\n" + house[i].HouseRepair + TextData[996];
            }
            if (house[i].HouseEmpty >= 1)
            {
                HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Empty").gameObject.SetActive(true);
                // The label reads "[", TextData[15], HouseEmpty, TextData[11] and "]" in that
                // order, and only houses with a count of 1 or more get it.
                HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Empty").FindChild("HouseMinEmpty_Label").GetComponent<UILabel>().text = string.Format("{0}{1} {2}{3}{4}", "[", TextData[15], house[i].HouseEmpty, TextData[11], "]");

            }
        }
        for (int i = 1; i <= CompanyMax; i++)
        {
            // MAPer is a percentage. At 100 or more, both the mini icon and the Complete label
            // show. Below 100, the Complete label is hidden but the mini icon is left as it was.
            if (company[i].MAPer >= 100)
            {
                CompanyMini.transform.FindChild("CompanyMini_" + i).gameObject.SetActive(true);


                CompanyMini.transform.FindChild("CompanyMini_" + i).FindChild("CompanyMini_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}{3}", company[i].Name, "[Lv.", company[i].InvestLevel, "]");
                CompanyListObj[i].transform.FindChild("Complete_Label").gameObject.SetActive(true);
            }
            else
            {
                CompanyListObj[i].transform.FindChild("Complete_Label").gameObject.SetActive(false);
            }
            CompanyListObj[i].transform.FindChild("TotalPrice_Label").GetComponent<UILabel>().text = TextData[361] + " " + TextData[4] + " " + moneyPrintString(company[i].TotalPrice);
            // An MAPer of 45 gives a slider value of 0.45.
            CompanyListObj[i].transform.FindChild("MA").FindChild("MA_Progress").GetComponent<UISlider>().value = company[i].MAPer * 0.01f;
            CompanyListObj[i].transform.FindChild("MA").FindChild("MA_Progress").FindChild("MAPer_Label").GetComponent<UILabel>().text = company[i].MAPer + "%";

            CompanyListObj[i].transform.FindChild("MA").FindChild("MAGuide_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}%{3}", TextData[364], "(", company[i].MAPer, ")");
        }
        
        // MonthMoney runs after houses, companies and cities are all loaded.
        MonthMoney();

        // Company 1 shows the advert button and unlocks its ad list box, and a reputation grade of
        // 8 or more does the same for speed-up.
        if (gamedata.Company == 1)
        {
            AdvertiseBtn.SetActive(true);
            AdListBox_2.transform.FindChild("Add_Lock").gameObject.SetActive(false);
        }
        if (gamedata.ReputationGrade >= 8)
        {
            SpeedUpBtn.SetActive(true);
            AdListBox_3.transform.FindChild("Add_Lock").gameObject.SetActive(false);
        }

       // A stored 0, which is also what an unsaved key reads as, is changed to 1 before BGM_Opt
       // runs. Any other value is kept, and BGM_Opt is not called here.
       if (BGM_Option == 0)
       {
           BGM_Option = 1;
           BGM_Opt();
       }

        // Same rule as the BGM option: a stored 0 becomes 1 and SoundEffect_Opt runs.
        if (SoundEffect_Option == 0)
        {
            SoundEffect_Option = 1;
            SoundEffect_Opt();
        }

        // Only a stored 30 is switched to 60 and applied through Frame_Opt; an unsaved key reads 0
        // and is left alone.
        if (Frame_Option == 30)
        {
            Frame_Option = 60;
            Frame_Opt();
        }

        // Same 0-to-1 rule as the sound options, applied through HouseName_Opt.
        if (HouseName_Option == 0)
        {
            HouseName_Option = 1;
            HouseName_Opt();
        }

        // The npc_99 check earlier never shows LeftCompany_BTN when Company is 1; in that case
        // LeftCompany is called here instead, after the options are applied.
        if (gamedata.Company == 1)
        {
            LeftCompany();
        }

        // This comes after the Company check above. With AdvertiseHouseTime at 2 or more, the
        // advert button is hidden again even when Company is 1, and the icon and cooldown overlay
        // show instead.
        if (AdvertiseHouseTime >= 2)
        {
            AdvertiseIcon.SetActive(true);
            AdListBox_2.transform.FindChild("Add_Cool").gameObject.SetActive(true);
            AdvertiseBtn.SetActive(false);
        }
        // A SpeedDay of 2 or more calls speedup(); SpeedUpBtn, set earlier, is not touched here.
        if (SpeedDay >= 2)
        {
            speedup();
        }

        // Manager_Set runs last, after every value and UI element above is in place.
        Manager_Set();
    }
}
