/*
 * Closes whichever open panel comes first in a fixed check order when the back action fires, and
 * asks Confirm_Btn2 with argument 1 if none is open. IdStop mutes the music, zeroes
 * TimeScaleFactor and shows the stop panel, after which GameBack returns without doing anything.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SocialPlatforms;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Security;
using System;

/// <summary>
/// 안드로이드 게임매니저
/// </summary>

public partial class GameManager : Nas.EventHandler, IStoreListener
{
	/// <summary>
	/// 게임백
	/// </summary>
	public void GameBack()
	{
		// This check runs first, so the back action cannot dismiss the stop panel that IdStop
		// shows.
		if(IdStop_Panel.activeSelf)//예외처리
		{
			return;
		}
		// Only the first matching branch runs per call, so when several panels are open the one
		// checked earlier closes first. Some checks use activeSelf, which ignores inactive
		// parents, and others use activeInHierarchy.
		if (House_Panel.activeInHierarchy)//하우스 닫힘
		{
			HousePurchase(House_Panel);
			return;
		}
		else if (ConfirmBtn3_Panel.activeSelf)//3페이지닫힘
		{
			ConfirmBTN3_CancelBtn();
			return;
		}
		else if (GameGuide_Panel.activeSelf)//게임가이드닫힘
		{
			GameGuidePanel();
			return;
		}
		else if (ConfirmBtn2_Panel.activeInHierarchy)//2버튼닫힘
		{
			ConfirmBTN2_CancelBtn();
			return;
		}
		else if (ServerSave_Panel.activeInHierarchy)//서버세이브닫힘
		{
			ServerSave_Panel_Open();
			return;
		}
		else if (Option_Panel.activeInHierarchy)//옵션닫힘
		{
			OptionPanel();
			return;
		}
		else if (SecretaryUpConfirmObj.activeInHierarchy)//비서승진누르기  
		{
			SecretaryUpConfirmObj.SetActive(false);
			return;
		}
		else if (Event_Panel.activeInHierarchy)//이벤트 패널
		{
			EventPopUp(0, house[1]);
			return;
		}
		else if (HouseEvent_Panel.activeInHierarchy)//집가격 이벤트
		{
			HousePriceEvent();
			return;
		}
		else if (SecretaryInfo_Panel.activeInHierarchy)//비서 정보 패널
		{
			SecretaryInfo(House_Panel);
			return;
		}
		else if (SecretaryArrange_Panel.activeSelf)//비서배치하기
		{
			SecretaryArrange_Open();
			return;
		}
		else if (GemShop_Panel.activeInHierarchy)//젬 상점
		{
			GemShop();
			return;
		}
		else if (LoanPayBack_Panel.activeInHierarchy)//대출상환
		{
			LoanPayBackPanel();
			return;
		}
		else if (CompanyMA_Panel.activeInHierarchy && CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("Close_Btn").gameObject.activeSelf)
		{
			Company_MA_Progress_Close(CompanyMA_Panel);
			return;
		}
		else if (Company_Panel.activeInHierarchy)
		{
			CompanyInfo_Panel(Company_Panel);
			return;
		}
		else if (Union_Panel.activeInHierarchy) // 노조 팝업
		{
			Union_PopUp();
		}
		else if (Country_Panel.activeInHierarchy)
		{
			CountryInfo_Panel(Country_Panel);
			return;
		}
		else if (Tab1_Panel.activeInHierarchy || Tab2_Panel.activeSelf || ItemTab2_Panel.activeSelf || ItemTab3_Panel.activeSelf || ItemTab4_Panel.activeSelf || Tab3_Panel.activeInHierarchy || Tab4_Panel.activeInHierarchy || Tab5_Panel.activeSelf || CompanyTab_Panel.activeSelf || CountrySubTabList.activeSelf)
		{
			TabClose();
			return;
		}
		else if (GradeDesc_Panel.activeSelf)
		{
			TabClose();
			return;
		}
		else
		{
			// Reached only when no listed panel is active; it makes the same call as GameOverBtn.
			Confirm_Btn2(1);
			return;
		}
	}
	public void GameOverBtn()
	{
		Confirm_Btn2(1);
	}

	/// <summary>
	/// 아이디차단체크
	/// </summary>
	public void IdStop()
	{
		BGM.mute = true;
		TimeScaleFactor = 0f;
		IdStop_Panel.SetActive(true);
	}
}
