/*
 * Fills the UIScrollList on this object with copies of oListitem when the scene starts: one per
 * menu record, a block of lucky-object entries, and a final mTimesMoney entry. Each item's data
 * field holds its number.
 */
using UnityEngine;

public class miniScrollList : MonoBehaviour
{
	public GameObject oListitem;
	
	// Use this for initialization
	void Start ()
	{
		for(int i = 0;i <MenuObjNameConst.mRecord.Length;i++)
		{
			UIListItem item = (UIListItem)GetComponent<UIScrollList>().CreateItem(oListitem,MenuObjNameConst.mRecord[i]);
			item.data = i;
			item.name = "list" + i;
		}
		// i runs from 37 to 82, so the labels go from LuckObject0 to LuckObject45, while data and
		// name keep the raw i.
		for(int i = 37;i < 83;i++)
		{
			UIListItem item = (UIListItem)GetComponent<UIScrollList>().CreateItem(oListitem,"LuckObject" + (i-37));
			item.data = i;
			item.name = "LuckyObject" + i;
		}
		{
			UIListItem item = (UIListItem)GetComponent<UIScrollList>().CreateItem(oListitem,"mTimesMoney");
			item.data = 83;
			item.name = "mTimesMoney";
		}
		
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

}
