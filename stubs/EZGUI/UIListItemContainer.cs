// Stand-in for EZ GUI's UIListItemContainer: marks an object as an item of a UIScrollList that holds other controls.
using UnityEngine;

public class UIListItemContainer : MonoBehaviour
{
}
