/*
 * Plays a scripted conversation for npc_8, one line per call. The outer switch picks one of four
 * episodes, and the inner switch on gameManager.DialogIndex picks the line within it. A typical
 * step sets the speaker label, portrait and standing figures, prints one TextData entry, raises
 * DialogIndex and calls Dialog_End, so the next call continues where this one stopped. An
 * episode's first step sets the bgm_on field to 1 when it calls BGM_Opt, and its last step uses
 * that field to match the call. A finished episode either advances and saves npc_8.eventStep or,
 * when StoryModeNum is nonzero, only resets StoryModeNum to 0.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;
using UnityEngine.Advertisements;
using Random = UnityEngine.Random;
using UnityEngine.EventSystems;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Security;

public partial class EventDialogue  {

    /// <summary>
    /// Moves the npc_8 conversation forward by one step per call, reading and writing the shared
    /// DialogIndex on gameManager. Each episode does its setup at DialogIndex 1, so DialogIndex
    /// must be 1 on an episode's first call. An index that matches no case, such as 0, or 27 to 39
    /// in episode 3, falls into a default branch that changes nothing. DialogIndex then keeps its
    /// value, and calling again has no effect.
    /// </summary>
    public void Event_Dialog_Npc_8_Talk (GameManager gameManager) {
        // Both branches below overwrite this 0, so local_id reaches the switch as 0 only when
        // eventStep itself is 0.
        int local_id = 0;

        // A StoryModeNum of 1 or more takes priority over saved progress. With StoryModeNum 2 and
        // eventStep 4, local_id becomes 2 and episode 2 plays. Zero or negative values fall
        // through to eventStep. The ending of the chosen episode clears StoryModeNum instead of
        // saving, so this choice lasts for one run.
        if (gameManager.StoryModeNum >= 1) {
            local_id = gameManager.StoryModeNum;
        } else {
            // Normal play picks the episode from npc_8's saved progress, which the endings below
            // raise from 1 to 5, one episode at a time.
            local_id = gameManager.npc_8.eventStep;
        }

        // Only 1 to 4 have content. The endings set eventStep to 2, 3, 4 and 5 in turn, so after
        // episode 4 every normal-play call reaches the default branch at the bottom.
        switch (local_id) {
            // Episode 1 runs DialogIndex 1 through 27 in a straight line. Every middle step adds
            // 1, and the last step saves eventStep 2.
            case 1 :
                switch (gameManager.DialogIndex) {
                    case 1:
                        // When BGM_Option is 0, this step calls BGM_Opt and sets bgm_on to 1. The
                        // closing step calls BGM_Opt again only if bgm_on is still 1. bgm_on is a
                        // field of this class, not a local, so it keeps its value across the
                        // separate calls that make up one episode.
                        if (gameManager.BGM_Option == 0) {
                            bgm_on = 1;
                            gameManager.BGM_Opt ();
                        }

                        // Track 2 plays for this episode. Every ending in the file selects track 1
                        // before closing, so a change here only affects the span of this
                        // conversation.
                        gameManager.BGM_Select (2);

                        gameManager.Situation_BG.alpha = 0; // 전체 배경 넣을 수 없으니, 일단 급하게 투명처리
                        // The three character layers are set to 0 along with the background, so no
                        // figure left from an earlier scene shows before this episode places its
                        // own. Later steps show figures only through Event_Dialog_Character.
                        gameManager.Character_Center.alpha = 0;
                        gameManager.Character_Left.alpha = 0;
                        gameManager.Character_Right.alpha = 0;

                        // The background is drawn after the reset above. A first argument of 0
                        // with the "bg" slot is the form used for backgrounds throughout this
                        // file, while figures use 1 or 2 with a named slot.
                        gameManager.Event_Dialog_Character (0, "Situation_Office", "bg", 1);

                        // An empty talker label, plus portrait mode 0 with an empty name, makes
                        // this opening line narration. Later player lines use the same portrait
                        // call but fill the label with the player's name.
                        gameManager.DialogTalker_Text.text = string.Empty.ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        // Every printed line comes from gameManager.TextData by a fixed index.
                        // This file uses 2074 through 2192 in order of appearance, so TextData
                        // must hold at least 2193 entries. Adding a line means either renumbering
                        // the entries after it or using an unused index.
                        gameManager.DialogPrint (gameManager.TextData[2074]);
                        
                        // DialogIndex is raised before Dialog_End, so Dialog_End already sees the
                        // index of the next step, and the next call to this method lands on case
                        // 2.
                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 2:
                        // Player lines show gameManager.gamedata.UserName wrapped in the bracket
                        // markup that every player line in this file uses. The portrait is not
                        // touched here, so the mode 0 set by step 1 still applies.
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.DialogPrint (gameManager.TextData[2075]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 3:
                        // npc_8's first figure enters the centre slot with last argument 1. Step 9
                        // passes the same slot and image again with 0 when the layout changes.
                        gameManager.Event_Dialog_Character (2, gameManager.npc_8.image_1, "center", 1);
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name.ToString ();
                        // NPC lines pair the name label with portrait mode 1 and that NPC's
                        // imagePortrait. Player lines use mode 0 with an empty name. Both calls
                        // are repeated on every change of speaker, because no step resets them.
                        gameManager.Event_Dialog_Port (1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2076]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 4:
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2077]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 5:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name.ToString ();
                        gameManager.Event_Dialog_Port (1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2078]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 6:
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2079]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 7:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name.ToString ();
                        gameManager.Event_Dialog_Port (1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2080]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 8:
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2081]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 9:
                        // This switches from one centred figure to a two-person layout. The centre
                        // figure is passed with 0, then npc_8 goes to the left slot and npc_1 to
                        // the right, both with 1. Steps 10 to 20 only swap the speaker label and
                        // portrait while both figures stay placed.
                        gameManager.Event_Dialog_Character (2, gameManager.npc_8.image_1, "center", 0);
                        gameManager.Event_Dialog_Character (2, gameManager.npc_8.image_1, "left", 1);
                        gameManager.Event_Dialog_Character (1, gameManager.npc_1.image_1, "right", 1);

                        // npc_1.name is assigned without the ToString call used for npc_8.name.
                        // For a string, both give the same text.
                        gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
                        gameManager.Event_Dialog_Port (1, gameManager.npc_1.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2082]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 10:
                        // A step with only a DialogPrint keeps the talker label and portrait from
                        // the previous step, so npc_1 is still shown as speaking here. Moving such
                        // a case to another position changes who appears to say the line.
                        gameManager.DialogPrint (gameManager.TextData[2083]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 11:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name.ToString ();
                        gameManager.Event_Dialog_Port (1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2084]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 12:
                        // This line is print-only, so npc_8 from step 11 is still labelled as the
                        // speaker.
                        gameManager.DialogPrint (gameManager.TextData[2085]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 13:
                        gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
                        gameManager.Event_Dialog_Port (1, gameManager.npc_1.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2086]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 14:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name.ToString ();
                        gameManager.Event_Dialog_Port (1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2087]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 15:
                        gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
                        gameManager.Event_Dialog_Port (1, gameManager.npc_1.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2088]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 16:
                        // This line is print-only, so npc_1 from step 15 stays the speaker.
                        gameManager.DialogPrint (gameManager.TextData[2089]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 17:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name.ToString ();
                        gameManager.Event_Dialog_Port (1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2090]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 18:
                        gameManager.DialogPrint (gameManager.TextData[2091]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 19:
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2092]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 20:
                        // This continues the player's line from step 19 with the label and
                        // portrait unchanged.
                        gameManager.DialogPrint (gameManager.TextData[2093]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 21:
                        gameManager.Event_Dialog_Character (2, gameManager.npc_8.image_1, "left", 0);
                        gameManager.Event_Dialog_Character (1, gameManager.npc_1.image_1, "right", 0);
                        // The layout returns to a single figure. The left and right slots are
                        // passed with 0, and npc_8 goes back to the centre with 1, reversing the
                        // change made at step 9.
                        gameManager.Event_Dialog_Character (2, gameManager.npc_8.image_1, "center", 1);

                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name.ToString ();
                        gameManager.Event_Dialog_Port (1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2094]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();

                        break;
                    case 22:
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2095]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 23:
                        // Steps 23 to 26 print four lines in a row, all still labelled with the
                        // player's name set at step 22.
                        gameManager.DialogPrint (gameManager.TextData[2096]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break; 
                    case 24:
                        gameManager.DialogPrint (gameManager.TextData[2097]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;  
                    case 25:
                        gameManager.DialogPrint (gameManager.TextData[2098]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;  
                    case 26:
                        gameManager.DialogPrint (gameManager.TextData[2099]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;  
                    case 27:
                        // This is the closing step. It undoes the BGM_Opt call from step 1 if that
                        // step made one, then clears bgm_on so the next episode starts from 0.
                        if (bgm_on == 1) {
                            gameManager.BGM_Opt ();
                            bgm_on = 0;
                        }

                        // The centre slot is passed with last argument 0 before the dialogue is
                        // closed.
                        gameManager.Event_Dialog_Character (2, gameManager.npc_5.image_1, "center", 0);
                        gameManager.BGM_Select (1);

                        // Every ending calls Event_Dialog(0) before the progress update below.
                        // Unlike the steps before it, this step neither raises DialogIndex nor
                        // calls Dialog_End.
                        gameManager.Event_Dialog (0);
                        // Progress is saved only in normal play. With StoryModeNum 0 and eventStep
                        // 1, this sets eventStep 2 and saves. With StoryModeNum 1, the same step
                        // only resets StoryModeNum to 0, leaving eventStep and saved data as they
                        // were. A negative StoryModeNum, which let eventStep choose the episode,
                        // also takes the else branch and is reset without advancing.
                        if (gameManager.StoryModeNum == 0) {
                            gameManager.npc_8.eventStep = 2;
                            // eventStep is set before SaveData so the saved state already holds
                            // the next episode number.
                            gameManager.SaveData ();
                        } else {
                            gameManager.StoryModeNum = 0;
                        }
                        break;
                    // Indices below 1 or above 27 do nothing in episode 1.
                    default :
                        break;
                }
                break;
            // Episode 2 runs DialogIndex 1 through 26 in a straight line. It uses track 3, shows a
            // two-person scene from step 10, and ends by saving eventStep 3.
            case 2 :
                switch (gameManager.DialogIndex) {
                    case 1:
                        if (gameManager.BGM_Option == 0) {
                            bgm_on = 1;
                            gameManager.BGM_Opt ();
                        }

                        // Track 3 plays for this episode, and its ending again selects track 1.
                        gameManager.BGM_Select (3);

                        gameManager.Situation_BG.alpha = 0; // 전체 배경 넣을 수 없으니, 일단 급하게 투명처리
                        gameManager.Character_Center.alpha = 0;
                        gameManager.Character_Left.alpha = 0;
                        gameManager.Character_Right.alpha = 0;

                        // An empty name is passed for the background here, where episodes 1 and 4
                        // pass Situation_Office. The reset above has already set
                        // Situation_BG.alpha to 0.
                        gameManager.Event_Dialog_Character (0, string.Empty, "bg", 1);

                        // This episode opens with a player line rather than narration, so the
                        // label is filled with the player's name right away.
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2100]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 2:
                        // npc_8 enters with image_4 while the player label from step 1 stays in
                        // place. Steps 3 to 5 keep that label and only print.
                        gameManager.Event_Dialog_Character (2, gameManager.npc_8.image_4, "center", 1);
                        gameManager.DialogPrint (gameManager.TextData[2101]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 3:
                        gameManager.DialogPrint (gameManager.TextData[2102]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 4:
                        gameManager.DialogPrint (gameManager.TextData[2103]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 5:
                        gameManager.DialogPrint (gameManager.TextData[2104]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 6:
                        // The figure changes to image_3 in the centre slot, in the same step that
                        // makes npc_8 the speaker.
                        gameManager.Event_Dialog_Character (2, gameManager.npc_8.image_3, "center", 1);
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name.ToString ();
                        gameManager.Event_Dialog_Port (1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2105]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 7:
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2106]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 8:
                        gameManager.DialogPrint (gameManager.TextData[2107]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 9:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name.ToString ();
                        gameManager.Event_Dialog_Port (1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2108]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 10:
                        // This is the same centre-to-pair change as episode 1 step 9, but with
                        // image_3 for both figures.
                        gameManager.Event_Dialog_Character (2, gameManager.npc_8.image_3, "center", 0);
                        gameManager.Event_Dialog_Character (2, gameManager.npc_8.image_3, "left", 1);
                        gameManager.Event_Dialog_Character (2, gameManager.npc_1.image_3, "right", 1);

                        gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
                        gameManager.Event_Dialog_Port (1, gameManager.npc_1.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2109]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 11:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name.ToString ();
                        gameManager.Event_Dialog_Port (1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2110]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 12:
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2111]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 13:
                        gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
                        gameManager.Event_Dialog_Port (1, gameManager.npc_1.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2112]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 14:
                        // There is no change of speaker here, so npc_1 from step 13 is still
                        // labelled.
                        gameManager.DialogPrint (gameManager.TextData[2113]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 15:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name.ToString ();
                        gameManager.Event_Dialog_Port (1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2114]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 16:
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2115]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 17:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name.ToString ();
                        gameManager.Event_Dialog_Port (1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2116]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 18:
                        gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
                        gameManager.Event_Dialog_Port (1, gameManager.npc_1.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2117]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 19:
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2118]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 20:
                        // This is a print-only step, so the player label from step 19 stays.
                        gameManager.DialogPrint (gameManager.TextData[2119]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 21:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name.ToString ();
                        gameManager.Event_Dialog_Port (1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2120]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();

                        break;
                    case 22:
                        gameManager.DialogPrint (gameManager.TextData[2121]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 23:
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2122]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 24:
                        // Only the left npc_8 figure is passed with 0 here. npc_1 on the right
                        // stays placed until the ending passes that slot with 0.
                        gameManager.Event_Dialog_Character (2, gameManager.npc_8.image_3, "left", 0);
                        gameManager.DialogPrint (gameManager.TextData[2123]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 25:
                        gameManager.DialogPrint (gameManager.TextData[2124]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 26:
                        // Same music pairing as episode 1's ending. BGM_Opt runs again only when
                        // step 1 called it.
                        if (bgm_on == 1) {
                            gameManager.BGM_Opt ();
                            bgm_on = 0;
                        }

                        // This takes down the right-hand npc_1 figure that step 24 left in place,
                        // before track 1 is selected.
                        gameManager.Event_Dialog_Character (1, gameManager.npc_1.image_3, "right", 0);
                        gameManager.BGM_Select (1);

                        gameManager.Event_Dialog (0);
                        // Same rule as episode 1: normal play advances to eventStep 3 and saves,
                        // while a StoryModeNum run only resets StoryModeNum.
                        if (gameManager.StoryModeNum == 0) {
                            gameManager.npc_8.eventStep = 3;
                            gameManager.SaveData ();
                        } else {
                            gameManager.StoryModeNum = 0;
                        }
                        break;
                    default :
                        break;
                }
                break;
            // Episode 3 has three parts: a shared run from DialogIndex 1 to 26 that ends at a
            // prompt, and two separate endings at 40 to 54 and 80 to 88. Both endings save
            // eventStep 4 but set npc_8.feeling to opposite values.
            case 3 :
                switch (gameManager.DialogIndex) {
                    case 1:
                        if (gameManager.BGM_Option == 0) {
                            bgm_on = 1;
                            gameManager.BGM_Opt ();
                        }

                        gameManager.BGM_Select (2);

                        gameManager.Situation_BG.alpha = 0; // 전체 배경 넣을 수 없으니, 일단 급하게 투명처리
                        gameManager.Character_Center.alpha = 0;
                        gameManager.Character_Left.alpha = 0;
                        gameManager.Character_Right.alpha = 0;

                        // Same empty background name as episode 2.
                        gameManager.Event_Dialog_Character (0, string.Empty, "bg", 1);

                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2125]);
                        
                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 2:
                        gameManager.DialogPrint (gameManager.TextData[2126]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 3:
                        gameManager.DialogPrint (gameManager.TextData[2127]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 4:
                        // npc_8 appears with image_2, and both endings pass image_2 with 0 to take
                        // it down again.
                        gameManager.Event_Dialog_Character (2, gameManager.npc_8.image_2, "center", 1);

                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name.ToString ();
                        gameManager.Event_Dialog_Port (1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2128]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 5:
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2129]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 6:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name.ToString ();
                        gameManager.Event_Dialog_Port (1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2130]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 7:
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2131]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 8:
                        // This continues the player's line from step 7 without touching the label
                        // or portrait.
                        gameManager.DialogPrint (gameManager.TextData[2132]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 9:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name.ToString ();
                        gameManager.Event_Dialog_Port (1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2133]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 10:
                        gameManager.DialogPrint (gameManager.TextData[2134]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 11:
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2135]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 12:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name.ToString ();
                        gameManager.DialogPrint (gameManager.TextData[2136]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 13:
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2137]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 14:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name.ToString ();
                        gameManager.Event_Dialog_Port (1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2138]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 15:
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2139]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 16:
                        // This is a print-only step, so the player label from step 15 stays.
                        gameManager.DialogPrint (gameManager.TextData[2140]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 17:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name.ToString ();
                        gameManager.Event_Dialog_Port (1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2141]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 18:
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2142]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 19:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name.ToString ();
                        gameManager.Event_Dialog_Port (1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2143]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 20:
                        // Steps 20 and 21 both print with npc_8 from step 19 still labelled.
                        gameManager.DialogPrint (gameManager.TextData[2144]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 21:
                        gameManager.DialogPrint (gameManager.TextData[2145]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();

                        break;
                    case 22:
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2146]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 23:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name.ToString ();
                        gameManager.Event_Dialog_Port (1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2147]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 24:
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2148]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break; 
                    case 25:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name.ToString ();
                        gameManager.Event_Dialog_Port (1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2149]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;  
                    case 26:
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2150]);

                        // eventSelect_1 is set to 99 before the prompt opens. This method does not
                        // read it, and neither ending below changes it.
                        gameManager.npc_8.eventSelect_1 = 99;
                        // Dialog_Confirm2 receives 8, the same number as in npc_8. This is the
                        // only step in the file that calls it.
                        gameManager.Dialog_Confirm2 (8);

                        // DialogIndex is not raised here and stays 26. This method never sets it
                        // to 40 or 80, so the endings below start only when DialogIndex already
                        // holds one of those values on entry. Calling again with 26 reprints this
                        // line, sets eventSelect_1 to 99 again and reopens the prompt.
                        gameManager.Dialog_End ();
                        break;  
                    // This is the first ending, steps 40 to 54. Indices 27 to 39 have no case here
                    // and would do nothing if reached.
                    case 40:
                        // The ending opens with its own player label and portrait call rather than
                        // relying on what step 26 left showing.
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2151]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 41:
                        // Steps 41 to 43 print with the player label from step 40.
                        gameManager.DialogPrint (gameManager.TextData[2152]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 42:
                        gameManager.DialogPrint (gameManager.TextData[2153]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 43:
                        gameManager.DialogPrint (gameManager.TextData[2154]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 44:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name.ToString ();
                        gameManager.Event_Dialog_Port (1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2155]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 45:
                        gameManager.DialogPrint (gameManager.TextData[2156]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 46:
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2157]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 47:
                        // Steps 47 to 49 are three print-only lines still labelled with the
                        // player's name from step 46.
                        gameManager.DialogPrint (gameManager.TextData[2158]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;  
                    case 48:
                        gameManager.DialogPrint (gameManager.TextData[2159]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;  
                    case 49:
                        gameManager.DialogPrint (gameManager.TextData[2160]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;  
                    case 50:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name.ToString ();
                        gameManager.Event_Dialog_Port (1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2161]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 51:
                        gameManager.DialogPrint (gameManager.TextData[2162]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 52:
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2163]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 53:
                        gameManager.DialogPrint (gameManager.TextData[2164]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;  
                    case 54:
                        // This closes the first ending. Music is restored the same way as in other
                        // endings, and the centre npc_8 figure placed at step 4 is passed with 0.
                        if (bgm_on == 1) {
                            gameManager.BGM_Opt ();
                            bgm_on = 0;
                        }

                        gameManager.Event_Dialog_Character (2, gameManager.npc_8.image_2, "center", 0);
                        gameManager.BGM_Select (1);

                        gameManager.Event_Dialog (0);
                        if (gameManager.StoryModeNum == 0) {
                            gameManager.npc_8.eventStep = 4;
                            // In normal play, this ending sets feeling to 100. With eventStep 3,
                            // StoryModeNum 0 and DialogIndex 54, the call saves eventStep 4 with
                            // feeling 100. In a StoryModeNum run, feeling is not changed.
                            gameManager.npc_8.feeling = 100;
                            gameManager.SaveData ();
                        } else {
                            gameManager.StoryModeNum = 0;
                        }
                        break;  
                    // This is the second ending, steps 80 to 88. It is entered the same way as the
                    // block at 40, and step 88 closes it.
                    case 80:
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2165]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 81:
                        // Steps 81 and 82 print with the player label from step 80.
                        gameManager.DialogPrint (gameManager.TextData[2166]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 82:
                        gameManager.DialogPrint (gameManager.TextData[2167]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 83:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name.ToString ();
                        gameManager.Event_Dialog_Port (1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2168]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 84:
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2169]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 85:
                        gameManager.DialogPrint (gameManager.TextData[2170]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 86:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name.ToString ();
                        gameManager.Event_Dialog_Port (1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2171]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 87:
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2172]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 88:
                        // Same music pairing and centre-figure removal as the first ending.
                        if (bgm_on == 1) {
                            gameManager.BGM_Opt ();
                            bgm_on = 0;
                        }

                        gameManager.Event_Dialog_Character (2, gameManager.npc_8.image_2, "center", 0);
                        gameManager.BGM_Select (1);

                        gameManager.Event_Dialog (0);
                        if (gameManager.StoryModeNum == 0) {
                            gameManager.npc_8.eventStep = 4;
                            // This uses the same eventStep as the other ending but sets feeling to
                            // -100. After saving, this value is the only trace in npc_8's data of
                            // which ending ran.
                            gameManager.npc_8.feeling = -100;
                            gameManager.SaveData ();
                        } else {
                            gameManager.StoryModeNum = 0;
                        }
                        break;   
                    default :
                        break;
                }
                break;
            // Episode 4 opens with npc_8 already speaking and brings in npc_1. At step 13 it
            // branches on three secretary flags into up to three short letter scenes, then rejoins
            // at 50 and saves eventStep 5.
            case 4 :
                switch (gameManager.DialogIndex) {
                    case 1:
                        if (gameManager.BGM_Option == 0) {
                            bgm_on = 1;
                            gameManager.BGM_Opt ();
                        }

                        gameManager.BGM_Select (3);

                        gameManager.Situation_BG.alpha = 0; // 전체 배경 넣을 수 없으니, 일단 급하게 투명처리
                        gameManager.Character_Center.alpha = 0;
                        gameManager.Character_Left.alpha = 0;
                        gameManager.Character_Right.alpha = 0;

                        // The background and the centre figure are both placed in the opening
                        // step, so the first line is already npc_8's.
                        gameManager.Event_Dialog_Character (0, "Situation_Office", "bg", 1);
                        gameManager.Event_Dialog_Character (2, gameManager.npc_8.image_1, "center", 1);

                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name.ToString ();
                        gameManager.Event_Dialog_Port (1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2173]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 2:
                        // Same centre-to-pair change as episode 1 step 9, with npc_8 on the left
                        // and npc_1 on the right.
                        gameManager.Event_Dialog_Character (2, gameManager.npc_8.image_1, "center", 0);
                        gameManager.Event_Dialog_Character (2, gameManager.npc_8.image_1, "left", 1);
                        gameManager.Event_Dialog_Character (1, gameManager.npc_1.image_1, "right", 1);

                        gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
                        gameManager.Event_Dialog_Port (1, gameManager.npc_1.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2174]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();

                        break;
                    case 3:
                        gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
                        gameManager.Event_Dialog_Port (1, gameManager.npc_1.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2175]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;  
                    case 4:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name.ToString ();
                        gameManager.Event_Dialog_Port (1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2176]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 5:
                        gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
                        gameManager.Event_Dialog_Port (1, gameManager.npc_1.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2177]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;  
                    case 6:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name.ToString ();
                        gameManager.Event_Dialog_Port (1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2178]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 7:
                        gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
                        gameManager.Event_Dialog_Port (1, gameManager.npc_1.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2179]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break; 
                    case 8:
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2180]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break; 
                    case 9:
                        // This is a print-only step, so the player label from step 8 stays.
                        gameManager.DialogPrint (gameManager.TextData[2181]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;  
                    case 10:
                        gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
                        gameManager.Event_Dialog_Port (1, gameManager.npc_1.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2182]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;  
                    case 11:
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2183]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;  
                    case 12:
                        gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
                        gameManager.Event_Dialog_Port (1, gameManager.npc_1.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2184]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;  
                    case 13:
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2185]);

                        // Picks the next step from secretary flags in a fixed priority: npc_12,
                        // then npc_9, then npc_4, then none. With npc_12 and npc_4 both at 1, the
                        // steps run 13, 20, 21, 40, 41, 50. With only npc_9 at 1, they run 13, 30,
                        // 50. With no flag set, they run 13, 50. Each flag is compared only with
                        // 1, so any other value counts as not set.
                        if (gameManager.npc_12.secretary == 1) {
                            // 편지 상아
                            gameManager.DialogIndex = 20;
                        } else if (gameManager.npc_9.secretary == 1) {
                            // 편지 보티
                            gameManager.DialogIndex = 30;
                        } else if (gameManager.npc_4.secretary == 1) {
                            // 편지 비비
                            gameManager.DialogIndex = 40;
                        } else {
                            // 일반
                            gameManager.DialogIndex = 50;
                        }

                        // Dialog_End follows the explicit jump just as it follows the += 1 in the
                        // straight-line steps.
                        gameManager.Dialog_End ();
                        break;  
                    case 20 : // 상아 편지
                        // npc_12 is placed in the right slot with image_3. npc_1 was given that
                        // slot at step 2, and no step in this episode passes the right slot with 0
                        // before this.
                        gameManager.Event_Dialog_Character (1, gameManager.npc_12.image_3, "right", 1);
                        gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
                        gameManager.Event_Dialog_Port (1, gameManager.npc_12.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2186]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 21 :
                        gameManager.DialogPrint (gameManager.TextData[2187]);

                        // This checks only the flags ranked below npc_12, so someone with several
                        // flags set sees each later letter in turn instead of returning to step
                        // 20.
                        if (gameManager.npc_9.secretary == 1) {
                            // 편지 보티
                            gameManager.DialogIndex = 30;
                        } else if (gameManager.npc_4.secretary == 1) {
                            // 편지 비비
                            gameManager.DialogIndex = 40;
                        } else {
                            // 일반
                            gameManager.DialogIndex = 50;
                        }

                        gameManager.Dialog_End ();
                        break;
                    case 30 : // 보티 편지
                        // This is a one-line scene: npc_9 is placed on the right, one line is
                        // printed, and the jump happens in the same call, with no step 31.
                        gameManager.Event_Dialog_Character (1, gameManager.npc_9.image_1, "right", 1);
                        gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
                        gameManager.Event_Dialog_Port (1, gameManager.npc_9.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2188]);

                        // This continues down the same priority list: npc_4 next, otherwise the
                        // shared close at 50.
                        if (gameManager.npc_4.secretary == 1) {
                            // 편지 비비
                            gameManager.DialogIndex = 40;
                        } else {
                            // 일반
                            gameManager.DialogIndex = 50;
                        }

                        gameManager.Dialog_End ();
                        break;
                    case 40 : // 비비 편지
                        // npc_4's scene has two lines, 40 and 41. This first line advances by 1 as
                        // usual.
                        gameManager.Event_Dialog_Character (1, gameManager.npc_4.image_1, "right", 1);
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port (1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2189]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 41 :
                        gameManager.DialogPrint (gameManager.TextData[2190]);

                        // npc_4 is last in the priority list, so this jump goes to 50 without
                        // checking any flag.
                        gameManager.DialogIndex = 50;
                        gameManager.Dialog_End ();
                        break;
                    case 50: // 일반
                        // Every branch from step 13 rejoins here, and the player speaks next. No
                        // step from here to the ending passes the right slot with 0.
                        gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName).ToString ();
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.DialogPrint (gameManager.TextData[2191]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 51:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name.ToString ();
                        gameManager.Event_Dialog_Port (1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint (gameManager.TextData[2192]);

                        gameManager.DialogIndex += 1;
                        gameManager.Dialog_End ();
                        break;
                    case 52:
                        // Same music pairing as the other endings, undoing step 1's BGM_Opt call
                        // if one was made.
                        if (bgm_on == 1) {
                            gameManager.BGM_Opt ();
                            bgm_on = 0;
                        }

                        // Unlike the other endings, this one also resets the portrait to mode 0
                        // with an empty name before closing.
                        gameManager.Event_Dialog_Port (0, string.Empty);
                        gameManager.Event_Dialog_Character (2, gameManager.npc_5.image_1, "center", 0);
                        gameManager.BGM_Select (1);

                        gameManager.Event_Dialog (0);
                        if (gameManager.StoryModeNum == 0) {
                            // eventStep 5 has no case in the outer switch, so after this save
                            // every normal-play call lands in the outer default. StoryModeNum
                            // values 1 to 4 can still select the earlier episodes.
                            gameManager.npc_8.eventStep = 5;
                            gameManager.SaveData ();
                        } else {
                            gameManager.StoryModeNum = 0;
                        }
                        break;
                    default :
                        break;
                }
                break;
            // This branch is reached for eventStep 5 after episode 4, for eventStep 0, and for any
            // StoryModeNum above 4. Nothing is shown and no state changes, so a StoryModeNum that
            // led here keeps its value.
            default :
                // 모든 스토리가 끝났을때
                break;
        }
    }

   

}
