/*
 * Plays the six chapters of the conversation with npc_1 one line per call. Each call picks a
 * chapter and a step, shows one line from TextData with a speaker label and portrait, then adds 1
 * to gameManager.DialogIndex and calls Dialog_End, so the next call shows the following line. The
 * chapter comes from StoryModeNum when that is 1 or more, and from npc_1.eventStep otherwise. Step
 * 1 of every chapter switches the music and clears the background. The closing step restores music
 * track 1, closes the dialog and, outside replay, advances eventStep and saves. The bgm_on field
 * carries between calls whether the opening step made a BGM_Opt call that the closing step must
 * repeat.
 */
using UnityEngine;

public partial class EventDialogue
{
	/// <summary>
	/// Handles exactly one dialogue step for each call, using the shared GameManager for every
	/// value it reads or writes except the class field bgm_on. A chapter number or DialogIndex
	/// value that no case matches falls through every switch. In that case nothing is printed and
	/// DialogIndex is not changed.
	/// </summary>
	public void Event_Dialog_Npc_1_Talk(GameManager gameManager)
	{
		// The 0 here is never used, because both branches below overwrite it.
		var num = 0;
		// A StoryModeNum of 1 or more replays that chapter whatever the saved progress is. For
		// example, StoryModeNum 3 with eventStep 6 runs chapter 3. With StoryModeNum 0, the saved
		// eventStep picks the chapter, and the closing step of each chapter advances it by one.
		if (gameManager.StoryModeNum >= 1)
			num = gameManager.StoryModeNum;
		else
			num = gameManager.npc_1.eventStep;

		// The outer switch picks the chapter and the inner switch on DialogIndex picks the line.
		// Most steps end by adding 1 to DialogIndex and then calling Dialog_End. The exceptions
		// are each chapter's closing step and step 17 of chapter 3.
		switch (num)
		{
		// Chapter 1 runs steps 1 to 18. For steps 2 to 17 the line printed is TextData[1394 +
		// DialogIndex]; for example, step 5 prints TextData[1399] and step 17 prints
		// TextData[1411]. Step 1 is the exception: it uses entry 1394 as the speaker label and
		// 1395 as the line.
		case 1:
			switch (gameManager.DialogIndex)
			{
			case 1:
				// BGM_Opt is called here only when BGM_Option is 0, and bgm_on records that the
				// call was made. The closing step checks bgm_on rather than BGM_Option, so it
				// repeats the call only when this step made one. That stays true even if
				// BGM_Option changes while the scene is running.
				if (gameManager.BGM_Option == 0)
				{
					bgm_on = 1;
					gameManager.BGM_Opt();
				}

				// Track 2 plays for this chapter, and the closing step switches back to track 1.
				gameManager.BGM_Select(2);
				// The background's alpha is set to 0 before any figure is placed, so whatever
				// background was showing is made fully transparent.
				gameManager.Situation_BG.alpha = 0f;
				// Places npc_1.image_1 at "center" with 1 as the last argument. Step 17 makes the
				// same call for that image and position with 0 instead.
				gameManager.Event_Dialog_Character(1, gameManager.npc_1.image_1, "center", 1);
				// In this opening step the speaker label comes from TextData[1394]. From step 4
				// on, npc_1's lines use npc_1.name instead.
				gameManager.DialogTalker_Text.text = gameManager.TextData[1394];
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				// DialogIndex is incremented before Dialog_End. That way, Dialog_End runs with the
				// index already pointing at the next step rather than the one just shown.
				gameManager.DialogPrint(gameManager.TextData[1395]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 2:
				// Player lines use gamedata.UserName between the "[969696]" prefix and the "[-]"
				// suffix as the label. They also call Event_Dialog_Port(0, string.Empty) instead
				// of passing a portrait. Every player line in this method uses this same pair of
				// statements.
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1396]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 3:
				// This step sets neither a label nor a portrait, so the values from step 2 carry
				// over and the line appears as the player's. Steps like this depend on running in
				// order: moving one would change who appears to speak.
				gameManager.DialogPrint(gameManager.TextData[1397]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 4:
				// npc_1's lines take the label from npc_1.name and call Event_Dialog_Port with 1
				// and npc_1.imagePortrait. Both are set again whenever the speaker changes back to
				// npc_1.
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1398]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 5:
				// This continues npc_1's line from step 4 under the same label and portrait.
				gameManager.DialogPrint(gameManager.TextData[1399]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 6:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1400]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 7:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1401]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 8:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1402]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 9:
				// Step 9 is the second player line in a row, following step 8.
				gameManager.DialogPrint(gameManager.TextData[1403]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 10:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1404]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 11:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1405]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 12:
				// Step 12 keeps the player's label from step 11.
				gameManager.DialogPrint(gameManager.TextData[1406]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 13:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1407]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 14:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1408]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 15:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1409]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 16:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1410]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 17:
				// Passing 0 for the center image clears the figure placed in step 1. The line,
				// TextData[1411], still appears under the player's label from step 16.
				gameManager.Event_Dialog_Character(1, gameManager.npc_1.image_1, "center", 0);
				gameManager.DialogPrint(gameManager.TextData[1411]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 18:
				// The closing step prints no text and does not change DialogIndex. It undoes the
				// opening music call if bgm_on shows that one was made, and resets bgm_on so a
				// later chapter starts clean.
				if (bgm_on == 1)
				{
					gameManager.BGM_Opt();
					bgm_on = 0;
				}

				// Track 1 is selected here whatever bgm_on was, and this happens in both normal
				// play and replay.
				gameManager.BGM_Select(1);
				// Event_Dialog(0) runs before the progress check, so the dialog is closed in every
				// case.
				gameManager.Event_Dialog(0);
				// In normal play, eventStep becomes 2 and is saved, so the next normal visit
				// starts chapter 2. In replay, StoryModeNum is reset to 0 and eventStep is left
				// unchanged, so replaying a chapter never moves saved progress forwards or
				// backwards.
				if (gameManager.StoryModeNum == 0)
				{
					gameManager.npc_1.eventStep = 2;
					gameManager.SaveData();
				}
				else
					gameManager.StoryModeNum = 0;

				break;
			}
			break;
		// Chapter 2 runs steps 1 to 15, and each step k from 1 to 14 prints TextData[1411 + k].
		// For example, step 1 prints 1412 and step 14 prints 1425. The chapter opens on a player
		// line while npc_1's figure is shown.
		case 2:
			switch (gameManager.DialogIndex)
			{
			case 1:
				if (gameManager.BGM_Option == 0)
				{
					bgm_on = 1;
					gameManager.BGM_Opt();
				}

				// Track 3 plays for this chapter, and the closing step restores track 1.
				gameManager.BGM_Select(3);
				gameManager.Situation_BG.alpha = 0f;
				gameManager.Event_Dialog_Character(1, gameManager.npc_1.image_1, "center", 1);
				// The opening sets the player's label and clears the portrait in the same step
				// that places the figure.
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1412]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 2:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1413]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 3:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1414]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 4:
				// Step 4 continues the player's line from step 3, with no label or portrait
				// change.
				gameManager.DialogPrint(gameManager.TextData[1415]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 5:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1416]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 6:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1417]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 7:
				// Step 7 keeps the player's label from step 6.
				gameManager.DialogPrint(gameManager.TextData[1418]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 8:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1419]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 9:
				// Step 9 continues npc_1's line from step 8.
				gameManager.DialogPrint(gameManager.TextData[1420]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 10:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1421]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 11:
				// Step 11 continues the player's line from step 10.
				gameManager.DialogPrint(gameManager.TextData[1422]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 12:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1423]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 13:
				// Step 13 removes npc_1's center figure and switches to the player's label in a
				// single step.
				gameManager.Event_Dialog_Character(1, gameManager.npc_1.image_1, "center", 0);
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1424]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 14:
				// Step 14 is the last line of the chapter, shown under the player's label from
				// step 13.
				gameManager.DialogPrint(gameManager.TextData[1425]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 15:
				// The closing step has the same shape as chapter 1's: undo the music call, select
				// track 1, close the dialog, then record progress only outside replay.
				if (bgm_on == 1)
				{
					gameManager.BGM_Opt();
					bgm_on = 0;
				}

				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				if (gameManager.StoryModeNum == 0)
				{
					// Finishing chapter 2 in normal play makes chapter 3 the next chapter.
					gameManager.npc_1.eventStep = 3;
					gameManager.SaveData();
				}
				else
					gameManager.StoryModeNum = 0;

				break;
			}
			break;
		// Chapter 3 has three runs of DialogIndex. Steps 1 to 17 are a shared opening that prints
		// TextData[1425 + k], so step 17 prints 1442. Steps 30 to 43 are one branch that prints
		// 1413 + k, so step 30 prints 1443 and step 42 prints 1455. Steps 60 to 68 are the other
		// branch that prints 1396 + k, so step 60 prints 1456 and step 67 prints 1463. No case
		// covers 18 to 29 or 44 to 59.
		case 3:
			switch (gameManager.DialogIndex)
			{
			case 1:
				if (gameManager.BGM_Option == 0)
				{
					bgm_on = 1;
					gameManager.BGM_Opt();
				}

				// Track 4 is used only by this chapter.
				gameManager.BGM_Select(4);
				gameManager.Situation_BG.alpha = 0f;
				gameManager.Event_Dialog_Character(1, gameManager.npc_1.image_1, "center", 1);
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1426]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 2:
				// Step 2 continues the player's line from step 1.
				gameManager.DialogPrint(gameManager.TextData[1427]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 3:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1428]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 4:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1429]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 5:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1430]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 6:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1431]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 7:
				// Step 7 keeps the player's label from step 6.
				gameManager.DialogPrint(gameManager.TextData[1432]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 8:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1433]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 9:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1434]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 10:
				// Step 10 continues npc_1's line from step 9.
				gameManager.DialogPrint(gameManager.TextData[1435]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 11:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1436]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 12:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1437]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 13:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1438]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 14:
				// Steps 14 and 15 both continue the player's line from step 13.
				gameManager.DialogPrint(gameManager.TextData[1439]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 15:
				gameManager.DialogPrint(gameManager.TextData[1440]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 16:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1441]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			// Step 17 is the one non-closing step that does not increment DialogIndex. It prints
			// the last shared line, sets npc_1.eventSelect_1 to 99 and calls Dialog_Confirm2(1)
			// before Dialog_End. No statement in this method sets DialogIndex to 30 or 60. The
			// branch taken therefore depends on DialogIndex holding one of those values on the
			// next call; if it is still 17, this step runs again.
			case 17:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1442]);
				gameManager.npc_1.eventSelect_1 = 99;
				gameManager.Dialog_Confirm2(1);
				gameManager.Dialog_End();
				break;
			// The first branch starts at step 30 and always runs through to step 43. Its ending
			// stores a feeling of 100.
			case 30:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1443]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 31:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1444]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 32:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1445]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 33:
				// Step 33 continues the player's line from step 32.
				gameManager.DialogPrint(gameManager.TextData[1446]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 34:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1447]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 35:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1448]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 36:
				// Step 36 keeps the player's label from step 35.
				gameManager.DialogPrint(gameManager.TextData[1449]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 37:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1450]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 38:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1451]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 39:
				// Step 39 continues the player's line from step 38.
				gameManager.DialogPrint(gameManager.TextData[1452]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 40:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1453]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 41:
				// Step 41 removes the center figure in the same step that switches to the player.
				gameManager.Event_Dialog_Character(1, gameManager.npc_1.image_1, "center", 0);
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1454]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 42:
				// Step 42 is this branch's last line, still under the player's label.
				gameManager.DialogPrint(gameManager.TextData[1455]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 43:
				// The closing step for this branch runs the same music and dialog cleanup as the
				// other chapters.
				if (bgm_on == 1)
				{
					gameManager.BGM_Opt();
					bgm_on = 0;
				}

				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				if (gameManager.StoryModeNum == 0)
				{
					// Both eventStep and feeling are assigned before SaveData, so one save stores
					// both. The other branch also sets eventStep to 4, so both endings lead to
					// chapter 4 and differ only in feeling.
					gameManager.npc_1.eventStep = 4;
					gameManager.npc_1.feeling = 100;
					gameManager.SaveData();
				}
				else
					gameManager.StoryModeNum = 0;

				break;
			// The second branch runs steps 60 to 68 and ends with a feeling of -100. It is shorter
			// than the first branch and begins with three player lines.
			case 60:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1456]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 61:
				// Steps 61 and 62 keep the player's label from step 60.
				gameManager.DialogPrint(gameManager.TextData[1457]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 62:
				gameManager.DialogPrint(gameManager.TextData[1458]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 63:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1459]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 64:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1460]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 65:
				// Step 65 continues the player's line from step 64.
				gameManager.DialogPrint(gameManager.TextData[1461]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 66:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1462]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 67:
				// Step 67 removes the figure before the branch's last player line.
				gameManager.Event_Dialog_Character(1, gameManager.npc_1.image_1, "center", 0);
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1463]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 68:
				// This closing step matches the first branch's, apart from the feeling value it
				// stores.
				if (bgm_on == 1)
				{
					gameManager.BGM_Opt();
					bgm_on = 0;
				}

				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				if (gameManager.StoryModeNum == 0)
				{
					gameManager.npc_1.eventStep = 4;
					// The assignment replaces any earlier feeling rather than adding to it. In
					// normal play, the 100 or -100 is what gets saved, whatever the value was
					// before.
					gameManager.npc_1.feeling = -100;
					gameManager.SaveData();
				}
				else
					gameManager.StoryModeNum = 0;

				break;
			}
			break;
		// Chapter 4 runs steps 1 to 32, and each step k from 1 to 31 prints TextData[1463 + k].
		// For example, step 1 prints 1464 and step 31 prints 1494. It opens on a player line with
		// no figure placed.
		case 4:
			switch (gameManager.DialogIndex)
			{
			case 1:
				if (gameManager.BGM_Option == 0)
				{
					bgm_on = 1;
					gameManager.BGM_Opt();
				}

				// Track 3 plays, the same track chapter 2 used.
				gameManager.BGM_Select(3);
				gameManager.Situation_BG.alpha = 0f;
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1464]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 2:
				// Step 2 places the figure and shows npc_1's portrait but leaves the label alone.
				// TextData[1465] therefore appears with npc_1's portrait under the player's label
				// from step 1, until step 3 sets npc_1.name.
				gameManager.Event_Dialog_Character(1, gameManager.npc_1.image_1, "center", 1);
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1465]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 3:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1466]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 4:
				// Step 4 continues npc_1's line from step 3.
				gameManager.DialogPrint(gameManager.TextData[1467]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 5:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1468]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 6:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1469]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 7:
				// This step uses the fixed asset name "char_1_1" for the center figure rather than
				// an npc_1 image field. Renaming that asset means changing this literal as well.
				gameManager.Event_Dialog_Character(1, "char_1_1", "center", 1);
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1470]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 8:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1471]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 9:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1472]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 10:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1473]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 11:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1474]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 12:
				// Step 12 keeps the player's label from step 11.
				gameManager.DialogPrint(gameManager.TextData[1475]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 13:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1476]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 14:
				// Step 14 continues npc_1's line from step 13.
				gameManager.DialogPrint(gameManager.TextData[1477]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 15:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1478]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 16:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1479]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 17:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1480]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 18:
				// Steps 18 and 19 both continue the player's line from step 17.
				gameManager.DialogPrint(gameManager.TextData[1481]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 19:
				gameManager.DialogPrint(gameManager.TextData[1482]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 20:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1483]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 21:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1484]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 22:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1485]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 23:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1486]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 24:
				// Step 24 continues the player's line from step 23.
				gameManager.DialogPrint(gameManager.TextData[1487]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 25:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1488]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 26:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1489]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 27:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1490]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 28:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1491]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 29:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1492]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 30:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1493]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 31:
				// Step 31 is the chapter's last line, under the player's label from step 30.
				gameManager.DialogPrint(gameManager.TextData[1494]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 32:
				// The closing step runs the usual music cleanup. In normal play it then writes the
				// largest set of progress changes in this method.
				if (bgm_on == 1)
				{
					gameManager.BGM_Opt();
					bgm_on = 0;
				}

				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				if (gameManager.StoryModeNum == 0)
				{
					// Outside replay this chapter also sets npc_1.secretary, npc_1.GemOpen_1 and
					// gamedata.Manager to 1, alongside the new eventStep of 5. A replay changes
					// none of these.
					gameManager.npc_1.eventStep = 5;
					gameManager.npc_1.secretary = 1;
					gameManager.npc_1.GemOpen_1 = 1;
					gameManager.gamedata.Manager = 1;
					// SecreGradeApply, Manager_Set and SecretaryIconInit are called after the
					// assignments above. Anything they read from those fields therefore sees the
					// new values.
					gameManager.SecreGradeApply();
					gameManager.Manager_Set();
					gameManager.SecretaryIconInit();
					// SaveData comes last, so the saved state includes both the new flags and
					// whatever the three calls above changed.
					gameManager.SaveData();
				}
				else
					gameManager.StoryModeNum = 0;

				break;
			}
			break;
		// Chapter 5 runs steps 1 to 23, and each step k from 1 to 22 prints TextData[1494 + k].
		// For example, step 1 prints 1495 and step 22 prints 1516. It opens on npc_1 speaking over
		// the office background, with track 2.
		case 5:
			switch (gameManager.DialogIndex)
			{
			case 1:
				if (gameManager.BGM_Option == 0)
				{
					bgm_on = 1;
					gameManager.BGM_Opt();
				}

				gameManager.BGM_Select(2);
				gameManager.Situation_BG.alpha = 0f;
				// Unlike chapters 1 to 4, this opening also sets the alpha of the center, left and
				// right character slots to 0. Any figure still visible from an earlier scene is
				// made transparent before the background is drawn.
				gameManager.Character_Center.alpha = 0f;
				gameManager.Character_Left.alpha = 0f;
				gameManager.Character_Right.alpha = 0f;
				// The background is placed through Event_Dialog_Character, with 0 as the first
				// argument and "bg" as the position.
				gameManager.Event_Dialog_Character(0, "Situation_Office", "bg", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1495]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 2:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1496]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 3:
				// Step 3 continues the player's line from step 2.
				gameManager.DialogPrint(gameManager.TextData[1497]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 4:
				// Step 4 places npc_1.image_3 at center with 2 as the first argument, where
				// chapters 1 to 4 passed 1. No later step in this chapter passes 0 for this image.
				gameManager.Event_Dialog_Character(2, gameManager.npc_1.image_3, "center", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1498]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 5:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1499]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 6:
				// Step 6 keeps the player's label from step 5.
				gameManager.DialogPrint(gameManager.TextData[1500]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 7:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1501]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 8:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1502]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 9:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1503]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 10:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1504]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 11:
				// Step 11 continues the player's line from step 10.
				gameManager.DialogPrint(gameManager.TextData[1505]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 12:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1506]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 13:
				// Step 13 continues npc_1's line from step 12.
				gameManager.DialogPrint(gameManager.TextData[1507]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 14:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1508]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 15:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1509]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 16:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1510]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 17:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1511]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 18:
				// Step 18 continues npc_1's line from step 17.
				gameManager.DialogPrint(gameManager.TextData[1512]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 19:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1513]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 20:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1514]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 21:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1515]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 22:
				// Step 22 is the chapter's last line, under the player's label from step 21.
				gameManager.DialogPrint(gameManager.TextData[1516]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 23:
				// The closing step's cleanup is the same as in the other chapters.
				if (bgm_on == 1)
				{
					gameManager.BGM_Opt();
					bgm_on = 0;
				}

				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				if (gameManager.StoryModeNum == 0)
				{
					// In normal play, the next chapter becomes chapter 6.
					gameManager.npc_1.eventStep = 6;
					gameManager.SaveData();
				}
				else
					gameManager.StoryModeNum = 0;

				break;
			}
			break;
		// Chapter 6 runs steps 1 to 46, and each step k from 1 to 45 prints TextData[1516 + k].
		// For example, step 1 prints 1517 and step 45 prints 1561. From step 24 on, npc_8 joins as
		// a third speaker, and the music is track 3.
		case 6:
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
				// The three character slots are made transparent as in chapter 5, but no
				// background image is placed this time.
				gameManager.Character_Center.alpha = 0f;
				gameManager.Character_Left.alpha = 0f;
				gameManager.Character_Right.alpha = 0f;
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1517]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 2:
				// Steps 2 and 3 continue the player's line from step 1.
				gameManager.DialogPrint(gameManager.TextData[1518]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 3:
				gameManager.DialogPrint(gameManager.TextData[1519]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 4:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1520]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 5:
				// Step 5 places npc_1.image_4 at center, using the 2 form as chapter 5 did.
				gameManager.Event_Dialog_Character(2, gameManager.npc_1.image_4, "center", 1);
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1521]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 6:
				gameManager.DialogPrint(gameManager.TextData[1522]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 7:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1523]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 8:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1524]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 9:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1525]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 10:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1526]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 11:
				// Steps 11 to 14 all keep the player's label from step 10.
				gameManager.DialogPrint(gameManager.TextData[1527]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 12:
				gameManager.DialogPrint(gameManager.TextData[1528]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 13:
				gameManager.DialogPrint(gameManager.TextData[1529]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 14:
				gameManager.DialogPrint(gameManager.TextData[1530]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 15:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1531]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 16:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1532]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 17:
				// Steps 17 to 21 keep the player's label from step 16.
				gameManager.DialogPrint(gameManager.TextData[1533]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 18:
				gameManager.DialogPrint(gameManager.TextData[1534]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 19:
				gameManager.DialogPrint(gameManager.TextData[1535]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 20:
				gameManager.DialogPrint(gameManager.TextData[1536]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 21:
				gameManager.DialogPrint(gameManager.TextData[1537]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 22:
				// Step 22 clears the label. The portrait was cleared at step 16 and has not been
				// set since, so this line appears with no speaker name and no portrait.
				gameManager.DialogTalker_Text.text = string.Empty;
				gameManager.DialogPrint(gameManager.TextData[1538]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 23:
				// Step 23 sets the player's label again after the unlabeled line.
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1539]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 24:
				// Step 24 rearranges the stage. It first clears image_4 from center, then places
				// the same image at right and "char_8" at left, so the two figures can share the
				// screen.
				gameManager.Event_Dialog_Character(2, gameManager.npc_1.image_4, "center", 0);
				gameManager.Event_Dialog_Character(2, gameManager.npc_1.image_4, "right", 1);
				gameManager.Event_Dialog_Character(2, "char_8", "left", 1);
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1540]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 25:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1541]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 26:
				// npc_8's lines take the label and portrait from npc_8 rather than npc_1. Each
				// change among the three speakers sets both the label and the portrait again.
				gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1542]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 27:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1543]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 28:
				gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1544]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 29:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1545]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 30:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1546]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 31:
				gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1547]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 32:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1548]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 33:
				gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1549]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 34:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1550]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 35:
				// Step 35 continues the player's line from step 34.
				gameManager.DialogPrint(gameManager.TextData[1551]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 36:
				gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1552]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 37:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1553]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 38:
				gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1554]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 39:
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1555]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 40:
				gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1556]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 41:
				// Step 41 continues npc_8's line from step 40.
				gameManager.DialogPrint(gameManager.TextData[1557]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 42:
				gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
				gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
				gameManager.DialogPrint(gameManager.TextData[1558]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 43:
				// Step 43 removes the left figure, using the same "char_8" and "left" values that
				// placed it in step 24. npc_1's right figure stays until the dialog closes.
				gameManager.Event_Dialog_Character(2, "char_8", "left", 0);
				gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
				gameManager.Event_Dialog_Port(0, string.Empty);
				gameManager.DialogPrint(gameManager.TextData[1559]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 44:
				// Steps 44 and 45 continue the player's line from step 43 and end the chapter.
				gameManager.DialogPrint(gameManager.TextData[1560]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 45:
				gameManager.DialogPrint(gameManager.TextData[1561]);
				gameManager.DialogIndex++;
				gameManager.Dialog_End();
				break;
			case 46:
				// The closing step's cleanup matches the other chapters.
				if (bgm_on == 1)
				{
					gameManager.BGM_Opt();
					bgm_on = 0;
				}

				gameManager.BGM_Select(1);
				gameManager.Event_Dialog(0);
				if (gameManager.StoryModeNum == 0)
				{
					// After this write, eventStep is 7, which no outer case matches. Normal calls
					// then do nothing until StoryModeNum picks a chapter to replay.
					gameManager.npc_1.eventStep = 7;
					gameManager.SaveData();
				}
				else
					gameManager.StoryModeNum = 0;

				break;
			}
			break;
		}
	}
}
