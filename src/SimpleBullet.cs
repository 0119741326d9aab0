/*
 * Moves its object along its forward axis each frame, destroying it on timeout, used-up distance
 * or any trigger contact.
 */
using System;
using UnityEngine;

[Serializable]
public partial class SimpleBullet : MonoBehaviour
{
	public float speed;
	public float lifeTime;
	public float dist;
	private Transform tr;
	private float spawnTime;

	public SimpleBullet()
	{
		speed = 10;
		lifeTime = 0.5f;
		dist = 10000;
	}

	public virtual void OnEnable()
	{
		tr = transform;
		spawnTime = Time.time;
	}

	public virtual void Update()
	{
		tr.position = tr.position + tr.forward*speed*Time.deltaTime;
		dist -= speed*Time.deltaTime;
		// Either limit ends the bullet; at speed 10 and lifeTime 0.5, time runs out after 5 units.
		if (Time.time > spawnTime + lifeTime || dist < 0) Destroy(gameObject);
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		Destroy(gameObject);
	}
}
