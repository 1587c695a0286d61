/*
 * Scrolls the renderer's main texture from absolute Time.time, moving x by scrollSpeed2 and y
 * negatively by scrollSpeed per second.
 */
using System;
using UnityEngine;

[Serializable]
public partial class ScrollingTexture : MonoBehaviour
{
	public float scrollSpeed, scrollSpeed2;
	public ScrollingTexture() { scrollSpeed = 0.9f; scrollSpeed2 = 0.9f; }
	public virtual void FixedUpdate()
	{
		float offsety = Time.time * scrollSpeed;
		float offsetx = Time.time * scrollSpeed2;
		GetComponent<Renderer>().material.mainTextureOffset = new Vector2(offsetx, -offsety);
	}
}
