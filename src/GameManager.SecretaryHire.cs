/*
 * Manages which NPCs serve as secretaries and which one is the head. It also adjusts some
 * secretaries' work times and turns a grade into a cumulative count. Each button handler reads an
 * NPC number from the clicked panel's "NpcNum_Label" child and then changes that NPC's secretary
 * flag (1 hired, 0 not) or gamedata.Manager (the head's NPC number, 0 for none). Hire and dismiss
 * then run the same refresh chain: SecreGradeApply, SecretaryInfo on House_Panel, Manager_Reset,
 * Manager_Set, SecretaryIconInit and Company_Price. Only AppointHead_Btn calls SaveData itself.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Nas;

public partial class GameManager : Nas.EventHandler, IStoreListener
{
    /// <summary>
    /// Sets the selected NPC's secretary flag to 1 and shows a message built from the NPC's
    /// nickname_1, name and TextData[3755]. Hiring an NPC who is already a secretary sets the flag
    /// to 1 again and repeats the message.
    /// </summary>
    public void HireSecre_Btn(GameObject SecrePanel)
    {
        SoundEffect_Select(9);
        // Hiring is blocked while gamedata.Company is 0, and no state changes before this return.
        // DismissSecre_Btn has no such check, so dismissal still works with no company.
        if (gamedata.Company == 0)
        {
            SystemMessage(TextData[3754]);
            return;
        }

        // The label text must be an integer string, because Convert.ToInt32 throws FormatException
        // on other text. A number that matches no branch below changes no NPC, but the refresh
        // chain at the end still runs.
        int num = System.Convert.ToInt32(SecrePanel.transform.FindChild("NpcNum_Label").
            GetComponent<UILabel>().text);

        // Exactly fourteen NPC numbers are recognized: 1, 3, 4, 9, 12, 13, 5, 11, 96, 8, 23, 25,
        // 27 and 28. These are the same fourteen that Manager_Reset and AppointHead_Btn handle.
        if(num == 1)
        {
            npc_1.secretary = 1;
            SystemMessage(npc_1.nickname_1 + " " + npc_1.name + TextData[3755]);
        }
        else if(num == 3)
        {
            npc_3.secretary = 1;
            SystemMessage(npc_3.nickname_1 + " " + npc_3.name + TextData[3755]);
        }
        else if(num == 4)
        {
            npc_4.secretary = 1;
            SystemMessage(npc_4.nickname_1 + " " + npc_4.name + TextData[3755]);
        }
        else if(num == 9)
        {
            npc_9.secretary = 1;
            SystemMessage(npc_9.nickname_1 + " " + npc_9.name + TextData[3755]);
        }
        else if (num == 12)
        {
            npc_12.secretary = 1;
            SystemMessage(npc_12.nickname_1 + " " + npc_12.name + TextData[3755]);
        }
        else if (num == 13)
        {
            npc_13.secretary = 1;
            SystemMessage(npc_13.nickname_1 + " " + npc_13.name + TextData[3755]);
        }
        else if (num == 5)
        {
            npc_5.secretary = 1;
            SystemMessage(npc_5.nickname_1 + " " + npc_5.name + TextData[3755]);
        }
        else if (num == 11)
        {
            npc_11.secretary = 1;
            SystemMessage(npc_11.nickname_1 + " " + npc_11.name + TextData[3755]);
        }
        else if (num == 96)
        {
            npc_96.secretary = 1;
            SystemMessage(npc_96.nickname_1 + " " + npc_96.name + TextData[3755]);
        }
        else if (num == 8)
        {
            npc_8.secretary = 1;
            SystemMessage(npc_8.nickname_1 + " " + npc_8.name + TextData[3755]);
        }
        else if (num == 23)
        {
            npc_23.secretary = 1;
            SystemMessage(npc_23.nickname_1 + " " + npc_23.name + TextData[3755]);
        }
        else if (num == 25)
        {
            npc_25.secretary = 1;
            SystemMessage(npc_25.nickname_1 + " " + npc_25.name + TextData[3755]);
        }
        else if (num == 27)
        {
            npc_27.secretary = 1;
            SystemMessage(npc_27.nickname_1 + " " + npc_27.name + TextData[3755]);
        }
        else if (num == 28)
        {
            npc_28.secretary = 1;
            SystemMessage(npc_28.nickname_1 + " " + npc_28.name + TextData[3755]);
        }

        // Manager_Reset runs before Manager_Set, so when no head was set, Manager_Set sees the
        // head that Manager_Reset has just chosen.
        SecreGradeApply();
        SecretaryInfo(House_Panel);
        Manager_Reset();


        Manager_Set();
        SecretaryIconInit();
        Company_Price();
    }

    /// <summary>
    /// Runs only when there is no head (Manager == 0) and picks the first hired secretary in a
    /// fixed priority order: 28, 27, 25, 23, 8, 96, 11, 5, 13, 12, 9, 4, 3, 1. For example, with
    /// NPCs 3 and 12 hired and no head, Manager becomes 12. If no secretary is hired, Manager stays
    /// 0. An existing head is never replaced here.
    /// </summary>
    private void Manager_Reset()
    {
        //단장없을경우 상위의 리스트를 단장으로 지정.
        if(gamedata.Manager == 0)
        {
            if (npc_28.secretary == 1)
            {
                gamedata.Manager = 28;
            }
            else if (npc_27.secretary == 1)
            {
                gamedata.Manager = 27;
            }
            else if (npc_25.secretary == 1)
            {
                gamedata.Manager = 25;
            }
            else if (npc_23.secretary == 1)
            {
                gamedata.Manager = 23;
            }
            else if (npc_8.secretary == 1)
            {
                gamedata.Manager = 8;
            }
            else if (npc_96.secretary == 1)
            {
                gamedata.Manager = 96;
            }
            else if (npc_11.secretary == 1)
            {
                gamedata.Manager = 11;
            }
            else if (npc_5.secretary == 1)
            {
                gamedata.Manager = 5;
            }
            else if (npc_13.secretary == 1)
            {
                gamedata.Manager = 13;
            }
            else if (npc_12.secretary == 1)
            {
                gamedata.Manager = 12;
            }
            else if (npc_9.secretary == 1)
            {
                gamedata.Manager = 9;
            }
            else if (npc_4.secretary == 1)
            {
                gamedata.Manager = 4;
            }
            else if (npc_3.secretary == 1)
            {
                gamedata.Manager = 3;
            }
            else if (npc_1.secretary == 1)
            {
                gamedata.Manager = 1;
            }
        }

    }


    /// <summary>
    /// Clears the selected NPC's secretary flag, shows TextData[3756] and drops the head if it was
    /// this NPC. The checks are separate ifs rather than else-if, but num can match only one of
    /// them. After a dismissal, Manager_Reset refills an emptied head. For example, dismissing head
    /// 25 while 8 and 3 remain hired makes 8 the head.
    /// </summary>
    public void DismissSecre_Btn(GameObject SecrePanel)
    {
        int num = System.Convert.ToInt32(SecrePanel.transform.FindChild("NpcNum_Label").
            GetComponent<UILabel>().text);

        if(num == 1)
        {
            npc_1.secretary = 0;
            SystemMessage(npc_1.nickname_1 + " " + npc_1.name + TextData[3756]);
            // For NPCs 1, 3, 4, 9, 12, 13 and 5, the head match is against the NPC's houseId.
            if (gamedata.Manager == npc_1.houseId)
                gamedata.Manager = 0;
        }

        if (num == 3)
        {
            npc_3.secretary = 0;
            SystemMessage(npc_3.nickname_1 + " " + npc_3.name + TextData[3756]);
            if (gamedata.Manager == npc_3.houseId)
                gamedata.Manager = 0;
        }

        if (num == 4)
        {
            npc_4.secretary = 0;
            SystemMessage(npc_4.nickname_1 + " " + npc_4.name + TextData[3756]);
            if (gamedata.Manager == npc_4.houseId)
                gamedata.Manager = 0;
        }

        if (num == 9)
        {
            npc_9.secretary = 0;
            SystemMessage(npc_9.nickname_1 + " " + npc_9.name + TextData[3756]);
            if (gamedata.Manager == npc_9.houseId)
                gamedata.Manager = 0;
        }

        if (num == 12)
        {
            npc_12.secretary = 0;
            SystemMessage(npc_12.nickname_1 + " " + npc_12.name + TextData[3756]);
            if (gamedata.Manager == npc_12.houseId)
                gamedata.Manager = 0;
        }

        if (num == 13)
        {
            npc_13.secretary = 0;
            SystemMessage(npc_13.nickname_1 + " " + npc_13.name + TextData[3756]);
            if (gamedata.Manager == npc_13.houseId)
                gamedata.Manager = 0;
        }

        if (num == 5)
        {
            npc_5.secretary = 0;
            SystemMessage(npc_5.nickname_1 + " " + npc_5.name + TextData[3756]);
            if (gamedata.Manager == npc_5.houseId)
                gamedata.Manager = 0;
        }

        if (num == 11)
        {
            npc_11.secretary = 0;
            SystemMessage(npc_11.nickname_1 + " " + npc_11.name + TextData[3756]);
            // For NPCs 11, 96, 8, 23, 25, 27 and 28, the head match is against the literal NPC
            // number.
            if (gamedata.Manager == 11)
                gamedata.Manager = 0;
        }

        if (num == 96)
        {
            npc_96.secretary = 0;
            SystemMessage(npc_96.nickname_1 + " " + npc_96.name + TextData[3756]);
            if (gamedata.Manager == 96)
                gamedata.Manager = 0;
        }

        if (num == 8)
        {
            npc_8.secretary = 0;
            SystemMessage(npc_8.nickname_1 + " " + npc_8.name + TextData[3756]);
            if (gamedata.Manager == 8)
                gamedata.Manager = 0;
        }

        if (num == 23)
        {
            npc_23.secretary = 0;
            SystemMessage(npc_23.nickname_1 + " " + npc_23.name + TextData[3756]);
            if (gamedata.Manager == 23)
                gamedata.Manager = 0;
        }

        if (num == 25)
        {
            npc_25.secretary = 0;
            SystemMessage(npc_25.nickname_1 + " " + npc_25.name + TextData[3756]);
            if (gamedata.Manager == 25)
                gamedata.Manager = 0;
        }

        if (num == 27)
        {
            npc_27.secretary = 0;
            SystemMessage(npc_27.nickname_1 + " " + npc_27.name + TextData[3756]);
            if (gamedata.Manager == 27)
                gamedata.Manager = 0;
        }

        if (num == 28)
        {
            npc_28.secretary = 0;
            SystemMessage(npc_28.nickname_1 + " " + npc_28.name + TextData[3756]);
            if (gamedata.Manager == 28)
                gamedata.Manager = 0;
        }

        SecreGradeApply();
        SecretaryInfo(House_Panel);
        Manager_Reset();

        Manager_Set();
        SecretaryIconInit();
        Company_Price();
    }

    /// <summary>
    /// Makes the selected NPC the head without checking whether that NPC is hired. It first resets
    /// every row's state label to TextData[277], so only the new head's row is highlighted
    /// afterwards.
    /// </summary>
    public void AppointHead_Btn(GameObject SecrePanel)
    {
        // The grid has rows Secretary_1 through Secretary_14, one for each recognized NPC.
        for(int i=1; i<=14; i++)
        {
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_" + i)
                .FindChild("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
        }

        int num = System.Convert.ToInt32(SecrePanel.transform.FindChild("NpcNum_Label").
            GetComponent<UILabel>().text);

        // Manager is assigned before the branches, so an unrecognized number still becomes the
        // head, although no row gets highlighted for it.
        gamedata.Manager = num;

        // Row numbers follow hire order, not NPC numbers: NPC 1 maps to row 1, 3 to 2, 4 to 3, 9
        // to 4, 12 to 5, 13 to 6, 5 to 7, 11 to 8, 96 to 9, 8 to 10, 23 to 11, 25 to 12, 27 to 13
        // and 28 to 14. The [FFFF00]…[-] wrapper is an NGUI colour tag that shows TextData[278] in
        // yellow.
        if(num == 1)
        {
            SystemMessage(npc_1.nickname_1 + " " + npc_1.name + TextData[3757]);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_1")
                .FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
        }

        else if(num == 3)
        {
            SystemMessage(npc_3.nickname_1 + " " + npc_3.name + TextData[3757]);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_2")
                .FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
        }

        else if(num == 4)
        {
            SystemMessage(npc_4.nickname_1 + " " + npc_4.name + TextData[3757]);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_3")
                .FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
        }

        else if(num == 9)
        {
            SystemMessage(npc_9.nickname_1 + " " + npc_9.name + TextData[3757]);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_4")
                .FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
        }

        else if (num == 12)
        {
            // NPCs 12, 13, 5 and 8 get message TextData[3758]. The other recognized NPCs get
            // TextData[3757].
            SystemMessage(npc_12.nickname_1 + " " + npc_12.name + TextData[3758]);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_5")
                .FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
        }

        else if (num == 13)
        {
            SystemMessage(npc_13.nickname_1 + " " + npc_13.name + TextData[3758]);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_6")
                .FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
        }

        else if (num == 5)
        {
            SystemMessage(npc_5.nickname_1 + " " + npc_5.name + TextData[3758]);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_7")
                .FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
        }

        else if(num == 11)
        {
            SystemMessage(npc_11.nickname_1 + " " + npc_11.name + TextData[3757]);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_8")
                .FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
        }

        else if (num == 96)
        {
            SystemMessage(npc_96.nickname_1 + " " + npc_96.name + TextData[3757]);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_9")
                .FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
        }

        else if (num == 8)
        {
            SystemMessage(npc_8.nickname_1 + " " + npc_8.name + TextData[3758]);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_10")
                .FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
        }

        else if (num == 23)
        {
            SystemMessage(npc_23.nickname_1 + " " + npc_23.name + TextData[3757]);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_11")
                .FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
        }

        else if (num == 25)
        {
            SystemMessage(npc_25.nickname_1 + " " + npc_25.name + TextData[3757]);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_12")
                .FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
        }

        else if (num == 27)
        {
            SystemMessage(npc_27.nickname_1 + " " + npc_27.name + TextData[3757]);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_13")
                .FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
        }

        else if (num == 28)
        {
            SystemMessage(npc_28.nickname_1 + " " + npc_28.name + TextData[3757]);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_14")
                .FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Format("[FFFF00]{0}[-]", TextData[278]);
        }
        // This chain skips Manager_Reset, which would have no effect here because Manager is
        // already non-zero for any parsed number other than 0.
        SecretaryInfo(House_Panel);

        Manager_Set();
        SaveData();
    }

    /// <summary>
    /// Removes the current head, shows TextData[3759] and refreshes SecretaryInfo on the clicked
    /// panel rather than House_Panel. Manager_Reset is not called, so Manager stays 0 until a later
    /// hire or dismiss runs it.
    /// </summary>
    public void AlreadyHead_Btn(GameObject SecrePanel)
    {
        int num = System.Convert.ToInt32(SecrePanel.transform.FindChild("NpcNum_Label").
            GetComponent<UILabel>().text);

        gamedata.Manager = 0;
        SecretaryInfo(SecrePanel);
        SystemMessage(TextData[3759]);
    }

    /// <summary>
    /// Sets workTimeStand and resets workTime to it for NPCs 1, 96 and 8, based on their gem-unlock
    /// flags. SecreGradeApply is then called once at the end.
    /// </summary>
    void SecreSpecialStat()
    {
        // The three NPC 1 conditions are mutually exclusive. Exactly one of GemOpen_3 or GemOpen_4
        // gives 28.5, and both give 27.074999. With neither flag set, the NPC's current values are
        // left untouched.
        if (npc_1.GemOpen_3 == 1 && npc_1.GemOpen_4 != 1)
        {
            npc_1.workTimeStand = 28.5f;
            npc_1.workTime = npc_1.workTimeStand;
        }

        if (npc_1.GemOpen_3 != 1 && npc_1.GemOpen_4 == 1)
        {
            npc_1.workTimeStand = 28.5f;
            npc_1.workTime = npc_1.workTimeStand;
        }

        if (npc_1.GemOpen_3 == 1 && npc_1.GemOpen_4 == 1)
        {
            npc_1.workTimeStand = 27.074999f;
            npc_1.workTime = npc_1.workTimeStand;
        }

        // For NPCs 96 and 8 only GemOpen_3 matters. When it is not 1, their work times are not
        // changed here.
        if(npc_96.GemOpen_3 == 1)
        {
            npc_96.workTimeStand = 14.25f;
            npc_96.workTime = npc_96.workTimeStand;
        }
        if (npc_8.GemOpen_3 == 1)
        {
            npc_8.workTimeStand = 23.75f;
            npc_8.workTime = npc_8.workTimeStand;
        }

        SecreGradeApply();
    }

    /// <summary>
    /// Returns a cumulative total by summing a per-level increment for levels 1 through grade. Each
    /// band of ten levels adds 3 more per level than the band before: 1 for levels 1–10, 4 for
    /// 11–20, and so on up to 43 for 141–150. Every level above 150 adds 46. For example, grade 12
    /// gives 10×1 + 2×4 = 18, and grade 25 gives 10 + 40 + 5×7 = 85. A grade of 0 or below returns
    /// 0.
    /// </summary>
    int SecreGradeHouseNum(int grade)
    {
        int result = 0;
        // The loop makes one pass per level, so the cost grows with grade. Each increment depends
        // only on the band of i, so the increment for levels 1–150 equals 1 + 3 × ((i − 1) / 10)
        // using integer division.
        for(int i=1; i<=grade; i++)
        {
            if(i <= 10)
            {
                result += 1;
            }
            else if(i > 10 && i <= 20)
            {
                result += 4;
            }
            else if(i > 20 && i <= 30)
            {
                result += 7;
            }
            else if(i > 30 && i <= 40)
            {
                result += 10;
            }
            else if(i > 40 && i <= 50)
            {
                result += 13;
            }
            else if(i > 50 && i <= 60)
            {
                result += 16;
            }
            else if(i > 60 && i <= 70)
            {
                result += 19;
            }
            else if(i > 70 && i <= 80)
            {
                result += 22;
            }
            else if(i > 80 && i <= 90)
            {
                result += 25;
            }
            else if(i > 90 && i <= 100)
            {
                result += 28;
            }
            else if(i > 100 && i <= 110)
            {
                result += 31;
            }
            else if(i > 110 && i <= 120)
            {
                result += 34;
            }
            else if(i > 120 && i <= 130)
            {
                result += 37;
            }
            else if(i > 130 && i <= 140)
            {
                result += 40;
            }
            else if(i > 140 && i <= 150)
            {
                result += 43;
            }
            else if(i > 150)
            {
                result += 46;
            }
        }

        return result;
    }
}
