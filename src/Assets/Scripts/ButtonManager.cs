/*
 * Unity behaviour whose public methods serve as UI button handlers: they switch Android immersive
 * mode through the current activity or open store and web pages, and most then show four assigned
 * objects through ShowAd. Update quits the app when Escape is pressed, and immersiveActive records
 * the last requested mode.
 */
using UnityEngine;

public class ButtonManager : MonoBehaviour {

	public GameObject message1;
	public GameObject message2;
	public GameObject pixelButton;
	public GameObject wheelButton;

	private bool immersiveActive = false;

	/// <summary>
	/// Any field left unassigned throws here, leaving the remaining objects hidden.
	/// </summary>
	private void ShowAd(){
		message1.SetActive (true);
		message2.SetActive (true);
		pixelButton.SetActive (true);
		wheelButton.SetActive (true);
	}

	void Update(){
		if (Input.GetKeyDown(KeyCode.Escape)) {
			Application.Quit();
		}
	}

	// for Esc/Apply button on input field on keyboard
	public void TextInputFieldSubmit(){
		// Reapplies immersive mode only when it was last turned on; since Activate also calls
		// ShowAd, ShowAd then runs twice.
		if (immersiveActive) {
			Activate ();
		}
		ShowAd();
	}

	public void Activate(){
		immersiveActive = true;

		// The current activity must provide a Java method with this name for the call to succeed.
		AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		currentActivity.Call("ActivateImmersiveMode");
		ShowAd ();
	}

	public void Deactivate(){
		immersiveActive = false;

		AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
		currentActivity.Call("DeactivateImmersiveMode");
		ShowAd ();
	}

	public void MyBlog(){
		Application.OpenURL ("http://www.welvovio.example/blog/free-immersive-mode-android-unity/");
		ShowAd ();
	}

	public void HungryPixel(){
		// Unlike the other link handlers, this one leaves the objects as they are.
		Application.OpenURL ("market://details?id=com.welvovio.hungrypixel");
		// not show ad
	}

	public void RateIt(){
		Application.OpenURL ("market://details?id=com.welvovio.immersivemode");
		ShowAd ();
	}

	public void SpeedyWheel(){
		Application.OpenURL ("market://details?id=com.welvovio.speedywheel");
		// not show ad
	}

	public void More(){
		Application.OpenURL ("market://search?q=welvovio");
		ShowAd ();
	}

}
