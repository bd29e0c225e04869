/*
 * Drives the main menu. Update steps a selection from 1 to 4 with up and down input, moves this
 * object beside the chosen entry, and on confirm loads a scene, quits, or requests the purchase
 * "001" from the OuyaSDK. Awake registers this object for the SDK's purchase, menu, pause and
 * resume callbacks, and OnDestroy unregisters them.
 */
using System;
using UnityEngine;

public class control : MonoBehaviour, OuyaSDK.IPurchaseListener, OuyaSDK.IMenuButtonUpListener, OuyaSDK.IMenuAppearingListener, OuyaSDK.IPauseListener, OuyaSDK.IResumeListener {

	public int menuItem;

	// Use this for initialization
	void Start () {
	
		menuItem = 1;
	}
	#region MonoBehaviour Methods
	
	public void Awake()
	{
		// Each registration is paired with an unregister in OnDestroy, so adding a listener type
		// means changing both.
		OuyaSDK.registerPurchaseListener( this );
		OuyaSDK.registerMenuButtonUpListener( this );
		OuyaSDK.registerMenuAppearingListener( this );
		OuyaSDK.registerPauseListener( this );
		OuyaSDK.registerResumeListener( this );
	}
	
	public void OnDestroy()
	{
		OuyaSDK.unregisterPurchaseListener( this );
		OuyaSDK.unregisterMenuButtonUpListener( this );
		OuyaSDK.unregisterMenuAppearingListener( this );
		OuyaSDK.unregisterPauseListener( this );
		OuyaSDK.unregisterResumeListener( this );
	}
	#endregion
	
	#region PurchaseListener
	public void OuyaPurchaseOnSuccess(OuyaSDK.Product product)
	{
		// Logs the running method's name through reflection, so each callback identifies itself
		// without a hand-written string.
		Debug.Log (System.Reflection.MethodInfo.GetCurrentMethod().ToString());
	}
	
	public void OuyaPurchaseOnFailure(int errorCode, String errorMessage)
	{
		Debug.Log (System.Reflection.MethodInfo.GetCurrentMethod().ToString());
	}
	
	public void OuyaPurchaseOnCancel()
	{
		Debug.Log (System.Reflection.MethodInfo.GetCurrentMethod().ToString());
	}
	#endregion

	// Update is called once per frame
	void Update () {

		// Moves one step per key release with no wrap at either end. On items 2 and 3 the down
		// check runs last, so down wins if both keys are released in the same frame.
		switch( menuItem )
		{
			case 1 :
				if( Input.GetKeyUp( KeyCode.JoystickButton9) || Input.GetKeyUp( KeyCode.DownArrow ) )
					menuItem = 2;
				break;

			case 2 :
				if( Input.GetKeyUp( KeyCode.JoystickButton8) || Input.GetKeyUp( KeyCode.UpArrow ) )
					menuItem = 1;
				if( Input.GetKeyUp( KeyCode.JoystickButton9) || Input.GetKeyUp( KeyCode.DownArrow ) )
					menuItem = 3;
				break;

			case 3 :
				if( Input.GetKeyUp( KeyCode.JoystickButton8) || Input.GetKeyUp( KeyCode.UpArrow ) )
					menuItem = 2;
				if( Input.GetKeyUp( KeyCode.JoystickButton9) || Input.GetKeyUp( KeyCode.DownArrow ) )
					menuItem = 4;
				break;
			
			case 4 :
				if( Input.GetKeyUp( KeyCode.JoystickButton8) || Input.GetKeyUp( KeyCode.UpArrow ) )
					menuItem = 3;
				break;
		}

		// Runs after the input switch so the cursor reaches the new entry in the same frame; only
		// y differs between entries.
		switch( menuItem )
		{
			case 1:
				transform.position = new Vector3(-4.25f, 0.34f, 0);
				break;
			
			case 2:
				transform.position = new Vector3(-4.25f, -0.376f, 0);
				break;
			
			case 3:
				transform.position = new Vector3(-4.25f, -1.163f, 0);
				break;
			
			case 4:
				transform.position = new Vector3(-4.25f, -1.93f, 0);
				break;
		}

		// The joystick confirm fires on press, but space fires on release.
		if( Input.GetKeyDown(KeyCode.JoystickButton0) || Input.GetKeyUp("space"))
		{
			switch( menuItem )
			{
				case 1:
					Debug.Log("menu item 1 clicked");
					Application.LoadLevel("difficulty");
					break;

				case 2:
					Debug.Log("menu item 2 clicked");
					Application.LoadLevel("howtoplay");
					break;

				case 3:
					Debug.Log("menu item 3 clicked");
					Application.Quit();
					break;
					
				case 4:
					OuyaSDK.requestPurchase("001");
					break;
			}
		}
	}

	#region PauseListener
	public void OuyaOnPause()
	{
	}
	#endregion
	
	#region ResumeListener
	public void OuyaOnResume()
	{
	}
	#endregion
	
	#region Menu Appearing
	public void OuyaMenuButtonUp()
	{
	}
	
	public void OuyaMenuAppearing()
	{
	}
	#endregion
}
