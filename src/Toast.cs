/*
 * Passes the message and duration to a new instance of the Java class admob.admob, which the
 * buttons use for their toasts. The created object is not kept.
 */
using UnityEngine;

public class Toast {

	public static int LENGTH_SHORT = 0; //match with android.widget.Toast.LENGTH_SHORT
	public static int LENGTH_LONG = 1; //match with android.widget.Toast.LENGTH_LONG
	
	public static void showText (string message, int duration) {
        new AndroidJavaObject("admob.admob",message, duration);
	}
}
