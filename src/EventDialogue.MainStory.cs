/*
 * Plays seven scripted story scenes one line per call. The scene comes from StoryModeNum when it
 * is positive and from the saved gamedata.eventStep otherwise. Each call handles one step: it may
 * set the speaker label, portrait, character or background image and music on the GameManager,
 * prints one TextData entry, advances DialogIndex and calls Dialog_End, so the next call shows the
 * following line. The last step of a scene restores music, then either stores the next scene
 * number in eventStep and saves, or clears StoryModeNum, and calls Event_Dialog(0). The bgm_on
 * field is the only state of this class used here, and it links a scene's first step to its last.
 */
using UnityEngine;

public partial class EventDialogue
{

    /// <summary>
    /// Runs exactly one step of the selected scene per call and returns nothing. All progress is
    /// kept on gameManager (StoryModeNum, gamedata.eventStep, DialogIndex), plus the bgm_on field
    /// here. Neither switch has a default branch. A scene number outside 1 to 7, or a DialogIndex
    /// with no matching case in that scene, therefore makes the call do nothing. For example, once
    /// scene 7 has stored eventStep 8 and StoryModeNum is 0, further calls change nothing.
    /// </summary>
    public void Event_Dialog_Talk(GameManager gameManager)
    {
        int num = 0;
        // A positive StoryModeNum decides the scene, so a scene can be shown without reading saved
        // progress. Zero or a negative value falls back to gamedata.eventStep. With StoryModeNum 3
        // and eventStep 6, scene 3 plays. With StoryModeNum 0 and eventStep 6, scene 6 plays.
        if (gameManager.StoryModeNum >= 1)
        {
            num = gameManager.StoryModeNum;
        }
        else
        {
            num = gameManager.gamedata.eventStep;
        }
        // Scenes 1 to 7 form a chain through eventStep. In normal play, each scene's last step
        // stores the following scene number, so scene 1 stores 2 and so on until scene 7 stores 8.
        switch (num)
        {
            // Scene 1 has 12 steps. Steps 1 to 11 print TextData[1160 + DialogIndex], so step 4
            // prints entry 1164 and step 11 prints 1171. Step 12 prints nothing and ends the
            // scene. Only npc_99 and the player speak here.
            case 1:
                // Case 1 is the only step that sets up music, background and the character image.
                // The scene must therefore be entered with DialogIndex at 1. A call that lands on
                // a later step first changes only what that step itself sets.
                switch (gameManager.DialogIndex)
                {
                    case 1:
                        // This check pairs the first step with the last. If BGM_Option is 0 here,
                        // BGM_Opt is called and bgm_on records this with 1. The ending step calls
                        // BGM_Opt again only when bgm_on is 1, and then clears it. When BGM_Option
                        // is nonzero, neither call happens and bgm_on keeps its old value.
                        if (gameManager.BGM_Option == 0)
                        {
                            bgm_on = 1;
                            gameManager.BGM_Opt();
                        }
                        // BGM_Select gets 2 for the whole of scene 1. Every scene's ending step
                        // passes 1.
                        gameManager.BGM_Select(2);
                        // Slot 0 with position "bg" takes the background by name. Scenes 5 to 7
                        // load no background at all and set Situation_BG.alpha to 0 instead.
                        gameManager.Event_Dialog_Character(0, "Situation_Comp", "bg", 1);
                        // npc_99's image goes into slot 1 at "center" with last argument 1. Step 9
                        // repeats the same slot, image and position with 0. Scenes 1 to 4 all use
                        // this pattern for their character before ending.
                        gameManager.Event_Dialog_Character(1, gameManager.npc_99.image_1, "center", 1);
                        // NPC lines use the plain npc name. Player lines wrap gamedata.UserName in
                        // the "[969696]" and "[-]" markup, so the label text itself tells the two
                        // speakers apart.
                        gameManager.DialogTalker_Text.text = gameManager.npc_99.name;
                        // Portrait slot 1 gets the NPC's imagePortrait whenever the NPC takes over
                        // the line. Player lines call Event_Dialog_Port(0, string.Empty) instead,
                        // so the two calls alternate with the speaker.
                        gameManager.Event_Dialog_Port(1, gameManager.npc_99.imagePortrait);
                        // TextData is indexed by a fixed number per step. Each step's index is one
                        // above the previous step's, so inserting a line into a scene means
                        // renumbering every later step of that scene.
                        gameManager.DialogPrint(gameManager.TextData[1161]);
                        // The index is raised before Dialog_End runs, so Dialog_End already sees
                        // the next step's number. The next call of this method then lands on case
                        // 2.
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 2:
                        // This step makes no speaker or portrait call. It keeps the name and
                        // portrait left by step 1, so npc_99 goes on speaking with entry 1162.
                        gameManager.DialogPrint(gameManager.TextData[1162]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 3:
                        // The player's name is read from gamedata.UserName again on every player
                        // step. A changed name therefore shows from the next player line on.
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        // Clearing portrait slot 0 goes with each switch to the player. Steps
                        // where the player keeps talking skip it.
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1163]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 4:
                        // Switching back to npc_99 needs both the name and the portrait call. A
                        // step that set only the name would keep the portrait state of the
                        // player's previous line.
                        gameManager.DialogTalker_Text.text = gameManager.npc_99.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_99.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1164]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 5:
                        gameManager.DialogPrint(gameManager.TextData[1165]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 6:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1166]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 7:
                        gameManager.DialogTalker_Text.text = gameManager.npc_99.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_99.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1167]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 8:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1168]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 9:
                        // Same slot, image and position as in step 1, with last argument 0. No
                        // speaker call is made, so the label still shows the player from step 8
                        // while entry 1169 prints. Step 10 then names npc_99 again.
                        gameManager.Event_Dialog_Character(1, gameManager.npc_99.image_1, "center", 0);
                        gameManager.DialogPrint(gameManager.TextData[1169]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 10:
                        gameManager.DialogTalker_Text.text = gameManager.npc_99.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_99.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1170]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 11:
                        // Step 11 keeps npc_99 from step 10 and prints 1171, the last line of
                        // scene 1.
                        gameManager.DialogPrint(gameManager.TextData[1171]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 12:
                        // This is the ending step: it prints nothing and does not advance
                        // DialogIndex. The check reads bgm_on, not BGM_Option, so BGM_Opt is
                        // called a second time exactly when step 1 called it, whatever BGM_Option
                        // holds now.
                        if (bgm_on == 1)
                        {
                            gameManager.BGM_Opt();
                            bgm_on = 0;
                        }
                        // All seven ending steps pass this same value 1 to BGM_Select.
                        gameManager.BGM_Select(1);
                        // StoryModeNum 0 means the scene came from eventStep, so progress moves
                        // on. Any other value takes the else branch and leaves eventStep
                        // unchanged, including a negative one that fell back to eventStep at the
                        // top. For example, StoryModeNum -1 with eventStep 1 plays scene 1 but
                        // ends with eventStep still 1 and StoryModeNum 0.
                        if (gameManager.StoryModeNum == 0)
                        {
                            // Stores scene 2 as next. SaveData runs after the change, so the saved
                            // state includes the new step.
                            gameManager.gamedata.eventStep = 2;
                            gameManager.SaveData();
                        }
                        else
                        {
                            // Setting StoryModeNum to 0 makes the next call fall back to
                            // gamedata.eventStep, which this branch left as it was.
                            gameManager.StoryModeNum = 0;
                        }
                        // Scene 1's ending is the only one that calls Dialog_End, and it does so
                        // before Event_Dialog(0). The other endings call Event_Dialog(0) without
                        // it.
                        gameManager.Dialog_End();
                        // Here Event_Dialog(0) comes after the progress update, as in scenes 2, 3,
                        // 6 and 7. Scenes 4 and 5 call it before the update.
                        gameManager.Event_Dialog(0);
                        break;
                }
                break;
            // Scene 2 has 25 steps with npc_11 and the player. Steps 1 to 24 print TextData[1171 +
            // DialogIndex], so step 10 prints 1181 and step 24 prints 1195. Step 25 ends the
            // scene.
            case 2:
                switch (gameManager.DialogIndex)
                {
                    case 1:
                        if (gameManager.BGM_Option == 0)
                        {
                            bgm_on = 1;
                            gameManager.BGM_Opt();
                        }
                        // Same music value as scene 1 for the whole scene.
                        gameManager.BGM_Select(2);
                        // The background is named "Situation_Rest". Slot 1 again holds the
                        // character, as in scene 1.
                        gameManager.Event_Dialog_Character(0, "Situation_Rest", "bg", 1);
                        // npc_11 is placed in slot 1 here. Step 21 makes the same call with last
                        // argument 0.
                        gameManager.Event_Dialog_Character(1, gameManager.npc_11.image_1, "center", 1);
                        gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1172]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 2:
                        // From step 2 the player speaks. Step 3 keeps that speaker without a
                        // further call.
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1173]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 3:
                        gameManager.DialogPrint(gameManager.TextData[1174]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 4:
                        // npc_11 takes over for steps 4 and 5. Step 5 prints 1176 with the label
                        // and portrait set here.
                        gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1175]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 5:
                        gameManager.DialogPrint(gameManager.TextData[1176]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 6:
                        // Steps 6 to 8 are three player lines, 1177 to 1179, and only step 6 sets
                        // the speaker.
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1177]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 7:
                        gameManager.DialogPrint(gameManager.TextData[1178]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 8:
                        gameManager.DialogPrint(gameManager.TextData[1179]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 9:
                        gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1180]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 10:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1181]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 11:
                        // Steps 11 and 12 form one npc_11 run. Moving either step elsewhere would
                        // change who is shown speaking, because a step without its own speaker
                        // call inherits the previous one.
                        gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1182]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 12:
                        gameManager.DialogPrint(gameManager.TextData[1183]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 13:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1184]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 14:
                        gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1185]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 15:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1186]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 16:
                        // Step 16 continues the player from step 15 with entry 1187.
                        gameManager.DialogPrint(gameManager.TextData[1187]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 17:
                        gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1188]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 18:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1189]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 19:
                        gameManager.DialogTalker_Text.text = gameManager.npc_11.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_11.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1190]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 20:
                        gameManager.DialogPrint(gameManager.TextData[1191]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 21:
                        // The character image is passed 0 at step 21, and the player then speaks
                        // through step 24. Steps 22 to 24 make no further speaker calls.
                        gameManager.Event_Dialog_Character(1, gameManager.npc_11.image_1, "center", 0);
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1192]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 22:
                        // Steps 22 to 24 print 1193, 1194 and 1195, the last three lines of scene
                        // 2, all under the player's name set at step 21.
                        gameManager.DialogPrint(gameManager.TextData[1193]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 23:
                        gameManager.DialogPrint(gameManager.TextData[1194]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 24:
                        gameManager.DialogPrint(gameManager.TextData[1195]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 25:
                        // This ending follows scene 1's pattern without the Dialog_End call. In
                        // normal play eventStep becomes 3.
                        if (bgm_on == 1)
                        {
                            gameManager.BGM_Opt();
                            bgm_on = 0;
                        }
                        gameManager.BGM_Select(1);
                        if (gameManager.StoryModeNum == 0)
                        {
                            gameManager.gamedata.eventStep = 3;
                            gameManager.SaveData();
                        }
                        else
                        {
                            gameManager.StoryModeNum = 0;
                        }
                        // Event_Dialog(0) runs once the progress branch has finished.
                        gameManager.Event_Dialog(0);
                        break;
                }
                break;
            // Scene 3 has 29 steps. Steps 1 to 28 print TextData[1195 + DialogIndex], so step 28
            // prints 1223. It opens with the player alone on "Situation_Street" and brings npc_98
            // in at step 9. Step 29 ends the scene.
            case 3:
                switch (gameManager.DialogIndex)
                {
                    case 1:
                        if (gameManager.BGM_Option == 0)
                        {
                            bgm_on = 1;
                            gameManager.BGM_Opt();
                        }
                        // BGM_Select gets 6 at the start. Step 9 passes 2 mid-scene, and the
                        // ending passes 1.
                        gameManager.BGM_Select(6);
                        gameManager.Event_Dialog_Character(0, "Situation_Street", "bg", 1);
                        // No character image has been placed yet in this scene. The player speaks
                        // first, with portrait slot 0 given an empty string.
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1196]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 2:
                        gameManager.DialogPrint(gameManager.TextData[1197]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 3:
                        // Steps 3 and 4 print with an empty name label, and the portrait stays as
                        // step 1 left it.
                        gameManager.DialogTalker_Text.text = string.Empty;
                        gameManager.DialogPrint(gameManager.TextData[1198]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 4:
                        gameManager.DialogPrint(gameManager.TextData[1199]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 5:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        // Step 5 restores the player's name without a portrait call. It relies on
                        // slot 0 still holding the empty string from step 1, since steps 2 to 4
                        // did not change it.
                        gameManager.DialogPrint(gameManager.TextData[1200]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 6:
                        gameManager.DialogPrint(gameManager.TextData[1201]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 7:
                        // This is a second unnamed stretch: steps 7 and 8 print 1202 and 1203 with
                        // no speaker shown.
                        gameManager.DialogTalker_Text.text = string.Empty;
                        gameManager.DialogPrint(gameManager.TextData[1202]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 8:
                        gameManager.DialogPrint(gameManager.TextData[1203]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 9:
                        // The music changes when npc_98 arrives. The player's name is set again
                        // because step 8 left the label empty.
                        gameManager.BGM_Select(2);
                        // npc_98 uses slot 2, not slot 1 as npc_99 and npc_11 did. Step 28 calls
                        // the same slot with last argument 0, and scene 4 places the same image in
                        // slot 2 again.
                        gameManager.Event_Dialog_Character(2, gameManager.npc_98.image_1, "center", 1);
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.DialogPrint(gameManager.TextData[1204]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 10:
                        // From here to step 27 the speaker changes often, and each change pairs
                        // the name with its portrait call. Steps 11 and 25 make no call, so they
                        // keep the speaker of steps 10 and 24.
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1205]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 11:
                        gameManager.DialogPrint(gameManager.TextData[1206]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 12:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1207]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 13:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1208]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 14:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1209]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 15:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1210]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 16:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1211]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 17:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1212]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 18:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1213]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 19:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1214]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 20:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1215]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 21:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1216]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 22:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1217]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 23:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1218]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 24:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1219]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 25:
                        // Step 25 keeps the player from step 24 and prints 1220.
                        gameManager.DialogPrint(gameManager.TextData[1220]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 26:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1221]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 27:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1222]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 28:
                        // The slot 2 image is passed 0 while the label still shows the player from
                        // step 27 and entry 1223 prints.
                        gameManager.Event_Dialog_Character(2, gameManager.npc_98.image_1, "center", 0);
                        gameManager.DialogPrint(gameManager.TextData[1223]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 29:
                        // This ending is the same as scene 2's, with eventStep becoming 4 in
                        // normal play.
                        if (bgm_on == 1)
                        {
                            gameManager.BGM_Opt();
                            bgm_on = 0;
                        }
                        gameManager.BGM_Select(1);
                        if (gameManager.StoryModeNum == 0)
                        {
                            gameManager.gamedata.eventStep = 4;
                            gameManager.SaveData();
                        }
                        else
                        {
                            gameManager.StoryModeNum = 0;
                        }
                        gameManager.Event_Dialog(0);
                        break;
                }
                break;
            // Scene 4 has 41 steps with npc_98 and the player on "Situation_Street". Steps 1 to 40
            // print TextData[1223 + DialogIndex], so step 40 prints 1263. Unlike the other
            // endings, its ending also changes house and money state.
            case 4:
                switch (gameManager.DialogIndex)
                {
                    case 1:
                        if (gameManager.BGM_Option == 0)
                        {
                            bgm_on = 1;
                            gameManager.BGM_Opt();
                        }
                        // BGM_Select gets 3 here, and scenes 5 to 7 start with the same value.
                        gameManager.BGM_Select(3);
                        gameManager.Event_Dialog_Character(0, "Situation_Street", "bg", 1);
                        // npc_98 is already placed at step 1, so this scene opens with the NPC
                        // speaking and its portrait shown.
                        gameManager.Event_Dialog_Character(2, gameManager.npc_98.image_1, "center", 1);
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1224]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 2:
                        // From step 2 the speaker alternates every step through step 11. Each NPC
                        // step sets both name and portrait, and each player step clears portrait
                        // slot 0.
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1225]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 3:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1226]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 4:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1227]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 5:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1228]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 6:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1229]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 7:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1230]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 8:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1231]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 9:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1232]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 10:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1233]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 11:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1234]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 12:
                        // Step 12 continues npc_98 from step 11 with entry 1235.
                        gameManager.DialogPrint(gameManager.TextData[1235]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 13:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1236]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 14:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1237]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 15:
                        // Step 15 continues npc_98 from step 14 with entry 1238.
                        gameManager.DialogPrint(gameManager.TextData[1238]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 16:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1239]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 17:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1240]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 18:
                        gameManager.DialogPrint(gameManager.TextData[1241]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 19:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1242]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 20:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1243]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 21:
                        gameManager.DialogPrint(gameManager.TextData[1244]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 22:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1245]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 23:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1246]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 24:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1247]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 25:
                        gameManager.DialogPrint(gameManager.TextData[1248]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 26:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1249]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 27:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1250]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 28:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1251]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 29:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1252]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 30:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1253]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 31:
                        // Steps 30 to 33 are one npc_98 run over four lines, 1253 to 1256, and
                        // only step 30 sets the speaker.
                        gameManager.DialogPrint(gameManager.TextData[1254]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 32:
                        gameManager.DialogPrint(gameManager.TextData[1255]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 33:
                        gameManager.DialogPrint(gameManager.TextData[1256]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 34:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1257]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 35:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1258]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 36:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1259]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 37:
                        gameManager.DialogPrint(gameManager.TextData[1260]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 38:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1261]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 39:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1262]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 40:
                        // The same slot, image and position as step 1 are passed 0 here. The label
                        // still shows the player from step 39.
                        gameManager.Event_Dialog_Character(2, gameManager.npc_98.image_1, "center", 0);
                        gameManager.DialogPrint(gameManager.TextData[1263]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 41:
                        // Scene 4's ending. Event_Dialog(0) runs before the StoryModeNum check
                        // here, so the house and money changes below happen after that call.
                        if (bgm_on == 1)
                        {
                            gameManager.BGM_Opt();
                            bgm_on = 0;
                        }
                        gameManager.BGM_Select(1);
                        gameManager.Event_Dialog(0);
                        // Only normal play (StoryModeNum 0) grants a house and charges for it. A
                        // scene 4 reached through StoryModeNum ends without changing house[1],
                        // TotalMoney, eventStep or the save.
                        if (gameManager.StoryModeNum == 0)
                        {
                            // Progress moves to scene 5 before the purchase steps. SaveData at the
                            // end writes both together.
                            gameManager.gamedata.eventStep = 5;
                            // EventPopUp receives 2 and house[1], the same house entry every line
                            // below uses.
                            gameManager.EventPopUp(2, gameManager.house[1]);
                            // house[1].Num rises by one each time this branch runs. This branch
                            // also moves eventStep on to 5, so the normal-play path does not reach
                            // it again unless eventStep is set back to 4.
                            gameManager.house[1].Num++;
                            // This is a fixed decimal charge of 2,000,000. For example, a
                            // TotalMoney of 5,000,000 becomes 3,000,000.
                            gameManager.gamedata.TotalMoney -= 2000000M;
                            // The message joins house[1].Name, a newline, TextData[4], the amount
                            // formatted by moneyPrintString, and TextData[3740], with nothing
                            // added between them. The amount is a second copy of the 2,000,000
                            // literal used for the charge, so the two must be changed together.
                            gameManager.SystemMessage(gameManager.house[1].Name + "\n" + gameManager.TextData[4] + gameManager.moneyPrintString(2000000M) + gameManager.TextData[3740]);
                            // HouseDay is indexed by gamedata.Day, so only the count for the
                            // current day rises by one. Day must be a valid index into
                            // house[1].HouseDay.
                            gameManager.house[1].HouseDay[gameManager.gamedata.Day]++;
                            gameManager.Cooltime(1, 1);
                            // houseSumNum and HouseMiniAni run after Num and HouseDay have been
                            // raised, so they see the new counts.
                            gameManager.houseSumNum();
                            gameManager.HouseMiniAni(gameManager.house[1], 1);
                            // SaveData comes last, after eventStep, house[1] and TotalMoney have
                            // all changed, so one save holds all of them.
                            gameManager.SaveData();
                        }
                        else
                        {
                            // Reached through StoryModeNum: it is cleared, and nothing is bought,
                            // charged or saved.
                            gameManager.StoryModeNum = 0;
                        }
                        break;
                }
                break;
            // Scene 5 has 22 steps with npc_98 and the player. Steps 1 to 21 print TextData[1263 +
            // DialogIndex], so step 21 prints 1284. No background is loaded.
            case 5:
                switch (gameManager.DialogIndex)
                {
                    case 1:
                        if (gameManager.BGM_Option == 0)
                        {
                            bgm_on = 1;
                            gameManager.BGM_Opt();
                        }
                        gameManager.BGM_Select(3);
                        // Setting Situation_BG.alpha to 0 takes the place of a background call.
                        // Scenes 6 and 7 do the same.
                        gameManager.Situation_BG.alpha = 0f;
                        // Slot 2 is passed 1 here. Unlike scenes 1 to 4, scenes 5 to 7 never
                        // repeat the call with 0 before ending.
                        gameManager.Event_Dialog_Character(2, gameManager.npc_98.image_1, "center", 1);
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1264]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 2:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1265]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 3:
                        // Steps 3 and 4 continue the player from step 2, printing 1266 and 1267.
                        gameManager.DialogPrint(gameManager.TextData[1266]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 4:
                        gameManager.DialogPrint(gameManager.TextData[1267]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 5:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        // Steps 5 to 8 are one npc_98 run of four lines, 1268 to 1271.
                        gameManager.DialogPrint(gameManager.TextData[1268]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 6:
                        gameManager.DialogPrint(gameManager.TextData[1269]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 7:
                        gameManager.DialogPrint(gameManager.TextData[1270]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 8:
                        gameManager.DialogPrint(gameManager.TextData[1271]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 9:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1272]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 10:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1273]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 11:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1274]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 12:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1275]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 13:
                        // Steps 13 and 14 continue npc_98 from step 12.
                        gameManager.DialogPrint(gameManager.TextData[1276]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 14:
                        gameManager.DialogPrint(gameManager.TextData[1277]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 15:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1278]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 16:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1279]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 17:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1280]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 18:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1281]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 19:
                        gameManager.DialogPrint(gameManager.TextData[1282]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 20:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1283]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 21:
                        // Step 21 keeps the player from step 20 and prints 1284, the last line of
                        // scene 5.
                        gameManager.DialogPrint(gameManager.TextData[1284]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 22:
                        // This ending, like scene 4's, calls Event_Dialog(0) before updating
                        // progress. In normal play eventStep becomes 6.
                        if (bgm_on == 1)
                        {
                            gameManager.BGM_Opt();
                            bgm_on = 0;
                        }
                        gameManager.BGM_Select(1);
                        gameManager.Event_Dialog(0);
                        if (gameManager.StoryModeNum == 0)
                        {
                            gameManager.gamedata.eventStep = 6;
                            gameManager.SaveData();
                        }
                        else
                        {
                            gameManager.StoryModeNum = 0;
                        }
                        break;
                }
                break;
            // Scene 6 has 21 steps. Steps 1 to 20 print TextData[1284 + DialogIndex], so step 20
            // prints 1304. It opens with npc_98 on screen but the player speaking.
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
                        gameManager.Event_Dialog_Character(2, gameManager.npc_98.image_1, "center", 1);
                        // The player speaks first here even though the character image was just
                        // placed. Portrait slot 0 is cleared to match.
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1285]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 2:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1286]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 3:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1287]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 4:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1288]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 5:
                        // Step 5 continues npc_98 from step 4 with entry 1289.
                        gameManager.DialogPrint(gameManager.TextData[1289]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 6:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1290]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 7:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1291]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 8:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1292]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 9:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1293]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 10:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1294]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 11:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1295]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 12:
                        gameManager.DialogPrint(gameManager.TextData[1296]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 13:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1297]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 14:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1298]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 15:
                        // Steps 14 to 17 are one npc_98 run of four lines, 1298 to 1301.
                        gameManager.DialogPrint(gameManager.TextData[1299]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 16:
                        gameManager.DialogPrint(gameManager.TextData[1300]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 17:
                        gameManager.DialogPrint(gameManager.TextData[1301]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 18:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1302]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 19:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1303]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 20:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1304]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 21:
                        // Scene 6's ending: eventStep becomes 7 in normal play, and
                        // Event_Dialog(0) follows the update as in scenes 1 to 3.
                        if (bgm_on == 1)
                        {
                            gameManager.BGM_Opt();
                            bgm_on = 0;
                        }
                        gameManager.BGM_Select(1);
                        if (gameManager.StoryModeNum == 0)
                        {
                            gameManager.gamedata.eventStep = 7;
                            gameManager.SaveData();
                        }
                        else
                        {
                            gameManager.StoryModeNum = 0;
                        }
                        gameManager.Event_Dialog(0);
                        break;
                }
                break;
            // Scene 7 has 25 steps. Steps 1 to 24 print TextData[1304 + DialogIndex], so step 24
            // prints 1328. It is the last scene in the chain: its ending stores 8, a value no case
            // of the outer switch handles.
            case 7:
                switch (gameManager.DialogIndex)
                {
                    case 1:
                        if (gameManager.BGM_Option == 0)
                        {
                            bgm_on = 1;
                            gameManager.BGM_Opt();
                        }
                        gameManager.BGM_Select(3);
                        // No background is loaded here either, and npc_98 is placed in slot 2
                        // while the player speaks first.
                        gameManager.Situation_BG.alpha = 0f;
                        gameManager.Event_Dialog_Character(2, gameManager.npc_98.image_1, "center", 1);
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1305]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 2:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1306]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 3:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1307]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 4:
                        // Step 4 continues the player from step 3 with entry 1308.
                        gameManager.DialogPrint(gameManager.TextData[1308]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 5:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1309]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 6:
                        gameManager.DialogPrint(gameManager.TextData[1310]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 7:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1311]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 8:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1312]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 9:
                        // Steps 8 to 11 are one npc_98 run, 1312 to 1315, and only step 8 sets the
                        // speaker.
                        gameManager.DialogPrint(gameManager.TextData[1313]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 10:
                        gameManager.DialogPrint(gameManager.TextData[1314]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 11:
                        gameManager.DialogPrint(gameManager.TextData[1315]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 12:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1316]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 13:
                        gameManager.DialogPrint(gameManager.TextData[1317]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 14:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1318]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 15:
                        gameManager.DialogPrint(gameManager.TextData[1319]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 16:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1320]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 17:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1321]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 18:
                        // Steps 17 to 19 are another npc_98 run, 1321 to 1323.
                        gameManager.DialogPrint(gameManager.TextData[1322]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 19:
                        gameManager.DialogPrint(gameManager.TextData[1323]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 20:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1324]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 21:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1325]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 22:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1326]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 23:
                        gameManager.DialogPrint(gameManager.TextData[1327]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 24:
                        gameManager.DialogTalker_Text.text = gameManager.npc_98.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_98.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1328]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 25:
                        // This is the only ending that resets the portrait itself. Step 24 left
                        // npc_98's portrait set, and this step passes slot 0 an empty string
                        // before the music change.
                        if (bgm_on == 1)
                        {
                            gameManager.BGM_Opt();
                            bgm_on = 0;
                        }
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.BGM_Select(1);
                        if (gameManager.StoryModeNum == 0)
                        {
                            // Storing 8 ends the chain. With StoryModeNum 0, later calls of this
                            // method match no scene and change nothing.
                            gameManager.gamedata.eventStep = 8;
                            gameManager.SaveData();
                        }
                        else
                        {
                            gameManager.StoryModeNum = 0;
                        }
                        // Event_Dialog(0) is the last call, after the progress update, as in scene
                        // 6.
                        gameManager.Event_Dialog(0);
                        break;
                }
                break;
        }
    }
}
