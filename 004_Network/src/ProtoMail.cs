/*
 * Client-side view of a Mail protocol message. It covers sender, title, send and expire times,
 * read flag, text, link, subject, content, frame icon and replay battle id. Each attachment is
 * converted into a ProtoGameThingInfo.
 */
using System.Collections.Generic;
using net.velmevel.proto;

public class ProtoMail {
    
    public ProtoMail(Mail buffer) {
        Initialize();
        LoadFromProto(buffer);
    }
    public ProtoMail() {
        Initialize();
    }

    public int MailId { get; set; }
	public string SenderId { get; set; }
    public string Sender { get; set; }
    public string Icon { get; set; }
    public string Title { get; set; }
	public long SendTime { get; set; }
    public long ExpireTime { get; set; }
    public bool Readed { get; set; }
    public string Text { get; set; }
    public List<ProtoGameThingInfo> Attachments { get; set; }
    public string Link { get; set; }
    public string Subject { get; set; }
    public string Content { get; set; }
    public string FrameIcon { get; set; }
    public long ReplayBattleId { get; set; }
    #region Private
    private void Initialize() {
        MailId = 0;
		SenderId = string.Empty;
        Sender = string.Empty;
        Icon = string.Empty;
        Title = string.Empty;
		SendTime = 0;
        ExpireTime = 0;
        Readed = false;
        Text = string.Empty;
        // Attachments starts as an empty list, so callers can iterate it even when the message had
        // none.
        Attachments = new List<ProtoGameThingInfo>();
        Link = string.Empty;
        Subject = string.Empty;
        Content = string.Empty;
        FrameIcon = string.Empty;
        ReplayBattleId = 0L;
    }

    public void LoadFromProto(Mail buffer) {
        if (buffer == null) {
            return;
        }
        // These five fields are copied without checking Specified flags, so they always replace
        // the defaults with what the message object holds.
        MailId = buffer.mailId;
		SenderId = buffer.senderId;
        Icon = buffer.icon;
        Title = buffer.title;
		SendTime = buffer.sendTime;
		if (buffer.senderSpecified) {
			Sender = buffer.sender;
		}
		if (buffer.expireTimeSpecified) {
	        ExpireTime = buffer.expireTime;
		}
		if (buffer.readedSpecified) {
	        Readed = buffer.readed;
		}
		if (buffer.textSpecified) {
	        Text = buffer.text;
		}
		if (buffer.linkSpecified) {
            Link = buffer.link;
        }
        if (buffer.subjectSpecified) {
            Subject = buffer.subject;
        }
        if (buffer.contentSpecified) {
            Content = buffer.content;
        }
        if (buffer.frameIconSpecified) {
            FrameIcon = buffer.frameIcon;
        }
        if (buffer.replayBattleIdSpecified) {
            ReplayBattleId = buffer.replayBattleId;
        }
        // Attachments are appended to the existing list, so loading a second message into the same
        // object keeps the earlier attachments too.
        foreach (GameThingInfo attachment in buffer.attachments) {
            var info = new ProtoGameThingInfo();
            info.LoadFromProto(attachment);
            Attachments.Add(info);
        }
    }

    #endregion
    
}
