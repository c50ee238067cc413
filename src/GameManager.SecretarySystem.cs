/*
 * Runs fourteen secretary timers, each shown as the "Secretary_Progress" slider under a numbered
 * "Secretary_N" child of SecretaryIcon_Group and tied by fixed code to one npc field (Secretary_1
 * to npc_1, Secretary_2 to npc_3, and so on to Secretary_14 to npc_28). SecretarySystem drains the
 * slider of each npc whose secretary flag is 1, at a speed set by that npc's workTime.
 * SecretarySystem_Work_Select then finds sliders sitting at zero and hands the npc's WorkPosition
 * and the slot number to SecretarySystem_Work. The two methods share no fields, only the slider
 * values in the scene, and neither calls the other.
 */
using System;
using UnityEngine;

using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

using UnityEngine.Advertisements;

using Nas;

using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Security;

using UnityEngine.SocialPlatforms.GameCenter;

public partial class GameManager : Nas.EventHandler, IStoreListener {

	/// <summary>
	/// Drains each hired secretary's slider once per call; the 14 blocks differ only in slot name
	/// and npc field, so a new secretary needs a matching block here and in
	/// SecretarySystem_Work_Select.
	/// </summary>
	private void SecretarySystem() {
		// The > 0 guard stops draining once a slider is at or below zero, so a finished timer
		// stays put until something else refills it; a missing child makes FindChild return null
		// and the chain throws.
		if (npc_1.secretary == 1 && SecretaryIcon_Group.transform.FindChild ("Secretary_1").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value > 0) {
			// The step is Time.deltaTime / workTime, so a full slider empties in workTime seconds
			// if this runs once per frame: with workTime 10 at 60 fps each step is about 0.0017
			// and 1.0 reaches 0 after roughly 600 frames; workTime must be positive, since 0 gives
			// an infinite step.
			SecretaryIcon_Group.transform.FindChild ("Secretary_1").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value -= (1f / (npc_1.workTime)) * Time.deltaTime;
		}
		if (npc_3.secretary == 1 && SecretaryIcon_Group.transform.FindChild ("Secretary_2").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value > 0) {
			SecretaryIcon_Group.transform.FindChild ("Secretary_2").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value -= (1f / (npc_3.workTime)) * Time.deltaTime;
		}
		if (npc_4.secretary == 1 && SecretaryIcon_Group.transform.FindChild ("Secretary_3").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value > 0) {
			SecretaryIcon_Group.transform.FindChild ("Secretary_3").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value -= (1f / (npc_4.workTime)) * Time.deltaTime;
		}
        // Slot numbers do not follow npc numbers: slot 4 reads npc_9, so the slot-to-npc pairing
        // must be kept identical in both methods.
        if (npc_9.secretary == 1 && SecretaryIcon_Group.transform.FindChild("Secretary_4").FindChild("Secretary_Progress").GetComponent<UISlider>().value > 0) {
            SecretaryIcon_Group.transform.FindChild("Secretary_4").FindChild("Secretary_Progress").GetComponent<UISlider>().value -= (1f / (npc_9.workTime)) * Time.deltaTime;
        }
		if (npc_12.secretary == 1 && SecretaryIcon_Group.transform.FindChild ("Secretary_5").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value > 0) {
			SecretaryIcon_Group.transform.FindChild ("Secretary_5").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value -= (1f / (npc_12.workTime)) * Time.deltaTime;
		}
		if (npc_13.secretary == 1 && SecretaryIcon_Group.transform.FindChild ("Secretary_6").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value > 0) {
			SecretaryIcon_Group.transform.FindChild ("Secretary_6").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value -= (1f / (npc_13.workTime)) * Time.deltaTime;
		}
		if (npc_5.secretary == 1 && SecretaryIcon_Group.transform.FindChild ("Secretary_7").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value > 0) {
			SecretaryIcon_Group.transform.FindChild ("Secretary_7").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value -= (1f / (npc_5.workTime)) * Time.deltaTime;
		}
		if (npc_11.secretary == 1 && SecretaryIcon_Group.transform.FindChild ("Secretary_8").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value > 0) {
			SecretaryIcon_Group.transform.FindChild ("Secretary_8").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value -= (1f / (npc_11.workTime)) * Time.deltaTime;
		}
		// Slot 9 is tied to npc_96, outside the run of low npc numbers used by the other slots.
		if (npc_96.secretary == 1 && SecretaryIcon_Group.transform.FindChild ("Secretary_9").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value > 0) {
			SecretaryIcon_Group.transform.FindChild ("Secretary_9").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value -= (1f / (npc_96.workTime)) * Time.deltaTime;
		}
		if (npc_8.secretary == 1 && SecretaryIcon_Group.transform.FindChild ("Secretary_10").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value > 0) {
			SecretaryIcon_Group.transform.FindChild ("Secretary_10").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value -= (1f / (npc_8.workTime)) * Time.deltaTime;
		}
		if (npc_23.secretary == 1 && SecretaryIcon_Group.transform.FindChild ("Secretary_11").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value > 0) {
			SecretaryIcon_Group.transform.FindChild ("Secretary_11").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value -= (1f / (npc_23.workTime)) * Time.deltaTime;
		}
		if (npc_25.secretary == 1 && SecretaryIcon_Group.transform.FindChild ("Secretary_12").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value > 0) {
			SecretaryIcon_Group.transform.FindChild ("Secretary_12").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value -= (1f / (npc_25.workTime)) * Time.deltaTime;
		}
		if (npc_27.secretary == 1 && SecretaryIcon_Group.transform.FindChild ("Secretary_13").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value > 0) {
			SecretaryIcon_Group.transform.FindChild ("Secretary_13").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value -= (1f / (npc_27.workTime)) * Time.deltaTime;
		}
		if (npc_28.secretary == 1 && SecretaryIcon_Group.transform.FindChild ("Secretary_14").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value > 0) {
			// Last slot, Secretary_14, paired with npc_28; this matches the last test in the
			// condition of SecretarySystem_Work_Select.
			SecretaryIcon_Group.transform.FindChild ("Secretary_14").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value -= (1f / (npc_28.workTime)) * Time.deltaTime;
		}
	}
	/// <summary>
	/// Starts work for every slot whose timer has run out, passing SecretarySystem_Work the npc's
	/// WorkPosition as the first argument and the slot number 1 to 14 as the second.
	/// </summary>
	private void SecretarySystem_Work_Select() {
		// One hired secretary among the 14 npcs opens the whole block; inside, each slot is judged
		// by its own slider value alone, not by its own npc's secretary flag.
		if (npc_1.secretary == 1 || npc_3.secretary == 1 || npc_4.secretary == 1 || npc_9.secretary == 1 || npc_12.secretary == 1 || npc_13.secretary == 1 || npc_5.secretary == 1 || npc_11.secretary == 1 || npc_96.secretary == 1 || npc_8.secretary == 1 || npc_23.secretary == 1 || npc_25.secretary == 1 || npc_27.secretary == 1 || npc_28.secretary == 1) {
			// Exact equality with 0 is the trigger, matching the point where SecretarySystem stops
			// draining; nothing here refills the slider, so a slot still at 0 on the next call is
			// sent to SecretarySystem_Work again.
			if (SecretaryIcon_Group.transform.FindChild ("Secretary_1").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value == 0) {
				// Only WorkPosition 0, 1 and 2 lead to a call, with the same value passed through;
				// any other value skips this slot for this call.
				if (npc_1.WorkPosition == 0) {
					SecretarySystem_Work (0, 1);
				} else if (npc_1.WorkPosition == 1) {
					SecretarySystem_Work (1, 1);
				} else if (npc_1.WorkPosition == 2) {
					SecretarySystem_Work (2, 1);
				}
			}
			// Slot 2 reads npc_3, mirroring the pairing used in SecretarySystem.
			if (SecretaryIcon_Group.transform.FindChild ("Secretary_2").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value == 0) {
				if (npc_3.WorkPosition == 0) {
					SecretarySystem_Work (0, 2);
				} else if (npc_3.WorkPosition == 1) {
					SecretarySystem_Work (1, 2);
				} else if (npc_3.WorkPosition == 2) {
					SecretarySystem_Work (2, 2);
				}
			}
			if (SecretaryIcon_Group.transform.FindChild ("Secretary_3").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value == 0) {
				if (npc_4.WorkPosition == 0) {
					SecretarySystem_Work (0, 3);
				} else if (npc_4.WorkPosition == 1) {
					SecretarySystem_Work (1, 3);
				} else if (npc_4.WorkPosition == 2) {
					SecretarySystem_Work (2, 3);
				}
			}
            // Slot 4 checks npc_9, the same pairing SecretarySystem uses for Secretary_4.
            if (SecretaryIcon_Group.transform.FindChild("Secretary_4").FindChild("Secretary_Progress").GetComponent<UISlider>().value == 0) {
                if (npc_9.WorkPosition == 0) {
                    SecretarySystem_Work(0, 4);
                }
                else if (npc_9.WorkPosition == 1) {
                    SecretarySystem_Work(1, 4);
                }
                else if (npc_9.WorkPosition == 2) {
                    SecretarySystem_Work(2, 4);
                }
            }
			if (SecretaryIcon_Group.transform.FindChild ("Secretary_5").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value == 0) {
				if (npc_12.WorkPosition == 0) {
					SecretarySystem_Work (0, 5);
				} else if (npc_12.WorkPosition == 1) {
					SecretarySystem_Work (1, 5);
				} else if (npc_12.WorkPosition == 2) {
					SecretarySystem_Work (2, 5);
				}
			}
			// Slot 6 checks npc_13; as in every block, the slot number passed on is the sliders'
			// child index, not the npc number.
			if (SecretaryIcon_Group.transform.FindChild ("Secretary_6").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value == 0) {
				if (npc_13.WorkPosition == 0) {
					SecretarySystem_Work (0, 6);
				} else if (npc_13.WorkPosition == 1) {
					SecretarySystem_Work (1, 6);
				} else if (npc_13.WorkPosition == 2) {
					SecretarySystem_Work (2, 6);
				}
			}
			if (SecretaryIcon_Group.transform.FindChild ("Secretary_7").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value == 0) {
				if (npc_5.WorkPosition == 0) {
					SecretarySystem_Work (0, 7);
				} else if (npc_5.WorkPosition == 1) {
					SecretarySystem_Work (1, 7);
				} else if (npc_5.WorkPosition == 2) {
					SecretarySystem_Work (2, 7);
				}
			}
			if (SecretaryIcon_Group.transform.FindChild ("Secretary_8").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value == 0) {
				if (npc_11.WorkPosition == 0) {
					SecretarySystem_Work (0, 8);
				} else if (npc_11.WorkPosition == 1) {
					SecretarySystem_Work (1, 8);
				} else if (npc_11.WorkPosition == 2) {
					SecretarySystem_Work (2, 8);
				}
			}
			// Slot 9 checks npc_96, passing 9 as the slot argument, so SecretarySystem_Work sees
			// only the slot number and not which npc it came from.
			if (SecretaryIcon_Group.transform.FindChild ("Secretary_9").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value == 0) {
				if (npc_96.WorkPosition == 0) {
					SecretarySystem_Work (0, 9);
				} else if (npc_96.WorkPosition == 1) {
					SecretarySystem_Work (1, 9);
				} else if (npc_96.WorkPosition == 2) {
					SecretarySystem_Work (2, 9);
				}
			}
			if (SecretaryIcon_Group.transform.FindChild ("Secretary_10").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value == 0) {
				if (npc_8.WorkPosition == 0) {
					SecretarySystem_Work (0, 10);
				} else if (npc_8.WorkPosition == 1) {
					SecretarySystem_Work (1, 10);
				} else if (npc_8.WorkPosition == 2) {
					SecretarySystem_Work (2, 10);
				}
			}
			// Slot 11 checks npc_23; each later block follows the same 0, 1, 2 dispatch for its
			// own npc.
			if (SecretaryIcon_Group.transform.FindChild ("Secretary_11").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value == 0) {
				if (npc_23.WorkPosition == 0) {
					SecretarySystem_Work (0, 11);
				} else if (npc_23.WorkPosition == 1) {
					SecretarySystem_Work (1, 11);
				} else if (npc_23.WorkPosition == 2) {
					SecretarySystem_Work (2, 11);
				}
			}
			if (SecretaryIcon_Group.transform.FindChild ("Secretary_12").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value == 0) {
				if (npc_25.WorkPosition == 0) {
					SecretarySystem_Work (0, 12);
				} else if (npc_25.WorkPosition == 1) {
					SecretarySystem_Work (1, 12);
				} else if (npc_25.WorkPosition == 2) {
					SecretarySystem_Work (2, 12);
				}
			}
			if (SecretaryIcon_Group.transform.FindChild ("Secretary_13").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value == 0) {
				if (npc_27.WorkPosition == 0) {
					SecretarySystem_Work (0, 13);
				} else if (npc_27.WorkPosition == 1) {
					SecretarySystem_Work (1, 13);
				} else if (npc_27.WorkPosition == 2) {
					SecretarySystem_Work (2, 13);
				}
			}
			// Last slot: Secretary_14 with npc_28 passes 14, the highest slot number
			// SecretarySystem_Work receives from this method.
			if (SecretaryIcon_Group.transform.FindChild ("Secretary_14").FindChild ("Secretary_Progress").GetComponent<UISlider> ().value == 0) {
				if (npc_28.WorkPosition == 0) {
					SecretarySystem_Work (0, 14);
				} else if (npc_28.WorkPosition == 1) {
					SecretarySystem_Work (1, 14);
				} else if (npc_28.WorkPosition == 2) {
					SecretarySystem_Work (2, 14);
				}
			}
		}
	}
}
