using UnityEngine;
using Newtonsoft.Json;


/// <summary>
/// Holds one shared set of game state values, such as money, reputation, loan, date and reset
/// counters, all as public mutable fields.
/// </summary>
public class GameData : Singleton<GameData>{
	public decimal TotalMoney;
	public decimal MonthMoney;
	public ulong Reputation;
	public int ReputationGrade;
	public int WorkMonthMoney;
	public decimal Loan;
	public decimal LoanMonthPay;
	public int StandHouseMaxNum;
	public int HouseMaxNum;
	public int Manager;
	public int eventStep;
	public int HouseSumNum;
	public int Company;
	public int ItemGet;
	public decimal Donation;
	private int gem_;
	public int ResetAssetGrade;
	public int ResetHouseBonus;
	public int ResetOn;
	public int Resurrection;
	public int leftCompanyYear;
	public decimal asset40;
	public decimal asset60;
	public decimal asset80;
	public decimal asset100;
	public int Age;
	public int Month;
	public int Day;
	public int ResetSecre;
	public decimal gold;
	public string UserName = "방만호";



	/// <summary>
	/// Passes straight through to gem_ with no range check, so negative values are stored as given.
	/// </summary>
	public int gem {
		get {
			return gem_;
		}
		set {
			gem_ = value;
		}
	}
	/// <summary>
	/// Being protected, outside code cannot create this with new.
	/// </summary>
	protected GameData() {}


	/// <summary>
	/// Sets starting values; fields not assigned here, such as MonthMoney, Loan, gem, Donation and
	/// the Reset fields, keep whatever they held before.
	/// </summary>
	public void Input(decimal totalmoney , ulong reputation , int reputationgrade , int workmonthmoney , int eventStep , int age , int month , int day , int houseMaxNum , int manager  ){

		TotalMoney  = totalmoney;
		Reputation  = reputation;
		ReputationGrade  = reputationgrade;
		WorkMonthMoney  = workmonthmoney;
		// The this prefix is needed because the eventStep parameter hides the field of the same
		// name.
		this.eventStep  = eventStep;
		Age  = age;
		Month  = month;
		Day  = day;
		// The houseMaxNum argument fills StandHouseMaxNum; HouseMaxNum is left unchanged.
		StandHouseMaxNum  = houseMaxNum;
		this.Manager  = manager;
		this.Company = 0;
		// ItemGet starts at 1 while the other counters set here start at 0.
		ItemGet = 1;
		leftCompanyYear = 0;
		asset40 = 0;
		asset60 = 0;
		asset80 = 0;
		asset100 = 0;
		gold = 0;
	}

}
