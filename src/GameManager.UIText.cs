/*
 * Localizes the game's interface from the string table TextData and copies the names and
 * descriptions of houses, items, NPCs, companies, countries and cities into their objects. UIText
 * first turns "@" into line breaks across the first 5000 entries. It then walks each panel's child
 * hierarchy by name and writes a label, usually through string.Format("{0}", ...). Entity fields
 * are filled before the labels that read them, so the NPC block has to come before the info tab's
 * secretary icons and the story pages. Each of the five option values is inverted and its _Opt
 * method called, and SecreIcon_WorkPosition runs once all text is in place.
 */
using UnityEngine;
using Nas;
using System;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using Newtonsoft.Json;
using System.Security.Cryptography;

public partial class GameManager : Nas.EventHandler, IStoreListener
{

    /// <summary>
    /// Expects TextData to hold at least 5000 strings and the house, item, company, country, city
    /// and NPC objects to exist already, because every step indexes into them without checks. An
    /// index past an array's end throws IndexOutOfRangeException, and the labels after that point
    /// are left with their old text.
    /// </summary>
    private void UIText()
    {
        // Covers indices 0 through 4999, so TextData needs at least 5000 entries. Every index this
        // method reads later, the highest being 4764, falls inside that range.
        for (int i = 0; i <= 4999; i++)
        {
            // Turns each "@" into a line break, which lets an entry stored on one line show as
            // several lines. A second run of UIText finds no "@" left and changes nothing. A null
            // entry throws here, before any label is written.
            TextData[i] = TextData[i].Replace("@", "\n");
        }



        //---------이름 스트링 넣기--------
        gamedata.UserName = TextData[3774];
        //----------UI--------
        Tab1_Button.transform.FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[16]);
        // Tab buttons 1 to 4 and the country, info and company tabs read the consecutive entries
        // 16 to 22. string.Format with "{0}" gives the same text as the entry itself, except that
        // a null entry becomes an empty string, where direct assignment would pass the null
        // through.
        Tab2_Button.transform.FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[17]);
        Tab3_Button.transform.FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[18]);
        Tab4_Button.transform.FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[19]);
        CountryTab_Button.transform.FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[20]);
        InfoTab_Button.transform.FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[21]);
        CompanyTab_Btn.transform.FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[22]);

        // The pay-back button on the money display uses entry 27, the same text the info tab's
        // pay-back button gets further down.
        GameDataText.transform.FindChild("LoanPayBackButton").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[27]);

        // Entries 23 and 24 also label AddBox_1 and AddBox_2 in the fourth tab, so both places
        // show the same wording.
        AlbaBtn.transform.FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[23]);
        AdvertiseBtn.transform.FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[24]);
        SpeedUpBtn.transform.FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[25]);

        // FindChild looks up a direct child by name, so each chained call goes down one level of
        // the scene hierarchy. A name that does not match returns null, and the next call in the
        // chain then throws.
        MainPanelObj.transform.FindChild("UtilUp").FindChild("WorldChange_Btn").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[26]);

        // Entry 4 is the prefix written before every money amount in this method, and
        // moneyPrintString turns the number into its display form. Here the fixed amount 20000 is
        // shown.
        WorkMoneyUpObj.transform.GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(20000));

        //--------옵션 UI---------

        Option_Panel.transform.FindChild("PanelNameLabel").GetComponent<UILabel>().text = string.Format("{0}", TextData[28]);
        Option_Panel.transform.FindChild("GID_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[29]);

        // The else-if keeps the second test from seeing the value just changed. A BGM_Option of 1
        // becomes 0 and BGM_Opt runs exactly once. A value that is neither 1 nor 0 is left as it
        // is, and no method is called.
        if (BGM_Option == 1) { BGM_Option = 0; BGM_Opt(); }
        else if (BGM_Option == 0) { BGM_Option = 1; BGM_Opt(); }

        // Same pattern as the music option: 1 becomes 0 and 0 becomes 1 before SoundEffect_Opt
        // runs.
        if (SoundEffect_Option == 1) { SoundEffect_Option = 0; SoundEffect_Opt(); }
        else if (SoundEffect_Option == 0) { SoundEffect_Option = 1; SoundEffect_Opt(); }

        // The frame option flips between 30 and 60 rather than 0 and 1. Any other frame value
        // skips Frame_Opt entirely.
        if (Frame_Option == 30) { Frame_Option = 60; Frame_Opt(); }
        else if (Frame_Option == 60) { Frame_Option = 30; Frame_Opt(); }

        // Same invert-then-call step for HouseName_Opt; only 0 and 1 trigger it.
        if (HouseName_Option == 1) { HouseName_Option = 0; HouseName_Opt(); }
        else if (HouseName_Option == 0) { HouseName_Option = 1; HouseName_Opt(); }

        // As with the other options, the assignment comes first in each branch, so BurnSafety_Opt
        // runs with the inverted value already stored, not the one the method started with.
        if (BurnSafety_Option == 1) { BurnSafety_Option = 0; BurnSafety_Opt(); }
        else if (BurnSafety_Option == 0) { BurnSafety_Option = 1; BurnSafety_Opt(); }

        // Entry 40 is reused as the game guide panel's title, so the button and the guide title
        // share one string.
        Option_Panel.transform.FindChild("GameGuideButton").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[40]);
        Option_Panel.transform.FindChild("ServerSaveButton").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[41]);
        Option_Panel.transform.FindChild("GameOverButton").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[42]);

        // Only the exact string "Korean" shows the home-page button; any other value, including
        // "Japanese", hides it.
        if (sysLanguage == "Korean")
        {
            Option_Panel.transform.FindChild("HomePageButton").gameObject.SetActive(true);
        }
        else
        {
            Option_Panel.transform.FindChild("HomePageButton").gameObject.SetActive(false);
        }

        // Tested separately from the Korean check. Korean hides this button and Japanese hides the
        // other, so at most one of the two home-page buttons ends up active, and neither is active
        // for any other language.
        if (sysLanguage == "Japanese")
        {
            Option_Panel.transform.FindChild("HomePageButton_JP").gameObject.SetActive(true);
        }
        else
        {
            Option_Panel.transform.FindChild("HomePageButton_JP").gameObject.SetActive(false);
        }

        //--------서버 저장 UI-----------
        ServerSave_Panel.transform.FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[53]);
        ServerSave_Panel.transform.FindChild("Guide_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[54]);
        ServerSave_Panel.transform.FindChild("GID_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[55]);

        // The three save slots share the date label, entry 57, and the load label, entry 58. Only
        // their name labels differ, using entries 56, 59 and 60.
        ServerSave_Panel.transform.FindChild("Save_1").FindChild("SaveName_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[56]);
        ServerSave_Panel.transform.FindChild("Save_1").FindChild("Date_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[57]);
        ServerSave_Panel.transform.FindChild("Save_1").FindChild("LoadButton").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[58]);

        ServerSave_Panel.transform.FindChild("Save_2").FindChild("SaveName_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[59]);
        ServerSave_Panel.transform.FindChild("Save_2").FindChild("Date_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[57]);
        ServerSave_Panel.transform.FindChild("Save_2").FindChild("LoadButton").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[58]);

        // Save_3 is the only slot whose SaveButton label is set (entry 61); slots 1 and 2 get load
        // labels only.
        ServerSave_Panel.transform.FindChild("Save_3").FindChild("SaveName_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[60]);
        ServerSave_Panel.transform.FindChild("Save_3").FindChild("Date_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[57]);
        ServerSave_Panel.transform.FindChild("Save_3").FindChild("SaveButton").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[61]);
        ServerSave_Panel.transform.FindChild("Save_3").FindChild("LoadButton").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[58]);

        //---------건물 이름/설명/언락방법----------
        for (int a = 1; a <= HouseMax; a++)
        {
            // House a takes its name from entry 68 + a and its description from 90 + a, so house 1
            // reads 69 and 91. The two blocks sit 22 entries apart. The loop starts at 1, so slot
            // 0 of house and HouseListObj is not touched here.
            house[a].Name = TextData[68 + a];
            house[a].Desc = TextData[90 + a];
            // Every locked house shows the same guide text, entry 62, which the first company's
            // lock label also uses.
            Tab1_Panel.transform.FindChild("HouseGrid").FindChild(a.ToString()).FindChild("HouseLock").FindChild("GuideLabel").GetComponent<UILabel>().text = string.Format("{0}", TextData[62]);

            //건물 리스트 이름----------
            HouseListObj[a].transform.FindChild("HouseName_Label").GetComponent<UILabel>().text = house[a].Name;
            // Entry 113 labels every house cooldown panel; item names start one entry later, at
            // 114. The repair notice set next joins entry 995, a line break, house[a].HouseRepair
            // and entry 996 by plain concatenation. Whatever HouseRepair holds at this moment is
            // fixed into the text until UIText runs again.
            HouseListObj[a].transform.FindChild("Cooltime_Panel").FindChild("Cooltime_GuideLabel").GetComponent<UILabel>().text = string.Format("{0}", TextData[113]);

            //건물 수리하기 텍스트--------------
            HouseMini.transform.FindChild("HouseMini_" + a).FindChild("HouseMini_Event_" + a).FindChild("HouseMini_Notify_Label").GetComponent<UILabel>().text = TextData[995] + "\n" + house[a].HouseRepair + TextData[996];

        }

        //---------아이템 탭----------
        ItemListTabButton_1.transform.FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[298]);
        // The remaining item sub-tabs continue the run of entries 298 to 301 started by the first
        // tab button.
        ItemListTabButton_2.transform.FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[299]);
        ItemListTabButton_3.transform.FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[300]);
        ItemListTabButton_4.transform.FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[301]);

        //아이템 이름
        for (int a = 1; a <= ItemMax; a++)
        {
            // Item a gets its name from entry 113 + a, so item 1 reads 114. Every item up to
            // ItemMax also gets the buy-button text, entry 196.
            item[a].itemName = TextData[113 + a];
            ItemListObj[a].transform.FindChild("BuyItemButton").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[196]);
        }

        // The label loops below use the fixed ranges 1–19, 20–43, 44–68 and 69–79 rather than
        // ItemMax. They touch items 1 through 79 whatever ItemMax is, so item and ItemListObj need
        // at least 80 slots.
        for (int a = 1; a <= 19; a++)
        {
            // Names come from the item objects filled just above, so this loop depends on the
            // naming loop running first. Items beyond ItemMax would show whatever name they
            // already held.
            ItemListObj[a].transform.FindChild("ItemName_Label").GetComponent<UILabel>().text = item[a].itemName;
            // Puts the item count directly before the unit suffix, entry 8, with no space. The
            // same suffix follows "1~5" in the fourth tab.
            ItemListObj[a].transform.FindChild("ItemNum_Label").GetComponent<UILabel>().text = string.Format("{0}{1}", item[a].itemNum, TextData[8]);
            // The price label is entry 193, two spaces, the money prefix, a space and the amount
            // from moneyPrintString. Only the food range below uses entry 195 in place of 193.
            ItemListObj[a].transform.FindChild("ItemPrice_Label").GetComponent<UILabel>().text = string.Format("{0}  {1} {2}", TextData[193], TextData[4], moneyPrintString(item[a].itemPrice));
            // The n0 format prints the reputation with group separators and no decimals, following
            // the current culture; 12345 appears as 12,345 under an English culture. The label
            // text is entry 17, the second tab's name.
            ItemListObj[a].transform.FindChild("ItemReputation_Label").GetComponent<UILabel>().text = string.Format("{0}  {1:n0} {2}", TextData[17], item[a].itemReputation, TextData[194]);
        }

        //----------화장품----------
        for (int a = 20; a <= 43; a++)
        {
            // Same four labels as the first range, for items 20 to 43.
            ItemListObj[a].transform.FindChild("ItemName_Label").GetComponent<UILabel>().text = item[a].itemName;
            ItemListObj[a].transform.FindChild("ItemNum_Label").GetComponent<UILabel>().text = string.Format("{0}{1}", item[a].itemNum, TextData[8]);
            ItemListObj[a].transform.FindChild("ItemPrice_Label").GetComponent<UILabel>().text = string.Format("{0}  {1} {2}", TextData[193], TextData[4], moneyPrintString(item[a].itemPrice));
            ItemListObj[a].transform.FindChild("ItemReputation_Label").GetComponent<UILabel>().text = string.Format("{0}  {1:n0} {2}", TextData[17], item[a].itemReputation, TextData[194]);
        }

        //---------잡화-----------
        for (int a = 44; a <= 68; a++)
        {
            // Same four labels again, for items 44 to 68.
            ItemListObj[a].transform.FindChild("ItemName_Label").GetComponent<UILabel>().text = item[a].itemName;
            ItemListObj[a].transform.FindChild("ItemNum_Label").GetComponent<UILabel>().text = string.Format("{0}{1}", item[a].itemNum, TextData[8]);
            ItemListObj[a].transform.FindChild("ItemPrice_Label").GetComponent<UILabel>().text = string.Format("{0}  {1} {2}", TextData[193], TextData[4], moneyPrintString(item[a].itemPrice));
            ItemListObj[a].transform.FindChild("ItemReputation_Label").GetComponent<UILabel>().text = string.Format("{0}  {1:n0} {2}", TextData[17], item[a].itemReputation, TextData[194]);
        }

        //--------식품------------
        for (int a = 69; a <= 79; a++)
        {
            // Items 69 to 79 repeat the layout with one difference in the price line.
            ItemListObj[a].transform.FindChild("ItemName_Label").GetComponent<UILabel>().text = item[a].itemName;
            ItemListObj[a].transform.FindChild("ItemNum_Label").GetComponent<UILabel>().text = string.Format("{0}{1}", item[a].itemNum, TextData[8]);
            // Entry 195 replaces 193 only in this range; the rest of the price format is
            // unchanged.
            ItemListObj[a].transform.FindChild("ItemPrice_Label").GetComponent<UILabel>().text = string.Format("{0}  {1} {2}", TextData[195], TextData[4], moneyPrintString(item[a].itemPrice));
            ItemListObj[a].transform.FindChild("ItemReputation_Label").GetComponent<UILabel>().text = string.Format("{0}  {1:n0} {2}", TextData[17], item[a].itemReputation, TextData[194]);
        }

        //----------비서 UI----------
        Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("SecreArrange_Btn").FindChild("Label").GetComponent<UILabel>().text = TextData[201];
        // The story-mode button shares entry 276 with the story panel's title set further down.
        Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("StoryMode_Btn").FindChild("Label").GetComponent<UILabel>().text = TextData[276];

        // NPC fields are written before any label reads them. The info tab icons and the story
        // pages below copy these names and first nicknames, so moving this block after them would
        // show the previous values.
        npc_99.name = TextData[202];
        npc_98.name = TextData[203];

        // npc_1's entries run from 204 to 209 for its name, four nicknames and description. Its
        // work description, entry 270, comes from a separate block that npc_2 also uses.
        npc_1.name = TextData[204];
        npc_1.nickname_1 = TextData[205];
        npc_1.nickname_2 = TextData[206];
        npc_1.nickname_3 = TextData[207];
        npc_1.nickname_4 = TextData[208];
        npc_1.desc = TextData[209];
        npc_1.workDesc = TextData[270];

        // npc_2 gets a single nickname. Its nickname_2 and later nicknames are not written here
        // and keep whatever they held.
        npc_2.name = TextData[210];
        npc_2.nickname_1 = TextData[211];
        npc_2.desc = TextData[212];
        npc_2.workDesc = TextData[270];

        npc_3.name = TextData[213];
        npc_3.nickname_1 = TextData[214];
        npc_3.nickname_2 = TextData[215];
        npc_3.desc = TextData[216];
        // Work descriptions are shared: entry 271 also goes to npc_8, npc_9 and npc_25, and entry
        // 272 goes to npc_4, npc_5 and npc_27.
        npc_3.workDesc = TextData[271];

        npc_4.name = TextData[217];
        npc_4.nickname_1 = TextData[218];
        npc_4.nickname_2 = TextData[219];
        npc_4.nickname_3 = TextData[220];
        npc_4.nickname_4 = TextData[221];
        npc_4.desc = TextData[222];
        npc_4.workDesc = TextData[272];

        npc_5.name = TextData[223];
        npc_5.nickname_1 = TextData[224];
        npc_5.nickname_2 = TextData[225];
        npc_5.desc = TextData[226];
        npc_5.workDesc = TextData[272];

        // This block assigns no npc_6, npc_7 or npc_10, and the entries simply continue from 227.
        // The entry order follows the order of assignment here, not the NPC numbers.
        npc_8.name = TextData[227];
        npc_8.nickname_1 = TextData[228];
        npc_8.nickname_2 = TextData[229];
        npc_8.nickname_3 = TextData[230];
        npc_8.nickname_4 = TextData[231];
        npc_8.desc = TextData[232];
        npc_8.workDesc = TextData[271];

        npc_9.name = TextData[233];
        npc_9.nickname_1 = TextData[234];
        npc_9.nickname_2 = TextData[235];
        npc_9.nickname_3 = TextData[236];
        npc_9.nickname_4 = TextData[237];
        npc_9.desc = TextData[238];
        npc_9.workDesc = TextData[271];

        npc_11.name = TextData[239];
        npc_11.nickname_1 = TextData[240];
        npc_11.nickname_2 = TextData[241];
        npc_11.desc = TextData[242];
        npc_11.workDesc = TextData[273];

        npc_12.name = TextData[243];
        npc_12.nickname_1 = TextData[244];
        npc_12.nickname_2 = TextData[245];
        npc_12.nickname_3 = TextData[246];
        npc_12.nickname_4 = TextData[247];
        npc_12.desc = TextData[248];
        npc_12.workDesc = TextData[274];

        npc_13.name = TextData[249];
        npc_13.nickname_1 = TextData[250];
        npc_13.nickname_2 = TextData[251];
        npc_13.nickname_3 = TextData[252];
        npc_13.nickname_4 = TextData[253];
        npc_13.desc = TextData[254];
        // Entry 275 is the work description for npc_13, npc_23, npc_96 and npc_28.
        npc_13.workDesc = TextData[275];

        npc_23.name = TextData[255];
        npc_23.nickname_1 = TextData[256];
        npc_23.desc = TextData[257];
        npc_23.workDesc = TextData[275];

        npc_25.name = TextData[258];
        npc_25.nickname_1 = TextData[259];
        npc_25.desc = TextData[260];
        npc_25.workDesc = TextData[271];

        npc_27.name = TextData[261];
        npc_27.nickname_1 = TextData[262];
        npc_27.desc = TextData[263];
        npc_27.workDesc = TextData[272];

        npc_96.name = TextData[264];
        npc_96.nickname_1 = TextData[265];
        npc_96.nickname_2 = TextData[266];
        npc_96.nickname_3 = TextData[267];
        npc_96.nickname_4 = TextData[268];
        npc_96.desc = TextData[269];
        npc_96.workDesc = TextData[275];

        // npc_28 reads the distant entries 4321 to 4323 instead of continuing after 269.
        npc_28.name = TextData[4321];
        npc_28.nickname_1 = TextData[4322];
        npc_28.desc = TextData[4323];
        npc_28.workDesc = TextData[275];

        //---------기업 리스트-----------

        for (int a = 1; a <= CompanyMax; a++)
        {
            // Company a reads its name from 312 + a and its description from 336 + a, so company 1
            // uses 313 and 337. The two blocks are 24 entries apart.
            company[a].Name = TextData[312 + a];
            company[a].Desc = TextData[336 + a];
        }

        for (int a = 1; a <= CompanyMax; a++)
        {
            CompanyListObj[a].transform.FindChild("CompanyName_Label").GetComponent<UILabel>().text = company[a].Name;
            CompanyListObj[a].transform.FindChild("TotalPrice_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}", TextData[361], TextData[4], moneyPrintString(company[a].TotalPrice));
            // The monthly profit label shows half of MonthProfitPrice, so a stored 1000 is
            // displayed as 500.
            CompanyListObj[a].transform.FindChild("MonthProfit_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}", TextData[363], TextData[4], moneyPrintString(company[a].MonthProfitPrice / 2));
            // Produces entry 364, a space, then "(" followed by MAPer and "%)". An MAPer of 15
            // ends the text with "(15%)".
            CompanyListObj[a].transform.FindChild("MA").FindChild("MAGuide_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}{3}", TextData[364], "(", company[a].MAPer, "%)");
            CompanyListObj[a].transform.FindChild("MA").FindChild("MA_Btn").FindChild("Price_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(company[a].MAPrice));
            // Shows "Lv." directly followed by InvestLevel, then a space and entry 362; a level of
            // 3 starts the text with "Lv.3".
            CompanyListObj[a].transform.FindChild("MA").FindChild("Upgrade_Btn").FindChild("MA_Label").GetComponent<UILabel>().text = string.Format("{0}{1} {2}", "Lv.", company[a].InvestLevel, TextData[362]);
            CompanyListObj[a].transform.FindChild("MA").FindChild("Upgrade_Btn").FindChild("Price_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(company[a].InvestPrice));
            CompanyListObj[a].transform.FindChild("Complete_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[366]);
            // Only the first company gets lock text 62, the same as the houses; every other
            // company reads entry 365.
            if (a == 1)
            {
                CompanyListObj[a].transform.FindChild("CompanyLock").FindChild("GuideLabel").GetComponent<UILabel>().text = string.Format("{0}", TextData[62]);
            }
            else
            {
                CompanyListObj[a].transform.FindChild("CompanyLock").FindChild("GuideLabel").GetComponent<UILabel>().text = string.Format("{0}", TextData[365]);
            }
            CompanyListObj[a].transform.FindChild("MA").FindChild("MA_Btn").FindChild("MA_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[367]);
        }

        // The mini company markers repeat each company name and all share one weak-state text,
        // entry 3985.
        for (int i = 1; i <= CompanyMax; i++)
        {
            CompanyMini.transform.FindChild("CompanyMini_" + i).FindChild("CompanyMini_Label").GetComponent<UILabel>().text = string.Format("{0}", company[i].Name);
            CompanyMini.transform.FindChild("CompanyMini_" + i).FindChild("CompanyMini_Weak").FindChild("CompanyMini_Weak_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[3985]);
        }

        //----------국가 도시 청사진---------
        for (int a = 1; a <= 60; a++)
        {
            // Countries 1 to 60 read entries 370 to 429 (369 + a). Entry 369 itself is the lock
            // text used below, and city names start right after, at 430.
            country[a].CountryName = TextData[369 + a];
            CountryListObj[a].transform.FindChild("CountryName_Label").GetComponent<UILabel>().text = country[a].CountryName;
            CountryListObj[a].transform.FindChild("Auto_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[810]);
            // Country 1 alone gets lock guide 368; countries 2 and up, including both later
            // ranges, get 369.
            if (a == 1)
            {
                CountryListObj[a].transform.FindChild("CountryLock").FindChild("GuideLabel").GetComponent<UILabel>().text = string.Format("{0}", TextData[368]);
            }
            else
            {
                CountryListObj[a].transform.FindChild("CountryLock").FindChild("GuideLabel").GetComponent<UILabel>().text = string.Format("{0}", TextData[369]);
            }
        }

        for (int a = 61; a <= 80; a++)
        {
            // Countries 61 to 80 jump to entries 3989 to 4008 (3928 + a), and city 361 follows at
            // 4009.
            country[a].CountryName = TextData[3928 + a];
            CountryListObj[a].transform.FindChild("CountryName_Label").GetComponent<UILabel>().text = country[a].CountryName;
            CountryListObj[a].transform.FindChild("Auto_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[810]);
            CountryListObj[a].transform.FindChild("CountryLock").FindChild("GuideLabel").GetComponent<UILabel>().text = string.Format("{0}", TextData[369]);
        }

        for (int a = 81; a <= 100; a++)
        {
            // Countries 81 to 100 use entries 4523 to 4542 (4442 + a), with city 481 next at 4543.
            country[a].CountryName = TextData[4442 + a];
            CountryListObj[a].transform.FindChild("CountryName_Label").GetComponent<UILabel>().text = country[a].CountryName;
            CountryListObj[a].transform.FindChild("Auto_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[810]);
            CountryListObj[a].transform.FindChild("CountryLock").FindChild("GuideLabel").GetComponent<UILabel>().text = string.Format("{0}", TextData[369]);
        }
        // Cities 1 to 360 take entries 430 to 789 (429 + a). Only the CityName field is set; this
        // method writes no city label.
        for (int a = 1; a <= 360; a++)
        {
            city[a].CityName = TextData[429 + a];

        }
        for (int a = 361; a <= 480; a++)
        {
            // Cities 361 to 480 take entries 4009 to 4128 (3648 + a), directly after the block for
            // countries 61 to 80.
            city[a].CityName = TextData[3648 + a];
        }

        for (int a = 481; a <= 600; a++)
        {
            // Cities 481 to 600 take entries 4543 to 4662 (4062 + a). With indices starting at 1,
            // city needs at least 601 slots, and country and CountryListObj need at least 101.
            city[a].CityName = TextData[4062 + a];
        }

        // The country sub-tab buttons read entries 811 to 814.
        CountrySubTabList.transform.FindChild("CountryTabButton_1").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[811]);
        CountrySubTabList.transform.FindChild("CountryTabButton_2").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[812]);
        CountrySubTabList.transform.FindChild("CountryTabButton_3").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[813]);
        CountrySubTabList.transform.FindChild("CountryTabButton_4").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[814]);



        //--------결산정보---------
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("InfoTitle_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[815]);
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("ResetButton").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[816]);
        // The info tab labels step through entries 815 to 825. The loan text, pay-back button and
        // donation label take entries 5, 27 and 10 instead.
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("TotalCountryText_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[817]);
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("TotalAssetText_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[818]);
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("TotalAssetText_Label").FindChild("TotalAssetText2_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[819]);
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("TotalMoneyText_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[820]);
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("LoanMoneyText_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[5]);
        // Same pay-back text as the button on the money display, entry 27.
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("LoanPayBackButton").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[27]);

        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("ItemText_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[821]);
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("DonationText_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[10]);
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("BonusEstateText_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[822]);
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("BonusEstateText_Label").FindChild("BonusEstateButton").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[823]);
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("GoldText_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[824]);

        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("Secretary_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[825]);

        // The fourteen secretary icons take their names in a fixed order that does not follow the
        // NPC numbers. Icon 1 shows npc_1, icon 2 npc_3, icon 3 npc_4, and so on up to icon 14,
        // which shows npc_28. npc_2, npc_98 and npc_99 get no icon label.
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_1").FindChild("NpcName_Label").GetComponent<UILabel>().text = string.Format("{0}", npc_1.name);
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_2").FindChild("NpcName_Label").GetComponent<UILabel>().text = string.Format("{0}", npc_3.name);
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_3").FindChild("NpcName_Label").GetComponent<UILabel>().text = string.Format("{0}", npc_4.name);
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_4").FindChild("NpcName_Label").GetComponent<UILabel>().text = string.Format("{0}", npc_9.name);
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_5").FindChild("NpcName_Label").GetComponent<UILabel>().text = string.Format("{0}", npc_12.name);
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_6").FindChild("NpcName_Label").GetComponent<UILabel>().text = string.Format("{0}", npc_13.name);
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_7").FindChild("NpcName_Label").GetComponent<UILabel>().text = string.Format("{0}", npc_5.name);
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_8").FindChild("NpcName_Label").GetComponent<UILabel>().text = string.Format("{0}", npc_11.name);
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_9").FindChild("NpcName_Label").GetComponent<UILabel>().text = string.Format("{0}", npc_96.name);
        // Icon 10 is npc_8, placed after npc_96 at icon 9.
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_10").FindChild("NpcName_Label").GetComponent<UILabel>().text = string.Format("{0}", npc_8.name);
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_11").FindChild("NpcName_Label").GetComponent<UILabel>().text = string.Format("{0}", npc_23.name);
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_12").FindChild("NpcName_Label").GetComponent<UILabel>().text = string.Format("{0}", npc_25.name);
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_13").FindChild("NpcName_Label").GetComponent<UILabel>().text = string.Format("{0}", npc_27.name);
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_14").FindChild("NpcName_Label").GetComponent<UILabel>().text = string.Format("{0}", npc_28.name);

        //-----------------설정 탭 UI=---------
        Tab4_Panel.transform.FindChild("AddGrid").FindChild("GemBox").FindChild("Add_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[910]);
        // The literal "1~5" is joined to the count suffix, entry 8, with no space between them.
        Tab4_Panel.transform.FindChild("AddGrid").FindChild("GemBox").FindChild("Add_Label").FindChild("Sub_Label").GetComponent<UILabel>().text = string.Format("{0}{1}", "1~5", TextData[8]);
        // GemShop's label and the Ability_Label set below both use entry 912.
        Tab4_Panel.transform.FindChild("AddGrid").FindChild("GemShop").FindChild("Add_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[912]);

        // The Union and Appang entries are shown only when sysLanguage is exactly "Korean" and
        // hidden otherwise.
        if (sysLanguage == "Korean")
        {
            Tab4_Panel.transform.FindChild("AddGrid").FindChild("Union").gameObject.SetActive(true);
            Tab4_Panel.transform.FindChild("AddGrid").FindChild("Appang").gameObject.SetActive(true);
        }
        else
        {
            Tab4_Panel.transform.FindChild("AddGrid").FindChild("Union").gameObject.SetActive(false);
            Tab4_Panel.transform.FindChild("AddGrid").FindChild("Appang").gameObject.SetActive(false);
        }

        Tab4_Panel.transform.FindChild("AddGrid").FindChild("Ability_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[912]);
        Tab4_Panel.transform.FindChild("AddGrid").FindChild("AddBox_1").FindChild("Add_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[23]);
        // All three add boxes share the cooldown text, entry 914.
        Tab4_Panel.transform.FindChild("AddGrid").FindChild("AddBox_1").FindChild("Add_Cool").FindChild("Add_Cool_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[914]);
        Tab4_Panel.transform.FindChild("AddGrid").FindChild("AddBox_2").FindChild("Add_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[24]);
        Tab4_Panel.transform.FindChild("AddGrid").FindChild("AddBox_2").FindChild("Add_Cool").FindChild("Add_Cool_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[914]);
        Tab4_Panel.transform.FindChild("AddGrid").FindChild("AddBox_3").FindChild("Add_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[915]);
        Tab4_Panel.transform.FindChild("AddGrid").FindChild("AddBox_3").FindChild("Add_Cool").FindChild("Add_Cool_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[914]);

        // The gem box lock reads entry 4764, the highest entry this method uses.
        Tab4_Panel.transform.FindChild("AddGrid").FindChild("GemBox").FindChild("Add_Lock").FindChild("Lock_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4764]);

        // The burn-safety panel's guide text is entry 917.
        BurnSafety_Panel.transform.FindChild("GuideText").GetComponent<UILabel>().text = string.Format("{0}", TextData[917]);


        //-------------비서 스토리 모드---------

        StoryMode_Panel.transform.FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[276]);

        // Each story box shows either a standalone entry or nickname_1, a space and the NPC's
        // name. A nickname_1 of "A" and a name of "B" give "A B".
        StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_1").FindChild("SecreName_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[3775]);
        StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_2").FindChild("SecreName_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[3776]);
        StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_3").FindChild("SecreName_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", npc_11.nickname_1, npc_11.name);
        StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_4").FindChild("SecreName_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", npc_1.nickname_1, npc_1.name);
        StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_5").FindChild("SecreName_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", npc_2.nickname_1, npc_2.name);
        StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_6").FindChild("SecreName_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", npc_3.nickname_1, npc_3.name);

        StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_1").FindChild("SecreName_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", npc_4.nickname_1, npc_4.name);
        StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_2").FindChild("SecreName_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", npc_9.nickname_1, npc_9.name);
        StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_3").FindChild("SecreName_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", npc_12.nickname_1, npc_12.name);
        StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_4").FindChild("SecreName_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", npc_13.nickname_1, npc_13.name);
        StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_5").FindChild("SecreName_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", npc_5.nickname_1, npc_5.name);
        StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_6").FindChild("SecreName_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", npc_96.nickname_1, npc_96.name);

        // Page 3 mixes the standalone entries 3777 to 3779 with NPC pairs. Page 4 sets five boxes
        // and uses entries 3780, 3988 and 4763 for its standalone ones.
        StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_1").FindChild("SecreName_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", npc_8.nickname_1, npc_8.name);
        StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_2").FindChild("SecreName_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[3777]);
        StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_3").FindChild("SecreName_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", npc_23.nickname_1, npc_23.name);
        StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_4").FindChild("SecreName_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[3778]);
        StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_5").FindChild("SecreName_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[3779]);
        StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_6").FindChild("SecreName_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", npc_25.nickname_1, npc_25.name);

        StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_1").FindChild("SecreName_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[3780]);
        StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_2").FindChild("SecreName_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", npc_27.nickname_1, npc_27.name);
        StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_3").FindChild("SecreName_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[3988]);
        StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_4").FindChild("SecreName_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", npc_28.nickname_1, npc_28.name);
        StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_5").FindChild("SecreName_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4763]);

        // Runs after every NPC name and label above has been set, and before the remaining panel
        // texts below.
        SecreIcon_WorkPosition();





        //-------결제 코인-----------

        Option_Panel.transform.FindChild("Credit_BG").FindChild("Label").GetComponent<UILabel>().text = TextData[4274];

        // GemBox's cooldown label is written only here, with entry 1009, instead of the cooldown
        // text 914 that the other add boxes share.
        Tab4_Panel.transform.FindChild("AddGrid").FindChild("GemBox").FindChild("Add_Cool").FindChild("Add_Cool_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[1009]);
        //-------게임 안내--------
        GameGuide_Panel.transform.FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[40]);
        // The guide titles and descriptions alternate through entries 4500 to 4510.
        GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("GuideTitle_1_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4500]);

        GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("BuyHouseButton").FindChild("BuyHouseButtonLabel").GetComponent<UILabel>().text = string.Format("{0}", TextData[907]);
        // The sample buy price is the money prefix plus moneyPrintString of 10000000. The
        // loan-purchase sample below uses 2500000.
        GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("BuyHouseButton").FindChild("PriceLabel").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(10000000));

        GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("BuyHouseLoanButton").FindChild("BuyHouseLoanButtonLabel").GetComponent<UILabel>().text = string.Format("{0}", TextData[309]);
        GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("BuyHouseLoanButton").FindChild("PriceLabel").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(2500000));

        GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("SellHouseButton").FindChild("SellHouseButtonLabel").GetComponent<UILabel>().text = string.Format("{0}", TextData[310]);
        GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("GuideDesc_1_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4501]);
        GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("GuideTitle_2_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4502]);
        GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("GuideDesc_2_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4503]);
        GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("GuideTitle_3_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4504]);
        // The sample overdue notice uses entry 4505. The sample event notice further down reuses
        // entry 995, the first line of every house repair notice.
        GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("HouseMini_Overdue_1").FindChild("HouseMini_Notify_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4505]);
        GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("GuideDesc_3_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4506]);
        GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("GuideTitle_4_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4507]);
        GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("HouseMini_Event_1").FindChild("HouseMini_Notify_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[995]);
        GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("GuideDesc_4_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4508]);
        GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("GuideTitle_5_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4509]);
        GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("GuideDesc_5_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4510]);

        // The guide's close button reads entry 4511.
        GameGuide_Panel.transform.FindChild("CloseButton").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4511]);
        // This confirm button and the secretary and event confirm buttons below all share entry
        // 4478; the secretary cancel button uses 4479.
        DialogEventMessage_Panel.transform.FindChild("ConfirmButton").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4478]);

        // The loan pay-back guide reads entry 4481, and the house event's fourth confirm button
        // reads 4519.
        LoanPayBack_Panel.transform.FindChild("Guide_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4481]);
        HouseEvent_Panel.transform.FindChild("Confirm_Button_4btn").FindChild("ConfirmButton_4").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4519]);
        SecretaryUpConfirmObj.transform.FindChild("ConfirmButton_Confirm").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4478]);
        SecretaryUpConfirmObj.transform.FindChild("ConfirmButton_Cancel").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4479]);
        // The event panel title reads entry 1010.
        Event_Panel.transform.FindChild("Content_Panel").FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[1010]);
        Event_Panel.transform.FindChild("Content_Panel").FindChild("ConfirmButton").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4478]);



    }
}
