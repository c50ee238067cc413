/*
 * Toggles the story-mode menu and, on opening, updates each story entry's locked or unlocked look
 * from saved progress counters. When the panel is hidden, the method sets the shared
 * TimeScaleFactor to 0 and shows the panel. It then walks four pages of story boxes. Each box
 * reads one or two progress values (gamedata, an npc_ field or a company slot) to choose between a
 * not-obtained face overlay and a name label, and to show either a button or a lock on each
 * numbered Story_ entry. When the panel is already visible, the same call hides it and sets
 * TimeScaleFactor to 1.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

using Newtonsoft.Json;
using Nas;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;


public partial class GameManager : Nas.EventHandler,IStoreListener
{



	/// <summary>
	/// Works as a toggle, so two calls in a row open and then close the panel. Nothing is cached
	/// between calls: each open re-reads every counter, so progress gained while the panel was
	/// closed shows on the next open. Changes made while the panel stays open are not shown until
	/// it is closed and reopened. Every lookup is a Transform.FindChild chain by child name from
	/// StoryMode_Panel. If any name does not match the scene hierarchy, that chain throws a
	/// NullReferenceException partway, and the boxes after it are left as they were.
	/// </summary>
	public void StoryMode_Open() {
		// activeSelf reads only this object's own flag, not whether its parents are active, so the
		// branch follows the panel's local state even when an ancestor is hidden.
		if (!StoryMode_Panel.activeSelf) {
			// TimeScaleFactor is set to 0 before any UI work. If a lookup below throws, the factor
			// stays 0 and the panel stays shown, and the next call takes the closing branch and
			// restores 1.
			TimeScaleFactor = 0;
			// Turning the panel on before the updates does not change the lookups below, because
			// FindChild also finds children of inactive objects. The order only decides what the
			// panel looks like if an update fails partway.
			StoryMode_Panel.SetActive (true);



			//故事1 - 秘書
			if (gamedata.eventStep < 4) {
				// The first box on Page_1 is keyed to gamedata.eventStep with threshold 4. Below 4
				// the Npc_NoGet overlay is on and the name label is off; at 4 or more they swap.
				// Four is also the step that unlocks Story_1 in the loop below, so the name
				// appears at the same moment the first entry opens.
				StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_1").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (true);
				StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_1").FindChild ("SecreName_Label").gameObject.SetActive (false);
			} else {
				StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_1").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (false);
				StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_1").FindChild ("SecreName_Label").gameObject.SetActive (true);
			}
			// Entry i unlocks once gamedata.eventStep reaches i+3, so entries 1 to 5 need steps 4
			// to 8. Example: at step 6, the checks 6 >= 4, 5 and 6 pass for i = 1 to 3, while 6 <
			// 7 and 6 < 8 keep i = 4 and 5 locked.
			for (int i = 1; i <= 5; i++) {
				if (gamedata.eventStep >= (i+3)) {
					// Story_Button and Lock are always set to opposite states as a pair, so each
					// entry ends with exactly one of them visible.
					StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_1").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (true);
					StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_1").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (false);
				} else {
					// Any step below 4, including 0 or a negative value, leaves every entry in
					// this box locked.
					StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_1").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (false);
					StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_1").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (true);
				}
			}

			//故事2 - 清水
			for (int i = 2; i <= 3; i++) {
				// Only entries 2 and 3 of box 2 are set here, and each unlocks when
				// npc_99.eventStep reaches its own index, with no offset. Step 2 opens Story_2
				// only; step 3 or higher opens both.
				if (npc_99.eventStep >= i) {
					StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_2").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (true);
					StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_2").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (false);
				} else {
					StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_2").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (false);
					StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_2").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (true);
				}
			}


			//故事3 - 岳家姐妹
			if (gamedata.eventStep < 3) {
				// Box 3's face and name follow gamedata.eventStep, the same counter as box 1, but
				// with threshold 3 instead of 4. Box 3's name label therefore appears one step
				// before box 1's.
				StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_3").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (true);
				StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_3").FindChild ("SecreName_Label").gameObject.SetActive (false);
			} else {
				StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_3").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (false);
				StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_3").FindChild ("SecreName_Label").gameObject.SetActive (true);
			}
			// Story_1 of box 3 depends on gamedata, while Story_2 to Story_4 below depend on
			// npc_11, so one box can show mixed results. Example: gamedata at 2 and npc_11 at 4
			// shows Story_1 locked but Story_2 to Story_4 open.
			if (gamedata.eventStep >= 3) {
				StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_3").FindChild ("Story_1").FindChild ("Story_Button").gameObject.SetActive (true);
				StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_3").FindChild ("Story_1").FindChild ("Lock").gameObject.SetActive (false);
			} else {
				StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_3").FindChild ("Story_1").FindChild ("Story_Button").gameObject.SetActive (false);
				StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_3").FindChild ("Story_1").FindChild ("Lock").gameObject.SetActive (true);
			}
			// The threshold is the index itself, i.e. npc_11.eventStep >= i. Step 3 opens Story_2
			// and Story_3 and leaves Story_4 locked; step 4 or higher opens all three.
			for (int i = 2; i <= 4; i++) {
				if (npc_11.eventStep >= i) {
					StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_3").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (true);
					StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_3").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (false);
				} else {
					StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_3").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (false);
					StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_3").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (true);
				}
			}


			//故事4 - 菜鳥
			if (npc_1.eventStep < 2) {
				// From this box on, every box follows one pattern. A single counter controls both
				// the face and all entries. The Npc_NoGet overlay stays on while the counter is
				// below 2, and the name label shows from 2 on.
				StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_4").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (true);
				StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_4").FindChild ("SecreName_Label").gameObject.SetActive (false);
			} else {
				StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_4").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (false);
				StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_4").FindChild ("SecreName_Label").gameObject.SetActive (true);
			}
			// Entry i needs npc_1.eventStep >= i+1, so the six entries open at steps 2 to 7.
			// Example: step 4 opens Story_1 to Story_3 (4 >= 2, 3, 4) and keeps Story_4 to Story_6
			// locked (4 < 5, 6, 7).
			for (int i = 1; i <= 6; i++) {
				if (npc_1.eventStep >= (i+1)) {
					StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_4").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (true);
					StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_4").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (false);
				} else {
					StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_4").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (false);
					StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_4").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (true);
				}
			}


			//故事5 - 白水
			if (npc_2.eventStep < 2) {
				// Box 5 reads npc_2.eventStep, with the overlay on below step 2.
				StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_5").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (true);
				StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_5").FindChild ("SecreName_Label").gameObject.SetActive (false);
			} else {
				StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_5").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (false);
				StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_5").FindChild ("SecreName_Label").gameObject.SetActive (true);
			}
			// Four entries need steps 2 to 5, so npc_2 at 5 or higher unlocks the whole box.
			for (int i = 1; i <= 4; i++) {
				if (npc_2.eventStep >= (i+1)) {
					StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_5").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (true);
					StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_5").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (false);
				} else {
					StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_5").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (false);
					StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_5").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (true);
				}
			}


			//故事6 - 團長
			if (npc_3.eventStep < 2) {
				// Box 6 reads npc_3.eventStep; the face and Story_1 both change at step 2.
				StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_6").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (true);
				StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_6").FindChild ("SecreName_Label").gameObject.SetActive (false);
			} else {
				StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_6").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (false);
				StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_6").FindChild ("SecreName_Label").gameObject.SetActive (true);
			}
			// Five entries need steps 2 to 6. Example: step 3 opens Story_1 and Story_2 only.
			for (int i = 1; i <= 5; i++) {
				if (npc_3.eventStep >= (i+1)) {
					StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_6").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (true);
					StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_6").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (false);
				} else {
					StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_6").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (false);
					StoryMode_Panel.transform.FindChild ("Page_1").FindChild ("StoryBox_6").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (true);
				}
			}






			//故事7
			if (npc_4.eventStep < 2) {
				// Page_2 reuses the names StoryBox_1 to StoryBox_6. Only the page name tells them
				// apart from Page_1's boxes, so box numbers restart on each page. This first box
				// reads npc_4.eventStep.
				StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_1").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (true);
				StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_1").FindChild ("SecreName_Label").gameObject.SetActive (false);
			} else {
				StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_1").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (false);
				StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_1").FindChild ("SecreName_Label").gameObject.SetActive (true);
			}
			// Entries 1 to 5 need npc_4 at steps 2 to 6; step 1 or lower keeps all of them locked.
			for (int i = 1; i <= 5; i++) {
				if (npc_4.eventStep >= (i+1)) {
					StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_1").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (true);
					StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_1").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (false);
				} else {
					StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_1").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (false);
					StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_1").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (true);
				}
			}

			//故事8
			if (npc_9.eventStep < 2) {
				// Page_2 box 2 reads npc_9.eventStep with the same below-2 overlay rule.
				StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_2").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (true);
				StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_2").FindChild ("SecreName_Label").gameObject.SetActive (false);
			} else {
				StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_2").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (false);
				StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_2").FindChild ("SecreName_Label").gameObject.SetActive (true);
			}
			// Six entries need steps 2 to 7, so this box must have children Story_1 through
			// Story_6 for the loop to finish.
			for (int i = 1; i <= 6; i++) {
				if (npc_9.eventStep >= (i+1)) {
					StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_2").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (true);
					StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_2").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (false);
				} else {
					StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_2").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (false);
					StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_2").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (true);
				}
			}

			//故事9
			if (npc_12.eventStep < 2) {
				// Page_2 box 3 reads npc_12.eventStep.
				StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_3").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (true);
				StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_3").FindChild ("SecreName_Label").gameObject.SetActive (false);
			} else {
				StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_3").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (false);
				StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_3").FindChild ("SecreName_Label").gameObject.SetActive (true);
			}
			// Entries 1 to 5 need steps 2 to 6. Example: step 6 or higher opens all five, and step
			// 2 opens only Story_1.
			for (int i = 1; i <= 5; i++) {
				if (npc_12.eventStep >= (i+1)) {
					StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_3").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (true);
					StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_3").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (false);
				} else {
					StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_3").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (false);
					StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_3").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (true);
				}
			}

			//故事10
			if (npc_13.eventStep < 2) {
				// Page_2 box 4 reads npc_13.eventStep; its overlay and first entry both change at
				// step 2.
				StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_4").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (true);
				StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_4").FindChild ("SecreName_Label").gameObject.SetActive (false);
			} else {
				StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_4").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (false);
				StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_4").FindChild ("SecreName_Label").gameObject.SetActive (true);
			}
			// Same i+1 rule over five entries: npc_13 at 5 opens Story_1 to Story_4 and keeps
			// Story_5 locked.
			for (int i = 1; i <= 5; i++) {
				if (npc_13.eventStep >= (i+1)) {
					StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_4").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (true);
					StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_4").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (false);
				} else {
					StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_4").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (false);
					StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_4").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (true);
				}
			}

			//故事11
			if (npc_5.eventStep < 2) {
				// Page_2 box 5 reads npc_5.eventStep.
				StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_5").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (true);
				StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_5").FindChild ("SecreName_Label").gameObject.SetActive (false);
			} else {
				StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_5").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (false);
				StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_5").FindChild ("SecreName_Label").gameObject.SetActive (true);
			}
			// Four entries need steps 2 to 5. Example: step 3 opens Story_1 and Story_2.
			for (int i = 1; i <= 4; i++) {
				if (npc_5.eventStep >= (i+1)) {
					StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_5").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (true);
					StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_5").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (false);
				} else {
					StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_5").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (false);
					StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_5").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (true);
				}
			}

			//故事12
			if (npc_96.eventStep < 2) {
				// Page_2 box 6 reads npc_96.eventStep, with the overlay on below 2.
				StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_6").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (true);
				StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_6").FindChild ("SecreName_Label").gameObject.SetActive (false);
			} else {
				StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_6").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (false);
				StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_6").FindChild ("SecreName_Label").gameObject.SetActive (true);
			}
			// Four entries need steps 2 to 5, the same range as box 5 on this page.
			for (int i = 1; i <= 4; i++) {
				if (npc_96.eventStep >= (i+1)) {
					StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_6").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (true);
					StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_6").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (false);
				} else {
					StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_6").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (false);
					StoryMode_Panel.transform.FindChild ("Page_2").FindChild ("StoryBox_6").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (true);
				}
			}




			//故事13
			if (npc_8.eventStep < 2) {
				// Page_3 box 1 reads npc_8.eventStep. It is the last box in this method driven by
				// an npc_ field.
				StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_1").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (true);
				StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_1").FindChild ("SecreName_Label").gameObject.SetActive (false);
			} else {
				StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_1").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (false);
				StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_1").FindChild ("SecreName_Label").gameObject.SetActive (true);
			}
			// Entries 1 to 4 need npc_8 at steps 2 to 5.
			for (int i = 1; i <= 4; i++) {
				if (npc_8.eventStep >= (i+1)) {
					StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_1").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (true);
					StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_1").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (false);
				} else {
					StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_1").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (false);
					StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_1").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (true);
				}
			}

			//會社1
			if(company[1].eventStep < 2) {
				// From here on, boxes read the company collection by fixed index. Page_3 boxes 2
				// to 6 use company[1] to company[5], and Page_4 boxes 1 to 5 use company[6] to
				// company[10]. Index 0 is not read in this method. The collection must accept
				// indexes up to 10, or the indexer throws before the remaining boxes are updated.
				StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_2").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (true);
				StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_2").FindChild ("SecreName_Label").gameObject.SetActive (false);
			} else {
				StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_2").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (false);
				StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_2").FindChild ("SecreName_Label").gameObject.SetActive (true);
			}
			// This box has a single entry, and it uses the same threshold 2 as the face check
			// above. At step 2 the overlay, label, button and lock all switch together.
			if (company[1].eventStep >= 2) {
				StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_2").FindChild ("Story_1").FindChild ("Story_Button").gameObject.SetActive (true);
				StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_2").FindChild ("Story_1").FindChild ("Lock").gameObject.SetActive (false);
			} else {
				StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_2").FindChild ("Story_1").FindChild ("Story_Button").gameObject.SetActive (false);
				StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_2").FindChild ("Story_1").FindChild ("Lock").gameObject.SetActive (true);
			}

			//會社2
			if(company[2].eventStep < 2){
				// Page_3 box 3 reads company[2].eventStep.
				StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_3").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (true);
				StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_3").FindChild ("SecreName_Label").gameObject.SetActive (false);
			}else {
				StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_3").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (false);
				StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_3").FindChild ("SecreName_Label").gameObject.SetActive (true);
			}
			// Entries 1 to 4 need company[2] at steps 2 to 5. Example: step 3 opens Story_1 and
			// Story_2 and locks Story_3 and Story_4.
			for (int i = 1; i <= 4; i++) {
				if (company[2].eventStep >= (i+1)) {
					StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_3").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (true);
					StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_3").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (false);
				} else {
					StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_3").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (false);
					StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_3").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (true);
				}
			}


			//會社3
			if(company[3].eventStep < 2){
				// Page_3 box 4 reads company[3].eventStep.
				StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_4").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (true);
				StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_4").FindChild ("SecreName_Label").gameObject.SetActive (false);
			}else {
				StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_4").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (false);
				StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_4").FindChild ("SecreName_Label").gameObject.SetActive (true);
			}
			// Same four-entry rule: company[3] at 5 or higher unlocks the whole box.
			for (int i = 1; i <= 4; i++) {
				if (company[3].eventStep >= (i+1)) {
					StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_4").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (true);
					StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_4").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (false);
				} else {
					StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_4").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (false);
					StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_4").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (true);
				}
			}


			//會社4
			if(company[4].eventStep < 2){
				// Page_3 box 5 reads company[4].eventStep.
				StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_5").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (true);
				StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_5").FindChild ("SecreName_Label").gameObject.SetActive (false);
			}else {
				StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_5").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (false);
				StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_5").FindChild ("SecreName_Label").gameObject.SetActive (true);
			}
			// Entries 1 to 4 need company[4] at steps 2 to 5.
			for (int i = 1; i <= 4; i++) {
				if (company[4].eventStep >= (i+1)) {
					StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_5").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (true);
					StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_5").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (false);
				} else {
					StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_5").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (false);
					StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_5").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (true);
				}
			}

			//會社5
			if(company[5].eventStep < 2){
				// Page_3 box 6 reads company[5].eventStep.
				StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_6").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (true);
				StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_6").FindChild ("SecreName_Label").gameObject.SetActive (false);
			}else {
				StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_6").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (false);
				StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_6").FindChild ("SecreName_Label").gameObject.SetActive (true);
			}
			// Entries 1 to 4 need company[5] at steps 2 to 5; step 4 leaves only Story_4 locked.
			for (int i = 1; i <= 4; i++) {
				if (company[5].eventStep >= (i+1)) {
					StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_6").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (true);
					StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_6").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (false);
				} else {
					StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_6").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (false);
					StoryMode_Panel.transform.FindChild ("Page_3").FindChild ("StoryBox_6").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (true);
				}
			}






			//會社6
			if(company[6].eventStep < 2){
				// Page_4 box 1 reads company[6].eventStep. Page_4's box names restart at
				// StoryBox_1 just as on the earlier pages.
				StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_1").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (true);
				StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_1").FindChild ("SecreName_Label").gameObject.SetActive (false);
			}else {
				StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_1").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (false);
				StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_1").FindChild ("SecreName_Label").gameObject.SetActive (true);
			}
			// Entries 1 to 4 need company[6] at steps 2 to 5.
			for (int i = 1; i <= 4; i++) {
				if (company[6].eventStep >= (i+1)) {
					StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_1").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (true);
					StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_1").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (false);
				} else {
					StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_1").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (false);
					StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_1").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (true);
				}
			}


			//會社7
			if(company[7].eventStep < 2){
				// Page_4 box 2 reads company[7].eventStep.
				StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_2").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (true);
				StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_2").FindChild ("SecreName_Label").gameObject.SetActive (false);
			}else {
				StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_2").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (false);
				StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_2").FindChild ("SecreName_Label").gameObject.SetActive (true);
			}
			// Entries 1 to 4 need company[7] at steps 2 to 5.
			for (int i = 1; i <= 4; i++) {
				if (company[7].eventStep >= (i+1)) {
					StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_2").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (true);
					StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_2").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (false);
				} else {
					StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_2").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (false);
					StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_2").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (true);
				}
			}


			//會社8
			if(company[8].eventStep < 2){
				// Page_4 box 3 reads company[8].eventStep.
				StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_3").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (true);
				StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_3").FindChild ("SecreName_Label").gameObject.SetActive (false);
			}else {
				StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_3").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (false);
				StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_3").FindChild ("SecreName_Label").gameObject.SetActive (true);
			}
			// Entries 1 to 4 need company[8] at steps 2 to 5. Example: step 2 opens only Story_1.
			for (int i = 1; i <= 4; i++) {
				if (company[8].eventStep >= (i+1)) {
					StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_3").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (true);
					StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_3").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (false);
				} else {
					StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_3").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (false);
					StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_3").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (true);
				}
			}

			//會社9
			if(company[9].eventStep < 2){
				// Page_4 box 4 reads company[9].eventStep.
				StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_4").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (true);
				StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_4").FindChild ("SecreName_Label").gameObject.SetActive (false);
			}else {
				StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_4").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (false);
				StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_4").FindChild ("SecreName_Label").gameObject.SetActive (true);
			}
			// Entries 1 to 4 need company[9] at steps 2 to 5.
			for (int i = 1; i <= 4; i++) {
				if (company[9].eventStep >= (i+1)) {
					StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_4").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (true);
					StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_4").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (false);
				} else {
					StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_4").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (false);
					StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_4").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (true);
				}
			}


			//會社10
			if(company[10].eventStep < 2){
				// Page_4 box 5 reads company[10].eventStep, the highest index this method uses.
				StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_5").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (true);
				StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_5").FindChild ("SecreName_Label").gameObject.SetActive (false);
			}else {
				StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_5").FindChild ("Face").FindChild ("Secretary_Bg").FindChild ("Npc_NoGet").gameObject.SetActive (false);
				StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_5").FindChild ("SecreName_Label").gameObject.SetActive (true);
			}
			// Entries 1 to 4 need company[10] at steps 2 to 5. This loop is the last UI update
			// before the method returns.
			for (int i = 1; i <= 4; i++) {
				if (company[10].eventStep >= (i+1)) {
					StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_5").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (true);
					StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_5").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (false);
				} else {
					StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_5").FindChild ("Story_" + i).FindChild ("Story_Button").gameObject.SetActive (false);
					StoryMode_Panel.transform.FindChild ("Page_4").FindChild ("StoryBox_5").FindChild ("Story_" + i).FindChild ("Lock").gameObject.SetActive (true);
				}
			}


		} else if (StoryMode_Panel.activeSelf) {
			// The closing branch only hides the panel and does not touch the entries. Their states
			// stay as set at the last open until the next open rewrites them.
			StoryMode_Panel.SetActive (false);
			// The factor is set to 1, not to whatever value it held before the panel opened, so
			// any different earlier value is not brought back.
			TimeScaleFactor = 1;
		}
	}


}
