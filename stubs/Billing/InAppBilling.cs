// Stand-in for the in-app billing plug-in: billing is a service that is not rebuilt here. A purchase does not
// complete unless `pays` is set, which only a test's own code does; then it is reported to the game.
using UnityEngine;

public class InAppBilling : MonoBehaviour
{
	public bool pays = false;

	public virtual bool billingIsAvailable()
	{
		return true;
	}

	public virtual void purchaseProduct(string productId)
	{
		if (!pays)
		{
			Debug.Log("purchase of " + productId + " not completed");
			return;
		}
		gameObject.SendMessage("purchaseSucceeded", productId);
	}
}
