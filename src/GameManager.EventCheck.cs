/*
 * Decides on each call which story dialogs, messages and speech bubbles to raise, using the
 * current game state and an event name passed by the caller. The checks run in a fixed order with
 * no early return: game-wide steps keyed by gamedata.eventStep, then per-NPC chains keyed by each
 * npc_N.eventStep, then company chains keyed by company[i].eventStep. Bubble calls depend only on
 * state such as month, reputation, feeling and ownership, and send flag 1 or 0 to NpcBubble or
 * NpcBubble_Company. Most messages also need the matching event name, either at the current step
 * or when StoryModeNum equals that step. The method only reads the step counters and never
 * advances them.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Security.Cryptography;

using UnityEngine.Advertisements;
using UnityEngine.Purchasing;

public partial class GameManager : Nas.EventHandler, IStoreListener
{
    #region Event
    /// <summary>
    /// The eventname argument (for example "npc_1_event_1" or "company_3_event_2") only gates
    /// message branches. Every bubble branch, the game-step state branches and npc_99's first event
    /// are tested from state alone. The blocks are sequential ifs, so one call can raise several
    /// bubbles plus a state-driven message and a name-driven one. Nothing here changes any
    /// eventStep, so a second call with unchanged state repeats the same calls.
    /// </summary>
    void Event_Check(string eventname)
    {
        //Normal
        if (gamedata.Month >= 1 && gamedata.Day >= 1 && gamedata.eventStep == 1)
        {
            // Step 1 opens a dialog rather than a message. For any Month and Day of 1 or more,
            // both date tests pass, so in practice eventStep == 1 alone decides. Unlike the later
            // steps, this one does not wait for Dialog_Panel to be inactive.
            Event_Dialog(0);
        }
        else if (eventname == "gamedata_event_1" && StoryModeNum == 1)       
        {
            // Replay path, reached only when the state test above is false. The name must be
            // gamedata_event_1 and StoryModeNum must be 1, whatever gamedata.eventStep currently
            // holds.
            Event_Dialog(0); 
        }


        // Month and Day are compared separately, not as one date: Month 4 with Day 1 passes, and
        // so does Month 2 with Day 30. The Dialog_Panel.activeSelf test keeps this message back
        // while that panel is showing.
        if (gamedata.Month >= 2 && gamedata.Day >= 1 && gamedata.eventStep == 2 && Dialog_Panel.activeSelf == false)
        {
            // Game-wide messages pass 0 as Event_Message's second argument. NPC chains below pass
            // the NPC's number, and company chains pass 100 plus the company index.
            Event_Message(TextData[1077], 0);
        }
        else if (eventname == "gamedata_event_2" && StoryModeNum == 2)
        {
            // The replay branch is an else-if, so it runs only when the state branch did not. One
            // call therefore never shows TextData[1077] twice, even when eventStep is 2 and
            // StoryModeNum is also 2.
            Event_Message(TextData[1077], 0);
        }

        // Each game-step block tests a single eventStep value, so at most one of these state
        // branches can fire per call. The others are skipped even if their date tests would pass.
        if (gamedata.Month >= 3 && gamedata.Day >= 1 && gamedata.eventStep == 3 && Dialog_Panel.activeSelf == false)
        {
            // Step 3 shares step 2's month-and-day form with a higher month floor. It starts from
            // Month 3, under the same Dialog_Panel condition.
            Event_Message(TextData[1078], 0);
        }
        else if (eventname == "gamedata_event_3" && StoryModeNum == 3)
        {
            Event_Message(TextData[1078], 0);
        }

        // Step 4 needs a money floor and a mid-month day. With Month 5 and Day 10 it waits,
        // because Day >= 15 fails even though the month is later. On Day 15, with TotalMoney of
        // 2,000,000 or more, it fires. With TotalMoney at 1,999,999 it keeps waiting on every day.
        if (gamedata.Month >= 3 && gamedata.Day >= 15 && gamedata.TotalMoney >= 2000000 && gamedata.eventStep == 4 && Dialog_Panel.activeSelf == false)
        {
            // TextData[1079] is shown with id 0, like the other game-wide steps.
            Event_Message(TextData[1079], 0);
        }
        else if (eventname == "gamedata_event_4" && StoryModeNum == 4)
        {
            Event_Message(TextData[1079], 0);
        }

        // Steps 5 to 7 drop the calendar entirely and gate only on ReputationGrade (2, 3, then 5).
        // They can fire on any day once the grade is reached and Dialog_Panel is inactive.
        if (gamedata.eventStep == 5 && gamedata.ReputationGrade >= 2 && Dialog_Panel.activeSelf == false)
        {
            Event_Message(TextData[1080], 0);
        }
        else if (eventname == "gamedata_event_5" && StoryModeNum == 5)
        {
            // Name-based replay for step 5. It needs StoryModeNum 5, not a particular reputation
            // grade.
            Event_Message(TextData[1080], 0);
        }

        // Step 6 raises the grade floor to 3. Because the step value is pinned, a save at step 5
        // with grade 3 still shows only step 5's text.
        if (gamedata.eventStep == 6 && gamedata.ReputationGrade >= 3 && Dialog_Panel.activeSelf == false)
        {
            Event_Message(TextData[1081], 0);
        }
        else if (eventname == "gamedata_event_6" && StoryModeNum == 6)
        {
            Event_Message(TextData[1081], 0);
        }

        // Step 7 needs gamedata.Company to be exactly 1, together with grade 5. Any other Company
        // value, higher ones included, blocks it.
        if (gamedata.eventStep == 7 && gamedata.ReputationGrade >= 5 && gamedata.Company == 1 && Dialog_Panel.activeSelf == false)
        {
            Event_Message(TextData[1082], 0);
        }
        else if (eventname == "gamedata_event_7" && StoryModeNum == 7)
        {
            // The last game-wide replay. It shares TextData[1082] with the state branch above.
            Event_Message(TextData[1082], 0);
        }



        // npc_99's first event is driven by state, not by the event name. The monthly figure left
        // after the loan payment must exceed 2,200,000. For example, MonthMoney 3,000,000 with
        // LoanMonthPay 600,000 leaves 2,400,000 and passes, while LoanMonthPay 900,000 leaves
        // 2,100,000 and fails. The comparison is strict, so exactly 2,200,000 is not enough. Grade
        // 4 and an inactive Dialog_Panel are also required.
        if ((gamedata.MonthMoney - gamedata.LoanMonthPay) > 2200000 && npc_99.eventStep == 1 && gamedata.ReputationGrade >= 4 && Dialog_Panel.activeSelf == false) // 꼬붕사장 추가
        {
            // This is the only NPC message that can appear without a matching event name. It
            // repeats on each call while the conditions hold and npc_99.eventStep stays 1.
            Event_Message(TextData[1083], 99);
        }
        else if (eventname == "npc_99_event_1" && StoryModeNum == 1)
        {
            // Name-based replay for npc_99_event_1, reached only when the state test above is
            // false.
            Event_Message(TextData[1083], 99);
        }


        // 호텔 버라이어티 최고급
        if (gamedata.Month == 5 && npc_1.eventStep == 1 && house[npc_1.houseId].Num >= 1)
        {
            // Pattern for every NPC chain below. NpcBubble gets flag 1 only when all of these
            // hold: it is the chain's month, eventStep is at this step, any extra gates pass, and
            // at least one unit of the NPC's house is owned (house[houseId].Num >= 1). For npc_1
            // step 1, the only gates are Month 5 and step 1. house must have an entry at
            // npc_1.houseId.
            NpcBubble(npc_1, "npc_1_event_1", 1);
        }
        else if (gamedata.Month != 5 && npc_1.eventStep == 1 && HouseMini.transform.FindChild("HouseMini_" + npc_1.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            // Outside the chain's month, flag 0 is sent only while
            // HouseMini_<houseId>/HouseMini_Npc is active; an inactive object gets no call.
            // Because && short-circuits, the FindChild lookups run only after the month and step
            // tests pass. Both children must exist at that point, since FindChild returns null for
            // a missing child and the chained call would then throw.
            NpcBubble(npc_1, "npc_1_event_1", 0);
        }

        // This message needs the caller to pass this exact event name while npc_1 is still at step
        // 1. A bubble alone never opens it.
        if (npc_1.eventStep == 1 && eventname == "npc_1_event_1")
        {
            // NPC messages pass the NPC's number as the second argument, 1 for this chain.
            Event_Message(TextData[1084], 1);
        }
        else if (eventname == "npc_1_event_1" && StoryModeNum == 1)
        {
            // StoryModeNum replay. It shows the same text for this name whatever npc_1.eventStep
            // is, as long as StoryModeNum equals the step this block is for (1). Being an else-if,
            // it cannot double the message when both tests hold.
            Event_Message(TextData[1084], 1);
        }


        // 호텔 SPA 최고급
        if (gamedata.Month == 9 && npc_1.eventStep == 2 && gamedata.ReputationGrade >= 2 && house[npc_1.houseId].Num >= 1)
        {
            // Step 2 adds ReputationGrade >= 2. In September with grade 1, neither bubble branch
            // runs, because the 0 branch needs Month != 9. Whatever the bubble object showed is
            // kept until the month changes.
            NpcBubble(npc_1, "npc_1_event_2", 1);
        }
        else if (gamedata.Month != 9 && npc_1.eventStep == 2 && HouseMini.transform.FindChild("HouseMini_" + npc_1.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            // Flag 0 is only possible once the month is not September. The lookup again goes
            // through npc_1.houseId.
            NpcBubble(npc_1, "npc_1_event_2", 0);
        }

        // Step 2's message gate. It keys on the name npc_1_event_2 while npc_1 sits at step 2.
        if (npc_1.eventStep == 2 && eventname == "npc_1_event_2")
        {
            Event_Message(TextData[1085], 1);
        }
        else if (eventname == "npc_1_event_2" && StoryModeNum == 2)
        {
            // Replay when StoryModeNum is 2. The value compared is the block's step number, not
            // npc_1.eventStep.
            Event_Message(TextData[1085], 1);
        }


        // 호텔 DJ 최고급
        if (gamedata.Month == 6 && npc_1.eventStep == 3 && gamedata.ReputationGrade >= 4 && house[npc_1.houseId].Num >= 1)
        {
            // Step 3 comes around in June and needs grade 4. Months repeat across steps (npc_1
            // step 6 is also June). Only the block whose step matches can fire, because each block
            // also pins eventStep.
            NpcBubble(npc_1, "npc_1_event_3", 1);
        }
        else if (gamedata.Month != 6 && npc_1.eventStep == 3 && HouseMini.transform.FindChild("HouseMini_" + npc_1.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            // Any month other than June, with step 3 and an active HouseMini_Npc, sends flag 0.
            // There is no grade test on this side.
            NpcBubble(npc_1, "npc_1_event_3", 0);
        }

        if (npc_1.eventStep == 3 && eventname == "npc_1_event_3")
        {
            Event_Message(TextData[1086], 1);
        }
        else if (eventname == "npc_1_event_3" && StoryModeNum == 3)
        {
            // Replay for step 3 with TextData[1086].
            Event_Message(TextData[1086], 1);
        }


        // 호텔 도박장 최고급
        if (gamedata.Month == 12 && npc_1.eventStep == 4 && npc_1.feeling == 100 && gamedata.ReputationGrade >= 5 && gamedata.Company == 1 && house[npc_1.houseId].Num >= 1)
        {
            // Step 4 needs npc_1.feeling to be exactly 100, grade 5 and gamedata.Company == 1. A
            // feeling of 99, or any other value than 100, keeps the bubble off even in December.
            NpcBubble(npc_1, "npc_1_event_4", 1);
        }
        else if (gamedata.Month != 12 && npc_1.eventStep == 4 && HouseMini.transform.FindChild("HouseMini_" + npc_1.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            // The 0 branch ignores feeling and Company. Only the month, the step and the active
            // object matter here.
            NpcBubble(npc_1, "npc_1_event_4", 0);
        }

        if (npc_1.eventStep == 4 && eventname == "npc_1_event_4")
        {
            // The message path for step 4 has none of the bubble's gates. A matching name while
            // npc_1 is at step 4 is enough.
            Event_Message(TextData[1087], 1);
        }
        else if (eventname == "npc_1_event_4" && StoryModeNum == 4)
        {
            Event_Message(TextData[1087], 1);
        }


        // 호텔 쇼핑몰 최고급
        if (gamedata.Month == 7 && npc_1.eventStep == 5 && npc_1.secretary == 1 && gamedata.ReputationGrade >= 7 && gamedata.Reputation >= 70000 && house[npc_1.houseId].Num >= 1)
        {
            // Step 5 needs npc_1.secretary == 1, ReputationGrade >= 7 and a raw Reputation of at
            // least 70,000. Grade and points are checked independently, so grade 7 with 65,000
            // points still fails.
            NpcBubble(npc_1, "npc_1_event_5", 1);
        }
        else if (gamedata.Month != 7 && npc_1.eventStep == 5 && HouseMini.transform.FindChild("HouseMini_" + npc_1.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            // Outside July, an active bubble at step 5 gets flag 0 whether or not the secretary
            // flag is set.
            NpcBubble(npc_1, "npc_1_event_5", 0);
        }

        if (npc_1.eventStep == 5 && eventname == "npc_1_event_5")
        {
            Event_Message(TextData[1088], 1);
        }
        else if (eventname == "npc_1_event_5" && StoryModeNum == 5)
        {
            // Replay for step 5 when StoryModeNum is 5.
            Event_Message(TextData[1088], 1);
        }

        // 호텔 콘서트 최고급
        if (gamedata.Month == 6 && npc_1.eventStep == 6 && npc_1.secretary == 1 && gamedata.ReputationGrade >= 10 && house[npc_1.houseId].Num >= 1)
        {
            // Step 6 is the last npc_1 block here and needs the secretary flag and grade 10. Once
            // npc_1.eventStep is 7 or more, none of npc_1's blocks match. The npc_8 chain further
            // down requires exactly that.
            NpcBubble(npc_1, "npc_1_event_6", 1);
        }
        else if (gamedata.Month != 6 && npc_1.eventStep == 6 && HouseMini.transform.FindChild("HouseMini_" + npc_1.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            // June is excluded from the 0 branch, so an active bubble is left alone all through
            // June when the grade is short.
            NpcBubble(npc_1, "npc_1_event_6", 0);
        }

        if (npc_1.eventStep == 6 && eventname == "npc_1_event_6")
        {
            // TextData[1089] closes npc_1's chain with id 1.
            Event_Message(TextData[1089], 1);
        }
        else if (eventname == "npc_1_event_6" && StoryModeNum == 6)
        {
            Event_Message(TextData[1089], 1);
        }
        

        // 야구구장 최고급
        if (gamedata.Month == 7 && npc_2.eventStep == 1 && house[npc_2.houseId].Num >= 1)
        {
            // npc_2's chain starts in July and has no gates beyond owning npc_2's house.
            NpcBubble(npc_2, "npc_2_event_1", 1);
        }
        else if (gamedata.Month != 7 && npc_2.eventStep == 1 && HouseMini.transform.FindChild("HouseMini_" + npc_2.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            // The 0 branch looks up HouseMini_<npc_2.houseId>. A different houseId means a
            // different child is checked.
            NpcBubble(npc_2, "npc_2_event_1", 0);
        }

        if (npc_2.eventStep == 1 && eventname == "npc_2_event_1")
        {
            // npc_2 messages pass 2 as the second argument.
            Event_Message(TextData[1090], 2);
        }
        else if (eventname == "npc_2_event_1" && StoryModeNum == 1)
        {
            Event_Message(TextData[1090], 2);
        }


        // 야구구장 홈런
        if (gamedata.Month == 2 && npc_2.eventStep == 2 && gamedata.ReputationGrade >= 6 && house[npc_2.houseId].Num >= 1)
        {
            // Step 2 falls in February and needs grade 6.
            NpcBubble(npc_2, "npc_2_event_2", 1);
        }
        else if (gamedata.Month != 2 && npc_2.eventStep == 2 && HouseMini.transform.FindChild("HouseMini_" + npc_2.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_2, "npc_2_event_2", 0);
        }

        if (npc_2.eventStep == 2 && eventname == "npc_2_event_2")
        {
            // TextData[1091] for npc_2_event_2. It is reached by the name at step 2 or by replay
            // with StoryModeNum 2.
            Event_Message(TextData[1091], 2);
        }
        else if (eventname == "npc_2_event_2" && StoryModeNum == 2)
        {
            Event_Message(TextData[1091], 2);
        }


        // 야구구장 광영
        if (gamedata.Month == 12 && npc_2.eventStep == 3 && gamedata.ReputationGrade >= 7 && house[npc_2.houseId].Num >= 1)
        {
            // Step 3 is in December with grade 7 or more.
            NpcBubble(npc_2, "npc_2_event_3", 1);
        }
        else if (gamedata.Month != 12 && npc_2.eventStep == 3 && HouseMini.transform.FindChild("HouseMini_" + npc_2.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            // Outside December with step 3 and an active object, flag 0 is sent.
            NpcBubble(npc_2, "npc_2_event_3", 0);
        }

        if (npc_2.eventStep == 3 && eventname == "npc_2_event_3")
        {
            Event_Message(TextData[1092], 2);
        }
        else if (eventname == "npc_2_event_3" && StoryModeNum == 3)
        {
            Event_Message(TextData[1092], 2);
        }


        // 야구구장 올스타전
        if (gamedata.Month == 11 && npc_2.eventStep == 4 && gamedata.ReputationGrade >= 9 && house[npc_2.houseId].Num >= 1)
        {
            // Step 4 is in November and needs grade 9, the highest floor in npc_2's chain.
            NpcBubble(npc_2, "npc_2_event_4", 1);
        }
        else if (gamedata.Month != 11 && npc_2.eventStep == 4 && HouseMini.transform.FindChild("HouseMini_" + npc_2.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_2, "npc_2_event_4", 0);
        }

        if (npc_2.eventStep == 4 && eventname == "npc_2_event_4")
        {
            Event_Message(TextData[1093], 2);
        }
        else if (eventname == "npc_2_event_4" && StoryModeNum == 4)
        {
            // Replay for npc_2's last block here, with StoryModeNum 4.
            Event_Message(TextData[1093], 2);
        }


        // 수영장 최고급
        if (gamedata.Month == 3 && npc_3.eventStep == 1 && house[npc_3.houseId].Num >= 1)
        {
            // npc_3 starts in March with ownership as the only extra gate.
            NpcBubble(npc_3, "npc_3_event_1", 1);
        }
        else if (gamedata.Month != 3 && npc_3.eventStep == 1 && HouseMini.transform.FindChild("HouseMini_" + npc_3.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            // Month != 3 keeps this from clashing with the flag-1 branch. The two bubble branches
            // can never both run in one call.
            NpcBubble(npc_3, "npc_3_event_1", 0);
        }

        if (npc_3.eventStep == 1 && eventname == "npc_3_event_1")
        {
            // npc_3 messages use id 3.
            Event_Message(TextData[1094], 3);
        }
        else if (eventname == "npc_3_event_1" && StoryModeNum == 1)
        {
            Event_Message(TextData[1094], 3);
        }


        // 수영장 야간수영
        if (gamedata.Month == 10 && npc_3.eventStep == 2 && gamedata.ReputationGrade >= 5 && house[npc_3.houseId].Num >= 1)
        {
            // Step 2 needs October and grade 5.
            NpcBubble(npc_3, "npc_3_event_2", 1);
        }
        else if (gamedata.Month != 10 && npc_3.eventStep == 2 && HouseMini.transform.FindChild("HouseMini_" + npc_3.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_3, "npc_3_event_2", 0);
        }

        if (npc_3.eventStep == 2 && eventname == "npc_3_event_2")
        {
            Event_Message(TextData[1095], 3);
        }
        else if (eventname == "npc_3_event_2" && StoryModeNum == 2)
        {
            Event_Message(TextData[1095], 3);
        }


        // 수영장 아쿠아슬라이드
        if (gamedata.Month == 6 && npc_3.eventStep == 3 && gamedata.Company == 1 && gamedata.ReputationGrade >= 7 && house[npc_3.houseId].Num >= 1)
        {
            // Step 3 needs June, gamedata.Company == 1 and grade 7. Any Company value other than 1
            // holds it back, as with game step 7.
            NpcBubble(npc_3, "npc_3_event_3", 1);
        }
        else if (gamedata.Month != 6 && npc_3.eventStep == 3 && HouseMini.transform.FindChild("HouseMini_" + npc_3.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_3, "npc_3_event_3", 0);
        }

        if (npc_3.eventStep == 3 && eventname == "npc_3_event_3")
        {
            // TextData[1096] for npc_3_event_3 at step 3.
            Event_Message(TextData[1096], 3);
        }
        else if (eventname == "npc_3_event_3" && StoryModeNum == 3)
        {
            Event_Message(TextData[1096], 3);
        }


        // 수영장 여성 패션쇼
        if (gamedata.Month == 5 && npc_3.eventStep == 4 && gamedata.ReputationGrade >= 8 && npc_3.feeling == 100 && house[npc_3.houseId].Num >= 1)
        {
            // Step 4 needs May, grade 8 and npc_3.feeling exactly 100.
            NpcBubble(npc_3, "npc_3_event_4", 1);
        }
        else if (gamedata.Month != 5 && npc_3.eventStep == 4 && HouseMini.transform.FindChild("HouseMini_" + npc_3.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            // The feeling requirement is absent here. Any month but May sends flag 0 while step
            // 4's object is active.
            NpcBubble(npc_3, "npc_3_event_4", 0);
        }

        if (npc_3.eventStep == 4 && eventname == "npc_3_event_4")
        {
            Event_Message(TextData[1097], 3);
        }
        else if (eventname == "npc_3_event_4" && StoryModeNum == 4)
        {
            Event_Message(TextData[1097], 3);
        }


        // 수영장 서머나이트
        if (gamedata.Month == 7 && npc_3.eventStep == 5 && gamedata.ReputationGrade >= 8 && npc_3.feeling == 100 && house[npc_3.houseId].Num >= 1)
        {
            // Step 5 repeats step 4's gates (grade 8, feeling 100), but in July.
            NpcBubble(npc_3, "npc_3_event_5", 1);
        }
        else if (gamedata.Month != 7 && npc_3.eventStep == 5 && HouseMini.transform.FindChild("HouseMini_" + npc_3.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_3, "npc_3_event_5", 0);
        }

        if (npc_3.eventStep == 5 && eventname == "npc_3_event_5")
        {
            Event_Message(TextData[1098], 3);
        }
        else if (eventname == "npc_3_event_5" && StoryModeNum == 5)
        {
            // Replay for npc_3's fifth text when StoryModeNum is 5.
            Event_Message(TextData[1098], 3);
        }


        // 파라다이스 카지노 최고급
        if (gamedata.Month == 5 && npc_4.eventStep == 1 && house[npc_4.houseId].Num >= 1)
        {
            // npc_4 starts in May with no grade floor.
            NpcBubble(npc_4, "npc_4_event_1", 1);
        }
        else if (gamedata.Month != 5 && npc_4.eventStep == 1 && HouseMini.transform.FindChild("HouseMini_" + npc_4.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_4, "npc_4_event_1", 0);
        }

        if (npc_4.eventStep == 1 && eventname == "npc_4_event_1")
        {
            // npc_4 messages use id 4.
            Event_Message(TextData[1099], 4);
        }
        else if (eventname == "npc_4_event_1" && StoryModeNum == 1)
        {
            Event_Message(TextData[1099], 4);
        }


        // 파라다이스 카지노 칵테일파티
        if (gamedata.Month == 4 && npc_4.eventStep == 2 && gamedata.ReputationGrade >= 6 && house[npc_4.houseId].Num >= 1)
        {
            // Step 2 needs April and grade 6.
            NpcBubble(npc_4, "npc_4_event_2", 1);
        }
        else if (gamedata.Month != 4 && npc_4.eventStep == 2 && HouseMini.transform.FindChild("HouseMini_" + npc_4.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_4, "npc_4_event_2", 0);
        }

        if (npc_4.eventStep == 2 && eventname == "npc_4_event_2")
        {
            Event_Message(TextData[1100], 4);
        }
        else if (eventname == "npc_4_event_2" && StoryModeNum == 2)
        {
            Event_Message(TextData[1100], 4);
        }


        // 파라다이스 카지노 진주
        if (gamedata.Month == 6 && npc_4.eventStep == 3 && gamedata.ReputationGrade >= 8 && house[npc_4.houseId].Num >= 1)
        {
            // Step 3 needs June and grade 8.
            NpcBubble(npc_4, "npc_4_event_3", 1);
        }
        else if (gamedata.Month != 6 && npc_4.eventStep == 3 && HouseMini.transform.FindChild("HouseMini_" + npc_4.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_4, "npc_4_event_3", 0);
        }

        if (npc_4.eventStep == 3 && eventname == "npc_4_event_3")
        {
            Event_Message(TextData[1101], 4);
        }
        else if (eventname == "npc_4_event_3" && StoryModeNum == 3)
        {
            Event_Message(TextData[1101], 4);
        }


        // 파라다이스 카지노 VIP룸
        if (gamedata.Month == 5 && npc_4.eventStep == 4 && gamedata.ReputationGrade >= 8 && npc_4.feeling == 100 && house[npc_4.houseId].Num >= 1)
        {
            // Step 4 returns to May and needs grade 8 and npc_4.feeling == 100. Step 1 also uses
            // May, but the eventStep test keeps the two apart.
            NpcBubble(npc_4, "npc_4_event_4", 1);
        }
        else if (gamedata.Month != 5 && npc_4.eventStep == 4 && HouseMini.transform.FindChild("HouseMini_" + npc_4.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            // Outside May, an active step-4 bubble gets flag 0 regardless of feeling.
            NpcBubble(npc_4, "npc_4_event_4", 0);
        }

        if (npc_4.eventStep == 4 && eventname == "npc_4_event_4")
        {
            Event_Message(TextData[1102], 4);
        }
        else if (eventname == "npc_4_event_4" && StoryModeNum == 4)
        {
            Event_Message(TextData[1102], 4);
        }


        // 파라다이스 카지노 최고급 무인도
        if (gamedata.Month == 8 && npc_4.eventStep == 5 && gamedata.ReputationGrade >= 11 && house[npc_4.houseId].Num >= 1)
        {
            // Step 5 needs August and grade 11.
            NpcBubble(npc_4, "npc_4_event_5", 1);
        }
        else if (gamedata.Month != 8 && npc_4.eventStep == 5 && HouseMini.transform.FindChild("HouseMini_" + npc_4.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_4, "npc_4_event_5", 0);
        }

        if (npc_4.eventStep == 5 && eventname == "npc_4_event_5")
        {
            Event_Message(TextData[1103], 4);
        }
        else if (eventname == "npc_4_event_5" && StoryModeNum == 5)
        {
            // Replay for npc_4's last text, TextData[1103].
            Event_Message(TextData[1103], 4);
        }


        // 퓨전 주점 최고급
        if (gamedata.Month == 9 && npc_9.eventStep == 1 && house[npc_9.houseId].Num >= 1)
        {
            // npc_9's chain opens in September, gated only by ownership of npc_9's house.
            NpcBubble(npc_9, "npc_9_event_1", 1);
        }
        else if (gamedata.Month != 9 && npc_9.eventStep == 1 && HouseMini.transform.FindChild("HouseMini_" + npc_9.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_9, "npc_9_event_1", 0);
        }

        if (npc_9.eventStep == 1 && eventname == "npc_9_event_1")
        {
            // npc_9 messages use id 9.
            Event_Message(TextData[1104], 9);
        }
        else if (eventname == "npc_9_event_1" && StoryModeNum == 1)
        {
            Event_Message(TextData[1104], 9);
        }


        // 퓨전 주점 대게파티
        if (gamedata.Month == 8 && npc_9.eventStep == 2 && gamedata.ReputationGrade >= 11 && house[npc_9.houseId].Num >= 1)
        {
            // Step 2 needs August and grade 11.
            NpcBubble(npc_9, "npc_9_event_2", 1);
        }
        else if (gamedata.Month != 8 && npc_9.eventStep == 2 && HouseMini.transform.FindChild("HouseMini_" + npc_9.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_9, "npc_9_event_2", 0);
        }

        if (npc_9.eventStep == 2 && eventname == "npc_9_event_2")
        {
            Event_Message(TextData[1105], 9);
        }
        else if (eventname == "npc_9_event_2" && StoryModeNum == 2)
        {
            Event_Message(TextData[1105], 9);
        }


        // 퓨전 주점 바비큐
        if (gamedata.Month == 5 && npc_9.eventStep == 3 && gamedata.ReputationGrade >= 12 && house[npc_9.houseId].Num >= 1)
        {
            // Step 3 needs May and grade 12.
            NpcBubble(npc_9, "npc_9_event_3", 1);
        }
        else if (gamedata.Month != 5 && npc_9.eventStep == 3 && HouseMini.transform.FindChild("HouseMini_" + npc_9.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_9, "npc_9_event_3", 0);
        }

        if (npc_9.eventStep == 3 && eventname == "npc_9_event_3")
        {
            Event_Message(TextData[1106], 9);
        }
        else if (eventname == "npc_9_event_3" && StoryModeNum == 3)
        {
            Event_Message(TextData[1106], 9);
        }


        // 퓨전 주점 캠프파이어
        if (gamedata.Month == 8 && npc_9.eventStep == 4 && gamedata.ReputationGrade >= 12 && house[npc_9.houseId].Num >= 1)
        {
            // Step 4 is August again, now with grade 12. Steps 2 and 4 share a month but never a
            // step value.
            NpcBubble(npc_9, "npc_9_event_4", 1);
        }
        else if (gamedata.Month != 8 && npc_9.eventStep == 4 && HouseMini.transform.FindChild("HouseMini_" + npc_9.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_9, "npc_9_event_4", 0);
        }

        if (npc_9.eventStep == 4 && eventname == "npc_9_event_4")
        {
            Event_Message(TextData[1107], 9);
        }
        else if (eventname == "npc_9_event_4" && StoryModeNum == 4)
        {
            Event_Message(TextData[1107], 9);
        }


        // 퓨전 주점 다이아몬드
        if (gamedata.Month == 3 && npc_9.eventStep == 5 && gamedata.ReputationGrade >= 13 && npc_9.feeling == 100 && house[npc_9.houseId].Num >= 1)
        {
            // Step 5 needs March, grade 13 and npc_9.feeling exactly 100.
            NpcBubble(npc_9, "npc_9_event_5", 1);
        }
        else if (gamedata.Month != 3 && npc_9.eventStep == 5 && HouseMini.transform.FindChild("HouseMini_" + npc_9.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_9, "npc_9_event_5", 0);
        }

        if (npc_9.eventStep == 5 && eventname == "npc_9_event_5")
        {
            Event_Message(TextData[1108], 9);
        }
        else if (eventname == "npc_9_event_5" && StoryModeNum == 5)
        {
            Event_Message(TextData[1108], 9);
        }


        // 퓨전 주점 비
        if (gamedata.Month == 11 && npc_9.eventStep == 6 && gamedata.ReputationGrade >= 13 && npc_9.feeling == 100 && house[npc_9.houseId].Num >= 1)
        {
            // Step 6 needs November with the same grade-13 and feeling-100 gates as step 5.
            NpcBubble(npc_9, "npc_9_event_6", 1);
        }
        else if (gamedata.Month != 11 && npc_9.eventStep == 6 && HouseMini.transform.FindChild("HouseMini_" + npc_9.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            // Outside November, an active step-6 bubble gets flag 0 with no feeling test.
            NpcBubble(npc_9, "npc_9_event_6", 0);
        }

        if (npc_9.eventStep == 6 && eventname == "npc_9_event_6")
        {
            Event_Message(TextData[1109], 9);
        }
        else if (eventname == "npc_9_event_6" && StoryModeNum == 6)
        {
            // Replay for npc_9's sixth text when StoryModeNum is 6.
            Event_Message(TextData[1109], 9);
        }
        

        // 레스토랑 최고급
        if (gamedata.Month == 3 && npc_12.eventStep == 1 && house[npc_12.houseId].Num >= 1)
        {
            // npc_12 opens in March with ownership as its only extra gate.
            NpcBubble(npc_12, "npc_12_event_1", 1);
        }
        else if (gamedata.Month != 3 && npc_12.eventStep == 1 && HouseMini.transform.FindChild("HouseMini_" + npc_12.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_12, "npc_12_event_1", 0);
        }

        if (npc_12.eventStep == 1 && eventname == "npc_12_event_1")
        {
            // npc_12 messages use id 12.
            Event_Message(TextData[1110], 12);
        }
        else if (eventname == "npc_12_event_1" && StoryModeNum == 1)
        {
            Event_Message(TextData[1110], 12);
        }


        // 레스토랑 셰프 특선 요리
        if (gamedata.Month == 10 && npc_12.eventStep == 2 && house[npc_12.houseId].Num >= 1)
        {
            // Step 2 has no grade floor either. October and ownership are enough.
            NpcBubble(npc_12, "npc_12_event_2", 1);
        }
        else if (gamedata.Month != 10 && npc_12.eventStep == 2 && HouseMini.transform.FindChild("HouseMini_" + npc_12.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_12, "npc_12_event_2", 0);
        }

        if (npc_12.eventStep == 2 && eventname == "npc_12_event_2")
        {
            Event_Message(TextData[1111], 12);
        }
        else if (eventname == "npc_12_event_2" && StoryModeNum == 2)
        {
            Event_Message(TextData[1111], 12);
        }


        // 레스토랑 쇼핑아케이드
        if (gamedata.Month == 9 && npc_12.eventStep == 3 && gamedata.ReputationGrade >= 14 && house[npc_12.houseId].Num >= 1)
        {
            // Step 3 needs September and grade 14.
            NpcBubble(npc_12, "npc_12_event_3", 1);
        }
        else if (gamedata.Month != 9 && npc_12.eventStep == 3 && HouseMini.transform.FindChild("HouseMini_" + npc_12.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_12, "npc_12_event_3", 0);
        }

        if (npc_12.eventStep == 3 && eventname == "npc_12_event_3")
        {
            Event_Message(TextData[1112], 12);
        }
        else if (eventname == "npc_12_event_3" && StoryModeNum == 3)
        {
            Event_Message(TextData[1112], 12);
        }


        // 레스토랑 직원 테이블매너 교육
        if (gamedata.Month == 7 && npc_12.eventStep == 4 && gamedata.ReputationGrade >= 15 && house[npc_12.houseId].Num >= 1)
        {
            // Step 4 needs July and grade 15.
            NpcBubble(npc_12, "npc_12_event_4", 1);
        }
        else if (gamedata.Month != 7 && npc_12.eventStep == 4 && HouseMini.transform.FindChild("HouseMini_" + npc_12.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_12, "npc_12_event_4", 0);
        }

        if (npc_12.eventStep == 4 && eventname == "npc_12_event_4")
        {
            Event_Message(TextData[1113], 12);
        }
        else if (eventname == "npc_12_event_4" && StoryModeNum == 4)
        {
            Event_Message(TextData[1113], 12);
        }


        // 레스토랑 셰프 축하 콘서트
        if (gamedata.Month == 6 && npc_12.eventStep == 5 && gamedata.ReputationGrade >= 16 && house[npc_12.houseId].Num >= 1 && npc_12.feeling != -100)
        {
            // Step 5 needs June and grade 16, and npc_12.feeling must not be -100. Every other
            // value, including -99, lets it through; only exactly -100 blocks it.
            NpcBubble(npc_12, "npc_12_event_5", 1);
        }
        else if (gamedata.Month != 6 && npc_12.eventStep == 5 && HouseMini.transform.FindChild("HouseMini_" + npc_12.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            // The feeling test is not repeated here. Outside June, an active step-5 bubble gets
            // flag 0.
            NpcBubble(npc_12, "npc_12_event_5", 0);
        }

        if (npc_12.eventStep == 5 && eventname == "npc_12_event_5")
        {
            Event_Message(TextData[1114], 12);
        }
        else if (eventname == "npc_12_event_5" && StoryModeNum == 5)
        {
            Event_Message(TextData[1114], 12);
        }


        // 미디어 영화관 최고급
        if (gamedata.Month == 10 && npc_13.eventStep == 1 && house[npc_13.houseId].Num >= 1)
        {
            // npc_13 opens in October with ownership as its only extra gate.
            NpcBubble(npc_13, "npc_13_event_1", 1);
        }
        else if (gamedata.Month != 10 && npc_13.eventStep == 1 && HouseMini.transform.FindChild("HouseMini_" + npc_13.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_13, "npc_13_event_1", 0);
        }

        if (npc_13.eventStep == 1 && eventname == "npc_13_event_1")
        {
            // npc_13 messages use id 13.
            Event_Message(TextData[1115], 13);
        }
        else if (eventname == "npc_13_event_1" && StoryModeNum == 1)
        {
            Event_Message(TextData[1115], 13);
        }


        // 미디어 영화관 VIP 스크린
        if (gamedata.Month == 2 && npc_13.eventStep == 2 && gamedata.ReputationGrade >= 16 && house[npc_13.houseId].Num >= 1)
        {
            // Step 2 needs February and grade 16.
            NpcBubble(npc_13, "npc_13_event_2", 1);
        }
        else if (gamedata.Month != 2 && npc_13.eventStep == 2 && HouseMini.transform.FindChild("HouseMini_" + npc_13.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_13, "npc_13_event_2", 0);
        }

        if (npc_13.eventStep == 2 && eventname == "npc_13_event_2")
        {
            Event_Message(TextData[1116], 13);
        }
        else if (eventname == "npc_13_event_2" && StoryModeNum == 2)
        {
            Event_Message(TextData[1116], 13);
        }


        // 미디어 영화관 라이브 공연
        if (gamedata.Month == 7 && npc_13.eventStep == 3 && gamedata.ReputationGrade >= 17 && house[npc_13.houseId].Num >= 1)
        {
            // Step 3 needs July and grade 17.
            NpcBubble(npc_13, "npc_13_event_3", 1);
        }
        else if (gamedata.Month != 7 && npc_13.eventStep == 3 && HouseMini.transform.FindChild("HouseMini_" + npc_13.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_13, "npc_13_event_3", 0);
        }

        if (npc_13.eventStep == 3 && eventname == "npc_13_event_3")
        {
            Event_Message(TextData[1117], 13);
        }
        else if (eventname == "npc_13_event_3" && StoryModeNum == 3)
        {
            Event_Message(TextData[1117], 13);
        }


        // 미디어 영화관 영화제
        if (gamedata.Month == 10 && npc_13.eventStep == 4 && gamedata.ReputationGrade >= 18 && house[npc_13.houseId].Num >= 1)
        {
            // Step 4 is October again and needs grade 18.
            NpcBubble(npc_13, "npc_13_event_4", 1);
        }
        else if (gamedata.Month != 10 && npc_13.eventStep == 4 && HouseMini.transform.FindChild("HouseMini_" + npc_13.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_13, "npc_13_event_4", 0);
        }

        if (npc_13.eventStep == 4 && eventname == "npc_13_event_4")
        {
            Event_Message(TextData[1118], 13);
        }
        else if (eventname == "npc_13_event_4" && StoryModeNum == 4)
        {
            Event_Message(TextData[1118], 13);
        }


        // 미디어 영화관 3D 아트
        if (gamedata.Month == 3 && npc_13.eventStep == 5 && gamedata.ReputationGrade >= 19 && npc_13.feeling == 100 && house[npc_13.houseId].Num >= 1)
        {
            // Step 5 needs March, grade 19 and npc_13.feeling exactly 100.
            NpcBubble(npc_13, "npc_13_event_5", 1);
        }
        else if (gamedata.Month != 3 && npc_13.eventStep == 5 && HouseMini.transform.FindChild("HouseMini_" + npc_13.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_13, "npc_13_event_5", 0);
        }

        if (npc_13.eventStep == 5 && eventname == "npc_13_event_5")
        {
            Event_Message(TextData[1119], 13);
        }
        else if (eventname == "npc_13_event_5" && StoryModeNum == 5)
        {
            // Replay for npc_13's last text when StoryModeNum is 5.
            Event_Message(TextData[1119], 13);
        }


        // 나스 초콜릿 공장
        if (gamedata.Month == 1 && npc_99.eventStep == 2 && gamedata.ReputationGrade >= 8 && house[npc_99.houseId].Num >= 1)
        {
            // npc_99's second step is a bubble-driven event, unlike its first. It needs January,
            // grade 8 and ownership of npc_99's house.
            NpcBubble(npc_99, "npc_99_event_2", 1);
        }
        else if (gamedata.Month != 1 && npc_99.eventStep == 2 && HouseMini.transform.FindChild("HouseMini_" + npc_99.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            // Outside January, an active step-2 bubble gets flag 0. npc_8's 0 branch below is held
            // back for as long as npc_99 stays at step 2.
            NpcBubble(npc_99, "npc_99_event_2", 0);
        }

        if (npc_99.eventStep == 2 && eventname == "npc_99_event_2")
        {
            // The step-2 message keeps id 99, the same as npc_99's state-driven first message.
            Event_Message(TextData[1120], 99);
        }
        else if (eventname == "npc_99_event_2" && StoryModeNum == 2)
        {
            // Replay for npc_99_event_2. It needs StoryModeNum 2, independent of npc_99.eventStep.
            Event_Message(TextData[1120], 99);
        }


        // 레이싱 경기장 프리미엄 팀
        if (gamedata.Month == 2 && npc_11.eventStep == 1 && gamedata.ReputationGrade >= 10 && house[npc_11.houseId].Num >= 1)
        {
            // npc_11 opens in February with grade 10, later than most first steps.
            NpcBubble(npc_11, "npc_11_event_1", 1);
        }
        else if (gamedata.Month != 2 && npc_11.eventStep == 1 && HouseMini.transform.FindChild("HouseMini_" + npc_11.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_11, "npc_11_event_1", 0);
        }

        if (npc_11.eventStep == 1 && eventname == "npc_11_event_1")
        {
            // npc_11 messages use id 11.
            Event_Message(TextData[1121], 11);
        }
        else if (eventname == "npc_11_event_1" && StoryModeNum == 1)
        {
            Event_Message(TextData[1121], 11);
        }


        // 레이싱 경기장 슈퍼카 체험
        if (gamedata.Month == 5 && npc_11.eventStep == 2 && npc_11.feeling == 0 && gamedata.ReputationGrade >= 12 && house[npc_11.houseId].Num >= 1)
        {
            // Step 2 needs npc_11.feeling to be exactly 0, unlike the 100 gates elsewhere. Both
            // 100 and -1 block it. It also needs May and grade 12.
            NpcBubble(npc_11, "npc_11_event_2", 1);
        }
        else if (gamedata.Month != 5 && npc_11.eventStep == 2 && HouseMini.transform.FindChild("HouseMini_" + npc_11.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_11, "npc_11_event_2", 0);
        }

        if (npc_11.eventStep == 2 && eventname == "npc_11_event_2")
        {
            Event_Message(TextData[1122], 11);
        }
        else if (eventname == "npc_11_event_2" && StoryModeNum == 2)
        {
            Event_Message(TextData[1122], 11);
        }


        // 레이싱 경기장 우승
        if (gamedata.Month == 4 && npc_11.eventStep == 3 && npc_11.feeling == 100 && gamedata.ReputationGrade >= 14 && gamedata.Reputation >= 240000 && house[npc_11.houseId].Num >= 1)
        {
            // Step 3 needs April, npc_11.feeling exactly 100, grade 14 and at least 240,000
            // reputation points. All four tests are independent.
            NpcBubble(npc_11, "npc_11_event_3", 1);
        }
        else if (gamedata.Month != 4 && npc_11.eventStep == 3 && HouseMini.transform.FindChild("HouseMini_" + npc_11.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_11, "npc_11_event_3", 0);
        }

        if (npc_11.eventStep == 3 && eventname == "npc_11_event_3")
        {
            Event_Message(TextData[1123], 11);
        }
        else if (eventname == "npc_11_event_3" && StoryModeNum == 3)
        {
            // Replay for npc_11's third text, TextData[1123].
            Event_Message(TextData[1123], 11);
        }


        // 모텔 5성급 VIP실
        if (gamedata.Month == 5 && npc_5.eventStep == 1 && gamedata.ReputationGrade >= 5 && house[npc_5.houseId].Num >= 1)
        {
            // npc_5 opens in May and needs grade 5.
            NpcBubble(npc_5, "npc_5_event_1", 1);
        }
        else if (gamedata.Month != 5 && npc_5.eventStep == 1 && HouseMini.transform.FindChild("HouseMini_" + npc_5.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_5, "npc_5_event_1", 0);
        }

        if (npc_5.eventStep == 1 && eventname == "npc_5_event_1")
        {
            // npc_5 messages use id 5.
            Event_Message(TextData[1124], 5);
        }
        else if (eventname == "npc_5_event_1" && StoryModeNum == 1)
        {
            Event_Message(TextData[1124], 5);
        }


        // 모텔 5성급 조식 서비스
        if (gamedata.Month == 7 && npc_5.eventStep == 2 && gamedata.ReputationGrade >= 14 && house[npc_5.houseId].Num >= 1)
        {
            // Step 2 needs July and grade 14.
            NpcBubble(npc_5, "npc_5_event_2", 1);
        }
        else if (gamedata.Month != 7 && npc_5.eventStep == 2 && HouseMini.transform.FindChild("HouseMini_" + npc_5.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_5, "npc_5_event_2", 0);
        }

        if (npc_5.eventStep == 2 && eventname == "npc_5_event_2")
        {
            Event_Message(TextData[1125], 5);
        }
        else if (eventname == "npc_5_event_2" && StoryModeNum == 2)
        {
            Event_Message(TextData[1125], 5);
        }


        // 모텔 5성급 객실 리모델링
        if (gamedata.Month == 11 && npc_5.eventStep == 3 && gamedata.ReputationGrade >= 17 && house[npc_5.houseId].Num >= 1)
        {
            // Step 3 needs November and grade 17.
            NpcBubble(npc_5, "npc_5_event_3", 1);
        }
        else if (gamedata.Month != 11 && npc_5.eventStep == 3 && HouseMini.transform.FindChild("HouseMini_" + npc_5.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_5, "npc_5_event_3", 0);
        }

        if (npc_5.eventStep == 3 && eventname == "npc_5_event_3")
        {
            Event_Message(TextData[1126], 5);
        }
        else if (eventname == "npc_5_event_3" && StoryModeNum == 3)
        {
            Event_Message(TextData[1126], 5);
        }


        // 모텔 5성급 청소원들의 축하 이벤트
        if (gamedata.Month == 9 && npc_5.eventStep == 4 && npc_5.feeling != -100 && gamedata.ReputationGrade >= 18 && house[npc_5.houseId].Num >= 1)
        {
            // Step 4 needs September and grade 18, and npc_5.feeling must not be -100.
            NpcBubble(npc_5, "npc_5_event_4", 1);
        }
        else if (gamedata.Month != 9 && npc_5.eventStep == 4 && npc_5.feeling == -100 && HouseMini.transform.FindChild("HouseMini_" + npc_5.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            // This 0 branch adds npc_5.feeling == -100, so outside September an active bubble gets
            // flag 0 only when feeling is exactly -100. With feeling 50 in October, neither branch
            // calls NpcBubble.
            NpcBubble(npc_5, "npc_5_event_4", 0);
        }

        if (npc_5.eventStep == 4 && eventname == "npc_5_event_4")
        {
            Event_Message(TextData[1127], 5);
        }
        else if (eventname == "npc_5_event_4" && StoryModeNum == 4)
        {
            // Replay for npc_5's fourth text when StoryModeNum is 4.
            Event_Message(TextData[1127], 5);
        }


        // 병원 나스종합병원 장례식장
        if (gamedata.Month == 8 && npc_96.eventStep == 1 && gamedata.ReputationGrade >= 19 && npc_5.secretary == 1 && npc_12.secretary == 1 && house[npc_96.houseId].Num >= 1)
        {
            // npc_96's chain needs npc_5.secretary and npc_12.secretary both equal to 1 on top of
            // August and grade 19. Ownership is checked on npc_96's own house.
            NpcBubble(npc_96, "npc_96_event_1", 1);
        }
        else if (gamedata.Month != 8 && npc_96.eventStep == 1 && npc_5.secretary == 1 && npc_12.secretary == 1 && HouseMini.transform.FindChild("HouseMini_" + npc_96.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            // Unlike most chains, the 0 branch also needs both secretary flags. If either is not
            // 1, an active bubble gets no call outside August.
            NpcBubble(npc_96, "npc_96_event_1", 0);
        }

        if (npc_96.eventStep == 1 && eventname == "npc_96_event_1")
        {
            // npc_96 messages use id 96.
            Event_Message(TextData[1128], 96);
        }
        else if (eventname == "npc_96_event_1" && StoryModeNum == 1)
        {
            Event_Message(TextData[1128], 96);
        }


        // 병원 나스종합병원 제약사
        if (gamedata.Month == 7 && npc_96.eventStep == 2 && gamedata.ReputationGrade >= 20 && npc_5.secretary == 1 && npc_12.secretary == 1 && house[npc_96.houseId].Num >= 1)
        {
            // Step 2 needs July and grade 20 with the same two secretary flags.
            NpcBubble(npc_96, "npc_96_event_2", 1);
        }
        else if (gamedata.Month != 7 && npc_96.eventStep == 2 && npc_5.secretary == 1 && npc_12.secretary == 1 && HouseMini.transform.FindChild("HouseMini_" + npc_96.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_96, "npc_96_event_2", 0);
        }

        if (npc_96.eventStep == 2 && eventname == "npc_96_event_2")
        {
            Event_Message(TextData[1129], 96);
        }
        else if (eventname == "npc_96_event_2" && StoryModeNum == 2)
        {
            Event_Message(TextData[1129], 96);
        }


        // 병원 나스종합병원 의료기기사
        if (gamedata.Month == 6 && npc_96.eventStep == 3 && gamedata.ReputationGrade >= 21 && npc_5.secretary == 1 && npc_12.secretary == 1 && house[npc_96.houseId].Num >= 1)
        {
            // Step 3 needs June and grade 21, again with both secretary flags in both branches.
            NpcBubble(npc_96, "npc_96_event_3", 1);
        }
        else if (gamedata.Month != 6 && npc_96.eventStep == 3 && npc_5.secretary == 1 && npc_12.secretary == 1 && HouseMini.transform.FindChild("HouseMini_" + npc_96.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_96, "npc_96_event_3", 0);
        }

        if (npc_96.eventStep == 3 && eventname == "npc_96_event_3")
        {
            Event_Message(TextData[1130], 96);
        }
        else if (eventname == "npc_96_event_3" && StoryModeNum == 3)
        {
            Event_Message(TextData[1130], 96);
        }


        // 병원 나스종합병원 웰니스센터
        if (gamedata.Month == 5 && npc_96.eventStep == 4 && gamedata.ReputationGrade >= 22 && npc_5.secretary == 1 && npc_12.secretary == 1 && house[npc_96.houseId].Num >= 1)
        {
            // Step 4 needs May and grade 22, the highest grade floor among the NPC chains.
            NpcBubble(npc_96, "npc_96_event_4", 1);
        }
        else if (gamedata.Month != 5 && npc_96.eventStep == 4 && npc_5.secretary == 1 && npc_12.secretary == 1 && HouseMini.transform.FindChild("HouseMini_" + npc_96.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_96, "npc_96_event_4", 0);
        }

        if (npc_96.eventStep == 4 && eventname == "npc_96_event_4")
        {
            Event_Message(TextData[1131], 96);
        }
        else if (eventname == "npc_96_event_4" && StoryModeNum == 4)
        {
            // Replay for npc_96's last text, TextData[1131].
            Event_Message(TextData[1131], 96);
        }


        // 나스 스포츠구단 나스 MBC 강경준점블
        if (gamedata.Month == 10 && npc_8.eventStep == 1 && npc_1.eventStep >= 7 && gamedata.ReputationGrade >= 11 && gamedata.Reputation >= 60000 && npc_1.secretary == 1 && house[npc_8.houseId].Num >= 1)
        {
            // npc_8's chain depends on npc_1: npc_1.eventStep must be 7 or more and
            // npc_1.secretary must be 1. It also needs October, grade 11 and 60,000 reputation
            // points.
            NpcBubble(npc_8, "npc_8_event_1", 1);
        }
        else if (gamedata.Month != 10 && npc_8.eventStep == 1 && npc_99.eventStep != 2 && HouseMini.transform.FindChild("HouseMini_" + npc_8.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            // The 0 branch is gated differently from the flag-1 branch. npc_99.eventStep must not
            // be 2, so while npc_99 is at step 2, npc_8's active bubble gets no flag 0 call.
            NpcBubble(npc_8, "npc_8_event_1", 0);
        }

        if (npc_8.eventStep == 1 && eventname == "npc_8_event_1")
        {
            // npc_8 messages use id 8.
            Event_Message(TextData[1132], 8);
        }
        else if (eventname == "npc_8_event_1" && StoryModeNum == 1)
        {
            Event_Message(TextData[1132], 8);
        }


        // 나스 스포츠구단 나스 LPDA 히딩크
        if (gamedata.Month == 5 && npc_8.eventStep == 2 && npc_1.eventStep >= 7 && gamedata.ReputationGrade >= 13 && gamedata.Reputation >= 110000 && npc_1.secretary == 1 && house[npc_8.houseId].Num >= 1)
        {
            // Step 2 needs May, grade 13 and 110,000 points, plus the npc_1 conditions.
            NpcBubble(npc_8, "npc_8_event_2", 1);
        }
        else if (gamedata.Month != 5 && npc_8.eventStep == 2 && npc_99.eventStep != 2 && HouseMini.transform.FindChild("HouseMini_" + npc_8.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_8, "npc_8_event_2", 0);
        }

        if (npc_8.eventStep == 2 && eventname == "npc_8_event_2")
        {
            Event_Message(TextData[1133], 8);
        }
        else if (eventname == "npc_8_event_2" && StoryModeNum == 2)
        {
            Event_Message(TextData[1133], 8);
        }


        // 나스 스포츠구단 나스 PESA 차범콜
        if (gamedata.Month == 3 && npc_8.eventStep == 3 && npc_1.eventStep >= 7 && gamedata.ReputationGrade >= 15 && gamedata.Reputation >= 500000 && npc_1.secretary == 1 && house[npc_8.houseId].Num >= 1)
        {
            // Step 3 needs March, grade 15 and 500,000 points.
            NpcBubble(npc_8, "npc_8_event_3", 1);
        }
        else if (gamedata.Month != 3 && npc_8.eventStep == 3 && npc_99.eventStep != 2 && HouseMini.transform.FindChild("HouseMini_" + npc_8.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_8, "npc_8_event_3", 0);
        }

        if (npc_8.eventStep == 3 && eventname == "npc_8_event_3")
        {
            Event_Message(TextData[1134], 8);
        }
        else if (eventname == "npc_8_event_3" && StoryModeNum == 3)
        {
            Event_Message(TextData[1134], 8);
        }


        // 나스 스포츠구단 나스 ABFL 문신이
        if (gamedata.Month == 10 && npc_8.eventStep == 4 && npc_8.feeling >= 100 && npc_1.eventStep >= 7 && gamedata.ReputationGrade >= 16 && gamedata.Reputation >= 1100000 && npc_1.secretary == 1 && house[npc_8.houseId].Num >= 1)
        {
            // Step 4 uses npc_8.feeling >= 100, so any value of 100 or above passes, unlike the
            // exact == 100 tests in other chains. It also needs October, grade 16 and 1,100,000
            // points.
            NpcBubble(npc_8, "npc_8_event_4", 1);
        }
        else if (gamedata.Month != 10 && npc_8.eventStep == 4 && npc_99.eventStep != 2 && HouseMini.transform.FindChild("HouseMini_" + npc_8.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble(npc_8, "npc_8_event_4", 0);
        }

        if (npc_8.eventStep == 4 && eventname == "npc_8_event_4")
        {
            Event_Message(TextData[1135], 8);
        }
        else if (eventname == "npc_8_event_4" && StoryModeNum == 4)
        {
            // Replay for npc_8's last text when StoryModeNum is 4.
            Event_Message(TextData[1135], 8);
        }


        // 스카이다이빙 센터 스카이 365
        if (gamedata.Month == 10 && company[1].eventStep == 1 && company[1].MAPer >= 100)
        {
            // Company chains call NpcBubble_Company with a portrait name, the event name, the flag
            // and a slot number. There is no house ownership test; MAPer thresholds take its
            // place. company is indexed from 1 to 10 in this method, so it must hold at least 11
            // entries. company[1] needs October and MAPer of 100 or more.
            NpcBubble_Company("charFace_93", "company_1_event_1", 1, 1);
        }
        else if (gamedata.Month != 10 && company[1].eventStep == 1 && CompanyMini.transform.FindChild("CompanyMini_1").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            // The 0 branch checks CompanyMini_<slot>/CompanyMini_Npc, and the slot is the same
            // number passed as the last argument (1 here). That child must exist whenever the
            // month and step tests pass.
            NpcBubble_Company("charFace_93", "company_1_event_1", 0, 1);
        }

        // Company messages keep the same name-plus-step rule as NPC chains, using
        // company[i].eventStep.
        if (company[1].eventStep == 1 && eventname == "company_1_event_1")
        {
            // Company messages pass 100 plus the company index, 101 for company[1].
            Event_Message(TextData[1136], 101);
        }
        else if (eventname == "company_1_event_1" && StoryModeNum == 1)
        {
            // Replay for company_1_event_1 when StoryModeNum is 1.
            Event_Message(TextData[1136], 101);
        }


        // 스카이다이빙 센터 레이트 스카이다이빙 프로
        if (gamedata.Month == 9 && company[2].eventStep == 1 && company[2].MAPer >= 25 && company[1].eventStep >= 2)
        {
            // company[2]'s chain opens only once company[1] has reached step 2 or beyond, and this
            // holds in both branches. It needs September and MAPer 25. Its bubble still uses slot
            // 1.
            NpcBubble_Company("charFace_23", "company_2_event_1", 1, 1);
        }
        else if (gamedata.Month != 9 && company[2].eventStep == 1 && company[1].eventStep >= 2 && CompanyMini.transform.FindChild("CompanyMini_1").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            // Without company[1] at step 2, not even flag 0 is sent for this event.
            NpcBubble_Company("charFace_23", "company_2_event_1", 0, 1);
        }

        if (company[2].eventStep == 1 && eventname == "company_2_event_1")
        {
            // company[2] messages use id 102.
            Event_Message(TextData[1137], 102);
        }
        else if (eventname == "company_2_event_1" && StoryModeNum == 1)
        {
            Event_Message(TextData[1137], 102);
        }


        // 스카이다이빙 센터 워킹 스카이다이빙
        if (gamedata.Month == 8 && company[2].eventStep == 2 && company[2].MAPer >= 50)
        {
            // Event 2 needs August and MAPer 50, with no cross-company gate.
            NpcBubble_Company("charFace_23", "company_2_event_2", 1, 1);
        }
        else if (gamedata.Month != 8 && company[2].eventStep == 2 && CompanyMini.transform.FindChild("CompanyMini_1").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company("charFace_23", "company_2_event_2", 0, 1);
        }

        if (company[2].eventStep == 2 && eventname == "company_2_event_2")
        {
            Event_Message(TextData[1138], 102);
        }
        else if (eventname == "company_2_event_2" && StoryModeNum == 2)
        {
            Event_Message(TextData[1138], 102);
        }


        // 스카이다이빙 센터 워킹 2스카이다이빙
        if (gamedata.Month == 7 && company[2].eventStep == 3 && company[2].MAPer >= 75)
        {
            // Event 3 needs July and MAPer 75, still on slot 1.
            NpcBubble_Company("charFace_23", "company_2_event_3", 1, 1);
        }
        else if (gamedata.Month != 7 && company[2].eventStep == 3 && CompanyMini.transform.FindChild("CompanyMini_1").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company("charFace_23", "company_2_event_3", 0, 1);
        }

        if (company[2].eventStep == 3 && eventname == "company_2_event_3")
        {
            Event_Message(TextData[1139], 102);
        }
        else if (eventname == "company_2_event_3" && StoryModeNum == 3)
        {
            Event_Message(TextData[1139], 102);
        }


        // 스카이다이빙 센터 TANCHE
        if (gamedata.Month == 6 && company[2].eventStep == 4 && company[2].MAPer >= 100)
        {
            // Event 4 needs June and MAPer 100 and moves the bubble from slot 1 to slot 2. Across
            // companies 2 to 10, events 1 to 3 use slot index minus one and event 4 uses slot
            // index. For example, company[5] uses slot 4 three times, then slot 5.
            NpcBubble_Company("charFace_23", "company_2_event_4", 1, 2);
        }
        else if (gamedata.Month != 6 && company[2].eventStep == 4 && CompanyMini.transform.FindChild("CompanyMini_2").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            // The lookup follows the slot change and checks CompanyMini_2.
            NpcBubble_Company("charFace_23", "company_2_event_4", 0, 2);
        }

        if (company[2].eventStep == 4 && eventname == "company_2_event_4")
        {
            Event_Message(TextData[1140], 102);
        }
        else if (eventname == "company_2_event_4" && StoryModeNum == 4)
        {
            Event_Message(TextData[1140], 102);
        }

        // 워터파크 아쿠아월드 아쿠아 탑
        if (gamedata.Month == 11 && company[3].eventStep == 1 && company[3].MAPer >= 25 && company[2].eventStep >= 5)
        {
            // From company[3] onward, each first event waits for the previous company to reach
            // step 5 (past its event 4) and for MAPer 25. Thresholds then climb to 50, 75 and 100
            // across events 2 to 4. company[3] also needs November.
            NpcBubble_Company("charFace_23", "company_3_event_1", 1, 2);
        }
        else if (gamedata.Month != 11 && company[3].eventStep == 1 && company[2].eventStep >= 5 && CompanyMini.transform.FindChild("CompanyMini_2").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            // The cross-company gate also applies to the 0 branch, as it does for company[2].
            NpcBubble_Company("charFace_23", "company_3_event_1", 0, 2);
        }

        if (company[3].eventStep == 1 && eventname == "company_3_event_1")
        {
            // company[3] messages use id 103.
            Event_Message(TextData[1141], 103);
        }
        else if (eventname == "company_3_event_1" && StoryModeNum == 1)
        {
            Event_Message(TextData[1141], 103);
        }


        // 워터파크 아쿠아월드 허리케인
        if (gamedata.Month == 10 && company[3].eventStep == 2 && company[3].MAPer >= 50)
        {
            // Event 2 needs October and MAPer 50. Portraits are passed per event as given, so they
            // change within one chain.
            NpcBubble_Company("charFace_5", "company_3_event_2", 1, 2);
        }
        else if (gamedata.Month != 10 && company[3].eventStep == 2 && CompanyMini.transform.FindChild("CompanyMini_2").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company("charFace_5", "company_3_event_2", 0, 2);
        }

        if (company[3].eventStep == 2 && eventname == "company_3_event_2")
        {
            Event_Message(TextData[1142], 103);
        }
        else if (eventname == "company_3_event_2" && StoryModeNum == 2)
        {
            Event_Message(TextData[1142], 103);
        }


        // 워터파크 아쿠아월드 17.5톤
        if (gamedata.Month == 9 && company[3].eventStep == 3 && company[3].MAPer >= 75)
        {
            // Event 3 needs September and MAPer 75.
            NpcBubble_Company("charFace_13", "company_3_event_3", 1, 2);
        }
        else if (gamedata.Month != 9 && company[3].eventStep == 3 && CompanyMini.transform.FindChild("CompanyMini_2").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company("charFace_13", "company_3_event_3", 0, 2);
        }

        if (company[3].eventStep == 3 && eventname == "company_3_event_3")
        {
            Event_Message(TextData[1143], 103);
        }
        else if (eventname == "company_3_event_3" && StoryModeNum == 3)
        {
            Event_Message(TextData[1143], 103);
        }


        // 워터파크 아쿠아월드 울트라 MBF
        if (gamedata.Month == 8 && company[3].eventStep == 4 && company[3].MAPer >= 100)
        {
            // Event 4 needs August and MAPer 100 and moves to slot 3.
            NpcBubble_Company("charFace_5", "company_3_event_4", 1, 3);
        }
        else if (gamedata.Month != 8 && company[3].eventStep == 4 && CompanyMini.transform.FindChild("CompanyMini_3").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company("charFace_5", "company_3_event_4", 0, 3);
        }

        if (company[3].eventStep == 4 && eventname == "company_3_event_4")
        {
            Event_Message(TextData[1144], 103);
        }
        else if (eventname == "company_3_event_4" && StoryModeNum == 4)
        {
            Event_Message(TextData[1144], 103);
        }


        // 아이스월드 메이피아 팀
        if (gamedata.Month == 11 && company[4].eventStep == 1 && company[4].MAPer >= 25 && company[3].eventStep >= 5)
        {
            // company[4] needs November, MAPer 25 and company[3] at step 5 or more.
            NpcBubble_Company("charFace_3", "company_4_event_1", 1, 3);
        }
        else if (gamedata.Month != 11 && company[4].eventStep == 1 && company[3].eventStep >= 5 && CompanyMini.transform.FindChild("CompanyMini_3").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company("charFace_3", "company_4_event_1", 0, 3);
        }

        if (company[4].eventStep == 1 && eventname == "company_4_event_1")
        {
            // company[4] messages use id 104.
            Event_Message(TextData[1145], 104);
        }
        else if (eventname == "company_4_event_1" && StoryModeNum == 1)
        {
            Event_Message(TextData[1145], 104);
        }


        // 아이스월드 무지개점핑 팀
        if (gamedata.Month == 10 && company[4].eventStep == 2 && company[4].MAPer >= 50)
        {
            // Event 2 needs October and MAPer 50.
            NpcBubble_Company("charFace_5", "company_4_event_2", 1, 3);
        }
        else if (gamedata.Month != 10 && company[4].eventStep == 2 && CompanyMini.transform.FindChild("CompanyMini_3").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company("charFace_5", "company_4_event_2", 0, 3);
        }

        if (company[4].eventStep == 2 && eventname == "company_4_event_2")
        {
            Event_Message(TextData[1146], 104);
        }
        else if (eventname == "company_4_event_2" && StoryModeNum == 2)
        {
            Event_Message(TextData[1146], 104);
        }


        // 아이스월드 BIONICLE 팀
        if (gamedata.Month == 9 && company[4].eventStep == 3 && company[4].MAPer >= 75)
        {
            // Event 3 needs September and MAPer 75.
            NpcBubble_Company("charFace_3", "company_4_event_3", 1, 3);
        }
        else if (gamedata.Month != 9 && company[4].eventStep == 3 && CompanyMini.transform.FindChild("CompanyMini_3").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company("charFace_3", "company_4_event_3", 0, 3);
        }

        if (company[4].eventStep == 3 && eventname == "company_4_event_3")
        {
            Event_Message(TextData[1147], 104);
        }
        else if (eventname == "company_4_event_3" && StoryModeNum == 3)
        {
            Event_Message(TextData[1147], 104);
        }


        // 아이스월드 GORES 팀
        if (gamedata.Month == 8 && company[4].eventStep == 4 && company[4].MAPer >= 100)
        {
            // Event 4 needs August and MAPer 100 and moves to slot 4.
            NpcBubble_Company("charFace_8", "company_4_event_4", 1, 4);
        }
        else if (gamedata.Month != 8 && company[4].eventStep == 4 && CompanyMini.transform.FindChild("CompanyMini_4").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company("charFace_8", "company_4_event_4", 0, 4);
        }

        if (company[4].eventStep == 4 && eventname == "company_4_event_4")
        {
            Event_Message(TextData[1148], 104);
        }
        else if (eventname == "company_4_event_4" && StoryModeNum == 4)
        {
            Event_Message(TextData[1148], 104);
        }


        // 나스 헬스&스파 드럼
        if (gamedata.Month == 10 && company[5].eventStep == 1 && company[5].MAPer >= 25 && company[4].eventStep >= 5)
        {
            // company[5] needs October, MAPer 25 and company[4] at step 5 or more.
            NpcBubble_Company("charFace_25", "company_5_event_1", 1, 4);
        }
        else if (gamedata.Month != 10 && company[5].eventStep == 1 && company[4].eventStep >= 5 && CompanyMini.transform.FindChild("CompanyMini_4").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company("charFace_25", "company_5_event_1", 0, 4);
        }

        if (company[5].eventStep == 1 && eventname == "company_5_event_1")
        {
            // company[5] messages use id 105.
            Event_Message(TextData[1149], 105);
        }
        else if (eventname == "company_5_event_1" && StoryModeNum == 1)
        {
            Event_Message(TextData[1149], 105);
        }


        // 나스 헬스&스파 웰빙 식단
        if (gamedata.Month == 9 && company[5].eventStep == 2 && company[5].MAPer >= 50)
        {
            // Event 2 needs September and MAPer 50.
            NpcBubble_Company("charFace_25", "company_5_event_2", 1, 4);
        }
        else if (gamedata.Month != 9 && company[5].eventStep == 2 && CompanyMini.transform.FindChild("CompanyMini_4").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company("charFace_25", "company_5_event_2", 0, 4);
        }

        if (company[5].eventStep == 2 && eventname == "company_5_event_2")
        {
            Event_Message(TextData[1150], 105);
        }
        else if (eventname == "company_5_event_2" && StoryModeNum == 2)
        {
            Event_Message(TextData[1150], 105);
        }


        // 나스 헬스&스파 프리 PT
        if (gamedata.Month == 8 && company[5].eventStep == 3 && company[5].MAPer >= 75)
        {
            // Event 3 needs August and MAPer 75.
            NpcBubble_Company("charFace_25", "company_5_event_3", 1, 4);
        }
        else if (gamedata.Month != 8 && company[5].eventStep == 3 && CompanyMini.transform.FindChild("CompanyMini_4").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company("charFace_25", "company_5_event_3", 0, 4);
        }

        if (company[5].eventStep == 3 && eventname == "company_5_event_3")
        {
            Event_Message(TextData[1151], 105);
        }
        else if (eventname == "company_5_event_3" && StoryModeNum == 3)
        {
            Event_Message(TextData[1151], 105);
        }


        // 나스 헬스&스파 회원 특별 여행
        if (gamedata.Month == 7 && company[5].eventStep == 4 && company[5].MAPer >= 100 && npc_25.feeling == 100)
        {
            // Event 4 adds npc_25.feeling exactly 100 to July and MAPer 100, and moves to slot 5.
            NpcBubble_Company("charFace_25", "company_5_event_4", 1, 5);
        }
        else if (gamedata.Month != 7 && company[5].eventStep == 4 && CompanyMini.transform.FindChild("CompanyMini_5").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            // The feeling test is absent here. Outside July, an active slot-5 object gets flag 0.
            NpcBubble_Company("charFace_25", "company_5_event_4", 0, 5);
        }

        if (company[5].eventStep == 4 && eventname == "company_5_event_4")
        {
            Event_Message(TextData[1152], 105);
        }
        else if (eventname == "company_5_event_4" && StoryModeNum == 4)
        {
            Event_Message(TextData[1152], 105);
        }


        // 제빙 공장
        if (gamedata.Month == 12 && company[6].eventStep == 1 && company[6].MAPer >= 25 && company[5].eventStep >= 5)
        {
            // company[6] needs December, MAPer 25 and company[5] at step 5 or more.
            NpcBubble_Company("charFace_92", "company_6_event_1", 1, 5);
        }
        else if (gamedata.Month != 12 && company[6].eventStep == 1 && company[5].eventStep >= 5 && CompanyMini.transform.FindChild("CompanyMini_5").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company("charFace_92", "company_6_event_1", 0, 5);
        }

        if (company[6].eventStep == 1 && eventname == "company_6_event_1")
        {
            // company[6] messages use id 106.
            Event_Message(TextData[1153], 106);
        }
        else if (eventname == "company_6_event_1" && StoryModeNum == 1)
        {
            Event_Message(TextData[1153], 106);
        }


        // 전자 공장
        if (gamedata.Month == 11 && company[6].eventStep == 2 && company[6].MAPer >= 50)
        {
            // Event 2 needs November and MAPer 50.
            NpcBubble_Company("charFace_8", "company_6_event_2", 1, 5);
        }
        else if (gamedata.Month != 11 && company[6].eventStep == 2 && CompanyMini.transform.FindChild("CompanyMini_5").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company("charFace_8", "company_6_event_2", 0, 5);
        }

        if (company[6].eventStep == 2 && eventname == "company_6_event_2")
        {
            Event_Message(TextData[1154], 106);
        }
        else if (eventname == "company_6_event_2" && StoryModeNum == 2)
        {
            Event_Message(TextData[1154], 106);
        }


        // 화장품 공장
        if (gamedata.Month == 10 && company[6].eventStep == 3 && company[6].MAPer >= 75)
        {
            // Event 3 takes its portrait from npc_11.imagePortrait instead of a literal name. It
            // needs October and MAPer 75.
            NpcBubble_Company(npc_11.imagePortrait, "company_6_event_3", 1, 5);
        }
        else if (gamedata.Month != 10 && company[6].eventStep == 3 && CompanyMini.transform.FindChild("CompanyMini_5").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company(npc_11.imagePortrait, "company_6_event_3", 0, 5);
        }

        if (company[6].eventStep == 3 && eventname == "company_6_event_3")
        {
            Event_Message(TextData[1155], 106);
        }
        else if (eventname == "company_6_event_3" && StoryModeNum == 3)
        {
            Event_Message(TextData[1155], 106);
        }


        // 탄착식품 공장
        if (gamedata.Month == 9 && company[6].eventStep == 4 && company[6].MAPer >= 100)
        {
            // Event 4 uses npc_23.imagePortrait and needs September and MAPer 100. It moves to
            // slot 6.
            NpcBubble_Company(npc_23.imagePortrait, "company_6_event_4", 1, 6);
        }
        else if (gamedata.Month != 9 && company[6].eventStep == 4 && CompanyMini.transform.FindChild("CompanyMini_6").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company(npc_23.imagePortrait, "company_6_event_4", 0, 6);
        }

        if (company[6].eventStep == 4 && eventname == "company_6_event_4")
        {
            Event_Message(TextData[1156], 106);
        }
        else if (eventname == "company_6_event_4" && StoryModeNum == 4)
        {
            Event_Message(TextData[1156], 106);
        }


        // 드러그 스토어 팔팔 제약
        if (gamedata.Month == 7 && company[7].eventStep == 1 && company[7].MAPer >= 25 && company[6].eventStep >= 5)
        {
            // company[7] needs July, MAPer 25 and company[6] at step 5 or more.
            NpcBubble_Company("charFace_5", "company_7_event_1", 1, 6);
        }
        else if (gamedata.Month != 7 && company[7].eventStep == 1 && company[6].eventStep >= 5 && CompanyMini.transform.FindChild("CompanyMini_6").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company("charFace_5", "company_7_event_1", 0, 6);
        }

        if (company[7].eventStep == 1 && eventname == "company_7_event_1")
        {
            // company[7] messages use id 107.
            Event_Message(TextData[1157], 107);
        }
        else if (eventname == "company_7_event_1" && StoryModeNum == 1)
        {
            Event_Message(TextData[1157], 107);
        }


        // 드러그 스토어 음료수 팜
        if (gamedata.Month == 6 && company[7].eventStep == 2 && company[7].MAPer >= 50)
        {
            // Event 2 needs June and MAPer 50.
            NpcBubble_Company("charFace_3", "company_7_event_2", 1, 6);
        }
        else if (gamedata.Month != 6 && company[7].eventStep == 2 && CompanyMini.transform.FindChild("CompanyMini_6").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company("charFace_3", "company_7_event_2", 0, 6);
        }

        if (company[7].eventStep == 2 && eventname == "company_7_event_2")
        {
            Event_Message(TextData[1158], 107);
        }
        else if (eventname == "company_7_event_2" && StoryModeNum == 2)
        {
            Event_Message(TextData[1158], 107);
        }


        // 드러그 스토어 화장품 코팩
        if (gamedata.Month == 5 && company[7].eventStep == 3 && company[7].MAPer >= 75)
        {
            // Event 3 uses npc_27.imagePortrait and needs May and MAPer 75.
            NpcBubble_Company(npc_27.imagePortrait, "company_7_event_3", 1, 6);
        }
        else if (gamedata.Month != 5 && company[7].eventStep == 3 && CompanyMini.transform.FindChild("CompanyMini_6").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company(npc_27.imagePortrait, "company_7_event_3", 0, 6);
        }

        if (company[7].eventStep == 3 && eventname == "company_7_event_3")
        {
            Event_Message(TextData[1159], 107);
        }
        else if (eventname == "company_7_event_3" && StoryModeNum == 3)
        {
            Event_Message(TextData[1159], 107);
        }


        // 드러그 스토어 생리대
        if (gamedata.Month == 4 && company[7].eventStep == 4 && company[7].MAPer >= 100 && npc_27.feeling >= 0)
        {
            // Event 4 needs April, MAPer 100 and npc_27.feeling of 0 or more, so any negative
            // feeling blocks it. It moves to slot 7.
            NpcBubble_Company(npc_27.imagePortrait, "company_7_event_4", 1, 7);
        }
        else if (gamedata.Month != 4 && company[7].eventStep == 4 && CompanyMini.transform.FindChild("CompanyMini_7").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company(npc_27.imagePortrait, "company_7_event_4", 0, 7);
        }

        if (company[7].eventStep == 4 && eventname == "company_7_event_4")
        {
            Event_Message(TextData[1160], 107);
        }
        else if (eventname == "company_7_event_4" && StoryModeNum == 4)
        {
            Event_Message(TextData[1160], 107);
        }


        // 버거 탑
        if (gamedata.Month == 8 && company[8].eventStep == 1 && company[8].MAPer >= 25 && company[7].eventStep >= 5)
        {
            // company[8] needs August, MAPer 25 and company[7] at step 5 or more.
            NpcBubble_Company("charFace_3", "company_8_event_1", 1, 7);
        }
        else if (gamedata.Month != 8 && company[8].eventStep == 1 && company[7].eventStep >= 5 && CompanyMini.transform.FindChild("CompanyMini_7").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company("charFace_3", "company_8_event_1", 0, 7);
        }

        if (company[8].eventStep == 1 && eventname == "company_8_event_1")
        {
            // Text indices are not contiguous across companies. 1136 to 1160 cover companies 1 to
            // 7, then 4129-4132, 4324-4327 and 4758-4761 serve companies 8, 9 and 10, so each
            // block names its own index. This one passes id 108.
            Event_Message(TextData[4129], 108);
        }
        else if (eventname == "company_8_event_1" && StoryModeNum == 1)
        {
            Event_Message(TextData[4129], 108);
        }


        // 치킨 타운
        if (gamedata.Month == 7 && company[8].eventStep == 2 && company[8].MAPer >= 50)
        {
            // Event 2 needs July and MAPer 50.
            NpcBubble_Company("charFace_99", "company_8_event_2", 1, 7);
        }
        else if (gamedata.Month != 7 && company[8].eventStep == 2 && CompanyMini.transform.FindChild("CompanyMini_7").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company("charFace_99", "company_8_event_2", 0, 7);
        }

        if (company[8].eventStep == 2 && eventname == "company_8_event_2")
        {
            Event_Message(TextData[4130], 108);
        }
        else if (eventname == "company_8_event_2" && StoryModeNum == 2)
        {
            Event_Message(TextData[4130], 108);
        }


        // 피자 팰리스
        if (gamedata.Month == 6 && company[8].eventStep == 3 && company[8].MAPer >= 75)
        {
            // Event 3 needs June and MAPer 75.
            NpcBubble_Company("charFace_13", "company_8_event_3", 1, 7);
        }
        else if (gamedata.Month != 6 && company[8].eventStep == 3 && CompanyMini.transform.FindChild("CompanyMini_7").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company("charFace_13", "company_8_event_3", 0, 7);
        }

        if (company[8].eventStep == 3 && eventname == "company_8_event_3")
        {
            Event_Message(TextData[4131], 108);
        }
        else if (eventname == "company_8_event_3" && StoryModeNum == 3)
        {
            Event_Message(TextData[4131], 108);
        }


        // 맥도날드
        if (gamedata.Month == 5 && company[8].eventStep == 4 && company[8].MAPer >= 100)
        {
            // Event 4 needs May and MAPer 100 and moves to slot 8.
            NpcBubble_Company("charFace_1", "company_8_event_4", 1, 8);
        }
        else if (gamedata.Month != 5 && company[8].eventStep == 4 && CompanyMini.transform.FindChild("CompanyMini_8").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company("charFace_1", "company_8_event_4", 0, 8);
        }

        if (company[8].eventStep == 4 && eventname == "company_8_event_4")
        {
            Event_Message(TextData[4132], 108);
        }
        else if (eventname == "company_8_event_4" && StoryModeNum == 4)
        {
            Event_Message(TextData[4132], 108);
        }


        // 뷔페
        if (gamedata.Month == 10 && company[9].eventStep == 1 && company[9].MAPer >= 25 && company[8].eventStep >= 5)
        {
            // company[9] needs October, MAPer 25 and company[8] at step 5 or more.
            NpcBubble_Company("charFace_28", "company_9_event_1", 1, 8);
        }
        else if (gamedata.Month != 10 && company[9].eventStep == 1 && company[8].eventStep >= 5 && CompanyMini.transform.FindChild("CompanyMini_8").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company("charFace_28", "company_9_event_1", 0, 8);
        }

        if (company[9].eventStep == 1 && eventname == "company_9_event_1")
        {
            // company[9] messages use id 109 with texts from 4324.
            Event_Message(TextData[4324], 109);
        }
        else if (eventname == "company_9_event_1" && StoryModeNum == 1)
        {
            Event_Message(TextData[4324], 109);
        }


        // 땅 파는 뷔페
        if (gamedata.Month == 9 && company[9].eventStep == 2 && company[9].MAPer >= 50)
        {
            // Event 2 needs September and MAPer 50.
            NpcBubble_Company("charFace_28", "company_9_event_2", 1, 8);
        }
        else if (gamedata.Month != 9 && company[9].eventStep == 2 && CompanyMini.transform.FindChild("CompanyMini_8").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company("charFace_28", "company_9_event_2", 0, 8);
        }

        if (company[9].eventStep == 2 && eventname == "company_9_event_2")
        {
            Event_Message(TextData[4325], 109);
        }
        else if (eventname == "company_9_event_2" && StoryModeNum == 2)
        {
            Event_Message(TextData[4325], 109);
        }


        // 자박 뷔페
        if (gamedata.Month == 8 && company[9].eventStep == 3 && company[9].MAPer >= 75 && npc_28.feeling >= 100)
        {
            // Event 3 adds npc_28.feeling >= 100 to August and MAPer 75.
            NpcBubble_Company("charFace_28", "company_9_event_3", 1, 8);
        }
        else if (gamedata.Month != 8 && company[9].eventStep == 3 && CompanyMini.transform.FindChild("CompanyMini_8").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company("charFace_28", "company_9_event_3", 0, 8);
        }

        if (company[9].eventStep == 3 && eventname == "company_9_event_3")
        {
            Event_Message(TextData[4326], 109);
        }
        else if (eventname == "company_9_event_3" && StoryModeNum == 3)
        {
            Event_Message(TextData[4326], 109);
        }


        // 음식공장 커네
        if (gamedata.Month == 7 && company[9].eventStep == 4 && company[9].MAPer >= 100)
        {
            // Event 4 needs July and MAPer 100 and moves to slot 9.
            NpcBubble_Company("charFace_28", "company_9_event_4", 1, 9);
        }
        else if (gamedata.Month != 7 && company[9].eventStep == 4 && CompanyMini.transform.FindChild("CompanyMini_9").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company("charFace_28", "company_9_event_4", 0, 9);
        }

        if (company[9].eventStep == 4 && eventname == "company_9_event_4")
        {
            Event_Message(TextData[4327], 109);
        }
        else if (eventname == "company_9_event_4" && StoryModeNum == 4)
        {
            Event_Message(TextData[4327], 109);
        }


        // 치아파크 실종신고센터
        if (gamedata.Month == 7 && company[10].eventStep == 1 && company[10].MAPer >= 25 && company[9].eventStep >= 5)
        {
            // company[10] needs July, MAPer 25 and company[9] at step 5 or more. It is the last
            // chain in the order.
            NpcBubble_Company("charFace_25", "company_10_event_1", 1, 9);
        }
        else if (gamedata.Month != 7 && company[10].eventStep == 1 && company[9].eventStep >= 5 && CompanyMini.transform.FindChild("CompanyMini_9").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company("charFace_25", "company_10_event_1", 0, 9);
        }

        if (company[10].eventStep == 1 && eventname == "company_10_event_1")
        {
            // company[10] messages use id 110 with texts from 4758.
            Event_Message(TextData[4758], 110);
        }
        else if (eventname == "company_10_event_1" && StoryModeNum == 1)
        {
            Event_Message(TextData[4758], 110);
        }


        // 치아파크 수사부서
        if (gamedata.Month == 6 && company[10].eventStep == 2 && company[10].MAPer >= 50)
        {
            // Event 2 needs June and MAPer 50.
            NpcBubble_Company("charFace_27", "company_10_event_2", 1, 9);
        }
        else if (gamedata.Month != 6 && company[10].eventStep == 2 && CompanyMini.transform.FindChild("CompanyMini_9").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company("charFace_27", "company_10_event_2", 0, 9);
        }

        if (company[10].eventStep == 2 && eventname == "company_10_event_2")
        {
            Event_Message(TextData[4759], 110);
        }
        else if (eventname == "company_10_event_2" && StoryModeNum == 2)
        {
            Event_Message(TextData[4759], 110);
        }


        // 치아파크 경찰부서
        if (gamedata.Month == 5 && company[10].eventStep == 3 && company[10].MAPer >= 75)
        {
            // Event 3 needs May and MAPer 75.
            NpcBubble_Company("charFace_28", "company_10_event_3", 1, 9);
        }
        else if (gamedata.Month != 5 && company[10].eventStep == 3 && CompanyMini.transform.FindChild("CompanyMini_9").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company("charFace_28", "company_10_event_3", 0, 9);
        }

        if (company[10].eventStep == 3 && eventname == "company_10_event_3")
        {
            Event_Message(TextData[4760], 110);
        }
        else if (eventname == "company_10_event_3" && StoryModeNum == 3)
        {
            Event_Message(TextData[4760], 110);
        }


        // 치아파크 정보부서
        if (gamedata.Month == 4 && company[10].eventStep == 4 && company[10].MAPer >= 100)
        {
            // Event 4 needs April and MAPer 100 and uses slot 10, the highest CompanyMini index
            // looked up here.
            NpcBubble_Company("charFace_23", "company_10_event_4", 1, 10);
        }
        else if (gamedata.Month != 4 && company[10].eventStep == 4 && CompanyMini.transform.FindChild("CompanyMini_10").FindChild("CompanyMini_Npc").gameObject.activeSelf == true)
        {
            NpcBubble_Company("charFace_23", "company_10_event_4", 0, 10);
        }

        if (company[10].eventStep == 4 && eventname == "company_10_event_4")
        {
            Event_Message(TextData[4761], 110);
        }
        else if (eventname == "company_10_event_4" && StoryModeNum == 4)
        {
            // Final replay, for company_10_event_4 when StoryModeNum is 4. After it the method
            // returns without any result or state change of its own.
            Event_Message(TextData[4761], 110);
        }
    }
    #endregion
}
