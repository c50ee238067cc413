/*
 * Builds the game's starting data in one long method and then turns most of it into NGUI list
 * rows. The fixed tables come first: NPC records, houses, companies, countries with six cities
 * each, and shop items. They go into GameManager arrays that start at index 1 and take their
 * display text from TextData by index. When gamedata.ResetSecre is 1, saved NPC and company
 * progress is read from PlayerPrefs over the freshly built records. Each table is then cloned into
 * rows from a template prefab, and the template is hidden. Summary methods run once every table
 * exists, and option values are set last.
 */
using UnityEngine;
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using UnityEngine.Advertisements;
using UnityEngine.Purchasing;

using System.Security.Cryptography;

public partial class GameManager : Nas.EventHandler, IStoreListener {

	/// <summary>
	/// Runs in a fixed order. Records are built before the rows that display them, each restore
	/// comes right after the records it patches, and the summary calls come only after houses,
	/// companies, countries and cities all exist. Every list row is made with Instantiate and
	/// nothing here removes earlier rows. A second call in the same scene would therefore add a
	/// second set of rows under the same grids.
	/// </summary>
	private void DataInit(){
		//ゲーム開始データ
		init = 0;
		// Ten fixed starting values for the player record, passed by position. Their meaning comes
		// from the parameter order of gamedata.Input, so any change has to follow that order
		// exactly.
		gamedata.Input (0, 0,1,2000000,1,1,1,0,3,99);
		// Donation is set on its own after Input, so it is 0 on return whatever Input leaves in
		// it.
		gamedata.Donation = 0;

		// Each NPC record is filled by one positional Input call. The call holds five name slots
		// (empty strings for unused ones), a row of five numbers, four body sprite names plus a
		// face sprite name, a numeric row, two texts for the state after an event is accepted, and
		// a closing pair. npc_99 and npc_98 pass five values in the fourth row where the later
		// NPCs pass seven. These two calls therefore use a shorter argument list than the story
		// NPCs below.
		npc_99.Input (
			TextData[202],"","","","", //NPC名1~5
			0,0,0,0,0,
			"char_99","","","","charFace_99",
			1,8,0,0,0,
			1,0,
			string.Empty,string.Empty,//イベント承認後の変化
			1,1
		);
		// Same shape as npc_99. Only the name text, the sprite names and the second value of the
		// fourth row differ: 0 here, 8 for npc_99. npc_98 is the one NPC built here that the
		// restore block below never reads back.
		npc_98.Input (
			TextData[203],"","","","", //NPC名1~5
			0,0,0,0,0,
			"char_98","","","","charFace_98",
			1,0,0,0,0,
			1,0,
			string.Empty,string.Empty,//イベント承認後の変化
			1,1
		);

		// In every call the last number equals how many of the four body sprite names are
		// non-empty. npc_1 lists char_1 through char_1_3 and ends with 4, npc_2 lists two and ends
		// with 2, and npc_23 lists one and ends with 1. If a sprite is added or removed, this row
		// stops matching the rest unless that count changes with it.
		npc_1.Input (
			TextData[204],TextData[205],TextData[206],TextData[207],TextData[208], //NPC名1~5
			0,0,30,200,400,
			"char_1","char_1_1","char_1_2","char_1_3","charFace_1",
			1,1,0,5,30f,0.7f,2000000,
			TextData[209], TextData[270],//イベント承認後の変化
			1,4
		);
		// npc_2 is the only NPC from npc_1 to npc_28 whose first number row is all zeros, the same
		// row npc_99 and npc_98 use. It fills two name slots and two body sprites and closes with
		// 2.
		npc_2.Input (
			TextData[210],TextData[211],"","","", //NPC名1~5
			0,0,0,0,0,
			"char_2","char_2_1","","","charFace_2",
			1,2,0,0,30f,0.7f,2000000,
			TextData[212], TextData[270],//イベント承認後の変化
			1,2
		);
		// npc_3 fills three name slots but lists only two body sprites. Its closing 2 follows the
		// sprites, not the names.
		npc_3.Input (
			TextData[213],TextData[214],TextData[215],"","", //NPC名1~5
			0,50,50,0,0,
			"char_3","char_3_1","","","charFace_3",
			1,3,0,9,25f,0.8f,4167000,
			TextData[216], TextData[271],//イベント承認後の変化
			1,2
		);
		// The first post-event text comes from indices that run on per NPC (209, 212, 216, 222,
		// ...). The second is picked from a small shared set, 270 to 275, which several NPCs
		// reuse; npc_4 and npc_5 both take 272.
		npc_4.Input (
			TextData[217],TextData[218],TextData[219],TextData[220],TextData[221], //NPC名1~5
			0,100,100,200,300,
			"char_4","char_4_1","char_4_2","char_4_3","charFace_4",
			1,4,0,7,20f,0.9f,3750000,
			TextData[222], TextData[272],//イベント承認後の変化
			1,4
		);
		// The text indices continue from npc_4 without gaps: npc_5 takes names 223 to 225 and
		// post-event text 226. Each story NPC's names and first post-event text occupy the next
		// consecutive TextData slots, so a new NPC would need its own slots rather than fitting
		// between these.
		npc_5.Input (
			TextData[223],TextData[224],TextData[225],"","", //NPC名1~5
			0,300,600,0,0,
			"char_5","char_5_1","","","charFace_5",
			1,5,0,13,18f,0.9f,10000000,
			TextData[226], TextData[272],//イベント承認後の変化
			1,2
		);
		// The variable numbers skip 6, 7 and 10. The number in npc_8, char_8 and the PlayerPrefs
		// keys such as NpcFeeling_8 belong together, and none of them is a position in a list.
		npc_8.Input (
			TextData[227],TextData[228],TextData[229],TextData[230],TextData[231], //NPC名1~5
			0,400,500,400,300,
			"char_8","char_8_1","char_8_2","char_8_3","charFace_8",
			1,8,0,8,25f,0.8f,3000000,
			TextData[232], TextData[271],//イベント承認後の変化
			1,4
		);
		// The second value of the long numeric row matches the NPC number for npc_1 to npc_9,
		// npc_12 and npc_13. npc_11 has 6, npc_96 has 12, and npc_23, npc_25, npc_27 and npc_28
		// all have 22. This value cannot serve as a unique key for an NPC.
		npc_9.Input (
			TextData[233],TextData[234],TextData[235],TextData[236],TextData[237], //NPC名1~5
			0,150,150,300,450,
			"char_9","char_9_1","char_9_2","char_9_3","charFace_9",
			1,9,0,6,25f,0.8f,3334000,
			TextData[238], TextData[271],//イベント承認後の変化
			1,4
		);
		// The two floats of the long numeric row are 32f and 0.6f here. Across the story NPCs the
		// first ranges from 15f to 35f and the second from 0.6f to 1.0f. The f suffix makes each
		// literal a float rather than a double.
		npc_11.Input (
			TextData[239],TextData[240],TextData[241],"","", //NPC名1~5
			0,200,400,50,50,
			"char_11","char_11_1","","","charFace_11",
			1,6,0,3,32f,0.6f,1500000,
			TextData[242], TextData[273],//イベント承認後の変化
			1,2
		);
		// npc_12 shares its 12 in the long numeric row with npc_96 below, so that value alone
		// cannot tell the two apart. Its text indices still follow the consecutive run: names 243
		// to 247 and post-event text 248.
		npc_12.Input (
			TextData[243],TextData[244],TextData[245],TextData[246],TextData[247], //NPC名1~5
			0,200,200,400,600,
			"char_12","char_12_1","char_12_2","char_12_3","charFace_12",
			1,12,0,12,35f,0.8f,5834000,
			TextData[248], TextData[274],//イベント承認後の変化
			1,4
		);
		// From npc_13 on, the second float of the long numeric row is 1.0f in every remaining call
		// (npc_23, npc_25, npc_27, npc_96 and npc_28). Before this it stays below 1.0f.
		npc_13.Input (
			TextData[249],TextData[250],TextData[251],TextData[252],TextData[253], //NPC名1~5
			0,250,250,500,750,
			"char_13","char_13_1","char_13_2","char_13_3","charFace_13",
			1,13,0,4,15f,1.0f,7500000,
			TextData[254], TextData[275],//イベント承認後の変化
			1,4
		);
		// string.Empty and "" are the same value in C#, so mixing them for unused slots here and
		// in npc_25, npc_27 and npc_28 changes nothing. Each of these four NPCs has two names, one
		// body sprite, and a closing value of 1.
		npc_23.Input (
			TextData[255],TextData[256],"","","", //NPC名1~5
			0,600,0,0,0,
			"char_23",string.Empty,string.Empty,string.Empty,"charFace_23",
			1,22,0,2,15f,1.0f,10000000,
			TextData[257], TextData[275],//イベント承認後の変化
			1,1
		);
		// npc_25 repeats npc_23's 22 in the long numeric row and both close with 1. The difference
		// lies in the neighbouring values: 15 versus 2, and 3,000,000 versus 10,000,000.
		npc_25.Input (
			TextData[258],TextData[259],"","","", //NPC名1~5
			0,500,0,0,0,
			"char_25",string.Empty,string.Empty,string.Empty,"charFace_25",
			1,22,0,15,15f,1.0f,3000000,
			TextData[260], TextData[271],//イベント承認後の変化
			1,1
		);
		// The large integer at the end of the long numeric row ranges over the story NPCs from
		// 1,500,000 (npc_11) to 450,000,000 (npc_28); npc_27 has 10,000,000. All of them fit in
		// int, whose maximum is 2,147,483,647.
		npc_27.Input (
			TextData[261],TextData[262],"","","", //NPC名1~5
			0,600,0,0,0,
			"char_27",string.Empty,string.Empty,string.Empty,"charFace_27",
			1,22,0,40,17f,1.0f,10000000,
			TextData[263], TextData[272],//イベント承認後の変化
			1,1
		);
		// npc_96 is defined after npc_27 and before npc_28. Its texts use 264 to 269, while npc_28
		// jumps to 4321 to 4323, so the position of a call in this list does not follow its
		// TextData range.
		npc_96.Input (
			TextData[264],TextData[265],TextData[266],TextData[267],TextData[268], //NPC名1~5
			0,500,500,400,300,
			"char_96","char_96_1","char_96_2","char_96_3","charFace_96",
			1,12,0,7,15f,1.0f,20000000,
			TextData[269], TextData[275],//イベント承認後の変化
			1,4
		);
		// npc_28 is built last and also restored last, so both blocks list the NPCs in the same
		// order. Its texts come from a far later part of TextData than the other NPCs.
		npc_28.Input (
			TextData[4321],TextData[4322],"","","", //NPC名1~5
			0,800,0,0,0,
			"char_28",string.Empty,string.Empty,string.Empty,"charFace_28",
			1,22,0,30,15f,1.0f,450000000,
			TextData[4323], TextData[275],//イベント承認後の変化
			1,1
		);



		// Only the value 1 restores saved progress. Any other value, 0 included, leaves every
		// record as the Input calls above set it. The block has to stay after those calls, because
		// moving it above them would let whatever Input assigns replace the restored values.
		if(gamedata.ResetSecre == 1){
			// PlayerPrefs.GetInt returns 0 for a key that has never been saved. A save with no
			// entry yet therefore restores a step, feeling or represent value of 0 instead of
			// failing.
			gamedata.eventStep = PlayerPrefs.GetInt ("UserEventStep");
			// npc_99 gets only its event step back; its feeling and representNum stay as Input
			// left them. No key is read for npc_98.
			npc_99.eventStep = PlayerPrefs.GetInt ("NpcEventStep_99");
			// Each key is a prefix plus the NPC variable number, for example NpcEventStep_1,
			// NpcFeeling_1 and NpcRepresent_1 for npc_1. Whatever writes these keys must use
			// exactly the same strings, because a mismatch silently reads 0.
			npc_1.eventStep = PlayerPrefs.GetInt ("NpcEventStep_1");
			npc_1.feeling = PlayerPrefs.GetInt ("NpcFeeling_1");
			npc_1.representNum = PlayerPrefs.GetInt ("NpcRepresent_1");
			npc_2.eventStep = PlayerPrefs.GetInt ("NpcEventStep_2");
			npc_2.feeling = PlayerPrefs.GetInt ("NpcFeeling_2");
			npc_2.representNum = PlayerPrefs.GetInt ("NpcRepresent_2");
			npc_3.eventStep = PlayerPrefs.GetInt ("NpcEventStep_3");
			npc_3.feeling = PlayerPrefs.GetInt ("NpcFeeling_3");
			npc_3.representNum = PlayerPrefs.GetInt ("NpcRepresent_3");
			npc_4.eventStep = PlayerPrefs.GetInt ("NpcEventStep_4");
			npc_4.feeling = PlayerPrefs.GetInt ("NpcFeeling_4");
			npc_4.representNum = PlayerPrefs.GetInt ("NpcRepresent_4");
			npc_5.eventStep = PlayerPrefs.GetInt ("NpcEventStep_5");
			npc_5.feeling = PlayerPrefs.GetInt ("NpcFeeling_5");
			npc_5.representNum = PlayerPrefs.GetInt ("NpcRepresent_5");
			npc_8.eventStep = PlayerPrefs.GetInt ("NpcEventStep_8");
			npc_8.feeling = PlayerPrefs.GetInt ("NpcFeeling_8");
			npc_8.representNum = PlayerPrefs.GetInt ("NpcRepresent_8");
			npc_9.eventStep = PlayerPrefs.GetInt ("NpcEventStep_9");
			npc_9.feeling = PlayerPrefs.GetInt ("NpcFeeling_9");
			npc_9.representNum = PlayerPrefs.GetInt ("NpcRepresent_9");
			// npc_11 reads NpcFeeling_11, keyed by its variable number and not by the 6 in its
			// Input call.
			npc_11.eventStep = PlayerPrefs.GetInt ("NpcEventStep_11");
			npc_11.feeling = PlayerPrefs.GetInt ("NpcFeeling_11");
			npc_11.representNum = PlayerPrefs.GetInt ("NpcRepresent_11");
			npc_12.eventStep = PlayerPrefs.GetInt ("NpcEventStep_12");
			npc_12.feeling = PlayerPrefs.GetInt ("NpcFeeling_12");
			npc_12.representNum = PlayerPrefs.GetInt ("NpcRepresent_12");
			npc_13.eventStep = PlayerPrefs.GetInt ("NpcEventStep_13");
			npc_13.feeling = PlayerPrefs.GetInt ("NpcFeeling_13");
			npc_13.representNum = PlayerPrefs.GetInt ("NpcRepresent_13");
			npc_23.eventStep = PlayerPrefs.GetInt ("NpcEventStep_23");
			npc_23.feeling = PlayerPrefs.GetInt ("NpcFeeling_23");
			npc_23.representNum = PlayerPrefs.GetInt ("NpcRepresent_23");
			npc_25.eventStep = PlayerPrefs.GetInt ("NpcEventStep_25");
			npc_25.feeling = PlayerPrefs.GetInt ("NpcFeeling_25");
			npc_25.representNum = PlayerPrefs.GetInt ("NpcRepresent_25");
			npc_27.eventStep = PlayerPrefs.GetInt ("NpcEventStep_27");
			npc_27.feeling = PlayerPrefs.GetInt ("NpcFeeling_27");
			npc_27.representNum = PlayerPrefs.GetInt ("NpcRepresent_27");
			npc_96.eventStep = PlayerPrefs.GetInt ("NpcEventStep_96");
			npc_96.feeling = PlayerPrefs.GetInt ("NpcFeeling_96");
			npc_96.representNum = PlayerPrefs.GetInt ("NpcRepresent_96");
			// npc_28's keys use 28 even though it comes after npc_96 in both the Input list and
			// this block.
			npc_28.eventStep = PlayerPrefs.GetInt ("NpcEventStep_28");
			npc_28.feeling = PlayerPrefs.GetInt ("NpcFeeling_28");
			npc_28.representNum = PlayerPrefs.GetInt ("NpcRepresent_28");
		}

		// Called after the restore block. The icon is therefore chosen from whatever feeling
		// values the NPC records hold at this point, whether restored or just set by Input.
		SecretaryIconInit ();	//好感度でアイコンをセット


		// At this point only gamedata and the NPC records have been set in this run. The house,
		// company, country, city and item tables are all filled after this call.
		Manager_Set ();
		// HouseMax is the bound of the house row loop below and is not assigned anywhere in this
		// method. That loop reads house[1] to house[HouseMax], so HouseMax has to be between 1 and
		// 22, the slots filled here.
		HouseMax_Sum ();

		// Houses fill house[1] to house[22]; slot 0 is never assigned here. The name text is
		// TextData[68 + id] and the description is TextData[90 + id]: 69 and 91 for house 1, 90
		// and 112 for house 22. The m suffix makes the three money amounts decimal literals, which
		// hold them as exact whole numbers.
		house [1] = new House (1, TextData[69], 0, 30000000m, 18000000m, 200000m, 10.0f, 1, "houseImage_1_1", "houseThumbImage_1_1", 0, TextData[91]);
		house [2] = new House (2, TextData[70], 0, 68000000m, 40800000m, 400000m, 20.0f, 1, "houseImage_2_1", "houseThumbImage_2_1", 0, TextData[92]);
		house [3] = new House (3, TextData[71], 0, 130000000m, 78000000m, 680000m, 30.0f, 1, "houseImage_3_1", "houseThumbImage_3_1", 0, TextData[93]);
		house [4] = new House (4, TextData[72], 0, 190000000m, 114000000m, 900000m, 40.0f, 1, "houseImage_4_1", "houseThumbImage_4_1", 0, TextData[94]);
		house [5] = new House (5, TextData[73], 0, 280000000m, 168000000m, 1250000m, 50.0f, 1, "houseImage_5_1", "houseThumbImage_5_1", 0, TextData[95]);
		house [6] = new House (6, TextData[74], 0, 350000000m, 210000000m, 1520000m, 60.0f, 1, "houseImage_6_1", "houseThumbImage_6_1", 0, TextData[96]);
		// From house 7 the eighth argument changes from 1 to 2, and from house 13 it changes to 3.
		// This splits the houses into three bands of 6, 6 and 10.
		house [7] = new House (7, TextData[75], 0, 520000000m, 312000000m, 2100000m, 80.0f, 2, "houseImage_7_1", "houseThumbImage_7_1", 0, TextData[97]);
		house [8] = new House (8, TextData[76], 0, 870000000m, 522000000m, 3200000m, 100.0f, 2, "houseImage_8_1", "houseThumbImage_8_1", 0, TextData[98]);
		house [9] = new House (9, TextData[77], 0, 1370000000m, 822000000m, 4900000m, 120.0f, 2, "houseImage_9_1", "houseThumbImage_9_1", 0, TextData[99]);
		// The fifth value is 60% of the fourth for houses 1 to 9 (30,000,000 gives 18,000,000). It
		// then falls to 50% for houses 10 and 11 (1,800,000,000 gives 900,000,000), 40% for house
		// 12, 30% for houses 13 to 17, 20% for house 18, and 10% for houses 19 to 22.
		house [10] = new House (10, TextData[78],0, 1800000000m, 900000000m, 6000000m, 150.0f, 2, "houseImage_10_1", "houseThumbImage_10_1", 0, TextData[100]);
		house [11] = new House (11, TextData[79], 0, 2500000000m, 1250000000m, 8800000m, 180.0f, 2, "houseImage_11_1", "houseThumbImage_11_1", 0, TextData[101]);
		house [12] = new House (12, TextData[80], 0, 3500000000m, 1400000000m, 11000000m, 200.0f, 2, "houseImage_12_1", "houseThumbImage_12_1", 0, TextData[102]);
		// The float argument rises with every house, from 10.0f for house 1 to 3000.0f for house
		// 22, and never drops between neighbours.
		house [13] = new House (13, TextData[81], 0, 4500000000m, 1350000000m, 14000000m, 250.0f, 3, "houseImage_13_1", "houseThumbImage_13_1", 0, TextData[103]);
		house [14] = new House (14, TextData[82], 0, 7000000000m, 2100000000m, 20000000m, 300.0f, 3, "houseImage_14_1", "houseThumbImage_14_1", 0, TextData[104]);
		house [15] = new House (15, TextData[83], 0, 17500000000m, 5250000000m, 49000000m, 450.0f, 3, "houseImage_15_1", "houseThumbImage_15_1", 0, TextData[105]);
		house [16] = new House (16, TextData[84], 0, 39000000000m, 11700000000m, 105000000m, 600.0f, 3, "houseImage_16_1", "houseThumbImage_16_1", 0, TextData[106]);
		house [17] = new House (17, TextData[85], 0, 73000000000m, 21900000000m, 180000000m, 800.0f, 3, "houseImage_17_1", "houseThumbImage_17_1", 0, TextData[107]);
		// The sixth value also rises with every house, from 200,000 to 31,000,000,000. Values such
		// as 880,000,000 and 2,500,000,000 sit near and beyond int's limit of 2,147,483,647, which
		// the decimal literal avoids.
		house [18] = new House (18, TextData[86], 0, 370000000000m, 74000000000m, 880000000m, 1000.0f, 3, "houseImage_18_1", "houseThumbImage_18_1", 0, TextData[108]);
		house [19] = new House (19, TextData[87], 0, 1200000000000m, 120000000000m, 2500000000m, 1300.0f, 3, "houseImage_19_1", "houseThumbImage_19_1", 0, TextData[109]);
		house [20] = new House (20, TextData[88], 0, 3500000000000m, 350000000000m, 6200000000m, 1700.0f, 3, "houseImage_20_1", "houseThumbImage_20_1", 0, TextData[110]);
		house [21] = new House (21, TextData[89], 0, 10000000000000m, 1000000000000m, 15000000000m, 2200.0f, 3, "houseImage_21_1", "houseThumbImage_21_1", 0, TextData[111]);
		// The largest house amount, 24,000,000,000,000, is the top of the house table. Adding a
		// house 23 would also need HouseMax to allow it and would need the next description index,
		// 113.
		house [22] = new House (22, TextData[90], 0, 24000000000000m, 2400000000000m, 31000000000m, 3000.0f, 3, "houseImage_22_1", "houseThumbImage_22_1", 0, TextData[112]);

		// Each pass builds one row for the buy list and one for the loan pay-back list, so both
		// lists share ids 1 to HouseMax. Every pass reads Name, HouseTumbImage, Num, Price and
		// RentPrice from house[houseId], so an entry must exist for every id up to the bound.
		for(int houseId = 1; houseId <= HouseMax; houseId++){
			// Instantiate clones the template at this object's position with no rotation. The as
			// GameObject cast gives null instead of throwing if the clone is not a GameObject, so
			// a wrong template type would surface as a NullReferenceException on the next line.
			HouseListObj[houseId] = Instantiate( HouseListBox, transform.position, Quaternion.identity ) as GameObject;
			// Setting transform.parent keeps the clone's world position, rotation and scale. Unity
			// does this by changing the local values to offset the grid's own transform.
			HouseListObj[houseId].transform.parent = HouseListGrid;
			// Resetting localScale to 1 undoes that offset, so the row is drawn at the grid's own
			// scale rather than at a scale worked out from the world transform.
			HouseListObj[houseId].transform.localScale = new Vector3(1,1,1);
			// The object name is the house id as text, for example "7". Code that only holds the
			// row object can recover the id from its name, the same rule the item rows below state
			// in their own comment.
			HouseListObj[houseId].name = houseId.ToString();

			// FindChild looks up a direct child by name, or a child along a slash-separated path.
			// If a child is renamed in the prefab it returns null, and the chained GetComponent
			// call then throws.
			HouseListObj[houseId].transform.FindChild("HouseName_Label").GetComponent<UILabel> ().text = house[houseId].Name;
			HouseListObj[houseId].transform.FindChild("House_Image").GetComponent<UISprite> ().spriteName = house[houseId].HouseTumbImage;
			// The count label is Num, a space, then TextData[11]; with Num at 0 it reads "0 "
			// followed by that text.
			HouseListObj[houseId].transform.FindChild("HouseNum_Label").GetComponent<UILabel> ().text = house[houseId].Num+" "+TextData[11];
			// The price and rent labels use the same layout: a caption, two spaces, TextData[4],
			// one space, then moneyPrintString of the amount. Only the caption index (12 or 13)
			// and the amount differ between the two.
			HouseListObj[houseId].transform.FindChild("HousePrice_Label").GetComponent<UILabel> ().text = TextData[12]+"  "+TextData[4]+" "+moneyPrintString(house[houseId].Price);

			HouseListObj[houseId].transform.FindChild("HouseRentPrice_Label").GetComponent<UILabel> ().text = TextData[13]+"  "+TextData[4]+" "+moneyPrintString(house[houseId].RentPrice);

			// The pay-back row has its own template, LoanPayBakc_ListBox. It is parented under the
			// drag object inside LoanPayBack_Panel's HouseList child, and that path is looked up
			// again on every pass.
			PayBackListObj[houseId] = Instantiate( LoanPayBakc_ListBox, transform.position, Quaternion.identity ) as GameObject;
			// Like the buy row, the pay-back clone is parented first and has its scale reset next,
			// so it is not left with the offset scale Unity applied when the parent was assigned.
			PayBackListObj [houseId].transform.parent = LoanPayBack_Panel.transform.FindChild ("HouseList").FindChild ("drag");
			PayBackListObj [houseId].transform.localScale = new Vector3 (1, 1, 1);
			PayBackListObj [houseId].name = houseId.ToString ();
			// Only the name and thumbnail are filled on pay-back rows. Every other label in that
			// template keeps its prefab text after this method.
			PayBackListObj [houseId].transform.FindChild ("HouseName_Label").GetComponent<UILabel> ().text = house [houseId].Name;
			// The thumbnail here sits one level deeper (House/HouseImage) than in the buy row
			// (House_Image), so the two templates cannot share lookup paths.
			PayBackListObj [houseId].transform.FindChild ("House").FindChild ("HouseImage").GetComponent<UISprite> ().spriteName = house [houseId].HouseTumbImage;

		}
		// The template is hidden only after the loop because Instantiate copies the active state.
		// Hiding it first would make every pay-back clone inactive as well.
		LoanPayBakc_ListBox.SetActive (false);

		// UIGrid.Reposition lays out the grid's children according to the grid's settings. It runs
		// once, after every house row has been parented, so it places the full set; the pay-back
		// list gets no such call here.
		HouseListGrid.GetComponent<UIGrid>().Reposition();
		// The buy template is hidden after its clones exist, for the same reason as the pay-back
		// template above.
		HouseListBox.SetActive(false);

		// Work_Progress is an NGUI slider whose value runs from 0 to 1; setting it to 0 starts it
		// empty.
		Work_Progress.value = 0f;
		// DayProgress is a fixed 0.03333f, slightly under 1/30 (0.033333...). Thirty additions of
		// it total 0.9999, not 1.
		DayProgress = 0.03333f;

		// Companies fill company[1] to company[24]. The fourth argument is written as id × 2 + (id
		// + 12), which equals 3 × id + 12: 15 for company 1 and 84 for company 24. The name text
		// is TextData[312 + id] and the description is TextData[336 + id], for example 313 and 337
		// for company 1.
		company [1] = new Company (1, TextData[313],0,1 * 2 + 13, 12000000000000m, 10500000000m, "CompanyImage_01_1", "CompanyThumbImage_01_1", TextData[337]);
		company [2] = new Company (2, TextData[314],0,2 * 2 + 14, 64000000000000m, 56000000000m, "CompanyImage_02_1", "CompanyThumbImage_02_1", TextData[338]);
		company [3] = new Company (3, TextData[315],0,3 * 2 + 15, 136000000000000m, 120000000000m, "CompanyImage_03_1", "CompanyThumbImage_03_1", TextData[339]);
		company [4] = new Company (4, TextData[316],0,4 * 2 + 16, 272000000000000m, 240000000000m, "CompanyImage_04_1", "CompanyThumbImage_04_1", TextData[340]);
		company [5] = new Company (5, TextData[317],0,5 * 2 + 17, 640000000000000m, 550000000000m, "CompanyImage_05_1", "CompanyThumbImage_05_1", TextData[341]);

		// Both money amounts rise with every id, from 12,000,000,000,000 and 10,500,000,000 for
		// company 1 to 5,760,000,000,000,000,000,000 and 27,600,000,000,000,000 for company 24.
		company [6] = new Company (6, TextData[318],0,6 * 2 + 18, 1680000000000000m, 1400000000000m, "CompanyImage_06_1", "CompanyThumbImage_06_1", TextData[342]);
		company [7] = new Company (7, TextData[319],0,7 * 2 + 19, 4240000000000000m, 3400000000000m, "CompanyImage_07_1", "CompanyThumbImage_07_1", TextData[343]);
		company [8] = new Company (8, TextData[320],0,8 * 2 + 20, 6960000000000000m, 5400000000000m, "CompanyImage_08_1", "CompanyThumbImage_08_1", TextData[344]);
		company [9] = new Company (9, TextData[321],0,9 * 2 + 21, 12800000000000000m, 9600000000000m, "CompanyImage_09_1", "CompanyThumbImage_09_1", TextData[345]);
		company [10] = new Company (10, TextData[322],0,10 * 2 + 22, 28000000000000000m, 20000000000000m, "CompanyImage_10_1", "CompanyThumbImage_10_1", TextData[346]);

		// Companies 11 to 15 keep the same argument pattern. The added constant in the fourth
		// argument is still 12 + id: 23 for company 11 and 27 for company 15.
		company [11] = new Company (11, TextData[323],0,11 * 2 + 23, 88000000000000000m, 61000000000000m, "CompanyImage_11_1", "CompanyThumbImage_11_1", TextData[347]);
		company [12] = new Company (12, TextData[324],0,12 * 2 + 24, 184000000000000000m, 124000000000000m, "CompanyImage_12_1", "CompanyThumbImage_12_1", TextData[348]);
		company [13] = new Company (13, TextData[325],0,13 * 2 + 25, 376000000000000000m, 250000000000000m, "CompanyImage_13_1", "CompanyThumbImage_13_1", TextData[349]);
		company [14] = new Company (14, TextData[326],0,14 * 2 + 26, 560000000000000000m, 350000000000000m, "CompanyImage_14_1", "CompanyThumbImage_14_1", TextData[350]);
		company [15] = new Company (15, TextData[327],0,15 * 2 + 27, 960000000000000000m, 570000000000000m, "CompanyImage_15_1", "CompanyThumbImage_15_1", TextData[351]);

		company [16] = new Company (16, TextData[328],0,16 * 2 + 28, 2240000000000000000m, 830000000000000m, "CompanyImage_16_1", "CompanyThumbImage_16_1", TextData[352]);
		company [17] = new Company (17, TextData[329],0,17 * 2 + 29, 4560000000000000000m, 1630000000000000m, "CompanyImage_17_1", "CompanyThumbImage_17_1", TextData[353]);
		company [18] = new Company (18, TextData[330],0,18 * 2 + 30, 6800000000000000000m, 2700000000000000m, "CompanyImage_18_1", "CompanyThumbImage_18_1", TextData[354]);
		// From company 19 the first amount, 12,600,000,000,000,000,000, is larger than long's
		// maximum of about 9.22 × 10^18. As a decimal literal it stays exact, since decimal holds
		// whole numbers up to about 7.9 × 10^28.
		company [19] = new Company (19, TextData[331],0,19 * 2 + 31, 12600000000000000000m, 2800000000000000m, "CompanyImage_19_1", "CompanyThumbImage_19_1", TextData[355]);
		company [20] = new Company (20, TextData[332],0,20 * 2 + 32, 34400000000000000000m, 4900000000000000m, "CompanyImage_20_1", "CompanyThumbImage_20_1", TextData[356]);

		company [21] = new Company (21, TextData[333],0,21 * 2 + 33, 99200000000000000000m, 8600000000000000m, "CompanyImage_21_1", "CompanyThumbImage_21_1", TextData[357]);
		company [22] = new Company (22, TextData[334],0,22 * 2 + 34, 424000000000000000000m, 18600000000000000m, "CompanyImage_22_1", "CompanyThumbImage_22_1", TextData[358]);
		company [23] = new Company (23, TextData[335],0,23 * 2 + 35, 1410000000000000000000m, 24300000000000000m, "CompanyImage_23_1", "CompanyThumbImage_23_1", TextData[359]);
		// The largest amount in the table, 5,760,000,000,000,000,000,000 for company 24, is still
		// far below decimal's limit. Adding several of these amounts together stays in range.
		company [24] = new Company (24, TextData[336],0,24 * 2 + 36, 5760000000000000000000m, 27600000000000000m, "CompanyImage_24_1", "CompanyThumbImage_24_1", TextData[360]);

		// Builds one row per company under CompanyTab_Panel's CompanyGrid. Only company[1] to
		// company[24] are created above, so CompanyMax has to stay within 24 or the loop would
		// read an entry that was never assigned.
		for(int companyId = 1; companyId <= CompanyMax; companyId++){
			CompanyListObj[companyId] = Instantiate( CompanyListBox, transform.position, Quaternion.identity ) as GameObject;
			// The grid is found again through CompanyTab_Panel on every pass. After the parent is
			// set, the scale is reset for the same reason as the house rows.
			CompanyListObj[companyId].transform.parent = CompanyTab_Panel.transform.FindChild("CompanyGrid");
			CompanyListObj[companyId].transform.localScale = new Vector3(1,1,1);

			// The id label shows the plain number. Unlike house and item rows, company rows keep
			// the clone's default name, so the id is only on this label.
			CompanyListObj[companyId].transform.FindChild("CompanyID_Label").GetComponent<UILabel>().text = companyId.ToString();
			CompanyListObj[companyId].transform.FindChild("CompanyName_Label").GetComponent<UILabel>().text = company[companyId].Name;
			// The total price label uses the same caption, TextData[4], amount pattern as the
			// house labels, but with a single space after the caption instead of two.
			CompanyListObj[companyId].transform.FindChild("TotalPrice_Label").GetComponent<UILabel>().text = TextData[361]+" "+TextData[4]+" "+moneyPrintString(company [companyId].TotalPrice);
			// The monthly profit label shows MonthProfitPrice divided by 2, not the stored value.
			// The figure on screen is therefore half of what the record holds.
			CompanyListObj[companyId].transform.FindChild("MonthProfit_Label").GetComponent<UILabel>().text = TextData[363]+" "+TextData[4]+" "+moneyPrintString(company [companyId].MonthProfitPrice/2);
			// MAPer is printed in brackets with a percent sign after the caption. An MAPer of 25
			// gives the caption followed by " (25%)".
			CompanyListObj[companyId].transform.FindChild("MA").FindChild("MAGuide_Label").GetComponent<UILabel>().text = TextData[364]+" "+"("+company [companyId].MAPer+"%)";
			CompanyListObj[companyId].transform.FindChild("MA").FindChild("MA_Btn").FindChild("Price_Label").GetComponent<UILabel>().text = TextData[4]+" "+moneyPrintString(company [companyId].MAPrice);
			// The upgrade caption is "Lv." followed by InvestLevel, a space, and TextData[362];
			// level 1 gives "Lv.1 " and then that text.
			CompanyListObj[companyId].transform.FindChild("MA").FindChild("Upgrade_Btn").FindChild("MA_Label").GetComponent<UILabel>().text = "Lv."+company [companyId].InvestLevel+" "+TextData[362];
			CompanyListObj[companyId].transform.FindChild("MA").FindChild("Upgrade_Btn").FindChild("Price_Label").GetComponent<UILabel>().text = TextData[4]+" "+moneyPrintString(company [companyId].InvestPrice);

			// MAPer is a percentage and the slider expects 0 to 1, hence the × 0.01f: 40 becomes
			// 0.4 and 100 becomes 1.0.
			CompanyListObj[companyId].transform.FindChild("MA").FindChild("MA_Progress").GetComponent<UISlider>().value = company [companyId].MAPer * 0.01f;
			CompanyListObj[companyId].transform.FindChild("MA").FindChild("MA_Progress").FindChild("MAPer_Label").GetComponent<UILabel>().text = company [companyId].MAPer + "%";
			CompanyListObj[companyId].transform.FindChild("Company_Btn").FindChild("Company_Image").GetComponent<UISprite>().spriteName = company [companyId].CompanyThumbImage;
			// Only the logo label whose name ends with this company's id is switched on; the other
			// logo labels keep the template's state. Its CompanyLogo parent is hidden a few lines
			// below. The label keeps its own active flag but stays invisible until that parent is
			// shown.
			CompanyListObj[companyId].transform.FindChild("CompanyLogo").FindChild("CompanyLogo_Label_"+companyId).gameObject.SetActive(true);

			//会社フラグ
			CompanyListObj[companyId].transform.FindChild("Company_BG").gameObject.SetActive(false);	//会社詳細背景
			// Together with the background line above, the button, logo, M&A block and divider all
			// start hidden. Each row opens showing only what the template leaves active outside
			// these parts, such as CompanyLock and the top labels.
			CompanyListObj[companyId].transform.FindChild("Company_Btn").gameObject.SetActive(false);	//会社ボタン
			CompanyListObj[companyId].transform.FindChild("CompanyLogo").gameObject.SetActive(false);	//会社ロゴ
			CompanyListObj[companyId].transform.FindChild("MA").gameObject.SetActive(false);		//M&A
			CompanyListObj[companyId].transform.FindChild("LineImage").gameObject.SetActive(false);	//線

			// Company 1 gets the guide text TextData[62] and every other company gets
			// TextData[365]. string.Format with "{0}" returns the text unchanged, or an empty
			// string if that entry is null.
			if(companyId == 1){
				CompanyListObj[companyId].transform.FindChild("CompanyLock").FindChild("GuideLabel").GetComponent<UILabel>().text = string.Format("{0}",TextData[62]);
			}else{
				CompanyListObj[companyId].transform.FindChild("CompanyLock").FindChild("GuideLabel").GetComponent<UILabel>().text = string.Format("{0}",TextData[365]);
			}
		}

		// Company progress is restored under the same ResetSecre == 1 test as the NPCs, but after
		// the company rows are drawn. Nothing written to those rows above depends on the restored
		// steps.
		if(gamedata.ResetSecre == 1){
			for(int companyId = 1; companyId <= CompanyMax; companyId++){
				// Each key is companyEventStep_ plus the id, for example companyEventStep_3 for
				// company 3.
				company[companyId].eventStep = PlayerPrefs.GetInt ("companyEventStep_"+companyId);
				// A key with no saved value reads as 0, and 0 is raised to 1, so after a restore
				// every company step is at least 1. A stored 0 cannot be told apart from an absent
				// key and is raised as well.
				if(company[companyId].eventStep == 0){
					company[companyId].eventStep = 1;
				}
			}
		}
		// Countries fill country[1] to country[100]. The fifth argument is 40 + 20 × id (60 for
		// country 1, 2040 for country 100). The sixth is that value plus one fifth, i.e. 1.2 times
		// it: 60 + 12 = 72 and 2040 + 408 = 2448. The second argument takes only the values 1 to
		// 4, the same range CountryArea is tested against in the row loop.
		country[1] = new Country (1, 1, TextData[370], "Territory_Mongolia","Flag_Mongolia",  60, 			60 + 12, 		0, 0, 878000000000000m);
		// The last amount never falls from one country to the next, from 878,000,000,000,000 for
		// country 1 to 3,117,765,000,000,000,000 for country 100. The name text for countries 1 to
		// 60 is TextData[369 + id]: 370 for country 1 and 429 for country 60.
		country[2] = new Country (2, 1, TextData[371], "Territory_NorthKorea","Flag_NorthKorea", 80, 			80 + 16, 		0, 0, 943000000000000m);
		country[3] = new Country (3, 3, TextData[372], "Territory_PapuaNewGuine","Flag_PapuaNewGuinea", 100,		100 + 20, 		0, 0, 1167000000000000m);
		country[4] = new Country (4, 4, TextData[373], "Territory_Uganda","Flag_Uganda", 120, 			120 + 24, 		0, 0, 1903000000000000m);
		country[5] = new Country (5, 3, TextData[374], "Territory_Paraguay","Flag_Paraguay", 140, 			140 + 28, 		0, 0, 2045000000000000m);
		country[6] = new Country (6, 3, TextData[375], "Territory_ElSalvador","Flag_ElSalvador", 160, 			160 + 32, 		0, 0, 2083000000000000m);
		country[7] = new Country (7, 2, TextData[376], "Territory_Latvia","Flag_Latvia", 180, 			180 + 36, 		0, 0, 2149000000000000m);
		country[8] = new Country (8, 1, TextData[377], "Territory_Bahrain","Flag_Bahrain", 200, 			200 + 40, 		0, 0, 2296000000000000m);
		country[9] = new Country (9, 4, TextData[378], "Territory_Cameroon","Flag_Cameroon", 220, 			220 + 44, 		0, 0, 2312000000000000m);
		country[10] = new Country (10, 3, TextData[379], "Territory_Bolivia","Flag_Bolivia",240, 			240 + 48, 			0, 0, 2590000000000000m);
		country[11]=	new Country(11, 4, TextData[380], "Territory_IvoryCoast","Flag_IvoryCoast",260,			260 +52,		0,0,2910000000000000m);
		country[12]=	new Country(12, 1, TextData[381], "Territory_Azerbaijan","Flag_Azerbaijan",280,			280 +56,		0,0,2946000000000000m);
		country[13]=	new Country(13, 1, TextData[382], "Territory_Turkmenistan","Flag_Turkmenistan",300,			300 +60,		0,0,2970000000000000m);
		country[14]=	new Country(14, 1, TextData[383], "Territory_Yemen","Flag_Yemen",320,			320 +64,		0,0,3132000000000000m);
		country[15]=	new Country(15, 4, TextData[384], "Territory_Ghana","Flag_Ghana",340,			340 +68,		0,0,3204000000000000m);
		country[16]=	new Country(16, 4, TextData[385], "Territory_Libya","Flag_Libya",360,			360 +72,		0,0,3300000000000000m);
		country[17]=	new Country(17, 1, TextData[386], "Territory_Jordan","Flag_Jordan",380,			380 +76,		0,0,3342000000000000m);
		country[18]=	new Country(18, 4, TextData[387], "Territory_Congo","Flag_Congo",400,			400 +80,		0,0,3456000000000000m);
		country[19]=	new Country(19, 2, TextData[388], "Territory_Lithuania","Flag_Lithuania",420,			420 +84,		0,0,3612000000000000m);
		country[20]=	new Country(20, 2, TextData[389], "Territory_Slovenia","Flag_Slovenia",440,			440 +88,		0,0,3678000000000000m);
		country[21]=	new Country(21, 4, TextData[390], "Territory_Tunisia","Flag_Tunisia",460,			460 +92,		0,0,3884000000000000m);
		country[22]=	new Country(22, 2, TextData[391], "Territory_Belarus","Flag_Belarus",480,			480 +96,		0,0,4054000000000000m);
		country[23]=	new Country(23, 4, TextData[392], "Territory_Tanzania","Flag_Tanzania",500,			500 +100,		0,0,4212000000000000m);
		country[24]=	new Country(24,2, TextData[393], "Territory_Bulgaria","Flag_Bulgaria",520,			520 +104,		0,0,4364000000000000m);
		country[25]=	new Country(25, 2, TextData[394], "Territory_Croatia","Flag_Croatia",540,			540 +108,		0,0,4408000000000000m);
		country[26]=	new Country(26, 1, TextData[395], "Territory_Oman","Flag_Oman",560,			560 +112,		0,0,4566000000000000m);
		country[27]=	new Country(27, 1, TextData[396], "Territory_Lebanon","Flag_Lebanon",580,			580 +116,		0,0,4667000000000000m);
		country[28]=	new Country(28, 3, TextData[397], "Territory_Uruguay","Flag_Uruguay",600,			600 +120,		0,0,4698000000000000m);
		country[29]=	new Country(29, 3, TextData[398], "Territory_CostaRica","Flag_CostaRica",620,			620 +124,		0,0,5027000000000000m);
		country[30]=	new Country(30, 1, TextData[399], "Territory_Uzbekistan","Flag_Uzbekistan",640,			640 +128,		0,0,5450000000000000m);
		country[31]=	new Country(31, 4, TextData[400], "Territory_Kenya","Flag_Kenya",660,			660 +132,		0,0,6033000000000000m);
		country[32]=	new Country(32, 4, TextData[401], "Territory_Ethiopia","Flag_Ethiopia",680,			680 +136,		0,0,6293000000000000m);
		country[33]=	new Country(33, 3, TextData[402], "Territory_Guatemala","Flag_Guatemala",700,			700 +140,		0,0,6353000000000000m);
		country[34]=	new Country(34, 3, TextData[403], "Territory_Cuba","Flag_Cuba",720,			720 +144,		0,0,6366000000000000m);
		country[35]=	new Country(35, 3, TextData[404], "Territory_DominicanRepublic","Flag_DominicanRepublic",740,			740 +148,		0,0,6677000000000000m);
		country[36]=	new Country(36, 1, TextData[405], "Territory_Myanmar","Flag_Myanmar",760,			760 +152,		0,0,6906000000000000m);
		country[37]=	new Country(37, 1, TextData[406], "Territory_Syria","Flag_Syria",780,			780 +156,		0,0,7226000000000000m);
		country[38]=	new Country(38, 4, TextData[407], "Territory_Angola","Flag_Angola",800,			800 +160,		0,0,7600000000000000m);
		country[39]=	new Country(39, 2, TextData[408], "Territory_Ukraine","Flag_Ukraine",820,			820 +164,		0,0,7793000000000000m);
		country[40]=	new Country(40, 1, TextData[409], "Territory_SriLanka","Flag_SriLanka",840,			840 +168,		0,0,7913000000000000m);
		country[41]=	new Country(41, 4, TextData[410], "Territory_Sudan","Flag_Sudan",860,			860 +172,		0,0,9261000000000000m);
		country[42]=	new Country(42, 3, TextData[411], "Territory_Ecuador","Flag_Ecuador",880,			880 +176,		0,0,9289000000000000m);
		country[43]=	new Country(43, 1, TextData[412], "Territory_Kuwait","Flag_Kuwait",900,			900 +180,		0,0,10489000000000000m);
		country[44]=	new Country(44, 4, TextData[413], "Territory_Morocco","Flag_Morocco",920,			920 +184,		0,0,10680000000000000m);
		country[45]=	new Country(45, 1, TextData[414], "Territory_Kazakhstan","Flag_Kazakhstan",940,			940 +188,		0,0,11477000000000000m);
		country[46]=	new Country(46, 2, TextData[415], "Territory_Hungary","Flag_Hungary",960,			960 +192,		0,0,11632000000000000m);
		country[47]=	new Country(47, 1, TextData[416], "Territory_Iraq","Flag_Iraq",980,			980 +196,		0,0,14661000000000000m);
		country[48]=	new Country(48, 4, TextData[417], "Territory_Algeria","Flag_Algeria",1000,			1000 +200,		0,0,16397000000000000m);
		country[49]=	new Country(49, 3, TextData[418], "Territory_NewZealand","Flag_NewZealand",1020,			1020 +204,		0,0,16785000000000000m);
		country[50]=	new Country(50, 1, TextData[419], "Territory_Qatar","Flag_Qatar",1040,			1040 +208,		0,0,16884000000000000m);
		country[51]=	new Country(51, 3, TextData[420], "Territory_Peru","Flag_Peru",1060,			1060 +212,		0,0,18757000000000000m);
		country[52]=	new Country(52, 2, TextData[421], "Territory_Romania","Flag_Romania",1080,			1080 +216,		0,0,19102000000000000m);
		country[53]=	new Country(53, 2, TextData[422], "Territory_CzechRepublic","Flag_CzechRepublic",1100,			1100 +220,		0,0,19447000000000000m);
		country[54]=	new Country(54, 3, TextData[423], "Territory_Venezuela","Flag_Venezuela",1120,			1120 +224,		0,0,19485000000000000m);
		country[55]=	new Country(55, 2, TextData[424], "Territory_Greece","Flag_Greece",1140,			1140 +228,		0,0,20430000000000000m);
		country[56]=	new Country(56, 1, TextData[425], "Territory_Vietnam","Flag_Vietnam",1160,			1160 +232,		0,0,21142000000000000m);
		country[57]=	new Country(57, 2, TextData[426], "Territory_Portugal","Flag_Portugal",1180,			1180 +236,		0,0,21532000000000000m);
		country[58]=	new Country(58, 1, TextData[427], "Territory_Bangladesh","Flag_Bangladesh",1200,			1200 +240,		0,0,23752000000000000m);
		country[59]=	new Country(59, 2, TextData[428], "Territory_Finland","Flag_Finland",1220,			1220 +244,		0,0,24630000000000000m);
		country[60]=	new Country(60, 3, TextData[429], "Territory_Chile","Flag_Chile",1240,			1240 +248,		0,0,24712000000000000m);
		// From country 61 the name indices jump to a later block: TextData[3928 + id] for
		// countries 61 to 80, giving 3989 to 4008.
		country[61]=	new Country(61, 3, TextData[3989], "Territory_Colombia","Flag_Colombia",1260,			1260 +252,		0,0,28362000000000000m);
		country[62]=	new Country(62, 2, TextData[3990], "Territory_Ireland","Flag_Ireland",1280,			1280 +256,		0,0,29815000000000000m);
		country[63]=	new Country(63, 4, TextData[3991], "Territory_Africa","Flag_Africa",1300,			1300 +260,		0,0,29984000000000000m);
		country[64]=	new Country(64, 1, TextData[3992], "Territory_Pakistan","Flag_Pakistan",1320,			1320 +264,		0,0,30236000000000000m);
		country[65]=	new Country(65, 1, TextData[3993], "Territory_Singapore","Flag_Singapore",1340,			1340 +268,		0,0,32990000000000000m);
		country[66]=	new Country(66, 2, TextData[3994], "Territory_Denmark","Flag_Denmark",1360,			1360 +272,		0,0,33799000000000000m);
		country[67]=	new Country(67, 1, TextData[3995], "Territory_Israel","Flag_Israel",1380,			1380 +276,		0,0,34293000000000000m);
		country[68]=	new Country(68, 1, TextData[3996], "Territory_Malaysia","Flag_Malaysia",1400,			1400 +280,		0,0,34637000000000000m);
		country[69]=	new Country(69, 1, TextData[3997], "Territory_Philippines","Flag_Philippines",1420,			1420 +284,		0,0,34754000000000000m);
		country[70]=	new Country(70, 1, TextData[3998], "Territory_UAE","Flag_UAE",1440,			1440 +288,		0,0,36415000000000000m);
		country[71]=	new Country(71, 4, TextData[3999], "Territory_Egypt","Flag_Egypt",1460,			1460 +292,		0,0,39691000000000000m);
		country[72]=	new Country(72, 2, TextData[4000], "Territory_Norway","Flag_Norway",1480,			1480 +296,		0,0,44024000000000000m);
		country[73]=	new Country(73, 2, TextData[4001], "Territory_Austria","Flag_Austria",1500,			1500 +300,		0,0,46175000000000000m);
		country[74]=	new Country(74, 1, TextData[4002], "Territory_Iran","Flag_Iran",1520,			1520 +304,		0,0,46334000000000000m);
		country[75]=	new Country(75, 1, TextData[4003], "Territory_Thailand","Flag_Thailand",1540,			1540 +308,		0,0,49166000000000000m);
		country[76]=	new Country(76, 3, TextData[4004], "Territory_Argentina","Flag_Argentina",1560,			1560 +312,		0,0,52542000000000000m);
		country[77]=	new Country(77, 2, TextData[4005], "Territory_Belgium","Flag_Belgium",1580,			1580 +316,		0,0,55829000000000000m);
		country[78]=	new Country(78, 2, TextData[4006], "Territory_Poland","Flag_Poland",1600,			1600 +320,		0,0,56820000000000000m);
		country[79]=	new Country(79, 2, TextData[4007], "Territory_Sweden","Flag_Sweden",1620,			1620 +324,		0,0,61529000000000000m);
		country[80]=	new Country(80, 4, TextData[4008], "Territory_Nigeria","Flag_Nigeria",1640,			1640 +328,		0,0,64555000000000000m);
		// From country 81 the names move to another block, TextData[4442 + id], giving 4523 for
		// country 81 and 4542 for country 100.
		country[81]=	new Country(81, 1, TextData[4523], "Territory_SaudiArabia","Flag_SaudiArabia",1660,			1660 +332,		0,0,79900000000000000m);
		country[82]=	new Country(82, 2, TextData[4524], "Territory_Switzerland","Flag_Switzerland",1680,			1680 +336,		0,0,84228000000000000m);
		country[83]=	new Country(83, 1, TextData[4525], "Territory_Turkey","Flag_Turkey",1700,			1700 +340,		0,0,97076000000000000m);
		country[84]=	new Country(84, 2, TextData[4526], "Territory_Netherlands","Flag_Netherlands",1720,			1720 +344,		0,0,98541000000000000m);
		country[85]=	new Country(85, 1, TextData[4527], "Territory_Indonesia","Flag_Indonesia",1740,			1740 +348,		0,0,121083000000000000m);
		country[86]=	new Country(86, 3, TextData[4528], "Territory_Mexico","Flag_Mexico",1760,			1760 +352,		0,0,139883000000000000m);
		country[87]=	new Country(87, 2, TextData[4529], "Territory_Russia","Flag_Russia",1780,			1780 +356,		0,0,146384000000000000m);
		country[88]=	new Country(88, 3, TextData[4530], "Territory_Australia","Flag_Australia",1800,			1800 +360,		0,0,155177000000000000m);
		country[89]=	new Country(89, 2, TextData[4531], "Territory_Spain","Flag_Spain",1820,			1820 +364,		0,0,160553000000000000m);
		country[90]=	new Country(90, 1, TextData[4532], "Territory_SouthKorea","Flag_SouthKorea",1840,			1840 +368,		0,0,170760000000000000m);
		country[91]=	new Country(91, 3, TextData[4533], "Territory_Canada","Flag_Canada",1860,			1860 +372,		0,0,204750000000000000m);
		country[92]=	new Country(92, 3, TextData[4534], "Territory_Brazil","Flag_Brazil",1880,			1880 +376,		0,0,214875000000000000m);
		country[93]=	new Country(93, 2, TextData[4535], "Territory_Italy","Flag_Italy",1900,			1900 +380,		0,0,258825000000000000m);
		country[94]=	new Country(94, 1, TextData[4536], "Territory_India","Flag_India",1920,			1920 +384,		0,0,320400000000000000m);
		country[95]=	new Country(95, 2, TextData[4537], "Territory_France","Flag_France",1940,			1940 +388,		0,0,345000000000000000m);
		country[96]=	new Country(96, 2, TextData[4538], "Territory_UnitedKingdom","Flag_UnitedKingdom",1960,			1960 +392,		0,0,402857000000000000m);
		country[97]=	new Country(97, 2, TextData[4539], "Territory_Germany","Flag_Germany",1980,			1980 +396,		0,0,485485000000000000m);
		country[98]=	new Country(98, 1, TextData[4540], "Territory_Japan","Flag_Japan",2000,			2000 +400,		0,0,617742000000000000m);
		country[99]=	new Country(99, 1, TextData[4541], "Territory_China","Flag_China",2020,			2020 +404,		0,0,1738500000000000000m);
		// Country 100 has the table's largest values. Country ids have to stay 1 to 100, because
		// country n owns cities 6n − 5 to 6n in the city table that follows.
		country[100]=	new Country(100,3, TextData[4542], "Territory_UnitedStates","Flag_UnitedStates",2040,			2040 +408,		0,0,3117765000000000000m);

		int I = 1;
		// new decimal(lo, mid, hi, false, 0) builds a whole number from three 32-bit words: lo +
		// mid × 2^32 + hi × 2^64, each word read as unsigned. false means not negative and the
		// final 0 means no fractional digits. For example, new decimal(0, 1, 0, false, 0) is
		// 4,294,967,296.
		city [I * 6 - 5] = new City (I, TextData[430], 297540, 0, new decimal(1558833664, 291366, 0, false, 0), 0, 1m, 22.4f, 7.9f);
		// The decimal after the two zeros scales with the country. The first city gets the base
		// value, and the other five get 0.7, 0.6, 0.5, 0.45 and 0.4 times it. Country 1 has 1,
		// 0.7, 0.6, 0.5, 0.45 and 0.4; country 2 below has 1.2, 0.84, 0.72, 0.6, 0.54 and 0.48.
		city [I * 6 - 4] = new City (I, TextData[431], 227070, 0, new decimal(1950177024, 203956, 0, false, 0), 0, 0.7m, 8.9f, 19.1f);
		// A negative lo, as here, does not make the value negative; only the isNegative flag does
		// that. As lo, the int −1 stands for the word 4,294,967,295.
		city [I * 6 - 3] = new City (I, TextData[432], 266220, 0, new decimal(-782686720, 174819, 0, false, 0), 0, 0.6m, -4.8f, 14.4f);
		city [I * 6 - 2] = new City (I, TextData[433], 250560, 0, new decimal(779416832, 145683, 0, false, 0), 0, 0.5m, 54.4f, 12f);
		city [I * 6 - 1] = new City (I, TextData[434], 242730, 0, new decimal(-637015040, 131114, 0, false, 0), 0, 0.45m, 10.9f, 26.3f);
		// For cities 1 to 360 the name is TextData[429 + k], where k is the city index: city[1]
		// reads 430 and city[360] reads 789.
		city [I * 6] = new City (I, TextData[435], 281880, 0, new decimal(-1953446912, 116546, 0, false, 0), 0, 0.4m, -70.2f, 22.6f);

		I = 2;
		// The first city's multiplier grows by 0.2 per country, from 1m for country 1 to 20.8m for
		// country 100; here it is 1.2m.
		city [I * 6 - 5] = new City (I, TextData[436], 23396, 0, new decimal(92546816, 560254, 0, false, 0), 0, 1.2m, -34.2f, -27.1f);
		city [I * 6 - 4] = new City (I, TextData[437], 17855, 0, new decimal(-784210688, 392177, 0, false, 0), 0, 0.84m, 13.8f, 2.4f);
		city [I * 6 - 3] = new City (I, TextData[438], 20933, 0, new decimal(1753515008, 336152, 0, false, 0), 0, 0.72m, 52.2f, 53.5f);
		city [I * 6 - 2] = new City (I, TextData[439], 19702, 0, new decimal(-3726592, 280126, 0, false, 0), 0, 0.6m, -34.3f, -56.4f);
		city [I * 6 - 1] = new City (I, TextData[440], 19086, 0, new decimal(1315136256, 252114, 0, false, 0), 0, 0.54m, -61.7f, -0.1f);
		city [I * 6] = new City (I, TextData[441], 22164, 0, new decimal(-1760968192, 224101, 0, false, 0), 0, 0.48m, -48.3f, -33.7f);

		I = 3;
		city [I * 6 - 5] = new City (I, TextData[442], 87939, 0, new decimal(-1548959744, 896863, 0, false, 0), 0, 1.4m, -12.8f, -33.7f);
		city [I * 6 - 4] = new City (I, TextData[443], 67111, 0, new decimal(-1943265280, 627804, 0, false, 0), 0, 0.98m, -30.3f, 18.1f);
		city [I * 6 - 3] = new City (I, TextData[444], 78682, 0, new decimal(788611072, 538118, 0, false, 0), 0, 0.84m, -15.4f, -3.5f);
		city [I * 6 - 2] = new City (I, TextData[445], 74054, 0, new decimal(-774479872, 448431, 0, false, 0), 0, 0.7m, -47.8f, 9.3f);
		city [I * 6 - 1] = new City (I, TextData[446], 71740, 0, new decimal(-1556025344, 403588, 0, false, 0), 0, 0.63m, -33.4f, 5.2f);
		city [I * 6] = new City (I, TextData[447], 83311, 0, new decimal(1957396480, 358745, 0, false, 0), 0, 0.56m, -77.2f, 42.6f);

		I = 4;
		city [I * 6 - 5] = new City (I, TextData[448], 45797, 0, new decimal(642800896, 1944649, 0, false, 0), 0, 1.6m, 10.2f, -19.9f);
		city [I * 6 - 4] = new City (I, TextData[449], 34950, 0, new decimal(1688450816, 1361254, 0, false, 0), 0, 1.12m, 30.4f, -15.2f);
		city [I * 6 - 3] = new City (I, TextData[450], 40976, 0, new decimal(2103667456, 1166789, 0, false, 0), 0, 0.96m, -1.9f, -42.1f);
		city [I * 6 - 2] = new City (I, TextData[451], 38566, 0, new decimal(-2076083200, 972324, 0, false, 0), 0, 0.8m, -1.7f, 37.8f);
		city [I * 6 - 1] = new City (I, TextData[452], 37360, 0, new decimal(479008768, 875092, 0, false, 0), 0, 0.72m, -59.1f, -23.8f);
		city [I * 6] = new City (I, TextData[453], 43386, 0, new decimal(-1460866560, 777859, 0, false, 0), 0, 0.64m, -42.6f, -46.3f);

		I = 5;
		city [I * 6 - 5] = new City (I, TextData[454], 77282, 0, new decimal(761638912, 3750203, 0, false, 0), 0, 1.8m, 18.3f, -35.6f);
		city [I * 6 - 4] = new City (I, TextData[455], 58979, 0, new decimal(-2116571136, 2625165, 0, false, 0), 0, 1.26m, 68.5f, -35.6f);
		city [I * 6 - 3] = new City (I, TextData[456], 69147, 0, new decimal(1067339520, 2250255, 0, false, 0), 0, 1.08m, 27.7f, -25.5f);
		city [I * 6 - 2] = new City (I, TextData[457], 65080, 0, new decimal(-1308034048, 1875212, 0, false, 0), 0, 0.9m, 56.8f, -65.7f);
		city [I * 6 - 1] = new City (I, TextData[458], 63046, 0, new decimal(1849246464, 1687691, 0, false, 0), 0, 0.81m, 38.7f, -42.9f);
		city [I * 6] = new City (I, TextData[459], 73215, 0, new decimal(711559680, 1500170, 0, false, 0), 0, 0.72m, 49.8f, 19.5f);

		I = 6;
		city [I * 6 - 5] = new City (I, TextData[460], 3997, 0, new decimal(629706752, 6003538, 0, false, 0), 0, 2m, -25.6f, 0.9f);
		city [I * 6 - 4] = new City (I, TextData[461], 3050, 0, new decimal(1233981440, 4202360, 0, false, 0), 0, 1.4m, -52.2f, 16.2f);
		city [I * 6 - 3] = new City (I, TextData[462], 3576, 0, new decimal(-481169408, 3602122, 0, false, 0), 0, 1.2m, -64.1f, -4.6f);
		city [I * 6 - 2] = new City (I, TextData[463], 3366, 0, new decimal(-1468940288, 3001652, 0, false, 0), 0, 1m, 52.5f, -22.6f);
		city [I * 6 - 1] = new City (I, TextData[464], 3261, 0, new decimal(-179032064, 2701533, 0, false, 0), 0, 0.9m, -35.4f, -0.6f);
		city [I * 6] = new City (I, TextData[465], 3787, 0, new decimal(1110876160, 2401415, 0, false, 0), 0, 0.8m, 10.7f, -5.5f);

		I = 7;
		city [I * 6 - 5] = new City (I, TextData[466], 12271, 0, new decimal(-929419264, 9757233, 0, false, 0), 0, 2.2m, -19.1f, -4.2f);
		city [I * 6 - 4] = new City (I, TextData[467], 9365, 0, new decimal(-293834752, 6830086, 0, false, 0), 0, 1.54m, -33.5f, 3.5f);
		city [I * 6 - 3] = new City (I, TextData[468], 10980, 0, new decimal(-1271169024, 5854293, 0, false, 0), 0, 1.32m, -78.3f, 17.6f);
		city [I * 6 - 2] = new City (I, TextData[469], 10334, 0, new decimal(2046464000, 4878500, 0, false, 0), 0, 1.1m, -91f, -4.2f);
		city [I * 6 - 1] = new City (I, TextData[470], 10011, 0, new decimal(1194106880, 4390720, 0, false, 0), 0, 0.99m, 65.4f, -15.3f);
		city [I * 6] = new City (I, TextData[471], 11626, 0, new decimal(1069129728, 3902707, 0, false, 0), 0, 0.88m, 21.5f, 19f);

		I = 8;
		// The third argument is small for country 8's cities (145 down to 111), while country 1's
		// are in the hundreds of thousands. That column does not grow with the country id.
		city [I * 6 - 5] = new City (I, TextData[472], 145, 0, new decimal(-926195712, 20851846, 0, false, 0), 0, 2.4m, 21.5f, 64.1f);
		city [I * 6 - 4] = new City (I, TextData[473], 111, 0, new decimal(217587712, 14596153, 0, false, 0), 0, 1.68m, 2.9f, 51.6f);
		city [I * 6 - 3] = new City (I, TextData[474], 130, 0, new decimal(-832806912, 12510921, 0, false, 0), 0, 1.44m, 12.8f, 48.3f);
		city [I * 6 - 2] = new City (I, TextData[475], 122, 0, new decimal(1684385792, 10425923, 0, false, 0), 0, 1.2m, 31.9f, 79.8f);
		city [I * 6 - 1] = new City (I, TextData[476], 119, 0, new decimal(-988295168, 9383307, 0, false, 0), 0, 1.08m, 7.3f, 32f);
		city [I * 6] = new City (I, TextData[477], 138, 0, new decimal(633991168, 8340692, 0, false, 0), 0, 0.96m, 7.3f, 64.3f);

		I = 9;
		city [I * 6 - 5] = new City (I, TextData[478], 90334, 0, new decimal(-1743753216, 29077520, 0, false, 0), 0, 2.6m, -33.9f, -28f);
		city [I * 6 - 4] = new City (I, TextData[479], 68939, 0, new decimal(-1293365248, 20354287, 0, false, 0), 0, 1.82m, -25f, -43.9f);
		city [I * 6 - 3] = new City (I, TextData[480], 80825, 0, new decimal(-900775936, 17446465, 0, false, 0), 0, 1.56m, -42.7f, -47.6f);
		city [I * 6 - 2] = new City (I, TextData[481], 76070, 0, new decimal(-508186624, 14538643, 0, false, 0), 0, 1.3m, -24.4f, -61.7f);
		city [I * 6 - 1] = new City (I, TextData[482], 73693, 0, new decimal(1471901696, 13084849, 0, false, 0), 0, 1.17m, 21.5f, 51.8f);
		city [I * 6] = new City (I, TextData[483], 85579, 0, new decimal(-115597312, 11630821, 0, false, 0), 0, 1.04m, 10.3f, 6.4f);

		I = 10;
		city [I * 6 - 5] = new City (I, TextData[484], 208730, 0, new decimal(313159680, 44790795, 0, false, 0), 0, 2.8m, -40.8f, 8.7f);
		city [I * 6 - 4] = new City (I, TextData[485], 159294, 0, new decimal(582901760, 31353440, 0, false, 0), 0, 1.96m, 10.3f, -2f);
		city [I * 6 - 3] = new City (I, TextData[486], 186759, 0, new decimal(187895808, 26874477, 0, false, 0), 0, 1.68m, -23.5f, 1.2f);
		city [I * 6 - 2] = new City (I, TextData[487], 175773, 0, new decimal(520269824, 22395281, 0, false, 0), 0, 1.4m, -9.6f, -21.9f);
		city [I * 6 - 1] = new City (I, TextData[488], 170280, 0, new decimal(686456832, 20155683, 0, false, 0), 0, 1.26m, -13.1f, -27.6f);
		city [I * 6] = new City (I, TextData[489], 197745, 0, new decimal(125263872, 17916318, 0, false, 0), 0, 1.12m, -9.1f, -44.4f);

		I = 11;
		city [I * 6 - 5] = new City (I, TextData[490], 61268, 0, new decimal(1685524480, 72665745, 0, false, 0), 0, 3m, 37.2f, -48.1f);
		city [I * 6 - 4] = new City (I, TextData[491], 46757, 0, new decimal(248135680, 50866045, 0, false, 0), 0, 2.1m, 10.7f, 5.9f);
		city [I * 6 - 3] = new City (I, TextData[492], 54819, 0, new decimal(-1420189696, 43599400, 0, false, 0), 0, 1.8m, 2.4f, -14.3f);
		city [I * 6 - 2] = new City (I, TextData[493], 51594, 0, new decimal(1206452224, 36332756, 0, false, 0), 0, 1.5m, 2.4f, 56.9f);
		city [I * 6 - 1] = new City (I, TextData[494], 49982, 0, new decimal(372289536, 32699434, 0, false, 0), 0, 1.35m, -23.4f, -10.7f);
		city [I * 6] = new City (I, TextData[495], 58043, 0, new decimal(-1189253120, 29066344, 0, false, 0), 0, 1.2m, -35f, -72.3f);

		I = 12;
		city [I * 6 - 5] = new City (I, TextData[496], 16454, 0, new decimal(1023832064, 183654716, 0, false, 0), 0, 3.2m, 76.3f, 21.4f);
		city [I * 6 - 4] = new City (I, TextData[497], 12557, 0, new decimal(927965184, 128558371, 0, false, 0), 0, 2.24m, -44.9f, 32.1f);
		city [I * 6 - 3] = new City (I, TextData[498], 14722, 0, new decimal(191733760, 110192690, 0, false, 0), 0, 1.92m, -18.7f, 59.4f);
		city [I * 6 - 2] = new City (I, TextData[499], 13856, 0, new decimal(-1271877632, 91827241, 0, false, 0), 0, 1.6m, -18.7f, 30.8f);
		city [I * 6 - 1] = new City (I, TextData[500], 13423, 0, new decimal(-219889664, 82644633, 0, false, 0), 0, 1.44m, -25.3f, 41.3f);
		city [I * 6] = new City (I, TextData[501], 15588, 0, new decimal(1559478272, 73461793, 0, false, 0), 0, 1.28m, 39.2f, -49.6f);

		I = 13;
		city [I * 6 - 5] = new City (I, TextData[502], 92739, 0, new decimal(1394335744, 296137761, 0, false, 0), 0, 3.4m, -21.9f, -9.4f);
		city [I * 6 - 4] = new City (I, TextData[503], 70775, 0, new decimal(-880496640, 207296339, 0, false, 0), 0, 2.38m, 29.6f, -9.4f);
		city [I * 6 - 3] = new City (I, TextData[504], 82977, 0, new decimal(982077440, 177682610, 0, false, 0), 0, 2.04m, -82.5f, 27.2f);
		city [I * 6 - 2] = new City (I, TextData[505], 78096, 0, new decimal(-1450315776, 148068880, 0, false, 0), 0, 1.7m, 4f, 57.2f);
		city [I * 6 - 1] = new City (I, TextData[506], 75656, 0, new decimal(-519028736, 133262015, 0, false, 0), 0, 1.53m, -65.1f, 17.3f);
		city [I * 6] = new City (I, TextData[507], 87858, 0, new decimal(412258304, 118455151, 0, false, 0), 0, 1.36m, -12.5f, -11.1f);

		I = 14;
		city [I * 6 - 5] = new City (I, TextData[508], 100314, 0, new decimal(1605378048, 443004537, 0, false, 0), 0, 3.6m, -64f, 0.7f);
		city [I * 6 - 4] = new City (I, TextData[509], 76555, 0, new decimal(694267904, 310103176, 0, false, 0), 0, 2.52m, -43.4f, -38.6f);
		city [I * 6 - 3] = new City (I, TextData[510], 89755, 0, new decimal(1822220288, 265802722, 0, false, 0), 0, 2.16m, -87.2f, -2.8f);
		city [I * 6 - 2] = new City (I, TextData[511], 84475, 0, new decimal(-1344794624, 221502268, 0, false, 0), 0, 1.8m, -67.1f, -30.3f);
		city [I * 6 - 1] = new City (I, TextData[512], 81835, 0, new decimal(-780818432, 199352041, 0, false, 0), 0, 1.62m, 11.9f, -17.4f);
		city [I * 6] = new City (I, TextData[513], 95034, 0, new decimal(-216842240, 177201814, 0, false, 0), 0, 1.44m, 1.2f, 8.3f);

		I = 15;
		city [I * 6 - 5] = new City (I, TextData[514], 45321, 0, new decimal(368357376, 595859019, 0, false, 0), 0, 3.8m, 26.3f, -61.1f);
		city [I * 6 - 4] = new City (I, TextData[515], 34587, 0, new decimal(-237453312, 417101196, 0, false, 0), 0, 2.66m, -13.9f, -28.6f);
		city [I * 6 - 3] = new City (I, TextData[516], 40551, 0, new decimal(1939001344, 357515411, 0, false, 0), 0, 2.28m, -11.7f, -77.3f);
		city [I * 6 - 2] = new City (I, TextData[517], 38165, 0, new decimal(547868672, 297929393, 0, false, 0), 0, 1.9m, 5.9f, -73.2f);
		city [I * 6 - 1] = new City (I, TextData[518], 36973, 0, new decimal(-147697664, 268136383, 0, false, 0), 0, 1.71m, 7.6f, 42.2f);
		city [I * 6] = new City (I, TextData[519], 42936, 0, new decimal(-1570643968, 238343607, 0, false, 0), 0, 1.52m, -26f, -14.8f);

		I = 16;
		city [I * 6 - 5] = new City (I, TextData[520], 334313, 0, new decimal(-1730076672, 787165481, 0, false, 0), 0, 4m, -43.1f, 75.8f);
		city [I * 6 - 4] = new City (I, TextData[521], 255133, 0, new decimal(506933248, 551015837, 0, false, 0), 0, 2.8m, 32.1f, 69.2f);
		city [I * 6 - 3] = new City (I, TextData[522], 299122, 0, new decimal(-179052544, 472299288, 0, false, 0), 0, 2.4m, 65.7f, 69.2f);
		city [I * 6 - 2] = new City (I, TextData[523], 281526, 0, new decimal(-865038336, 393582740, 0, false, 0), 0, 2m, -34.2f, 11.4f);
		city [I * 6 - 1] = new City (I, TextData[524], 272729, 0, new decimal(1303142400, 354224350, 0, false, 0), 0, 1.8m, -34.2f, -1.5f);
		city [I * 6] = new City (I, TextData[525], 316717, 0, new decimal(-1551024128, 314866192, 0, false, 0), 0, 1.6m, -71.4f, -12.1f);

		I = 17;
		city [I * 6 - 5] = new City (I, TextData[526], 16975, 0, new decimal(-1330110464, 1410536933, 0, false, 0), 0, 4.2m, -28.8f, 37f);
		city [I * 6 - 4] = new City (I, TextData[527], 12955, 0, new decimal(-1790070784, 987375853, 0, false, 0), 0, 2.94m, -34.5f, 27.5f);
		city [I * 6 - 3] = new City (I, TextData[528], 15188, 0, new decimal(919920640, 846322160, 0, false, 0), 0, 2.52m, -36.6f, 48.9f);
		city [I * 6 - 2] = new City (I, TextData[529], 14295, 0, new decimal(-665055232, 705268466, 0, false, 0), 0, 2.1m, -59.6f, -51.3f);
		city [I * 6 - 1] = new City (I, TextData[530], 13848, 0, new decimal(-1093853184, 634741503, 0, false, 0), 0, 1.89m, -31.7f, 43.5f);
		city [I * 6] = new City (I, TextData[531], 16082, 0, new decimal(2044936192, 564214773, 0, false, 0), 0, 1.68m, -36.9f, 3.7f);

		I = 18;
		// From here the mid word is sometimes negative as well. Like lo, it is read as an unsigned
		// word, so a negative mid adds more than 2^31 × 2^32 instead of subtracting.
		city [I * 6 - 5] = new City (I, TextData[532], 445523, 0, new decimal(-1832648704, -2111515048, 0, false, 0), 0, 4.4m, -42.9f, 20.8f);
		city [I * 6 - 4] = new City (I, TextData[533], 340004, 0, new decimal(1869099008, 1528416527, 0, false, 0), 0, 3.08m, 54.8f, 31f);
		city [I * 6 - 3] = new City (I, TextData[534], 398626, 0, new decimal(1913819136, 1310071209, 0, false, 0), 0, 2.64m, 26f, 43.1f);
		city [I * 6 - 2] = new City (I, TextData[535], 375177, 0, new decimal(1231159296, 1091726124, 0, false, 0), 0, 2.2m, 37.1f, -49.2f);
		city [I * 6 - 1] = new City (I, TextData[536], 363453, 0, new decimal(1253519360, 982553465, 0, false, 0), 0, 1.98m, -75.5f, -3.5f);
		city [I * 6] = new City (I, TextData[537], 422074, 0, new decimal(1275879424, 873380806, 0, false, 0), 0, 1.76m, 1.6f, -0.6f);

		I = 19;
		city [I * 6 - 5] = new City (I, TextData[538], 12407, 0, new decimal(-587313152, -782386185, 0, false, 0), 0, 4.6m, 34.5f, -29.6f);
		city [I * 6 - 4] = new City (I, TextData[539], 9469, 0, new decimal(1386536960, -1836160681, 0, false, 0), 0, 3.22m, 6.4f, -18.8f);
		city [I * 6 - 3] = new City (I, TextData[540], 11101, 0, new decimal(1802027008, 2107548527, 0, false, 0), 0, 2.76m, -73.5f, 27.8f);
		city [I * 6 - 2] = new City (I, TextData[541], 10448, 0, new decimal(-2077450240, 1756290439, 0, false, 0), 0, 2.3m, -14.1f, 40.9f);
		city [I * 6 - 1] = new City (I, TextData[542], 10122, 0, new decimal(-1869705216, 1580661395, 0, false, 0), 0, 2.07m, 22.4f, -28.6f);
		city [I * 6] = new City (I, TextData[543], 11754, 0, new decimal(-1661960192, 1405032351, 0, false, 0), 0, 1.84m, 40.7f, 11.8f);

		I = 20;
		// hi is 1 in this row, the first city whose value needs the third word. Its value is
		// therefore at least 2^64, which is 18,446,744,073,709,551,616.
		city [I * 6 - 5] = new City (I, TextData[544], 3852, 0, new decimal(-2128674816, 534852949, 1, false, 0), 0, 4.8m, -21.9f, -1.5f);
		city [I * 6 - 4] = new City (I, TextData[545], 2940, 0, new decimal(-631078912, -914093125, 0, false, 0), 0, 3.36m, 39.4f, 32.7f);
		city [I * 6 - 3] = new City (I, TextData[546], 3446, 0, new decimal(1299775488, -1397075149, 0, false, 0), 0, 2.88m, -77.7f, -50.5f);
		city [I * 6 - 2] = new City (I, TextData[547], 3244, 0, new decimal(-1064337408, -1880057174, 0, false, 0), 0, 2.4m, -39.2f, 6.9f);
		city [I * 6 - 1] = new City (I, TextData[548], 3142, 0, new decimal(2048573440, -2121548186, 0, false, 0), 0, 2.16m, 5.2f, -27.3f);
		city [I * 6] = new City (I, TextData[549], 3649, 0, new decimal(866516992, 1931928098, 0, false, 0), 0, 1.92m, 18.2f, 13.5f);

		I = 21;
		city [I * 6 - 5] = new City (I, TextData[550], 31085, 0, new decimal(713703424, 806319510, 1, false, 0), 0, 5m, 10.8f, 79.5f);
		city [I * 6 - 4] = new City (I, TextData[551], 23723, 0, new decimal(1358585856, -724066532, 0, false, 0), 0, 3.5m, 23f, 26.3f);
		city [I * 6 - 3] = new City (I, TextData[552], 27813, 0, new decimal(-1289764864, -1234195213, 0, false, 0), 0, 3m, 23f, 50.1f);
		city [I * 6 - 2] = new City (I, TextData[553], 26177, 0, new decimal(356851712, -1744323893, 0, false, 0), 0, 2.5m, 12.8f, 46.2f);
		city [I * 6 - 1] = new City (I, TextData[554], 25359, 0, new decimal(-967323648, -1999388234, 0, false, 0), 0, 2.25m, 1f, 86f);
		city [I * 6] = new City (I, TextData[555], 29449, 0, new decimal(2003468288, 2040514722, 0, false, 0), 0, 2m, -28.4f, 2.9f);

		I = 22;
		city [I * 6 - 5] = new City (I, TextData[556], 39443, 0, new decimal(1447993344, 1739036740, 1, false, 0), 0, 5.2m, -6.9f, 12.6f);
		city [I * 6 - 4] = new City (I, TextData[557], 30101, 0, new decimal(1872588800, -71164471, 0, false, 0), 0, 3.64m, -72.4f, -40f);
		city [I * 6 - 3] = new City (I, TextData[558], 35291, 0, new decimal(-849190912, -674564875, 0, false, 0), 0, 3.12m, -66.7f, 1.1f);
		city [I * 6 - 2] = new City (I, TextData[559], 33215, 0, new decimal(723996672, -1277965278, 0, false, 0), 0, 2.6m, 16.3f, 51.7f);
		city [I * 6 - 1] = new City (I, TextData[560], 32177, 0, new decimal(-273203200, -1579665597, 0, false, 0), 0, 2.34m, 54.9f, -32.5f);
		city [I * 6] = new City (I, TextData[561], 37367, 0, new decimal(-1997783040, -1881365682, 0, false, 0), 0, 2.08m, 39.1f, 46.1f);

		I = 23;
		city [I * 6 - 5] = new City (I, TextData[562], 179987, 0, new decimal(-1489096704, -1584603719, 1, false, 0), 0, 5.4m, 68.2f, -7.3f);
		city [I * 6 - 4] = new City (I, TextData[563], 137358, 0, new decimal(-685608960, 608764338, 1, false, 0), 0, 3.78m, 13.2f, 3.1f);
		city [I * 6 - 3] = new City (I, TextData[564], 161041, 0, new decimal(-1606975488, -91768819, 0, false, 0), 0, 3.24m, 60.1f, 21f);
		city [I * 6 - 2] = new City (I, TextData[565], 151568, 0, new decimal(1766625280, -792301976, 0, false, 0), 0, 2.7m, 31.1f, 48.2f);
		city [I * 6 - 1] = new City (I, TextData[566], 146831, 0, new decimal(942252032, -1142568438, 0, false, 0), 0, 2.43m, -23.9f, 60f);
		city [I * 6] = new City (I, TextData[567], 170514, 0, new decimal(117878784, -1492834900, 0, false, 0), 0, 2.16m, -19.3f, -33.2f);

		I = 24;
		city [I * 6 - 5] = new City (I, TextData[568], 21067, 0, new decimal(-1762172928, -950729975, 1, false, 0), 0, 5.6m, -56.7f, -2.5f);
		city [I * 6 - 4] = new City (I, TextData[569], 16077, 0, new decimal(-520003584, 1052475982, 1, false, 0), 0, 3.92m, 71.3f, 14.6f);
		city [I * 6 - 3] = new City (I, TextData[570], 18849, 0, new decimal(1810628608, 288555381, 1, false, 0), 0, 3.36m, -24.5f, -20.7f);
		city [I * 6 - 2] = new City (I, TextData[571], 17740, 0, new decimal(-881086464, -475364988, 0, false, 0), 0, 2.8m, 58f, -12.9f);
		city [I * 6 - 1] = new City (I, TextData[572], 17186, 0, new decimal(284229632, -857325288, 0, false, 0), 0, 2.52m, -76.9f, 47.6f);
		city [I * 6] = new City (I, TextData[573], 19958, 0, new decimal(1449545728, -1239285589, 0, false, 0), 0, 2.24m, 23f, 42.4f);

		I = 25;
		city [I * 6 - 5] = new City (I, TextData[574], 10752, 0, new decimal(1224814592, -102761469, 1, false, 0), 0, 5.8m, -9.4f, 56.3f);
		city [I * 6 - 4] = new City (I, TextData[575], 8206, 0, new decimal(639156224, 1646053960, 1, false, 0), 0, 4.06m, 48.8f, -64.1f);
		city [I * 6 - 3] = new City (I, TextData[576], 9620, 0, new decimal(1171316736, 797336438, 1, false, 0), 0, 3.48m, 8.8f, -45f);
		city [I * 6 - 2] = new City (I, TextData[577], 9055, 0, new decimal(976097280, -51380851, 0, false, 0), 0, 2.9m, -42.4f, -12f);
		city [I * 6 - 1] = new City (I, TextData[578], 8772, 0, new decimal(514797568, -475739379, 0, false, 0), 0, 2.61m, -80.9f, 22.7f);
		city [I * 6] = new City (I, TextData[579], 10186, 0, new decimal(780877824, -900098140, 0, false, 0), 0, 2.32m, -58.3f, 33.7f);

		I = 26;
		city [I * 6 - 5] = new City (I, TextData[580], 58805, 0, new decimal(-1884110848, 600709545, 2, false, 0), 0, 6m, 44.4f, 52.6f);
		city [I * 6 - 4] = new City (I, TextData[581], 44877, 0, new decimal(-1173401600, 2138483553, 1, false, 0), 0, 4.2m, -32.2f, -72.1f);
		city [I * 6 - 3] = new City (I, TextData[582], 52615, 0, new decimal(-1421418496, 1219419279, 1, false, 0), 0, 3.6m, 12.4f, 68.7f);
		city [I * 6 - 2] = new City (I, TextData[583], 49520, 0, new decimal(-942055424, 300354772, 1, false, 0), 0, 3m, 28.6f, 40f);
		city [I * 6 - 1] = new City (I, TextData[584], 47972, 0, new decimal(1445109760, -159177481, 0, false, 0), 0, 2.7m, 47.5f, 53.3f);
		city [I * 6] = new City (I, TextData[585], 55710, 0, new decimal(-462692352, -618709735, 0, false, 0), 0, 2.4m, 34.9f, 58.2f);

		I = 27;
		city [I * 6 - 5] = new City (I, TextData[586], 1976, 0, new decimal(496914432, 1619943616, 2, false, 0), 0, 6.2m, -31.4f, 5.7f);
		city [I * 6 - 4] = new City (I, TextData[587], 1508, 0, new decimal(1709068288, -1443019870, 1, false, 0), 0, 4.34m, -43.3f, -30f);
		city [I * 6 - 3] = new City (I, TextData[588], 1768, 0, new decimal(-1696927744, 1830959442, 1, false, 0), 0, 3.72m, -52.8f, -50.9f);
		city [I * 6 - 2] = new City (I, TextData[589], 1664, 0, new decimal(-1535336448, 809971691, 1, false, 0), 0, 3.1m, -5.6f, 58.5f);
		city [I * 6 - 1] = new City (I, TextData[590], 1612, 0, new decimal(-1090850816, 299477699, 1, false, 0), 0, 2.79m, 22.2f, 16.1f);
		city [I * 6] = new City (I, TextData[591], 1872, 0, new decimal(-1373745152, -211016060, 0, false, 0), 0, 2.48m, -20.2f, 27.8f);

		I = 28;
		city [I * 6 - 5] = new City (I, TextData[592], 33480, 0, new decimal(-143499264, 2100115141, 2, false, 0), 0, 6.4m, -5.9f, -73.6f);
		city [I * 6 - 4] = new City (I, TextData[593], 25551, 0, new decimal(1472061440, -1106899732, 1, false, 0), 0, 4.48m, -56.4f, 39.5f);
		city [I * 6 - 3] = new City (I, TextData[594], 29956, 0, new decimal(1063845888, 2119062451, 1, false, 0), 0, 3.84m, -16.5f, -18.7f);
		city [I * 6 - 2] = new City (I, TextData[595], 28194, 0, new decimal(-71749632, 1050057570, 1, false, 0), 0, 3.2m, -34.8f, 15.3f);
		city [I * 6 - 1] = new City (I, TextData[596], 27313, 0, new decimal(1871626240, 515555014, 1, false, 0), 0, 2.88m, 9.8f, 51.2f);
		city [I * 6] = new City (I, TextData[597], 31718, 0, new decimal(-479965184, -18947543, 0, false, 0), 0, 2.56m, -51.7f, -24.2f);

		I = 29;
		city [I * 6 - 5] = new City (I, TextData[598], 9709, 0, new decimal(2020192256, -1446820149, 2, false, 0), 0, 6.6m, 3.1f, 19.3f);
		city [I * 6 - 4] = new City (I, TextData[599], 7409, 0, new decimal(-376590336, -583277352, 1, false, 0), 0, 4.62m, 20.5f, 15.8f);
		city [I * 6 - 3] = new City (I, TextData[600], 8687, 0, new decimal(498597888, -1727085595, 1, false, 0), 0, 3.96m, -26.2f, 18.6f);
		city [I * 6 - 2] = new City (I, TextData[601], 8176, 0, new decimal(1373786112, 1424073457, 1, false, 0), 0, 3.3m, -56.6f, 52.2f);
		city [I * 6 - 1] = new City (I, TextData[602], 7920, 0, new decimal(-699793408, 852169451, 1, false, 0), 0, 2.97m, 59.4f, 20f);
		city [I * 6] = new City (I, TextData[603], 9198, 0, new decimal(-2045992960, 280265213, 1, false, 0), 0, 2.64m, -6.4f, 20f);

		I = 30;
		city [I * 6 - 5] = new City (I, TextData[604], 85006, 0, new decimal(945283072, -863830145, 2, false, 0), 0, 6.8m, 51.3f, 5.3f);
		city [I * 6 - 4] = new City (I, TextData[605], 64873, 0, new decimal(1091194880, -175184372, 1, false, 0), 0, 4.76m, 23.1f, -23.6f);
		city [I * 6 - 3] = new City (I, TextData[606], 76058, 0, new decimal(-291823616, -1377291547, 1, false, 0), 0, 4.08m, -0.1f, -19.1f);
		city [I * 6 - 2] = new City (I, TextData[607], 71584, 0, new decimal(-1674842112, 1715568575, 1, false, 0), 0, 3.4m, -43.3f, 2.1f);
		city [I * 6 - 1] = new City (I, TextData[608], 69347, 0, new decimal(144822272, 1114514872, 1, false, 0), 0, 3.06m, -33.3f, 10.6f);
		city [I * 6] = new City (I, TextData[609], 80532, 0, new decimal(1237106688, 513461401, 1, false, 0), 0, 2.72m, 80.4f, -4.9f);

		I = 31;
		city [I * 6 - 5] = new City (I, TextData[610], 110269, 0, new decimal(-241946624, -209537620, 2, false, 0), 0, 7m, -13.8f, -18.9f);
		city [I * 6 - 4] = new City (I, TextData[611], 84153, 0, new decimal(-664666112, 282820279, 2, false, 0), 0, 4.9m, 39.7f, -67.1f);
		city [I * 6 - 3] = new City (I, TextData[612], 98662, 0, new decimal(1572818944, -984716031, 1, false, 0), 0, 4.2m, -50.3f, 3.1f);
		city [I * 6 - 2] = new City (I, TextData[613], 92858, 0, new decimal(242716672, 2042714722, 1, false, 0), 0, 3.5m, 57.2f, -39.1f);
		city [I * 6 - 1] = new City (I, TextData[614], 89956, 0, new decimal(1725149184, 1408946450, 1, false, 0), 0, 3.15m, -30.5f, -0.3f);
		city [I * 6] = new City (I, TextData[615], 104466, 0, new decimal(-1814765568, 775178411, 1, false, 0), 0, 2.8m, -39f, 10.2f);

		I = 32;
		city [I * 6 - 5] = new City (I, TextData[616], 209817, 0, new decimal(81264640, 1436753147, 3, false, 0), 0, 7.2m, -18.8f, 3.2f);
		city [I * 6 - 4] = new City (I, TextData[617], 160123, 0, new decimal(-2090598400, 1435223932, 2, false, 0), 0, 5.04m, 15.7f, 11.5f);
		city [I * 6 - 3] = new City (I, TextData[618], 187731, 0, new decimal(48758784, 3058429, 2, false, 0), 0, 4.32m, -36f, 51.2f);
		city [I * 6 - 2] = new City (I, TextData[619], 176688, 0, new decimal(-2106851328, -1429107075, 1, false, 0), 0, 3.6m, -17.3f, 45.5f);
		city [I * 6 - 1] = new City (I, TextData[620], 171166, 0, new decimal(-1037172736, -2145189827, 1, false, 0), 0, 3.26m, 24.2f, 9.1f);
		city [I * 6] = new City (I, TextData[621], 198774, 0, new decimal(32505856, 1433694718, 1, false, 0), 0, 2.88m, -21f, 69.1f);

		I = 33;
		city [I * 6 - 5] = new City (I, TextData[622], 20688, 0, new decimal(-1241264128, -1611125492, 3, false, 0), 0, 7.4m, -5.2f, -40f);
		city [I * 6 - 4] = new City (I, TextData[623], 15788, 0, new decimal(2071785472, -1986781420, 2, false, 0), 0, 5.18m, -15.3f, -49.9f);
		city [I * 6 - 3] = new City (I, TextData[624], 18511, 0, new decimal(-1603751936, 751311623, 2, false, 0), 0, 4.44m, -29.6f, -32.3f);
		city [I * 6 - 2] = new City (I, TextData[625], 17422, 0, new decimal(-256942080, -805562863, 1, false, 0), 0, 3.7m, -56.3f, -29.2f);
		city [I * 6 - 1] = new City (I, TextData[626], 16877, 0, new decimal(-2094710784, -1583999989, 1, false, 0), 0, 3.33m, -29.8f, -34.7f);
		city [I * 6] = new City (I, TextData[627], 19600, 0, new decimal(362487808, 1932530181, 1, false, 0), 0, 2.96m, 66.8f, -4.1f);

		I =34;
		city [I * 6 - 5] = new City (I, TextData[628], 21063, 0, new decimal(-77291520, -1021457440, 3, false, 0), 0, 7.6m, -48.8f, 32.3f);
		city [I * 6 - 4] = new City (I, TextData[629], 16074, 0, new decimal(2093379584, -1574013667, 2, false, 0), 0, 5.32m, 71f, -22.4f);
		city [I * 6 - 3] = new City (I, TextData[630], 18846, 0, new decimal(-46374912, 1105112454, 2, false, 0), 0, 4.56m, 59.1f, -25.4f);
		city [I * 6 - 2] = new City (I, TextData[631], 17737, 0, new decimal(2108837888, -510728720, 1, false, 0), 0, 3.8m, -1.3f, 6.1f);
		city [I * 6 - 1] = new City (I, TextData[632], 17183, 0, new decimal(-744833024, -1318649424, 1, false, 0), 0, 3.42m, 52.1f, -19f);
		city [I * 6] = new City (I, TextData[633], 19954, 0, new decimal(-30916608, -2126569895, 1, false, 0), 0, 3.04m, -12f, 13.6f);

		I = 35;
		city [I * 6 - 5] = new City (I, TextData[634], 9247, 0, new decimal(-1375895552, 323174452, 4, false, 0), 0, 7.8m, 11.2f, -16.5f);
		city [I * 6 - 4] = new City (I, TextData[635], 7057, 0, new decimal(-1392623616, -632771343, 2, false, 0), 0, 5.46m, -25.2f, 56.3f);
		city [I * 6 - 3] = new City (I, TextData[636], 8273, 0, new decimal(33456128, 1911891590, 2, false, 0), 0, 4.68m, 63f, -18.9f);
		city [I * 6 - 2] = new City (I, TextData[637], 7787, 0, new decimal(1459535872, 161587226, 2, false, 0), 0, 3.9m, 88.1f, -9.5f);
		city [I * 6 - 1] = new City (I, TextData[638], 7543, 0, new decimal(-2122391552, -713564956, 1, false, 0), 0, 3.51m, -75f, 39.8f);
		city [I * 6] = new City (I, TextData[639], 8760, 0, new decimal(-1409351680, -1588717138, 1, false, 0), 0, 3.12m, -17.6f, 19.3f);

		I = 36;
		city [I * 6 - 5] = new City (I, TextData[640], 128549, 0, new decimal(1708392448, 1557521453, 4, false, 0), 0, 8m, -4.6f, -17.9f);
		city [I * 6 - 4] = new City (I, TextData[641], 98103, 0, new decimal(766377984, 231271558, 3, false, 0), 0, 5.6m, -5.7f, -0.9f);
		city [I * 6 - 3] = new City (I, TextData[642], 115018, 0, new decimal(1884028928, -1642467506, 2, false, 0), 0, 4.8m, -13f, 18.2f);
		city [I * 6 - 2] = new City (I, TextData[643], 108252, 0, new decimal(-1293287424, 778760726, 2, false, 0), 0, 4m, -3.3f, 25.2f);
		city [I * 6 - 1] = new City (I, TextData[644], 104869, 0, new decimal(-734461952, -158108806, 1, false, 0), 0, 3.6m, -2f, -6.9f);
		city [I * 6] = new City (I, TextData[645], 121784, 0, new decimal(-175636480, -1094978338, 1, false, 0), 0, 3.2m, -6.9f, -3.1f);

		I = 37;
		city [I * 6 - 5] = new City (I, TextData[646], 35184, 0, new decimal(-249446400, -1237071206, 4, false, 0), 0, 8.2m, -63.7f, -38.6f);
		city [I * 6 - 4] = new City (I, TextData[647], 26851, 0, new decimal(1972871168, 1281533804, 3, false, 0), 0, 5.74m, -38.1f, 40f);
		city [I * 6 - 3] = new City (I, TextData[648], 31480, 0, new decimal(-149667840, -742242724, 2, false, 0), 0, 4.92m, -48.9f, -2.8f);
		city [I * 6 - 2] = new City (I, TextData[649], 29628, 0, new decimal(2022760448, 1528948045, 2, false, 0), 0, 4.1m, -9.9f, -4f);
		city [I * 6 - 1] = new City (I, TextData[650], 28702, 0, new decimal(-1185992704, 517059781, 2, false, 0), 0, 3.69m, 34.2f, 10.1f);
		city [I * 6] = new City (I, TextData[651], 33332, 0, new decimal(-99778560, -494828483, 1, false, 0), 0, 3.28m, 8.1f, 31.5f);

		I = 38;
		city [I * 6 - 5] = new City (I, TextData[652], 236873, 0, new decimal(265715712, 473316673, 5, false, 0), 0, 8.4m, -59f, 44.3f);
		city [I * 6 - 4] = new City (I, TextData[653], 180771, 0, new decimal(615497728, -1816161977, 3, false, 0), 0, 5.88m, -52.6f, -5.1f);
		city [I * 6 - 3] = new City (I, TextData[654], 211939, 0, new decimal(-699564032, 283990003, 3, false, 0), 0, 5.04m, -21.1f, 33.2f);
		city [I * 6 - 2] = new City (I, TextData[655], 199472, 0, new decimal(-2014625792, -1910825312, 2, false, 0), 0, 4.2m, -26.2f, -12.7f);
		city [I * 6 - 1] = new City (I, TextData[656], 193238, 0, new decimal(-524673024, 1286734326, 2, false, 0), 0, 3.78m, -57.5f, -10.1f);
		city [I * 6] = new City (I, TextData[657], 224406, 0, new decimal(965279744, 189326669, 2, false, 0), 0, 3.36m, -73f, 77.8f);

		I = 39;
		city [I * 6 - 5] = new City (I, TextData[658], 114674, 0, new decimal(175550464, 1713455336, 5, false, 0), 0, 8.6m, -6.2f, 34.2f);
		city [I * 6 - 4] = new City (I, TextData[659], 87514, 0, new decimal(-801914880, -948065030, 3, false, 0), 0, 6.02m, 50.4f, 24.8f);
		city [I * 6 - 3] = new City (I, TextData[660], 102603, 0, new decimal(-1612656640, 1028073201, 3, false, 0), 0, 5.16m, -4.3f, -29f);
		city [I * 6 - 2] = new City (I, TextData[661], 96568, 0, new decimal(-1696018432, -1290756097, 2, false, 0), 0, 4.3m, -69.8f, 28.7f);
		city [I * 6 - 1] = new City (I, TextData[662], 93550, 0, new decimal(-1737699328, 1844796550, 2, false, 0), 0, 3.87m, 38.3f, 7.8f);
		city [I * 6] = new City (I, TextData[663], 108639, 0, new decimal(1788207104, 685382134, 2, false, 0), 0, 3.44m, 70.9f, 1.2f);

		I = 40;
		city [I * 6 - 5] = new City (I, TextData[664], 12466, 0, new decimal(1802698752, -1809202238, 5, false, 0), 0, 8.8m, -31.3f, -32.4f);
		city [I * 6 - 4] = new City (I, TextData[665], 9513, 0, new decimal(431316992, -406975461, 3, false, 0), 0, 6.16m, 1.9f, -20.5f);
		city [I * 6 - 3] = new City (I, TextData[666], 11154, 0, new decimal(1596833792, 1491864160, 3, false, 0), 0, 5.28m, 10f, -32.4f);
		city [I * 6 - 2] = new City (I, TextData[667], 10498, 0, new decimal(-1532616704, -904263515, 2, false, 0), 0, 4.4m, -4.9f, 23.4f);
		city [I * 6 - 1] = new City (I, TextData[668], 10170, 0, new decimal(1197625344, -2102327352, 2, false, 0), 0, 3.96m, -15.5f, -72.2f);
		city [I * 6] = new City (I, TextData[669], 11810, 0, new decimal(-367099904, 994576106, 2, false, 0), 0, 3.52m, -26f, 78.6f);

		I = 41;
		city [I * 6 - 5] = new City (I, TextData[670], 353681, 0, new decimal(-1408499712, -2022648351, 6, false, 0), 0, 9m, 16.9f, 25.7f);
		city [I * 6 - 4] = new City (I, TextData[671], 269915, 0, new decimal(346939392, -1843957782, 4, false, 0), 0, 6.3m, 4.7f, 72.9f);
		city [I * 6 - 3] = new City (I, TextData[672], 316452, 0, new decimal(-1231589376, -353401829, 3, false, 0), 0, 5.4m, 14.7f, 13.8f);
		city [I * 6 - 2] = new City (I, TextData[673], 297837, 0, new decimal(1484849152, 1137154125, 3, false, 0), 0, 4.5m, -45.4f, -11.5f);
		city [I * 6 - 1] = new City (I, TextData[674], 288530, 0, new decimal(-1815588864, -265051430, 2, false, 0), 0, 4.05m, 51.3f, 53.9f);
		city [I * 6] = new City (I, TextData[675], 335067, 0, new decimal(-821059584, -1667256985, 2, false, 0), 0, 3.6m, -3.4f, -0.2f);

		I = 42;
		city [I * 6 - 5] = new City (I, TextData[676], 53876, 0, new decimal(1118961664, -1934172706, 6, false, 0), 0, 9.2m, 0.4f, 47.5f);
		city [I * 6 - 4] = new City (I, TextData[677], 41116, 0, new decimal(1733791744, -1782972219, 4, false, 0), 0, 6.44m, -39.4f, -9.7f);
		city [I * 6 - 3] = new City (I, TextData[678], 48205, 0, new decimal(51150848, -301128322, 3, false, 0), 0, 5.52m, -18.2f, -25.6f);
		city [I * 6 - 2] = new City (I, TextData[679], 45369, 0, new decimal(-1631490048, 1180715574, 3, false, 0), 0, 4.6m, -5.2f, 19f);
		city [I * 6 - 1] = new City (I, TextData[680], 43951, 0, new decimal(-2109120512, -225846242, 2, false, 0), 0, 4.14m, 17.8f, 13.1f);
		city [I * 6] = new City (I, TextData[681], 51040, 0, new decimal(1708216320, -1632408058, 2, false, 0), 0, 3.68m, 16.2f, 26.5f);

		I = 43;
		city [I * 6 - 5] = new City (I, TextData[682], 3385, 0, new decimal(-1299513344, 1700313641, 7, false, 0), 0, 9.4m, 42.9f, 6.1f);
		city [I * 6 - 4] = new City (I, TextData[683], 2583, 0, new decimal(-975437824, 762091863, 5, false, 0), 0, 6.58m, 17f, 8.3f);
		city [I * 6 - 3] = new City (I, TextData[684], 3029, 0, new decimal(-1449656320, 1880355110, 4, false, 0), 0, 5.64m, 54.3f, 2.3f);
		city [I * 6 - 2] = new City (I, TextData[685], 2850, 0, new decimal(-1923874816, -1296348939, 3, false, 0), 0, 4.7m, 46.8f, 0.3f);
		city [I * 6 - 1] = new City (I, TextData[686], 2761, 0, new decimal(-13500416, 1410266332, 3, false, 0), 0, 4.23m, 76.7f, -64f);
		city [I * 6] = new City (I, TextData[687], 3207, 0, new decimal(1896873984, -178085692, 2, false, 0), 0, 3.76m, 52.8f, 49.3f);

		I = 44;
		city [I * 6 - 5] = new City (I, TextData[688], 84844, 0, new decimal(1698955264, -2014905352, 7, false, 0), 0, 9.6m, 7.5f, 49.3f);
		city [I * 6 - 4] = new City (I, TextData[689], 64749, 0, new decimal(-1855717376, 1167433250, 5, false, 0), 0, 6.72m, -9.1f, 35.5f);
		city [I * 6 - 3] = new City (I, TextData[690], 75913, 0, new decimal(250085376, -2067176711, 4, false, 0), 0, 5.76m, -15.2f, -6.3f);
		city [I * 6 - 2] = new City (I, TextData[691], 71448, 0, new decimal(-1939079168, -1006819377, 3, false, 0), 0, 4.8m, 35.7f, 40.3f);
		city [I * 6 - 1] = new City (I, TextData[692], 69215, 0, new decimal(-886177792, 1670842938, 3, false, 0), 0, 4.32m, 24f, 32.1f);
		city [I * 6] = new City (I, TextData[693], 80379, 0, new decimal(166723584, 53537958, 3, false, 0), 0, 3.84m, 14.1f, 59.4f);

		I = 45;
		city [I * 6 - 5] = new City (I, TextData[694], 517731, 0, new decimal(-2049835008, 401876729, 8, false, 0), 0, 9.8m, 17.2f, 24.4f);
		city [I * 6 - 4] = new City (I, TextData[695], 395110, 0, new decimal(1142095872, -1436673208, 5, false, 0), 0, 6.86m, 42.9f, -28f);
		city [I * 6 - 3] = new City (I, TextData[696], 463233, 0, new decimal(-1572929536, -616492790, 4, false, 0), 0, 5.88m, 42.9f, 35.7f);
		city [I * 6 - 2] = new City (I, TextData[697], 435984, 0, new decimal(-2026602496, 202083891, 4, false, 0), 0, 4.9m, -40.3f, 20.9f);
		city [I * 6 - 1] = new City (I, TextData[698], 422359, 0, new decimal(-105955328, -1536111417, 3, false, 0), 0, 4.41m, -5.7f, 34.8f);
		city [I * 6] = new City (I, TextData[699], 490482, 0, new decimal(1814691840, 1020660572, 3, false, 0), 0, 3.92m, 12.9f, 33.9f);

		I = 46;
		city [I * 6 - 5] = new City (I, TextData[700], 17675, 0, new decimal(601686016, 874522936, 8, false, 0), 0, 10m, -10.8f, 16.6f);
		city [I * 6 - 4] = new City (I, TextData[701], 13489, 0, new decimal(1092681728, -1106053694, 5, false, 0), 0, 7m, 59.3f, 15f);
		city [I * 6 - 3] = new City (I, TextData[702], 15814, 0, new decimal(-1280114688, -333057803, 4, false, 0), 0, 6m, 19.6f, -33.6f);
		city [I * 6 - 2] = new City (I, TextData[703], 14884, 0, new decimal(1311629312, 438279869, 4, false, 0), 0, 5m, -38.1f, -43.2f);
		city [I * 6 - 1] = new City (I, TextData[704], 14419, 0, new decimal(1187397632, -1323535176, 3, false, 0), 0, 4.5m, 34.7f, 43.1f);
		city [I * 6] = new City (I, TextData[705], 16745, 0, new decimal(335785984, 1209617308, 3, false, 0), 0, 4m, 21.4f, 28.9f);

		I = 47;
		city [I * 6 - 5] = new City (I, TextData[706], 83280, 0, new decimal(-1979580416, 1460444010, 10, false, 0), 0, 10.2m, 12.9f, 6.4f);
		city [I * 6 - 4] = new City (I, TextData[707], 63555, 0, new decimal(-1440219136, 1022776468, 7, false, 0), 0, 7.14m, -6.8f, 62.8f);
		city [I * 6 - 3] = new City (I, TextData[708], 74513, 0, new decimal(-1078722560, 875335083, 6, false, 0), 0, 6.12m, 7.6f, 52.7f);
		city [I * 6 - 2] = new City (I, TextData[709], 70130, 0, new decimal(-1665921024, 730870438, 5, false, 0), 0, 5.1m, 66.2f, -49.8f);
		city [I * 6 - 1] = new City (I, TextData[710], 67939, 0, new decimal(713961472, -1489700137, 4, false, 0), 0, 4.59m, 3.9f, -8.5f);
		city [I * 6] = new City (I, TextData[711], 78897, 0, new decimal(-473743360, 584696350, 4, false, 0), 0, 4.08m, 28.6f, 43.9f);

		I = 48;
		city [I * 6 - 5] = new City (I, TextData[712], 452530, 0, new decimal(500563968, -1867518035, 11, false, 0), 0, 10.4m, 8.1f, 75f);
		city [I * 6 - 4] = new City (I, TextData[713], 345352, 0, new decimal(1154875392, 411189955, 8, false, 0), 0, 7.28m, -14.6f, 69.5f);
		city [I * 6 - 3] = new City (I, TextData[714], 404895, 0, new decimal(-1308622848, -262448685, 6, false, 0), 0, 6.24m, -20.7f, 60.5f);
		city [I * 6 - 2] = new City (I, TextData[715], 381078, 0, new decimal(-1897201664, -933759018, 5, false, 0), 0, 5.2m, 30.5f, 71.6f);
		city [I * 6 - 1] = new City (I, TextData[716], 369169, 0, new decimal(113618944, 878628956, 5, false, 0), 0, 4.68m, 40f, 76.3f);
		city [I * 6] = new City (I, TextData[717], 428713, 0, new decimal(-60645376, -1605089375, 4, false, 0), 0, 4.16m, 21.5f, 68.1f);

		I = 49;
		city [I * 6 - 5] = new City (I, TextData[718], 50864, 0, new decimal(1896939520, -687066672, 11, false, 0), 0, 10.6m, 25.6f, 53f);
		city [I * 6 - 4] = new City (I, TextData[719], 38817, 0, new decimal(-843579392, 1235410433, 8, false, 0), 0, 7.42m, 25.6f, -3.8f);
		city [I * 6 - 3] = new City (I, TextData[720], 45510, 0, new decimal(1731198976, 445356472, 7, false, 0), 0, 6.36m, 41.9f, 31.8f);
		city [I * 6 - 2] = new City (I, TextData[721], 42833, 0, new decimal(11010048, -344697489, 5, false, 0), 0, 5.3m, -31.1f, -53.3f);
		city [I * 6 - 1] = new City (I, TextData[722], 41495, 0, new decimal(-508006400, 1409195044, 5, false, 0), 0, 4.77m, 46.9f, 17f);
		city [I * 6] = new City (I, TextData[723], 48187, 0, new decimal(1545834496, -1133475306, 4, false, 0), 0, 4.24m, 13.2f, -0.6f);

		I = 50;
		city [I * 6 - 5] = new City (I, TextData[724], 2201, 0, new decimal(823328768, -384386835, 11, false, 0), 0, 10.8m, 35.7f, -5.7f);
		city [I * 6 - 4] = new City (I, TextData[725], 1679, 0, new decimal(-2024603648, 1447286319, 8, false, 0), 0, 7.56m, 20.1f, -11.2f);
		city [I * 6 - 3] = new City (I, TextData[726], 1969, 0, new decimal(1946025984, 626964374, 7, false, 0), 0, 6.48m, 33.3f, -34.4f);
		city [I * 6 - 2] = new City (I, TextData[727], 1853, 0, new decimal(1621688320, -193357571, 5, false, 0), 0, 5.4m, 28.4f, 34.7f);
		city [I * 6 - 1] = new City (I, TextData[728], 1795, 0, new decimal(-2005168128, 1545246837, 5, false, 0), 0, 4.86m, 27.2f, 23.7f);
		city [I * 6] = new City (I, TextData[729], 2085, 0, new decimal(2027675648, -1012540043, 4, false, 0), 0, 4.32m, -34.8f, 10.7f);

		I = 51;
		city [I * 6 - 5] = new City (I, TextData[730], 244191, 0, new decimal(2031681536, 997056961, 13, false, 0), 0, 11m, -27.6f, -14.8f);
		city [I * 6 - 4] = new City (I, TextData[731], 186356, 0, new decimal(-1287782400, 1126738110, 9, false, 0), 0, 7.7m, 25.5f, -37.7f);
		city [I * 6 - 3] = new City (I, TextData[732], 218486, 0, new decimal(469041152, -261690605, 7, false, 0), 0, 6.6m, 33.3f, -65.3f);
		city [I * 6 - 2] = new City (I, TextData[733], 205634, 0, new decimal(-2069102592, -1650119321, 6, false, 0), 0, 5.5m, 9f, -53.1f);
		city [I * 6 - 1] = new City (I, TextData[734], 199208, 0, new decimal(-253231104, -195685878, 5, false, 0), 0, 4.95m, -53.1f, 52.3f);
		city [I * 6] = new City (I, TextData[735], 231338, 0, new decimal(-158932992, 1258378296, 5, false, 0), 0, 4.4m, 9.4f, -37.6f);

		I = 52;
		city [I * 6 - 5] = new City (I, TextData[736], 45294, 0, new decimal(-363134976, 2044794857, 13, false, 0), 0, 11.2m, 20.5f, -34.1f);
		city [I * 6 - 4] = new City (I, TextData[737], 34566, 0, new decimal(901316608, 1860154638, 9, false, 0), 0, 7.84m, 72.3f, -13.3f);
		city [I * 6 - 3] = new City (I, TextData[738], 40526, 0, new decimal(-108855296, 366952132, 8, false, 0), 0, 6.72m, -15.5f, 39.8f);
		city [I * 6 - 2] = new City (I, TextData[739], 38142, 0, new decimal(-1119027200, -1126250373, 6, false, 0), 0, 5.6m, 42.9f, -39.2f);
		city [I * 6 - 1] = new City (I, TextData[740], 36950, 0, new decimal(523370496, 274632023, 6, false, 0), 0, 5.04m, 26f, -48f);
		city [I * 6] = new City (I, TextData[741], 42910, 0, new decimal(1477730304, 1677836671, 5, false, 0), 0, 4.48m, 48.8f, 26.3f);

		I = 53;
		city [I * 6 - 5] = new City (I, TextData[742], 14984, 0, new decimal(-883032064, -1200106236, 13, false, 0), 0, 11.4m, -28.1f, 14.6f);
		city [I * 6 - 4] = new City (I, TextData[743], 11435, 0, new decimal(670367744, -1699067824, 9, false, 0), 0, 7.98m, 30.5f, -22.3f);
		city [I * 6 - 3] = new City (I, TextData[744], 13407, 0, new decimal(1188167680, 997923177, 8, false, 0), 0, 6.84m, -28.7f, -36f);
		city [I * 6 - 2] = new City (I, TextData[745], 12618, 0, new decimal(1705967616, -600053118, 6, false, 0), 0, 5.7m, 60.1f, -25.3f);
		city [I * 6 - 1] = new City (I, TextData[746], 12224, 0, new decimal(-1120075776, 747278229, 6, false, 0), 0, 5.13m, -69.7f, 17.9f);
		city [I * 6] = new City (I, TextData[747], 14196, 0, new decimal(-2071199744, 2096937883, 5, false, 0), 0, 4.56m, -4f, 8.9f);

		I = 54;
		city [I * 6 - 5] = new City (I, TextData[748], 173289, 0, new decimal(-1626341376, -1083690914, 13, false, 0), 0, 11.6m, -3.4f, 58.4f);
		city [I * 6 - 4] = new City (I, TextData[749], 132247, 0, new decimal(1868038144, -1617577099, 9, false, 0), 0, 8.12m, -21.2f, 53.8f);
		city [I * 6 - 3] = new City (I, TextData[750], 155048, 0, new decimal(1601175552, 1067772370, 8, false, 0), 0, 6.96m, -41.8f, 70.5f);
		city [I * 6 - 2] = new City (I, TextData[751], 145928, 0, new decimal(1334312960, -541845457, 6, false, 0), 0, 5.8m, 38.6f, 59.8f);
		city [I * 6 - 1] = new City (I, TextData[752], 141367, 0, new decimal(-946601984, 800829277, 6, false, 0), 0, 5.22m, -3.8f, 62.3f);
		city [I * 6] = new City (I, TextData[753], 164169, 0, new decimal(1067450368, 2143504012, 5, false, 0), 0, 4.64m, -32.1f, 44f);

		I = 55;
		city [I * 6 - 5] = new City (I, TextData[754], 25071, 0, new decimal(1876951040, 1784782616, 14, false, 0), 0, 11.8m, -2.7f, -9.5f);
		city [I * 6 - 4] = new City (I, TextData[755], 19133, 0, new decimal(-1154088960, 389423049, 10, false, 0), 0, 8.26m, -21.2f, 51.2f);
		city [I * 6 - 3] = new City (I, TextData[756], 22432, 0, new decimal(-107806720, -1506576470, 8, false, 0), 0, 7.08m, -16.6f, -9.8f);
		city [I * 6 - 2] = new City (I, TextData[757], 21113, 0, new decimal(938475520, 892391308, 7, false, 0), 0, 5.9m, -12.9f, -1f);
		city [I * 6 - 1] = new City (I, TextData[758], 20453, 0, new decimal(-1623326720, 2090711043, 6, false, 0), 0, 5.31m, -28.4f, -26.3f);
		city [I * 6] = new City (I, TextData[759], 23752, 0, new decimal(109838336, -1005936517, 5, false, 0), 0, 4.72m, -25.6f, 4.5f);

		I = 56;
		city [I * 6 - 5] = new City (I, TextData[760], 62929, 0, new decimal(-79626240, -347188001, 14, false, 0), 0, 12m, 2.9f, 55.3f);
		city [I * 6 - 4] = new City (I, TextData[761], 48025, 0, new decimal(2067791872, 1902822233, 10, false, 0), 0, 8.4m, 11f, -59.9f);
		city [I * 6 - 3] = new City (I, TextData[762], 56305, 0, new decimal(545259520, -209709784, 8, false, 0), 0, 7.2m, 31.6f, 1.3f);
		city [I * 6 - 2] = new City (I, TextData[763], 52993, 0, new decimal(-977272832, 1972725494, 7, false, 0), 0, 6m, 21.8f, 10.4f);
		city [I * 6 - 1] = new City (I, TextData[764], 51337, 0, new decimal(408944640, -1231024162, 6, false, 0), 0, 5.4m, 13.9f, 56.5f);
		city [I * 6] = new City (I, TextData[765], 59617, 0, new decimal(1795162112, -139806523, 5, false, 0), 0, 4.8m, 42.6f, -37.6f);

		I = 57;
		city [I * 6 - 5] = new City (I, TextData[766], 17497, 0, new decimal(771620864, 837919976, 15, false, 0), 0, 12.2m, -26.3f, -23.4f);
		city [I * 6 - 4] = new City (I, TextData[767], 13353, 0, new decimal(1399128064, -1560939665, 10, false, 0), 0, 8.54m, -13.7f, 46.2f);
		city [I * 6 - 3] = new City (I, TextData[768], 15655, 0, new decimal(-1255014400, 502751985, 9, false, 0), 0, 7.32m, -4.6f, 22.4f);
		city [I * 6 - 2] = new City (I, TextData[769], 14734, 0, new decimal(385810432, -1728523660, 7, false, 0), 0, 6.1m, -8.5f, 66.4f);
		city [I * 6 - 1] = new City (I, TextData[770], 14273, 0, new decimal(268763136, -697841988, 6, false, 0), 0, 5.49m, -19.3f, -33.9f);
		city [I * 6] = new City (I, TextData[771], 16576, 0, new decimal(2026635264, 335167990, 6, false, 0), 0, 4.88m, -10.2f, 4.1f);

		I = 58;
		city [I * 6 - 5] = new City (I, TextData[772], 27359, 0, new decimal(-1505099776, -1018552402, 16, false, 0), 0, 12.4m, 1.9f, 4.1f);
		city [I * 6 - 4] = new City (I, TextData[773], 20879, 0, new decimal(-515047424, -1143414734, 11, false, 0), 0, 8.68m, 34.3f, -35.2f);
		city [I * 6 - 3] = new City (I, TextData[774], 24479, 0, new decimal(439943168, 247396357, 10, false, 0), 0, 7.44m, -24.4f, -19.4f);
		city [I * 6 - 2] = new City (I, TextData[775], 23039, 0, new decimal(1394933760, 1638207447, 8, false, 0), 0, 6.2m, -49.3f, 22.9f);
		city [I * 6 - 1] = new City (I, TextData[776], 22319, 0, new decimal(-2490368, -1963682611, 7, false, 0), 0, 5.58m, 36f, 35f);
		city [I * 6] = new City (I, TextData[777], 25919, 0, new decimal(475004928, -1268277065, 6, false, 0), 0, 4.96m, -30.7f, 61.3f);

		I = 59;
		city [I * 6 - 5] = new City (I, TextData[778], 64247, 0, new decimal(214040576, 1645030162, 17, false, 0), 0, 12.6m, -2.9f, -73.5f);
		city [I * 6 - 4] = new City (I, TextData[779], 49031, 0, new decimal(-1943142400, 721558722, 12, false, 0), 0, 8.82m, -10.2f, -48.7f);
		city [I * 6 - 3] = new City (I, TextData[780], 57484, 0, new decimal(-1855520768, 1844614572, 10, false, 0), 0, 7.56m, -22f, -72.7f);
		city [I * 6 - 2] = new City (I, TextData[781], 54103, 0, new decimal(107020288, -1324968567, 8, false, 0), 0, 6.3m, 3.8f, 23.9f);
		city [I * 6 - 1] = new City (I, TextData[782], 52412, 0, new decimal(-786628608, -764604796, 7, false, 0), 0, 5.67m, -28.5f, -30.7f);
		city [I * 6] = new City (I, TextData[783], 60866, 0, new decimal(194641920, -201912717, 6, false, 0), 0, 5.04m, -11.2f, -51.6f);

		I = 60;
		city [I * 6 - 5] = new City (I, TextData[784], 143659, 0, new decimal(-1578172416, 1898815563, 17, false, 0), 0, 12.8m, -6.5f, 9.2f);
		city [I * 6 - 4] = new City (I, TextData[785], 109634, 0, new decimal(-1183186944, 898510011, 12, false, 0), 0, 8.96m, -10.1f, 21.5f);
		city [I * 6 - 3] = new City (I, TextData[786], 128537, 0, new decimal(1630076928, 1998282797, 10, false, 0), 0, 7.68m, -6.1f, -26f);
		city [I * 6 - 2] = new City (I, TextData[787], 120976, 0, new decimal(-1726545920, -1199240020, 8, false, 0), 0, 6.4m, -6.5f, 18.5f);
		city [I * 6 - 1] = new City (I, TextData[788], 117195, 0, new decimal(-1529937920, -648189474, 7, false, 0), 0, 5.76m, -2.7f, 2.3f);
		city [I * 6] = new City (I, TextData[789], 136098, 0, new decimal(1086717952, -99467234, 6, false, 0), 0, 5.12m, -86.2f, 37.2f);

		I = 61;
		// Cities of countries 61 to 80 take their names from TextData[3648 + k]: city[361] reads
		// 4009 and city[480] reads 4128. This is a separate block from the 430 to 789 range.
		city [I * 6 - 5] = new City (I, TextData[4009], 216392, 0, new decimal(1632829440, -743108231, 20, false, 0), 0, 13m, -13.2f, 7.4f);
		city [I * 6 - 4] = new City (I, TextData[4010], 165142, 0, new decimal(-707985408, -1809364443, 14, false, 0), 0, 9.1m, -24.1f, 29.6f);
		city [I * 6 - 3] = new City (I, TextData[4011], 193614, 0, new decimal(-1488257024, 2130184116, 12, false, 0), 0, 7.8m, -32f, -4.7f);
		city [I * 6 - 2] = new City (I, TextData[4012], 182225, 0, new decimal(2026438656, 1774765379, 10, false, 0), 0, 6.5m, -19.6f, 65.3f);
		city [I * 6 - 1] = new City (I, TextData[4013], 176531, 0, new decimal(-511180800, 1597056010, 9, false, 0), 0, 5.85m, 0.5f, 36.2f);
		city [I * 6] = new City (I, TextData[4014], 205003, 0, new decimal(1246167040, 1419346642, 8, false, 0), 0, 5.2m, -24f, 63.4f);

		I = 62;
		city [I * 6 - 5] = new City (I, TextData[4015], 13351, 0, new decimal(-436076544, 462142355, 23, false, 0), 0, 13.2m, 53.3f, -3.5f);
		city [I * 6 - 4] = new City (I, TextData[4016], 10189, 0, new decimal(1896742912, 752530717, 16, false, 0), 0, 9.24m, -15.8f, -5.1f);
		city [I * 6 - 3] = new City (I, TextData[4017], 11946, 0, new decimal(2049376256, -583105030, 13, false, 0), 0, 7.92m, -3.9f, -55.8f);
		city [I * 6 - 2] = new City (I, TextData[4018], 11244, 0, new decimal(-218038272, -1916412471, 11, false, 0), 0, 6.6m, -8.9f, -28.7f);
		city [I * 6 - 1] = new City (I, TextData[4019], 10892, 0, new decimal(1068302336, 1709572799, 10, false, 0), 0, 5.94m, 51.1f, -42.7f);
		city [I * 6] = new City (I, TextData[4020], 12649, 0, new decimal(-65404928, 1042919078, 9, false, 0), 0, 5.28m, 29.3f, -39.5f);

		I = 63;
		city [I * 6 - 5] = new City (I, TextData[4021], 231627, 0, new decimal(-1533542400, 496200736, 28, false, 0), 0, 13.4m, -65.8f, -66.1f);
		city [I * 6 - 4] = new City (I, TextData[4022], 176768, 0, new decimal(433061888, -1372509048, 19, false, 0), 0, 9.38m, 36.7f, 38.5f);
		city [I * 6 - 3] = new City (I, TextData[4023], 207245, 0, new decimal(906887168, -562204340, 16, false, 0), 0, 8.04m, 44.7f, 46.5f);
		city [I * 6 - 2] = new City (I, TextData[4024], 195054, 0, new decimal(1380712448, 248100368, 14, false, 0), 0, 6.7m, 67.8f, -13f);
		city [I * 6 - 1] = new City (I, TextData[4025], 188959, 0, new decimal(-257294336, -1496559233, 12, false, 0), 0, 6.03m, 5.9f, -59.5f);
		city [I * 6] = new City (I, TextData[4026], 219436, 0, new decimal(-20381696, 1056076769, 11, false, 0), 0, 5.36m, 10.7f, -0.3f);

		I = 64;
		city [I * 6 - 5] = new City (I, TextData[4027], 151258, 0, new decimal(540934144, 1163558468, 33, false, 0), 0, 13.6m, 38f, 44f);
		city [I * 6 - 4] = new City (I, TextData[4028], 115434, 0, new decimal(-1823342592, 1244453318, 23, false, 0), 0, 9.52m, -21.5f, -64.1f);
		city [I * 6 - 3] = new City (I, TextData[4029], 135336, 0, new decimal(433586176, -161789701, 19, false, 0), 0, 8.16m, 52.1f, 17.7f);
		city [I * 6 - 2] = new City (I, TextData[4030], 127375, 0, new decimal(270467072, -1565704414, 16, false, 0), 0, 6.8m, 29f, 48.2f);
		city [I * 6 - 1] = new City (I, TextData[4031], 123395, 0, new decimal(1398931456, -121342276, 14, false, 0), 0, 6.16m, 40.7f, 42.4f);
		city [I * 6] = new City (I, TextData[4032], 143297, 0, new decimal(-1767571456, 1323019862, 13, false, 0), 0, 5.44m, -20.1f, 3.7f);

		I = 65;
		city [I * 6 - 5] = new City (I, TextData[4033], 132, 0, new decimal(-1372913664, -63567161, 38, false, 0), 0, 13.8m, -6.5f, -5.1f);
		city [I * 6 - 4] = new City (I, TextData[4034], 101, 0, new decimal(1537474560, 1242829023, 27, false, 0), 0, 9.66m, 20.3f, 7.2f);
		city [I * 6 - 3] = new City (I, TextData[4035], 118, 0, new decimal(894238720, 1679846622, 23, false, 0), 0, 8.28m, -39.4f, 12.5f);
		city [I * 6 - 2] = new City (I, TextData[4036], 112, 0, new decimal(-1623916544, 2114535914, 19, false, 0), 0, 6.9m, -27.3f, 20.4f);
		city [I * 6 - 1] = new City (I, TextData[4037], 108, 0, new decimal(1139408896, -1960758429, 17, false, 0), 0, 6.21m, -22f, 49.8f);
		city [I * 6] = new City (I, TextData[4038], 125, 0, new decimal(2027814912, -1743413783, 15, false, 0), 0, 5.52m, -8.6f, -10.1f);

		I = 66;
		city [I * 6 - 5] = new City (I, TextData[4039], 8188, 0, new decimal(-606142464, -1327133545, 42, false, 0), 0, 14m, 60.3f, -17.7f);
		city [I * 6 - 4] = new City (I, TextData[4040], 6249, 0, new decimal(-1579810816, -498798260, 29, false, 0), 0, 9.8m, -5.1f, -0.6f);
		city [I * 6 - 3] = new City (I, TextData[4041], 7326, 0, new decimal(-472711168, -1654342264, 25, false, 0), 0, 8.4m, 2.1f, -33.9f);
		city [I * 6 - 2] = new City (I, TextData[4042], 6895, 0, new decimal(-1240530944, 1482752722, 21, false, 0), 0, 7m, -9.9f, 51f);
		city [I * 6 - 1] = new City (I, TextData[4043], 6680, 0, new decimal(250478592, 906144874, 19, false, 0), 0, 6.3m, -52f, -28.3f);
		city [I * 6] = new City (I, TextData[4044], 7757, 0, new decimal(-133431296, 327208718, 17, false, 0), 0, 5.6m, 60.6f, -0.8f);

		I = 67;
		city [I * 6 - 5] = new City (I, TextData[4045], 3946, 0, new decimal(1726808064, -1241798354, 44, false, 0), 0, 14.2m, 8.8f, 18.6f);
		city [I * 6 - 4] = new City (I, TextData[4046], 3012, 0, new decimal(537264128, 1278457631, 31, false, 0), 0, 9.94m, -5.8f, 34.6f);
		city [I * 6 - 3] = new City (I, TextData[4047], 3531, 0, new decimal(-1915879424, -745544674, 26, false, 0), 0, 8.52m, -1.4f, 60.7f);
		city [I * 6 - 2] = new City (I, TextData[4048], 3323, 0, new decimal(-74055680, 1525420317, 22, false, 0), 0, 7.1m, 11.6f, 60f);
		city [I * 6 - 1] = new City (I, TextData[4049], 3219, 0, new decimal(-1300627456, 513419165, 20, false, 0), 0, 6.39m, -7.1f, 30.4f);
		city [I * 6] = new City (I, TextData[4050], 3739, 0, new decimal(1767768064, -498581987, 17, false, 0), 0, 5.68m, -1.4f, -76.7f);

		I = 68;
		city [I * 6 - 5] = new City (I, TextData[4051], 62671, 0, new decimal(477429760, -100982268, 47, false, 0), 0, 14.4m, -68.9f, -17.1f);
		city [I * 6 - 4] = new City (I, TextData[4052], 47828, 0, new decimal(37683200, -1787976014, 33, false, 0), 0, 10.08m, -59.6f, -31.9f);
		city [I * 6 - 3] = new City (I, TextData[4053], 56074, 0, new decimal(-1540554752, -918651498, 28, false, 0), 0, 8.64m, 57f, 26.4f);
		city [I * 6 - 2] = new City (I, TextData[4054], 52776, 0, new decimal(-698744832, -51655288, 23, false, 0), 0, 7.2m, -75.3f, -1.1f);
		city [I * 6 - 1] = new City (I, TextData[4055], 51126, 0, new decimal(659619840, -1764476677, 21, false, 0), 0, 6.48m, -93.1f, 19.5f);
		city [I * 6] = new City (I, TextData[4056], 59372, 0, new decimal(2017984512, 817669229, 19, false, 0), 0, 5.76m, -88f, 1.7f);

		I = 69;
		city [I * 6 - 5] = new City (I, TextData[4057], 57000, 0, new decimal(493879296, 1631981732, 52, false, 0), 0, 14.6m, -22.8f, 19.3f);
		city [I * 6 - 4] = new City (I, TextData[4058], 43500, 0, new decimal(720699392, -1434127504, 36, false, 0), 0, 10.22m, 5f, -18.8f);
		city [I * 6 - 3] = new City (I, TextData[4059], 51000, 0, new decimal(-453640192, 1837251175, 31, false, 0), 0, 8.76m, -24.9f, 50.8f);
		city [I * 6 - 2] = new City (I, TextData[4060], 48000, 0, new decimal(246939648, 815990866, 26, false, 0), 0, 7.3m, 30.1f, -48.2f);
		city [I * 6 - 1] = new City (I, TextData[4061], 46500, 0, new decimal(597229568, -1842122937, 23, false, 0), 0, 6.57m, -27.9f, 30.4f);
		city [I * 6] = new City (I, TextData[4062], 54000, 0, new decimal(-927399936, -207597751, 20, false, 0), 0, 5.84m, -7.1f, -11f);

		I = 70;
		city [I * 6 - 5] = new City (I, TextData[4063], 15884, 0, new decimal(-1398407168, 1565164856, 56, false, 0), 0, 14.8m, 13.7f, 5.4f);
		city [I * 6 - 4] = new City (I, TextData[4064], 12122, 0, new decimal(-1190330368, 1952746213, 39, false, 0), 0, 10.36m, 51.9f, 41.9f);
		city [I * 6 - 3] = new City (I, TextData[4065], 14212, 0, new decimal(128974848, -779819327, 33, false, 0), 0, 8.88m, 69.9f, -8.1f);
		city [I * 6 - 2] = new City (I, TextData[4066], 13376, 0, new decimal(1448280064, 782582428, 28, false, 0), 0, 7.4m, 65.5f, 54.6f);
		city [I * 6 - 1] = new City (I, TextData[4067], 12958, 0, new decimal(-977010688, 1562619152, 25, false, 0), 0, 6.67m, 71.5f, 59.7f);
		city [I * 6] = new City (I, TextData[4068], 15048, 0, new decimal(892665856, -1952311419, 22, false, 0), 0, 5.92m, 85.4f, 46.1f);

		I = 71;
		city [I * 6 - 5] = new City (I, TextData[4069], 190276, 0, new decimal(-1441529856, -755452650, 59, false, 0), 0, 15m, 11.4f, 53.1f);
		city [I * 6 - 4] = new City (I, TextData[4070], 145210, 0, new decimal(763428864, -529282516, 41, false, 0), 0, 10.5m, 28.6f, -23.3f);
		city [I * 6 - 3] = new City (I, TextData[4071], 170247, 0, new decimal(-1989869568, -454668574, 35, false, 0), 0, 9m, -2.8f, 69f);
		city [I * 6 - 2] = new City (I, TextData[4072], 160232, 0, new decimal(1426718720, -377726325, 29, false, 0), 0, 7.5m, 30.6f, 49.5f);
		city [I * 6 - 1] = new City (I, TextData[4073], 155225, 0, new decimal(-2097414144, -340419354, 26, false, 0), 0, 6.75m, 30.6f, -44f);
		city [I * 6] = new City (I, TextData[4074], 180261, 0, new decimal(-1326579712, -303112383, 23, false, 0), 0, 6m, 9.3f, 40.3f);

		I = 72;
		city [I * 6 - 5] = new City (I, TextData[4075], 61522, 0, new decimal(-190447616, 1530836134, 66, false, 0), 0, 15.2m, -27.9f, -59.8f);
		city [I * 6 - 4] = new City (I, TextData[4076], 46951, 0, new decimal(1639186432, 1930113092, 46, false, 0), 0, 10.64m, -55.2f, -46.5f);
		city [I * 6 - 3] = new City (I, TextData[4077], 55046, 0, new decimal(-1239220224, -800882222, 39, false, 0), 0, 9.12m, -56.4f, -68f);
		city [I * 6 - 2] = new City (I, TextData[4078], 51808, 0, new decimal(2052259840, 765418067, 33, false, 0), 0, 7.6m, -25.5f, -9.8f);
		city [I * 6 - 1] = new City (I, TextData[4079], 50189, 0, new decimal(1823080448, -601243743, 29, false, 0), 0, 6.84m, 16.5f, 64.1f);
		city [I * 6] = new City (I, TextData[4080], 58284, 0, new decimal(-826146816, -1965577247, 26, false, 0), 0, 6.08m, -35.9f, -63.7f);

		I = 73;
		city [I * 6 - 5] = new City (I, TextData[4081], 15935, 0, new decimal(458555392, 1526829465, 73, false, 0), 0, 15.4m, 71.9f, 15.6f);
		city [I * 6 - 4] = new City (I, TextData[4082], 12161, 0, new decimal(-780009472, 1498510185, 51, false, 0), 0, 10.78m, -42.7f, -15.3f);
		city [I * 6 - 3] = new City (I, TextData[4083], 14258, 0, new decimal(-1817837568, 56638558, 44, false, 0), 0, 9.24m, -3.7f, 6.7f);
		city [I * 6 - 2] = new City (I, TextData[4084], 13419, 0, new decimal(1439301632, -1385233069, 36, false, 0), 0, 7.7m, 20f, -33f);
		city [I * 6 - 1] = new City (I, TextData[4085], 13000, 0, new decimal(-1227096064, 41314765, 33, false, 0), 0, 6.93m, 49.5f, -21.4f);
		city [I * 6] = new City (I, TextData[4086], 15097, 0, new decimal(401473536, 1467862600, 29, false, 0), 0, 6.16m, 25.8f, 23.1f);

		I = 74;
		city [I * 6 - 5] = new City (I, TextData[4087], 313157, 0, new decimal(1386348544, 1119267702, 79, false, 0), 0, 15.6m, -20.6f, 34.9f);
		city [I * 6 - 4] = new City (I, TextData[4088], 238988, 0, new decimal(1829437440, 2071977580, 55, false, 0), 0, 10.92m, -9f, -27.9f);
		city [I * 6 - 3] = new City (I, TextData[4089], 280193, 0, new decimal(-886177792, -1905419757, 47, false, 0), 0, 9.36m, -19.2f, 2.3f);
		city [I * 6 - 2] = new City (I, TextData[4090], 263711, 0, new decimal(693174272, -1587849797, 39, false, 0), 0, 7.8m, 25f, -15.8f);
		city [I * 6 - 1] = new City (I, TextData[4091], 255470, 0, new decimal(-1602093056, -1430228971, 35, false, 0), 0, 7.02m, -66.7f, 60.3f);
		city [I * 6] = new City (I, TextData[4092], 296675, 0, new decimal(-2022440960, -1270279838, 31, false, 0), 0, 6.24m, -38.8f, 19.2f);

		I = 75;
		city [I * 6 - 5] = new City (I, TextData[4093], 97493, 0, new decimal(-636485632, 464147377, 84, false, 0), 0, 15.8m, -5.5f, 9.3f);
		city [I * 6 - 4] = new City (I, TextData[4094], 74402, 0, new decimal(-1195507712, -535021618, 58, false, 0), 0, 11.06m, -22.7f, 66.8f);
		city [I * 6 - 3] = new City (I, TextData[4095], 87230, 0, new decimal(-756875264, 1996009683, 50, false, 0), 0, 9.48m, 1f, -2.1f);
		city [I * 6 - 2] = new City (I, TextData[4096], 82099, 0, new decimal(-318242816, 232073688, 42, false, 0), 0, 7.9m, -31.1f, -54f);
		city [I * 6 - 1] = new City (I, TextData[4097], 79534, 0, new decimal(1111097344, -651058462, 37, false, 0), 0, 7.11m, -31.1f, 75.9f);
		city [I * 6] = new City (I, TextData[4098], 92362, 0, new decimal(-1754529792, -1534190613, 33, false, 0), 0, 6.32m, -9.5f, -2.4f);

		I = 76;
		city [I * 6 - 5] = new City (I, TextData[4099], 528276, 0, new decimal(191954944, -492894704, 89, false, 0), 0, 16m, 27.6f, 19.6f);
		city [I * 6 - 4] = new City (I, TextData[4100], 403158, 0, new decimal(1289879552, -345724785, 62, false, 0), 0, 11.2m, 14f, 29.1f);
		city [I * 6 - 3] = new City (I, TextData[4101], 472668, 0, new decimal(224198656, -296668145, 53, false, 0), 0, 9.6m, -17f, 32.4f);
		city [I * 6 - 2] = new City (I, TextData[4102], 444864, 0, new decimal(-841482240, -247611506, 44, false, 0), 0, 8m, 3.5f, 37.5f);
		city [I * 6 - 1] = new City (I, TextData[4103], 430962, 0, new decimal(-436862976, 1925564615, 40, false, 0), 0, 7.2m, 27.8f, 4f);
		city [I * 6] = new City (I, TextData[4104], 500472, 0, new decimal(-1907163136, -198554866, 35, false, 0), 0, 6.4m, 31.4f, 12.2f);

		I = 77;
		city [I * 6 - 5] = new City (I, TextData[4105], 5800, 0, new decimal(28966912, -2101862588, 95, false, 0), 0, 16.2m, -8.5f, 29.1f);
		city [I * 6 - 4] = new City (I, TextData[4106], 4427, 0, new decimal(1363279872, -612776014, 66, false, 0), 0, 11.34m, -8.5f, 54.4f);
		city [I * 6 - 3] = new City (I, TextData[4107], 5190, 0, new decimal(-248578048, 1314465840, 57, false, 0), 0, 9.72m, -32f, 39.6f);
		city [I * 6 - 2] = new City (I, TextData[4108], 4884, 0, new decimal(14483456, -1050931294, 47, false, 0), 0, 8.1m, 48.1f, 13.5f);
		city [I * 6 - 1] = new City (I, TextData[4109], 4732, 0, new decimal(418578432, -88474520, 42, false, 0), 0, 7.29m, 15.1f, 2f);
		city [I * 6] = new City (I, TextData[4110], 5495, 0, new decimal(-1597374464, 876310560, 38, false, 0), 0, 6.48m, -70.4f, 54.2f);

		I = 78;
		city [I * 6 - 5] = new City (I, TextData[4111], 59410, 0, new decimal(1993932800, -2073218900, 99, false, 0), 0, 16.4m, 35.6f, 7.6f);
		city [I * 6 - 4] = new City (I, TextData[4112], 45339, 0, new decimal(-134742016, -1451020400, 69, false, 0), 0, 11.48m, -10.5f, 65.9f);
		city [I * 6 - 3] = new City (I, TextData[4113], 53156, 0, new decimal(-37617664, -1244397002, 59, false, 0), 0, 9.84m, 10.5f, -46f);
		city [I * 6 - 2] = new City (I, TextData[4114], 50030, 0, new decimal(59506688, -1037773603, 49, false, 0), 0, 8.2m, -31.7f, -15.6f);
		city [I * 6 - 1] = new City (I, TextData[4115], 48466, 0, new decimal(108068864, -934461904, 44, false, 0), 0, 7.38m, -46.5f, 13.3f);
		city [I * 6] = new City (I, TextData[4116], 56283, 0, new decimal(156631040, -831150205, 39, false, 0), 0, 6.56m, -2.5f, -43.5f);

		I = 79;
		city [I * 6 - 5] = new City (I, TextData[4117], 85556, 0, new decimal(84803584, -993804997, 107, false, 0), 0, 16.6m, 12.4f, -36.1f);
		city [I * 6 - 4] = new City (I, TextData[4118], 65293, 0, new decimal(-636092416, 1879919895, 75, false, 0), 0, 11.62m, -26f, -48.9f);
		city [I * 6 - 3] = new City (I, TextData[4119], 76550, 0, new decimal(1986920448, -1457139103, 64, false, 0), 0, 9.96m, -18.6f, -78.1f);
		city [I * 6 - 2] = new City (I, TextData[4120], 72047, 0, new decimal(-2105081856, -496902499, 53, false, 0), 0, 8.3m, 10f, -29.4f);
		city [I * 6 - 1] = new City (I, TextData[4121], 69796, 0, new decimal(1353908224, 2129535298, 48, false, 0), 0, 7.47m, 20.2f, 18.3f);
		city [I * 6] = new City (I, TextData[4122], 81053, 0, new decimal(517931008, 461005799, 43, false, 0), 0, 6.64m, -20.5f, -70.8f);

		I = 80;
		city [I * 6 - 5] = new City (I, TextData[4123], 175516, 0, new decimal(-2039676928, -1306718344, 115, false, 0), 0, 16.8m, -9f, 1.2f);
		city [I * 6 - 4] = new City (I, TextData[4124], 133946, 0, new decimal(-1294794752, -55010890, 80, false, 0), 0, 11.76m, -75.3f, -32.6f);
		city [I * 6 - 3] = new City (I, TextData[4125], 157041, 0, new decimal(385155072, 1793880694, 69, false, 0), 0, 10.08m, -65.3f, -15.4f);
		city [I * 6 - 2] = new City (I, TextData[4126], 147803, 0, new decimal(190185472, -654523325, 57, false, 0), 0, 8.4m, -14.4f, 29.1f);
		city [I * 6 - 1] = new City (I, TextData[4127], 143184, 0, new decimal(-1117323264, 269922466, 52, false, 0), 0, 7.56m, -57.9f, -11.7f);
		city [I * 6] = new City (I, TextData[4128], 166278, 0, new decimal(1870135296, 1194368258, 46, false, 0), 0, 6.72m, -3.1f, 49.5f);

		I = 81;
		// Cities of countries 81 to 100 switch again, to TextData[4062 + k]: city[481] reads 4543
		// and city[600] reads 4662.
		city [I * 6 - 5] = new City (I, TextData[4543], 408441, 0, new decimal(-877920256, -1306555015, 149, false, 0), 0, 17m, 13.4f, 1.2f);
		city [I * 6 - 4] = new City (I, TextData[4544], 311705, 0, new decimal(244449280, -914588510, 104, false, 0), 0, 11.9m, -42.1f, 1.2f);
		city [I * 6 - 3] = new City (I, TextData[4545], 365447, 0, new decimal(2050228224, -783933009, 89, false, 0), 0, 10.2m, -38.2f, -25.6f);
		city [I * 6 - 2] = new City (I, TextData[4546], 343950, 0, new decimal(-438960128, -653277508, 74, false, 0), 0, 8.5m, -51.4f, -25.6f);
		city [I * 6 - 1] = new City (I, TextData[4547], 333201, 0, new decimal(-1683554304, 1559533891, 67, false, 0), 0, 7.65m, 33.4f, 25.4f);
		city [I * 6] = new City (I, TextData[4548], 386944, 0, new decimal(1366818816, -522622006, 59, false, 0), 0, 6.8m, -34.8f, -26.2f);

		I = 82;
		city [I * 6 - 5] = new City (I, TextData[4549], 7843, 0, new decimal(-1412235264, 2057036763, 195, false, 0), 0, 17.2m, -27f, 20.2f);
		city [I * 6 - 4] = new City (I, TextData[4550], 5985, 0, new decimal(-910098432, -706393761, 136, false, 0), 0, 12.04m, 13.9f, 43.1f);
		city [I * 6 - 3] = new City (I, TextData[4551], 7017, 0, new decimal(870645760, 1234222058, 117, false, 0), 0, 10.32m, -81.6f, -25.6f);
		city [I * 6 - 2] = new City (I, TextData[4552], 6604, 0, new decimal(-1643577344, -1120129420, 97, false, 0), 0, 8.6m, -21.2f, 49.9f);
		city [I * 6 - 1] = new City (I, TextData[4553], 6398, 0, new decimal(1121714176, -147493204, 87, false, 0), 0, 7.74m, 2.2f, 24.6f);
		city [I * 6] = new City (I, TextData[4554], 7430, 0, new decimal(2012086272, 822814705, 78, false, 0), 0, 6.88m, -9.5f, 2.2f);

		I = 83;
		city [I * 6 - 5] = new City (I, TextData[4555], 148877, 0, new decimal(-1969815552, 833214918, 233, false, 0), 0, 17.4m, -21.2f, 12.5f);
		city [I * 6 - 4] = new City (I, TextData[4556], 113616, 0, new decimal(-918814720, 1010651696, 163, false, 0), 0, 12.18m, -59f, 26.4f);
		city [I * 6 - 3] = new City (I, TextData[4557], 133206, 0, new decimal(-1556873216, -359530170, 139, false, 0), 0, 10.44m, -75.3f, -9.6f);
		city [I * 6 - 2] = new City (I, TextData[4558], 125370, 0, new decimal(225116160, -1732040342, 116, false, 0), 0, 8.7m, -39.3f, -25.9f);
		city [I * 6 - 1] = new City (I, TextData[4559], 121452, 0, new decimal(-93913088, -269647628, 104, false, 0), 0, 7.83m, -58.5f, 13.6f);
		city [I * 6] = new City (I, TextData[4560], 141041, 0, new decimal(2007105536, 1190416781, 93, false, 0), 0, 6.96m, 41.3f, 24.1f);

		I = 84;
		city [I * 6 - 5] = new City (I, TextData[4561], 7893, 0, new decimal(-1785593856, -1078757212, 256, false, 0), 0, 17.6m, -7.8f, 19.9f);
		city [I * 6 - 4] = new City (I, TextData[4562], 6024, 0, new decimal(-1945370624, -1186023762, 179, false, 0), 0, 12.32m, -27.2f, -16.8f);
		city [I * 6 - 3] = new City (I, TextData[4563], 7062, 0, new decimal(-1555365888, 212204793, 154, false, 0), 0, 10.56m, -30.7f, -0.2f);
		city [I * 6 - 2] = new City (I, TextData[4564], 6647, 0, new decimal(1254686720, 1608105042, 128, false, 0), 0, 8.8m, 8.8f, -32.8f);
		city [I * 6 - 1] = new City (I, TextData[4565], 6439, 0, new decimal(-1635254272, -1988912130, 115, false, 0), 0, 7.92m, -17.6f, -30.7f);
		city [I * 6] = new City (I, TextData[4566], 7478, 0, new decimal(-230227968, -1290962006, 102, false, 0), 0, 7.04m, 1.8f, 0.5f);

		I = 85;
		city [I * 6 - 5] = new City (I, TextData[4567], 361868, 0, new decimal(1914765312, -1539868898, 305, false, 0), 0, 17.8m, -38.6f, -17.6f);
		city [I * 6 - 4] = new City (I, TextData[4568], 276163, 0, new decimal(-81133568, -219613262, 213, false, 0), 0, 12.46m, -9.3f, -20.3f);
		city [I * 6 - 3] = new City (I, TextData[4569], 323777, 0, new decimal(2116878336, 1652127716, 183, false, 0), 0, 10.68m, -29.9f, -20.3f);
		city [I * 6 - 2] = new City (I, TextData[4570], 304731, 0, new decimal(19922944, -771098602, 152, false, 0), 0, 8.9m, -72.9f, 22.7f);
		city [I * 6 - 1] = new City (I, TextData[4571], 295208, 0, new decimal(-91095040, -1981547609, 137, false, 0), 0, 8.01m, -3.8f, -25.4f);
		city [I * 6] = new City (I, TextData[4572], 342822, 0, new decimal(-2077032448, 1100642375, 122, false, 0), 0, 7.12m, 2.6f, -25.4f);

		I = 86;
		city [I * 6 - 5] = new City (I, TextData[4573], 373231, 0, new decimal(-1369178112, 1783437659, 347, false, 0), 0, 18m, 11.7f, -21.6f);
		city [I * 6 - 4] = new City (I, TextData[4574], 284834, 0, new decimal(1352597504, 817512648, 243, false, 0), 0, 12.6m, -13.5f, -13.4f);
		city [I * 6 - 3] = new City (I, TextData[4575], 333944, 0, new decimal(1271463936, 1929521716, 208, false, 0), 0, 10.8m, -87.2f, 58f);
		city [I * 6 - 2] = new City (I, TextData[4576], 314300, 0, new decimal(-684589056, -1255764819, 173, false, 0), 0, 9m, 9.9f, 9.5f);
		city [I * 6 - 1] = new City (I, TextData[4577], 304478, 0, new decimal(1694892032, 1445395057, 156, false, 0), 0, 8.1m, 89.1f, -11.1f);
		city [I * 6] = new City (I, TextData[4578], 353588, 0, new decimal(1654325248, -146084057, 138, false, 0), 0, 7.2m, 16.3f, -29.4f);

		I = 87;
		// The third argument peaks here at 3,248,666, the largest in the city table. The hi word
		// keeps climbing across these late countries.
		city [I * 6 - 5] = new City (I, TextData[4579], 3248666, 0, new decimal(1505296384, 977574416, 405, false, 0), 0, 18.2m, -26.8f, -1.5f);
		city [I * 6 - 4] = new City (I, TextData[4580], 2479245, 0, new decimal(-851771392, -1463414388, 283, false, 0), 0, 12.74m, -49.2f, 24.1f);
		city [I * 6 - 3] = new City (I, TextData[4581], 2906701, 0, new decimal(419168256, 587010311, 243, false, 0), 0, 10.92m, -50.1f, 66.2f);
		city [I * 6 - 2] = new City (I, TextData[4582], 2735719, 0, new decimal(-184811520, -1659860594, 202, false, 0), 0, 9.1m, 28.7f, -68.9f);
		city [I * 6 - 1] = new City (I, TextData[4583], 2650228, 0, new decimal(1388118016, 1513999557, 182, false, 0), 0, 8.19m, 41.5f, 12.2f);
		city [I * 6] = new City (I, TextData[4584], 3077684, 0, new decimal(1086128128, 390564105, 162, false, 0), 0, 7.28m, -0.2f, -70.7f);

		I = 88;
		city [I * 6 - 5] = new City (I, TextData[4585], 1470832, 0, new decimal(-75694080, 526425898, 461, false, 0), 0, 18.4m, 71.3f, -32.6f);
		city [I * 6 - 4] = new City (I, TextData[4586], 1122477, 0, new decimal(1797980160, -919293568, 322, false, 0), 0, 12.88m, 80.8f, -21.9f);
		city [I * 6 - 3] = new City (I, TextData[4587], 1316007, 0, new decimal(547618816, -1403528363, 276, false, 0), 0, 11.04m, 51.1f, -47.4f);
		city [I * 6 - 2] = new City (I, TextData[4588], 1238595, 0, new decimal(1172176896, -1885434852, 230, false, 0), 0, 9.2m, 81.2f, 15.4f);
		city [I * 6 - 1] = new City (I, TextData[4589], 1199889, 0, new decimal(-663027712, -2126388097, 207, false, 0), 0, 8.28m, -73.4f, -25.3f);
		city [I * 6] = new City (I, TextData[4590], 1393420, 0, new decimal(1796734976, 1927625955, 184, false, 0), 0, 7.36m, 29.5f, -39f);

		I = 89;
		city [I * 6 - 5] = new City (I, TextData[4591], 96020, 0, new decimal(-1600258048, 1159510101, 516, false, 0), 0, 18.6m, -6.3f, 14.1f);
		city [I * 6 - 4] = new City (I, TextData[4592], 73279, 0, new decimal(1456799744, 1670650530, 361, false, 0), 0, 13.02m, 62.7f, 28.2f);
		city [I * 6 - 3] = new City (I, TextData[4593], 85913, 0, new decimal(-1819148288, -1022280858, 309, false, 0), 0, 11.16m, -41.6f, -40f);
		city [I * 6 - 2] = new City (I, TextData[4594], 80859, 0, new decimal(-800129024, 579755050, 258, false, 0), 0, 9.3m, -9.6f, -40f);
		city [I * 6 - 1] = new City (I, TextData[4595], 78332, 0, new decimal(-1228079104, 1379608851, 232, false, 0), 0, 8.37m, 29.6f, -4.6f);
		city [I * 6] = new City (I, TextData[4596], 90967, 0, new decimal(218890240, -2113176337, 206, false, 0), 0, 7.44m, -24.9f, -28.5f);

		I = 90;
		city [I * 6 - 5] = new City (I, TextData[4597], 18947, 0, new decimal(-1158217728, -76115481, 562, false, 0), 0, 18.8m, -16.3f, 58.9f);
		city [I * 6 - 4] = new City (I, TextData[4598], 14459, 0, new decimal(2062745600, 375517401, 394, false, 0), 0, 13.16m, 35.8f, -21f);
		city [I * 6 - 3] = new City (I, TextData[4599], 16952, 0, new decimal(273088512, -905594070, 337, false, 0), 0, 11.28m, -2.6f, 15.5f);
		city [I * 6 - 2] = new City (I, TextData[4600], 15955, 0, new decimal(-1516568576, 2108261754, 281, false, 0), 0, 9.4m, 24.6f, -8.7f);
		city [I * 6 - 1] = new City (I, TextData[4601], 15457, 0, new decimal(-263913472, 1467706018, 253, false, 0), 0, 8.46m, -22.8f, 49.7f);
		city [I * 6] = new City (I, TextData[4602], 17950, 0, new decimal(988741632, 827150283, 225, false, 0), 0, 7.52m, -18.8f, -22.3f);

		I = 91;
		city [I * 6 - 5] = new City (I, TextData[4603], 1897087, 0, new decimal(-727777280, -943218703, 616, false, 0), 0, 19m, 47.7f, -46.7f);
		city [I * 6 - 4] = new City (I, TextData[4604], 1447777, 0, new decimal(-212926464, -1090448314, 431, false, 0), 0, 13.3m, -67.9f, -41.5f);
		city [I * 6 - 3] = new City (I, TextData[4605], 1697394, 0, new decimal(1390346240, 292130915, 370, false, 0), 0, 11.4m, 40.6f, -56.9f);
		city [I * 6 - 2] = new City (I, TextData[4606], 1597547, 0, new decimal(-1301348352, 1674710143, 308, false, 0), 0, 9.5m, 52.2f, -49.2f);
		city [I * 6 - 1] = new City (I, TextData[4607], 1547624, 0, new decimal(-499712000, -1928967539, 277, false, 0), 0, 8.55m, -49.7f, -33.8f);
		city [I * 6] = new City (I, TextData[4608], 1797241, 0, new decimal(301924352, -1237677924, 246, false, 0), 0, 7.6m, -77.8f, -46.5f);

		I = 92;
		city [I * 6 - 5] = new City (I, TextData[4609], 1617996, 0, new decimal(550567936, 2140001951, 673, false, 0), 0, 19.2m, 32.9f, 6.8f);
		city [I * 6 - 4] = new City (I, TextData[4610], 1234787, 0, new decimal(-1683619840, 1928662248, 471, false, 0), 0, 13.44m, 43.9f, -33.9f);
		city [I * 6 - 3] = new City (I, TextData[4611], 1447681, 0, new decimal(2048327680, 425007711, 404, false, 0), 0, 11.52m, 29.6f, -37.2f);
		city [I * 6 - 2] = new City (I, TextData[4612], 1362523, 0, new decimal(1485307904, -1078646826, 336, false, 0), 0, 9.6m, 19.4f, -45.5f);
		city [I * 6 - 1] = new City (I, TextData[4613], 1319944, 0, new decimal(-6225920, 318173706, 303, false, 0), 0, 8.64m, 81.6f, 31.9f);
		city [I * 6] = new City (I, TextData[4614], 1532839, 0, new decimal(-1497759744, 1714994239, 269, false, 0), 0, 7.68m, -25.5f, 48.4f);

		I = 93;
		city [I * 6 - 5] = new City (I, TextData[4615], 57255, 0, new decimal(1140588544, -1708307862, 737, false, 0), 0, 19.4m, 0.8f, 0.7f);
		city [I * 6 - 4] = new City (I, TextData[4616], 43694, 0, new decimal(423428096, 1380699213, 516, false, 0), 0, 13.72m, 16.9f, 61.7f);
		city [I * 6 - 3] = new City (I, TextData[4617], 51228, 0, new decimal(-440598528, -1885375161, 442, false, 0), 0, 11.76m, -11.2f, 34.6f);
		city [I * 6 - 2] = new City (I, TextData[4618], 48214, 0, new decimal(570294272, -854153931, 368, false, 0), 0, 9.8m, -34.8f, 62.2f);
		city [I * 6 - 1] = new City (I, TextData[4619], 46708, 0, new decimal(-2009202688, -339707470, 331, false, 0), 0, 8.82m, 19.7f, -14.4f);
		city [I * 6] = new City (I, TextData[4620], 54241, 0, new decimal(-293732352, 174738991, 295, false, 0), 0, 7.84m, -39.6f, 47.9f);

		I = 94;
		city [I * 6 - 5] = new City (I, TextData[4621], 624580, 0, new decimal(951582720, -635227811, 795, false, 0), 0, 19.6m, -28.2f, 41f);
		city [I * 6 - 4] = new City (I, TextData[4622], 476653, 0, new decimal(986578944, 415265314, 557, false, 0), 0, 13.72m, -49f, -17.4f);
		city [I * 6 - 3] = new City (I, TextData[4623], 558835, 0, new decimal(1804926976, -2098657944, 477, false, 0), 0, 11.76m, 31.6f, 7f);
		city [I * 6 - 2] = new City (I, TextData[4624], 525962, 0, new decimal(-1671692288, -317613906, 397, false, 0), 0, 9.8m, -11.4f, 7f);
		city [I * 6 - 1] = new City (I, TextData[4625], 509526, 0, new decimal(2094989312, 571743960, 358, false, 0), 0, 8.82m, -20.2f, -18f);
		city [I * 6] = new City (I, TextData[4626], 591707, 0, new decimal(-853344256, 1463430132, 318, false, 0), 0, 7.84m, -23.4f, -50.8f);

		I = 95;
		city [I * 6 - 5] = new City (I, TextData[4627], 122322, 0, new decimal(-958332928, -123323680, 856, false, 0), 0, 19.8m, 7.3f, 45.3f);
		city [I * 6 - 4] = new City (I, TextData[4628], 93351, 0, new decimal(1289158656, -516056136, 599, false, 0), 0, 13.86m, 47.8f, -57.9f);
		city [I * 6 - 3] = new City (I, TextData[4629], 109446, 0, new decimal(-2074935296, 783136606, 514, false, 0), 0, 11.88m, 71.6f, -49.3f);
		city [I * 6 - 2] = new City (I, TextData[4630], 103008, 0, new decimal(730857472, 2084657655, 428, false, 0), 0, 9.9m, 71.6f, 42.2f);
		city [I * 6 - 1] = new City (I, TextData[4631], 99789, 0, new decimal(1196294144, -1560713270, 385, false, 0), 0, 8.91m, 32.4f, -11.5f);
		city [I * 6] = new City (I, TextData[4632], 115884, 0, new decimal(-758317056, -908788593, 342, false, 0), 0, 7.92m, -2.7f, -52.7f);

		I = 96;
		city [I * 6 - 5] = new City (I, TextData[4633], 46286, 0, new decimal(-1660485632, -237082912, 967, false, 0), 0, 20m, 24.6f, -63.8f);
		city [I * 6 - 4] = new City (I, TextData[4634], 35323, 0, new decimal(-61341696, -1884177788, 677, false, 0), 0, 14m, 11.7f, -29.3f);
		city [I * 6 - 3] = new City (I, TextData[4635], 41414, 0, new decimal(1096679424, -1000777545, 580, false, 0), 0, 12m, 0f, 5.9f);
		city [I * 6 - 2] = new City (I, TextData[4636], 38978, 0, new decimal(379781120, -119705609, 483, false, 0), 0, 10m, 29.3f, -52f);
		city [I * 6 - 1] = new City (I, TextData[4637], 37760, 0, new decimal(958791680, -1825489136, 435, false, 0), 0, 9m, 12.7f, -45.7f);
		city [I * 6] = new City (I, TextData[4638], 43850, 0, new decimal(1537802240, 763694633, 387, false, 0), 0, 8m, 2.6f, -34f);

		I = 97;
		city [I * 6 - 5] = new City (I, TextData[4639], 67834, 0, new decimal(1528954880, -1775280194, 1008, false, 0), 0, 20.2m, 40.8f, 36.4f);
		city [I * 6 - 4] = new City (I, TextData[4640], 51768, 0, new decimal(-1990721536, 46259714, 706, false, 0), 0, 14.14m, 18.3f, -55.6f);
		city [I * 6 - 3] = new City (I, TextData[4641], 60694, 0, new decimal(-1550581760, 651887479, 605, false, 0), 0, 12.12m, -1.6f, 55.8f);
		city [I * 6 - 2] = new City (I, TextData[4642], 57124, 0, new decimal(764477440, 1259843551, 504, false, 0), 0, 10.1m, -41f, -1.9f);
		city [I * 6 - 1] = new City (I, TextData[4643], 55338, 0, new decimal(-1162936320, -584826215, 453, false, 0), 0, 9.09m, -17.3f, -15f);
		city [I * 6] = new City (I, TextData[4644], 64264, 0, new decimal(1204617216, 1865471316, 403, false, 0), 0, 8.08m, -11.2f, -48.8f);

		I = 98;
		city [I * 6 - 5] = new City (I, TextData[4645], 71804, 0, new decimal(-1907490816, -1383255123, 1132, false, 0), 0, 20.4m, 28.6f, -20.6f);
		city [I * 6 - 4] = new City (I, TextData[4646], 54798, 0, new decimal(1350762496, -539713179, 792, false, 0), 0, 14.28m, 22.5f, -31.4f);
		city [I * 6 - 3] = new City (I, TextData[4647], 64246, 0, new decimal(198508544, -1689412194, 679, false, 0), 0, 12.24m, -8f, -31.4f);
		city [I * 6 - 2] = new City (I, TextData[4648], 60466, 0, new decimal(-953745408, 1455856086, 566, false, 0), 0, 10.2m, 7.5f, -27.9f);
		city [I * 6 - 1] = new City (I, TextData[4649], 58577, 0, new decimal(617611264, -1266477069, 509, false, 0), 0, 9.18m, 39.2f, 58.7f);
		city [I * 6] = new City (I, TextData[4650], 68025, 0, new decimal(-2105999360, 306157071, 453, false, 0), 0, 8.16m, -9.4f, -29f);

		I = 99;
		city [I * 6 - 5] = new City (I, TextData[4651], 1823422, 0, new decimal(1648361472, 1693806255, 1703, false, 0), 0, 20.6m, 41.9f, 16.9f);
		city [I * 6 - 4] = new City (I, TextData[4652], 1391559, 0, new decimal(-2118582272, 1613764124, 1192, false, 0), 0, 14.42m, 67.6f, -16.8f);
		city [I * 6 - 3] = new City (I, TextData[4653], 1631483, 0, new decimal(1364000768, 157755955, 1022, false, 0), 0, 12.36m, 52.2f, -53.7f);
		city [I * 6 - 2] = new City (I, TextData[4654], 1535514, 0, new decimal(-1323302912, -1300580521, 851, false, 0), 0, 10.3m, 52.2f, 15.4f);
		city [I * 6 - 1] = new City (I, TextData[4655], 1487529, 0, new decimal(-1456930816, -2030912912, 766, false, 0), 0, 9.27m, 4.6f, -20.8f);
		city [I * 6] = new City (I, TextData[4656], 1727453, 0, new decimal(284360704, 1536050300, 681, false, 0), 0, 8.24m, 56.4f, -13.2f);

		I = 100;
		// The last block fills city[595] to city[600], so the city array needs at least 601 slots.
		// hi reaches 3435 here, the largest third word in the table.
		city [I * 6 - 5] = new City (I, TextData[4657], 1868368, 0, new decimal(714801152, 936935378, 3435, false, 0), 0, 20.8m, 65.9f, 2.1f);
		city [I * 6 - 4] = new City (I, TextData[4658], 1425860, 0, new decimal(-921108480, -1492327376, 2404, false, 0), 0, 14.56m, 77.9f, 12.6f);
		city [I * 6 - 3] = new City (I, TextData[4659], 1671698, 0, new decimal(1396899840, 561229904, 2061, false, 0), 0, 12.48m, -63.4f, -20.5f);
		city [I * 6 - 2] = new City (I, TextData[4660], 1573363, 0, new decimal(-580059136, -1680180113, 1717, false, 0), 0, 10.4m, 27.4f, 14.9f);
		city [I * 6 - 1] = new City (I, TextData[4661], 1524195, 0, new decimal(-1568538624, -653401473, 1545, false, 0), 0, 9.36m, -88.8f, -4.1f);
		city [I * 6] = new City (I, TextData[4662], 1770033, 0, new decimal(1737949184, 373377167, 1374, false, 0), 0, 8.32m, 84.5f, 23.5f);

		// Builds one row per country, from 1 to CountryMax. Every pass reads country[id] and
		// city[6 × id − 5] to city[6 × id], so CountryMax cannot go past 100 without both tables
		// growing with it.
		for(int countryId = 1; countryId <= CountryMax; countryId++){
			CountryListObj[countryId] = Instantiate( CountryListBox, transform.position, Quaternion.identity ) as GameObject;
			// Only country 1 gets guide text on its lock. The lock labels of the other countries
			// keep the template's text.
			if(countryId == 1){
				CountryListObj[countryId].transform.FindChild("CountryLock").FindChild("GuideLabel").GetComponent<UILabel>().text = string.Format("{0}",TextData[368]);
			}
			// CountryArea picks the panel the row is parented under. Asia rows keep whatever
			// scroll view their template UIDragScrollView already points at. A value outside 1 to
			// 4 matches no branch and leaves the clone with no parent.
			if(country [countryId].CountryArea == 1) {
				CountryListObj[countryId].transform.parent = CountryTabAsia_Panel.transform.FindChild("CountryGrid");
			}
			// These are separate if statements, not else-if. CountryArea holds a single value for
			// each country, so at most one branch runs.
			if(country [countryId].CountryArea == 2) {
				CountryListObj[countryId].transform.parent = CountryTabEurope_Panel.transform.FindChild("CountryGrid");

				//ドラッグ
				CountryListObj[countryId].GetComponent<UIDragScrollView>().scrollView = CountryTabEurope_Panel.GetComponent<UIScrollView>();
				// Both the row and its CountryLock child are pointed at the Europe panel's
				// UIScrollView, so a drag that starts on either one scrolls this list. The America
				// and Africa branches do the same for their own panels.
				CountryListObj[countryId].transform.FindChild ("CountryLock").GetComponent<UIDragScrollView> ().scrollView = CountryTabEurope_Panel.GetComponent<UIScrollView>();


			}
			if(country [countryId].CountryArea == 3) {
				CountryListObj[countryId].transform.parent = CountryTabAmerica_Panel.transform.FindChild("CountryGrid");

				//ドラッグ
				CountryListObj[countryId].GetComponent<UIDragScrollView>().scrollView = CountryTabAmerica_Panel.GetComponent<UIScrollView>();
				CountryListObj[countryId].transform.FindChild ("CountryLock").GetComponent<UIDragScrollView> ().scrollView = CountryTabAmerica_Panel.GetComponent<UIScrollView> ();


			}
			if(country [countryId].CountryArea == 4) {
				CountryListObj[countryId].transform.parent = CountryTabAfrica_Panel.transform.FindChild("CountryGrid");

				//ドラッグ
				CountryListObj[countryId].GetComponent<UIDragScrollView>().scrollView = CountryTabAfrica_Panel.GetComponent<UIScrollView>();
				CountryListObj[countryId].transform.FindChild ("CountryLock").GetComponent<UIDragScrollView> ().scrollView = CountryTabAfrica_Panel.GetComponent<UIScrollView> ();
			}


			// Scale is reset after the parent has been chosen, for the same reason as the house
			// rows: assigning the parent rewrites the local scale.
			CountryListObj [countryId].transform.localScale = new Vector3 (1, 1, 1);
			// The id label shows the plain number, and each name comes from the country record
			// built above.
			CountryListObj[countryId].transform.FindChild("CountryID_Label").GetComponent<UILabel>().text = countryId.ToString();
			CountryListObj[countryId].transform.FindChild("CountryName_Label").GetComponent<UILabel>().text = country [countryId].CountryName;
			CountryListObj[countryId].transform.FindChild("Country_Btn").FindChild("Country_Image").GetComponent<UISprite>().spriteName = country[countryId].CountryImage;
			// Each country shows its six cities in City_1 to City_6, reading city[6 × id − 5] to
			// city[6 × id]; for country 2 that is city[7] to city[12]. Each label is the name
			// followed by CityLandBuy in brackets with a percent sign, so a value of 25 reads
			// "Name(25%)".
			CountryListObj [countryId].transform.FindChild ("City_1").FindChild ("CityName_Label").GetComponent<UILabel> ().text = city [6 * countryId - 5].CityName+"("+ city [6 * countryId - 5].CityLandBuy + "%)";
			CountryListObj [countryId].transform.FindChild ("City_2").FindChild ("CityName_Label").GetComponent<UILabel> ().text = city [6 * countryId - 4].CityName+"("+ city [6 * countryId - 4].CityLandBuy + "%)";
			CountryListObj [countryId].transform.FindChild ("City_3").FindChild ("CityName_Label").GetComponent<UILabel> ().text = city [6 * countryId - 3].CityName+"("+ city [6 * countryId - 3].CityLandBuy + "%)";
			CountryListObj [countryId].transform.FindChild ("City_4").FindChild ("CityName_Label").GetComponent<UILabel> ().text = city [6 * countryId - 2].CityName+"("+ city [6 * countryId - 2].CityLandBuy + "%)";
			CountryListObj [countryId].transform.FindChild ("City_5").FindChild ("CityName_Label").GetComponent<UILabel> ().text = city [6 * countryId - 1].CityName+"("+ city [6 * countryId - 1].CityLandBuy + "%)";
			CountryListObj [countryId].transform.FindChild ("City_6").FindChild ("CityName_Label").GetComponent<UILabel> ().text = city [6 * countryId].CityName+"("+ city [6 * countryId].CityLandBuy + "%)";

			// CityLandRate receives the city index together with the matching City_n object. The
			// index and the UI slot have to stay paired in the same order as the labels above.
			CityLandRate (6 * countryId - 5,CountryListObj [countryId].transform.FindChild ("City_1").gameObject);
			CityLandRate (6 * countryId - 4,CountryListObj [countryId].transform.FindChild ("City_2").gameObject);
			CityLandRate (6 * countryId - 3,CountryListObj [countryId].transform.FindChild ("City_3").gameObject);
			CityLandRate (6 * countryId - 2,CountryListObj [countryId].transform.FindChild ("City_4").gameObject);
			CityLandRate (6 * countryId - 1,CountryListObj [countryId].transform.FindChild ("City_5").gameObject);
			CityLandRate (6 * countryId,CountryListObj [countryId].transform.FindChild ("City_6").gameObject);

		}

		// The country template is hidden after all country clones exist, for the same Instantiate
		// reason as the other templates.
		CountryListBox.SetActive(false);

		// Company_Price runs after the company rows and any restored event steps exist. The
		// company template is hidden only after it returns.
		Company_Price ();
		CompanyListBox.SetActive(false);

		// These four calls come after every house, company, country and city entry has been
		// created in this run, so they work on complete tables.
		SecreGradeApply ();
		SecreGradeApplyCountry ();
		MonthMoney ();
		houseSumNum ();

		//アイテム系
		item[1] = new Item(1, TextData[114],0, 400000,"ItemImage_1",8);
		// Items fill item[1] to item[79], with name text TextData[113 + id]: 114 for item 1 and
		// 192 for item 79. In every row the last argument is the price divided by 50,000. For
		// example, 400,000 gives 8, 68,000,000,000 gives 1,360,000, and 1,000,000,000,000 gives
		// 20,000,000.
		item[2] = new Item(2,  TextData[115],0, 500000,"ItemImage_2",10);
		item[3] = new Item(3,  TextData[116],0, 900000,"ItemImage_3",18);
		item[4] = new Item(4,  TextData[117],0, 1000000,"ItemImage_4",20);
		item[5] = new Item(5,   TextData[118],0, 2000000,"ItemImage_5",40);

		item[6] = new Item(6,  TextData[119],0, 3000000,"ItemImage_6",60);
		item[7] = new Item(7,  TextData[120],0, 3500000,"ItemImage_7",70);
		item[8] = new Item(8,  TextData[121],0, 4000000,"ItemImage_8",80);
		item[9] = new Item(9,  TextData[122],0, 4500000,"ItemImage_5",90);
		item[10] = new Item(10,  TextData[123],0, 6000000,"ItemImage_10",120);

		item[11] = new Item(11,  TextData[124],0, 10000000,"ItemImage_11",200);
		item[12] = new Item(12, TextData[125],0, 12000000,"ItemImage_5",240);
		item[13] = new Item(13,  TextData[126],0, 13000000,"ItemImage_13",260);
		item[14] = new Item(14,  TextData[127],0, 20000000,"ItemImage_5",400);
		item[15] = new Item(15,  TextData[128],0, 22000000,"ItemImage_15",440);

		item[16] = new Item(16,  TextData[129],0, 30000000,"ItemImage_16",600);
		item[17] = new Item(17,TextData[130],0, 80000000,"ItemImage_17",1600);
		item[18] = new Item(18,  TextData[131],0, 100000000,"ItemImage_18",2000);
		item[19] = new Item(19,  TextData[132],0, 500000000,"ItemImage_19",10000);
		// Prices start low again at the first item of each list: 500,000 for item 20, 12,000,000
		// for item 44 and 250,000 for item 69. The earlier rows of each group lead up to their
		// largest prices.
		item[20] = new Item(20,  TextData[133],0, 500000,"ItemImage_20",10);

		item[21] = new Item(21,TextData[134],0, 2000000,"ItemImage_21",40);
		item[22] = new Item(22,  TextData[135],0, 2500000,"ItemImage_22",50);
		item[23] = new Item(23,  TextData[136],0, 3000000,"ItemImage_23",60);
		item[24]= new Item(24,  TextData[137],0, 4000000,"ItemImage_24",80);
		item[25] = new Item(25,  TextData[138],0, 5000000,"ItemImage_25",100);

		item[26] = new Item(26,  TextData[139],0, 6000000,"ItemImage_26",120);
		item[27] = new Item(27,TextData[140],0, 7000000,"ItemImage_27",140);
		item[28] = new Item(28,  TextData[141],0, 10000000,"ItemImage_28",200);
		item[29] = new Item(29,  TextData[142],0, 12000000,"ItemImage_29",240);
		item[30] = new Item(30,  TextData[143],0, 14000000,"ItemImage_30",280);

		item[31] = new Item(31,  TextData[144],0, 15000000,"ItemImage_31",300);
		item[32] = new Item(32,  TextData[145],0, 20000000,"ItemImage_32",400);
		item[33] = new Item(33, TextData[146],0, 23000000,"ItemImage_33",460);
		item[34] = new Item(34,  TextData[147],0, 30000000,"ItemImage_34",600);
		item[35] = new Item(35,  TextData[148],0, 35000000,"ItemImage_35",700);

		item[36] = new Item(36, TextData[149],0, 40000000,"ItemImage_36",800);
		item[37] = new Item(37,  TextData[150],0, 50000000,"ItemImage_37",1000);
		item[38] = new Item(38,  TextData[151],0, 100000000,"ItemImage_38",2000);
		item[39] = new Item(39,  TextData[152],0, 300000000,"ItemImage_39",6000);
		item[40] = new Item(40,  TextData[153],0, 500000000,"ItemImage_40",10000);

		item[41] = new Item(41,  TextData[154],0, 1000000000,"ItemImage_41",20000);
		// From 3,000,000,000 up, the price literals carry the m suffix. 1,000,000,000 and
		// 2,000,000,000 fit in int (maximum 2,147,483,647) and are written without it.
		item[42] = new Item(42, TextData[155],0, 3000000000m,"ItemImage_42",60000);
		item[43] = new Item(43, TextData[156],0, 68000000000m,"ItemImage_43",1360000);
		item[44] = new Item(44,  TextData[157],0, 12000000,"ItemImage_44",240);
		item[45] = new Item(45,  TextData[158],0, 5000000,"ItemImage_45",100);

		item[46] = new Item(46,TextData[159],0, 7000000,"ItemImage_46",140);
		item[47] = new Item(47,  TextData[160],0, 10000000,"ItemImage_47",200);
		item[48] = new Item(48,  TextData[161],0, 35000000,"ItemImage_48",700);
		item[49] = new Item(49,  TextData[162],0, 40000000,"ItemImage_49",800);
		item[50] = new Item(50,  TextData[163],0, 60000000,"ItemImage_50",1200);

		item[51] = new Item(51,  TextData[164],0, 90000000,"ItemImage_51",1800);
		item[52] = new Item(52,  TextData[165],0, 200000000,"ItemImage_52",4000);
		item[53] = new Item(53,  TextData[166],0, 300000000,"ItemImage_53",6000);
		item[54] = new Item(54,TextData[167],0, 400000000,"ItemImage_54",8000);
		item[55] = new Item(55,  TextData[168],0, 500000000,"ItemImage_55",10000);

		item[56] = new Item(56,  TextData[169],0, 700000000,"ItemImage_56",14000);
		item[57] = new Item(57,  TextData[170],0, 1000000000,"ItemImage_57",20000);
		item[58] = new Item(58,TextData[171],0, 1500000000,"ItemImage_58",30000);
		item[59] = new Item(59,  TextData[172],0, 2000000000,"ItemImage_59",40000);
		item[60] = new Item(60,  TextData[173],0, 3500000000m,"ItemImage_60",70000);

		item[61] = new Item(61,  TextData[174],0, 4800000000m,"ItemImage_61",96000);
		item[62] = new Item(62,  TextData[175],0, 8000000000m,"ItemImage_62",160000);
		item[63] = new Item(63, TextData[176],0, 12000000000m,"ItemImage_63",240000);
		item[64] = new Item(64,  TextData[177],0, 20000000000m,"ItemImage_64",400000);
		item[65] = new Item(65,  TextData[178],0, 60000000000m,"ItemImage_65",1200000);

		item[66] = new Item(66,  TextData[179],0, 100000000000m,"ItemImage_66",2000000);
		item[67] = new Item(67,TextData[180],0, 300000000000m,"ItemImage_67",6000000);
		item[68] = new Item(68,  TextData[181],0, 700000000000m,"ItemImage_68",14000000);
		// Item 69 opens the fourth list at 250,000. Through item 79 each price is four or five
		// times the one before: 250,000, 1,000,000, 5,000,000, 25,000,000, and so on up to
		// 1,000,000,000,000.
		item[69] = new Item(69,  TextData[182],0, 250000,"ItemImage_69",5);
		item[70] = new Item(70,  TextData[183],0, 1000000,"ItemImage_70",20);

		item[71] = new Item(71, TextData[184],0, 5000000,"ItemImage_71",100);
		item[72] = new Item(72, TextData[185],0, 25000000,"ItemImage_72",500);
		item[73] = new Item(73,  TextData[186],0, 100000000,"ItemImage_73",2000);
		item[74] = new Item(74,  TextData[187],0, 500000000,"ItemImage_74",10000);
		item[75] = new Item(75,  TextData[188],0, 2500000000m,"ItemImage_75",50000);

		item[76] = new Item(76,  TextData[189],0, 10000000000m,"ItemImage_76",200000);
		item[77] = new Item(77,TextData[190],0, 50000000000m,"ItemImage_77",1000000);
		item[78] = new Item(78,  TextData[191],0, 250000000000m,"ItemImage_78",5000000);
		item[79] = new Item(79,  TextData[192],0, 1000000000000m,"ItemImage_79",20000000);



		//1個目のアイテム生成
		for(int itemId = 1; itemId <= 19; itemId++){
			// The first shop list holds items 1 to 19, cloned from ItemListBox into ItemListGrid.
			// The four lists use the fixed ranges 1–19, 20–43, 44–68 and 69–79, which together
			// cover all 79 items once.
			ItemListObj[itemId] = Instantiate( ItemListBox, transform.position, Quaternion.identity ) as GameObject;
			// The clone is parented to the grid and its scale reset to 1, the same order the house
			// rows use.
			ItemListObj[itemId].transform.parent = ItemListGrid;
			ItemListObj[itemId].transform.localScale = new Vector3(1,1,1);
			ItemListObj[itemId].name = itemId.ToString();

			ItemListObj[itemId].transform.FindChild("ItemName_Label").GetComponent<UILabel> ().text = item[itemId].itemName;
			ItemListObj[itemId].transform.FindChild("Item_Image").GetComponent<UISprite> ().spriteName = item[itemId].itemImage;
			// The count label is itemNum followed directly by TextData[8] with no space, unlike
			// the house count label, which puts a space in between.
			ItemListObj[itemId].transform.FindChild("ItemNum_Label").GetComponent<UILabel> ().text = item[itemId].itemNum+TextData[8];
			ItemListObj[itemId].transform.FindChild("ItemPrice_Label").GetComponent<UILabel> ().text = TextData[193]+"  "+TextData[4]+" "+moneyPrintString(item[itemId].itemPrice);
			// ToString("n0") groups the thousands and drops decimals using the current culture.
			// Under an English culture, 1360000 becomes "1,360,000".
			ItemListObj[itemId].transform.FindChild("ItemReputation_Label").GetComponent<UILabel> ().text = TextData[17]+"  " + item[itemId].itemReputation.ToString("n0") + " " + TextData[194];
			//ボタンのprefabの名前を属性の数にして、アイテムナンバーを参照できるようにする。
		}
		// Only the first row of each list has its ItemLock hidden. Item 1 starts open while items
		// 2 to 19 keep the template's lock; items 20, 44 and 69 get the same treatment below.
		ItemListObj[1].transform.FindChild ("ItemLock").gameObject.SetActive (false);
		// The rows are laid out and the template hidden only after the loop, as with the house
		// list.
		ItemListGrid.GetComponent<UIGrid>().Reposition();
		ItemListBox.SetActive(false);


		//2個目のアイテム生成
		for(int itemId = 20; itemId <= 43; itemId++){
			// Second list, items 20 to 43: the same label fills as the first list, but cloned from
			// ItemListBox_2 into ItemList2Grid.
			ItemListObj[itemId] = Instantiate( ItemListBox_2, transform.position, Quaternion.identity ) as GameObject;
			ItemListObj[itemId].transform.parent = ItemList2Grid;
			ItemListObj[itemId].transform.localScale = new Vector3(1,1,1);
			ItemListObj[itemId].name = itemId.ToString();

			ItemListObj[itemId].transform.FindChild("ItemName_Label").GetComponent<UILabel> ().text = item[itemId].itemName;
			ItemListObj[itemId].transform.FindChild("Item_Image").GetComponent<UISprite> ().spriteName = item[itemId].itemImage;
			ItemListObj[itemId].transform.FindChild("ItemNum_Label").GetComponent<UILabel> ().text = item[itemId].itemNum+TextData[8];
			ItemListObj[itemId].transform.FindChild("ItemPrice_Label").GetComponent<UILabel> ().text = TextData[193]+"  "+TextData[4]+" "+moneyPrintString(item[itemId].itemPrice);
			ItemListObj[itemId].transform.FindChild("ItemReputation_Label").GetComponent<UILabel> ().text = TextData[17]+"  " + item[itemId].itemReputation.ToString("n0") + " " + TextData[194];
			//ボタンのprefabの名前を属性の数にして、アイテムナンバーを参照できるようにする。
		}
		// Item 20 is the first row of the second list, so it is the one whose lock is removed
		// there.
		ItemListObj[20].transform.FindChild ("ItemLock").gameObject.SetActive (false);
		ItemList2Grid.GetComponent<UIGrid>().Reposition();
		ItemListBox_2.SetActive(false);


		//3個目のアイテム生成
		for(int itemId = 44; itemId <= 68; itemId++){
			// Third list, items 44 to 68, cloned from ItemListBox_3 into ItemList3Grid. At 25 rows
			// it is the largest of the four.
			ItemListObj[itemId] = Instantiate( ItemListBox_3, transform.position, Quaternion.identity ) as GameObject;
			ItemListObj[itemId].transform.parent = ItemList3Grid;
			ItemListObj[itemId].transform.localScale = new Vector3(1,1,1);
			ItemListObj[itemId].name = itemId.ToString();

			ItemListObj[itemId].transform.FindChild("ItemName_Label").GetComponent<UILabel> ().text = item[itemId].itemName;
			ItemListObj[itemId].transform.FindChild("Item_Image").GetComponent<UISprite> ().spriteName = item[itemId].itemImage;
			ItemListObj[itemId].transform.FindChild("ItemNum_Label").GetComponent<UILabel> ().text = item[itemId].itemNum+TextData[8];
			ItemListObj[itemId].transform.FindChild("ItemPrice_Label").GetComponent<UILabel> ().text = TextData[193]+"  "+TextData[4]+" "+moneyPrintString(item[itemId].itemPrice);
			ItemListObj[itemId].transform.FindChild("ItemReputation_Label").GetComponent<UILabel> ().text = TextData[17]+"  " + item[itemId].itemReputation.ToString("n0") + " " + TextData[194];
			//ボタンのprefabの名前を属性の数にして、アイテムナンバーを参照できるようにする。
		}
		// Item 44 is unlocked as the first row of the third list, and then that grid is laid out
		// and its template hidden.
		ItemListObj[44].transform.FindChild ("ItemLock").gameObject.SetActive (false);
		ItemList3Grid.GetComponent<UIGrid>().Reposition();
		ItemListBox_3.SetActive(false);

		//4個目のアイテム生成
		for(int itemId = 69; itemId <= 79; itemId++){
			// Fourth list, items 69 to 79 (11 rows), cloned from ItemListBox_4 into ItemList4Grid.
			ItemListObj[itemId] = Instantiate( ItemListBox_4, transform.position, Quaternion.identity ) as GameObject;
			ItemListObj[itemId].transform.parent = ItemList4Grid;
			ItemListObj[itemId].transform.localScale = new Vector3(1,1,1);
			ItemListObj[itemId].name = itemId.ToString();

			ItemListObj[itemId].transform.FindChild("ItemName_Label").GetComponent<UILabel> ().text = item[itemId].itemName;
			ItemListObj[itemId].transform.FindChild("Item_Image").GetComponent<UISprite> ().spriteName = item[itemId].itemImage;
			ItemListObj[itemId].transform.FindChild("ItemNum_Label").GetComponent<UILabel> ().text = item[itemId].itemNum+TextData[8];
			// This list's price caption is TextData[195] rather than the TextData[193] used by the
			// other three; the rest of the label is built the same way.
			ItemListObj[itemId].transform.FindChild("ItemPrice_Label").GetComponent<UILabel> ().text = TextData[195]+"  "+TextData[4]+" "+moneyPrintString(item[itemId].itemPrice);
			ItemListObj[itemId].transform.FindChild("ItemReputation_Label").GetComponent<UILabel> ().text = TextData[17]+"  " + item[itemId].itemReputation.ToString("n0") + " " + TextData[194];
			//ボタンのprefabの名前を属性の数にして、アイテムナンバーを参照できるようにする。
		}
		// Item 69, the first row of the fourth list, is the one unlocked here.
		ItemListObj[69].transform.FindChild ("ItemLock").gameObject.SetActive (false);
		ItemList4Grid.GetComponent<UIGrid>().Reposition();
		// The last template is hidden; no more list rows are created after this point.
		ItemListBox_4.SetActive(false);



		//オプション初期化

		BGM_Option = 1;
		// The options are assigned unconditionally at the very end. Any option value set before
		// DataInit runs, restored or not, is replaced each time this method runs.
		SoundEffect_Option = 1;
		// Frame_Option is the only option here set to something other than 1.
		Frame_Option = 60;
		HouseName_Option = 1;
		BurnSafety_Option = 1;


	}

}
