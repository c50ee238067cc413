/*
 * Plays four scripted conversations for company 7, one line per call. The conversation is chosen
 * from StoryModeNum when it is 1 or more and from company[7].eventStep otherwise, and the line is
 * chosen from gameManager.DialogIndex. Each ordinary case sets the speaker name and portrait,
 * prints one TextData entry, increments DialogIndex and calls Dialog_End, so the next call with
 * the same step shows the following line. The first case of each conversation resets the stage,
 * background, characters and music, and may call BGM_Opt, recording that in the shared bgm_on
 * field so the closing case can make the matching call. The closing case selects music 1 and calls
 * Event_Dialog(0); in normal play it advances and saves the event step, and in replay it only
 * resets StoryModeNum, with step 4 splitting at a confirmation prompt into two endings numbered
 * from 40 and from 80.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class EventDialogue{

	/// <summary>
	/// Renders the line for the current step and DialogIndex. Neither switch has a default, so a
	/// step outside 1–4 or an index with no case returns without changing anything, including
	/// DialogIndex.
	/// </summary>
	public void Event_Dialog_Company_107_Talk(GameManager gameManager)
	{
		// Zero matches no case, so if StoryModeNum is 0 or less and eventStep is also 0, the call
		// does nothing.
		int stepCheck = 0;
		// A StoryModeNum of 1 or more replays that step regardless of saved progress; for example,
		// StoryModeNum 3 with eventStep 5 still plays step 3. Zero or a negative value falls back
		// to the saved step.
		if(gameManager.StoryModeNum >= 1)
		{
			stepCheck = gameManager.StoryModeNum;
		}
		else
		{
			// This saved step is what each normal-mode closing case advances: 1 to 2, 2 to 3, 3 to
			// 4, and 4 to 5 only on the ending that starts at index 40.
			stepCheck = gameManager.company[7].eventStep;
		}

		// Each step has its own inner switch on DialogIndex. Its TextData entries are consecutive,
		// so inserting a line means renumbering every later index in that block.
		switch(stepCheck)
		{
		// Step 1 features npc_5 and npc_12 with the player. Indices 1–21 print TextData 3573 +
		// DialogIndex; for example, index 10 prints 3583 and index 21 prints 3594.
		case 1:
			switch(gameManager.DialogIndex)
			{
			case 1:
				// BGM_Opt is called here only when BGM_Option is 0, and bgm_on = 1 records that so
				// the closing case makes the matching second call. When BGM_Option is nonzero,
				// neither call happens.
				if(gameManager.BGM_Option == 0){
					bgm_on = 1;
					gameManager.BGM_Opt ();
				}
				// Each step picks its own track (2 here, then 4, 2 and 3 in the later steps), and
				// every closing case switches back to track 1.
				gameManager.BGM_Select(2);
				// All four alpha values are zeroed before anything is drawn, so images left from
				// an earlier scene are hidden. The Event_Dialog_Character calls below then set the
				// background and the character for this line.
				gameManager.Situation_BG.alpha = 0f;
				gameManager.Character_Center.alpha = 0f;
				gameManager.Character_Left.alpha = 0f;
				gameManager.Character_Right.alpha = 0f;
				gameManager.Event_Dialog_Character(0, "Situation_Office_2","bg", 1);
				// npc_5 is placed on the right with image_2 and stays there for the rest of step
				// 1; the only later change adds npc_12 on the left.
				gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_2	, "right", 1);
				// NPC names are shown as stored and come with the NPC portrait (first argument 1).
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3574]);
				// The increment must come before Dialog_End so the next call reads the next case.
				// A case that skips it, like index 24 of step 4, leaves DialogIndex where it is.
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 2:
				// Player lines wrap gamedata.UserName in "[969696]" and "[-]" and call
				// Event_Dialog_Port with 0 and an empty string instead of 1 and a portrait. This
				// pattern repeats in every step.
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3575]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 3:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3576]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 4:
				// npc_12 enters on the left with image_3 while npc_5 stays on the right, so both
				// are on stage for the rest of step 1.
				gameManager.Event_Dialog_Character(1, gameManager.npc_12.image_3	, "left", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3577]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 5:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3578]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 6:
				// Only the text changes here, so the player stays the shown speaker with no
				// portrait, as set by index 5.
				gameManager.DialogPrint(gameManager.TextData[3579]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 7:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3580]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 8:
				// The talker is still npc_5 from index 7, so this prints a second npc_5 line in a
				// row.
				gameManager.DialogPrint(gameManager.TextData[3581]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 9:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3582]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 10:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3583]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 11:
				gameManager.DialogPrint(gameManager.TextData[3584]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 12:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3585]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 13:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3586]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 14:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3587]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 15:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3588]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 16:
				gameManager.DialogPrint(gameManager.TextData[3589]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 17:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3590]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 18:
				// Indices 18 and 19 continue the player's speech begun at index 17, since neither
				// changes the talker or portrait.
				gameManager.DialogPrint(gameManager.TextData[3591]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 19:
				gameManager.DialogPrint(gameManager.TextData[3592]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 20:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3593]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 21:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3594]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 22:
				// The closing case calls BGM_Opt again only if index 1 called it, then clears
				// bgm_on so a later event starts with it at 0.
				if(bgm_on == 1)
				{
					gameManager.BGM_Opt();
					bgm_on=0;
				}
				gameManager.BGM_Select(1);
				// Event_Dialog(0) runs in both normal and replay mode; only the progress update
				// below depends on StoryModeNum.
				gameManager.Event_Dialog(0);
				// In normal play (StoryModeNum 0), eventStep 2 makes the next normal call select
				// step 2, and SaveData persists it. In replay, StoryModeNum is set back to 0
				// instead, so saved progress is untouched and later calls read eventStep again.
				if(gameManager.StoryModeNum == 0)
				{
					gameManager.company[7].eventStep = 2;
					gameManager.SaveData();
				}
				else
				{
					gameManager.StoryModeNum = 0;
				}
				break;
			}
			break;
		// Step 2 opens with npc_3 at center, and npc_5 joins at index 6. Indices 1–18 print
		// TextData 3594 + DialogIndex; for example, index 18 prints 3612.
		case 2:
			switch(gameManager.DialogIndex)
			{
			case 1:
				if(gameManager.BGM_Option == 0){
					bgm_on = 1;
					gameManager.BGM_Opt ();
				}			
				// Step 2 uses track 4. The BGM_Option check and the bgm_on bookkeeping match step
				// 1.
				gameManager.BGM_Select(4);
				gameManager.Situation_BG.alpha = 0f;
				gameManager.Character_Center.alpha = 0f;
				gameManager.Character_Left.alpha = 0f;
				gameManager.Character_Right.alpha = 0f;
				gameManager.Event_Dialog_Character(0, "Situation_Office_2","bg", 1);
				// npc_3 is drawn at center with image_1 and first argument 1.
				gameManager.Event_Dialog_Character(1, gameManager.npc_3.image_1	, "center", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3595]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 2:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3596]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 3:
				// Index 3 keeps the player as speaker from index 2 and only prints new text.
				gameManager.DialogPrint(gameManager.TextData[3597]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 4:
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3598]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 5:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3599]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 6:
				// Staging change: npc_3's image is passed for center with a final argument of 0,
				// and then for left with 1, before npc_5 is added on the right. From here, npc_3
				// and npc_5 share the stage.
				gameManager.Event_Dialog_Character(1, gameManager.npc_3.image_1	, "center", 0);
				gameManager.Event_Dialog_Character(1, gameManager.npc_3.image_1	, "left", 1);
				gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_1	, "right", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3600]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 7:
				gameManager.DialogPrint(gameManager.TextData[3601]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 8:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3602]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 9:
				// npc_3 speaks again from the left position set at index 6; only the talker and
				// portrait change, not the staging.
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3603]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 10:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3604]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 11:
				// This continues npc_5's speech from index 10 without changing the talker.
				gameManager.DialogPrint(gameManager.TextData[3605]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 12:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3606]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 13:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3607]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 14:
				gameManager.DialogPrint(gameManager.TextData[3608]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 15:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3609]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 16:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3610]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 17:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3611]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 18:
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3612]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 19:
				if(bgm_on == 1)
				{
					gameManager.BGM_Opt();
					bgm_on=0;
				}
				// Unlike step 1's closing, this one also calls Event_Dialog_Port(0, string.Empty),
				// the same call player lines use, before the music and dialog calls.
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				if(gameManager.StoryModeNum == 0)
				{
					// In normal play, this saves step 3 as the next conversation; a replay only
					// resets StoryModeNum.
					gameManager.company[7].eventStep = 3;
					gameManager.SaveData();
				}
				else
				{
					gameManager.StoryModeNum = 0;
				}
				break;
			}
			break;
		// Step 3 has only the player and npc_27. Indices 1–40 print TextData 3612 + DialogIndex;
		// for example, index 1 prints 3613 and index 40 prints 3652.
		case 3:
			switch(gameManager.DialogIndex)
			{
			case 1:
				if(gameManager.BGM_Option == 0){
					bgm_on = 1;
					gameManager.BGM_Opt ();
				}			
				gameManager.BGM_Select(2);
				gameManager.Situation_BG.alpha = 0f;
				gameManager.Character_Center.alpha = 0f;
				gameManager.Character_Left.alpha = 0f;
				gameManager.Character_Right.alpha = 0f;
				gameManager.Event_Dialog_Character(0, "Situation_Office_2","bg", 1);
				// The player speaks first, while only the background is drawn. No character image
				// is set until index 2.
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3613]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 2:
				// npc_27 appears at center from index 2 onward. This call passes 2 as the first
				// argument where step 2 passed 1 for its center character.
				gameManager.Event_Dialog_Character(2, gameManager.npc_27.image_1	, "center", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3614]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 3:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3615]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 4:
				// Indices 4 to 6 are three player lines in a row, each only printing text under
				// the talker set at index 3.
				gameManager.DialogPrint(gameManager.TextData[3616]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 5:
				gameManager.DialogPrint(gameManager.TextData[3617]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 6:
				gameManager.DialogPrint(gameManager.TextData[3618]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 7:
				gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3619]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 8:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3620]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 9:
				gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3621]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 10:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3622]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 11:
				gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3623]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 12:
				gameManager.DialogPrint(gameManager.TextData[3624]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 13:
				gameManager.DialogPrint(gameManager.TextData[3625]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 14:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3626]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 15:
				gameManager.DialogPrint(gameManager.TextData[3627]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 16:
				gameManager.DialogPrint(gameManager.TextData[3628]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 17:
				gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3629]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 18:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3630]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 19:
				gameManager.DialogPrint(gameManager.TextData[3631]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 20:
				gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3632]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 21:
				gameManager.DialogPrint(gameManager.TextData[3633]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 22:
				gameManager.DialogPrint(gameManager.TextData[3634]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 23:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3635]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 24:
				gameManager.DialogPrint(gameManager.TextData[3636]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 25:
				gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3637]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 26:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3638]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 27:
				gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3639]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 28:
				gameManager.DialogPrint(gameManager.TextData[3640]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 29:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3641]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 30:
				gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3642]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 31:
				gameManager.DialogPrint(gameManager.TextData[3643]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 32:
				gameManager.DialogPrint(gameManager.TextData[3644]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 33:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3645]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 34:
				gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3646]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 35:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3647]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 36:
				gameManager.DialogPrint(gameManager.TextData[3648]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 37:
				gameManager.DialogPrint(gameManager.TextData[3649]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 38:
				// Indices 36 to 39 form a run of four consecutive player lines that starts at
				// index 35.
				gameManager.DialogPrint(gameManager.TextData[3650]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 39:
				gameManager.DialogPrint(gameManager.TextData[3651]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 40:
				gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3652]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 41:
				// Same closing pattern as steps 1 and 2: undo the BGM_Opt call if index 1 made it,
				// then restore track 1.
				if(bgm_on == 1)
				{
					gameManager.BGM_Opt();
					bgm_on=0;
				}
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				if(gameManager.StoryModeNum == 0)
				{
					// This closing saves two counters with one SaveData call: the company moves to
					// step 4 and npc_27.eventStep becomes 2. Neither changes during replay.
					gameManager.company[7].eventStep = 4;
					gameManager.npc_27.eventStep = 2;
					gameManager.SaveData();
				}
				else
				{
					gameManager.StoryModeNum = 0;
				}
				break;
			}
			break;
			
		// Step 4 has three index ranges: 1–24 lead to a prompt, 40–52 form one ending and 80–86
		// the other. TextData is 3652 + DialogIndex for 1–24, 3637 + DialogIndex for 40–51 (40
		// prints 3677), and 3609 + DialogIndex for 80–85 (80 prints 3689).
		case 4:
			switch(gameManager.DialogIndex)
			{
			case 1:
				if(gameManager.BGM_Option == 0){
					bgm_on = 1;
					gameManager.BGM_Opt ();
				}			
				// Step 4 uses track 3 for all three ranges, and both endings switch back to track
				// 1.
				gameManager.BGM_Select(3);
				gameManager.Situation_BG.alpha = 0f;
				gameManager.Character_Center.alpha = 0f;
				gameManager.Character_Left.alpha = 0f;
				gameManager.Character_Right.alpha = 0f;
				gameManager.Event_Dialog_Character(0, "Situation_Office_2","bg", 1);
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3653]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 2:
				gameManager.Event_Dialog_Character(2, gameManager.npc_27.image_1	, "center", 1);
				gameManager.DialogPrint(gameManager.TextData[3654]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 3:
				gameManager.DialogPrint(gameManager.TextData[3655]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 4:
				gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3656]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 5:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3657]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 6:
				gameManager.DialogPrint(gameManager.TextData[3658]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 7:
				gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3659]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 8:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3660]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 9:
				gameManager.DialogPrint(gameManager.TextData[3661]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 10:
				gameManager.DialogPrint(gameManager.TextData[3662]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 11:
				gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3663]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 12:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3664]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 13:
				gameManager.DialogPrint(gameManager.TextData[3665]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 14:
				gameManager.DialogPrint(gameManager.TextData[3666]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 15:
				gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3667]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 16:
				gameManager.DialogPrint(gameManager.TextData[3668]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 17:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3669]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 18:
				gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3670]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 19:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3671]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 20:
				gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3672]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 21:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3673]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 22:
				gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3674]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 23:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3675]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 24:
				gameManager.DialogPrint(gameManager.TextData[3676]);
				// Index 24 prints its line, sets npc_27.eventSelect_1 to 99 and calls
				// Dialog_Confirm2 with 27, but leaves DialogIndex at 24. No case in this method
				// moves it to 40 or 80, and calling again while it is 24 runs this case again.
				gameManager.npc_27.eventSelect_1 = 99;
				gameManager.Dialog_Confirm2(27);
				gameManager.Dialog_End ();
				break;
				
			// Indices 25–39 have no case in step 4, so this ending runs only when DialogIndex is
			// set to exactly 40. From there, each case increments through 51, and 52 closes.
			case 40:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3677]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 41:
				gameManager.DialogPrint(gameManager.TextData[3678]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 42:
				gameManager.DialogPrint(gameManager.TextData[3679]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 43:
				gameManager.DialogPrint(gameManager.TextData[3680]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 44:
				gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3681]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 45:
				gameManager.DialogPrint(gameManager.TextData[3682]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 46:
				// Player line inside the 40 ending; the following indices 47 to 49 keep the player
				// as speaker without resetting the talker.
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3683]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 47:
				gameManager.DialogPrint(gameManager.TextData[3684]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 48:
				gameManager.DialogPrint(gameManager.TextData[3685]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 49:
				gameManager.DialogPrint(gameManager.TextData[3686]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 50:
				gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3687]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 51:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3688]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 52:
				// The closing of the 40 ending undoes the BGM_Opt call recorded at index 1 and
				// restores track 1, as in the other steps.
				if(bgm_on == 1)
				{
					gameManager.BGM_Opt();
					bgm_on=0;
				}
				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				if(gameManager.StoryModeNum == 0)
				{
					// This ending moves the company to step 5, sets npc_27.feeling to 100 and
					// npc_27.eventStep to 3, then calls SaveData. PlayerPrefs.Save afterwards
					// writes Unity's stored preferences to disk.
					gameManager.company[7].eventStep = 5;
					gameManager.npc_27.feeling = 100;
					gameManager.npc_27.eventStep = 3;
					gameManager.SaveData();
					PlayerPrefs.Save();
				}
				else
				{
					// A replay of step 4 reaching this ending changes no feeling or step values;
					// it only clears StoryModeNum.
					gameManager.StoryModeNum = 0;
				}
				break;
				
			// Indices 53–79 have no case, so this second ending runs only when DialogIndex is set
			// to exactly 80. Indices 80–85 alternate between the player and npc_27, and 86 closes.
			case 80:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3689]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 81:
				gameManager.DialogPrint(gameManager.TextData[3690]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 82:
				gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3691]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 83:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3692]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 84:
				gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3693]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 85:
				gameManager.DialogTalker_Text.text = "[969696]" +gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3694]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				break;
			case 86:
				// The closing of the 80 ending uses the same bgm_on check and music reset as the
				// 40 ending.
				if(bgm_on == 1)
				{
					gameManager.BGM_Opt();
					bgm_on=0;
				}
				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				if(gameManager.StoryModeNum == 0)
				{
					// This ending only sets npc_27.feeling to -100 before saving.
					// company[7].eventStep stays at 4 and npc_27.eventStep is not touched, so the
					// next normal-mode call still selects step 4.
					gameManager.npc_27.feeling = -100;
					gameManager.SaveData();
					PlayerPrefs.Save();
				}
				else
				{
					// In replay, the feeling value is left unchanged, and StoryModeNum returns to
					// 0 as in every other closing case.
					gameManager.StoryModeNum = 0;
				}
				break;
			}
			break;
		}
	}
}
