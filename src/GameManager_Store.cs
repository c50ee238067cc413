/*
 * Spends gems on secretary NPCs in two ways: unlocking portrait tiers and resetting a secretary's
 * event progress. Secretary_GemOpen reads an NPC number and an image tier from two UILabels on the
 * clicked panel. Nested switches pick the matching npc_N object, and the code compares
 * gamedata.gem with that tier's price. On success it sets the tier's GemOpen flag, deducts the
 * gems and makes that tier the displayed image, then calls Manager_Set and an info refresh.
 * Secretary_Recovery reads the NPC number the same way and, for a flat 20 gems, zeroes the NPC's
 * feeling and rewinds an event step. Secretary_GemOpen always ends in SaveData, and
 * Secretary_Recovery calls it only when the balance covers the cost.
 */
using UnityEngine.Purchasing;
using UnityEngine;

public partial class GameManager : Nas.EventHandler, IStoreListener
{
    /// <summary>
    /// Buys one image tier for one secretary. The panel must have children named NpcNum_Label and
    /// ImageNum_Label whose UILabel text parses as an integer. If text is not numeric, Convert
    /// throws before any gems change. An NPC and tier pair with no case, or with an empty case,
    /// changes nothing here but still reaches the grade, house and save calls at the end. Example:
    /// gem 120, npc_4.Price_2 80, labels "4" and "2" leave gem 40, npc_4.GemOpen_2 1 and
    /// npc_4.representNum 2.
    /// </summary>
    public void Secretary_GemOpen(GameObject SecrePanel)
    {
        // The NPC number selects which npc_N field the switch blocks act on. It comes straight
        // from label text, so the panel label must already hold one of the listed numbers when
        // this runs.
        int NpcNum = System.Convert.ToInt32(SecrePanel.transform.FindChild("NpcNum_Label").gameObject.GetComponent<UILabel>().text);
        // Image tier from 1 to 4. Each tier maps to its own Price_N, GemOpen_N and nickname_N
        // fields on the chosen NPC, so tier 3 reads Price_3 and sets GemOpen_3.
        int ImageNum = System.Convert.ToInt32(SecrePanel.transform.FindChild("ImageNum_Label").gameObject.GetComponent<UILabel>().text);

        // Tier 1 is the only tier that also sets secretary to 1 and writes the NPC number into
        // gamedata.Manager. Later tiers leave both untouched, so they change the image without
        // changing who is manager.
        if (ImageNum == 1)
        {
            // The NPC numbers are not contiguous. A number outside the listed cases skips the
            // switch silently, with no message and no charge.
            switch (NpcNum)
            {
                case 1:
                    // The >= test allows spending down to exactly zero. For example, gem 50 with
                    // Price_1 50 passes and leaves gem 0, while gem 49 goes to the else branch.
                    if (gamedata.gem >= npc_1.Price_1)
                    {
                        // Sound 6 plays only on a successful purchase; failures show a message
                        // without it.
                        SoundEffect_Select(6);
                        // The flags, gem deduction, representNum and Manager are all written
                        // before Manager_Set, so it runs against the already updated state.
                        npc_1.GemOpen_1 = 1;
                        npc_1.secretary = 1;
                        gamedata.gem -= npc_1.Price_1;
                        // representNum records which tier's image is displayed. A tier 1 purchase
                        // sets it back to 1 even if it held a higher tier.
                        npc_1.representNum = 1;
                        // The manager id is the NPC number itself, so buying tier 1 of another NPC
                        // overwrites the current manager.
                        gamedata.Manager = 1;
                        Manager_Set();
                        // The message is the tier 1 nickname, a space, the NPC name, then text
                        // entry 3755 appended directly with no separator.
                        SystemMessage(npc_1.nickname_1 + " " + npc_1.name + TextData[3755]);
                        // NPC 1 refreshes through SecretaryInfo_Update with the npc object, while
                        // the other tier 1 cases refresh through SecretaryInfo(House_Panel).
                        SecretaryInfo_Update(npc_1);
                    }
                    else         // 보석이 모자를 경우
                    {
                        // Nothing is charged or flagged on this path, yet execution still
                        // continues to SecreGradeApply, HouseMax_Sum and SaveData after the
                        // switches.
                        SystemMessage(TextData[3761]);
                    }
                    break;
                // NPC 3 follows the same sequence as NPC 1: check Price_1, set GemOpen_1 and
                // secretary, pay, show tier 1, then become manager 3.
                case 3:
                    if (gamedata.gem >= npc_3.Price_1)
                    {
                        SoundEffect_Select(6);
                        npc_3.GemOpen_1 = 1;
                        npc_3.secretary = 1;
                        gamedata.gem -= npc_3.Price_1;
                        npc_3.representNum = 1;
                        // The value written to Manager must equal the case label so that
                        // gamedata.Manager names the NPC whose flags were just set.
                        gamedata.Manager = 3;
                        Manager_Set();
                        SystemMessage(npc_3.nickname_1 + " " + npc_3.name + TextData[3755]);

                        // The refresh comes after Manager_Set and the message, so the panel is
                        // rebuilt once all changes for this purchase are in place.
                        SecretaryInfo(House_Panel);
                    }
                    else         // 보석이 모자를 경우
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                // NPC 4 takes the same tier 1 path. With gem 300 and Price_1 100, gem becomes 200
                // and Manager becomes 4.
                case 4:
                    if (gamedata.gem >= npc_4.Price_1)
                    {
                        SoundEffect_Select(6);
                        npc_4.GemOpen_1 = 1;
                        npc_4.secretary = 1;
                        gamedata.gem -= npc_4.Price_1;
                        npc_4.representNum = 1;
                        gamedata.Manager = 4;
                        Manager_Set();
                        SystemMessage(npc_4.nickname_1 + " " + npc_4.name + TextData[3755]);
                        SecretaryInfo(House_Panel);
                    }
                    else         // 보석이 모자를 경우
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                // NPC 5 tier 1 matches the others; only its tier 2 purchase adds the Company_Price
                // call.
                case 5:
                    if (gamedata.gem >= npc_5.Price_1)
                    {
                        SoundEffect_Select(6);
                        npc_5.GemOpen_1 = 1;
                        npc_5.secretary = 1;
                        gamedata.gem -= npc_5.Price_1;
                        npc_5.representNum = 1;
                        gamedata.Manager = 5;
                        Manager_Set();
                        SystemMessage(npc_5.nickname_1 + " " + npc_5.name + TextData[3755]);
                        SecretaryInfo(House_Panel);
                    }
                    else         // 보석이 모자를 경우
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                // NPC 8 tier 1 follows the shared pattern. NPC 8 is one of the NPCs whose higher
                // tiers also call extra routines (Company_Price at tier 2, SecreSpecialStat at
                // tier 3).
                case 8:
                    if (gamedata.gem >= npc_8.Price_1)
                    {
                        SoundEffect_Select(6);
                        npc_8.GemOpen_1 = 1;
                        npc_8.secretary = 1;
                        gamedata.gem -= npc_8.Price_1;
                        npc_8.representNum = 1;
                        gamedata.Manager = 8;
                        Manager_Set();
                        SystemMessage(npc_8.nickname_1 + " " + npc_8.name + TextData[3755]);
                        SecretaryInfo(House_Panel);
                    }
                    else         // 보석이 모자를 경우
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                // NPC 9 tier 1 follows the shared pattern with manager id 9.
                case 9:
                    if (gamedata.gem >= npc_9.Price_1)
                    {
                        SoundEffect_Select(6);
                        npc_9.GemOpen_1 = 1;
                        npc_9.secretary = 1;
                        gamedata.gem -= npc_9.Price_1;
                        npc_9.representNum = 1;
                        gamedata.Manager = 9;
                        Manager_Set();
                        SystemMessage(npc_9.nickname_1 + " " + npc_9.name + TextData[3755]);
                        SecretaryInfo(House_Panel);
                    }
                    else         // 보석이 모자를 경우
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                // NPC 11 can buy tiers 1 and 2 only; its tier 3 and 4 cases are empty.
                case 11:
                    if (gamedata.gem >= npc_11.Price_1)
                    {
                        SoundEffect_Select(6);
                        npc_11.GemOpen_1 = 1;
                        npc_11.secretary = 1;
                        gamedata.gem -= npc_11.Price_1;
                        npc_11.representNum = 1;
                        gamedata.Manager = 11;
                        Manager_Set();
                        SystemMessage(npc_11.nickname_1 + " " + npc_11.name + TextData[3755]);
                        SecretaryInfo(House_Panel);
                    }
                    else         // 보석이 모자를 경우
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                // NPC 12 tier 1 uses TextData[3761] for a shortage, while its tier 2 case shows an
                // inline string instead.
                case 12:
                    if (gamedata.gem >= npc_12.Price_1)
                    {
                        SoundEffect_Select(6);
                        npc_12.GemOpen_1 = 1;
                        npc_12.secretary = 1;
                        gamedata.gem -= npc_12.Price_1;
                        npc_12.representNum = 1;
                        gamedata.Manager = 12;
                        Manager_Set();
                        SystemMessage(npc_12.nickname_1 + " " + npc_12.name + TextData[3755]);
                        SecretaryInfo(House_Panel);
                    }
                    else         // 보석이 모자를 경우
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                // NPC 13 tier 1 follows the shared pattern; NPC 13 has purchasable cases in all
                // four tiers.
                case 13:
                    if (gamedata.gem >= npc_13.Price_1)
                    {
                        SoundEffect_Select(6);
                        npc_13.GemOpen_1 = 1;
                        npc_13.secretary = 1;
                        gamedata.gem -= npc_13.Price_1;
                        npc_13.representNum = 1;
                        gamedata.Manager = 13;
                        Manager_Set();
                        SystemMessage(npc_13.nickname_1 + " " + npc_13.name + TextData[3755]);
                        SecretaryInfo(House_Panel);
                    }
                    else         // 보석이 모자를 경우
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                // NPCs 23, 25, 27 and 28 can be bought only at tier 1. Every higher tier case for
                // them just breaks.
                case 23:
                    if (gamedata.gem >= npc_23.Price_1)
                    {
                        SoundEffect_Select(6);
                        npc_23.GemOpen_1 = 1;
                        npc_23.secretary = 1;
                        gamedata.gem -= npc_23.Price_1;
                        npc_23.representNum = 1;
                        gamedata.Manager = 23;
                        Manager_Set();
                        SystemMessage(npc_23.nickname_1 + " " + npc_23.name + TextData[3755]);
                        SecretaryInfo(House_Panel);
                    }
                    else         // 보석이 모자를 경우
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                // NPC 25 tier 1 follows the shared pattern with manager id 25.
                case 25:
                    if (gamedata.gem >= npc_25.Price_1)
                    {
                        SoundEffect_Select(6);
                        npc_25.GemOpen_1 = 1;
                        npc_25.secretary = 1;
                        gamedata.gem -= npc_25.Price_1;
                        npc_25.representNum = 1;
                        gamedata.Manager = 25;
                        Manager_Set();
                        SystemMessage(npc_25.nickname_1 + " " + npc_25.name + TextData[3755]);
                        SecretaryInfo(House_Panel);
                    }
                    else         // 보석이 모자를 경우
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                // NPC 27 tier 1 follows the shared pattern with manager id 27.
                case 27:
                    if (gamedata.gem >= npc_27.Price_1)
                    {
                        SoundEffect_Select(6);
                        npc_27.GemOpen_1 = 1;
                        npc_27.secretary = 1;
                        gamedata.gem -= npc_27.Price_1;
                        npc_27.representNum = 1;
                        gamedata.Manager = 27;
                        Manager_Set();
                        SystemMessage(npc_27.nickname_1 + " " + npc_27.name + TextData[3755]);
                        SecretaryInfo(House_Panel);
                    }
                    else         // 보석이 모자를 경우
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                // NPC 28 tier 1 follows the shared pattern with manager id 28.
                case 28:
                    if (gamedata.gem >= npc_28.Price_1)
                    {
                        SoundEffect_Select(6);
                        npc_28.GemOpen_1 = 1;
                        npc_28.secretary = 1;
                        gamedata.gem -= npc_28.Price_1;
                        npc_28.representNum = 1;
                        gamedata.Manager = 28;
                        Manager_Set();
                        SystemMessage(npc_28.nickname_1 + " " + npc_28.name + TextData[3755]);
                        SecretaryInfo(House_Panel);
                    }
                    else         // 보석이 모자를 경우
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                // NPC 96 is the highest number handled and has purchasable cases in all four
                // tiers.
                case 96:
                    if (gamedata.gem >= npc_96.Price_1)
                    {
                        SoundEffect_Select(6);
                        npc_96.GemOpen_1 = 1;
                        npc_96.secretary = 1;
                        gamedata.gem -= npc_96.Price_1;
                        npc_96.representNum = 1;
                        gamedata.Manager = 96;
                        Manager_Set();
                        SystemMessage(npc_96.nickname_1 + " " + npc_96.name + TextData[3755]);
                         SecretaryInfo(House_Panel);
                    }
                    else         // 보석이 모자를 경우
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
            }
        }

        // Each tier is a separate if. Because ImageNum is fixed for the call, at most one tier
        // block runs. Tiers 2 to 4 only add an image and use text entry 3762 in the success
        // message, not 3755.
        if (ImageNum == 2)
        {
            switch (NpcNum)
            {
                case 1:
                    // Each tier is charged at its own price, and nothing here reads the GemOpen
                    // flags of lower tiers before charging.
                    if (gamedata.gem >= npc_1.Price_2)
                    {
                        SoundEffect_Select(6);
                        npc_1.GemOpen_2 = 1;
                        gamedata.gem -= npc_1.Price_2;
                        SystemMessage(npc_1.nickname_2 + " " + npc_1.name + TextData[3762]);
                        // Here representNum is set after the message but still before Manager_Set
                        // and SecretaryInfo, so both see the new tier.
                        npc_1.representNum = 2;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 3:
                    if (gamedata.gem >= npc_3.Price_2)
                    {
                        SoundEffect_Select(6);
                        npc_3.GemOpen_2 = 1;
                        gamedata.gem -= npc_3.Price_2;
                        SystemMessage(npc_3.nickname_2 + " " + npc_3.name + TextData[3762]);
                        npc_3.representNum = 2;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 4:
                    if (gamedata.gem >= npc_4.Price_2)
                    {
                        SoundEffect_Select(6);
                        npc_4.GemOpen_2 = 1;
                        gamedata.gem -= npc_4.Price_2;
                        SystemMessage(npc_4.nickname_2 + " " + npc_4.name + TextData[3762]);
                        npc_4.representNum = 2;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 5:
                    // NPC 5's tier 2 purchase differs from most others by also calling
                    // Company_Price after the refresh.
                    if (gamedata.gem >= npc_5.Price_2)
                    {
                        SoundEffect_Select(6);
                        npc_5.GemOpen_2 = 1;
                        gamedata.gem -= npc_5.Price_2;
                        SystemMessage(npc_5.nickname_2 + " " + npc_5.name + TextData[3762]);
                        npc_5.representNum = 2;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                        // Company_Price is called only in the NPC 5 and NPC 8 tier 2 cases in this
                        // method.
                        Company_Price();
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 8:
                    if (gamedata.gem >= npc_8.Price_2)
                    {
                        SoundEffect_Select(6);
                        npc_8.GemOpen_2 = 1;
                        gamedata.gem -= npc_8.Price_2;
                        SystemMessage(npc_8.nickname_2 + " " + npc_8.name + TextData[3762]);
                        npc_8.representNum = 2;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                        // This is the second of the two Company_Price calls, and it again runs
                        // after the house panel refresh.
                        Company_Price();                        
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 9:
                    if (gamedata.gem >= npc_9.Price_2)
                    {
                        SoundEffect_Select(6);
                        npc_9.GemOpen_2 = 1;
                        gamedata.gem -= npc_9.Price_2;
                        SystemMessage(npc_9.nickname_2 + " " + npc_9.name + TextData[3762]);
                        npc_9.representNum = 2;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 11:
                    if (gamedata.gem >= npc_11.Price_2)
                    {
                        SoundEffect_Select(6);
                        npc_11.GemOpen_2 = 1;
                        gamedata.gem -= npc_11.Price_2;
                        SystemMessage(npc_11.nickname_2 + " " + npc_11.name + TextData[3762]);
                        npc_11.representNum = 2;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 12:
                    // NPC 12 tier 2 follows the shared pattern on success.
                    if (gamedata.gem >= npc_12.Price_2)
                    {
                        SoundEffect_Select(6);
                        npc_12.GemOpen_2 = 1;
                        gamedata.gem -= npc_12.Price_2;
                        SystemMessage(npc_12.nickname_2 + " " + npc_12.name + TextData[3762]);
                        npc_12.representNum = 2;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        // This shortage text is an inline literal rather than TextData[3761], so
                        // edits to that text entry do not reach this case.
                        SystemMessage("보유한 보석이 부족합니다.\n보석은 광고시청이나 상점을 통해서 얻을 수 있습니다.");
                    }
                    break;
                case 13:
                    if (gamedata.gem >= npc_13.Price_2)
                    {
                        SoundEffect_Select(6);
                        npc_13.GemOpen_2 = 1;
                        gamedata.gem -= npc_13.Price_2;
                        SystemMessage(npc_13.nickname_2 + " " + npc_13.name + TextData[3762]);
                        npc_13.representNum = 2;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                // NPCs 23, 25, 27 and 28 have no tier 2 purchase. These cases only break, so no
                // gems are spent and no message is shown.
                case 23:
                    break;
                case 25:
                    break;
                case 27:
                    break;
                case 28:
                    break;
                case 96:
                    // NPC 96 tier 2 follows the shared pattern, without Company_Price or
                    // SecreSpecialStat.
                    if (gamedata.gem >= npc_96.Price_2)
                    {
                        SoundEffect_Select(6);
                        npc_96.GemOpen_2 = 1;
                        gamedata.gem -= npc_96.Price_2;
                        SystemMessage(npc_96.nickname_2 + " " + npc_96.name + TextData[3762]);
                        npc_96.representNum = 2;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
            }
        }

        // Tier 3 can be bought for NPCs 1, 4, 8, 9, 12, 13 and 96. The remaining cases are empty
        // breaks.
        if (ImageNum == 3)
        {
            switch (NpcNum)
            {
                case 1:
                    if (gamedata.gem >= npc_1.Price_3)
                    {
                        SoundEffect_Select(6);
                        npc_1.GemOpen_3 = 1;
                        gamedata.gem -= npc_1.Price_3;
                        SystemMessage(npc_1.nickname_3 + " " + npc_1.name + TextData[3762]);
                        // SecreSpecialStat runs for NPC 1 tiers 3 and 4, NPC 8 tier 3 and NPC 96
                        // tier 3. It comes after the message and before representNum changes.
                        SecreSpecialStat();
                        npc_1.representNum = 3;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                // NPC 3 has no tier 3 or tier 4 purchase; both cases are empty.
                case 3:
                    break;
                case 4:
                    // NPC 4 tiers 3 and 4 change only the flag, the gems and the displayed image,
                    // with no special stat call.
                    if (gamedata.gem >= npc_4.Price_3)
                    {
                        SoundEffect_Select(6);
                        npc_4.GemOpen_3 = 1;
                        gamedata.gem -= npc_4.Price_3;
                        SystemMessage(npc_4.nickname_3 + " " + npc_4.name + TextData[3762]);
                        npc_4.representNum = 3;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                // NPC 5 has no tier 3 or tier 4 purchase; both cases are empty.
                case 5:
                    break;
                case 8:
                    if (gamedata.gem >= npc_8.Price_3)
                    {
                        SoundEffect_Select(6);
                        npc_8.GemOpen_3 = 1;
                        gamedata.gem -= npc_8.Price_3;
                        SystemMessage(npc_8.nickname_3 + " " + npc_8.name + TextData[3762]);
                        // NPC 8's tier 3 purchase calls SecreSpecialStat, but its tier 4 purchase
                        // does not.
                        SecreSpecialStat();
                        npc_8.representNum = 3;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 9:
                    // NPC 9 tier 3 follows the plain pattern: flag, gems, message, representNum 3,
                    // then the refresh.
                    if (gamedata.gem >= npc_9.Price_3)
                    {
                        SoundEffect_Select(6);
                        npc_9.GemOpen_3 = 1;
                        gamedata.gem -= npc_9.Price_3;
                        SystemMessage(npc_9.nickname_3 + " " + npc_9.name + TextData[3762]);
                        npc_9.representNum = 3;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                // NPC 11 stops at tier 2; this case and its tier 4 counterpart are empty.
                case 11:
                    break;
                case 12:
                    // NPC 12 tier 3 follows the plain pattern with no special stat call.
                    if (gamedata.gem >= npc_12.Price_3)
                    {
                        SoundEffect_Select(6);
                        npc_12.GemOpen_3 = 1;
                        gamedata.gem -= npc_12.Price_3;
                        SystemMessage(npc_12.nickname_3 + " " + npc_12.name + TextData[3762]);
                        npc_12.representNum = 3;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 13:
                    // NPC 13 tier 3 follows the plain pattern with no special stat call.
                    if (gamedata.gem >= npc_13.Price_3)
                    {
                        SoundEffect_Select(6);
                        npc_13.GemOpen_3 = 1;
                        gamedata.gem -= npc_13.Price_3;
                        SystemMessage(npc_13.nickname_3 + " " + npc_13.name + TextData[3762]);
                        npc_13.representNum = 3;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                // Tier 3 for NPCs 23, 25, 27 and 28 is empty, matching tier 2.
                case 23:
                    break;
                case 25:
                    break;
                case 27:
                    break;
                case 28:
                    break;
                case 96:
                    if (gamedata.gem >= npc_96.Price_3)
                    {
                        SoundEffect_Select(6);
                        npc_96.GemOpen_3 = 1;
                        gamedata.gem -= npc_96.Price_3;
                        SystemMessage(npc_96.nickname_3 + " " + npc_96.name + TextData[3762]);
                        // NPC 96 calls SecreSpecialStat at tier 3 only; its tier 4 case omits it.
                        SecreSpecialStat();
                        npc_96.representNum = 3;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
            }
        }

        // Tier 4 uses the same set of purchasable NPCs as tier 3. In this block only NPC 1 also
        // calls SecreSpecialStat.
        if (ImageNum == 4)
        {
            switch (NpcNum)
            {
                case 1:
                    if (gamedata.gem >= npc_1.Price_4)
                    {
                        SoundEffect_Select(6);
                        npc_1.GemOpen_4 = 1;
                        gamedata.gem -= npc_1.Price_4;
                        SystemMessage(npc_1.nickname_4 + " " + npc_1.name + TextData[3762]);
                        // NPC 1 is the only NPC for which SecreSpecialStat runs at both tier 3 and
                        // tier 4.
                        SecreSpecialStat();
                        npc_1.representNum = 4;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 3:
                    break;
                case 4:
                    // NPC 4 tier 4 sets representNum to 4, the highest tier value this method
                    // assigns.
                    if (gamedata.gem >= npc_4.Price_4)
                    {
                        SoundEffect_Select(6);
                        npc_4.GemOpen_4 = 1;
                        gamedata.gem -= npc_4.Price_4;
                        SystemMessage(npc_4.nickname_4 + " " + npc_4.name + TextData[3762]);
                        npc_4.representNum = 4;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 5:
                    break;
                case 8:
                    // NPC 8 tier 4 leaves out the SecreSpecialStat call that its tier 3 case
                    // makes.
                    if (gamedata.gem >= npc_8.Price_4)
                    {
                        SoundEffect_Select(6);
                        npc_8.GemOpen_4 = 1;
                        gamedata.gem -= npc_8.Price_4;
                        SystemMessage(npc_8.nickname_4 + " " + npc_8.name + TextData[3762]);
                        npc_8.representNum = 4;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 9:
                    // NPC 9 tier 4 follows the plain pattern.
                    if (gamedata.gem >= npc_9.Price_4)
                    {
                        SoundEffect_Select(6);
                        npc_9.GemOpen_4 = 1;
                        gamedata.gem -= npc_9.Price_4;
                        SystemMessage(npc_9.nickname_4 + " " + npc_9.name + TextData[3762]);
                        npc_9.representNum = 4;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 11:
                    break;
                case 12:
                    // NPC 12 tier 4 follows the plain pattern.
                    if (gamedata.gem >= npc_12.Price_4)
                    {
                        SoundEffect_Select(6);
                        npc_12.GemOpen_4 = 1;
                        gamedata.gem -= npc_12.Price_4;
                        SystemMessage(npc_12.nickname_4 + " " + npc_12.name + TextData[3762]);
                        npc_12.representNum = 4;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 13:
                    // NPC 13 tier 4 follows the plain pattern.
                    if (gamedata.gem >= npc_13.Price_4)
                    {
                        SoundEffect_Select(6);
                        npc_13.GemOpen_4 = 1;
                        gamedata.gem -= npc_13.Price_4;
                        SystemMessage(npc_13.nickname_4 + " " + npc_13.name + TextData[3762]);
                        npc_13.representNum = 4;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                // NPCs 23, 25, 27 and 28 again have empty cases at tier 4.
                case 23:
                    break;
                case 25:
                    break;
                case 27:
                    break;
                case 28:
                    break;
                case 96:
                    // NPC 96 tier 4 has no SecreSpecialStat call, unlike its tier 3 case.
                    if (gamedata.gem >= npc_96.Price_4)
                    {
                        SoundEffect_Select(6);
                        npc_96.GemOpen_4 = 1;
                        gamedata.gem -= npc_96.Price_4;
                        SystemMessage(npc_96.nickname_4 + " " + npc_96.name + TextData[3762]);
                        npc_96.representNum = 4;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
            }
        }

        // These calls run on every call, whether bought, short of gems or an empty case, so grade
        // and house totals are recomputed from the current flags each time.
        SecreGradeApply();
        // HouseMax_Sum runs after SecreGradeApply, so it sees any grade changes applied just
        // before.
        HouseMax_Sum();

        // A single save stores the gem deduction and the unlock flags together. If an earlier call
        // throws, the in-memory changes stay but this save is not reached.
        SaveData();
    }

    /// <summary>
    /// Pays a flat 20 gems to zero one NPC's feeling and rewind its event step. It also shows
    /// GetGuideLabel and hides Fail_Button on SecretaryInfo_Panel. The balance is checked before
    /// the NPC number is read, so a short balance shows TextData[3752] without touching any panel.
    /// </summary>
    public void Secretary_Recovery(GameObject SecrePanel)
    {
        // The 20 gem cost is a literal repeated in every branch. For example, gem 25 passes and
        // leaves 5, while gem 19 goes to the else branch.
        if (gamedata.gem >= 20)
        {
            // The sound plays and SaveData runs for any NPC number, but gems are deducted only
            // inside a matching branch, so an unlisted number costs nothing.
            SoundEffect_Select(6);
            // The label is parsed only after the balance check. Non-numeric text throws here after
            // the sound has played but before any state changes.
            int NpcNum = System.Convert.ToInt32(SecrePanel.transform.FindChild("NpcNum_Label").gameObject.GetComponent<UILabel>().text);

            // These are independent ifs rather than else-ifs; since NpcNum holds a single value,
            // at most one branch runs.
            if (NpcNum == 1)
            {
                npc_1.feeling = 0;
                // The rewind target differs per NPC: 3 for NPCs 1, 3, 4 and 8, 4 for NPCs 5, 9, 13
                // and 96, 2 for NPC 11, and 5 for NPC 12.
                npc_1.eventStep = 3;
                // These UI changes target the shared SecretaryInfo_Panel field, not the SecrePanel
                // argument the NPC number was read from.
                SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
                SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
                SystemMessage(npc_1.name + TextData[3763]);
                // In each branch the gems are taken last, after the message has been shown.
                gamedata.gem -= 20;
            }
            if (NpcNum == 3)
            {
                npc_3.feeling = 0;
                npc_3.eventStep = 3;
                SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
                SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
                SystemMessage(npc_3.name + TextData[3763]);
                gamedata.gem -= 20;
            }
            if (NpcNum == 4)
            {
                npc_4.feeling = 0;
                npc_4.eventStep = 3;
                SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
                SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
                SystemMessage(npc_4.name + TextData[3763]);
                gamedata.gem -= 20;
            }
            if (NpcNum == 5)
            {
                npc_5.feeling = 0;
                // NPC 5 rewinds to step 4 rather than the 3 used for NPCs 1, 3 and 4.
                npc_5.eventStep = 4;
                SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
                SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
                SystemMessage(npc_5.name + TextData[3763]);
                gamedata.gem -= 20;
            }
            if (NpcNum == 8)
            {
                npc_8.feeling = 0;
                npc_8.eventStep = 3;
                SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
                SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
                SystemMessage(npc_8.name + TextData[3763]);
                gamedata.gem -= 20;
            }
            if (NpcNum == 9)
            {
                npc_9.feeling = 0;
                npc_9.eventStep = 4;
                SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
                SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
                SystemMessage(npc_9.name + TextData[3763]);
                gamedata.gem -= 20;
            }
            if (NpcNum == 11)
            {
                npc_11.feeling = 0;
                // NPC 11 rewinds to step 2, the lowest target among the npc objects.
                npc_11.eventStep = 2;
                SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
                SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
                SystemMessage(npc_11.name + TextData[3763]);
                gamedata.gem -= 20;
            }
            if (NpcNum == 12)
            {
                npc_12.feeling = 0;
                // NPC 12 rewinds to step 5, the highest target used in this method.
                npc_12.eventStep = 5;
                SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
                SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
                SystemMessage(npc_12.name + TextData[3763]);
                gamedata.gem -= 20;
            }
            if (NpcNum == 13)
            {
                npc_13.feeling = 0;
                npc_13.eventStep = 4;
                SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
                SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
                SystemMessage(npc_13.name + TextData[3763]);
                gamedata.gem -= 20;
            }
            // For NPCs 23, 25, 27 and 28 the event step is written to a company entry, while
            // feeling is still reset on the npc object: 23 uses company[2] at step 4, 25
            // company[5] at step 3, 27 company[7] at step 4, and 28 company[9] at step 2.
            if (NpcNum == 23)
            {
                npc_23.feeling = 0;
                company[2].eventStep = 4;
                SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
                SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
                SystemMessage(npc_23.name + TextData[3763]);
                gamedata.gem -= 20;
            }
            if (NpcNum == 25)
            {
                npc_25.feeling = 0;
                // company[5] is written here for NPC 25; the index does not follow the NPC number
                // arithmetically, so each mapping must be kept as listed.
                company[5].eventStep = 3;
                SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
                SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
                SystemMessage(npc_25.name + TextData[3763]);
                gamedata.gem -= 20;
            }
            if (NpcNum == 27)
            {
                npc_27.feeling = 0;
                company[7].eventStep = 4;
                SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
                SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
                SystemMessage(npc_27.name + TextData[3763]);
                gamedata.gem -= 20;
            }
            if (NpcNum == 28)
            {
                npc_28.feeling = 0;
                // NPC 28 rewinds company[9] to step 2.
                company[9].eventStep = 2;
                SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
                SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
                SystemMessage(npc_28.name + TextData[3763]);
                gamedata.gem -= 20;
            }
            if (NpcNum == 96)
            {
                npc_96.feeling = 0;
                // NPC 96 rewinds its own eventStep to 4, like NPCs 5, 9 and 13.
                npc_96.eventStep = 4;
                SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
                SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
                SystemMessage(npc_96.name + TextData[3763]);
                gamedata.gem -= 20;
            }

            // One save after the matching branch stores the feeling, step and gem changes
            // together.
            SaveData();
        }
        else
        {
            // Recovery's shortage message is TextData[3752], a different entry from the 3761 used
            // by image purchases. Nothing is saved on this path.
            SystemMessage(TextData[3752]);
        }
    }
}
