/*
 * Holds the mail list in memory: Initialize creates it, list responses are appended, deletes
 * remove by id, and SendMailListReq asks the main server for a list.
 */
using System.Collections.Generic;

public class MailMgr : IManager
{
    private List<ProtoMail> m_mails;

    public override void Initialize()
    {
        m_mails = new List<ProtoMail>();
    }

    public override void StartManager()
    {
        // nothing
    }

    public override void Shutdown()
    {
        m_mails.Clear();
    }

    public List<ProtoMail> GetMailList()
    {
        // Returns the manager's own list, so callers share later changes.
        return m_mails;
    }

    public void SetMailList(HttpMailListRsp rsp)
    {
        // Appends without clearing, so a repeated response adds its mails again unless
        // ClearMailList ran first.
        for (int i = 0; i < rsp.MailList.Count; i++)
        {
            m_mails.Add(rsp.MailList[i]);
        }
    }

    public void DeleteMail(int mailId)
    {
        // Removes only the first mail with a matching id; an unknown id changes nothing.
        for (int i = 0; i < m_mails.Count; i++)
        {
            if (m_mails[i].MailId == mailId)
            {
                m_mails.RemoveAt(i);
                break;
            }
        }
    }

    public void ClearMailList()
    {
        m_mails.Clear();
    }

    public void SendMailListReq()
    {
        HttpMailListReq req = new HttpMailListReq();
        GameEngine.SendMainServer(req);
    }
}
