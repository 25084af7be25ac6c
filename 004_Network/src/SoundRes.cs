/*
 * Loads the audio tables from spreadsheets and answers lookups for SoundMgr. The tables are sound
 * definitions by base name, channel settings by channel, mixer profiles by theme, and two name
 * maps for game-sound keys and event names. LoadResources must run before any lookup; each loader
 * replaces its list, so calling it again reloads rather than appends. Sound Info is read from one
 * named sheet, while the other tables read every sheet in their workbook. Lookups scan linearly
 * and return the first match, so a duplicate key resolves to its earliest row. Event sounds are
 * played and stopped through the owning SoundMgr on the UI channel.
 */
using System.Collections.Generic;
using System.Text;
using Shared;
using Common;
using UnityEngine;
using UnityEngine.Audio;

public class SoundRes
{
    /// <summary>
    /// Owning manager; used only to play and stop event sounds.
    /// </summary>
    private SoundMgr myMgr;

    private List<SoundInfo> m_soundInfos = new List<SoundInfo>();
    private List<MixerProfile> m_mixerProfiles = new List<MixerProfile>();
    private List<AudioChannel> m_audioChannel = new List<AudioChannel>();
    /// <summary>
    /// Each pair is a lookup key (item1) and a sound base name (item2).
    /// </summary>
    private List<Tuple<string, string>> m_gameSounds = new List<Tuple<string, string>>();
    private List<Tuple<string, string>> m_eventSounds = new List<Tuple<string, string>>();

    public SoundRes(SoundMgr inMgr)
    {
        myMgr = inMgr;
    }

    public void LoadResources()
    {
        LoadSoundInfo();
        LoadAudioChannels();
        LoadMixerProfiles();
        LoadGameSounds();
        LoadEventSounds();
    }

    // ------------------------------------------------------
    //      Load Specific Data
    // ------------------------------------------------------
    private void LoadSoundInfo()
    {
        m_soundInfos = new List<SoundInfo>();

        string data = SpreadsheetLoader.LoadData("AudioSoundInfo");
        SpreadsheetReader reader = new SpreadsheetReader("AudioSoundInfo", data);
        // Only this sheet is read; any other sheet in the AudioSoundInfo workbook is ignored.
        reader.Sheet = "Sound Info";
        for (int row = 0; row < reader.RowsInSheet; ++row)
        {
            SoundInfo info = new SoundInfo();
            info.LoadFromData(reader, row);
            m_soundInfos.Add(info);
        }
    }

    private void LoadMixerProfiles()
    {
        m_mixerProfiles = new List<MixerProfile>();

        string data = SpreadsheetLoader.LoadData("AudioMixerProfiles");
        SpreadsheetReader reader = new SpreadsheetReader("AudioMixerProfiles", data);
        // Rows from all sheets are merged into one list in sheet order, so a theme repeated on a
        // later sheet is never found.
        foreach (string sheet in reader.Sheets)
        {
            reader.Sheet = sheet;
            for (int row = 0; row < reader.RowsInSheet; ++row)
            {
                MixerProfile info = new MixerProfile();
                info.LoadFromData(reader, row);
                m_mixerProfiles.Add(info);
            }
        }
    }

    private void LoadAudioChannels()
    {
        m_audioChannel = new List<AudioChannel>();

        string data = SpreadsheetLoader.LoadData("AudioChannels");
        SpreadsheetReader reader = new SpreadsheetReader("AudioChannels", data);
        foreach (string sheet in reader.Sheets)
        {
            reader.Sheet = sheet;
            for (int row = 0; row < reader.RowsInSheet; ++row)
            {
                // Channels are loaded before SetMixer runs, so LoadGroup has entries to update
                // when Initialize applies the first mixer.
                AudioChannel channel = new AudioChannel();
                channel.LoadFromData(reader, row);
                m_audioChannel.Add(channel);
            }
        }
    }

    private void LoadGameSounds()
    {
        m_gameSounds = new List<Tuple<string, string>>();

        string data = SpreadsheetLoader.LoadData("AudioGameSounds");
        SpreadsheetReader reader = new SpreadsheetReader("AudioGameSounds", data);
        foreach (string sheet in reader.Sheets)
        {
            reader.Sheet = sheet;
            for (int row = 0; row < reader.RowsInSheet; ++row)
            {
                string soundKey = reader.GetString("Sound Key", row, string.Empty);
                string soundName = reader.GetString("Sound Name", row, string.Empty);

                // Every row adds a pair, including blank ones. A duplicate key is kept, but
                // GetGameSoundName only ever finds the first one.
                m_gameSounds.Add(new Tuple<string, string>(soundKey, soundName));
            }
        }
    }

    private void LoadEventSounds()
    {
        m_eventSounds = new List<Tuple<string, string>>();

        string data = SpreadsheetLoader.LoadData("AudioEventSounds");
        SpreadsheetReader reader = new SpreadsheetReader("AudioEventSounds", data);
        foreach (string sheet in reader.Sheets)
        {
            reader.Sheet = sheet;
            for (int row = 0; row < reader.RowsInSheet; ++row)
            {
                string buttonName = reader.GetString("Event Name", row, string.Empty);
                string soundName = reader.GetString("Sound Name", row, string.Empty);

                // The event name is the key; PlayEventSound and StopEventSound look the sound up
                // by it.
                m_eventSounds.Add(new Tuple<string, string>(buttonName, soundName));
            }
        }
    }


    // ------------------------------------------------------
    //      Get and Set specific data.
    // ------------------------------------------------------

    public SoundInfo GetSoundInfo(string baseName)
    {
        for (int i = 0; i < m_soundInfos.Count; ++i)
        {
            // An exact string match. Null for unknown names, which SoundMgr.PlaySound logs once
            // per name.
            if (m_soundInfos[i].BaseName == baseName)
            {
                return m_soundInfos[i];
            }
        }

        return null;
    }

    public AudioChannel GetAudioChannel(AudioChannel.Channel channel)
    {
        for (int i = 0; i < m_audioChannel.Count; ++i)
        {
            // The first row for this channel wins; null when there is none.
            if (m_audioChannel[i].MyChannel == channel)
            {
                return m_audioChannel[i];
            }
        }

        return null;
    }

    public string GetMixerName(string theme)
    {
        MixerProfile profile = m_mixerProfiles.Find((entry) => { return entry.ThemeName == theme; });
        if (profile != null)
        {
            return profile.ProfileName;
        }

        // Empty rather than null; SoundMgr.SetMixer treats an empty name as keeping the current
        // mixer.
        return string.Empty;
    }

    public void SetMixer(AudioMixer mixer)
    {
        for (int i = 0; i < m_audioChannel.Count; ++i)
        {
            // Each channel looks up its group again in the new mixer, so a theme change takes
            // effect for later PlaySound calls.
            m_audioChannel[i].LoadGroup(mixer);
        }
    }

    public string GetGameSoundName(string keyName)
    {
        Tuple<string, string> soundName = m_gameSounds.Find((entry) => { return entry.item1 == keyName; });
        if (soundName != null)
        {
            return soundName.item2;
        }

        // Null when the key is absent, while a present key with a blank cell returns whatever
        // string the reader produced.
        return null;
    }

    public string GetEventSoundName(string buttonName)
    {
        Tuple<string, string> soundName = m_eventSounds.Find((entry) => { return entry.item1 == buttonName; });
        if (soundName != null)
        {
            return soundName.item2;
        }

        return null;
    }

    public void PlayEventSound(string buttonName, bool loop = false)
    {
        string eventSoundName = GetEventSoundName(buttonName);
        // A missing or blank mapping is silently ignored. A mapped name with no sound info is
        // still logged by SoundMgr.PlaySound.
        if (!string.IsNullOrEmpty(eventSoundName))
        {
            // No target object is passed, so the sound plays wherever the chosen player was last
            // placed.
            myMgr.PlaySound(eventSoundName, AudioChannel.Channel.UI, null, loop);
        }
    }

    public void StopEventSound(string buttonName)
    {
        string eventSoundName = GetEventSoundName(buttonName);
        if (!string.IsNullOrEmpty(eventSoundName))
        {
            // Stops only the first busy player with that name, and has no effect if that player is
            // a one-shot.
            myMgr.StopSound(eventSoundName);
        }
    }
}
