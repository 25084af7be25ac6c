/*
 * Holds one user's bet amount, read from a BetAmount protocol message on top of an empty id and a
 * zero amount.
 */
using System;
using net.velmevel.proto;

public class ProtoBetAmount {

    public ProtoBetAmount(BetAmount buffer) {
        Initialize();
        LoadFromProto(buffer);
    }
    public ProtoBetAmount() {
        Initialize();
    }

    public string UserId { get; set; }
    public Int64 Amount { get; set;	}


    /**********************************
     * PRIVATE
     **********************************/
    #region Private
    private void Initialize() {
        UserId = string.Empty;
        Amount = 0;
    }

    /// <summary>
    /// Only fields flagged as specified overwrite current values, and a null buffer changes
    /// nothing.
    /// </summary>
    public void LoadFromProto(BetAmount buffer) {
        if (buffer == null) {
            return;
        }
        if (buffer.userIdSpecified) {
            UserId = buffer.userId;
        }
        if (buffer.amountSpecified) {
            Amount = buffer.amount;
        }
    }

    #endregion
    
}
