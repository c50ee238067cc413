/*
 * Runs one NPC's story scenes as a line-by-line dialogue, advancing one line per call. The scene
 * is chosen from the replay number when it is 1 or more, otherwise from the NPC's saved event
 * step. The line within the scene is chosen from gameManager.DialogIndex. Each ordinary case sets
 * the talker label, portrait and images, prints one TextData entry, bumps DialogIndex and calls
 * Dialog_End. Each scene's last case restores music, closes the dialogue and either saves the next
 * event step or clears the replay number. The bgm_on field carries the music state between the
 * first and last calls of a scene.
 */
using UnityEngine.UI;
using UnityEngine;

public partial class EventDialogue : MonoBehaviour
{
	/// <summary>
	/// Meant to be called once for every dialogue line: each call only performs the case matching
	/// the current scene and DialogIndex, then returns. Scene state lives in gameManager
	/// (DialogIndex, StoryModeNum, npc_4 fields) and in the bgm_on field, not in locals, so a scene
	/// can span many calls. A DialogIndex with no matching case (0, 28, or anything past a scene's
	/// last case) falls into the inner default and changes nothing.
	/// </summary>
	public void Event_Dialog_Npc_4_Talk(GameManager gameManager)
	{
        // Chosen scene number for this call. It is read fresh every time, so a change to
        // StoryModeNum or eventStep between calls moves the remaining lines into a different
        // scene.
        int tempStep = 0;
        // A replay number of 1 or more wins over saved progress. For example, StoryModeNum 3 with
        // eventStep 5 plays scene 3, and the closing case then resets StoryModeNum without
        // touching eventStep.
        if (gameManager.StoryModeNum >= 1)
        {
            tempStep = gameManager.StoryModeNum;
        }
        else
        {
            // Normal play: with StoryModeNum 0, eventStep 2 selects scene 2. A negative
            // StoryModeNum also lands here, but the closing cases test StoryModeNum == 0, so such
            // a run would reset StoryModeNum to 0 rather than save progress.
            tempStep = gameManager.npc_4.eventStep;
        }

        // Scenes 1 to 5 have cases. Any other value, such as eventStep 6 after the last scene,
        // falls to the outer default and the call does nothing.
        switch (tempStep)
		{
		case 1:
			// DialogIndex starts this scene at 1. Every case except the closing one increments it
			// by one, so consecutive calls walk 1, 2, 3 and so on without gaps.
			switch (gameManager.DialogIndex) {
				case 1:
					// If music is off, it is switched on for the scene and bgm_on is set to 1. The
					// closing case uses that flag to switch it back off. Without the flag, a
					// player who had music on would have it toggled off at the end.
					if (gameManager.BGM_Option == 0) // 배경음악 OFF
					{
						bgm_on = 1;
						gameManager.BGM_Opt();
					}
					// Picks this scene's music track. The closing case always goes back to track
					// 1.
					gameManager.BGM_Select(2);
					// The background is placed only on the first line and stays through the later
					// cases, which do not set it again.
					gameManager.Event_Dialog_Character(0, "Situation_FShop", "bg", 1);

					// Player lines put the user name inside bracketed colour markup with a closing
					// [-] tag. NPC lines use the bare npc_4.name, so the two speakers are styled
					// differently.
					gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
					// Slot 0 with an empty image is used for every player line, while NPC lines
					// use slot 1 with the NPC portrait. Speaker changes always set both the label
					// and the portrait together.
					gameManager.Event_Dialog_Port(0, string.Empty);
					// Each case prints the next TextData entry in order. Scene 1 covers 1833 to
					// 1854, and numbering continues through the later scenes up to 1962 in scene
					// 5.
					gameManager.DialogPrint (gameManager.TextData[1833]);
					// The index is advanced before Dialog_End, so the next call lands on the
					// following case. Dropping the increment would repeat this line forever.
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 2:
                    // The NPC's first image is placed at the centre with a final argument of 1. It
                    // stays there for the rest of this scene, since no later case in scene 1
                    // changes it.
                    gameManager.Event_Dialog_Character(1, gameManager.npc_4.image_1, "center", 1);

                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1834]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 3:
					// Cases that print without setting DialogTalker_Text or the portrait keep
					// whichever speaker the previous case set, here the NPC from case 2.
					gameManager.DialogPrint (gameManager.TextData[1835]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 4:

                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1836]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 5:
					gameManager.DialogPrint (gameManager.TextData[1837]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 6:

                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1838]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 7:
					gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1839]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 8:

                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1840]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 9:
					gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1841]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 10:

                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1842]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 11:
					gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1843]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 12:

                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1844]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 13:
					gameManager.DialogPrint (gameManager.TextData[1845]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 14:
					gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1846]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 15:
					gameManager.DialogPrint (gameManager.TextData[1847]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 16:
                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1848]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 17:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                    gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1849]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 18:

                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1850]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 19:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                    gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1851]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 20:

                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1852]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 21:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                    gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1853]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 22:
					gameManager.DialogPrint (gameManager.TextData[1854]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 23:
					// Undoes the toggle from case 1 only if that case turned music on, then clears
					// the flag so the next scene starts from a clean state.
					if(bgm_on == 1)
					{
						gameManager.BGM_Opt();
						bgm_on = 0;
					}
					gameManager.BGM_Select(1); // 배경음악 처음으로(침대)
					// Closes the dialogue. This case does not call Dialog_End or increment
					// DialogIndex, unlike the line cases.
					gameManager.Event_Dialog(0);
					// Progress is saved only in normal play. A replay leaves eventStep and the
					// save untouched, so rewatching a scene cannot advance or rewind the story.
					if(gameManager.StoryModeNum == 0)
					{
						// Moves the NPC to scene 2. The next call with StoryModeNum 0 and
						// DialogIndex 1 starts scene 2.
						gameManager.npc_4.eventStep = 2;
						gameManager.SaveData();
					}
					else
					{
						// Clears the replay number, so the next talk uses eventStep again.
						gameManager.StoryModeNum = 0;
					}
					break;
				default:
					break;
			}
			break;
		// Scene 2 is the same shop background with a different track and the NPC's second image.
		// Lines run 1 to 15 and close at 16, setting eventStep to 3.
		case 2:
			switch (gameManager.DialogIndex) {
				case 1:
					if (gameManager.BGM_Option == 0) // 배경음악 OFF
					{
						bgm_on = 1;
						gameManager.BGM_Opt();
					}
					gameManager.BGM_Select(3);
					gameManager.Event_Dialog_Character(0, "Situation_FShop", "bg", 1);

                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1855]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 2:
                    // Shows image_2 but leaves the talker label as the player's name from case 1.
                    // Entry 1856 is therefore printed under the player's label until case 3
                    // switches to the NPC.
                    gameManager.Event_Dialog_Character(1, gameManager.npc_4.image_2, "center", 1);
					gameManager.DialogPrint (gameManager.TextData[1856]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 3:
                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1857]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 4:
					gameManager.DialogPrint (gameManager.TextData[1858]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 5:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1859]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 6:
					gameManager.DialogPrint (gameManager.TextData[1860]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 7:
                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1861]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 8:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                    gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1862]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 9:
					gameManager.DialogPrint (gameManager.TextData[1863]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 10:
                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1864]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 11:
					gameManager.DialogPrint (gameManager.TextData[1865]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 12:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                    gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1866]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 13:
					gameManager.DialogPrint (gameManager.TextData[1867]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 14:
                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1868]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 15:
					// Both the background and the NPC image are called again with a final 0. These
					// are the same image and position that earlier cases set with 1, before the
					// last player line.
					gameManager.Event_Dialog_Character(0, "Situation_FShop", "bg", 0);
					gameManager.Event_Dialog_Character(1, gameManager.npc_4.image_2, "center", 0);

					gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1869]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 16:
					if(bgm_on == 1)
					{
						gameManager.BGM_Opt();
						bgm_on = 0;
					}
					gameManager.BGM_Select(1); // 배경음악 처음으로(침대)
					gameManager.Event_Dialog(0);
					if(gameManager.StoryModeNum == 0)
					{
						// Completing scene 2 in normal play unlocks scene 3.
						gameManager.npc_4.eventStep = 3;
						gameManager.SaveData();
					}
					else
					{
						gameManager.StoryModeNum = 0;
					}
					break;
				default:
					break;
			}
			break;
		// Scene 3 runs in the office and contains the only branching. Case 20 may skip the npc_1
		// lines, and case 27 raises a confirm prompt. The lines then continue at either 40 or 60,
		// and both runs close with eventStep 4 but opposite feeling values.
		case 3:
			switch (gameManager.DialogIndex) {
				case 1:
					if (gameManager.BGM_Option == 0) // 배경음악 OFF
					{
						bgm_on = 1;
						gameManager.BGM_Opt();
					}
					gameManager.BGM_Select(3);
					// Unlike scenes 1, 2 and 4, this scene uses the office background.
					gameManager.Event_Dialog_Character(0, "Situation_Office", "bg", 1);

					gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1870]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 2:
                    gameManager.Event_Dialog_Character(1, gameManager.npc_4.image_1, "center", 1);

                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1871]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 3:
					gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1872]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 4:
					gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1873]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 5:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                    gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1874]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 6:
                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1875]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 7:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                    gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1876]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 8:
					gameManager.DialogPrint (gameManager.TextData[1877]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 9:
                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1878]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 10:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                    gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1879]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 11:
					gameManager.DialogPrint (gameManager.TextData[1880]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 12:
					gameManager.DialogPrint (gameManager.TextData[1881]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 13:
                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1882]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 14:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                    gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1883]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 15:
					gameManager.DialogPrint (gameManager.TextData[1884]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 16:
					gameManager.DialogPrint (gameManager.TextData[1885]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 17:
                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1886]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 18:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                    gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1887]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 19:
					gameManager.DialogPrint (gameManager.TextData[1888]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 20:
                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1889]);
					// The NPC line is printed first, and then the next index is chosen instead of
					// incremented. If npc_1.secretary is 1, the index jumps to 21 for three extra
					// lines that include npc_1. Any other value jumps straight to 24, skipping 21
					// to 23.
					if(gameManager.npc_1.secretary == 1)
					{
						gameManager.DialogIndex = 21;
					}
					else
					{
						gameManager.DialogIndex = 24;
					}
					gameManager.Dialog_End ();
					break;
				case 21:
                    gameManager.Event_Dialog_Character(1, gameManager.npc_4.image_1, "center", 0);
                    // The centre image was cleared on the line above with a final 0. Here the NPC
                    // moves to the left and npc_1 appears on the right, so both can be shown while
                    // npc_1 speaks.
                    gameManager.Event_Dialog_Character(1, gameManager.npc_4.image_1, "left", 1);
                    gameManager.Event_Dialog_Character(1, gameManager.npc_1.image_1, "right", 1);

                    gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1890]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 22:
                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1891]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 23:
                    // Reverses case 21's layout: left and right are cleared with 0 and the NPC
                    // returns to the centre. The 24 path joins afterwards with the same
                    // single-image view either way.
                    gameManager.Event_Dialog_Character(1, gameManager.npc_4.image_1, "left", 0);
                    gameManager.Event_Dialog_Character(1, gameManager.npc_1.image_1, "right", 0);
                    gameManager.Event_Dialog_Character(1, gameManager.npc_4.image_1, "center", 1);

                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1892]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				// Join point for both branches of case 20, since case 23 increments into 24.
				case 24:
					gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1893]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 25:
					gameManager.DialogPrint (gameManager.TextData[1894]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 26:
                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1895]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 27:
					gameManager.DialogPrint (gameManager.TextData[1896]);
					// eventSelect_1 is set to 99 just before the confirm prompt opens.
					gameManager.npc_4.eventSelect_1 = 99;
					// Opens a confirm prompt with argument 4, then increments DialogIndex to 28.
					// No case 28 exists, so further calls do nothing until DialogIndex is set to
					// 40 or 60. No case in this method assigns either value.
					gameManager.Dialog_Confirm2(4);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				// The run starting at 40 goes through 44 and closes at 45 with feeling 100.
				case 40:
					gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1897]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 41:
					gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1898]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 42:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                    gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1899]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 43:
                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1900]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 44:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1901]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 45:
					if(bgm_on == 1)
					{
						gameManager.BGM_Opt();
						bgm_on = 0;
					}
					gameManager.BGM_Select(1); // 배경음악 처음으로(침대)
					gameManager.Event_Dialog(0);
					if(gameManager.StoryModeNum == 0)
					{
						gameManager.npc_4.eventStep = 4;
						// Sets feeling outright to 100, replacing any previous value rather than
						// adding to it. This happens only in normal play.
						gameManager.npc_4.feeling = 100;
						gameManager.SaveData();
					}
					else
					{
						gameManager.StoryModeNum = 0;
					}
					break;
				// The run starting at 60 goes through 64 and closes at 65. It saves the same
				// eventStep 4 as the 40 run but sets feeling to -100.
				case 60:
					gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1902]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 61:
					gameManager.DialogPrint (gameManager.TextData[1903]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 62:
                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1904]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 63:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                    gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1905]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 64:
					gameManager.DialogPrint (gameManager.TextData[1906]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 65:
					if(bgm_on == 1)
					{
						gameManager.BGM_Opt();
						bgm_on = 0;
					}
					gameManager.BGM_Select(1); // 배경음악 처음으로(침대)
					gameManager.Event_Dialog(0);
					if(gameManager.StoryModeNum == 0)
					{
						gameManager.npc_4.eventStep = 4;
						// Opposite of case 45: same next scene, feeling set to -100. Replays of
						// scene 3 change neither value.
						gameManager.npc_4.feeling = -100;
						gameManager.SaveData();
					}
					else
					{
						gameManager.StoryModeNum = 0;
					}
					break;
				default:
					break;
			}
			break;
		case 4:
			switch (gameManager.DialogIndex) {
				case 1:
					if (gameManager.BGM_Option == 0) // 배경음악 OFF
					{
						bgm_on = 1;
						gameManager.BGM_Opt();
					}
					// Starts with track 6, and the NPC is placed on the first line together with
					// the background. Because of that, case 1 is already an NPC line.
					gameManager.BGM_Select(6);
					gameManager.Event_Dialog_Character(0, "Situation_FShop", "bg", 1);
                    gameManager.Event_Dialog_Character(1, gameManager.npc_4.image_1, "center", 1);

                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1907]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 2:
					gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1908]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 3:
					gameManager.DialogPrint (gameManager.TextData[1909]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 4:
                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1910]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 5:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                    gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1911]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 6:
                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1912]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 7:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                    gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1913]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 8:
					gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1914]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 9:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                    gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1915]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 10:
                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1916]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 11:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                    gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1917]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 12:
                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1918]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 13:
					// Switches track partway through the scene. The closing case still restores
					// track 1, whatever is playing by then.
					gameManager.BGM_Select(5);
					gameManager.DialogPrint (gameManager.TextData[1919]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 14:
					gameManager.DialogPrint (gameManager.TextData[1920]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 15:
					gameManager.DialogPrint (gameManager.TextData[1921]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 16:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                    gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1922]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 17:
					gameManager.DialogPrint (gameManager.TextData[1923]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 18:
                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1924]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 19:
					gameManager.DialogPrint (gameManager.TextData[1925]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 20:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                    gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1926]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 21:
					gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1927]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 22:
					gameManager.DialogPrint (gameManager.TextData[1928]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 23:
					gameManager.DialogPrint (gameManager.TextData[1929]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 24:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                    gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1930]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 25:
                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1931]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 26:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                    gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1932]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 27:
                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1933]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 28:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                    gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1934]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 29:
                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1935]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 30:
					gameManager.DialogPrint (gameManager.TextData[1936]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 31:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                    gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1937]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 32:
					gameManager.DialogPrint (gameManager.TextData[1938]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 33:
					if(bgm_on == 1)
					{
						gameManager.BGM_Opt();
						bgm_on = 0;
					}
					gameManager.BGM_Select(1); // 배경음악 처음으로(침대)
					gameManager.Event_Dialog(0);
					if(gameManager.StoryModeNum == 0)
					{
						// Completing scene 4 unlocks scene 5.
						gameManager.npc_4.eventStep = 5;
						gameManager.SaveData();
					}
					else
					{
						gameManager.StoryModeNum = 0;
					}
					break;
				default:
					break;
			}
			break;
		case 5:
			switch (gameManager.DialogIndex) {
				case 1:
					if (gameManager.BGM_Option == 0) // 배경음악 OFF
					{
						bgm_on = 1;
						gameManager.BGM_Opt();
					}
					gameManager.BGM_Select(3);
					gameManager.Event_Dialog_Character(0, "Situation_Office", "bg", 1);
                    gameManager.Event_Dialog_Character(1, gameManager.npc_4.image_1, "center", 1);
                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1939]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 2:
					gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1940]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 3:
					gameManager.DialogPrint (gameManager.TextData[1941]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 4:
                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1942]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 5:
					gameManager.DialogPrint (gameManager.TextData[1943]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 6:
					gameManager.DialogPrint (gameManager.TextData[1944]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 7:
					gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1945]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 8:
					gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1946]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 9:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                    gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1947]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 10:
					gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1948]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 11:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                    gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1949]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 12:
					gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1950]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 13:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                    gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1951]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 14:
					gameManager.DialogPrint (gameManager.TextData[1952]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 15:
					gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1953]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 16:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                    gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1954]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 17:
					gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1955]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 18:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                    gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1956]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 19:
                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1957]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 20:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                    gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1958]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 21:
					gameManager.DialogPrint (gameManager.TextData[1959]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 22:
					gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1960]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 23:
                    gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                    gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.DialogPrint (gameManager.TextData[1961]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 24:
                    gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
					gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
					gameManager.DialogPrint (gameManager.TextData[1962]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 25:
					if(bgm_on == 1)
					{
						gameManager.BGM_Opt();
						bgm_on = 0;
					}
					// Only this closing case resets the portrait to slot 0 with an empty image
					// before the dialogue closes.
					gameManager.Event_Dialog_Port(0, string.Empty);
					gameManager.BGM_Select(1); // 배경음악 처음으로(침대)
					gameManager.Event_Dialog(0);
					if(gameManager.StoryModeNum == 0)
					{
						// The message joins nickname_1, a space, the NPC name and TextData entry
						// 3773. For example, the parts "A", "B" and "C" give "A BC", with no space
						// between name and text.
						gameManager.SystemMessage(string.Format("{0} {1}{2}", gameManager.npc_4.nickname_1, gameManager.npc_4.name, gameManager.TextData[3773]));
						// eventStep is set to 6 before SecretaryIconInit and SaveData run, so any
						// read of eventStep inside them gets the new value.
						gameManager.npc_4.eventStep = 6;
						gameManager.SecretaryIconInit();
						gameManager.SaveData();
					}
					else
					{
						// In a replay, no message, icon refresh or save happens; only the replay
						// number is cleared.
						gameManager.StoryModeNum = 0;
					}
					break;
				default:
					break;
			}
			break;
		// Any scene value other than 1 to 5 reaches this default and the call has no effect.
		default:
			break;
		}
	}
}
