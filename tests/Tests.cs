/*
 * Checks bullets vanishing by lifetime, distance or hit, bord placement through the main camera,
 * and SendToAndroid reaching a fake activity only on Android. The constructor resets screen and
 * time before each test, but the stub scene and Android statics stay static across tests.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class Tests
{
	public Tests()
	{
		Screen.width = 800;
		Screen.height = 600;
		Time.time = 0;
		Time.deltaTime = 0.1f;
	}

	[Fact]
	public void BulletMovesThenGoesByLifetimeDistanceOrHit()
	{
		var bullets = new SimpleBullet[3];
		for (int i = 0; i < 3; i++)
		{
			// Distinct tags keep these lookups clear of bullets left in the shared scene by other
			// tests.
			bullets[i] = new GameObject { tag = "bullet" + i }.AddComponent<SimpleBullet>();
			bullets[i].OnEnable();
		}
		bullets[0].Update();
		// After one 0.1-second frame the bullet sits one unit along z.
		Assert.Equal("(0.00, 0.00, 1.00)", bullets[0].transform.position.ToString());
		Assert.NotNull(GameObject.FindGameObjectWithTag("bullet0"));
		bullets[1].dist = 0.5f;
		bullets[1].Update();
		bullets[2].OnTriggerEnter(null);
		Time.time = 0.6f;
		bullets[0].Update();
		for (int i = 0; i < 3; i++)
			Assert.Null(GameObject.FindGameObjectWithTag("bullet" + i));
	}

	[Fact]
	public void BordGoesToBottomCornersByType()
	{
		new GameObject { tag = "MainCamera" }.AddComponent<Camera>();
		var places = new List<string>();
		for (int type = 1; type <= 3; type++)
		{
			var b = new GameObject().AddComponent<bord>();
			b.type = type;
			b.Start();
			places.Add(b.transform.position.ToString());
		}
		// These follow the stub camera at the origin: at depth 8, h = 8·tan 30° ≈ 4.62 and w =
		// h·800/600 ≈ 6.16, so screen corners map to (∓6.16, -4.62, 8).
		Assert.Equal(new[] { "(-6.16, -4.62, 8.00)", "(6.16, -4.62, 8.00)", "(0.00, 0.00, 0.00)" }, places);
	}

	[Fact]
	public void SendReachesTheActivityOnlyOnAndroid()
	{
		var activity = new Activity();
		AndroidJavaClass.statics["com.unity3d.player.UnityPlayer.currentActivity"] = new AndroidJavaObject(activity);
		Assert.Same(SendToAndroid.Instance, SendToAndroid.Instance);
		SendToAndroid.Instance.Send(SendToAndroid.Instance.StartBtn);
		Assert.Empty(activity.got);
		Application.platform = RuntimePlatform.Android;
		SendToAndroid.Instance.Send(SendToAndroid.Instance.RateBtn);
		SendToAndroid.Instance.SendWithStateInfo("won");
		Application.platform = default;
		Assert.Equal(new object[] { 36, "won" }, activity.got);
	}

	public class Activity
	{
		public List<object> got = new List<object>();
		public void UnitySendToAndroid(int code) => got.Add(code);
		public void UnitySendToAndroidWithStateInfo(string info) => got.Add(info);
	}
}
