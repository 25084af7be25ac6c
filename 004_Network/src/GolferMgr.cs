/*
 * Keeps the roster of golfers in a match and passes match events on to them. Players enter through
 * AddGolfer or DebugAddGolfer. Both skip ids already present and record the local golfer in
 * LocalPlayer; AddGolfer treats a watching player as not local. ClearGolfers empties the roster.
 * Hole-wide calls (LoadHole, SetWind, UnloadHole, SpellsAllowed) update the HUD and then every
 * golfer. Per-player calls look the golfer up by id and drop ids not in the list. Update advances
 * every golfer each frame with the same delta time.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Shared;
using net.velmevel.proto;

public class GolferMgr : IManager
{
    public GolferMgr()
    {

    }

    public Golfer LocalPlayer { get; private set; }

    /// <summary>
    /// LocalPlayer is set only when a golfer is created as local, so null here means no local
    /// golfer and the match is only watched.
    /// </summary>
    public bool IsSpectatorMode { get { return LocalPlayer == null; } }

    public List<Golfer> Golfers { get; private set; }

    void Awake()
    {
        // The constructor leaves Golfers null, so any lookup or broadcast before Awake throws.
        Golfers = new List<Golfer>();
    }

    void Update()
    {
        // Read once so every golfer advances by the same frame time.
        float deltaTime = Time.deltaTime;
        for (int i = 0; i < Golfers.Count; i++)
        {
            Golfers[i].Update(deltaTime);
        }
    }

    public override void Initialize()
    {

    }

    public override void StartManager()
    {

    }

    public override void Shutdown()
    {

    }

    public Golfer GetGolfer(string playerId)
    {
        // Returns the first golfer whose id matches exactly (ordinal, case-sensitive), or null;
        // the add methods keep ids unique.
        return Golfers.Find(entry => entry.PlayerId.Equals(playerId));
    }

    public string GetPlayerName(int index)
    {
        Golfer golfer = null;
        // An out-of-range index, e.g. -1 or Golfers.Count, gives an empty string rather than
        // throwing.
        if (index >= 0 && index < Golfers.Count)
        {
            golfer = Golfers[index];
        }
        return golfer == null ? string.Empty : golfer.PlayerName;
    }

    public Golfer DebugAddGolfer(string playerId, GolfBagDataLoader loader)
    {
        var golfer = GetGolfer(playerId);
        if (golfer == null)
        {
            // Every golfer created here is local, so each new id replaces LocalPlayer. An id
            // already present is returned unchanged.
            var isLocalPlayer = true;
            golfer = new Golfer(this, playerId, isLocalPlayer, UIRoleColorType.Role_Blue, loader);
            if (isLocalPlayer)
            {
                LocalPlayer = golfer;
            }

            Golfers.Add(golfer);
        }

        return golfer;
    }

    public void AddGolfer(Player player, UIRoleColorType colorType, bool isWatcher)
    {
        if (player != null)
        {
            var golfer = GetGolfer(player.UserId);
            // A second call for the same UserId keeps the first golfer and ignores the new color
            // and watcher flag.
            if (golfer == null)
            {
                // A watcher is never made local, even for the device's own player, so a watching
                // user does not set LocalPlayer.
                var isLocalPlayer = player.IsLocalPlayer && !isWatcher;
                golfer = new Golfer(this, player, colorType, isLocalPlayer);
                if (isLocalPlayer)
                {
                    LocalPlayer = golfer;
                }

                Golfers.Add(golfer);
            }
        }
    }

    public Golfer CreateGolfer(string userId)
    {
        var golfer = GetGolfer(userId);
        if (golfer == null)
        {
            // The new golfer is not added to Golfers, so GetGolfer, the broadcasts and Update do
            // not reach it, and each call for that id builds another instance.
            golfer = new Golfer(userId);
        }

        return golfer;
    }

    public void ClearGolfers()
    {
        // A new list replaces the old one, so a list a caller took earlier from Golfers keeps its
        // entries. LocalPlayer is reset, which makes IsSpectatorMode true.
        Golfers = new List<Golfer>();
		LocalPlayer = null;
    }

    /// <summary>
    /// Loads the next hole for golfers.
    /// </summary>
    /// <param name="teeLocation">Tee location.</param>
    /// <param name="teeRight">If set to <c>true</c> tee right.</param>
    public void LoadHole(Vector2 teeLocation, bool teeRight)
    {
        // The PvP HUD is chosen when more than one golfer is listed, watchers included.
        MainUI.HUD.SetPvp((Golfers.Count > 1));
        foreach (var golfer in Golfers)
        {
            golfer.LoadHole(teeLocation, teeRight);
        }
    }

    /// <summary>
    /// Sets the wind for all golfers.
    /// </summary>
    /// <param name="enableWind">If set to <c>true</c> enable wind.</param>
    /// <param name="windSpeed">Wind speed.</param>
    /// <param name="windDirection">Wind direction.</param>
    public void SetWind(bool enableWind, float windSpeed, Vector2 windDirection)
    {
        MainUI.HUD.SetWindIndication(enableWind, windSpeed, windDirection);
        MainUI.SpectatorHUD.SetWindIndication(enableWind, windSpeed, windDirection);

        foreach (var golfer in Golfers)
        {
            golfer.SetWind(enableWind, windSpeed, windDirection);
        }
    }

    /// <summary>
    /// Unloads the hole but resuing the golfers for the next hole.
    /// </summary>
    public void UnloadHole()
    {
        // Only the hole's objects go; the golfers stay listed and are reused for the next hole.
        GameEngine.ObstacleMgr.ClearGolfObjects();

		MainUI.HUD.SwitchOut (false);

        foreach (var golfer in Golfers)
        {
            golfer.UnloadHole();
        }
    }

    public bool HasLocalGolfer()
    {
        // Checks each golfer's IsLocalPlayer flag instead of the LocalPlayer property.
        foreach (var golfer in Golfers)
        {
            if (golfer.IsLocalPlayer)
                return true;
        }

        return false;
    }

    public UIRoleColorType GetLocalGolferIndex()
    {
        foreach (var golfer in Golfers)
        {
            if (golfer.IsLocalPlayer)
                return golfer.PlayerIndex;
        }

        // Role_NotLive marks that no listed golfer is local, e.g. in spectator mode.
        return UIRoleColorType.Role_NotLive;
    }

    public string GetLocalPlayerName()
    {
        foreach (var golfer in Golfers)
        {
            if (golfer.IsLocalPlayer)
                return golfer.PlayerName;
        }
        return string.Empty;
    }

    public void InstallBoost(string playerId, string boostId, int quantity, bool activate, bool error)
    {
        // Events for ids not in the roster are dropped without logging; the spell and score
        // methods below do the same.
        var golfer = GetGolfer(playerId);
        if (golfer != null)
        {
            golfer.InstallBoost(boostId, quantity, activate, error);
        }
    }

    public void SpellsAllowed(bool spellsAllowed)
    {
        Debug.Log("SpellsAllowed: " + spellsAllowed);
        foreach (var golfer in Golfers)
        {
            golfer.SpellsAllowed(spellsAllowed);
        }
    }

    public void SpellActivation(string playerId, string spellId, int quantity, bool activate, bool error)
    {
        var golfer = GetGolfer(playerId);
        if (golfer != null)
        {
            golfer.SpellActivation(spellId, quantity, activate, error);
        }
    }

    public void SpellActivationInit(string playerId, string spellId)
    {
        var golfer = GetGolfer(playerId);
        if (golfer != null)
        {
            golfer.SpellActivationInit(spellId);
        }
    }

    public void UpdateHoleScore(string playerId, ScoreCardData scoreCard, ShotResult shotResult)
    {
        var golfer = GetGolfer(playerId);
        if (golfer != null)
        {
            golfer.SetScoreCard(scoreCard, shotResult);
        }
    }

    public void UpdatePartyCupScore(string playerId, PartyCupScoreCardData score)
    {
        var golfer = GetGolfer(playerId);
        if (golfer != null)
        {
            golfer.SetPartyCupScore(score);
        }
    }

    public void DebugSetClub(string playerId, string clubId, Rarity rarity)
    {
        var golfer = GetGolfer(playerId);
        if (golfer != null)
        {
            golfer.DebugSetClub(clubId, rarity);
        }
    }
}
