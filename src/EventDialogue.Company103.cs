/*
 * Plays four consecutive dialogue scenes, one line per call. The scene comes from
 * gameManager.StoryModeNum when it is 1 or more, and otherwise from the saved progress counter
 * company[3].eventStep. Each call reads gameManager.DialogIndex, sets the speaker name, portrait
 * and TextData line for that step, then increments DialogIndex and calls Dialog_End, so the next
 * line appears only when the method runs again. A scene's first step resets the background and
 * character slots and picks music. Its last step restores music, calls Event_Dialog(0), and either
 * advances eventStep and saves or clears StoryModeNum. The bgm_on field carries music state from a
 * scene's first step to its last.
 */
using UnityEngine;

public partial class EventDialogue
{
	/// <summary>
	/// Advances the dialogue by exactly one step per call, reading and writing shared state on
	/// gameManager. It returns nothing and has no effect when the chosen scene number or
	/// DialogIndex matches no case.
	/// </summary>
	public void Event_Dialog_Company_103_Talk(GameManager gameManager)
	{
		// Scene selector: a replay number of 1 or more wins over saved progress. A zero or
		// negative StoryModeNum falls back to eventStep. For example, StoryModeNum 0 with
		// eventStep 3 plays the night-city scene, while StoryModeNum 2 plays the second scene
		// whatever eventStep holds.
		int num;
		if (gameManager.StoryModeNum >= 1)
		{
			num = gameManager.StoryModeNum;
		}
		else
		{
			num = gameManager.company[3].eventStep;
		}
		// The outer switch has no default, so a scene number outside 1 to 4 does nothing. That
		// includes the value 5 written at the end of the last scene, so later calls on a finished
		// chain are silent.
		switch (num)
		{
		// Scene 1 prints TextData 3090 through 3126 on steps 1 to 37, and step 38 closes the
		// scene. In every scene the text index equals the scene's first index plus DialogIndex
		// minus 1.
		case 1:
			// DialogIndex picks the line within the scene. It must start at 1 for the setup step
			// to run, since an index of 0 or one past the closing step matches nothing and leaves
			// the screen unchanged.
			switch (gameManager.DialogIndex)
			{
			case 1:
				// BGM_Opt is called here only when BGM_Option is 0, and bgm_on records that it
				// was. The closing step then calls BGM_Opt again only if this flag is set, and
				// clears it, so the two calls stay paired.
				if (gameManager.BGM_Option == 0)
				{
					bgm_on = 1;
					gameManager.BGM_Opt();
				}
				// Each scene selects its own track number here. The closing step always selects
				// track 1 regardless of which scene ran.
				gameManager.BGM_Select(2);
				// Setting the background and all three character slots to zero alpha hides
				// whatever an earlier scene left on screen before this scene places its own
				// images.
				gameManager.Situation_BG.alpha = 0f;
				gameManager.Character_Center.alpha = 0f;
				gameManager.Character_Left.alpha = 0f;
				gameManager.Character_Right.alpha = 0f;
				// The background goes to the "bg" slot with a first argument of 0, the value the
				// office scenes use. The night-city scene passes 3 instead.
				gameManager.Event_Dialog_Character(0, "Situation_Office_2", "bg", 1);
				// npc_23 is placed on the right. Later steps switch only the name and portrait, so
				// this figure stays on screen while others speak.
				gameManager.Event_Dialog_Character(2, gameManager.npc_23.image_1, "right", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
				// NPC lines pass 1 with the NPC's portrait, while player lines pass 0 with an
				// empty string. Each speaker change sets both the name text and the portrait
				// together.
				gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
				// Step 1 of scene 1 prints TextData[3090], which is 3090 + 1 - 1.
				gameManager.DialogPrint(gameManager.TextData[3090]);
				// The increment comes before Dialog_End, so by the time Dialog_End runs,
				// DialogIndex already points at the next step. The following call to this method
				// then shows that step.
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 2:
				// npc_4 joins on the left while npc_23 remains on the right, giving two figures on
				// screen for the rest of the scene.
				gameManager.Event_Dialog_Character(1, gameManager.npc_4.image_1, "left", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3091]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 3:
				// Player lines show the user's name wrapped in a colour markup tag instead of an
				// NPC name. The closing tag is required so the colour does not spill into later
				// text.
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				// An empty portrait with mode 0 is used for every player line, in contrast to the
				// NPC portraits passed with mode 1.
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3092]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 4:
				// Steps that only call DialogPrint keep the previous speaker's name and portrait.
				// Step 4 therefore still shows the player, who spoke on step 3.
				gameManager.DialogPrint(gameManager.TextData[3093]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 5:
				gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3094]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 6:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3095]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 7:
				gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3096]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 8:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3097]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 9:
				gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3098]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 10:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3099]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 11:
				gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3100]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 12:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3101]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 13:
				gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3102]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 14:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3103]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 15:
				gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3104]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 16:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3105]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 17:
				// Step 17 continues the player's speech from step 16 without resetting the talker.
				gameManager.DialogPrint(gameManager.TextData[3106]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 18:
				gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3107]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 19:
				// Steps 19 and 20 both continue npc_4's lines set on step 18.
				gameManager.DialogPrint(gameManager.TextData[3108]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 20:
				gameManager.DialogPrint(gameManager.TextData[3109]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 21:
				gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3110]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 22:
				// Steps 22 and 23 continue npc_23, who took over on step 21.
				gameManager.DialogPrint(gameManager.TextData[3111]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 23:
				gameManager.DialogPrint(gameManager.TextData[3112]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 24:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3113]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 25:
				gameManager.DialogPrint(gameManager.TextData[3114]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 26:
				gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3115]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 27:
				gameManager.DialogPrint(gameManager.TextData[3116]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 28:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3117]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 29:
				gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3118]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 30:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3119]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 31:
				gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3120]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 32:
				// Steps 32 to 34 are three consecutive npc_23 lines under the speaker set on step
				// 31.
				gameManager.DialogPrint(gameManager.TextData[3121]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 33:
				gameManager.DialogPrint(gameManager.TextData[3122]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 34:
				gameManager.DialogPrint(gameManager.TextData[3123]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 35:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3124]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 36:
				gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3125]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 37:
				gameManager.DialogPrint(gameManager.TextData[3126]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			// The closing step prints nothing and neither increments DialogIndex nor calls
			// Dialog_End. Instead it tears the scene down and records progress.
			case 38:
				// This undoes the BGM_Opt call made on step 1 only when that call happened, then
				// resets the flag so a later scene starts clean.
				if (bgm_on == 1)
				{
					gameManager.BGM_Opt();
					bgm_on = 0;
				}
				gameManager.BGM_Select(1);
				// Event_Dialog(0) is called on every closing step, whether the scene ran from
				// progress or from a replay.
				gameManager.Event_Dialog(0);
				// Progress is recorded only when StoryModeNum is 0. Any other value, including a
				// negative one that fell through to eventStep, takes the replay branch instead.
				if (gameManager.StoryModeNum == 0)
				{
					// Setting eventStep to 2 makes the next call with no replay number play scene
					// 2.
					gameManager.company[3].eventStep = 2;
					// Progress is persisted immediately after the step change so the new value is
					// stored.
					gameManager.SaveData();
				}
				else
				{
					// Clearing StoryModeNum ends the replay without touching eventStep. The next
					// call therefore reads saved progress again instead of replaying this scene.
					gameManager.StoryModeNum = 0;
				}
				break;
			}
			// Ends scene 1's branch. Without this break the outer switch would not compile, since
			// each C# case section must end in a jump.
			break;
		// Scene 2 prints TextData 3127 through 3169 on steps 1 to 43, continuing directly after
		// scene 1's last index, and step 44 closes it.
		case 2:
			switch (gameManager.DialogIndex)
			{
			case 1:
				if (gameManager.BGM_Option == 0)
				{
					bgm_on = 1;
					gameManager.BGM_Opt();
				}
				// Scene 2 and scene 4 both select track 3.
				gameManager.BGM_Select(3);
				gameManager.Situation_BG.alpha = 0f;
				gameManager.Character_Center.alpha = 0f;
				gameManager.Character_Left.alpha = 0f;
				gameManager.Character_Right.alpha = 0f;
				gameManager.Event_Dialog_Character(0, "Situation_Office_2", "bg", 1);
				// npc_5 starts alone in the center slot, unlike scene 1, which opens with a figure
				// on the right.
				gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_1, "center", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				// Step 1 here prints TextData[3127], the first index after scene 1's 3126.
				gameManager.DialogPrint(gameManager.TextData[3127]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 2:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3128]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 3:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3129]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 4:
				// Steps 4 through 8 are five npc_5 lines in a row under the speaker set on step 3.
				gameManager.DialogPrint(gameManager.TextData[3130]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 5:
				gameManager.DialogPrint(gameManager.TextData[3131]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 6:
				gameManager.DialogPrint(gameManager.TextData[3132]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 7:
				gameManager.DialogPrint(gameManager.TextData[3133]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 8:
				gameManager.DialogPrint(gameManager.TextData[3134]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 9:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3135]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 10:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3136]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 11:
				gameManager.DialogPrint(gameManager.TextData[3137]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 12:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3138]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 13:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3139]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 14:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3140]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 15:
				// These three calls re-lay the stage. npc_5's image is passed for the center with
				// a final argument of 0 and for the right with 1, while npc_23 goes on the left
				// with 1. After this step npc_23 and npc_5 flank each other for the rest of the
				// scene.
				gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_1, "center", 0);
				gameManager.Event_Dialog_Character(2, gameManager.npc_23.image_1, "left", 1);
				gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_1, "right", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
				// Step 15 prints TextData[3141], which is 3127 + 15 - 1.
				gameManager.DialogPrint(gameManager.TextData[3141]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 16:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3142]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 17:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3143]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 18:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3144]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 19:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3145]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 20:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3146]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 21:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3147]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 22:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3148]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 23:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3149]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 24:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3150]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 25:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3151]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 26:
				gameManager.DialogPrint(gameManager.TextData[3152]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 27:
				// npc_23 speaks again here using the left-hand figure placed on step 15. Only the
				// name and portrait change.
				gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3153]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 28:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3154]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 29:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3155]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 30:
				// Steps 30 to 32 continue npc_5 from step 29.
				gameManager.DialogPrint(gameManager.TextData[3156]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 31:
				gameManager.DialogPrint(gameManager.TextData[3157]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 32:
				gameManager.DialogPrint(gameManager.TextData[3158]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 33:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3159]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 34:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3160]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 35:
				gameManager.DialogPrint(gameManager.TextData[3161]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 36:
				gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3162]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 37:
				gameManager.DialogPrint(gameManager.TextData[3163]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 38:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3164]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 39:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3165]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 40:
				// Steps 40 to 43 continue the player's speech from step 39, ending on
				// TextData[3169], the last line of this scene.
				gameManager.DialogPrint(gameManager.TextData[3166]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 41:
				gameManager.DialogPrint(gameManager.TextData[3167]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 42:
				gameManager.DialogPrint(gameManager.TextData[3168]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 43:
				gameManager.DialogPrint(gameManager.TextData[3169]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			// The closing step mirrors scene 1's ending apart from the progress value written.
			case 44:
				if (bgm_on == 1)
				{
					gameManager.BGM_Opt();
					bgm_on = 0;
				}
				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				if (gameManager.StoryModeNum == 0)
				{
					// Advances progress to scene 3 and saves, but only outside replay.
					gameManager.company[3].eventStep = 3;
					gameManager.SaveData();
				}
				else
				{
					gameManager.StoryModeNum = 0;
				}
				break;
			}
			break;
		// Scene 3 prints TextData 3170 through 3196 on steps 1 to 27, and step 28 closes it.
		case 3:
			switch (gameManager.DialogIndex)
			{
			case 1:
				if (gameManager.BGM_Option == 0)
				{
					bgm_on = 1;
					gameManager.BGM_Opt();
				}
				// Track 4 is used only by this scene.
				gameManager.BGM_Select(4);
				gameManager.Situation_BG.alpha = 0f;
				gameManager.Character_Center.alpha = 0f;
				gameManager.Character_Left.alpha = 0f;
				gameManager.Character_Right.alpha = 0f;
				// The night-city background is passed with a first argument of 3, not the 0 used
				// for the office. No character is placed on step 1, so the first two lines show
				// only the background.
				gameManager.Event_Dialog_Character(3, "Situation_NightCity", "bg", 1);
				// The player speaks first in this scene, so the setup step uses the player's
				// tagged name and empty portrait instead of an NPC's.
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3170]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 2:
				gameManager.DialogPrint(gameManager.TextData[3171]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 3:
				// npc_13 enters in the center on step 3 with a first argument of 1. It is the only
				// figure placed in this scene.
				gameManager.Event_Dialog_Character(1, gameManager.npc_13.image_1, "center", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				// Step 3 prints TextData[3172], which is 3170 + 3 - 1.
				gameManager.DialogPrint(gameManager.TextData[3172]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 4:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3173]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 5:
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3174]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 6:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3175]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 7:
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3176]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 8:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3177]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 9:
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3178]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 10:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3179]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 11:
				// Step 11 continues the player's line from step 10.
				gameManager.DialogPrint(gameManager.TextData[3180]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 12:
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3181]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 13:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3182]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 14:
				gameManager.DialogPrint(gameManager.TextData[3183]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 15:
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3184]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 16:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3185]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 17:
				gameManager.DialogPrint(gameManager.TextData[3186]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 18:
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3187]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 19:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3188]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 20:
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3189]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 21:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3190]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 22:
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3191]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 23:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3192]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 24:
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3193]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 25:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3194]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 26:
				gameManager.DialogPrint(gameManager.TextData[3195]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 27:
				gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3196]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			// Closing step for scene 3. Music and the dialogue view are restored the same way as
			// in the other scenes.
			case 28:
				if (bgm_on == 1)
				{
					gameManager.BGM_Opt();
					bgm_on = 0;
				}
				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				if (gameManager.StoryModeNum == 0)
				{
					// Advances progress to scene 4 and saves, outside replay only.
					gameManager.company[3].eventStep = 4;
					gameManager.SaveData();
				}
				else
				{
					gameManager.StoryModeNum = 0;
				}
				break;
			}
			break;
		// Scene 4 prints TextData 3197 through 3217 on steps 1 to 21, and step 22 closes it and
		// ends the chain.
		case 4:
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
				// Scene 4 reopens in the office with npc_5 in the center, the same setup as scene
				// 2 but with its own text range.
				gameManager.Event_Dialog_Character(0, "Situation_Office_2", "bg", 1);
				gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_1, "center", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3197]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 2:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3198]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 3:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3199]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 4:
				// Step 4 continues npc_5 from step 3.
				gameManager.DialogPrint(gameManager.TextData[3200]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 5:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3201]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 6:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3202]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 7:
				// Steps 7 through 10 are four more npc_5 lines under the speaker set on step 6.
				gameManager.DialogPrint(gameManager.TextData[3203]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 8:
				gameManager.DialogPrint(gameManager.TextData[3204]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 9:
				gameManager.DialogPrint(gameManager.TextData[3205]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 10:
				gameManager.DialogPrint(gameManager.TextData[3206]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 11:
				// Same re-layout as in scene 2, but npc_8 takes the left slot. npc_5's image is
				// passed for the center with 0 and for the right with 1.
				gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_1, "center", 0);
				gameManager.Event_Dialog_Character(2, gameManager.npc_8.image_1, "left", 1);
				gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_1, "right", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3207]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 12:
				// Steps 12 and 13 continue npc_8, who began speaking on step 11.
				gameManager.DialogPrint(gameManager.TextData[3208]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 13:
				gameManager.DialogPrint(gameManager.TextData[3209]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 14:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3210]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 15:
				// npc_3 is placed in the right slot, which held npc_5's image since step 11. The
				// left-hand npc_8 is not changed.
				gameManager.Event_Dialog_Character(1, gameManager.npc_3.image_1, "right", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
				// Step 15 prints TextData[3211], which is 3197 + 15 - 1.
				gameManager.DialogPrint(gameManager.TextData[3211]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 16:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3212]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 17:
				// Step 17 continues the player's line from step 16.
				gameManager.DialogPrint(gameManager.TextData[3213]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 18:
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[3214]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 19:
				gameManager.DialogTalker_Text.text = $"[969696]{gameManager.gamedata.UserName}[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[3215]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 20:
				// Steps 20 and 21 continue the player from step 19, ending on TextData[3217], the
				// last index used anywhere in this method.
				gameManager.DialogPrint(gameManager.TextData[3216]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 21:
				gameManager.DialogPrint(gameManager.TextData[3217]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			// Final closing step of the chain. Besides the usual teardown, on first completion it
			// also opens a country and flushes preferences.
			case 22:
				if (bgm_on == 1)
				{
					gameManager.BGM_Opt();
					bgm_on = 0;
				}
				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				if (gameManager.StoryModeNum == 0)
				{
					// Setting eventStep to 5 moves progress past every scene handled here. Later
					// calls without a replay number match no case and do nothing.
					gameManager.company[3].eventStep = 5;
					// CountryOpen(1) runs only on first completion, because the replay branch
					// below skips it. Replaying scene 4 therefore never calls it again.
					gameManager.CountryOpen(1);
					// SaveData runs before PlayerPrefs.Save, so any preferences it writes are
					// included in the flush that follows.
					gameManager.SaveData();
					// PlayerPrefs.Save writes pending Unity preference changes to disk now, rather
					// than leaving them until the application quits.
					PlayerPrefs.Save();
				}
				else
				{
					// A replay of the last scene only clears StoryModeNum. eventStep stays at
					// whatever value it already had.
					gameManager.StoryModeNum = 0;
				}
				break;
			}
			// Ends scene 4's branch. The outer switch has no default after it, so any other scene
			// number falls through with no effect.
			break;
		}
	}
}
