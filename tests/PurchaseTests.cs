// Purchases: the full version through the billing stand-in (which answers unpaid), a purchase the
// store confirms, the locked clips, and the trial's countdown and end.
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

public class PurchaseTests : SceneTest {

	// zMaleCard's model 0 has 107 clips, of which the first 5 are free.
	const int first_paid_clip = 5;

	/// <summary>
	/// The Purchaser component is found on the purchase menu panel at each call, so it belongs to
	/// the scene the latest start loaded.
	/// </summary>
	static Purchaser Purchaser() {
		return GameObject.Find("pnl_purchase_menu").GetComponent<Purchaser>();
	}

	static string Clip(A_Game_Loop game) {
		return Private<BodyMove>(game, "player").anim.stateName;
	}

	[Fact]
	public void A_locked_clip_opens_the_purchase_panel_and_buying_there_fails_and_unlocks_nothing() {
		A_Game_Loop game = StartModel("zMaleCard", 0);
		// The lock image shows on the first paid clip and not on the last free one.
		Assert.True(Shown("img_anim_lock_" + first_paid_clip));
		Assert.False(Shown("img_anim_lock_" + (first_paid_clip - 1)));
		game.clicked_animation();
		game.user_wants_to_play_animation(first_paid_clip);
		Assert.True(Shown("pnl_purchase_menu"));
		// Asking for a paid clip moves to the purchase menu state and leaves clip 0 current.
		Assert.Equal(A_Game_Loop.STATE_IN_APP_PURCHASE_MENU, game.current_game_state);
		Assert.Equal(0, game.animation_current_clip);

		// The billing declines the payment, so after a frame the notification carries the reason
		// and neither the flags, the pref nor the lock image changes.
		Purchaser().BuyFullVersion();
		Frames(1);
		Assert.Equal("Purchase failed: PaymentDeclined", Text("lbl_information_notification"));
		Assert.True(Shown("btn_information_notification"));
		Assert.False(ModelCard.user_bought_full_version);
		Assert.False(ModelCard.in_app_purchase_animations_are_unlocked);
		Assert.Equal(0, PlayerPrefs.GetInt("bought_full_version", 0));
		Assert.True(Shown("img_anim_lock_" + first_paid_clip));
	}

	[Fact]
	public void A_purchase_the_store_confirms_unlocks_every_clip_now_and_at_the_next_start() {
		A_Game_Loop game = StartModel("zMaleCard", 0);
		Purchaser purchaser = Purchaser();
		purchaser.BuyFullVersion();
		// The store controller is taken from the private field so the test can confirm the
		// purchase itself by handing the product to ProcessPurchase.
		IStoreController store = Private<IStoreController>(purchaser, "store");
		Product full_version = store.products.WithID(ModelCard.iap_full_version);
		// Complete tells the store the purchase is handled; the flags, the lock image and the
		// thank-you notification change at once.
		Assert.Equal(PurchaseProcessingResult.Complete, purchaser.ProcessPurchase(new PurchaseEventArgs(full_version)));
		Assert.True(ModelCard.user_bought_full_version);
		Assert.True(ModelCard.in_app_purchase_animations_are_unlocked);
		Assert.False(Shown("img_anim_lock_" + first_paid_clip));
		Assert.StartsWith("Thank you", Text("lbl_information_notification"));

		game.clicked_animation();
		// Next from the last free clip now reaches the first paid one, and after a frame the
		// animator runs it.
		game.user_wants_to_play_animation(first_paid_clip - 1);
		game.user_clicked_animation_next();
		Frames(1);
		Assert.Equal(first_paid_clip, game.animation_current_clip);
		Assert.Equal(ModelCard.animation_name[first_paid_clip], Clip(game));

		PlayerPrefs.path = PlayerPrefs.path; // what the next run reads from the saved file
		// Starting again on the saved prefs shows the purchase carries over to the next start.
		StartModel("zMaleCard", 0);
		Assert.True(ModelCard.in_app_purchase_animations_are_unlocked);
		Assert.False(Shown("img_anim_lock_" + first_paid_clip));
	}

	[Fact]
	public void A_trial_counts_down_with_every_clip_unlocked_and_locks_them_again_when_it_ends() {
		PlayerPrefs.SetInt("trial_activated", 1);
		// The main menu is opened by hand instead of through StartModel, so contains_trial can be
		// set after the card loads and before the model is picked.
		ModelCard.open_main_menu(PlayScene.Load("zMaleCard"));
		ModelCard.contains_trial = true; // the card's setting: this app offers the trial
		GameObject.Find("btn_model_select_0").GetComponent<Button>().onClick.Invoke();
		A_Game_Loop game = A_Game_Loop.persistant;
		Assert.True(ModelCard.in_app_purchase_animations_are_unlocked);
		Assert.False(Shown("img_anim_lock_" + first_paid_clip));
		Engine.Frame(1f / 30);
		// The labels fit a 300 second count shown in whole seconds: 300 - 1/30 shows 4:59, and
		// after the 100 s frame 199.97 remains, shown as 3:19.
		Assert.Equal("4:59", Text("lbl_purchase_trial"));
		game.clicked_animation();
		game.user_wants_to_play_animation(first_paid_clip);
		// During the trial the first paid clip plays instead of opening the purchase panel.
		Assert.Equal(first_paid_clip, game.animation_current_clip);
		game.user_clicked_animation_playpause();
		Engine.Frame(100);
		Assert.Equal("3:19", Text("lbl_purchase_trial"));
		Assert.True(ModelCard.in_app_purchase_animations_are_unlocked);

		Engine.Frame(200);
		// The 200 s frame takes the count past zero: the label shows 0, the trial flag and the
		// unlock are cleared, and the lock image returns.
		Assert.Equal("0", Text("lbl_purchase_trial"));
		Assert.Equal("Your trial has ended", Text("lbl_information_notification"));
		Assert.False(ModelCard.user_activated_trial);
		Assert.False(ModelCard.in_app_purchase_animations_are_unlocked);
		Assert.True(Shown("img_anim_lock_" + first_paid_clip));
		game.user_wants_to_play_animation(first_paid_clip + 1);
		Assert.True(Shown("pnl_purchase_menu"));
		PlayerPrefs.path = PlayerPrefs.path;
		// The re-read prefs hold the trial flag as 0, so the trial does not resume at the next
		// start.
		Assert.Equal(0, PlayerPrefs.GetInt("trial_activated", 1));
	}

	[Fact]
	public void Trial_activated_unlocks_nothing_in_an_app_without_a_trial() {
		PlayerPrefs.SetInt("trial_activated", 1);
		StartModel("zMaleCard", 0);
		// Without contains_trial, the saved trial flag is dropped within two frames and the trial
		// label stays empty.
		Frames(2);
		Assert.False(ModelCard.user_activated_trial);
		Assert.False(ModelCard.in_app_purchase_animations_are_unlocked);
		Assert.True(Shown("img_anim_lock_" + first_paid_clip));
		Assert.Equal("", Text("lbl_purchase_trial"));
	}
}
