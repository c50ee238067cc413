/// <summary>
/// Holds one NPC's profile: name and four nicknames, four images and a portrait, four prices and
/// four gem flags, event progress, a house id, secretary and work settings with Stand baselines,
/// monthly pay and represent counters. Input fills most of these in one call. Fields it does not
/// set keep their current values, which are zero or null on a fresh instance.
/// </summary>
public class Npc
{
	public string name;	
	public string nickname_1;
	public string nickname_2;
	public string nickname_3;
	public string nickname_4;
	public int feeling;
	public string image_1;
	public string image_2;
	public string image_3;
	public string image_4;
	public string imagePortrait;
	public int eventStep;
	public int houseId;
	public int eventSelect_1;
	public int secretary;
	public int houseNumPlus;
	public int houseNumPlusStand;
	public float workTime;
	public float workTimeStand;
	public float TradeTimeReduceStand;//기다림시간
	public float TradeTimeReduce;//기다림시간
	public decimal monthPay;
	public decimal monthPayStand;
	public string desc;
	public string workDesc;
	public int representNum;
	public int representMax;
	public int Price_1;
	public int Price_2;
	public int Price_3;
	public int Price_4;
	public int GemOpen_1;
	public int GemOpen_2;
	public int GemOpen_3;
	public int GemOpen_4;
	public int Grade;
	public int  WorkPosition;
	
	/// <summary>
	/// Writes only the Stand baselines of houseNumPlus, workTime, TradeTimeReduce and monthPay, not
	/// the current values. GemOpen_1 to GemOpen_4, Grade and WorkPosition are not touched.
	/// </summary>
	public void Input(string name,string nickname_1,string nickname_2,string nickname_3,string nickname_4,int feeling,int Price_1,int Price_2,int Price_3,int Price_4,string image_1,string image_2,string image_3,string image_4,
	                  string imagePortrait,int eventStep,int houseId,int secretary,int houseNumPlusStand,float workTimeStand,float TradeTimeReduceStand,decimal monthPayStand,string desc,string workDesc,
	                  int representNum,int representMax)
	{
		this.name = name;
		this.nickname_1 = nickname_1;
		this.nickname_2 = nickname_2;
		this.nickname_3 = nickname_3;
		this.nickname_4 = nickname_4;
		this.feeling = feeling;
		this.image_1 = image_1;
		this.image_2 = image_2;
		this.image_3 = image_3;
		this.image_4 = image_4;
		this.imagePortrait = imagePortrait;
		this.eventStep =eventStep ;
		this.houseId = houseId;
		this.secretary = secretary;
		this.houseNumPlusStand = houseNumPlusStand;
		this.workTimeStand = workTimeStand;
		this.TradeTimeReduceStand = TradeTimeReduceStand;
		this.monthPayStand = monthPayStand;
		this.desc = desc;
		this.workDesc = workDesc;
		this.Price_1 = Price_1;
		this.Price_2 = Price_2;
		this.Price_3 = Price_3;
		this.Price_4 = Price_4;
		// Every Input call resets eventSelect_1 to 0, dropping any earlier selection, while
		// eventStep takes the passed value.
		this.eventSelect_1 = 0;
		this.representNum = representNum;
		this.representMax = representMax;
	}
	
}
