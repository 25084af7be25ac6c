/*
 * Carries an error code, a raw message and a user-facing localized message, and can build them
 * from Unity IAP failure reasons.
 */
using UnityEngine.Purchasing;

public class OError
{
    public long errorCode;

    public string errorMsg;

    public string errorLocalizedMsg;
    
    public OError()
    {
    }
    
    public OError(long errorCode, string errorMsg, string errorLocalizedMsg)
    {
        this.errorCode = errorCode;
        this.errorMsg = errorMsg;
        this.errorLocalizedMsg  = errorLocalizedMsg;
    }

    /// <summary>
    /// errorCode stays 0 here; the reason's name fills the raw message and the placeholder in the
    /// localized template.
    /// </summary>
    public OError(InitializationFailureReason error)
    {
        errorMsg = error.ToString();
        errorLocalizedMsg = string.Format(UIUtility.GetLocal("ERROR/IAP_INITIALZE_FAIL"), error.ToString());
    }

    public OError(PurchaseFailureReason error)
    {
        errorMsg = error.ToString();
        // A user cancellation leaves errorLocalizedMsg null, while every other reason gets the
        // same generic localized text.
        if (error == PurchaseFailureReason.UserCancelled)
        {
            return;
        }
        errorLocalizedMsg = UIUtility.GetLocal("ERROR/IAP_PURCHASE_FAIL");
    }
}
