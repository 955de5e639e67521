/*
 * Raises static GmoneyChange when DataChange reports the Gmoney record; other record IDs do
 * nothing.
 */
using UnityEngine;

public class GameDataEventManger : MonoBehaviour
{
	public delegate void GameDataChange();

	public static event GameDataEventManger.GameDataChange GmoneyChange;

	private void Start()
	{
	}

	private void Update()
	{
	}

	public static void DataChange(MenuObjNameConst.eRecord ChangeID)
	{
		if (ChangeID == MenuObjNameConst.eRecord.Gmoney)
		{
			// With no subscribers the event is null, and invoking it would throw.
			if (GameDataEventManger.GmoneyChange != null)
			{
				GameDataEventManger.GmoneyChange();
			}
		}
	}
}
