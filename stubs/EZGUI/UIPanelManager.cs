// Stand-in for EZ GUI's UIPanelManager: shows one of its panels at a time; it keeps which panel is brought in.
using UnityEngine;

public class UIPanelManager : MonoBehaviour
{
	private string m_curPanel;

	// The panel brought in: the name it was brought in by, or its index as text; null when none is.
	public string CurrentPanel
	{
		get { return m_curPanel; }
	}

	public void BringIn(int panelID)
	{
		m_curPanel = panelID.ToString();
	}

	public void BringIn(string panelName)
	{
		m_curPanel = panelName;
	}

	public void Dismiss()
	{
		m_curPanel = null;
	}
}
