/*
 * Runs a three-chapter scripted conversation with npc_11, one line of text per call. Each call
 * picks a chapter from StoryModeNum when it is 1 or more, otherwise from npc_11.eventStep. It then
 * switches on DialogIndex to set the speaker name, portrait and centre sprite, print one TextData
 * line, step DialogIndex forward and call Dialog_End. The bgm_on field keeps its value between
 * calls, so the closing step of a chapter knows whether that chapter's opening step turned the
 * music option on and should turn it back off. Each closing step ends the dialog, restores track
 * 1, and either advances and saves the NPC's progress or clears StoryModeNum. Chapter 2 stops on a
 * yes/no prompt at step 31 and resumes at index 40 or 60.
 */
using System.Windows;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

using UnityEngine.Purchasing;


public partial class EventDialogue
{

	/// <summary>
	/// Shows one step of the conversation per call, so the scene plays by calling this again with
	/// DialogIndex already moved on. A chapter and index pair with no matching case, such as
	/// DialogIndex 0, or index 30 in chapter 1, falls through both switches and the call changes
	/// nothing.
	/// </summary>
	public void Event_Dialog_Npc_11_Talk(GameManager gameManager)
	{
		// Holds the chapter number for this call. It is always overwritten by one of the two
		// branches below.
		int eventStart = 0;
		// Story mode wins over saved progress. With StoryModeNum 2 and eventStep 3, chapter 2
		// plays, and eventStep is neither read nor changed. Zero or a negative value falls back to
		// eventStep, and an eventStep of 4 or more matches no chapter.
		if ( gameManager.StoryModeNum >= 1 )
			eventStart = gameManager.StoryModeNum;
		else 
			eventStart = gameManager.npc_11.eventStep;


		// Chapters 1, 2 and 3 are the only cases. Their final steps set eventStep to 2, 3 and 4,
		// so a player moves through the chapters in that order outside story mode.
		switch(eventStart)
		{
			// Chapter 1 has steps 1 to 28 of text and closes at step 29.
			case 1:
				switch(gameManager.DialogIndex)
				{
                case 1:
                        // Turns music on only when the option is 0, and records that in bgm_on.
                        // The closing step undoes it only when bgm_on is 1, so a player who
                        // already had music on keeps it on after the scene.
                        if (gameManager.BGM_Option == 0)
                        {
                            this.bgm_on = 1;
                            gameManager.BGM_Opt();
                        }
                        // Each chapter opens with its own track: 2 here, 4 in chapter 2 and 3 in
                        // chapter 3. All of them return to track 1 when they close.
                        gameManager.BGM_Select(2);
                        // Sets the background and all three character slots to alpha 0, so the
                        // scene opens on a blank stage whatever an earlier scene left visible.
                        gameManager.Situation_BG.alpha = 0.0f;
                        gameManager.Character_Center.alpha = 0.0f;
                        gameManager.Character_Left.alpha = 0.0f;
                        gameManager.Character_Right.alpha = 0.0f;
						
						// The player's name is wrapped in bracketed hex colour markup and a
						// closing [-] tag. Every player line in this method uses the same form,
						// while the NPC's name is always set plain.
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						// Port 0 with an empty image is paired with every switch to the player as
						// speaker. Port 1 with npc_11.imagePortrait is paired with every switch to
						// the NPC.
						gameManager.Event_Dialog_Port(0, "");

						// Print, then increment, then Dialog_End is the pattern of every ordinary
						// step. Without the increment, the next call would land on the same case
						// and show this line again.
						gameManager.DialogPrint(gameManager.TextData[2360]);
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					// A step that sets no speaker or portrait keeps whatever the previous step
					// left, so moving a line to another position can change who appears to say it.
					case 2:
						gameManager.DialogPrint(gameManager.TextData[2361]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 3:
						// An empty speaker name leaves this line unattributed. The portrait set at
						// step 1 is left as it was.
						gameManager.DialogTalker_Text.text = "";

						gameManager.DialogPrint(gameManager.TextData[2362]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 4:
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						// Puts image_1 in the centre slot with a last argument of 1. Step 28 makes
						// the same call with 0, so the sprite call is bracketed by steps 4 and 28.
						gameManager.Event_Dialog_Character(1, gameManager.npc_11.image_1, "center", 1);

						gameManager.DialogPrint(gameManager.TextData[2363]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 5:
						gameManager.DialogPrint(gameManager.TextData[2364]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 6:	
						// The NPC's name is taken from npc_11.name, with no colour markup, unlike
						// the player's name.
						gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);

						gameManager.DialogPrint(gameManager.TextData[2365]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 7:
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0, "");

						gameManager.DialogPrint(gameManager.TextData[2366]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 8:
						gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);

						gameManager.DialogPrint(gameManager.TextData[2367]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 9:
						gameManager.DialogPrint(gameManager.TextData[2368]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 10:
						gameManager.DialogPrint(gameManager.TextData[2369]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 11:
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0, "");

						gameManager.DialogPrint(gameManager.TextData[2370]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 12:
						gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);

						gameManager.DialogPrint(gameManager.TextData[2371]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 13:
						gameManager.DialogPrint(gameManager.TextData[2372]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 14:
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0, "");

						// Splices the player's HouseSumNum between two text pieces. If HouseSumNum
						// is 5, the printed line is TextData[2373] followed by "5" and then
						// TextData[2374]. The int is turned to text by string concatenation.
						gameManager.DialogPrint(gameManager.TextData[2373]+gameManager.gamedata.HouseSumNum+gameManager.TextData[2374]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 15:
						gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);

						gameManager.DialogPrint(gameManager.TextData[2375]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 16:
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0, "");

						gameManager.DialogPrint(gameManager.TextData[2376]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 17:
						gameManager.DialogPrint(gameManager.TextData[2377]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 18:
						gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);

						gameManager.DialogPrint(gameManager.TextData[2378]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 19:
						gameManager.DialogPrint(gameManager.TextData[2379]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 20:
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0, "");

						gameManager.DialogPrint(gameManager.TextData[2380]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 21:
						gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);
						
						gameManager.DialogPrint(gameManager.TextData[2381]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 22:
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0, "");

						gameManager.DialogPrint(gameManager.TextData[2382]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 23:
						gameManager.DialogPrint(gameManager.TextData[2383]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 24:
						gameManager.DialogPrint(gameManager.TextData[2384]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 25:
						gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);

						gameManager.DialogPrint(gameManager.TextData[2385]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 26:
						gameManager.DialogPrint(gameManager.TextData[2386]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 27:
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0, "");

						gameManager.DialogPrint(gameManager.TextData[2387]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 28:
						// Repeats the step 4 call with the same image and slot but with 0 as the
						// last argument, before the chapter's last line of text.
						gameManager.Event_Dialog_Character(1, gameManager.npc_11.image_1, "center", 0);

						gameManager.DialogPrint(gameManager.TextData[2388]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					// The closing step prints nothing, does not increment DialogIndex and does not
					// call Dialog_End. It only restores music, closes the dialog and records
					// progress.
					case 29:
						if (this.bgm_on == 1)
						{
							gameManager.BGM_Opt();
							this.bgm_on = 0;
						}
						// Track 1 is selected even when bgm_on was 0, so the scene's own track
						// never carries on after it closes.
						gameManager.BGM_Select(1);
						gameManager.Event_Dialog(0);
						
						// Progress is saved only outside story mode. A replay just clears
						// StoryModeNum, so the next call reads eventStep again. For example,
						// StoryModeNum 1 with eventStep 3 replays chapter 1, ends with
						// StoryModeNum 0, and eventStep is still 3.
						if ( gameManager.StoryModeNum == 0 )
						{
							// Moves the NPC on to chapter 2 and saves straight away, so the next
							// normal talk opens chapter 2.
							gameManager.npc_11.eventStep = 2;
							gameManager.SaveData();
						}
						else
						{
							gameManager.StoryModeNum = 0;
						}
						break;
				}
				break;
			// Chapter 2 runs steps 1 to 31, then branches to steps 40 to 42 or steps 60 to 62.
			case 2:
				switch(gameManager.DialogIndex)
				{
                case 1:
                        if (gameManager.BGM_Option == 0)
                        {
                            this.bgm_on = 1;
                            gameManager.BGM_Opt();
                        }
                        // Chapter 2 opens with track 4.
                        gameManager.BGM_Select(4);
						gameManager.Situation_BG.alpha = 0.0f;
                        gameManager.Character_Center.alpha = 0.0f;
                        gameManager.Character_Left.alpha = 0.0f;
                        gameManager.Character_Right.alpha = 0.0f;

						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0, "");

						gameManager.DialogPrint(gameManager.TextData[2389]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 2:
						gameManager.DialogPrint(gameManager.TextData[2390]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 3:
						gameManager.DialogPrint(gameManager.TextData[2391]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 4:
						// The speaker name here comes from TextData[4318] rather than from a
						// character field. The portrait is not changed, so the one from step 1
						// stays.
						gameManager.DialogTalker_Text.text = gameManager.TextData[4318];

						gameManager.DialogPrint(gameManager.TextData[2392]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 5:
						// A second speaker name from TextData[4319], again with no portrait
						// change.
						gameManager.DialogTalker_Text.text = gameManager.TextData[4319];

						gameManager.DialogPrint(gameManager.TextData[2393]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 6:
						// The player's name is restored, but Event_Dialog_Port is not called. The
						// portrait therefore stays as it has been since step 1.
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);

						gameManager.DialogPrint(gameManager.TextData[2394]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 7:
						gameManager.DialogPrint(gameManager.TextData[2395]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 8:
						gameManager.DialogPrint(gameManager.TextData[2396]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 9:
						gameManager.DialogPrint(gameManager.TextData[2397]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 10:
						gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);

						gameManager.DialogPrint(gameManager.TextData[2398]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 11:
						// Shows image_2 in the centre slot, where chapter 1 used image_1, and then
						// hands the line to the player. The sprite stays up while the speakers
						// alternate through the rest of the chapter.
						gameManager.Event_Dialog_Character(1, gameManager.npc_11.image_2, "center", 1);
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0, "");

						gameManager.DialogPrint(gameManager.TextData[2399]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 12:
						gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);

						gameManager.DialogPrint(gameManager.TextData[2400]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 13:
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0, "");

						gameManager.DialogPrint(gameManager.TextData[2401]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 14:
						gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);

						gameManager.DialogPrint(gameManager.TextData[2402]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 15:
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0, "");

						gameManager.DialogPrint(gameManager.TextData[2403]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 16:
						gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);

						gameManager.DialogPrint(gameManager.TextData[2404]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 17:
						gameManager.DialogPrint(gameManager.TextData[2405]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 18:
						gameManager.DialogPrint(gameManager.TextData[2406]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 19:
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0, "");

						gameManager.DialogPrint(gameManager.TextData[2407]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 20:
						gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);

						gameManager.DialogPrint(gameManager.TextData[2408]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 21:
						gameManager.DialogPrint(gameManager.TextData[2409]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 22:
						gameManager.DialogPrint(gameManager.TextData[2410]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 23:
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0, "");

						gameManager.DialogPrint(gameManager.TextData[2411]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 24:
						gameManager.DialogPrint(gameManager.TextData[2412]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 25:
						gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);

						gameManager.DialogPrint(gameManager.TextData[2413]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 26:
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0, "");

						gameManager.DialogPrint(gameManager.TextData[2414]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 27:
						gameManager.DialogPrint(gameManager.TextData[2415]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 28:
						gameManager.DialogPrint(gameManager.TextData[2416]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 29:
						gameManager.DialogPrint(gameManager.TextData[2417]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 30:
						gameManager.DialogPrint(gameManager.TextData[2418]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					// The prompt step prints its line, sets eventSelect_1 and opens
					// Dialog_Confirm2 with 11. It does not increment DialogIndex. Nothing in this
					// method moves the index from 31 to 40 or 60, and a repeat call at 31 opens
					// the prompt again.
					case 31:
						gameManager.DialogPrint(gameManager.TextData[2419]); 

						// eventSelect_1 is set to 99 before the prompt opens. This method never
						// reads it back.
						gameManager.npc_11.eventSelect_1 = 99;
						gameManager.Dialog_Confirm2(11);

						gameManager.Dialog_End();
						break;
					// The branch marked yes runs two lines at 40 and 41 and closes at 42. Indexes
					// 32 to 39 have no case.
					case 40:// yes
						gameManager.DialogPrint(gameManager.TextData[2420]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 41:
						gameManager.DialogPrint(gameManager.TextData[2421]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 42:
						// The same music restore as the other closing steps. bgm_on has kept its
						// value since step 1 of this chapter.
						if (this.bgm_on == 1)
						{
							gameManager.BGM_Opt();
							this.bgm_on = 0;
						}
						gameManager.BGM_Select(1);
						gameManager.Event_Dialog(0);

						if ( gameManager.StoryModeNum == 0 )
						{
							// Moves the NPC to chapter 3 and sets feeling to 100, and SaveData
							// stores both in one save. In story mode neither value changes.
							gameManager.npc_11.eventStep = 3;
							gameManager.npc_11.feeling = 100;
							gameManager.SaveData();
						}
						else
						{
							gameManager.StoryModeNum = 0;
						}
						break;
					// The branch marked no runs lines at 60 and 61 and closes at 62.
					case 60:// no
						gameManager.DialogPrint(gameManager.TextData[2422]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 61:
						gameManager.DialogPrint(gameManager.TextData[2423]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 62:
						if (this.bgm_on == 1)
						{
							gameManager.BGM_Opt();
							this.bgm_on = 0;
						}
						gameManager.BGM_Select(1);
						gameManager.Event_Dialog(0);

						// In story mode this branch also only clears StoryModeNum, so a replay
						// leaves feeling as it was.
						if ( gameManager.StoryModeNum == 0 )
						{
							// Sets feeling to -100 and leaves eventStep at 2. The next normal talk
							// therefore selects chapter 2 again, rather than chapter 3.
							gameManager.npc_11.feeling = -100;
							gameManager.SaveData();
						}
						else
						{
							gameManager.StoryModeNum = 0;
						}
						break;
				}
				break;
			// Chapter 3 has steps 1 to 33 of text and closes at step 34.
			case 3:
				switch(gameManager.DialogIndex)
				{
                case 1:
                        if (gameManager.BGM_Option == 0)
                        {
                            this.bgm_on = 1;
                            gameManager.BGM_Opt();
                        }
                        // Chapter 3 opens with track 3.
                        gameManager.BGM_Select(3);
                        gameManager.Situation_BG.alpha = 0.0f;
                        gameManager.Character_Center.alpha = 0.0f;
                        gameManager.Character_Left.alpha = 0.0f;
                        gameManager.Character_Right.alpha = 0.0f;	
						
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0, "");

						gameManager.DialogPrint(gameManager.TextData[2424]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 2:		
						// Shows image_1 in the centre slot before the NPC's first line. No later
						// step in this chapter calls Event_Dialog_Character again.
						gameManager.Event_Dialog_Character(1, gameManager.npc_11.image_1, "center", 1);
						gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);

						gameManager.DialogPrint(gameManager.TextData[2425]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 3:
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0, "");

						gameManager.DialogPrint(gameManager.TextData[2426]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 4:				
						gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);

						gameManager.DialogPrint(gameManager.TextData[2427]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 5:
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0, "");

						gameManager.DialogPrint(gameManager.TextData[2428]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 6:
						gameManager.DialogPrint(gameManager.TextData[2429]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 7:
						gameManager.DialogPrint(gameManager.TextData[2430]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 8:
						gameManager.DialogPrint(gameManager.TextData[2431]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 9:
						gameManager.DialogPrint(gameManager.TextData[2432]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 10:				
						gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);

						gameManager.DialogPrint(gameManager.TextData[2433]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 11:
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0, "");

						gameManager.DialogPrint(gameManager.TextData[2434]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 12:
						gameManager.DialogPrint(gameManager.TextData[2435]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 13:
						gameManager.DialogPrint(gameManager.TextData[2436]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 14:				
						gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);

						gameManager.DialogPrint(gameManager.TextData[2437]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 15:
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0, "");

						gameManager.DialogPrint(gameManager.TextData[2438]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 16:
						gameManager.DialogPrint(gameManager.TextData[2439]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 17:
						gameManager.DialogPrint(gameManager.TextData[2440]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 18:
						gameManager.DialogPrint(gameManager.TextData[2441]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 19:
						gameManager.DialogPrint(gameManager.TextData[2442]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 20:
						gameManager.DialogPrint(gameManager.TextData[2443]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 21:				
						gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);

						gameManager.DialogPrint(gameManager.TextData[2444]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 22:
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0, "");

						gameManager.DialogPrint(gameManager.TextData[2445]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 23:				
						gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);

						gameManager.DialogPrint(gameManager.TextData[2446]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 24:
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0, "");

						gameManager.DialogPrint(gameManager.TextData[2447]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 25:
						gameManager.DialogPrint(gameManager.TextData[2448]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 26:				
						gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
						gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);

						gameManager.DialogPrint(gameManager.TextData[2449]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 27:
						gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
						gameManager.Event_Dialog_Port(0, "");

						gameManager.DialogPrint(gameManager.TextData[2450]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 28:
						gameManager.DialogPrint(gameManager.TextData[2451]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 29:
						gameManager.DialogPrint(gameManager.TextData[2452]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 30:
						gameManager.DialogPrint(gameManager.TextData[2453]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 31:
						gameManager.DialogPrint(gameManager.TextData[2454]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 32:
						gameManager.DialogPrint(gameManager.TextData[2455]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 33:
						gameManager.DialogPrint(gameManager.TextData[2456]); 
						gameManager.DialogIndex++;
						gameManager.Dialog_End();
						break;
					case 34:
						// The closing step of the last chapter. Like the others, it prints nothing
						// and leaves DialogIndex unchanged.
						if (this.bgm_on == 1)
						{
							gameManager.BGM_Opt();
							this.bgm_on = 0;
						}
						gameManager.BGM_Select(1);
						gameManager.Event_Dialog(0);

						if ( gameManager.StoryModeNum == 0 )
						{
							// eventStep 4 matches no chapter in the outer switch. After this save,
							// a normal talk reaches no case in this method, and only story mode
							// can replay chapters 1 to 3.
							gameManager.npc_11.eventStep = 4;
							gameManager.SaveData();
						}
						else
						{
							// Clearing StoryModeNum in replay means a following call falls back to
							// eventStep rather than replaying chapter 3 again.
							gameManager.StoryModeNum = 0;
						}

						break;
				}
				break;
		}
	}
}
