/*
 * Eases this object toward the current mount's position and rotation every frame, and setMount
 * swaps the mount so the object glides to a new one.
 */
using System;
using UnityEngine;

[Serializable]
public partial class MenuCamControl : MonoBehaviour
{
	public Transform currentMount;
	public float speedFactor;
	public MenuCamControl() => speedFactor = 0.1f;
	public virtual void Update()
	{
		// Moving a fixed fraction of the remaining gap each frame gives an ease-out that never
		// quite arrives, and its speed depends on frame rate; currentMount must be assigned first.
		transform.position = Vector3.Lerp(transform.position, currentMount.position, speedFactor);
		transform.rotation = Quaternion.Slerp(transform.rotation, currentMount.rotation, speedFactor);
	}
	public virtual void setMount(Transform newMount) => currentMount = newMount;
}
