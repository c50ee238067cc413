/*
 * Plays the four-scene talk event tied to company[2], advancing one dialog line per call. Each
 * call reads the scene number and gameManager.DialogIndex, then sets the talker label, portrait
 * and stage figures, prints one TextData entry, raises DialogIndex by one and calls Dialog_End.
 * The scene number is StoryModeNum when that is 1 or more, and company[2].eventStep otherwise, so
 * the same scripts serve both a replay and normal progress. Each scene's first case zeroes the
 * stage alphas and selects music; its last case selects music 1, calls Event_Dialog(0) and,
 * outside replay, advances company[2] and npc_23 and saves, with the bgm_on field linking first
 * case to last. Scene 4 pauses at DialogIndex 46 on a Dialog_Confirm2 prompt and then continues at
 * either case 60 or case 80.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class EventDialogue
{
    /// <summary>
    /// Runs exactly one dialog step per call and returns nothing. All progress lives in gameManager
    /// (DialogIndex, StoryModeNum, company[2].eventStep and the npc_23 fields) and in this class's
    /// bgm_on flag. Case 1 of each scene does the stage and music setup, so a scene should be
    /// entered with DialogIndex at 1; the method never resets DialogIndex itself. If the scene
    /// number or DialogIndex has no matching case, the call falls through both switches and changes
    /// nothing.
    /// </summary>
    public void Event_Dialog_Company_102_Talk(GameManager gameManager)
    {
        // Holds the scene number for the outer switch. The initial 0 is overwritten on both
        // branches below, so a 0 can reach the switch only when company[2].eventStep is 0, and
        // that value matches no case.
        int stepTime = 0;
        // A StoryModeNum of 1 or more is a replay request and takes priority over saved progress.
        // For example, with StoryModeNum 3 and company[2].eventStep 1, scene 3 plays. A
        // StoryModeNum of 0, or any negative value, falls to the else branch.
        if (gameManager.StoryModeNum >= 1)
        {
            stepTime = gameManager.StoryModeNum;
        }
        else
        {
            // In normal play the scene follows company[2].eventStep, which each scene's closing
            // case raises by one: 1 to 2, 2 to 3, 3 to 4, and 4 to 5. No case handles 5, so once
            // eventStep reaches 5 this method does nothing unless a replay number is set.
            stepTime = gameManager.company[2].eventStep;
        }
        // Only scenes 1 to 4 exist. Any other value, including 0 and the 5 written at the end of
        // scene 4, matches no case, and the method returns without touching the dialog UI.
        switch (stepTime)
        {
            // Scene 1 shows npc_4 alone on the office background, alternating with the player.
            // Cases 1 to 33 print TextData[2922 + DialogIndex], so DialogIndex 1 shows
            // TextData[2923] and 33 shows TextData[2955]. Case 34 prints nothing and closes the
            // scene. The four scenes use one unbroken run of TextData indices, 2923 to 3089.
            // Adding a line means either picking an index outside that run or renumbering every
            // later case.
            case 1:
                // Each case is one step of the conversation. A DialogIndex with no case here (0,
                // or anything above 34) runs nothing, so the call has no effect.
                switch (gameManager.DialogIndex)
                {
                    case 1:
                        // Music setup shared by every scene's opening case. When BGM_Option is 0,
                        // the method calls BGM_Opt and records that in bgm_on, so the closing case
                        // can make the matching second BGM_Opt call. When BGM_Option is nonzero,
                        // neither the call nor the flag write happens.
                        if (gameManager.BGM_Option == 0)
                        {
                            // The closing case tests only bgm_on, not BGM_Option, so this flag is
                            // the only record that this opening made a BGM_Opt call.
                            bgm_on = 1;
                            gameManager.BGM_Opt();
                        }
                        // Scene 1 passes 4 to BGM_Select. Scenes 2, 3 and 4 pass 3, 2 and 4, and
                        // every closing case passes 1.
                        gameManager.BGM_Select(4);
                        // All four layers are zeroed first, so nothing left visible by an earlier
                        // scene or event carries into this one. The Event_Dialog_Character calls
                        // that follow then set up only the background and figure this scene uses.
                        gameManager.Situation_BG.alpha = 0;
                        gameManager.Character_Center.alpha = 0;
                        gameManager.Character_Left.alpha = 0;
                        gameManager.Character_Right.alpha = 0;
                        // First argument 0 with slot "bg" places the office background; scene 2
                        // makes the same call. Scene 3 instead passes 3 with "Situation_Beach".
                        // Every placing call in this method ends with 1, and every call that takes
                        // a figure away ends with 0.
                        gameManager.Event_Dialog_Character(0, "Situation_Office_2", "bg", 1);
                        // npc_4's image_1 goes in the center slot and stays there for all of scene
                        // 1, because no later case in this scene calls Event_Dialog_Character.
                        gameManager.Event_Dialog_Character(1, gameManager.npc_4.image_1, "center", 1);
                        // NPC lines show the plain name from the npc object, while player lines
                        // build the label from UserName with bracketed tags.
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        // Every NPC line pairs its plain name with Event_Dialog_Port(1,
                        // imagePortrait), and every player line pairs its tagged label with
                        // Event_Dialog_Port(0, string.Empty). Keep each pair together when editing
                        // a case.
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        // In every speaking case, the label and portrait are set before
                        // DialogPrint, so the printed line appears under the right name. Here
                        // DialogIndex 1 maps to TextData[2923].
                        gameManager.DialogPrint(gameManager.TextData[2923]);
                        // DialogIndex is raised before Dialog_End, so anything Dialog_End or the
                        // next call reads already sees 2. The next call therefore plays case 2.
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 2:
                        // Player line: the talker label is gamedata.UserName placed between the
                        // "[969696]" and "[-]" tags used on every player line in this method.
                        // Whatever UserName holds, an empty name included, goes between the tags
                        // as it is.
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[2924]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 3:
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2925]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 4:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[2926]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 5:
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2927]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 6:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[2928]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 7:
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2929]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 8:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[2930]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 9:
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2931]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 10:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[2932]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 11:
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2933]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 12:
                        // There is no label or portrait call here, so case 12 continues npc_4's
                        // speech from case 11, printing TextData[2934] under the name and portrait
                        // case 11 set. Print-only cases always inherit the previous case's
                        // speaker, so moving cases around can put a line under the wrong name.
                        gameManager.DialogPrint(gameManager.TextData[2934]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 13:
                        // Case 13 is a second carried-over npc_4 line, TextData[2935]. In scene 1,
                        // every print-only case follows an npc_4 line.
                        gameManager.DialogPrint(gameManager.TextData[2935]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 14:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[2936]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 15:
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2937]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 16:
                        // Cases 16 to 18 are three more npc_4 lines (TextData[2938] to [2940])
                        // under the label set in case 15.
                        gameManager.DialogPrint(gameManager.TextData[2938]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 17:
                        gameManager.DialogPrint(gameManager.TextData[2939]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 18:
                        gameManager.DialogPrint(gameManager.TextData[2940]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 19:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[2941]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 20:
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2942]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 21:
                        // Case 21 continues npc_4 from case 20 with TextData[2943].
                        gameManager.DialogPrint(gameManager.TextData[2943]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 22:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[2944]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 23:
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2945]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 24:
                        // Cases 24 and 25 continue npc_4 from case 23, printing TextData[2946] and
                        // [2947].
                        gameManager.DialogPrint(gameManager.TextData[2946]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 25:
                        gameManager.DialogPrint(gameManager.TextData[2947]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 26:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[2948]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 27:
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2949]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 28:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[2950]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 29:
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2951]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 30:
                        // Case 30 continues npc_4 from case 29 with TextData[2952]. Case 33 after
                        // it is the last printed line of scene 1.
                        gameManager.DialogPrint(gameManager.TextData[2952]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 31:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[2953]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 32:
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2954]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 33:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[2955]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 34:
                        // Closing case of scene 1. It prints nothing, does not raise DialogIndex
                        // and does not call Dialog_End, so DialogIndex is left at 34. BGM_Opt is
                        // called only if this scene's opening made the first call (bgm_on == 1).
                        // bgm_on is then reset to 0, so a later closing case repeats the call only
                        // if its own opening set the flag again.
                        if (bgm_on == 1)
                        {
                            gameManager.BGM_Opt();
                            bgm_on = 0;
                        }
                        // Every scene ends by passing 1 to BGM_Select and then calling
                        // Event_Dialog(0), in that order, whatever music the scene opened with.
                        gameManager.BGM_Select(1);
                        gameManager.Event_Dialog(0);
                        // Progress is written only in normal play. In a replay, the else branch
                        // clears StoryModeNum, so the step fields stay as they were and the next
                        // call reads company[2].eventStep again. A negative StoryModeNum also
                        // takes the else branch and is set to 0.
                        if (gameManager.StoryModeNum == 0)
                        {
                            // company[2].eventStep and npc_23.eventStep are both set to 2. The
                            // closing cases of scenes 1 to 3 and case 66 of scene 4 always write
                            // the two fields to the same number. Scene 2 plays the next time the
                            // event is run from DialogIndex 1.
                            gameManager.company[2].eventStep = 2;
                            gameManager.npc_23.eventStep = 2;
                            // Called after both step writes, so whatever SaveData stores already
                            // includes the new values.
                            gameManager.SaveData();
                        }
                        else
                        {
                            // Clearing StoryModeNum ends the replay. For example, replaying scene
                            // 1 with StoryModeNum 1 finishes here with StoryModeNum 0, and
                            // company[2].eventStep is left untouched.
                            gameManager.StoryModeNum = 0;
                        }
                        break;
                }
                break;
            // Scene 2 shows npc_12 on the office background, later joined by npc_9 on the left,
            // with npc_4 taking npc_12's right slot for a stretch. Cases 1 to 38 print
            // TextData[2955 + DialogIndex], from TextData[2956] at 1 to TextData[2993] at 38. Case
            // 39 closes the scene.
            case 2:
                // Same stepping rule as scene 1: one case per call, case 39 is the last, and any
                // higher DialogIndex does nothing.
                switch (gameManager.DialogIndex)
                {
                    case 1:
                        if (gameManager.BGM_Option == 0)
                        {
                            bgm_on = 1;
                            gameManager.BGM_Opt();
                        }
                        // Scene 2 passes 3 to BGM_Select. The bgm_on handling around it is the
                        // same as in scene 1.
                        gameManager.BGM_Select(3);
                        gameManager.Situation_BG.alpha = 0;
                        gameManager.Character_Center.alpha = 0;
                        gameManager.Character_Left.alpha = 0;
                        gameManager.Character_Right.alpha = 0;
                        gameManager.Event_Dialog_Character(0, "Situation_Office_2", "bg", 1);
                        // npc_12 starts in the center with image_3. Scene 3 shows npc_12 with
                        // image_4 instead.
                        gameManager.Event_Dialog_Character(1, gameManager.npc_12.image_3, "center", 1);
                        gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2956]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 2:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[2957]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 3:
                        gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2958]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 4:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[2959]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 5:
                        gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2960]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 6:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[2961]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 7:
                        gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2962]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 8:
                        // Cases 8 and 9 print TextData[2963] and [2964] under npc_12's label from
                        // case 7.
                        gameManager.DialogPrint(gameManager.TextData[2963]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 9:
                        gameManager.DialogPrint(gameManager.TextData[2964]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 10:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[2965]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 11:
                        gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2966]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 12:
                        // Stage change: the same npc_12 image_3 is passed with 0 for "center" and
                        // then with 1 for "right". This moves npc_12 aside so npc_9 can take the
                        // left slot. From here to case 38, two figures are on stage.
                        gameManager.Event_Dialog_Character(1, gameManager.npc_12.image_3, "center", 0);
                        gameManager.Event_Dialog_Character(1, gameManager.npc_12.image_3, "right", 1);
                        gameManager.Event_Dialog_Character(1, gameManager.npc_9.image_1, "left", 1);
                        // npc_9 speaks in the same step that places its figure, so the label,
                        // portrait and figure change together.
                        gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_9.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2967]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 13:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[2968]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 14:
                        gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_9.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2969]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 15:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[2970]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 16:
                        // npc_12 speaks from the right slot while npc_9 stays on the left. Only
                        // the label and portrait change here, not the figures.
                        gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2971]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 17:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[2972]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 18:
                        gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_9.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2973]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 19:
                        // Cases 19 and 20 continue npc_9's speech from case 18, with
                        // TextData[2974] and [2975].
                        gameManager.DialogPrint(gameManager.TextData[2974]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 20:
                        gameManager.DialogPrint(gameManager.TextData[2975]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 21:
                        // npc_4 swaps into the right slot: npc_12 image_3 is cleared from "right"
                        // with 0, then npc_4 image_1 is placed there with 1, while npc_9 stays on
                        // the left. The swap and npc_4's first line happen in one step.
                        gameManager.Event_Dialog_Character(1, gameManager.npc_12.image_3, "right", 0);
                        gameManager.Event_Dialog_Character(1, gameManager.npc_4.image_1, "right", 1);
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2976]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 22:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[2977]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 23:
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2978]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 24:
                        // Case 24 continues npc_4 from case 23. Cases 27, 32 and 33 later do the
                        // same after npc_4 lines.
                        gameManager.DialogPrint(gameManager.TextData[2979]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 25:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[2980]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 26:
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2981]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 27:
                        gameManager.DialogPrint(gameManager.TextData[2982]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 28:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[2983]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 29:
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2984]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 30:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[2985]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 31:
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2986]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 32:
                        gameManager.DialogPrint(gameManager.TextData[2987]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 33:
                        gameManager.DialogPrint(gameManager.TextData[2988]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 34:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[2989]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 35:
                        // Reverse swap: npc_4 image_1 leaves the right slot and npc_12 image_3
                        // returns to it. This restores the two-figure stage from case 12 for the
                        // last lines of the scene.
                        gameManager.Event_Dialog_Character(1, gameManager.npc_4.image_1, "right", 0);
                        gameManager.Event_Dialog_Character(1, gameManager.npc_12.image_3, "right", 1);
                        gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2990]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 36:
                        // npc_9 speaks again from the left-slot figure placed in case 12, which no
                        // case since has cleared.
                        gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_9.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2991]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 37:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[2992]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 38:
                        gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2993]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 39:
                        // Scene 2 closes like scene 1 but writes step 3. The figures placed during
                        // the scene (npc_12 on the right, npc_9 on the left) are not cleared in
                        // this case. The next opening case zeroes all four layer alphas before
                        // placing its own figures.
                        if (bgm_on == 1)
                        {
                            gameManager.BGM_Opt();
                            bgm_on = 0;
                        }
                        gameManager.BGM_Select(1);
                        gameManager.Event_Dialog(0);
                        if (gameManager.StoryModeNum == 0)
                        {
                            // Both step fields become 3, so scene 3 is next in normal play.
                            gameManager.company[2].eventStep = 3;
                            gameManager.npc_23.eventStep = 3;
                            gameManager.SaveData();
                        }
                        else
                        {
                            gameManager.StoryModeNum = 0;
                        }
                        break;
                }
                break;
            // Scene 3 uses the beach background. npc_12 and npc_9 appear together, then both leave
            // for a stretch of lines, then npc_4 stands in the center. Cases 1 to 36 print
            // TextData[2993 + DialogIndex], from TextData[2994] at 1 to TextData[3029] at 36. Case
            // 37 closes the scene.
            case 3:
                switch (gameManager.DialogIndex)
                {
                    case 1:
                        if (gameManager.BGM_Option == 0)
                        {
                            bgm_on = 1;
                            gameManager.BGM_Opt();
                        }
                        // Scene 3 passes 2 to BGM_Select.
                        gameManager.BGM_Select(2);
                        gameManager.Situation_BG.alpha = 0;
                        gameManager.Character_Center.alpha = 0;
                        gameManager.Character_Left.alpha = 0;
                        gameManager.Character_Right.alpha = 0;
                        // This background call passes 3 as the first argument with
                        // "Situation_Beach", where scenes 1 and 2 pass 0 with
                        // "Situation_Office_2".
                        gameManager.Event_Dialog_Character(3, "Situation_Beach", "bg", 1);
                        // npc_12 opens in the center with image_4.
                        gameManager.Event_Dialog_Character(1, gameManager.npc_12.image_4, "center", 1);
                        gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2994]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 2:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[2995]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 3:
                        // Same move as scene 2 case 12, here with image_4 for npc_12 and image_3
                        // for npc_9. npc_12 shifts from center to right, npc_9 appears on the
                        // left, and npc_9 then speaks.
                        gameManager.Event_Dialog_Character(1, gameManager.npc_12.image_4, "center", 0);
                        gameManager.Event_Dialog_Character(1, gameManager.npc_12.image_4, "right", 1);
                        gameManager.Event_Dialog_Character(1, gameManager.npc_9.image_3, "left", 1);
                        gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_9.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2996]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 4:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[2997]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 5:
                        gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_9.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[2998]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 6:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[2999]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 7:
                        // npc_12 speaks from the right. Case 8 then continues under the same label
                        // with TextData[3001].
                        gameManager.DialogTalker_Text.text = gameManager.npc_12.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_12.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3000]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 8:
                        gameManager.DialogPrint(gameManager.TextData[3001]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 9:
                        gameManager.DialogTalker_Text.text = gameManager.npc_9.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_9.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3002]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 10:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3003]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 11:
                        // Both figures leave with 0 in their slots, using the same images that
                        // placed them in case 3. The label is not changed, so TextData[3004]
                        // through [3007] in cases 11 to 14 print under the player label from case
                        // 10, with no figure on stage.
                        gameManager.Event_Dialog_Character(1, gameManager.npc_12.image_4, "right", 0);
                        gameManager.Event_Dialog_Character(1, gameManager.npc_9.image_3, "left", 0);
                        gameManager.DialogPrint(gameManager.TextData[3004]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 12:
                        gameManager.DialogPrint(gameManager.TextData[3005]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 13:
                        gameManager.DialogPrint(gameManager.TextData[3006]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 14:
                        gameManager.DialogPrint(gameManager.TextData[3007]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 15:
                        // npc_4 enters the center slot with image_3 and speaks. No clear is needed
                        // first, because case 3 already took npc_12 out of the center.
                        gameManager.Event_Dialog_Character(1, gameManager.npc_4.image_3, "center", 1);
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3008]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 16:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3009]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 17:
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3010]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 18:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3011]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 19:
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3012]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 20:
                        // In this stretch, print-only cases 20, 23 and 28 continue npc_4's label,
                        // while cases 32, 35 and 36 continue the player label set just before
                        // them.
                        gameManager.DialogPrint(gameManager.TextData[3013]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 21:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3014]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 22:
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3015]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 23:
                        gameManager.DialogPrint(gameManager.TextData[3016]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 24:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3017]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 25:
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3018]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 26:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3019]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 27:
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3020]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 28:
                        gameManager.DialogPrint(gameManager.TextData[3021]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 29:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3022]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 30:
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3023]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 31:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3024]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 32:
                        gameManager.DialogPrint(gameManager.TextData[3025]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 33:
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3026]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 34:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3027]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 35:
                        gameManager.DialogPrint(gameManager.TextData[3028]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 36:
                        gameManager.DialogPrint(gameManager.TextData[3029]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 37:
                        if (bgm_on == 1)
                        {
                            gameManager.BGM_Opt();
                            bgm_on = 0;
                        }
                        // Scene 3 is the only scene whose closing case also takes a figure away,
                        // clearing npc_4 image_3 from the center. Its bgm_on check and reset match
                        // the other closing cases.
                        gameManager.Event_Dialog_Character(1, gameManager.npc_4.image_3, "center", 0);
                        gameManager.BGM_Select(1);
                        gameManager.Event_Dialog(0);
                        if (gameManager.StoryModeNum == 0)
                        {
                            // Both step fields become 4, selecting scene 4 in normal play.
                            gameManager.company[2].eventStep = 4;
                            gameManager.npc_23.eventStep = 4;
                            gameManager.SaveData();
                        }
                        else
                        {
                            gameManager.StoryModeNum = 0;
                        }
                        break;
                }
                break;
            // Scene 4 involves npc_4, npc_23 and the player, and ends in a choice. Cases 1 to 45
            // print TextData[3029 + DialogIndex], from 3030 at 1 to 3074 at 45. Case 46 prints
            // TextData[3075] and raises the prompt. One of two branches then runs: cases 60 to 65
            // with closing case 66, or cases 80 to 87 with closing case 88.
            case 4:
                switch (gameManager.DialogIndex)
                {
                    case 1:
                        if (gameManager.BGM_Option == 0)
                        {
                            bgm_on = 1;
                            gameManager.BGM_Opt();
                        }
                        // Scene 4 passes 4 to BGM_Select, the same value as scene 1.
                        gameManager.BGM_Select(4);
                        gameManager.Situation_BG.alpha = 0;
                        gameManager.Character_Center.alpha = 0;
                        gameManager.Character_Left.alpha = 0;
                        gameManager.Character_Right.alpha = 0;
                        // This opening makes a single Event_Dialog_Character call, placing npc_4
                        // image_3 in the center after the four alphas above are set to 0. No "bg"
                        // placing call appears anywhere in scene 4.
                        gameManager.Event_Dialog_Character(1, gameManager.npc_4.image_3, "center", 1);
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3030]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 2:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3031]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 3:
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3032]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 4:
                        // Three-figure change in one step: npc_4 leaves the center, npc_23 image_1
                        // is placed on the right with first argument 2, and npc_4 image_3 returns
                        // on the left. The line itself is the player's, so npc_23 is on stage two
                        // steps before speaking first in case 6.
                        gameManager.Event_Dialog_Character(1, gameManager.npc_4.image_3, "center", 0);
                        gameManager.Event_Dialog_Character(2, gameManager.npc_23.image_1, "right", 1);
                        gameManager.Event_Dialog_Character(1, gameManager.npc_4.image_3, "left", 1);
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3033]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 5:
                        // Case 5 continues the player's line from case 4 with TextData[3034].
                        gameManager.DialogPrint(gameManager.TextData[3034]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 6:
                        // npc_23's first spoken line. Its label and portrait come from the npc_23
                        // object, the same way as for the other NPCs.
                        gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3035]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 7:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3036]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 8:
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3037]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 9:
                        // Case 9 continues npc_4 from case 8, and case 14 later does the same
                        // after case 13.
                        gameManager.DialogPrint(gameManager.TextData[3038]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 10:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3039]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 11:
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3040]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 12:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3041]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 13:
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3042]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 14:
                        gameManager.DialogPrint(gameManager.TextData[3043]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 15:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3044]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 16:
                        gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3045]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 17:
                        // Case 17 continues npc_23 from case 16 with TextData[3046].
                        gameManager.DialogPrint(gameManager.TextData[3046]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 18:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3047]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 19:
                        gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3048]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 20:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3049]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 21:
                        gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3050]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 22:
                        // Cases 22 to 25 print four lines in a row (TextData[3051] to [3054])
                        // under npc_23's label from case 21.
                        gameManager.DialogPrint(gameManager.TextData[3051]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 23:
                        gameManager.DialogPrint(gameManager.TextData[3052]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 24:
                        gameManager.DialogPrint(gameManager.TextData[3053]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 25:
                        gameManager.DialogPrint(gameManager.TextData[3054]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 26:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3055]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 27:
                        gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3056]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 28:
                        // Cases 28 to 32 print five consecutive lines (TextData[3057] to [3061]),
                        // continuing npc_23 from case 27.
                        gameManager.DialogPrint(gameManager.TextData[3057]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 29:
                        gameManager.DialogPrint(gameManager.TextData[3058]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 30:
                        gameManager.DialogPrint(gameManager.TextData[3059]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 31:
                        gameManager.DialogPrint(gameManager.TextData[3060]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 32:
                        gameManager.DialogPrint(gameManager.TextData[3061]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 33:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3062]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 34:
                        gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3063]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 35:
                        // Cases 35 to 37 continue npc_23 from case 34 with TextData[3064] to
                        // [3066].
                        gameManager.DialogPrint(gameManager.TextData[3064]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 36:
                        gameManager.DialogPrint(gameManager.TextData[3065]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 37:
                        gameManager.DialogPrint(gameManager.TextData[3066]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 38:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3067]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 39:
                        gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3068]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 40:
                        // Case 40 continues npc_23 from case 39.
                        gameManager.DialogPrint(gameManager.TextData[3069]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 41:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3070]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 42:
                        // Case 42 continues the player's line from case 41.
                        gameManager.DialogPrint(gameManager.TextData[3071]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 43:
                        gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3072]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 44:
                        // Cases 44 and 45 continue npc_23 from case 43. Case 45 raises DialogIndex
                        // to 46, the choice step.
                        gameManager.DialogPrint(gameManager.TextData[3073]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 45:
                        gameManager.DialogPrint(gameManager.TextData[3074]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 46:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3075]);
                        // The choice step. npc_23.eventSelect_1 is set to 99 before
                        // Dialog_Confirm2 is called, so any reader during the prompt sees 99. This
                        // method itself never reads the value.
                        gameManager.npc_23.eventSelect_1 = 99;

                        // Dialog_Confirm2 receives 23, the same number as npc_23. DialogIndex is
                        // not raised, and no case covers 47 to 59, so repeating this call replays
                        // case 46. Nothing in this method sets DialogIndex to 60 or 80.
                        gameManager.Dialog_Confirm2(23);
                        gameManager.Dialog_End();
                        break;
                    /// 선택유도
                    case 60:
                        // First case of the branch that ends with npc_23.feeling = 100. It does no
                        // stage or music setup and uses the figures and bgm_on state left by cases
                        // 1 to 46. Cases 60 to 65 print TextData[3016 + DialogIndex]: 60 gives
                        // 3076 and 65 gives 3081, continuing straight on from 3075 in case 46.
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3076]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 61:
                        // Case 61 continues the player's line from case 60.
                        gameManager.DialogPrint(gameManager.TextData[3077]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 62:
                        // npc_23 answers in this branch, and case 63 continues under the same
                        // label with TextData[3079].
                        gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3078]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 63:
                        gameManager.DialogPrint(gameManager.TextData[3079]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 64:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3080]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 65:
                        // Case 65 continues the player's line from case 64 and raises DialogIndex
                        // to 66, the closing case.
                        gameManager.DialogPrint(gameManager.TextData[3081]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 66:
                        // Closing case of the first branch. Its music handling matches every other
                        // closing case, so whichever branch runs, it makes the second BGM_Opt call
                        // if scene 4's opening made the first.
                        if (bgm_on == 1)
                        {
                            gameManager.BGM_Opt();
                            bgm_on = 0;
                        }
                        gameManager.BGM_Select(1);
                        gameManager.Event_Dialog(0);
                        if (gameManager.StoryModeNum == 0)
                        {
                            // Scene 4 ends with step 5 for both company[2] and npc_23, and
                            // npc_23.feeling is assigned 100 outright rather than adjusted, so any
                            // earlier value is replaced. Step 5 has no case in this method, so
                            // normal play of this event ends here.
                            gameManager.company[2].eventStep = 5;
                            gameManager.npc_23.feeling = 100;
                            gameManager.npc_23.eventStep = 5;
                            gameManager.SaveData();
                        }
                        else
                        {
                            gameManager.StoryModeNum = 0;
                        }
                        break;
                    /// 선택시
                    case 80:
                        // First case of the other branch, which ends with npc_23.feeling = -100.
                        // Like case 60, it does no setup. Cases 80 to 87 print TextData[3002 +
                        // DialogIndex]: 80 gives 3082, and 87 gives 3089, the highest index this
                        // event uses.
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3082]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 81:
                        // Case 81 continues the player's line from case 80.
                        gameManager.DialogPrint(gameManager.TextData[3083]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 82:
                        // npc_4 speaks in this branch, from the left slot set in case 4.
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3084]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 83:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3085]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 84:
                        gameManager.DialogTalker_Text.text = gameManager.npc_4.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_4.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3086]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 85:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3087]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 86:
                        // npc_23 speaks once in this branch, between the player lines of cases 85
                        // and 87.
                        gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3088]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 87:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3089]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 88:
                        // Closing case of the second branch, with the same bgm_on check,
                        // BGM_Select(1) and Event_Dialog(0) sequence as case 66.
                        if (bgm_on == 1)
                        {
                            gameManager.BGM_Opt();
                            bgm_on = 0;
                        }
                        gameManager.BGM_Select(1);
                        gameManager.Event_Dialog(0);
                        if (gameManager.StoryModeNum == 0)
                        {
                            // This branch also writes company[2].eventStep = 5, so both outcomes
                            // end the company[2] progression. npc_23.feeling is set to -100, the
                            // opposite of case 66's 100, so the feeling value shows which branch
                            // ran.
                            gameManager.company[2].eventStep = 5;
                            gameManager.npc_23.feeling = -100;
                            // Saves after the writes above, the same way as the other closing
                            // cases.
                            gameManager.SaveData();
                        }
                        else
                        {
                            // In a replay of scene 4, either branch ends here with StoryModeNum
                            // cleared and no step or feeling written.
                            gameManager.StoryModeNum = 0;
                        }
                        break;
                }
                break;
        }
    }

}
