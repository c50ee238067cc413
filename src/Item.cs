/*
 * Holds one item's id, name, count, price, image name and reputation value, all assigned by the
 * constructor.
 */
using UnityEngine;

public class Item {
    public int id;
    public string itemName;
	public decimal itemPrice;
    public int itemNum;
    public string itemImage;
    public int itemReputation;
	
	public Item(int id, string itemName, int itemNum, decimal itemPrice, string itemImage, int itemReputation)
    {
        this.id = id;
        this.itemName = itemName;
        this.itemNum = itemNum;
        this.itemPrice = itemPrice;
        this.itemImage = itemImage;
        this.itemReputation = itemReputation;
    }
}
