using net.velmevel.proto;
using UnityEngine;
using System.Collections.Specialized;

public class PreCalcClient : IManager {
    //StringCollection maintains a collection of strings.
    private StringCollection confirms;


    public PreCalcClient() {
    }

    public override void Initialize() {
        confirms = new StringCollection();         
    }

    public override void Shutdown() {
        confirms = null;
    }

    public override void StartManager() {
    }

    // keep track of confirms ensure confirmation of all request-server transaction
    public void RequestServer(MessageId type, MessageBody body) {
        confirms.Add(type.ToString());
        Debug.Log("pre calc send, count "+confirms.Count + " : " + "+".PadLeft(confirms.Count,'*'));
        GameEngine.HttpNetworkClient.RequestServer(type, body);
    }

    /// <summary>
    /// this function will handle the function for both calculating response and store response
    /// </summary>
    public void HandlePreCalcRsp(HttpPktPreCalcResponse rsp, ErrorCode errorCode) {

        // reset the status
        if (confirms.Contains(rsp.Id)) {
            confirms.Remove(rsp.Id);
            Debug.Log("pre calc handle, count " + confirms.Count + " : " + "-".PadLeft(confirms.Count, '*'));
        } else {
            Debug.LogWarning("error pre calc rsp: not exist "+ rsp.Id);
        }

        switch (errorCode) {
            case ErrorCode.ERROR_BALLS_CONFLICT:
                if (rsp.Id==MessageId.REQ_SKILL_PREVIEW.ToString()) {
                    // update skill tree feature
                    GameEngine.SkillTreeMgr.SendSkillUpdate();
                }
                break;
            case ErrorCode.ERROR_SKILL_MISMATCH:
            case ErrorCode.ERROR_BALLS_RAW:
            case ErrorCode.ERROR_BALLS_STORE:
            case ErrorCode.ERROR_BALLS_RESULT:
            // update skill tree feature
                GameEngine.SkillTreeMgr.SendSkillUpdate();
                break;
            case ErrorCode.ERROR_OK:
            default:
                break;
        }

    }
}
