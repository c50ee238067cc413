/*
 * Plays a four-chapter scripted conversation between the player and npc_25, one line per call,
 * driven entirely by GameManager state. The chapter comes from StoryModeNum when it is 1 or more,
 * and otherwise from company[5].eventStep, the saved progress. DialogIndex picks the line inside
 * that chapter. Each ordinary line sets speaker and portrait, prints a TextData entry, advances
 * DialogIndex and calls Dialog_End, so the next call shows the next line. A chapter's last index
 * restores music, closes the dialog, and either saves the advanced chapter or, in story mode, only
 * clears StoryModeNum.
 */
using UnityEngine;

public partial class EventDialogue {
	/// <summary>
	/// Renders exactly one dialog step per call and keeps no local state between calls; the shared
	/// bgm_on field and the GameManager counters carry everything. DialogIndex values with no case,
	/// and chapters other than 1 to 4, fall through every switch, so such a call changes nothing
	/// and shows nothing.
	/// </summary>
	public void Event_Dialog_Company_105_Talk (GameManager gameManager) {
		// Defaults to 0, which matches no case, so a zero eventStep with StoryModeNum below 1
		// leaves the whole method doing nothing.
		int EventStep = 0;
		// StoryModeNum takes priority over saved progress; for example StoryModeNum 3 replays
		// chapter 3 even when company[5].eventStep is already 5.
		if (gameManager.StoryModeNum >= 1) {
			EventStep = gameManager.StoryModeNum;
		} else {
			EventStep = gameManager.company [5].eventStep;
		}
		// Chapters run in order 1 to 4 across separate visits: each closing step writes the next
		// chapter number into company[5].eventStep, so the next visit starts there. Text entries
		// are contiguous: chapter 1 uses TextData 3319 to 3351, chapter 2 uses 3352 to 3372,
		// chapter 3 uses 3373 to 3412, chapter 4 uses 3413 to 3457.
		switch (EventStep) {
		case 1:
			// DialogIndex must be 1 on entry to a chapter, because only case 1 sets background,
			// characters and music. Starting at a later index would print text over whatever scene
			// was left on screen.
			switch (gameManager.DialogIndex) {
			case 1:
				// When BGM_Option is 0, BGM_Opt is called once and bgm_on is set to 1 so the
				// closing step knows to call BGM_Opt again and return the option to how it was.
				// With BGM_Option nonzero, bgm_on stays as it was and the closing step does not
				// touch the option.
				if (gameManager.BGM_Option == 0) {
					bgm_on = 1;
					gameManager.BGM_Opt ();
				}
				// Each chapter opens with a different track number (2, 3, 4, 3) and every closing
				// step switches back to track 1.
				gameManager.BGM_Select (2);
				// All four layers are made transparent before the new background and character are
				// placed, so no image from an earlier scene stays visible behind this one.
				gameManager.Situation_BG.alpha = 0;
				gameManager.Character_Center.alpha = 0;
				gameManager.Character_Left.alpha = 0;
				gameManager.Character_Right.alpha = 0;
				// The first argument selects the layer (0 for the background, 2 for the centre
				// character) and the last is passed as 1 in every call here.
				gameManager.Event_Dialog_Character (0, "Situation_Street", "bg", 1);
				// Places npc_25 in the centre slot; this single placement stays for the rest of
				// the chapter, since later steps change only the talker label and portrait.
				gameManager.Event_Dialog_Character (2, gameManager.npc_25.image_1, "center", 1);
				// Portrait slot 1 with npc_25's portrait marks the NPC as speaker; player lines
				// use slot 0 with an empty name instead.
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				// In this chapter the NPC's talker label comes from TextData entry 3318 rather
				// than npc_25.name; steps 18 and 30 are the exceptions.
				gameManager.DialogTalker_Text.text = gameManager.TextData [3318];
				gameManager.DialogPrint (gameManager.TextData [3319]);
				// Advancing before Dialog_End means the index already points at the next line when
				// the dialog finishes; for example, after this step DialogIndex is 2, so the
				// following call prints entry 3320.
				gameManager.DialogIndex += 1;
				// Called at the end of every non-final step; the final step of each chapter calls
				// Event_Dialog(0) instead.
				gameManager.Dialog_End ();
				break;
			case 2:
				// A step that sets no talker or portrait keeps the speaker from the previous step,
				// so these continuation lines depend on the order of cases.
				gameManager.DialogPrint (gameManager.TextData [3320]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 3:
				gameManager.DialogPrint (gameManager.TextData [3321]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 4:
				// Player lines show gamedata.UserName wrapped between a bracketed tag and a
				// closing "[-]" tag; the same string is built fresh at every player line in all
				// chapters.
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				// Passing slot 0 with an empty image name is how every player line clears the NPC
				// portrait.
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3322]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 5:
				gameManager.DialogPrint (gameManager.TextData [3323]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 6:
				gameManager.DialogPrint (gameManager.TextData [3324]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 7:
				gameManager.DialogPrint (gameManager.TextData [3325]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 8:
				gameManager.DialogPrint (gameManager.TextData [3326]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 9:
				gameManager.DialogPrint (gameManager.TextData [3327]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 10:
				// Switching back to the NPC needs both the label and the portrait reset, because
				// step 4 replaced both with the player's.
				gameManager.DialogTalker_Text.text = gameManager.TextData [3318];
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3328]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 11:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3329]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 12:
				gameManager.DialogPrint (gameManager.TextData [3330]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 13:
				gameManager.DialogTalker_Text.text = gameManager.TextData [3318];
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3331]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 14:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3332]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 15:
				gameManager.DialogPrint (gameManager.TextData [3333]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 16:
				gameManager.DialogPrint (gameManager.TextData [3334]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 17:
				gameManager.DialogPrint (gameManager.TextData [3335]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 18:
				// This single step uses a fixed literal as the talker label instead of a TextData
				// entry or npc_25.name, then step 23 goes back to entry 3318.
				gameManager.DialogTalker_Text.text = "기부 모금자";
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3336]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 19:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3337]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 20:
				gameManager.DialogPrint (gameManager.TextData [3338]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 21:
				gameManager.DialogPrint (gameManager.TextData [3339]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 22:
				gameManager.DialogPrint (gameManager.TextData [3340]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 23:
				gameManager.DialogTalker_Text.text = gameManager.TextData [3318];
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3341]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 24:
				gameManager.DialogPrint (gameManager.TextData [3342]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 25:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3343]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 26:
				gameManager.DialogTalker_Text.text = gameManager.TextData [3318];
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3344]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 27:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3345]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 28:
				gameManager.DialogTalker_Text.text = gameManager.TextData [3318];
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3346]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 29:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3347]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 30:
				// From here on, and in chapters 2 to 4, the NPC label is npc_25.name rather than
				// TextData entry 3318.
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3348]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 31:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3349]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 32:
				gameManager.DialogPrint (gameManager.TextData [3350]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 33:
				gameManager.DialogPrint (gameManager.TextData [3351]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 34:
				// Undoes the BGM_Opt call made at index 1 only if that call happened, then clears
				// bgm_on so a later chapter starts from 0 again.
				if (bgm_on == 1) {
					gameManager.BGM_Opt ();
					bgm_on = 0;
				}
				// Track 1 is selected regardless of bgm_on, so the music always changes on exit
				// even when the option was left untouched.
				gameManager.BGM_Select (1);
				// Closes the event dialog; this step does not increment DialogIndex or call
				// Dialog_End.
				gameManager.Event_Dialog (0);
				// Progress is written only outside story mode, so a replay never moves saved
				// progress backward or forward.
				if(gameManager.StoryModeNum == 0) {
					// Company and NPC event steps are both moved to 2 and saved together, so they
					// stay equal after this chapter.
					gameManager.company [5].eventStep = 2;
					gameManager.npc_25.eventStep = 2;
					gameManager.SaveData ();
				} else {
					// Story mode is single-use: clearing StoryModeNum here makes the next call
					// read company[5].eventStep again.
					gameManager.StoryModeNum = 0;
				}
				break;
			}
			break;
		// Chapter 2 shows npc_25 from the first line, but its background name is empty, unlike
		// chapters 1 and 4.
		case 2:
			switch (gameManager.DialogIndex) {
			case 1:
				// Same music handshake as chapter 1: bgm_on records whether BGM_Opt was called so
				// index 22 can call it back.
				if (gameManager.BGM_Option == 0) {
					bgm_on = 1;
					gameManager.BGM_Opt ();
				}
				// Chapter 2 uses track 3.
				gameManager.BGM_Select (3);
				gameManager.Situation_BG.alpha = 0;
				gameManager.Character_Center.alpha = 0;
				gameManager.Character_Left.alpha = 0;
				gameManager.Character_Right.alpha = 0;
				// An empty background name is passed to layer 0 while the alpha of Situation_BG
				// was just set to 0.
				gameManager.Event_Dialog_Character (0, "", "bg", 1);
				gameManager.Event_Dialog_Character (2, gameManager.npc_25.image_1, "center", 1);
				// Chapter 2 opens with the player speaking, so the talker label and empty portrait
				// are set in the same step as the scene.
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3352]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 2:
				// Every NPC line in this chapter sets both npc_25.name and its portrait, since the
				// previous step showed the player.
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3353]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 3:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3354]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 4:
				gameManager.DialogPrint (gameManager.TextData [3355]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 5:
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3356]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 6:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3357]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 7:
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3358]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 8:
				gameManager.DialogPrint (gameManager.TextData [3359]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 9:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3360]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 10:
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3361]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 11:
				gameManager.DialogPrint (gameManager.TextData [3362]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 12:
				gameManager.DialogPrint (gameManager.TextData [3363]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 13:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3364]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 14:
				gameManager.DialogPrint (gameManager.TextData [3365]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 15:
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3366]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 16:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3367]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 17:
				gameManager.DialogPrint (gameManager.TextData [3368]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 18:
				gameManager.DialogPrint (gameManager.TextData [3369]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 19:
				gameManager.DialogPrint (gameManager.TextData [3370]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 20:
				gameManager.DialogPrint (gameManager.TextData [3371]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 21:
				gameManager.DialogPrint (gameManager.TextData [3372]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 22:
				// Closing step of chapter 2, reached after index 21 prints entry 3372.
				if (bgm_on == 1) {
					gameManager.BGM_Opt ();
					bgm_on = 0;
				}
				gameManager.BGM_Select (1);
				gameManager.Event_Dialog (0);
				if(gameManager.StoryModeNum == 0) {
					// Company and NPC event steps both become 3, so the next visit opens chapter
					// 3.
					gameManager.company [5].eventStep = 3;
					gameManager.npc_25.eventStep = 3;
					gameManager.SaveData ();
				} else {
					gameManager.StoryModeNum = 0;
				}
				break;
			}
			break;
		// Chapter 3 is the only one with a choice: indices 1 to 24 lead to a confirm prompt, and
		// the conversation then continues at index 40 or at index 80, each branch with its own
		// closing step.
		case 3:
			switch (gameManager.DialogIndex) {
			case 1:
				if (gameManager.BGM_Option == 0) {
					bgm_on = 1;
					gameManager.BGM_Opt ();
				}
				// Chapter 3 uses track 4.
				gameManager.BGM_Select (4);
				gameManager.Situation_BG.alpha = 0;
				gameManager.Character_Center.alpha = 0;
				gameManager.Character_Left.alpha = 0;
				gameManager.Character_Right.alpha = 0;
				// Unlike the other chapters, index 1 places no character; npc_25 appears only at
				// index 4.
				gameManager.Event_Dialog_Character (0, "", "bg", 1);
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3373]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 2:
				gameManager.DialogPrint (gameManager.TextData [3374]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 3:
				gameManager.DialogPrint (gameManager.TextData [3375]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 4:
				// First appearance of npc_25 in this chapter, placed in the centre slot at the
				// same moment the NPC first speaks.
				gameManager.Event_Dialog_Character (2, gameManager.npc_25.image_1, "center", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3376]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 5:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3377]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 6:
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3378]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 7:
				gameManager.DialogPrint (gameManager.TextData [3379]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 8:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3380]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 9:
				gameManager.DialogPrint (gameManager.TextData [3381]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 10:
				gameManager.DialogPrint (gameManager.TextData [3382]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 11:
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3383]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 12:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3384]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 13:
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3385]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 14:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3386]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 15:
				gameManager.DialogPrint (gameManager.TextData [3387]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 16:
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3388]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 17:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3389]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 18:
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3390]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 19:
				gameManager.DialogPrint (gameManager.TextData [3391]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 20:
				gameManager.DialogPrint (gameManager.TextData [3392]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 21:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3393]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 22:
				gameManager.DialogPrint (gameManager.TextData [3394]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 23:
				gameManager.DialogPrint (gameManager.TextData [3395]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			// Last shared line before the branch prints entry 3396.
			case 24:
				gameManager.DialogPrint (gameManager.TextData [3396]);
				// Sets npc_25.eventSelect_1 to 99 before the prompt is opened.
				gameManager.npc_25.eventSelect_1 = 99;
				// DialogIndex is not advanced here, so it stays at 24; this method only goes on
				// once DialogIndex has become 40 or 80, and nothing in this method sets either
				// value. Indices 25 to 39 and 53 to 79 have no case and show nothing.
				gameManager.Dialog_Confirm2 (25);
				gameManager.Dialog_End ();
				break;
			// Branch starting at 40 runs through 51 with entries 3397 to 3408, then closes at 52.
			case 40:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3397]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 41:
				gameManager.DialogPrint (gameManager.TextData [3398]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 42:
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3399]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 43:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3400]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 44:
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3401]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 45:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3402]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 46:
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3403]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 47:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3404]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 48:
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3405]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 49:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3406]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 50:
				gameManager.DialogPrint (gameManager.TextData [3407]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 51:
				gameManager.DialogPrint (gameManager.TextData [3408]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			// Closing step for the branch starting at 40.
			case 52:
				if (bgm_on == 1) {
					gameManager.BGM_Opt ();
					bgm_on = 0;
				}
				gameManager.BGM_Select (1);
				gameManager.Event_Dialog (0);
				if(gameManager.StoryModeNum == 0) {
					// This branch sets npc_25.feeling to 100 and moves both the company and the
					// NPC event steps to 4 before saving.
					gameManager.company [5].eventStep = 4;
					gameManager.npc_25.feeling = 100;
					gameManager.npc_25.eventStep = 4;
					gameManager.SaveData ();
				} else {
					gameManager.StoryModeNum = 0;
				}
				break;
			// Branch starting at 80 prints entries 3409 to 3412 and closes at 84.
			case 80:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3409]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 81:
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3410]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 82:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3411]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 83:
				gameManager.DialogPrint (gameManager.TextData [3412]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			// Closing step for the branch starting at 80.
			case 84:
				if (bgm_on == 1) {
					gameManager.BGM_Opt ();
					bgm_on = 0;
				}
				gameManager.BGM_Select (1);
				gameManager.Event_Dialog (0);
				if(gameManager.StoryModeNum == 0) {
					// This branch also moves company[5].eventStep to 4, so chapter 4 follows
					// either choice.
					gameManager.company [5].eventStep = 4;
					// Sets feeling to -100 and, unlike index 52, leaves npc_25.eventStep unchanged
					// before saving.
					gameManager.npc_25.feeling = -100;
					gameManager.SaveData ();
				} else {
					gameManager.StoryModeNum = 0;
				}
				break;
			}
			break;
		// Chapter 4 is the last chapter this method handles: its closing step sets eventStep to 5,
		// which has no case.
		case 4:
			switch (gameManager.DialogIndex) {
			case 1:
				if (gameManager.BGM_Option == 0) {
					bgm_on = 1;
					gameManager.BGM_Opt ();
				}
				// Chapter 4 reuses track 3.
				gameManager.BGM_Select (3);
				gameManager.Situation_BG.alpha = 0;
				gameManager.Character_Center.alpha = 0;
				gameManager.Character_Left.alpha = 0;
				gameManager.Character_Right.alpha = 0;
				// Only chapters 1 and 4 name a background for layer 0; here the office scene is
				// shown together with npc_25 in the centre.
				gameManager.Event_Dialog_Character (0, "Situation_Office_2", "bg", 1);
				gameManager.Event_Dialog_Character (2, gameManager.npc_25.image_1, "center", 1);
				// Chapter 4 opens with the NPC speaking, and the lines then alternate between NPC
				// and player up to index 15.
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3413]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 2:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3414]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 3:
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3415]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 4:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3416]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 5:
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3417]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 6:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3418]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 7:
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3419]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 8:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3420]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 9:
				gameManager.DialogPrint (gameManager.TextData [3421]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 10:
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3422]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 11:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3423]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 12:
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3424]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 13:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3425]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 14:
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3426]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 15:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3427]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 16:
				gameManager.DialogPrint (gameManager.TextData [3428]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 17:
				gameManager.DialogPrint (gameManager.TextData [3429]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 18:
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3430]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 19:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3431]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 20:
				gameManager.DialogPrint (gameManager.TextData [3432]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 21:
				gameManager.DialogPrint (gameManager.TextData [3433]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 22:
				gameManager.DialogPrint (gameManager.TextData [3434]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 23:
				gameManager.DialogPrint (gameManager.TextData [3435]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 24:
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3436]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 25:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3437]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 26:
				gameManager.DialogPrint (gameManager.TextData [3438]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 27:
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3439]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 28:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3440]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 29:
				gameManager.DialogPrint (gameManager.TextData [3441]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 30:
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3442]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 31:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3443]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 32:
				gameManager.DialogPrint (gameManager.TextData [3444]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 33:
				gameManager.DialogPrint (gameManager.TextData [3445]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 34:
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3446]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 35:
				gameManager.DialogPrint (gameManager.TextData [3447]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 36:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3448]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 37:
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3449]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 38:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3450]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 39:
				gameManager.DialogPrint (gameManager.TextData [3451]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 40:
				gameManager.DialogPrint (gameManager.TextData [3452]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 41:
				gameManager.DialogPrint (gameManager.TextData [3453]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 42:
				gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_25.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [3454]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 43:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port (0, "");
				gameManager.DialogPrint (gameManager.TextData [3455]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 44:
				gameManager.DialogPrint (gameManager.TextData [3456]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 45:
				gameManager.DialogPrint (gameManager.TextData [3457]);
				gameManager.DialogIndex += 1;
				gameManager.Dialog_End ();
				break;
			case 46:
				// Closing step of chapter 4, reached after index 45 prints entry 3457.
				if (bgm_on == 1) {
					gameManager.BGM_Opt ();
					bgm_on = 0;
				}
				gameManager.BGM_Select (1);
				gameManager.Event_Dialog (0);
				if(gameManager.StoryModeNum == 0) {
					// After this, company[5].eventStep is 5, so with StoryModeNum below 1 every
					// later call to this method does nothing.
					gameManager.company [5].eventStep = 5;
					gameManager.npc_25.eventStep = 5;
					gameManager.SaveData ();
					// PlayerPrefs.Save writes Unity's PlayerPrefs to disk straight away; only this
					// closing step calls it, right after SaveData.
					PlayerPrefs.Save ();
				} else {
					// As in every chapter, a story-mode replay ends by clearing StoryModeNum and
					// saves nothing.
					gameManager.StoryModeNum = 0;
				}
				break;
			}
			break;
		}
	}
}
