using System;
using System.Xml.Serialization;
using System.Security.Cryptography;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using UnityEngine.Advertisements;
#if UNITY_EDITOR
using UnityEditor;
#endif


public partial class GameManager : Nas.EventHandler, IStoreListener
{
	/// <summary>
    /// 설정창을 활성화해줌.
    /// </summary>
    public void OptionPanel()
    {
        if (!Option_Panel.activeInHierarchy)
        {
            SoundEffect_Select(12);
            TimeScaleFactor = 0f;
            Option_Panel.SetActive(true);

            if (!bLogin)
            {
                InitializeGPGS();  // 로그인

                ClickEvent();

                if (!bLogin)
                {
                    Option_Panel.transform.FindChild("GID_Label").GetComponent<UILabel>().text = string.Format("[FF0000]{0}", this.TextData[4268]);
                }
            }
            if (bLogin)
            {
                Option_Panel.transform.FindChild("GID_Label").GetComponent<UILabel>().text = this.TextData[55] + " " + Social.localUser.id;
            }
        }
        else if (Option_Panel.activeInHierarchy)
        {
            SoundEffect_Select(12);
            Option_Panel.SetActive(false);
            SaveData();
            if(!Dialog_Panel.activeInHierarchy) TimeScaleFactor = 1f;
        }

    }

    /// <summary>
    /// 부동산 초기화 버튼
    /// </summary>
    public void BonuseEstateButtonClick()
    {
        if(gamedata.ResetHouseBonus >= 1000)
        {
            SystemMessage(this.TextData[3713]);
        }
        else
        {
            Confirm_Btn2(11);
        }

    }
    /// <summary>
    /// 리셋 버튼
    /// </summary>
    public void ResetButtonClick()
    {
        Confirm_Btn2(8);
    }
    /// <summary>
    /// 리셋전 확인 패널.
    /// </summary>
    public void ResetPanel()
    {
        if (!Reset_Panel.activeSelf)
        {
            gamedata.ResetOn = 1;

            gamedata.Resurrection = 1;

            TimeScaleFactor = 0f;
            BGM_Select(4);
            Reset_Panel.SetActive(true);

            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").GetComponent<TweenPosition>().ResetToBeginning();
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").GetComponent<TweenPosition>().Play(true);

            decimal TimeAssets = 0;

            for (int i = 1; i <= HouseMax; i++)
            {
                TimeAssets = TimeAssets + (house[i].Num * house[i].Price);
            }
            TimeAssets = TimeAssets - gamedata.Loan +gamedata.TotalMoney + gamedata.Donation;

            Reset_Panel.transform.FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4482]);   //현재 상황
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_1_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4483]);   //재능 놀이터 입성
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_2_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4484]);   //첫 회사
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_3_Label").GetComponent<UILabel>().text=  string.Format("{0}", TextData[4485]);   //20대 자산
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_4_Label").GetComponent<UILabel>().text=  string.Format("{0}", TextData[4486]);   //30대 자산
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_5_Label").GetComponent<UILabel>().text=  string.Format("{0}", TextData[4487]);   //40대 자산
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_6_Label").GetComponent<UILabel>().text=  string.Format("{0}", TextData[4488]);   //50대 자산
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_7_Label").GetComponent<UILabel>().text=  string.Format("{0}", TextData[4489]);   //현재 나이
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_8_Label").GetComponent<UILabel>().text=  string.Format("{0}", TextData[4490]);   //현재 자산
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_9_Label").GetComponent<UILabel>().text=  string.Format("{0}", TextData[4491]);   //현금 흐름
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_10_Label").GetComponent<UILabel>().text= string.Format("{0}", TextData[4492]);   //비서
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_11_Label").GetComponent<UILabel>().text= string.Format("{0}", TextData[4493]);   //내 등급
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_12_Label").GetComponent<UILabel>().text= string.Format("{0}", TextData[4494]);   //기부 포인트
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_13_Label").GetComponent<UILabel>().text= string.Format("{0}", TextData[4495]);   //재산 등급
      

            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_2_1_Label").GetComponent<UILabel>().text = gamedata.leftCompanyYear + TextData[911];
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_3_1_Label").GetComponent<UILabel>().text = string.Format("{0} {1}",TextData[4],moneyPrintString(gamedata.asset40));
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_4_1_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(gamedata.asset60));
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_5_1_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(gamedata.asset80));
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_6_1_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(gamedata.asset100));
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_7_1_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", gamedata.Age, TextData[3]);
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_8_1_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(TimeAssets));
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_9_1_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4],moneyPrintString(gamedata.MonthMoney - gamedata.LoanMonthPay));


            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_1").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_1.name;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_2").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_3.name;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_3").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_4.name;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_4").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_9.name;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_5").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_12.name;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_6").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_13.name;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_7").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_5.name;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_8").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_11.name;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_9").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_96.name;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_10").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_8.name;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_11").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_23.name;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_12").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_25.name;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_13").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_27.name;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_14").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_28.name;

            Reset_Panel.transform.FindChild("ConfirmButton").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4496]);   //확인
            Reset_Panel.transform.FindChild("ConfirmButton").FindChild("Label_2").GetComponent<UILabel>().text = string.Format("{0}", TextData[4497]);   //리셋
            Reset_Panel.transform.FindChild("ConfirmButton_Secre").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4498]);   //높은월급
            Reset_Panel.transform.FindChild("ConfirmButton_Secre").FindChild("Label_2").GetComponent<UILabel>().text = string.Format("{0}", TextData[4499]);   //비서부활


            if (gamedata.Age >= 10)
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_3_Label").gameObject.SetActive(true);
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_3_1_Label").gameObject.SetActive(true);
                
            }
            else
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_3_Label").gameObject.SetActive(false);
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_3_1_Label").gameObject.SetActive(false); 
            }

            if (gamedata.Age >= 30)
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_4_Label").gameObject.SetActive(true);
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_4_1_Label").gameObject.SetActive(true);
            }
            else
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_4_Label").gameObject.SetActive(false);
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_4_1_Label").gameObject.SetActive(false);
            }

            if (gamedata.Age >= 50)
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_5_Label").gameObject.SetActive(true);
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_5_1_Label").gameObject.SetActive(true);
            }
            else
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_5_Label").gameObject.SetActive(false);
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_5_1_Label").gameObject.SetActive(false);
            }

            if (gamedata.Age >= 70)
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_6_Label").gameObject.SetActive(true);
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_6_1_Label").gameObject.SetActive(true);
            }
            else
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_6_Label").gameObject.SetActive(false);
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_6_1_Label").gameObject.SetActive(false);
            }

            if(npc_1.GemOpen_1 == 1)
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_1").gameObject.SetActive(true);
            }
            else
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_1").gameObject.SetActive(false);
            }

            if(npc_3.GemOpen_1 == 1)
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_2").gameObject.SetActive(true);
            }
            else
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_2").gameObject.SetActive(false);
            }

            if(npc_4.GemOpen_1 == 1)
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_3").gameObject.SetActive(true);
            }
            else
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_3").gameObject.SetActive(false);
            }

            if(npc_9.GemOpen_1 == 1)
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_4").gameObject.SetActive(true);
            }
            else
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_4").gameObject.SetActive(false);
            }

            if(npc_12.GemOpen_1 == 1)
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_5").gameObject.SetActive(true);
            }
            else
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_5").gameObject.SetActive(false);
            }

            if(npc_13.GemOpen_1 == 1)
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_6").gameObject.SetActive(true);
            }
            else
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_6").gameObject.SetActive(false);
            }

            if(npc_5.GemOpen_1 == 1)
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_7").gameObject.SetActive(true);
            }
            else
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_7").gameObject.SetActive(false);
            }

            if(npc_11.GemOpen_1 == 1)
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_8").gameObject.SetActive(true);
            }
            else
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_8").gameObject.SetActive(false);
            }

            if(npc_96.GemOpen_1 == 1)
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_9").gameObject.SetActive(true);
            }
            else
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_9").gameObject.SetActive(false);
            }

            if(npc_8.GemOpen_1 == 1)
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_10").gameObject.SetActive(true);
            }
            else
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_10").gameObject.SetActive(false);
            }

            if(npc_23.GemOpen_1 == 1)
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_11").gameObject.SetActive(true);
            }
            else
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_11").gameObject.SetActive(false);
            }

            if(npc_25.GemOpen_1 == 1)
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_12").gameObject.SetActive(true);
            }
            else
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_12").gameObject.SetActive(false);
            }

            if(npc_27.GemOpen_1 == 1)
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_13").gameObject.SetActive(true);
            }
            else
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_13").gameObject.SetActive(false);
            }

            if(npc_28.GemOpen_1 == 1)
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_14").gameObject.SetActive(true);
            }
            else
            {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_14").gameObject.SetActive(false);
            }


            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_11_1_Label").GetComponent<UILabel>().text = ReputationGradeName;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_12_1_Label").GetComponent<UILabel>().text = string.Format("{0} {1}",TextData[4],moneyPrintString(gamedata.Donation));

            int GradeNumber= gamedata.ReputationGrade;
            if (GradeNumber >= 23) GradeNumber = 22;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_HouseImage").GetComponent<UISprite>().spriteName = house[GradeNumber].HouseImage;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_HouseImage").FindChild("Content_Name_Label").GetComponent<UILabel>().text = house[GradeNumber].Name;

            int AssetGrade = ResetBonusHouse();
            gamedata.ResetAssetGrade = AssetGrade;

            SaveData();
        }
    }

    /// <summary>
    ///자산 등급 계산.
    /// </summary>
    private int ResetBonusHouse()
    {
        decimal TimeAssets = 0;
        int ResetAssetGrade = 0;
        for (int j = 1; j <= HouseMax; j++)
        {
            TimeAssets = TimeAssets + (house[j].Num * house[j].Price);
        }
        TimeAssets = TimeAssets - gamedata.Loan + gamedata.TotalMoney + gamedata.Donation;

        if (TimeAssets < 500000000) ResetAssetGrade = 0;
        if (TimeAssets >= 500000000) ResetAssetGrade = 1;
        if (TimeAssets >= 1000000000) ResetAssetGrade = 2;
        if (TimeAssets >= 2000000000) ResetAssetGrade = 3;
        if (TimeAssets >= 4000000000) ResetAssetGrade = 5;
        if (TimeAssets >= 8000000000) ResetAssetGrade = 7;
        if (TimeAssets >= 15000000000) ResetAssetGrade = 9;
        if (TimeAssets >= 30000000000) ResetAssetGrade = 10;
        if (TimeAssets >= 60000000000) ResetAssetGrade = 11;
        if (TimeAssets >= 120000000000) ResetAssetGrade = 12;
        if (TimeAssets >= 250000000000) ResetAssetGrade = 13;
        if (TimeAssets >= 500000000000) ResetAssetGrade = 14;
        if (TimeAssets >= 1000000000000) ResetAssetGrade = 15;
        if (TimeAssets >= 2000000000000) ResetAssetGrade = 16;
        if (TimeAssets >= 4000000000000) ResetAssetGrade = 17;
        if (TimeAssets >= 8000000000000) ResetAssetGrade = 18;
        if (TimeAssets >= 16000000000000) ResetAssetGrade = 19;
        if (TimeAssets >= 32000000000000) ResetAssetGrade = 20;
        if (TimeAssets >= 64000000000000) ResetAssetGrade = 21;
        if (TimeAssets >= 128000000000000) ResetAssetGrade = 22;
 
        
        return ResetAssetGrade;
    }


    /* 광고 조각 구매하기 2016 07 12. */
    public void AlbaButtonClick()
    {
        if (Advertisement.IsReady("rewardedVideo"))
        {
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
        else
        {
            GemGetCheck = false;
        }
    }

    // Implement a function for handling the view result.
    private void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:

                if (GemGetCheck)
                {
                    GemGetCheck = false;
                    int GemGetNum = 1;
                    int Rand = UnityEngine.Random.Range(1, 101);
                    if (Rand >= 1 && Rand <= 22) GemGetNum = 1;
                    if (Rand >= 23 && Rand <= 44) GemGetNum = 2;
                    if (Rand >= 45 && Rand <= 66) GemGetNum = 3;
                    if (Rand >= 67 && Rand <= 85) GemGetNum = 4;
                    if (Rand >= 86 && Rand <= 100) GemGetNum = 5;

                    gamedata.gem = gamedata.gem + GemGetNum;

                    SystemMessage(GemGetNum + TextData[3714]);

                    Tab4_Panel.transform.FindChild("AddGrid").FindChild("Gem_Label").GetComponent<UILabel>().text = String.Format("{0} {1}", gamedata.gem, TextData[8]);
                    GemText.text = String.Format("{0} {1}", gamedata.gem, TextData[8]);

                    GemGetCoolTimePlus++;

                    GemGetCoolTime = 360 + GemGetCoolTimePlus;
                    Tab4_Panel.transform.FindChild("AddGrid").FindChild("GemBox").FindChild("Add_Cool").gameObject.SetActive(true);


                    Singleton<WebDataManager>.Instance.SavePayment(this.authkey, GemGetNum, WebDataManager.PaymentType.TRY_BUY, WebDataManager.CashType.BUY_CASH, OnSavePaymentDateComplete);

                    SaveData();
                }

                break;
            case ShowResult.Skipped:
                break;
            case ShowResult.Failed:
                SystemMessage(this.TextData[3715]);

                break;
        }
        GemGetCheck = false;
    }

    /* 비서 구조대 호출 */
    public void AlbaUp()
    {
        if (this.AlbaDay >= 1)
        {
            AlbaDay--;
            Alba_Icon.SetActive(true);
            Alba_Icon.transform.FindChild("Label").GetComponent<UILabel>().text = String.Format("{0} {1}", AlbaDay, TextData[2]);
            AlbaBtn.SetActive(false);
            AdListBox_1.transform.FindChild("Add_Cool").gameObject.SetActive(true);


            decimal AlbaMoney;
            if (gamedata.Company == 0)
            {
                AlbaMoney = 50000m;
            }
            else
            {
                AlbaMoney = 80000m + ((gamedata.ReputationGrade - 3) * (gamedata.ReputationGrade - 3) * 10000);
            }

            if (gamedata.ReputationGrade >= 20)
            {
                if (((gamedata.MonthMoney / 0.7m) > (AlbaMoney * 30)))
                {
                    AlbaMoney = (gamedata.MonthMoney * 0.7m) * 0.03m;
                }
            }

            this.gamedata.TotalMoney += AlbaMoney;

            GameObject UpNumber = Instantiate(HouseMoneyUpObj, transform.position, Quaternion.identity) as GameObject;
            UpNumber.transform.parent = Alba_Icon.transform;
            if (gamedata.Company == 0)
            {
                UpNumber.GetComponent<UILabel>().text = String.Format("{0} {1}",TextData[4],moneyPrintString(AlbaMoney));
            }
            else
            {
                UpNumber.GetComponent<UILabel>().text = String.Format("{0} {1}", TextData[4], moneyPrintString(AlbaMoney));
            }

            UpNumber.transform.localScale = new Vector3(1f, 1f, 1f);
            UpNumber.transform.localPosition = new Vector3(0f, 0f, 0f);
            UpNumber.GetComponent<TweenPosition>().from = new Vector3(0f, 10f, 0f);
            UpNumber.GetComponent<TweenPosition>().to = new Vector3(0f, 130f, 0f);
        }
    }

    /* NPC 근무 시간 단축 */
    public void speedup()
    {
        if (SpeedDay >= 1)
        {
            SpeedDay--;
            TimeUp.transform.FindChild("Label").GetComponent<UILabel>().text = String.Format("{0} {1}", SpeedDay, TextData[2]);
            TimeUp.SetActive(true);
            AdListBox_3.transform.FindChild("Add_Cool").gameObject.SetActive(true);
            SpeedUpBtn.SetActive(false);
            TimeScaleSpeedUpFactor = 2f;
        }
    }

    /*뉴스에서 광고판 소개*/
    private void advertiseHouse()
    {
        for (int i = 1; i <= HouseMax; i++)
        {
            //광고중이고 빈 광고판보유중인 경우
            if (house[i].HouseEmpty >= 1 && house[i].Num >= 1)
            {
                int emptyCount = 0;
                for (int j = house[i].HouseEmpty; j >= 1; j--)
                {
                    house[i].HouseEmpty--;
                    house[i].HouseEmptyCount--;  //광고계약이 끝나지 않은 광고판 갯수를 감소시킨다.
                    emptyCount++;
                }
                //광고 종료대기중인 광고판의 갯수가 음수인 경우 0으로 설정
                if (house[i].HouseEmptyCount < 0)
                {
                    house[i].HouseEmptyCount = 0;
                }

                HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Empty").FindChild("HouseMinEmpty_Label").GetComponent<UILabel>().text = String.Format("{0}{1} {2}{3}{4}", "[", TextData[15], house[i].HouseEmpty, TextData[11], "]");
                if (emptyCount > 0)
                {
                    GameObject UpNumber = Instantiate(WorkMoneyUpObj, transform.position, Quaternion.identity) as GameObject;
                    UpNumber.transform.parent = HouseMini.transform.FindChild("HouseMini_" + i);
                    UpNumber.GetComponent<UILabel>().text = String.Format("[52FF00FF]{0} {1}{2}", TextData[916], emptyCount, TextData[11]);
                    UpNumber.transform.localScale = new Vector3(1f, 1f, 1f);
                    UpNumber.transform.localPosition = new Vector3(0f, 50f, 0f);
                    UpNumber.GetComponent<TweenPosition>().from = new Vector3(0f, 50f, 0f);
                    UpNumber.GetComponent<TweenPosition>().to = new Vector3(0f, 80f, 0f);
                }
                if (house[i].HouseEmpty == 0)
                {
                    HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Empty").gameObject.SetActive(false);
                }
            }

        }

        SaveData();
    }

    /* 국가관련 인포창(나라 패널) 2016 07 08. */
    public void CountryInfo_Panel(GameObject countryList)
    {

        if (!Country_Panel.activeSelf)
        {
            SoundEffect_Select(12);
            int CountryIN = Convert.ToInt32(countryList.transform.FindChild("CountryID_Label").GetComponent<UILabel>().text);
            Country_Panel.transform.FindChild("CountryID_Label").GetComponent<UILabel>().text = CountryIN.ToString();

            TimeScaleFactor = 0f;
            Country_Panel.SetActive(true);
            Country_Panel.GetComponent<TweenScale>().ResetToBeginning();
            Country_Panel.GetComponent<TweenScale>().Play(true);
            CountryInfo_Panel_Info(CountryIN, 1);
        }
        else if (Country_Panel.activeSelf)
        {
            /* 창닫는 SE */
            SoundEffect_Select(12);
            Country_Panel.SetActive(false);

            if (!Country_Panel.activeSelf)
            {
                TimeScaleFactor = 1f;
            }
        }
    }

}
