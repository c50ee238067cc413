public partial class EventDialogue
{
	/// <summary>
	/// Runs one beat of the first event step for company[1] on each call, chosen by
	/// gameManager.DialogIndex. Each beat sets the speaker name and portrait, prints one TextData
	/// line, moves DialogIndex forward by one and then calls Dialog_End. So calls with DialogIndex
	/// 1 through 34 walk through the scene in order, and case 34 closes it.
	/// </summary>
	public void Event_Dialog_Company_101_Talk(GameManager gameManager)
	{
		// The step to play comes from StoryModeNum when that is 1 or more, and from the saved
		// company[1].eventStep otherwise. For example, StoryModeNum 1 plays step 1 whatever
		// eventStep holds.
		int num = 0;
		if (gameManager.StoryModeNum >= 1)
		{
			num = gameManager.StoryModeNum;
		}
		else
		{
			num = gameManager.company[1].eventStep;
		}
		int num2 = num;
		// Only step 1 has a script here, so any other step value makes the call do nothing.
		if (num2 == 1)
		{
			// A DialogIndex outside 1 to 34 matches no case, so nothing is shown and the index is
			// not advanced.
			switch (gameManager.DialogIndex)
			{
			case 1:
				// When BGM_Option is 0, BGM_Opt is called and bgm_on is set to 1. That flag tells
				// case 34 to call BGM_Opt again and clear it, so the extra call is paired only
				// when this event made the first one.
				if (gameManager.BGM_Option == 0)
				{
					bgm_on = 1;
					gameManager.BGM_Opt();
				}
				// Track 4 plays during the scene, and case 34 switches back to track 1.
				gameManager.BGM_Select(4);
				// The background and all three character slots are set to alpha 0 before the
				// office background and char_93 in the centre are placed.
				gameManager.Situation_BG.alpha = 0f;
				gameManager.Character_Center.alpha = 0f;
				gameManager.Character_Left.alpha = 0f;
				gameManager.Character_Right.alpha = 0f;
				gameManager.Event_Dialog_Character(0, "Situation_Office_2", "bg", 1);
				gameManager.Event_Dialog_Character(2, "char_93", "center", 1);
				// The player's lines show gamedata.UserName inside the bracket markup as the
				// speaker, with portrait index 0 and an empty image name. The same pattern is used
				// in cases 3, 5, 9, 19, 22, 27, 29 and 33.
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2890]);
				// The index must move forward before Dialog_End, so the next call lands on the
				// following case and not this one again.
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 2:
				// The char_93 speaker name comes from TextData[2889], always paired with the
				// charFace_93 portrait on index 1.
				gameManager.DialogTalker_Text.text = gameManager.TextData[2889];
				gameManager.Event_Dialog_Port(1, "charFace_93");
				gameManager.DialogPrint(gameManager.TextData[2891]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 3:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2892]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 4:
				gameManager.DialogTalker_Text.text = gameManager.TextData[2889];
				gameManager.Event_Dialog_Port(1, "charFace_93");
				gameManager.DialogPrint(gameManager.TextData[2893]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 5:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2894]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 6:
				gameManager.DialogTalker_Text.text = gameManager.TextData[2889];
				gameManager.Event_Dialog_Port(1, "charFace_93");
				gameManager.DialogPrint(gameManager.TextData[2895]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 7:
				// Cases that only print keep the speaker and portrait from the step before. Here
				// char_93 from case 6 carries on through cases 7 and 8.
				gameManager.DialogPrint(gameManager.TextData[2896]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 8:
				gameManager.DialogPrint(gameManager.TextData[2897]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 9:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2898]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 10:
				gameManager.DialogTalker_Text.text = gameManager.TextData[2889];
				gameManager.Event_Dialog_Port(1, "charFace_93");
				gameManager.DialogPrint(gameManager.TextData[2899]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 11:
				gameManager.DialogPrint(gameManager.TextData[2900]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 12:
				gameManager.DialogPrint(gameManager.TextData[2901]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 13:
				gameManager.DialogPrint(gameManager.TextData[2902]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 14:
				// The scene is laid out again for three characters. char_93 is set in the centre
				// slot with final argument 0, npc_3 goes in the right slot with 1, and char_93
				// goes in the left slot with 1.
				gameManager.Event_Dialog_Character(2, "char_93", "center", 0);
				gameManager.Event_Dialog_Character(1, gameManager.npc_3.image_1, "right", 1);
				gameManager.Event_Dialog_Character(2, "char_93", "left", 1);
				// npc_3's own name and imagePortrait are used in place of a fixed text entry, so
				// its look follows whatever that npc object holds.
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2903]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 15:
				gameManager.DialogTalker_Text.text = gameManager.TextData[2889];
				gameManager.Event_Dialog_Port(1, "charFace_93");
				gameManager.DialogPrint(gameManager.TextData[2904]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 16:
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2905]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 17:
				gameManager.DialogTalker_Text.text = gameManager.TextData[2889];
				gameManager.Event_Dialog_Port(1, "charFace_93");
				gameManager.DialogPrint(gameManager.TextData[2906]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 18:
				gameManager.DialogPrint(gameManager.TextData[2907]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 19:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2908]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 20:
				gameManager.DialogTalker_Text.text = gameManager.TextData[2889];
				gameManager.Event_Dialog_Port(1, "charFace_93");
				gameManager.DialogPrint(gameManager.TextData[2909]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 21:
				gameManager.DialogPrint(gameManager.TextData[2910]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 22:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2911]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 23:
				gameManager.DialogPrint(gameManager.TextData[2912]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 24:
				gameManager.DialogPrint(gameManager.TextData[2913]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 25:
				gameManager.DialogTalker_Text.text = gameManager.TextData[2889];
				gameManager.Event_Dialog_Port(1, "charFace_93");
				gameManager.DialogPrint(gameManager.TextData[2914]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 26:
				gameManager.DialogPrint(gameManager.TextData[2915]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 27:
				// char_93 is set in the left slot with final argument 0 before the player speaks.
				// The next case then puts npc_5 into that same left slot.
				gameManager.Event_Dialog_Character(2, "char_93", "left", 0);
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2916]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 28:
				// npc_5 takes the left slot with argument 1, while npc_3 stays in the right slot
				// from case 14.
				gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_1, "left", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2917]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 29:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2918]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 30:
				gameManager.DialogPrint(gameManager.TextData[2919]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 31:
				gameManager.DialogPrint(gameManager.TextData[2920]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 32:
				// npc_3 speaks again from the right slot, with its name and portrait set once more
				// because npc_5 and the player spoke in between.
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2921]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 33:
				gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2922]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 34:
				// The music option change from case 1 is undone only if this event made it.
				if (bgm_on == 1)
				{
					gameManager.BGM_Opt();
					bgm_on = 0;
				}
				gameManager.BGM_Select(1);
				// Event_Dialog(0) is called after the music is set back to track 1, as the last
				// scene action before the progress update.
				gameManager.Event_Dialog(0);
				// A StoryModeNum of 0 means the step came from saved data, so the company moves on
				// to eventStep 2 and the game is saved. Any other value is reset to 0 and leaves
				// the saved step untouched. For example, StoryModeNum 1 plays the scene and then
				// clears to 0, while eventStep stays as it was.
				if (gameManager.StoryModeNum == 0)
				{
					gameManager.company[1].eventStep = 2;
					gameManager.SaveData();
				}
				else
				{
					gameManager.StoryModeNum = 0;
				}
				break;
			}
		}
	}
}
