/*
 * Handles company profit bonuses, item purchases and the tab panels, all as part of GameManager.
 * Company_MonthProfit walks the company array, pays each company with MAPer at 100 or more through
 * CompanyProfit, and sometimes adds a random 5% bonus shown as a floating label.
 * ItemPurchase_Confirm takes its item index from the clicked panel's name, updates money,
 * reputation, donation and unlock state, then refreshes the UI through GameInit. The tab toggles
 * share the HouseList_BG background and first close any other open panel through that panel's own
 * toggle; TabClose and the work button reuse this to dismiss everything.
 */
using UnityEngine;
using System;
using UnityEngine.Purchasing;

public partial class GameManager : Nas.EventHandler, IStoreListener
{
    #region New Method Zone.


    /// <summary>
    /// Company indexes run from 1 to CompanyMax inclusive, so company[0] is never read. Only
    /// companies with MAPer at 100 or more are paid; the others are skipped entirely.
    /// </summary>
    void Company_MonthProfit()
    {
        for (var i = 1; i <= CompanyMax; i++)
        {
            if (company[i].MAPer >= 100)
            {
                CompanyProfit(company[i]);

                // The integer overload of Random.Range excludes its maximum, so ran is 1 to 9 and
                // the bonus fires on 2 of 9 values, about 22% of calls.
                var ran = UnityEngine.Random.Range(1, 10);
                if (ran == 1 || ran == 2)
                {
                    // The bonus is 5% of MonthProfitPrice, halved when the company's weak marker
                    // is visible. For example, a MonthProfitPrice of 1,000,000 gives 50,000, or
                    // 25,000 when weak.
                    var calculationPrice = (company[i].MonthProfitPrice * 0.05m);
                    if(CompanyMini.transform.FindChild("CompanyMini_"+i).FindChild("CompanyMini_Weak").gameObject.activeSelf)
                    {
                        calculationPrice*=0.5m;
                    }
                    // Money is added whether or not the company view is open; the block below only
                    // adds the visual feedback.
                    gamedata.TotalMoney += calculationPrice;
                    if (Company_World.activeSelf)
                    {

                        // The floating money label is parented under the company's mini object so
                        // that its local position and tween are relative to that company.
                        var obj = Instantiate(HouseMoneyUpObj, transform.position, Quaternion.identity) as GameObject;
                        obj.transform.parent = CompanyMini.transform.FindChild("CompanyMini_"+i);

                        // Resetting before Play restarts the height bounce from its first frame
                        // even if an earlier bounce is still running.
                        CompanyMini.transform.FindChild("CompanyMini_"+i).FindChild("CompanyMini_Image").GetComponent<TweenHeight>().ResetToBeginning();
                        CompanyMini.transform.FindChild("CompanyMini_"+i).FindChild("CompanyMini_Image").GetComponent<TweenHeight>().Play(true);

                        obj.GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(calculationPrice));

                        // The weak case overwrites the label text with the same content wrapped in
                        // a colour tag, so the weakened bonus shows in a different tint.
                        if(CompanyMini.transform.FindChild("CompanyMini_"+i).FindChild("CompanyMini_Weak").gameObject.activeSelf)
                        {
                            obj.GetComponent<UILabel>().text = string.Format("[FF7777]{0} {1}", TextData[4], moneyPrintString(calculationPrice));
                        }

                        // Scale and position are reset after parenting so the label sits at the
                        // company's origin at unit scale instead of keeping world-derived values.
                        obj.transform.localScale = new Vector3(1f, 1f, 1f);
                        obj.transform.localPosition = new Vector3(0f, 0f, 0f);

                        // random is 1 to 4 and picks one of four start points around the company.
                        // Each choice tweens the label 50 units straight up from that start.
                        int random = UnityEngine.Random.Range(1, 5);
                        int J = 0, K = 0; // 위치조정좌표

                        // Only companies 3, 6, 7, 9 and 14 get an offset; every other index uses J
                        // = K = 0. For example, company 14 with random 2 tweens from (-50, 350) to
                        // (-50, 400).
                        if (i == 3)
                        {
                            J -= 20;
                            K += 100;
                        }
                        if (i == 6)
                        {
                            J += 50;
                            K += 100;
                        }
                        if (i == 7)
                        {
                            K += 100;
                        }
                        if (i == 9)
                        {
                            J -= 30;
                            K += 20;
                        }
                        if (i == 14)
                        {
                            J -= 50;
                            K += 250;
                        }


                        if (random == 1)
                        {
                            obj.GetComponent<TweenPosition>().from = new Vector3(J - 50, K + 50, 0f);
                            obj.GetComponent<TweenPosition>().to = new Vector3(J - 50, K + 100, 0f);

                            // Company 2 pulls the left-hand start in from J - 50 to J - 20, and
                            // only when random is 1.
                            if (i == 2)
                            {
                                obj.GetComponent<TweenPosition>().from = new Vector3(J - 20, K + 50, 0f);
                                obj.GetComponent<TweenPosition>().to = new Vector3(J - 20, K + 100, 0f);
                            }

                        }
                        if (random == 2)
                        {
                            obj.GetComponent<TweenPosition>().from = new Vector3(J, K + 100, 0f);
                            obj.GetComponent<TweenPosition>().to = new Vector3(J, K + 150, 0f);
                        }
                        if (random == 3)
                        {
                            obj.GetComponent<TweenPosition>().from = new Vector3(J + 50, K + 50, 0f);
                            obj.GetComponent<TweenPosition>().to = new Vector3(J + 50, K + 100, 0f);
                        }
                        if (random == 4)
                        {
                            obj.GetComponent<TweenPosition>().from = new Vector3(J, K + 50, 0f);
                            obj.GetComponent<TweenPosition>().to = new Vector3(J, K + 100, 0f);
                        }

                        if (Company_World.activeSelf)
                        {
                            SoundEffect_Select(1);
                        }
                    }
                }
            }
        }

    }
    /// <summary>
    /// The panel name must be a plain integer that indexes item, because Convert.ToInt32 throws on
    /// anything else. Nothing changes unless TotalMoney covers itemPrice.
    /// </summary>
    public void ItemPurchase_Confirm(GameObject ItemPanel)
    {
        var integer = Convert.ToInt32(ItemPanel.name);

        if (gamedata.TotalMoney >= item[integer].itemPrice)
        {
            item[integer].itemNum++;
            gamedata.TotalMoney -= item[integer].itemPrice;
            // itemReputation is cast to ulong before it is added, so its value is treated as
            // non-negative here.
            gamedata.Reputation += (ulong)item[integer].itemReputation;
            // ItemGet stores the item's id plus one.
            gamedata.ItemGet = item[integer].id + 1;
            SystemMessage(string.Format("{0} {1} {2}", TextData[17], item[integer].itemReputation, TextData[3735]));

            // Every item label is rewritten, not just the one bought, so that all counts match the
            // item array after the purchase.
            for (var i = 1; i <= ItemMax; i++)
            {
                ItemListObj[i].transform.FindChild("ItemNum_Label").GetComponent<UILabel>().text = String.Format("{0}{1}", item[i].itemNum, TextData[8]);
            }

            ReputationGradePrint();

            // Only items 69 to 79 inclusive count toward the Donation total, which grows by the
            // full price paid.
            if (integer >= 69 && integer <= 79)
            {
                gamedata.Donation += item[integer].itemPrice;
            }

            // Buying item n unlocks item n + 1. The bound check skips the last item, ItemMax,
            // which has no successor in ItemListObj.
            if(integer < ItemMax)
            {
                ItemListObj[integer+1].transform.FindChild("ItemLock").gameObject.SetActive(false);
            }

            SoundEffect_Select(6);
            ItemRedDot();
            // GameInit runs last so that the refreshed UI reflects the new money, reputation and
            // unlock state.
            GameInit();
        }
        else
        {
            SystemMessage(TextData[3736]);
        }
    }
    /// <summary>
    /// Shows the credits panel and restarts its fade-in from the beginning on each call.
    /// </summary>
    public void Crediet()
    {
        Option_Panel.transform.FindChild("Credit_BG").gameObject.SetActive(true);
        Option_Panel.transform.FindChild("Credit_BG").GetComponent<TweenAlpha>().ResetToBeginning();
        Option_Panel.transform.FindChild("Credit_BG").GetComponent<TweenAlpha>().Play(true);
    }
    /// <summary>
    /// Opens an external web page in the system browser through Application.OpenURL.
    /// </summary>
    public void HomePage()
    {
        Application.OpenURL("http://community.example/gamecafe");
    }
    /// <summary>
    /// Opens a second external page in the system browser, the same way HomePage does.
    /// </summary>
    public void HomePage_JP()
    {
        Application.OpenURL("https://twitter.com/example_developer");

    }
    #endregion
    #region Button Zone.
    /// <summary>
    /// Toggles the grade description panel and flips the arrow sprite between its two states to
    /// match.
    /// </summary>
    public void GradeDescButtonClick()
    {
        if (GradeDesc_Panel.activeInHierarchy == false)
        {
            GradeDesc_Panel.SetActive(true);
            Bg_Arrow.spriteName = "TriangleImage_2";
        }
        else if (GradeDesc_Panel.activeInHierarchy)
        {
            GradeDesc_Panel.SetActive(false);
            Bg_Arrow.spriteName = "TriangleImage_1";
        }
    }
    /// <summary>
    /// Always closes the panel and resets the arrow, whatever its current state, so callers can use
    /// it without checking.
    /// </summary>
    void GradeDescClose()
    {
        GradeDesc_Panel.SetActive(false);
        Bg_Arrow.spriteName = "TriangleImage_1";
    }
    /// <summary>
    /// Each tap pays 20,000 and moves the work bar by 20,000 / WorkMonthMoney, so WorkMonthMoney
    /// must be nonzero or the decimal division throws. For example, 1,000,000 gives 0.02 per tap,
    /// so 50 taps fill the bar.
    /// </summary>
    public void TouchWorkButtonClick()
    {
        // The 0.001 margin makes a bar that float rounding leaves just under 1 count as full,
        // which blocks further taps.
        if (Work_Progress.value + 0.001f < 1f)
        {
            gamedata.TotalMoney += 20000m;
            Work_Progress.value += (float)(20000m / gamedata.WorkMonthMoney);
            GameInit();
            var obj = Instantiate(WorkMoneyUpObj, transform.position, Quaternion.identity) as GameObject;
            obj.transform.parent = Touchobj;
            obj.transform.localScale = new Vector3(1f, 1f, 1f);
            obj.transform.localPosition = new Vector3(0f, 230f, 0f);

            SoundEffect_Select(11);

            // Without a touch, as in the editor with a mouse, the label keeps the fixed (0, 230)
            // position set above. With a touch, its pixel offset from the screen centre is halved.
            // For example, x = 800 on a 1080-wide screen gives (800 - 540) * 0.5 = 130.
            if (Input.touchCount > 0)
            {
                float halfWidth = Screen.width * 0.5f;
                float halfHeight = Screen.height * 0.5f;
                float PositionX = (Input.GetTouch(0).position.x - halfWidth) * 0.5f;
                float PositionY = (Input.GetTouch(0).position.y - halfHeight) * 0.5f;

                obj.transform.localPosition = new Vector3(PositionX, PositionY, 0f);
                // Only the tween's start is moved to the touch point; its end keeps its preset
                // value.
                obj.GetComponent<TweenPosition>().from = new Vector3(PositionX, PositionY, 0f);
            }
            // A successful tap also closes the grade description and any open tab, then restarts
            // the manager image's scale bounce.
            GradeDescClose();
            TabClose();
            Manage.transform.FindChild("Manager_Image").GetComponent<TweenScale>().ResetToBeginning();
            Manage.transform.FindChild("Manager_Image").GetComponent<TweenScale>().Play(true);
        }
        else
        {
            SystemMessage(TextData[3737]);
            GradeDescClose();
            TabClose();
        }
    }
    /// <summary>
    /// Each toggle is called only when its panel is active, so it takes its closing branch. Tab 2
    /// counts as open when either its list or any of the three item sub-panels is showing.
    /// </summary>
    public void TabClose()
    {

        if (Tab1_Panel.activeSelf)
        {
            TabButton_1();
        }
        if (Tab2_Panel.activeSelf || ItemTab2_Panel.activeSelf || ItemTab3_Panel.activeSelf || ItemTab4_Panel.activeSelf)
        {
            TabButton_2();
        }
        if (Tab3_Panel.activeSelf)
        {
            TabButton_3();
        }
        if (Tab4_Panel.activeSelf)
        {
            TabButton_4();
        }
        if (Tab5_Panel.activeSelf)
        {
            TabButton_5();
        }
        if (CompanyTab_Panel.activeSelf)
        {
            CompanyTab();
        }
        if (CountrySubTabList.activeSelf)
        {
            CountryTab();
        }
        GradeDescClose();
    }

    /// <summary>
    /// Each TabButton method first closes every other open tab through its own toggle, then opens
    /// or closes its own panel, so normally only one tab shares HouseList_BG at a time.
    /// </summary>
    public void TabButton_1()
    {
        if (Tab2_Panel.activeSelf || ItemTab2_Panel.activeSelf || ItemTab3_Panel.activeSelf || ItemTab4_Panel.activeSelf)
        {
            TabButton_2();
        }
        if (Tab3_Panel.activeSelf)
        {
            TabButton_3();
        }
        if (Tab4_Panel.activeSelf)
        {
            TabButton_4();
        }
        if (Tab5_Panel.activeSelf)
        {
            TabButton_5();
        }
        if (CompanyTab_Panel.activeSelf)
        {
            CompanyTab();
        }
        if (CountrySubTabList.activeSelf)
        {
            CountryTab();
        }
        // Opening shows the shared background, hides the item sub-tab strip, which belongs only to
        // tab 2, and slides HouseMaxNum_Text in from x = -500 to x = -225 at y = 69.
        if (Tab1_Panel.activeSelf == false)
        {
            SoundEffect_Select(10);
            HouseList_BG.SetActive(true);
            Tab1_Panel.SetActive(true);
            Tab1_Button.normalSprite = "Button_JinBlue";

            ItemTabButtonList.SetActive(false);

            HouseList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
            HouseList_BG.GetComponent<TweenAlpha>().Play(true);

            HouseMaxNum_Text.gameObject.SetActive(true);
            HouseMaxNum_Text.gameObject.GetComponent<TweenPosition>().ResetToBeginning();
            HouseMaxNum_Text.gameObject.GetComponent<TweenPosition>().from = new Vector3(-500f, 69f, 0f);
            HouseMaxNum_Text.gameObject.GetComponent<TweenPosition>().to = new Vector3(-225f, 69f, 0f);
            HouseMaxNum_Text.gameObject.GetComponent<TweenPosition>().Play(true);
        }
        else if (Tab1_Panel.activeSelf)
        {
            // Closing swaps the tween endpoints so the count text would move from -225 back to
            // -500.
            SoundEffect_Select(10);
            HouseList_BG.SetActive(false);
            Tab1_Panel.SetActive(false);
            Tab1_Button.normalSprite = "Button_Blue";

            HouseMaxNum_Text.gameObject.SetActive(false);
            HouseMaxNum_Text.gameObject.GetComponent<TweenPosition>().ResetToBeginning();
            HouseMaxNum_Text.gameObject.GetComponent<TweenPosition>().from = new Vector3(-225f, 69f, 0f);
            HouseMaxNum_Text.gameObject.GetComponent<TweenPosition>().to = new Vector3(-500f, 69f, 0f);
            HouseMaxNum_Text.gameObject.GetComponent<TweenPosition>().Play(true);
        }
    }

    public void TabButton_2()
    {
        if (Tab1_Panel.activeSelf)
        {
            TabButton_1();
        }
        if (Tab3_Panel.activeSelf)
        {
            TabButton_3();
        }
        if (Tab4_Panel.activeSelf)
        {
            TabButton_4();
        }
        if (Tab5_Panel.activeSelf)
        {
            TabButton_5();
        }
        if (CompanyTab_Panel.activeSelf)
        {
            CompanyTab();
        }
        if (CountrySubTabList.activeSelf)
        {
            CountryTab();
        }
        // Tab 2 is considered open if any of its four panels is active, and closing hides all four
        // plus the donation total, which only sub-tab 4 shows.
        if (Tab2_Panel.activeSelf || ItemTab2_Panel.activeSelf || ItemTab3_Panel.activeSelf || ItemTab4_Panel.activeSelf)
        {
            SoundEffect_Select(10);
            HouseList_BG.SetActive(false);
            Tab2_Panel.SetActive(false);
            ItemTab2_Panel.SetActive(false);
            ItemTab3_Panel.SetActive(false);
            ItemTab4_Panel.SetActive(false);
            Tab2_Button.normalSprite = "Button_Blue";
            DonationTotal_Text.gameObject.SetActive(false);
        }

        else if (Tab2_Panel.activeSelf == false)
        {
            SoundEffect_Select(10);
            HouseList_BG.SetActive(true);
            ItemTabButtonList.SetActive(true);

            Tab2_Button.normalSprite = "Button_JinBlue";

            // Reopening restores the last chosen item sub-tab from ItemTabSelectd. Any value
            // outside 1 to 4 opens no item panel, leaving only the background and the sub-tab
            // strip.
            switch (ItemTabSelectd)
            {
                case 1:
                    ItemTabButton_1();
                    break;
                case 2:
                    ItemTabButton_2();
                    break;
                case 3:
                    ItemTabButton_3();
                    break;
                case 4:
                    ItemTabButton_4();
                    break;
            }

            HouseList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
            HouseList_BG.GetComponent<TweenAlpha>().Play(true);

        }
    }

    public void TabButton_3()
    {
        if (Tab1_Panel.activeSelf)
        {
            TabButton_1();
        }
        if (Tab2_Panel.activeSelf || ItemTab2_Panel.activeSelf || ItemTab3_Panel.activeSelf || ItemTab4_Panel.activeSelf)
        {
            TabButton_2();
        }
        if (Tab4_Panel.activeSelf)
        {
            TabButton_4();
        }
        if (Tab5_Panel.activeSelf)
        {
            TabButton_5();
        }
        if (CompanyTab_Panel.activeSelf)
        {
            CompanyTab();
        }
        if (CountrySubTabList.activeSelf)
        {
            CountryTab();
        }
        if (Tab3_Panel.activeSelf == false)
        {
            SoundEffect_Select(10);
            HouseList_BG.SetActive(true);
            Tab3_Panel.SetActive(true);
            // SecretaryIconInit runs on every opening, after the panel is activated.
            SecretaryIconInit();

            ItemTabButtonList.SetActive(false);

            Tab3_Button.normalSprite = "Button_JinBlue";
            HouseList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
            HouseList_BG.GetComponent<TweenAlpha>().Play(true);
        }
        else if (Tab3_Panel.activeSelf)
        {
            SoundEffect_Select(10);
            HouseList_BG.SetActive(false);
            Tab3_Panel.SetActive(false);
            Tab3_Button.normalSprite = "Button_Blue";
        }
    }
    public void TabButton_4()
    {
        if (Tab1_Panel.activeSelf)
        {
            TabButton_1();
        }
        if (Tab2_Panel.activeSelf || ItemTab2_Panel.activeSelf || ItemTab3_Panel.activeSelf || ItemTab4_Panel.activeSelf)
        {
            TabButton_2();
        }
        if (Tab3_Panel.activeSelf)
        {
            TabButton_3();
        }
        if (Tab5_Panel.activeSelf)
        {
            TabButton_5();
        }
        if (CompanyTab_Panel.activeSelf)
        {
            CompanyTab();
        }
        if (CountrySubTabList.activeSelf)
        {
            CountryTab();
        }
        if (Tab4_Panel.activeSelf == false)
        {
            SoundEffect_Select(10);
            HouseList_BG.SetActive(true);
            Tab4_Panel.SetActive(true);
            ItemTabButtonList.SetActive(false);

            // A colour above 1 brightens CompanyTab_Btn while tab 4 is open; closing resets it to
            // plain white. Tab 4 changes no button sprite.
            CompanyTab_Btn.defaultColor = new Color(1.2f, 1.2f, 1.2f);
            // The gem count is re-read from gamedata each time the tab opens, so it is not updated
            // while the tab stays open.
            Tab4_Panel.transform.FindChild("AddGrid").FindChild("Gem_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", gamedata.gem, TextData[8]);
            HouseList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
            HouseList_BG.GetComponent<TweenAlpha>().Play(true);

            // The rewarded-video lock overlay is shown when no ad is ready for that placement and
            // hidden when one is, checked again on each opening.
            if (UnityEngine.Advertisements.Advertisement.IsReady("rewardedVideo"))
            {
                Tab4_Panel.transform.FindChild("AddGrid").FindChild("GemBox").FindChild("Add_Lock").gameObject.SetActive(false);
            }
            else
            {
                Tab4_Panel.transform.FindChild("AddGrid").FindChild("GemBox").FindChild("Add_Lock").gameObject.SetActive(true);
            }
        }
        else if (Tab4_Panel.activeSelf)
        {
            SoundEffect_Select(10);
            HouseList_BG.SetActive(false);
            Tab4_Panel.SetActive(false);

            CompanyTab_Btn.defaultColor = new Color(1f, 1f, 1f);
        }
    }
    public void TabButton_5()
    {
        if (Tab1_Panel.activeSelf)
        {
            TabButton_1();
        }
        if (Tab2_Panel.activeSelf || ItemTab2_Panel.activeSelf || ItemTab3_Panel.activeSelf || ItemTab4_Panel.activeSelf)
        {
            TabButton_2();
        }
        if (Tab3_Panel.activeSelf)
        {
            TabButton_3();
        }
        if (Tab4_Panel.activeSelf)
        {
            TabButton_4();
        }
        if (CompanyTab_Panel.activeSelf)
        {
            CompanyTab();
        }
        if (CountrySubTabList.activeSelf)
        {
            CountryTab();
        }
        if (Tab5_Panel.activeSelf == false)
        {
            SoundEffect_Select(10);
            HouseList_BG.SetActive(true);
            Tab5_Panel.SetActive(true);

            ItemTabButtonList.SetActive(false);

            InfoTab_Button.normalSprite = "Button_JinBlue";
            HouseList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
            HouseList_BG.GetComponent<TweenAlpha>().Play(true);

            // InfoPanel is called after the panel and background are activated.
            InfoPanel();
        }
        else if (Tab5_Panel.activeSelf)
        {
            SoundEffect_Select(10);
            HouseList_BG.SetActive(false);
            Tab5_Panel.SetActive(false);
            InfoTab_Button.normalSprite = "Button_Blue";
        }
    }

    /// <summary>
    /// Each ItemTabButton method stores its number in ItemTabSelectd so TabButton_2 reopens it
    /// later, hides the other three item panels, fades its own in, and greys its own button to 0.7
    /// while setting the other three to white.
    /// </summary>
    public void ItemTabButton_1()
    {
        SoundEffect_Select(10);
        ItemTabSelectd = 1;

        ItemTab2_Panel.SetActive(false);
        ItemTab3_Panel.SetActive(false);
        ItemTab4_Panel.SetActive(false);

        Tab2_Panel.SetActive(true);
        Tab2_Panel.GetComponent<TweenAlpha>().ResetToBeginning();
        Tab2_Panel.GetComponent<TweenAlpha>().Play(true);
        ItemListTabButton_1.GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);
        ItemListTabButton_2.GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
        ItemListTabButton_3.GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
        ItemListTabButton_4.GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
        // The donation total is hidden on every item sub-tab except the fourth.
        DonationTotal_Text.gameObject.SetActive(false);
    }

    public void ItemTabButton_2()
    {
        SoundEffect_Select(10);
        ItemTabSelectd = 2;

        Tab2_Panel.SetActive(false);
        ItemTab3_Panel.SetActive(false);
        ItemTab4_Panel.SetActive(false);

        ItemTab2_Panel.SetActive(true);
        ItemTab2_Panel.GetComponent<TweenAlpha>().ResetToBeginning();
        ItemTab2_Panel.GetComponent<TweenAlpha>().Play(true);
        ItemListTabButton_2.GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);
        ItemListTabButton_1.GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
        ItemListTabButton_3.GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
        ItemListTabButton_4.GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
        DonationTotal_Text.gameObject.SetActive(false);
    }

    public void ItemTabButton_3()
    {
        SoundEffect_Select(10);
        ItemTabSelectd = 3;

        Tab2_Panel.SetActive(false);
        ItemTab2_Panel.SetActive(false);
        ItemTab4_Panel.SetActive(false);

        ItemTab3_Panel.SetActive(true);
        ItemTab3_Panel.GetComponent<TweenAlpha>().ResetToBeginning();
        ItemTab3_Panel.GetComponent<TweenAlpha>().Play(true);
        ItemListTabButton_3.GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);
        ItemListTabButton_1.GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
        ItemListTabButton_2.GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
        ItemListTabButton_4.GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
        DonationTotal_Text.gameObject.SetActive(false);
    }

    public void ItemTabButton_4()
    {
        SoundEffect_Select(10);
        ItemTabSelectd = 4;

        Tab2_Panel.SetActive(false);
        ItemTab2_Panel.SetActive(false);
        ItemTab3_Panel.SetActive(false);

        ItemTab4_Panel.SetActive(true);
        ItemTab4_Panel.GetComponent<TweenAlpha>().ResetToBeginning();
        ItemTab4_Panel.GetComponent<TweenAlpha>().Play(true);
        ItemListTabButton_4.GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);
        ItemListTabButton_1.GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
        ItemListTabButton_2.GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
        ItemListTabButton_3.GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);

        // The tween endpoints are set before ResetToBeginning, so the reset snaps the text to the
        // new start at x = -500 before it slides to x = -225.
        DonationTotal_Text.gameObject.SetActive(true);
        DonationTotal_Text.gameObject.GetComponent<TweenPosition>().from = new Vector3(-500f, 69f, 0f);
        DonationTotal_Text.gameObject.GetComponent<TweenPosition>().to = new Vector3(-225f, 69f, 0f);
        DonationTotal_Text.gameObject.GetComponent<TweenPosition>().ResetToBeginning();
        DonationTotal_Text.gameObject.GetComponent<TweenPosition>().Play(true);
    }

    #endregion
}
