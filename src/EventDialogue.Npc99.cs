/*
 * Plays npc_99's event conversation one line at a time, with each call showing a single line of
 * dialogue. Each call first picks a scene number. A StoryModeNum of 1 or more wins; otherwise the
 * NPC's saved eventStep is used. The call then uses gameManager.DialogIndex to pick the line.
 * Ordinary steps set the speaker name and portrait, print one TextData entry, advance DialogIndex
 * and call Dialog_End. Scene 1 pauses at a choice and then continues through one of two runs,
 * starting at 15 or at 40. The bgm_on field links a scene's first step to its closing step. The
 * closing step ends the dialog and, outside replay, moves eventStep forward and saves.
 */
using UnityEngine;

public partial class EventDialogue
{
	/// <summary>
	/// Called repeatedly with the same gameManager. All progress lives in StoryModeNum,
	/// npc_99.eventStep, DialogIndex and bgm_on, so nothing is local between calls.
	/// </summary>
	public void Event_Dialog_Npc_99_Talk (GameManager gameManager)
	{
		int eStep = 0;
		// Replay has priority. For example, StoryModeNum 2 plays scene 2 even when eventStep is 1.
		// With StoryModeNum 0 or below, eventStep decides. A scene number other than 1 or 2
		// matches no case, and the call does nothing.
		if (gameManager.StoryModeNum >= 1) {
			eStep = gameManager.StoryModeNum;
		} else {
			eStep = gameManager.npc_99.eventStep; 
		}
		switch (eStep) {
		case 1:
			// DialogIndex is expected to be 1 when a scene starts. An index with no case, such as
			// 33 to 39, falls through silently and skips Dialog_End.
			switch (gameManager.DialogIndex) {
			case 1:
				// bgm_on records that this scene called BGM_Opt because BGM_Option was 0. The
				// closing case calls BGM_Opt again and clears the flag only when that flag is set.
				// When BGM_Option is not 0, the player's setting is left alone.
				if (gameManager.BGM_Option == 0) {
					bgm_on = 1;
					gameManager.BGM_Opt ();
				}
				gameManager.BGM_Select (6);
				// All four picture layers are zeroed before the new background and character are
				// drawn, so images from an earlier dialog do not show through.
				gameManager.Situation_BG.alpha = 0;
				gameManager.Character_Center.alpha = 0;
				gameManager.Character_Left.alpha = 0;
				gameManager.Character_Right.alpha = 0;
                // Slot 0 with "bg" sets the background and slot 1 with "center" sets the NPC
                // figure. Scene 2 step 27 later passes 0 as the last argument for the same center
                // slot.
                gameManager.Event_Dialog_Character (0, "Situation_Comp", "bg", 1);
				gameManager.Event_Dialog_Character (1, gameManager.npc_99.image_1, "center", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_99.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_99.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData[1329]);
				// Every ordinary step increments DialogIndex before Dialog_End, so the next call
				// handles the next line. Skipping the increment would repeat the same line.
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 2:
				// Player lines show gamedata.UserName inside a [969696]…[-] color tag. They pass
				// slot 0 and an empty image to Event_Dialog_Port, while NPC lines pass 1 and the
				// NPC portrait.
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData[1330]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 3:
				gameManager.DialogTalker_Text.text = gameManager.npc_99.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_99.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData[1331]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 4:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData[1332]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 5:
				gameManager.DialogTalker_Text.text = gameManager.npc_99.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_99.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData[1333]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 6:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData[1334]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 7:
				gameManager.DialogTalker_Text.text = gameManager.npc_99.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_99.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData[1335]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 8:
				gameManager.BGM_Select (4);
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData[1336]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 9:
				gameManager.BGM_Select (4);
				// Steps that do not set the talker keep the name and portrait from the previous
				// step. Reordering or removing cases therefore changes who appears to be speaking.
				gameManager.DialogPrint (gameManager.TextData[1337]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 10:
				gameManager.DialogPrint (gameManager.TextData[1338]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 11:
				gameManager.DialogPrint (gameManager.TextData[1339]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 12:
				gameManager.DialogPrint (gameManager.TextData[1340]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 13:
				gameManager.DialogPrint (gameManager.TextData[1341]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 14:
				gameManager.DialogPrint (gameManager.TextData[1342]);
				// The scene stops at the choice. eventSelect_1 and Dialog_Confirm2 both get 99,
				// and DialogIndex is not incremented, so DialogIndex stays 14 until it is changed
				// elsewhere. The two continuations start at cases 15 and 40.
				gameManager.npc_99.eventSelect_1 = 99;
				gameManager.Dialog_Confirm2(99);
				gameManager.Dialog_End ();
				break;
				//Select 발생.
			case 15:
				// The first branch runs from 15 through 31 and ends at 32. Its text entries
				// continue in order, from 1343 up to 1359.
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData[1343]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 16:
				gameManager.DialogTalker_Text.text = gameManager.npc_99.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_99.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData[1344]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 17:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData[1345]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 18:
				gameManager.DialogPrint (gameManager.TextData[1346]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 19:
				gameManager.DialogTalker_Text.text = gameManager.npc_99.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_99.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData[1347]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 20:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData[1348]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 21:
				gameManager.DialogPrint (gameManager.TextData[1349]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 22:
				gameManager.DialogPrint (gameManager.TextData[1350]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 23:
				gameManager.DialogTalker_Text.text = gameManager.npc_99.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_99.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData[1351]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 24:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData[1352]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 25:
				gameManager.DialogPrint (gameManager.TextData[1353]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 26:
				gameManager.DialogPrint (gameManager.TextData[1354]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 27:
				gameManager.DialogTalker_Text.text = gameManager.npc_99.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_99.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData[1355]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 28:
				gameManager.DialogPrint (gameManager.TextData[1356]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 29:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData[1357]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 30:
				gameManager.DialogPrint (gameManager.TextData[1358]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 31:
				gameManager.DialogPrint (gameManager.TextData[1359]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 32:
				// Closing step of the first branch. It undoes the music switch only if step 1 made
				// it, returns to BGM 1 and ends the dialog with Event_Dialog(0).
				if (bgm_on == 1) {
					gameManager.BGM_Opt ();
					bgm_on = 0;
				}
				gameManager.BGM_Select (1);
				gameManager.Event_Dialog (0);
				// Only normal play writes progress. A replay just resets StoryModeNum to 0, so the
				// next call reads eventStep again.
				if (gameManager.StoryModeNum == 0) {
					gameManager.npc_99.eventStep = 2;
					// Sets Company to 1 and Manager to 0. leftCompanyYear is Age plus 30, so a
					// player aged 25 gets 55.
					gameManager.gamedata.Company = 1;
					gameManager.gamedata.Manager = 0;
					gameManager.gamedata.leftCompanyYear = gameManager.gamedata.Age + 30;
					gameManager.SystemMessage (gameManager.TextData[1360]);
					gameManager.LeftCompany ();
					// SaveData comes after eventStep, the company fields and LeftCompany, so the
					// saved data includes all of those changes.
					gameManager.SaveData ();
				} else {
					gameManager.StoryModeNum = 0;
				}
				break;
			case 40:
				// The second branch runs from 40 to 44 and ends at 45, using text entries 1361 to
				// 1365.
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData[1361]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 41:
				gameManager.DialogTalker_Text.text = gameManager.npc_99.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_99.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData[1362]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 42:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData[1363]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 43:
				gameManager.DialogPrint (gameManager.TextData[1364]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 44:
				// The talker name is blanked for this line, and the portrait is left as the
				// previous step set it.
				gameManager.DialogTalker_Text.text = string.Empty;
				gameManager.DialogPrint (gameManager.TextData[1365]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 45:
				// Closing step of the second branch, with the same music and replay handling as
				// case 32.
				if (bgm_on == 1) {
					gameManager.BGM_Opt ();
					bgm_on = 0;
				}
				gameManager.BGM_Select (1);
				gameManager.Event_Dialog (0);
				if (gameManager.StoryModeNum == 0) {
					// Unlike case 32, this ending does not touch Company, Manager or
					// leftCompanyYear and does not call LeftCompany. It only activates
					// LeftCompany_BTN. Both endings set eventStep to 2, so scene 2 follows either
					// choice.
					gameManager.LeftCompany_BTN.SetActive (true);
					gameManager.npc_99.eventStep = 2;
					gameManager.SaveData ();
				} else {
					gameManager.StoryModeNum = 0;
				}
				break;
			}
			break;
		// Scene 2 has no choice point and runs straight from step 1 to step 28.
		case 2:
			switch (gameManager.DialogIndex) {
			case 1:
				if (gameManager.BGM_Option == 0) {
					bgm_on = 1;
					gameManager.BGM_Opt ();
				}
				gameManager.BGM_Select (6);
				gameManager.Situation_BG.alpha = 0;
				gameManager.Character_Center.alpha = 0;
				gameManager.Character_Left.alpha = 0;
				gameManager.Character_Right.alpha = 0;
				// Scene 2 starts on the office background with no character drawn. The speaker
				// name comes from TextData[1366] rather than npc_99.name until step 7.
				gameManager.Event_Dialog_Character (0, "Situation_Office", "bg", 1);
				gameManager.DialogTalker_Text.text = gameManager.TextData[1366];
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData[1367]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 2:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				// The portrait is not cleared here because step 1 already called Event_Dialog_Port
				// with slot 0 and an empty image.
				gameManager.DialogPrint (gameManager.TextData[1368]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 3:
				gameManager.DialogTalker_Text.text = gameManager.TextData[1366];
				gameManager.DialogPrint (gameManager.TextData[1369]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 4:
				gameManager.DialogPrint (gameManager.TextData[1370]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 5:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.DialogPrint (gameManager.TextData[1371]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 6:
				// The music switches to BGM 4 at this step, as it does at steps 8 and 9 of scene
				// 1.
				gameManager.BGM_Select (4);
				gameManager.DialogPrint (gameManager.TextData[1372]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 7:
				// The NPC figure first appears here. Center-slot alpha was zeroed at step 1, so
				// nothing was shown in that slot before this call.
				gameManager.Event_Dialog_Character (1, gameManager.npc_99.image_1, "center", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_99.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_99.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData[1373]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 8:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData[1374]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 9:
				gameManager.DialogPrint (gameManager.TextData[1375]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 10:
				gameManager.DialogTalker_Text.text = gameManager.npc_99.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_99.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData[1376]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 11:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData[1377]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 12:
				gameManager.DialogTalker_Text.text = gameManager.npc_99.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_99.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData[1378]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 13:
				gameManager.DialogPrint (gameManager.TextData[1379]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 14:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData[1380]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 15:
				gameManager.DialogTalker_Text.text = gameManager.npc_99.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_99.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData[1381]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 16:
				gameManager.DialogPrint (gameManager.TextData[1382]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 17:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData[1383]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 18:
				gameManager.DialogPrint (gameManager.TextData[1384]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 19:
				gameManager.DialogPrint (gameManager.TextData[1385]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 20:
				gameManager.DialogPrint (gameManager.TextData[1386]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 21:
				gameManager.DialogTalker_Text.text = gameManager.npc_99.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_99.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData[1387]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 22:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData[1388]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 23:
				gameManager.DialogTalker_Text.text = gameManager.npc_99.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_99.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData[1389]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 24:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData[1390]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 25:
				gameManager.DialogPrint (gameManager.TextData[1391]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 26:
				gameManager.DialogPrint (gameManager.TextData[1392]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 27:
				// The same center slot is called with 0 as the last argument just before the scene
				// closes.
				gameManager.Event_Dialog_Character (1, gameManager.npc_99.image_1, "center", 0);
				gameManager.DialogPrint (gameManager.TextData[1393]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 28:
				// Closing step of scene 2, with the same music restoration as the scene 1 endings.
				if (bgm_on == 1) {
					gameManager.BGM_Opt ();
					bgm_on = 0;
				}
				gameManager.BGM_Select (1);
				gameManager.Event_Dialog (0);
				if (gameManager.StoryModeNum == 0) {
					// Normal play moves eventStep to 3. This method has no case for 3, so later
					// calls without StoryModeNum do nothing here.
					gameManager.npc_99.eventStep = 3;
					gameManager.SaveData ();
				} else {
					gameManager.StoryModeNum = 0;
				}
				break;
			}
			break;
		}
	}
}
