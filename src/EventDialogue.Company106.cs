/*
 * Plays four scripted conversations one line per call, taking the chapter from a positive
 * StoryModeNum or else from company[6].eventStep. Each call reads gameManager.DialogIndex, sets
 * the speaker label, portrait and character images that line needs, prints one TextData entry,
 * then raises DialogIndex and calls Dialog_End, so the caller has to invoke the method again for
 * every later line. A chapter's first line hides the old scene and may call BGM_Opt, recording
 * that in the bgm_on field. Its last line makes the matching BGM_Opt call, closes the dialog, and
 * then either advances and saves company progress or clears StoryModeNum. Lines that set no
 * speaker keep the label and portrait left by the line before, so the cases only read correctly
 * when run in order.
 */
using UnityEngine;

public partial class EventDialogue
{
	/// <summary>
	/// Advances the active chapter by exactly one line per call. All progress lives in
	/// gameManager.DialogIndex, gameManager.StoryModeNum, company[6].eventStep and this.bgm_on. The
	/// music pairing therefore only holds if the same instance handles a chapter from its first
	/// line to its closing line.
	/// </summary>
	public void Event_Dialog_Company_106_Talk(GameManager gameManager)
	{
		// num is the chapter to play, and a StoryModeNum of 1 or more wins over saved progress.
		// For example, StoryModeNum 3 with eventStep 1 plays chapter 3, while StoryModeNum 0 with
		// eventStep 2 plays chapter 2.
		int num;
		if (gameManager.StoryModeNum >= 1)
		{
			num = gameManager.StoryModeNum;
		}
		else
		{
			// Each chapter's closing line sets this field to the next chapter number (2, 3, 4,
			// then 5), so with StoryModeNum at 0 the chapters play in sequence across calls.
			num = gameManager.company[6].eventStep;
		}
		// Only chapters 1 to 4 have cases. Any other num, including the 5 written when chapter 4
		// closes, reaches the outer default and returns without printing or changing DialogIndex.
		switch (num)
		{
		case 1:
			// Every inner case ends in return, so one call never shows two lines. An index without
			// a case (0, or 44 and above in this chapter) returns at once and leaves the index
			// unchanged, so the chapter stops advancing.
			switch (gameManager.DialogIndex)
			{
			case 1:
				// When BGM_Option is 0, BGM_Opt is called and bgm_on records that, so the closing
				// line makes the matching second call. For any other BGM_Option value, neither
				// call happens and bgm_on is left as it was.
				if (gameManager.BGM_Option == 0)
				{
					this.bgm_on = 1;
					gameManager.BGM_Opt();
				}
				gameManager.BGM_Select(4);
				// Setting the background and all three character slots to alpha 0 hides whatever a
				// previous scene left there, so only the images placed from here on are visible.
				gameManager.Situation_BG.alpha = 0f;
				gameManager.Character_Center.alpha = 0f;
				gameManager.Character_Left.alpha = 0f;
				gameManager.Character_Right.alpha = 0f;
				gameManager.Event_Dialog_Character(0, "Situation_Office_2", "bg", 1);
				// Player lines show the saved UserName inside a bracketed color code closed by
				// [-]. Every player line in this method uses the same string, so editing the
				// wrapper in one place would make that line look different from the rest.
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				// Player lines pass 0 and an empty name to Event_Dialog_Port, while other speakers
				// pass 1 and a portrait name. Each speaker change below sets label and portrait
				// together so the two stay matched.
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3459]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 2:
				// char_94 enters the center slot. TextData[2752] is used as this speaker's label
				// with the charFace_94 portrait, and cases 4 and 6 set the same pair to switch
				// back to this speaker.
				gameManager.Event_Dialog_Character(2, "char_94", "center", 1);
				gameManager.DialogTalker_Text.text = gameManager.TextData[2752];
				gameManager.Event_Dialog_Port(1, "charFace_94");
				gameManager.DialogPrint(gameManager.TextData[3460]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 3:
				// The label and the empty portrait are set again because case 2 replaced them with
				// the char_94 speaker's.
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3461]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 4:
				gameManager.DialogTalker_Text.text = gameManager.TextData[2752];
				gameManager.Event_Dialog_Port(1, "charFace_94");
				gameManager.DialogPrint(gameManager.TextData[3462]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 5:
				gameManager.Event_Dialog_Character(2, "char_94", "center", 0);
				gameManager.Event_Dialog_Character(2, "char_94", "left", 1);
				gameManager.Event_Dialog_Character(2, gameManager.npc_23.image_1, "right", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3463]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 6:
				// The label and portrait return to the char_94 speaker after npc_23's single line.
				gameManager.DialogTalker_Text.text = gameManager.TextData[2752];
				gameManager.Event_Dialog_Port(1, "charFace_94");
				gameManager.DialogPrint(gameManager.TextData[3464]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 7:
				// No label or portrait is set, so this text is credited to the char_94 speaker
				// from case 6; it depends on case 6 having run first.
				gameManager.DialogPrint(gameManager.TextData[3465]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 8:
				gameManager.Event_Dialog_Character(2, "char_94", "left", 0);
				gameManager.Event_Dialog_Character(2, gameManager.npc_23.image_1, "right", 0);
				gameManager.Event_Dialog_Character(2, "char_92", "center", 1);
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3466]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 9:
				// TextData[3458], the entry just before this chapter's first printed line, serves
				// as the label for the charFace_92 speaker whenever that speaker returns.
				gameManager.DialogTalker_Text.text = gameManager.TextData[3458];
				gameManager.Event_Dialog_Port(1, "charFace_92");
				gameManager.DialogPrint(gameManager.TextData[3467]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 10:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3468]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 11:
				// Here the label comes from a fixed string rather than a TextData entry, so it
				// does not follow changes to TextData.
				gameManager.DialogTalker_Text.text = "마누엘";
				gameManager.Event_Dialog_Port(1, "charFace_92");
				gameManager.DialogPrint(gameManager.TextData[3469]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 12:
				// Print-only lines continue whoever spoke last; here that is the charFace_92
				// speaker set in case 11.
				gameManager.DialogPrint(gameManager.TextData[3470]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 13:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3471]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 14:
				gameManager.DialogTalker_Text.text = gameManager.TextData[3458];
				gameManager.Event_Dialog_Port(1, "charFace_92");
				gameManager.DialogPrint(gameManager.TextData[3472]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 15:
				gameManager.DialogPrint(gameManager.TextData[3473]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 16:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3474]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 17:
				// npc_23 speaks without being placed again. Case 8 made the last image change in
				// this chapter, so from here only the label and portrait change.
				gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3475]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 18:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3476]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 19:
				// This line continues the player turn begun in case 18, so the player label stays.
				gameManager.DialogPrint(gameManager.TextData[3477]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 20:
				gameManager.DialogTalker_Text.text = gameManager.TextData[3458];
				gameManager.Event_Dialog_Port(1, "charFace_92");
				gameManager.DialogPrint(gameManager.TextData[3478]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 21:
				gameManager.DialogPrint(gameManager.TextData[3479]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 22:
				gameManager.DialogPrint(gameManager.TextData[3480]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 23:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3481]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 24:
				gameManager.DialogTalker_Text.text = gameManager.TextData[3458];
				gameManager.Event_Dialog_Port(1, "charFace_92");
				gameManager.DialogPrint(gameManager.TextData[3482]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 25:
				gameManager.DialogPrint(gameManager.TextData[3483]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 26:
				gameManager.DialogPrint(gameManager.TextData[3484]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 27:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3485]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 28:
				gameManager.DialogTalker_Text.text = gameManager.TextData[3458];
				gameManager.Event_Dialog_Port(1, "charFace_92");
				gameManager.DialogPrint(gameManager.TextData[3486]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			// Cases 29 to 31 add three more lines to the charFace_92 speaker's turn from case 28
			// without touching the label.
			case 29:
				gameManager.DialogPrint(gameManager.TextData[3487]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 30:
				gameManager.DialogPrint(gameManager.TextData[3488]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 31:
				gameManager.DialogPrint(gameManager.TextData[3489]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 32:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3490]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 33:
				gameManager.DialogPrint(gameManager.TextData[3491]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 34:
				gameManager.DialogPrint(gameManager.TextData[3492]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 35:
				gameManager.DialogTalker_Text.text = gameManager.TextData[3458];
				gameManager.Event_Dialog_Port(1, "charFace_92");
				gameManager.DialogPrint(gameManager.TextData[3493]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 36:
				gameManager.DialogPrint(gameManager.TextData[3494]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 37:
				gameManager.DialogPrint(gameManager.TextData[3495]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 38:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3496]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 39:
				gameManager.DialogTalker_Text.text = gameManager.TextData[3458];
				gameManager.Event_Dialog_Port(1, "charFace_92");
				gameManager.DialogPrint(gameManager.TextData[3497]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 40:
				gameManager.DialogPrint(gameManager.TextData[3498]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 41:
				gameManager.DialogPrint(gameManager.TextData[3499]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 42:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3500]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 43:
				// This is chapter 1's closing line. The second BGM_Opt call happens only if case 1
				// made the first one, and bgm_on returns to 0 so the next chapter starts from the
				// same state.
				if (this.bgm_on == 1)
				{
					gameManager.BGM_Opt();
					this.bgm_on = 0;
				}
				// Music goes back to track 1 before Event_Dialog(0) is called, the same order
				// every closing line in this method uses.
				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				// With StoryModeNum exactly 0, progress moves on and is saved. With any other
				// value, StoryModeNum is cleared to 0 and eventStep is left as it was, so a
				// chapter chosen by number does not move saved progress.
				if (gameManager.StoryModeNum == 0)
				{
					// With eventStep at 2, the next run that starts at DialogIndex 1 with
					// StoryModeNum 0 plays chapter 2.
					gameManager.company[6].eventStep = 2;
					gameManager.SaveData();
					return;
				}
				// Clearing StoryModeNum makes later calls fall back to eventStep when choosing a
				// chapter.
				gameManager.StoryModeNum = 0;
				return;
			default:
				return;
			}
			break;
		case 2:
			switch (gameManager.DialogIndex)
			{
			case 1:
				// The opening follows the same rule as chapter 1: BGM_Opt is engaged only when
				// BGM_Option is 0, and bgm_on records it for the closing line.
				if (gameManager.BGM_Option == 0)
				{
					this.bgm_on = 1;
					gameManager.BGM_Opt();
				}
				gameManager.BGM_Select(3);
				gameManager.Situation_BG.alpha = 0f;
				gameManager.Character_Center.alpha = 0f;
				gameManager.Character_Left.alpha = 0f;
				gameManager.Character_Right.alpha = 0f;
				gameManager.Event_Dialog_Character(0, "Situation_Office_2", "bg", 1);
				gameManager.Event_Dialog_Character(2, gameManager.npc_8.image_1, "center", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3501]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 2:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3502]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 3:
				gameManager.DialogPrint(gameManager.TextData[3503]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 4:
				gameManager.DialogPrint(gameManager.TextData[3504]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 5:
				// npc_8's image is passed with 0 for the center and 1 for the left, and npc_1's
				// image_1 with 1 for the right. npc_1 then takes the line, so both characters are
				// on screen from here on.
				gameManager.Event_Dialog_Character(2, gameManager.npc_8.image_1, "center", 0);
				gameManager.Event_Dialog_Character(2, gameManager.npc_8.image_1, "left", 1);
				gameManager.Event_Dialog_Character(1, gameManager.npc_1.image_1, "right", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3505]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 6:
				gameManager.DialogPrint(gameManager.TextData[3506]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 7:
				// From here the lines alternate among npc_8, npc_1 and the player, with each
				// switch setting label and portrait. Print-only lines such as 12, 14, 16, 19 and
				// 21 stay with the previous speaker.
				gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3507]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 8:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3508]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 9:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3509]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 10:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3510]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 11:
				gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3511]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 12:
				gameManager.DialogPrint(gameManager.TextData[3512]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 13:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3513]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 14:
				gameManager.DialogPrint(gameManager.TextData[3514]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 15:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3515]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 16:
				gameManager.DialogPrint(gameManager.TextData[3516]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 17:
				gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3517]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 18:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3518]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 19:
				gameManager.DialogPrint(gameManager.TextData[3519]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 20:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3520]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 21:
				gameManager.DialogPrint(gameManager.TextData[3521]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 22:
				gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3522]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 23:
				if (this.bgm_on == 1)
				{
					gameManager.BGM_Opt();
					this.bgm_on = 0;
				}
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				// Progress advances to chapter 3 and is saved only when StoryModeNum is 0;
				// otherwise StoryModeNum alone is reset.
				if (gameManager.StoryModeNum == 0)
				{
					gameManager.company[6].eventStep = 3;
					gameManager.SaveData();
					return;
				}
				gameManager.StoryModeNum = 0;
				return;
			default:
				return;
			}
			break;
		case 3:
			switch (gameManager.DialogIndex)
			{
			case 1:
				if (gameManager.BGM_Option == 0)
				{
					this.bgm_on = 1;
					gameManager.BGM_Opt();
				}
				gameManager.BGM_Select(2);
				gameManager.Situation_BG.alpha = 0f;
				gameManager.Character_Center.alpha = 0f;
				gameManager.Character_Left.alpha = 0f;
				gameManager.Character_Right.alpha = 0f;
				gameManager.Event_Dialog_Character(0, "Situation_Office_2", "bg", 1);
				gameManager.Event_Dialog_Character(1, gameManager.npc_12.image_3, "right", 1);
				gameManager.Event_Dialog_Character(1, gameManager.npc_11.image_1, "left", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3523]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			// Speaker changes in this chapter cycle among npc_12, npc_11 and the player, each
			// setting the name and its matching portrait.
			case 2:
				gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3524]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 3:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3525]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 4:
				gameManager.DialogPrint(gameManager.TextData[3526]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 5:
				gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3527]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 6:
				gameManager.DialogPrint(gameManager.TextData[3528]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 7:
				gameManager.DialogPrint(gameManager.TextData[3529]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 8:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3530]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 9:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3531]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 10:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3532]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 11:
				gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3533]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 12:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3534]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 13:
				gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3535]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 14:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3536]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 15:
				gameManager.DialogPrint(gameManager.TextData[3537]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 16:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3538]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 17:
				gameManager.DialogPrint(gameManager.TextData[3539]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 18:
				gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3540]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 19:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3541]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 20:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3542]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 21:
				if (this.bgm_on == 1)
				{
					gameManager.BGM_Opt();
					this.bgm_on = 0;
				}
				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				if (gameManager.StoryModeNum == 0)
				{
					gameManager.company[6].eventStep = 4;
					gameManager.SaveData();
					return;
				}
				gameManager.StoryModeNum = 0;
				return;
			default:
				return;
			}
			break;
		case 4:
			switch (gameManager.DialogIndex)
			{
			case 1:
				if (gameManager.BGM_Option == 0)
				{
					this.bgm_on = 1;
					gameManager.BGM_Opt();
				}
				gameManager.BGM_Select(5);
				gameManager.Situation_BG.alpha = 0f;
				gameManager.Character_Center.alpha = 0f;
				gameManager.Character_Left.alpha = 0f;
				gameManager.Character_Right.alpha = 0f;
				// This chapter's background is the night city scene, passed with 3 as the first
				// argument. npc_23's image_1 stands in the center while the player speaks first.
				gameManager.Event_Dialog_Character(3, "Situation_NightCity", "bg", 1);
				gameManager.Event_Dialog_Character(2, gameManager.npc_23.image_1, "center", 1);
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3543]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 2:
				gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3544]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 3:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3545]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 4:
				gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3546]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 5:
				gameManager.DialogPrint(gameManager.TextData[3547]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 6:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3548]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 7:
				gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3549]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 8:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3550]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 9:
				gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3551]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 10:
				gameManager.DialogPrint(gameManager.TextData[3552]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 11:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3553]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 12:
				gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3554]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 13:
				gameManager.DialogPrint(gameManager.TextData[3555]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 14:
				gameManager.DialogPrint(gameManager.TextData[3556]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 15:
				gameManager.DialogPrint(gameManager.TextData[3557]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 16:
				gameManager.DialogPrint(gameManager.TextData[3558]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 17:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3559]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 18:
				gameManager.DialogPrint(gameManager.TextData[3560]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 19:
				gameManager.DialogPrint(gameManager.TextData[3561]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 20:
				gameManager.DialogPrint(gameManager.TextData[3562]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 21:
				gameManager.DialogPrint(gameManager.TextData[3563]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 22:
				gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3564]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 23:
				gameManager.DialogPrint(gameManager.TextData[3565]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 24:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3566]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 25:
				gameManager.DialogPrint(gameManager.TextData[3567]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 26:
				gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3568]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 27:
				gameManager.DialogPrint(gameManager.TextData[3569]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 28:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3570]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 29:
				gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3571]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 30:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3572]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 31:
				gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3573]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				return;
			case 32:
				if (this.bgm_on == 1)
				{
					gameManager.BGM_Opt();
					this.bgm_on = 0;
				}
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				if (gameManager.StoryModeNum == 0)
				{
					// No case here handles eventStep 5. Once it is saved, later calls with
					// StoryModeNum 0 return at the outer default without showing anything.
					gameManager.company[6].eventStep = 5;
					gameManager.SaveData();
					// Besides SaveData, this closing line calls Unity's PlayerPrefs.Save, which
					// writes modified PlayerPrefs to disk; the other three closing lines do not
					// call it.
					PlayerPrefs.Save();
					return;
				}
				// As in the earlier chapters, a chapter chosen through StoryModeNum ends by
				// clearing it and leaving eventStep alone.
				gameManager.StoryModeNum = 0;
				return;
			default:
				return;
			}
			break;
		// Any chapter number outside 1 to 4 returns without touching DialogIndex, the music state
		// or saved progress.
		default:
			return;
		}
	}
}
