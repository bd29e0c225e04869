// Stand-in for the OUYA SDK, the console's store service, which is not on this machine: it keeps the
// listeners registered with it, and its store answers every purchase as unpaid.
using System.Collections.Generic;

public class OuyaSDK
{
	public interface IPurchaseListener
	{
		void OuyaPurchaseOnSuccess(Product product);
		void OuyaPurchaseOnFailure(int errorCode, string errorMessage);
		void OuyaPurchaseOnCancel();
	}

	public interface IMenuButtonUpListener
	{
		void OuyaMenuButtonUp();
	}

	public interface IMenuAppearingListener
	{
		void OuyaMenuAppearing();
	}

	public interface IPauseListener
	{
		void OuyaOnPause();
	}

	public interface IResumeListener
	{
		void OuyaOnResume();
	}

	public class Product
	{
	}

	static readonly List<IPurchaseListener> purchaseListeners = new List<IPurchaseListener>();
	static readonly List<IMenuButtonUpListener> menuButtonUpListeners = new List<IMenuButtonUpListener>();
	static readonly List<IMenuAppearingListener> menuAppearingListeners = new List<IMenuAppearingListener>();
	static readonly List<IPauseListener> pauseListeners = new List<IPauseListener>();
	static readonly List<IResumeListener> resumeListeners = new List<IResumeListener>();

	public static void registerPurchaseListener(IPurchaseListener listener) { purchaseListeners.Add(listener); }
	public static void unregisterPurchaseListener(IPurchaseListener listener) { purchaseListeners.Remove(listener); }
	public static void registerMenuButtonUpListener(IMenuButtonUpListener listener) { menuButtonUpListeners.Add(listener); }
	public static void unregisterMenuButtonUpListener(IMenuButtonUpListener listener) { menuButtonUpListeners.Remove(listener); }
	public static void registerMenuAppearingListener(IMenuAppearingListener listener) { menuAppearingListeners.Add(listener); }
	public static void unregisterMenuAppearingListener(IMenuAppearingListener listener) { menuAppearingListeners.Remove(listener); }
	public static void registerPauseListener(IPauseListener listener) { pauseListeners.Add(listener); }
	public static void unregisterPauseListener(IPauseListener listener) { pauseListeners.Remove(listener); }
	public static void registerResumeListener(IResumeListener listener) { resumeListeners.Add(listener); }
	public static void unregisterResumeListener(IResumeListener listener) { resumeListeners.Remove(listener); }

	/// <summary>
	/// Nothing is paid for here: every purchase listener hears that the purchase failed.
	/// </summary>
	public static void requestPurchase(string id)
	{
		foreach (var listener in purchaseListeners.ToArray())
			listener.OuyaPurchaseOnFailure(-1, "purchase of " + id + " not paid: no store on this machine");
	}
}
