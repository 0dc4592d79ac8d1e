/*
 * Wraps the Google Play billing plugin (GoogleIAB) in a static state machine that the game polls.
 * Initialize binds the service. The listener's billing-supported callback then marks it connected
 * and queries the inventory, which gathers owned products into purchasedIdList; BindStore marks
 * the store ready, and FinishRestore hands the gathered ids on. A purchase runs through
 * StartTransaction, UpdateTransaction once per frame, a completion or failure callback that sets
 * transactionResult, and EndTransaction, which puts it back to None. Most methods touch the shared
 * static fields only between syncLock.Enter and Exit. RestoreCache keeps the ids of timed-out
 * purchases so that a late callback can be matched to them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ValleRa {
	public class GooglePlayStore {
		/// <summary>
		/// Public methods bracket their work with Enter and Exit; early returns inside a try call
		/// Exit themselves before returning.
		/// </summary>
		private static readonly global::ValleRa.SyncLock syncLock;
		/// <summary>
		/// Set by Disable; once true, OnBillingSupported no longer marks the store connected.
		/// </summary>
		private static bool isDisabled = false;
		/// <summary>
		/// Goes None to Purchasing in StartTransaction, then to Succeeded, Cancelled, Failed or
		/// Error from callbacks or the timeout, and back to None in EndTransaction.
		/// </summary>
		private static TransactionResult transactionResult = TransactionResult.None;
		private static bool isStoreReady = false;
		private static bool isConnected = false;
		private static bool isConnectionFailed = false;
		private static string transactionMessage = null;
		/// <summary>
		/// The id as the game passed it to StartTransaction; transactionProductId holds its Google
		/// form.
		/// </summary>
		private static string currentProductId = null;
		private static string transactionProductId = null;
		/// <summary>
		/// Set when a transaction has already ended as failed; one later completion callback
		/// carrying the same id is swallowed and the field cleared.
		/// </summary>
		private static string finishedProductId = null;
		/// <summary>
		/// Server-form ids of owned products collected during the inventory query; created anew in
		/// OnBillingSupported and cleared by FinishRestore.
		/// </summary>
		private static List<string> purchasedIdList = null;
		/// <summary>
		/// Server ids passed to RemovePurchasedId; FinishRestore hands them to
		/// SimpleMission.sn992z75 and drops the list.
		/// </summary>
		private static List<string> removedIdList = null;
		/// <summary>
		/// -1 means no inventory counts have arrived; SetPurchaseCounts stores real counts and
		/// FinishRestore resets both to -1 after use.
		/// </summary>
		private static int purchasedCount = -1;
		private static int pendingCount = -1;
		private static RestoreCache restoreCache = null;
		/// <summary>
		/// Seconds spent in Purchasing, summed from Time.deltaTime and reset when a transaction
		/// starts.
		/// </summary>
		private static float transactionTimer = 0f;
		private const string CancelledMessage = "Transaction Cancelled.";
		private const string FailedMessage = "Transaction Failed.";
		/// <summary>
		/// In seconds; at 60 frames per second this is about 10800 UpdateTransaction calls.
		/// </summary>
		private const float TransactionTimeout = 180f;
		public const string StoreName = "Google Play";
		public const string ConnectingMessage = "Connecting to Google Play online store...";
		public const string ConnectionErrorMessage = "Unable to connect to Google Play!";
		public const bool SupportsPurchase = true;
		public const bool SupportsRestore = true;
		public const bool SupportsInventoryQuery = true;
		/// <summary>
		/// Upper bound on the number of ids passed to one GoogleIAB.queryInventory call.
		/// </summary>
		private const int MaxQueryProducts = 17;

		static GooglePlayStore() {
			syncLock = new SyncLock();
		}

		/// <summary>
		/// Even the instance constructor resets the static counts, so creating an object discards
		/// counts from an earlier inventory query.
		/// </summary>
		public GooglePlayStore() {
			purchasedCount = -1;
			pendingCount = -1;
		}

		/// <summary>
		/// Does not unbind the service; it only clears the flags and stops OnBillingSupported from
		/// reconnecting.
		/// </summary>
		public static void Disable() {
			syncLock.Enter();
			isConnected = false;
			isDisabled = true;
			isStoreReady = false;
			syncLock.Exit();
		}

		/// <summary>
		/// Unloads the IAP(Google Play) component.
		/// </summary>
		public static void Release() {
			syncLock.Enter();
			// Each cleanup step has its own try, so a failing unbind does not stop the cache
			// reset.
			try {
				if (isConnected) {
					UnbindGoogleIAB();
				}
			} catch {
				;
			}
			try {
				if (restoreCache != null) {
					// Reset passes any still-pending ids to SimpleMission.sn992z75 before dropping
					// them.
					restoreCache.Reset();
					restoreCache = null;
				}
			} catch {
				;
			}
			isConnected = false;
			syncLock.Exit();
		}

		/// <summary>
		/// Checks whether the Google Play billing service is connected.
		/// </summary>
		public static bool IsConnected() {
			syncLock.Enter();
			bool result = isConnected;
			syncLock.Exit();
			return result;
		}

		/// <summary>
		/// Gets the transaction result from Google Play.
		/// </summary>
		public static TransactionResult GetTransactionResult() {
			syncLock.Enter();
			TransactionResult result = transactionResult;
			syncLock.Exit();
			return result;
		}

		/// <summary>
		/// Initializes the transaction attributes.
		/// </summary>
		public static void Initialize() {
			syncLock.Enter();
			try {
				// Start the store.
				transactionResult = TransactionResult.None;
				isConnected = false;
				isStoreReady = false;
				purchasedCount = -1;
				pendingCount = -1;

				// With no network nothing is bound and isConnectionFailed keeps its old value.
				if (Application.internetReachability != NetworkReachability.NotReachable) {
					// InitGoogleIAB returns false when the listener GameObject is absent, which
					// counts as a connection failure.
					if (InitGoogleIAB()) {
						if (restoreCache == null) {
							restoreCache = new RestoreCache();
						}
					} else {
						isConnectionFailed = true;
					}
				}
			} catch {
				transactionResult = TransactionResult.None;
				isConnected = false;
				isConnectionFailed = true;
			}
			syncLock.Exit();
		}

		/// <summary>
		/// This method is called when the store is ready.
		/// </summary>
		public static void OnBillingSupported() {
			syncLock.Enter();
			try {
				if (!isDisabled) {
					isConnected = true;
					isConnectionFailed = false;
					// A fresh list drops ids from any earlier query; the query results arrive
					// later through the listener and fill it while isStoreReady is still false.
					purchasedIdList = new List<string>();
					QueryInventory();
				}
			} catch {
				;
			}
			syncLock.Exit();
		}

		/// <summary>
		/// This method is called when there is something wrong with the store.
		/// </summary>
		public static void OnBillingNotSupported() {
			syncLock.Enter();
			isConnected = false;
			isConnectionFailed = true;
			UnbindGoogleIAB();
			syncLock.Exit();
		}

		/// <summary>
		/// Shows whether the connection to the store failed.
		/// </summary>
		public static bool HasConnectionFailed() {
			bool result = false;
			syncLock.Enter();
			// True only after a failure and before a later OnBillingSupported sets isConnected.
			result = (!isConnected && isConnectionFailed);
			syncLock.Exit();
			return result;
		}

		/// <summary>
		/// Marks the store as ready after the inventory query.
		/// </summary>
		public static void BindStore() {	
			syncLock.Enter();
			try {
				// BindGoogleIAB only sets isStoreReady; from then on OnPurchaseCompleted matches
				// transactions and the restore cache instead of collecting ids.
				BindGoogleIAB();
			} catch {
				;
			}
			syncLock.Exit();
		}

		/// <summary>
		/// This method is called when the inventory query fails.
		/// </summary>
		public static void OnQueryInventoryFailed() {
		}

		/// <summary>
		/// Checks whether the store is ready.
		/// </summary>
		public static bool IsStoreReady() {
			bool result = false;
			syncLock.Enter();
			result = isStoreReady;
			syncLock.Exit();
			return result;
		}

		/// <summary>
		/// Updates the running transaction.
		/// </summary>
		/// <returns>It returns true if on progress.</returns>
		public static bool UpdateTransaction() {
			bool result = false;
			syncLock.Enter();
			try {
				// Only an active purchase with a product id counts; otherwise false is returned
				// and the timer is left alone.
				if (isConnected && transactionResult == GooglePlayStore.TransactionResult.Purchasing && !String.IsNullOrEmpty(currentProductId)) {
					// Losing the network fails the transaction and unbinds; finishedProductId
					// makes the next completion callback for the same product be ignored, and the
					// method returns false.
					if (Application.internetReachability == NetworkReachability.NotReachable) {
						isConnected = false;
						transactionResult = GooglePlayStore.TransactionResult.Failed;
						finishedProductId = transactionProductId;
						transactionMessage = FailedMessage;
						UnbindGoogleIAB();
					} else {
						transactionTimer += Time.deltaTime;
						// After the timeout the product is parked in restoreCache and reported as
						// Succeeded; a later callback for it is then handled through
						// RemovePending.
						if (transactionTimer > TransactionTimeout) {
							if (restoreCache != null) {
								restoreCache.AddPending(currentProductId);
							}
							transactionResult = GooglePlayStore.TransactionResult.Succeeded;
							transactionMessage = null;
						}
						// Still true on the frame the timeout fires, so the caller sees one more
						// in-progress frame before EndTransaction.
						result = true;
					}
				}
			} catch {
				;
			}
			syncLock.Exit();
			return result;
		}

		/// <summary>
		/// Starts the procedure of Transaction on Android side.
		/// </summary>
		/// <param name="productId"></param>
		public static void StartTransaction(String productId) {
			syncLock.Enter();
			try {
				// Ignored unless connected and idle, so a second call during a purchase does
				// nothing.
				if (isConnected && transactionResult == GooglePlayStore.TransactionResult.None) {
					currentProductId = productId;
					transactionResult = GooglePlayStore.TransactionResult.Purchasing;
					finishedProductId = null;
					transactionProductId = ToGoogleProductId(productId);
					BuyGoogleProduct();
					transactionTimer = 0f;
				}
			} catch {
				;
			}
			syncLock.Exit();
		}

		/// <summary>
		/// Starts the procedure of PurchaseCompleted on Android side.
		/// </summary>
		/// <param name="productId"></param>
		public static void OnPurchaseCompleted(string productId) {
			syncLock.Enter();
			try {
				// Swallows one completion callback for the product whose transaction already ended
				// as failed.
				if (!String.IsNullOrEmpty(finishedProductId) && !String.IsNullOrEmpty(productId) && StringUtil.Equal(productId, finishedProductId, false)) {
					finishedProductId = null;
					syncLock.Exit();
					return;
				}

				if (isConnected) {  // transaction started
					if (isStoreReady && IsTransactionProduct(productId, false)) { // transaction done
						transactionResult = GooglePlayStore.TransactionResult.Succeeded;
						transactionMessage = null;
						syncLock.Exit();
						return;
					}
					// get store link from id...
					string serverId = ToServerProductId(productId);
					// Before BindStore, during the inventory query, every owned id goes to
					// purchasedIdList; afterwards an id still pending from a timed-out transaction
					// is only removed from the cache.
					if (serverId != null) {
						if (isStoreReady && restoreCache != null && restoreCache.RemovePending(serverId, true)) {
							syncLock.Exit();
							return;
						}
						purchasedIdList.Add(serverId);
					}
				}
			} catch {
				;
			}
			syncLock.Exit();
		}

		/// <summary>
		/// Starts the procedure of PurchaseCancel on Android side.
		/// </summary>
		/// <param name="productId"></param>
		public static void OnPurchaseFailed(string productId, GooglePlayStore.TransactionResult result) {
			syncLock.Enter();
			try {
				if (isConnected) {
					// this is for failed (null) or cancelled (inappbilling service get cancel. not null)
					if (IsTransactionProduct(productId, true)) {
						transactionResult = result;
						finishedProductId = productId;
						if (transactionResult == GooglePlayStore.TransactionResult.Cancelled) {
							transactionMessage = CancelledMessage;
						} else {
							transactionMessage = FailedMessage;
						}
					} else {
						// get store link from id...
						string serverId = ToServerProductId(productId);
						// A failure for a product parked by the timeout: RemovePending without
						// saveCache calls SimpleMission.sn992z75, and if that returns true the
						// result becomes Cancelled for the next EndTransaction.
						if (serverId != null && restoreCache != null && restoreCache.RemovePending(serverId, false)) {
							transactionResult = GooglePlayStore.TransactionResult.Cancelled;
							finishedProductId = productId;
							transactionMessage = CancelledMessage;
						}
					}
				}
			} catch {
				;
			}
			syncLock.Exit();
		}

		/// <summary>
		/// Gets the result of in-app-purchasing.
		/// </summary>
		public static bool EndTransaction(out string message) {
			bool result = false;
			syncLock.Enter();
			try {
				if (isConnected) {
					if (transactionResult == GooglePlayStore.TransactionResult.Succeeded) {
						// SimpleMission.pj1h755d gets the game-form id; if it returns false the
						// success is still consumed, but the message becomes FailedMessage.
						if (!SimpleMission.pj1h755d(currentProductId, true)) {
							transactionMessage = FailedMessage;
						}
						transactionResult = GooglePlayStore.TransactionResult.None;
						currentProductId = null;
						result = true;
					} else {
						if (transactionResult == GooglePlayStore.TransactionResult.Cancelled
							|| transactionResult == GooglePlayStore.TransactionResult.Error
							|| transactionResult == GooglePlayStore.TransactionResult.Failed) {
							transactionResult = GooglePlayStore.TransactionResult.None;
							currentProductId = null;
							result = true;
						}
					}
				} else {
					// While disconnected, only Failed (set by UpdateTransaction on network loss)
					// is consumed.
					if (transactionResult == GooglePlayStore.TransactionResult.Failed) {
						transactionResult = GooglePlayStore.TransactionResult.None;
						currentProductId = null;
						result = true;
					}
				}
			} catch {
				;
			}
			// message is set on every call, even when false is returned and no transaction ended.
			message = transactionMessage;
			syncLock.Exit();
			return result;
		}

		/// <summary>
		/// Finishes the purchased products found by the inventory query.
		/// </summary>
		public static bool FinishRestore() {
			bool result = false;
			syncLock.Enter();
			try {
				if (isStoreReady && purchasedIdList != null) {
					// purchasedCount >= 0 means counts came from an inventory query, so the whole
					// list goes to PurchaseManager.wm8q7bon; otherwise each id goes to
					// SimpleMission.pj1h755d and each removed id to SimpleMission.sn992z75.
					if (purchasedCount >= 0) {
						PurchaseManager.wm8q7bon(purchasedIdList);
						GameConfig.sj09mq7f(PurchaseManager.oyzstvlq()); // SendToServer
						purchasedCount = -1;
					} else {
						if (purchasedIdList.Count > 0) {
							foreach (string s in purchasedIdList) {
								SimpleMission.pj1h755d(s, false);
							}
						}
						if (removedIdList != null && removedIdList.Count > 0) {
							foreach (string sx in removedIdList) {
								SimpleMission.sn992z75(sx, false);
							}
						}
					}
					result = PurchaseManager.hasChanges;
					if (result) {
						SimpleMission.e2lx4488();
						GameConfig.sj09mq7f(PurchaseManager.oyzstvlq()); // SendToServer
					}
					purchasedIdList.Clear();
					removedIdList = null;
					// pendingCount is the number of inventory entries not in Purchased state.
					if (pendingCount >= 0) {
						GameConfig.k6dje9tl(pendingCount);
						pendingCount = -1;
					}
				}
			} catch {
				// On an exception the gathered ids and counts are dropped just as on success.
				if (purchasedIdList != null) {
					purchasedIdList.Clear();
				}
				removedIdList = null;
				purchasedCount = -1;
				pendingCount = -1;
			}
			syncLock.Exit();
			return result;
		}

		/// <summary>
		/// Consumes the pending purchases.
		/// </summary>
		public static void FlushPurchases() {	
			syncLock.Enter();
			try {
				if (isConnected) {
					ConsumeProduct();
				}
			} catch {
				;
			}
			syncLock.Exit();
		}

		/// <summary>
		/// Called by the listener after it counts an inventory result; FinishRestore consumes the
		/// values.
		/// </summary>
		public static void SetPurchaseCounts(
			int purchased,
			int pending) {
			purchasedCount = purchased;
			pendingCount = pending;
		}

		/// <summary>
		/// Removes only the first matching entry; breaking right after Remove also keeps the
		/// foreach from continuing over the changed list.
		/// </summary>
		public static void RemovePurchasedId(string productId) {
			syncLock.Enter();
			if (!String.IsNullOrEmpty(productId)) {
				string serverId = ToServerProductId(productId);
				if (serverId != null) {
					if (purchasedIdList != null && purchasedIdList.Count > 0) {
						foreach (String s in purchasedIdList) {
							if (StringUtil.Equal(s, serverId, false)) {
								purchasedIdList.Remove(s);
								break;
							}
						}
					}
					if (removedIdList == null) {
						removedIdList = new List<string>();
					}
					removedIdList.Add(serverId);
				}
			}
			syncLock.Exit();
		}

		/// <summary>
		/// Callers hold syncLock. Returns true only while Purchasing; with allowEmpty a null or
		/// empty id matches the running purchase, otherwise the id must equal transactionProductId
		/// under StringUtil.Equal.
		/// </summary>
		private static bool IsTransactionProduct(string productId, bool allowEmpty) {
			if (transactionResult == TransactionResult.Purchasing) {
				if (allowEmpty && String.IsNullOrEmpty(productId)) {
					return true;
				}
				if (transactionProductId != null) {
					return StringUtil.Equal(transactionProductId, productId, false);
				}
			}
			return false;
		}

		/// <summary>
		/// The listener GameObject must already exist in the scene; it is kept across scene loads
		/// so billing events keep reaching this class.
		/// </summary>
		private static bool InitGoogleIAB() {
			GameObject test = GameObject.Find("IABAndroidEventListener");
			if (test != null) {
				GameObject.DontDestroyOnLoad(test);

				GoogleIAB.init(
					// Google Play
					"YOUR_GOOGLE_PLAY_PUBLIC_KEY"
					);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Starts the procedure to check whether any product is purchased.
		/// </summary>
		private static void QueryInventory() {
			// Builds up to MaxQueryProducts ids in Google form from GameConfig.f040s5w7 by index;
			// results come back through the listener's query events.
			try {
				int count = 1;
				if (count > 0) {
					int num = System.Math.Min(MaxQueryProducts, count);
					String[] array = new String[num];
					for (int i = 0; i < num; i++) {
						array[i] = ToGoogleProductId(GameConfig.f040s5w7(i));
					}
					GoogleIAB.queryInventory(array);
				}
			} catch {
				;
			}
		}

		private static void BindGoogleIAB() {
			try {
				isStoreReady = true;
			} catch {
				;
			}
		}

		private static void UnbindGoogleIAB() {
			GoogleIAB.unbindService();
		}

		private static void BuyGoogleProduct() {
			GoogleIAB.purchaseProduct(transactionProductId);
		}

		/// <summary>
		/// Lower-cases the id and turns '-' into '_'; "Gem-Pack" gives "gem_pack".
		/// </summary>
		private static string ToGoogleProductId(string productId) {
			string lower = productId.ToLower();
			if (productId.IndexOf('-') == -1) {
				return lower;
			}
			return lower.Replace('-', '_');
		}

		/// <summary>
		/// Turns '_' back into '-' only within the first four characters: "gem_pack" gives
		/// "gem-pack", "a_b" gives "a-b", but "item_a_b" stays "item_a_b".
		/// </summary>
		private static string ToServerProductId(string productId) {
			if (productId.IndexOf('_') == -1) {
				return productId;
			}
			int length = productId.Length;
			if (length <= 4) {
				return productId.Replace('_', '-');
			}
			String head = productId.Substring(0, 4);
			String tail = productId.Substring(4, length - 4);
			return head.Replace('_', '-') + tail;
		}

		private static void ConsumeProduct() {
			// it should bypassed for non-consumable product purchase.
		}

		/// <summary>
		/// Cancelled through Succeeded take the values 2 to 5 by implicit numbering.
		/// </summary>
		public enum TransactionResult : int {
			None = 0,
			Purchasing = 1,
			Cancelled,
			Failed,
			Error,
			Succeeded
		}
	}

	/// <summary>
	/// Holds ids of transactions that timed out; pendingIds is static, so all instances share it
	/// and each constructor replaces it.
	/// </summary>
	public class RestoreCache
	{
		/// <summary>
		/// Mirrors whether pendingIds is non-empty; RemovePending checks it before searching.
		/// </summary>
		public bool hasPending = false;

		public static List<string> pendingIds;

		public RestoreCache() {
			this.hasPending = false;
			pendingIds = new List<string>();
		}

		public void AddPending(string text)
		{
			if (!Contains(text))
			{
				pendingIds.Add(text);
				this.hasPending = true;
			}
		}

		/// <summary>
		/// Returns true only when the id was pending and either saveCache is set or
		/// SimpleMission.sn992z75 returns true; hasPending is recomputed afterwards.
		/// </summary>
		public bool RemovePending(string productId, bool saveCache)
		{
			bool result = false;
			if (this.hasPending)
			{
				if (pendingIds.Remove(productId))
				{
					if (saveCache)
					{
						result = true;
					}
					else
					{
						result = SimpleMission.sn992z75(productId, true);
					}
				}
				this.hasPending = pendingIds.Count > 0;
			}
			return result;
		}

		/// <summary>
		/// Passes every pending id to SimpleMission.sn992z75, calls SimpleMission.e2lx4488 once,
		/// then drops the list.
		/// </summary>
		public void Reset()
		{
			if (pendingIds != null)
			{
				if (this.hasPending)
				{
					foreach (String current in pendingIds)
					{
						SimpleMission.sn992z75(current, false);
					}
					SimpleMission.e2lx4488();
				}
				pendingIds = null;
			}
		}

		private bool Contains(string productId)
		{
			if (pendingIds != null)
			{
				foreach (String current in pendingIds)
				{
					if (StringUtil.Equal(productId, current, false))
					{
						return true;
					}
				}
			}
			return false;
		}
	}
}
