/*
 * Runs a staged conversation between the player and the second NPC, one line for each call. Each
 * call reads the story stage and the current dialog position from the GameManager, shows that
 * line's text with a speaker label and portrait, and moves the position forward by one. The stage
 * comes from a replay number when one is set, and otherwise from the NPC's saved event step, so
 * the same script serves both first play and replay. Each stage opens by possibly turning music
 * on, picking a track and hiding the situation background. Each stage closes by restoring music,
 * calling Event_Dialog(0), and then either saving the next event step or clearing the replay
 * number. The class field bgm_on carries the opening's music decision across calls to the close,
 * and stage 4 ends in a choice between two branches that both set the NPC's step to 5.
 */
using UnityEngine;

public partial class EventDialogue : MonoBehaviour
{
    /// <summary>
    /// This method handles exactly one dialog line for each call, and the caller must call it again
    /// for every following line. All state it reads or writes lives on gameManager, apart from
    /// bgm_on, so nothing carries over between calls in local variables. If currentStep or
    /// DialogIndex matches no case, the call does nothing, including leaving DialogIndex unchanged,
    /// so repeated calls would stay stuck on that value. For example, with eventStep 1 and
    /// DialogIndex 1, it prints TextData[1563] and leaves DialogIndex at 2.
    /// </summary>
    public void Event_Dialog_Npc_2_Talk(GameManager gameManager)
    {
        // The starting value of 0 is always overwritten by one of the two branches below, and 0
        // itself matches no stage.
        int currentStep = 0;
        // Replay takes priority. Any StoryModeNum of 1 or more picks the stage directly and
        // ignores the saved eventStep. For example, StoryModeNum 3 with eventStep 5 plays stage 3,
        // while StoryModeNum 0 with eventStep 2 plays stage 2. A negative StoryModeNum also falls
        // through to eventStep.
        if (gameManager.StoryModeNum >= 1)
        {
            // In replay the stage number is taken as it is, so only the values 1 to 4 produce any
            // dialog in the switch below.
            currentStep = gameManager.StoryModeNum;
        }
        else
        {
            // In normal play the NPC's eventStep decides the stage. After either ending of stage 4
            // it is 5, which no case below handles, so further normal calls show nothing from this
            // method.
            currentStep = gameManager.npc_2.eventStep;
        }
        // Stages 1 to 4 each have their own inner switch on DialogIndex. Text ids run in one
        // unbroken block per stage: 1563–1590, 1591–1618, 1619–1647 and 1648–1700. Inserting a
        // line therefore means either shifting ids or taking ids from outside the block.
        switch (currentStep)
        {
            case 1:
                // Case 1 carries all of the stage setup (music, background hiding, first speaker).
                // A DialogIndex that starts anywhere else skips that setup, and bgm_on is then not
                // set by this stage.
                switch (gameManager.DialogIndex)
                {
                    case 1:
                        // Music is turned on only when the player's option reads 0. bgm_on records
                        // that this dialog made the call, so the closing case makes a second
                        // BGM_Opt call only when this first one happened.
                        if (gameManager.BGM_Option == 0)
                        {
                            bgm_on = 1;
                            gameManager.BGM_Opt();
                        }
                        
                        // Stage 1 plays track 2. Every stage close in this method selects track 1,
                        // whatever the stage opened with.
                        gameManager.BGM_Select(2);
                        // Alpha 0 makes the situation background panel fully transparent for the
                        // whole talk, and nothing in this method sets it back.
                        gameManager.Situation_BG.alpha = 0;

                        // Player lines label the speaker with the player's name inside the same
                        // bracket tag pair used in every player case. Changing the tag means
                        // changing it in each of those cases.
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        // Player lines mostly pair their label with slot 0 and an empty image, and
                        // NPC lines pair theirs with slot 1 and the NPC portrait. A case that
                        // skips this call keeps whatever portrait was set last.
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        // DialogIndex is advanced only after the print, so if this text lookup
                        // throws, the position stays on this line.
                        gameManager.DialogPrint(gameManager.TextData[1563]);

                        // The increment comes before Dialog_End, so by the time Dialog_End runs,
                        // DialogIndex already names the next line.
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 2:
                        // Cases that only call DialogPrint keep the speaker label and portrait
                        // from the last case that changed them, so they depend on running in
                        // order. Here the player label set in case 1 still shows.
                        gameManager.DialogPrint(gameManager.TextData[1564]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 3:
                        gameManager.DialogPrint(gameManager.TextData[1565]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 4:
                        // Up to case 23, NPC lines in this stage use TextData[1562] as the label;
                        // from case 25 on, npc_2.name is used instead. No portrait call is made
                        // here, so the empty slot-0 portrait from case 1 stays up under this
                        // label.
                        gameManager.DialogTalker_Text.text = gameManager.TextData[1562];
                        gameManager.DialogPrint(gameManager.TextData[1566]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 5:
                        // This player line changes only the label. The portrait left by case 1 is
                        // unchanged, since case 4 did not replace it.
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.DialogPrint(gameManager.TextData[1567]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 6:
                        // Cases 6 and 7 continue under the player label from case 5.
                        gameManager.DialogPrint(gameManager.TextData[1568]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 7:
                        gameManager.DialogPrint(gameManager.TextData[1569]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 8:
                        gameManager.DialogTalker_Text.text = gameManager.TextData[1562];
                        // The NPC portrait appears here for the first time in stage 1. Earlier NPC
                        // lines had a label but no slot-1 portrait.
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1570]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 9:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        // The NPC's figure image_1 is placed at "center" with a final argument of
                        // 1 during a player line. Case 28 repeats the call with 0, one line before
                        // the close.
                        gameManager.Event_Dialog_Character(2, gameManager.npc_2.image_1, "center", 1);
                        gameManager.DialogPrint(gameManager.TextData[1571]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 10:
                        // This line continues under the player label and empty portrait set in
                        // case 9.
                        gameManager.DialogPrint(gameManager.TextData[1572]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 11:
                        // The label goes back to TextData[1562] and the portrait is reset, because
                        // case 9 switched both to the player.
                        gameManager.DialogTalker_Text.text = gameManager.TextData[1562];
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1573]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 12:
                        // The speaker swaps on every case from 11 to 19, and each swap sets both
                        // the label and the portrait together.
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1574]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 13:
                        gameManager.DialogTalker_Text.text = gameManager.TextData[1562];
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1575]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 14:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1576]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 15:
                        gameManager.DialogTalker_Text.text = gameManager.TextData[1562];
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1577]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 16:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1578]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 17:
                        gameManager.DialogTalker_Text.text = gameManager.TextData[1562];
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1579]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 18:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1580]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 19:
                        gameManager.DialogTalker_Text.text = gameManager.TextData[1562];
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1581]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 20:
                        // Cases 20 and 21 continue under the NPC label and portrait set in case
                        // 19.
                        gameManager.DialogPrint(gameManager.TextData[1582]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 21:
                        gameManager.DialogPrint(gameManager.TextData[1583]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 22:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1584]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 23:
                        gameManager.DialogTalker_Text.text = gameManager.TextData[1562];
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1585]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 24:
                        // This line keeps the NPC label and portrait from case 23.
                        gameManager.DialogPrint(gameManager.TextData[1586]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 25:
                        // From here on, the NPC label in stage 1 is npc_2.name rather than
                        // TextData[1562].
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1587]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 26:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1588]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 27:
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1589]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 28:
                        // Same slot, image and position as case 9, but with 0 as the last
                        // argument. It is issued before the last player line of the stage.
                        gameManager.Event_Dialog_Character(2, gameManager.npc_2.image_1, "center", 0);
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1590]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 29:
                        // Closing case: it neither advances DialogIndex nor calls Dialog_End, so
                        // this is the last index stage 1 handles. The second BGM_Opt call happens
                        // only when case 1 made the first one, and bgm_on goes back to 0 so a
                        // later dialog starts fresh.
                        if (bgm_on == 1)
                        {
                            gameManager.BGM_Opt(); bgm_on = 0;
                        }
                        // Track 1 is selected whether or not BGM_Opt was called just above.
                        gameManager.BGM_Select(1);

                        // Event_Dialog(0) is called before the save branch, so it runs on both the
                        // normal path and the replay path.
                        gameManager.Event_Dialog(0);
                        // StoryModeNum 0 means a normal run: the NPC moves to eventStep 2 and
                        // SaveData is called. Any other value is treated as a replay: progress is
                        // left as it is, and StoryModeNum is reset to 0 so the next talk reads
                        // eventStep again. A negative StoryModeNum also lands in the else branch,
                        // since only 0 saves.
                        if (gameManager.StoryModeNum == 0)
                        {
                            // The step is set before SaveData is called, so the save runs after
                            // the change. Replaying stage 1 later with StoryModeNum 1 does not
                            // bring the step back to 2.
                            gameManager.npc_2.eventStep = 2; gameManager.SaveData();
                        }
                        else { gameManager.StoryModeNum = 0; }
                        break;
                }
                // This break ends stage 1. Each stage's inner switch is followed by its own break.
                break;
            case 2:
                // Stage 2 follows stage 1's layout, with text ids 1591–1618 and its close at index
                // 29. It uses npc_2.name as the NPC label throughout.
                switch (gameManager.DialogIndex)
                {
                    case 1:
                        // This is the same guard as stage 1, so a replayed stage 2 also only makes
                        // a second BGM_Opt call when it made the first.
                        if (gameManager.BGM_Option == 0)
                        {
                            bgm_on = 1;
                            gameManager.BGM_Opt();
                        }
                        
                        // Stage 2 opens with track 3, and stage 3 opens with the same track.
                        gameManager.BGM_Select(3);
                        gameManager.Situation_BG.alpha = 0;

                        // Stage 2 opens on player lines for cases 1 and 2. Case 2 changes nothing
                        // but the text.
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1591]);

                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 2:
                        gameManager.DialogPrint(gameManager.TextData[1592]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 3:
                        // The figure image_1 enters on the first NPC line of this stage, whereas
                        // in stage 1 it entered during a player line.
                        gameManager.Event_Dialog_Character(2, gameManager.npc_2.image_1, "center", 1);

                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1593]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 4:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1594]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 5:
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1595]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 6:
                        // This line keeps the NPC label and portrait set in case 5.
                        gameManager.DialogPrint(gameManager.TextData[1596]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 7:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1597]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 8:
                        // This line continues under the player label from case 7.
                        gameManager.DialogPrint(gameManager.TextData[1598]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 9:
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1599]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 10:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1600]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 11:
                        gameManager.DialogPrint(gameManager.TextData[1601]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 12:
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1602]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 13:
                        // The NPC keeps speaking under the label and portrait set in case 12.
                        gameManager.DialogPrint(gameManager.TextData[1603]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 14:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1604]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 15:
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1605]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 16:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1606]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 17:
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1607]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 18:
                        // This line keeps the NPC label and portrait from case 17.
                        gameManager.DialogPrint(gameManager.TextData[1608]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 19:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1609]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 20:
                        gameManager.DialogPrint(gameManager.TextData[1610]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 21:
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1611]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 22:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1612]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 23:
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1613]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 24:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1614]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 25:
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1615]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 26:
                        // Cases 26 and 27 are printed under the NPC label and portrait from case
                        // 25.
                        gameManager.DialogPrint(gameManager.TextData[1616]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 27:
                        gameManager.DialogPrint(gameManager.TextData[1617]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 28:
                        // The figure call is repeated with a final argument of 0 one line before
                        // the close, matching stage 1's case 28.
                        gameManager.Event_Dialog_Character(2, gameManager.npc_2.image_1, "center", 0);
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1618]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 29:
                        // Close of stage 2: DialogIndex is not advanced, and the music restore
                        // depends on the bgm_on flag set in case 1.
                        if (bgm_on == 1)
                        {
                            gameManager.BGM_Opt(); bgm_on = 0;
                        }
                        gameManager.BGM_Select(1);

                        // As in stage 1, Event_Dialog(0) runs on both the normal path and the
                        // replay path.
                        gameManager.Event_Dialog(0);
                        // A normal run moves the NPC to eventStep 3 and saves. A replay only
                        // clears StoryModeNum.
                        if (gameManager.StoryModeNum == 0)
                        { gameManager.npc_2.eventStep = 3; gameManager.SaveData(); }
                        else { gameManager.StoryModeNum = 0; }
                        break;
                }
                break;
            case 3:
                // Stage 3 prints text ids 1619–1647 and closes at index 30 rather than 29. The NPC
                // speaks first.
                switch (gameManager.DialogIndex)
                {
                    case 1:
                        if (gameManager.BGM_Option == 0)
                        {
                            bgm_on = 1;
                            gameManager.BGM_Opt();
                        }
                        
                        gameManager.BGM_Select(3);
                        gameManager.Situation_BG.alpha = 0;
                        // Slot 0 with position "bg" and a named image sets a background while the
                        // situation panel stays transparent. Stage 4 makes the same call with the
                        // office name, and no case in this method removes either background.
                        gameManager.Event_Dialog_Character(0, "Situation_Street", "bg", 1);

                        // Stage 3 uses the second figure, image_2. Case 30 repeats this call with
                        // image_2 and 0.
                        gameManager.Event_Dialog_Character(2, gameManager.npc_2.image_2, "center", 1);

                        // The NPC label and portrait are set on the very first line, since the NPC
                        // opens stage 3.
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1619]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 2:
                        // From case 2 to case 11 the speaker alternates on each index, and every
                        // swap sets both the label and the portrait.
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1620]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 3:
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1621]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 4:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1622]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 5:
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1623]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 6:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1624]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 7:
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1625]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 8:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1626]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 9:
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1627]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 10:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1628]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 11:
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1629]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 12:
                        // This line keeps the NPC label and portrait from case 11.
                        gameManager.DialogPrint(gameManager.TextData[1630]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 13:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1631]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 14:
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1632]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 15:
                        // Cases 15 and 16 continue under the NPC label from case 14.
                        gameManager.DialogPrint(gameManager.TextData[1633]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 16:
                        gameManager.DialogPrint(gameManager.TextData[1634]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 17:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1635]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 18:
                        // This line continues the player's turn from case 17.
                        gameManager.DialogPrint(gameManager.TextData[1636]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 19:
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1637]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 20:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1638]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 21:
                        // This line keeps the player label set in case 20.
                        gameManager.DialogPrint(gameManager.TextData[1639]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 22:
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1640]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 23:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1641]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 24:
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1642]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 25:
                        // This line keeps the NPC label and portrait from case 24.
                        gameManager.DialogPrint(gameManager.TextData[1643]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 26:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1644]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 27:
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1645]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 28:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1646]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 29:
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1647]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 30:
                        // Unlike stages 1 and 2, the portrait reset and figure removal happen in
                        // the closing case itself, on the same call as the music restore and
                        // Event_Dialog(0). No label is set, since no line is printed.
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.Event_Dialog_Character(2, gameManager.npc_2.image_2, "center", 0);
                        // The flag check is the same as in the other closes: BGM_Opt is called
                        // only when case 1 set bgm_on.
                        if (bgm_on == 1)
                        {
                            gameManager.BGM_Opt(); bgm_on = 0;
                        }
                        gameManager.BGM_Select(1);
                        gameManager.Event_Dialog(0);
                        // A normal run moves the NPC to eventStep 4. A replay leaves the step
                        // alone and clears StoryModeNum.
                        if (gameManager.StoryModeNum == 0)
                        { gameManager.npc_2.eventStep = 4; gameManager.SaveData(); }
                        else { gameManager.StoryModeNum = 0; }
                        break;
                }
                break;
            case 4:
                // Stage 4 has a shared part at indices 1–30, after which a choice leads into one
                // of two branches, at 40–61 or 80–82. Indices 31–39 and 62–79 have no case and
                // would do nothing if reached.
                switch (gameManager.DialogIndex)
                {
                    case 1:
                        if (gameManager.BGM_Option == 0)
                        {
                            bgm_on = 1;
                            gameManager.BGM_Opt();
                        }
                        
                        // Stage 4 opens with track 6. Case 6 switches to track 4, branch 40
                        // switches to track 3, and both branch closes select track 1.
                        gameManager.BGM_Select(6);
                        gameManager.Situation_BG.alpha = 0;
                        // The office background is set in the same way as the street background in
                        // stage 3.
                        gameManager.Event_Dialog_Character(0, "Situation_Office", "bg", 1);

                        // The figure image_1 is placed here, and neither close in this stage
                        // repeats the call with 0.
                        gameManager.Event_Dialog_Character(2, gameManager.npc_2.image_1, "center", 1);

                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1648]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 2:
                        // The speaker alternates on each index from case 2 to case 11, except at
                        // cases 4 and 9.
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1649]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 3:
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1650]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 4:
                        // This line keeps the NPC label and portrait from case 3.
                        gameManager.DialogPrint(gameManager.TextData[1651]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 5:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1652]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 6:
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        // The track changes on an NPC line without touching bgm_on, so the closes
                        // still act only on the flag set in case 1.
                        gameManager.BGM_Select(4);
                        gameManager.DialogPrint(gameManager.TextData[1653]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 7:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1654]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 8:
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1655]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 9:
                        // This line continues under the NPC label from case 8.
                        gameManager.DialogPrint(gameManager.TextData[1656]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 10:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1657]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 11:
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1658]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 12:
                        // Cases 12 to 21 are ten NPC lines in a row with no label change, all
                        // shown under the label and portrait set in case 11.
                        gameManager.DialogPrint(gameManager.TextData[1659]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 13:
                        gameManager.DialogPrint(gameManager.TextData[1660]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 14:
                        gameManager.DialogPrint(gameManager.TextData[1661]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 15:
                        gameManager.DialogPrint(gameManager.TextData[1662]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 16:
                        gameManager.DialogPrint(gameManager.TextData[1663]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 17:
                        gameManager.DialogPrint(gameManager.TextData[1664]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 18:
                        gameManager.DialogPrint(gameManager.TextData[1665]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 19:
                        gameManager.DialogPrint(gameManager.TextData[1666]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 20:
                        gameManager.DialogPrint(gameManager.TextData[1667]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 21:
                        gameManager.DialogPrint(gameManager.TextData[1668]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 22:
                        // The player's turn runs from here through case 25.
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1669]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 23:
                        // Cases 23 to 25 continue the player's turn from case 22.
                        gameManager.DialogPrint(gameManager.TextData[1670]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 24:
                        gameManager.DialogPrint(gameManager.TextData[1671]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 25:
                        gameManager.DialogPrint(gameManager.TextData[1672]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 26:
                        // The NPC's turn here covers cases 26 to 28.
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1673]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 27:
                        gameManager.DialogPrint(gameManager.TextData[1674]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 28:
                        gameManager.DialogPrint(gameManager.TextData[1675]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 29:
                        // The last shared lines, cases 29 and 30, belong to the player.
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1676]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 30:
                        // This is the last shared line. The text is printed, and then
                        // Dialog_Confirm2(2) is called in place of the DialogIndex increment.
                        // Nothing in this method sets DialogIndex to 40 or 80, so entering a
                        // branch depends on what follows Dialog_Confirm2. If DialogIndex stayed at
                        // 30, the next call would print this line and call Dialog_Confirm2 again.
                        gameManager.DialogPrint(gameManager.TextData[1677]);
                        gameManager.Dialog_Confirm2(2); gameManager.Dialog_End();
                        break;
                    #region CASE 40
                    case 40:
                        // The first branch switches to track 3 on entry. bgm_on still holds the
                        // value from case 1, so the close at 61 can still undo the music turned on
                        // there.
                        gameManager.BGM_Select(3);
                        // The branch opens on a player line, so the label and portrait are set
                        // again rather than carried over from case 30.
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1678]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 41:
                        // From case 40 to case 51 the speaker swaps on most indices, with
                        // player-only runs at 42–43 and 45–47.
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1679]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 42:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1680]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 43:
                        // This line continues under the player label from case 42.
                        gameManager.DialogPrint(gameManager.TextData[1681]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 44:
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1682]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 45:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1683]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 46:
                        // Cases 46 and 47 keep the player label set in case 45.
                        gameManager.DialogPrint(gameManager.TextData[1684]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 47:
                        gameManager.DialogPrint(gameManager.TextData[1685]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 48:
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1686]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 49:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1687]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 50:
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1688]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 51:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1689]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 52:
                        // Cases 52 and 53 continue the player's turn from case 51.
                        gameManager.DialogPrint(gameManager.TextData[1690]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 53:
                        gameManager.DialogPrint(gameManager.TextData[1691]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 54:
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1692]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 55:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1693]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 56:
                        // This line keeps the player label from case 55.
                        gameManager.DialogPrint(gameManager.TextData[1694]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 57:
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1695]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 58:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1696]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 59:
                        gameManager.DialogTalker_Text.text = gameManager.npc_2.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_2.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[1697]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 60:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1698]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 61:
                        // Close of the first branch: same music restore as the other stages, then
                        // Event_Dialog(0).
                        if (bgm_on == 1)
                        {
                            gameManager.BGM_Opt(); bgm_on = 0;
                        }
                        gameManager.BGM_Select(1);
                        gameManager.Event_Dialog(0);
                        // Only a normal run applies this outcome. A replay of stage 4 through this
                        // branch changes no money, reputation or NPC values, and only resets
                        // StoryModeNum.
                        if (gameManager.StoryModeNum == 0)
                        {
                            // The M suffix makes the amount a decimal literal, so TotalMoney is
                            // decimal and the subtraction is exact; for example, 250000000 becomes
                            // 50000000. Reputation rises by 10000, and a system message with text
                            // 3772 is shown.
                            gameManager.gamedata.TotalMoney -= 200000000M; gameManager.gamedata.Reputation += 10000; gameManager.SystemMessage(gameManager.TextData[3772]);
                            // Feeling is overwritten with 100 rather than added to. eventStep 5 is
                            // not a stage in this method, so after this save, normal calls here
                            // show nothing further.
                            gameManager.npc_2.eventStep = 5; gameManager.npc_2.feeling = 100; gameManager.SaveData();
                        }
                        else { gameManager.StoryModeNum = 0; }
                        break;
                    #endregion
                    #region CASE 80
                    // The second branch has two player lines and then its close. It selects no
                    // music on entry, so track 4 from case 6 keeps playing until the close.
                    case 80:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[1699]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 81:
                        // This line keeps the player label and empty portrait set in case 80.
                        gameManager.DialogPrint(gameManager.TextData[1700]);
                        gameManager.DialogIndex += 1; gameManager.Dialog_End();
                        break;
                    case 82:
                        // Close of the second branch: same flag-guarded music restore and
                        // Event_Dialog(0) as the first branch.
                        if (bgm_on == 1)
                        {
                            gameManager.BGM_Opt(); bgm_on = 0;
                        }
                        gameManager.BGM_Select(1);
                        gameManager.Event_Dialog(0);
                        // As at index 61, only a normal run changes the NPC. A replay only resets
                        // StoryModeNum.
                        if (gameManager.StoryModeNum == 0)
                        {
                            // This outcome sets the same eventStep 5 as the other branch, but sets
                            // feeling to -100, changes no money or reputation and shows no system
                            // message. Either way, eventStep ends at 5, which no stage in this
                            // method handles.
                            gameManager.npc_2.eventStep = 5; gameManager.npc_2.feeling = -100; gameManager.SaveData();
                        }
                        else { gameManager.StoryModeNum = 0; }
                        break;
                    #endregion
                }
                // This break ends stage 4. Any currentStep other than 1 to 4 falls out of the
                // outer switch without effect.
                break;
        }
    }
}
