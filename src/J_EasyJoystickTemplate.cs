/*
 * An empty MonoBehaviour with no fields or behaviour beyond its default constructor.
 */
using System;
using UnityEngine;

[Serializable]
public class J_EasyJoystickTemplate : MonoBehaviour
{
	public J_EasyJoystickTemplate()
	{
	}
}
