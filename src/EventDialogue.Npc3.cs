public partial class EventDialogue {
	//##########################################
	// 정지 유리.
	//##########################################
	public void Event_Dialog_Npc_3_Talk (GameManager gameManager) {

		// Scene selector for the outer switch. Both branches below overwrite the 0 start value. If
		// the chosen value is outside 1 to 5, no case matches and the call changes nothing: no
		// line is printed, DialogIndex does not move and nothing is saved.
		int tournamentStep = 0;

		// A StoryModeNum of 1 or more picks the scene instead of saved progress. For example,
		// StoryModeNum 3 plays scene 3 even when npc_3.eventStep is already 6. Each END case below
		// then only resets StoryModeNum to 0, so a replay neither advances nor rewinds eventStep.
		if (gameManager.StoryModeNum >= 1) {
			tournamentStep = gameManager.StoryModeNum;
		} else {
			// In normal play the saved npc_3.eventStep picks the scene. Each scene's END case
			// raises it by one, so successive calls walk through scenes 1 to 5. At 6 or above,
			// this method matches no case.
			tournamentStep = gameManager.npc_3.eventStep;
		}

		// Each outer case is one scene. Each call prints one line, chosen by DialogIndex. Most
		// inner cases end with DialogIndex++, so the next call to this method lands on the
		// following case. The scene ends when the END case calls Event_Dialog(0).
		switch (tournamentStep) {

		//-------------------------------------
		// 조우 (정지).
		//-------------------------------------
		case 1:
			// Scene 1 is a straight run from DialogIndex 1 to 18 with no branches. An index with
			// no case here does nothing and leaves DialogIndex unchanged.
			switch (gameManager.DialogIndex) {

			// START.
			case 1:
				// BGM ON.
				if (gameManager.BGM_Option == 0) {
					// bgm_on is a field shared by every scene in this class, not a local. It
					// records that this scene made the BGM_Opt call, so the END case makes the
					// matching second call only in that case. If BGM_Option is already nonzero,
					// neither call happens. The flag stays 1 until some END case resets it.
					bgm_on = 1;
					gameManager.BGM_Opt ();
				}
				// The track is selected whether or not BGM_Opt was called above. Every END case
				// selects track 1 again.
				gameManager.BGM_Select (2);

				// Unlike scenes 2, 3 and 5, this scene loads no background into slot 0 through
				// Event_Dialog_Character. It sets Situation_BG.alpha to 0 instead. Scene 4 opens
				// the same way.
				gameManager.Situation_BG.alpha = 0f;
				// The NPC image goes into slot 1 at "center" with a final argument of 1. Case 17
				// passes the same image with 0 on the scene's last spoken line.
				gameManager.Event_Dialog_Character (1, gameManager.npc_3.image_1, "center", 1);

				// NPC lines set the talker label to the plain npc_3.name and pass 1 with the
				// portrait to Event_Dialog_Port. Player lines use the tagged UserName and pass 0
				// with an empty string.
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1701]);
				// DialogIndex is raised before Dialog_End is called, in every linear case. So
				// Dialog_End already sees the index of the next line, here 2.
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 2:	
				// The player name is wrapped in the same bracket tag pair on every player line in
				// this method. NPC names are never wrapped.
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1702]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 3:	
				// Neither the talker label nor the portrait is touched here, so the player label
				// set in case 2 carries over to TextData 1703. This holds only because the cases
				// run in index order. Entering at 3 directly would show whatever label was left
				// before.
				gameManager.DialogPrint (gameManager.TextData [1703]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 4:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1704]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 5:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1705]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 6:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1706]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 7:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1707]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 8:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1708]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 9:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1709]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 10:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1710]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 11:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1711]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 12:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1712]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 13:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1713]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 14:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1714]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 15:	
				// This is a continuation line. The player label and empty portrait from case 14
				// stay on screen for TextData 1715.
				gameManager.DialogPrint (gameManager.TextData [1715]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 16:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1716]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 17:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				// On the last spoken line, the centred NPC image is passed again with 0, the same
				// pattern used before the END case in scene 2.
				gameManager.Event_Dialog_Character (1, gameManager.npc_3.image_1, "center", 0);
				gameManager.DialogPrint (gameManager.TextData [1717]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;

			// END.
			case 18:	
				// BGM OFF.
				if (bgm_on == 1) {
					gameManager.BGM_Opt ();
					bgm_on = 0;
				}
				// Track 1 is selected on every END case, after the BGM_Opt pairing.
				gameManager.BGM_Select (1);

				// Every END case in this method calls Event_Dialog(0). None of them touch
				// DialogIndex.
				gameManager.Event_Dialog (0);

				// 다 끝나면 2단계로.
				if (gameManager.StoryModeNum == 0) {
					// In normal play this moves progress to scene 2. SaveData persists it. A
					// replay takes the else branch and only clears StoryModeNum.
					gameManager.npc_3.eventStep = 2;
					gameManager.SaveData ();
				} else {
					gameManager.StoryModeNum = 0;
				}

				break;
			}
				
			// This break leaves the outer switch after the inner switch has handled, or ignored,
			// the current DialogIndex.
			break;

		//-------------------------------------
		// 사정.
		//-------------------------------------
		case 2:
			// Scene 2 runs from DialogIndex 1 to 16. It has two lines whose text depends on
			// gamedata.Company.
			switch (gameManager.DialogIndex) {
			
			// START.
			case 1:	
				// BGM ON.
				if (gameManager.BGM_Option == 0) {
					bgm_on = 1;
					gameManager.BGM_Opt ();
				}
				gameManager.BGM_Select (2);

				// Slot 0 with "bg" receives a named background. The NPC image is then placed in
				// slot 1 at "center", both with 1.
				gameManager.Event_Dialog_Character (0, "Situation_BPark", "bg", 1);
				gameManager.Event_Dialog_Character (1, gameManager.npc_3.image_1, "center", 1);

				// Unlike scene 1, this scene opens on a player line.
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1718]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 2:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1719]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 3:	
				// This is a continuation line. The NPC label and portrait from case 2 stay on
				// screen for TextData 1720.
				gameManager.DialogPrint (gameManager.TextData [1720]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 4:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1721]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 5:	
				// When Company is exactly 0, TextData 1722 is printed. Any other value, negative
				// included, prints 1723. The talker from case 4, the player, is kept.
				if (gameManager.gamedata.Company == 0) {
					gameManager.DialogPrint (gameManager.TextData [1722]);
				} else {
					gameManager.DialogPrint (gameManager.TextData [1723]);
				}
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 6:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1724]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 7:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1725]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 8:	
				// This is a continuation line. The player label from case 7 stays on screen for
				// TextData 1726.
				gameManager.DialogPrint (gameManager.TextData [1726]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 9:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1727]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 10:	
				// This continues the NPC line from case 9.
				gameManager.DialogPrint (gameManager.TextData [1728]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 11:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				// This makes the same Company test as case 5, now on a player line: 0 gives
				// TextData 1729 and any other value gives 1730.
				if (gameManager.gamedata.Company == 0) {
					gameManager.DialogPrint (gameManager.TextData [1729]);
				} else {
					gameManager.DialogPrint (gameManager.TextData [1730]);
				}
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 12:	
				// This continues the player line from case 11.
				gameManager.DialogPrint (gameManager.TextData [1731]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 13:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1732]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 14:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1733]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 15:	
				// The NPC image is released with 0 while the player label from case 14 stays for
				// the last line.
				gameManager.Event_Dialog_Character (1, gameManager.npc_3.image_1, "center", 0);
				gameManager.DialogPrint (gameManager.TextData [1734]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;

			// END.
			case 16:	
				// BGM OFF.
				if (bgm_on == 1) {
					gameManager.BGM_Opt ();
					bgm_on = 0;
				}
				gameManager.BGM_Select (1);

				gameManager.Event_Dialog (0);

				// 다 끝나면 3단계로.
				if (gameManager.StoryModeNum == 0) {
					// Normal play moves progress to scene 3 and saves. A replay clears
					// StoryModeNum only.
					gameManager.npc_3.eventStep = 3;
					gameManager.SaveData ();
				} else {
					gameManager.StoryModeNum = 0;
				}

				break;
			}
			break;

		//-------------------------------------
		// 만남.
		//-------------------------------------
		case 3:
			// Scene 3 runs linearly from 1 to 35 and ends on a question. Two branches follow: 40
			// to 47 and 60 to 65. Each branch has its own END case. Indexes 36 to 39 and 48 to 59
			// have no case and do nothing.
			switch (gameManager.DialogIndex) {


			// START.
			case 1:	
				// BGM ON.
				if (gameManager.BGM_Option == 0) {
					bgm_on = 1;
					gameManager.BGM_Opt ();
				}
				// This scene opens on track 6. Case 12 switches to track 4 partway through.
				gameManager.BGM_Select (6);

				// A street background goes into slot 0, and the NPC image is centred in slot 1.
				gameManager.Event_Dialog_Character (0, "Situation_Street", "bg", 1);
				gameManager.Event_Dialog_Character (1, gameManager.npc_3.image_1, "center", 1);

				// The talker label is blanked while the NPC portrait is shown. The NPC's name
				// first appears on case 3.
				gameManager.DialogTalker_Text.text = string.Format ("");
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1735]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 2:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1736]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 3:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1737]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 4:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1738]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 5:	
				gameManager.DialogPrint (gameManager.TextData [1739]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 6:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1740]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 7:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1741]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 8:	
				gameManager.DialogPrint (gameManager.TextData [1742]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 9:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1743]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 10:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1744]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 11:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1745]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 12:	
				// The track changes mid-scene without touching bgm_on, so the END case's pairing
				// logic is unaffected. The NPC label from case 11 stays on screen.
				gameManager.BGM_Select (4);
				gameManager.DialogPrint (gameManager.TextData [1746]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 13:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1747]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 14:	
				gameManager.DialogPrint (gameManager.TextData [1748]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 15:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1749]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 16:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1750]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 17:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1751]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 18:	
				gameManager.DialogPrint (gameManager.TextData [1752]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 19:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1753]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 20:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1754]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 21:	
				// Cases 21 and 22 are two continuation lines, both under the NPC label set in case
				// 20.
				gameManager.DialogPrint (gameManager.TextData [1755]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 22:	
				gameManager.DialogPrint (gameManager.TextData [1756]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 23:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1757]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 24:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1758]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 25:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1759]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 26:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1760]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 27:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1761]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 28:	
				// This continues the player line from case 27.
				gameManager.DialogPrint (gameManager.TextData [1762]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 29:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1763]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 30:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1764]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 31:	
				// This continues the player line from case 30.
				gameManager.DialogPrint (gameManager.TextData [1765]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 32:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1766]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 33:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1767]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 34:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1768]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 35:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				// The last linear line is the player's. Case 35 differs from the others: it does
				// not raise DialogIndex.
				gameManager.DialogPrint (gameManager.TextData [1769]);

				// 질문.
				gameManager.npc_3.eventSelect_1 = 99;
				// Just before this call, npc_3.eventSelect_1 is set to 99, and Dialog_Confirm2 is
				// called with 3. DialogIndex stays at 35 here. Cases 40 and 60 are the only ways
				// into the two branches, so the index must be set to one of them before this
				// method runs again. Otherwise case 35 would repeat.
				gameManager.Dialog_Confirm2 (3);
				gameManager.Dialog_End ();
				
				break;
			// 있을래.
			case 40:	
				// This is the first of the two branches. Its END case, 47, records feeling as 100.
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1770]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 41:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1771]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 42:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1772]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 43:	
				// Cases 43 to 46 are four continuation lines, all under the player label set in
				// case 42.
				gameManager.DialogPrint (gameManager.TextData [1773]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 44:	
				gameManager.DialogPrint (gameManager.TextData [1774]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 45:	
				gameManager.DialogPrint (gameManager.TextData [1775]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 46:	
				gameManager.DialogPrint (gameManager.TextData [1776]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 47:	
				// BGM OFF.
				if (bgm_on == 1) {
					gameManager.BGM_Opt ();
					bgm_on = 0;
				}
				gameManager.BGM_Select (1);
				
				gameManager.Event_Dialog (0);
				
				// 다 끝나면 4단계로.
				if (gameManager.StoryModeNum == 0) {
					// Branch 40 to 47 stores feeling 100. This is an assignment, not an addition,
					// so any earlier value is replaced. Both branches move progress to scene 4. A
					// replay sets neither eventStep nor feeling.
					gameManager.npc_3.eventStep = 4;
					gameManager.npc_3.feeling = 100;
					gameManager.SaveData ();
				} else {
					gameManager.StoryModeNum = 0;
				}
				
				break;
			
			// 벗지.
			case 60:	
				// This is the second branch. It runs 60 to 65 and alternates player and NPC lines.
				// Its END case records feeling as -100.
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1777]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 61:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1778]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 62:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1779]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 63:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1780]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 64:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1781]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 65:	
				// BGM OFF.
				if (bgm_on == 1) {
					gameManager.BGM_Opt ();
					bgm_on = 0;
				}
				gameManager.BGM_Select (1);
				
				gameManager.Event_Dialog (0);
				
				// 다 끝나면 4단계로.
				if (gameManager.StoryModeNum == 0) {
					// This branch also moves progress to scene 4. The only difference from case 47
					// is feeling set to -100. The later scenes in this method never read feeling.
					gameManager.npc_3.eventStep = 4;
					gameManager.npc_3.feeling = -100;
					gameManager.SaveData ();
				} else {
					gameManager.StoryModeNum = 0;
				}
				
				break;
			}
			break;

		//-------------------------------------
		// 설레 말아.
		//-------------------------------------
		case 4:
			// Scene 4 runs linearly from 1 to 28 and has no branches.
			switch (gameManager.DialogIndex) {


			// START.
			case 1:	
				// BGM ON.
				if (gameManager.BGM_Option == 0) {
					bgm_on = 1;
					gameManager.BGM_Opt ();
				}
				gameManager.BGM_Select (6);

				// Like scene 1, this scene sets Situation_BG.alpha to 0 instead of loading a
				// background. No character image is shown until case 4.
				gameManager.Situation_BG.alpha = 0f;

				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1782]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 2:	
				// Cases 2 and 3 continue the player line from case 1.
				gameManager.DialogPrint (gameManager.TextData [1783]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 3:	
				gameManager.DialogPrint (gameManager.TextData [1784]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 4:	
				// On the fourth line the track switches from 6 to 5 and the NPC image appears. The
				// player label from case 1 is still shown.
				gameManager.BGM_Select (5);
				gameManager.Event_Dialog_Character (1, gameManager.npc_3.image_1, "center", 1);
				gameManager.DialogPrint (gameManager.TextData [1785]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 5:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1786]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 6:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1787]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 7:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1788]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 8:	
				// This continues the NPC line from case 7.
				gameManager.DialogPrint (gameManager.TextData [1789]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 9:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1790]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 10:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1791]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 11:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1792]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 12:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1793]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 13:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1794]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 14:	
				// This continues the player line from case 13.
				gameManager.DialogPrint (gameManager.TextData [1795]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 15:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1796]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 16:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1797]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 17:	
				// This continues the player line from case 16.
				gameManager.DialogPrint (gameManager.TextData [1798]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 18:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1799]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 19:	
				gameManager.DialogPrint (gameManager.TextData [1800]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 20:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1801]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 21:	
				gameManager.DialogPrint (gameManager.TextData [1802]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 22:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1803]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 23:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1804]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 24:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1805]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 25:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1806]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 26:	
				// This continues the player line from case 25.
				gameManager.DialogPrint (gameManager.TextData [1807]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 27:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1808]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;

			// END.
			case 28:	

				// BGM OFF.
				if (bgm_on == 1) {
					gameManager.BGM_Opt ();
					bgm_on = 0;
				}

				// Here, and in case 39 of scene 5, the portrait is cleared with 0 before the track
				// change and Event_Dialog(0). The other END cases skip this step.
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.BGM_Select (1);
				gameManager.Event_Dialog (0);

				// 다 끝나면 5단계로.
				if (gameManager.StoryModeNum == 0) {
					// Normal play moves progress to scene 5 and saves. A replay clears
					// StoryModeNum only.
					gameManager.npc_3.eventStep = 5;
					gameManager.SaveData ();
				} else {
					gameManager.StoryModeNum = 0;
				}

				break;
			}
			break;

		//-------------------------------------
		// 너랑 나.
		//-------------------------------------
		case 5:
			// Scene 5 forks at case 10 on npc_1.secretary. The default run is 11 to 16. The other
			// run is 30 to 39. Both end by moving progress to 6.
			switch (gameManager.DialogIndex) {


			// START.
			case 1:
				// BGM ON.
				if (gameManager.BGM_Option == 0) {
					bgm_on = 1;
					gameManager.BGM_Opt ();
				}
				// This scene opens on track 3 with an office background in slot 0.
				gameManager.BGM_Select (3);

				gameManager.Event_Dialog_Character (0, "Situation_Office", "bg", 1);
				gameManager.Event_Dialog_Character (1, gameManager.npc_3.image_1, "center", 1);

				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1809]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 2:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1810]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 3:	
				// Cases 3 and 4 continue the player line from case 2.
				gameManager.DialogPrint (gameManager.TextData [1811]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 4:	
				gameManager.DialogPrint (gameManager.TextData [1812]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 5:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1813]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 6:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1814]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 7:	
				// Cases 7 and 8 continue the player line from case 6.
				gameManager.DialogPrint (gameManager.TextData [1815]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 8:	
				gameManager.DialogPrint (gameManager.TextData [1816]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 9:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1817]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 10:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				// TextData 1818 is printed on both paths. Only the next index differs.
				gameManager.DialogPrint (gameManager.TextData [1818]);
				// 루이스가 비서일 경우.
				if (gameManager.npc_1.secretary == 1) {
					gameManager.DialogIndex = 30;
				} else {
					gameManager.DialogIndex++;
				}
				gameManager.Dialog_End ();

				break;
			case 11:	
				// Cases 11 to 13 continue the player line from case 10 on the default path.
				gameManager.DialogPrint (gameManager.TextData [1819]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 12:	
				gameManager.DialogPrint (gameManager.TextData [1820]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 13:	
				gameManager.DialogPrint (gameManager.TextData [1821]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 14:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1822]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;
			case 15:	
				// This line shows no speaker name and no portrait. Both are cleared explicitly
				// rather than left over from case 14.
				gameManager.DialogTalker_Text.text = string.Empty;
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1823]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();

				break;

			// END.
			case 16:	
				// BGM OFF.
				if (bgm_on == 1) {
					gameManager.BGM_Opt ();
					bgm_on = 0;
				}
				gameManager.BGM_Select (1);

				gameManager.Event_Dialog (0);

				// 다 끝나면 6단계로.
				if (gameManager.StoryModeNum == 0) {
					gameManager.npc_3.eventStep = 6;

					// SecretaryIconInit runs before SaveData. Like the eventStep change, it is
					// skipped on a replay.
					gameManager.SecretaryIconInit();

					gameManager.SaveData ();
				} else {
					gameManager.StoryModeNum = 0;
				}

				break;

			// 루이스의 대사.
			case 30:	
				// The centred NPC image is released with 0. Then npc_1 is placed "left" and npc_3
				// "right", both with 1, so the two characters stand side by side for cases 30 to
				// 38.
				gameManager.Event_Dialog_Character (1, gameManager.npc_3.image_1, "center", 0);
				gameManager.Event_Dialog_Character (1, gameManager.npc_1.image_1, "left", 1);
				gameManager.Event_Dialog_Character (1, gameManager.npc_3.image_1, "right", 1);
				
				// Here the talker alternates between npc_1 and npc_3, each with its own portrait.
				// The player speaks only in cases 34 and 37.
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1824]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 31:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1825]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 32:	
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1826]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 33:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1827]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 34:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1828]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 35:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1829]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 36:	
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1830]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 37:	
				gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.DialogPrint (gameManager.TextData [1831]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;
			case 38:	
				gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
				gameManager.Event_Dialog_Port (1, gameManager.npc_3.imagePortrait);
				gameManager.DialogPrint (gameManager.TextData [1832]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End ();
				
				break;

			// 루이스 대사 END.
			case 39:
				// This makes the same BGM_Opt pairing as the other END cases. This END case also
				// ends the branch that case 10 jumped into.
				if (bgm_on == 1) {
					gameManager.BGM_Opt ();
					bgm_on = 0;
				}
				gameManager.Event_Dialog_Port (0, string.Empty);
				gameManager.BGM_Select (1);
				
				gameManager.Event_Dialog (0);
				
				// 다 끝나면 6단계로.
				if (gameManager.StoryModeNum == 0) {
					// This path also sets eventStep to 6. It then adds a system message before
					// SecretaryIconInit and SaveData.
					gameManager.npc_3.eventStep = 6;
					
					// [3773]더 이상 비서는 맡지 못하게 되었습니다.
					gameManager.SystemMessage(string.Format("{0} {1}{2}", gameManager.npc_3.nickname_1, gameManager.npc_3.name, gameManager.TextData [3773]));
					gameManager.SecretaryIconInit();

					gameManager.SaveData ();
				} else {
					gameManager.StoryModeNum = 0;
				}
				
				break;

			}
			// This break leaves the outer switch for scene 5. No code follows it in the method.
			break;
		}
		
	}

}
