/// <summary>
/// Holds a company's price, profit, investment and cooldown state. The constructor seeds each
/// working value from its standard value, so TotalPrice, MonthProfitPrice, Cooltime and CooltimeNow
/// start equal to their Stand counterparts. InvestLevel and CompanyOpen start at 0 and eventStep
/// starts at 1.
/// </summary>
public class Company {
	public int Id;
	public string Name;
	public decimal TotalPriceStand;
	public decimal TotalPrice;
	public int CompanyRate;    // 10000 = 100%
	public decimal MAPrice;
	public decimal MonthProfitPriceStand;  // 초기 설립시 수익
	public decimal MonthProfitPrice;

	public int InvestLevel;
	public decimal InvestPrice;

	public int MAPer;
	public int Cooltime = 0;
	public int CooltimeNow = 0;
	public float CooltimeStand;

	public int CompanyOpen;
	public string CompanyImage;
	public string CompanyThumbImage;
	public string Desc;
	public int eventStep;
	public Company(int Id, string Name, int MAPer, int CooltimeStand, decimal TotalPriceStand, decimal MonthProfitPriceStand,
		string CompanyImage, string CompanyThumbImage, string Desc){

		this.Id = Id;
		this.Name = Name;
		this.MAPer = MAPer;
		// The cooldown arrives as an int but is stored here as a float, while Cooltime and
		// CooltimeNow stay int copies of it.
		this.CooltimeStand = CooltimeStand;
		this.Cooltime = CooltimeStand;
		this.CooltimeNow = CooltimeStand;
		this.TotalPriceStand = TotalPriceStand;
		this.TotalPrice = TotalPriceStand;
		// MAPrice starts at 1% of the standard total price; for example, 500000 gives 5000.
		this.MAPrice = TotalPriceStand * new decimal (0.01);
		this.MonthProfitPriceStand = MonthProfitPriceStand;
		this.MonthProfitPrice = MonthProfitPriceStand;
		this.InvestLevel = 0;
		this.CompanyOpen = 0;
		this.CompanyImage = CompanyImage;
		this.CompanyThumbImage = CompanyThumbImage;
		this.Desc = Desc;
		this.eventStep = 1;
	}
}
