// Stand-in for the Facebook Android plug-in: no session; login opens none; its events come only from
// a test's own call.
using System;
using System.Collections.Generic;

namespace Prime31
{
	public class P31Error
	{
		public string message;
		public override string ToString() { return message; }
	}

	public static class Utils
	{
		public static void logObject(object obj) { UnityEngine.Debug.Log(obj); }
	}
}

public static class FacebookAndroid
{
	// Host: a test's own session, and what the game asked for, in order.
	public static bool sessionValid;
	public static readonly List<string> requests = new List<string>();
	public static Dictionary<string, object> lastShare;

	public static void init(bool printDebug) { requests.Add("init"); }
	public static bool isSessionValid() { return sessionValid; }
	public static void login() { requests.Add("login"); }

	public static void showFacebookShareDialog(Dictionary<string, object> parameters)
	{
		requests.Add("showFacebookShareDialog");
		lastShare = parameters;
	}
}

public static class FacebookManager
{
	public static event Action sessionOpenedEvent;
	public static event Action<Prime31.P31Error> loginFailedEvent;
	public static event Action<string> dialogCompletedWithUrlEvent;
	public static event Action<Prime31.P31Error> dialogFailedEvent;
	public static event Action<object> graphRequestCompletedEvent;
	public static event Action<Prime31.P31Error> graphRequestFailedEvent;
	public static event Action<bool> facebookComposerCompletedEvent;
	public static event Action<Prime31.P31Error> reauthorizationFailedEvent;
	public static event Action reauthorizationSucceededEvent;
	public static event Action<Prime31.P31Error> shareDialogFailedEvent;
	public static event Action<Dictionary<string, object>> shareDialogSucceededEvent;

	// Host: a test raises an event by its name.
	public static void Raise(string name, object argument)
	{
		Delegate d = (Delegate) typeof(FacebookManager).GetField(name, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null);
		if (d != null)
			d.DynamicInvoke(d.Method.GetParameters().Length == 0 ? new object[0] : new[] { argument });
	}
}
