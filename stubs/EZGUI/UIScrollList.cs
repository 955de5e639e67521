// Stand-in for EZ GUI's UIScrollList: a list that keeps its items (as children of its object) and the item selected;
// a click on an item selects it and invokes methodToInvoke on scriptWithMethodToInvoke, as EZ GUI does.
using System.Collections.Generic;
using UnityEngine;

public class UIScrollList : MonoBehaviour
{
	public enum ORIENTATION
	{
		VERTICAL
	}

	public enum DIRECTION
	{
		TtoB_LtoR
	}

	public Vector2 viewableArea;
	public ORIENTATION orientation;
	public DIRECTION direction;
	public float itemSpacing;
	public bool activateWhenAdding = true;
	public MonoBehaviour scriptWithMethodToInvoke;
	// set in the scene, as the editor does
	public string methodToInvoke = "";

	private List<GameObject> m_items = new List<GameObject>();
	private IUIListObject m_selectedItem;

	public IUIListObject SelectedItem
	{
		get { return m_selectedItem; }
	}

	public void AddItem(GameObject itemGO)
	{
		itemGO.transform.parent = transform;
		m_items.Add(itemGO);
	}

	// A copy of the prefab with the text; a prefab whose art is missing gives a blank UIListItem.
	public IUIListObject CreateItem(GameObject prefab, string text)
	{
		GameObject go = (GameObject)Instantiate(prefab);
		UIListItem item = go.GetComponent<UIListItem>();
		if (item == null)
			item = go.AddComponent<UIListItem>();
		item.Text = text;
		AddItem(go);
		return item;
	}

	public void ClearList(bool destroy)
	{
		foreach (GameObject go in m_items)
		{
			if (destroy)
				Destroy(go);
			else
				go.transform.parent = null;
		}
		m_items.Clear();
		m_selectedItem = null;
	}

	internal void DidClick(IUIListObject item)
	{
		m_selectedItem = item;
		AutoSpriteControlBase.InvokeMethod(scriptWithMethodToInvoke, methodToInvoke);
	}
}
