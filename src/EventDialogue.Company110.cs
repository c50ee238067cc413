public partial class EventDialogue
{

    /// <summary>
    /// Plays exactly one line of a four-scene dialogue each time it is called. The scene number
    /// comes from StoryModeNum when that is 1 or more, and from company[10].eventStep otherwise;
    /// the line within the scene comes from DialogIndex. Every line case prints one TextData entry,
    /// adds one to DialogIndex and calls Dialog_End, so the next call lands on the following case.
    /// The last case of each scene prints nothing. It closes the dialogue, restores BGM 1, and then
    /// either advances eventStep and saves or clears StoryModeNum. A scene or DialogIndex value
    /// with no matching case changes nothing.
    /// </summary>
    public void Event_Dialog_Company_110_Talk(GameManager gameManager)
    {
        // The scene number. Both branches below assign it, so the initial 0 never reaches the
        // switch.
        int a = 0;
        // A positive StoryModeNum takes priority over saved progress. For example, StoryModeNum 3
        // with eventStep 5 still plays scene 3, and a replay can pick any scene regardless of how
        // far eventStep has advanced.
        if (gameManager.StoryModeNum >= 1)
        {
            a = gameManager.StoryModeNum;
        }
        else
        {
            // With StoryModeNum at 0 or below, saved progress picks the scene. The closing cases
            // move eventStep from 1 to 2, 2 to 3, 3 to 4 and 4 to 5. No case handles 5 or any
            // value outside 1–4, so after scene 4 has finished, calls that use eventStep fall
            // through the switch and return without touching any state.
            a = gameManager.company[10].eventStep;
        }

        // Each outer case is one scene, and their TextData ranges follow on from one another with
        // no gaps: scene 1 uses 4663–4693, scene 2 uses 4694–4716, scene 3 uses 4717–4735 and
        // scene 4 uses 4736–4757. Inserting a line in one scene means shifting the indices of
        // every later one.
        switch (a)
        {
            // Scene 1 uses npc_25 in the office on track 3. Its text index is 4662 + DialogIndex;
            // for example, case 10 prints TextData[4672] and case 31 prints TextData[4693]. Case
            // 32 is the closing step.
            case 1:
                // DialogIndex is changed only inside a matched case. A value of 0 or above 32
                // matches nothing here, so the call returns with DialogIndex unchanged and the
                // scene cannot move forward from there.
                switch (gameManager.DialogIndex)
                {
                    case 1:
                        // bgm_on records whether this opening case called BGM_Opt, so the closing
                        // case calls it again only in that situation. It is a field of this
                        // instance rather than a local, which is why it survives across the
                        // separate calls that carry the scene from case 1 to case 32.
                        if (gameManager.BGM_Option == 0)
                        {
                            this.bgm_on = 1;
                            gameManager.BGM_Opt(); // 외부 호출 (BGM 제어)
                        }

                        // Track 3 plays for the length of this scene. The closing case switches to
                        // track 1 whatever is selected here.
                        gameManager.BGM_Select(3); // 외부 호출 (BGM 선택)

                        // These lines zero the background and all three character slots before
                        // anything is placed. This scene fills only bg and center below, so left
                        // and right are not passed to Event_Dialog_Character here and keep the
                        // alpha of 0 set in this step.
                        gameManager.Situation_BG.alpha = 0f;
                        gameManager.Character_Center.alpha = 0f;
                        gameManager.Character_Left.alpha = 0f;
                        gameManager.Character_Right.alpha = 0f;

                        // Office background, drawn with 0 as the first argument; scene 2 passes 3
                        // for its room background. The trailing 1 is the same value every
                        // character placement in this method uses when it first puts a figure on
                        // stage.
                        gameManager.Event_Dialog_Character(0, "Situation_Office_2", "bg", 1);
                        // npc_25 stands in center from the first line, even though the player
                        // speaks first.
                        gameManager.Event_Dialog_Character(2, gameManager.npc_25.image_1, "center", 1);

                        // Player lines wrap UserName in a [969696]…[-] color tag and pass 0 with
                        // an empty image to Event_Dialog_Port. NPC lines show the plain name and
                        // pass 1 with that NPC's portrait. A case that sets neither, such as case
                        // 5, keeps the speaker and portrait left by the previous case.
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);

                        // DialogPrint runs first, then DialogIndex is incremented, so DialogIndex
                        // already points at the next case by the time Dialog_End is called.
                        gameManager.DialogPrint(gameManager.TextData[4663]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 2:
                        // The speaker switches to npc_25. Some cases set the portrait before the
                        // name and others the reverse, but both are always in place before
                        // DialogPrint.
                        gameManager.Event_Dialog_Port(1, gameManager.npc_25.imagePortrait);
                        gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
                        gameManager.DialogPrint(gameManager.TextData[4664]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 3:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[4665]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 4:
                        gameManager.Event_Dialog_Port(1, gameManager.npc_25.imagePortrait);
                        gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
                        gameManager.DialogPrint(gameManager.TextData[4666]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 5:
                        // No name or portrait is set here, so TextData[4667] appears as a
                        // continuation of npc_25's line from case 4. Reordering or deleting case 4
                        // would change who appears to say this line.
                        gameManager.DialogPrint(gameManager.TextData[4667]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 6:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[4668]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 7:
                        // Continues the player line started in case 6 (TextData[4669]).
                        gameManager.DialogPrint(gameManager.TextData[4669]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 8:
                        gameManager.Event_Dialog_Port(1, gameManager.npc_25.imagePortrait);
                        gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
                        gameManager.DialogPrint(gameManager.TextData[4670]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 9:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[4671]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 10:
                        gameManager.Event_Dialog_Port(1, gameManager.npc_25.imagePortrait);
                        gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
                        gameManager.DialogPrint(gameManager.TextData[4672]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 11:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[4673]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 12:
                        // Cases 12 and 13 both continue the player line from case 11, printing
                        // 4674 and 4675 under the player's name.
                        gameManager.DialogPrint(gameManager.TextData[4674]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 13:
                        gameManager.DialogPrint(gameManager.TextData[4675]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 14:
                        gameManager.Event_Dialog_Port(1, gameManager.npc_25.imagePortrait);
                        gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
                        gameManager.DialogPrint(gameManager.TextData[4676]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 15:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[4677]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 16:
                        gameManager.Event_Dialog_Port(1, gameManager.npc_25.imagePortrait);
                        gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
                        gameManager.DialogPrint(gameManager.TextData[4678]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 17:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[4679]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 18:
                        // Cases 18 and 19 continue the player line from case 17.
                        gameManager.DialogPrint(gameManager.TextData[4680]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 19:
                        gameManager.DialogPrint(gameManager.TextData[4681]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 20:
                        gameManager.Event_Dialog_Port(1, gameManager.npc_25.imagePortrait);
                        gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
                        gameManager.DialogPrint(gameManager.TextData[4682]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 21:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[4683]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 22:
                        // Cases 22 and 23 continue the player line from case 21, with 4684 and
                        // 4685.
                        gameManager.DialogPrint(gameManager.TextData[4684]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 23:
                        gameManager.DialogPrint(gameManager.TextData[4685]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 24:
                        gameManager.Event_Dialog_Port(1, gameManager.npc_25.imagePortrait);
                        gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
                        gameManager.DialogPrint(gameManager.TextData[4686]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 25:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[4687]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 26:
                        gameManager.Event_Dialog_Port(1, gameManager.npc_25.imagePortrait);
                        gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
                        gameManager.DialogPrint(gameManager.TextData[4688]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 27:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[4689]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 28:
                        gameManager.Event_Dialog_Port(1, gameManager.npc_25.imagePortrait);
                        gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
                        gameManager.DialogPrint(gameManager.TextData[4690]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 29:
                        // Continues npc_25 from case 28 without resetting the portrait.
                        gameManager.DialogPrint(gameManager.TextData[4691]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 30:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[4692]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 31:
                        // Continues the player line from case 30. TextData[4693] is the last line
                        // printed in scene 1; the next call reaches the closing case.
                        gameManager.DialogPrint(gameManager.TextData[4693]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 32:
                        // The closing case prints no text. This BGM_Opt call pairs with the one in
                        // case 1, and resetting bgm_on to 0 means the next scene's opening case
                        // starts with a clear flag.
                        if (this.bgm_on == 1)
                        {
                            gameManager.BGM_Opt(); // 외부 호출 (BGM 제어)
                            this.bgm_on = 0;
                        }

                        // Track 1 is restored no matter which track the scene used.
                        gameManager.BGM_Select(1);
                        // Event_Dialog(0) runs before progress is written, and it runs in both the
                        // story and replay branches.
                        gameManager.Event_Dialog(0);

                        // StoryModeNum 0 means the scene was reached through eventStep, so
                        // progress moves to scene 2 and SaveData persists it. A replay leaves
                        // eventStep untouched and only clears StoryModeNum, which makes later
                        // calls fall back to eventStep. A negative StoryModeNum chose the scene
                        // from eventStep at the top but takes the else branch here, so it is set
                        // to 0 without eventStep advancing.
                        if (gameManager.StoryModeNum == 0)
                        {
                            gameManager.company[10].eventStep = 2;
                            gameManager.SaveData();
                        }
                        else
                        {
                            gameManager.StoryModeNum = 0;
                        }
                        // The closing case leaves DialogIndex at 32. Scene 2 begins at case 1, so
                        // DialogIndex must be back at 1 before the next scene is played through
                        // this method.
                        break;
                }
                break;

            // Scene 2 uses npc_27 in Situation_MyRoom on track 2. Its text index is 4693 +
            // DialogIndex; for example, case 12 prints TextData[4705]. Case 24 closes the scene.
            case 2:
                switch (gameManager.DialogIndex)
                {
                    // This is the same bgm_on pairing as scene 1: the flag is set only when
                    // BGM_Option is 0, and case 24 checks it.
                    case 1:
                        if (gameManager.BGM_Option == 0)
                        {
                            this.bgm_on = 1;
                            gameManager.BGM_Opt();
                        }

                        gameManager.BGM_Select(2);

                        gameManager.Situation_BG.alpha = 0f;
                        gameManager.Character_Center.alpha = 0f;
                        gameManager.Character_Left.alpha = 0f;
                        gameManager.Character_Right.alpha = 0f;

                        // The room background is passed with 3 as the first argument, whereas both
                        // office scenes pass 0.
                        gameManager.Event_Dialog_Character(3, "Situation_MyRoom", "bg", 1);
                        gameManager.Event_Dialog_Character(2, gameManager.npc_27.image_1, "center", 1);

                        // Unlike scene 1, an NPC speaks first, so npc_27's name and portrait are
                        // set in the opening case itself.
                        gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[4694]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 2:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[4695]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 3:
                        gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[4696]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 4:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[4697]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 5:
                        // Continues the player line from case 4; nothing is changed except the
                        // text.
                        gameManager.DialogPrint(gameManager.TextData[4698]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 6:
                        gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[4699]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 7:
                        // Continues npc_27 from case 6.
                        gameManager.DialogPrint(gameManager.TextData[4700]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 8:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[4701]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 9:
                        gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[4702]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 10:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[4703]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 11:
                        // Continues the player line from case 10.
                        gameManager.DialogPrint(gameManager.TextData[4704]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 12:
                        gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[4705]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 13:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[4706]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 14:
                        gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[4707]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 15:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[4708]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 16:
                        // Continues the player line from case 15.
                        gameManager.DialogPrint(gameManager.TextData[4709]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 17:
                        gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[4710]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 18:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[4711]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 19:
                        // Cases 19 and 20 both continue the player line from case 18.
                        gameManager.DialogPrint(gameManager.TextData[4712]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 20:
                        gameManager.DialogPrint(gameManager.TextData[4713]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 21:
                        gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[4714]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 22:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[4715]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 23:
                        // Continues the player line from case 22. TextData[4716] is the last line
                        // of scene 2.
                        gameManager.DialogPrint(gameManager.TextData[4716]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 24:
                        // The closing case repeats scene 1's closing steps, but sets eventStep to
                        // 3.
                        if (this.bgm_on == 1)
                        {
                            gameManager.BGM_Opt();
                            this.bgm_on = 0;
                        }

                        gameManager.BGM_Select(1);
                        gameManager.Event_Dialog(0);

                        if (gameManager.StoryModeNum == 0)
                        {
                            // Unlocks scene 3 for the next call that reads eventStep.
                            gameManager.company[10].eventStep = 3;
                            gameManager.SaveData();
                        }
                        else
                        {
                            gameManager.StoryModeNum = 0;
                        }
                        break;
                }
                break;

            case 3:
                // Scene 3 uses npc_5 and npc_28 in the office on track 2. Its text index is 4716 +
                // DialogIndex; for example, case 7 prints TextData[4723]. Case 20 is the closing
                // step.
                switch (gameManager.DialogIndex)
                {
                    case 1:
                        if (gameManager.BGM_Option == 0)
                        {
                            this.bgm_on = 1;
                            gameManager.BGM_Opt();
                        }

                        // Same track as scene 2; this is the only scene-to-scene pair that shares
                        // a track.
                        gameManager.BGM_Select(2);

                        gameManager.Situation_BG.alpha = 0f;
                        gameManager.Character_Center.alpha = 0f;
                        gameManager.Character_Left.alpha = 0f;
                        gameManager.Character_Right.alpha = 0f;

                        // Same office background and first argument as scene 1, but the character
                        // is placed further down, after the speaker is set.
                        gameManager.Event_Dialog_Character(0, "Situation_Office_2", "bg", 1);

                        // npc_5 speaks first. Name, portrait and the center placement are all done
                        // before DialogPrint.
                        gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                        gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_1, "center", 1);

                        gameManager.DialogPrint(gameManager.TextData[4717]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 2:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[4718]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 3:
                        gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[4719]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 4:
                        // Cases 4 to 6 continue npc_5 from case 3, printing 4720–4722.
                        gameManager.DialogPrint(gameManager.TextData[4720]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 5:
                        gameManager.DialogPrint(gameManager.TextData[4721]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 6:
                        gameManager.DialogPrint(gameManager.TextData[4722]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 7:
                        // Rearranges the stage for a second NPC. npc_5's image is passed for
                        // center with 0 and then for right with 1, and npc_28's image goes to left
                        // with 1. In this method, 0 appears only on a slot or figure that is
                        // re-placed right after.
                        gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_1, "center", 0);
                        gameManager.Event_Dialog_Character(2, gameManager.npc_5.image_1, "right", 1);
                        gameManager.Event_Dialog_Character(2, gameManager.npc_28.image_1, "left", 1);

                        // npc_28 takes over as speaker in the same case that brings it on stage.
                        gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[4723]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 8:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[4724]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 9:
                        gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[4725]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 10:
                        // Cases 10 to 12 continue npc_28 from case 9.
                        gameManager.DialogPrint(gameManager.TextData[4726]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 11:
                        gameManager.DialogPrint(gameManager.TextData[4727]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 12:
                        gameManager.DialogPrint(gameManager.TextData[4728]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 13:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[4729]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 14:
                        gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[4730]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 15:
                        // Continues npc_28 from case 14.
                        gameManager.DialogPrint(gameManager.TextData[4731]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 16:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[4732]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 17:
                        // The speaker switches back to npc_5, now drawn on the right, for this one
                        // line. Case 18 then returns to npc_28. Each of these cases sets its own
                        // name and portrait because the speaker changes every time.
                        gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[4733]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 18:
                        gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[4734]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 19:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[4735]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 20:
                        // This closing case also calls Event_Dialog_Port with 0 and an empty image
                        // before changing the music. It is the only closing case in this method
                        // that does so.
                        if (this.bgm_on == 1)
                        {
                            gameManager.BGM_Opt();
                            this.bgm_on = 0;
                        }

                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.BGM_Select(1);
                        gameManager.Event_Dialog(0);

                        if (gameManager.StoryModeNum == 0)
                        {
                            // Unlocks scene 4.
                            gameManager.company[10].eventStep = 4;
                            gameManager.SaveData();
                        }
                        else
                        {
                            gameManager.StoryModeNum = 0;
                        }
                        break;
                }
                break;

            case 4:
                // Scene 4 uses npc_23, npc_3 and npc_96 in the office on track 3. Its text index
                // is 4735 + DialogIndex; for example, case 15 prints TextData[4750]. Case 23 is
                // the closing step.
                switch (gameManager.DialogIndex)
                {
                    case 1:
                        if (gameManager.BGM_Option == 0)
                        {
                            this.bgm_on = 1;
                            gameManager.BGM_Opt();
                        }

                        gameManager.BGM_Select(3);

                        gameManager.Situation_BG.alpha = 0f;
                        gameManager.Character_Center.alpha = 0f;
                        gameManager.Character_Left.alpha = 0f;
                        gameManager.Character_Right.alpha = 0f;

                        gameManager.Event_Dialog_Character(0, "Situation_Office_2", "bg", 1);
                        // npc_23 is placed in center while the player speaks the first two lines.
                        gameManager.Event_Dialog_Character(2, gameManager.npc_23.image_1, "center", 1);

                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[4736]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 2:
                        // Continues the player line from case 1.
                        gameManager.DialogPrint(gameManager.TextData[4737]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 3:
                        gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[4738]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 4:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[4739]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 5:
                        gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[4740]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 6:
                        // Continues npc_23 from case 5.
                        gameManager.DialogPrint(gameManager.TextData[4741]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 7:
                        // npc_23's image is passed for center with 0 and then for left with 1.
                        // npc_3 is placed on the right with 1 as the first argument, where every
                        // other character placement in this method passes 2.
                        gameManager.Event_Dialog_Character(2, gameManager.npc_23.image_1, "center", 0);
                        gameManager.Event_Dialog_Character(2, gameManager.npc_23.image_1, "left", 1);
                        gameManager.Event_Dialog_Character(1, gameManager.npc_3.image_1, "right", 1);

                        gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[4742]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 8:
                        // Continues npc_3 from case 7.
                        gameManager.DialogPrint(gameManager.TextData[4743]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 9:
                        gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[4744]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 10:
                        // Continues npc_23 from case 9.
                        gameManager.DialogPrint(gameManager.TextData[4745]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 11:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[4746]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 12:
                        gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[4747]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 13:
                        // Continues npc_3 from case 12.
                        gameManager.DialogPrint(gameManager.TextData[4748]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 14:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[4749]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 15:
                        // The right slot gets npc_3's image with 0 and then the literal "char_96"
                        // with 1. The image name is a fixed string, while the name and portrait
                        // below come from npc_96, so changing npc_96's image fields does not
                        // change what is drawn here.
                        gameManager.Event_Dialog_Character(1, gameManager.npc_3.image_1, "right", 0);
                        gameManager.Event_Dialog_Character(1, "char_96", "right", 1);

                        gameManager.DialogTalker_Text.text = gameManager.npc_96.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_96.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[4750]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 16:
                        // Continues npc_96 from case 15.
                        gameManager.DialogPrint(gameManager.TextData[4751]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 17:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[4752]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 18:
                        gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[4753]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 19:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[4754]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 20:
                        gameManager.DialogTalker_Text.text = gameManager.npc_23.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_23.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[4755]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 21:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, string.Empty);
                        gameManager.DialogPrint(gameManager.TextData[4756]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 22:
                        // Continues the player line from case 21. TextData[4757] is the last line
                        // of this method's text range.
                        gameManager.DialogPrint(gameManager.TextData[4757]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 23:
                        // The closing case of the final scene. It follows the same BGM and
                        // Event_Dialog steps as the other scenes.
                        if (this.bgm_on == 1)
                        {
                            gameManager.BGM_Opt();
                            this.bgm_on = 0;
                        }

                        gameManager.BGM_Select(1);
                        gameManager.Event_Dialog(0);

                        if (gameManager.StoryModeNum == 0)
                        {
                            // eventStep 5 has no case in the top switch. Once this is saved, calls
                            // that read eventStep no longer play anything from this method.
                            gameManager.company[10].eventStep = 5;
                            gameManager.SaveData();
                            // Only this closing case also calls Unity's PlayerPrefs.Save, which
                            // writes pending PlayerPrefs changes to disk; the other scenes call
                            // SaveData alone.
                            UnityEngine.PlayerPrefs.Save();
                        }
                        else
                        {
                            // A replay of scene 4 leaves eventStep as it was and only clears
                            // StoryModeNum.
                            gameManager.StoryModeNum = 0;
                        }
                        break;
                }
                break;
        }
    }
}
