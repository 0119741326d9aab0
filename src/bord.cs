/*
 * At start, places its object at a bottom screen corner, eight units in front of the main camera,
 * chosen by type.
 */
using System;
using UnityEngine;

[Serializable]
public partial class bord : MonoBehaviour
{
	public int type;
	private Camera cam;

	public bord()
	{
	}

	public virtual void Start()
	{
		cam = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Camera>();
		// Screen point (0, 0) is bottom-left; any type other than 1 or 2 leaves the position
		// unchanged.
		if (type == 1)
		{
			transform.position = cam.ScreenToWorldPoint(new Vector3(0, 0, 8));
		}
		else
		{
			if (type == 2)
			{
				transform.position = cam.ScreenToWorldPoint(new Vector3(Screen.width, 0, 8));
			}
		}
	}
}
