/*
 * Shows and hides a restart popup canvas and an exit popup canvas, each paired with a flag that
 * tracks it; show methods act only while the flag is false, hide methods only while it is true.
 */
using UnityEngine;

[System.Serializable]
public partial class MenuPopup : MonoBehaviour
{
	public Canvas restartPopupCanvas, exitPopupCanvas;
	/// <summary>
	/// These flags should start matching their canvases' enabled state; if they drift apart, show
	/// or hide calls are skipped.
	/// </summary>
	public bool restartPopup, exitPopup;
	public virtual void NoButtonRestart()
	{
		if(restartPopup)
		{
			restartPopup=false;
			restartPopupCanvas.enabled = false;
		}
	}
	
	public virtual void NoButtonExit()
	{
		if(exitPopup)
		{
			exitPopup = false;	
			exitPopupCanvas.enabled = false;
		}
	}
	public virtual void RestartMenu()
	{
		if(!restartPopup)
		{
			restartPopup = true;
			restartPopupCanvas.enabled = true;
		}
	}

	public virtual void ExitMenu()
	{
		if(!exitPopup)
		{
			exitPopup = true;
			exitPopupCanvas.enabled = true;
		}
	}

	public virtual void Main()
	{

	}
}
