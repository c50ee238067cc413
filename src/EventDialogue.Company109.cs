/*
 * Plays a four-part scripted conversation for company slot 9 and npc_28, showing one line of
 * dialogue on each call. The part number comes from StoryModeNum when it is 1 or more, which
 * replays a chosen part. Otherwise it comes from company[9].eventStep, the saved progress. Within
 * a part, gameManager.DialogIndex picks the case to run: each ordinary case sets the speaker,
 * prints one TextData entry, advances DialogIndex by one and calls Dialog_End, so the next call
 * shows the next line. The closing case of each part restores the music, then either advances and
 * saves progress or clears StoryModeNum. Part 2 pauses at a confirmation prompt and continues in
 * one of two branches, which set npc_28.feeling to opposite values.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class EventDialogue {
    /// <summary>
    /// Each call runs only the case for the current DialogIndex, so DialogIndex must be 1 when a
    /// part begins and the method must be called again for every line. bgm_on is an instance member
    /// rather than a local because it must carry over from a part's opening step to its closing
    /// step, and those run in separate calls.
    /// </summary>
    public void Event_Dialog_Company_109_Talk (GameManager gameManager) {
		
		// Stays 0 only if neither source below supplies a value. The outer switch has no case 0,
		// so the method then does nothing.
		int talk_step = 0;
		
			// A StoryModeNum of 1 or more always wins. For example, StoryModeNum 3 runs part 3
			// even when eventStep is already 5. A StoryModeNum of 0, or a negative one, falls back
			// to the saved progress.
			if (gameManager.StoryModeNum >= 1) {
				talk_step = gameManager.StoryModeNum;
			} else {
				// After part 4 finishes, eventStep is 5. No case matches 5, so a normal call then
				// shows nothing and leaves DialogIndex unchanged.
				talk_step = gameManager.company [9].eventStep;
			}
			
        // Only talk_step values 1 to 4 have cases. Any other value skips the whole method without
        // printing or advancing.
        switch (talk_step) {
		
		case 1:
		
			// Part 1 maps DialogIndex n to TextData[4327 + n] for n from 1 to 42. For example,
			// index 1 prints 4328 and index 42 prints 4369. Index 43 closes the part.
			switch (gameManager.DialogIndex) {
			case 1:
				// When BGM_Option is 0, BGM_Opt is called here and bgm_on is set to 1, so the
				// closing case can call BGM_Opt once more to match it. If BGM_Option is nonzero,
				// neither call happens.
				if(gameManager.BGM_Option == 0){
				bgm_on = 1;
				gameManager.BGM_Opt();
				}
				// The track chosen for part 1 applies to the whole part. BGM_Select(1) at the
				// closing step replaces it.
				gameManager.BGM_Select(3);
				// The background and all three character slots are made fully transparent before
				// the new scene is placed, so figures left from an earlier scene do not stay
				// visible.
				gameManager.Situation_BG.alpha = 0f;
				gameManager.Character_Center.alpha = 0f;
				gameManager.Character_Left.alpha = 0f;
				gameManager.Character_Right.alpha = 0f;
				// Sets the part 1 background by scene name with first argument 3. Part 4 uses the
				// same form with a different scene.
				gameManager.Event_Dialog_Character(3, "Situation_Hall", "bg", 1);

				// Player lines show the player's name inside the [969696]...[-] tag and no
				// portrait (mode 0 with an empty image). The same pair of calls opens every player
				// line below.
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4328]);
					// DialogIndex is advanced before Dialog_End so the next call reads the
					// following case. Without the increment, the same line would print again on
					// every call.
					gameManager.DialogIndex++;
					gameManager.Dialog_End();
				break;
			case 2:
				// Cases that only print keep the speaker name and portrait set by an earlier case,
				// so they continue the previous speaker's lines.
				gameManager.DialogPrint(gameManager.TextData[4329]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 3:
				gameManager.DialogPrint(gameManager.TextData[4330]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
				
			case 4:
				// npc_28 appears in the center slot here, while the player is still speaking. The
				// name and portrait only switch to npc_28 at index 7.
				gameManager.Event_Dialog_Character(2, gameManager.npc_28.image_1, "center", 1);
				gameManager.DialogPrint(gameManager.TextData[4331]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 5:

				gameManager.DialogPrint(gameManager.TextData[4332]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 6:
				gameManager.DialogPrint(gameManager.TextData[4333]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 7:
				// This speaker name comes from TextData[4370] rather than npc_28.name, unlike the
				// later npc_28 lines. Entry 4370 sits between the text ranges of parts 1 and 2 and
				// is not printed as a line.
				gameManager.DialogTalker_Text.text = gameManager.TextData[4370];
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4334]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
				
			case 8:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4335]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 9:
				// From here the player and npc_28 alternate. Each speaker change sets the name and
				// the portrait together so they always match.
				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4336]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
				
			case 10:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4337]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 11:
				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4338]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
				
			case 12:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4339]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 13:

				gameManager.DialogPrint(gameManager.TextData[4340]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 14:
				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4341]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
				
			case 15:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4342]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 16:
				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4343]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
				
			case 17:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4344]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 18:
				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4345]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
				
			case 19:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4346]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 20:
				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4347]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 21:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4348]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 22:
				// Last argument 0 clears npc_28 from the center, then npc_5 goes right and npc_28
				// left. The three calls together set up the two-person layout used until index 36.
				gameManager.Event_Dialog_Character(2, gameManager.npc_28.image_1, "center", 0);
				gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_1, "right", 1);
				gameManager.Event_Dialog_Character(2, gameManager.npc_28.image_1, "left", 1);
				// First line from npc_5 in this part. Later cases switch speaker between npc_5,
				// npc_28 and the player without changing the layout.
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4349]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 23:
				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4350]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
				
			case 24:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4351]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 25:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4352]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
				
			case 26:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4353]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 27:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4354]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
				
			case 28:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4355]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 29:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4356]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
				
			case 30:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4357]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
				
			case 31:
				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4358]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
				
			case 32:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4359]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
				
			case 33:
				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4360]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
				
			case 34:
				// npc_5 and npc_28 speak back to back at indexes 34 and 35, with no player line
				// between them.
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4361]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 35:
				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4362]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 36:
				// This reverses the layout from index 22: both side slots are cleared and npc_5
				// alone takes the center, while the player speaks.
				gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_1, "right", 0);
				gameManager.Event_Dialog_Character(2, gameManager.npc_28.image_1, "left", 0);
				gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_1, "center", 1);
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4363]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 37:

				gameManager.DialogPrint(gameManager.TextData[4364]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 38:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4365]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
				
			case 39:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4366]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 40:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4367]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
				
			case 41:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4368]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 42:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4369]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 43:
				// The closing step prints nothing. If the opening step called BGM_Opt, it is
				// called once more here and bgm_on goes back to 0, so a later part starts with a
				// clear flag.
				if(bgm_on == 1){
				gameManager.BGM_Opt();
				bgm_on = 0;
				}
				// Every part ends by selecting track 1, whichever track the part used.
				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				// Progress is written only outside story mode. Both company[9].eventStep and
				// npc_28.eventStep become 2, and SaveData stores them, so the next normal call
				// starts part 2 at whatever DialogIndex is then set.
				if(gameManager.StoryModeNum == 0){
					gameManager.company[9].eventStep = 2;
					gameManager.npc_28.eventStep = 2;
					gameManager.SaveData();
				}else{
					// A replay leaves saved progress untouched. For example, replaying part 1
					// while eventStep is 4 keeps it at 4. A negative StoryModeNum also reaches
					// this branch and is cleared without saving, even though talk_step came from
					// eventStep.
					gameManager.StoryModeNum = 0;
					//스토리 모드 숫자 초기화 안해주면 대사 끝날때마다 이벤트 재생
				}
				break;

			// Any DialogIndex without a case, such as 44 or 0, does nothing and leaves DialogIndex
			// as it was.
			default:

				break;
			}
			break;

		case 2:
			// Part 2 maps indexes 1 to 12 to TextData[4370 + n] (4371 to 4382). Two branches
			// follow. Indexes 40 to 47 print 4383 to 4390 and 48 closes. Indexes 80 to 85 print
			// 4391 to 4396 and 86 closes.
			switch (gameManager.DialogIndex) {
			case 1:
				if(gameManager.BGM_Option == 0){
				bgm_on = 1;
				gameManager.BGM_Opt();
				}
				// Part 2 uses track 2 from its first line, under the same bgm_on handling as part
				// 1.
				gameManager.BGM_Select(2);
				gameManager.Situation_BG.alpha = 0f;
				gameManager.Character_Center.alpha = 0f;
				gameManager.Character_Left.alpha = 0f;
				gameManager.Character_Right.alpha = 0f;
				// The background is set with first argument 0 here, where parts 1 and 4 pass 3.
				// npc_5 and npc_27 are both placed at once, and no slot changes later in this
				// part.
				gameManager.Event_Dialog_Character(0, "Situation_Office_2", "bg", 1);
				gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_1, "right", 1);
				gameManager.Event_Dialog_Character(2, gameManager.npc_27.image_1, "left", 1);
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4371]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
				
			case 2:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4372]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 3:
				// npc_27 speaks only in part 2. Its name and portrait follow the same pattern as
				// the other characters.
				gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4373]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
            
			case 4:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4374]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 5:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4375]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 6:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4376]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 7:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4377]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 8:
				gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4378]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 9:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4379]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 10:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4380]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 11:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4381]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 12:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				// The last shared line before the split still prints, so the player sees
				// TextData[4382] alongside the confirmation.
				gameManager.DialogPrint(gameManager.TextData[4382]);

					// npc_28.eventSelect_1 is set to 99 before Dialog_Confirm2 is called with 28,
					// the same number as npc_28.
					gameManager.npc_28.eventSelect_1 = 99;
					gameManager.Dialog_Confirm2(28);
				// Unlike every other line case, DialogIndex is not advanced here. Within this
				// method it stays at 12, and indexes 40 and 80 are reached only when DialogIndex
				// is set to one of them elsewhere. A further call while still at 12 reprints 4382
				// and calls Dialog_Confirm2 again.
				gameManager.Dialog_End();
				break;

			// First branch after the prompt. It runs the player and npc_27 lines through index 47,
			// then closes at 48.
			case 40:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4383]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 41:

				gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4384]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 42:

				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4385]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 43:

				gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4386]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 44:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4387]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 45:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4388]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 46:

				gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4389]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 47:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4390]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 48:
				if(bgm_on == 1){
				gameManager.BGM_Opt();
				bgm_on = 0;
				}
				// Both part 2 closings clear the portrait before Event_Dialog(0), as part 3's
				// closing does. Parts 1 and 4 leave the portrait as it was.
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				if(gameManager.StoryModeNum == 0){
					gameManager.company[9].eventStep = 3;
					// feeling is assigned, not added. This branch sets it to exactly 100 whatever
					// it was before, the other branch sets -100, and both lead on to part 3.
					gameManager.npc_28.feeling = 100;
					gameManager.npc_28.eventStep = 3;
					gameManager.SaveData();
				}else{
					gameManager.StoryModeNum = 0;
					//스토리 모드 숫자 초기화 안해주면 대사 끝날때마다 이벤트 재생
				}
				break;
				
			// Second branch after the prompt. Indexes 81 and 82 only print, so they keep the
			// player as speaker.
			case 80:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4391]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
				
			case 81:
				gameManager.DialogPrint(gameManager.TextData[4392]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 82:
				gameManager.DialogPrint(gameManager.TextData[4393]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 83:
				gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4394]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 84:
				gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4395]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 85:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4396]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			
			case 86:
				// Same closing as index 48 except for the sign of feeling. Part 3 starts the same
				// way whichever branch ran.
				if(bgm_on == 1){
				gameManager.BGM_Opt();
				bgm_on = 0;
				}	
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				if(gameManager.StoryModeNum == 0){
					gameManager.company[9].eventStep = 3;
					// Sets feeling to -100 outright. Only this and index 48 write feeling in this
					// method.
					gameManager.npc_28.feeling = -100;
					gameManager.npc_28.eventStep = 3;
					gameManager.SaveData();
				}else{
					gameManager.StoryModeNum = 0;
					//스토리 모드 숫자 초기화 안해주면 대사 끝날때마다 이벤트 재생
				}
				
				break;
				
			default:

				break;
			}
			break;
		case 3:
			// Part 3 maps DialogIndex n to TextData[4396 + n]. For example, 1 prints 4397 and 26
			// prints 4422. Index 27 closes the part.
			switch (gameManager.DialogIndex) {
			case 1:
				if(gameManager.BGM_Option == 0){
				bgm_on = 1;
				gameManager.BGM_Opt();
				}
				// Parts 3 and 4 both open with track 4.
				gameManager.BGM_Select(4);
				gameManager.Situation_BG.alpha = 0f;
				gameManager.Character_Center.alpha = 0f;
				gameManager.Character_Left.alpha = 0f;
				gameManager.Character_Right.alpha = 0f;

				// The background call passes string.Empty with first argument 0 instead of a scene
				// name, after the transparency reset above.
				gameManager.Event_Dialog_Character(0, string.Empty, "bg", 1);

				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				// npc_28 is placed in the center after its name and portrait are set, so it is
				// visible together with the first line.
				gameManager.Event_Dialog_Character(2, gameManager.npc_28.image_1, "center", 1);
				gameManager.DialogPrint(gameManager.TextData[4397]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
            
			case 2:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4398]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 3:

				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4399]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 4:

				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4400]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 5:
				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4401]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 6:

				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4402]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 7:

				gameManager.DialogPrint(gameManager.TextData[4403]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 8:
				gameManager.DialogPrint(gameManager.TextData[4404]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 9:
				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4405]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 10:

				gameManager.DialogPrint(gameManager.TextData[4406]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 11:
				
				// npc_28 moves from the center to the left and npc_1 appears on the right. npc_1
				// is placed with first argument 1, where the other characters use 2.
				gameManager.Event_Dialog_Character(2, gameManager.npc_28.image_1, "center", 0);
				gameManager.Event_Dialog_Character(2, gameManager.npc_28.image_1, "left", 1);
				gameManager.Event_Dialog_Character(1, gameManager.npc_1.image_1, "right", 1);
				// npc_1 speaks here, and index 12 continues with only a print, so npc_1 is still
				// the speaker there.
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4407]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 12:

				gameManager.DialogPrint(gameManager.TextData[4408]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 13:
				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4409]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 14:

				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4410]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 15:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4411]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 16:

				gameManager.DialogPrint(gameManager.TextData[4412]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			
			case 17:
				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4413]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 18:

				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4414]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
				
			case 19:

				gameManager.DialogPrint(gameManager.TextData[4415]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 20:
				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4416]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 21:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4417]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
				
			case 22:
				gameManager.DialogPrint(gameManager.TextData[4418]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 23:
				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4419]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 24:

				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4420]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 25:
				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4421]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
				
			case 26:

				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4422]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 27:
				if(bgm_on == 1){
				gameManager.BGM_Opt();
				bgm_on = 0;
				}
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				// Progress advances to 4 on both counters only when StoryModeNum is 0, as in the
				// other closings.
				if(gameManager.StoryModeNum == 0){
				gameManager.company[9].eventStep = 4;
				gameManager.npc_28.eventStep = 4;
				gameManager.SaveData();
				}else{
					gameManager.StoryModeNum = 0;
					//스토리 모드 숫자 초기화 안해주면 대사 끝날때마다 이벤트 재생
				}
				break;

			default:

				break;
			}
			break;
		case 4:
			// Part 4 maps DialogIndex n to TextData[4422 + n]. For example, 1 prints 4423 and 35
			// prints 4457. Index 36 closes the part.
			switch (gameManager.DialogIndex) {
			case 1:
				if(gameManager.BGM_Option == 0){
				bgm_on = 1;
				gameManager.BGM_Opt();
				}
				gameManager.BGM_Select(4);
				gameManager.Situation_BG.alpha = 0f;
				gameManager.Character_Center.alpha = 0f;
				gameManager.Character_Left.alpha = 0f;
				gameManager.Character_Right.alpha = 0f;
				// The background and npc_28 in the center are set once, and the layout does not
				// change for the rest of part 4.
				gameManager.Event_Dialog_Character(3, "Situation_MyRoom", "bg", 1);
				gameManager.Event_Dialog_Character(2, gameManager.npc_28.image_1, "center", 1);
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4423]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
            
			case 2:

				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4424]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 3:

				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4425]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 4:

				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4426]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 5:
				gameManager.DialogPrint(gameManager.TextData[4427]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 6:
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4428]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 7:

				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4429]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 8:

				gameManager.DialogPrint(gameManager.TextData[4430]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
            
			case 9:

				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4431]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 10:

				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4432]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 11:

				gameManager.DialogPrint(gameManager.TextData[4433]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
            
			case 12:
				// The music switches mid-part from track 4 to 3. bgm_on is not touched, so the
				// closing step still calls BGM_Opt only if the opening step did.
				gameManager.BGM_Select(3);
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4434]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 13:

				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4435]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
            
			case 14:

					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4436]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 15:

				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4437]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 16:

				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4438]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 17:

				// Indexes 17 to 19 only print, so they continue the player's line from index 16.
				gameManager.DialogPrint(gameManager.TextData[4439]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 18:

				gameManager.DialogPrint(gameManager.TextData[4440]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			
			case 19:

				gameManager.DialogPrint(gameManager.TextData[4441]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
            
			case 20:

				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4442]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
				
			case 21:

				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4443]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
            
			case 22:

				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4444]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
				
			case 23:

				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4445]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 24:

				gameManager.DialogPrint(gameManager.TextData[4446]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 25:

				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4447]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
				
			case 26:

				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4448]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 27:

				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4449]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
				
			case 28:

				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4450]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 29:

				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4451]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
				
			case 30:

				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4452]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 31:

				gameManager.DialogPrint(gameManager.TextData[4453]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
				
			case 32:

				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4454]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;	
       			
			case 33:

				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4455]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 34:

				gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[4456]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;	
				
			case 35:

				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[4457]);
					gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;

			case 36:
				// Closing of the last part. It uses the same music restore as the other closings.
				if(bgm_on == 1){
				gameManager.BGM_Opt();
				bgm_on = 0;
				}
				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				if(gameManager.StoryModeNum == 0){
					// eventStep 5 has no case in the outer switch, so once this is saved, normal
					// calls no longer play any part of this conversation.
					gameManager.company[9].eventStep = 5;
					gameManager.npc_28.eventStep = 5;
					gameManager.SaveData();
					// Only this closing also calls PlayerPrefs.Save after SaveData, which makes
					// Unity write pending PlayerPrefs changes to disk. The other closings call
					// SaveData alone.
					PlayerPrefs.Save ();
				}else{
					gameManager.StoryModeNum = 0;
					//스토리 모드 숫자 초기화 안해주면 대사 끝날때마다 이벤트 재생
				}
				
				break;

			// Indexes past 36, or below 1, leave part 4 idle without changing DialogIndex.
			default:

				break;
			}
			break;
		}
    }
}
