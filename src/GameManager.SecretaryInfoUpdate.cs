/*
 * Fills the secretary information panel from one Npc. It runs in a fixed order: pick the sprite
 * atlas, fill the text labels and button captions, choose the portrait variant, then show or hide
 * the guide, hire, gem-open, head, dismissal and grade-up controls. Later steps can overwrite what
 * earlier ones set, so moving a block changes what the player sees. The method only ever shows
 * some objects, such as Head_Button, Hire_Button and the CharImage buttons. Their state from an
 * earlier call stays unless that branch resets it. It also writes to the Npc, since an unhired npc
 * has representNum forced to 1.
 */
using UnityEngine;
using Nas;
using System;
using UnityEngine.Purchasing;
using System.Xml.Serialization;
using MiniJSON;
using UnityEngine.Advertisements;

public partial class GameManager : Nas.EventHandler ,IStoreListener
{
	//_3v_ TIMECOST ADD SecretaryInfo_Panel UPDATE
	void SecretaryInfo_Update(Npc npc){

		// pickNum is the eventStep a character needs before the gem-open check further down
		// applies. It is chosen by portrait, so charFace_9 needs 7 and charFace_27 needs 3. For a
		// portrait not listed, pickNum stays 0, so the check passes for any eventStep of 0 or
		// more.
		int pickNum = 0;
		if(npc.imagePortrait == "charFace_1"){
			pickNum = 5;
		}
		if(npc.imagePortrait == "charFace_3"){
			pickNum = 6;
		}
		if(npc.imagePortrait == "charFace_4"){
			pickNum = 6;
		}
		if(npc.imagePortrait == "charFace_9"){
			pickNum = 7;
		}
		if(npc.imagePortrait == "charFace_12"){
			pickNum = 6;
		}
		if(npc.imagePortrait == "charFace_13"){
			pickNum = 6;
		}
		if(npc.imagePortrait == "charFace_5"){
			pickNum = 5;
		}
		if(npc.imagePortrait == "charFace_11"){
			pickNum = 4;
		}
		if(npc.imagePortrait == "charFace_96"){
			pickNum = 5;
		}
		if(npc.imagePortrait == "charFace_8"){
			pickNum = 5;
		}
		if(npc.imagePortrait == "charFace_23"){
			pickNum = 5;
		}
		if(npc.imagePortrait == "charFace_25"){
			pickNum = 5;
		}
		if(npc.imagePortrait == "charFace_27"){
			pickNum = 3;
		}
		if(npc.imagePortrait == "charFace_28"){
			pickNum = 5;
		}

		// The atlas is set before spriteName is assigned further down, because the sprite name is
		// looked up in whichever atlas is current. Portraits in neither list keep the atlas left
		// from the previous call.
		if(npc.imagePortrait == "charFace_1" || npc.imagePortrait == "charFace_3" || npc.imagePortrait == "charFace_4" || npc.imagePortrait == "charFace_9" || npc.imagePortrait == "charFace_12" || npc.imagePortrait == "charFace_13" || npc.imagePortrait == "charFace_11"|| npc.imagePortrait == "charFace_96"){
			SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().atlas = CharAtlas;
		}
		if(npc.imagePortrait == "charFace_5" || npc.imagePortrait == "charFace_8" || npc.imagePortrait == "charFace_23" || npc.imagePortrait == "charFace_25" || npc.imagePortrait == "charFace_27" || npc.imagePortrait == "charFace_28"){
			SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().atlas = CharAtlas_2;
		}
		//_05_ CHANGE CHARIMAGE ECHI
		if(npc.imagePortrait == "charFace_1"){
			// charFace_1 splits its variants across both atlases: variants 1 and 2 use CharAtlas
			// and variants 3 and 4 use CharAtlas_2.
			if(npc.representNum == 1 || npc.representNum == 2){
				SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().atlas = CharAtlas;
			}
			if(npc.representNum == 3 || npc.representNum == 4){
				SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().atlas = CharAtlas_2;
			}
			// An unhired charFace_1 is forced back to CharAtlas, which matches representNum being
			// reset to 1 for unhired npcs further down.
			if(npc.secretary == 0){
				SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().atlas = CharAtlas;
			}
		}
		//_05_ CHANGE CHARIMAGE ECHI

		//캐릭터 이름 표시하기
		SecretaryInfo_Panel.transform.FindChild("SecretaryName_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}", npc.nickname_1, "-", npc.name);
		//표시줄 name
		SecretaryInfo_Panel.transform.FindChild("Work_Label").GetComponent<UILabel>().text = string.Format("{0}{1} {2} {3}{4:F2}{5}{6}", TextData[279], " :", npc.workDesc, "(", npc.workTime, TextData[280], ")");
		SecretaryInfo_Panel.transform.FindChild("Grade_Label").GetComponent<UILabel>().text = string.Format("{0}{1} {2} {3}", TextData[281], " :", npc.Grade, TextData[282]);
		// npc.houseId must be a valid index into house, or this lookup fails before the rest of
		// the panel is filled.
		SecretaryInfo_Panel.transform.FindChild("House_Label").GetComponent<UILabel>().text = string.Format("{0}{1} {2}", TextData[283], " :", house[npc.houseId].Name);
		SecretaryInfo_Panel.transform.FindChild("HouseMaxPlus_Label").GetComponent<UILabel>().text = string.Format("{0}{1} {2}{3}", TextData[284], " :", npc.houseNumPlus, TextData[11]);
		SecretaryInfo_Panel.transform.FindChild("TradeTimeReduce_Label").GetComponent<UILabel>().text = string.Format("{0}{1} {2}{3}", TextData[286], " :", npc.TradeTimeReduce, "%");
		// The pay shown is monthPay times 12, so a monthPay of 500 is passed to moneyPrintString
		// as 6000. The Hire_Button caption below uses the same figure.
		SecretaryInfo_Panel.transform.FindChild("Pay_Label").GetComponent<UILabel>().text = string.Format("{0}{1} {2} {3}", TextData[287], " :", TextData[4], moneyPrintString(npc.monthPay * 12));
		SecretaryInfo_Panel.transform.FindChild("DescLabel").GetComponent<UILabel>().text = string.Format("{0}", npc.desc);
		//_3v_ TIMECOST ADD SecretaryInfo_Panel UPDATE

		//버튼 돈표기하기
		SecretaryInfo_Panel.transform.FindChild("Hire_Button").FindChild("SecrePayLabel").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(npc.monthPay * 12));
		SecretaryInfo_Panel.transform.FindChild("Hire_Button").FindChild("GuideSecreLabel").GetComponent<UILabel>().text = string.Format("{0}", TextData[291]);//Hire_Button Name
		SecretaryInfo_Panel.transform.FindChild("Head_Button").FindChild("Head_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[292]);//Head_Button Name
		SecretaryInfo_Panel.transform.FindChild("AlreadyHead_Button").FindChild("Head_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[293]);//Head_Button Name
		SecretaryInfo_Panel.transform.FindChild("Dismissal_Button").FindChild("Dismissal_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[294]);//Dismissal_Button Name

		SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").GetComponent<UILabel>().text = string.Format("{0}", TextData[295]);
		SecretaryInfo_Panel.transform.FindChild("Fail_Button").FindChild("GuideSecreLabel").GetComponent<UILabel>().text = string.Format("{0}", TextData[296]);
		SecretaryInfo_Panel.transform.FindChild("Fail_Button").FindChild("SecrePayLabel").GetComponent<UILabel>().text = string.Format("{0}", TextData[4520]);

		SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").FindChild("GuideSecreLabel").GetComponent<UILabel>().text = string.Format("{0}", TextData[291]);
		SecretaryInfo_Panel.transform.FindChild("GradeUp_Button").FindChild("Guide_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[297]);//GradeUp_Button Name

		//대표 캐릭터 피날레 외 처리
		if(npc.imagePortrait == "charFace_23" || npc.imagePortrait == "charFace_25" || npc.imagePortrait == "charFace_27" || npc.imagePortrait == "charFace_28"){
			// The house line is hidden for charFace_23, 25, 27 and 28, and shown again for every
			// other portrait, so it does not carry over from a previous npc.
			SecretaryInfo_Panel.transform.FindChild("House_Label").gameObject.SetActive (false);
		}else{
			SecretaryInfo_Panel.transform.FindChild("House_Label").gameObject.SetActive (true);
		}

		//_05_ ECHI CHANGE CHARIMAGE
		SecretaryInfo_Panel.transform.FindChild("CharImage_Button_1").GetComponent<UIButton>().defaultColor = new Color(1,1,1);
		// All four variant buttons get the plain white default first, so only the selected variant
		// ends up dimmed to 0.7 grey below.
		SecretaryInfo_Panel.transform.FindChild("CharImage_Button_2").GetComponent<UIButton>().defaultColor = new Color(1,1,1);
		SecretaryInfo_Panel.transform.FindChild("CharImage_Button_3").GetComponent<UIButton>().defaultColor = new Color(1,1,1);
		SecretaryInfo_Panel.transform.FindChild("CharImage_Button_4").GetComponent<UIButton>().defaultColor = new Color(1,1,1);

		// This assigns to the npc itself, not only to the panel, so an unhired character always
		// shows and keeps its first variant.
		if(npc.secretary == 0){
			npc.representNum = 1;
			SecretaryInfo_Panel.transform.FindChild("ImageNum_Label").GetComponent<UILabel>().text = string.Format("{0}",1);
		}
		// Each variant swaps both the sprite and the nickname in the title, overwriting the name
		// written earlier. A representNum outside 1 to 4 leaves the sprite unchanged and the title
		// with nickname_1.
		if(npc.representNum == 1){
			SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().spriteName = npc.image_1;
			SecretaryInfo_Panel.transform.FindChild("SecretaryName_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}", npc.nickname_1, "-", npc.name);
			SecretaryInfo_Panel.transform.FindChild("CharImage_Button_1").GetComponent<UIButton>().defaultColor = new Color(0.7f,0.7f,0.7f);
		}
		if(npc.representNum == 2){
			SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().spriteName = npc.image_2;
			SecretaryInfo_Panel.transform.FindChild("SecretaryName_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}", npc.nickname_2, "-", npc.name);
			SecretaryInfo_Panel.transform.FindChild("CharImage_Button_2").GetComponent<UIButton>().defaultColor = new Color(0.7f,0.7f,0.7f);
		}
		if(npc.representNum == 3){
			SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().spriteName = npc.image_3;
			SecretaryInfo_Panel.transform.FindChild("SecretaryName_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}", npc.nickname_3, "-", npc.name);
			SecretaryInfo_Panel.transform.FindChild("CharImage_Button_3").GetComponent<UIButton>().defaultColor = new Color(0.7f,0.7f,0.7f);
		}
		if(npc.representNum == 4){
			SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().spriteName = npc.image_4;
			SecretaryInfo_Panel.transform.FindChild("SecretaryName_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}", npc.nickname_4, "-", npc.name);
			SecretaryInfo_Panel.transform.FindChild("CharImage_Button_4").GetComponent<UIButton>().defaultColor = new Color(0.7f,0.7f,0.7f);
		}
		//_05_ ECHI CHANGE CHARIMAGE

		//캐릭터 등장 가능 여부
		if(npc.feeling == -100){
			// A feeling of exactly -100 takes priority over the hired check: the guide text is
			// hidden and Fail_Button shown instead.
			SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(false);
			SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(true);
		}
		else if(npc.secretary != 1){
			// For a character not yet hired, the guide label tells the player whether the required
			// house is owned.
			SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
			SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
			// When no house of npc.houseId is owned (Num of 0 or less), the label turns red
			// through NGUI's [FF0000] colour tag and names the house. This happens only for
			// houseIds 1, 3, 4, 9, 12 and 13. Other ids keep the TextData[295] text set earlier.
			if(house[npc.houseId].Num <= 0){
				if(npc.houseId == 1 || npc.houseId == 4 || npc.houseId == 9 || npc.houseId == 12 || npc.houseId == 13){
					SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").GetComponent<UILabel>().text = string.Format("[FF0000]{0} {1}\n{2}", house[npc.houseId].Name, TextData[288], TextData[289]);
				}
				if(npc.houseId == 3){
					SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").GetComponent<UILabel>().text = string.Format("[FF0000]{0} {1}\n{2}", house[npc.houseId].Name, TextData[288], TextData[289]);
				}
			}else{
				SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").GetComponent<UILabel>().text = string.Format("{0}", TextData[290]);
			}
		}

		//_05_ ECHI GEM OPEN
		if(npc.eventStep >= pickNum && npc.GemOpen_1 == 0 && npc.secretary != 1){
			// This step does not test feeling, so it can hide the guide label after the checks
			// above. Once eventStep reaches pickNum and GemOpen_1 is 0, Hire_Button is replaced by
			// GemOpen_Button. That button shows Price_1 with the TextData[8] suffix, and its price
			// label and gem image are shifted down by 10.
			SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(false);
			SecretaryInfo_Panel.transform.FindChild("Hire_Button").gameObject.SetActive(false);
			SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").gameObject.SetActive(true);
			SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").FindChild("GuideSecreLabel").GetComponent<UILabel>().text = TextData[291];
			SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").FindChild("SecrePayLabel").GetComponent<UILabel>().text = string.Format("{0} {1}", npc.Price_1, TextData[8]);
			SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").FindChild("SecrePayLabel").transform.localPosition = new Vector3(0,-10,0);
			SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").FindChild("Gem_Image").transform.localPosition = new Vector3(-13,-10,0);
		}else if(npc.eventStep >= pickNum && npc.GemOpen_1 == 1 && npc.secretary != 1){
			SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(false);
			SecretaryInfo_Panel.transform.FindChild("Hire_Button").gameObject.SetActive(true);
			SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").gameObject.SetActive(false);
		}
		//_05_ ECHI GEM OPEN

		//캐릭터 고용 유무
		if(npc.secretary == 1){
			//본사 관리자 처리
			if(gamedata.Manager == npc.houseId && gamedata.Manager != 12){
				//_3v_ 2.0.7 TESP ADD ADMIN
				SecretaryInfo_Panel.transform.FindChild("AlreadyHead_Button").gameObject.SetActive(true);
			}else{
				// gamedata.Manager is compared both with houseIds and with portrait numbers. A
				// Manager equal to npc.houseId marks this character as already head, except for
				// 12. For example, a Manager of 12 with npc houseId 12 skips the first branch and
				// reaches the charFace_12 test below, which shows AlreadyHead_Button.
				SecretaryInfo_Panel.transform.FindChild("Head_Button").gameObject.SetActive(true);
				// A Manager of 11 counts as already held by the npc whose houseId is 6.
				if((gamedata.Manager == 11 && npc.houseId == 6)){
					SecretaryInfo_Panel.transform.FindChild("AlreadyHead_Button").gameObject.SetActive(true);
					SecretaryInfo_Panel.transform.FindChild("Head_Button").gameObject.SetActive(false);
				}else{
					SecretaryInfo_Panel.transform.FindChild("Head_Button").gameObject.SetActive(true);
				}
				// Manager 96 is matched by portrait rather than houseId, and so is Manager 12 in
				// the nested test below.
				if(gamedata.Manager == 96 && npc.imagePortrait == "charFace_96"){
					//_3v_ 2.0.7 TESP ADD ADMIN
					SecretaryInfo_Panel.transform.FindChild("AlreadyHead_Button").gameObject.SetActive(true);
					SecretaryInfo_Panel.transform.FindChild("Head_Button").gameObject.SetActive(false);
				}else if(!(gamedata.Manager == 11 && npc.houseId == 6)){
					SecretaryInfo_Panel.transform.FindChild("Head_Button").gameObject.SetActive(true);
					if(gamedata.Manager == 12 && npc.imagePortrait == "charFace_12"){
						SecretaryInfo_Panel.transform.FindChild("AlreadyHead_Button").gameObject.SetActive(true);
						SecretaryInfo_Panel.transform.FindChild("Head_Button").gameObject.SetActive(false);
					}else{
						SecretaryInfo_Panel.transform.FindChild("Head_Button").gameObject.SetActive(true);
					}
				}
			}
			// These portrait checks run after the branches above, whichever was taken. A matching
			// Manager of 23, 25, 27 or 28 therefore always ends with AlreadyHead_Button shown and
			// Head_Button hidden.
			if(gamedata.Manager == 23 && npc.imagePortrait == "charFace_23"){
				SecretaryInfo_Panel.transform.FindChild("AlreadyHead_Button").gameObject.SetActive(true);
				SecretaryInfo_Panel.transform.FindChild("Head_Button").gameObject.SetActive(false);
			}
			if(gamedata.Manager == 25 && npc.imagePortrait == "charFace_25"){
				SecretaryInfo_Panel.transform.FindChild("AlreadyHead_Button").gameObject.SetActive(true);
				SecretaryInfo_Panel.transform.FindChild("Head_Button").gameObject.SetActive(false);
			}
			if(gamedata.Manager == 27 && npc.imagePortrait == "charFace_27"){
				SecretaryInfo_Panel.transform.FindChild("AlreadyHead_Button").gameObject.SetActive(true);
				SecretaryInfo_Panel.transform.FindChild("Head_Button").gameObject.SetActive(false);
			}
			if(gamedata.Manager == 28 && npc.imagePortrait == "charFace_28"){
				SecretaryInfo_Panel.transform.FindChild("AlreadyHead_Button").gameObject.SetActive(true);
				SecretaryInfo_Panel.transform.FindChild("Head_Button").gameObject.SetActive(false);
			}
			// Only hired characters get the dismissal button. The guide text is hidden because it
			// only applies before hiring.
			SecretaryInfo_Panel.transform.FindChild("Dismissal_Button").gameObject.SetActive(true);
			SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(false);
			//_05_ ECHI CHANGE CHARIMAGE
			for(int i = 1; i <= npc.representMax; i++){
				// Variant buttons are shown from 1 up to representMax, so a character with
				// representMax 2 exposes only CharImage_Button_1 and CharImage_Button_2.
				SecretaryInfo_Panel.transform.FindChild("CharImage_Button_" + i).gameObject.SetActive(true);
			}
			SecretaryInfo_Panel.transform.FindChild("GradeUp_Button").gameObject.SetActive(true);
			// The grade-up cost grows by 10 per grade: Grade 3 gives (3 + 1) * 10 = 40. It is
			// written both with the TextData[8] suffix and as a bare number.
			SecretaryInfo_Panel.transform.FindChild("GradeUp_Button").FindChild("UpGem_Label").GetComponent<UILabel>().text = string.Format("{0}{1}", (npc.Grade + 1) * 10, TextData[8]);
			SecretaryInfo_Panel.transform.FindChild("GradeUp_Button").FindChild("UpGemNum_Label").GetComponent<UILabel>().text = string.Format("{0}", (npc.Grade + 1) * 10);
		}
		//_05_ ECHI CHANGE CHARIMAGE

		SecretaryInfo_Panel.transform.FindChild("Special_Label_96").GetComponent<UILabel>().text = string.Format("{0}", TextData[4521]);//Special_Label_96 Name
		// Both special captions are refreshed on every call, whether or not the labels end up
		// visible.
		SecretaryInfo_Panel.transform.FindChild("Special_Label_5").GetComponent<UILabel>().text = string.Format("{0}", TextData[4522]);//Special_Label_5 Name

		// Special_Label_5 shows only for charFace_5 with GemOpen_2 of 1, and is hidden for every
		// other case so it does not carry over between npcs.
		if(npc.imagePortrait == "charFace_5" && npc.GemOpen_2 == 1){
			SecretaryInfo_Panel.transform.FindChild("Special_Label_5").gameObject.SetActive (true);
		}else{
			SecretaryInfo_Panel.transform.FindChild("Special_Label_5").gameObject.SetActive (false);
		}
		// Special_Label_96 is shared by charFace_96 and charFace_8. Either portrait with GemOpen_2
		// of 1 shows it, and every other case hides it.
		if(npc.imagePortrait == "charFace_96" && npc.GemOpen_2 == 1){
			SecretaryInfo_Panel.transform.FindChild("Special_Label_96").gameObject.SetActive (true);
		}else if(npc.imagePortrait == "charFace_8" && npc.GemOpen_2 == 1){
			SecretaryInfo_Panel.transform.FindChild("Special_Label_96").gameObject.SetActive (true);
		}else{
			SecretaryInfo_Panel.transform.FindChild("Special_Label_96").gameObject.SetActive (false);
		}
	}
}
