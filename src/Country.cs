/// <summary>
/// Holds a country's land and lodging state: cooldowns, auto-buy flags, lodging counts, price and
/// profit. The constructor copies each Stand cooldown into its working and Now fields, so both land
/// and estate cooldowns start at their full standard length. Open, LandAutoBuy and LandAutoBuyStop
/// are set to 0, and EstateProfit keeps its zero initializer.
/// </summary>
public class Country  {
	public int CountryIndex;
	public int CountryArea;
	public string CountryName;
	public string CountryImage;
	public string FlagImage;
	public int LandCooltimeStand;
	public int LandCooltime = 0;
	public int LandCooltimeNow = 0;
	public int EstateCooltimeStand;
	public int EstateCooltime = 0;
	public int EstateCooltimeNow = 0;
	public int Open = 0;
	public int LandAutoBuy = 0;
	public int LandAutoBuyStop = 0;
	public int EstateMaxNum = 0;		// 나라별 최대 숙소 갯수
	public int EstateBuyNum = 0;		// 나라별 숙소 구입 수
	public decimal EstatePrice;
	public decimal EstateProfit = 0;

	public Country(int CountryIndex, int CountryArea,  string CountryName, string CountryImage, 
		string FlagImage, int LandCooltimeStand, int EstateCooltimeStand, int EstateMaxNum, int EstateBuyNum, 
		decimal EstatePrice){

		this.CountryIndex = CountryIndex;
		this.CountryArea = CountryArea;
		this.CountryName = CountryName;
		this.CountryImage = CountryImage;
		this.FlagImage = FlagImage;
		this.LandCooltimeStand = LandCooltimeStand;
		this.LandCooltime = LandCooltimeStand;
		this.LandCooltimeNow = LandCooltimeStand;
		this.EstateCooltimeStand = EstateCooltimeStand;
		this.EstateCooltime = EstateCooltimeStand;
		this.EstateCooltimeNow = EstateCooltimeStand;
		this.EstateMaxNum = EstateMaxNum;
		// The lodging purchase count comes from the caller rather than starting at zero, so a
		// country can be created with purchases already counted.
		this.EstateBuyNum = EstateBuyNum;
		this.EstatePrice = EstatePrice;
		// Both auto-buy flags and Open are set to 0 here, so every new country starts closed with
		// auto-buy off.
		this.LandAutoBuy = 0;
		this.LandAutoBuyStop = 0;
		this.Open = 0;
	}
}
