/// <summary>
/// Holds one city's land figures, land price and price rate, gold gain and map position. The
/// constructor copies each argument into the field of the same name, with no checks and no derived
/// values.
/// </summary>
public class City{
	public int CountryIndex;
	public string CityName;
	/// <summary>
	/// The zero initializer never survives, because the only constructor assigns CityLand from its
	/// argument.
	/// </summary>
	public int CityLand = 0;
	public int CityLandBuy;
	public decimal CityLandPrice;
	public int CityLandPriceRate;  //1=100%
	public decimal GoldGain;
	public float CityPositionX;
	public float CityPositionY;

		public City(int CountryIndex, string CityName, int CityLand, int CityLandBuy, decimal CityLandPrice, int CityLandPriceRate, 
			decimal GoldGain, float CityPositionX, float CityPositionY){

		this.CountryIndex = CountryIndex;
		this.CityName = CityName;
		this.CityLand = CityLand;
		this.CityLandBuy = CityLandBuy;
		this.CityLandPrice = CityLandPrice;
		this.CityLandPriceRate = CityLandPriceRate;
		this.GoldGain = GoldGain;
		this.CityPositionX = CityPositionX;
		this.CityPositionY = CityPositionY;
	}
}
