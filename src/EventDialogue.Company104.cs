/*
 * Plays four scripted conversations, one line per call. Each call picks a story number and reads
 * the current DialogIndex. It then sets the speaker name, portrait, stage images and music for
 * that line, prints one entry from gameManager.TextData and advances DialogIndex. The story number
 * is gameManager.StoryModeNum when that is 1 or more, otherwise the saved progress in
 * gameManager.company[4].eventStep. The caller sets DialogIndex to 1 and calls again for each
 * line: the first case of a story sets up the stage and the last closes it, saving the next story
 * number in normal play or clearing StoryModeNum after a replay.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class EventDialogue
{

    /// <summary>
    /// Runs one step of the conversation for the current story and DialogIndex, then returns; all
    /// state that lasts between calls lives on gameManager, except the bgm_on field, which links a
    /// story's opening call to its closing call. Only case 1 of each story prepares the stage, so
    /// entering with DialogIndex at any later value skips that setup. An index with no case in the
    /// chosen story does nothing, and DialogIndex is not advanced, so repeated calls stay stuck on
    /// it.
    /// </summary>
    public void Event_Dialog_Company_104_Talk(GameManager gameManager)
    {
        // Worked example: StoryModeNum 3 plays story 3 whatever the saved step is. StoryModeNum 0
        // with a saved company[4].eventStep of 2 plays story 2.
        int eventStep = 0;
        // Any value of 1 or more counts as a replay request and overrides the saved progress for
        // the whole conversation, because each call reads it afresh until the closing case resets
        // it.
        if (gameManager.StoryModeNum >= 1)
        {
            eventStep = gameManager.StoryModeNum;
        }
        else
        {
            // The saved step read here is the same value each story's closing case writes, so
            // normal play goes through the stories in order from 1 to 4.
            eventStep = gameManager.company[4].eventStep;
        }
        // Only steps 1 to 4 have cases. Any other value, including 5, which story 4 writes when it
        // finishes, matches nothing, so the call prints nothing and leaves DialogIndex unchanged.
        switch (eventStep)
        {
            // Story 1 prints TextData 3218 to 3242 for DialogIndex 1 to 25, one entry per index:
            // index k prints 3217 + k, so index 10 prints 3227. Index 26 prints nothing and closes
            // the conversation. Only npc_3 and the player speak.
            case 1:   //스토리 1
                // DialogIndex 0 or anything above 26 falls through this switch with no effect.
                switch (gameManager.DialogIndex)
                {
                    case 1:
                        // The opening calls BGM_Opt only when BGM_Option is 0 and records that in
                        // bgm_on. The closing case calls BGM_Opt again only when bgm_on is 1 and
                        // then clears it, so the two calls stay paired even though many calls lie
                        // between them. With any other BGM_Option, neither call is made.
                        if (gameManager.BGM_Option == 0)
                        {
                            bgm_on = 1;
                            gameManager.BGM_Opt();
                        }
                        // BGM_Select runs whether or not the BGM_Opt branch did. Story 1 uses
                        // track 2, and its closing case switches back to track 1.
                        gameManager.BGM_Select(2);
                        // All four stage layers are set to alpha 0 before anything is placed, so
                        // images from an earlier conversation do not carry over. The calls below
                        // then bring in only the background and the single center character this
                        // story opens with.
                        gameManager.Situation_BG.alpha = 0;
                        gameManager.Character_Center.alpha = 0;
                        gameManager.Character_Left.alpha = 0;
                        gameManager.Character_Right.alpha = 0;

                        // Across the file, the first argument to Event_Dialog_Character is 0 for
                        // backgrounds and 1 or 2 for characters, and npc_3 always uses 1. The last
                        // argument is 1 when an image is placed.
                        gameManager.Event_Dialog_Character(0, "Situation_Office_2", "bg", 1);
                        gameManager.Event_Dialog_Character(1, gameManager.npc_3.image_1, "center", 1);
                        // The talker name and portrait are set together on most speaker changes.
                        // NPC lines pass 1 with that NPC's portrait, and player lines pass 0 with
                        // an empty string.
                        gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
                        // TextData is indexed directly by these constants, so the numbering must
                        // stay in step with the text table: inserting a line here shifts nothing
                        // else automatically.
                        gameManager.DialogPrint(gameManager.TextData[3218]);
                        // Every line case advances DialogIndex before Dialog_End, so the next call
                        // lands on the following case. A line case without the increment would
                        // print the same entry again on every call.
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 2:
                        // Player lines use gamedata.UserName wrapped in "[969696]" and "[-]", the
                        // same wrapping on every player line in the file. NPC lines use the NPC's
                        // name as it is.
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3219]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 3:
                        gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
                        // The previous case cleared the portrait for the player, so switching back
                        // to npc_3 has to restore both the name and the portrait.
                        gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3220]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 4:
                        // Only the name is set here. The portrait is still npc_3's from case 3, so
                        // no Event_Dialog_Port call is needed.
                        gameManager.DialogTalker_Text.text = gameManager.npc_3.name;    
                        gameManager.DialogPrint(gameManager.TextData[3221]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 5:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3222]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 6:
                        gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3223]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 7:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3224]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 8:
                        gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3225]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 9:
                        // Cases that set no speaker keep the name and portrait from the last case
                        // that set them: here npc_3, from case 8, goes on speaking.
                        gameManager.DialogPrint(gameManager.TextData[3226]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 10:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3227]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 11:
                        gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3228]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 12:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3229]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 13:
                        gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3230]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 14:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3231]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 15:
                        // Cases 15 to 20 all continue the player's lines set at case 14, with the
                        // portrait still cleared.
                        gameManager.DialogPrint(gameManager.TextData[3232]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 16:
                        gameManager.DialogPrint(gameManager.TextData[3233]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 17:
                        gameManager.DialogPrint(gameManager.TextData[3234]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 18:
                        gameManager.DialogPrint(gameManager.TextData[3235]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 19:
                        gameManager.DialogPrint(gameManager.TextData[3236]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 20:
                        gameManager.DialogPrint(gameManager.TextData[3237]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 21:
                        gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
                        // npc_3 speaks again after the player's run from case 14, so both name and
                        // portrait are restored.
                        gameManager.DialogPrint(gameManager.TextData[3238]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 22:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3239]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 23:
                        gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3240]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 24:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3241]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 25:
                        // Case 25 continues the player's line from case 24, the last line before
                        // the close.
                        gameManager.DialogPrint(gameManager.TextData[3242]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 26:
                        // The closing case prints no text and does not advance DialogIndex. It
                        // repeats the BGM_Opt call only if the opening made one, returns music to
                        // track 1 and calls Event_Dialog(0) before any progress is written.
                        if (bgm_on == 1)
                        {
                            gameManager.BGM_Opt();
                            bgm_on = 0;
                        }
                        gameManager.BGM_Select(1);
                        gameManager.Event_Dialog(0);
                        // StoryModeNum 0 means normal play: the saved step goes from 1 to 2 and
                        // SaveData stores it, so the next talk opens story 2.
                        if(gameManager.StoryModeNum == 0) 
                        {
                            gameManager.company[4].eventStep = 2;
                            gameManager.SaveData();
                        }
                        else
                        {
                            gameManager.StoryModeNum = 0;
                        }
                        break;
                }
                break;
            // Story 2 prints TextData 3243 to 3267 for DialogIndex 1 to 25 (index k prints 3242 +
            // k) and closes at 26, setting the saved step to 3. npc_5, npc_3 and the player speak.
            case 2:   //스토리 2
                switch (gameManager.DialogIndex)
                {
                    case 1:
                        if (gameManager.BGM_Option == 0)
                        {
                            bgm_on = 1;
                            gameManager.BGM_Opt();
                        }
                        // Story 2 uses track 4. The background is the same office as in story 1,
                        // but npc_5 stands in the center on slot 2.
                        gameManager.BGM_Select(4);
                        gameManager.Situation_BG.alpha = 0;
                        gameManager.Character_Center.alpha = 0;
                        gameManager.Character_Left.alpha = 0;
                        gameManager.Character_Right.alpha = 0;

                        gameManager.Event_Dialog_Character(0, "Situation_Office_2", "bg", 1);
                        gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_1, "center", 1);
                        // Unlike story 1, the player speaks first, so the opening line clears the
                        // portrait right after placing npc_5's image.
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3243]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 2:
                        gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3244]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 3:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3245]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 4:
                        gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3246]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 5:
                        // Cases 5 to 7 continue npc_5's lines from case 4.
                        gameManager.DialogPrint(gameManager.TextData[3247]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 6:
                        gameManager.DialogPrint(gameManager.TextData[3248]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 7:
                        gameManager.DialogPrint(gameManager.TextData[3249]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 8:
                        // Changes the stage from one character to a pair. The center image of
                        // npc_5 is called with 0 first, then npc_3 is placed on the right on slot
                        // 1 and npc_5 on the left on slot 2, both with 1. No later case in this
                        // story changes the layout again.
                        gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_1, "center", 0);
                        gameManager.Event_Dialog_Character(1, gameManager.npc_3.image_1, "right", 1);
                        gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_1, "left", 1);
                        gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3250]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 9:
                        // Cases 9 and 10 continue npc_3's lines from case 8.
                        gameManager.DialogPrint(gameManager.TextData[3251]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 10:
                        gameManager.DialogPrint(gameManager.TextData[3252]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 11:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3253]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 12:
                        // Cases 12 to 14 continue the player's lines from case 11.
                        gameManager.DialogPrint(gameManager.TextData[3254]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 13:
                        gameManager.DialogPrint(gameManager.TextData[3255]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 14:
                        gameManager.DialogPrint(gameManager.TextData[3256]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 15:
                        gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3257]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 16:
                        // With two NPCs on stage, each switch between them resets both name and
                        // portrait, because npc_3 and npc_5 have different portraits.
                        gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3258]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 17:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3259]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 18:
                        // Continues the player's line from case 17.
                        gameManager.DialogPrint(gameManager.TextData[3260]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 19:
                        gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3261]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 20:
                        // Continues npc_3's line from case 19.
                        gameManager.DialogPrint(gameManager.TextData[3262]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 21:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3263]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 22:
                        // Cases 22 to 24 continue the player's lines from case 21.
                        gameManager.DialogPrint(gameManager.TextData[3264]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 23:
                        gameManager.DialogPrint(gameManager.TextData[3265]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 24:
                        gameManager.DialogPrint(gameManager.TextData[3266]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 25:
                        gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3267]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 26:
                        // Same close as story 1: music is restored before Event_Dialog(0), and
                        // only normal play writes the next step.
                        if (bgm_on == 1)
                        {
                            gameManager.BGM_Opt();
                            bgm_on = 0;
                        }
                        gameManager.BGM_Select(1);
                        gameManager.Event_Dialog(0);
                        if (gameManager.StoryModeNum == 0)
                        {
                            // Step 3 selects story 3 on the next normal talk.
                            gameManager.company[4].eventStep = 3;
                            gameManager.SaveData();
                        }
                        else
                        {
                            gameManager.StoryModeNum = 0;
                        }
                        break;
                }
                break;
            // Story 3 is shorter: DialogIndex 1 to 17 prints TextData 3268 to 3284 (index k prints
            // 3267 + k), and index 18 closes, setting step 4. The speakers are npc_3, npc_8 and
            // the player.
            case 3:   //스토리 3
                switch (gameManager.DialogIndex)
                {
                    case 1:
                        if (gameManager.BGM_Option == 0)
                        {
                            bgm_on = 1;
                            gameManager.BGM_Opt();
                        }
                        // Story 3 plays track 3, the same track story 4 opens with. The stage
                        // matches story 1's opening: office background and npc_3 in the center on
                        // slot 1.
                        gameManager.BGM_Select(3);
                        gameManager.Situation_BG.alpha = 0;
                        gameManager.Character_Center.alpha = 0;
                        gameManager.Character_Left.alpha = 0;
                        gameManager.Character_Right.alpha = 0;

                        gameManager.Event_Dialog_Character(0, "Situation_Office_2", "bg", 1);
                        gameManager.Event_Dialog_Character(1, gameManager.npc_3.image_1, "center", 1);
                        gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3268]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 2:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3269]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 3:
                        gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3270]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 4:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3271]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 5:
                        gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3272]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 6:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3273]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 7:
                        // The same move from one character to a pair as story 2 case 8: npc_3's
                        // center image is called with 0, then npc_3 is placed on the right and
                        // npc_8 enters on the left on slot 2. npc_8 is the first to speak after
                        // the change.
                        gameManager.Event_Dialog_Character(1, gameManager.npc_3.image_1, "center", 0);
                        gameManager.Event_Dialog_Character(1, gameManager.npc_3.image_1, "right", 1);
                        gameManager.Event_Dialog_Character(2, gameManager.npc_8.image_1, "left", 1);
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3274]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 8:
                        // Continues npc_8's line from case 7.
                        gameManager.DialogPrint(gameManager.TextData[3275]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 9:
                        gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3276]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 10:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3277]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 11:
                        gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3278]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 12:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3279]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 13:
                        // Cases 13 to 16 continue the player's lines from case 12.
                        gameManager.DialogPrint(gameManager.TextData[3280]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 14:
                        gameManager.DialogPrint(gameManager.TextData[3281]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 15:
                        gameManager.DialogPrint(gameManager.TextData[3282]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 16:
                        gameManager.DialogPrint(gameManager.TextData[3283]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 17:
                        // npc_8 returns for the last line, so its name and portrait are set again
                        // after the player's run.
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3284]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 18:
                        if (bgm_on == 1)
                        {
                            gameManager.BGM_Opt();
                            bgm_on = 0;
                        }
                        // The portrait is cleared before closing because the last line, case 17,
                        // showed npc_8's portrait.
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.BGM_Select(1);
                        gameManager.Event_Dialog(0);
                        // Normal play writes step 4, so story 4 opens on the next normal talk.
                        if (gameManager.StoryModeNum == 0)
                        {
                            gameManager.company[4].eventStep = 4;
                            gameManager.SaveData();
                        }
                        else
                        {
                            gameManager.StoryModeNum = 0;
                        }
                        break;
                }
                break;
            // Story 4 is the longest: DialogIndex 1 to 33 prints TextData 3285 to 3317 (index k
            // prints 3284 + k, so 20 prints 3304), and 34 closes. The speakers are npc_8 and the
            // player.
            case 4:   //스토리 4
                switch (gameManager.DialogIndex)
                {
                    case 1:
                        if (gameManager.BGM_Option == 0)
                        {
                            bgm_on = 1;
                            gameManager.BGM_Opt();
                        }
                        gameManager.BGM_Select(3);
                        // Unlike the other openings, nothing is placed after the layers are
                        // zeroed. The first two lines run with every stage layer at alpha 0 until
                        // npc_8 is placed at case 3 and a background is set at case 16.
                        gameManager.Situation_BG.alpha = 0;
                        gameManager.Character_Center.alpha = 0;
                        gameManager.Character_Left.alpha = 0;
                        gameManager.Character_Right.alpha = 0;

                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3285]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 2:
                        // Continues the player's line from case 1.
                        gameManager.DialogPrint(gameManager.TextData[3286]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 3:
                        // This is the first Event_Dialog_Character call in story 4: npc_8 goes in
                        // the center on slot 2 as it starts speaking.
                        gameManager.Event_Dialog_Character(2, gameManager.npc_8.image_1, "center", 1);
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3287]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 4:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3288]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 5:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3289]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 6:
                        // Continues npc_8's line from case 5.
                        gameManager.DialogPrint(gameManager.TextData[3290]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 7:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3291]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 8:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3292]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 9:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3293]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 10:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3294]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 11:
                        // The center image on slot 2 is swapped from npc_8's image to the fixed
                        // image name "char_2_2", with the 0 call on the old image coming first.
                        // The player then speaks over it up to case 14.
                        gameManager.Event_Dialog_Character(2, gameManager.npc_8.image_1, "center", 0);
                        gameManager.Event_Dialog_Character(2, "char_2_2", "center", 1);
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3295]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 12:
                        // Cases 12 to 14 continue the player's lines from case 11.
                        gameManager.DialogPrint(gameManager.TextData[3296]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 13:
                        gameManager.DialogPrint(gameManager.TextData[3297]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 14:
                        gameManager.DialogPrint(gameManager.TextData[3298]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 15:
                        // Music changes to track 4 mid-story. bgm_on is not touched, so the
                        // closing case still sees the value case 1 set.
                        gameManager.BGM_Select(4);
                        // "char_2_2" is called with 0 and nothing replaces it in this case; npc_8
                        // is placed in the center again at case 17. The speaker name stays the
                        // player's from case 11 until case 18.
                        gameManager.Event_Dialog_Character(2, "char_2_2", "center", 0);
                        gameManager.DialogPrint(gameManager.TextData[3299]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 16:
                        // The first and only background set in story 4, and the only story whose
                        // background is not the office.
                        gameManager.Event_Dialog_Character(0, "Situation_Street", "bg", 1);
                        gameManager.DialogPrint(gameManager.TextData[3300]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 17:
                        // npc_8's image is placed back in the center with 1, but the name stays
                        // the player's for this line; npc_8 speaks from case 18.
                        gameManager.Event_Dialog_Character(2, gameManager.npc_8.image_1, "center", 1);
                        gameManager.DialogPrint(gameManager.TextData[3301]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 18:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3302]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 19:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3303]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 20:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3304]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 21:
                        // Continues npc_8's line from case 20.
                        gameManager.DialogPrint(gameManager.TextData[3305]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 22:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3306]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 23:
                        // Cases 23 and 24 continue the player's lines from case 22.
                        gameManager.DialogPrint(gameManager.TextData[3307]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 24:
                        gameManager.DialogPrint(gameManager.TextData[3308]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 25:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3309]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 26:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3310]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 27:
                        // Cases 27 to 30 continue the player's lines from case 26.
                        gameManager.DialogPrint(gameManager.TextData[3311]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 28:
                        gameManager.DialogPrint(gameManager.TextData[3312]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 29:
                        gameManager.DialogPrint(gameManager.TextData[3313]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 30:
                        gameManager.DialogPrint(gameManager.TextData[3314]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 31:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3315]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 32:
                        gameManager.DialogTalker_Text.text = "[969696]" + gameManager.gamedata.UserName + "[-]";
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[3316]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 33:
                        gameManager.DialogTalker_Text.text = gameManager.npc_8.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_8.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[3317]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 34:
                        // Same close as story 3: paired BGM_Opt call, portrait cleared after
                        // npc_8's last line, music back to track 1, then Event_Dialog(0).
                        if (bgm_on == 1)
                        {
                            gameManager.BGM_Opt();
                            bgm_on = 0;
                        }
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.BGM_Select(1);
                        gameManager.Event_Dialog(0);
                        if (gameManager.StoryModeNum == 0)
                        {
                            // Step 5 has no case in this method, so after this write, later calls
                            // with StoryModeNum 0 print nothing, while replays of stories 1 to 4
                            // through StoryModeNum still work.
                            gameManager.company[4].eventStep = 5;
                            gameManager.SaveData();
                            // Only story 4's close calls PlayerPrefs.Save(), which writes Unity's
                            // PlayerPrefs to disk right after SaveData.
                            PlayerPrefs.Save();
                        }
                        else
                        {
                            // The replay ends with progress untouched and StoryModeNum back to 0,
                            // so the next call reads company[4].eventStep again.
                            gameManager.StoryModeNum = 0;
                        }
                        break;
                }
                break;
        }
    }
}
