/*
 * Switches the secretary info panel to one of up to four portraits of the NPC it currently shows,
 * given the GameObject of the portrait button that was pressed. The portrait index comes from a
 * character in the button's name and the NPC id is read back from the panel's NpcNum_Label, so
 * that label must already hold a number before this runs. Shared widgets are reset first, then a
 * chain of per-NPC branches shows the chosen sprite and name. When the portrait's GemOpen flag is
 * 1, the branch records it in representNum and calls SecretaryInfo_Update. Otherwise it hides the
 * Head, AlreadyHead and Dismissal buttons and shows GemOpen_Button with the portrait's nickname
 * and price. The panel, the npc_ fields, both character atlases and TextData are state shared with
 * the rest of the partial GameManager class.
 */
using System;

using UnityEngine;

using System.Web;
using System.Net.Security;
using System.Security.Cryptography;


using UnityEngine.SceneManagement;
using UnityEngine.UI;

using UnityEngine.Purchasing;


public partial class GameManager : Nas.EventHandler ,IStoreListener
{

    /// <summary>
    /// Works only by side effects on SecretaryInfo_Panel, the npc_ object matching the label's id,
    /// and a played sound; nothing is returned. ImageBtn must be one of the panel's portrait
    /// buttons, because its name is sliced at a fixed offset below. Every child looked up with
    /// Transform.FindChild must exist by that exact name; a missing child makes FindChild return
    /// null and the chained GetComponent throws NullReferenceException. The if blocks are
    /// independent rather than else-if, but since NpcNum and ImageNum each hold one value, at most
    /// one innermost branch runs.
    /// </summary>
    public void SecretaryImage_change(GameObject ImageBtn)
	{
		// The atlas is put back to CharAtlas on every call before any branch runs, and only the
		// branches that need CharAtlas_2 switch it again. Without this reset, viewing an npc_8
		// portrait (CharAtlas_2) and then npc_1 portrait 1 would look up npc_1.image_1 in the
		// wrong atlas. Any branch that sets no atlas therefore always draws from CharAtlas.
		SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().atlas = CharAtlas;
		// The select sound plays before any parsing, so it is heard even when the name or label
		// text below fails to convert and the method throws.
		SoundEffect_Select (9);
		
		// Takes exactly one character at index 17 of the button name. For "CharImage_Button_3",
		// "CharImage" fills indices 0–8, "_" is 9, "Button" is 10–15, "_" is 16, so index 17 is
		// '3' and ImageNum becomes 3. A name shorter than 18 characters throws
		// ArgumentOutOfRangeException, and a non-digit character there throws FormatException.
		// Because only one character is read, a portrait index above 9 cannot be expressed this
		// way.
		int ImageNum = System.Convert.ToInt32 (ImageBtn.name.Substring (17, 1));
		// The NPC id is parsed back out of the label's displayed text rather than passed in, so
		// whatever code opened the panel is what decides which npc_ object is edited here.
		// Non-numeric text throws FormatException. An id with no matching block below, such as 2,
		// gets only the common reset that follows.
		int NpcNum = System.Convert.ToInt32 (SecretaryInfo_Panel.transform.FindChild ("NpcNum_Label").GetComponent<UILabel> ().text);
		
		// GemOpen_Button starts hidden on every call; only the branches for a portrait whose
		// GemOpen flag is not 1 turn it back on. This keeps a purchase prompt from a previous
		// locked portrait from lingering when an opened one is picked.
		SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
		// All four portrait buttons go back to white (1,1,1) here, and the matched branch then
		// darkens only the chosen one to 0.7 grey. If no branch matches, for example npc_3 with
		// ImageNum 3, all four stay white.
		SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent<UIButton> ().defaultColor = new Color (1f, 1f, 1f);
		SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_2").GetComponent<UIButton> ().defaultColor = new Color (1f, 1f, 1f);
		SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_3").GetComponent<UIButton> ().defaultColor = new Color (1f, 1f, 1f);
		SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_4").GetComponent<UIButton> ().defaultColor = new Color (1f, 1f, 1f);
		// Written before any branch, so the label reflects the requested index even when that
		// portrait is locked or has no branch; an ImageNum of 4 becomes the text "4".
		SecretaryInfo_Panel.transform.FindChild ("ImageNum_Label").GetComponent<UILabel> ().text = String.Format ("{0}", ImageNum);
		
		// npc_1 has branches for all four portraits. Portraits 1 and 2 draw from CharAtlas as
		// reset above, while 3 and 4 switch to CharAtlas_2.
		if (NpcNum == 1)
		{
			// Portrait 1 is the only case whose representNum is set without checking GemOpen, so
			// it becomes the representative image whether or not GemOpen_1 is 1.
			if (ImageNum == 1)
			{
				npc_1.representNum = 1;
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_1.image_1;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_1.nickname_1, "-", npc_1.name);
				// 0.7 grey marks the selected portrait button; the other three were reset to white
				// above.
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);

				// Here SecretaryInfo_Update runs after the sprite and name were written, so
				// whatever it writes to those widgets is what stays on screen. When GemOpen_1 is
				// not 1 nothing more happens: portrait 1 never shows GemOpen_Button and never
				// hides the Head, AlreadyHead or Dismissal buttons.
				if (npc_1.GemOpen_1 == 1)
				{
					SecretaryInfo_Update (npc_1);
					// Hidden again after the update call, so the button ends hidden regardless of
					// what that call did to it.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
            }
			// For portraits 2 to 4 the order is reversed from portrait 1: the open check and
			// update call come first, and the sprite, name and tint written afterwards override
			// whatever the update left on those widgets.
			if (ImageNum == 2)
			{
				// representNum changes only for an opened portrait, so a locked one can be
				// previewed without becoming the NPC's representative image.
				if (npc_1.GemOpen_2 == 1)
				{
					// Assigned just before SecretaryInfo_Update, so the npc object already carries
					// the new index when that call runs.
					npc_1.representNum = 2;
					SecretaryInfo_Update (npc_1);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_1.image_2;
				// The title has the form "<nickname_2> - <name>"; with nickname "X" and name "Y"
				// it reads "X - Y".
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_1.nickname_2, "-", npc_1.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_2").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f); 
			
				// Locked-portrait path. The three buttons hidden here are never set active
				// anywhere in this method, so once a locked portrait is viewed they stay hidden
				// until other code shows them.
				if (npc_1.GemOpen_2 != 1)
				{
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					// The prompt's guide label shows only the locked portrait's nickname, without
					// the NPC name.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent<UILabel> ().text = npc_1.nickname_2;
					// Builds "<price> (<TextData[998]> 1 <literal>)"; with Price_2 of 300 it reads
					// "300 (" then entry 998, a space, "1", a space, the Korean literal, then ")".
					// This is the only branch that puts a literal string in the fifth slot, where
					// the other long-form branches use TextData[1000].
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent<UILabel> ().text = String.Format ("{0} {1}{2} {3} {4}{5}", npc_1.Price_2, "(", TextData [998], "1", "증가", ")");
					// Both offsets are the same in every locked branch: the label sits at x −84.5
					// and the gem icon at x −98, so the icon is 13.5 units left of the label on
					// the same y of −10.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").transform.localPosition = new Vector3 (-84.5f, -10f, 0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").transform.localPosition = new Vector3 (-98f, -10f, 0f);
				}
			}
			// Portrait 3 of npc_1 lives in CharAtlas_2, so the atlas is switched before the update
			// call and before the sprite name is set.
			if (ImageNum == 3)
			{
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().atlas = CharAtlas_2;
				
				// The check and update run after the atlas switch, so CharAtlas_2 is already
				// active while SecretaryInfo_Update runs.
				if (npc_1.GemOpen_3 == 1)
				{
					npc_1.representNum = 3;
					SecretaryInfo_Update (npc_1);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				
				// The sprite name is resolved in CharAtlas_2, set two steps earlier in this
				// branch.
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_1.image_3;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_1.nickname_3, "-", npc_1.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_3").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
			
				if (npc_1.GemOpen_3 != 1)
				{
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent<UILabel> ().text = npc_1.nickname_3;
					// The short form "{0} {1}{2}{3}" has no digit and no TextData[1000]; with
					// Price_3 of 500 it gives "500 (" then entry 999 then ")", with no space
					// before the closing parenthesis.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent<UILabel> ().text = String.Format ("{0} {1}{2}{3}", npc_1.Price_3, "(", TextData [999], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").transform.localPosition = new Vector3 (-84.5f, -10f, 0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").transform.localPosition = new Vector3 (-98f, -10f, 0f);
				}
			}
			
			// Same pattern as portrait 3, using the _4 fields and also drawing from CharAtlas_2.
			if (ImageNum == 4)
			{
				// The atlas switch comes first here too, so the update call and the sprite name
				// both see CharAtlas_2.
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().atlas = CharAtlas_2;
				
				if (npc_1.GemOpen_4 == 1)
				{
					npc_1.representNum = 4;
					SecretaryInfo_Update (npc_1);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_1.image_4;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_1.nickname_4, "-", npc_1.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_4").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
			
				if (npc_1.GemOpen_4 != 1)
				{
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent<UILabel> ().text = npc_1.nickname_4;
					// Uses the same short price form as portrait 3, with Price_4 in the first
					// slot.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent<UILabel> ().text = String.Format ("{0} {1}{2}{3}", npc_1.Price_4, "(", TextData [999], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").transform.localPosition = new Vector3 (-84.5f, -10f, 0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").transform.localPosition = new Vector3 (-98f, -10f, 0f);
				}
			}
		}
		// npc_3 has branches only for portraits 1 and 2. For ImageNum 3 or 4 the sprite name is
		// left as it was while the atlas was still reset to CharAtlas, no button stays grey, and
		// the ImageNum label still shows the requested index.
		if (NpcNum == 3)
		{
			if (ImageNum == 1)
			{
				// As with every portrait-1 branch, representNum is set to 1 unconditionally.
				npc_3.representNum = 1;
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_3.image_1;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_3.nickname_1, "-", npc_3.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);

				// Update runs only when GemOpen_1 is 1, after the sprite and name are already set.
				if (npc_3.GemOpen_1 == 1)
				{
					SecretaryInfo_Update (npc_3);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
            }
			if (ImageNum == 2)
			{
				if (npc_3.GemOpen_2 == 1)
				{
					// Assigned before the update call, as in the npc_1 branch, so the call sees
					// index 2.
					npc_3.representNum = 2;
					SecretaryInfo_Update (npc_3);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_3.image_2;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_3.nickname_2, "-", npc_3.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_2").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f); 
			
				// Locked portrait 2 of npc_3 swaps the panel's action buttons for the gem prompt.
				if (npc_3.GemOpen_2 != 1)
				{
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent<UILabel> ().text = npc_3.nickname_2;
					// Long form "{0} {1}{2} {3} {4}{5}": with Price_2 of 300 it yields "300 (" +
					// entry 998 + " 2 " + entry 1000 + ")". The digit "2" is a literal fixed for
					// this branch.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent<UILabel> ().text = String.Format ("{0} {1}{2} {3} {4}{5}", npc_3.Price_2, "(", TextData [998], "2", TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").transform.localPosition = new Vector3 (-84.5f, -10f, 0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").transform.localPosition = new Vector3 (-98f, -10f, 0f);
				}
			}
		}
		// npc_4 covers all four portraits and sets no atlas, so every one of them is drawn from
		// CharAtlas.
		if (NpcNum == 4)
		{
			if (ImageNum == 1)
			{
				// Portrait 1 becomes representative whether or not it is opened.
				npc_4.representNum = 1;
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_4.image_1;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_4.nickname_1, "-", npc_4.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);

				if (npc_4.GemOpen_1 == 1)
				{
					SecretaryInfo_Update (npc_4);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
            }
			if (ImageNum == 2)
			{
				// Only an opened portrait 2 is recorded and pushed through SecretaryInfo_Update.
				if (npc_4.GemOpen_2 == 1)
				{
					npc_4.representNum = 2;
					SecretaryInfo_Update (npc_4);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				
				// Written after the update call, so this sprite name is the one left on the
				// character image.
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_4.image_2;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_4.nickname_2, "-", npc_4.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_2").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f); 
			
				if (npc_4.GemOpen_2 != 1)
				{
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent<UILabel> ().text = npc_4.nickname_2;
					// Same long form with the literal "3"; the digit is chosen per branch and is
					// not computed from NpcNum or ImageNum.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent<UILabel> ().text = String.Format ("{0} {1}{2} {3} {4}{5}", npc_4.Price_2, "(", TextData [998], "3", TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").transform.localPosition = new Vector3 (-84.5f, -10f, 0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").transform.localPosition = new Vector3 (-98f, -10f, 0f);
				}
			}
			
			// Portrait 3 follows the portrait-2 pattern with the _3 fields.
			if (ImageNum == 3)
			{
				if (npc_4.GemOpen_3 == 1)
				{
					// Recorded and updated only when GemOpen_3 is 1.
					npc_4.representNum = 3;
					SecretaryInfo_Update (npc_4);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_4.image_3;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_4.nickname_3, "-", npc_4.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_3").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
			
				if (npc_4.GemOpen_3 != 1)
				{
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent<UILabel> ().text = npc_4.nickname_3;
					// Long form with Price_3 and the literal "4".
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent<UILabel> ().text = String.Format ("{0} {1}{2} {3} {4}{5}", npc_4.Price_3, "(", TextData [998], "4", TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").transform.localPosition = new Vector3 (-84.5f, -10f, 0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").transform.localPosition = new Vector3 (-98f, -10f, 0f);
				}
			}
			
			// Portrait 4 follows the same pattern with the _4 fields.
			if (ImageNum == 4)
			{
				if (npc_4.GemOpen_4 == 1)
				{
					npc_4.representNum = 4;
					SecretaryInfo_Update (npc_4);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_4.image_4;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_4.nickname_4, "-", npc_4.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_4").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
			
				if (npc_4.GemOpen_4 != 1)
				{
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent<UILabel> ().text = npc_4.nickname_4;
					// Long form with Price_4 and the literal "5". Across npc_4 the Price_n field
					// always matches the portrait index n.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent<UILabel> ().text = String.Format ("{0} {1}{2} {3} {4}{5}", npc_4.Price_4, "(", TextData [998], "5", TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").transform.localPosition = new Vector3 (-84.5f, -10f, 0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").transform.localPosition = new Vector3 (-98f, -10f, 0f);
				}
			}
		}
		// npc_9 covers all four portraits on CharAtlas, with the same branch layout as npc_4.
		if (NpcNum == 9)
		{
			if (ImageNum == 1)
			{
				// Set to 1 with no open check, as for every portrait-1 branch.
				npc_9.representNum = 1;
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_9.image_1;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_9.nickname_1, "-", npc_9.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);

				if (npc_9.GemOpen_1 == 1)
				{
					SecretaryInfo_Update (npc_9);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
            }
			if (ImageNum == 2)
			{
				if (npc_9.GemOpen_2 == 1)
				{
					// Assigned before the update call so that call sees index 2.
					npc_9.representNum = 2;
					SecretaryInfo_Update (npc_9);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_9.image_2;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_9.nickname_2, "-", npc_9.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_2").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f); 
			
				if (npc_9.GemOpen_2 != 1)
				{
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent<UILabel> ().text = npc_9.nickname_2;
					// Long form with the literal "3", the same digit npc_4 uses for its portrait
					// 2, which shows these literals are set per branch by hand.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent<UILabel> ().text = String.Format ("{0} {1}{2} {3} {4}{5}", npc_9.Price_2, "(", TextData [998], "3", TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").transform.localPosition = new Vector3 (-84.5f, -10f, 0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").transform.localPosition = new Vector3 (-98f, -10f, 0f);
				}
			}
			
			if (ImageNum == 3)
			{
				if (npc_9.GemOpen_3 == 1)
				{
					// Recorded and updated only when GemOpen_3 is 1.
					npc_9.representNum = 3;
					SecretaryInfo_Update (npc_9);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_9.image_3;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_9.nickname_3, "-", npc_9.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_3").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
			
				if (npc_9.GemOpen_3 != 1)
				{
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent<UILabel> ().text = npc_9.nickname_3;
					// Long form with Price_3 and the literal "5".
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent<UILabel> ().text = String.Format ("{0} {1}{2} {3} {4}{5}", npc_9.Price_3, "(", TextData [998], "5", TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").transform.localPosition = new Vector3 (-84.5f, -10f, 0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").transform.localPosition = new Vector3 (-98f, -10f, 0f);
				}
			}
			
			if (ImageNum == 4)
			{
				if (npc_9.GemOpen_4 == 1)
				{
					// Recorded and updated only when GemOpen_4 is 1.
					npc_9.representNum = 4;
					SecretaryInfo_Update (npc_9);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_9.image_4;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_9.nickname_4, "-", npc_9.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_4").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
			
				if (npc_9.GemOpen_4 != 1)
				{
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent<UILabel> ().text = npc_9.nickname_4;
					// Long form with Price_4 and the literal "7".
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent<UILabel> ().text = String.Format ("{0} {1}{2} {3} {4}{5}", npc_9.Price_4, "(", TextData [998], "7", TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").transform.localPosition = new Vector3 (-84.5f, -10f, 0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").transform.localPosition = new Vector3 (-98f, -10f, 0f);
				}
			}
		}
		

		// npc_12 covers all four portraits on CharAtlas.
		if (NpcNum == 12)
		{
			if (ImageNum == 1)
			{
				// Portrait 1 is made representative regardless of its GemOpen_1 flag.
				npc_12.representNum = 1;
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_12.image_1;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_12.nickname_1, "-", npc_12.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);

				if (npc_12.GemOpen_1 == 1)
				{
					SecretaryInfo_Update (npc_12);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
            }
			if (ImageNum == 2)
			{
				if (npc_12.GemOpen_2 == 1)
				{
					// Only opened portraits change representNum, so previewing a locked one leaves
					// the previous choice in place.
					npc_12.representNum = 2;
					SecretaryInfo_Update (npc_12);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_12.image_2;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_12.nickname_2, "-", npc_12.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_2").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f); 
			
				if (npc_12.GemOpen_2 != 1)
				{
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent<UILabel> ().text = npc_12.nickname_2;
					// Long form with Price_2 and the literal "4".
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent<UILabel> ().text = String.Format ("{0} {1}{2} {3} {4}{5}", npc_12.Price_2, "(", TextData [998], "4", TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").transform.localPosition = new Vector3 (-84.5f, -10f, 0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").transform.localPosition = new Vector3 (-98f, -10f, 0f);
				}
			}
			
			if (ImageNum == 3)
			{
				if (npc_12.GemOpen_3 == 1)
				{
					// Assigned just before SecretaryInfo_Update, which therefore receives the new
					// index.
					npc_12.representNum = 3;
					SecretaryInfo_Update (npc_12);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_12.image_3;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_12.nickname_3, "-", npc_12.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_3").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
			
				if (npc_12.GemOpen_3 != 1)
				{
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent<UILabel> ().text = npc_12.nickname_3;
					// Long form with Price_3 and the literal "6".
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent<UILabel> ().text = String.Format ("{0} {1}{2} {3} {4}{5}", npc_12.Price_3, "(", TextData [998], "6", TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").transform.localPosition = new Vector3 (-84.5f, -10f, 0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").transform.localPosition = new Vector3 (-98f, -10f, 0f);
				}
			}
			
			if (ImageNum == 4)
			{
				if (npc_12.GemOpen_4 == 1)
				{
					// Recorded and updated only when GemOpen_4 is 1.
					npc_12.representNum = 4;
					SecretaryInfo_Update (npc_12);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_12.image_4;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_12.nickname_4, "-", npc_12.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_4").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
			
				if (npc_12.GemOpen_4 != 1)
				{
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent<UILabel> ().text = npc_12.nickname_4;
					// Long form with Price_4 and the literal "9".
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent<UILabel> ().text = String.Format ("{0} {1}{2} {3} {4}{5}", npc_12.Price_4, "(", TextData [998], "9", TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").transform.localPosition = new Vector3 (-84.5f, -10f, 0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").transform.localPosition = new Vector3 (-98f, -10f, 0f);
				}
			}
		}

		// npc_13 covers all four portraits on CharAtlas.
		if (NpcNum == 13)
		{
			if (ImageNum == 1)
			{
				// Set to 1 unconditionally, as for every portrait-1 branch.
				npc_13.representNum = 1;
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_13.image_1;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_13.nickname_1, "-", npc_13.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);

				if (npc_13.GemOpen_1 == 1)
				{
					SecretaryInfo_Update (npc_13);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
            }
			if (ImageNum == 2)
			{
				if (npc_13.GemOpen_2 == 1)
				{
					npc_13.representNum = 2;
					// Update runs before the sprite and name lines below, which then override
					// those two widgets.
					SecretaryInfo_Update (npc_13);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_13.image_2;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_13.nickname_2, "-", npc_13.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_2").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f); 
			
				if (npc_13.GemOpen_2 != 1)
				{
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent<UILabel> ().text = npc_13.nickname_2;
					// Long form with Price_2 and the literal "4".
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent<UILabel> ().text = String.Format ("{0} {1}{2} {3} {4}{5}", npc_13.Price_2, "(", TextData [998], "4", TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").transform.localPosition = new Vector3 (-84.5f, -10f, 0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").transform.localPosition = new Vector3 (-98f, -10f, 0f);
				}
			}
			
			if (ImageNum == 3)
			{
				if (npc_13.GemOpen_3 == 1)
				{
					// Recorded and updated only when GemOpen_3 is 1.
					npc_13.representNum = 3;
					SecretaryInfo_Update (npc_13);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_13.image_3;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_13.nickname_3, "-", npc_13.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_3").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
			
				if (npc_13.GemOpen_3 != 1)
				{
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent<UILabel> ().text = npc_13.nickname_3;
					// Long form with Price_3 and the literal "3".
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent<UILabel> ().text = String.Format ("{0} {1}{2} {3} {4}{5}", npc_13.Price_3, "(", TextData [998], "3", TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").transform.localPosition = new Vector3 (-84.5f, -10f, 0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").transform.localPosition = new Vector3 (-98f, -10f, 0f);
				}
			}
			
			if (ImageNum == 4)
			{
				if (npc_13.GemOpen_4 == 1)
				{
					// Recorded and updated only when GemOpen_4 is 1.
					npc_13.representNum = 4;
					SecretaryInfo_Update (npc_13);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_13.image_4;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_13.nickname_4, "-", npc_13.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_4").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
			
				if (npc_13.GemOpen_4 != 1)
				{
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent<UILabel> ().text = npc_13.nickname_4;
					// Long form with Price_4 and the two-character literal "10", so this label is
					// one character wider than the single-digit variants.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent<UILabel> ().text = String.Format ("{0} {1}{2} {3} {4}{5}", npc_13.Price_4, "(", TextData [998], "10", TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").transform.localPosition = new Vector3 (-84.5f, -10f, 0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").transform.localPosition = new Vector3 (-98f, -10f, 0f);
				}
			}
		}


		// npc_5 has branches for portraits 1 and 2 only: portrait 1 draws from CharAtlas and
		// portrait 2 from CharAtlas_2.
		if (NpcNum == 5)
		{
			if (ImageNum == 1)
			{
				// Portrait 1 becomes representative whether or not GemOpen_1 is 1.
				npc_5.representNum = 1;
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_5.image_1;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_5.nickname_1, "-", npc_5.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);

				if (npc_5.GemOpen_1 == 1)
				{
					SecretaryInfo_Update (npc_5);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
            }
            if (ImageNum == 2)
            {
                // The atlas is switched before the open check, so SecretaryInfo_Update already
                // runs with CharAtlas_2 active.
                SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().atlas = CharAtlas_2;

                if (npc_5.GemOpen_2 == 1)
                {
                    // Recorded and updated only when GemOpen_2 is 1.
                    npc_5.representNum = 2;
                    SecretaryInfo_Update(npc_5);
                    SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").gameObject.SetActive(false);
                }

                SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().spriteName = npc_5.image_2;
                SecretaryInfo_Panel.transform.FindChild("SecretaryName_Label").GetComponent<UILabel>().text = String.Format("{0} {1} {2}", npc_5.nickname_2, "-", npc_5.name);
                SecretaryInfo_Panel.transform.FindChild("CharImage_Button_2").GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);

                if (npc_5.GemOpen_2 != 1)
                {
                    SecretaryInfo_Panel.transform.FindChild("Head_Button").gameObject.SetActive(false);
                    SecretaryInfo_Panel.transform.FindChild("AlreadyHead_Button").gameObject.SetActive(false);
                    SecretaryInfo_Panel.transform.FindChild("Dismissal_Button").gameObject.SetActive(false);
                    SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").gameObject.SetActive(true);
                    SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").FindChild("GuideSecreLabel").GetComponent<UILabel>().text = npc_5.nickname_2;
                    // This variant uses TextData[1001] in place of entry 998 and a percent
                    // literal; with Price_2 of 300 it reads "300 (" + entry 1001 + " 5% " + entry
                    // 1000 + ")".
                    SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").FindChild("SecrePayLabel").GetComponent<UILabel>().text = String.Format("{0} {1}{2} {3} {4}{5}", npc_5.Price_2, "(", TextData[1001], "5%", TextData[1000], ")");
                    SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").FindChild("SecrePayLabel").transform.localPosition = new Vector3(-84.5f, -10f, 0f);
                    SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").FindChild("Gem_Image").transform.localPosition = new Vector3(-98f, -10f, 0f);
                }
            }
		}

		// npc_11 has branches for portraits 1 and 2, both on CharAtlas; ImageNum 3 or 4 gets only
		// the common reset.
		if (NpcNum == 11)
		{
			if (ImageNum == 1)
			{
				// Portrait 1 becomes representative unconditionally.
				npc_11.representNum = 1;
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_11.image_1;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_11.nickname_1, "-", npc_11.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);

				if (npc_11.GemOpen_1 == 1)
				{
					SecretaryInfo_Update (npc_11);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
			}
			if (ImageNum == 2)
			{
				if (npc_11.GemOpen_2 == 1)
				{
					// Recorded and updated only when GemOpen_2 is 1.
					npc_11.representNum = 2;
					SecretaryInfo_Update (npc_11);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_11.image_2;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_11.nickname_2, "-", npc_11.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_2").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f); 
			
				if (npc_11.GemOpen_2 != 1)
				{
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent<UILabel> ().text = npc_11.nickname_2;
					// Long form with Price_2 and the literal "7".
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent<UILabel> ().text = String.Format ("{0} {1}{2} {3} {4}{5}", npc_11.Price_2, "(", TextData [998], "7", TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").transform.localPosition = new Vector3 (-84.5f, -10f, 0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").transform.localPosition = new Vector3 (-98f, -10f, 0f);
				}
			}
		}

		// npc_96 covers all four portraits on CharAtlas and uses three different price layouts:
		// percent form for portrait 2, short form for 3, and digit form for 4.
		if (NpcNum == 96)
        {
            if (ImageNum == 1)
            {
                // Set to 1 without an open check.
                npc_96.representNum = 1;
                SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().spriteName = npc_96.image_1;
                SecretaryInfo_Panel.transform.FindChild("SecretaryName_Label").GetComponent<UILabel>().text = String.Format("{0} {1} {2}", npc_96.nickname_1, "-", npc_96.name);
                SecretaryInfo_Panel.transform.FindChild("CharImage_Button_1").GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);

                if (npc_96.GemOpen_1 == 1)
                {
                    SecretaryInfo_Update(npc_96);
                    SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").gameObject.SetActive(false);
                }
            }
            if (ImageNum == 2)
            {
                if (npc_96.GemOpen_2 == 1)
                {
                    // Assigned before the update call so the call sees index 2.
                    npc_96.representNum = 2;
                    SecretaryInfo_Update(npc_96);
                    SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").gameObject.SetActive(false);
                }

                SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().spriteName = npc_96.image_2;
                SecretaryInfo_Panel.transform.FindChild("SecretaryName_Label").GetComponent<UILabel>().text = String.Format("{0} {1} {2}", npc_96.nickname_2, "-", npc_96.name);
                SecretaryInfo_Panel.transform.FindChild("CharImage_Button_2").GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);

                if (npc_96.GemOpen_2 != 1)
                {
                    SecretaryInfo_Panel.transform.FindChild("Head_Button").gameObject.SetActive(false);
                    SecretaryInfo_Panel.transform.FindChild("AlreadyHead_Button").gameObject.SetActive(false);
                    SecretaryInfo_Panel.transform.FindChild("Dismissal_Button").gameObject.SetActive(false);
                    SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").gameObject.SetActive(true);
                    SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").FindChild("GuideSecreLabel").GetComponent<UILabel>().text = npc_96.nickname_2;
                    // Percent form with TextData[1001] and "3%"; with Price_2 of 300 it gives "300
                    // (" + entry 1001 + " 3% " + entry 1000 + ")".
                    SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").FindChild("SecrePayLabel").GetComponent<UILabel>().text = String.Format("{0} {1}{2} {3} {4}{5}", npc_96.Price_2, "(", TextData[1001], "3%", TextData[1000], ")");
                    SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").FindChild("SecrePayLabel").transform.localPosition = new Vector3(-84.5f, -10f, 0f);
                    SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").FindChild("Gem_Image").transform.localPosition = new Vector3(-98f, -10f, 0f);
                }
            }

            if (ImageNum == 3)
            {
                if (npc_96.GemOpen_3 == 1)
                {
                    // Recorded and updated only when GemOpen_3 is 1.
                    npc_96.representNum = 3;
                    SecretaryInfo_Update(npc_96);
                    SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").gameObject.SetActive(false);
                }

                SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().spriteName = npc_96.image_3;
                SecretaryInfo_Panel.transform.FindChild("SecretaryName_Label").GetComponent<UILabel>().text = String.Format("{0} {1} {2}", npc_96.nickname_3, "-", npc_96.name);
                SecretaryInfo_Panel.transform.FindChild("CharImage_Button_3").GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);

                if (npc_96.GemOpen_3 != 1)
                {
                    SecretaryInfo_Panel.transform.FindChild("Head_Button").gameObject.SetActive(false);
                    SecretaryInfo_Panel.transform.FindChild("AlreadyHead_Button").gameObject.SetActive(false);
                    SecretaryInfo_Panel.transform.FindChild("Dismissal_Button").gameObject.SetActive(false);
                    SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").gameObject.SetActive(true);
                    SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").FindChild("GuideSecreLabel").GetComponent<UILabel>().text = npc_96.nickname_3;
                    // Short form: price, a space, "(", entry 999 and ")", with no digit or entry
                    // 1000.
                    SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").FindChild("SecrePayLabel").GetComponent<UILabel>().text = String.Format("{0} {1}{2}{3}", npc_96.Price_3, "(", TextData[999], ")");
                    SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").FindChild("SecrePayLabel").transform.localPosition = new Vector3(-84.5f, -10f, 0f);
                    SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").FindChild("Gem_Image").transform.localPosition = new Vector3(-98f, -10f, 0f);
                }
            }

            if (ImageNum == 4)
            {
                if (npc_96.GemOpen_4 == 1)
                {
                    // Recorded and updated only when GemOpen_4 is 1.
                    npc_96.representNum = 4;
                    SecretaryInfo_Update(npc_96);
                    SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").gameObject.SetActive(false);
                }

                SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().spriteName = npc_96.image_4;
                SecretaryInfo_Panel.transform.FindChild("SecretaryName_Label").GetComponent<UILabel>().text = String.Format("{0} {1} {2}", npc_96.nickname_4, "-", npc_96.name);
                SecretaryInfo_Panel.transform.FindChild("CharImage_Button_4").GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);

                if (npc_96.GemOpen_4 != 1)
                {
                    SecretaryInfo_Panel.transform.FindChild("Head_Button").gameObject.SetActive(false);
                    SecretaryInfo_Panel.transform.FindChild("AlreadyHead_Button").gameObject.SetActive(false);
                    SecretaryInfo_Panel.transform.FindChild("Dismissal_Button").gameObject.SetActive(false);
                    SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").gameObject.SetActive(true);
                    SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").FindChild("GuideSecreLabel").GetComponent<UILabel>().text = npc_96.nickname_4;
                    // Digit form with Price_4 and the literal "5".
                    SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").FindChild("SecrePayLabel").GetComponent<UILabel>().text = String.Format("{0} {1}{2} {3} {4}{5}", npc_96.Price_4, "(", TextData[998], "5", TextData[1000], ")");
                    SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").FindChild("SecrePayLabel").transform.localPosition = new Vector3(-84.5f, -10f, 0f);
                    SecretaryInfo_Panel.transform.FindChild("GemOpen_Button").FindChild("Gem_Image").transform.localPosition = new Vector3(-98f, -10f, 0f);
                }
            }
        }

        // Every npc_8 portrait draws from CharAtlas_2. Portrait 1 switches before anything else,
        // while portraits 2 to 4 switch after the open check and update call.
        if (NpcNum == 8)
		{
			if (ImageNum == 1)
			{
                // Set first, so the portrait-1 sprite name and the later SecretaryInfo_Update both
                // see CharAtlas_2.
                SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().atlas = CharAtlas_2;

				// Portrait 1 becomes representative regardless of GemOpen_1.
				npc_8.representNum = 1;
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_8.image_1;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_8.nickname_1, "-", npc_8.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);

				if (npc_8.GemOpen_1 == 1)
				{
					SecretaryInfo_Update (npc_8);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
			}
			if (ImageNum == 2)
			{
				if (npc_8.GemOpen_2 == 1)
				{
					npc_8.representNum = 2;
					SecretaryInfo_Update (npc_8);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				
                // Set after the update call, so CharAtlas_2 is the atlas left on the image
                // whatever that call assigned, and the sprite name below resolves in it.
                SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().atlas = CharAtlas_2;

                SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_8.image_2;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_8.nickname_2, "-", npc_8.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_2").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f); 
			
				if (npc_8.GemOpen_2 != 1)
				{
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent<UILabel> ().text = npc_8.nickname_2;
					// Percent form with TextData[1001] and "3%", the same layout npc_96 uses for
					// portrait 2.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent<UILabel> ().text = String.Format ("{0} {1}{2} {3} {4}{5}", npc_8.Price_2, "(", TextData [1001], "3%", TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").transform.localPosition = new Vector3 (-84.5f, -10f, 0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").transform.localPosition = new Vector3 (-98f, -10f, 0f);
				}
			}
			
			if (ImageNum == 3)
			{
				if (npc_8.GemOpen_3 == 1)
				{
					// Recorded and updated only when GemOpen_3 is 1, still before the switch to
					// CharAtlas_2.
					npc_8.representNum = 3;
					SecretaryInfo_Update (npc_8);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				
                // Switched after the update, as for portrait 2, so the final atlas is CharAtlas_2.
                SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().atlas = CharAtlas_2;

                SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_8.image_3;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_8.nickname_3, "-", npc_8.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_3").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
			
				if (npc_8.GemOpen_3 != 1)
				{
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent<UILabel> ().text = npc_8.nickname_3;
					// Short form with entry 999 and no digit.
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent<UILabel> ().text = String.Format ("{0} {1}{2}{3}", npc_8.Price_3, "(", TextData [999], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").transform.localPosition = new Vector3 (-84.5f, -10f, 0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").transform.localPosition = new Vector3 (-98f, -10f, 0f);
				}
			}
			
			if (ImageNum == 4)
			{
				if (npc_8.GemOpen_4 == 1)
				{
					// Recorded and updated only when GemOpen_4 is 1.
					npc_8.representNum = 4;
					SecretaryInfo_Update (npc_8);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
				
                // Switched after the update call, so CharAtlas_2 is the atlas that remains.
                SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().atlas = CharAtlas_2;

                SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_8.image_4;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_8.nickname_4, "-", npc_8.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_4").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);
			
				if (npc_8.GemOpen_4 != 1)
				{
					SecretaryInfo_Panel.transform.FindChild ("Head_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("AlreadyHead_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("Dismissal_Button").gameObject.SetActive (false);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (true);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("GuideSecreLabel").GetComponent<UILabel> ().text = npc_8.nickname_4;
					// Digit form with Price_4 and the literal "7".
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").GetComponent<UILabel> ().text = String.Format ("{0} {1}{2} {3} {4}{5}", npc_8.Price_4, "(", TextData [998], "7", TextData [1000], ")");
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("SecrePayLabel").transform.localPosition = new Vector3 (-84.5f, -10f, 0f);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").FindChild ("Gem_Image").transform.localPosition = new Vector3 (-98f, -10f, 0f);
				}
			}
		}

		// npc_23 has a branch only for portrait 1, drawn from CharAtlas_2; any other ImageNum gets
		// only the common reset.
		if (NpcNum == 23)
		{
			if (ImageNum == 1)
			{
                // Set before the sprite name so image_1 resolves in CharAtlas_2.
                SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().atlas = CharAtlas_2;

                // Portrait 1 becomes representative unconditionally.
                npc_23.representNum = 1;
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_23.image_1;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_23.nickname_1, "-", npc_23.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);

				// Update only for an opened portrait 1; there is no locked path, so GemOpen_Button
				// stays hidden either way.
				if (npc_23.GemOpen_1 == 1)
				{
					SecretaryInfo_Update (npc_23);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
			}
		}

		// npc_25 mirrors npc_23: portrait 1 only, from CharAtlas_2.
		if (NpcNum == 25)
		{
			if (ImageNum == 1)
			{
                SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().atlas = CharAtlas_2;

                // Set to 1 with no open check.
                npc_25.representNum = 1;
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_25.image_1;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_25.nickname_1, "-", npc_25.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);

				// Update runs only when GemOpen_1 is 1, after the sprite and name are written.
				if (npc_25.GemOpen_1 == 1)
				{
					SecretaryInfo_Update (npc_25);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
			}
		}

		// npc_27 also handles only portrait 1, from CharAtlas_2.
		if (NpcNum == 27)
		{
			if (ImageNum == 1)
			{
                SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().atlas = CharAtlas_2;

                // Portrait 1 becomes representative unconditionally.
                npc_27.representNum = 1;
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_27.image_1;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_27.nickname_1, "-", npc_27.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);

				// Update only for an opened portrait 1; a closed one leaves the panel as set above
				// with no gem prompt.
				if (npc_27.GemOpen_1 == 1)
				{
					SecretaryInfo_Update (npc_27);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
			}
		}

		// npc_28 is the last block and handles only portrait 1, from CharAtlas_2; ImageNum 2 to 4
		// leave the sprite unchanged while the atlas is reset to CharAtlas.
		if (NpcNum == 28)
		{
			if (ImageNum == 1)
			{
                SecretaryInfo_Panel.transform.FindChild("Character").FindChild("CharImage").GetComponent<UISprite>().atlas = CharAtlas_2;

                // Set to 1 with no open check.
                npc_28.representNum = 1;
				SecretaryInfo_Panel.transform.FindChild ("Character").FindChild ("CharImage").GetComponent<UISprite> ().spriteName = npc_28.image_1;
				SecretaryInfo_Panel.transform.FindChild ("SecretaryName_Label").GetComponent<UILabel> ().text = String.Format ("{0} {1} {2}", npc_28.nickname_1, "-", npc_28.name);
				SecretaryInfo_Panel.transform.FindChild ("CharImage_Button_1").GetComponent<UIButton> ().defaultColor = new Color (0.7f, 0.7f, 0.7f);

				// Update only when GemOpen_1 is 1; afterwards GemOpen_Button is hidden again so it
				// stays hidden whatever the update did.
				if (npc_28.GemOpen_1 == 1)
				{
					SecretaryInfo_Update (npc_28);
					SecretaryInfo_Panel.transform.FindChild ("GemOpen_Button").gameObject.SetActive (false);
				}
			}
		}
	}
}
