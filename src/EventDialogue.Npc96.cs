/*
 * Plays a four-episode event conversation for npc_96, one line per call. Each call picks an
 * episode, runs the case that matches gameManager.DialogIndex, and raises that index so the next
 * call plays the following line. The episode comes from StoryModeNum when it is 1 or more, which
 * replays a chosen episode, and otherwise from npc_96.eventStep, the saved progress. The steps
 * drive shared GameManager state directly: talker label, portrait, character slots, background
 * music and text printed from TextData. The last case of each episode closes the dialog, pairs up
 * the music option calls through the bgm_on field, and then either advances and saves eventStep or
 * clears StoryModeNum after a replay.
 */
using UnityEngine;
using System.Security.Cryptography;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Newtonsoft.Json;

//이벤트 영웅 대화 스토리
public partial class EventDialogue {

	/// <summary>
	/// Runs exactly one dialog step and returns; nothing loops inside. A DialogIndex of 0 or one
	/// past an episode's last case matches no case, and so does an episode number outside 1 to 4.
	/// In those cases the call changes nothing. Each normal step leaves DialogIndex one higher, so
	/// the next call plays the following case of the same episode.
	/// </summary>
	public void Event_Dialog_Npc_96_Talk(GameManager gameManager){
		// Example: with StoryModeNum 0 and eventStep 3, the third episode plays. With StoryModeNum
		// 2, the second episode plays whatever eventStep holds. A negative StoryModeNum also falls
		// back to eventStep, but the closing step then sees it as nonzero and handles the run as a
		// replay, so eventStep does not advance.
		int storyNum = 0;
		if (gameManager.StoryModeNum >= 1) {
			storyNum = gameManager.StoryModeNum;
		} else {
			storyNum = gameManager.npc_96.eventStep;
		}
		// Only episodes 1 to 4 have cases. The fourth episode's ending sets eventStep to 5, which
		// has no case. After that, a call with StoryModeNum 0 does nothing, and only a replay
		// number still plays an episode.
		switch (storyNum) {
		case 1:    //1회차
			// Within an episode, DialogIndex selects the line. Steps that set neither talker nor
			// portrait, such as case 9, keep the speaker that the previous step showed. Moving or
			// inserting a case can therefore change who appears to speak a line.
			switch (gameManager.DialogIndex) {
			case 1:
				//배경음악변경
				if(gameManager.BGM_Option==0){
					// bgm_on is set only when BGM_Option is 0 and this step makes the first
					// BGM_Opt call itself. The episode's last case checks the flag, so it makes
					// the second BGM_Opt call only to pair with this one. When the option was
					// already nonzero, neither call is made.
					bgm_on=1;
					gameManager.BGM_Opt();
				}
				// Track 4 opens this episode; the closing step selects track 1.
				gameManager.BGM_Select(4);
				// The background and the three character layers are made fully transparent before
				// any image is placed, so nothing from an earlier scene stays visible when the
				// first line appears.
				gameManager.Situation_BG.alpha=0.0f;
				gameManager.Character_Center.alpha=0.0f;
				gameManager.Character_Left.alpha=0.0f;
				gameManager.Character_Right.alpha=0.0f;
				// A first argument of 0 is used only with the background image and the "bg"
				// position. The last argument is 1 when an image is placed. Later steps pass the
				// same image and slot with 0 before another image takes that slot.
				gameManager.Event_Dialog_Character(0,"Situation_Office","bg",1);
				gameManager.Event_Dialog_Character(2,"char_94","center",1);
				// The char_94 speaker is labelled with TextData[2751] here and in case 3, and with
				// TextData[2752] from case 7 on. The portrait key "charFace_94" stays the same
				// throughout.
				gameManager.DialogTalker_Text.text=gameManager.TextData[2751];
				gameManager.Event_Dialog_Port(1,"charFace_94");
				// This episode's lines run in step order from TextData[2753] in case 1 to
				// TextData[2785] in case 33, one per step. 2751 and 2752 are used only as talker
				// labels.
				gameManager.DialogPrint(gameManager.TextData[2753]);
				// DialogIndex is raised before Dialog_End runs, so Dialog_End sees the number of
				// the next step, not this one.
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 2:
				// Lines spoken by the player show the stored user name wrapped in the same bracket
				// markup every time. The portrait is cleared by passing 0 with an empty key.
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2754]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 3:
				gameManager.DialogTalker_Text.text=gameManager.TextData[2751];
				gameManager.Event_Dialog_Port(1,"charFace_94");
				gameManager.DialogPrint(gameManager.TextData[2755]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 4:
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2756]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 5:
				// The same char_94 image is passed with 0 for center and then 1 for left, and
				// npc_5's image_1 is placed on the right. The scene holds two figures from here
				// on.
				gameManager.Event_Dialog_Character(2,"char_94","center",0);
				gameManager.Event_Dialog_Character(2,"char_94","left",1);
				gameManager.Event_Dialog_Character(2,gameManager.npc_5.image_1,"right",1);
				gameManager.DialogTalker_Text.text=gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1,gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2757]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 6:
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2758]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 7:
				gameManager.DialogTalker_Text.text=gameManager.TextData[2752];
				gameManager.Event_Dialog_Port(1,"charFace_94");
				gameManager.DialogPrint(gameManager.TextData[2759]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 8:
				gameManager.DialogTalker_Text.text=gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1,gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2760]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 9:
				// No talker or portrait change: this line still shows npc_5, who was set in case
				// 8.
				gameManager.DialogPrint(gameManager.TextData[2761]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 10:
				gameManager.DialogTalker_Text.text=gameManager.TextData[2752];
				gameManager.Event_Dialog_Port(1,"charFace_94");
				gameManager.DialogPrint(gameManager.TextData[2762]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 11:
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2763]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 12:
				gameManager.DialogPrint(gameManager.TextData[2764]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 13:
				gameManager.DialogTalker_Text.text=gameManager.TextData[2752];
				gameManager.Event_Dialog_Port(1,"charFace_94");
				gameManager.DialogPrint(gameManager.TextData[2765]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 14:
				gameManager.DialogPrint(gameManager.TextData[2766]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 15:
				gameManager.DialogPrint(gameManager.TextData[2767]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 16:
				// npc_5 is passed with 0 on the right before npc_12 takes that slot with 1,
				// following the same swap pattern as case 5.
				gameManager.Event_Dialog_Character(2,gameManager.npc_5.image_1,"right",0);
				gameManager.Event_Dialog_Character(1,gameManager.npc_12.image_1,"right",1);
				gameManager.DialogTalker_Text.text=gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1,gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2768]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 17:
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2769]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 18:
				gameManager.DialogTalker_Text.text=gameManager.TextData[2752];
				gameManager.Event_Dialog_Port(1,"charFace_94");
				gameManager.DialogPrint(gameManager.TextData[2770]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 19:
				gameManager.DialogPrint(gameManager.TextData[2771]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 20:
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2772]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 21:
				gameManager.Event_Dialog_Character(1,gameManager.npc_12.image_1,"right",0);
				// npc_96's own figure first appears here, on the right slot that npc_12 held. The
				// talker label still shows the player from case 20 until case 22 names npc_96.
				gameManager.Event_Dialog_Character(1,gameManager.npc_96.image_1,"right",1);
				gameManager.DialogPrint(gameManager.TextData[2773]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 22:
				gameManager.DialogTalker_Text.text=gameManager.npc_96.name;
				gameManager.Event_Dialog_Port(1,gameManager.npc_96.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2774]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 23:
				gameManager.DialogPrint(gameManager.TextData[2775]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 24:
				gameManager.DialogTalker_Text.text=gameManager.TextData[2752];
				gameManager.Event_Dialog_Port(1,"charFace_94");
				gameManager.DialogPrint(gameManager.TextData[2776]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 25:
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2777]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 26:
				// Both side figures are passed with 0 and char_94 returns to center. That single
				// figure stays until case 32 passes it with 0 as well.
				gameManager.Event_Dialog_Character(1,gameManager.npc_96.image_1,"right",0);
				gameManager.Event_Dialog_Character(2,"char_94","left",0);
				gameManager.Event_Dialog_Character(2,"char_94","center",1);
				gameManager.DialogTalker_Text.text=gameManager.TextData[2752];
				gameManager.Event_Dialog_Port(1,"charFace_94");
				gameManager.DialogPrint(gameManager.TextData[2778]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 27:
				gameManager.DialogPrint(gameManager.TextData[2779]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 28:
				gameManager.DialogPrint(gameManager.TextData[2780]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 29:
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2781]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 30:
				gameManager.DialogTalker_Text.text=gameManager.TextData[2752];
				gameManager.Event_Dialog_Port(1,"charFace_94");
				gameManager.DialogPrint(gameManager.TextData[2782]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 31:
				gameManager.DialogPrint(gameManager.TextData[2783]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 32:
				// char_94 is passed with 0 at center, so the remaining player lines before the
				// ending play with no figure placed by this episode.
				gameManager.Event_Dialog_Character(2,"char_94","center",0);
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2784]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 33:
				gameManager.DialogPrint(gameManager.TextData[2785]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 34:
				// Closing step. It prints no line and does not raise DialogIndex, so DialogIndex
				// stays at 34, and a further call with it unchanged would run this step again.
				// BGM_Opt is called only if case 1 called it, and bgm_on is then cleared so the
				// next episode starts with it at 0.
				if(bgm_on==1){
					gameManager.BGM_Opt();
					bgm_on=0;
				}
				// Track 1 is selected after the option calls are paired and before the dialog is
				// closed with Event_Dialog(0). Every episode ending uses this same order.
				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				// Only a normal run, with StoryModeNum 0, advances npc_96.eventStep, here from 1
				// to 2. SaveData is called after the assignment, so it runs with the new value
				// already in place.
				if(gameManager.StoryModeNum==0){
					gameManager.npc_96.eventStep=2;
					gameManager.SaveData();
				}else{
                    // A replay resets StoryModeNum to 0 without calling SaveData. Later calls then
                    // read eventStep again, and replaying an episode never changes saved progress.
                    gameManager.StoryModeNum = 0;
				}
				break;
			}
			break;
		case 2:    //2회차
			switch (gameManager.DialogIndex) {
			case 1:
				//배경음악변경
				if(gameManager.BGM_Option==0){
					bgm_on=1;
					gameManager.BGM_Opt();
				}
				// Track 3 opens this episode. Case 6 switches to track 4 mid-scene, and the
				// closing step selects track 1.
				gameManager.BGM_Select(3);
				gameManager.Situation_BG.alpha=0.0f;
				gameManager.Character_Center.alpha=0.0f;
				gameManager.Character_Left.alpha=0.0f;
				gameManager.Character_Right.alpha=0.0f;
				// Episode 2 places npc_5 on the right and npc_12's image_3 on the left before its
				// first line. It makes no background call, so the background layer keeps the alpha
				// of 0 that was just set.
				gameManager.Event_Dialog_Character(2,gameManager.npc_5.image_1,"right",1);
				gameManager.Event_Dialog_Character(1,gameManager.npc_12.image_3,"left",1);
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				// This episode's lines run from TextData[2786] in case 1 to TextData[2828] in case
				// 43, one per step in order. TextData[2829] is used only as a talker label, in
				// cases 18 and 21.
				gameManager.DialogPrint(gameManager.TextData[2786]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 2:
				gameManager.DialogTalker_Text.text=gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1,gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2787]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 3:
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2788]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 4:
				gameManager.DialogTalker_Text.text=gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1,gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2789]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 5:
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2790]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 6:
				// The track changes here without touching bgm_on, so the ending's pairing check is
				// unaffected.
				gameManager.BGM_Select(4);
				gameManager.DialogPrint(gameManager.TextData[2791]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 7:
				gameManager.Event_Dialog_Character(1,gameManager.npc_12.image_3,"left",0);
				// npc_12's image_3 is passed with 0 on the left and char_94 takes that slot with
				// 1. The talker label stays as the player's, set in case 5, until case 8 switches
				// to npc_5.
				gameManager.Event_Dialog_Character(2,"char_94","left",1);
				gameManager.DialogPrint(gameManager.TextData[2792]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 8:
				gameManager.DialogTalker_Text.text=gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1,gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2793]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 9:
				gameManager.DialogTalker_Text.text=gameManager.TextData[2752];
				gameManager.Event_Dialog_Port(1,"charFace_94");
				gameManager.DialogPrint(gameManager.TextData[2794]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 10:
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2795]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 11:
				gameManager.DialogPrint(gameManager.TextData[2796]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 12:
				gameManager.DialogTalker_Text.text=gameManager.TextData[2752];
				gameManager.Event_Dialog_Port(1,"charFace_94");
				gameManager.DialogPrint(gameManager.TextData[2797]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 13:
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2798]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 14:
				// A second image key, char_94_1, is placed in the left slot here and again in case
				// 38.
				gameManager.Event_Dialog_Character(2,"char_94_1","left",1);
				gameManager.DialogPrint(gameManager.TextData[2799]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 15:
				gameManager.DialogPrint(gameManager.TextData[2800]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 16:
				gameManager.DialogPrint(gameManager.TextData[2801]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 17:
				gameManager.DialogPrint(gameManager.TextData[2802]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 18:
				// The talker label is set without an Event_Dialog_Port call, so the portrait stays
				// as case 13 left it: cleared with 0 and an empty key.
				gameManager.DialogTalker_Text.text=gameManager.TextData[2829];
				gameManager.DialogPrint(gameManager.TextData[2803]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 19:
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2804]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 20:
				// An empty talker label with no portrait change shows this line with no speaker
				// name at all.
				gameManager.DialogTalker_Text.text=string.Empty;
				gameManager.DialogPrint(gameManager.TextData[2805]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 21:
				gameManager.DialogTalker_Text.text=gameManager.TextData[2829];
				gameManager.DialogPrint(gameManager.TextData[2806]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 22:
				// npc_96 is placed on the right with 1. No later step in this episode passes it
				// with 0, so it stays placed until the ending.
				gameManager.Event_Dialog_Character(1,gameManager.npc_96.image_1,"right",1);
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2807]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 23:
				gameManager.DialogPrint(gameManager.TextData[2808]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 24:
				// npc_12's image_3 is placed on the left with 1 again, back in the slot it left in
				// case 7.
				gameManager.Event_Dialog_Character(1,gameManager.npc_12.image_3,"left",1);
				gameManager.DialogTalker_Text.text=gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1,gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2809]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 25:
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2810]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 26:
				gameManager.DialogPrint(gameManager.TextData[2811]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 27:
				gameManager.DialogPrint(gameManager.TextData[2812]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 28:
				gameManager.DialogPrint(gameManager.TextData[2813]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 29:
				gameManager.DialogPrint(gameManager.TextData[2814]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 30:
				gameManager.DialogPrint(gameManager.TextData[2815]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 31:
				gameManager.DialogPrint(gameManager.TextData[2816]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 32:
				gameManager.DialogTalker_Text.text=gameManager.npc_12.name;
				gameManager.Event_Dialog_Port(1,gameManager.npc_12.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2817]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 33:
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2818]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 34:
				gameManager.DialogPrint(gameManager.TextData[2819]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 35:
				gameManager.DialogPrint(gameManager.TextData[2820]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 36:
				gameManager.DialogPrint(gameManager.TextData[2821]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 37:
				gameManager.DialogPrint(gameManager.TextData[2822]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 38:
				gameManager.Event_Dialog_Character(2,"char_94_1","left",1);
				gameManager.DialogPrint(gameManager.TextData[2823]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 39:
				gameManager.DialogPrint(gameManager.TextData[2824]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 40:
				gameManager.DialogPrint(gameManager.TextData[2825]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 41:
				gameManager.DialogPrint(gameManager.TextData[2826]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 42:
				gameManager.DialogPrint(gameManager.TextData[2827]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 43:
				gameManager.DialogPrint(gameManager.TextData[2828]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 44:
				// The closing step matches the first episode's, except that a normal run advances
				// eventStep from 2 to 3.
				if(bgm_on==1){
					gameManager.BGM_Opt();
					bgm_on=0;
				}
				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				if(gameManager.StoryModeNum==0){
					gameManager.npc_96.eventStep=3;
					gameManager.SaveData();
				}else{
					gameManager.StoryModeNum=0;
				}
				break;
			}
			break;
		case 3:    //3회차
			switch (gameManager.DialogIndex) {
			case 1:
				//배경음악변경
				if(gameManager.BGM_Option==0){
					bgm_on=1;
					gameManager.BGM_Opt();
				}
				// Track 2 opens this episode; no other episode selects it.
				gameManager.BGM_Select(2);
				gameManager.Situation_BG.alpha=0.0f;
				gameManager.Character_Center.alpha=0.0f;
				gameManager.Character_Left.alpha=0.0f;
				gameManager.Character_Right.alpha=0.0f;
				// The player speaks first, and no figure is placed until case 2.
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				// Lines run from TextData[2830] in case 1 to TextData[2857] in case 28, one per
				// step in order.
				gameManager.DialogPrint(gameManager.TextData[2830]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 2:
				// npc_96's image_4, used only in this episode, is the single figure placed here,
				// at center. Speaker turns then alternate between the player and npc_96.
				gameManager.Event_Dialog_Character(1,gameManager.npc_96.image_4,"center",1);
				gameManager.DialogTalker_Text.text=gameManager.npc_96.name;
				gameManager.Event_Dialog_Port(1,gameManager.npc_96.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2831]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 3:
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2832]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 4:
				gameManager.DialogTalker_Text.text=gameManager.npc_96.name;
				gameManager.Event_Dialog_Port(1,gameManager.npc_96.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2833]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 5:
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2834]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 6:
				gameManager.DialogTalker_Text.text=gameManager.npc_96.name;
				gameManager.Event_Dialog_Port(1,gameManager.npc_96.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2835]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 7:
				// No talker or portrait change: npc_96 keeps speaking from case 6.
				gameManager.DialogPrint(gameManager.TextData[2836]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 8:
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2837]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 9:
				gameManager.DialogTalker_Text.text=gameManager.npc_96.name;
				gameManager.Event_Dialog_Port(1,gameManager.npc_96.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2838]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 10:
				gameManager.DialogPrint(gameManager.TextData[2839]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 11:
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2840]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 12:
				gameManager.DialogTalker_Text.text=gameManager.npc_96.name;
				gameManager.Event_Dialog_Port(1,gameManager.npc_96.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2841]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 13:
				gameManager.DialogPrint(gameManager.TextData[2842]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 14:
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2843]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 15:
				gameManager.DialogTalker_Text.text=gameManager.npc_96.name;
				gameManager.Event_Dialog_Port(1,gameManager.npc_96.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2844]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 16:
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2845]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 17:
				gameManager.DialogTalker_Text.text=gameManager.npc_96.name;
				gameManager.Event_Dialog_Port(1,gameManager.npc_96.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2846]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 18:
				gameManager.DialogPrint(gameManager.TextData[2847]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 19:
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2848]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 20:
				gameManager.DialogTalker_Text.text=gameManager.npc_96.name;
				gameManager.Event_Dialog_Port(1,gameManager.npc_96.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2849]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 21:
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2850]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 22:
				gameManager.DialogTalker_Text.text=gameManager.npc_96.name;
				gameManager.Event_Dialog_Port(1,gameManager.npc_96.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2851]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 23:
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2852]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 24:
				gameManager.DialogTalker_Text.text=gameManager.npc_96.name;
				gameManager.Event_Dialog_Port(1,gameManager.npc_96.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2853]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 25:
				gameManager.DialogPrint(gameManager.TextData[2854]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 26:
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2855]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 27:
				gameManager.DialogPrint(gameManager.TextData[2856]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 28:
				// The figure is passed with 0 in the same call that prints the episode's last
				// line, before the closing step runs.
				gameManager.Event_Dialog_Character(1,gameManager.npc_96.image_4,"center",0);
				gameManager.DialogPrint(gameManager.TextData[2857]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 29:
				// The closing step pairs the music option calls and closes the dialog. A normal
				// run advances eventStep from 3 to 4, and a replay only clears StoryModeNum.
				if(bgm_on==1){
					gameManager.BGM_Opt();
					bgm_on=0;
				}
				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				if(gameManager.StoryModeNum==0){
					gameManager.npc_96.eventStep=4;
					gameManager.SaveData();
				}else{
					gameManager.StoryModeNum=0;
				}
				break;
			}
			break;
		case 4:    //4회차
			switch (gameManager.DialogIndex) {
			case 1:
				//배경음악변경
				if(gameManager.BGM_Option==0){
					bgm_on=1;
					gameManager.BGM_Opt();
				}
				// Track 3 opens this episode, which starts in the same Situation_Office background
				// as the first episode with npc_96's image_1 at center.
				gameManager.BGM_Select(3);
				gameManager.Situation_BG.alpha=0.0f;
				gameManager.Character_Center.alpha=0.0f;
				gameManager.Character_Left.alpha=0.0f;
				gameManager.Character_Right.alpha=0.0f;
				gameManager.Event_Dialog_Character(0,"Situation_Office","bg",1);
				gameManager.Event_Dialog_Character(1,gameManager.npc_96.image_1,"center",1);
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				// Lines run from TextData[2858] in case 1 to TextData[2888] in case 31, one per
				// step in order.
				gameManager.DialogPrint(gameManager.TextData[2858]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 2:
				gameManager.DialogTalker_Text.text=gameManager.npc_96.name;
				gameManager.Event_Dialog_Port(1,gameManager.npc_96.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2859]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 3:
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2860]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 4:
				gameManager.DialogTalker_Text.text=gameManager.npc_96.name;
				gameManager.Event_Dialog_Port(1,gameManager.npc_96.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2861]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 5:
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2862]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 6:
				// Cases 6 to 11 print lines with no talker or portrait change, so all six show
				// under the player's name set in case 5.
				gameManager.DialogPrint(gameManager.TextData[2863]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 7:
				gameManager.DialogPrint(gameManager.TextData[2864]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 8:
				gameManager.DialogPrint(gameManager.TextData[2865]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 9:
				gameManager.DialogPrint(gameManager.TextData[2866]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 10:
				gameManager.DialogPrint(gameManager.TextData[2867]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 11:
				gameManager.DialogPrint(gameManager.TextData[2868]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 12:
				// npc_96's image_1 is passed with 0 at center and 1 at left, and npc_5's image_2
				// is placed on the right. The talker stays the player's until case 13 names npc_5.
				gameManager.Event_Dialog_Character(1,gameManager.npc_96.image_1,"center",0);
				gameManager.Event_Dialog_Character(1,gameManager.npc_96.image_1,"left",1);
				gameManager.Event_Dialog_Character(2,gameManager.npc_5.image_2,"right",1);
				gameManager.DialogPrint(gameManager.TextData[2869]);;
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 13:
				gameManager.DialogTalker_Text.text=gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1,gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2870]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 14:
				// Cases 14 to 16 keep npc_5 as the speaker set in case 13.
				gameManager.DialogPrint(gameManager.TextData[2871]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 15:
				gameManager.DialogPrint(gameManager.TextData[2872]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 16:
				gameManager.DialogPrint(gameManager.TextData[2873]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 17:
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2874]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 18:
				gameManager.DialogPrint(gameManager.TextData[2875]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 19:
				gameManager.DialogTalker_Text.text=gameManager.npc_96.name;
				gameManager.Event_Dialog_Port(1,gameManager.npc_96.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2876]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 20:
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2877]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 21:
				// Cases 21 to 25 keep the player as the speaker set in case 20.
				gameManager.DialogPrint(gameManager.TextData[2878]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 22:
				gameManager.DialogPrint(gameManager.TextData[2879]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 23:
				gameManager.DialogPrint(gameManager.TextData[2880]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 24:
				gameManager.DialogPrint(gameManager.TextData[2881]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 25:
				gameManager.DialogPrint(gameManager.TextData[2882]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 26:
				gameManager.DialogTalker_Text.text=gameManager.npc_96.name;
				gameManager.Event_Dialog_Port(1,gameManager.npc_96.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[2883]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 27:
				// Cases 27 and 28 keep npc_96 as the speaker set in case 26.
				gameManager.DialogPrint(gameManager.TextData[2884]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 28:
				gameManager.DialogPrint(gameManager.TextData[2885]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 29:
				gameManager.DialogTalker_Text.text=string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0,string.Empty);
				gameManager.DialogPrint(gameManager.TextData[2886]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 30:
				gameManager.DialogPrint(gameManager.TextData[2887]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 31:
				gameManager.DialogPrint(gameManager.TextData[2888]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 32:
				// The fourth ending is the only one that touches anything besides eventStep. It
				// still pairs the music calls first and closes the dialog before saving.
				if(bgm_on==1){
					gameManager.BGM_Opt();
					bgm_on=0;
				}
				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				if(gameManager.StoryModeNum==0){
					// eventStep becomes 5, a value with no episode case above, so later normal
					// calls play nothing.
					gameManager.npc_96.eventStep=5;
					// feeling is assigned 100 outright rather than increased, so any earlier value
					// is replaced. SaveData follows both assignments, so it runs with both new
					// values in place.
					gameManager.npc_96.feeling=100;
					gameManager.SaveData();
				}else{
					gameManager.StoryModeNum=0;
				}
				break;
			}
			break;
		}
	}
}
