/*
 * Registers this object with the OuyaSDK for purchase, menu-button, menu-appearing, pause and
 * resume callbacks in Awake, and unregisters it in OnDestroy. Purchase001 sends a purchase request
 * for "001"; its outcome comes back through the OuyaPurchaseOn methods, which only log their own
 * method name. The pause, resume and menu callbacks have empty bodies.
 */
using System;
using UnityEngine;

public class iap : MonoBehaviour, OuyaSDK.IPurchaseListener, OuyaSDK.IMenuButtonUpListener, OuyaSDK.IMenuAppearingListener, OuyaSDK.IPauseListener, OuyaSDK.IResumeListener
{
	#region MonoBehaviour Methods

	public void Awake()
	{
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
	/// <summary>
	/// Public and without parameters, so other code can trigger the "001" request directly; control
	/// sends the same request from its fourth menu entry.
	/// </summary>
	public void Purchase001(){
		OuyaSDK.requestPurchase("001");
	}
	#endregion
	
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
