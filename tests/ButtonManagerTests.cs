/*
 * Runs Program.Main with captured output and compares the exact printed text. Each argument is
 * either a key name, pressed for that frame, or a method invoked on the manager before Update;
 * Shown is four objects being made active.
 */
using Xunit;

public class ButtonManagerTests {
	const string Shown = "message1 True\nmessage2 True\npixelButton True\nwheelButton True\n";

	static string Run (params string[] args){
		var output = new StringWriter ();
		Console.SetOut (output);
		Program.Main (args);
		return output.ToString ();
	}

	[Fact]
	public void EscapeQuits (){
		Assert.Equal ("Quit\nDeactivateImmersiveMode\n" + Shown, Run ("Escape", "Deactivate"));
	}

	[Fact]
	public void SubmitActivatesOnlyWhileOn (){
		var on = "ActivateImmersiveMode\n" + Shown;
		// The submit after Activate is expected to repeat the activation output, while the submit
		// after Deactivate prints only Shown.
		Assert.Equal (on + on + Shown + "DeactivateImmersiveMode\n" + Shown + Shown,
			Run ("Activate", "TextInputFieldSubmit", "Deactivate", "TextInputFieldSubmit"));
	}

	[Fact]
	public void LinksOpenTheirPages (){
		Assert.Equal ("http://www.welvovio.example/blog/free-immersive-mode-android-unity/\n" + Shown
			+ "market://details?id=com.welvovio.hungrypixel\nmarket://details?id=com.welvovio.immersivemode\n" + Shown
			+ "market://details?id=com.welvovio.speedywheel\nmarket://search?q=welvovio\n" + Shown,
			Run ("MyBlog", "HungryPixel", "RateIt", "SpeedyWheel", "More"));
	}
}
