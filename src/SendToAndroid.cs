/*
 * Forwards game events from Unity to the Android host activity, either as one of the integer codes
 * below or as a string, through a single shared instance. Every call is logged, but the Java call
 * runs only on Android.
 */
using UnityEngine;

public class SendToAndroid {

	public int OptionScene = 1;
	public int ModeSelectScene = 2;
	public int LevelSelectScene = 3;
	public int LoadingScene = 4;
	/// <summary>
	/// Has no initializer, so it holds 0.
	/// </summary>
	public int MainMenuScene;

	public int GameScene = 6;
	public int GamePauseScene = 7;
	public int GameWinScene = 8;
	public int GameLoseScene = 9;
	
	public int StartBtn = 10;
	public int RankBtn = 11;
	public int OptionBtn = 12;
	public int QuitBtn = 13;
	public int BackMainMenuBtn = 14;
	public int MissionModeBtn = 15; 
	public int SurvivalBtn = 16;
	public int LevelBtn = 17;
	public int NextPageBtn = 18;
	public int PrevPageBtn = 19;	
	public int GamePauseBtn = 27;
	public int ReplayBtn = 32;
	public int ResumePauseBtn = 33;
	public int NextLevelBtn = 34;	
	public int EndlessModeBtn = 35;
	public int RateBtn = 36;
	public int EscapeBtn = 37;

	private static SendToAndroid _instance;

	/// <summary>
	/// Created on first access and reused afterwards.
	/// </summary>
	public static SendToAndroid Instance{
		get{
			if(_instance ==null){
				_instance =new SendToAndroid();
				}
			return _instance;
			}
	}

	public AndroidJavaClass jc;
	public AndroidJavaObject activity;

	public void Send(int item) {
		Debug.Log("Call Android : "+item);
		if(Application.platform == RuntimePlatform.Android){
		    // Looks up the current activity again on each call and overwrites the public fields.
		    jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			activity = jc.GetStatic<AndroidJavaObject>("currentActivity");
			activity.Call("UnitySendToAndroid",item);
		}
	}
	public void SendWithStateInfo(string info) {
		Debug.Log("Call Android : "+info);
		if(Application.platform == RuntimePlatform.Android){
			jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			activity = jc.GetStatic<AndroidJavaObject>("currentActivity");
			// Same path as Send, but calls a different Java method with a string.
			activity.Call("UnitySendToAndroidWithStateInfo",info);
		}
	}
}
