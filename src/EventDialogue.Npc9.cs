/*
 * Runs the scripted conversations with the npc_9 character one line at a time. Each call works out
 * which scene to play and how far into it the player is. It then sets the speaker name, portrait,
 * character sprites, background and music, prints one TextData entry, moves DialogIndex on by one
 * and calls Dialog_End. The scene comes from StoryModeNum when that is 1 or more, and otherwise
 * from npc_9.eventStep. Each scene's last step closes the dialog and restores the music; outside
 * replay it also advances eventStep and saves. The bgm_on field carries state from a scene's first
 * call to its last, and scene 4 holds a choice that leads into one of two endings.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public partial class EventDialogue
{
	/// <summary>
	/// Call this once per dialog advance, with DialogIndex starting at 1 for each scene. Every step
	/// except the last does its own visual setup, then DialogPrint, then DialogIndex++, then
	/// Dialog_End, so the next call lands on the next case. A DialogIndex with no case, or a scene
	/// number outside 1 to 6, matches nothing in either switch, and the call changes nothing.
	/// </summary>
	public void Event_Dialog_Npc_9_Talk( GameManager gameManager )
	{ 
		// talk holds the scene number for the outer switch. There is no case 0, so if neither
		// source below gives a value of 1 or more, no scene runs.
		int talk = 0;
		// A StoryModeNum of 1 or more is a replay request and takes priority over saved progress.
		// With StoryModeNum 3 and eventStep 7 the gym scene (case 3) plays. With StoryModeNum 0
		// and eventStep 2 the second scene plays.
		if( gameManager.StoryModeNum >= 1 ){
			// The cast turns the stored value into the int that the switch needs.
			talk = (int)gameManager.StoryModeNum;
		}
		else
		{
			// In normal play the scene is the one recorded on npc_9. Each scene's closing step
			// stores the next number here, so eventStep walks from 1 up to 7. There is no case 7,
			// so once the last scene is done nothing plays.
			talk = (int)gameManager.npc_9.eventStep;
		}
		// The outer switch picks the scene and the inner switch picks the step within it. Only one
		// inner case runs per call, so a full scene takes as many calls as it has steps.
		switch(talk)
		{ 
			// Scene 1 prints TextData entries 2193 to 2212 in order, so step k prints entry 2192 +
			// k; for example step 7 prints 2199. Step 21 prints nothing and closes the scene.
			case 1 :	switch (gameManager.DialogIndex)
						{
							case 1 :
							// If BGM_Option is 0, the scene calls BGM_Opt and sets bgm_on to 1.
							// The closing step calls BGM_Opt again only when bgm_on is 1, then
							// clears it. This keeps the two calls paired within one run of the
							// scene. If BGM_Option is not 0, neither call happens.
							if( gameManager.BGM_Option == 0 ){
								bgm_on = 1;
								gameManager.BGM_Opt();
							}
							// Track 2 plays during this scene, and the closing step switches back
							// to track 1.
							gameManager.BGM_Select( 2 );
							// All four display layers are set fully transparent before anything is
							// drawn, so no background or sprite from an earlier scene is visible
							// while this one builds its stage.
							gameManager.Situation_BG.alpha = 0.0f;
							gameManager.Character_Center.alpha = 0.0f;
							gameManager.Character_Left.alpha = 0.0f;
							gameManager.Character_Right.alpha = 0.0f;
							// Type 1 draws an npc_9 sprite in the center slot with a final flag of
							// 1. Later steps pass 0 in that last position when they take a sprite
							// away from a slot.
							gameManager.Event_Dialog_Character( 1, gameManager.npc_9.image_1, "center", 1);
							// NPC lines show npc_9's name and pass 1 with its portrait name.
							// Player lines, as in the next case, show the player's name inside
							// bracketed tags and pass 0 with an empty image name instead.
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							// The text index is fixed for each case. The DialogIndex++ after it is
							// what moves the next call to the next case; without it, each later
							// call would repeat this same step.
							gameManager.DialogPrint( gameManager.TextData[2193] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 2 :	
							// The player's name comes from gamedata.UserName and is wrapped in
							// bracketed tags at display time, so the saved name itself never
							// contains them.
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							// For the player's own lines the portrait call gets 0 and an empty
							// image name, where NPC lines get 1 and a portrait name.
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2194] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 3 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2195] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 4 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2196] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 5 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2197] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 6 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2198] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 7 :	
							// Steps that set no speaker keep the name and portrait left by the
							// previous step. Cases 7 to 9 therefore continue as the player's lines
							// begun at step 6.
							gameManager.DialogPrint( gameManager.TextData[2199] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 8 :	
							gameManager.DialogPrint( gameManager.TextData[2200] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 9 :	
							gameManager.DialogPrint( gameManager.TextData[2201] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 10 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2202] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 11 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2203] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 12 :	
							// This line also continues under the player's name and blank portrait
							// from step 11.
							gameManager.DialogPrint( gameManager.TextData[2204] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 13 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2205] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 14 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2206] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 15 :	
							gameManager.DialogPrint( gameManager.TextData[2207] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 16 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2208] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 17 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2209] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 18 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2210] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 19 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2211] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 20 :	
							gameManager.DialogPrint( gameManager.TextData[2212] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 21 :	
							// The closing step prints no text and does not increment DialogIndex.
							// It calls BGM_Opt to balance step 1 only when bgm_on shows that step
							// 1 made that call. It then returns to track 1 and calls
							// Event_Dialog(0).
							if( bgm_on == 1 ){
								gameManager.BGM_Opt();
								bgm_on = 0;
							}
							gameManager.BGM_Select( 1 );
							gameManager.Event_Dialog( 0 );
							// Only a normal run (StoryModeNum 0) advances progress and saves, in
							// this case to scene 2. A replay skips the save and leaves eventStep
							// untouched.
							if( gameManager.StoryModeNum == 0 ){
								gameManager.npc_9.eventStep = 2;
								gameManager.SaveData();
							}
							else
							{
								// Resetting StoryModeNum ends the replay, so the next conversation
								// reads npc_9.eventStep again. Without this reset, later talks
								// would keep replaying this scene.
								gameManager.StoryModeNum = 0;
							}
							break;					
						}
			break;	
			// Scene 2 prints TextData 2213 to 2230, so step k prints 2212 + k; step 18 prints 2230
			// and step 19 closes. From step 9 a second character, npc_98, shares the stage.
			case 2 :	switch (gameManager.DialogIndex)
						{
							case 1 :	
							if( gameManager.BGM_Option == 0 ){
								bgm_on = 1;
								gameManager.BGM_Opt();
							}
							// Like scene 1, this scene uses track 2 and opens on npc_9's image_1
							// in the center.
							gameManager.BGM_Select( 2 );
							gameManager.Situation_BG.alpha = 0.0f;
							gameManager.Character_Center.alpha = 0.0f;
							gameManager.Character_Left.alpha = 0.0f;
							gameManager.Character_Right.alpha = 0.0f;
							gameManager.Event_Dialog_Character( 1, gameManager.npc_9.image_1, "center", 1);
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2213] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 2 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2214] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 3 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2215] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 4 :	
							// No speaker change, so this is a second npc_9 line under the name and
							// portrait set at step 3.
							gameManager.DialogPrint( gameManager.TextData[2216] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 5 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2217] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 6 :	
							gameManager.DialogPrint( gameManager.TextData[2218] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 7 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2219] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 8 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2220] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 9 :	
							// Three calls regroup the stage. npc_9's sprite is removed from the
							// center with flag 0 and drawn again at the left, and npc_98 is drawn
							// at the right with type 2. Two characters stay on screen until step
							// 17 removes both.
							gameManager.Event_Dialog_Character( 1, gameManager.npc_9.image_1, "center", 0);
							gameManager.Event_Dialog_Character( 1, gameManager.npc_9.image_1, "left", 1);
							gameManager.Event_Dialog_Character( 2, gameManager.npc_98.image_1, "right", 1);
							// npc_98 speaks using its own name and portrait, following the same
							// pattern as npc_9's lines.
							gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_98.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2221] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 10 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2222] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 11 :	
							// Still the player speaking, continuing from step 10.
							gameManager.DialogPrint( gameManager.TextData[2223] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 12 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_98.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2224] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 13 :	
							// Lines alternate between npc_9 and npc_98 by swapping both the name
							// and the portrait on each step.
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2225] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 14 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_98.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2226] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 15 :	
							// A second npc_98 line under the speaker set at step 14.
							gameManager.DialogPrint( gameManager.TextData[2227] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 16 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2228] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 17 :	
							// Both side sprites are removed with flag 0 before the player's
							// closing lines. There is no portrait call here; the portrait stays as
							// the player form set at step 16.
							gameManager.Event_Dialog_Character( 1, gameManager.npc_9.image_1, "left", 0);
							gameManager.Event_Dialog_Character( 2, gameManager.npc_98.image_1, "right", 0);
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.DialogPrint( gameManager.TextData[2229] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 18 :	
							gameManager.DialogPrint( gameManager.TextData[2230] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 19 :	
							if( bgm_on == 1 ){
								gameManager.BGM_Opt();
								bgm_on = 0;
							}
							gameManager.BGM_Select( 1 );
							gameManager.Event_Dialog( 0 );
							if( gameManager.StoryModeNum == 0 ){
								// A normal run moves npc_9 on to scene 3 and saves.
								gameManager.npc_9.eventStep = 3;
								gameManager.SaveData();
							}
							else
							{
								gameManager.StoryModeNum = 0;
							}
							break;	
						}
			break;	
			// Scene 3 uses track 3 and a gym background. It prints TextData 2231 to 2250, so step
			// k prints 2230 + k; step 20 prints 2250 and step 21 closes. npc_9's sprite appears
			// only from step 3, so steps 1 and 2 show the background alone.
			case 3 :	switch (gameManager.DialogIndex)
						{
							case 1 :	
							if( gameManager.BGM_Option == 0 ){
								bgm_on = 1;
								gameManager.BGM_Opt();
							}
							gameManager.BGM_Select( 3 );
							gameManager.Situation_BG.alpha = 0.0f;
							gameManager.Character_Center.alpha = 0.0f;
							gameManager.Character_Left.alpha = 0.0f;
							gameManager.Character_Right.alpha = 0.0f;
							// Type 0 with the "bg" slot draws a named situation background rather
							// than a character sprite. The alpha resets above have already made
							// the background layer transparent.
							gameManager.Event_Dialog_Character(0,"Situation_Gym" , "bg", 1);
							// This scene opens on a player line, so unlike scenes 1 and 2 the
							// first step sets the player's name and the blank portrait.
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2231] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 2 :	
							gameManager.DialogPrint( gameManager.TextData[2232] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 3 :	
							// npc_9 appears here with image_2, not the image_1 used in scenes 1
							// and 2. The speaker is still the player from step 1.
							gameManager.Event_Dialog_Character( 1, gameManager.npc_9.image_2, "center", 1);
							gameManager.DialogPrint( gameManager.TextData[2233] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 4 :	
							gameManager.DialogPrint( gameManager.TextData[2234] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 5 :	
							// Steps 4 to 7 add no speaker or sprite change, so they all continue
							// under the player's name from step 1.
							gameManager.DialogPrint( gameManager.TextData[2235] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 6 :	
							gameManager.DialogPrint( gameManager.TextData[2236] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 7 :	
							gameManager.DialogPrint( gameManager.TextData[2237] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 8 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2238] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 9 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2239] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 10 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2240] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 11 :	
							// Steps 11 and 12 continue npc_9's speech from step 10.
							gameManager.DialogPrint( gameManager.TextData[2241] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 12 :	
							gameManager.DialogPrint( gameManager.TextData[2242] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 13 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2243] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 14 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2244] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 15 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2245] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 16 :	
							gameManager.DialogPrint( gameManager.TextData[2246] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 17 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2247] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							// Another npc_9 line under the speaker set at step 17.
							case 18 :	
							gameManager.DialogPrint( gameManager.TextData[2248] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 19 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2249] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 20 :	
							gameManager.DialogPrint( gameManager.TextData[2250] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 21 :	
							if( bgm_on == 1 ){
								gameManager.BGM_Opt();
								bgm_on = 0;
							}
							gameManager.BGM_Select( 1 );
							gameManager.Event_Dialog( 0 );
							if( gameManager.StoryModeNum == 0 ){
								// A normal run unlocks scene 4 and saves.
								gameManager.npc_9.eventStep = 4;
								gameManager.SaveData();
							}
							else
							{
								gameManager.StoryModeNum = 0;
							}
							break;	
						}
			break;
			// Scene 4 is the longest and holds a choice. Steps 1 to 32 are shared by both paths,
			// steps 40 to 73 form one ending and steps 80 to 86 the other. Both endings set
			// eventStep to 5 but store opposite feeling values. Steps 1 to 32 print TextData 2251
			// to 2282, so step k prints 2250 + k; each ending uses its own offset.
			case 4 :	switch (gameManager.DialogIndex)
						{
							case 1 :	
							if( gameManager.BGM_Option == 0 ){
								bgm_on = 1;
								gameManager.BGM_Opt();
							}
							gameManager.BGM_Select( 3 );
							gameManager.Situation_BG.alpha = 0.0f;
							gameManager.Character_Center.alpha = 0.0f;
							gameManager.Character_Left.alpha = 0.0f;
							gameManager.Character_Right.alpha = 0.0f;
							// The party background replaces whatever the background layer held
							// before. Like scene 3, this scene uses track 3 and opens on a player
							// line.
							gameManager.Event_Dialog_Character(0,"Situation_Party" , "bg", 1);
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2251] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 2 :	
							gameManager.DialogPrint( gameManager.TextData[2252] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 3 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2253] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 4 :	
							// image_3 takes the center slot while the player speaks. In this
							// scene, every npc_9 sprite uses image_3.
							gameManager.Event_Dialog_Character( 1, gameManager.npc_9.image_3, "center", 1);
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2254] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 5 :	
							gameManager.DialogPrint( gameManager.TextData[2255] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 6 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2256] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 7 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2257] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 8 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2258] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 9 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2259] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 10 :	
							gameManager.DialogPrint( gameManager.TextData[2260] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 11 :	
							gameManager.DialogPrint( gameManager.TextData[2261] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 12 :	
							gameManager.DialogPrint( gameManager.TextData[2262] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 13 :	
							// This character has no npc object. It is named by the literal sprite
							// names char_97 and charFace_97, and its shown name is TextData[4275].
							// Each of its lines repeats those three values, so a change to the
							// character means editing every such case.
							gameManager.Event_Dialog_Character( 1, "char_97", "center", 1);
							// string.Format with "{0}" yields just the text entry, so this name
							// appears without the bracketed tags used around the player's name.
							gameManager.DialogTalker_Text.text = string.Format("{0}", gameManager.TextData[4275] );
							gameManager.Event_Dialog_Port( 1, "charFace_97" );
							gameManager.DialogPrint( gameManager.TextData[2263] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 14 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2264] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 15 :	
							gameManager.DialogPrint( gameManager.TextData[2265] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 16 :
							// The center sprite is removed and the two characters are redrawn at
							// left and right, the same regroup used in scene 2 step 9. Here both
							// calls use type 1.
							gameManager.Event_Dialog_Character( 1, "char_97", "center", 0);
							gameManager.Event_Dialog_Character( 1, "char_97", "left", 1);
							gameManager.Event_Dialog_Character( 1, gameManager.npc_9.image_3, "right", 1);
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2266] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 17 :	
							// char_97 and npc_9 now take turns. Each turn sets both the name and
							// the portrait, so the turns can be reordered without carrying a stale
							// speaker.
							gameManager.DialogTalker_Text.text = string.Format("{0}", gameManager.TextData[4275] );
							gameManager.Event_Dialog_Port( 1, "charFace_97" );
							gameManager.DialogPrint( gameManager.TextData[2267] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 18 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2268] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 19 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2269] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 20 :	
							gameManager.DialogTalker_Text.text = string.Format("{0}", gameManager.TextData[4275] );
							gameManager.Event_Dialog_Port( 1, "charFace_97" );
							gameManager.DialogPrint( gameManager.TextData[2270] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 21 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2271] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 22 :	
							gameManager.DialogTalker_Text.text = string.Format("{0}", gameManager.TextData[4275] );
							gameManager.Event_Dialog_Port( 1, "charFace_97" );
							gameManager.DialogPrint( gameManager.TextData[2272] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 23 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2273] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 24 :	
							gameManager.DialogTalker_Text.text = string.Format("{0}", gameManager.TextData[4275] );
							gameManager.Event_Dialog_Port( 1, "charFace_97" );
							gameManager.DialogPrint( gameManager.TextData[2274] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 25 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2275] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 26 :	
							gameManager.DialogTalker_Text.text = string.Format("{0}", gameManager.TextData[4275] );
							gameManager.Event_Dialog_Port( 1, "charFace_97" );
							gameManager.DialogPrint( gameManager.TextData[2276] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 27 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2277] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 28 :	
							// Both side sprites are removed and char_97_1, another sprite of the
							// same character, takes the center. There is no speaker change, so the
							// line continues under the player's name from step 27.
							gameManager.Event_Dialog_Character( 1, "char_97", "left", 0);
							gameManager.Event_Dialog_Character( 1, gameManager.npc_9.image_3, "right", 0);
							gameManager.Event_Dialog_Character( 1, "char_97_1", "center", 1);
							gameManager.DialogPrint( gameManager.TextData[2278] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 29 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2279] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 30 :	
							gameManager.DialogTalker_Text.text = string.Format("{0}", gameManager.TextData[4275] );
							gameManager.Event_Dialog_Port( 1, "charFace_97" );
							gameManager.DialogPrint( gameManager.TextData[2280] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 31 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2281] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 32 :	
							// The choice prompt is printed, eventSelect_1 is set to 99,
							// Dialog_Confirm2 is called with 9, and DialogIndex then becomes 33 as
							// usual. There is no case for 33 to 39, so another call before the
							// index changes does nothing. Every step in this method adds only one
							// to DialogIndex, so reaching 40 or 80 requires other code to set the
							// index to that value after the choice.
							gameManager.DialogPrint( gameManager.TextData[2282] );// 대화 선택지
							gameManager.npc_9.eventSelect_1 = 99;
							gameManager.Dialog_Confirm2( 9 );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							// First ending: steps 40 to 72 print TextData 2283 to 2315, so step k
							// prints 2243 + k. For example, step 40 prints 2283 and step 72 prints
							// 2315; step 73 closes.
							case 40 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2283] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 41 :	
							gameManager.DialogTalker_Text.text = string.Format("{0}", gameManager.TextData[4275] );
							gameManager.Event_Dialog_Port( 1, "charFace_97" );
							gameManager.DialogPrint( gameManager.TextData[2284] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 42 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2285] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 43 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2286] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 44 :	
							gameManager.DialogTalker_Text.text = string.Format("{0}", gameManager.TextData[4275] );
							gameManager.Event_Dialog_Port( 1, "charFace_97" );
							gameManager.DialogPrint( gameManager.TextData[2287] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 45 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2288] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 46 :	
							gameManager.DialogPrint( gameManager.TextData[2289] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 47 :	
							gameManager.DialogTalker_Text.text = string.Format("{0}", gameManager.TextData[4275] );
							gameManager.Event_Dialog_Port( 1, "charFace_97" );
							gameManager.DialogPrint( gameManager.TextData[2290] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 48 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2291] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 49 :	
							// The speaker name is cleared for a line with no speaker. The portrait
							// is untouched and keeps the player form set at step 48.
							gameManager.DialogTalker_Text.text = string.Empty;
							gameManager.DialogPrint( gameManager.TextData[2292] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 50 :	
							// The player's name returns with no portrait call, because the
							// portrait still holds the player form from step 48.
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.DialogPrint( gameManager.TextData[2293] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 51 :	
							// char_97_1 moves from the center to the right, and npc_4's image_3 is
							// drawn at the left, bringing npc_4 into the scene. npc_9's sprite is
							// not drawn again in this ending.
							gameManager.Event_Dialog_Character( 1, "char_97_1", "center", 0);
							gameManager.Event_Dialog_Character( 1, "char_97_1", "right", 1);
							gameManager.Event_Dialog_Character( 1, gameManager.npc_4.image_3, "left", 1);
							gameManager.DialogPrint( gameManager.TextData[2294] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 52 :	
							gameManager.DialogPrint( gameManager.TextData[2295] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 53 :	
							// npc_4 speaks using its own name and portrait, the same two-call
							// pattern used for npc_9 and npc_98.
							gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_4.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2296] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 54 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2297] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 55 :	
							gameManager.DialogTalker_Text.text = string.Format("{0}", gameManager.TextData[4275] );
							gameManager.Event_Dialog_Port( 1, "charFace_97" );
							gameManager.DialogPrint( gameManager.TextData[2298] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 56 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2299] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 57 :	
							// Another player line continuing from step 56.
							gameManager.DialogPrint( gameManager.TextData[2300] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 58 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_4.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2301] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 59 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2302] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 60 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_4.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2303] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 61 :	
							gameManager.DialogTalker_Text.text = string.Format("{0}", gameManager.TextData[4275] );
							gameManager.Event_Dialog_Port( 1, "charFace_97" );
							gameManager.DialogPrint( gameManager.TextData[2304] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 62 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2305] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 63 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_4.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2306] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 64 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2307] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 65 :	
							// Steps 65 and 66 continue the player's speech from step 64.
							gameManager.DialogPrint( gameManager.TextData[2308] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 66 :	
							gameManager.DialogPrint( gameManager.TextData[2309] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 67 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_4.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2310] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 68 :	
							// npc_4's left sprite is drawn with image_4 while npc_4 is still the
							// speaker from step 67.
							gameManager.Event_Dialog_Character( 1, gameManager.npc_4.image_4, "left", 1);
							gameManager.DialogPrint( gameManager.TextData[2311] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 69 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2312] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 70 :	
							gameManager.DialogTalker_Text.text = string.Format("{0}", gameManager.TextData[4275] );
							gameManager.Event_Dialog_Port( 1, "charFace_97" );
							gameManager.DialogPrint( gameManager.TextData[2313] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 71 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2314] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 72 :	
							// The last player line of this ending; the next call closes the scene.
							gameManager.DialogPrint( gameManager.TextData[2315] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 73 :	
							// The closing step of the first ending undoes step 1's BGM_Opt call if
							// bgm_on is set, then returns to track 1 and closes the dialog.
							if( bgm_on == 1 ){
								gameManager.BGM_Opt();
								bgm_on = 0;
							}
							gameManager.BGM_Select( 1 );
							gameManager.Event_Dialog( 0 );
							if( gameManager.StoryModeNum == 0 ){
								// This ending moves to scene 5 and stores a feeling of 100. The
								// other ending at step 86 stores -100 with the same eventStep, so
								// scene 5 follows either choice and only feeling records which
								// path was taken.
								gameManager.npc_9.eventStep = 5;
								gameManager.npc_9.feeling = 100;
								gameManager.SaveData();
							}
							else
							{
								gameManager.StoryModeNum = 0;
							}
							break;	
							
							// Second ending: step 80 switches straight to track 4 and does not
							// touch bgm_on, so step 86 still balances the BGM_Opt call from step
							// 1. Steps 80 to 85 print TextData 2316 to 2321, so step k prints 2236
							// + k.
							case 80 :	
							gameManager.BGM_Select( 4 );
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2316] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 81 :	
							// In this ending npc_9's image_3 sprite appears at the center only at
							// this step. The player name set at step 80 still applies.
							gameManager.Event_Dialog_Character( 1, gameManager.npc_9.image_3, "center", 1);
							gameManager.DialogPrint( gameManager.TextData[2317] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 82 :	
							gameManager.DialogPrint( gameManager.TextData[2318] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 83 :	
							gameManager.DialogPrint( gameManager.TextData[2319] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 84 :	
							// Flag 0 removes the same center sprite before the ending's last two
							// lines, leaving no character on screen.
							gameManager.Event_Dialog_Character( 1, gameManager.npc_9.image_3, "center", 0);
							gameManager.DialogPrint( gameManager.TextData[2320] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 85 :	
							gameManager.DialogPrint( gameManager.TextData[2321] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;	
							
							case 86 :	
							if( bgm_on == 1 ){
								gameManager.BGM_Opt();
								bgm_on = 0;
							}
							gameManager.BGM_Select( 1 );
							gameManager.Event_Dialog( 0 );
							if( gameManager.StoryModeNum == 0 ){
								// Same progress as the first ending, but the feeling is -100.
								gameManager.npc_9.eventStep = 5;
								gameManager.npc_9.feeling = -100;
								gameManager.SaveData();
							}
							else
							{
								gameManager.StoryModeNum = 0;
							}
							break;	
						}
			break;
			
			// Scene 5 opens at a bar with track 6 and npc_9 already on screen. It prints TextData
			// 2322 to 2339, so step k prints 2321 + k; step 18 prints 2339 and step 19 closes. The
			// background changes partway through.
			case 5 :	switch (gameManager.DialogIndex)
						{
							case 1 :	
							if( gameManager.BGM_Option == 0 ){
								bgm_on = 1;
								gameManager.BGM_Opt();
							}
							gameManager.BGM_Select( 6 );
							gameManager.Situation_BG.alpha = 0.0f;
							gameManager.Character_Center.alpha = 0.0f;
							gameManager.Character_Left.alpha = 0.0f;
							gameManager.Character_Right.alpha = 0.0f;
							// Unlike scenes 3 and 4, the first step draws both the background and
							// npc_9's image_1 sprite, so the opening line is spoken by npc_9.
							gameManager.Event_Dialog_Character(0,"Situation_Bar" , "bg", 1);
							gameManager.Event_Dialog_Character( 1, gameManager.npc_9.image_1, "center", 1);
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2322] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 2 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2323] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 3 :	
							// Track 4 replaces track 6 from this step on, without any change to
							// bgm_on. The closing step still returns to track 1.
							gameManager.BGM_Select( 4 );
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2324] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 4 :	
							gameManager.DialogPrint( gameManager.TextData[2325] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 5 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2326] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 6 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2327] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 7 :	
							gameManager.DialogPrint( gameManager.TextData[2328] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 8 :	
							gameManager.DialogPrint( gameManager.TextData[2329] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 9 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2330] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 10 :	
							// Flag 0 removes the bar background for steps 10 and 11. Step 12 then
							// draws the gym background in its place.
							gameManager.Event_Dialog_Character(0,"Situation_Bar" , "bg", 0);
							gameManager.DialogPrint( gameManager.TextData[2331] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 11 :	
							gameManager.DialogPrint( gameManager.TextData[2332] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 12 :	
							// The gym background comes in and npc_9's image_1 sprite is removed
							// with flag 0. Step 13 shows npc_9 again with image_4, so step 12
							// shows only the background.
							gameManager.Event_Dialog_Character(0,"Situation_Gym" , "bg", 1);
							gameManager.Event_Dialog_Character( 1, gameManager.npc_9.image_1, "center", 0);
							gameManager.DialogPrint( gameManager.TextData[2333] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 13 :	
							gameManager.Event_Dialog_Character( 1, gameManager.npc_9.image_4, "center", 1);
							gameManager.DialogPrint( gameManager.TextData[2334] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 14 :	
							gameManager.DialogPrint( gameManager.TextData[2335] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 15 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2336] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 16 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2337] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 17 :	
							gameManager.DialogPrint( gameManager.TextData[2338] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 18 :	
							gameManager.DialogPrint( gameManager.TextData[2339] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 19 :	
							if( bgm_on == 1 ){
								gameManager.BGM_Opt();
								bgm_on = 0;
							}
							gameManager.BGM_Select( 1 );
							gameManager.Event_Dialog( 0 );
							if( gameManager.StoryModeNum == 0 ){
								// A normal run unlocks scene 6 and saves.
								gameManager.npc_9.eventStep = 6;
								gameManager.SaveData();
							}
							else
							{
								gameManager.StoryModeNum = 0;
							}
							break;
						}
			break;
			// Scene 6 uses an office background and track 3. It prints TextData 2340 to 2359, so
			// step k prints 2339 + k; step 20 prints 2359 and step 21 closes. This is the last
			// scene: afterwards eventStep is 7, and no case handles 7.
			case 6 :	switch (gameManager.DialogIndex)
						{
							case 1 :	
							if( gameManager.BGM_Option == 0 ){
								bgm_on = 1;
								gameManager.BGM_Opt();
							}
							gameManager.BGM_Select( 3 );
							gameManager.Situation_BG.alpha = 0.0f;
							gameManager.Character_Center.alpha = 0.0f;
							gameManager.Character_Left.alpha = 0.0f;
							gameManager.Character_Right.alpha = 0.0f;
							gameManager.Event_Dialog_Character(0,"Situation_Office" , "bg", 1);
							gameManager.Event_Dialog_Character( 1, gameManager.npc_9.image_1, "center", 1);
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2340] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 2 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2341] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 3 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2342] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 4 :	
							gameManager.DialogPrint( gameManager.TextData[2343] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 5 :	
							gameManager.DialogPrint( gameManager.TextData[2344] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 6 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2345] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 7 :	
							gameManager.DialogPrint( gameManager.TextData[2346] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 8 :	
							gameManager.DialogPrint( gameManager.TextData[2347] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 9 :	
							gameManager.DialogPrint( gameManager.TextData[2348] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 10 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2349] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 11 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2350] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 12 :	
							gameManager.DialogPrint( gameManager.TextData[2351] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 13 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2352] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 14 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							// Only the name changes to the player's here. There is no portrait
							// call, so the portrait set by step 13 stays on screen for this line
							// and for step 15.
							gameManager.DialogPrint( gameManager.TextData[2353] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 15 :	
							gameManager.DialogPrint( gameManager.TextData[2354] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 16 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2355] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 17 :	
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogPrint( gameManager.TextData[2356] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 18 :	
							// Another player line continuing from step 17.
							gameManager.DialogPrint( gameManager.TextData[2357] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 19 :	
							gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
							gameManager.Event_Dialog_Port( 1, gameManager.npc_9.imagePortrait );
							gameManager.DialogPrint( gameManager.TextData[2358] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 20 :	
							gameManager.Event_Dialog_Port( 0, string.Empty );
							gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName );
							gameManager.DialogPrint( gameManager.TextData[2359] );
							gameManager.DialogIndex++;
							gameManager.Dialog_End();
							break;
							
							case 21 :	
							if( bgm_on == 1 ){
								gameManager.BGM_Opt();
								bgm_on = 0;
							}
							gameManager.BGM_Select( 1 );
							gameManager.Event_Dialog( 0 );
							if( gameManager.StoryModeNum == 0 ){
								// The last normal run sets eventStep to 7, after which no scene
								// plays. It then posts a system message, calls SecretaryIconInit
								// and saves last, so the saved data includes the new step.
								gameManager.npc_9.eventStep = 7;
								// The message joins nickname_1, a space, the name, and then
								// TextData[3773] with no separator. For example, nickname_1 "A"
								// and name "B" give "A B" followed directly by that entry's text.
								gameManager.SystemMessage( string.Format( "{0} {1}{2}", gameManager.npc_9.nickname_1, gameManager.npc_9.name, gameManager.TextData[3773] ) );
								gameManager.SecretaryIconInit();
								gameManager.SaveData();
							}
							else
							{
								// A replay of this scene only clears StoryModeNum. The system
								// message, the SecretaryIconInit call and the save all run only in
								// normal play.
								gameManager.StoryModeNum = 0;
							}
							break;
						}
			break;	
		}//switch
		
	}
}
