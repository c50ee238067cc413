/*
 * Shows and refreshes the manager portrait, runs its speech bubble, resets the UI when the player
 * leaves a company, and shows, hides and handles taps on NPC bubbles over house and company
 * minimap icons. Manager_Set first picks an atlas from gamedata.Manager, then picks a sprite name
 * from the matching npc_N object's representNum. LeftCompany calls Manager_Set after it may clear
 * manager 99. Manager_Talk relies on the ManagerTalk counter kept between calls. The bubble
 * helpers write an event name into a label, and the touch handlers read that text back and pass it
 * to Event_Check, so the label text acts as the event key.
 */
using System;
using Newtonsoft.Json;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;

public partial class GameManager : Nas.EventHandler, IStoreListener
{
    public void Manager_Set()
    {
        // The atlas is set before any sprite name so the name is looked up in the right atlas. Ids
        // in neither list, such as 99, keep whatever atlas the sprite already holds.
        if (gamedata.Manager == 1 || gamedata.Manager == 3 || gamedata.Manager == 4 || gamedata.Manager == 9 || gamedata.Manager == 12 || gamedata.Manager == 13 || gamedata.Manager == 11 || gamedata.Manager == 96)
        {
            Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().atlas = CharAtlas;
        }
        if (gamedata.Manager == 5 || gamedata.Manager == 8 || gamedata.Manager == 23 || gamedata.Manager == 25 || gamedata.Manager == 27 || gamedata.Manager == 28)
        {
            Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().atlas = CharAtlas_2;
        }
        // Negative values match neither this branch nor the Manager == 0 branch, so Manage is left
        // in its current state.
        if (gamedata.Manager >= 1)
        {
            Manage.SetActive(value: true);
            // Each manager id reads its own npc_N object, and representNum 1 to 4 selects image_1
            // to image_4. A representNum with no matching case leaves the previous spriteName in
            // place, which may belong to another manager.
            if (gamedata.Manager == 99 && npc_99.representNum == 1)
            {
                Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_99.image_1;
            }
            if (gamedata.Manager == 1)
            {
                if (npc_1.representNum == 1)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_1.image_1;
                }
                if (npc_1.representNum == 2)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_1.image_2;
                }
                if (npc_1.representNum == 3)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().atlas = CharAtlas_2;
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_1.image_3;
                }
                if (npc_1.representNum == 4)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().atlas = CharAtlas_2;
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_1.image_4;
                }
            }
            if (gamedata.Manager == 3)
            {
                if (npc_3.representNum == 1)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_3.image_1;
                }
                if (npc_3.representNum == 2)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_3.image_2;
                }
            }
            if (gamedata.Manager == 4)
            {
                if (npc_4.representNum == 1)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_4.image_1;
                }
                if (npc_4.representNum == 2)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_4.image_2;
                }
                if (npc_4.representNum == 3)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_4.image_3;
                }
                if (npc_4.representNum == 4)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_4.image_4;
                }
            }
            if (gamedata.Manager == 9)
            {
                if (npc_9.representNum == 1)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_9.image_1;
                }
                if (npc_9.representNum == 2)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_9.image_2;
                }
                if (npc_9.representNum == 3)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_9.image_3;
                }
                if (npc_9.representNum == 4)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_9.image_4;
                }
            }
            if (gamedata.Manager == 12)
            {
                if (npc_12.representNum == 1)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_12.image_1;
                }
                if (npc_12.representNum == 2)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_12.image_2;
                }
                if (npc_12.representNum == 3)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_12.image_3;
                }
                if (npc_12.representNum == 4)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_12.image_4;
                }
            }
            if (gamedata.Manager == 13)
            {
                if (npc_13.representNum == 1)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_13.image_1;
                }
                if (npc_13.representNum == 2)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_13.image_2;
                }
                if (npc_13.representNum == 3)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_13.image_3;
                }
                if (npc_13.representNum == 4)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_13.image_4;
                }
            }
            if (gamedata.Manager == 5)
            {
                if (npc_5.representNum == 1)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_5.image_1;
                }
                if (npc_5.representNum == 2)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_5.image_2;
                }
            }
            if (gamedata.Manager == 11)
            {
                if (npc_11.representNum == 1)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_11.image_1;
                }
                if (npc_11.representNum == 2)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_11.image_2;
                }
            }
            if (gamedata.Manager == 96)
            {
                if (npc_96.representNum == 1)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_96.image_1;
                }
                if (npc_96.representNum == 2)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_96.image_2;
                }
                if (npc_96.representNum == 3)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_96.image_3;
                }
                if (npc_96.representNum == 4)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_96.image_4;
                }
            }
            if (gamedata.Manager == 8)
            {
                if (npc_8.representNum == 1)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_8.image_1;
                }
                if (npc_8.representNum == 2)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_8.image_2;
                }
                if (npc_8.representNum == 3)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_8.image_3;
                }
                if (npc_8.representNum == 4)
                {
                    Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_8.image_4;
                }
            }
            // Managers 23, 25, 27 and 28 only handle representNum 1. Any other value leaves the
            // sprite name unchanged.
            if (gamedata.Manager == 23 && npc_23.representNum == 1)
            {
                Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_23.image_1;
            }
            if (gamedata.Manager == 25 && npc_25.representNum == 1)
            {
                Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_25.image_1;
            }
            if (gamedata.Manager == 27 && npc_27.representNum == 1)
            {
                Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_27.image_1;
            }
            if (gamedata.Manager == 28 && npc_28.representNum == 1)
            {
                Manage.transform.FindChild("Manager_Image").GetComponent<UISprite>().spriteName = npc_28.image_1;
            }
        }
        else if (gamedata.Manager == 0)
        {
            Manage.SetActive(value: false);
        }
    }

    /// <summary>
    /// Meant to be called repeatedly. While ManagerTalk is 0, each call has a 1 in 5 chance to show
    /// the bubble, because the integer Random.Range excludes its upper bound and yields 1 to 5. A
    /// shown bubble sets the counter to 1, and later calls raise it to 2, 3, 4, 5 and 6, hiding it
    /// on the fifth call after it appeared. A manager of 0 or less skips everything, including the
    /// counter.
    /// </summary>
    private void Manager_Talk()
    {
        if (gamedata.Manager >= 1)
        {
            Manage.SetActive(value: true);
            if (ManagerTalk == 0)
            {
                if (UnityEngine.Random.Range(1, 6) == 1)
                {
                    ManagerTalk_Obj.SetActive(value: true);
                    Manage_Talk_Text();
                    ManagerTalk++;
                }
            }
            else if (ManagerTalk > 0)
            {
                ManagerTalk++;
                if (ManagerTalk >= 6)
                {
                    ManagerTalk_Obj.SetActive(value: false);
                    ManagerTalk = 0;
                }
            }
            if (gamedata.Manager == 11 && gamedata.Month == 12 && gamedata.Day == 25)
            {
                ManagerTalk_Obj.SetActive(value: true);
                Manage_Talk_Text();
                ManagerTalk++;
            }
        }
    }

    /// <summary>
    /// A new Manager is built on every call, and only its ManagerTalk value is copied into the
    /// label.
    /// </summary>
    private void Manage_Talk_Text()
    {
        Manager manager = new Manager(this);
        ManagerTalk_Text.text = manager.ManagerTalk;
    }

    /// <summary>
    /// Restores the UI for having no company: it hides the work progress and work touch button and
    /// shows the secretary and advertise buttons. It also clears CompanyLeft. Manager 99 is dropped
    /// only when gamedata.Company is 1. In that case Manager_Set then sees 0 and hides the
    /// portrait; otherwise it just refreshes the current one.
    /// </summary>
    public void LeftCompany()
    {
        Work_Progress.gameObject.SetActive(value: false);
        GameDataText.transform.FindChild("Secre_Show_Button").gameObject.SetActive(value: true);
        WorktouchButton.SetActive(value: false);
        LeftCompany_BTN.SetActive(value: false);
        AdListBox_2.transform.FindChild("Add_Lock").gameObject.SetActive(value: false);
        ReputationGradePrint();
        CompanyLeft = false;
        AdvertiseBtn.SetActive(value: true);
        if (gamedata.Company == 1 && gamedata.Manager == 99)
        {
            gamedata.Manager = 0;
        }
        Manager_Set();
    }

    /// <summary>
    /// Does not call LeftCompany itself; it only passes 2 to Confirm_Btn2.
    /// </summary>
    public void LeftCompanyButton()
    {
        Confirm_Btn2(2);
    }

    /// <summary>
    /// a == 1 shows the bubble over the house icon named "HouseMini_" plus houseId, so houseId 3
    /// gives "HouseMini_3". It does this only if the bubble is hidden, so a repeated show keeps the
    /// first label and does not replay sound 7. a == 0 hides it and plays sound 4 even when it was
    /// already hidden. Any other value does nothing.
    /// </summary>
    private void NpcBubble(Npc npc, string eventname, int a)
    {
        if (a == 1 && !HouseMini.transform.FindChild("HouseMini_" + npc.houseId).FindChild("HouseMini_Npc").gameObject.activeSelf)
        {
            HouseMini.transform.FindChild("HouseMini_" + npc.houseId).FindChild("HouseMini_Npc").gameObject.SetActive(value: true);
            HouseMini.transform.FindChild("HouseMini_" + npc.houseId).FindChild("HouseMini_Npc").FindChild("HouseMini_Npc")
                .GetComponent<UISprite>().spriteName = npc.imagePortrait;
            // This label text is what NpcBubbleTouch later reads and hands to Event_Check, so
            // eventname must be a name Event_Check recognises.
            HouseMini.transform.FindChild("HouseMini_" + npc.houseId).FindChild("HouseMini_Npc").FindChild("HouseMini_Npc_Label")
                .GetComponent<UILabel>().text = eventname;
            SoundEffect_Select(7);
        }
        if (a == 0)
        {
            HouseMini.transform.FindChild("HouseMini_" + npc.houseId).FindChild("HouseMini_Npc").gameObject.SetActive(value: false);
            SoundEffect_Select(4);
        }
    }

    /// <summary>
    /// Same show and hide rules as NpcBubble, but the icon is "CompanyMini_" plus CompanyNum and
    /// the portrait sprite name is passed in directly.
    /// </summary>
    private void NpcBubble_Company(string portrait, string eventname, int a, int CompanyNum)
    {
        if (a == 1 && !CompanyMini.transform.FindChild("CompanyMini_" + CompanyNum).FindChild("CompanyMini_Npc").gameObject.activeSelf)
        {
            CompanyMini.transform.FindChild("CompanyMini_" + CompanyNum).FindChild("CompanyMini_Npc").gameObject.SetActive(value: true);
            CompanyMini.transform.FindChild("CompanyMini_" + CompanyNum).FindChild("CompanyMini_Npc").FindChild("CompanyMini_Npc")
                .GetComponent<UISprite>().spriteName = portrait;
            CompanyMini.transform.FindChild("CompanyMini_" + CompanyNum).FindChild("CompanyMini_Npc").FindChild("CompanyMini_Npc_Label")
                .GetComponent<UILabel>().text = eventname;
            SoundEffect_Select(7);
        }
        if (a == 0)
        {
            CompanyMini.transform.FindChild("CompanyMini_" + CompanyNum).FindChild("CompanyMini_Npc").gameObject.SetActive(value: false);
            SoundEffect_Select(4);
        }
    }

    /// <summary>
    /// StoryModeNum is set to 0 before Event_Check so the event runs as an ordinary, non-story
    /// event. The argument is the bubble object itself, whose child label holds the event name. The
    /// bubble is hidden after the event is dispatched.
    /// </summary>
    public void NpcBubbleTouch(GameObject eventname)
    {
        StoryModeNum = 0;
        Event_Check(eventname.transform.FindChild("HouseMini_Npc_Label").GetComponent<UILabel>().text);
        eventname.SetActive(value: false);
        SoundEffect_Select(2);
    }

    /// <summary>
    /// The company-icon version of NpcBubbleTouch, reading the label that NpcBubble_Company filled.
    /// </summary>
    public void NpcBubbleTouch_Company(GameObject eventname)
    {
        StoryModeNum = 0;
        Event_Check(eventname.transform.FindChild("CompanyMini_Npc_Label").GetComponent<UILabel>().text);
        eventname.SetActive(value: false);
        SoundEffect_Select(2);
    }

    /// <summary>
    /// Unlike the other two handlers, this one plays the sound first and leaves the tapped object
    /// visible.
    /// </summary>
    public void NpcBubbleTouch_Story(GameObject eventname)
    {
        SoundEffect_Select(2);
        // StoryModeNum is set before Event_Check so the event sees the story number.
        // Convert.ToInt32 throws FormatException when the label text is not a number.
        StoryModeNum = Convert.ToInt32(eventname.transform.FindChild("EventNum_Label").GetComponent<UILabel>().text);
        Event_Check(eventname.transform.FindChild("EventName_Label").GetComponent<UILabel>().text);
    }
}
