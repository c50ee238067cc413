/*
 * Lets the player assign fourteen secretary NPCs to one of three work positions (0, 1 or 2) and
 * keeps the related UI panels in step with those positions. SecretaryArrange_Open toggles the
 * arrangement panel. On opening, it places each NPC's icon into the grid for its current position
 * through SecretaryArrange. On closing, it refreshes the summary labels and the per-NPC badges
 * through SecreIcon_WorkPosition, then calls SaveData. While the panel is open, each icon click
 * goes to SecretaryArrangeSwitch_Btn, which advances that NPC's WorkPosition and reparents the
 * icon; the three counting methods turn the shared npc fields into per-position totals for the
 * labels.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using System.IO; // 檔案用
using System.Security.Cryptography;

using UnityEngine.Purchasing;
using Nas;

public partial class GameManager : Nas.EventHandler, IStoreListener
{

    /// <summary>
    /// Refreshes the badge under each of the fourteen slots "Secretary_1" to "Secretary_14" in
    /// SecretaryIcon_Group. Slots are numbered by place in a fixed list, not by portrait number:
    /// slot 2 is npc_3, slot 9 is npc_96 and slot 14 is npc_28. This is the same NPC order that the
    /// count methods and SecretaryArrange_Open use. It is called when the arrangement panel closes,
    /// so the badges reflect the positions just chosen.
    /// </summary>
    private void SecreIcon_WorkPosition()
    {
        // npc starts as npc_1 only so that it is definitely assigned; on each pass exactly one of
        // the checks below matches a and overwrites it.
        Npc npc = npc_1;
        for (int a = 1; a <= 14; a++)
        {
            if (a == 1)
            {
                npc = npc_1;
            }
            if (a == 2)
            {
                npc = npc_3;
            }
            if(a == 3)
            {
                npc = npc_4;
            }
            if(a == 4)
            {
                npc = npc_9;
            }
            if(a == 5)
            {
                npc = npc_12;
            }
            if(a == 6)
            {
                npc = npc_13;
            }
            if(a == 7)
            {
                npc = npc_5;
            }
            if(a == 8)
            {
                npc = npc_11;
            }
            if(a == 9)
            {
                npc = npc_96;
            }
            if (a == 10)
            {
                npc = npc_8;
            }
            if(a == 11)
            {
                npc = npc_23;
            }
            if(a == 12)
            {
                npc = npc_25;
            }
            if(a == 13)
            {
                npc = npc_27;
            }
            if(a == 14)
            {
                npc = npc_28;
            }


            // The badge is switched on for every slot first. The branches below then switch it off
            // only in the view that matches the NPC's position, so a badge shows only when the
            // secretary works somewhere other than the view currently active.
            SecretaryIcon_Group.transform.FindChild("Secretary_" + a).FindChild("WorkPostition").gameObject.SetActive(true);

            // Position 0 hides the badge while HouseMini is active and otherwise labels it
            // TextData[16]. For example, position 0 with Company_World active gives a visible
            // badge reading TextData[16]. If more than one of the three views is active, each
            // matching line runs in turn and the later SetActive or text assignment is what
            // remains.
            if (npc.WorkPosition == 0)//待機
            {
                if (HouseMini.activeSelf) SecretaryIcon_Group.transform.FindChild("Secretary_" + a).FindChild("WorkPostition").gameObject.SetActive(false);
                if (Company_World.activeSelf) SecretaryIcon_Group.transform.FindChild("Secretary_" + a).FindChild("WorkPostition").FindChild("Work_Label").GetComponent<UILabel>().text = TextData[16];
                if (Global_World.activeSelf) SecretaryIcon_Group.transform.FindChild("Secretary_" + a).FindChild("WorkPostition").FindChild("Work_Label").GetComponent<UILabel>().text = TextData[16];
            }
            
            // Position 1 follows the same rule: the badge is hidden in Company_World and labelled
            // TextData[19] in the other two views.
            if (npc.WorkPosition == 1)//集中
            {
                if (HouseMini.activeSelf) SecretaryIcon_Group.transform.FindChild("Secretary_" + a).FindChild("WorkPostition").FindChild("Work_Label").GetComponent<UILabel>().text = TextData[19];
                if (Company_World.activeSelf) SecretaryIcon_Group.transform.FindChild("Secretary_" + a).FindChild("WorkPostition").gameObject.SetActive(false);
                if (Global_World.activeSelf) SecretaryIcon_Group.transform.FindChild("Secretary_" + a).FindChild("WorkPostition").FindChild("Work_Label").GetComponent<UILabel>().text = TextData[19];
            }
            // Position 2 is hidden in Global_World and labelled TextData[20] elsewhere. A
            // WorkPosition outside 0 to 2 matches no branch, so the badge stays active with
            // whatever text it last held.
            if (npc.WorkPosition == 2)//出外
            {
                if (HouseMini.activeSelf) SecretaryIcon_Group.transform.FindChild("Secretary_" + a).FindChild("WorkPostition").FindChild("Work_Label").GetComponent<UILabel>().text = TextData[20];
                if (Company_World.activeSelf) SecretaryIcon_Group.transform.FindChild("Secretary_" + a).FindChild("WorkPostition").FindChild("Work_Label").GetComponent<UILabel>().text = TextData[20];
                if (Global_World.activeSelf) SecretaryIcon_Group.transform.FindChild("Secretary_" + a).FindChild("WorkPostition").gameObject.SetActive(false);
            }

            // The grade label shows only for a positive Grade, printed as a plain number; a Grade
            // of 0 or below hides it.
            if (npc.Grade > 0)
            {
                SecretaryIcon_Group.transform.FindChild("Secretary_" + a).FindChild("Secretary_Grade").gameObject.SetActive(true);
                SecretaryIcon_Group.transform.FindChild("Secretary_" + a).FindChild("Secretary_Grade").GetComponent<UILabel>().text = string.Format("{0}", npc.Grade);
            }
            else
            {
                SecretaryIcon_Group.transform.FindChild("Secretary_" + a).FindChild("Secretary_Grade").gameObject.SetActive(false);
            }
        }
    }

	//修正棟、社、國未被創建時，記錄得到之當下清單，秘書返回時報讀忙碌但未被呼喚
	int SecretaryArrange_BuildNum() {
		// Counts NPCs whose secretary flag is 1 and whose WorkPosition is 0; an NPC with any other
		// secretary value is skipped even if its position matches. For example, if only npc_1 and
		// npc_5 are secretaries at position 0, the result is 2. Each NPC has one position, so the
		// three totals sum to at most 14.
		int count = 0;
		if (npc_1.secretary == 1 && npc_1.WorkPosition == 0) count++;
		if (npc_3.secretary == 1 && npc_3.WorkPosition == 0) count++;
		if (npc_4.secretary == 1 && npc_4.WorkPosition == 0) count++;
		if (npc_9.secretary == 1 && npc_9.WorkPosition == 0) count++;
		if (npc_12.secretary == 1 && npc_12.WorkPosition == 0) count++;
		if (npc_13.secretary == 1 && npc_13.WorkPosition == 0) count++;
		if (npc_5.secretary == 1 && npc_5.WorkPosition == 0) count++;
		if (npc_11.secretary == 1 && npc_11.WorkPosition == 0) count++;
		if (npc_96.secretary == 1 && npc_96.WorkPosition == 0) count++;
		if (npc_8.secretary == 1 && npc_8.WorkPosition == 0) count++;
		if (npc_23.secretary == 1 && npc_23.WorkPosition == 0) count++;
		if (npc_25.secretary == 1 && npc_25.WorkPosition == 0) count++;
		if (npc_27.secretary == 1 && npc_27.WorkPosition == 0) count++;
		if (npc_28.secretary == 1 && npc_28.WorkPosition == 0) count++;

		return count;
	}

	int SecretaryArrange_CompanyNum() {
		// Same check as SecretaryArrange_BuildNum but for WorkPosition 1; the result feeds
		// Company_Label in both the arrangement panel and Tab3_Panel.
		int count = 0;
		if (npc_1.secretary == 1 && npc_1.WorkPosition == 1) count++;
		if (npc_3.secretary == 1 && npc_3.WorkPosition == 1) count++;
		if (npc_4.secretary == 1 && npc_4.WorkPosition == 1) count++;
		if (npc_9.secretary == 1 && npc_9.WorkPosition == 1) count++;
		if (npc_12.secretary == 1 && npc_12.WorkPosition == 1) count++;
		if (npc_13.secretary == 1 && npc_13.WorkPosition == 1) count++;
		if (npc_5.secretary == 1 && npc_5.WorkPosition == 1) count++;
		if (npc_11.secretary == 1 && npc_11.WorkPosition == 1) count++;
		if (npc_96.secretary == 1 && npc_96.WorkPosition == 1) count++;
		if (npc_8.secretary == 1 && npc_8.WorkPosition == 1) count++;
		if (npc_23.secretary == 1 && npc_23.WorkPosition == 1) count++;
		if (npc_25.secretary == 1 && npc_25.WorkPosition == 1) count++;
		if (npc_27.secretary == 1 && npc_27.WorkPosition == 1) count++;
		if (npc_28.secretary == 1 && npc_28.WorkPosition == 1) count++;

		return count;
	}

	int SecretaryArrange_CountryNum() {
		// Same check for WorkPosition 2; the result feeds Country_Label.
		int count = 0;
		if (npc_1.secretary == 1 && npc_1.WorkPosition == 2) count++;
		if (npc_3.secretary == 1 && npc_3.WorkPosition == 2) count++;
		if (npc_4.secretary == 1 && npc_4.WorkPosition == 2) count++;
		if (npc_9.secretary == 1 && npc_9.WorkPosition == 2) count++;
		if (npc_12.secretary == 1 && npc_12.WorkPosition == 2) count++;
		if (npc_13.secretary == 1 && npc_13.WorkPosition == 2) count++;
		if (npc_5.secretary == 1 && npc_5.WorkPosition == 2) count++;
		if (npc_11.secretary == 1 && npc_11.WorkPosition == 2) count++;
		if (npc_96.secretary == 1 && npc_96.WorkPosition == 2) count++;
		if (npc_8.secretary == 1 && npc_8.WorkPosition == 2) count++;
		if (npc_23.secretary == 1 && npc_23.WorkPosition == 2) count++;
		if (npc_25.secretary == 1 && npc_25.WorkPosition == 2) count++;
		if (npc_27.secretary == 1 && npc_27.WorkPosition == 2) count++;
		if (npc_28.secretary == 1 && npc_28.WorkPosition == 2) count++;

		return count;
	}

    /// <summary>
    /// Places one NPC's icon in the arrangement panel. The number in imagePortrait names the child
    /// "Secretary_&lt;n&gt;", so portrait "charFace_96" uses "Secretary_96". The icon's label is
    /// set to the portrait string because SecretaryArrangeSwitch_Btn reads it back to tell which
    /// NPC was clicked.
    /// </summary>
    private void SecretaryArrange(Npc npc)
    {
        // Group must match the child names in the panel hierarchy. The checks are independent ifs,
        // but the portrait strings are distinct, so at most one of them sets Group; any other
        // portrait leaves it at 0.
        int Group = 0;
        if (npc.imagePortrait == "charFace_1") Group = 1;
        if (npc.imagePortrait == "charFace_3") Group = 3;
        if (npc.imagePortrait == "charFace_4") Group = 4;
        if (npc.imagePortrait == "charFace_5") Group = 5;
        if (npc.imagePortrait == "charFace_8") Group = 8;
        if (npc.imagePortrait == "charFace_9") Group = 9;
        if (npc.imagePortrait == "charFace_11") Group = 11;
        if (npc.imagePortrait == "charFace_12") Group = 12;
        if (npc.imagePortrait == "charFace_13") Group = 13;
        if (npc.imagePortrait == "charFace_23") Group = 23;
        if (npc.imagePortrait == "charFace_25") Group = 25;
        if (npc.imagePortrait == "charFace_27") Group = 27;
        if (npc.imagePortrait == "charFace_96") Group = 96;
        if (npc.imagePortrait == "charFace_28") Group = 28;

		//確認迭代中的NPC是否已存在，讓棟、社、國任一類被創造出來都可進行秘書之任務初始化，並記錄該類名稱存在
		int mode = 1;

		// Earlier switches may have reparented the icon, so it can sit under any of the three
		// groups. Each try searches one group; a failed FindChild gives null, and the next member
		// access throws, which is caught. mode ends as the last group where the icon was found:
		// found only in group 1 leaves it at 1, and found in group 3 sets it to 3. mode changes
		// only after both statements in a try succeed.
		try {
			SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_1").FindChild("Secretary_" + Group).gameObject.SetActive(true);
			SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_1").FindChild("Secretary_" + Group).FindChild("Secretary_Label").GetComponent<UILabel>().text = npc.imagePortrait;
		} catch(NullReferenceException) {
			//該群組中沒有此秘書，跳過。
		}

		try {
			SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_2").FindChild("Secretary_" + Group).gameObject.SetActive(true);
			SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_2").FindChild("Secretary_" + Group).FindChild("Secretary_Label").GetComponent<UILabel>().text = npc.imagePortrait;
			mode = 2;
		} catch(NullReferenceException) {
			//該群組中沒有此秘書，跳過。
		}

		try {
			SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_3").FindChild("Secretary_" + Group).gameObject.SetActive(true);
			SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_3").FindChild("Secretary_" + Group).FindChild("Secretary_Label").GetComponent<UILabel>().text = npc.imagePortrait;
			mode = 3;
		} catch(NullReferenceException) {
			//該群組中沒有此秘書，跳過。
		}

		//如果秘書有工作…
		if (npc.secretary == 1) {
            // For a secretary, the icon is moved from the group it was found in (mode) to the
            // group for its position: 0 goes to Group_1, 1 to Group_2 and 2 to Group_3. If it is
            // already there, the same parent is reassigned. Grids are not repositioned here;
            // SecretaryArrange_Open does that once after all fourteen calls. An NPC whose
            // secretary value is neither 0 nor 1 is left active where it was found.
            if (npc.WorkPosition == 0)
            {
                SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_" + mode).FindChild("Secretary_" + Group).transform.parent =SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_1").transform;
            }
            else if (npc.WorkPosition == 1)
            {
                SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_" + mode).FindChild("Secretary_" + Group).transform.parent =SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_2").transform;
            }
            else if (npc.WorkPosition == 2)
            {
                SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_" + mode).FindChild("Secretary_" + Group).transform.parent =SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_3").transform;
            }
        }
        else if (npc.secretary == 0)
        {
            //因為秘書面板在按下確認鍵時，會根據遊戲內所設定的秘書類型進行物件加總的動作，
            //而又不好把已存在但數量為0的秘書隱藏，所以‧‧‧‧
            SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_" + mode).FindChild("Secretary_" + Group).gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Click handler for an icon in the arrangement panel. It identifies the NPC by the icon's
    /// Secretary_Label text, which SecretaryArrange set to the NPC's imagePortrait. It then moves
    /// that NPC's WorkPosition one step around the cycle 0, 1, 2, 0 and reparents the icon to the
    /// matching group. The secretary flag is not checked here.
    /// </summary>
    public void SecretaryArrangeSwitch_Btn(GameObject SecreIcon)
    {
        //讀取名稱
        string SecreRenameStr = SecreIcon.transform.FindChild("Secretary_Label").GetComponent<UILabel>().text;

        // Each block pairs one label string with one npc field, and within a block only the first
        // matching arm runs, so one click moves exactly one step. For example, position 1 becomes
        // 2 and the icon goes to Group_3. A label matching none of the fourteen strings, or a
        // position outside 0 to 2, changes nothing, but the grids and counts below are still
        // refreshed. The change takes effect on the shared npc field at once; SaveData is called
        // only when the panel closes.
        if (SecreRenameStr == "charFace_1")
        {
            if (npc_1.WorkPosition == 0)
            {
                npc_1.WorkPosition = 1;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_2").transform;
            }
            else if (npc_1.WorkPosition == 1)
            {
                npc_1.WorkPosition = 2;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_3").transform;

            }
            else if (npc_1.WorkPosition == 2)
            {
                npc_1.WorkPosition = 0;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_1").transform;
            }
        }

        if (SecreRenameStr == "charFace_3")
        {
            if (npc_3.WorkPosition == 0)
            {
                npc_3.WorkPosition = 1;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_2").transform;
            }
            else if (npc_3.WorkPosition == 1)
            {
                npc_3.WorkPosition = 2;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_3").transform;

            }
            else if (npc_3.WorkPosition == 2)
            {
                npc_3.WorkPosition = 0;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_1").transform;
            }
        }
        if (SecreRenameStr == "charFace_4")
        {
            if (npc_4.WorkPosition == 0)
            {
                npc_4.WorkPosition = 1;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_2").transform;
            }
            else if (npc_4.WorkPosition == 1)
            {
                npc_4.WorkPosition = 2;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_3").transform;

            }
            else if (npc_4.WorkPosition == 2)
            {
                npc_4.WorkPosition = 0;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_1").transform;
            }
        }
        if (SecreRenameStr == "charFace_9")
        {
            if (npc_9.WorkPosition == 0)
            {
                npc_9.WorkPosition = 1;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_2").transform;
            }
            else if (npc_9.WorkPosition == 1)
            {
                npc_9.WorkPosition = 2;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_3").transform;

            }
            else if (npc_9.WorkPosition == 2)
            {
                npc_9.WorkPosition = 0;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_1").transform;
            }
        }

        if (SecreRenameStr == "charFace_12")
        {
            if (npc_12.WorkPosition == 0)
            {
                npc_12.WorkPosition = 1;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_2").transform;
            }
            else if (npc_12.WorkPosition == 1)
            {
                npc_12.WorkPosition = 2;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_3").transform;

            }
            else if (npc_12.WorkPosition == 2)
            {
                npc_12.WorkPosition = 0;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_1").transform;
            }
        }
        if (SecreRenameStr == "charFace_13")
        {
            if (npc_13.WorkPosition == 0)
            {
                npc_13.WorkPosition = 1;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_2").transform;
            }
            else if (npc_13.WorkPosition == 1)
            {
                npc_13.WorkPosition = 2;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_3").transform;

            }
            else if (npc_13.WorkPosition == 2)
            {
                npc_13.WorkPosition = 0;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_1").transform;
            }
        }
        if (SecreRenameStr == "charFace_5")
        {
            if (npc_5.WorkPosition == 0)
            {
                npc_5.WorkPosition = 1;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_2").transform;
            }
            else if (npc_5        .WorkPosition == 1)
            {
                npc_5.WorkPosition = 2;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_3").transform;

            }
            else if (npc_5.WorkPosition == 2)
            {
                npc_5.WorkPosition = 0;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_1").transform;
            }
        }
        if (SecreRenameStr == "charFace_11")
        {
            if (npc_11.WorkPosition == 0)
            {
                npc_11.WorkPosition = 1;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_2").transform;
            }
            else if (npc_11.WorkPosition == 1)
            {
                npc_11.WorkPosition = 2;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_3").transform;

            }
            else if (npc_11.WorkPosition == 2)
            {
                npc_11.WorkPosition = 0;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_1").transform;
            }
        }

        if (SecreRenameStr == "charFace_96")
        {
            if (npc_96.WorkPosition == 0)
            {
                npc_96.WorkPosition = 1;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_2").transform;
            }
            else if (npc_96.WorkPosition == 1)
            {
                npc_96.WorkPosition = 2;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_3").transform;

            }
            else if (npc_96.WorkPosition == 2)
            {
                npc_96.WorkPosition = 0;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_1").transform;
            }
        }
        if (SecreRenameStr == "charFace_8")
        {
            if (npc_8.WorkPosition == 0)
            {
                npc_8.WorkPosition = 1;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_2").transform;
            }
            else if (npc_8.WorkPosition == 1)
            {
                npc_8.WorkPosition = 2;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_3").transform;

            }
            else if (npc_8.WorkPosition == 2)
            {
                npc_8.WorkPosition = 0;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_1").transform;
            }
        }

        if (SecreRenameStr == "charFace_23")
        {
            if (npc_23.WorkPosition == 0)
            {
                npc_23.WorkPosition = 1;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_2").transform;
            }
            else if (npc_23.WorkPosition == 1)
            {
                npc_23.WorkPosition = 2;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_3").transform;

            }
            else if (npc_23.WorkPosition == 2)
            {
                npc_23.WorkPosition = 0;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_1").transform;
            }
        }
        if (SecreRenameStr == "charFace_25")
        {
            if (npc_25.WorkPosition == 0)
            {
                npc_25.WorkPosition = 1;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_2").transform;
            }
            else if (npc_25.WorkPosition == 1)
            {
                npc_25.WorkPosition = 2;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_3").transform;

            }
            else if (npc_25.WorkPosition == 2)
            {
                npc_25.WorkPosition = 0;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_1").transform;
            }
        }

        if (SecreRenameStr == "charFace_27")
        {
            if (npc_27.WorkPosition == 0)
            {
                npc_27.WorkPosition = 1;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_2").transform;
            }
            else if (npc_27.WorkPosition == 1)
            {
                npc_27.WorkPosition = 2;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_3").transform;

            }
            else if (npc_27.WorkPosition == 2)
            {
                npc_27.WorkPosition = 0;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_1").transform;
            }
        }

        if (SecreRenameStr == "charFace_28")
        {
            if (npc_28.WorkPosition == 0)
            {
                npc_28.WorkPosition = 1;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_2").transform;
            }
            else if (npc_28.WorkPosition == 1)
            {
                npc_28.WorkPosition = 2;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_3").transform;

            }
            else if (npc_28.WorkPosition == 2)
            {
                npc_28.WorkPosition = 0;
                SecreIcon.transform.parent = SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_1").transform;
            }
        }

        // All three grids are laid out again, because the moved icon must be placed in its new
        // group and the icons left behind must close up. The group it came from is not tracked, so
        // every group is redone.
        SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_1").GetComponent<UIGrid>().Reposition();
        SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_2").GetComponent<UIGrid>().Reposition();
        SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_3").GetComponent<UIGrid>().Reposition();

        // Totals are recomputed from the npc fields after the change. Each label reads
        // TextData[1006], [1007] or [1008], then a space, the count and TextData[200]; a count of
        // 3 gives "<TextData[1006]> 3<TextData[200]>".
        SecretaryArrange_Panel.transform.FindChild("Building_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[1006], SecretaryArrange_BuildNum(), TextData[200]);
        SecretaryArrange_Panel.transform.FindChild("Company_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[1007], SecretaryArrange_CompanyNum(), TextData[200]);
        SecretaryArrange_Panel.transform.FindChild("Country_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[1008], SecretaryArrange_CountryNum(), TextData[200]);
    }

    /// <summary>
    /// Toggles the arrangement panel. Opening sets TimeScaleFactor to 0, fills the panel's texts
    /// and counts, and places every icon. Closing copies the counts to the Tab3_Panel summary,
    /// refreshes the world badges, sets TimeScaleFactor back to 1 and calls SaveData. Changes made
    /// through SecretaryArrangeSwitch_Btn therefore reach the badges and SaveData only when this
    /// method runs again to close the panel.
    /// </summary>
    public void SecretaryArrange_Open()
    {
        //如果面板沒有被打開
        if (!SecretaryArrange_Panel.activeSelf)
        {
            // TimeScaleFactor stays at 0 while the panel is open and is set back to 1 in the
            // closing branch below.
            TimeScaleFactor = 0f;
            SecretaryArrange_Panel.SetActive(true);
            SecretaryArrange_Panel.transform.FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4476]);
            SecretaryArrange_Panel.transform.FindChild("GetGuideLabel").GetComponent<UILabel>().text = string.Format("{0}", TextData[4477]);
            SecretaryArrange_Panel.transform.FindChild("Confirm_Button").FindChild("GuideSecreLabel").GetComponent<UILabel>().text = string.Format("{0}", TextData[4478]);

            // The counts read only the npc fields, so writing them before the icons are placed
            // does not affect their values.
            SecretaryArrange_Panel.transform.FindChild("Building_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[1006], SecretaryArrange_BuildNum(), TextData[200]);
            SecretaryArrange_Panel.transform.FindChild("Company_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[1007], SecretaryArrange_CompanyNum(), TextData[200]);
            SecretaryArrange_Panel.transform.FindChild("Country_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[1008], SecretaryArrange_CountryNum(), TextData[200]);
            //---角色讀取
            //---主角
            SecretaryArrange(npc_1);
            // The calls, starting with npc_1, follow the same fixed order of fourteen NPCs as
            // SecreIcon_WorkPosition and the counting methods. Each call finds its icon by
            // portrait number, not by this order.
            SecretaryArrange(npc_3);
            SecretaryArrange(npc_4);
            SecretaryArrange(npc_9);
            SecretaryArrange(npc_12);
            SecretaryArrange(npc_13);
            SecretaryArrange(npc_5);
            SecretaryArrange(npc_11);
            SecretaryArrange(npc_96);
            SecretaryArrange(npc_8);
            SecretaryArrange(npc_23);
            SecretaryArrange(npc_25);
            SecretaryArrange(npc_27);
            SecretaryArrange(npc_28);

            // Each SecretaryArrange call may move or hide icons without laying them out, so the
            // three grids are repositioned once after all fourteen calls.
            SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_1").GetComponent<UIGrid>().Reposition();
            SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_2").GetComponent<UIGrid>().Reposition();
            SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_3").GetComponent<UIGrid>().Reposition();
        }
        else if (SecretaryArrange_Panel.activeSelf)
        {
            // The closing branch writes the same three totals into Tab3_Panel's Secretary_Grid, so
            // that summary matches the arrangement just made.
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Building_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[1006], SecretaryArrange_BuildNum(), TextData[200]);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Company_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[1007], SecretaryArrange_CompanyNum(), TextData[200]);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Country_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[1008], SecretaryArrange_CountryNum(), TextData[200]);
            // Badges are refreshed before the panel is hidden and before SaveData, so both use the
            // positions set while the panel was open.
            SecreIcon_WorkPosition();
            SecretaryArrange_Panel.SetActive(false);
            TimeScaleFactor = 1f;
            // SaveData runs on every close, whether or not any position changed.
            SaveData();
        }
    }

    /// <summary>
    /// Toggles BurnSafety_Panel. Closing it also resets TouchDayCount to 0, while opening leaves
    /// the counter unchanged.
    /// </summary>
    public void BurnSafety()
    {
        if (BurnSafety_Panel.activeSelf)
        {
            BurnSafety_Panel.SetActive(false);
            TouchDayCount = 0;
        }
        else
            BurnSafety_Panel.SetActive(true);
    }

}
