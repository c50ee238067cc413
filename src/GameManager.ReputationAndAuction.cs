/*
 * Raises the reputation grade, refreshes the grade labels, unlocks house entries and runs the
 * timed grade-up pop-up; separately, it offers random discounted house auctions.
 * ReputationGradePrint reads gamedata.Reputation and the company array and raises
 * gamedata.ReputationGrade by at most one step per call. On a step it opens EventPopUp or
 * EventCompanyPopUp, which set TimeScaleFactor to 0 and start a 20-tick countdown in
 * GradeUpCoolTimeNow; EventEnd then lowers that count once per accumulated second and closes the
 * panel at zero. AuctionEvent puts a house index into Auction_Btn's HouseNumProperty label, and
 * AuctionEventBtnState reads it back to recolor the offer against gamedata.TotalMoney.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System;
using System.Security.Cryptography;
using UnityEngine.Events;
using UnityEngine.Purchasing;

public partial class GameManager : Nas.EventHandler, IStoreListener
{

    /// <summary>
    /// Each branch of the else-if chain needs the grade to equal exactly the previous value, so one
    /// call moves the grade up by at most one step. For example, Reputation 500 with grade 1 gives
    /// grade 2 on this call and grade 3 on the next. Grades 2 to 23 come from reputation
    /// thresholds. Grades 24 to 46 come from opened companies: moving from grade g to g+1 needs
    /// company[g-21].CompanyOpen == 1, so 23→24 checks company[2] and 45→46 checks company[24].
    /// </summary>
    void ReputationGradePrint()
    {
        // Set only when this call raised the grade. It gates the pop-ups in the switch below, so
        // calling this method again at the same grade refreshes the labels without showing the
        // pop-up again.
        bool EventSwitch = false;

        // The n0 format groups thousands and drops decimals, so 1234567 prints as "1,234,567"
        // under a culture that uses commas.
        ReputationText.text = string.Format("{0} {1:n0}", TextData[17], gamedata.Reputation);


        // Thresholds rise strictly from 200 up to 670000000 for the step to grade 23. A saved
        // grade that is already above what the reputation supports is never lowered by this chain.
        if (gamedata.Reputation >= 200 && gamedata.ReputationGrade == 1)
        {
            gamedata.ReputationGrade = 2;
            EventSwitch = true;
        }
        else if (gamedata.Reputation >= 400 && gamedata.ReputationGrade == 2)
        {
            gamedata.ReputationGrade = 3;
            EventSwitch = true;
        }
        else if (gamedata.Reputation >= 1000 && gamedata.ReputationGrade == 3)
        {
            gamedata.ReputationGrade = 4;
            EventSwitch = true;
        }
        else if (gamedata.Reputation >= 2000 && gamedata.ReputationGrade == 4)
        {
            gamedata.ReputationGrade = 5;
            EventSwitch = true;
        }
        else if (gamedata.Reputation >= 4000 && gamedata.ReputationGrade == 5)
        {
            gamedata.ReputationGrade = 6;
            EventSwitch = true;
        }
        else if (gamedata.Reputation >= 10400 && gamedata.ReputationGrade == 6)
        {
            gamedata.ReputationGrade = 7;
            EventSwitch = true;
        }
        else if (gamedata.Reputation >= 17400 && gamedata.ReputationGrade == 7)
        {
            gamedata.ReputationGrade = 8;
            EventSwitch = true;
        }
        else if (gamedata.Reputation >= 30000 && gamedata.ReputationGrade == 8)
        {
            gamedata.ReputationGrade = 9;
            EventSwitch = true;
        }
        else if (gamedata.Reputation >= 36000 && gamedata.ReputationGrade == 9)
        {
            gamedata.ReputationGrade = 10;
            EventSwitch = true;
        }
        else if (gamedata.Reputation >= 50000 && gamedata.ReputationGrade == 10)
        {
            gamedata.ReputationGrade = 11;
            EventSwitch = true;
        }
        else if (gamedata.Reputation >= 70000 && gamedata.ReputationGrade == 11)
        {
            gamedata.ReputationGrade = 12;
            EventSwitch = true;
        }
        else if (gamedata.Reputation >= 90000 && gamedata.ReputationGrade == 12)
        {
            gamedata.ReputationGrade = 13;
            EventSwitch = true;
        }
        else if (gamedata.Reputation >= 140000 && gamedata.ReputationGrade == 13)
        {
            gamedata.ReputationGrade = 14;
            EventSwitch = true;
        }
        else if (gamedata.Reputation >= 350000 && gamedata.ReputationGrade == 14)
        {
            gamedata.ReputationGrade = 15;
            EventSwitch = true;
        }
        else if (gamedata.Reputation >= 780000 && gamedata.ReputationGrade == 15)
        {
            gamedata.ReputationGrade = 16;
            EventSwitch = true;
        }
        else if (gamedata.Reputation >= 1460000 && gamedata.ReputationGrade == 16)
        {
            gamedata.ReputationGrade = 17;
            EventSwitch = true;
        }
        else if (gamedata.Reputation >= 7400000 && gamedata.ReputationGrade == 17)
        {
            gamedata.ReputationGrade = 18;
            EventSwitch = true;
        }
        else if (gamedata.Reputation >= 24000000 && gamedata.ReputationGrade == 18)
        {
            gamedata.ReputationGrade = 19;
            EventSwitch = true;
        }
        else if (gamedata.Reputation >= 70000000 && gamedata.ReputationGrade == 19)
        {
            gamedata.ReputationGrade = 20;
            EventSwitch = true;
        }
        else if (gamedata.Reputation >= 200000000 && gamedata.ReputationGrade == 20)
        {
            gamedata.ReputationGrade = 21;
            EventSwitch = true;
        }
        else if (gamedata.Reputation >= 480000000 && gamedata.ReputationGrade == 21)
        {
            gamedata.ReputationGrade = 22;
            EventSwitch = true;
        }
        else if (gamedata.Reputation >= 670000000 && gamedata.ReputationGrade == 22)
        {
            gamedata.ReputationGrade = 23;
            EventSwitch = true;
        }
		else if (company[2].CompanyOpen == 1 && gamedata.ReputationGrade == 23)
		{
			gamedata.ReputationGrade = 24;
			EventSwitch = true;
		}
		else if (company[3].CompanyOpen == 1 && gamedata.ReputationGrade == 24)
		{
			gamedata.ReputationGrade = 25;
			EventSwitch = true;
		}
		else if (company[4].CompanyOpen == 1 && gamedata.ReputationGrade == 25)
		{
			gamedata.ReputationGrade = 26;
			EventSwitch = true;
		}
		else if (company[5].CompanyOpen == 1 && gamedata.ReputationGrade == 26)
		{
			gamedata.ReputationGrade = 27;
			EventSwitch = true;
		}
		else if (company[6].CompanyOpen == 1 && gamedata.ReputationGrade == 27)
		{
			gamedata.ReputationGrade = 28;
			EventSwitch = true;
		}
		else if (company[7].CompanyOpen == 1 && gamedata.ReputationGrade == 28)
		{
			gamedata.ReputationGrade = 29;
			EventSwitch = true;
		}
		else if (company[8].CompanyOpen == 1 && gamedata.ReputationGrade == 29)
		{
			gamedata.ReputationGrade = 30;
			EventSwitch = true;
		}
		else if (company[9].CompanyOpen == 1 && gamedata.ReputationGrade == 30)
		{
			gamedata.ReputationGrade = 31;
			EventSwitch = true;
		}
		else if (company[10].CompanyOpen == 1 && gamedata.ReputationGrade == 31)
		{
			gamedata.ReputationGrade = 32;
			EventSwitch = true;
		}
		else if (company[11].CompanyOpen == 1 && gamedata.ReputationGrade == 32)
		{
			gamedata.ReputationGrade = 33;
			EventSwitch = true;
		}
		else if (company[12].CompanyOpen == 1 && gamedata.ReputationGrade == 33)
		{
			gamedata.ReputationGrade = 34;
			EventSwitch = true;
		}
		else if (company[13].CompanyOpen == 1 && gamedata.ReputationGrade == 34)
		{
			gamedata.ReputationGrade = 35;
			EventSwitch = true;
		}
		else if (company[14].CompanyOpen == 1 && gamedata.ReputationGrade == 35)
		{
			gamedata.ReputationGrade = 36;
			EventSwitch = true;
		}
		else if (company[15].CompanyOpen == 1 && gamedata.ReputationGrade == 36)
		{
			gamedata.ReputationGrade = 37;
			EventSwitch = true;
		}
		else if (company[16].CompanyOpen == 1 && gamedata.ReputationGrade == 37)
		{
			gamedata.ReputationGrade = 38;
			EventSwitch = true;
		}
		else if (company[17].CompanyOpen == 1 && gamedata.ReputationGrade == 38)
		{
			gamedata.ReputationGrade = 39;
			EventSwitch = true;
		}
		else if (company[18].CompanyOpen == 1 && gamedata.ReputationGrade == 39)
		{
			gamedata.ReputationGrade = 40;
			EventSwitch = true;
		}
		else if (company[19].CompanyOpen == 1 && gamedata.ReputationGrade == 40)
		{
			gamedata.ReputationGrade = 41;
			EventSwitch = true;
		}
		else if (company[20].CompanyOpen == 1 && gamedata.ReputationGrade == 41)
		{
			gamedata.ReputationGrade = 42;
			EventSwitch = true;
		}
		else if (company[21].CompanyOpen == 1 && gamedata.ReputationGrade == 42)
		{
			gamedata.ReputationGrade = 43;
			EventSwitch = true;
		}
		else if (company[22].CompanyOpen == 1 && gamedata.ReputationGrade == 43)
		{
			gamedata.ReputationGrade = 44;
			EventSwitch = true;
		}
		else if (company[23].CompanyOpen == 1 && gamedata.ReputationGrade == 44)
		{
			gamedata.ReputationGrade = 45;
			EventSwitch = true;
		}
		else if (company[24].CompanyOpen == 1 && gamedata.ReputationGrade == 45)
		{
			gamedata.ReputationGrade = 46;
			EventSwitch = true;
		}


		// Every case sets the name before its pop-up call, because the pop-up methods read
		// ReputationGradeName and ReputationGradeDesc when they build the panel. Grades 2 to 22
		// show house[grade]. Grades 23 to 46 show company[grade-22].
		switch (gamedata.ReputationGrade)
		{
			// Grade 1 is the starting grade and cannot be reached by a step, so it has no pop-up.
			case 1:
                ReputationGradeName = TextData[828];
                ReputationGradeDesc = TextData[829];
                NextGradePoint_Label.text = TextData[830];
                break;
			case 2:
                ReputationGradeName = TextData[831];
                ReputationGradeDesc = TextData[832];
                NextGradePoint_Label.text = TextData[833];
                if (EventSwitch)
                {
                    EventPopUp(1, house[2]);
                }
                break;
			case 3:
                ReputationGradeName = TextData[834];
                ReputationGradeDesc = TextData[835];
                NextGradePoint_Label.text = TextData[836];
                if (EventSwitch)
                {
                    EventPopUp(1, house[3]);
                }
                break;
			case 4:
                // For grades 4 to 6 the name and description depend on whether gamedata.Company is
                // 1. The second test is simply the opposite of the first.
                if (gamedata.Company == 1)
                {
                    ReputationGradeName = TextData[837];
                    ReputationGradeDesc = TextData[838];
                }
                else if (gamedata.Company != 1)
                {
                    ReputationGradeName = TextData[839];
                    ReputationGradeDesc = TextData[840];
                }
                
                
                NextGradePoint_Label.text = TextData[841]; 
                if (EventSwitch)
                {
                    EventPopUp(1, house[4]);
                }
                break;
			case 5:
                if (gamedata.Company == 1)
                {
                    ReputationGradeName = TextData[842];
                    ReputationGradeDesc = TextData[843];
                }
                else if (gamedata.Company != 1)
                {
                    ReputationGradeName = TextData[844];
                    ReputationGradeDesc = TextData[845];
                }


                NextGradePoint_Label.text = TextData[846]; 
                if (EventSwitch)
                {
                    EventPopUp(1, house[5]);
                }
                break;
			case 6:
                if (gamedata.Company == 1)
                {
                    ReputationGradeName = TextData[847];
                    ReputationGradeDesc = TextData[848];
                }
                else if (gamedata.Company != 1)
                {
                    ReputationGradeName = TextData[849];
                    ReputationGradeDesc = TextData[850];
                }


                NextGradePoint_Label.text = TextData[851];
                if (EventSwitch)
                {
                    EventPopUp(1, house[6]);
                }
                break;
			case 7:
                ReputationGradeName = TextData[852];
                ReputationGradeDesc = TextData[853];
                NextGradePoint_Label.text = TextData[854]; 
                if (EventSwitch)
                {
                    EventPopUp(1, house[7]);
                }
                break;
			case 8:
                ReputationGradeName = TextData[855];
                ReputationGradeDesc = TextData[856];
                NextGradePoint_Label.text = TextData[857]; 
                if (EventSwitch)
                {
                    EventPopUp(1, house[8]);
                }
                // This runs on every call while the grade is exactly 8, not only on the step. It
                // works once, because after it hides the "Add_Lock" child the activeSelf test
                // fails, so the message and the speed-up button are not repeated.
                if (AdListBox_3.transform.FindChild("Add_Lock").gameObject.activeSelf)
                {
                    SystemMessage(TextData[3768]);
                    SpeedUpBtn.SetActive(true);
                    AdListBox_3.transform.FindChild("Add_Lock").gameObject.SetActive(false);
                }
                break;
			case 9:
                ReputationGradeName = TextData[858];
                ReputationGradeDesc = TextData[859];
                NextGradePoint_Label.text = TextData[860];
                if (EventSwitch)
                {
                    EventPopUp(1, house[9]);
                }
                break;
			case 10:
                ReputationGradeName = TextData[861];
                ReputationGradeDesc = TextData[862];
                NextGradePoint_Label.text = TextData[863]; 
                if (EventSwitch)
                {
                    EventPopUp(1, house[10]);
                }
                break;
			case 11:
                ReputationGradeName = TextData[864];
                ReputationGradeDesc = TextData[865];
                NextGradePoint_Label.text = TextData[866]; 
                if (EventSwitch)
                {
                    EventPopUp(1, house[11]);
                }
                break;
			case 12:
                ReputationGradeName = TextData[867];
                ReputationGradeDesc = TextData[868];
                NextGradePoint_Label.text = TextData[869];
                if (EventSwitch)
                {
                    EventPopUp(1, house[12]);
                }
                break;
			case 13:
                ReputationGradeName = TextData[870];
                ReputationGradeDesc = TextData[871];
                NextGradePoint_Label.text = TextData[872]; 
                if (EventSwitch)
                {
                    EventPopUp(1, house[13]);
                }
                break;
			case 14:
                ReputationGradeName = TextData[873];
                ReputationGradeDesc = TextData[874];
                NextGradePoint_Label.text = TextData[875];
                if (EventSwitch)
                {
                    EventPopUp(1, house[14]);
                }
                break;
			case 15:
                ReputationGradeName = TextData[876];
                ReputationGradeDesc = TextData[877];
                NextGradePoint_Label.text = TextData[878];
                if (EventSwitch)
                {
                    EventPopUp(1, house[15]);
                }
                break;
			case 16:
                ReputationGradeName = TextData[879];
                ReputationGradeDesc = TextData[880];
                NextGradePoint_Label.text = TextData[881];
                if (EventSwitch)
                {
                    EventPopUp(1, house[16]);
                }
                break;
			case 17:
                ReputationGradeName = TextData[882];
                ReputationGradeDesc = TextData[883];
                NextGradePoint_Label.text = TextData[884];
                if (EventSwitch)
                {
                    EventPopUp(1, house[17]);
                }
                break;
			case 18:
                ReputationGradeName = TextData[885];
                ReputationGradeDesc = TextData[886];
                NextGradePoint_Label.text = TextData[887]; 
                if (EventSwitch)
                {
                    EventPopUp(1, house[18]);
                }
                break;
			case 19:
                ReputationGradeName = TextData[888];
                ReputationGradeDesc = TextData[889];
                NextGradePoint_Label.text = TextData[890];
                if (EventSwitch)
                {
                    EventPopUp(1, house[19]);
                }
                break;
			case 20:
                ReputationGradeName = TextData[891];
                ReputationGradeDesc = TextData[892];
                NextGradePoint_Label.text = TextData[893]; 
                if (EventSwitch)
                {
                    EventPopUp(1, house[20]);
                }
                break;
			case 21:
                ReputationGradeName = TextData[894];
                ReputationGradeDesc = TextData[895];
                NextGradePoint_Label.text = TextData[896];
                if (EventSwitch)
                {
                    EventPopUp(1, house[21]);
                }
                break;
			case 22:
                ReputationGradeName = TextData[897];
                ReputationGradeDesc = TextData[898];
                NextGradePoint_Label.text = TextData[899];
                if (EventSwitch)
                {
                    EventPopUp(1, house[22]);
                }
                break;

            case 23:
                // Company grade names are built as TextData[900], a space, the count of companies
                // and TextData[282]. For example, grade 25 gives TextData[900] + " 3" +
                // TextData[282]. The description and next-grade label for these grades are set
                // after the switch.
                ReputationGradeName =  TextData[900] + " " + "1" + TextData[282];
                if(EventSwitch)
                {
                    // EventCompanyPopUp also calls CompanyOpen before saving, so the pop-up opens
                    // the company as a side effect, on top of its display work.
                    EventCompanyPopUp(company[1]);
                }
                break;
            case 24:
                ReputationGradeName = TextData[900] + " " + "2" + TextData[282];
                if (EventSwitch)
                {
                    EventCompanyPopUp(company[2]);
                }
                break;
            case 25:
                ReputationGradeName = TextData[900] + " " + "3" + TextData[282];
                if (EventSwitch)
                {
                    EventCompanyPopUp(company[3]);
                }
                break;
            case 26:
                ReputationGradeName = TextData[900] + " " + "4" + TextData[282];
                if (EventSwitch)
                {
                    EventCompanyPopUp(company[4]);
                }
                break;
            case 27:
                ReputationGradeName = TextData[900] + " " + "5" + TextData[282];
                if (EventSwitch)
                {
                    EventCompanyPopUp(company[5]);
                }
                break;
            case 28:
                ReputationGradeName = TextData[900] + " " + "6" + TextData[282];
                if (EventSwitch)
                {
                    EventCompanyPopUp(company[6]);
                }
                break;
            case 29:
                ReputationGradeName = TextData[900] + " " + "7" + TextData[282];
                if (EventSwitch)
                {
                    EventCompanyPopUp(company[7]);
                }
                break;
            case 30:
                ReputationGradeName = TextData[900] + " " + "8" + TextData[282];
                if (EventSwitch)
                {
                    EventCompanyPopUp(company[8]);
                }
                break;
            case 31:
                ReputationGradeName = TextData[900] + " " + "9" + TextData[282];
                if (EventSwitch)
                {
                    EventCompanyPopUp(company[9]);
                }
                break;
            case 32:
                ReputationGradeName = TextData[900] + " " + "10" + TextData[282];
                if (EventSwitch)
                {
                    EventCompanyPopUp(company[10]);
                }
                break;
            case 33:
                ReputationGradeName = TextData[900] + " " + "11" + TextData[282];
                if (EventSwitch)
                {
                    EventCompanyPopUp(company[11]);
                }
                break;
            case 34:
                ReputationGradeName = TextData[900] + " " + "12" + TextData[282];
                if (EventSwitch)
                {
                    EventCompanyPopUp(company[12]);
                }
                break;
            case 35:
                ReputationGradeName = TextData[900] + " " + "13" + TextData[282];
                if (EventSwitch)
                {
                    EventCompanyPopUp(company[13]);
                }
                break;
            case 36:
                ReputationGradeName = TextData[900] + " " + "14" + TextData[282];
                if (EventSwitch)
                {
                    EventCompanyPopUp(company[14]);
                }
                break;
            case 37:
                ReputationGradeName = TextData[900] + " " + "15" + TextData[282];
                if (EventSwitch)
                {
                    EventCompanyPopUp(company[15]);
                }
                break;
            case 38:
                ReputationGradeName = TextData[900] + " " + "16" + TextData[282];
                if (EventSwitch)
                {
                    EventCompanyPopUp(company[16]);
                }
                break;
            case 39:
                ReputationGradeName = TextData[900] + " " + "17" + TextData[282];
                if (EventSwitch)
                {
                    EventCompanyPopUp(company[17]);
                }
                break;
            case 40:
                ReputationGradeName = TextData[900] + " " + "18" + TextData[282];
                if (EventSwitch)
                {
                    EventCompanyPopUp(company[18]);
                }
                break;
            case 41:
                ReputationGradeName = TextData[900] + " " + "19" + TextData[282];
                if (EventSwitch)
                {
                    EventCompanyPopUp(company[19]);
                }
                break;
            case 42:
                ReputationGradeName = TextData[900] + " " + "20" + TextData[282];
                if (EventSwitch)
                {
                    EventCompanyPopUp(company[20]);
                }
                break;
            case 43:
                ReputationGradeName = TextData[900] + " " + "21" + TextData[282];
                if (EventSwitch)
                {
                    EventCompanyPopUp(company[21]);
                }
                break;
            case 44:
                ReputationGradeName = TextData[900] + " " + "22" + TextData[282];
                if (EventSwitch)
                {
                    EventCompanyPopUp(company[22]);
                }
                break;
            case 45:
                ReputationGradeName = TextData[900] + " " + "23" + TextData[282];
                if (EventSwitch)
                {
                    EventCompanyPopUp(company[23]);
                }
                break;
            case 46:
                ReputationGradeName = TextData[900] + " " + "24" + TextData[282];
                if (EventSwitch)
                {
                    EventCompanyPopUp(company[24]);
                }
                break;

        }

        // Cases 23 and up set only the name, so this shared description and next-grade text fill
        // in the rest. It sits after the switch so that it wins over any earlier assignment.
        if (gamedata.ReputationGrade >= 23)
        {
            ReputationGradeDesc = TextData[901];
            NextGradePoint_Label.text = TextData[902];
        }

        // Grade 46 is the last grade the chain above can reach, so this replaces the next-grade
        // hint with the final text.
        if (gamedata.ReputationGrade >= 46)
        {
            NextGradePoint_Label.text = TextData[903];
        }

        

        // Copies the fields to the visible labels. This happens last, so case 1 and the grade 23+
        // overrides above are reflected.
        ReputationGradeText.text = ReputationGradeName;
        ReputationGradeDesc_Label.text = ReputationGradeDesc;




        // Unlocks house entries 1 up to the current grade, using HouseListObj from index 1.
        // Entries above the grade are not touched here, so they are never re-locked. House 1 stays
        // locked while eventStep is 4 or less. The exception is any grade of 2 or more, because
        // the r >= 2 step clears it. For example, grade 1 with eventStep 3 keeps house 1 locked,
        // while grade 3 locks it at r=1 and unlocks it again at r=2.
        for (int r = 1; r <= HouseMax; r++)
        {
            if (gamedata.ReputationGrade >= r)
            {
                if (r == 1 && gamedata.eventStep <= 4)
                {
                    HouseListObj[r].transform.FindChild("HouseLock").gameObject.SetActive(true);
                }
                else
                {
                    HouseListObj[r].transform.FindChild("HouseLock").gameObject.SetActive(false);
                }
                if (r >= 2)
                {
                    HouseListObj[1].transform.FindChild("HouseLock").gameObject.SetActive(false);
                }
            }
        }
        // With ResetSecre equal to 1, house 1 is unlocked whatever eventStep and the grade are.
        if (gamedata.ResetSecre == 1)
        {
            HouseListObj[1].transform.FindChild("HouseLock").gameObject.SetActive(false);
        }

        // Runs after the lock states above are set.
        HouseMax_Sum();



        // This is checked on every call. Once the grade is 7 or more and LeftCompany_BTN is
        // visible, the method shows a message, sets Company to 1 and Manager to 0, and then calls
        // LeftCompany.
        if (gamedata.ReputationGrade >= 7 && LeftCompany_BTN.activeSelf == true)
        {
            SystemMessage(TextData[3769]);
            gamedata.Company = 1;
            gamedata.Manager = 0;
            LeftCompany();
        }
	}

    /// <summary>
    /// Works as a toggle. If Event_Panel is hidden, it fills and opens the panel, sets
    /// TimeScaleFactor to 0, starts the 20-tick countdown and saves. If the panel is already open,
    /// the call only closes it and sets TimeScaleFactor back to 1. Case 1 adds the TextData[1010]
    /// header line to the text and case 2 leaves it out. Any other value of a still opens the
    /// panel, starts the timer and saves, but sets no content.
    /// </summary>
    public void EventPopUp(int a, House house)
    {
        if (Event_Panel.activeInHierarchy == false)
        {
            TimeScaleFactor = 0.0f;
            SoundEffect_Select(14);
            switch (a)
            {
                case 1:

                    // The panel is activated before GameObject.Find looks up Title_Label, because
                    // Find only returns active objects. TweenScale is reset and then played, so
                    // the grow animation restarts on every opening.
                    Event_Panel.SetActive(true);
                    Event_Image.GetComponent<TweenScale>().ResetToBeginning();
                    Event_Image.GetComponent<TweenScale>().Play();
                    Event_Image.gameObject.SetActive(true);
                    // Content_Image_2 holds the company picture. It is hidden here so that only
                    // the house sprite in Event_Image shows.
                    Event_Panel.transform.FindChild("Content_Panel").FindChild("Content_Image_2").gameObject.SetActive(false);
                    Event_Image.spriteName = house.HouseImage;
                    GameObject Title_Label = GameObject.Find("Title_Label");
                    Title_Label.GetComponent<UILabel>().text = ReputationGradeName;
                    Event_Text.text = string.Format("{0}\n{1} {2}", TextData[1010], house.Name, TextData[1011]);
                    Event_Panel.transform.FindChild("Content_Panel").FindChild("GradeDesc_Label").GetComponent<UILabel>().text = ReputationGradeDesc;
                    break;
                case 2:
                    Event_Panel.SetActive(true);
                    Event_Image.GetComponent<TweenScale>().ResetToBeginning();
                    Event_Image.GetComponent<TweenScale>().Play();
                    Event_Image.gameObject.SetActive(true);
                    Event_Panel.transform.FindChild("Content_Panel").FindChild("Content_Image_2").gameObject.SetActive(false);
                    Event_Image.spriteName = house.HouseImage;
                    GameObject Title_Label2 = GameObject.Find("Title_Label");
                    Title_Label2.GetComponent<UILabel>().text = ReputationGradeName;
                    Event_Text.text = string.Format("{0} {1}", house.Name, TextData[1011]);
                    Event_Panel.transform.FindChild("Content_Panel").FindChild("GradeDesc_Label").GetComponent<UILabel>().text = ReputationGradeDesc;
                    break;
            }
            // EventEnd counts this down once per accumulated second and closes the panel when it
            // reaches 0. The label shows the starting value straight away.
            GradeUpCoolTimeNow = 20;
            Event_Panel.transform.FindChild("Content_Panel").FindChild("EndTime_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[1012], GradeUpCoolTimeNow, TextData[280]);
            // Saves right after the pop-up, so the grade raised by the caller is stored.
            SaveData();
        }
        else
        {
            if (Event_Panel.activeInHierarchy)
            {
                SoundEffect_Select(12);
                TimeScaleFactor = 1.0f;
                Event_Panel.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Mirrors the house pop-up but shows the company sprite in Content_Image_2 and hides
    /// Event_Image. The text uses TextData[1013] instead of TextData[1011]. It works as the same
    /// toggle: a call while the panel is open only closes it.
    /// </summary>
    public void EventCompanyPopUp(Company company)
    {
        if (Event_Panel.activeInHierarchy == false)
        {
            TimeScaleFactor = 0.0f;
            SoundEffect_Select(14);
            Event_Panel.SetActive(true);
            Event_Image.GetComponent<TweenScale>().ResetToBeginning();
            Event_Image.GetComponent<TweenScale>().Play();
            Event_Image.gameObject.SetActive(false);
            Event_Panel.transform.FindChild("Content_Panel").FindChild("Content_Image_2").gameObject.SetActive(true);
            Event_Panel.transform.FindChild("Content_Panel").FindChild("Content_Image_2").GetComponent<UISprite>().spriteName = company.CompanyImage;

            GameObject Title_Label = GameObject.Find("Title_Label");
            Title_Label.GetComponent<UILabel>().text = ReputationGradeName;

            Event_Text.text = string.Format("{0}\n{1} {2}", TextData[1010], company.Name, TextData[1013]);
            Event_Panel.transform.FindChild("Content_Panel").FindChild("GradeDesc_Label").GetComponent<UILabel>().text = ReputationGradeDesc;

            GradeUpCoolTimeNow = 20;
            Event_Panel.transform.FindChild("Content_Panel").FindChild("EndTime_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[1012], GradeUpCoolTimeNow, TextData[280]);
            // CompanyOpen runs before SaveData, so whatever it changes is included in the save.
            CompanyOpen();
            SaveData();
        }
        else
        {
            if (Event_Panel.activeInHierarchy)
            {
                SoundEffect_Select(12);
                TimeScaleFactor = 1.0f;
                Event_Panel.SetActive(false);
            }
        }
    }


    /// <summary>
    /// Each call adds Time.deltaTime to EventCoolTimeTic. Once more than one second has gathered,
    /// it lowers the countdown by 1 and refreshes the label. The accumulator is reset to 0 rather
    /// than having one second taken off it, so the leftover is dropped: a tic of 1.03 loses its
    /// 0.03.
    /// </summary>
    void EventEnd()
    {
        EventCoolTimeTic += Time.deltaTime;
        if (EventCoolTimeTic > 1.0f)
        {
            GradeUpCoolTimeNow--;
            EventCoolTimeTic = 0.0f;
            Event_Panel.transform.FindChild("Content_Panel").FindChild("EndTime_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[1012], GradeUpCoolTimeNow, TextData[280]);
            // At zero the panel closes and TimeScaleFactor goes back to 1, which matches the
            // manual close path in the pop-up methods.
            if (GradeUpCoolTimeNow == 0)
            {
                TimeScaleFactor = 1.0f;
                Event_Panel.SetActive(false);
            }
        }
    }


    /// <summary>
    /// Works as a toggle. A visible offer is hidden. Otherwise the method rolls for a new offer,
    /// and only a roll of 1 shows it.
    /// </summary>
    void AuctionEvent ()
    {
        if (Auction_Btn.activeSelf)
        {
            Auction_Btn.SetActive(false);
        }
        else
        {
            // The integer Random.Range excludes its upper bound, so this rolls 1 to 8, which is a
            // 1-in-8 chance. Grades up to 4 roll 1 to 4 (1 in 4) and grades 14 and up roll 1 to 12
            // (1 in 12).
            int rand = UnityEngine.Random.Range(1, 9);
            if (gamedata.ReputationGrade <= 4)
            {
                rand = UnityEngine.Random.Range(1, 5);
            }
            if (gamedata.ReputationGrade >= 14)
            {
                rand = UnityEngine.Random.Range(1, 13);
            }
            int houserand = 1;
            // The house pick is capped at 22 so that company grades still draw from the house
            // table. Grades up to 7 draw from houses 1 to the grade. Grades 8 and up draw from an
            // eight-house window ending at the cap: grade 10 gives houses 3 to 10, and grade 23 or
            // higher gives houses 15 to 22.
            int max = gamedata.ReputationGrade;
            if (max >= 23)
            {
                max = 22;
            }
            if (gamedata.ReputationGrade <= 7)
            {
                houserand = UnityEngine.Random.Range(1, max + 1);
            }
            if (gamedata.ReputationGrade >= 8)
            {
                houserand = UnityEngine.Random.Range((max - 7), max + 1);
            }
            // A roll of 21 is rerolled in the window up to 21, and a roll of 22 is rerolled in the
            // window up to 22. The first reroll can land on 22 and then be rerolled again, so
            // houses 21 and 22 come up less often than their neighbours. For example, at grade 22
            // a first roll of 21 is redrawn from 15 to 21.
            if (houserand == 21)
            {
                houserand = UnityEngine.Random.Range((max - 7), 22);
            }
            if (houserand == 22)
            {
                houserand = UnityEngine.Random.Range((max - 7), 23);
            }
            

            if (rand == 1)
            {
                SoundEffect_Select(15);
                Auction_Btn.SetActive(true);
                Auction_Btn.transform.FindChild("HouseName_Label").GetComponent<UILabel>().text = house[houserand].Name;
                // The offer price is 90% of the house price minus its loan, in decimal arithmetic.
                // For example, Price 1,000,000 with Loan 200,000 gives 700,000.
                Auction_Btn.transform.FindChild("Price_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString((house[houserand].Price * 0.9M) - house[houserand].Loan));
                // The chosen house index is kept as the text of this label, so
                // AuctionEventBtnState can find the same house later.
                Auction_Btn.transform.FindChild("HouseNumProperty").GetComponent<UILabel>().text = houserand.ToString();
            }
        }
        
    }
    /// <summary>
    /// Parses the house index back from the label text with Convert.ToInt32. It then compares
    /// TotalMoney with the same discounted price that AuctionEvent showed. If the player can afford
    /// it, the title gets the bright NGUI colour tag and the button is white; otherwise the title
    /// gets the dim tag and the button is grey.
    /// </summary>
    void AuctionEventBtnState()
    {
        int num = System.Convert.ToInt32(Auction_Btn.transform.FindChild("HouseNumProperty").GetComponent<UILabel>().text);
        if (gamedata.TotalMoney >= (house[num].Price * 0.9M) - house[num].Loan)
        {
            Auction_Btn.transform.FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("[A7FF00]{0}", TextData[1014]);
            // The price label is rebuilt in both branches, so a change in the house's loan since
            // the offer appeared is shown.
            Auction_Btn.transform.FindChild("Price_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString((house[num].Price * 0.9M) - house[num].Loan));
            Auction_Btn.GetComponent<UIButton>().defaultColor = new Color(1, 1, 1);
        }
        else
        {
            Auction_Btn.transform.FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("[5C8C00]{0}", TextData[1015]);
            Auction_Btn.transform.FindChild("Price_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString((house[num].Price * 0.9M) - house[num].Loan));
            Auction_Btn.GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);
        }
    }
}
