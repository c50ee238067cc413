/*
 * Toggles the secretary info panel from a secretary button. When the panel is hidden, it opens it
 * with a scale tween and sets TimeScaleFactor to 0. It then reads a slot number from the button's
 * name and fills the panel from the matching npc field. When the panel is shown, it sets
 * TimeScaleFactor back to 1, calls Manager_Set and SecretaryIconInit, re-lays out the icon grid
 * and hides the panel.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using Nas;
using UnityEngine.Purchasing;

public partial class GameManager : Nas.EventHandler, IStoreListener
{
    /// <summary>
    /// Each call flips the panel's state, so the same handler both opens and closes it.
    /// </summary>
    public void SecretaryInfo(GameObject SecreBtn)
    {
        if (SecretaryInfo_Panel.activeSelf == false)
        {
            SoundEffect_Select(12); //기본 버튼 소리
            TimeScaleFactor = 0f;
            SecretaryInfo_Panel.SetActive(true);
            // ResetToBeginning before Play makes the tween start from its first frame on every
            // opening, not from where the last run stopped.
            SecretaryInfo_Panel.GetComponent<TweenScale>().ResetToBeginning();
            SecretaryInfo_Panel.GetComponent<TweenScale>().Play(true);


            // Takes the character at index 10 of the button name, so the name needs at least 11
            // characters; Convert.ToInt32 throws if that character is not a digit. Example: an
            // 11-character name ending in '7' gives 7.
            int NpcNum = System.Convert.ToInt32(SecreBtn.name.Substring(10, 1));
            // Names longer than 11 characters are read as two digits at indices 10 and 11, e.g. a
            // name whose characters there are "12" gives 12; anything after index 11 is ignored.
            if (SecreBtn.name.Length > 11)
            {
                NpcNum = System.Convert.ToInt32(SecreBtn.name.Substring(10, 2));
            }


            // Puts the child controls into the same starting layout on each opening: the guide
            // label is shown and every button and character image listed here is hidden before
            // SecretaryInfo_Update is called.
            SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
            SecretaryInfo_Panel.transform.FindChild("AlreadyHead_Button").gameObject.SetActive(false);
            SecretaryInfo_Panel.transform.FindChild("Hire_Button").gameObject.SetActive(false);
            SecretaryInfo_Panel.transform.FindChild("Head_Button").gameObject.SetActive(false);
            SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").gameObject.SetActive(false);
            SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
            SecretaryInfo_Panel.transform.FindChild("Dismissal_Button").gameObject.SetActive(false);
            SecretaryInfo_Panel.transform.FindChild("CharImage_Button_1").gameObject.SetActive(false);
            SecretaryInfo_Panel.transform.FindChild("CharImage_Button_2").gameObject.SetActive(false);
            SecretaryInfo_Panel.transform.FindChild("CharImage_Button_3").gameObject.SetActive(false);
            SecretaryInfo_Panel.transform.FindChild("CharImage_Button_4").gameObject.SetActive(false);
            SecretaryInfo_Panel.transform.FindChild("CharImage_Label").gameObject.SetActive(false);
            SecretaryInfo_Panel.transform.FindChild("GradeUp_Button").gameObject.SetActive(false);

            // Slot numbers map to npc fields out of order, and the label gets the npc's number
            // rather than the slot. Slot 2 shows npc_3 with "3", and slot 9 shows npc_96 with
            // "96". A number outside 1 to 14 matches no branch, so no update runs and NpcNum_Label
            // keeps its previous text.
            if (NpcNum == 1)
            {
                SecretaryInfo_Update(npc_1);
                SecretaryInfo_Panel.transform.FindChild("NpcNum_Label").GetComponent<UILabel>().text = "1";
            }
            if (NpcNum == 2)
            {
                SecretaryInfo_Update(npc_3);
                SecretaryInfo_Panel.transform.FindChild("NpcNum_Label").GetComponent<UILabel>().text = "3";
            }
            if (NpcNum == 3)
            {
                SecretaryInfo_Update(npc_4);
                SecretaryInfo_Panel.transform.FindChild("NpcNum_Label").GetComponent<UILabel>().text = "4";
            }
            if (NpcNum == 4)
            {
                SecretaryInfo_Update(npc_9);
                SecretaryInfo_Panel.transform.FindChild("NpcNum_Label").GetComponent<UILabel>().text = "9";
            }
            if (NpcNum == 5)
            {
                SecretaryInfo_Update(npc_12);
                SecretaryInfo_Panel.transform.FindChild("NpcNum_Label").GetComponent<UILabel>().text = "12";
            }
            if (NpcNum == 6)
            {
                SecretaryInfo_Update(npc_13);
                SecretaryInfo_Panel.transform.FindChild("NpcNum_Label").GetComponent<UILabel>().text = "13";
            }
            if (NpcNum == 7)
            {
                SecretaryInfo_Update(npc_5);
                SecretaryInfo_Panel.transform.FindChild("NpcNum_Label").GetComponent<UILabel>().text = "5";
            }
            if (NpcNum == 8)
            {
                SecretaryInfo_Update(npc_11);
                SecretaryInfo_Panel.transform.FindChild("NpcNum_Label").GetComponent<UILabel>().text = "11";
            }
            if (NpcNum == 9)
            {
                SecretaryInfo_Update(npc_96);
                SecretaryInfo_Panel.transform.FindChild("NpcNum_Label").GetComponent<UILabel>().text = "96";
            }
            if (NpcNum == 10)
            {
                SecretaryInfo_Update(npc_8);
                SecretaryInfo_Panel.transform.FindChild("NpcNum_Label").GetComponent<UILabel>().text = "8";
            }
            if (NpcNum == 11)
            {
                SecretaryInfo_Update(npc_23);
                SecretaryInfo_Panel.transform.FindChild("NpcNum_Label").GetComponent<UILabel>().text = "23";
            }
            if (NpcNum == 12)
            {
                SecretaryInfo_Update(npc_25);
                SecretaryInfo_Panel.transform.FindChild("NpcNum_Label").GetComponent<UILabel>().text = "25";
            }
            if (NpcNum == 13)
            {
                SecretaryInfo_Update(npc_27);
                SecretaryInfo_Panel.transform.FindChild("NpcNum_Label").GetComponent<UILabel>().text = "27";
            }
            if (NpcNum == 14)
            {
                SecretaryInfo_Update(npc_28);
                SecretaryInfo_Panel.transform.FindChild("NpcNum_Label").GetComponent<UILabel>().text = "28";
            }
        }
        else if (SecretaryInfo_Panel.activeSelf == true)
        {
            // Closing reverses the opening: TimeScaleFactor returns to 1 before Manager_Set runs.
            SoundEffect_Select(12); //기본 버튼 소리
            TimeScaleFactor = 1f;
            Manager_Set();

            SecretaryIconInit();
            // Reposition comes after SecretaryIconInit so the grid lays out the icons as that call
            // leaves them.
            SecretaryIcon_Group.GetComponent<UIGrid>().Reposition();
            SecretaryInfo_Panel.SetActive(false);
        }

    }
}
