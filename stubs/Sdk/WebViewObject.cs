// Stand-in for unity-webview's WebViewObject: holds the page URL and whether it is shown; renders
// nothing and runs no page script. Not the plug-in's code.

using System;
using UnityEngine;

public class WebViewObject : MonoBehaviour
{
	/// <summary>The page last loaded, null before LoadURL.</summary>
	public string Url { get; private set; }

	/// <summary>Whether the view is shown (SetVisibility).</summary>
	public bool Visible { get; private set; }

	/// <summary>callback would receive messages from page script; no page script runs here.</summary>
	public void Init(Action<string> callback)
	{
	}

	public void SetMargins(int left, int top, int right, int bottom)
	{
	}

	public void LoadURL(string url)
	{
		Url = url;
	}

	public void SetVisibility(bool visible)
	{
		Visible = visible;
	}
}
