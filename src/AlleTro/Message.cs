/*
 * Wraps an AndroidMessage with a fixed "Ok" button; Create subscribes the wrapper so that the
 * message's completion raises OnComplete.
 */
using UnityEngine;

namespace AlleTro
{
public class Message 
{
    /// <summary>
    /// The empty default keeps the call non-null without subscribers.
    /// </summary>
    public System.Action OnComplete = delegate { };

    public void OnMessageComplete()
    {
        OnComplete();
    }


    public static Message Create(string title, string content)
    {
        Message message = new Message();
        AndroidMessage androidMessage = AndroidMessage.Create(title, content, "Ok");
        androidMessage.OnComplete += message.OnMessageComplete;

        return message;
    }
}
}
