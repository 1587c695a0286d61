using UnityEngine;

[System.Serializable]
public partial class MenuPopup : MonoBehaviour
{
	public Canvas restartPopupCanvas, exitPopupCanvas;
	public bool restartPopup, exitPopup;
	public virtual void NoButtonRestart()
	{
		var isOpen = true;
		if(restartPopup == isOpen)
		{
			restartPopup=false;
			restartPopupCanvas.enabled = false;
		}
	}
	
	public virtual void NoButtonExit()
	{
		var isOpen = true;
		if(exitPopup == isOpen)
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
