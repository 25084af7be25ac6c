/*
 * Reads the golf rewards reply into client-side properties. The constructor fills the flags,
 * counters and lists with false, zero or empty values. LoadMessage then copies the specified
 * scalars, converts each reward item and any chest through HttpPktPlayerConvert, and wraps every
 * mastery reward in HttpMasteryReward. It returns false only when the body or its
 * playerGolfRewardsRsp is missing.
 */
using net.velmevel.proto;
using System.Collections.Generic;
using UnityEngine;

public class HttpPlayerGolfRewardsRsp : IHttpPktRsp
{
    public HttpPlayerGolfRewardsRsp()
    {
        this.Pending = false;
        this.IsWin = false;
        this.Rewards = new List<ProtoGameThingInfo>();
        // ChestInfo stays null when the reply carries no chest, so a null value after loading
        // means the reply had none.
        this.ChestInfo = null;
        this.Rank = 0;
        this.OwnerScore = 0;
        this.OpponentScore = 0;
        this.PlayerXp = 0;
        this.BaseRewardCoin = 0;
        this.SocialPoint = 0;
        this.ExtraBonus = new List<ExtraBonus>();
        this.MasteryRewards = new List<HttpMasteryReward>();
    }

    public bool Pending
    {
        get;
        private set;
    }

    public bool IsWin
    {
        get;
        private set;
    }

    public List<ProtoGameThingInfo> Rewards
    {
        get;
        private set;
    }

    public ChestInfo ChestInfo
    {
        get;
        private set;
    }

    public int Rank
    {
        get;
        private set;
    }

    public int OwnerScore
    {
        get; 
        private set;
    }

    public int OpponentScore
    {
        get; 
        private set;
    }

    public int PlayerXp
    {
        get;
        private set;
    }

    public int BaseRewardCoin
    {
        get;
        private set;
    }

    public int SocialPoint
    {
        get;
        private set;
    }

    /// <summary>
    /// Not set by the constructor, so it is null until LoadMessage assigns it.
    /// </summary>
    public string CourseId
    {
        get;
        private set;
    }

    public List<HttpMasteryReward> MasteryRewards
    {
        get;
        private set;
    }

    public List<ExtraBonus> ExtraBonus
    {
        get;
        private set;
    }

    public bool LoadMessage(MessageBody body)
    {
        if (body == null)
            return false;

        MsgPlayerGolfRewardsRsp golfRewards = body.playerGolfRewardsRsp;
        if (golfRewards == null)
            return false;

        if (golfRewards.pendingSpecified)
        {
            this.Pending = golfRewards.pending;
        }

        if (golfRewards.winSpecified)
        {
            this.IsWin = golfRewards.win;
        }

        // Rewards are appended, in reply order, to the list made in the constructor.
        foreach (GameThingInfo rewardInfo in golfRewards.rewards)
        {
            this.Rewards.Add(HttpPktPlayerConvert.GetReward(rewardInfo));
        }

        // The chest is converted only when present, which keeps the null default otherwise.
        if (golfRewards.chest != null)
        {
            this.ChestInfo = HttpPktPlayerConvert.GetChestInfo(golfRewards.chest);
        }

        // Copied without a Specified check, so it takes whatever value the proto holds.
        this.CourseId = golfRewards.courseId;

        if (golfRewards.rankSpecified)
        {
            this.Rank = golfRewards.rank;
        }

        if (golfRewards.playerXpSpecified)
        {
            this.PlayerXp = golfRewards.playerXp;
        }

        if (golfRewards.ownerScoreSpecified)
        {
            this.OwnerScore = golfRewards.ownerScore;
        }

        if (golfRewards.opponentScoreSpecified)
        {
            this.OpponentScore = golfRewards.opponentScore;
        }

        if (golfRewards.socialPointSpecified)
        {
            this.SocialPoint = golfRewards.socialPoint;
        }

        if (golfRewards.baseRewardCoinSpecified)
        {
            this.BaseRewardCoin = golfRewards.baseRewardCoin;
        }

        // When non-empty, the proto's own list replaces the empty list from the constructor, so
        // ExtraBonus then shares that list object with the reply.
        if (golfRewards.extraBonus.Count > 0)
        {
            this.ExtraBonus = golfRewards.extraBonus;
        }

        // Each MasteryReward is wrapped in a new HttpMasteryReward; a null or empty list leaves
        // MasteryRewards empty.
        if (null != golfRewards.masteryRewards && golfRewards.masteryRewards.Count > 0)
        {
            foreach(MasteryReward masteryRewards in golfRewards.masteryRewards)
                this.MasteryRewards.Add(new HttpMasteryReward(masteryRewards));
        }

        return true;
    }
}
