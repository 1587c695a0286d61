/*
 * At startup, stretches this object's scale along one axis and moves it toward or away from the
 * main camera on that axis. The factor is the current screen aspect measured against a configured
 * working aspect. Each flag enables an independent block, and the blocks run in order on the
 * already adjusted transform.
 */
using System;
using UnityEngine;

[Serializable]
public partial class ResolutionFixer : MonoBehaviour
{
	public Transform MainCamera;
	public bool ChangeX, ChangeY, ChangeXRotated, ChangeYRotated;
	public float WorkingXorRatio, WorkingYorRatio, HeightStore, WidthStore, ratiox, ratioy, xdistance, newxdistance;
	public ResolutionFixer() { }
	public virtual void Start()
	{
		HeightStore = Screen.height;
		WidthStore = Screen.width;

		// Cross-multiplying compares the two aspect ratios without dividing: a 16 by 9 working
		// setup on a 1920x1200 screen gives 17280 against 19200, a factor of 0.9.
		ratiox = Screen.width * WorkingYorRatio;
		ratioy = Screen.height * WorkingXorRatio;

		if (ChangeX)
		{
			float scalex = transform.localScale.x * ratiox / ratioy;
			var scale = transform.localScale;
			scale.x = scalex;
			transform.localScale = scale;
			// The distance to the camera scales by the same factor, so an object 10 units away
			// ends up 9 units away at 0.9.
			xdistance = transform.position.x - MainCamera.position.x;
			newxdistance = xdistance * (ratiox / ratioy);
			var newx = transform.position.x + (newxdistance - xdistance);
			var position = transform.position;
			position.x = newx;
			transform.position = position;
		}
		if (ChangeY)
		{
			float scaley = transform.localScale.y * ratioy / ratiox;
			var scale = transform.localScale;
			scale.y = scaley;
			transform.localScale = scale;
			xdistance = transform.position.y - MainCamera.position.y;
			newxdistance = xdistance * (ratioy / ratiox);
			var newy = transform.position.y + (newxdistance - xdistance);
			var position = transform.position;
			position.y = newy;
			transform.position = position;
		}

		// This block measures along x like ChangeX but writes the y scale component instead, while
		// the position still moves on x.
		if (ChangeXRotated)
		{
			float scalex = transform.localScale.y * ratiox / ratioy;
			var scale = transform.localScale;
			scale.y = scalex;
			transform.localScale = scale;
			xdistance = transform.position.x - MainCamera.position.x;
			newxdistance = xdistance * (ratiox / ratioy);
			var newx = transform.position.x + (newxdistance - xdistance);
			var position = transform.position;
			position.x = newx;
			transform.position = position;
		}
		if (ChangeYRotated)
		{
			float scaley = transform.localScale.x * ratioy / ratiox;
			var scale = transform.localScale;
			scale.x = scaley;
			transform.localScale = scale;
			xdistance = transform.position.y - MainCamera.position.y;
			newxdistance = xdistance * (ratioy / ratiox);
			var newy = transform.position.y + (newxdistance - xdistance);
			var position = transform.position;
			position.y = newy;
			transform.position = position;
		}

    }

}
