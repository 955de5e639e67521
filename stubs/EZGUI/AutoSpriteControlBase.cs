// Stand-in for EZ GUI's AutoSpriteControlBase: what the controls (buttons, toggles, tabs, sliders, bars, text fields) share:
// hidden, enabled, data, text, the method to invoke and the changed-handler; a click invokes them as EZ GUI does.
using System;
using System.Reflection;
using UnityEngine;

public class AutoSpriteControlBase : MonoBehaviour, IUIObject
{
	public MonoBehaviour scriptWithMethodToInvoke;
	public string methodToInvoke = "";
	public string text = "";

	private bool m_hidden;
	private bool m_controlIsEnabled = true;
	private EZValueChangedDelegate m_changeDelegate;

	public object Data { get; set; }

	public string Text
	{
		get { return text; }
		set { text = value; }
	}

	public bool controlIsEnabled
	{
		get { return m_controlIsEnabled; }
		set { m_controlIsEnabled = value; }
	}

	public void Hide(bool tf)
	{
		m_hidden = tf;
	}

	public bool IsHidden()
	{
		return m_hidden;
	}

	public void SetValueChangedDelegate(EZValueChangedDelegate del)
	{
		m_changeDelegate = del;
	}

	// A tap on the control: a hidden or disabled control takes none. As EZ GUI does, the method named by
	// methodToInvoke runs on scriptWithMethodToInvoke, then the changed-handler gets the control.
	public virtual void Click()
	{
		if (m_hidden || !m_controlIsEnabled)
			return;
		InvokeMethod(scriptWithMethodToInvoke, methodToInvoke);
		if (m_changeDelegate != null)
			m_changeDelegate(this);
	}

	// MonoBehaviour.Invoke's way: the method of that name with no arguments, private or not, found by reflection.
	internal static void InvokeMethod(MonoBehaviour script, string method)
	{
		if (script == null || string.IsNullOrEmpty(method))
			return;
		for (Type t = script.GetType(); t != null; t = t.BaseType)
		{
			MethodInfo m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
			if (m != null)
			{
				m.Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);
				return;
			}
		}
		Console.WriteLine("Trying to Invoke method: " + script.GetType().Name + "." + method + " couldn't be called.");
	}
}
