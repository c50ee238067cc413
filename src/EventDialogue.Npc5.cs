/*
 * Plays a scripted NPC conversation one line per call. Each call reads the scene number and the
 * current DialogIndex from the GameManager, does the text, portrait, image and music work for that
 * single step, and usually advances DialogIndex so the next call shows the next line. The scene
 * comes from StoryModeNum when it is positive, otherwise from npc_5.eventStep, so the same scripts
 * serve normal play and direct scene selection. A scene's first step hides the background and
 * character slots and may flip the music option, recording that in bgm_on so the scene's last step
 * can flip it back. The last step calls Event_Dialog(0) and, only when StoryModeNum is zero,
 * writes new progress into npc_5 and saves. Scene 4 stops at step 24 for Dialog_Confirm2 and
 * continues only at DialogIndex 30 to 50 or 60 to 67, two endings that store opposite feeling
 * values.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class EventDialogue : MonoBehaviour
{
    #region NPC_5_네네코미야쿠히메
    /// <summary>
    /// Each call shows one step of the current scene, and the caller moves the conversation forward
    /// by calling again. DialogIndex must already be 1 when a scene starts, because no inner case
    /// handles 0 and an unmatched index makes the call do nothing. A scene number outside 1 to 4
    /// also falls through without effect, and that includes the 5 written at the end of scene 4's
    /// first ending.
    /// </summary>
    public void Event_Dialog_Npc_5_Talk(GameManager gameManager)
    {
        // The starting 0 never survives, because one of the two branches below always assigns a.
        int a = 0;
        // A positive StoryModeNum picks the scene directly and overrides saved progress; zero or a
        // negative value falls back to npc_5.eventStep. Example: StoryModeNum 3 with eventStep 1
        // plays scene 3, while StoryModeNum 0 with eventStep 2 plays scene 2.
        if (gameManager.StoryModeNum >= 1)
        {
            a = gameManager.StoryModeNum;
        }
        else
        {
            // eventStep holds the scene for normal play. The closing steps of scenes 1 to 3 and of
            // scene 4's first ending each raise it by one.
            a = gameManager.npc_5.eventStep;
        }
        // The outer switch picks the scene and each inner switch picks the step within it, so the
        // pair of numbers alone decides what one call does.
        switch (a)
        {

            // Scene 1: steps 1 to 12 print TextData[1962 + DialogIndex], so step 1 prints 1963 and
            // step 12 prints 1974, and step 13 ends the scene. Inserting a line means renumbering
            // the later cases and their text indices together.
            case 1:
                switch (gameManager.DialogIndex)
                {

                    // Setup step. It must run first, because the later steps rely on the slots
                    // hidden here and on bgm_on being set here when needed.
                    case 1:
                        {
                            // BGM_Opt is called and bgm_on set to 1 only when BGM_Option is 0. The
                            // closing step calls BGM_Opt again only if bgm_on is 1, which keeps
                            // the two calls paired and leaves the option alone when it was already
                            // nonzero.
                            if (gameManager.BGM_Option == 0)
                            {
                                bgm_on = 1;
                                gameManager.BGM_Opt();
                            }
                            // Each scene starts its own track: scene 1 selects 2, scene 2 selects
                            // 3, scene 3 selects 4 and scene 4 selects 5. Every closing step
                            // selects 1.
                            gameManager.BGM_Select(2);
                            // The background and all three character slots get alpha zero before
                            // anything is drawn. Leftovers from an earlier scene or screen are
                            // hidden, and only what this scene draws afterwards is set up again.
                            gameManager.Situation_BG.alpha = 0;
                            gameManager.Character_Center.alpha = 0;
                            gameManager.Character_Left.alpha = 0;
                            gameManager.Character_Right.alpha = 0;
                            // Background slot call with an empty image name. Scenes 2 and 3 pass a
                            // named situation here, and scene 4 makes no background call at all.
                            gameManager.Event_Dialog_Character(0, string.Empty, "bg", 1);

                            // The NPC speaks first in this scene: its name goes in the talker
                            // label and its portrait in port 1.
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[1963]);
                            // DialogIndex is advanced before Dialog_End so the next call lands on
                            // case 2. Without the increment every call would repeat this same
                            // line.
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 2:
                        {
                            // The character image is drawn in the center slot with last argument
                            // 1. Step 13 later makes the same call with last argument 0.
                            gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_1, "center", 1);
                            // Player lines put the user name inside [969696] and [-] tags in the
                            // talker label. They use port 0 with an empty image name in place of
                            // the NPC portrait.
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[1964]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 3:
                        {
                            // Steps that only print keep the speaker and portrait from the last
                            // step that set them, here the player from step 2. Moving such a step
                            // elsewhere changes who appears to say it.
                            gameManager.DialogPrint(gameManager.TextData[1965]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 4:
                        {
                            gameManager.DialogPrint(gameManager.TextData[1966]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 5:
                        {
                            gameManager.DialogPrint(gameManager.TextData[1967]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 6:
                        {
                            // The speaker switches back to the NPC. From here to step 11 the steps
                            // alternate, and each switch sets both the label and the portrait.
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[1968]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 7:
                        {
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[1969]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 8:
                        {
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[1970]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 9:
                        {
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[1971]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 10:
                        {
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[1972]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 11:
                        {
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[1973]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 12:
                        {
                            // Print-only, so this line still belongs to the player set at step 11.
                            gameManager.DialogPrint(gameManager.TextData[1974]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    // Closing step of scene 1. It prints no text and does not advance DialogIndex;
                    // it ends with Event_Dialog(0) instead of showing a line.
                    case 13:
                        {
                            // Undoes the music option change from step 1 and clears bgm_on, so the
                            // next scene starts from a clean flag. If step 1 did not set the flag,
                            // nothing is called here.
                            if (bgm_on == 1)
                            {
                                gameManager.BGM_Opt();
                                bgm_on = 0;
                            }
                            // Same call that drew the character at step 2, now with last argument
                            // 0.
                            gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_1, "center", 0);
                            // Track 1 is selected before Event_Dialog(0). All five closing steps
                            // use this order.
                            gameManager.BGM_Select(1);
                            gameManager.Event_Dialog(0);
                            // Only a StoryModeNum of exactly zero moves progress to scene 2 and
                            // saves. Any other value is reset to zero and leaves eventStep and the
                            // saved data as they were. Example: running scene 1 with StoryModeNum
                            // 1 ends with StoryModeNum 0 and eventStep unchanged.
                            if (gameManager.StoryModeNum == 0)
                            {
                                gameManager.npc_5.eventStep = 2;
                                gameManager.SaveData();
                            }
                            else
                            {
                                // Clearing StoryModeNum here makes the next call choose its scene
                                // from eventStep again instead of repeating the selected scene.
                                gameManager.StoryModeNum = 0;
                            }


                        }
                        break;
                }
                break;
            // Scene 2: steps 1 to 22 print TextData[1974 + DialogIndex], so step 1 prints 1975 and
            // step 22 prints 1996. Step 23 ends the scene.
            case 2:
                switch (gameManager.DialogIndex)
                {

                    // Unlike scene 1, this setup draws a named background and the character in the
                    // same step and opens with the player speaking.
                    case 1:
                        {
                            if (gameManager.BGM_Option == 0)
                            {
                                bgm_on = 1;
                                gameManager.BGM_Opt();
                            }
                            gameManager.BGM_Select(3);
                            gameManager.Situation_BG.alpha = 0;
                            gameManager.Character_Center.alpha = 0;
                            gameManager.Character_Left.alpha = 0;
                            gameManager.Character_Right.alpha = 0;
                            gameManager.Event_Dialog_Character(0, "Situation_Bar", "bg", 1);
                            // This scene uses image_2 rather than image_1. The closing step has to
                            // pass the same image_2 name.
                            gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_2, "center", 1);
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[1975]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 2:
                        {
                            // Steps 2 to 10 alternate strictly between the NPC and the player,
                            // each one setting both the talker label and the portrait.
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[1976]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 3:
                        {
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[1977]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 4:
                        {
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[1978]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 5:
                        {
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[1979]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 6:
                        {
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[1980]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 7:
                        {
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[1981]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 8:
                        {
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[1982]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 9:
                        {
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[1983]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 10:
                        {
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[1984]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 11:
                        {
                            // Steps 11 and 12 print without a speaker change, so both stay with
                            // the NPC set at step 10.
                            gameManager.DialogPrint(gameManager.TextData[1985]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 12:
                        {
                            gameManager.DialogPrint(gameManager.TextData[1986]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 13:
                        {
                            // The player speaks again here, after the NPC's three-line run at
                            // steps 10 to 12.
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[1987]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 14:
                        {
                            gameManager.DialogPrint(gameManager.TextData[1988]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 15:
                        {
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[1989]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 16:
                        {
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[1990]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 17:
                        {
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[1991]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 18:
                        {
                            // Print-only, so the NPC from step 17 keeps speaking.
                            gameManager.DialogPrint(gameManager.TextData[1992]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 19:
                        {
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[1993]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 20:
                        {
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[1994]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 21:
                        {
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[1995]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 22:
                        {
                            // Print-only, so the player from step 21 keeps speaking into the
                            // closing step.
                            gameManager.DialogPrint(gameManager.TextData[1996]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    // Closing step of scene 2, in the same order as scene 1's: pair the music
                    // toggle, take the character down, select track 1, call Event_Dialog(0), then
                    // advance progress or clear StoryModeNum.
                    case 23:
                        {
                            if (bgm_on == 1)
                            {
                                gameManager.BGM_Opt();
                                bgm_on = 0;
                            }
                            // Passes image_2 to match the image drawn at step 1.
                            gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_2, "center", 0);
                            gameManager.BGM_Select(1);
                            gameManager.Event_Dialog(0);
                            // Normal play moves progress to scene 3 and saves. Any other
                            // StoryModeNum is just cleared.
                            if (gameManager.StoryModeNum == 0)
                            {
                                gameManager.npc_5.eventStep = 3;
                                gameManager.SaveData();
                            }
                            else
                            {
                                gameManager.StoryModeNum = 0;
                            }


                        }
                        break;
                }
                break;
            // Scene 3: steps 1 to 26 print TextData[1996 + DialogIndex], from 1997 at step 1 to
            // 2022 at step 26. Step 27 ends the scene.
            case 3:
                switch (gameManager.DialogIndex)
                {

                    case 1:
                        {
                            if (gameManager.BGM_Option == 0)
                            {
                                bgm_on = 1;
                                gameManager.BGM_Opt();
                            }
                            gameManager.BGM_Select(4);
                            gameManager.Situation_BG.alpha = 0;
                            gameManager.Character_Center.alpha = 0;
                            gameManager.Character_Left.alpha = 0;
                            gameManager.Character_Right.alpha = 0;
                            // The street background and the image_1 character are drawn before the
                            // first line, so they appear together when the scene opens.
                            gameManager.Event_Dialog_Character(0, "Situation_Street", "bg", 1);
                            gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_1, "center", 1);
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[1997]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 2:
                        {
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[1998]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 3:
                        {
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[1999]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 4:
                        {
                            // Print-only, so the player from step 3 continues.
                            gameManager.DialogPrint(gameManager.TextData[2000]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 5:
                        {
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[2001]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 6:
                        {
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[2002]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 7:
                        {
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[2003]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 8:
                        {
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[2004]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 9:
                        {
                            // Print-only, so the player set at step 8 still speaks.
                            gameManager.DialogPrint(gameManager.TextData[2005]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 10:
                        {
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[2006]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 11:
                        {
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[2007]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 12:
                        {
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[2008]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 13:
                        {
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[2009]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 14:
                        {
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[2010]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 15:
                        {
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[2011]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 16:
                        {
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[2012]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 17:
                        {
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[2013]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 18:
                        {
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[2014]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 19:
                        {
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[2015]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 20:
                        {
                            // Steps 20 and 21 only print, so both stay with the player from step
                            // 19.
                            gameManager.DialogPrint(gameManager.TextData[2016]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 21:
                        {
                            gameManager.DialogPrint(gameManager.TextData[2017]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 22:
                        {
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[2018]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 23:
                        {
                            // Steps 23 and 24 only print, so both stay with the NPC from step 22.
                            gameManager.DialogPrint(gameManager.TextData[2019]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 24:
                        {
                            gameManager.DialogPrint(gameManager.TextData[2020]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 25:
                        {
                            // The character is taken down here, two steps before the end. The
                            // player's last lines play over the background alone.
                            gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_1, "center", 0);
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[2021]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 26:
                        {
                            gameManager.DialogPrint(gameManager.TextData[2022]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 27:
                        {
                            // This closing step makes no character call, since step 25 already
                            // removed the character. It calls the background slot instead, with
                            // last argument 2, which no other call in this method uses.
                            if (bgm_on == 1)
                            {
                                gameManager.BGM_Opt();
                                bgm_on = 0;
                            }
                            gameManager.Event_Dialog_Character(0, "Situation_Street", "bg", 2);
                            gameManager.BGM_Select(1);
                            gameManager.Event_Dialog(0);
                            // Normal play moves progress to scene 4 and saves. Any other
                            // StoryModeNum is just cleared.
                            if (gameManager.StoryModeNum == 0)
                            {
                                gameManager.npc_5.eventStep = 4;
                                gameManager.SaveData();
                            }
                            else
                            {
                                gameManager.StoryModeNum = 0;
                            }


                        }
                        break;
                }
                break;
            // Scene 4: the shared part runs steps 1 to 24 and prints TextData[2022 + DialogIndex],
            // so step 24 prints 2046. The endings print TextData[2017 + DialogIndex] for steps 30
            // to 49 and TextData[2007 + DialogIndex] for steps 60 to 66. Example: step 30 prints
            // 2047 and step 60 prints 2067.
            case 4:
                switch (gameManager.DialogIndex)
                {

                    case 1:
                        {
                            // Setup hides the slots but draws no background and no character. The
                            // NPC opens with name and portrait only.
                            if (gameManager.BGM_Option == 0)
                            {
                                bgm_on = 1;
                                gameManager.BGM_Opt();
                            }
                            gameManager.BGM_Select(5);
                            gameManager.Situation_BG.alpha = 0;
                            gameManager.Character_Center.alpha = 0;
                            gameManager.Character_Left.alpha = 0;
                            gameManager.Character_Right.alpha = 0;

                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[2023]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 2:
                        {
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[2024]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 3:
                        {
                            gameManager.DialogPrint(gameManager.TextData[2025]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    // The center character is drawn only now, partway through the talk. The talker
                    // is still the player set at step 2.
                    case 4:
                        {
                            gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_1, "center", 1);
                            gameManager.DialogPrint(gameManager.TextData[2026]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 5:
                        {
                            // Steps 5 to 7 only print, so the player from step 2 keeps speaking
                            // while the character is on screen.
                            gameManager.DialogPrint(gameManager.TextData[2027]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 6:
                        {
                            gameManager.DialogPrint(gameManager.TextData[2028]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 7:
                        {
                            gameManager.DialogPrint(gameManager.TextData[2029]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 8:
                        {
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[2030]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 9:
                        {
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[2031]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 10:
                        {
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[2032]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;
                    case 11:
                        {
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[2033]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 12:
                        {
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[2034]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 13:
                        {
                            // Steps 13 and 14 only print, so both stay with the NPC from step 12.
                            gameManager.DialogPrint(gameManager.TextData[2035]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 14:
                        {
                            gameManager.DialogPrint(gameManager.TextData[2036]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 15:
                        {
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[2037]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 16:
                        {
                            // Print-only, so the player from step 15 continues.
                            gameManager.DialogPrint(gameManager.TextData[2038]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 17:
                        {
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[2039]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 18:
                        {
                            // Steps 18 and 19 only print, so both stay with the NPC from step 17.
                            gameManager.DialogPrint(gameManager.TextData[2040]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 19:
                        {
                            gameManager.DialogPrint(gameManager.TextData[2041]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 20:
                        {
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[2042]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 21:
                        {
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[2043]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 22:
                        {
                            // Print-only, so the NPC from step 21 continues.
                            gameManager.DialogPrint(gameManager.TextData[2044]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 23:
                        {
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[2045]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    // Hands over to Dialog_Confirm2 instead of advancing. DialogIndex stays at 24,
                    // so another call with no outside change would print this line again. Because
                    // 25 to 29 have no case, the endings at 30 and 60 run only after DialogIndex
                    // is set to one of them outside this method.
                    case 24:
                        {
                            gameManager.DialogPrint(gameManager.TextData[2046]);
                            // eventSelect_1 gets 99 just before the confirm call. Nothing in this
                            // method reads that field.
                            gameManager.npc_5.eventSelect_1 = 99;
                            gameManager.Dialog_Confirm2(5);
                            gameManager.Dialog_End();
                        }
                        break;
                    // First ending, steps 30 to 50. It keeps the character drawn at step 4 and
                    // sets the speaker itself, because it is entered by a jump rather than from a
                    // step that set one.
                    case 30:
                        {
                            // Track 6 plays for steps 30 and 31 only. Step 32 switches to track 3,
                            // which stays on until the closing step selects 1.
                            gameManager.BGM_Select(6);
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[2047]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 31:
                        {
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[2048]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 32:
                        {
                            gameManager.BGM_Select(3);
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[2049]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 33:
                        {
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[2050]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 34:
                        {
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[2051]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 35:
                        {
                            // Print-only, so the player from step 34 continues.
                            gameManager.DialogPrint(gameManager.TextData[2052]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 36:
                        {
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[2053]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 37:
                        {
                            gameManager.DialogPrint(gameManager.TextData[2054]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 38:
                        {
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[2055]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 39:
                        {
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[2056]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 40:
                        {
                            // Steps 40 to 44 are five print-only lines, all spoken by the NPC set
                            // at step 39.
                            gameManager.DialogPrint(gameManager.TextData[2057]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 41:
                        {
                            gameManager.DialogPrint(gameManager.TextData[2058]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 42:
                        {
                            gameManager.DialogPrint(gameManager.TextData[2059]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 43:
                        {
                            gameManager.DialogPrint(gameManager.TextData[2060]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 44:
                        {
                            gameManager.DialogPrint(gameManager.TextData[2061]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 45:
                        {
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[2062]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 46:
                        {
                            // Steps 46 to 48 only print, so all three stay with the player from
                            // step 45.
                            gameManager.DialogPrint(gameManager.TextData[2063]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 47:
                        {
                            gameManager.DialogPrint(gameManager.TextData[2064]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 48:
                        {
                            gameManager.DialogPrint(gameManager.TextData[2065]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 49:
                        {
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[2066]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 50:
                        {
                            // Closing step of the first ending: pair the music toggle, take down
                            // the character drawn at step 4, select track 1 and call
                            // Event_Dialog(0).
                            if (bgm_on == 1)
                            {
                                gameManager.BGM_Opt();
                                bgm_on = 0;
                            }
                            gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_1, "center", 0);
                            gameManager.BGM_Select(1);
                            gameManager.Event_Dialog(0);
                            // Normal play sets eventStep to 5 here, the only place that value is
                            // written. The outer switch has no case 5, so after this a normal call
                            // runs none of these scenes.
                            if (gameManager.StoryModeNum == 0)
                            {
                                gameManager.npc_5.eventStep = 5;
                                // feeling is overwritten with 100, not added to. Any earlier value
                                // is lost.
                                gameManager.npc_5.feeling = 100;
                                gameManager.SaveData();
                            }
                            else
                            {
                                gameManager.StoryModeNum = 0;
                            }
                        }
                        break;



                    // Second ending, steps 60 to 67. Like step 30, it sets the speaker itself
                    // because it is entered by a jump.
                    case 60:
                        {
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[2067]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 61:
                        {
                            gameManager.DialogPrint(gameManager.TextData[2068]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 62:
                        {
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[2069]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 63:
                        {
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[2070]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 64:
                        {
                            gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                            gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                            gameManager.DialogPrint(gameManager.TextData[2071]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 65:
                        {
                            // The character is taken down two steps before the end, so the closing
                            // step 67 needs no character call of its own.
                            gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_1, "center", 0);
                            gameManager.DialogTalker_Text.text = (string.Format("[969696]{0}[-]", gameManager.gamedata.UserName));
                            gameManager.Event_Dialog_Port(0, string.Empty);
                            gameManager.DialogPrint(gameManager.TextData[2072]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 66:
                        {
                            // Print-only, so the player from step 65 continues.
                            gameManager.DialogPrint(gameManager.TextData[2073]);
                            ++gameManager.DialogIndex;
                            gameManager.Dialog_End();
                        }
                        break;

                    case 67:
                        {
                            // Closing step of the second ending. It pairs the music toggle and
                            // selects track 1 like step 50, but it leaves eventStep untouched.
                            if (bgm_on == 1)
                            {
                                gameManager.BGM_Opt();
                                bgm_on = 0;
                            }
                            gameManager.BGM_Select(1);
                            gameManager.Event_Dialog(0);
                            // Normal play sets feeling to -100 and saves but keeps eventStep at 4.
                            // The next normal call with DialogIndex 1 therefore runs scene 4's
                            // setup again and reaches step 24 once more. Any other StoryModeNum is
                            // just cleared, with no change to feeling.
                            if (gameManager.StoryModeNum == 0)
                            {
                                gameManager.npc_5.feeling = -100;
                                gameManager.SaveData();
                            }
                            else
                            {
                                gameManager.StoryModeNum = 0;
                            }
                        }
                        break;
                }
                break;

        }
    }
    #endregion


}
