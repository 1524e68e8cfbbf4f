// Unity's part: fills the fields; each frame, a key or a click, then Update.
using System.Reflection;
using UnityEngine;

public class Program {
	public static void Main (string[] args){
		var manager = new ButtonManager ();
		var type = typeof (ButtonManager);
		foreach (var field in type.GetFields ()) {
			field.SetValue (manager, new GameObject (field.Name));
		}
		foreach (var arg in args) {
			// An argument naming a KeyCode is that frame's key; any other argument names a click
			// method.
			Input.pressed = Enum.TryParse (arg, out KeyCode key) ? key : null;
			if (Input.pressed == null) {
				type.GetMethod (arg).Invoke (manager, null);
			}
			// Update runs once per argument, after any click.
			type.GetMethod ("Update", BindingFlags.NonPublic | BindingFlags.Instance).Invoke (manager, null);
		}
	}
}
