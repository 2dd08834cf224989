// Stand-in for the Android native popup plug-in, as no device is rebuilt: Create prints the popup,
// and Press reports a pressed button as the device does on a later frame.
using System;

public enum AndroidDialogResult { Positive, Negative }

public class AndroidDialog
{
	public static AndroidDialog Shown;
	public Action<AndroidDialogResult> OnComplete = delegate { };
	private string yes;

	public static AndroidDialog Create(string title, string message, string yes, string no)
	{
		Console.WriteLine($"[{title}] {message} ({yes} / {no})");
		return Shown = new AndroidDialog { yes = yes };
	}

	public void Press(string button)
	{
		OnComplete(button == yes ? AndroidDialogResult.Positive : AndroidDialogResult.Negative);
	}
}

public class AndroidMessage
{
	public static AndroidMessage Shown;
	public Action OnComplete = delegate { };

	public static AndroidMessage Create(string title, string message, string ok)
	{
		Console.WriteLine($"[{title}] {message} ({ok})");
		return Shown = new AndroidMessage();
	}

	public void Press()
	{
		OnComplete();
	}
}
