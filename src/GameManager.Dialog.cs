/*
 * Runs the in-game event dialogue screens: a pop-up event message, a scripted dialogue panel with
 * three character slots and a background, and a two-button choice panel. Event_Message shows the
 * pop-up and keeps the event number as text in a hidden label, and a second call turns that number
 * into an Event_Dialog call. Event_Dialog zeroes TimeScaleFactor, resets the slots, stores the
 * number in eventType_Dialog and starts the matching eventDialogue method, passing this
 * GameManager; Dialog_Btn later calls the same method again. Event_Dialog_Character,
 * Event_Dialog_Port and DialogPrint change the slots, the portrait and the text, and the choice
 * panel passes an NPC number through a label to its two select handlers, which set that NPC's
 * eventSelect_1 and move DialogIndex. A receipt parser at the end reads store and payload fields
 * from a JSON string.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;

using System.Security.Cryptography;
using System.Net.NetworkInformation;
using UnityEngine.Purchasing;
using Newtonsoft.Json;
using UnityEngine.UI;
using MiniJSON;

public partial class GameManager : Nas.EventHandler, IStoreListener {

		#region system

	/// <summary>
	/// Works as a toggle on the pop-up. The first call shows it with message and writes eventType
	/// as text into the hidden Event_Label. The next call ignores message, reads that number back,
	/// hides the pop-up and opens the dialogue. Example: Event_Message("...", 3) shows the pop-up,
	/// then any second call runs Event_Dialog(3).
	/// </summary>
	public void Event_Message(string message, int eventType){

		// The branch is chosen by whether the pop-up is already showing, not by the arguments, so
		// callers must alternate show and dismiss.
		if(DialogEventMessage_Panel.activeInHierarchy == false){
			SoundEffect_Select(12);
			// TimeScaleFactor is zeroed here and set back to 1 only in Event_Dialog's closing
			// branch, so it stays at 0 through the following dialogue.
			TimeScaleFactor = 0f;
			DialogEventMessage_Text.text = message;
			DialogEventMessage_Panel.SetActive(true);
			// The tween is rewound before Play so the scale-in restarts from its first frame each
			// time the pop-up opens, instead of resuming from where it last stopped.
			DialogEventMessage_Panel.GetComponent<TweenScale>().ResetToBeginning();
			DialogEventMessage_Panel.GetComponent<TweenScale>().Play(true);
			// Between the two calls, this label is the only place the event number is kept. It
			// must hold plain digits, or Convert.ToInt32 on the dismiss call throws a
			// FormatException.
			DialogEventMessage_Panel.transform.FindChild ("Event_Label").GetComponent<UILabel> ().text = string.Format("{0}", eventType);
		}
		else if(DialogEventMessage_Panel.activeInHierarchy == true){
			SoundEffect_Select(12);
			// The number is parsed back from the label text. The message passed on this call is
			// not used.
			int EVENTMSG_TYPE = System.Convert.ToInt32(DialogEventMessage_Panel.transform.FindChild ("Event_Label").GetComponent<UILabel> ().text);
			// The pop-up is hidden before Event_Dialog runs, so it is not still showing over the
			// dialogue panel.
			DialogEventMessage_Panel.SetActive(false);
			Event_Dialog(EVENTMSG_TYPE);
		}
	}

		/// <summary>
		/// Also a toggle. When Dialog_Panel is hidden it opens the panel, pauses, resets state and
		/// starts the script for eventType. When the panel is showing it closes it whatever
		/// eventType is.
		/// </summary>
		public void Event_Dialog(int eventType){
						
			if (Dialog_Panel.activeInHierarchy == false) {

				// The pause comes first, so the game is already stopped when the script starts
				// filling the panel.
				TimeScaleFactor = 0f;
								Dialog_Panel.SetActive (true);
								// Each new dialogue starts at DialogIndex 1. The choice handlers
								// below move it to 15, 30, 40, 60 or 80 to jump to a branch.
								DialogIndex = 1;
								// The background and all three portraits start cleared and fully
								// transparent, so nothing from the last dialogue shows until
								// Event_Dialog_Character fades a slot in.
								Situation_BG.alpha = 0.0f;
								Character_Center.spriteName = string.Empty;
								Character_Left.spriteName = string.Empty;
								Character_Right.spriteName = string.Empty;
								Character_Center.alpha = 0.0f;
								Character_Left.alpha = 0.0f;
								Character_Right.alpha = 0.0f;

				// eventType_Dialog records which script is running so Dialog_Btn can call it
				// again. For numbers with no case, the panel still opens and pauses but stays
				// empty, and eventType_Dialog keeps its old value.
				switch (eventType) {
					case 0 :
						eventDialogue.Event_Dialog_Talk (this);
						eventType_Dialog=0;
								break;
					case 1 :
								eventType_Dialog=1;
								eventDialogue.Event_Dialog_Npc_1_Talk (this);
								break;
					case 2 :
						eventType_Dialog=2;
						eventDialogue.Event_Dialog_Npc_2_Talk (this);
						break;
					case 3 :
						eventType_Dialog=3;
						eventDialogue.Event_Dialog_Npc_3_Talk (this);
						break;
					case 4 :
						eventType_Dialog=4;
						eventDialogue.Event_Dialog_Npc_4_Talk (this);	
						break;
					case 5 :
						eventType_Dialog=5;
						eventDialogue.Event_Dialog_Npc_5_Talk (this);
						break;
					case 8 :
						eventType_Dialog=8;
						eventDialogue.Event_Dialog_Npc_8_Talk (this);
						break;
					case 9 :
						eventType_Dialog=9;
						eventDialogue.Event_Dialog_Npc_9_Talk (this);
						break;
					case 11 :
						eventType_Dialog=11;
						eventDialogue.Event_Dialog_Npc_11_Talk (this);
						break;
					
					case 12 :
						eventType_Dialog=12;
						eventDialogue.Event_Dialog_Npc_12_Talk (this);
						break;
					
					case 13 :
						eventType_Dialog=13;
						eventDialogue.Event_Dialog_Npc_13_Talk (this);
						break;
					
					case 96 :
						eventType_Dialog=96;
						eventDialogue.Event_Dialog_Npc_96_Talk (this);
						break;
					
					case 99 :
						eventType_Dialog=99;
						eventDialogue.Event_Dialog_Npc_99_Talk (this);
						break;
					
					case 101 :
						eventType_Dialog=101;
						eventDialogue.Event_Dialog_Company_101_Talk (this);
						break;
					
					case 102 :
						eventType_Dialog=102;
						eventDialogue.Event_Dialog_Company_102_Talk (this);
						break;
					case 103 :
						eventType_Dialog=103;
						eventDialogue.Event_Dialog_Company_103_Talk (this);
						break;
					case 104 :
						eventType_Dialog=104;
						eventDialogue.Event_Dialog_Company_104_Talk (this);
						break;	
					case 105 :
						eventType_Dialog=105;
						eventDialogue.Event_Dialog_Company_105_Talk (this);
						break;	
					case 106 :
						eventType_Dialog=106;
						eventDialogue.Event_Dialog_Company_106_Talk (this);
						break;
					case 107 :
						eventType_Dialog=107;
						eventDialogue.Event_Dialog_Company_107_Talk (this);
						break;
					case 108 :
						eventType_Dialog=108;
						eventDialogue.Event_Dialog_Company_108_Talk (this);
						break;
					case 109 :
						eventType_Dialog=109;
						eventDialogue.Event_Dialog_Company_109_Talk (this);
						break;
					case 110 :
						eventType_Dialog=110;
						eventDialogue.Event_Dialog_Company_110_Talk (this);
						break;	
					// For 6, 7 and 10 the panel opens paused but no script runs. eventType_Dialog
					// keeps the previous event's number, so a Dialog_Btn tap would call that
					// script.
					case 6 :
								break;
					case 7 :
								break;
					case 10 :
								break;
			}
		}	
		else if (Dialog_Panel.activeInHierarchy == true) {
								// Time goes back to 1 only when StoryMode_Panel is not active, so
								// closing a dialogue over story mode leaves the game paused.
								Dialog_Panel.SetActive (false);
								if (StoryMode_Panel.gameObject.activeSelf == false) {
										TimeScaleFactor = 1f;
								}
						}
			}
		/// <summary>
		/// Sets one slot's sprite and fades it. atl chooses the atlas: 1 or 2 load a character
		/// atlas into the slot named by pos, and 0 or 3 load a situation atlas into the background.
		/// vis is the target alpha and should be 0 or 1: vis 1 fades from 0 to 1, vis 0 from 1 to
		/// 0. pos must be "center", "left", "right" or "bg". Any other pos changes nothing beyond
		/// the atlas step.
		/// </summary>
		public void Event_Dialog_Character(int atl, string image, string pos, int vis){

						if (atl == 1) {
								switch (pos) {
								case "center":
										Character_Center.atlas = CharAtlas;
										break;
								case "left":
										Character_Left.atlas = CharAtlas;
										break;
								case "right":
										Character_Right.atlas = CharAtlas;
										break;
								} 
						}

						// Each atl check is separate, and atl values other than 0 to 3 change no
						// atlas, so the sprite name below is looked up in whatever atlas the slot
						// already has.
						if (atl == 2) {
								switch (pos) {
								case "center":
										Character_Center.atlas = CharAtlas_2;
										break;
								case "left":
										Character_Left.atlas = CharAtlas_2;
										break;
								case "right":
										Character_Right.atlas = CharAtlas_2;
										break;
								}
						}

						// The background atlas is set for atl 0 or 3 whatever pos is. So atl 0
						// with pos "left" swaps the background atlas but changes the left
						// portrait's sprite.
						if (atl == 0) {
								Situation_BG.atlas = SituationAtlas;

						}

						if (atl == 3) {

								Situation_BG.atlas = SituationAtlas_2;
						}

						// The sprite name is set before the fade starts, so the new image is the
						// one that fades. With vis 1 the tween runs from 0 to 1.
						switch (pos) {
						case "center":
								Character_Center.spriteName = image;
								Character_Center.GetComponent<TweenAlpha> ().from = 1 - vis;
								Character_Center.GetComponent<TweenAlpha> ().to = vis;
								Character_Center.GetComponent<TweenAlpha> ().ResetToBeginning ();
								Character_Center.GetComponent<TweenAlpha> ().Play (true);
								break;
						case "left":
								Character_Left.spriteName = image;
								Character_Left.GetComponent<TweenAlpha> ().from = 1 - vis;
								Character_Left.GetComponent<TweenAlpha> ().to = vis;
								Character_Left.GetComponent<TweenAlpha> ().ResetToBeginning ();
								Character_Left.GetComponent<TweenAlpha> ().Play (true);
								break;
						case "right":
								Character_Right.spriteName = image;
								Character_Right.GetComponent<TweenAlpha> ().from = 1 - vis;
								Character_Right.GetComponent<TweenAlpha> ().to = vis;
								Character_Right.GetComponent<TweenAlpha> ().ResetToBeginning ();
								Character_Right.GetComponent<TweenAlpha> ().Play (true);
								break;

						// "bg" is the only pos that touches Situation_BG's sprite. Event_Dialog
						// resets its alpha to 0, so a background shows only after a call with vis
						// 1.
						case "bg":
								Situation_BG.spriteName = image;
								Situation_BG.GetComponent<TweenAlpha> ().from = 1 - vis;
								Situation_BG.GetComponent<TweenAlpha> ().to = vis;
								Situation_BG.GetComponent<TweenAlpha> ().ResetToBeginning ();
								Situation_BG.GetComponent<TweenAlpha> ().Play (true);
								break;


						}
				}

		/// <summary>
		/// Shows the Port object under Dialog_Button and sets its PortImage sprite when visible is
		/// 1, and hides it when visible is 0. Any other value leaves it as it was. Both FindChild
		/// paths must exist in the panel's hierarchy, or the call fails on a null Transform.
		/// </summary>
		public void Event_Dialog_Port(int visible, string ImageName){
						if (visible == 1) {
								Dialog_Panel.transform.FindChild ("Dialog_Button").FindChild("Port").gameObject.SetActive (true);
								Dialog_Panel.transform.FindChild ("Dialog_Button").FindChild("Port").FindChild("PortImage").GetComponent<UISprite> ().spriteName = ImageName;
						} else if (visible == 0) {
								Dialog_Panel.transform.FindChild ("Dialog_Button").FindChild("Port").gameObject.SetActive (false);
						}
				}

		/// <summary>
		/// Rewinding the alpha tween before setting the text and replaying it makes each new line
		/// fade in from the tween's start value.
		/// </summary>
		public void DialogPrint(string a){

			// The rewind comes before the text change, so the new line is not briefly shown at the
			// old alpha.
			Dialog_Text.GetComponent<TweenAlpha> ().ResetToBeginning ();
			Dialog_Text.text = a;
			Dialog_Text.GetComponent<TweenAlpha> ().Play (true);
				}

				/// <summary>
				/// Moves Dialog_Block to the fixed world position (0, 21, 0). Dialog_End replays
				/// its position tween, which moves it again.
				/// </summary>
				public void Dialog_TouchBlock(){

						Dialog_Block.transform.position = new Vector3 (0f, 21f, 0f);
				}

				/// <summary>
				/// Replays Dialog_Block's position tween and Dialog_Path's fade from the start.
				/// TimeScaleFactor is set to 0 again only while Dialog_Panel is active.
				/// </summary>
				public void Dialog_End(){
			Dialog_Block.GetComponent<TweenPosition> ().ResetToBeginning ();
			Dialog_Block.GetComponent<TweenPosition> ().Play (true);
			Dialog_Path.GetComponent<TweenAlpha> ().ResetToBeginning ();
			Dialog_Path.GetComponent<TweenAlpha> ().Play (true);
	if(Dialog_Panel.activeSelf)
	    TimeScaleFactor = 0f;
				}

				/// <summary>
				/// Moves the current script forward by calling the same eventDialogue method that
				/// Event_Dialog chose, keyed by eventType_Dialog. An unlisted value does nothing.
				/// When an event is added, this switch and the one in Event_Dialog must list the
				/// same numbers.
				/// </summary>
				public void Dialog_Btn(){

						switch (eventType_Dialog) {
						case 0:
								eventDialogue.Event_Dialog_Talk (this);
								break;
						case 1:
								eventDialogue.Event_Dialog_Npc_1_Talk (this);
								break;
						case 2:
								eventDialogue.Event_Dialog_Npc_2_Talk (this);
								break;

						case 3:
								eventDialogue.Event_Dialog_Npc_3_Talk (this);
								break;

						case 4:
								eventDialogue.Event_Dialog_Npc_4_Talk (this);
								break;
						case 5:
								eventDialogue.Event_Dialog_Npc_5_Talk (this);
								break;
						case 8:
								eventDialogue.Event_Dialog_Npc_8_Talk (this);
								break;
						case 9:
								eventDialogue.Event_Dialog_Npc_9_Talk (this);
								break;
						case 11:
								eventDialogue.Event_Dialog_Npc_11_Talk (this);
								break;

						case 12:
								eventDialogue.Event_Dialog_Npc_12_Talk (this);
								break;

						case 13:
								eventDialogue.Event_Dialog_Npc_13_Talk (this);
								break;

						case 96:
								eventDialogue.Event_Dialog_Npc_96_Talk (this);
								break;

						case 99:
								eventDialogue.Event_Dialog_Npc_99_Talk (this);
								break;

						case 101:
								eventDialogue.Event_Dialog_Company_101_Talk (this);
								break;

						case 102:
								eventDialogue.Event_Dialog_Company_102_Talk (this);
								break;
						case 103:
								eventDialogue.Event_Dialog_Company_103_Talk (this);
								break;
						case 104:
								eventDialogue.Event_Dialog_Company_104_Talk (this);
								break;
						case 105:
								eventDialogue.Event_Dialog_Company_105_Talk (this);
								break;	
						case 106:
								eventDialogue.Event_Dialog_Company_106_Talk (this);
								break;
						case 107:
								eventDialogue.Event_Dialog_Company_107_Talk (this);
								break;
						case 108:
								eventDialogue.Event_Dialog_Company_108_Talk (this);
								break;
						case 109:
								eventDialogue.Event_Dialog_Company_109_Talk (this);
								break;
						case 110:
								eventDialogue.Event_Dialog_Company_110_Talk (this);
								break;	

						default:
							   break;


				}	
		}

	    /// <summary>
	    /// Toggle for the two-button choice panel. When hidden, it opens the panel, takes the
	    /// button captions from TextData 4512 and 4513, and for each listed a fills the title and
	    /// two description lines from three TextData entries in a row. It then writes a into the
	    /// Property label for the select handlers. Example: a = 5 uses 4288 to 4290 and stores "5".
	    /// Any call while showing hides the panel.
	    /// </summary>
	    public void Dialog_Confirm2(int a){

				if(Dialog_ConfirmBtn2_Panel.activeSelf == false){
						Dialog_ConfirmBtn2_Panel.SetActive(true);

						// The captions are set on every open, but an unlisted a still opens the
						// panel with the title, descriptions and stored number left from the
						// previous open.
						Dialog_ConfirmBtn2_Panel.transform.FindChild ("ConfirmButton_1").FindChild("Label").GetComponent<UILabel> ().text = string.Format("{0}", TextData[4512]);
						Dialog_ConfirmBtn2_Panel.transform.FindChild ("ConfirmButton_2").FindChild("Label").GetComponent<UILabel> ().text = string.Format("{0}", TextData[4513]);

						// The entries go up in steps of three from 4276 through a = 27 (4312) and
						// continue with a = 99 at 4315. Only a = 28 uses 4473 to 4475.
						if(a == 1){
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[4276];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[4277];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[4278];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = string.Format("{0}",a);
						}
						if(a == 2){
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[4279];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[4280];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[4281];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = string.Format("{0}",a);
						}
						if(a == 3){
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[4282];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[4283];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[4284];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = string.Format("{0}",a);
						}
						if(a == 4){
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[4285];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[4286];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[4287];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = string.Format("{0}",a);
						}
						if(a == 5){
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[4288];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[4289];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[4290];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = string.Format("{0}",a);
						}
						if(a == 8){
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[4291];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[4292];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[4293];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = string.Format("{0}",a);
						}
						if(a == 9){
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[4294];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[4295];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[4296];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = string.Format("{0}",a);
						}
						if(a == 11){
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[4297];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[4298];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[4299];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = string.Format("{0}",a);
						}
						if(a == 12){
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[4300];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[4301];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[4302];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = string.Format("{0}",a);
						}
						if(a == 13){
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[4303];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[4304];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[4305];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = string.Format("{0}",a);
						}
						if(a == 23){
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[4306];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[4307];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[4308];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = string.Format("{0}",a);
						}
						if(a == 25){
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[4309];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[4310];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[4311];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = string.Format("{0}",a);
						}
						if(a == 27){
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[4312];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[4313];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[4314];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = string.Format("{0}",a);
						}
						if(a == 28){
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[4473];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[4474];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[4475];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = string.Format("{0}",a);
						}
						if(a == 99){
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Title_Label").GetComponent<UILabel>().text = TextData[4315];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text = TextData[4316];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Desc2_Label").GetComponent<UILabel>().text = TextData[4317];
							Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text = string.Format("{0}",a);
						}





				}else if(Dialog_ConfirmBtn2_Panel.activeSelf == true){
						Dialog_ConfirmBtn2_Panel.SetActive(false);
				}
		}

		/// <summary>
		/// First choice: sets eventSelect_1 to 1 on the NPC the panel stored, and sets DialogIndex
		/// to that NPC's branch for this answer, for example "1" gives 30, "9" gives 80 and "99"
		/// gives 15. Then it closes the panel. A number with no case, such as "0", changes nothing
		/// but still closes it.
		/// </summary>
		public void Dialog_Confirm2_Select_1(){

				// The NPC number is read back from the label text that Dialog_Confirm2 wrote with
				// string.Format, so it is compared as a string such as "12".
				string js = Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text;

				if(js == "1"){
					npc_1.eventSelect_1 = 1;
					DialogIndex = 30;

				}

				if(js == "2"){
					npc_2.eventSelect_1 = 1;
					DialogIndex = 40;
				}

				if(js == "3"){
					npc_3.eventSelect_1 = 1;
					DialogIndex = 40;
				}

				if(js == "4"){
					npc_4.eventSelect_1 = 1;
					DialogIndex = 40;
				}

				if(js == "9"){
					npc_9.eventSelect_1 = 1;
					DialogIndex = 80;
				}

				if(js == "11"){
					npc_11.eventSelect_1 = 1;
					DialogIndex = 40;
				}

				if(js == "12"){
					npc_12.eventSelect_1 = 1;
					DialogIndex = 80;
				}

				if(js == "13"){
					npc_13.eventSelect_1 = 1;
					DialogIndex = 80;
				}

				if(js == "99"){
					npc_99.eventSelect_1 = 1;
					DialogIndex = 15;
				}

				if(js == "5"){
					npc_5.eventSelect_1 = 1;
					DialogIndex = 30;
				}

				if(js == "8"){
					npc_8.eventSelect_1 = 1;
					DialogIndex = 40;
				}

				if(js == "23"){
					npc_23.eventSelect_1 = 1;
					DialogIndex = 60;
				}

				if(js == "25"){
					npc_25.eventSelect_1 = 1;
					DialogIndex = 40;
				}

				if(js == "27"){
					npc_27.eventSelect_1 = 1;
					DialogIndex = 40;
				}

				if(js == "28"){
					npc_28.eventSelect_1 = 1;
					DialogIndex = 40;
				}

				// The panel is active here, so Dialog_Confirm2 takes its hide branch and the
				// argument 0 is not used.
				Dialog_Confirm2(0);
		}

		/// <summary>
		/// Second choice: the same lookup as Dialog_Confirm2_Select_1, but eventSelect_1 becomes 2
		/// and DialogIndex moves to the other branch, for example "1" gives 60, "2" gives 80 and
		/// "9" gives 40. Then the panel closes.
		/// </summary>
		public void Dialog_Confirm2_Select_2(){

				string js = Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text;

				if(js == "1"){
					npc_1.eventSelect_1 = 2;
					DialogIndex = 60;
				}

				if(js == "2"){
					npc_2.eventSelect_1 = 2;
					DialogIndex = 80;
				}

				if(js == "3"){
					npc_3.eventSelect_1 = 2;
					DialogIndex = 60;
				}

				if(js == "4"){
					npc_4.eventSelect_1 = 2;
					DialogIndex = 60;
				}

				if(js == "9"){
					npc_9.eventSelect_1 = 2;
					DialogIndex = 40;
				}

				if(js == "11"){
					npc_11.eventSelect_1 = 2;
					DialogIndex = 60;
				}

				if(js == "12"){
					npc_12.eventSelect_1 = 2;
					DialogIndex = 40;
				}

				if(js == "13"){
					npc_13.eventSelect_1 = 2;
					DialogIndex = 40;
				}

				if(js == "99"){
					npc_99.eventSelect_1 = 2;
					DialogIndex = 40;
				}

				if(js == "5"){
					npc_5.eventSelect_1 = 2;
					DialogIndex = 60;
				}

				if(js == "8"){
					npc_8.eventSelect_1 = 2;
					DialogIndex = 80;
				}

				if(js == "23"){
					npc_23.eventSelect_1 = 2;
					DialogIndex = 80;
				}

				if(js == "25"){
					npc_25.eventSelect_1 = 2;
					DialogIndex = 80;
				}

				if(js == "27"){
					npc_27.eventSelect_1 = 2;
					DialogIndex = 80;
				}

				if(js == "28"){
					npc_28.eventSelect_1 = 2;
					DialogIndex = 80;
				}

				Dialog_Confirm2(0);
		}
		#endregion






		/// <summary>
		/// Parses a receipt string with MiniJSON. It casts the top level to a dictionary, reads the
		/// Store and Payload strings, then parses Payload as its own JSON object to read its json
		/// and signature entries.
		/// </summary>
		public void ProcessJsonReceiptByMinijson(string receipt)
		{
			// A null parse result returns early. A present but missing key throws
			// KeyNotFoundException, and a value of another type fails the string cast.
			Dictionary<string, object> deserialized = (Dictionary<string, object>)Json.Deserialize(receipt);
			if (deserialized == null)
				return;

			// store
			string store = (string)deserialized["Store"];
			
			// payload
			string p = (string)deserialized["Payload"];
			// Payload holds JSON inside a string, so it needs a second Deserialize before json and
			// signature can be read.
			Dictionary<string, object> da = (Dictionary<string, object>)Json.Deserialize(p);
			
			string _json    = (string)da["json"];
			string _sig     = (string)da["signature"];
		}

		/// <summary>
		/// Returns true for every msg.
		/// </summary>
		public bool SaveLog(string msg)
		{
			return true;			
		}
}
