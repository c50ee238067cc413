/*
 * Carries out player actions for a property game: repaying one loan instalment on a house,
 * switching options on the options panel, opening and closing the gem shop, shifting house prices
 * at random, showing system messages and cycling between three world views. Most handlers change
 * shared state, such as gamedata, the house array used from index 1 to HouseMax, or an option
 * flag, and then rewrite NGUI labels and button colours found by child name. Every sound effect
 * goes through SoundEffect_Select, which stays silent unless SoundEffect_Option is 1. House
 * prices, loans and rents are always rebuilt from their standard values as standard × (1 + 0.1 ×
 * HouseRate).
 */
using UnityEngine;
using System;
using UnityEngine.Purchasing;

public partial class GameManager : Nas.EventHandler, IStoreListener {

    /// <summary>
    /// Repays the oldest instalment of one house, so HouseLoanMoney works first-in first-out.
    /// Example: the list is [300, 500] and TotalMoney is 1000; afterwards TotalMoney is 700 and the
    /// list is [500]. The house index is parsed from the clicked box's GameObject name, so that
    /// name must be a plain integer or Convert.ToInt32 throws.
    /// </summary>
    public void LoanPayBackPanel_PayBack(GameObject houseBox)
    {
        int Select_HouseNum = Convert.ToInt32(houseBox.name);

        // The count check comes first, so that HouseLoanMoney[0] is read only when the list has an
        // entry; && short-circuits before the index is reached.
        if (house[Select_HouseNum].HouseLoanMoney.Count >= 1 && gamedata.TotalMoney >= house[Select_HouseNum].HouseLoanMoney[0])
        {
            gamedata.TotalMoney = gamedata.TotalMoney - house[Select_HouseNum].HouseLoanMoney[0];
            house[Select_HouseNum].HouseLoanMoney.RemoveAt(0);

            // The owned count shown is Num minus the instalments still open. Example: Num 3 with
            // one loan left shows 2, and the loan label shows 1.
            PayBackListObj[Select_HouseNum].transform.FindChild("MyHouseNum_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[907], house[Select_HouseNum].Num - house[Select_HouseNum].HouseLoanMoney.Count, TextData[908]);
            PayBackListObj[Select_HouseNum].transform.FindChild("MyHouseLoanNum_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[909], house[Select_HouseNum].HouseLoanMoney.Count, TextData[908]);

            // While instalments remain, the button shows the price of the next one in white. When
            // none remain, it shows 0 and turns grey, using the same grey (0.5) that the option
            // toggles use for off.
            if (house[Select_HouseNum].HouseLoanMoney.Count >= 1)
            {
                PayBackListObj[Select_HouseNum].transform.FindChild("PayBackButton").FindChild("PriceLabel").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(house[Select_HouseNum].HouseLoanMoney[0]));
                PayBackListObj[Select_HouseNum].transform.FindChild("PayBackButton").GetComponent<UIButton>().defaultColor = new Color(1, 1, 1);
            }
            else
            {
                PayBackListObj[Select_HouseNum].transform.FindChild("PayBackButton").FindChild("PriceLabel").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], "0");
                PayBackListObj[Select_HouseNum].transform.FindChild("PayBackButton").GetComponent<UIButton>().defaultColor = new Color(0.5f, 0.5f, 0.5f);
            }

            // Sound code 6 is the payment clip in SoundEffect_Select.
            SoundEffect_Select(6);

            // The panel total below is written after LoanUpdate and reads gamedata.Loan as it
            // stands once that call returns.
            LoanUpdate();

            LoanPayBack_Panel.transform.FindChild("TotalLoan_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}", TextData[904], TextData[4], moneyPrintString(gamedata.Loan));

            // Counts the instalments still open across houses 1 to HouseMax for the panel's
            // loan-number label; index 0 of house is never read.
            int cnt = 0;

            for (int i = 1; i <= HouseMax; i++)
            {
                if (house[i].HouseLoanMoney.Count >= 1)
                {
                    cnt += house[i].HouseLoanMoney.Count;
                }
            }

            LoanPayBack_Panel.transform.FindChild("LoanNum_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[905], cnt, TextData[11]);

            // th sums this house's remaining instalments. Example: [500, 200] gives 700. It stays
            // 0 when the list is empty, so the label then shows a zero debt.
            decimal th = new decimal(0);

            for (int i = 0; i < house[Select_HouseNum].HouseLoanMoney.Count; i++)
            {
                th = th + house[Select_HouseNum].HouseLoanMoney[i];

            }



            PayBackListObj[Select_HouseNum].transform.FindChild("Loan_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}", TextData[906], TextData[4], moneyPrintString( th));
        }
        else if (house[Select_HouseNum].HouseLoanMoney.Count == 0)
        {
            SystemMessage(TextData[3728]);
        }
        else if (gamedata.TotalMoney < house[Select_HouseNum].HouseLoanMoney[0])
        {
            SystemMessage(TextData[3729]);
        }
    }



    /// <summary>
    /// Switches the background music by code: 1 to 5 assign a clip and call Play, which restarts
    /// from the start even if that clip is already playing; 6 stops the music; 0 and any other
    /// value do nothing. The whole call is ignored while BGM_Option is not 1, so music is never
    /// started while it is switched off.
    /// </summary>
    public void BGM_Select(int a)
    {
        if (BGM_Option == 1)
        {

            switch (a)
            {
                case 0:
                    break;
                case 1:
                    {

                        BGM.clip = BGM_Main;
                        BGM.Play();
                    }
                    break;
                case 2:
                    {

                        BGM.clip = BGM_Normal;
                        BGM.Play();
                    }
                    break;
                case 3:
                    {

                        BGM.clip = BGM_Up;
                        BGM.Play();
                    }
                    break;
                case 4:
                    {

                        BGM.clip = BGM_Dark;
                        BGM.Play();
                    }
                    break;
                case 5:
                    {

                        BGM.clip = BGM_Sad;
                        BGM.Play();
                    }
                    break;
                case 6:
                    {

                        BGM.Stop();
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Switches BGM_Option between 1 and 0. Music is muted rather than stopped, so the AudioSource
    /// keeps playing silently and is heard again at its current position when unmuted. Any
    /// BGM_Option value other than 0 or 1 leaves everything unchanged.
    /// </summary>
    public void BGM_Opt()
    {
        if (BGM_Option == 1)
        {
            // The click sound depends on SoundEffect_Option, not on the music flag, so it plays in
            // both directions whenever effects are on.
            SoundEffect_Select(13);
            BGM.mute = true;
            BGM_Option = 0;
            Option_Panel.transform.FindChild("BgmButton").FindChild("Label").GetComponent<UILabel>().text = TextData[43];
            // Off is shown by greying both the button's default colour and its label; the on
            // branch restores white to both.
            Option_Panel.transform.FindChild("BgmButton").GetComponent<UIButton>().defaultColor = new Color(0.5f, 0.5f, 0.5f);
            Option_Panel.transform.FindChild("BgmButton").FindChild("Label").GetComponent<UILabel>().color = new Color(0.5f, 0.5f, 0.5f);

            Option_Panel.transform.FindChild("BGM_Label").GetComponent<UILabel>().text = TextData[44];
        }
        else
        {
            if (BGM_Option == 0)
            {
                SoundEffect_Select(13);
                BGM.mute = false;
                BGM_Option = 1;
                Option_Panel.transform.FindChild("BgmButton").FindChild("Label").GetComponent<UILabel>().text = TextData[31];
                Option_Panel.transform.FindChild("BgmButton").GetComponent<UIButton>().defaultColor = new Color(1, 1, 1);
                Option_Panel.transform.FindChild("BgmButton").FindChild("Label").GetComponent<UILabel>().color = new Color(1, 1, 1);

                Option_Panel.transform.FindChild("BGM_Label").GetComponent<UILabel>().text = TextData[36];
            }
        }
    }

    /// <summary>
    /// Maps codes 1 to 15 to clips and plays them with PlayOneShot, so effects overlap each other
    /// on the single audio source instead of cutting each other off. Unknown codes play nothing,
    /// and so does every code while SoundEffect_Option is not 1.
    /// </summary>
    void SoundEffect_Select(int a)
    {
        if (SoundEffect_Option == 1)
        {
            switch (a)
            {
                case 1:
                    {

                        audio.PlayOneShot(cash);
                    }
                    break;

                case 2:
                    {

                        audio.PlayOneShot(bubble_1);
                    }
                    break;

                case 3:
                    {

                        audio.PlayOneShot(bubble_2);
                    }
                    break;
                case 4:
                    {

                        audio.PlayOneShot(timeOut_1);
                    }
                    break;
                case 5:
                    {

                        audio.PlayOneShot(timeOut_2);
                    }
                    break;

                case 6:
                    {

                        audio.PlayOneShot(payment);
                    }
                    break;



                case 7:
                    {

                        audio.PlayOneShot(bubbleUp);
                    }
                    break;


                case 8:
                    {

                        audio.PlayOneShot(magic);
                    }
                    break;

                case 9:
                    {

                        audio.PlayOneShot(ui);
                    }
                    break;

                case 10:
                    {

                        audio.PlayOneShot(door);
                    }
                    break;

                case 11:
                    {

                        audio.PlayOneShot(touch);
                    }
                    break;

                case 12:
                    {

                        audio.PlayOneShot(window);
                    }
                    break;

                case 13:
                    {

                        audio.PlayOneShot(ui_normal);
                    }
                    break;

                case 14:
                    {

                        audio.PlayOneShot(gradeup);
                    }
                    break;

           
                case 15:
                    {

                        audio.PlayOneShot(auction);
                    }
                    break;



            }

        }
    }

    /// <summary>
    /// Switches SoundEffect_Option between 1 and 0 and updates the button. Any other flag value is
    /// left as it is.
    /// </summary>
    public void SoundEffect_Opt()
    {
        if (SoundEffect_Option == 1)
        {
            // The click plays before the flag becomes 0, so switching effects off is still
            // audible.
            SoundEffect_Select(13);
            SoundEffect_Option = 0;
            Option_Panel.transform.FindChild("SountEffectButton").FindChild("Label").GetComponent<UILabel>().text = TextData[45];
            Option_Panel.transform.FindChild("SountEffectButton").GetComponent<UIButton>().defaultColor = new Color(0.5f, 0.5f, 0.5f);
            Option_Panel.transform.FindChild("SountEffectButton").FindChild("Label").GetComponent<UILabel>().color = new Color(0.5f, 0.5f, 0.5f);

            Option_Panel.transform.FindChild("SoundEffect_Label").GetComponent<UILabel>().text = TextData[46];
        }
        else
        {
            if (SoundEffect_Option == 0)
            {
                // Here the flag is still 0 when the click is requested, so switching effects on
                // plays no click; moving this call below the assignment would make it audible.
                SoundEffect_Select(13);

                SoundEffect_Option = 1;
                Option_Panel.transform.FindChild("SountEffectButton").FindChild("Label").GetComponent<UILabel>().text = TextData[32];
                Option_Panel.transform.FindChild("SountEffectButton").GetComponent<UIButton>().defaultColor = new Color(1, 1, 1);
                Option_Panel.transform.FindChild("SountEffectButton").FindChild("Label").GetComponent<UILabel>().color = new Color(1, 1, 1);

                Option_Panel.transform.FindChild("SoundEffect_Label").GetComponent<UILabel>().text = TextData[37];
            }
        }

    }

    /// <summary>
    /// Switches between 30 and 60 frames per second. Any value other than 30, including 60, leads
    /// to 30, so an unexpected stored value settles on 30 after one press.
    /// Application.targetFrameRate takes effect at once.
    /// </summary>
    public void Frame_Opt()
    {
        if (Frame_Option == 30)
        {
            SoundEffect_Select(13);

            Frame_Option = 60;
            Application.targetFrameRate = Frame_Option;
            Option_Panel.transform.FindChild("AniButton").FindChild("Label").GetComponent<UILabel>().text = TextData[30];
            Option_Panel.transform.FindChild("Frame_Label").GetComponent<UILabel>().text = TextData[35];
        }
        else
        {
            SoundEffect_Select(13);
            Frame_Option = 30;
            Application.targetFrameRate = Frame_Option;
            Option_Panel.transform.FindChild("AniButton").FindChild("Label").GetComponent<UILabel>().text = TextData[47];
            Option_Panel.transform.FindChild("Frame_Label").GetComponent<UILabel>().text = TextData[48];
        }
    }

    /// <summary>
    /// Shows or hides the label and background under each HouseMini_1 to HouseMini_{HouseMax}
    /// child. Every such child must exist, because FindChild returns null for a missing name and
    /// the next call would then throw. No click sound is played here.
    /// </summary>
    public void HouseName_Opt()
    {
        if (HouseName_Option == 1)
        {
            for (int i = 1; i <= HouseMax; i++)
            {
                HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Label").gameObject.SetActive(false);
                HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_BG").gameObject.SetActive(false);
            }
            HouseName_Option = 0;
            // The button text and the description label are updated together so both reflect the
            // new flag; the grey and white colours follow the same scheme as the other toggles.
            Option_Panel.transform.FindChild("HouseNameButton").FindChild("Label").GetComponent<UILabel>().text = TextData[49];

            Option_Panel.transform.FindChild("HouseName_Label").GetComponent<UILabel>().text = TextData[50];
            Option_Panel.transform.FindChild("HouseNameButton").GetComponent<UIButton>().defaultColor = new Color(0.5f, 0.5f, 0.5f);
            Option_Panel.transform.FindChild("HouseNameButton").FindChild("Label").GetComponent<UILabel>().color = new Color(0.5f, 0.5f, 0.5f);
        }
        else if (HouseName_Option == 0)
        {
            for (int i = 1; i <= HouseMax; i++)
            {
                HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Label").gameObject.SetActive(true);
                HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_BG").gameObject.SetActive(true);
            }
            HouseName_Option = 1;
            Option_Panel.transform.FindChild("HouseNameButton").FindChild("Label").GetComponent<UILabel>().text = TextData[33];

            Option_Panel.transform.FindChild("HouseName_Label").GetComponent<UILabel>().text = TextData[38];
            Option_Panel.transform.FindChild("HouseNameButton").GetComponent<UIButton>().defaultColor = new Color(1, 1, 1);
            Option_Panel.transform.FindChild("HouseNameButton").FindChild("Label").GetComponent<UILabel>().color = new Color(1, 1, 1);


        }
    }

    /// <summary>
    /// Only flips BurnSafety_Option between 1 and 0 and restyles the button. It plays no sound, and
    /// values other than 0 or 1 change nothing.
    /// </summary>
    public void BurnSafety_Opt()
    {
        if (BurnSafety_Option == 1)
        {
            BurnSafety_Option = 0;

            Option_Panel.transform.FindChild("BurnSafetyName_Label").GetComponent<UILabel>().text = TextData[51];
            Option_Panel.transform.FindChild("BurnSafetyNameButton").GetComponent<UIButton>().defaultColor = new Color(0.5f, 0.5f, 0.5f);
            Option_Panel.transform.FindChild("BurnSafetyNameButton").FindChild("Label").GetComponent<UILabel>().color = new Color(0.5f, 0.5f, 0.5f);
            Option_Panel.transform.FindChild("BurnSafetyNameButton").FindChild("Label").GetComponent<UILabel>().text = TextData[52];
        }
        else if (BurnSafety_Option == 0)
        {
            BurnSafety_Option = 1;

            Option_Panel.transform.FindChild("BurnSafetyName_Label").GetComponent<UILabel>().text = TextData[39];
            Option_Panel.transform.FindChild("BurnSafetyNameButton").GetComponent<UIButton>().defaultColor = new Color(1, 1, 1);
            Option_Panel.transform.FindChild("BurnSafetyNameButton").FindChild("Label").GetComponent<UILabel>().color = new Color(1, 1, 1);

            Option_Panel.transform.FindChild("BurnSafetyNameButton").FindChild("Label").GetComponent<UILabel>().text = TextData[34];
        }
    }

    /// <summary>
    /// Toggles the gem shop panel. Opening sets TimeScaleFactor to 0 and fills every title and
    /// price label from TextData 918 to 934. Closing sets TimeScaleFactor back to 1. Texts are
    /// rewritten on each opening, so any change to TextData shows the next time the panel opens.
    /// </summary>
    public void GemShop()
    {
        if (GemShop_Panel.activeSelf == false)
        {
            TimeScaleFactor = 0;
            GemShop_Panel.SetActive(true);



            GemShop_Panel.transform.FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[918]);
            GemShop_Panel.transform.FindChild("Guide_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[919]);
            GemShop_Panel.transform.FindChild("GuideMoney_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[920]);

            // Item 1 has a title and a price but no subtitle; items 2 to 5 also fill a
            // SubTitle_Label.
            GemShop_Panel.transform.FindChild("GemItem_1").FindChild("Price_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[926]);
            GemShop_Panel.transform.FindChild("GemItem_1").FindChild("Price_Label").FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[921]);

            GemShop_Panel.transform.FindChild("GemItem_2").FindChild("Price_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[927]);
            GemShop_Panel.transform.FindChild("GemItem_2").FindChild("Price_Label").FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[922]);
            GemShop_Panel.transform.FindChild("GemItem_2").FindChild("Price_Label").FindChild("SubTitle_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[931]);

            GemShop_Panel.transform.FindChild("GemItem_3").FindChild("Price_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[928]);
            GemShop_Panel.transform.FindChild("GemItem_3").FindChild("Price_Label").FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[923]);
            GemShop_Panel.transform.FindChild("GemItem_3").FindChild("Price_Label").FindChild("SubTitle_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[932]);

            GemShop_Panel.transform.FindChild("GemItem_4").FindChild("Price_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[929]);
            GemShop_Panel.transform.FindChild("GemItem_4").FindChild("Price_Label").FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[924]);
            GemShop_Panel.transform.FindChild("GemItem_4").FindChild("Price_Label").FindChild("SubTitle_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[933]);

            GemShop_Panel.transform.FindChild("GemItem_5").FindChild("Price_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[930]);
            GemShop_Panel.transform.FindChild("GemItem_5").FindChild("Price_Label").FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[925]);
            GemShop_Panel.transform.FindChild("GemItem_5").FindChild("Price_Label").FindChild("SubTitle_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[934]);
        }
        else
        {
            if (GemShop_Panel.activeSelf == true)
            {
                TimeScaleFactor = 1;
                GemShop_Panel.SetActive(false);
            }
        }
    }


    /// <summary>
    /// Moves the price rate of 1 to 3 houses. Reputation grade 8 or less gives one house, 9 to 16
    /// gives two, and above 16 gives three. Houses are drawn from 1 to the grade, capped at 22.
    /// Each chosen house gets a random outcome that changes HouseRate within -3 to 3. The house's
    /// price, loan and rent are then recomputed, and its arrow icons are set. Change notes are
    /// collected into one message, and GameInit runs last.
    /// </summary>
    void HousePriceUpDown()
    {
        int randNum = 1;
        int randHouse1 = 0;
        int randHouse2 = 0;
        int randHouse3 = 0;

        if (gamedata.ReputationGrade > 8 && gamedata.ReputationGrade <= 16)
        {
            randNum = 2;
        }
        if (gamedata.ReputationGrade > 16)
        {
            randNum = 3;
        }

        string houseUp_Down = string.Empty;

        for (int i = 1; i <= randNum; i++)
        {
            // Caps the candidate range at house 22. Example: grade 30 draws from 1 to 22; grade 5
            // draws from 1 to 5.
            int houseRange = gamedata.ReputationGrade;
            if (houseRange >= 23)
            {
                houseRange = 22;
            }

            // Unity's integer Random.Range excludes the maximum, hence the + 1.
            int rand1 = UnityEngine.Random.Range(1, houseRange + 1);

            if (i == 1)
            {
                randHouse1 = rand1;
            }
            if (i == 2)
            {
                randHouse2 = rand1;

            }
            if (i == 3)
            {
                randHouse3 = rand1;

            }

            // The second and third houses are redrawn up to 99 times to differ from those already
            // chosen. If every retry collides, the duplicate is kept and that house is changed
            // twice.
            if (i == 2 && rand1 == randHouse1)
            {
                for (int k = 1; k < 100; k++)
                {
                    rand1 = UnityEngine.Random.Range(1, houseRange + 1);
                    if (rand1 != randHouse1)
                    {
                        randHouse2 = rand1;
                        break;
                    }
                }
            }
            if (i == 3)
            {
                if (rand1 == randHouse1 || rand1 == randHouse2)
                {
                    for (int k = 1; k < 100; k++)
                    {
                        rand1 = UnityEngine.Random.Range(1, houseRange + 1);
                        if (rand1 != randHouse1 && rand1 != randHouse2)
                        {
                            randHouse3 = rand1;
                            break;
                        }
                    }
                }

            }

            // rand2 is 1 to 7. 1 jumps the rate to +3 or -3; 2 or 3 adds 1; 4 adds 2; 5 or 6
            // subtracts 1; 7 subtracts 2.
            int rand2 = UnityEngine.Random.Range(1, 8);

            // At grade 4 or lower, a -2 result becomes +1, so early players never see the biggest
            // ordinary drop.
            if (gamedata.ReputationGrade <= 4 && rand2 == 7)
            {
                rand2 = 2;
            }
            if (gamedata.ReputationGrade <= 4 && rand2 == 8)
            {
                rand2 = 5;
            }
            // These remaps swap outcomes that would pass the rate's limit for ones that still move
            // it. Example: rate 2 with +2 becomes +1 and reaches 3. Rate 3 with +2 or +1 becomes
            // -1. Rate -2 with -2 becomes -1. Rate -3 with -2 or -1 becomes +1.
            if (rand2 == 4 && house[rand1].HouseRate == 2)
            {
                rand2 = 3;
            }
            if (rand2 == 4 && house[rand1].HouseRate == 3)
            {
                rand2 = 5;
            }
            if (rand2 == 2 && house[rand1].HouseRate == 3)
            {
                rand2 = 5;
            }

            if (rand2 == 7 && house[rand1].HouseRate == -2)
            {
                rand2 = 6;
            }
            if (rand2 == 7 && house[rand1].HouseRate == -3)
            {
                rand2 = 2;
            }
            if (rand2 == 5 && house[rand1].HouseRate == -3)
            {
                rand2 = 2;
            }



            // Each guard allows a step only when the result stays within -3 to 3. Example: +1
            // needs a rate of 2 or less, and -2 needs -1 or more. A step that is blocked leaves
            // the rate as it was and adds no text.
            if (rand2 >= 2 && rand2 <= 3)
            {
                if (house[rand1].HouseRate <= 2)
                {
                    house[rand1].HouseRate += 1;
                    houseUp_Down += (house[rand1].Name + TextData[941]);
                }
            }
            if (rand2 == 4)
            {
                if (house[rand1].HouseRate <= 1)
                {
                    house[rand1].HouseRate += 2;
                    houseUp_Down += (house[rand1].Name + TextData[942]);
                }
            }
            if (rand2 >= 5 && rand2 <= 6)
            {
                if (house[rand1].HouseRate >= -2)
                {
                    house[rand1].HouseRate -= 1;
                    houseUp_Down += (house[rand1].Name + TextData[943]);
                }
            }
            if (rand2 == 7)
            {
                if (house[rand1].HouseRate >= -1)
                {
                    house[rand1].HouseRate -= 2;
                    houseUp_Down += (house[rand1].Name + TextData[944]);
                }
            }

            if (rand2 == 1)
            {
                // rand3 is 1 or 2, a coin flip between the top rate and the bottom rate. No change
                // is made if the house is already at that extreme.
                int rand3 = UnityEngine.Random.Range(1, 3);


                if (rand3 == 1 && house[rand1].HouseRate < 3)
                {
                    house[rand1].HouseRate = 3;
                    houseUp_Down += (house[rand1].Name + TextData[945]);
                }
                if (rand3 == 2 && house[rand1].HouseRate > -3)
                {
                    house[rand1].HouseRate = -3;
                    houseUp_Down += (house[rand1].Name + TextData[946]);
                }
            }

            // Prices always come from the standard values, so changes never compound. Example:
            // StandardPrice 1000 at rate -2 gives 1000 × 0.8 = 800; at rate 3 it gives 1300. This
            // runs even when no step applied, which simply rewrites the same values.
            house[rand1].Price = house[rand1].StandardPrice * (1 + (decimal)house[rand1].HouseRate * (decimal)0.1);
            house[rand1].Loan = house[rand1].StandardLoan * (1 + (decimal)house[rand1].HouseRate * (decimal)0.1);
            house[rand1].RentPrice = house[rand1].StandardRentPrice * (1 + (decimal)house[rand1].HouseRate * (decimal)0.1);

            // Exactly one of the Low, Equal or High icons is active, chosen by the sign of the
            // rate. The LowLow and HighHigh markers are additionally shown only at -3 and +3.
            if (house[rand1].HouseRate < 0)
            {
                HouseListObj[rand1].transform.FindChild("PriceLow_Image").gameObject.SetActive(true);
                HouseListObj[rand1].transform.FindChild("PriceEqual_Image").gameObject.SetActive(false);
                HouseListObj[rand1].transform.FindChild("PriceHigh_Image").gameObject.SetActive(false);
            }
            if (house[rand1].HouseRate == 0)
            {
                HouseListObj[rand1].transform.FindChild("PriceLow_Image").gameObject.SetActive(false);
                HouseListObj[rand1].transform.FindChild("PriceEqual_Image").gameObject.SetActive(true);
                HouseListObj[rand1].transform.FindChild("PriceHigh_Image").gameObject.SetActive(false);
            }
            if (house[rand1].HouseRate > 0)
            {
                HouseListObj[rand1].transform.FindChild("PriceLow_Image").gameObject.SetActive(false);
                HouseListObj[rand1].transform.FindChild("PriceEqual_Image").gameObject.SetActive(false);
                HouseListObj[rand1].transform.FindChild("PriceHigh_Image").gameObject.SetActive(true);
            }

                if (house[rand1].HouseRate == -3)
                {
                    HouseListObj[rand1].transform.FindChild("PriceLowLow_Image").gameObject.SetActive(true);
                }
                else
                {
                    HouseListObj[rand1].transform.FindChild("PriceLowLow_Image").gameObject.SetActive(false);
                }

                if (house[rand1].HouseRate == 3)
                {
                    HouseListObj[rand1].transform.FindChild("PriceHighHigh_Image").gameObject.SetActive(true);
                }
                else
                {
                    HouseListObj[rand1].transform.FindChild("PriceHighHigh_Image").gameObject.SetActive(false);
                }
            
        }

        // The collected change text is shown only up to reputation grade 27.
        if (gamedata.ReputationGrade <= 27)
        {
            SystemMessage(houseUp_Down);
        }

        // GameInit runs after all the chosen houses have been updated.
        GameInit();
    }

    /// <summary>
    /// Pulls back one house from an extreme rate. Houses from min(grade, 22) down to 1 are scanned,
    /// and each house at +3 or -3 has a 1-in-2 chance of moving to +1 or -1. The first success ends
    /// the scan, so at most one house changes per call, and higher-numbered houses are tried first.
    /// Example: houses 5 and 2 are at +3; if house 5 loses its coin flip, house 2 gets its own
    /// chance.
    /// </summary>
    void HousePriceUpDownBal()
    {
        int houseNum = gamedata.ReputationGrade;
        if (houseNum >= 23)
        {
            houseNum = 22;
        }

        for (int i = houseNum; i > 0; i--)
        {
            int rand = UnityEngine.Random.Range(1, 3);
            if (house[i].HouseRate == 3 && rand == 1)
            {
                // Only the HighHigh marker needs clearing here; the rate stays positive, so the
                // High icon remains correct. Example: StandardPrice 1000 goes from 1300 to 1100.
                house[i].HouseRate = 1;
                // This message appears only up to grade 23, a lower cutoff than the 27 used in
                // HousePriceUpDown.
                if (gamedata.ReputationGrade <= 23)
                {
                    SystemMessage(house[i].Name + TextData[3730]);
                }


                HouseListObj[i].transform.FindChild("PriceHighHigh_Image").gameObject.SetActive(false);
                house[i].Price = house[i].StandardPrice * (1 + (decimal)house[i].HouseRate * (decimal)0.1);
                house[i].Loan = house[i].StandardLoan * (1 + (decimal)house[i].HouseRate * (decimal)0.1);
                house[i].RentPrice = house[i].StandardRentPrice * (1 + (decimal)house[i].HouseRate * (decimal)0.1);

                break;
            }
            if (house[i].HouseRate == -3 && rand == 1)
            {
                // As in the upper branch, only the LowLow marker changes, because the rate stays
                // negative.
                house[i].HouseRate = -1;
                if (gamedata.ReputationGrade <= 23)
                {
                    SystemMessage(house[i].Name + TextData[3731]);
                }

                HouseListObj[i].transform.FindChild("PriceLowLow_Image").gameObject.SetActive(false);
                house[i].Price = house[i].StandardPrice * (1 + (decimal)house[i].HouseRate * (decimal)0.1);
                house[i].Loan = house[i].StandardLoan * (1 + (decimal)house[i].HouseRate * (decimal)0.1);
                house[i].RentPrice = house[i].StandardRentPrice * (1 + (decimal)house[i].HouseRate * (decimal)0.1);

                break;
            }
        }
    }

    /// <summary>
    /// Rewinds the alpha tween before setting the text and playing it forward. Because of this,
    /// each call restarts the fade even while an earlier message is still showing, and the newest
    /// text replaces the old one.
    /// </summary>
    public void SystemMessage(string system)
    {
        System_Panel.GetComponent<TweenAlpha>().ResetToBeginning();
        SystemMessageText.text = string.Format("{0}", system);
        System_Panel.SetActive(true);
        System_Panel.GetComponent<TweenAlpha>().Play(true);
    }

    /// <summary>
    /// Stores the total count of owned houses, 1 to HouseMax, in gamedata.HouseSumNum. Example:
    /// counts 2, 0 and 3 give 5. Index 0 is not included.
    /// </summary>
    public void houseSumNum()
    {
        int a = 0;
        for (int i = 1; i <= HouseMax; i++)
        {
            a += house[i].Num;
        }
        gamedata.HouseSumNum = a;
    }

    /// <summary>
    /// Cycles the view in this order: the house map, then the company world, then the global world,
    /// then back to the house map. The view being left is moved off-screen and deactivated along
    /// with its background. The next view is activated and moved to its on-screen position. If none
    /// of the three is active, nothing changes except the final icon call.
    /// </summary>
    public void WorldChange()
    {
        if (HouseMini.activeSelf)
        {
            // The house map is parked at x -500 while hidden; the company world is placed at x 0
            // when shown and at x 500 when hidden.
            HouseMini.transform.localPosition = new Vector3(-500, 0, 0);
            HouseMini.SetActive(false);
            BG_Total.SetActive(false);
            Company_World.SetActive(true);
            BG_Company.SetActive(true);

            Vector3 p1 = Company_World.transform.localPosition;
            p1.x = 0;
            Company_World.transform.localPosition = p1;
        }
        else
        {
            if (Company_World.activeSelf)
            {

                Vector3 p2 = Company_World.transform.localPosition;
                p2.x = 500;
                Company_World.transform.localPosition = p2;
                Company_World.SetActive(false);
                BG_Company.SetActive(false);
                Global_World.SetActive(true);
                BG_Global.SetActive(true);

                Vector3 p3 = Global_World.transform.localPosition;
                // The global world sits at y 17 while shown and y 1000 while hidden; only that
                // axis is touched, so its x and z keep their scene values.
                p3.y = 17;
                Global_World.transform.localPosition = p3;
            }
            else
            {
                if (Global_World.activeSelf)
                {
                    Vector3 p4 = Global_World.transform.localPosition;
                    p4.y = 1000;
                    Global_World.transform.localPosition = p4;

                    HouseMini.transform.localPosition = new Vector3(0, 0, 0);
                    HouseMini.SetActive(true);
                    BG_Total.SetActive(true);
                    Global_World.SetActive(false);
                    BG_Global.SetActive(false);
                }
            }
        }
        // Runs after every call whichever view is now active, so any icon placement it performs
        // follows each switch.
        SecreIcon_WorkPosition();
    }


}
