/*
 * Performs one automatic action for a secretary in the chosen area: town houses (0), companies (1)
 * or countries (2). Each area is scanned from its highest slot number down to 1, looking for an
 * active marker child. The first hit goes to that area's touch handler. Then the secretary's icon
 * effect replays, its progress slider is set to 1, an effect is spawned on the slot if that area's
 * view is active, and sound 8 plays. The method returns right after the first action, so each call
 * does at most one thing, and a call that finds no active marker changes nothing. Slots are looked
 * up by name on every access, so children numbered 1 through each maximum must exist.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using System;
using UnityEngine.UI;
using Newtonsoft.Json;
using UnityEngine.Purchasing;
using UnityEngine.SocialPlatforms;

public partial class GameManager : Nas.EventHandler, UnityEngine.Purchasing.IStoreListener
{
	/// <summary>
	/// workSelect chooses the area, and SecreNum chooses which Secretary_N child of
	/// SecretaryIcon_Group gets its effect and progress updated. A workSelect other than 0, 1 or 2
	/// matches no branch, and the call does nothing. SecreNum is only used to build that child
	/// name, so a number with no matching child makes FindChild return null and the next member
	/// access throw.
	/// </summary>
	private void SecretarySystem_Work(int workSelect, int SecreNum)
	{
		//秘書につかわせるスキルを
		if (workSelect == 0) //町
		{
			// After the test below this is always 1 or 2, so one of the two switch cases always
			// runs; the value only decides which marker kind is searched first.
			int HouseWorkSelect = 0;

			// With AdvertiseHouseTime at 2 or more, overdue markers are tried before event markers
			// (case 1); at 0 or 1 the order flips (case 2). Either order still falls through to
			// the other kind when the first finds nothing.
			if (AdvertiseHouseTime >= 2) //宣伝3回前(2回目)以上は督促を
			{
				HouseWorkSelect = 1;
			}
			else
			{
				HouseWorkSelect = 2;
			}

			// Both cases run the same two scans; only their order differs, so a change to one
			// scan's effects has to be repeated in its copy in the other case.
			switch(HouseWorkSelect)
			{      	
				case 1: //督促
				// Counting down means the highest-numbered house wins: with HouseMax 5 and overdue
				// markers showing on houses 2 and 4, only house 4 is handled in this call.
				for (int i = HouseMax; i >= 1; i--)
				{	
					//ここで1つでも督促がある場合その位置を掴む
					if (HouseMini.transform.FindChild("HouseMini_" + i).FindChild ("HouseMini_Overdue_" + i).gameObject.activeSelf)
					{
						// The marker child itself is passed to the handler, not the house slot
						// that holds it.
						HouseOverdueTouch(HouseMini.transform.FindChild("HouseMini_" + i).FindChild ("HouseMini_Overdue_" + i).gameObject);

						// The icon effect, progress and spawn steps are the same in every branch
						// of this method; only the handler, the parent slot and the spawn offset
						// differ.
						SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").gameObject.SetActive(true);
						// ResetToBeginning before Play(true) rewinds each tween, so it replays
						// from the start even if an earlier run has already finished.
						SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenAlpha>().ResetToBeginning();
						SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenAlpha>().Play(true);
						SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenScale>().ResetToBeginning();
						SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenScale>().Play(true);
						SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenRotation>().ResetToBeginning();
						SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenRotation>().Play(true);

						// Progress is set to full only when an action was taken; a call that finds
						// no active marker leaves this slider as it was.
						SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Progress").GetComponent<UISlider>().value = 1;
						// The spawned effect is skipped when the house map is hidden, but the
						// handler call, icon effect and sound still happen.
						if (HouseMini.activeSelf == true)
						{
							GameObject SpEffect;
							// The copy is created at this manager's position, but that position is
							// replaced once it is reparented below.
							SpEffect = Instantiate(SecretaryEffectObj, transform.position, Quaternion.identity) as GameObject;
							// Assigning transform.parent keeps the world position and adjusts
							// local scale to match, which is why local scale and local position
							// are set again on the next two lines.
							SpEffect.transform.parent = HouseMini.transform.FindChild("HouseMini_" + i).gameObject.transform;
							SpEffect.transform.localScale = new Vector3(1, 1, 1);
							// Places the effect 50 units above the house slot's origin, in the
							// slot's local space.
							SpEffect.transform.localPosition = new Vector3(0, 50, 0);
							
							// The spawned copy's tweens are rewound and played like the icon's.
							// SecretaryEffectObj must therefore carry TweenScale, TweenAlpha and
							// TweenRotation, or GetComponent returns null and the call throws.
							SpEffect.GetComponent<TweenScale>().ResetToBeginning();
							SpEffect.GetComponent<TweenScale>().Play(true);
							SpEffect.GetComponent<TweenAlpha>().ResetToBeginning();
							SpEffect.GetComponent<TweenAlpha>().Play(true);
							SpEffect.GetComponent<TweenRotation>().ResetToBeginning();
							SpEffect.GetComponent<TweenRotation>().Play(true);
						}
						// The same sound index 8 plays after every action, whatever the area or
						// marker kind.
						SoundEffect_Select(8);
						// Returning here stops all further scanning, so one call never handles
						// more than one marker.
						return;
					}
				}
					
					// Reached only when no house has an active overdue marker; event markers are
					// then scanned, again from the highest house number down.
					for (int j = HouseMax; j >= 1; j--)
					{						
						//ここで1つでも家屋がある場合その位置を掴む
						if (HouseMini.transform.FindChild("HouseMini_" + j).FindChild ("HouseMini_Event_" + j).gameObject.activeSelf)
						{
							
							// Handles the event marker; the rest of this block mirrors the overdue
							// path, using slot j.
							HouseEventTouch(HouseMini.transform.FindChild("HouseMini_" + j).FindChild ("HouseMini_Event_" + j).gameObject);

							//秘書スキルエフェクトのオブジェクトをいじる
							SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").gameObject.SetActive(true);
							SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenAlpha>().ResetToBeginning();
							SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenAlpha>().Play(true);
							SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenScale>().ResetToBeginning();
							SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenScale>().Play(true);
							SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenRotation>().ResetToBeginning();
							SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenRotation>().Play(true);
							
							SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Progress").GetComponent<UISlider>().value = 1;
							//ここで秘書スキル時のエフェクトを創り出す
							if (HouseMini.activeSelf == true)
							{
								GameObject SpEffect;
								SpEffect = Instantiate(SecretaryEffectObj, transform.position, Quaternion.identity) as GameObject;
								SpEffect.transform.parent = HouseMini.transform.FindChild("HouseMini_" + j).gameObject.transform;
								SpEffect.transform.localScale = new Vector3(1, 1, 1);
								SpEffect.transform.localPosition = new Vector3(0, 50, 0);
								
								SpEffect.GetComponent<TweenScale>().ResetToBeginning();
								SpEffect.GetComponent<TweenScale>().Play(true);
								SpEffect.GetComponent<TweenAlpha>().ResetToBeginning();
								SpEffect.GetComponent<TweenAlpha>().Play(true);
								SpEffect.GetComponent<TweenRotation>().ResetToBeginning();
								SpEffect.GetComponent<TweenRotation>().Play(true);
							}
							SoundEffect_Select(8);
							return;
						}
					}
					// If neither marker kind is active on any house, the method ends here without
					// touching the secretary's icon, slider or sound.
					break;
					
				case 2: //イベント
					// Event-first order: these are the same scans and effects as in case 1, with
					// the two loops swapped.
					for (int j = HouseMax; j >= 1; j--)
					{					
						//ここで1つでも家がある場合その位置を掴む
						if (HouseMini.transform.FindChild("HouseMini_" + j).FindChild ("HouseMini_Event_" + j).gameObject.activeSelf)
						{
							
							HouseEventTouch(HouseMini.transform.FindChild("HouseMini_" + j).FindChild ("HouseMini_Event_" + j).gameObject);
							
							//秘書スキルエフェクトのオブジェクトをいじる
							SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").gameObject.SetActive(true);
							SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenAlpha>().ResetToBeginning();
							SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenAlpha>().Play(true);
							SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenScale>().ResetToBeginning();
							SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenScale>().Play(true);
							SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenRotation>().ResetToBeginning();
							SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenRotation>().Play(true);
							
							SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Progress").GetComponent<UISlider>().value = 1;

							//ここで秘書スキル時のエフェクトを創り出す
							if (HouseMini.activeSelf == true)
							{
								GameObject SpEffect;
								SpEffect = Instantiate(SecretaryEffectObj, transform.position, Quaternion.identity) as GameObject;
								SpEffect.transform.parent = HouseMini.transform.FindChild("HouseMini_" + j).gameObject.transform;
								SpEffect.transform.localScale = new Vector3(1, 1, 1);
								SpEffect.transform.localPosition = new Vector3(0, 50, 0);
								
								SpEffect.GetComponent<TweenScale>().ResetToBeginning();
								SpEffect.GetComponent<TweenScale>().Play(true);
								SpEffect.GetComponent<TweenAlpha>().ResetToBeginning();
								SpEffect.GetComponent<TweenAlpha>().Play(true);
								SpEffect.GetComponent<TweenRotation>().ResetToBeginning();
								SpEffect.GetComponent<TweenRotation>().Play(true);
							}
							SoundEffect_Select(8);

							return;
						}
					}
					// Falls back to overdue markers when no event is active. For example, with no
					// events anywhere and an overdue marker on house 3, house 3 is handled here.
					for (int i = HouseMax; i >= 1; i--)
					{	
						//ここで1つでも家屋の督促がある場合その位置を掴む
						if (HouseMini.transform.FindChild("HouseMini_" + i).FindChild ("HouseMini_Overdue_" + i).gameObject.activeSelf)
						{
							HouseOverdueTouch(HouseMini.transform.FindChild("HouseMini_" + i).FindChild ("HouseMini_Overdue_" + i).gameObject);

							SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").gameObject.SetActive(true);
							SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenAlpha>().ResetToBeginning();
							SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenAlpha>().Play(true);
							SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenScale>().ResetToBeginning();
							SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenScale>().Play(true);
							SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenRotation>().ResetToBeginning();
							SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenRotation>().Play(true);
							
							SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Progress").GetComponent<UISlider>().value = 1;
							if (HouseMini.activeSelf == true)
							{
								GameObject SpEffect;
								SpEffect = Instantiate(SecretaryEffectObj, transform.position, Quaternion.identity) as GameObject;
								SpEffect.transform.parent = HouseMini.transform.FindChild("HouseMini_" + i).gameObject.transform;
								SpEffect.transform.localScale = new Vector3(1, 1, 1);
								SpEffect.transform.localPosition = new Vector3(0, 50, 0);
								
								SpEffect.GetComponent<TweenScale>().ResetToBeginning();
								SpEffect.GetComponent<TweenScale>().Play(true);
								SpEffect.GetComponent<TweenAlpha>().ResetToBeginning();
								SpEffect.GetComponent<TweenAlpha>().Play(true);
								SpEffect.GetComponent<TweenRotation>().ResetToBeginning();
								SpEffect.GetComponent<TweenRotation>().Play(true);
							}
							SoundEffect_Select(8);

							return;
						}
					}
					// Ends the town branch; the later workSelect tests cannot match 0, so nothing
					// further runs.
					break;
			}
			
		}
		


		// In the company area, weak companies are always handled before profit markers, regardless
		// of any counter.
		if (workSelect == 1) { //会社
			// The same descending scan over 1..CompanyMax; for example, with weak markers on
			// companies 6 and 14, company 14 is handled.
			for (int i = CompanyMax; i >= 1; i--)
			{		
				//ここで1つでも倒産してる会社がある場合その位置を掴む
				if (CompanyMini.transform.FindChild("CompanyMini_" + i).FindChild ("CompanyMini_Weak").gameObject.activeSelf)
				{
					
					// The CompanyMini_Weak child is passed to the handler, matching how the house
					// branch passes its marker.
					CompanyWeak_Touch(CompanyMini.transform.FindChild("CompanyMini_" + i).FindChild ("CompanyMini_Weak").gameObject);
					//秘書スキルエフェクトのオブジェクトをいじる
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").gameObject.SetActive(true);
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenAlpha>().ResetToBeginning();
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenAlpha>().Play(true);
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenScale>().ResetToBeginning();
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenScale>().Play(true);
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenRotation>().ResetToBeginning();
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenRotation>().Play(true);
					
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Progress").GetComponent<UISlider>().value = 1;
					// The spawn is gated on Company_World rather than CompanyMini, so whether the
					// effect appears depends on the company view object being active.
					if (Company_World.activeSelf == true)
					{
						GameObject SpEffect;
						SpEffect = Instantiate(SecretaryEffectObj, transform.position, Quaternion.identity) as GameObject;
						// The effect is parented to the company slot rather than the marker child,
						// so every offset below is in the slot's local space.
						SpEffect.transform.parent = CompanyMini.transform.FindChild("CompanyMini_" + i).gameObject.transform;
						//秘書スキルのエフェクトサイズは1に
						SpEffect.transform.localScale = new Vector3(1, 1, 1);
						// This is the default offset. The indices listed below replace it, and any
						// unlisted index (for example 2, 5 or 8) keeps (0, 50, 0).
						SpEffect.transform.localPosition = new Vector3(0, 50, 0);
						
						SpEffect.GetComponent<TweenScale>().ResetToBeginning();
						SpEffect.GetComponent<TweenScale>().Play(true);
						SpEffect.GetComponent<TweenAlpha>().ResetToBeginning();
						SpEffect.GetComponent<TweenAlpha>().Play(true);
						SpEffect.GetComponent<TweenRotation>().ResetToBeginning();
						SpEffect.GetComponent<TweenRotation>().Play(true);

						// Per-slot offsets are applied after the tweens start; for example,
						// company 14 moves to (0, 300, 0) and company 6 to (50, 150, 0). The same
						// table appears in the weak and both profit blocks, so changing one slot's
						// offset means editing all three.
						if (i == 1) {
							SpEffect.transform.localPosition = new Vector3 (0, 70, 0);
						}
						if (i == 3) {
							SpEffect.transform.localPosition = new Vector3 (0, 150, 0);
						}
						if (i == 4) {
							SpEffect.transform.localPosition = new Vector3 (0, 70, 0);
						}
						if (i == 6) {
							SpEffect.transform.localPosition = new Vector3 (50, 150, 0);
						}
						if (i == 7) {
							SpEffect.transform.localPosition = new Vector3 (0, 150, 0);
						}
						if (i == 9) {
							SpEffect.transform.localPosition = new Vector3 (0, 100, 0);
						}
						if (i == 13) {
							SpEffect.transform.localPosition = new Vector3 (0, 80, 0);
						}
						if (i == 14) {
							SpEffect.transform.localPosition = new Vector3 (0, 300, 0);
						}
						if (i == 15) {
							SpEffect.transform.localPosition = new Vector3 (0, 100, 0);
						}
						if (i == 17) {
							SpEffect.transform.localPosition = new Vector3 (50, 100, 0);
						}
						if (i == 20) {
							SpEffect.transform.localPosition = new Vector3 (50, 100, 0);
						}
						if (i == 22) {
							SpEffect.transform.localPosition = new Vector3 (0, 100, 0);
						}
						if (i == 23) {
							SpEffect.transform.localPosition = new Vector3 (0, 100, 0);
						}
						if (i == 24) {
							SpEffect.transform.localPosition = new Vector3 (0, 100, 0);
						}
					}
					SoundEffect_Select(8);
					return;
				}
			}
			
			// Runs only when no company is weak. Each slot checks Profit_1 and then Profit_2
			// before moving to the next lower slot, so a Profit_2 on slot 10 is handled ahead of a
			// Profit_1 on slot 9.
			for (int i = CompanyMax; i >= 1; i--)
			{		
				//ここで1つでもプロフィット可能な会社（1）がある場合その位置を掴む
				if (CompanyMini.transform.FindChild("CompanyMini_" + i).FindChild ("CompanyMini_Profit_1").gameObject.activeSelf)
				{
					
					// Both profit marker kinds go to the same handler, which receives the
					// particular marker child that was found.
					CompanyProfit_Touch(CompanyMini.transform.FindChild("CompanyMini_" + i).FindChild ("CompanyMini_Profit_1").gameObject);

					//秘書スキルエフェクトのオブジェクトをいじる
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").gameObject.SetActive(true);
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenAlpha>().ResetToBeginning();
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenAlpha>().Play(true);
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenScale>().ResetToBeginning();
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenScale>().Play(true);
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenRotation>().ResetToBeginning();
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenRotation>().Play(true);
					
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Progress").GetComponent<UISlider>().value = 1;
					if (Company_World.activeSelf == true)
					{
						GameObject SpEffect;
						SpEffect = Instantiate(SecretaryEffectObj, transform.position, Quaternion.identity) as GameObject;
						SpEffect.transform.parent = CompanyMini.transform.FindChild("CompanyMini_" + i).gameObject.transform;
						SpEffect.transform.localScale = new Vector3(1, 1, 1);
						SpEffect.transform.localPosition = new Vector3(0, 50, 0);
						
						SpEffect.GetComponent<TweenScale>().ResetToBeginning();
						SpEffect.GetComponent<TweenScale>().Play(true);
						SpEffect.GetComponent<TweenAlpha>().ResetToBeginning();
						SpEffect.GetComponent<TweenAlpha>().Play(true);
						SpEffect.GetComponent<TweenRotation>().ResetToBeginning();
						SpEffect.GetComponent<TweenRotation>().Play(true);

						if (i == 1) {
							SpEffect.transform.localPosition = new Vector3 (0, 70, 0);
						}
						if (i == 3) {
							SpEffect.transform.localPosition = new Vector3 (0, 150, 0);
						}
						if (i == 4) {
							SpEffect.transform.localPosition = new Vector3 (0, 70, 0);
						}
						if (i == 6) {
							SpEffect.transform.localPosition = new Vector3 (50, 150, 0);
						}
						if (i == 7) {
							SpEffect.transform.localPosition = new Vector3 (0, 150, 0);
						}
						if (i == 9) {
							SpEffect.transform.localPosition = new Vector3 (0, 100, 0);
						}
						if (i == 13) {
							SpEffect.transform.localPosition = new Vector3 (0, 80, 0);
						}
						if (i == 14) {
							SpEffect.transform.localPosition = new Vector3 (0, 300, 0);
						}
						if (i == 15) {
							SpEffect.transform.localPosition = new Vector3 (0, 100, 0);
						}
						if (i == 17) {
							SpEffect.transform.localPosition = new Vector3 (50, 100, 0);
						}
						if (i == 20) {
							SpEffect.transform.localPosition = new Vector3 (50, 100, 0);
						}
						if (i == 22) {
							SpEffect.transform.localPosition = new Vector3 (0, 100, 0);
						}
						if (i == 23) {
							SpEffect.transform.localPosition = new Vector3 (0, 100, 0);
						}
						if (i == 24) {
							SpEffect.transform.localPosition = new Vector3 (0, 100, 0);
						}
					}
					SoundEffect_Select(8);
					return;
				}
				//ここで1つでもプロフィット可能な会社（2）がある場合その位置を掴む
				if (CompanyMini.transform.FindChild("CompanyMini_" + i).FindChild ("CompanyMini_Profit_2").gameObject.activeSelf)
				{
					
					// This is the second profit marker of the same slot, reached only when that
					// slot's Profit_1 is hidden.
					CompanyProfit_Touch(CompanyMini.transform.FindChild("CompanyMini_" + i).FindChild ("CompanyMini_Profit_2").gameObject);
					
					//秘書スキルエフェクトのオブジェクトをいじる
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").gameObject.SetActive(true);
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenAlpha>().ResetToBeginning();
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenAlpha>().Play(true);
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenScale>().ResetToBeginning();
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenScale>().Play(true);
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenRotation>().ResetToBeginning();
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenRotation>().Play(true);
					
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Progress").GetComponent<UISlider>().value = 1;
					if (Company_World.activeSelf == true)
					{
						GameObject SpEffect;
						SpEffect = Instantiate(SecretaryEffectObj, transform.position, Quaternion.identity) as GameObject;
						SpEffect.transform.parent = CompanyMini.transform.FindChild("CompanyMini_" + i).gameObject.transform;
						SpEffect.transform.localScale = new Vector3(1, 1, 1);
						SpEffect.transform.localPosition = new Vector3(0, 50, 0);
						
						SpEffect.GetComponent<TweenScale>().ResetToBeginning();
						SpEffect.GetComponent<TweenScale>().Play(true);
						SpEffect.GetComponent<TweenAlpha>().ResetToBeginning();
						SpEffect.GetComponent<TweenAlpha>().Play(true);
						SpEffect.GetComponent<TweenRotation>().ResetToBeginning();
						SpEffect.GetComponent<TweenRotation>().Play(true);
						
						// Same offset table as the weak and Profit_1 blocks.
						if (i == 1) {
							SpEffect.transform.localPosition = new Vector3 (0, 70, 0);
						}
						if (i == 3) {
							SpEffect.transform.localPosition = new Vector3 (0, 150, 0);
						}
						if (i == 4) {
							SpEffect.transform.localPosition = new Vector3 (0, 70, 0);
						}
						if (i == 6) {
							SpEffect.transform.localPosition = new Vector3 (50, 150, 0);
						}
						if (i == 7) {
							SpEffect.transform.localPosition = new Vector3 (0, 150, 0);
						}
						if (i == 9) {
							SpEffect.transform.localPosition = new Vector3 (0, 100, 0);
						}
						if (i == 13) {
							SpEffect.transform.localPosition = new Vector3 (0, 80, 0);
						}
						if (i == 14) {
							SpEffect.transform.localPosition = new Vector3 (0, 300, 0);
						}
						if (i == 15) {
							SpEffect.transform.localPosition = new Vector3 (0, 100, 0);
						}
						if (i == 17) {
							SpEffect.transform.localPosition = new Vector3 (50, 100, 0);
						}
						if (i == 20) {
							SpEffect.transform.localPosition = new Vector3 (50, 100, 0);
						}
						if (i == 22) {
							SpEffect.transform.localPosition = new Vector3 (0, 100, 0);
						}
						if (i == 23) {
							SpEffect.transform.localPosition = new Vector3 (0, 100, 0);
						}
						if (i == 24) {
							SpEffect.transform.localPosition = new Vector3 (0, 100, 0);
						}
					}
					SoundEffect_Select(8);
					return;
				}
			}
		}
		
		
		// In the country area, gold markers are handled before money markers.
		if (workSelect == 2) { //国
			// Every lookup here goes through Global_World, then GlobalMini, then GlobalMini_i, so
			// a missing GlobalMini child makes each lookup throw.
			for (int i = CountryMax; i >= 1; i--)
			{		
				//ここで1つでも金がある国がある場合その位置を掴む
				if (Global_World.transform.FindChild("GlobalMini").FindChild ("GlobalMini_" + i).FindChild ("GlobalMini_Gold").gameObject.activeSelf)
				{
					
					// Unlike the house and company branches, the country slot itself is passed
					// here rather than its GlobalMini_Gold marker.
					GoldTouch(Global_World.transform.FindChild("GlobalMini").FindChild ("GlobalMini_" + i).gameObject);		
					
					
					//秘書スキルエフェクトのオブジェクトをいじる
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").gameObject.SetActive(true);
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenAlpha>().ResetToBeginning();
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenAlpha>().Play(true);
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenScale>().ResetToBeginning();
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenScale>().Play(true);
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenRotation>().ResetToBeginning();
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenRotation>().Play(true);
					
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Progress").GetComponent<UISlider>().value = 1;

					// Here the same Global_World object is both the spawn gate and the root of
					// every lookup.
					if (Global_World.activeSelf == true)
					{
						GameObject SpEffect;
						SpEffect = Instantiate(SecretaryEffectObj, transform.position, Quaternion.identity) as GameObject;
						// Parented to the country slot, so the offset on the next lines is in that
						// slot's local space.
						SpEffect.transform.parent = Global_World.transform.FindChild("GlobalMini").FindChild ("GlobalMini_" + i).gameObject.transform;
						SpEffect.transform.localScale = new Vector3(1, 1, 1);
						// Country effects use a fixed offset of (0, 30, 0); there is no per-slot
						// table as in the company branch.
						SpEffect.transform.localPosition = new Vector3(0, 30, 0);
						
						SpEffect.GetComponent<TweenScale>().ResetToBeginning();
						SpEffect.GetComponent<TweenScale>().Play(true);
						SpEffect.GetComponent<TweenAlpha>().ResetToBeginning();
						SpEffect.GetComponent<TweenAlpha>().Play(true);
						SpEffect.GetComponent<TweenRotation>().ResetToBeginning();
						SpEffect.GetComponent<TweenRotation>().Play(true);
					}
					SoundEffect_Select(8);
					return;
				}
			}
			
			// Money markers are tried only when no country shows gold, again scanning from
			// CountryMax down to 1.
			for (int i = CountryMax; i >= 1; i--)
			{		
				//ここで1つでもお金を回収できる国がある場合その位置を掴む
				if (Global_World.transform.FindChild("GlobalMini").FindChild ("GlobalMini_" + i).FindChild ("GlobalMini_Money").gameObject.activeSelf)
				{
					
					// As with gold, the country slot rather than its GlobalMini_Money child is
					// passed to the handler.
					CountryMoneyTouch(Global_World.transform.FindChild("GlobalMini").FindChild ("GlobalMini_" + i).gameObject);
					
					//秘書スキルエフェクトのオブジェクトをいじる
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").gameObject.SetActive(true);
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenAlpha>().ResetToBeginning();
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenAlpha>().Play(true);
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenScale>().ResetToBeginning();
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenScale>().Play(true);
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenRotation>().ResetToBeginning();
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Effect").GetComponent<TweenRotation>().Play(true);
					
					SecretaryIcon_Group.transform.FindChild("Secretary_" + SecreNum).FindChild("Secretary_Progress").GetComponent<UISlider>().value = 1;
					if (Global_World.activeSelf == true)
					{
						GameObject SpEffect;
						SpEffect = Instantiate(SecretaryEffectObj, transform.position, Quaternion.identity) as GameObject;
						SpEffect.transform.parent = Global_World.transform.FindChild("GlobalMini").FindChild ("GlobalMini_" + i).gameObject.transform;
						SpEffect.transform.localScale = new Vector3(1, 1, 1);
						SpEffect.transform.localPosition = new Vector3(0, 30, 0);
						
						SpEffect.GetComponent<TweenScale>().ResetToBeginning();
						SpEffect.GetComponent<TweenScale>().Play(true);
						SpEffect.GetComponent<TweenAlpha>().ResetToBeginning();
						SpEffect.GetComponent<TweenAlpha>().Play(true);
						SpEffect.GetComponent<TweenRotation>().ResetToBeginning();
						SpEffect.GetComponent<TweenRotation>().Play(true);
					}
					SoundEffect_Select(8);
					// This is the last possible action; if no country shows gold or money, the
					// method returns with the secretary's icon and slider unchanged.
					return;
				}
			}
		}
	}
}
