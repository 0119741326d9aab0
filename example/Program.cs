// Stand-in for Unity's part: builds the scene, calls the scripts' messages, steps the frames and plays the Android activity.
using UnityEngine;

Screen.width = 800;
Screen.height = 600;
Time.deltaTime = 0.1f;
new GameObject { tag = "MainCamera" }.AddComponent<Camera>();
// Types 1 and 2 land in the bottom-left and bottom-right screen corners, and type 3 stays at the
// origin.
foreach (int type in new[] { 1, 2, 3 })
{
	var b = new GameObject().AddComponent<bord>();
	b.type = type;
	b.Start();
	Debug.Log("bord type " + type + ": " + b.transform.position);
}

var bullet = new GameObject { tag = "Bullet" }.AddComponent<SimpleBullet>();
bullet.OnEnable();
// Ends once Update destroys the bullet by lifetime or distance; the stub Destroy removes it at
// once, so the lookup turns null in that same frame.
while (GameObject.FindGameObjectWithTag("Bullet") != null)
{
	Time.time += Time.deltaTime;
	bullet.Update();
	Debug.Log("bullet at " + bullet.transform.position);
}
Debug.Log("bullet gone");
// The first bullet is already gone, so a null lookup shows this hit bullet was destroyed too.
new GameObject { tag = "Bullet" }.AddComponent<SimpleBullet>().OnTriggerEnter(new GameObject().AddComponent<Collider>());
Debug.Log("hit bullet gone: " + (GameObject.FindGameObjectWithTag("Bullet") == null));

var ui = new GameObject();
ui.AddComponent<J_EasyButtonTemplate>();
ui.AddComponent<J_EasyJoystickTemplate>();
ui.AddComponent<J_EasyTouchTemplate>();

AndroidJavaClass.statics["com.unity3d.player.UnityPlayer.currentActivity"] = new AndroidJavaObject(new Activity());
// Reaches no activity yet, since the platform is still the default LinuxPlayer.
SendToAndroid.Instance.Send(SendToAndroid.Instance.StartBtn);
Application.platform = RuntimePlatform.Android;
SendToAndroid.Instance.Send(SendToAndroid.Instance.GameWinScene);
SendToAndroid.Instance.SendWithStateInfo("level 3 won");

class Activity
{
	/// <summary>
	/// Call finds these methods by name through reflection, so the names must match the ones
	/// SendToAndroid passes.
	/// </summary>
	public void UnitySendToAndroid(int code) => Debug.Log("activity got code " + code);
	public void UnitySendToAndroidWithStateInfo(string info) => Debug.Log("activity got info " + info);
}
