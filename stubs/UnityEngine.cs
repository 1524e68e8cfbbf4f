// A plain stand-in for Unity, printing what Unity would do.

namespace UnityEngine {
	public class MonoBehaviour {}

	public class GameObject (string name) {
		public void SetActive (bool value){ Console.WriteLine (name + " " + value); }
	}

	public enum KeyCode { Escape }

	public static class Input {
		public static KeyCode? pressed; // set by the host
		public static bool GetKeyDown (KeyCode key){ return key == pressed; }
	}

	public static class Application {
		public static void Quit (){ Console.WriteLine ("Quit"); }
		public static void OpenURL (string url){ Console.WriteLine (url); }
	}

	public class AndroidJavaObject {
		public void Call (string methodName){ Console.WriteLine (methodName); }
	}

	public class AndroidJavaClass : AndroidJavaObject {
		public AndroidJavaClass (string className){}
		/// <summary>
		/// Ignores the name and returns a new T; Unity reads that Java field.
		/// </summary>
		public T GetStatic<T> (string fieldName) where T : new (){ return new T (); }
	}
}
