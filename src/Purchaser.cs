/*
 * Sits on the purchase panel: buys the card's full-version product through Unity IAP. A confirmed
 * purchase is recorded in PlayerPrefs and unlocks through ModelCard; a failed one is shown.
 */
using UnityEngine;
using UnityEngine.Purchasing;

public class Purchaser : MonoBehaviour, IStoreListener {

	private IStoreController store;

	/// <summary>
	/// Initialization runs in the background and reports back through OnInitialized, which sets
	/// store, so a press before that callback has run takes the notice branch below and buys
	/// nothing.
	/// </summary>
	public void BuyFullVersion() {
		if (store == null) {
			UnityPurchasing.Initialize(this, ConfigurationBuilder.Instance(StandardPurchasingModule.Instance()).AddProduct(ModelCard.iap_full_version, ProductType.NonConsumable));
		}
		if (store == null) {
			A_Game_Loop.persistant.display_information_notification_message("The store is not available");
			return;
		}
		// The outcome arrives later, in ProcessPurchase on success or in OnPurchaseFailed
		// otherwise.
		store.InitiatePurchase(store.products.WithID(ModelCard.iap_full_version));
	}

	public void OnInitialized(IStoreController controller, IExtensionProvider extensions) {
		store = controller;
	}

	public void OnInitializeFailed(InitializationFailureReason error) {
		// store stays null here, so the next BuyFullVersion call starts initialization again.
		Debug.Log("Store failed to start: " + error);
	}

	public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e) {
		if (e.purchasedProduct.definition.id == ModelCard.iap_full_version) {
			// The flag has to be saved before the update below, because that update reads
			// bought_full_version back from PlayerPrefs.
			PlayerPrefs.SetInt("bought_full_version", 1);
			PlayerPrefs.Save();
			ModelCard.update_in_app_purchase_after_action();
			A_Game_Loop.persistant.display_information_notification_message("Thank you! The Full Version is unlocked");
		}
		// Complete is returned for every product, including ones with another id.
		return PurchaseProcessingResult.Complete;
	}

	public void OnPurchaseFailed(Product product, PurchaseFailureReason reason) {
		A_Game_Loop.persistant.display_information_notification_message("Purchase failed: " + reason);
	}
}
