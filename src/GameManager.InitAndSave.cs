/*
 * Fills the main screen's labels from shared game state and writes that state to
 * EncryptedPlayerPrefs. GameInit reads gamedata, selected NPC objects and the house array, formats
 * amounts through moneyPrintString with TextData words, and puts the results into UI labels. It
 * also adds up the monthly pay of NPCs flagged as secretaries, so the outgoing and net income
 * lines include it. SaveData stores the same state under fixed string keys, one call per value,
 * together with NPC, house, company, country, city and item records, timers, the visible world
 * view and options. Both methods expect the 1-based arrays to be filled up to their Max counts.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using System;

//인앱결제를 쓰는 스크립트
public partial class GameManager : Nas.EventHandler, IStoreListener
{
    #region gamedata
    /// <summary>
    /// Sets the status, finance and house-list labels from gamedata and the house array and does
    /// not change game state itself, apart from whatever MonthMoney() does. Every label text is
    /// built from TextData entries, so TextData must hold at least indices 1 through 15 before this
    /// runs.
    /// </summary>
    private void GameInit()
    {
        // Month and day are each followed by their TextData unit word, e.g. Month 3 and Day 14
        // give "3<TextData[1]> 14<TextData[2]>".
        dayText.text = string.Format("{0}{1} {2}{3}", gamedata.Month, TextData[1], gamedata.Day, TextData[2]);//월일
        yearText.text = string.Format("{0} {1}", gamedata.Age, TextData[3]);//나이

        // Adds the monthPay of each NPC whose secretary flag equals exactly 1; any other value,
        // including 0, adds nothing. Only the fourteen NPCs checked below count, e.g. npc_1 at 200
        // and npc_4 at 150 as secretaries give 350.
        decimal secretaryPay = 0;
        if (npc_1.secretary == 1)
            secretaryPay += npc_1.monthPay;
        if (npc_3.secretary == 1)
            secretaryPay += npc_3.monthPay;
        if (npc_4.secretary == 1)
            secretaryPay += npc_4.monthPay;
        if (npc_5.secretary == 1)
            secretaryPay += npc_5.monthPay;
        if (npc_8.secretary == 1)
            secretaryPay += npc_8.monthPay;
        if (npc_9.secretary == 1)
            secretaryPay += npc_9.monthPay;
        if (npc_11.secretary == 1)
            secretaryPay += npc_11.monthPay;
        if (npc_12.secretary == 1)
            secretaryPay += npc_12.monthPay;
        if (npc_13.secretary == 1)
            secretaryPay += npc_13.monthPay;
        if (npc_23.secretary == 1)
            secretaryPay += npc_23.monthPay;
        if (npc_25.secretary == 1)
            secretaryPay += npc_25.monthPay;
        if (npc_27.secretary == 1)
            secretaryPay += npc_27.monthPay;
        if (npc_96.secretary == 1)
            secretaryPay += npc_96.monthPay;
        if (npc_28.secretary == 1)
            secretaryPay += npc_28.monthPay;
        // Total money is written before MonthMoney() runs. The loan, income and rent labels below
        // are written after it, so they show any change it makes and this label does not.
        moneyText.text = string.Format("{0} {1}", TextData[4], moneyPrintString(gamedata.TotalMoney));//금액
        MonthMoney();
        // Each FindChild lookup must find the named child. If a child is renamed in the scene, the
        // lookup gives null and GetComponent on it throws, which stops the rest of this method.
        GameDataText.transform.FindChild("LoanMoneyLabel").GetComponent<UILabel>().text = string.Format("{0}  {1} {2}", TextData[5], TextData[4], moneyPrintString(gamedata.Loan));//융자금액
        // This month's outgoing amount is the loan repayment plus the secretary pay summed above,
        // e.g. 300 + 350 = 650.
        GameDataText.transform.FindChild("LoanMonthMoneyLabel").GetComponent<UILabel>().text = string.Format("{0}  {1} {2}", TextData[6], TextData[4], moneyPrintString(gamedata.LoanMonthPay + secretaryPay));//이번달 나가는 금액 : 융자+비서
        // Net monthly income subtracts the same two outgoings from MonthMoney, so MonthMoney 1000
        // shows 1000 - 300 - 350 = 350. Nothing here stops the result from going below zero.
        GameDataText.transform.FindChild("RealMonthMoneyLabel").GetComponent<UILabel>().text = string.Format("{0}  {1} {2}", TextData[7], TextData[4], moneyPrintString(gamedata.MonthMoney - gamedata.LoanMonthPay - secretaryPay));//실제 월수입 = 월수입-융자금-비서금액
        // The gold amount goes through moneyPrintString and is followed by the literal letter t,
        // not by a TextData unit.
        GameDataText.transform.FindChild("Gold_Panel").FindChild("Gold_Label").GetComponent<UILabel>().text = string.Format("{0:n0} {1}", moneyPrintString(gamedata.gold), "t");//골드
        GemText.text = string.Format("{0} {1}", gamedata.gem, TextData[8]);//젬보유
        WorkMonthMoneyText.text = string.Format("{0}  {1} {2}", TextData[9], TextData[4], moneyPrintString(gamedata.WorkMonthMoney));//알바
        DonationTotal_Text.GetComponent<UILabel>().text = string.Format("{0}  {1} {2}", TextData[10], TextData[4], moneyPrintString(gamedata.Donation));//총기부 받은 돈
        // Vacancy count across all houses; it is shown in red on the rent line at the end.
        int emptyTotal = 0;
        // Houses are indexed from 1 to HouseMax inclusive, so house and HouseListObj need at least
        // HouseMax + 1 slots; slot 0 is never read here.
        for (int i = 1; i <= HouseMax; i++)
        {
            // HouseEmpty is added as stored, so a negative entry lowers the total; the clamp after
            // the loop applies only to the sum.
            emptyTotal += house[i].HouseEmpty;
            HouseListObj[i].transform.FindChild("HouseNum_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", house[i].Num, TextData[11]);
            HouseListObj[i].transform.FindChild("HousePrice_Label").GetComponent<UILabel>().text = string.Format("{0}  {1} {2}", TextData[12], TextData[4], moneyPrintString(house[i].Price));
            HouseListObj[i].transform.FindChild("HouseRentPrice_Label").GetComponent<UILabel>().text = string.Format("{0}  {1} {2}", TextData[13], TextData[4], moneyPrintString(house[i].RentPrice));
            // The mini label is rewritten only for houses with at least one owned, in the form
            // "Name [Num unit]". A house with Num 0 keeps whatever text its mini label already
            // had.
            if (house[i].Num >= 1)
                HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}{3}{4}", house[i].Name, "[", house[i].Num, TextData[11], "]");
        }
        // Shown as "label (owned/max)", e.g. "(4/10)" for HouseSumNum 4 and HouseMaxNum 10.
        HouseMaxNum_Text.text = string.Format("{0} {1}{2}{3}{4}{5}", TextData[14], "(", gamedata.HouseSumNum, "/", gamedata.HouseMaxNum, ")");//내집 보유
        // A negative sum is shown as 0 vacancies.
        if (emptyTotal < 0)
            emptyTotal = 0;
        // Rent income line: the monthly money followed by the vacancy count in parentheses. The
        // [FF0000] ... [-] markup is the label's colour tag and turns that part red. It reuses
        // TextData[13], the same heading used by each house's rent price label.
        monthMoneyText.text = string.Format("{0}  {1} {2} [FF0000]{3}{4} {5}{6}{7}[-]", TextData[13], TextData[4], moneyPrintString(gamedata.MonthMoney), "(", TextData[15], emptyTotal, TextData[11], ")");
    }
    #endregion

    /// <summary>
    /// Writes the session to EncryptedPlayerPrefs under fixed keys, one call per value. The key
    /// strings are the only link to stored data: renaming one leaves the old value under the old
    /// key, and a reader using the new name finds nothing. It reads game state but does not change
    /// it, apart from setting init to 1.
    /// </summary>
    public void SaveData()
    {
        // init is set to 1 and stored under "init", so once any save has happened a later read of
        // that key finds 1.
        init = 1;
        EncryptedPlayerPrefs.SetInt("init", init);
        // Amounts such as TotalMoney, Reputation, gold, Donation and the asset snapshots are
        // turned into their ToString text and stored with SetString, not SetInt. They are kept as
        // strings and have to be parsed back when read.
        string TotalMoney = gamedata.TotalMoney.ToString();
        EncryptedPlayerPrefs.SetString("totalMoney", TotalMoney);
        string Reputation = gamedata.Reputation.ToString();
        EncryptedPlayerPrefs.SetString("ReputationS", Reputation);
        EncryptedPlayerPrefs.SetInt("ReputationGrade", gamedata.ReputationGrade);
        EncryptedPlayerPrefs.SetInt("UserEventStep", gamedata.eventStep);
        EncryptedPlayerPrefs.SetInt("day", gamedata.Day);
        EncryptedPlayerPrefs.SetInt("month", gamedata.Month);
        EncryptedPlayerPrefs.SetInt("age", gamedata.Age);
        string gold = gamedata.gold.ToString();
        EncryptedPlayerPrefs.SetString("gold", gold);

        // These counters are stored directly as ints.
        EncryptedPlayerPrefs.SetInt("WorkMonthMoney", gamedata.WorkMonthMoney);
        EncryptedPlayerPrefs.SetInt("Manager", gamedata.Manager);
        EncryptedPlayerPrefs.SetInt("Company", gamedata.Company);

        EncryptedPlayerPrefs.SetInt("ItemGet", gamedata.ItemGet);
        string Donation = gamedata.Donation.ToString();
        EncryptedPlayerPrefs.SetString("Donation", Donation);
        EncryptedPlayerPrefs.SetInt("gem", gamedata.gem);
        //리셋
        EncryptedPlayerPrefs.SetInt("ResetAssetGrade", gamedata.ResetAssetGrade);
        // The reset-related fields are stored as ints under keys that match their field names.
        EncryptedPlayerPrefs.SetInt("ResetHouseBonus", gamedata.ResetHouseBonus);
        EncryptedPlayerPrefs.SetInt("ResetOn", gamedata.ResetOn);
        EncryptedPlayerPrefs.SetInt("ResetSecre", gamedata.ResetSecre);
        EncryptedPlayerPrefs.SetInt("Resurrection", gamedata.Resurrection);

        // These values are held on GameManager itself rather than in gamedata, so they are saved
        // from fields of this class.
        EncryptedPlayerPrefs.SetInt("AlbaDay", AlbaDay);
        EncryptedPlayerPrefs.SetInt("AdvertiseHouseTime", AdvertiseHouseTime);
        EncryptedPlayerPrefs.SetInt("SpeedDay", SpeedDay);
        EncryptedPlayerPrefs.SetInt("GemGetCoolTime", GemGetCoolTime);
        EncryptedPlayerPrefs.SetInt("GemGetCoolTimePlus", GemGetCoolTimePlus);

        EncryptedPlayerPrefs.SetInt("leftCompanyYear", gamedata.leftCompanyYear);

        // The four asset values are converted first and then stored under keys totalMoneyS_40
        // through totalMoneyS_100, names that differ from the field names.
        string asset40 = gamedata.asset40.ToString();
        string asset60 = gamedata.asset60.ToString();
        string asset80 = gamedata.asset80.ToString();
        string asset100 = gamedata.asset100.ToString();
        EncryptedPlayerPrefs.SetString("totalMoneyS_40", asset40);
        EncryptedPlayerPrefs.SetString("totalMoneyS_60", asset60);
        EncryptedPlayerPrefs.SetString("totalMoneyS_80", asset80);
        EncryptedPlayerPrefs.SetString("totalMoneyS_100", asset100);
        //Npc
        EncryptedPlayerPrefs.SetInt("NpcEventStep_99", npc_99.eventStep);
        // npc_99 and npc_98 store only their event step. The other NPCs store event step, feeling,
        // secretary flag, represent number, four GemOpen flags and grade, with keys of the form
        // "Npc<Field>_<id>". GemOpen keys add the slot, e.g. NpcGemOpen_3_2.
        EncryptedPlayerPrefs.SetInt("NpcEventStep_98", npc_98.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcEventStep_1", npc_1.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_1", npc_1.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_1", npc_1.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_1", npc_1.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_1_1", npc_1.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_1_2", npc_1.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_1_3", npc_1.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_1_4", npc_1.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_1", npc_1.Grade);
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_1", npc_1.WorkPosition);
        // npc_2 is saved without a WorkPosition key, unlike the other full NPC blocks. It is also
        // not among the NPCs whose secretary pay GameInit adds.
        EncryptedPlayerPrefs.SetInt("NpcEventStep_2", npc_2.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_2", npc_2.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_2", npc_2.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_2", npc_2.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_2_1", npc_2.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_2_2", npc_2.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_2_3", npc_2.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_2_4", npc_2.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_2", npc_2.Grade);
        EncryptedPlayerPrefs.SetInt("NpcEventStep_3", npc_3.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_3", npc_3.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_3", npc_3.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_3", npc_3.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_3_1", npc_3.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_3_2", npc_3.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_3_3", npc_3.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_3_4", npc_3.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_3", npc_3.Grade);
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_3", npc_3.WorkPosition);
        EncryptedPlayerPrefs.SetInt("NpcEventStep_4", npc_4.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_4", npc_4.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_4", npc_4.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_4", npc_4.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_4_1", npc_4.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_4_2", npc_4.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_4_3", npc_4.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_4_4", npc_4.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_4", npc_4.Grade);
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_4", npc_4.WorkPosition);
        EncryptedPlayerPrefs.SetInt("NpcEventStep_5", npc_5.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_5", npc_5.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_5", npc_5.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_5", npc_5.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_5_1", npc_5.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_5_2", npc_5.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_5_3", npc_5.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_5_4", npc_5.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_5", npc_5.Grade);
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_5", npc_5.WorkPosition);
        EncryptedPlayerPrefs.SetInt("NpcEventStep_8", npc_8.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_8", npc_8.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_8", npc_8.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_8", npc_8.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_8_1", npc_8.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_8_2", npc_8.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_8_3", npc_8.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_8_4", npc_8.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_8", npc_8.Grade);
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_8", npc_8.WorkPosition);
        EncryptedPlayerPrefs.SetInt("NpcEventStep_9", npc_9.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_9", npc_9.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_9", npc_9.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_9", npc_9.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_9_1", npc_9.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_9_2", npc_9.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_9_3", npc_9.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_9_4", npc_9.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_9", npc_9.Grade);
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_9", npc_9.WorkPosition);
        EncryptedPlayerPrefs.SetInt("NpcEventStep_11", npc_11.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_11", npc_11.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_11", npc_11.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_11", npc_11.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_11_1", npc_11.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_11_2", npc_11.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_11_3", npc_11.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_11_4", npc_11.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_11", npc_11.Grade);
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_11", npc_11.WorkPosition);
        EncryptedPlayerPrefs.SetInt("NpcEventStep_12", npc_12.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_12", npc_12.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_12", npc_12.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_12", npc_12.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_12_1", npc_12.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_12_2", npc_12.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_12_3", npc_12.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_12_4", npc_12.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_12", npc_12.Grade);
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_12", npc_12.WorkPosition);
        EncryptedPlayerPrefs.SetInt("NpcEventStep_13", npc_13.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_13", npc_13.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_13", npc_13.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_13", npc_13.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_13_1", npc_13.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_13_2", npc_13.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_13_3", npc_13.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_13_4", npc_13.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_13", npc_13.Grade);
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_13", npc_13.WorkPosition);
        EncryptedPlayerPrefs.SetInt("NpcEventStep_23", npc_23.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_23", npc_23.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_23", npc_23.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_23", npc_23.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_23_1", npc_23.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_23_2", npc_23.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_23_3", npc_23.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_23_4", npc_23.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_23", npc_23.Grade);
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_23", npc_23.WorkPosition);
        EncryptedPlayerPrefs.SetInt("NpcEventStep_25", npc_25.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_25", npc_25.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_25", npc_25.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_25", npc_25.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_25_1", npc_25.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_25_2", npc_25.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_25_3", npc_25.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_25_4", npc_25.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_25", npc_25.Grade);
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_25", npc_25.WorkPosition);
        EncryptedPlayerPrefs.SetInt("NpcEventStep_27", npc_27.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_27", npc_27.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_27", npc_27.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_27", npc_27.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_27_1", npc_27.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_27_2", npc_27.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_27_3", npc_27.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_27_4", npc_27.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_27", npc_27.Grade);
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_27", npc_27.WorkPosition);
        // npc_96 is saved before npc_28, matching the order in GameInit; the order of these calls
        // does not affect the stored keys.
        EncryptedPlayerPrefs.SetInt("NpcEventStep_96", npc_96.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_96", npc_96.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_96", npc_96.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_96", npc_96.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_96_1", npc_96.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_96_2", npc_96.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_96_3", npc_96.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_96_4", npc_96.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_96", npc_96.Grade);
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_96", npc_96.WorkPosition);
        EncryptedPlayerPrefs.SetInt("NpcEventStep_28", npc_28.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_28", npc_28.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_28", npc_28.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_28", npc_28.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_28_1", npc_28.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_28_2", npc_28.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_28_3", npc_28.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_28_4", npc_28.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_28", npc_28.Grade);
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_28", npc_28.WorkPosition);
        // Each house from 1 to HouseMax gets its own set of keys, with the index appended, e.g.
        // HouseNum_3.
        for (int i = 1; i <= HouseMax; i++)
        {
            EncryptedPlayerPrefs.SetInt("HouseNum_" + i, house[i].Num);
            EncryptedPlayerPrefs.SetInt("HouseRepair_" + i, house[i].HouseRepair);
            EncryptedPlayerPrefs.SetInt("HouseRepairMonth_" + i, house[i].HouseRepairMonth);
            EncryptedPlayerPrefs.SetInt("HouseEmpty_" + i, house[i].HouseEmpty);
            EncryptedPlayerPrefs.SetInt("HouseEmptyCount_" + i, house[i].HouseEmptyCount);
            EncryptedPlayerPrefs.SetInt("HouseRate_" + i, house[i].HouseRate);
            EncryptedPlayerPrefs.SetInt("HouseCooltimeNow_" + i, house[i].CooltimeNow);
            EncryptedPlayerPrefs.SetInt("HouseCooltimeOn_" + i, house[i].CooltimeOn);
            // HouseDay is flattened into one comma-separated string. When each entry prints as at
            // least one character, the text after appending entry j is longer than j, so the
            // length check is always true. A comma therefore follows every entry, the last one
            // included: entries 3 and 5 are saved as "3,5,". An empty array saves an empty string.
            string houseDay = string.Empty;
            for (int j = 0; j < house[i].HouseDay.Length; j++)
            {
                houseDay += house[i].HouseDay[j];
                if (j < houseDay.Length)
                {
                    houseDay += ",";
                }
            }
            EncryptedPlayerPrefs.SetString("HouseDaySave_" + i, houseDay);

            // HouseLoanMoney, read with Count, is joined the same way, e.g. 100 and 250 become
            // "100,250,".
            string houseLoanMoney = string.Empty;
            for (int j = 0; j < house[i].HouseLoanMoney.Count; j++)
            {
                houseLoanMoney += house[i].HouseLoanMoney[j];
                if (j < houseLoanMoney.Length)
                {
                    houseLoanMoney += ",";
                }
            }
            EncryptedPlayerPrefs.SetString("HouseLoanMoneySave_" + i, houseLoanMoney);
        }
        // Companies, countries, cities and items are saved the same way, each indexed from 1 up to
        // and including its Max value.
        for (int i = 1; i <= CompanyMax; i++)
        {
            // Company keys start with lower-case "company", followed by the field name and the
            // index, e.g. companyOpen_2.
            EncryptedPlayerPrefs.SetInt("companyMAPer_" + i, company[i].MAPer);
            EncryptedPlayerPrefs.SetInt("companyCompanyRate_" + i, company[i].CompanyRate);
            EncryptedPlayerPrefs.SetInt("companyInvestLevel_" + i, company[i].InvestLevel);
            EncryptedPlayerPrefs.SetInt("companyOpen_" + i, company[i].CompanyOpen);
            EncryptedPlayerPrefs.SetInt("companyEventStep_" + i, company[i].eventStep);
        }
        for (int i = 1; i <= CountryMax; i++)
        {
            // Country keys follow the same pattern with a "country" prefix. The land and estate
            // keys store the current cooldown values, not their limits.
            EncryptedPlayerPrefs.SetInt("countryLandCooltime_" + i, country[i].LandCooltimeNow);
            EncryptedPlayerPrefs.SetInt("countryEstateCooltime_" + i, country[i].EstateCooltimeNow);
            EncryptedPlayerPrefs.SetInt("countryOpen_" + i, country[i].Open);
            EncryptedPlayerPrefs.SetInt("countryEstateBuy_" + i, country[i].EstateBuyNum);
            EncryptedPlayerPrefs.SetInt("countryLandAutoBuy_" + i, country[i].LandAutoBuy);
            EncryptedPlayerPrefs.SetInt("countryLandAutoBuyStop_" + i, country[i].LandAutoBuyStop);
        }
        for (int i = 1; i <= CityMax; i++)
        {
            EncryptedPlayerPrefs.SetInt("cityLandBuy_" + i, city[i].CityLandBuy);
            EncryptedPlayerPrefs.SetInt("cityLandPriceRate_" + i, city[i].CityLandPriceRate);
        }
        for (int i = 1; i <= ItemMax; i++)
        {
            // Only each item's count is stored.
            EncryptedPlayerPrefs.SetInt("ItemNum_" + i, item[i].itemNum);
        }
        // The progress value is scaled by 10 and the int cast truncates it toward zero, so 0.37 is
        // stored as 3 and 1.0 as 10; anything finer than a tenth is lost.
        int workProgress = (int)(Work_Progress.value * 10.0f);
        EncryptedPlayerPrefs.SetInt("WorkProgress", workProgress);

        // The checks run in order and the last active one wins. If Company_World and Global_World
        // are both active, the view is saved as 2; with none of the three active it stays 0. The
        // HouseMini check sets the same 0 as the default.
        int window = 0;
        if (HouseMini.activeSelf == true)
            window = 0;
        if (Company_World.activeSelf == true)
            window = 1;
        if (Global_World.activeSelf == true)
            window = 2;
        // Stored as 0 for HouseMini, 1 for Company_World and 2 for Global_World.
        EncryptedPlayerPrefs.SetInt("WorldView", window);
        // Player option settings and AllianceGetNum are saved last, as ints held on GameManager.
        EncryptedPlayerPrefs.SetInt("BGM_Option", BGM_Option);
        EncryptedPlayerPrefs.SetInt("SoundEffect_Option", SoundEffect_Option);
        EncryptedPlayerPrefs.SetInt("Frame_Option", Frame_Option);
        EncryptedPlayerPrefs.SetInt("HouseName_Option", HouseName_Option);
        EncryptedPlayerPrefs.SetInt("BurnSafety_Option", BurnSafety_Option);
        EncryptedPlayerPrefs.SetInt("Language_Option", Language_Option);
        EncryptedPlayerPrefs.SetInt("AllianceGetNum", AllianceGetNum);
    }
}
