/*
 * Runs a Facebook share through the Android plugin when this object is tapped. If no session is
 * valid, the first tap only starts a login, and a later tap opens the share dialog. The dialog is
 * filled from the inspector fields and from values set in Start. Each attempt starts the device
 * activity indicator. Every subscribed plugin event handler, and OnApplicationPause, stops that
 * indicator and logs the outcome.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[Serializable]
public class v : MonoBehaviour
{
    /// <summary>
    /// Set in the inspector and sent as "name" in the share options; Caption and IconLink go out
    /// the same way as "caption" and "picture".
    /// </summary>
    public string Name;
    public string Caption;
    public string IconLink;
    /// <summary>
    /// Assigned in Start rather than the inspector, and sent as "link"; Description is sent as
    /// "description".
    /// </summary>
    private string Link;
    private string Description;
    public virtual void  Start ()
    {
        // Initializes the plugin before any session check, since LikeButton can only run after
        // Start.
        FacebookAndroid.init(true);
        this.guiTexture.enabled = true;
        Link = "https://play.google.com/store/apps/details?id=com.Norvanor.StreetDrag3DLite";
        Description = "Explore the universe and survive the dangers of space to save the human race.";
    }

    public virtual void  LikeButton ()
    {
        // Read once per tap. When false, only login is started and no dialog opens, even if the
        // login succeeds. sessionOpenedEvent does not open it either, so the user must tap again.
        bool Logged = FacebookAndroid.isSessionValid();

        if(!Logged) FacebookAndroid.login();
        
        if(Logged){
	        var options = new Dictionary<string, object>();
		        options["link"] = Link;
		        options["name"] = Name;
		        options["caption"] = Caption;
		        options["picture"] = IconLink;
		        options["description"] = Description;
	        FacebookAndroid.showFacebookShareDialog(options);
	    }
	    
	    // Started on both the login and the share path. It keeps spinning until one of the
	    // handlers below or OnApplicationPause stops it.
	    Handheld.StartActivityIndicator();
    }

    /// <summary>
    /// Unity sends this when the pointer is pressed over this object, so each press runs one share
    /// attempt.
    /// </summary>
    public virtual void  OnMouseDown ()
    {
        this.LikeButton();
    }

    /// <summary>
    /// Each subscription here has a matching removal in OnDisable. The events are static, so a
    /// handler added without removal stays attached after this object is disabled.
    /// </summary>
    public virtual void  OnEnable ()
    {
        FacebookManager.sessionOpenedEvent += sessionOpenedEvent;
        FacebookManager.loginFailedEvent += loginFailedEvent;
        FacebookManager.dialogCompletedWithUrlEvent += dialogCompletedWithUrlEvent;
        FacebookManager.dialogFailedEvent += dialogFailedEvent;
        FacebookManager.graphRequestCompletedEvent += graphRequestCompletedEvent;
        // The failure event is bound to facebookCustomRequestFailed, whose name differs from the
        // event's.
        FacebookManager.graphRequestFailedEvent += facebookCustomRequestFailed;
        FacebookManager.facebookComposerCompletedEvent += facebookComposerCompletedEvent;
        FacebookManager.reauthorizationFailedEvent += reauthorizationFailedEvent;
        FacebookManager.reauthorizationSucceededEvent += reauthorizationSucceededEvent;
        FacebookManager.shareDialogFailedEvent += shareDialogFailedEvent;
        FacebookManager.shareDialogSucceededEvent += shareDialogSucceededEvent;
    }

    public virtual void  OnDisable ()
    {
        FacebookManager.sessionOpenedEvent -= sessionOpenedEvent;
        FacebookManager.loginFailedEvent -= loginFailedEvent;
        FacebookManager.dialogCompletedWithUrlEvent -= dialogCompletedWithUrlEvent;
        FacebookManager.dialogFailedEvent -= dialogFailedEvent;
        FacebookManager.graphRequestCompletedEvent -= graphRequestCompletedEvent;
        FacebookManager.graphRequestFailedEvent -= facebookCustomRequestFailed;
        FacebookManager.facebookComposerCompletedEvent -= facebookComposerCompletedEvent;
        FacebookManager.reauthorizationFailedEvent -= reauthorizationFailedEvent;
        FacebookManager.reauthorizationSucceededEvent -= reauthorizationSucceededEvent;
        FacebookManager.shareDialogFailedEvent -= shareDialogFailedEvent;
        FacebookManager.shareDialogSucceededEvent -= shareDialogSucceededEvent;
    }

    /// <summary>
    /// Stops the indicator on any pause message, whatever the outcome of the Facebook request.
    /// </summary>
    public virtual void  OnApplicationPause ()
    {
        Handheld.StopActivityIndicator();
    }

    /// <summary>
    /// Each handler from here down stops the indicator before logging, so whichever event ends the
    /// request clears it.
    /// </summary>
    public virtual void  sessionOpenedEvent ()
    {
        Handheld.StopActivityIndicator();
        Debug.Log("Successfully logged in to Facebook");
    }

    public virtual void  loginFailedEvent ( Prime31.P31Error error  )
    {
        Handheld.StopActivityIndicator();
        Debug.Log(("Facebook login failed: " + error));
    }

    public virtual void  dialogCompletedWithUrlEvent ( string url  )
    {
        Handheld.StopActivityIndicator();
        Debug.Log(("dialogCompletedWithUrlEvent: " + url));
    }

    public virtual void  dialogFailedEvent ( Prime31.P31Error error  )
    {
        Handheld.StopActivityIndicator();
        Debug.Log(("dialogFailedEvent: " + error));
    }

    public virtual void  facebokDialogCompleted ()
    {
        Handheld.StopActivityIndicator();
        Debug.Log("facebokDialogCompleted");
    }

    public virtual void  graphRequestCompletedEvent ( object obj  )
    {
        Handheld.StopActivityIndicator();
        Debug.Log("graphRequestCompletedEvent");
        // Writes the whole graph result to the log through the plugin's helper.
        Prime31.Utils.logObject(obj);
    }

    public virtual void  facebookCustomRequestFailed ( Prime31.P31Error error  )
    {
        Handheld.StopActivityIndicator();
        Debug.Log(("facebookCustomRequestFailed failed: " + error));
    }

    public virtual void  facebookComposerCompletedEvent ( bool didSucceed  )
    {
        Handheld.StopActivityIndicator();
        Debug.Log(("facebookComposerCompletedEvent did succeed: " + didSucceed));
    }

    public virtual void  reauthorizationSucceededEvent ()
    {
        Handheld.StopActivityIndicator();
        Debug.Log("reauthorizationSucceededEvent");
    }

    public virtual void  reauthorizationFailedEvent ( Prime31.P31Error error  )
    {
        Handheld.StopActivityIndicator();
        Debug.Log(("reauthorizationFailedEvent: " + error));
    }

    public virtual void  shareDialogFailedEvent ( Prime31.P31Error error  )
    {
        Handheld.StopActivityIndicator();
        Debug.Log(("shareDialogFailedEvent: " + error));
    }

    /// <summary>
    /// The dictionary carries whatever the plugin returns for a completed share, and it is only
    /// logged.
    /// </summary>
    public virtual void  shareDialogSucceededEvent ( Dictionary<string, object> dict  )
    {
        Handheld.StopActivityIndicator();
        Debug.Log("shareDialogSucceededEvent");
        Prime31.Utils.logObject(dict);
    }

    /// <summary>
    /// Empty; Unity never calls it.
    /// </summary>
    public virtual void  Main ()
    {
    }
}
