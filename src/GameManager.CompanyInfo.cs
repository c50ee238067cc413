/*
 * Runs the company investment screens: a company's detail panel, giving up MA progress for a
 * partial payback, and the marker animation on the company map. CompanyInfo_Panel opens or closes
 * the detail panel and pauses game time through TimeScaleFactor while it is open.
 * CompanyInfo_Panel_Info fills the panel from the shared company array. Company_MAGiveUp acts on
 * the entry picked by CompanyGiveUpIndex, updates its CompanyListObj row and the money label, and
 * rebuilds the panel if it is open. CompanyMini_Ani scrolls Company_World to the company's region
 * and either pops in or fades out its CompanyMini child. One index addresses company,
 * CompanyListObj and the panel's CompanyID_Label alike.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using System;
using Nas;

public partial class GameManager : Nas.EventHandler, IStoreListener
{
    #region Company

    /// <summary>
    /// Pays back 70% of the company's TotalPrice scaled by its MA percentage, then sets MA progress
    /// to zero. It then refreshes that company's list row, the money label and, if the panel is
    /// open, the panel itself. CompanyGiveUpIndex must already hold the chosen company's index when
    /// this runs.
    /// </summary>
    public void Company_MAGiveUp()
    {
        SoundEffect_Select(6);

        // This check has to come before MAPer is reset below. A company at 100% or more gets its
        // map marker faded out through case 2 of CompanyMini_Ani.
        if (company[CompanyGiveUpIndex].MAPer >= 100)
        {
            CompanyMini_Ani(company[CompanyGiveUpIndex],2);
        }
        // The refund uses MAPer before it is zeroed on the next line, so swapping these lines
        // would always pay nothing. Example: TotalPrice 1000 and MAPer 50 give 1000 × 0.7 × 50 ×
        // 0.01 = 350 added to TotalMoney.
        gamedata.TotalMoney = gamedata.TotalMoney + (company[CompanyGiveUpIndex].TotalPrice*0.7m*company[CompanyGiveUpIndex].MAPer*0.01m);
        company[CompanyGiveUpIndex].MAPer = 0;

        // The row's slider, percent label and guide label are rewritten from the new MAPer, so
        // they show 0 and "0%".
        CompanyListObj[CompanyGiveUpIndex].transform.FindChild("MA").FindChild("MA_Progress").GetComponent<UISlider>().value =
            company[CompanyGiveUpIndex].MAPer*0.01f;
        CompanyListObj[CompanyGiveUpIndex].transform.FindChild("MA").FindChild("MA_Progress").FindChild("MAPer_Label")
            .GetComponent<UILabel>().text = company[CompanyGiveUpIndex].MAPer.ToString() + "%";
        CompanyListObj[CompanyGiveUpIndex].transform.FindChild("MA").FindChild("MAGuide_Label").GetComponent<UILabel>()
            .text = TextData[952] + " " + "(" + company[CompanyGiveUpIndex].MAPer + "%)";

        // The row goes back to its in-progress look: the completion label is hidden and the
        // progress bar and guide label are shown again.
        CompanyListObj[CompanyGiveUpIndex].transform.FindChild("Complete_Label").gameObject.SetActive(false);
        CompanyListObj[CompanyGiveUpIndex].transform.FindChild("MA").FindChild("MA_Progress").gameObject.SetActive(true);
        CompanyListObj[CompanyGiveUpIndex].transform.FindChild("MA").FindChild("MAGuide_Label").gameObject.SetActive(true);

        moneyText.text = TextData[4] + " " + moneyPrintString(gamedata.TotalMoney);

        // An open panel is closed and CompanyTab is called, so the panel no longer shows the
        // values from before the give-up.
        if (Company_Panel.activeSelf)
        {
            Company_Panel.SetActive(false);
            CompanyTab();
        }
        Company_Price();
    }

    /// <summary>
    /// Animates the company's marker on the map. With a == 1 it plays a sound, closes the tab,
    /// switches the world view, scrolls Company_World and pops the marker in with a scale tween.
    /// With a == 2 it scrolls the same way and plays the marker's alpha tween. Any other value of a
    /// does nothing.
    /// </summary>
    private void CompanyMini_Ani(Company company, int a)
    {
        switch (a)
        {
            case 1:
                SoundEffect_Select(14);

                TabClose();
                // WorldChange is called once when HouseMini is showing and twice when Global_World
                // is showing. If neither is showing, it is not called at all.
                if (HouseMini.activeSelf)
                    WorldChange();
                else if (Global_World.activeSelf == true)
                {
                    WorldChange();
                    WorldChange();
                }
                
                // Each Id band sets the panel position to +y and the clip offset to −y, so the
                // visible region lands on that company. The bands are: Id ≤ 6 → 0; 7–8 → 200; 9–13
                // → 400; 15 → 500; 16–19 → 700; 20–22 → 900; ≥ 23 → 1100. The bands do not
                // overlap, so only one assignment applies.
                if (company.Id <= 6)
                {
                    Company_World.transform.localPosition = new Vector3(0, 0, 0);
                    Company_World.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0, 0);
                }
                if (company.Id >= 7 && company.Id < 9)
                {
                    Company_World.transform.localPosition = new Vector3(0, 200, 0);
                    Company_World.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0, -200);
                }

                if (company.Id >= 9 && company.Id < 14)
                {
                    Company_World.transform.localPosition = new Vector3(0, 400, 0);
                    Company_World.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0, -400);
                }

                // Id 14 maps to 1200, which lies outside the otherwise rising order of the bands.
                if (company.Id == 14)
                {
                    Company_World.transform.localPosition = new Vector3(0, 1200, 0);
                    Company_World.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0, -1200);
                }

                if (company.Id == 15)
                {
                    Company_World.transform.localPosition = new Vector3(0, 500, 0);
                    Company_World.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0, -500);
                }

                if (company.Id >= 16 && company.Id < 20)
                {
                    Company_World.transform.localPosition = new Vector3(0, 700, 0);
                    Company_World.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0, -700);
                }

                if (company.Id >= 20 && company.Id < 23)
                {
                    Company_World.transform.localPosition = new Vector3(0, 900, 0);
                    Company_World.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0, -900);
                }

                if (company.Id >= 23)
                {
                    Company_World.transform.localPosition = new Vector3(0, 1100, 0);
                    Company_World.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0, -1100);
                }

                // The marker child is found by name as "CompanyMini_" plus the Id, so a child with
                // that exact name must exist. Its label is set to the name and invest level, its
                // alpha is reset to 1, and its image scale tween is restarted from the beginning.
                CompanyMini.transform.FindChild("CompanyMini_" + company.Id).gameObject.SetActive(true);
                CompanyMini.transform.FindChild("CompanyMini_" + company.Id).FindChild("CompanyMini_Label")
                    .GetComponent<UILabel>().text = company.Name + " [" + "Lv." + company.InvestLevel + "]";
                CompanyMini.transform.FindChild("CompanyMini_" + company.Id).GetComponent<UISprite>().alpha = 1;
                CompanyMini.transform.FindChild("CompanyMini_" + company.Id).FindChild("CompanyMini_Image")
                    .GetComponent<TweenScale>().ResetToBeginning();
                CompanyMini.transform.FindChild("CompanyMini_" + company.Id).FindChild("CompanyMini_Image")
                    .GetComponent<TweenScale>().Play(true);
                break;
            // Unlike case 1, this branch checks whether HouseMini sits at x == 0 instead of
            // checking activeSelf, and it calls WorldChange at most once.
            case 2:
                TabClose();
                if (HouseMini.transform.localPosition.x == 0)
                    WorldChange();

                if (company.Id <= 6)
                {
                    Company_World.transform.localPosition = new Vector3(0, 0, 0);
                    Company_World.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0, 0);
                }
                if (company.Id >= 7 && company.Id < 9)
                {
                    Company_World.transform.localPosition = new Vector3(0, 200, 0);
                    Company_World.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0, -200);
                }

                if (company.Id >= 9 && company.Id < 14)
                {
                    Company_World.transform.localPosition = new Vector3(0, 400, 0);
                    Company_World.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0, -400);
                }

                if (company.Id == 14)
                {
                    Company_World.transform.localPosition = new Vector3(0, 1200, 0);
                    Company_World.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0, -1200);
                }

                if (company.Id == 15)
                {
                    Company_World.transform.localPosition = new Vector3(0, 500, 0);
                    Company_World.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0, -500);
                }

                if (company.Id >= 16 && company.Id < 20)
                {
                    Company_World.transform.localPosition = new Vector3(0, 700, 0);
                    Company_World.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0, -700);
                }

                if (company.Id >= 20 && company.Id < 23)
                {
                    Company_World.transform.localPosition = new Vector3(0, 900, 0);
                    Company_World.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0, -900);
                }

                if (company.Id >= 23)
                {
                    Company_World.transform.localPosition = new Vector3(0, 1100, 0);
                    Company_World.transform.GetComponent<UIPanel>().clipOffset = new Vector2(0, -1100);
                }

                // Restarting the alpha tween from its beginning makes the fade play in full, even
                // if it ran before.
                CompanyMini.transform.FindChild("CompanyMini_" + company.Id).GetComponent<TweenAlpha>().ResetToBeginning();
                CompanyMini.transform.FindChild("CompanyMini_" + company.Id).GetComponent<TweenAlpha>().Play(true);
                break;
        }
    }

    /// <summary>
    /// Toggles the company detail panel. Opening reads the company index from the clicked list
    /// item, hides the tab panel, pauses time and fills the panel. Closing restores the tab panel.
    /// </summary>
    public void CompanyInfo_Panel(GameObject companyList)
    {
        if (!Company_Panel.activeSelf)
        {
            CompanyTab_Panel.SetActive(false);
            SoundEffect_Select(12);

            // Convert.ToInt32 parses the label text, so a label that is not a whole number throws
            // a FormatException here. The result is used directly as the index into company.
            int index = Convert.ToInt32(companyList.transform.FindChild("CompanyID_Label").GetComponent<UILabel>().text);
            Company_Panel.transform.FindChild("CompanyID_Label").GetComponent<UILabel>().text = index.ToString();

            // Setting TimeScaleFactor to 0 stops game time while the panel is open.
            TimeScaleFactor = 0;

            Company_Panel.SetActive(true);
            Company_Panel.GetComponent<TweenScale>().ResetToBeginning();
            Company_Panel.GetComponent<TweenScale>().Play(true);
            CompanyInfo_Panel_Info(index);
        }
        else if (Company_Panel.activeSelf)
        {
            SoundEffect_Select(12);

            Company_Panel.SetActive(false);
            // Time resumes only if CompanyMA_Panel is also closed, so closing this panel over an
            // open MA panel keeps time paused.
            if (!CompanyMA_Panel.activeSelf)
            {
                TimeScaleFactor = 1;
            }
            CompanyTab_Panel.SetActive(true);
        }
    }

    /// <summary>
    /// Writes every field of the open detail panel for company[index], and may be called again to
    /// refresh it. Which buttons and labels are visible depends on MAPer: at 100 or more the
    /// upgrade button shows and the MA button is greyed out and disabled.
    /// </summary>
    public void CompanyInfo_Panel_Info(int index)
    {
        Company_Panel.transform.FindChild("CompanyName_Label").GetComponent<UILabel>().text = company[index].Name;
        Company_Panel.transform.FindChild("Company").FindChild("Company_Image").GetComponent<UISprite>().spriteName =
            company[index].CompanyImage;

        Company_Panel.transform.FindChild("Company_Text").FindChild("Desc_Label").GetComponent<UILabel>().text =
            company[index].Desc;
        Company_Panel.transform.FindChild("Company_Text").FindChild("TotalPrice_Label").GetComponent<UILabel>().text =
            TextData[361] + " " + TextData[4] + " " + moneyPrintString(company[index].TotalPrice);
        // The monthly profit shown is half of MonthProfitPrice, so 2000 is displayed as 1000.
        Company_Panel.transform.FindChild("Company_Text").FindChild("MonthProfit_Label").GetComponent<UILabel>().text =
            TextData[363] + " " + TextData[4] + " " +
            moneyPrintString(company[index].MonthProfitPrice*0.5m);

        Company_Panel.transform.FindChild("Upgrade_Btn").FindChild("PayBackButtonLabel").GetComponent<UILabel>().text =
            "Lv." + company[index].InvestLevel + " " + TextData[362];
        Company_Panel.transform.FindChild("Upgrade_Btn").FindChild("PriceLabel").GetComponent<UILabel>().text = TextData[4] + " " +
            moneyPrintString(company[index].InvestPrice);

        Company_Panel.transform.FindChild("MA").FindChild("MAComplete_Label").GetComponent<UILabel>().text =
            TextData[366];
        
        // The two branches are exclusive: 100 or more, or less than 100. Together they cover every
        // value of MAPer.
        if (company[index].MAPer >= 100)
        {
            Company_Panel.transform.FindChild("Upgrade_Btn").gameObject.SetActive(true);

            Company_Panel.transform.FindChild("MA_Btn").GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);
            Company_Panel.transform.FindChild("MA_Btn").GetComponent<UIButton>().isEnabled = false;
            Company_Panel.transform.FindChild("MA").FindChild("MAComplete_Label").gameObject.SetActive(true);

        }else if (company[index].MAPer < 100)
        {
            Company_Panel.transform.FindChild("Upgrade_Btn").gameObject.SetActive(false);

            Company_Panel.transform.FindChild("MA_Btn").GetComponent<UIButton>().defaultColor = new Color(1, 1, 1);
            Company_Panel.transform.FindChild("MA_Btn").GetComponent<UIButton>().isEnabled = true;
            Company_Panel.transform.FindChild("MA").FindChild("MAComplete_Label").gameObject.SetActive(false);
        }
        
        //주식 양도 버튼 관리
        if (company[index].MAPer == 0)
        {
            // The give-up button is enabled only when MAPer is above zero. A negative MAPer
            // matches neither branch and leaves the button as it was.
            Company_Panel.transform.FindChild("MAGiveUp_Btn").GetComponent<UIButton>().isEnabled = false;
        }
        else if (company[index].MAPer > 0)
        {
            Company_Panel.transform.FindChild("MAGiveUp_Btn").GetComponent<UIButton>().isEnabled = true;
        }

        Company_Panel.transform.FindChild("MA").FindChild("MAGuide_Label").GetComponent<UILabel>().text = TextData[364] + " " +
                                          "(" + company[index].MAPer + "%)";
        Company_Panel.transform.FindChild("MA").FindChild("MA_Progress").FindChild("MAPer_Label").GetComponent<UILabel>()
            .text = "(" + company[index].MAPer + "%)";
        Company_Panel.transform.FindChild("MA").FindChild("MA_Progress").GetComponent<UISlider>().value =
            company[index].MAPer*0.01f;

        Company_Panel.transform.FindChild("MA_Btn").FindChild("Price_Label").GetComponent<UILabel>().text = TextData[4] + " " +
                                                  moneyPrintString(company[index].MAPrice);
        Company_Panel.transform.FindChild("MA_Btn").FindChild("MA_Label").GetComponent<UILabel>().text = TextData[367];

        // The panel's cooldown display copies the state of the list row's Cooltime object. When it
        // is shown, the label reads CooltimeNow followed by TextData[2].
        if (CompanyListObj[index].transform.FindChild("MA").FindChild("MA_Btn").FindChild("Cooltime").gameObject
            .activeSelf)
        {
            Company_Panel.transform.FindChild("MA_Btn").FindChild("Cooltime").gameObject.SetActive(true);
            Company_Panel.transform.FindChild("MA_Btn").FindChild("Cooltime").FindChild("Time_Label")
                .GetComponent<UILabel>()
                .text = company[index].CooltimeNow + TextData[2];
        }
        else
        {
            Company_Panel.transform.FindChild("MA_Btn").FindChild("Cooltime").gameObject.SetActive(false);
        }

        // The rate indicator appears only while MA is under 100%. Otherwise it is hidden in the
        // else branch.
        if (company[index].MAPer < 100)
        {
            Company_Panel.transform.FindChild("PriceRate_Label").gameObject.SetActive(true);
            // The five CompanyRate bands cover every value without overlap: ≤ −45, (−45, −15],
            // (−15, 15], (15, 45] and > 45. Each band sets a colored text and its own set of arrow
            // images. Example: a rate of 20 falls in (15, 45], so it shows green TextData[4771]
            // with only PriceHighHigh_Image active.
            if (company[index].CompanyRate > -15 && company[index].CompanyRate <= 15)
            {
                Company_Panel.transform.FindChild("PriceRate_Label").GetComponent<UILabel>().text =
                    "[FFFFFF]" + TextData[4768] + "[-]";
                Company_Panel.transform.FindChild("PriceRate_Label").FindChild("PriceEqual_Image").gameObject.SetActive(
                    true);
                Company_Panel.transform.FindChild("PriceRate_Label").FindChild("PriceLow_Image").gameObject.SetActive(
                    false);
                Company_Panel.transform.FindChild("PriceRate_Label").FindChild("PriceLowLow_Image").gameObject.SetActive(
                    false);
                Company_Panel.transform.FindChild("PriceRate_Label").FindChild("PriceHigh_Image").gameObject.SetActive(
                    false);
                Company_Panel.transform.FindChild("PriceRate_Label").FindChild("PriceHighHigh_Image").gameObject
                    .SetActive(false);
            }

            if (company[index].CompanyRate > -45 && company[index].CompanyRate <= -15)
            {
                Company_Panel.transform.FindChild("PriceRate_Label").GetComponent<UILabel>().text =
                    "[FF0000]" + TextData[4769] + "[-]";
                Company_Panel.transform.FindChild("PriceRate_Label").FindChild("PriceEqual_Image").gameObject.SetActive(
                    false);
                Company_Panel.transform.FindChild("PriceRate_Label").FindChild("PriceLow_Image").gameObject.SetActive(
                    false);
                Company_Panel.transform.FindChild("PriceRate_Label").FindChild("PriceLowLow_Image").gameObject.SetActive(
                    true);
                Company_Panel.transform.FindChild("PriceRate_Label").FindChild("PriceHigh_Image").gameObject.SetActive(
                    false);
                Company_Panel.transform.FindChild("PriceRate_Label").FindChild("PriceHighHigh_Image").gameObject
                    .SetActive(false);
            }

            // At −45 or below, PriceLow_Image and PriceLowLow_Image are both active. The band
            // (−45, −15] above activates only PriceLowLow_Image.
            if (company[index].CompanyRate <= -45)
            {
                Company_Panel.transform.FindChild("PriceRate_Label").GetComponent<UILabel>().text =
                    "[FF0000]" + TextData[4770] + "[-]";
                Company_Panel.transform.FindChild("PriceRate_Label").FindChild("PriceEqual_Image").gameObject.SetActive(
                    false);
                Company_Panel.transform.FindChild("PriceRate_Label").FindChild("PriceLow_Image").gameObject.SetActive(
                    true);
                Company_Panel.transform.FindChild("PriceRate_Label").FindChild("PriceLowLow_Image").gameObject.SetActive(
                    true);
                Company_Panel.transform.FindChild("PriceRate_Label").FindChild("PriceHigh_Image").gameObject.SetActive(
                    false);
                Company_Panel.transform.FindChild("PriceRate_Label").FindChild("PriceHighHigh_Image").gameObject
                    .SetActive(false);
            }

            if (company[index].CompanyRate > 15 && company[index].CompanyRate <= 45)
            {
                Company_Panel.transform.FindChild("PriceRate_Label").GetComponent<UILabel>().text =
                    "[00FF01]" + TextData[4771] + "[-]";
                Company_Panel.transform.FindChild("PriceRate_Label").FindChild("PriceEqual_Image").gameObject.SetActive(
                    false);
                Company_Panel.transform.FindChild("PriceRate_Label").FindChild("PriceLow_Image").gameObject.SetActive(
                    false);
                Company_Panel.transform.FindChild("PriceRate_Label").FindChild("PriceLowLow_Image").gameObject.SetActive(
                    false);
                Company_Panel.transform.FindChild("PriceRate_Label").FindChild("PriceHigh_Image").gameObject.SetActive(
                    false);
                Company_Panel.transform.FindChild("PriceRate_Label").FindChild("PriceHighHigh_Image").gameObject
                    .SetActive(true);
            }

            if (company[index].CompanyRate > 45)
            {
                Company_Panel.transform.FindChild("PriceRate_Label").GetComponent<UILabel>().text =
                    "[00FF01]" + TextData[4772] + "[-]";
                Company_Panel.transform.FindChild("PriceRate_Label").FindChild("PriceEqual_Image").gameObject.SetActive(
                    false);
                Company_Panel.transform.FindChild("PriceRate_Label").FindChild("PriceLow_Image").gameObject.SetActive(
                    false);
                Company_Panel.transform.FindChild("PriceRate_Label").FindChild("PriceLowLow_Image").gameObject.SetActive(
                    false);
                Company_Panel.transform.FindChild("PriceRate_Label").FindChild("PriceHigh_Image").gameObject.SetActive(
                    true);
                Company_Panel.transform.FindChild("PriceRate_Label").FindChild("PriceHighHigh_Image").gameObject
                    .SetActive(true);
            }
        }
        else
        {
            // At 100% MA or more, the whole rate label and its images are hidden.
            Company_Panel.transform.FindChild("PriceRate_Label").gameObject.SetActive(false);
        }
    }
    
    #endregion
}
