/*
 * Drives the in-app purchase flow for premium store items through a Stateless state machine. The
 * IAP plugin is initialized, a purchase is announced to the main server with a pre-buy request,
 * and the platform store purchase runs through OIap. The returned receipt is then sent to the
 * server repeatedly until a response or timeout ends confirmation. Player actions enter through
 * BuyItem, plugin results through the OIap callbacks subscribed in Initialize, and server results
 * through HandlePremiumShopPreBuyRsp and HandlePremiumShopBuyRsp; these mostly fire triggers and
 * raise events, while the state entry and exit handlers do the work. The current item, the single
 * timeout handle and the receipt cache are shared across states, and Initialize must run first
 * because it creates m_sm.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Stateless;
using net.velmevel.proto;

public class PremiumShopMgr : IManager
{
    #region Events

    /// <summary>
    /// Raised with true on entering Ready through InitializeSuccess, and with false from
    /// OnEntryInit; the empty delegate lets it be invoked with no subscribers.
    /// </summary>
    public event System.Action<bool> PremiumDataReady = delegate { };
    /// <summary>
    /// Raised with the confirmed item's googleProductId when the server accepts a receipt or
    /// answers with error 665 or 666.
    /// </summary>
    public event System.Action<string> PremiumConfirmed = delegate { };
    /// <summary>
    /// Raised with a product id and the server error code for error 667, and for other errors
    /// except 668 when the response names a known item.
    /// </summary>
    public event System.Action<string, ErrorCode> PurchaseConfirmError = delegate { };

    #endregion

    #region Variables

    #endregion

    /// <summary>
    /// Receipts from the IAP plugin keyed by product id; HandleOnIapPurchaseSuccess writes them and
    /// PurchaseConfirmProcess reads the entry for the item being confirmed. A later receipt for the
    /// same product overwrites the earlier one.
    /// </summary>
    private Dictionary<string, object> m_itemReceipt = new Dictionary<string, object>();
    private bool m_shopDataUpdated = false;

    /// <summary>
    /// The one pending timeout callback. Each timed state arms it on entry and its exit handler
    /// cancels and nulls it, so a timeout armed by one state is cancelled when that state is left.
    /// </summary>
    private InvokerEntry m_timeoutInvoker = null;

    /// <summary>
    /// Store template being bought; set by BuyItem or by a purchase-success callback, read by the
    /// handlers that log or show its name, and cleared on entering Ready.
    /// </summary>
    private ResStore m_iapPurchasingItem = null;
    /// <summary>
    /// Gate for sending confirm requests: while false, PurchaseConfirmProcess parses the receipt
    /// and then waits frame by frame, and no confirm timeout is armed.
    /// </summary>
    public bool canConfirmPruchase = false;
    /// <summary>
    /// Confirm requests sent and not yet answered: reset and incremented by PurchaseConfirmProcess,
    /// decremented by HandlePremiumShopBuyRsp.
    /// </summary>
    private int m_pruchaseConfirmReqCount = 0;

    #region State Machine
    public enum State
    {
        Init,
        Initializing,
        InitializeError,
        Ready,
        PrePurchasing,
        Purchasing,
        Confirming,
        NewComfirming
    }

    public enum Trigger
    {
        Initialize,
        InitializeSuccess,
        InitializeError,
        InitializeTimeout,
        Purchase,
        PrePurchaseSuccess,
        PrePurchaseError,
        PrePurchaseTimeout,
        PurchaseSuccess,
        NewPurchaseSuccess,
        PurchaseError,
        PurchaseTimeout,
        PurchaseConfirmed,
        PurchaseConfirmTimeout,
        PurchaseConfirmError
    }

    private StateMachine<State, Trigger> m_sm;

    /// <summary>
    /// Builds the transition table. The main path is Init, Initializing, Ready, PrePurchasing,
    /// Purchasing, NewComfirming and back to Ready; every error or timeout in a purchase state
    /// returns to Ready. A trigger that is neither permitted nor ignored in the current state makes
    /// CanFire false, which is why callers test CanFire before Fire.
    /// </summary>
    private void InitStateMachine()
    {
        StateMachine<State, Trigger> sm = new StateMachine<State, Trigger>(State.Init);

        // InitializeSuccess is permitted from Init too, so a success arriving before Initialize is
        // fired still reaches Ready.
        sm.Configure(State.Init)
            .OnEntry(OnEntryInit)
            .Permit(Trigger.Initialize, State.Initializing)
            .Permit(Trigger.InitializeSuccess, State.Ready)
            .Ignore(Trigger.InitializeError);

        sm.Configure(State.Initializing)
            .OnEntry(OnEntryInitializing)
            .OnExit(OnExitInitializing)
            .Permit(Trigger.InitializeSuccess, State.Ready)
            .Permit(Trigger.InitializeError, State.InitializeError)
            .Permit(Trigger.InitializeTimeout, State.InitializeError);

        // Initialize is permitted again here so initialization can be retried; late error and
        // timeout triggers are swallowed.
        sm.Configure(State.InitializeError)
            .Permit(Trigger.Initialize, State.Initializing)
            .Permit(Trigger.InitializeSuccess, State.Ready)
            .Ignore(Trigger.InitializeError)
            .Ignore(Trigger.InitializeTimeout);

        // NewPurchaseSuccess is allowed from Ready so a purchase with a receipt reported outside
        // BuyItem, found through GetPremiumPackageGoogle, still goes to confirmation. A
        // receipt-less PurchaseSuccess is ignored here.
        sm.Configure(State.Ready)
            .OnEntry(OnEntryReady)
            .Permit(Trigger.Purchase, State.PrePurchasing)
            .Permit(Trigger.NewPurchaseSuccess, State.NewComfirming)
            .Ignore(Trigger.PurchaseSuccess);

        sm.Configure(State.PrePurchasing)
            .OnEntry(OnEntryPrePurchasing)
            .OnExit(OnExitPrePurchasing)
            .Permit(Trigger.PrePurchaseSuccess, State.Purchasing)
            .Permit(Trigger.PrePurchaseError, State.Ready)
            .Permit(Trigger.PrePurchaseTimeout, State.Ready);

        // A successful store purchase leaves Purchasing only through NewPurchaseSuccess, which
        // needs a receipt; PurchaseSuccess has no transition here.
        sm.Configure(State.Purchasing)
            .OnEntry(OnEntryPurchasing)
            .OnExit(OnExitPurchasing)
            .Permit(Trigger.NewPurchaseSuccess, State.NewComfirming)          
            .Permit(Trigger.PurchaseError, State.Ready)
            .Permit(Trigger.PurchaseTimeout, State.Ready);

        // Confirmed, timed out and failed confirmation all return to Ready; PurchaseConfirmProcess
        // watches the state to stop its loop.
        sm.Configure(State.NewComfirming)
            .OnEntry(OnEntryConfirming)
            .OnExit(OnExitConfirming)
            .Permit(Trigger.PurchaseConfirmed, State.Ready)
            .Permit(Trigger.PurchaseConfirmTimeout, State.Ready)
            .Permit(Trigger.PurchaseConfirmError, State.Ready);

        m_sm = sm;
    }

    /// <summary>
    /// Raises PremiumDataReady(false) only when Init is entered through an initialize error or
    /// timeout and m_shopDataUpdated is set.
    /// </summary>
    void OnEntryInit(StateMachine<State, Trigger>.Transition transition)
    {
        if (transition.Trigger == Trigger.InitializeError || transition.Trigger == Trigger.InitializeTimeout)
        {
            if (m_shopDataUpdated)
            {
                PremiumDataReady(false);
            }
        }
    }

    void OnEntryInitializing()
    {
        Debug.Log("IAP initialize begin.");

        // IapInitializeTimeout defaults to 0, which arms no timeout, so initialization then waits
        // only for an OIap callback.
        float timeout = GameConfigData.GetFloat("IapInitializeTimeout", 0);
        if (timeout > 0)
        {
            m_timeoutInvoker = Invoker.Instance.Invoke(InitializingTimeout, timeout);
        }

        // The timeout is armed before this call, so if a callback leaves Initializing during it,
        // OnExitInitializing still finds and cancels the timer.
        OIap.Init();
    }

    void OnExitInitializing()
    {
        if (m_timeoutInvoker != null)
        {
            Invoker.Instance.CancelInvoke(m_timeoutInvoker);
            m_timeoutInvoker = null;
        }
    }

    /// <summary>
    /// Armed only by OnEntryInitializing and cancelled on its exit, so this moves Initializing to
    /// InitializeError.
    /// </summary>
    void InitializingTimeout()
    {
        Debug.LogWarning("IAP initialize timeout.");
        m_sm.Fire(Trigger.InitializeTimeout);
    }

    /// <summary>
    /// Only the InitializeSuccess entry reports data ready; returns from purchase flows just reset
    /// the current item so BuyItem can start a new purchase.
    /// </summary>
    void OnEntryReady(StateMachine<State, Trigger>.Transition transition)
    {
        if (transition.Trigger == Trigger.InitializeSuccess)
        {
            PremiumDataReady(true);
        }
        m_iapPurchasingItem = null;

    }

    void OnEntryPrePurchasing()
    {
        Debug.Log("IAP pre-purchase begin " + m_iapPurchasingItem);

        // The pre-purchase timeout defaults to 30 seconds, unlike the 0 defaults for initialize
        // and purchase.
        float timeout = GameConfigData.GetFloat("IapPrePurchaseTimeout", 30);
        if (timeout > 0)
        {
            m_timeoutInvoker = Invoker.Instance.Invoke(PrePurchasingTimeout, timeout);
        }

        string message = UIUtility.GetLocal("STORE/PURCHASING", false);
        message = string.Format(message, m_iapPurchasingItem.LocalizedName);

        // Tells the main server which item is about to be bought, with the context from BuyItem;
        // the answer arrives through HandlePremiumShopPreBuyRsp.
        GameEngine.SendMainServer(new HttpPremiumShopPreBuy(m_iapPurchasingItem.storeId, m_iapPurchasingItem.preBuyContext));
    }

    void OnExitPrePurchasing()
    {
        if (m_timeoutInvoker != null)
        {
            Invoker.Instance.CancelInvoke(m_timeoutInvoker);
            m_timeoutInvoker = null;
        }
    }

    /// <summary>
    /// The item name is read for the message before firing, because the move to Ready clears
    /// m_iapPurchasingItem.
    /// </summary>
    void PrePurchasingTimeout()
    {
        Debug.LogWarning("IAP pre-purchase timeout " + m_iapPurchasingItem);

        string message = UIUtility.GetLocal("PREMIUM/PRE_PURCHASE_TIMEOUT", false);
        message = string.Format(message, m_iapPurchasingItem.LocalizedName);
        MainUI.Message(message, MainUI.MessageType.Error);

        m_sm.Fire(Trigger.PrePurchaseTimeout);
    }

    void OnEntryPurchasing()
    {
        Debug.Log("IAP purchase begin " + m_iapPurchasingItem);

        // IapPurchaseTimeout defaults to 0, so by default the purchase waits only for
        // HandleOnIapPurchaseSuccess or HandleOnIapPurchaseError.
        float timeout = GameConfigData.GetFloat("IapPurchaseTimeout", 0);
        if (timeout > 0)
        {
            m_timeoutInvoker = Invoker.Instance.Invoke(PurchasingTimeout, timeout);
        }

        OIap.Buy(m_iapPurchasingItem.Product.id, m_iapPurchasingItem.IAPStore);

    }

    void OnExitPurchasing(StateMachine<State, Trigger>.Transition transition)
    {
        if (m_timeoutInvoker != null)
        {
            Invoker.Instance.CancelInvoke(m_timeoutInvoker);
            m_timeoutInvoker = null;
        }
    }

    /// <summary>
    /// Same order as PrePurchasingTimeout: the name is read before PurchaseTimeout moves to Ready
    /// and clears the item.
    /// </summary>
    void PurchasingTimeout()
    {
        Debug.LogWarning("IAP purchase timeout " + m_iapPurchasingItem);

        string message = UIUtility.GetLocal("PREMIUM/PURCHASE_TIMEOUT", false);
        message = string.Format(message, m_iapPurchasingItem.LocalizedName);
        MainUI.Message(message, MainUI.MessageType.Error);

        m_sm.Fire(Trigger.PurchaseTimeout);
    }

    /// <summary>
    /// The confirm timeout starts now only if confirming is already allowed; otherwise
    /// PurchaseConfirmProcess arms it once canConfirmPruchase turns true, so waiting for the gate
    /// does not count toward it.
    /// </summary>
    void OnEntryConfirming()
    {
        if (canConfirmPruchase)
        {
            InvokeConfirmTimeOut();
        }
        StartCoroutine(PurchaseConfirmProcess());
    }

    void InvokeConfirmTimeOut()
    {
        // IapConfirmTimeout defaults to 10 seconds; 0 or less arms nothing.
        float timeout = GameConfigData.GetFloat("IapConfirmTimeout", 10);
        if (timeout > 0)
        {
            m_timeoutInvoker = Invoker.Instance.Invoke(ConfirmingTimeout, timeout);
        }
    }

    void OnExitConfirming()
    {
        if (m_timeoutInvoker != null)
        {
            Invoker.Instance.CancelInvoke(m_timeoutInvoker);
            m_timeoutInvoker = null;
        }
    }

    /// <summary>
    /// Confirms the current item while in NewComfirming: reads its cached receipt, extracts the
    /// request fields, waits for canConfirmPruchase, then resends HttpPremiumShopConfirmReq about
    /// every IapConfirmInterval seconds until a response or timeout moves the machine out of
    /// NewComfirming.
    /// </summary>
    IEnumerator PurchaseConfirmProcess()
    {
        if (m_sm.State == State.NewComfirming)
        {
            //Retrieving receipt information.
            string receipt = OUtility.GetStringFromDict(m_itemReceipt, m_iapPurchasingItem.Product.id); 
            // A missing, unparsable or non-object receipt ends the coroutine without firing a
            // trigger, leaving the state to a timeout or response; only the google payload
            // failures below fire PurchaseConfirmError.
            if (receipt == null)
            {
                Debug.LogWarning("New Purchase confirm failed, receipt is null");
                yield break;
            }
           

            Debug.Log("New Purchase confirm process begin " + m_iapPurchasingItem + ", receipt is" + receipt);

            float checkInterval = GameConfigData.GetFloat("IapConfirmInterval", 2);

            string isoCurrencyCode = m_iapPurchasingItem.Product.currencyCode;
            string storeId = m_iapPurchasingItem.IAPStore;
            string storeProductId = m_iapPurchasingItem.Product.id;
            int cost = m_iapPurchasingItem.Product.price;

            object json= null;

            try
            {
                json = HSMiniJSON.Json.Deserialize(receipt);
            }
            catch (System.Exception e)
            {
                Debug.LogWarning("Failed to parse receipt json \"" + receipt + "\" with exception \"" + e.Message + "\".");
                yield break;
            }

            Dictionary<string, object> infoDict = json as Dictionary<string, object>;
            if (infoDict == null)
            {
                Debug.LogWarning("Invalid receipt json format \"" + receipt + "\".");
                yield break;
            }

            // The receipt is read as a JSON object with TransactionID and Payload entries; the
            // transaction id is sent unchanged for every store.
            string tId = OUtility.GetStringFromDict(infoDict, "TransactionID");
            string payload = OUtility.GetStringFromDict(infoDict, "Payload");

            string transactionId = tId;
            string receiptReq = null;
            string signature = null;

            // For "google", Payload is itself JSON whose "json" and "signature" entries become
            // receipt and signature; for "apple" the Payload string is the receipt with no
            // signature; for other store ids both stay null and are sent that way.
            if (storeId == "google")
            {
                object payloadJson = null;
                try
                {
                    payloadJson = HSMiniJSON.Json.Deserialize(payload);
                }
                catch (System.Exception e)
                {
                    Debug.LogWarning("Failed to parse receipt payload json \"" + receipt + "\" with exception \"" + e.Message + "\".");
                    m_sm.Fire(Trigger.PurchaseConfirmError);
                    yield break;
                }

                Dictionary<string, object> payloadDict = payloadJson as Dictionary<string, object>;
                if (payloadDict == null)
                {
                    Debug.LogWarning("Invalid receipt json payload format \"" + receipt + "\".");
                    m_sm.Fire(Trigger.PurchaseConfirmError);
                    yield break;
                }

                receiptReq = OUtility.GetStringFromDict(payloadDict, "json");
                signature = OUtility.GetStringFromDict(payloadDict, "signature");

                Debug.Log("Google json parse complete, receiptReq=" + receiptReq + " signature=" + signature);

            }
            else if (storeId == "apple")
            {
                receiptReq = payload;
            }

            // Parsing comes before this wait, so a bad receipt ends the run without waiting for
            // the gate.
            while(!canConfirmPruchase)
            {
                yield return null;
            }


            // Arms the timeout when OnEntryConfirming skipped it because the gate was closed; the
            // null check avoids a second timer when it was armed on entry.
            if (m_timeoutInvoker == null && m_sm.State == State.NewComfirming)
            {
                InvokeConfirmTimeOut();
            }

            // Counts only this run's requests, so HandlePremiumShopBuyRsp can tell when the last
            // outstanding one is answered.
            m_pruchaseConfirmReqCount = 0;
            float beginTime=DebugUtility.Now;
            while (m_sm.State == State.NewComfirming)
            {
                yield return null;
                // Request purchase confirm.
                beginTime = DebugUtility.Now;
                Debug.Log("start request new premium shop confirm!");
                GameEngine.SendMainServer(new HttpPremiumShopConfirmReq(storeId, transactionId, receiptReq, isoCurrencyCode, storeProductId, signature, cost));
                m_pruchaseConfirmReqCount++; 
                yield return null;
                // One frame after sending, the loop stops early if a response or timeout has
                // already left NewComfirming.
                if (m_sm.State != State.NewComfirming)
                {
                    break;
                }
      
                // Waits out the rest of the interval from the send: with IapConfirmInterval 2 and
                // 0.05 seconds elapsed it waits 1.95 seconds. Requests are not held back for
                // answers, so several can be outstanding.
                float elapsedTime = DebugUtility.Now - beginTime;
                if (checkInterval > elapsedTime)
                {
                    yield return new WaitForSeconds(checkInterval - elapsedTime);
                }
            }
            Debug.Log("New Purchase confirm process end.");
        }
    }

    void ConfirmingTimeout()
    {
        Debug.LogWarning("IAP purchase confirm timeout " + m_iapPurchasingItem);

        // Firing is skipped unless the current state permits the trigger, instead of letting Fire
        // throw.
        if (m_sm.CanFire(Trigger.PurchaseConfirmTimeout))
        {
            m_sm.Fire(Trigger.PurchaseConfirmTimeout);
        }
    }

    #endregion

    #region System Functions

    public override void Initialize()
    {
        InitStateMachine();

        // IAP callbacks
        OIap.OnInitializeSuccess += HandleOnIapInitializeSuccess;
        OIap.OnInitializeError += HandleOnIapInitializeError;
        OIap.OnPurchaseSuccess += HandleOnIapPurchaseSuccess;
        OIap.OnPurchaseError += HandleOnIapPurchaseError;
    }

    public override void StartManager()
    {
    }

    public override void Shutdown()
    {
    }
    #endregion

    #region IAP callbacks

    /// <summary>
    /// Late successes, such as after an initialize timeout, still reach Ready from InitializeError,
    /// which permits InitializeSuccess.
    /// </summary>
    void HandleOnIapInitializeSuccess(IList<OIap.Product> products, bool developmentMode)
    {
        Debug.Log("IAP initialize success.");

        if (m_sm.CanFire(Trigger.InitializeSuccess))
        {
            m_sm.Fire(Trigger.InitializeSuccess);
        }
        else
        {
            Debug.Log("IAP initialize success in bad state " + m_sm.State + ", possible already timeout.");
        }
    }

    void HandleOnIapInitializeError(OError error)
    {
        Debug.LogWarning("IAP initialize error \"" + error.errorMsg + "\" (" + error.errorCode + ").");

        if (m_sm.CanFire(Trigger.InitializeError))
        {
            m_sm.Fire(Trigger.InitializeError);
        }
        else
        {
            Debug.Log("IAP initialize error in bad state " + m_sm.State + ", possible already timeout.");
        }
    }

    /// <summary>
    /// The callback is matched to the current item by product id; a product that differs from the
    /// item in progress is dropped without a trigger.
    /// </summary>
    void HandleOnIapPurchaseSuccess(string product, string receipt)
    {
        Debug.Log("IAP purchase success \"" + product + "\".");

        if (m_iapPurchasingItem == null)
        {
            //还没有收到服务器回调时收到的消息，需要从iapPackage查找
            m_iapPurchasingItem = GameEngine.StoreMgr.GetPremiumPackageGoogle(product);
        }
        if (m_iapPurchasingItem != null && product == m_iapPurchasingItem.Product.id)
        {
            if (receipt != null)
            {
                // Cached before firing, because entering NewComfirming starts
                // PurchaseConfirmProcess, which reads this entry.
                m_itemReceipt[product] = receipt;
            }

            // A receipt picks NewPurchaseSuccess, leading to confirmation; a null receipt picks
            // PurchaseSuccess, which Ready ignores and Purchasing does not allow.
            Trigger trigger = Trigger.PurchaseSuccess;
            if (receipt != null)
            {
                trigger = Trigger.NewPurchaseSuccess;
            }
            if (m_sm.CanFire(trigger))
            {
                m_sm.Fire(trigger);
            }
            else
            {
                Debug.LogWarning("IAP purchase success in bad state " + m_sm.State + ", possible already timeout.");
            }
        }
    }

    void HandleOnIapPurchaseError(OError error)
    {
        if (!string.IsNullOrEmpty(error.errorLocalizedMsg))
        {
            MainUI.Message(error.errorLocalizedMsg, MainUI.MessageType.Error);
        }

        // Firing returns Purchasing to Ready, which clears m_iapPurchasingItem, so purchaseItem
        // below is only filled when this trigger did not fire.
        if (m_sm.CanFire(Trigger.PurchaseError))
        {
            m_sm.Fire(Trigger.PurchaseError);
        }
		string purchaseItem = string.Empty;
		// Exceptions from the analytics call are caught so the error log below is still written.
		try 
		{
			Dictionary<string,string> dic = new Dictionary<string,string> ();
			dic.Add("fail_reason",error.errorMsg);
			OBi.TraceEvent ("iap_fails",dic);

			if (m_iapPurchasingItem != null) 
			{
				purchaseItem = m_iapPurchasingItem.storeId;
			}
			
		} 
		catch(System.Exception)
		{
			
		}
        Debug.LogError("IAP purchase error \"" + error.errorMsg + "\" (" + error.errorCode + ")." + "Player Id=" + GameEngine.PlayerMgr.LocalPlayer.UserId + ", Purchase Item=" + purchaseItem);
    }


    #endregion

    #region Game Features

    /// <summary>
    /// Only items priced in the hard currency enter the IAP flow; other items return without any
    /// action or message.
    /// </summary>
    public void BuyItem(string itemId, string context = null)
    {
        ResStore template = GameEngine.StoreMgr.GetStoreTemplate(itemId);
        if (template == null)
        {
            MainUI.Message(UIUtility.GetLocal("PREMIUM/INVALID_ITEM", false), MainUI.MessageType.Error);
            return;
        }

        if (template.currency == (GameThing)3) //hard currency
        {
            // Both the platform and the state machine must allow it; Purchase is only permitted
            // from Ready, so a second BuyItem during an active purchase is refused with a message.
            if (!OIap.CanMakePurchases || !m_sm.CanFire(Trigger.Purchase))
            {
                Debug.LogWarning("You can't make purchase at the moment. CanMakePurchases=" + OIap.CanMakePurchases + " State=" + m_sm.State);
                MainUI.Message(UIUtility.GetLocal("PREMIUM/CAN_NOT_MAKE_PURCHASE", false), MainUI.MessageType.Error);
                return;
            }
            m_iapPurchasingItem = template;
            // The context is stored on the template object from GetStoreTemplate and read by
            // OnEntryPrePurchasing for the pre-buy request, so the item is set before firing.
            m_iapPurchasingItem.preBuyContext = context;
            m_sm.Fire(Trigger.Purchase);
        }
    }

    /// <summary>
    /// A zero error code is success. Responses act only in PrePurchasing; one arriving after
    /// PrePurchaseTimeout finds another state and is dropped.
    /// </summary>
    public void HandlePremiumShopPreBuyRsp(net.velmevel.proto.ErrorCode err)
    {
        if (err == 0)
        {
            if (m_sm.CanFire(Trigger.PrePurchaseSuccess))
            {
                Debug.Log("Pre-purchase success " + m_iapPurchasingItem);
                m_sm.Fire(Trigger.PrePurchaseSuccess);
            }
        }
        else
        {
            if (m_sm.CanFire(Trigger.PrePurchaseError))
            {
                Debug.Log("Pre-purchase error " + m_iapPurchasingItem);
                m_sm.Fire(Trigger.PrePurchaseError);
            }
        }
    }

    public void HandlePremiumShopBuyRsp(net.velmevel.proto.ErrorCode err, MsgStoreBuyRsp rsp)
    {
        // Decremented for every response, including the early return for error 668.
        --m_pruchaseConfirmReqCount;
        if (err == 0)
        {
            // The product id reported through PremiumConfirmed comes from the template found by
            // the response id, not from m_iapPurchasingItem.
            if (rsp != null && rsp.id != null)
            {
                if (m_sm.CanFire(Trigger.PurchaseConfirmed))
                {
                    m_sm.Fire(Trigger.PurchaseConfirmed);
                }

                ResStore template = GameEngine.StoreMgr.GetStoreTemplate(rsp.id);
                if (template != null)
                {
                    PremiumConfirmed(template.googleProductId);
                }
                else
                {
                    Debug.LogError("[HandlePremiumShopBuyRsp] failed to find premium package \"" + rsp.id + "\"");
                }
            }
            else
            {
                Debug.LogError("[HandlePremiumShopBuyRsp] err=" + err + ", but rsp is null. " + rsp);
            }
        }
        else if ((int)err == 665 || (int)err == 666)
        {
            // Errors 665 and 666 end confirmation and are reported through PremiumConfirmed like a
            // success.
            Debug.Log("Purchase confirm failed caused by " + err + ", but will comfirm this pruchase.");

            if (m_sm.CanFire(Trigger.PurchaseConfirmed))
            {
                m_sm.Fire(Trigger.PurchaseConfirmed);
            }

            // The m_iapPurchasingItem fallback is read after PurchaseConfirmed may have moved the
            // machine to Ready and cleared it, so it only applies when that trigger did not fire.
            if (rsp != null && rsp.idSpecified)
            {
                ResStore template = GameEngine.StoreMgr.GetStoreTemplate(rsp.id);
                if (template != null)
                {
                    PremiumConfirmed(template.googleProductId);
                }
            }
            else if (m_iapPurchasingItem != null)
            {
                PremiumConfirmed(m_iapPurchasingItem.googleProductId);
            }
        }
        else if ((int)err == 667)
        {
            // Error 667 leaves NewComfirming through PurchaseConfirmed rather than the error
            // transition, yet raises the PurchaseConfirmError event.
            if (m_sm.CanFire(Trigger.PurchaseConfirmed))
            {
                m_sm.Fire(Trigger.PurchaseConfirmed);
            }

            if (rsp != null && rsp.idSpecified)
            {
                ResStore template = GameEngine.StoreMgr.GetStoreTemplate(rsp.id);
                if (template != null)
                {
                    PurchaseConfirmError(template.googleProductId, err);
                }
            }
            else if (m_iapPurchasingItem != null)
            {
                PurchaseConfirmError(m_iapPurchasingItem.googleProductId, err);
            }
        }
        else
        {
            // Error 668 returns before any trigger, event or message, so the loop keeps resending.
            if((int)err == 668)
            {
                return;
            }
            if (m_sm.CanFire(Trigger.PurchaseConfirmError))
            {
                m_sm.Fire(Trigger.PurchaseConfirmError);
            }

            // For other errors the event is raised only when the response carries an id with a
            // known template.
            if (rsp != null && rsp.idSpecified)
            {
                ResStore template = GameEngine.StoreMgr.GetStoreTemplate(rsp.id);
                if (template != null)
                {
                    PurchaseConfirmError(template.googleProductId, err);
                }
            }
        }

        // Shows the confirm-failed message only for an error response that was the last
        // outstanding request, once the machine is in Ready and an item is still set.
        if (m_sm.State == State.Ready && err != 0 && m_pruchaseConfirmReqCount == 0 && m_iapPurchasingItem != null)
        {
            string message = UIUtility.GetLocal("PREMIUM/CONFIRM_PURCHASE_TIMEOUT", false);
            message = string.Format(message, m_iapPurchasingItem.LocalizedName);
            MainUI.Message(message, MainUI.MessageType.Error);
        }
    }


    #endregion
}
