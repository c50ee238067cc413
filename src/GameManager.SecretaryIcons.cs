/*
 * Refreshes the secretary tab and the main-screen secretary icons from fourteen NPC objects. Each
 * NPC is tied to a fixed child name, Secretary_1 through Secretary_14, under both Tab3_Panel's
 * Secretary_Grid and SecretaryIcon_Group. SecretaryIconInit does the whole refresh in one pass: it
 * writes three count labels, hides the not-obtained overlays, then sets each slot's icon, state,
 * name and portrait from its secretary and representNum fields. Next it highlights the slot of
 * gamedata.Manager and recomputes the red-dot badges. It ends by laying out the icon grid and
 * calling SecreIcon_WorkPosition and HouseMax_Sum, so both run after the icon states are set.
 */
using UnityEngine;
using System;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using UnityEngine.UI;

public partial class GameManager : Nas.EventHandler, IStoreListener
{
    #region Window Main Function

    #region Secretary Func

    /// <summary>
    /// Rebuilds the secretary widgets from current NPC and game data, overwriting labels, sprites
    /// and active flags rather than toggling them. Every lookup goes through Transform.FindChild by
    /// exact child name, which returns null when no child matches. Renaming any node the code names
    /// (Secretary_Grid, Secretary_N, Npc_Image, NpcState_BG, NpcState_Label, NpcName_Label,
    /// Npc_NoGet, NPC_RedDot, Tab_RedDot) therefore makes the following member access throw, and
    /// the refresh stops partway with earlier widgets already changed.
    /// </summary>
    public void SecretaryIconInit()
    {

        // Resets slot 1's portrait atlas to CharAtlas at the start of every call. The slot 1
        // branches below switch it to CharAtlas_2 for representNum 3 or 4, so this line fixes the
        // atlas that later sprite lookups start from.
        Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_1").FindChild("Npc_Image").GetComponent<UISprite>().atlas = CharAtlas;
        // Each count label is built as prefix text, a space, the count, then suffix text. For
        // example, if SecretaryArrange_BuildNum returns 3, the label is TextData[197] followed by
        // " 3" and then TextData[200]. All three count labels share suffix index 200.
        Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Building_Label").GetComponent<UILabel>().text = TextData[197] + " " + SecretaryArrange_BuildNum() + TextData[200];
        // Same format with prefix TextData[198], and the count comes from
        // SecretaryArrange_CompanyNum. The counts are recomputed on every refresh rather than
        // cached.
        Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Company_Label").GetComponent<UILabel>().text = TextData[198] + " " + SecretaryArrange_CompanyNum() + TextData[200];
        // Uses prefix TextData[199] with the country count. The block that follows hides a slot's
        // Npc_NoGet overlay once that NPC's eventStep is 2 or more. At eventStep 0 or 1 the
        // overlay stays as the prefab or an earlier call left it, because nothing in this method
        // turns it back on. Slots map to NPC fields in this fixed order, used by every block in
        // the method: 1 npc_1, 2 npc_3, 3 npc_4, 4 npc_9, 5 npc_12, 6 npc_13, 7 npc_5, 8 npc_11, 9
        // npc_96, 10 npc_8, 11 npc_23, 12 npc_25, 13 npc_27, 14 npc_28.
        Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Country_Label").GetComponent<UILabel>().text = TextData[199] + " " + SecretaryArrange_CountryNum() + TextData[200];



        //판도라
        if (npc_1.eventStep > 1) { Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_1").FindChild("Npc_NoGet").gameObject.SetActive(false); }

        //수미루
        if (npc_3.eventStep > 1) { Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_2").FindChild("Npc_NoGet").gameObject.SetActive(false); }

        //레나
        if (npc_4.eventStep > 1) { Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_3").FindChild("Npc_NoGet").gameObject.SetActive(false); }
        
        //스서녀
        if (npc_9.eventStep > 1) { Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_4").FindChild("Npc_NoGet").gameObject.SetActive(false); }

        //멜로디
        if (npc_12.eventStep > 1) { Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_5").FindChild("Npc_NoGet").gameObject.SetActive(false); }

        //줄리아
        if (npc_13.eventStep > 1) { Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_6").FindChild("Npc_NoGet").gameObject.SetActive(false); }

        //이나
        if (npc_5.eventStep > 1) { Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_7").FindChild("Npc_NoGet").gameObject.SetActive(false); }

        //타치바나
        if (npc_11.eventStep > 1) { Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_8").FindChild("Npc_NoGet").gameObject.SetActive(false); }

        //스서녀 기쁨
        if (npc_96.eventStep > 1) { Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_9").FindChild("Npc_NoGet").gameObject.SetActive(false); }

        //사리나
        if (npc_8.eventStep > 1) { Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_10").FindChild("Npc_NoGet").gameObject.SetActive(false); }

        //유리
        if (npc_23.eventStep > 1) { Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_11").FindChild("Npc_NoGet").gameObject.SetActive(false); }

        //이브
        if (npc_25.eventStep > 1) { Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_12").FindChild("Npc_NoGet").gameObject.SetActive(false); }

        //아리아
        if (npc_27.eventStep > 1) { Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_13").FindChild("Npc_NoGet").gameObject.SetActive(false); }

        //앨리스
        if (npc_28.eventStep > 1) { Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_14").FindChild("Npc_NoGet").gameObject.SetActive(false); }




        //판도라 오픈 체크
        if (npc_1.secretary == 1)
        {
            // Reached when npc_1.secretary is 1, which shows its icon under SecretaryIcon_Group.
            // The other branch tests secretary == 0 explicitly. Any other value therefore matches
            // neither branch, and the slot keeps the icon, state and portrait from the previous
            // call.
            SecretaryIcon_Group.transform.FindChild("Secretary_1").gameObject.SetActive(true);


            // An active secretary has its state background hidden and its state label set to
            // TextData[277]. The gamedata.Manager block further down may replace this label again
            // for the current manager's slot.
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_1").FindChild("NpcState_BG").gameObject.SetActive(false);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_1").FindChild("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            // The name label is written in both branches, so the slot shows the NPC name whether
            // or not it is an active secretary.
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_1").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_1.name;

            
            // representNum chooses which of the portrait sprites image_1 to image_4 is shown. For
            // npc_1, values 1 and 2 draw from CharAtlas and values 3 and 4 from CharAtlas_2, so
            // each case sets the atlas along with the sprite name. A value outside 1 to 4 matches
            // no case and leaves the sprite name from before on the CharAtlas set at the top.
            if (npc_1.representNum == 1)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_1").FindChild("Npc_Image").GetComponent<UISprite>().atlas = CharAtlas; 
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_1").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_1.image_1;
            }

            // Example: representNum 2 leaves the atlas as CharAtlas and shows npc_1.image_2.
            if (npc_1.representNum == 2)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_1").FindChild("Npc_Image").GetComponent<UISprite>().atlas = CharAtlas;
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_1").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_1.image_2;
            }
            if (npc_1.representNum == 3)
            {
                // Values 3 and 4 move slot 1 to CharAtlas_2. The next refresh resets it to
                // CharAtlas at the top of the method before these checks run again.
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_1").FindChild("Npc_Image").GetComponent<UISprite>().atlas = CharAtlas_2;
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_1").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_1.image_3;
            }
            if (npc_1.representNum == 4)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_1").FindChild("Npc_Image").GetComponent<UISprite>().atlas = CharAtlas_2;
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_1").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_1.image_4;
            }
        }
        else if (npc_1.secretary == 0)
        {
            // Reached when npc_1.secretary is 0. It hides the main-screen icon and gives the tab
            // slot its inactive look.
            SecretaryIcon_Group.transform.FindChild("Secretary_1").gameObject.SetActive(false);
            // For an inactive slot 1, representNum 1 or 2 shows image_1 from CharAtlas, even when
            // image_2 is the chosen portrait. Any other value, including 3, 4 or one out of range,
            // only switches the atlas to CharAtlas_2 and keeps the sprite name from before.
            if(npc_1.representNum == 1 || npc_1.representNum == 2)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_1").FindChild("Npc_Image").GetComponent<UISprite>().atlas = CharAtlas;
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_1").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_1.image_1;
            }
            else { Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_1").FindChild("Npc_Image").GetComponent<UISprite>().atlas = CharAtlas_2; }

            // Inactive look: the state background is shown and the state label is emptied, so no
            // status text appears under the portrait.
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_1").FindChild("NpcState_BG").gameObject.SetActive(true);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_1").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Empty;
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_1").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_1.name;
        }

        // Slot 2 follows npc_3. Neither of its branches assigns an atlas, so sprite names resolve
        // against whatever atlas its Npc_Image sprite already holds. Only representNum 1 and 2 are
        // handled.
        if (npc_3.secretary == 1)
        {
            SecretaryIcon_Group.transform.FindChild("Secretary_2").gameObject.SetActive(true);


            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_2").FindChild("NpcState_BG").gameObject.SetActive(false);
            // Active-state label, the same index as slot 1. The manager highlight below can
            // replace it.
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_2").FindChild("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_2").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_3.name;

            // Example: representNum 1 shows npc_3.image_1 and 2 shows image_2. A value of 3 or
            // more changes nothing, so the sprite from an earlier call stays.
            if (npc_3.representNum == 1)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_2").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_3.image_1;
            }

            if (npc_3.representNum == 2)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_2").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_3.image_2;
            }
        }
        else if (npc_3.secretary == 0)
        {
            // When npc_3 is not a secretary its portrait sprite is left unchanged. Only the icon,
            // state background, state label and name are updated.
            SecretaryIcon_Group.transform.FindChild("Secretary_2").gameObject.SetActive(false);

            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_2").FindChild("NpcState_BG").gameObject.SetActive(true);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_2").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Empty;
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_2").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_3.name;
        }





        // Slot 3 follows npc_4. It has the same active and inactive handling as slot 2, but four
        // portrait choices, image_1 to image_4 for representNum 1 to 4, all in the sprite's
        // current atlas.
        if (npc_4.secretary == 1)
        {
            SecretaryIcon_Group.transform.FindChild("Secretary_3").gameObject.SetActive(true);


            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_3").FindChild("NpcState_BG").gameObject.SetActive(false);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_3").FindChild("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_3").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_4.name;

            // The four checks are independent ifs rather than an else chain. Since representNum
            // holds one value, at most one of them assigns spriteName.
            if (npc_4.representNum == 1)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_3").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_4.image_1;
            }

            if (npc_4.representNum == 2)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_3").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_4.image_2;
            }

            if (npc_4.representNum == 3)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_3").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_4.image_3;
            }

            if (npc_4.representNum == 4)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_3").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_4.image_4;
            }
        }
        else if (npc_4.secretary == 0)
        {
            // Inactive npc_4 keeps whatever portrait was last chosen while it was active, or the
            // prefab default if none was.
            SecretaryIcon_Group.transform.FindChild("Secretary_3").gameObject.SetActive(false);

            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_3").FindChild("NpcState_BG").gameObject.SetActive(true);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_3").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Empty;
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_3").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_4.name;
        }






        // Slot 4 follows npc_9, with four portrait choices and no atlas change.
        if (npc_9.secretary == 1)
        {
            SecretaryIcon_Group.transform.FindChild("Secretary_4").gameObject.SetActive(true);


            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_4").FindChild("NpcState_BG").gameObject.SetActive(false);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_4").FindChild("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_4").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_9.name;

            // Example: representNum 4 shows npc_9.image_4. The value 0 or anything above 4 keeps
            // the previous sprite.
            if (npc_9.representNum == 1)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_4").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_9.image_1;
            }

            if (npc_9.representNum == 2)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_4").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_9.image_2;
            }

            if (npc_9.representNum == 3)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_4").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_9.image_3;
            }

            if (npc_9.representNum == 4)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_4").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_9.image_4;
            }
        }
        else if (npc_9.secretary == 0)
        {
            // Hides npc_9's main-screen icon. The grid reposition at the end closes any gap it
            // leaves in SecretaryIcon_Group.
            SecretaryIcon_Group.transform.FindChild("Secretary_4").gameObject.SetActive(false);


            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_4").FindChild("NpcState_BG").gameObject.SetActive(true);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_4").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Empty;
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_4").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_9.name;
        }




        // Slot 5 follows npc_12, with four portrait choices.
        if (npc_12.secretary == 1)
        {
            SecretaryIcon_Group.transform.FindChild("Secretary_5").gameObject.SetActive(true);


            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_5").FindChild("NpcState_BG").gameObject.SetActive(false);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_5").FindChild("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_5").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_12.name;

            if (npc_12.representNum == 1)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_5").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_12.image_1;
            }

            if (npc_12.representNum == 2)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_5").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_12.image_2;
            }

            if (npc_12.representNum == 3)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_5").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_12.image_3;
            }

            if (npc_12.representNum == 4)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_5").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_12.image_4;
            }
        }
        else if (npc_12.secretary == 0)
        {
            // When npc_12 is inactive, its tab slot still shows its name but no status text.
            SecretaryIcon_Group.transform.FindChild("Secretary_5").gameObject.SetActive(false);


            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_5").FindChild("NpcState_BG").gameObject.SetActive(true);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_5").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Empty;
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_5").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_12.name;
        }




        // Slot 6 follows npc_13, with four portrait choices resolved in the sprite's existing
        // atlas.
        if (npc_13.secretary == 1)
        {
            SecretaryIcon_Group.transform.FindChild("Secretary_6").gameObject.SetActive(true);


            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_6").FindChild("NpcState_BG").gameObject.SetActive(false);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_6").FindChild("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_6").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_13.name;

            if (npc_13.representNum == 1)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_6").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_13.image_1;
            }

            if (npc_13.representNum == 2)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_6").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_13.image_2;
            }

            if (npc_13.representNum == 3)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_6").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_13.image_3;
            }

            if (npc_13.representNum == 4)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_6").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_13.image_4;
            }
        }
        else if (npc_13.secretary == 0)
        {
            // Hides npc_13's main-screen icon and applies the inactive tab look.
            SecretaryIcon_Group.transform.FindChild("Secretary_6").gameObject.SetActive(false);


            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_6").FindChild("NpcState_BG").gameObject.SetActive(true);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_6").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Empty;
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_6").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_13.name;
        }



        // Slot 7 follows npc_5, so slot order differs from NPC field numbers. The slot number is
        // the tab position, while gamedata.Manager holds the NPC number, and the table below
        // converts one into the other. npc_5 handles only representNum 1 and 2.
        if (npc_5.secretary == 1)
        {
            SecretaryIcon_Group.transform.FindChild("Secretary_7").gameObject.SetActive(true);


            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_7").FindChild("NpcState_BG").gameObject.SetActive(false);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_7").FindChild("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_7").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_5.name;

            if (npc_5.representNum == 1)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_7").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_5.image_1;
            }

            if (npc_5.representNum == 2)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_7").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_5.image_2;
            }
        }
        else if (npc_5.secretary == 0)
        {
            // Inactive npc_5 keeps its current portrait sprite.
            SecretaryIcon_Group.transform.FindChild("Secretary_7").gameObject.SetActive(false);


            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_7").FindChild("NpcState_BG").gameObject.SetActive(true);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_7").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Empty;
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_7").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_5.name;
        }


        // Slot 8 follows npc_11, again handling only representNum 1 and 2.
        if (npc_11.secretary == 1)
        {
            SecretaryIcon_Group.transform.FindChild("Secretary_8").gameObject.SetActive(true);


            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_8").FindChild("NpcState_BG").gameObject.SetActive(false);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_8").FindChild("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_8").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_11.name;

            if (npc_11.representNum == 1)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_8").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_11.image_1;
            }

            if (npc_11.representNum == 2)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_8").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_11.image_2;
            }
        }
        else if (npc_11.secretary == 0)
        {
            // Hides npc_11's main-screen icon and applies the inactive tab look.
            SecretaryIcon_Group.transform.FindChild("Secretary_8").gameObject.SetActive(false);


            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_8").FindChild("NpcState_BG").gameObject.SetActive(true);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_8").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Empty;
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_8").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_11.name;
        }



        // Slot 9 follows npc_96, the highest NPC number in the list, which is also the upper bound
        // of the manager range check below. It has four portrait choices.
        if (npc_96.secretary == 1)
        {
            SecretaryIcon_Group.transform.FindChild("Secretary_9").gameObject.SetActive(true);


            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_9").FindChild("NpcState_BG").gameObject.SetActive(false);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_9").FindChild("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_9").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_96.name;

            if (npc_96.representNum == 1)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_9").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_96.image_1;
            }

            if (npc_96.representNum == 2)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_9").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_96.image_2;
            }

            if (npc_96.representNum == 3)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_9").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_96.image_3;
            }

            if (npc_96.representNum == 4)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_9").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_96.image_4;
            }
        }
        else if (npc_96.secretary == 0)
        {
            // Hides npc_96's main-screen icon and applies the inactive tab look.
            SecretaryIcon_Group.transform.FindChild("Secretary_9").gameObject.SetActive(false);


            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_9").FindChild("NpcState_BG").gameObject.SetActive(true);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_9").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Empty;
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_9").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_96.name;
        }


        // Slot 10 follows npc_8, with four portrait choices.
        if (npc_8.secretary == 1)
        {
            SecretaryIcon_Group.transform.FindChild("Secretary_10").gameObject.SetActive(true);


            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_10").FindChild("NpcState_BG").gameObject.SetActive(false);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_10").FindChild("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_10").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_8.name;

            if (npc_8.representNum == 1)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_10").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_8.image_1;
            }

            if (npc_8.representNum == 2)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_10").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_8.image_2;
            }

            if (npc_8.representNum == 3)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_10").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_8.image_3;
            }

            if (npc_8.representNum == 4)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_10").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_8.image_4;
            }
        }
        else if (npc_8.secretary == 0)
        {
            // Hides npc_8's main-screen icon and applies the inactive tab look.
            SecretaryIcon_Group.transform.FindChild("Secretary_10").gameObject.SetActive(false);


            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_10").FindChild("NpcState_BG").gameObject.SetActive(true);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_10").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Empty;
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_10").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_8.name;
        }


        // Slot 11 follows npc_23, with four portrait choices.
        if (npc_23.secretary == 1)
        {
            SecretaryIcon_Group.transform.FindChild("Secretary_11").gameObject.SetActive(true);


            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_11").FindChild("NpcState_BG").gameObject.SetActive(false);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_11").FindChild("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_11").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_23.name;

            if (npc_23.representNum == 1)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_11").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_23.image_1;
            }

            if (npc_23.representNum == 2)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_11").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_23.image_2;
            }

            if (npc_23.representNum == 3)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_11").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_23.image_3;
            }

            if (npc_23.representNum == 4)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_11").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_23.image_4;
            }
        }
        else if (npc_23.secretary == 0)
        {
            // Hides npc_23's main-screen icon and applies the inactive tab look.
            SecretaryIcon_Group.transform.FindChild("Secretary_11").gameObject.SetActive(false);


            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_11").FindChild("NpcState_BG").gameObject.SetActive(true);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_11").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Empty;
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_11").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_23.name;
        }

        // Slot 12 follows npc_25, with four portrait choices.
        if (npc_25.secretary == 1)
        {
            SecretaryIcon_Group.transform.FindChild("Secretary_12").gameObject.SetActive(true);


            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_12").FindChild("NpcState_BG").gameObject.SetActive(false);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_12").FindChild("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_12").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_25.name;

            if (npc_25.representNum == 1)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_12").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_25.image_1;
            }

            if (npc_25.representNum == 2)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_12").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_25.image_2;
            }

            if (npc_25.representNum == 3)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_12").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_25.image_3;
            }

            if (npc_25.representNum == 4)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_12").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_25.image_4;
            }
        }
        else if (npc_25.secretary == 0)
        {
            // Hides npc_25's main-screen icon and applies the inactive tab look.
            SecretaryIcon_Group.transform.FindChild("Secretary_12").gameObject.SetActive(false);


            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_12").FindChild("NpcState_BG").gameObject.SetActive(true);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_12").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Empty;
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_12").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_25.name;
        }

        // Slot 13 follows npc_27, with four portrait choices.
        if (npc_27.secretary == 1)
        {
            SecretaryIcon_Group.transform.FindChild("Secretary_13").gameObject.SetActive(true);


            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_13").FindChild("NpcState_BG").gameObject.SetActive(false);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_13").FindChild("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_13").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_27.name;

            if (npc_27.representNum == 1)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_13").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_27.image_1;
            }

            if (npc_27.representNum == 2)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_13").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_27.image_2;
            }

            if (npc_27.representNum == 3)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_13").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_27.image_3;
            }

            if (npc_27.representNum == 4)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_13").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_27.image_4;
            }
        }
        else if (npc_27.secretary == 0)
        {
            // Hides npc_27's main-screen icon and applies the inactive tab look.
            SecretaryIcon_Group.transform.FindChild("Secretary_13").gameObject.SetActive(false);


            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_13").FindChild("NpcState_BG").gameObject.SetActive(true);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_13").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Empty;
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_13").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_27.name;
        }


        // Slot 14 follows npc_28, the last slot. Adding a slot means adding a matching block here,
        // an entry in the manager table, a red-dot check and a Secretary_15 child under both
        // parent objects.
        if (npc_28.secretary == 1)
        {
            SecretaryIcon_Group.transform.FindChild("Secretary_14").gameObject.SetActive(true);


            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_14").FindChild("NpcState_BG").gameObject.SetActive(false);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_14").FindChild("NpcState_Label").GetComponent<UILabel>().text = TextData[277];
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_14").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_28.name;

            if (npc_28.representNum == 1)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_14").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_28.image_1;
            }

            if (npc_28.representNum == 2)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_14").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_28.image_2;
            }

            if (npc_28.representNum == 3)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_14").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_28.image_3;
            }

            if (npc_28.representNum == 4)
            {
                Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_14").FindChild("Npc_Image").GetComponent<UISprite>().spriteName = npc_28.image_4;
            }
        }
        else if (npc_28.secretary == 0)
        {
            // Hides npc_28's main-screen icon and applies the inactive tab look.
            SecretaryIcon_Group.transform.FindChild("Secretary_14").gameObject.SetActive(false);


            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_14").FindChild("NpcState_BG").gameObject.SetActive(true);
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_14").FindChild("NpcState_Label").GetComponent<UILabel>().text = string.Empty;
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_14").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_28.name;
        }




        //판도라 ~ 앨리스


        if (gamedata.Manager >= 1 && gamedata.Manager <= 96)
        {
            // gamedata.Manager holds an NPC number, not a slot index, and this table converts it
            // to the Secretary_N slot using the same pairing as the blocks above. Example: Manager
            // 96 gives tmp 9, so Secretary_9 is targeted, and Manager 5 gives tmp 7. Manager
            // values below 1 or above 96 fail the range check, and no slot is highlighted.
            int tmp = 1;
            if (gamedata.Manager == 1) { tmp = 1; }
            if (gamedata.Manager == 3) { tmp = 2; }
            if (gamedata.Manager == 4) { tmp = 3; }
            if (gamedata.Manager == 9) { tmp = 4; }
            if (gamedata.Manager == 12) { tmp = 5; }
            if (gamedata.Manager == 13) { tmp = 6; }
            if (gamedata.Manager == 5) { tmp = 7; }
            if (gamedata.Manager == 11) { tmp = 8; }
            if (gamedata.Manager == 96) { tmp = 9; }
            if (gamedata.Manager == 8) { tmp = 10; }
            if (gamedata.Manager == 23) { tmp = 11; }
            if (gamedata.Manager == 25) { tmp = 12; }
            if (gamedata.Manager == 27) { tmp = 13; }
            if (gamedata.Manager == 28) { tmp = 14; }

            // Runs after every slot's state label has been written. For the manager's slot it
            // replaces that text with TextData[278] wrapped in NGUI color markup: [FFFF00] turns
            // the text yellow and [-] ends the color. If this ran before the per-slot blocks, they
            // would overwrite the highlight.
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_" + tmp).FindChild("NpcState_Label").GetComponent<UILabel>().text =
                string.Format("[FFFF00]{0}[-]", TextData[278]);
        }



        // The tab badge is cleared first and then switched on by any slot that qualifies. It ends
        // up lit when at least one NPC's red dot is on and off otherwise. Without this reset, a
        // badge from an earlier call would stay lit after every condition had stopped holding.
        Tab3_Button.transform.FindChild("Tab_RedDot").gameObject.SetActive(false);
        //이벤트 오픈
        //판도라
        if (npc_1.secretary == 0 && npc_1.eventStep >= 5 && npc_1.feeling == 100)
        {
            // A slot's red dot lights when the NPC is not yet a secretary, its eventStep has
            // reached a per-NPC threshold and feeling is exactly 100. npc_1 needs eventStep 5 or
            // more. Because the test is equality, a feeling above 100 does not qualify.
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_1").FindChild("NPC_RedDot").gameObject.SetActive(true);
            Tab3_Button.transform.FindChild("Tab_RedDot").gameObject.SetActive(true);
        }
        else { Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_1").FindChild("NPC_RedDot").gameObject.SetActive(false); }

        //수미루
        if (npc_3.secretary == 0 && npc_3.eventStep >= 6 && npc_3.feeling == 100)
        {
            // npc_3 needs eventStep 6. Each slot's own NPC_RedDot is set in both branches, so it
            // is refreshed on every call, while the tab badge is only ever set to true in these
            // checks.
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_2").FindChild("NPC_RedDot").gameObject.SetActive(true);
            Tab3_Button.transform.FindChild("Tab_RedDot").gameObject.SetActive(true);
        }
        else { Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_2").FindChild("NPC_RedDot").gameObject.SetActive(false); }

        //레나
        if (npc_4.secretary == 0 && npc_4.eventStep >= 6 && npc_4.feeling == 100)
        {
            // npc_4 also needs eventStep 6 and feeling 100.
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_3").FindChild("NPC_RedDot").gameObject.SetActive(true);
            Tab3_Button.transform.FindChild("Tab_RedDot").gameObject.SetActive(true);
        }
        else { Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_3").FindChild("NPC_RedDot").gameObject.SetActive(false); }
        
        //스서녀
        if (npc_9.secretary == 0 && npc_9.eventStep >= 7 && npc_9.feeling == 100)
        {
            // npc_9 needs eventStep 7, the highest threshold in this list.
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_4").FindChild("NPC_RedDot").gameObject.SetActive(true);
            Tab3_Button.transform.FindChild("Tab_RedDot").gameObject.SetActive(true);
        }
        else { Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_4").FindChild("NPC_RedDot").gameObject.SetActive(false); }

        //멜로디
        if (npc_12.secretary == 0 && npc_12.eventStep >= 6 && npc_12.feeling == 100)
        {
            // npc_12 needs eventStep 6.
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_5").FindChild("NPC_RedDot").gameObject.SetActive(true);
            Tab3_Button.transform.FindChild("Tab_RedDot").gameObject.SetActive(true);
        }
        else { Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_5").FindChild("NPC_RedDot").gameObject.SetActive(false); }

        //줄리아
        if (npc_13.secretary == 0 && npc_13.eventStep >= 6 && npc_13.feeling == 100)
        {
            // npc_13 needs eventStep 6.
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_6").FindChild("NPC_RedDot").gameObject.SetActive(true);
            Tab3_Button.transform.FindChild("Tab_RedDot").gameObject.SetActive(true);
        }
        else { Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_6").FindChild("NPC_RedDot").gameObject.SetActive(false); }

        //이나
        if (npc_5.secretary == 0 && npc_5.eventStep >= 5 && npc_5.feeling == 100)
        {
            // npc_5 needs eventStep 5.
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_7").FindChild("NPC_RedDot").gameObject.SetActive(true);
            Tab3_Button.transform.FindChild("Tab_RedDot").gameObject.SetActive(true);
        }
        else { Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_7").FindChild("NPC_RedDot").gameObject.SetActive(false); }

        //타치바나
        if (npc_11.secretary == 0 && npc_11.eventStep >= 4 && npc_11.feeling == 100)
        {
            // npc_11 needs eventStep 4.
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_8").FindChild("NPC_RedDot").gameObject.SetActive(true);
            Tab3_Button.transform.FindChild("Tab_RedDot").gameObject.SetActive(true);
        }
        else { Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_8").FindChild("NPC_RedDot").gameObject.SetActive(false); }

        //스서녀 기쁨
        if (npc_96.secretary == 0 && npc_96.eventStep >= 5)
        {
            // npc_96 qualifies on secretary 0 and eventStep 5 or more alone, with no feeling
            // condition, so its dot shows whatever its feeling value is.
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_9").FindChild("NPC_RedDot").gameObject.SetActive(true);
            Tab3_Button.transform.FindChild("Tab_RedDot").gameObject.SetActive(true);
        }
        else { Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_9").FindChild("NPC_RedDot").gameObject.SetActive(false); }

        //사리나
        if (npc_8.secretary == 0 && npc_8.eventStep >= 5 && npc_8.feeling == 100)
        {
            // npc_8 needs eventStep 5 and feeling 100.
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_10").FindChild("NPC_RedDot").gameObject.SetActive(true);
            Tab3_Button.transform.FindChild("Tab_RedDot").gameObject.SetActive(true);
        }
        else { Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_10").FindChild("NPC_RedDot").gameObject.SetActive(false); }

        //유리
        if (npc_23.secretary == 0 && npc_23.eventStep >= 5 && npc_23.feeling == 100)
        {
            // npc_23 needs eventStep 5.
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_11").FindChild("NPC_RedDot").gameObject.SetActive(true);
            Tab3_Button.transform.FindChild("Tab_RedDot").gameObject.SetActive(true);
        }
        else { Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_11").FindChild("NPC_RedDot").gameObject.SetActive(false); }

        //이브
        if (npc_25.secretary == 0 && npc_25.eventStep >= 5 && npc_25.feeling == 100)
        {
            // npc_25 needs eventStep 5.
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_12").FindChild("NPC_RedDot").gameObject.SetActive(true);
            Tab3_Button.transform.FindChild("Tab_RedDot").gameObject.SetActive(true);
        }
        else { Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_12").FindChild("NPC_RedDot").gameObject.SetActive(false); }

        //아리아
        if (npc_27.secretary == 0 && npc_27.eventStep >= 3 && npc_27.feeling == 100)
        {
            // npc_27 needs only eventStep 3, the lowest threshold in this list.
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_13").FindChild("NPC_RedDot").gameObject.SetActive(true);
            Tab3_Button.transform.FindChild("Tab_RedDot").gameObject.SetActive(true);
        }
        else { Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_13").FindChild("NPC_RedDot").gameObject.SetActive(false); }

        //앨리스
        if (npc_28.secretary == 0 && npc_28.eventStep >= 5 && npc_28.feeling == 100)
        {
            // npc_28 needs eventStep 5. A secretary value other than 0 never lights any slot's
            // dot.
            Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_14").FindChild("NPC_RedDot").gameObject.SetActive(true);
            Tab3_Button.transform.FindChild("Tab_RedDot").gameObject.SetActive(true);
        }
        else { Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Secretary_14").FindChild("NPC_RedDot").gameObject.SetActive(false); }



        // Called once, after all SecretaryIcon_Group children have been switched on or off, so the
        // UIGrid lays out the icons as they now stand. Repositioning before the toggles would
        // arrange an outdated set.
        SecretaryIcon_Group.GetComponent<UIGrid>().Reposition();

        // Called after Reposition, so it runs against the icon layout just recomputed.
        SecreIcon_WorkPosition();

        // The last step of the refresh. It runs after every NPC-driven widget for this call has
        // been written.
        HouseMax_Sum();
    }

    #endregion
    #endregion
}
