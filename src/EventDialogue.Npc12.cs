/*
 * Plays the five npc_12 story scenes one line per call. A scene number comes from StoryModeNum
 * when it is 1 or more (a replay), otherwise from npc_12.eventStep. DialogIndex then picks the
 * step. Ordinary steps set the talker and portrait, print one TextData line, add one to
 * DialogIndex and call Dialog_End. Each scene's first step clears the stage and picks music; its
 * closing step restores music, calls Event_Dialog(0), and either saves the next eventStep or
 * clears StoryModeNum. The bgm_on field carries state from a scene's first step to its last, and
 * scene 5 has two endings that set npc_12.feeling to 100 or -100.
 */
using UnityEngine;

public partial class EventDialogue
{
	#region npc_12
	/// <summary>
	/// Each call handles exactly one step, where "step N" means DialogIndex N. A run begins at step
	/// 1, the only step that sets up background and music. Any scene number or step with no
	/// matching case, such as DialogIndex 0, falls through both switches and changes nothing.
	/// </summary>
	public void Event_Dialog_Npc_12_Talk(GameManager gameManager)
	{
		int numRef = 0;
		// A StoryModeNum of 1 or more plays that scene regardless of progress; 0 or a negative
		// value falls back to npc_12.eventStep. Example: StoryModeNum 3 with eventStep 5 plays
		// scene 3, and its closing step sets StoryModeNum back to 0 while eventStep stays 5.
		if (gameManager.StoryModeNum >= 1)
		{
			numRef = gameManager.StoryModeNum;
		}
		else
		{
			numRef = gameManager.npc_12.eventStep;
		}
		// There is no default case. A scene number outside 1 to 5 does nothing, so once scene 5's
		// first ending sets eventStep to 6, later normal talks reach no case here.
		switch (numRef)
		{
		case 1:
		{
			// Ordinary steps end with DialogIndex++ followed by Dialog_End, which is what makes
			// the next call play the next case. Without the increment the same line would print
			// again.
			switch (gameManager.DialogIndex)
			{
			case 1:
				// When BGM_Option is 0, BGM_Opt is called and bgm_on is set to 1, so the closing
				// step knows to call BGM_Opt a second time. When BGM_Option is already nonzero,
				// neither happens and bgm_on stays 0.
				if (gameManager.BGM_Option == 0)
				{
					bgm_on = 1;
					gameManager.BGM_Opt();
				}
				// Scenes 1 and 2 open on track 2, and scenes 3 to 5 on track 3. Every closing step
				// returns to track 1.
				gameManager.BGM_Select(2);
				// All four layers get alpha 0 before this scene places anything, so nothing from
				// an earlier dialog is left showing when the scene starts.
				gameManager.Situation_BG.alpha = 0f;
				gameManager.Character_Center.alpha = 0f;
				gameManager.Character_Left.alpha = 0f;
				gameManager.Character_Right.alpha = 0f;
				// The background call passes 0 with the slot "bg". Character calls pass 1 with
				// "center", "left" or "right", and a last argument of 1 or 0.
				gameManager.Event_Dialog_Character(0, "Situation_LHouse", "bg", 1);
				// The player's name is wrapped in the same bracket markup on every player line.
				// Player lines pair it with Event_Dialog_Port(0, string.Empty), while npc lines
				// pass 1 and that npc's imagePortrait.
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2457]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 2:
				// This is a print-only step. Talker and portrait stay as the previous step left
				// them, so moving or reordering such cases changes who appears to be speaking.
				gameManager.DialogPrint(gameManager.TextData[2458]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 3:
				// The talker name comes from a TextData entry, and there is no portrait call, so
				// the empty portrait set in step 1 stays.
				gameManager.DialogTalker_Text.text = gameManager.TextData[4515];
				gameManager.DialogPrint(gameManager.TextData[2459]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 4:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.DialogPrint(gameManager.TextData[2460]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 5:
				// npc_12's image_1 goes into the center slot while the player, set in step 4, is
				// still the talker.
				gameManager.Event_Dialog_Character(1, gameManager.npc_12.image_1, "center", 1);
				gameManager.DialogPrint(gameManager.TextData[2461]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 6:
				// In this scene npc_12's turns use TextData[4516] as the talker name through step
				// 13. npc_12.name is used from step 15 onward.
				gameManager.DialogTalker_Text.text = gameManager.TextData[4516];
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2462]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 7:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2463]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 8:
				gameManager.DialogPrint(gameManager.TextData[2464]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 9:
				gameManager.DialogTalker_Text.text = gameManager.TextData[4516];
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2465]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 10:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2466]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 11:
				gameManager.DialogTalker_Text.text = gameManager.TextData[4516];
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2467]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 12:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2468]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 13:
				gameManager.DialogTalker_Text.text = gameManager.TextData[4516];
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2469]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 14:
				gameManager.DialogPrint(gameManager.TextData[2470]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 15:
				// The talker switches to npc_12.name with no portrait call, relying on the npc_12
				// portrait that step 13 set.
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.DialogPrint(gameManager.TextData[2471]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 16:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2472]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 17:
				gameManager.DialogPrint(gameManager.TextData[2473]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 18:
				gameManager.DialogPrint(gameManager.TextData[2474]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 19:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2475]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 20:
				// The layout goes from one center figure to a pair. Center is passed 0, npc_12
				// goes right with 1, and the fixed image "char_96_1" goes left with 1. Scene 4
				// step 25 uses the same pattern with the sides swapped.
				gameManager.Event_Dialog_Character(1, gameManager.npc_12.image_1, "center", 0);
				gameManager.Event_Dialog_Character(1, gameManager.npc_12.image_1, "right", 1);
				gameManager.Event_Dialog_Character(1, "char_96_1", "left", 1);
				// The player speaks while the new pair is on screen, so the portrait is cleared in
				// the same step.
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2476]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 21:
				// This line's talker name comes from TextData[264], but its portrait comes from
				// npc_96.imagePortrait.
				gameManager.DialogTalker_Text.text = gameManager.TextData[264];
				gameManager.Event_Dialog_Port(1, gameManager.npc_96.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2477]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 22:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2478]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 23:
				gameManager.DialogPrint(gameManager.TextData[2479]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 24:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2480]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 25:
				// This is the closing step; it prints nothing and does not advance DialogIndex.
				// BGM_Opt runs again only if step 1 ran it, and bgm_on is cleared so a later scene
				// that starts with BGM_Option nonzero does not trigger an extra call here.
				if (bgm_on == 1)
				{
					gameManager.BGM_Opt();
					bgm_on = 0;
				}
				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				// Only a normal talk (StoryModeNum 0) advances progress: eventStep goes from 1 to
				// 2 and SaveData follows. A replay clears StoryModeNum instead, so the next talk
				// goes by eventStep again. A negative StoryModeNum also lands in the else branch
				// and is reset to 0.
				if (gameManager.StoryModeNum == 0)
				{
					gameManager.npc_12.eventStep = 2;
					gameManager.SaveData();
				}
				else
				{
					gameManager.StoryModeNum = 0;
				}
				break;
			}
			break;
		}
		case 2:
		{
			switch (gameManager.DialogIndex)
			{
			case 1:
				// This is the same setup as scene 1's first step, but with the office background.
				// npc_12 is already in the center and speaks the first line.
				if (gameManager.BGM_Option == 0)
				{
					bgm_on = 1;
					gameManager.BGM_Opt();
				}
				gameManager.BGM_Select(2);
				gameManager.Situation_BG.alpha = 0f;
				gameManager.Character_Center.alpha = 0f;
				gameManager.Character_Left.alpha = 0f;
				gameManager.Character_Right.alpha = 0f;
				gameManager.Event_Dialog_Character(0, "Situation_Office", "bg", 1);
				gameManager.Event_Dialog_Character(1, gameManager.npc_12.image_1, "center", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2481]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 2:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2482]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 3:
				gameManager.DialogPrint(gameManager.TextData[2483]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 4:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2484]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 5:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2485]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 6:
				gameManager.DialogPrint(gameManager.TextData[2486]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 7:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2487]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 8:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2488]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 9:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2489]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 10:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2490]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 11:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2491]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 12:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2492]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 13:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2493]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 14:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2494]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 15:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2495]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 16:
				gameManager.DialogPrint(gameManager.TextData[2496]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 17:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2497]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 18:
				gameManager.DialogPrint(gameManager.TextData[2498]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 19:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2499]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 20:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2500]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 21:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2501]);
				// Branches on npc_1.secretary. A value of 1 sets step 22, an npc_1 line; any other
				// value sets step 23, which skips it. The direct assignment replaces the usual
				// increment. Example: secretary 0 means the next call closes the scene.
				if (gameManager.npc_1.secretary == 1)
				{
					gameManager.DialogIndex = 22;
					gameManager.Dialog_End();
				}
				else
				{
					gameManager.DialogIndex = 23;
					gameManager.Dialog_End();
				}
				break;
			case 22:
				// npc_1 takes the center slot with its own name and portrait for one line. The
				// increment then leads to step 23, the same ending the other branch reaches.
				gameManager.Event_Dialog_Character(1, gameManager.npc_1.image_1, "center", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2502]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 23:
				if (bgm_on == 1)
				{
					gameManager.BGM_Opt();
					bgm_on = 0;
				}
				// Only this closing step clears the portrait, after step 22 may have set npc_1's
				// portrait.
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				if (gameManager.StoryModeNum == 0)
				{
					// Normal progress moves eventStep from 2 to 3.
					gameManager.npc_12.eventStep = 3;
					gameManager.SaveData();
				}
				else
				{
					gameManager.StoryModeNum = 0;
				}
				break;
			}
			break;
		}
		case 3:
		{
			switch (gameManager.DialogIndex)
			{
			case 1:
				if (gameManager.BGM_Option == 0)
				{
					bgm_on = 1;
					gameManager.BGM_Opt();
				}
				// Scene 3 opens on track 3 with the downtown background, and the player speaks
				// first with no figure placed.
				gameManager.BGM_Select(3);
				gameManager.Situation_BG.alpha = 0f;
				gameManager.Character_Center.alpha = 0f;
				gameManager.Character_Left.alpha = 0f;
				gameManager.Character_Right.alpha = 0f;
				gameManager.Event_Dialog_Character(0, "Situation_DownTown", "bg", 1);
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2503]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 2:
				gameManager.DialogPrint(gameManager.TextData[2504]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 3:
				gameManager.DialogPrint(gameManager.TextData[2505]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 4:
				gameManager.DialogPrint(gameManager.TextData[2506]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 5:
				// In this scene npc_12 is drawn with image_3 rather than image_1.
				gameManager.Event_Dialog_Character(1, gameManager.npc_12.image_3, "center", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2507]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 6:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2508]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 7:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2509]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 8:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2510]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 9:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2511]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 10:
				// Switches to a pair: center is passed 0, "char_96" goes left and npc_12 goes
				// right, each with 1.
				gameManager.Event_Dialog_Character(1, gameManager.npc_12.image_3, "center", 0);
				gameManager.Event_Dialog_Character(1, "char_96", "left", 1);
				gameManager.Event_Dialog_Character(1, gameManager.npc_12.image_3, "right", 1);
				// The talker is a fixed string literal here, not npc_96.name or a TextData entry,
				// so changing npc_96's name data does not change this label. The portrait still
				// comes from npc_96.
				gameManager.DialogTalker_Text.text = "제임스";
				gameManager.Event_Dialog_Port(1, gameManager.npc_96.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2512]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 11:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2513]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 12:
				// Reverses step 10: both side slots are passed 0, and npc_12 returns to the center
				// with 1.
				gameManager.Event_Dialog_Character(1, "char_96", "left", 0);
				gameManager.Event_Dialog_Character(1, gameManager.npc_12.image_3, "right", 0);
				gameManager.Event_Dialog_Character(1, gameManager.npc_12.image_3, "center", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2514]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 13:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2515]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 14:
				// Three print-only steps in a row, all spoken under the player name set in step
				// 13.
				gameManager.DialogPrint(gameManager.TextData[2516]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 15:
				gameManager.DialogPrint(gameManager.TextData[2517]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 16:
				gameManager.DialogPrint(gameManager.TextData[2518]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 17:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2519]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 18:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2520]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 19:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2521]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 20:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2522]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 21:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2523]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 22:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2524]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 23:
				// This closing step matches the other scenes. A normal talk moves eventStep from 3
				// to 4.
				if (bgm_on == 1)
				{
					gameManager.BGM_Opt();
					bgm_on = 0;
				}
				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				if (gameManager.StoryModeNum == 0)
				{
					gameManager.npc_12.eventStep = 4;
					gameManager.SaveData();
				}
				else
				{
					gameManager.StoryModeNum = 0;
				}
				break;
			}
			break;
		}
		case 4:
		{
			switch (gameManager.DialogIndex)
			{
			case 1:
				if (gameManager.BGM_Option == 0)
				{
					bgm_on = 1;
					gameManager.BGM_Opt();
				}
				// Scene 4 opens on npc_96 rather than the player. "char_96_1" is in the center,
				// and npc_96.name is the talker.
				gameManager.BGM_Select(3);
				gameManager.Situation_BG.alpha = 0f;
				gameManager.Character_Center.alpha = 0f;
				gameManager.Character_Left.alpha = 0f;
				gameManager.Character_Right.alpha = 0f;
				gameManager.Event_Dialog_Character(0, "Situation_LHouse", "bg", 1);
				gameManager.Event_Dialog_Character(1, "char_96_1", "center", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_96.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_96.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2525]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 2:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2526]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 3:
				gameManager.DialogPrint(gameManager.TextData[2527]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 4:
				// npc_12 with image_2 is placed in the same center slot npc_96 used in step 1.
				gameManager.Event_Dialog_Character(1, gameManager.npc_12.image_2, "center", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2528]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 5:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2529]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 6:
				gameManager.DialogPrint(gameManager.TextData[2530]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 7:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2531]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 8:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2532]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 9:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2533]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 10:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2534]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 11:
				gameManager.DialogPrint(gameManager.TextData[2535]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 12:
				gameManager.DialogPrint(gameManager.TextData[2536]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 13:
				gameManager.DialogPrint(gameManager.TextData[2537]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 14:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2538]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 15:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2539]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 16:
				gameManager.DialogPrint(gameManager.TextData[2540]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 17:
				gameManager.DialogPrint(gameManager.TextData[2541]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 18:
				gameManager.DialogPrint(gameManager.TextData[2542]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 19:
				// npc_12's image changes to image_4 with no talker change. The player set in step
				// 15 is still speaking.
				gameManager.Event_Dialog_Character(1, gameManager.npc_12.image_4, "center", 1);
				gameManager.DialogPrint(gameManager.TextData[2543]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 20:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2544]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 21:
				gameManager.DialogPrint(gameManager.TextData[2545]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 22:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2546]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 23:
				gameManager.DialogPrint(gameManager.TextData[2547]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 24:
				gameManager.Event_Dialog_Character(1, gameManager.npc_12.image_1, "center", 1);
				// The music changes mid-scene, to track 6 here and to track 4 at step 32, while
				// npc_12 returns to image_1. The closing step still returns to track 1.
				gameManager.BGM_Select(6);
				gameManager.DialogPrint(gameManager.TextData[2548]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 25:
				// A pair with npc_12 on the left and "char_96_2" on the right, the mirror of scene
				// 1 step 20.
				gameManager.Event_Dialog_Character(1, gameManager.npc_12.image_1, "center", 0);
				gameManager.Event_Dialog_Character(1, gameManager.npc_12.image_1, "left", 1);
				gameManager.Event_Dialog_Character(1, "char_96_2", "right", 1);
				// Again a fixed literal talker with npc_96's portrait, as in scene 3 step 10.
				gameManager.DialogTalker_Text.text = "제임스";
				gameManager.Event_Dialog_Port(1, gameManager.npc_96.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2549]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 26:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2550]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 27:
				// Back to a single figure: both side slots are passed 0, and npc_12 is in the
				// center with 1.
				gameManager.Event_Dialog_Character(1, "char_96_2", "right", 0);
				gameManager.Event_Dialog_Character(1, gameManager.npc_12.image_1, "left", 0);
				gameManager.Event_Dialog_Character(1, gameManager.npc_12.image_1, "center", 1);
				gameManager.DialogPrint(gameManager.TextData[2551]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 28:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2552]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 29:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2553]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 30:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2554]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 31:
				gameManager.DialogPrint(gameManager.TextData[2555]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 32:
				// Track 4 starts together with npc_12's line and stays until the closing step.
				gameManager.BGM_Select(4);
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2556]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 33:
				gameManager.DialogPrint(gameManager.TextData[2557]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 34:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2558]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 35:
				gameManager.DialogPrint(gameManager.TextData[2559]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 36:
				gameManager.DialogPrint(gameManager.TextData[2560]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 37:
				gameManager.DialogPrint(gameManager.TextData[2561]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 38:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2562]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 39:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2563]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 40:
				gameManager.DialogPrint(gameManager.TextData[2564]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 41:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2565]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 42:
				gameManager.DialogPrint(gameManager.TextData[2566]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 43:
				gameManager.DialogPrint(gameManager.TextData[2567]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 44:
				gameManager.DialogPrint(gameManager.TextData[2568]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 45:
				gameManager.DialogPrint(gameManager.TextData[2569]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 46:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2570]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 47:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2571]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 48:
				gameManager.DialogPrint(gameManager.TextData[2572]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 49:
				gameManager.DialogPrint(gameManager.TextData[2573]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 50:
				// A normal talk moves eventStep from 4 to 5, so the next normal talk plays scene
				// 5.
				if (bgm_on == 1)
				{
					gameManager.BGM_Opt();
					bgm_on = 0;
				}
				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				if (gameManager.StoryModeNum == 0)
				{
					gameManager.npc_12.eventStep = 5;
					gameManager.SaveData();
				}
				else
				{
					gameManager.StoryModeNum = 0;
				}
				break;
			}
			break;
		}
		case 5:
		{
			switch (gameManager.DialogIndex)
			{
			case 1:
				if (gameManager.BGM_Option == 0)
				{
					bgm_on = 1;
					gameManager.BGM_Opt();
				}
				gameManager.BGM_Select(3);
				gameManager.Situation_BG.alpha = 0f;
				gameManager.Character_Center.alpha = 0f;
				gameManager.Character_Left.alpha = 0f;
				gameManager.Character_Right.alpha = 0f;
				gameManager.Event_Dialog_Character(0, "Situation_Office", "bg", 1);
				// The opening line has an empty talker string and an empty portrait, unlike the
				// other scenes, which open with a named speaker.
				gameManager.DialogTalker_Text.text = string.Empty;
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2574]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 2:
				// npc_12 appears with image_3 while the player speaks. There is no portrait call,
				// so step 1's empty portrait stays.
				gameManager.Event_Dialog_Character(1, gameManager.npc_12.image_3, "center", 1);
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.DialogPrint(gameManager.TextData[2575]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 3:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2576]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 4:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2577]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 5:
				gameManager.DialogPrint(gameManager.TextData[2578]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 6:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2579]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 7:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2580]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 8:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2581]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 9:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2582]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 10:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2583]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 11:
				gameManager.DialogPrint(gameManager.TextData[2584]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 12:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2585]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 13:
				gameManager.DialogPrint(gameManager.TextData[2586]);
				// Step 13 sets eventSelect_1 to 99 and calls Dialog_Confirm2(12) instead of
				// advancing DialogIndex. Another call with the index still at 13 prints this line
				// again. After this step play continues only from step 40 or step 80, and no case
				// in this method sets DialogIndex to either value.
				gameManager.npc_12.eventSelect_1 = 99;
				gameManager.Dialog_Confirm2(12);
				gameManager.Dialog_End();
				break;
			case 40:
				// The run from step 40 alternates the player and npc_12 through step 51 and closes
				// at step 52. A normal talk then raises feeling to 100 and eventStep to 6.
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2587]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 41:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2588]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 42:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2589]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 43:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2590]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 44:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2591]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 45:
				gameManager.DialogPrint(gameManager.TextData[2592]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 46:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2593]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 47:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2594]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 48:
				gameManager.DialogPrint(gameManager.TextData[2595]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 49:
				gameManager.DialogPrint(gameManager.TextData[2596]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 50:
				// npc_12 takes the turn with its own name and portrait, and step 51 hands it back
				// to the player before the close.
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2597]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 51:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2598]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 52:
				// The close of the step 40 run uses the same BGM restore and Event_Dialog(0) as
				// the other scenes.
				if (bgm_on == 1)
				{
					gameManager.BGM_Opt();
					bgm_on = 0;
				}
				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				if (gameManager.StoryModeNum == 0)
				{
					// The message joins nickname_1, a space, name and TextData[3773], with no
					// space between the last two. Next come eventStep 6, feeling 100 and
					// SecretaryIconInit, and SaveData runs last so it follows all three.
					gameManager.SystemMessage(string.Format("{0} {1}{2}", gameManager.npc_12.nickname_1, gameManager.npc_12.name, gameManager.TextData[3773]));
					// eventStep 6 has no case in the outer switch, so after this ending normal
					// talks reach nothing in this method.
					gameManager.npc_12.eventStep = 6;
					gameManager.npc_12.feeling = 100;
					gameManager.SecretaryIconInit();
					gameManager.SaveData();
				}
				else
				{
					gameManager.StoryModeNum = 0;
				}
				break;
			case 80:
				// The run from step 80 keeps the stage as it is, with no alpha reset or new
				// background, and switches to track 4 on the player's first line.
				gameManager.BGM_Select(4);
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2599]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 81:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2600]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 82:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2601]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 83:
				gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2602]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 84:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2603]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 85:
				gameManager.DialogPrint(gameManager.TextData[2604]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 86:
				// The close of the step 80 run restores music and calls Event_Dialog(0) like the
				// others, but its progress branch differs.
				if (bgm_on == 1)
				{
					gameManager.BGM_Opt();
					bgm_on = 0;
				}
				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				if (gameManager.StoryModeNum == 0)
				{
					// Only feeling changes, to -100, before saving. eventStep stays 5, so the next
					// normal talk plays scene 5 again from step 1.
					gameManager.npc_12.feeling = -100;
					gameManager.SaveData();
				}
				else
				{
					gameManager.StoryModeNum = 0;
				}
				break;
			}
			break;
		}
		#endregion
		}
	}
}
