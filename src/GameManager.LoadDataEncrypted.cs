/*
 * Restores a saved game from EncryptedPlayerPrefs into the shared GameManager state: gamedata, the
 * numbered npc_ objects, the house, company, country, city and item arrays, the option fields, and
 * the UI objects that show them. Scalar progress values load first, then NPC records, then world
 * view and options, then the per-slot loops for houses, companies, countries and cities. After
 * those loops, recalculation calls such as CountryListOpen, Company_Price and MonthMoney run on
 * the loaded data, and later UI toggles and option handlers build on that result. The load also
 * writes to the store: it converts the legacy integer reputation into the string key and seeds
 * keys that are missing, so later reads return defined values.
 */
using UnityEngine;
using System.Security.Cryptography;
using System.Text;
using System;
using UnityEngine.Purchasing;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Newtonsoft.Json;

public partial class GameManager : Nas.EventHandler, IStoreListener
{
	/// <summary>
	/// Reads every saved key back into memory, recomputes derived values, and then sets UI
	/// visibility. Order matters throughout: option fields are read before the Opt handlers run,
	/// house prices are rebuilt before SecreGradeApply, and NPC and company data are loaded before
	/// the calls that depend on them. Decimal-valued amounts are stored as strings and parsed with
	/// Convert.ToDecimal, which throws FormatException on an empty string; this is why several keys
	/// are given "0" before they are parsed.
	/// </summary>
	private void LoadDataEncrypted() {
		gamedata.TotalMoney = Convert.ToDecimal(EncryptedPlayerPrefs.GetString("totalMoney"));

		// Legacy reputation is kept as an int under "Reputation", and the current value is kept as
		// a string under "ReputationS" so it can hold a ulong.
		int repTemp = EncryptedPlayerPrefs.GetInt("Reputation");

		// A negative legacy value is flipped to its absolute value before it is merged, so the
		// cast to ulong below never sees a negative number.
		if(repTemp < 0){
			repTemp *= -1;
		}

		// Migration runs once: the legacy int is added to the in-memory reputation, the int key is
		// zeroed, and the sum is saved as a string. For example, a stored -50 becomes 50; with
		// gamedata.Reputation at 100 the saved "ReputationS" becomes "150", and the next load sees
		// 0 and skips this block.
		if(repTemp > 0){
			EncryptedPlayerPrefs.SetString("ReputationS", "0");
			gamedata.Reputation += (ulong)repTemp;
			EncryptedPlayerPrefs.SetInt("Reputation", 0);
			string reputemp = gamedata.Reputation.ToString();
			EncryptedPlayerPrefs.SetString("ReputationS", reputemp);
		}

		// An empty "ReputationS" is set to "0" so Convert.ToUInt64 can parse it. The value read
		// next replaces whatever gamedata.Reputation held, including the sum just written by the
		// migration.
		if(EncryptedPlayerPrefs.GetString("ReputationS") == string.Empty) EncryptedPlayerPrefs.SetString("ReputationS", "0");
		gamedata.Reputation = Convert.ToUInt64(EncryptedPlayerPrefs.GetString("ReputationS"));
		gamedata.ReputationGrade = EncryptedPlayerPrefs.GetInt("ReputationGrade");
		gamedata.eventStep = EncryptedPlayerPrefs.GetInt("UserEventStep");
		gamedata.Day = EncryptedPlayerPrefs.GetInt("day");
		gamedata.Month = EncryptedPlayerPrefs.GetInt("month");
		gamedata.Age = EncryptedPlayerPrefs.GetInt("age");
		gamedata.WorkMonthMoney = EncryptedPlayerPrefs.GetInt("WorkMonthMoney");
		gamedata.Manager = EncryptedPlayerPrefs.GetInt("Manager");
		gamedata.Company = EncryptedPlayerPrefs.GetInt("Company");
		gamedata.ItemGet = EncryptedPlayerPrefs.GetInt("ItemGet");
		gamedata.Donation = Convert.ToDecimal(EncryptedPlayerPrefs.GetString("Donation"));
		gamedata.gem = EncryptedPlayerPrefs.GetInt("gem");
		gamedata.ResetAssetGrade = EncryptedPlayerPrefs.GetInt("ResetAssetGrade");
		gamedata.ResetHouseBonus = EncryptedPlayerPrefs.GetInt("ResetHouseBonus");
		gamedata.ResetOn = EncryptedPlayerPrefs.GetInt("ResetOn");
		gamedata.ResetSecre = EncryptedPlayerPrefs.GetInt("ResetSecre");
		gamedata.Resurrection = EncryptedPlayerPrefs.GetInt("Resurrection");

		// Gold is stored as a decimal string; an empty value is replaced with "0" before parsing,
		// as with reputation.
		if(EncryptedPlayerPrefs.GetString("gold") == string.Empty) EncryptedPlayerPrefs.SetString("gold", "0");
		gamedata.gold = Convert.ToDecimal(EncryptedPlayerPrefs.GetString("gold"));
		AlbaDay = EncryptedPlayerPrefs.GetInt("AlbaDay");
		AdvertiseHouseTime = EncryptedPlayerPrefs.GetInt("AdvertiseHouseTime");
		SpeedDay = EncryptedPlayerPrefs.GetInt("SpeedDay");
		GemGetCoolTime = EncryptedPlayerPrefs.GetInt("GemGetCoolTime");
		GemGetCoolTimePlus = EncryptedPlayerPrefs.GetInt("GemGetCoolTimePlus");

		// HouseMaxNum is not read from the store here; a zero value is given a floor of 3 house
		// slots.
		if(gamedata.HouseMaxNum == 0) gamedata.HouseMaxNum = 3;

		gamedata.leftCompanyYear = EncryptedPlayerPrefs.GetInt("leftCompanyYear");
		// The four asset snapshots are stored as decimal strings, and each empty key is seeded
		// with "0" so the four conversions below never parse an empty string.
		if(EncryptedPlayerPrefs.GetString("totalMoneyS_40") == string.Empty) EncryptedPlayerPrefs.SetString("totalMoneyS_40", "0");
		if(EncryptedPlayerPrefs.GetString("totalMoneyS_60") == string.Empty) EncryptedPlayerPrefs.SetString("totalMoneyS_60", "0");
		if(EncryptedPlayerPrefs.GetString("totalMoneyS_80") == string.Empty) EncryptedPlayerPrefs.SetString("totalMoneyS_80", "0");
		if(EncryptedPlayerPrefs.GetString("totalMoneyS_100") == string.Empty) EncryptedPlayerPrefs.SetString("totalMoneyS_100", "0");
		gamedata.asset40 = Convert.ToDecimal(EncryptedPlayerPrefs.GetString("totalMoneyS_40"));
		gamedata.asset60 = Convert.ToDecimal(EncryptedPlayerPrefs.GetString("totalMoneyS_60"));
		gamedata.asset80 = Convert.ToDecimal(EncryptedPlayerPrefs.GetString("totalMoneyS_80"));
		gamedata.asset100 = Convert.ToDecimal(EncryptedPlayerPrefs.GetString("totalMoneyS_100"));

		// npc_99 and npc_98 only restore their event step; npc_99.eventStep later decides whether
		// LeftCompany_BTN is shown.
		npc_99.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_99");
		npc_98.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_98");

		npc_1.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_1");
		npc_1.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_1");
		npc_1.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_1");
		npc_1.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_1");

		npc_1.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_1_1");
		npc_1.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_1_2");
		npc_1.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_1_3");
		npc_1.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_1_4");

		npc_1.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_1");

		// These NPCs have a missing event-step key seeded with their current in-memory eventStep.
		// The GetInt calls below then return that value instead of an unwritten key's result, and
		// the seeded value is persisted.
		if(!EncryptedPlayerPrefs.HasKey("NpcEventStep_2")) EncryptedPlayerPrefs.SetInt("NpcEventStep_2", npc_2.eventStep);
		if(!EncryptedPlayerPrefs.HasKey("NpcEventStep_5")) EncryptedPlayerPrefs.SetInt("NpcEventStep_5", npc_5.eventStep);
		if(!EncryptedPlayerPrefs.HasKey("NpcEventStep_96")) EncryptedPlayerPrefs.SetInt("NpcEventStep_96", npc_96.eventStep);
		if(!EncryptedPlayerPrefs.HasKey("NpcEventStep_8")) EncryptedPlayerPrefs.SetInt("NpcEventStep_8", npc_8.eventStep);
		if(!EncryptedPlayerPrefs.HasKey("NpcEventStep_23")) EncryptedPlayerPrefs.SetInt("NpcEventStep_23", npc_23.eventStep);
		if(!EncryptedPlayerPrefs.HasKey("NpcEventStep_25")) EncryptedPlayerPrefs.SetInt("NpcEventStep_25", npc_25.eventStep);
		if(!EncryptedPlayerPrefs.HasKey("NpcEventStep_27")) EncryptedPlayerPrefs.SetInt("NpcEventStep_27", npc_27.eventStep);
		// Each NPC block restores the same fields from keys suffixed with the NPC number; GemOpen
		// keys add a second suffix from 1 to 4, as in "NpcGemOpen_2_3" for npc_2.GemOpen_3.
		npc_2.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_2");
		npc_2.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_2");
		npc_2.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_2");
		npc_2.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_2");
		npc_2.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_2_1");
		npc_2.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_2_2");
		npc_2.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_2_3");
		npc_2.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_2_4");

		npc_3.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_3");
		npc_3.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_3");
		npc_3.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_3");
		npc_3.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_3");
		npc_3.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_3_1");
		npc_3.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_3_2");
		npc_3.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_3_3");
		npc_3.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_3_4");

		npc_3.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_3");

		npc_4.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_4");
		npc_4.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_4");
		npc_4.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_4");
		npc_4.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_4");

		npc_4.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_4_1");
		npc_4.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_4_2");
		npc_4.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_4_3");
		npc_4.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_4_4");

		npc_4.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_4");

		npc_4.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_4");
		npc_4.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_4");
		npc_4.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_4");
		npc_4.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_4");
		npc_4.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_4_1");
		npc_4.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_4_2");
		npc_4.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_4_3");
		npc_4.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_4_4");
		npc_4.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_4");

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

		npc_9.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_9");
		npc_9.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_9");
		npc_9.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_9");
		npc_9.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_9");
		npc_9.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_9_1");
		npc_9.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_9_2");
		npc_9.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_9_3");
		npc_9.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_9_4");

		npc_9.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_9");

		npc_11.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_11");
		npc_11.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_11");
		npc_11.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_11");
		npc_11.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_11");
		npc_11.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_11_1");
		npc_11.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_11_2");
		npc_11.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_11_3");
		npc_11.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_11_4");
		npc_11.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_11");

		npc_12.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_12");
		npc_12.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_12");
		npc_12.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_12");
		npc_12.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_12");
		npc_12.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_12_1");
		npc_12.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_12_2");
		npc_12.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_12_3");
		npc_12.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_12_4");

		npc_12.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_12");

		npc_13.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_13");
		npc_13.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_13");
		npc_13.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_13");
		npc_13.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_13");
		npc_13.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_13_1");
		npc_13.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_13_2");
		npc_13.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_13_3");
		npc_13.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_13_4");

		npc_13.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_13");

		npc_23.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_23");
		npc_23.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_23");
		npc_23.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_23");
		npc_23.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_23");
		npc_23.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_23_1");
		npc_23.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_23_2");
		npc_23.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_23_3");
		npc_23.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_23_4");

		npc_23.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_23");

		npc_25.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_25");
		npc_25.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_25");
		npc_25.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_25");
		npc_25.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_25");
		npc_25.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_25_1");
		npc_25.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_25_2");
		npc_25.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_25_3");
		npc_25.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_25_4");

		npc_25.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_25");

		npc_27.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_27");
		npc_27.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_27");
		npc_27.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_27");
		npc_27.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_27");
		npc_27.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_27_1");
		npc_27.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_27_2");
		npc_27.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_27_3");
		npc_27.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_27_4");

		npc_27.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_27");


		npc_96.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_96");
		npc_96.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_96");
		npc_96.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_96");
		npc_96.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_96");
		npc_96.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_96_1");
		npc_96.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_96_2");
		npc_96.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_96_3");
		npc_96.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_96_4");

		npc_96.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_96");

		npc_28.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_28");
		npc_28.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_28");
		npc_28.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_28");
		npc_28.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_28");
		npc_28.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_28_1");
		npc_28.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_28_2");
		npc_28.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_28_3");
		npc_28.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_28_4");

		npc_28.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_28");

		// Grade keys follow the same seed-then-read pattern as the event steps: a missing
		// "NpcGrade_n" is first written from the in-memory Grade, so the reads below keep that
		// value on a fresh save.
		if (!EncryptedPlayerPrefs.HasKey ("NpcGrade_1")) {
			EncryptedPlayerPrefs.SetInt ("NpcGrade_1", npc_1.Grade);
		}
		if (!EncryptedPlayerPrefs.HasKey ("NpcGrade_2")) {
			EncryptedPlayerPrefs.SetInt ("NpcGrade_2", npc_2.Grade);
		}
		if (!EncryptedPlayerPrefs.HasKey ("NpcGrade_3")) {
			EncryptedPlayerPrefs.SetInt ("NpcGrade_3", npc_3.Grade);
		}
		if (!EncryptedPlayerPrefs.HasKey ("NpcGrade_4")) {
			EncryptedPlayerPrefs.SetInt ("NpcGrade_4", npc_4.Grade);
		}
		if (!EncryptedPlayerPrefs.HasKey ("NpcGrade_5")) {
			EncryptedPlayerPrefs.SetInt ("NpcGrade_5", npc_5.Grade);
		}
		if (!EncryptedPlayerPrefs.HasKey ("NpcGrade_8")) {
			EncryptedPlayerPrefs.SetInt ("NpcGrade_8", npc_8.Grade);
		}
		if (!EncryptedPlayerPrefs.HasKey ("NpcGrade_9")) {
			EncryptedPlayerPrefs.SetInt ("NpcGrade_9", npc_9.Grade);
		}
		if (!EncryptedPlayerPrefs.HasKey ("NpcGrade_12")) {
			EncryptedPlayerPrefs.SetInt ("NpcGrade_12", npc_12.Grade);
		}
		if (!EncryptedPlayerPrefs.HasKey ("NpcGrade_13")) {
			EncryptedPlayerPrefs.SetInt ("NpcGrade_13", npc_13.Grade);
		}
		if (!EncryptedPlayerPrefs.HasKey ("NpcGrade_23")) {
			EncryptedPlayerPrefs.SetInt ("NpcGrade_23", npc_23.Grade);
		}
		if (!EncryptedPlayerPrefs.HasKey ("NpcGrade_25")) {
			EncryptedPlayerPrefs.SetInt ("NpcGrade_25", npc_25.Grade);
		}
		if (!EncryptedPlayerPrefs.HasKey ("NpcGrade_27")) {
			EncryptedPlayerPrefs.SetInt ("NpcGrade_27", npc_27.Grade);
		}
		if (!EncryptedPlayerPrefs.HasKey ("NpcGrade_96")) {
			EncryptedPlayerPrefs.SetInt ("NpcGrade_96", npc_96.Grade);
		}
		if (!EncryptedPlayerPrefs.HasKey ("NpcGrade_28")) {
			EncryptedPlayerPrefs.SetInt ("NpcGrade_28", npc_28.Grade);
		}
		npc_1.Grade = EncryptedPlayerPrefs.GetInt ("NpcGrade_1");
		npc_2.Grade = EncryptedPlayerPrefs.GetInt ("NpcGrade_2");
		npc_3.Grade = EncryptedPlayerPrefs.GetInt ("NpcGrade_3");
		npc_4.Grade = EncryptedPlayerPrefs.GetInt ("NpcGrade_4");
		npc_5.Grade = EncryptedPlayerPrefs.GetInt ("NpcGrade_5");
		npc_8.Grade = EncryptedPlayerPrefs.GetInt ("NpcGrade_8");
		npc_9.Grade = EncryptedPlayerPrefs.GetInt ("NpcGrade_9");
		npc_11.Grade = EncryptedPlayerPrefs.GetInt ("NpcGrade_11");
		npc_12.Grade = EncryptedPlayerPrefs.GetInt ("NpcGrade_12");
		npc_13.Grade = EncryptedPlayerPrefs.GetInt ("NpcGrade_13");
		npc_23.Grade = EncryptedPlayerPrefs.GetInt ("NpcGrade_23");
		npc_25.Grade = EncryptedPlayerPrefs.GetInt ("NpcGrade_25");
		npc_27.Grade = EncryptedPlayerPrefs.GetInt ("NpcGrade_27");
		npc_96.Grade = EncryptedPlayerPrefs.GetInt ("NpcGrade_96");
		npc_28.Grade = EncryptedPlayerPrefs.GetInt ("NpcGrade_28");

		// An event step of 0 is raised to 1 for these NPCs, so a zero from the store is never kept
		// for them.
		if(npc_2.eventStep == 0) npc_2.eventStep = 1;
		if(npc_5.eventStep == 0) npc_5.eventStep = 1;
		if(npc_96.eventStep == 0) npc_96.eventStep = 1;
		if(npc_8.eventStep == 0) npc_8.eventStep = 1;
		if(npc_23.eventStep == 0) npc_23.eventStep = 1;
		if(npc_25.eventStep == 0) npc_25.eventStep = 1;
		if(npc_27.eventStep == 0) npc_27.eventStep = 1;
		if(npc_28.eventStep == 0) npc_28.eventStep = 1;

		// "WorldView" holds how many times WorldChange is applied on load: 1 calls it once, 2
		// calls it twice, and any other value leaves the world as it is.
		int worldTemp = EncryptedPlayerPrefs.GetInt("WorldView");

		if(worldTemp == 1){
			WorldChange();
		}
		if(worldTemp == 2){
			WorldChange();
			WorldChange();
		}

		// BurnSafety_Option is seeded from its current field value when the key is missing, so the
		// read below keeps that value.
		if(!EncryptedPlayerPrefs.HasKey("BurnSafety_Option")) EncryptedPlayerPrefs.SetInt("BurnSafety_Option", BurnSafety_Option);

		BGM_Option = EncryptedPlayerPrefs.GetInt("BGM_Option");
		SoundEffect_Option = EncryptedPlayerPrefs.GetInt("SoundEffect_Option");
		Frame_Option = EncryptedPlayerPrefs.GetInt("Frame_Option");
		HouseName_Option = EncryptedPlayerPrefs.GetInt("HouseName_Option");
		BurnSafety_Option = EncryptedPlayerPrefs.GetInt("BurnSafety_Option");
		// These three calls run after the NPC and option fields are loaded. HouseMax_Sum runs
		// before the house loop below, which is bounded by HouseMax.
		SecretaryIconInit();
		SecreSpecialStat();
		HouseMax_Sum();
		
		// The leave-company button is hidden at NPC step 1 and shown from step 2 on, but only
		// while gamedata.Company is not 1. Other steps leave its current state unchanged.
		if(npc_99.eventStep == 1){
			LeftCompany_BTN.SetActive(false);
		}
		else if(npc_99.eventStep >= 2 && gamedata.Company != 1){
			LeftCompany_BTN.SetActive(true);
		}

		// House slots are 1-based and run to HouseMax inclusive, so house and HouseListObj must
		// have an element at index HouseMax.
		for(int i=1; i<=HouseMax; i++){
			house[i].Num = EncryptedPlayerPrefs.GetInt("HouseNum_"+i);
			house[i].HouseRepair = EncryptedPlayerPrefs.GetInt("HouseRepair_"+i);
			house[i].HouseRepairMonth = EncryptedPlayerPrefs.GetInt("HouseRepairMonth_"+i);
			house[i].HouseEmpty = EncryptedPlayerPrefs.GetInt("HouseEmpty_"+i);
			house[i].HouseEmptyCount = EncryptedPlayerPrefs.GetInt("HouseEmptyCount_"+i);
			house[i].HouseRate = EncryptedPlayerPrefs.GetInt("HouseRate_"+i);
			house[i].CooltimeNow = EncryptedPlayerPrefs.GetInt("HouseCooltimeNow_"+i);
			house[i].CooltimeOn = EncryptedPlayerPrefs.GetInt("HouseCooltimeOn_"+i);

			// A house saved with an active cooldown has it resumed through Cooltime(i, 1).
			if(house[i].CooltimeOn == 1){
				Cooltime(i,1);
			}

			// A negative empty counter is reset, and its count is cleared with it, so the UI check
			// below (HouseEmpty >= 1) and later logic start from zero.
			if(house[i].HouseEmpty < 0){
				house[i].HouseEmpty = 0;
				house[i].HouseEmptyCount = 0;
			}
			// Each price is scaled by 10% per HouseRate step from its standard value. For example,
			// StandardPrice 1000 with HouseRate 3 gives 1000 * 1.3 = 1300, and HouseRate -2 gives
			// 800. The same factor is applied to the loan and rent values.
			house[i].Price = house[i].StandardPrice * (1 + house[i].HouseRate * 0.1m);
			house[i].Loan = house[i].StandardLoan * (1 + house[i].HouseRate * 0.1m);
			house[i].RentPrice = house[i].StandardRentPrice * (1 + house[i].HouseRate * 0.1m);

			// The day list is saved as comma-separated values with a trailing comma, so the loop
			// stops at Length-1 to skip the empty last piece. "5,3,7," splits into four pieces and
			// fills HouseDay[0..2]. An empty string splits into one piece and fills nothing.
			string[] HouseDaySaveSplit = EncryptedPlayerPrefs.GetString("HouseDaySave_"+i).Split(new char[] {','});
			for(int ii=0; ii<HouseDaySaveSplit.Length-1; ii++){
				house[i].HouseDay[ii] = Convert.ToInt32(HouseDaySaveSplit[ii]);
			}

			// Loan amounts use the same trailing-comma format but are appended with Add, so they
			// accumulate onto whatever HouseLoanMoney already holds.
			string[] HouseLoanMoneySaveSplit = EncryptedPlayerPrefs.GetString("HouseLoanMoneySave_"+i).Split(new char[] {','});
			for(int ii=0; ii<HouseLoanMoneySaveSplit.Length-1; ii++){
				house[i].HouseLoanMoney.Add(Convert.ToDecimal(HouseLoanMoneySaveSplit[ii]));
			}

			// Exactly one of the three price-trend images is shown, chosen by the sign of
			// HouseRate: below zero shows PriceLow, zero shows PriceEqual, and above zero shows
			// PriceHigh.
			if(house[i].HouseRate < 0){
				HouseListObj[i].transform.FindChild("PriceLow_Image").gameObject.SetActive(true);
				HouseListObj[i].transform.FindChild("PriceEqual_Image").gameObject.SetActive(false);
				HouseListObj[i].transform.FindChild("PriceHigh_Image").gameObject.SetActive(false);
			}
			else if(house[i].HouseRate == 0){
				HouseListObj[i].transform.FindChild("PriceLow_Image").gameObject.SetActive(false);
				HouseListObj[i].transform.FindChild("PriceEqual_Image").gameObject.SetActive(true);
				HouseListObj[i].transform.FindChild("PriceHigh_Image").gameObject.SetActive(false);
			}
			else if(house[i].HouseRate > 0){
				HouseListObj[i].transform.FindChild("PriceLow_Image").gameObject.SetActive(false);
				HouseListObj[i].transform.FindChild("PriceEqual_Image").gameObject.SetActive(false);
				HouseListObj[i].transform.FindChild("PriceHigh_Image").gameObject.SetActive(true);
			}
		}
		// This call runs after all house prices have been rebuilt from their standard values.
		SecreGradeApply();

		// Company slots are 1-based up to CompanyMax. A stored event step of 0 is raised to 1, the
		// same as for the NPCs.
		for(int i=1; i<=CompanyMax; i++){
			company[i].MAPer = EncryptedPlayerPrefs.GetInt("companyMAPer_"+i);
			company[i].CompanyRate = EncryptedPlayerPrefs.GetInt("companyCompanyRate_"+i);
			company[i].InvestLevel = EncryptedPlayerPrefs.GetInt("companyInvestLevel_"+i);
			company[i].CompanyOpen = EncryptedPlayerPrefs.GetInt("companyOpen_"+i);
			company[i].eventStep = EncryptedPlayerPrefs.GetInt("companyEventStep_"+i);

			if(company[i].eventStep == 0) company[i].eventStep = 1;
		}

		// Country slots are 1-based up to CountryMax, and each restores its land and estate
		// cooldowns, open flag, estate count and auto-buy state.
		for(int i=1; i<=CountryMax; i++){
			country[i].LandCooltimeNow = EncryptedPlayerPrefs.GetInt("countryLandCooltime_"+i);
			country[i].EstateCooltimeNow = EncryptedPlayerPrefs.GetInt("countryEstateCooltime_"+i);
			country[i].Open = EncryptedPlayerPrefs.GetInt("countryOpen_"+i);
			country[i].EstateBuyNum = EncryptedPlayerPrefs.GetInt("countryEstateBuy_"+i);
			country[i].LandAutoBuy = EncryptedPlayerPrefs.GetInt("countryLandAutoBuy_"+i);
			country[i].LandAutoBuyStop = EncryptedPlayerPrefs.GetInt("countryLandAutoBuyStop_"+i);
		}

		// Any city with bought land makes the world-map marker for its country visible. Several
		// cities in one country turn on the same marker.
		for(int i=1; i<=CityMax; i++){
			city[i].CityLandBuy = EncryptedPlayerPrefs.GetInt("cityLandBuy_"+i);
			if(city[i].CityLandBuy > 0) Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_"+city[i].CountryIndex).gameObject.SetActive(true);
			city[i].CityLandPriceRate = EncryptedPlayerPrefs.GetInt("cityLandPriceRate_"+i);
		}
		
		// Company 9 reaching event step 5 forces npc_28 to step 5 with feeling 100. This overrides
		// the values loaded for npc_28 above, so the check must stay after the NPC loads.
		if(company[9].eventStep >= 5){
			npc_28.eventStep = 5;
			npc_28.feeling = 100;
		}

		// These recalculations run on the freshly loaded country, city and company data, before
		// the company UI below reads TotalPrice.
		CountryListOpen();
		CityMonthMoney();
		CountryEstateMax();
		SecreGradeApplyCountry();
		Company_Price();
		CompanyOpen();
		
		// Each item label shows its count followed by TextData[8]. Owning at least one of item i
		// unlocks item i+1, and the i<ItemMax check stops the index from going past ItemMax.
		for(int i=1; i<=ItemMax; i++){
			item[i].itemNum = EncryptedPlayerPrefs.GetInt("ItemNum_"+i);
			ItemListObj[i].transform.FindChild("ItemNum_Label").GetComponent<UILabel>().text = string.Format("{0}{1}", item[i].itemNum, TextData[8]);
			if(item[i].itemNum >= 1 && i<ItemMax) ItemListObj[i+1].transform.FindChild("ItemLock").gameObject.SetActive(false);
		}

		// Work progress is stored as an integer in tenths; a stored 7 sets the slider to 0.7.
		// Dividing by 10f keeps the result fractional.
		Work_Progress.value = (EncryptedPlayerPrefs.GetInt("WorkProgress") / 10f);

		// House mini-icons appear for owned houses. The repair and empty notices are nested under
		// a house's mini-icon, and their labels are filled from TextData together with the house's
		// counters.
		for(int i=1; i<=HouseMax; i++){
			if(house[i].Num >= 1) HouseMini.transform.FindChild("HouseMini_"+i).gameObject.SetActive(true);
			if(house[i].HouseRepair == 1){
				HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Event_" + i).gameObject.SetActive(true);
				HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Event_" + i).FindChild("HouseMini_Notify_Label").GetComponent<UILabel>().text = TextData[995]+"\n"+house[i].HouseRepair + TextData[996];
			}
			if(house[i].HouseEmpty >= 1){
				HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Empty").gameObject.SetActive(true);
				HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Empty").FindChild("HouseMinEmpty_Label").GetComponent<UILabel>().text = "[" + TextData[15] + " " + house[i].HouseEmpty + TextData[11] + "]";
			}
		}
		
		// A company at 100% MAPer or more gets its mini-icon, with name and invest level, and its
		// Complete label. Every company's slider is set to MAPer * 0.01, so 45 gives 0.45.
		for(int i=1; i<=CompanyMax; i++){
			if(company[i].MAPer >= 100){
				CompanyMini.transform.FindChild("CompanyMini_"+i).gameObject.SetActive(true);
				CompanyMini.transform.FindChild("CompanyMini_"+i).FindChild("CompanyMini_Label").GetComponent<UILabel>().text = company[i].Name+" "+"[Lv."+company[i].InvestLevel+"]";
				CompanyListObj[i].transform.FindChild("Complete_Label").gameObject.SetActive(true);
			}
			else{
				CompanyListObj[i].transform.FindChild("Complete_Label").gameObject.SetActive(false);
			}
			CompanyListObj[i].transform.FindChild("TotalPrice_Label").GetComponent<UILabel>().text = TextData[361]+" "+TextData[4]+" "+moneyPrintString(company[i].TotalPrice);
			CompanyListObj[i].transform.FindChild("MA").FindChild("MA_Progress").GetComponent<UISlider>().value = company[i].MAPer * 0.01f;
			CompanyListObj[i].transform.FindChild("MA").FindChild("MA_Progress").FindChild("MAPer_Label").GetComponent<UILabel>().text = company[i].MAPer + "%";
			CompanyListObj[i].transform.FindChild("MA").FindChild("MAGuide_Label").GetComponent<UILabel>().text = TextData[364]+" "+"("+company[i].MAPer+"%"+")";
		}

		// Monthly income is computed after houses, cities and companies are all restored.
		MonthMoney();
		
		// Company value 1 unlocks the advertise button and its ad-list slot. A later check on
		// AdvertiseHouseTime may hide the button again, so the order of these two blocks matters.
		if(gamedata.Company == 1){
			AdvertiseBtn.SetActive(true);
			AdListBox_2.transform.FindChild("Add_Lock").gameObject.SetActive(false);
		}
		
		// Reputation grade 8 or above unlocks the speed-up button and its ad-list slot.
		if(gamedata.ReputationGrade >= 8){
			SpeedUpBtn.SetActive(true);
			AdListBox_3.transform.FindChild("Add_Lock").gameObject.SetActive(false);
		}
		
		// For each option whose stored value is 0, the value is set to 1 before its handler is
		// called. The frame option uses the same pattern, changing 30 to 60.
		if(BGM_Option == 0){
			BGM_Option = 1;
			BGM_Opt();
		}
		if(SoundEffect_Option == 0){
			SoundEffect_Option = 1;
			SoundEffect_Opt();
		}
		if(Frame_Option == 30){
			Frame_Option = 60;
			Frame_Opt();
		}
		if(HouseName_Option == 0){
			HouseName_Option = 1;
			HouseName_Opt();
		}
		if(BurnSafety_Option == 0){
			BurnSafety_Option = 1;
			BurnSafety_Opt();
		}
			
		// LeftCompany runs only when gamedata.Company is 1. It runs after the option handlers and
		// before the advertise and speed-up checks.
		if(gamedata.Company == 1){
			LeftCompany();
		}
		
		// An AdvertiseHouseTime of 2 or more shows the advertise icon and the cooldown overlay,
		// and hides the advertise button shown above.
		if(AdvertiseHouseTime >= 2){
			AdvertiseIcon.SetActive(true);
			AdListBox_2.transform.FindChild("Add_Cool").gameObject.SetActive(true);
			AdvertiseBtn.SetActive(false);
		}
		
		// A SpeedDay of 2 or more calls speedup after everything else is restored.
		if(SpeedDay >= 2){
			speedup();
		}
		
		// AllianceGetNum is read near the end, after all the UI setup above.
		AllianceGetNum = EncryptedPlayerPrefs.GetInt("AllianceGetNum");
		
		// Manager_Set is the last step, so it runs with every loaded value and UI state already in
		// place.
		Manager_Set();
	}
}
