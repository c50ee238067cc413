using UnityEngine;

public partial class EventDialogue {
/// <summary>
/// Plays one line of this story event per call: the step picks the episode, gameManager.DialogIndex
/// picks the line, and each line case moves DialogIndex forward by one so the next call plays the
/// next line.
/// </summary>
public void Event_Dialog_Company_108_Talk (GameManager gameManager) { // 람 주니어월드 기획팀장
               // The step comes from one of two sources. A StoryModeNum of 1 or more means an
               // episode is being replayed, and that number is played as the step. Otherwise the
               // step saved in company[8] is played.
               int eventStep = 0; // 기획팀 스토리모드 진행도 체크를 위한 변수 선언
         // Zero and any negative StoryModeNum both fall through to the saved step, so only
         // positive values start a replay.
         if(gameManager.StoryModeNum >= 1) // StoryModeNum 즉 스토리모드 진행도가 1 이상일 경우
         {
            eventStep = gameManager.StoryModeNum; // eventStep을 StoryModeNum으로 치환
         } 
         else // StoryModeNum이 1보다 작은 경우
         {
             // Index 8 must be the same company entry that every ending below moves to its next
             // step. If it differs, the saved progress and the episode that plays no longer match.
             eventStep = gameManager.company[8].eventStep; // company의 eventStep을 eventStep에 대입
         }
         // The ending line of each step does its own bookkeeping. Steps 1 to 3 save step+1 (2, 3,
         // 4). Step 4 saves 5, and 5 has no case here.
         switch(eventStep) // eventStep의 값에 따라
         { 
             case 1: // eventStep 이 1인경우
              // Lines start at 1, not 0. The caller must set DialogIndex to 1 before the first
              // call of an episode, or case 1 and its scene setup are skipped.
              switch(gameManager.DialogIndex) { // 대화 진행도를 새로운 변수로 치환한 후
              case 1: // 1일 경우
                // If music is switched off, it is switched on for the event, and bgm_on = 1
                // records that this method did so. The ending case reads that flag to switch it
                // back off exactly once.
                if(gameManager.BGM_Option == 0) // BGM 옵션이 0 즉 bgm재생 on/off 가 off일 경우
                {
                     // bgm_on is the only record of who changed the setting. The ending undoes
                     // only a change made here, so a player who already had music on keeps it on.
                     bgm_on = 1; // bgm 재생 on/off 변수에 1을 대입
                     gameManager.BGM_Opt(); // BGM 옵션 호출
                }
                // Music is chosen by number. Each episode plays its own track (2, 4, 5, 3), and
                // every ending goes back to track 1.
                gameManager.BGM_Select(2); // BGM 재생 함수 호출
				// 연출
                gameManager.Situation_BG.alpha = 0; // Situation_BG의 알파값 0
                // Every slot is hidden before the new scene is placed, so nothing from an earlier
                // dialogue shows through before this episode's images are set.
                gameManager.Character_Center.alpha = 0; // Character_Center의 알파값 0
                gameManager.Character_Left.alpha = 0; // Character_Left의 알파값 0
                gameManager.Character_Right.alpha = 0; // Character_Right의 알파값 0
                // The background is set right after being hidden with alpha 0, so these calls run
                // in this order.
                gameManager.Event_Dialog_Character(0,"Situation_Comp","bg",1); // Event_Dialog_Character의 (0, "Situation_Comp", "bg",1) 호출
                // The speaker's standing image is placed in the center slot. Later lines that move
                // or clear a character name the same image and slot.
                gameManager.Event_Dialog_Character(1,gameManager.npc_99.image_1,"center",1); // Event_Dialog_Character의 (1, gameManager.npc_99.image_1, "center",1) 호출
                
                // 주니어 월드 기획팀장의 이미지 대입
                gameManager.DialogTalker_Text.text = gameManager.npc_99.name; // 이름 치환
                // A first argument of 1 with an image is used on every NPC line in this method.
                // The player's lines use 0 with an empty string instead.
                gameManager.Event_Dialog_Port(1, gameManager.npc_99.imagePortrait); // 초상화 치환
                gameManager.DialogPrint(gameManager.TextData[4133]); // DialogPrint 호출
                // The index is increased before Dialog_End runs, so Dialog_End already sees the
                // number of the next line.
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
   

              // This line has no speaker change, so the name and portrait from the line before
              // stay on screen.
              case 2: // 2일경우  
                gameManager.DialogPrint(gameManager.TextData[4134]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
   

              case 3: // 3일경우 
                // The player's name is wrapped in a colour markup tag, with [-] closing it, so it
                // shows in the hex colour 969696. NPC names are shown as they are stored.
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                // The player has no portrait. Every line the player speaks passes 0 and an empty
                // string here so that the previous NPC's face is not left beside the player's
                // name.
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4135]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
   
                

              case 4: // 4일경우 
                gameManager.DialogTalker_Text.text = gameManager.npc_99.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_99.imagePortrait); // 주니어 월드 기획팀장의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4136]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 5: // 5일경우 
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4137]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴


              case 6: // 6일경우 
                gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait); // 독 팀장의 이미지 대입
                // The change to a two-person scene runs in this order: the manager is hidden from
                // the center, then the team lead is placed at the right and the manager at the
                // left. Placing first could leave the same image in two slots.
                gameManager.Event_Dialog_Character(1,gameManager.npc_99.image_1,"center",0); // 주니어 월드 기획팀장 이미지의 Portrait를 0으로 대입
                gameManager.Event_Dialog_Character(1,gameManager.npc_3.image_1,"right",1); // 독 팀장 이미지의 Right를 1로 대입
                gameManager.Event_Dialog_Character(1,gameManager.npc_99.image_1,"left",1); // 주니어 월드 기획팀장 이미지의 Left를 1로 대입
                gameManager.DialogPrint(gameManager.TextData[4138]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
                

              case 7: // 7일경우 
                gameManager.DialogPrint(gameManager.TextData[4139]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 8: // 8일경우 
                gameManager.DialogTalker_Text.text = gameManager.npc_99.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_99.imagePortrait);  // 주니어 월드 기획팀장의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4140]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 9: // 9일경우 
                gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait); // 독 팀장의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4141]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 10: // 10일경우 
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4142]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 11: // 11일경우 
                gameManager.DialogPrint(gameManager.TextData[4143]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              // This undoes the layout set at line 6. Both side slots are cleared before the
              // remaining character is moved back to the center.
              case 12: // 12일경우 
                gameManager.Event_Dialog_Character(1,gameManager.npc_3.image_1,"right",0); // 독 팀장 이미지의 Right를 0으로 대입
                gameManager.Event_Dialog_Character(1,gameManager.npc_99.image_1,"left",0); // 주니어 월드 기획팀장 이미지의 Left를 0으로 대입
                gameManager.Event_Dialog_Character(1,gameManager.npc_3.image_1,"center",1); // 독 팀장 이미지의 center를 1로 대입
                gameManager.DialogPrint(gameManager.TextData[4144]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 13: // 13일경우 
                gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
                gameManager.DialogPrint(gameManager.TextData[4145]);
                gameManager.DialogIndex++;
                gameManager.Dialog_End();
                break;

              case 14:
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); 
                gameManager.DialogPrint(gameManager.TextData[4146]);
                gameManager.DialogIndex++;
                gameManager.Dialog_End();
                break;

              case 15:
                gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait); 
                gameManager.DialogPrint(gameManager.TextData[4147]);
                gameManager.DialogIndex++;
                gameManager.Dialog_End();
                break;

              case 16:
                gameManager.DialogPrint(gameManager.TextData[4148]);
                gameManager.DialogIndex++;
                gameManager.Dialog_End();
                break;

              case 17:
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty);
                gameManager.DialogPrint(gameManager.TextData[4149]);
                gameManager.DialogIndex++;
                gameManager.Dialog_End();
                break;

              case 18:
                gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
                // The last character on screen is hidden here, so the blackout that follows begins
                // with no characters showing.
                gameManager.Event_Dialog_Character(1,gameManager.npc_3.image_1,"center",0);
                gameManager.DialogPrint(gameManager.TextData[4150]);
                gameManager.DialogIndex++;
                gameManager.Dialog_End();
                break;

              case 19:
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty);
                gameManager.DialogPrint(gameManager.TextData[4151]);
                gameManager.DialogIndex++;
                gameManager.Dialog_End();
                break;

              case 20:
                gameManager.DialogPrint(gameManager.TextData[4152]);
                gameManager.DialogIndex++;
                gameManager.Dialog_End();
                break;

              case 21:
                // The background is tinted black for a scene transition. The tint stays until it
                // is set again, at line 23 of this step.
                gameManager.Situation_BG.color = new Color (0.0f, 0.0f, 0.0f);
                gameManager.DialogPrint(gameManager.TextData[4153]);
                gameManager.DialogIndex++;
                gameManager.Dialog_End();
                break;

              case 22:
                // Text entries 4153 and 4154 are also used at the blackouts in steps 2 and 3.
                // Editing these entries changes all three episodes.
                gameManager.DialogPrint(gameManager.TextData[4154]);
                gameManager.DialogIndex++;
                gameManager.Dialog_End();
                break;

              case 23:
                // A light grey tint of 0.785 on every channel replaces the black. The background
                // image is changed in the same line.
                gameManager.Situation_BG.color = new Color (0.785f, 0.785f, 0.785f);
                // This background call passes 3 as its first argument, where the opening set-up
                // passes 0.
                gameManager.Event_Dialog_Character(3,"Situation_MyRoom","bg",1);
                gameManager.DialogPrint(gameManager.TextData[4155]);
                gameManager.DialogIndex++;
                gameManager.Dialog_End();
                break;

              case 24:
                gameManager.DialogPrint(gameManager.TextData[4156]);
                gameManager.DialogIndex++;
                gameManager.Dialog_End();
                break;

              case 25:
                gameManager.DialogPrint(gameManager.TextData[4157]);
                gameManager.DialogIndex++;
                gameManager.Dialog_End();
                break;

              // Ending of step 1. It shows no text. It puts the music back, closes the dialogue
              // window, and records progress.
              case 26:
                // bgm_on is cleared once the setting has been switched back, so running an ending
                // again cannot switch the music a second time.
                if(bgm_on == 1) // bgm 재생 on/off 가 on일 경우
                {
                    gameManager.BGM_Opt(); // BGM 옵션 호출
                    bgm_on = 0; // bgm 재생 on/off에 0 즉 bgm 리로드 이전(설정 변경 전 bgm재생상태로) 대입
                }
                // Track 1 is started even when BGM_Opt was not called, so every episode ends on
                // the same music.
                gameManager.BGM_Select(1); // BGM 재생 함수 호출
                // The window is closed before progress is saved. Nothing in this case shows
                // another line after this point.
                gameManager.Event_Dialog(0); // 대화창 닫기

                // Progress is saved only outside replay mode. A replay never moves the saved step
                // forward or backward.
                if(gameManager.StoryModeNum == 0) // StoryModeNum이 0과 같을 경우
                {
                   // This value, 2, is the step played the next time this event runs outside
                   // replay mode.
                   gameManager.company[8].eventStep = 2; // company의 eventStep에 2 대입
                   gameManager.SaveData(); // 데이터 저장 함수 호출
                }
                else
                {
                    // A replay saves nothing and only sets StoryModeNum back to 0. Later calls
                    // then read the saved step again.
                    gameManager.StoryModeNum = 0; // StoryModeNum을 0으로 대입
                }
                break; // 빠져나옴
              }
              // This break ends the outer step case. Without it the code would fall through into
              // step 2, which C# does not allow.
              break; // 빠져나옴
               

              case 2: // eventStep 이 2인경우
              // Step 2 uses the same one-line-per-call pattern, with its own text entries starting
              // at 4158.
              switch(gameManager.DialogIndex) {
              case 1: // 1일 경우 
                if(gameManager.BGM_Option == 0) // bgm 재생 on/off 가 off일 경우
                {
                     bgm_on = 1; // bgm 재생 on/off 변수에 1을 대입
                     gameManager.BGM_Opt(); // BGM 옵션 호출
                }
                // This is step 2's track. The same bgm_on pairing applies and is undone at line
                // 37.
                gameManager.BGM_Select(4); // BGM 재생 함수 호출
				// 연출
                gameManager.Situation_BG.alpha = 0; // Situation_BG의 알파값 0
                gameManager.Character_Center.alpha = 0; // Character_Center의 알파값 0
                gameManager.Character_Left.alpha = 0; // Character_Left의 알파값 0
                gameManager.Character_Right.alpha = 0; // Character_Right의 알파값 0
                gameManager.Event_Dialog_Character(0,"Situation_Comp","bg",1); // Event_Dialog_Character의(0, "Situation_Comp", "bg",1)호출 
                // The same manager image is placed at the center again, because alpha 0 above hid
                // whatever step 1 left there.
                gameManager.Event_Dialog_Character(1,gameManager.npc_99.image_1,"center",1); // Event_Dialog_Character의(1, gameManager.npc_99.image_1, "center",1)호출
                
                gameManager.DialogTalker_Text.text = gameManager.npc_99.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_99.imagePortrait); // 주니어 월드 기획팀장의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4158]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 2: // 2일경우 
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4159]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴


              case 3: // 3일경우
                gameManager.DialogTalker_Text.text = gameManager.npc_99.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_99.imagePortrait); // 주니어 월드 기획팀장의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4160]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 4: // 4일경우 
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4161]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 5: // 5일경우 
                // The speaker name here comes from text entry 4192, not from an NPC record, so
                // this name can only be changed through the text data.
                gameManager.DialogTalker_Text.text = gameManager.TextData[4192];
                gameManager.DialogPrint(gameManager.TextData[4162]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
                

              case 6: // 6일경우 
                gameManager.DialogPrint(gameManager.TextData[4163]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 7: // 7일경우 
                // The player's name is set but the portrait is not cleared. This line follows a
                // line with no portrait change, so the portrait set at line 4 of this step is
                // still showing.
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.DialogPrint(gameManager.TextData[4164]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 8: // 8일경우 
                gameManager.DialogTalker_Text.text = gameManager.npc_99.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_99.imagePortrait); // 주니어 월드 기획팀장의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4165]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 9: // 9일경우 
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4166]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 10: // 10일경우
                // The manager leaves the center before the new character's image goes there. Both
                // use the center slot, so this order matters.
                gameManager.Event_Dialog_Character(1,gameManager.npc_99.image_1,"center",0); // 주니어 월드 기획팀장 이미지의 Portrait를 0으로 대입
                // This character is set by a fixed image key rather than an NPC record. It must
                // match the portrait key "charFace_93" used on the same character's lines.
                gameManager.Event_Dialog_Character(2,"char_93","center",1); // 캐릭터 중앙정렬 char_93로 이미지 대입
                // The name comes from text entry 2889. Every line of this character repeats the
                // same entry and the same portrait key.
                gameManager.DialogTalker_Text.text = gameManager.TextData[2889];
                gameManager.Event_Dialog_Port(1, "charFace_93"); // 캐릭터 중앙정렬 초상화 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4167]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 11: // 11일경우 
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4168]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 12: // 12일경우 
                gameManager.DialogTalker_Text.text = gameManager.TextData[2889];
                gameManager.Event_Dialog_Port(1, "charFace_93"); // 캐릭터 중앙정렬 초상화 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4169]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 13: // 13일경우 
                gameManager.DialogPrint(gameManager.TextData[4170]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 14: // 14일경우  
                gameManager.DialogPrint(gameManager.TextData[4171]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 15: // 15일경우 
                gameManager.DialogPrint(gameManager.TextData[4172]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 16: // 16일경우 
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4173]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 17: // 17일경우 
                gameManager.DialogPrint(gameManager.TextData[4174]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 18: // 18일경우 
                gameManager.DialogPrint(gameManager.TextData[4175]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 19: // 19일경우 
                gameManager.DialogTalker_Text.text = gameManager.TextData[2889];
                gameManager.Event_Dialog_Port(1, "charFace_93"); // 캐릭터 중앙정렬 초상화 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4176]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
              

              case 20: // 20일경우 
                gameManager.DialogTalker_Text.text = gameManager.npc_99.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_99.imagePortrait); // 주니어 월드 기획팀장의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4177]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 21: // 21일경우 
                gameManager.DialogTalker_Text.text = gameManager.TextData[2889];
                gameManager.Event_Dialog_Port(1, "charFace_93"); // 캐릭터 중앙정렬 초상화 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4178]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 22: // 22일경우 
                gameManager.DialogTalker_Text.text = gameManager.npc_99.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_99.imagePortrait); // 주니어 월드 기획팀장의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4179]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 23: // 23일경우 
                gameManager.DialogTalker_Text.text = gameManager.TextData[2889];
                gameManager.Event_Dialog_Port(1, "charFace_93"); // 캐릭터 중앙정렬 초상화 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4180]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 24: // 24일경우 
                gameManager.DialogTalker_Text.text = gameManager.npc_99.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_99.imagePortrait); // 주니어 월드 기획팀장의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4181]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 25: // 25일경우 
                gameManager.DialogTalker_Text.text = gameManager.TextData[2889];
                gameManager.Event_Dialog_Port(1, "charFace_93"); // 캐릭터 중앙정렬 초상화 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4182]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 26: // 26일경우 
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4183]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 27: // 27일경우 
                gameManager.DialogPrint(gameManager.TextData[4184]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 28: // 28일경우 
                gameManager.DialogTalker_Text.text = gameManager.TextData[2889];
                gameManager.Event_Dialog_Port(1, "charFace_93"); // 캐릭터 중앙정렬 초상화 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4185]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 29: // 29일경우 
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4186]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 30: // 30일경우 
                gameManager.DialogTalker_Text.text = gameManager.TextData[2889];
                gameManager.Event_Dialog_Port(1, "charFace_93"); // 캐릭터 중앙정렬 초상화 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4187]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 31: // 31일경우 
                gameManager.DialogPrint(gameManager.TextData[4188]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 32: // 32일경우 
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4189]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 33: // 33일경우 
                // The center slot is cleared before the blackout so that no character shows over
                // the black background.
                gameManager.Event_Dialog_Character(2,"char_93","center",0); // 캐릭터 중앙정렬 char_93 이미지 대입
                // This is the same black-then-grey transition as in step 1, but it uses text
                // entries 4190 and 4191 after the transition.
                gameManager.Situation_BG.color = new Color (0.0f, 0.0f, 0.0f);
                gameManager.DialogPrint(gameManager.TextData[4153]);
                gameManager.DialogIndex++;
                gameManager.Dialog_End();
                break;

              case 34:
                gameManager.DialogPrint(gameManager.TextData[4154]);
                gameManager.DialogIndex++;
                gameManager.Dialog_End();
                break;

              case 35:
                gameManager.Situation_BG.color = new Color (0.785f, 0.785f, 0.785f);
                gameManager.Event_Dialog_Character(3,"Situation_MyRoom","bg",1);
                gameManager.DialogPrint(gameManager.TextData[4190]);
                gameManager.DialogIndex++;
                gameManager.Dialog_End();
                break;

              case 36:
                gameManager.DialogPrint(gameManager.TextData[4191]);
                gameManager.DialogIndex++;
                gameManager.Dialog_End();
                break;
    

              // Unlike step 1, this ending clears the portrait before closing, so the window holds
              // no face when it is next opened.
              case 37: // 37일경우
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                if(bgm_on == 1) // bgm 재생 on/off 가 on일 경우
                {
                    gameManager.BGM_Opt(); // BGM 옵션 호출
                    bgm_on = 0; // bgm 재생 on/off에 0 즉 bgm 리로드 이전(설정 변경 전 bgm재생상태로) 대입
                }
                gameManager.BGM_Select(1); // BGM 재생 함수 호출
                gameManager.Event_Dialog(0); // 대화창 닫기
                if(gameManager.StoryModeNum == 0) // StoryModeNum이 0과 같을 경우
                {
                  // The next episode on the next run outside replay mode will be step 3.
                  gameManager.company[8].eventStep = 3; // company의 eventStep에 3 대입
                  gameManager.SaveData(); // 데이터 저장 함수 호출
                }
                else
                {
                    gameManager.StoryModeNum = 0; // StoryModeNum을 0으로 대입
                }
                break; // 빠져나옴
   
              }
              break; // 빠져나옴
              

              // Step 3 uses the same pattern, with music track 5.
              case 3: // eventStep 이 3인경우
              switch(gameManager.DialogIndex) {
              case 1: // 1일 경우 
                if(gameManager.BGM_Option == 0) // bgm 재생 on/off 가 off일 경우
                {
                     bgm_on = 1; // bgm 재생 on/off 변수에 1을 대입
                     gameManager.BGM_Opt(); // BGM 옵션 호출
                }
                // The same bgm_on pairing applies. It is undone at line 41 of this step.
                gameManager.BGM_Select(5); // BGM 재생 함수 호출
				// 연출
                gameManager.Character_Center.alpha = 0; // Character_Center의 알파값 0
                gameManager.Character_Left.alpha = 0; // Character_Left의 알파값 0
                gameManager.Character_Right.alpha = 0; // Character_Right의 알파값 0
                gameManager.Situation_BG.color = new Color (0.0f, 0.0f, 0.0f);
                // The episode opens on a player line, so the name and the cleared portrait must be
                // set on this first line.
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4193]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 2: // 2일경우 
                gameManager.DialogPrint(gameManager.TextData[4194]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 3: // 3일경우 
                gameManager.DialogPrint(gameManager.TextData[4195]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 4: // 4일경우 
                gameManager.DialogPrint(gameManager.TextData[4196]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 5: // 5일경우 
                // This call passes 2 as its first argument, while the center placements in step 1
                // pass 1. Later calls that move or clear this image repeat 2.
                gameManager.Event_Dialog_Character(2,gameManager.npc_5.image_1,"center",1); // 독 팀장 이미지의 center를 1로 대입
                gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait); // 독 팀장의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4197]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 6: // 6일경우 
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4198]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    
                
              case 7: // 7일경우 
                gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait); // 독 팀장의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4199]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴

           
              case 8: // 8일경우 
                gameManager.DialogPrint(gameManager.TextData[4200]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 9: // 9일경우 
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4201]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 10: // 10일경우 
                gameManager.DialogPrint(gameManager.TextData[4202]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 11: // 11일경우 
                gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait); // 독 팀장의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4203]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 12: // 12일경우 
                gameManager.DialogPrint(gameManager.TextData[4204]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 13: // 13일경우 
                gameManager.DialogPrint(gameManager.TextData[4205]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 14: // 14일경우 
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4206]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 15: // 15일경우 
                gameManager.DialogPrint(gameManager.TextData[4207]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 16: // 16일경우 
                // The layout changes in this order: the center is cleared, then one character goes
                // to the right and the other to the left. The image that leaves the center moves
                // to the left.
                gameManager.Event_Dialog_Character(2,gameManager.npc_5.image_1,"center",0); // 독 팀장 이미지의 center를 0로 대입
                gameManager.Event_Dialog_Character(1,gameManager.npc_13.image_1,"right",1); // 람 주니어 월드 기획팀장 이미지의 Right를 1로 대입
                gameManager.Event_Dialog_Character(2,gameManager.npc_5.image_1,"left",1); // 독 팀장 이미지의 Left를 1로 대입
                gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait); // 람 주니어 월드 기획팀장의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4208]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 17: // 17일경우 
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4209]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    
                
              case 18: // 18일경우 
                gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait); // 람 주니어 월드 기획팀장의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4210]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 19: // 19일경우 
                gameManager.DialogPrint(gameManager.TextData[4211]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 20: // 20일경우 
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4212]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴


              case 21: // 21일경우 
                gameManager.DialogPrint(gameManager.TextData[4213]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 22: // 22일경우 
                gameManager.DialogPrint(gameManager.TextData[4214]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 23: // 23일경우 
                gameManager.DialogPrint(gameManager.TextData[4215]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 24: // 24일경우 
                gameManager.DialogTalker_Text.text = gameManager.npc_5.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_5.imagePortrait); // 독 팀장의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4216]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    
              case 25: // 25일경우 
                gameManager.DialogPrint(gameManager.TextData[4217]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 26: // 26일경우 
                gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait); // 람 주니어 월드 기획팀장의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4218]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 27: // 27일경우 
                gameManager.DialogPrint(gameManager.TextData[4219]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 28: // 28일경우 
                gameManager.DialogPrint(gameManager.TextData[4220]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 29: // 29일경우 
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4221]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 30: // 30일경우 
                gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait); // 람 주니어 월드 기획팀장의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4222]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 31: // 31일경우 
                gameManager.DialogPrint(gameManager.TextData[4223]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 32: // 32일경우 
                gameManager.DialogPrint(gameManager.TextData[4224]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 33: // 33일경우 
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4225]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 34: // 34일경우 
                gameManager.DialogPrint(gameManager.TextData[4226]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 35: // 35일경우 
                gameManager.DialogPrint(gameManager.TextData[4227]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 36: // 36일경우 
                // Both side images are cleared before the blackout lines that follow. Each clear
                // repeats the first argument used when the image was placed (1 at the right, 2 at
                // the left).
                gameManager.Event_Dialog_Character(1,gameManager.npc_13.image_1,"right",0); // 람 주니어 월드 기획팀장 이미지의 Right를 0으로 대입
                gameManager.Event_Dialog_Character(2,gameManager.npc_5.image_1,"left",0); // 독 팀장 이미지의 Left를 0로 대입
                // This reuses the shared transition text, with no change to the background colour.
                // The grey tint is set again at line 38 of this step.
                gameManager.DialogPrint(gameManager.TextData[4153]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 37: // 37일경우 
                gameManager.DialogPrint(gameManager.TextData[4154]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 38: // 38일경우 
                // The grey tint replaces the black set at line 1 of this step, at the same time as
                // the background image changes.
                gameManager.Situation_BG.color = new Color (0.785f, 0.785f, 0.785f);
                gameManager.Event_Dialog_Character(3,"Situation_MyRoom","bg",1); // Event_Dialog_Character의(3, "Situation_MyRoom", "bg",1)호출
                gameManager.DialogPrint(gameManager.TextData[4228]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 39: // 39일경우 
                gameManager.DialogPrint(gameManager.TextData[4229]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
         
              case 40: // 40일경우 
                gameManager.DialogPrint(gameManager.TextData[4230]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 41: // 41일경우 
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                if(bgm_on == 1) // bgm 재생 on/off 가 on일 경우
                {
                    gameManager.BGM_Opt(); // BGM 옵션 호출
                    bgm_on = 0; // bgm 재생 on/off에 0 즉 bgm 리로드 이전(설정 변경 전 bgm재생상태로) 대입
                }
                gameManager.BGM_Select(1); // BGM 재생 함수 호출
                gameManager.Event_Dialog(0); // 대화창 닫기
                if(gameManager.StoryModeNum == 0) // StoryModeNum이 0과 같을 경우
                {
                  // The next episode on the next run outside replay mode will be step 4.
                  gameManager.company[8].eventStep = 4; // company의 eventStep에 4 대입
                  gameManager.SaveData(); // 데이터 저장 함수 호출
                }
                else
                {
                    gameManager.StoryModeNum = 0; // StoryModeNum을 0으로 대입
                }
                break; // 빠져나옴
   
              }
              break; // 빠져나옴
              

              // Step 4 uses music track 3 and opens in a different background.
              case 4: // eventStep 이 4인경우
              switch(gameManager.DialogIndex) {
              case 1: // 1일 경우
                if(gameManager.BGM_Option == 0) // bgm 재생 on/off 가 off일 경우
                {
                     bgm_on = 1; // bgm 재생 on/off 변수에 1을 대입
                     gameManager.BGM_Opt(); // BGM 옵션 호출
                }
                // The same bgm_on pairing applies. It is undone at line 37 of this step.
                gameManager.BGM_Select(3); // BGM 재생 함수 호출
                gameManager.Situation_BG.alpha = 0; // Situation_BG의 알파값 0
                gameManager.Character_Center.alpha = 0; // Character_Center의 알파값 0
                gameManager.Character_Left.alpha = 0; //Character_Left의 알파값 0
                gameManager.Character_Right.alpha = 0; // Character_Right의 알파값 0
                // The background key here differs from the other episodes. The character is placed
                // at the left from the first line.
                gameManager.Event_Dialog_Character(0, "Situation_Office_2", "bg", 1); // Event_Dialog_Character의(0, "Situation_Office_2", "bg", 1)호출
                gameManager.Event_Dialog_Character(1, gameManager.npc_13.image_1, "left", 1); // Event_Dialog_Character의 (1, gameManager.npc_13.image_1, "left", 1) 호출
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4231]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
   
              case 2: // 2일 경우 
                gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait); // 람 주니어 월드 기획팀장의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4232]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
   

              case 3: // 3일경우 
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4233]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
   


              case 4: // 4일경우 
                // The second NPC is placed at the right while the first stays at the left. No slot
                // is cleared in this episode until it closes.
                gameManager.Event_Dialog_Character(1,gameManager.npc_1.image_1,"right",1); // npc_1 이미지의 Right를 1로 대입
                gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait); // npc_1의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4234]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 5: // 5일경우 
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4235]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴


              case 6: // 6일경우 
                gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait); // npc_1의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4236]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 7: // 7일경우 
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4237]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    
     
              case 8: // 8일경우 
                // This is a second player line in a row. It sets the name and portrait again,
                // which has no visible effect after line 7.
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4238]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 9: // 9일경우 
                gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait); // 람 주니어 월드 기획팀장의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4239]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 10: // 10일경우 
                gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait); // npc_1의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4240]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 11: // 11일경우 
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4241]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    
              case 12: // 12일경우 
                gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait); // npc_1의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4242]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 13: // 13일경우 
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4243]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 14: // 14일경우 
                gameManager.DialogPrint(gameManager.TextData[4244]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 15: // 15일경우 
                gameManager.DialogPrint(gameManager.TextData[4245]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 16: // 16일경우 
                gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait); // npc_1의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4246]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 17: // 17일경우 
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4247]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    
                
              case 18: // 18일경우 
                gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait); // npc_1의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4248]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 19: // 19일경우 
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4249]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 20: // 20일경우 
                gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait); // npc_1의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4250]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴


              case 21: // 21일경우 
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4251]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 22: // 22일경우 
                gameManager.DialogPrint(gameManager.TextData[4252]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 23: // 23일경우 
                gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait); // 람 주니어 월드 기획팀장의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4253]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 24: // 24일경우 
                gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait); // npc_1의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4254]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    
              case 25: // 25일경우 
                gameManager.DialogPrint(gameManager.TextData[4255]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 26: // 26일경우 
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4256]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 27: // 27일경우 
                gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait); // npc_1의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4257]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 28: // 28일경우 
                gameManager.DialogPrint(gameManager.TextData[4258]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 29: // 29일경우 
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4259]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 30: // 30일경우 
                gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait); // npc_1의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4260]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 31: // 31일경우 
                gameManager.DialogPrint(gameManager.TextData[4261]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 32: // 32일경우 
                gameManager.DialogPrint(gameManager.TextData[4262]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 33: // 33일경우 
                gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
                gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait); // 람 주니어 월드 기획팀장의 이미지 대입
                gameManager.DialogPrint(gameManager.TextData[4263]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 34: // 34일경우 
                gameManager.DialogPrint(gameManager.TextData[4264]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 35: // 35일경우 
                gameManager.DialogPrint(gameManager.TextData[4265]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
    

              case 36: // 36일경우 
                gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]",gameManager.gamedata.UserName);
                gameManager.Event_Dialog_Port(0, string.Empty); // 플레이어의 이미지를 초기화
                gameManager.DialogPrint(gameManager.TextData[4266]); // DialogPrint 호출
                gameManager.DialogIndex++; // 다음 대화 진행도로 이동
                gameManager.Dialog_End(); // Dialog_End 호출
                break; // 빠져나옴
   

              // This ending does not clear the portrait, while the endings of steps 2 and 3 do.
              case 37: // 37일경우
                if(bgm_on == 1) // bgm 재생 on/off 가 on일 경우
                {
                    gameManager.BGM_Opt(); // BGM 옵션 호출
                    bgm_on = 0; // bgm 재생 on/off에 0 즉 bgm 리로드 이전(설정 변경 전 bgm재생상태로) 대입
                }
                gameManager.BGM_Select(1); // BGM 재생 함수 호출
                gameManager.Event_Dialog(0); // 대화창 닫기
                if(gameManager.StoryModeNum == 0) // StoryModeNum이 0과 같을 경우
                {
                  // Step 5 has no case here, so calls made after this save show nothing from this
                  // method.
                  gameManager.company[8].eventStep = 5; // company의 eventStep에 5 대입
                  gameManager.SaveData(); // 데이터 저장 함수 호출
                  // Only this ending also calls PlayerPrefs.Save, which writes Unity's stored
                  // preferences to disk at once instead of leaving that write for later.
                  PlayerPrefs.Save(); // 플레이어 정보 저장 즉 데이터 및 설정 저장
                }
                else
                {
                    // A replay of step 4 skips both saves and only leaves replay mode.
                    gameManager.StoryModeNum = 0; // StoryModeNum을 0으로 대입
                }
                break; // 빠져나옴
   
              }
              // This break ends step 4. It is the last case of the outer switch.
              break; // 빠져나옴
              
           }
}
}
