/*
 * Relays an AndroidDialog's result as a bool: Create subscribes the new wrapper to the dialog, and
 * any non-positive result reports false.
 */
using UnityEngine;

namespace AlleTro
{
public class Dialog
{   
    /// <summary>
    /// The empty default lets it be invoked even with no subscriber.
    /// </summary>
    public System.Action<bool> OnComplete = delegate {};

    public void OnDialogComplete(AndroidDialogResult result)
    {
		if (result == AndroidDialogResult.Positive)
		{
            OnComplete(true);
		}
		else
		{
			OnComplete(false);
		}
    }



	public static Dialog Create(string title, string message, string yes, string no)
	{
		Dialog dialog = new Dialog();
        AndroidDialog androidDialog = AndroidDialog.Create(title, message, yes, no);
        androidDialog.OnComplete += dialog.OnDialogComplete;
		return dialog; 
	}
}
}
