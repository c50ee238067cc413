/*
 * Holds one property's data as a serializable record: price, loan and rent values, cooldown
 * counters, repair, vacancy and overdue state, and a per-day array.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class House {
    public int Id;
    public string Name;
	public decimal StandardPrice;
	public decimal Price;
    public decimal StandardLoan;
    public decimal Loan;
	public decimal StandardRentPrice;
	public decimal RentPrice;
    public int Cooltime;
    public int CooltimeNow;
    public float CooltimeStand;
    public int CooltimeOn;
    public int Num;
    public int HouseReputation;
    public string HouseImage;
    public string HouseTumbImage;

	public int LoanNum;
	public decimal LoanTotalMoney;
	/// <summary>
	/// Starts empty for every instance, so no two houses share a list.
	/// </summary>
	public List<decimal> HouseLoanMoney = new List<decimal>();

	public string Desc;

    public int[] HouseDay;
    public int HouseRepair;
    public int HouseRepairMonth;
    public int HouseEmpty;
    public int HouseEmptyCount;
    public decimal Overdue;
    public int OverdueCount;
    public int HouseRate;
    /// <summary>
    /// Price, loan and rent are each stored twice, as the current value and as the Standard copy.
    /// The starting amount therefore survives later changes to Price, Loan or RentPrice.
    /// </summary>
    public House(int Id, string Name, int Num, decimal Price, decimal Loan, decimal Rentprice, float CooltimeStand, int HouseReputation, string HouseImage, string HouseThumbImage, decimal LoanTotalMoney, string Desc)
    {
        this.Id = Id;
        this.Name = Name;
        this.Num = Num;
		this.Price = Price;
		this.StandardPrice = Price;
        this.Loan = Loan;
		this.StandardLoan = Loan;
		this.RentPrice = Rentprice;
		this.StandardRentPrice = Rentprice;
        this.CooltimeStand = CooltimeStand;
        this.HouseReputation = HouseReputation;
        this.CooltimeNow = Cooltime;
        this.HouseImage = HouseImage;
        this.HouseTumbImage = HouseThumbImage;
		this.LoanTotalMoney = LoanTotalMoney;
		this.Desc = Desc;
        // HouseDay gets 31 slots, indices 0 to 30, all zero.
        this.HouseDay = new int[31];

    }
}
