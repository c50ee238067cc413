/*
 * Plays the multi-chapter scripted conversation with npc_13, showing one line of dialogue per
 * call. The chapter comes from StoryModeNum when it is 1 or more (replay), and otherwise from the
 * saved npc_13.eventStep. The line within the chapter comes from gameManager.DialogIndex. Each
 * ordinary step sets the speaker label and portrait, prints one TextData entry, advances
 * DialogIndex and calls Dialog_End. The last step of a chapter restores the music and closes the
 * dialog. In normal play it then advances eventStep and saves; in replay it only clears
 * StoryModeNum. One chapter has a two-way choice that sets npc_13.feeling to +100 or -100.
 */
using UnityEngine;

public partial class EventDialogue : MonoBehaviour
{
	/// <summary>
	/// Each call handles exactly one step, so the caller is expected to call this again after each
	/// line (for example on every advance). The state that carries the scene forward is DialogIndex
	/// on gameManager and the bgm_on field on this component, not locals.
	/// </summary>
	public void Event_Dialog_Npc_13_Talk(GameManager gameManager)
	{
		// Stays 0 only if the branch below picks up a 0 eventStep. Chapter 0 has no case, so in
		// that case the call does nothing at all.
		int EventStep = 0;
		// Replay takes priority: any StoryModeNum of 1 or more selects that chapter directly and
		// ignores saved progress. A value of 0 or below falls back to eventStep.
		if (gameManager.StoryModeNum >= 1)
		{
			EventStep = gameManager.StoryModeNum;
		}
		else
		{
			EventStep = gameManager.npc_13.eventStep;
		}

		// Only chapters 1 through 5 are handled. Chapter 5 ends by setting eventStep to 6, which
		// has no case, so later calls in normal play fall through without effect.
		switch (EventStep)
		{
		case 1 : // case 1-1 : 전단지 뿌리기
			// Lines are numbered from 1. Chapter 1 runs cases 1 to 19 and then closes at 20; an
			// index with no matching case produces no output and does not advance.
			switch(gameManager.DialogIndex)
			{
			case 1 :
				// When BGM_Option is 0, BGM_Opt is called once here and bgm_on is set to 1 to
				// record it. The closing case calls BGM_Opt again only when bgm_on is 1, so the
				// two calls pair up and the player's option is put back afterwards.
				if (gameManager.BGM_Option == 0) {
					bgm_on = 1;
					gameManager.BGM_Opt();
				}
				// Each chapter picks its own track on entry (2, 3, 4, 6 and 2 for chapters 1 to
				// 5), and every closing case switches back to track 1.
				gameManager.BGM_Select(2);
				
				// The background and all three character slots are zeroed first so nothing shown
				// by an earlier scene stays visible when this chapter opens.
				gameManager.Situation_BG.alpha = 0;
				gameManager.Character_Center.alpha = 0;
				gameManager.Character_Left.alpha = 0;
				gameManager.Character_Right.alpha = 0;
				gameManager.Event_Dialog_Character(0, "Situation_Enter", "bg", 1);
				// Player lines always use the user name wrapped in the same bracket tag pair.
				// Other speakers use npc_13.name or TextData[4320] as plain text, so the tag is
				// how the player's label differs.
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				// Player lines pass 0 and an empty name here, while lines from others pass 1 with
				// a portrait name, so the portrait follows the speaker.
				gameManager.Event_Dialog_Port(0, string.Empty);
				// Text ids run consecutively with the index: in this chapter id = 2604 +
				// DialogIndex, so index 1 prints 2605 and index 19 prints 2623.
				gameManager.DialogPrint(gameManager.TextData[2605]);
				// The index is advanced before Dialog_End so that the next call lands on the
				// following case. Leaving it out would repeat the same line forever.
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 2 :
				// Steps that only print reuse whatever speaker label and portrait the previous
				// step left, so removing a speaker-setting step changes who appears to say every
				// following line.
				gameManager.DialogPrint(gameManager.TextData[2606]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 3 :
				gameManager.DialogPrint(gameManager.TextData[2607]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 4 :
				// The "char_95" figure and its "charFace_95" portrait come paired with
				// TextData[4320] as the talker name each time that speaker appears in this method.
				gameManager.Event_Dialog_Character(2, "char_95", "center", 1);
				// TextData[4320] serves as that speaker's display name, unlike npc_13 whose name
				// comes from the npc_13 object.
				gameManager.DialogTalker_Text.text = gameManager.TextData[4320];
				gameManager.Event_Dialog_Port(1, "charFace_95");
				gameManager.DialogPrint(gameManager.TextData[2608]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 5 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2609]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 6 :
				gameManager.DialogPrint(gameManager.TextData[2610]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 7 :
				gameManager.DialogPrint(gameManager.TextData[2611]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 8 :
				gameManager.DialogTalker_Text.text = gameManager.TextData[4320];
				gameManager.Event_Dialog_Port(1, "charFace_95");
				gameManager.DialogPrint(gameManager.TextData[2612]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 9 :
				gameManager.DialogPrint(gameManager.TextData[2613]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 10 :
				// The npc figure first appears here in the centre slot, taken from npc_13.image_1
				// rather than a fixed string as with "char_95".
				gameManager.Event_Dialog_Character(1, gameManager.npc_13.image_1, "center", 1);
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2614]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 11 :
				gameManager.DialogPrint(gameManager.TextData[2615]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 12 :
				// npc_13 lines pair npc_13.name with npc_13.imagePortrait each time in this
				// method.
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2616]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 13 :
				// The centre npc figure is cleared with a final 0 and then the npc and "char_95"
				// are placed left and right with 1. The order matters: placing first and then
				// clearing the centre would leave a different layout.
				gameManager.Event_Dialog_Character(1, gameManager.npc_13.image_1, "center", 0);
				gameManager.Event_Dialog_Character(1, gameManager.npc_13.image_1, "left", 1);
				gameManager.Event_Dialog_Character(2, "char_95", "right", 1);
				gameManager.DialogTalker_Text.text = gameManager.TextData[4320];
				gameManager.Event_Dialog_Port(1, "charFace_95");
				gameManager.DialogPrint(gameManager.TextData[2617]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 14 :
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2618]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 15 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2619]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 16 :
				gameManager.DialogPrint(gameManager.TextData[2620]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 17 :
				gameManager.DialogTalker_Text.text = gameManager.TextData[4320];
				gameManager.Event_Dialog_Port(1, "charFace_95");
				gameManager.DialogPrint(gameManager.TextData[2621]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 18 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2622]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 19 :
				gameManager.DialogPrint(gameManager.TextData[2623]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 20 :
				// Only undoes the toggle made in case 1, and resets bgm_on so a later chapter
				// starts from a clean flag.
				if (bgm_on == 1) {
					gameManager.BGM_Opt();
					bgm_on = 0;
				}
				gameManager.BGM_Select(1);
				// The closing step calls Event_Dialog(0) instead of Dialog_End and does not
				// increment DialogIndex.
				gameManager.Event_Dialog(0);
				// StoryModeNum of 0 means normal play: progress moves to chapter 2 and is saved
				// right after, so the saved data includes the new step. In replay, only
				// StoryModeNum is cleared; eventStep and the save are left alone, so replaying
				// never changes progress.
				if (gameManager.StoryModeNum == 0) {
					gameManager.npc_13.eventStep = 2;
					gameManager.SaveData();
				} else {
					gameManager.StoryModeNum = 0;
				}
				break;
			}
			break;
		case 2 : // case 1-2 : 명함 제작
			switch(gameManager.DialogIndex)
			{
			// Chapter 2 follows the same layout as chapter 1: text id = 2623 + DialogIndex over
			// cases 1 to 19 (2624 to 2642), closing at 20.
			case 1 :
				if (gameManager.BGM_Option == 0) {
					bgm_on = 1;
					gameManager.BGM_Opt();
				}
				gameManager.BGM_Select(3);

				gameManager.Situation_BG.alpha = 0;
				gameManager.Character_Center.alpha = 0;
				gameManager.Character_Left.alpha = 0;
				gameManager.Character_Right.alpha = 0;
				// This chapter opens with the npc already centred and no background set, since all
				// four layers were just zeroed above.
				gameManager.Event_Dialog_Character(1, gameManager.npc_13.image_1, "center", 1);
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2624]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 2 :
				gameManager.DialogPrint(gameManager.TextData[2625]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 3 :
				gameManager.DialogPrint(gameManager.TextData[2626]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 4 :
				// From here the chapter alternates npc_13 and player lines. Each switch sets both
				// the label and the portrait, so they never get out of step.
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2627]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 5 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2628]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 6 :
				gameManager.DialogPrint(gameManager.TextData[2629]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 7 :
				gameManager.DialogPrint(gameManager.TextData[2630]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 8 :
				gameManager.DialogPrint(gameManager.TextData[2631]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 9 :
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2632]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 10 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2633]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 11 :
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2634]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 12 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2635]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 13 :
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2636]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 14 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2637]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 15 :
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2638]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 16 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2639]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 17 :
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2640]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 18 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2641]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 19 :
				gameManager.DialogPrint(gameManager.TextData[2642]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 20 :
				if (bgm_on == 1) {
					gameManager.BGM_Opt();
					bgm_on = 0;
				}
				gameManager.BGM_Select(1);
				// Same closing pattern as chapter 1, but normal play advances eventStep to 3.
				gameManager.Event_Dialog(0);
				if (gameManager.StoryModeNum == 0) {
					gameManager.npc_13.eventStep = 3;
					gameManager.SaveData();
				} else {
					gameManager.StoryModeNum = 0;
				}
				break;
			}
			break;
		case 3 : // case 1-3 : 유세 Top5
			switch(gameManager.DialogIndex)
			{
			// Chapter 3 prints ids 2643 to 2661 for cases 1 to 19 (id = 2642 + DialogIndex), using
			// track 4.
			case 1 :
				if (gameManager.BGM_Option == 0) {
					bgm_on = 1;
					gameManager.BGM_Opt();
				}
				gameManager.BGM_Select(4);

				gameManager.Situation_BG.alpha = 0;
				gameManager.Character_Center.alpha = 0;
				gameManager.Character_Left.alpha = 0;
				gameManager.Character_Right.alpha = 0;
				// The opening lines are the player's, with no character and no background, because
				// the layers were just cleared and nothing is placed until case 3.
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2643]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 2 :
				gameManager.DialogPrint(gameManager.TextData[2644]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 3 :
				// The npc first appears here, together with their first line.
				gameManager.Event_Dialog_Character(1, gameManager.npc_13.image_1, "center", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2645]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 4 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2646]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 5 :
				gameManager.DialogPrint(gameManager.TextData[2647]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 6 :
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2648]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 7 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2649]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 8 :
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2650]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 9 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2651]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 10 :
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2652]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 11 :
				// The npc keeps speaking here because the label and portrait from the previous
				// case are left as they are.
				gameManager.DialogPrint(gameManager.TextData[2653]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 12 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2654]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 13 :
				gameManager.DialogPrint(gameManager.TextData[2655]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 14 :
				gameManager.DialogPrint(gameManager.TextData[2656]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 15 :
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2657]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 16 :
				gameManager.DialogPrint(gameManager.TextData[2658]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 17 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2659]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 18 :
				gameManager.DialogPrint(gameManager.TextData[2660]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 19 :
				// The centre npc figure is removed on the last spoken line, so the closing step
				// starts with an empty stage.
				gameManager.Event_Dialog_Character(1, gameManager.npc_13.image_1, "center", 0);
				gameManager.DialogPrint(gameManager.TextData[2661]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 20 :
				if (bgm_on == 1) {
					gameManager.BGM_Opt();
					bgm_on = 0;
				}
				gameManager.BGM_Select(1);
				// Closing for chapter 3; normal play moves on to chapter 4 and saves.
				gameManager.Event_Dialog(0);
				if (gameManager.StoryModeNum == 0) {
					gameManager.npc_13.eventStep = 4;
					gameManager.SaveData();
				} else {
					gameManager.StoryModeNum = 0;
				}
				break;
			}
			break;
		case 4 : // case 1-4 : TV 토론회
			switch(gameManager.DialogIndex)
			{
			// Chapter 4 is the only chapter with a choice, and its line numbers are not
			// contiguous: 1 to 32, then 40 to 56 or 80 to 90.
			case 1 :
				if (gameManager.BGM_Option == 0) {
					bgm_on = 1;
					gameManager.BGM_Opt();
				}
				// Track 6 opens the chapter. Case 17 switches to track 5 partway through, and
				// whichever branch closes the chapter returns to track 1.
				gameManager.BGM_Select(6);

				gameManager.Situation_BG.alpha = 0;
				gameManager.Character_Center.alpha = 0;
				gameManager.Character_Left.alpha = 0;
				gameManager.Character_Right.alpha = 0;
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2662]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 2 :
				gameManager.DialogPrint(gameManager.TextData[2663]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 3 :
				// The background is set here with the "Situation_Room" image alongside the
				// "char_95" figure. Steps 1 and 2 run with no background.
				gameManager.Event_Dialog_Character(0, "Situation_Room", "bg", 1);
				gameManager.Event_Dialog_Character(2, "char_95", "center", 1);
				gameManager.DialogTalker_Text.text = gameManager.TextData[4320];
				gameManager.Event_Dialog_Port(1, "charFace_95");
				gameManager.DialogPrint(gameManager.TextData[2664]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 4 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2665]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 5 :
				gameManager.DialogTalker_Text.text = gameManager.TextData[4320];
				gameManager.Event_Dialog_Port(1, "charFace_95");
				gameManager.DialogPrint(gameManager.TextData[2666]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 6 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2667]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 7 :
				gameManager.DialogPrint(gameManager.TextData[2668]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 8 :
				gameManager.DialogPrint(gameManager.TextData[2669]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 9 :
				gameManager.DialogTalker_Text.text = gameManager.TextData[4320];
				gameManager.Event_Dialog_Port(1, "charFace_95");
				gameManager.DialogPrint(gameManager.TextData[2670]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 10 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2671]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 11 :
				gameManager.DialogTalker_Text.text = gameManager.TextData[4320];
				gameManager.Event_Dialog_Port(1, "charFace_95");
				gameManager.DialogPrint(gameManager.TextData[2672]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 12 :
				gameManager.DialogPrint(gameManager.TextData[2673]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 13 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2674]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 14 :
				gameManager.DialogTalker_Text.text = gameManager.TextData[4320];
				gameManager.Event_Dialog_Port(1, "charFace_95");
				gameManager.DialogPrint(gameManager.TextData[2675]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 15 :
				gameManager.DialogPrint(gameManager.TextData[2676]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 16 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2677]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 17 :
				// Changing track mid-chapter does not touch bgm_on, so the closing case still
				// undoes only the toggle from case 1.
				gameManager.BGM_Select(5);

				// The centred "char_95" figure is cleared, then npc_13.image_2 goes left and
				// "char_95" goes right, giving a two-figure layout for the exchange that follows.
				gameManager.Event_Dialog_Character(2, "char_95", "center", 0);
				gameManager.Event_Dialog_Character(1, gameManager.npc_13.image_2, "left", 1);
				gameManager.Event_Dialog_Character(2, "char_95", "right", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2678]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 18 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2679]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 19 :
				gameManager.DialogPrint(gameManager.TextData[2680]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 20 :
				gameManager.DialogPrint(gameManager.TextData[2681]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 21 :
				gameManager.DialogTalker_Text.text = gameManager.TextData[4320];
				gameManager.Event_Dialog_Port(1, "charFace_95");
				gameManager.DialogPrint(gameManager.TextData[2682]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 22 :
				gameManager.DialogPrint(gameManager.TextData[2683]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 23 :
				gameManager.DialogPrint(gameManager.TextData[2684]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 24 :
				gameManager.DialogPrint(gameManager.TextData[2685]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 25 :
				// The two side figures are cleared and the npc alone is re-centred, so the stage
				// goes back to a single figure for the player's lines.
				gameManager.Event_Dialog_Character(2, "char_95", "right", 0);
				gameManager.Event_Dialog_Character(1, gameManager.npc_13.image_2, "left", 0);
				gameManager.Event_Dialog_Character(1, gameManager.npc_13.image_2, "center", 1);

				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2686]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 26 :
				gameManager.DialogPrint(gameManager.TextData[2687]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 27 :
				gameManager.DialogPrint(gameManager.TextData[2688]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 28 :
				// Text ids keep running in step with the index through case 32: here id = 2661 +
				// DialogIndex, so 28 prints 2689 and 32 prints 2693.
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2689]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 29 :
				gameManager.DialogPrint(gameManager.TextData[2690]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 30 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2691]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 31 :
				gameManager.DialogPrint(gameManager.TextData[2692]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 32 :
				// 선택지 : 후보를 어떻게 생각하세요?
				gameManager.DialogPrint(gameManager.TextData[2693]);
				// eventSelect_1 is set to 99 as the choice is raised, and Dialog_Confirm2 is
				// called with 13. DialogIndex is not incremented, and nothing in this method moves
				// it to 40 or 80, so the branch taken depends on DialogIndex being set to one of
				// those values before the next call.
				gameManager.npc_13.eventSelect_1 = 99;
				gameManager.Dialog_Confirm2(13);
				gameManager.Dialog_End();
				break;
			// 선택지 : 강하게 비판하긴 했지만, 싫어하는 마음은 아니에요.
			case 40 :
				// The first branch prints ids 2694 to 2709 over cases 40 to 55, so id = 2654 +
				// DialogIndex; for example 45 prints 2699.
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2694]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 41 :
				gameManager.DialogPrint(gameManager.TextData[2695]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 42 :
				gameManager.DialogPrint(gameManager.TextData[2696]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 43 :
				gameManager.DialogPrint(gameManager.TextData[2697]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 44 :
				gameManager.DialogPrint(gameManager.TextData[2698]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 45 :
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2699]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 46 :
				// The npc figure is cleared as the player speaks, ahead of the background changes
				// in the next two steps.
				gameManager.Event_Dialog_Character(1, gameManager.npc_13.image_2, "center", 0);
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2700]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 47 :
				// The next two steps change only the background image, to "Situation_Street" and
				// then to "Situation_npc13a", with no figure in front.
				gameManager.Event_Dialog_Character(1, "Situation_Street", "bg", 1);
				gameManager.DialogPrint(gameManager.TextData[2701]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 48 :
				gameManager.Event_Dialog_Character(1, "Situation_npc13a", "bg", 1);
				gameManager.DialogPrint(gameManager.TextData[2702]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 49 :
				gameManager.DialogPrint(gameManager.TextData[2703]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 50 :
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2704]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 51 :
				gameManager.DialogPrint(gameManager.TextData[2705]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 52 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2706]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 53 :
				gameManager.DialogPrint(gameManager.TextData[2707]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 54 :
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2708]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 55 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2709]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 56 :
				if (bgm_on == 1) {
					gameManager.BGM_Opt();
					bgm_on = 0;
				}
				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				// Both branches advance to chapter 5, so the choice does not change which chapter
				// comes next. They differ only in feeling, which is assigned here, not added to:
				// this branch sets it to exactly 100 whatever it was before.
				if (gameManager.StoryModeNum == 0) {
					gameManager.npc_13.eventStep = 5;
					gameManager.npc_13.feeling = 100;
					gameManager.SaveData();
				} else {
					// In replay, a different choice leaves feeling untouched, because only
					// StoryModeNum is reset.
					gameManager.StoryModeNum = 0;
				}
				break;
			// 선택지 : 너무 감정적으로, 네가티브한 비판만 일삼고
			case 80 :
				// The second branch prints ids 2710 to 2719 over cases 80 to 89, so id = 2630 +
				// DialogIndex; for example 85 prints 2715.
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2710]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 81 :
				gameManager.DialogPrint(gameManager.TextData[2711]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 82 :
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2712]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 83 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2713]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 84 :
				gameManager.DialogPrint(gameManager.TextData[2714]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 85 :
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2715]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 86 :
				gameManager.DialogPrint(gameManager.TextData[2716]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 87 :
				// Here the npc figure leaves while the npc is still the labelled speaker, since
				// this step sets no new talker.
				gameManager.Event_Dialog_Character(1, gameManager.npc_13.image_2, "center", 0);
				gameManager.DialogPrint(gameManager.TextData[2717]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 88 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2718]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 89 :
				gameManager.DialogPrint(gameManager.TextData[2719]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 90 :
				if (bgm_on == 1) {
					gameManager.BGM_Opt();
					bgm_on = 0;
				}
				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				if (gameManager.StoryModeNum == 0) {
					// Same chapter advance as the other branch, but feeling is set to -100. A
					// later read of feeling is the only trace in saved data of which answer was
					// picked.
					gameManager.npc_13.eventStep = 5;
					gameManager.npc_13.feeling = -100;
					gameManager.SaveData();
				} else {
					gameManager.StoryModeNum = 0;
				}
				break;
			}
			break;
		case 5 : // case 1-5 : 이탈하자
			switch(gameManager.DialogIndex)
			{
			// Chapter 5 prints ids 2720 to 2750 over cases 1 to 31 (id = 2719 + DialogIndex) and
			// closes at 32.
			case 1 :
				if (gameManager.BGM_Option == 0) {
					bgm_on = 1;
					gameManager.BGM_Opt();
				}
				gameManager.BGM_Select(2);

				gameManager.Situation_BG.alpha = 0;
				gameManager.Character_Center.alpha = 0;
				gameManager.Character_Left.alpha = 0;
				gameManager.Character_Right.alpha = 0;
				// The opening line is narration: the talker label is cleared rather than set to a
				// speaker.
				gameManager.DialogTalker_Text.text = string.Empty;
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2720]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 2 :
				// Only the label changes here; the portrait was already cleared in case 1, so the
				// player's line needs no Event_Dialog_Port call.
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.DialogPrint(gameManager.TextData[2721]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 3 :
				gameManager.DialogPrint(gameManager.TextData[2722]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 4 :
				gameManager.DialogPrint(gameManager.TextData[2723]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 5 :
				gameManager.DialogPrint(gameManager.TextData[2724]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 6 :
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2725]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 7:
				// The scene gets its background and the npc's image_4 figure at the same step.
				// Until now this chapter has run with an empty stage.
				gameManager.Event_Dialog_Character(0, "Situation_GirlRoom", "bg", 1);
				gameManager.Event_Dialog_Character(1, gameManager.npc_13.image_4, "center", 1);
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2726]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 8 :
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2727]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 9 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2728]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 10 :
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2729]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 11 :
				gameManager.DialogPrint(gameManager.TextData[2730]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 12 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2731]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 13 :
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2732]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 14 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2733]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 15 :

				// The track changes partway through the scene. As in chapter 4, bgm_on is not
				// touched, so closing restores the option only if case 1 toggled it.
				gameManager.BGM_Select(3);

				gameManager.DialogPrint(gameManager.TextData[2734]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 16 :
				gameManager.DialogPrint(gameManager.TextData[2735]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 17 :
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2736]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 18 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2737]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 19 :
				// From here to case 31 most steps only print, so the speaker set by the most
				// recent label change carries across several lines.
				gameManager.DialogPrint(gameManager.TextData[2738]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 20 :
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2739]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 21 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2740]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 22 :
				gameManager.DialogPrint(gameManager.TextData[2741]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 23 :
				gameManager.DialogPrint(gameManager.TextData[2742]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 24 :
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2743]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 25 :
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2744]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 26 :
				gameManager.DialogPrint(gameManager.TextData[2745]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 27 :
				gameManager.DialogPrint(gameManager.TextData[2746]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 28 :
				gameManager.DialogPrint(gameManager.TextData[2747]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 29 :
				gameManager.DialogPrint(gameManager.TextData[2748]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 30 :
				gameManager.DialogPrint(gameManager.TextData[2749]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 31 :
				gameManager.DialogPrint(gameManager.TextData[2750]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 32 :
				if (bgm_on == 1) {
					gameManager.BGM_Opt();
					bgm_on = 0;
				}
				// The closing track is 1, as in every other chapter.
				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				if (gameManager.StoryModeNum == 0) {
					// The message is built as nickname_1, a space, the name, then TextData[3773].
					// It is shown only in normal play, never during replay.
					gameManager.SystemMessage(gameManager.npc_13.nickname_1+" "+gameManager.npc_13.name+gameManager.TextData[3773]);
					// Chapter 6 has no case in this method, so this ends the npc_13 event chain
					// handled here. SecretaryIconInit runs after the step change and before the
					// save, so it already sees the new eventStep.
					gameManager.npc_13.eventStep = 6;
					gameManager.SecretaryIconInit();
					gameManager.SaveData();
				} else {
					gameManager.StoryModeNum = 0;
				}
				break;
			}
			break;
		}
	}
}
