/*
 * Groups static helpers for the scene hierarchy, colors, geometry, version strings, display text
 * and DES string encryption around one shared clock state. The clock keeps offsets rather than
 * times. UpdateCSTimeDiff turns a server epoch time in milliseconds into a client offset and a
 * server offset. UpdateTime then applies those offsets to refresh the cached Now, NowTimestamp and
 * ServerNow values that the other time getters read. Terrain sampling keeps its layer mask and
 * last hit height in statics, and Reset puts the clock offsets and the terrain state back to their
 * starting values.
 */
using UnityEngine;
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Security.Cryptography;
using System.Collections.Generic;

public static class OUtility
{
    /// <summary>
    /// Number of numeric parts that ParseVersion fills and CompareVersion compares; any parts
    /// beyond it are ignored.
    /// </summary>
    public const int VERSION_PARTS = 3;
    public const int PRECISION_PERCENTAGE = 10000;

    public const float ANIMATION_PAUSED_SPEED = 0.00001f;

    public const int ONE_DAY_SECOND = 24 * 3600;
    public const int ONE_HOUR_SECOND = 3600;
    public const int HALF_HOUR_SECOND = 1800;
    public const int QUARTER_HOUR_SECOND = 900;
    /// <summary>
    /// Milliseconds per second, used by UpdateCSTimeDiff to move between the millisecond server
    /// time and seconds.
    /// </summary>
    public const int MISC_PER_SECOND = 1000;
    
    public const float CELL_SIZE = 2f; //This is a constant always be 2, you change this at your own own!

    public static void ClearChildren(Transform trans)
    {
        if (trans == null)
        {
            return;
        }

        int count = trans.childCount;
        // Children are destroyed from the last index down because DestroyImmediate detaches each
        // one at once, which would shift the indices of a forward loop.
        for (int i = count - 1; i >= 0; i--)
        {
            GameObject.DestroyImmediate(trans.GetChild(i).gameObject);
        }
    }

    public static void MoveChildren(Transform from, Transform to)
    {
        // Children are collected into an array first because reparenting removes each one from the
        // source, so indexing the live child list while moving would skip children.
        int count = from.childCount;
        Transform[] children = new Transform[count];
        for (int i = 0; i < count; i++)
        {
            children[i] = from.GetChild(i);
        }

        for (int i = 0; i < count; ++i)
        {
            children[i].parent = to;
        }
    }

    /// <summary>
    /// Reads the device clock directly rather than the offset-adjusted cached Now.
    /// </summary>
    public static bool IsUseDST()
    {
        return TimeZone.CurrentTimeZone.IsDaylightSavingTime(DateTime.Now);
    }

    /// <summary>
    /// Parts are read from the end of the slash-separated string: the last is the minute, then the
    /// hour, day, month and year. For example, "14/30" gives today at 14:30. A single part leaves
    /// both hour and minute at 0, which gives midnight today.
    /// </summary>
    public static DateTime GetDateTimeFromStr(string timeStr)
    {
        // Missing parts default to the date in the user-adjusted clock, not the raw device date.
        DateTime now = UserNow;
        string[] nums = timeStr.Split('/');
        int year = now.Year;
        int month = now.Month;
        int day = now.Day;
        int hour = 0;
        int minute = 0;
        if (nums.Length >= 2)
        {
            minute = int.Parse(nums[nums.Length - 1]);
            hour = int.Parse(nums[nums.Length - 2]);
        }
        if (nums.Length >= 3)
        {
            day = int.Parse(nums[nums.Length - 3]);
        }
        if (nums.Length >= 4)
        {
            month = int.Parse(nums[nums.Length - 4]);
        }
        // Only exactly five parts set the year; six or more keep the current year and still read
        // the other fields from the last four positions.
        if (nums.Length == 5)
        {
            year = int.Parse(nums[0]);
        }
        return new DateTime(year, month, day, hour, minute, 0);
    }

    #region Time Utility

    // Since the call of DateTime.Now takes a while, we cache the result,
    // and update the cached value every frame by method UpdateTime()
    private static DateTime m_now = DateTime.Now;

    // Declared before m_nowTimestamp, whose initializer reads it through ToTimestamp.
    private static DateTime ORIGIN_TIME = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

    private static long m_nowTimestamp = ToTimestamp(DateTime.Now);

    /// <summary>
    /// Initial value before any sync; UpdateTime replaces it with the device time plus
    /// m_svTimeDiff.
    /// </summary>
    private static DateTime m_serverLocalTime = DateTime.UtcNow;
    /// <summary>
    /// Offset added to DateTime.Now to get the server instant in the device's time zone.
    /// </summary>
    private static TimeSpan m_csTimeDiff = TimeSpan.Zero;
    /// <summary>
    /// Offset added to DateTime.Now to get the wall-clock time in the server's time zone.
    /// </summary>
    private static TimeSpan m_svTimeDiff = TimeSpan.Zero;

    /// <summary>
    /// The server's wall-clock time as of the last UpdateTime, shifted by the server time-zone
    /// offset given to UpdateCSTimeDiff.
    /// </summary>
    public static DateTime ServerNow
    {
        get { return m_serverLocalTime; }
    }
    /// <summary>
    /// Adds the user time-zone offset and the extra pass time, both in seconds, on top of the
    /// cached clock.
    /// </summary>
    public static DateTime UserNow
    {
        get
        {
            return m_now.AddSeconds(s_userTimeZoneOffset + s_gmPassTime);
        }
    }
    public static DateTime Now
    {
        get { return m_now; }
    }
    public static long NowTimestamp
    {
        get { return m_nowTimestamp; }
    }
    /// <summary>
    /// Milliseconds since the Unix epoch for the cached clock, plus s_gmPassTime converted from
    /// seconds to milliseconds.
    /// </summary>
    public static long NowMilliSec
    {
        get { return (s_gmPassTime * 1000) + (long)((m_now.ToUniversalTime() - ORIGIN_TIME).TotalMilliseconds); }
    }

    /// <summary>
    /// Adding 0.9 before truncating moves any fraction of 0.1 or more up to the next second. For
    /// example, 100.2 becomes 101 while 100.05 stays 100.
    /// </summary>
    public static int NowSecond
    {
        get
        {
            return (int)(s_gmPassTime + (m_now.ToUniversalTime() - ORIGIN_TIME).TotalSeconds + 0.9);
        }
    }

    /// <summary>
    /// Seconds added by UserNow and MsToUserLocalTime.
    /// </summary>
    public static int s_userTimeZoneOffset = 0;

    /// <summary>
    /// Extra seconds added to UserNow, NowMilliSec and NowSecond, but not to Now or NowTimestamp.
    /// </summary>
    public static long s_gmPassTime = 0;

    /// <summary>
    /// Recorded from the last UpdateCSTimeDiff call.
    /// </summary>
    public static int s_serverTimeZoneOffset = 0;

    public static int s_timeZoneOffsetClientToServer = 0;

    /// <summary>
    /// Whole seconds since the Unix epoch, truncated. A DateTime of unspecified kind is treated as
    /// local by ToUniversalTime.
    /// </summary>
    public static long ToTimestamp(DateTime time)
    {
        return (long)(time.ToUniversalTime() - ORIGIN_TIME).TotalSeconds;
    }

    /// <summary>
    /// Reads the device clock twice, once for each offset, so m_now and m_serverLocalTime can
    /// differ by the time between the two reads.
    /// </summary>
    public static void UpdateTime()
    {
        m_now = DateTime.Now.Add(m_csTimeDiff);
        m_nowTimestamp = ToTimestamp(m_now);
        m_serverLocalTime = DateTime.Now.Add(m_svTimeDiff);
    }

    public static float realtimeSinceStartup
    {
        get
        {
            return UnityEngine.Time.realtimeSinceStartup;
        }
    }
    
    /// <summary>
    /// Compares elapsed server seconds with elapsed client real time since the first sync. For
    /// example, a baseline of server 1000 s at real time 5 s, followed by server 1060 s at real
    /// time 63 s, gives 60 - 58 = 2 s.
    /// </summary>
    private static void UpdateRealTimeDiff(int serverTime)
    {
        float clientRealtimeDiff = UnityEngine.Time.realtimeSinceStartup - s_clientStarRealTime;
        int serverRealtimeDiff = serverTime - s_clientStarServerTime;
        UnityEngine.Debug.Log("ClientRealTime diff: " + clientRealtimeDiff);
        UnityEngine.Debug.Log("ServerRealTime diff: " + serverRealtimeDiff);
        // The value is positive when the server clock has advanced more than the client's
        // real-time clock.
        s_realTimeDiff = serverRealtimeDiff - clientRealtimeDiff;

        UnityEngine.Debug.Log("s_realTimeDiff:" + s_realTimeDiff);

        // Listeners run after s_realTimeDiff has been updated, so they can read the new value.
        OnRealTimeUpdate.Invoke();

        m_inRealTimeUpdateProgress = false;

    }

    /// <summary>
    /// A value of zero means no baseline has been taken yet; the first UpdateCSTimeDiff call sets
    /// it.
    /// </summary>
    static int s_clientStarServerTime = 0;
    static float s_clientStarRealTime = 0f;
    static float s_realTimeDiff = 0f;

    /// <summary>
    /// Starting with an empty handler means the Invoke in UpdateRealTimeDiff has a delegate to call
    /// even when nothing has subscribed.
    /// </summary>
    public static event System.Action OnRealTimeUpdate = () => { };

    static bool m_inRealTimeUpdateProgress = false;
    public static bool InRealtimeUpdateProgress
    {
        get
        {
            return m_inRealTimeUpdateProgress;
        }
    }

    /// <summary>
    /// The second parameter holds milliseconds since the Unix epoch, as its use with
    /// AddMilliseconds and the division by 1000 show. serverTimeZoneOffset is in seconds.
    /// </summary>
    public static void UpdateCSTimeDiff(long second, int serverTimeZoneOffset = 0, int timeZoneOffsetClientToServer = 0)
    {
        UnityEngine.Debug.Log("ServerTime offset: " + second + " ms");
		UnityEngine.Debug.Log("Client-ServerTime TimeZone offset: " + timeZoneOffsetClientToServer + " s");
        s_timeZoneOffsetClientToServer = timeZoneOffsetClientToServer;
        s_serverTimeZoneOffset = serverTimeZoneOffset;
        
        // Server wall clock: the epoch plus the server time plus the zone offset. For example, an
        // offset of 3600 adds one hour.
        DateTime serverLocalTime = ORIGIN_TIME.AddMilliseconds(second + serverTimeZoneOffset * MISC_PER_SECOND);
        UnityEngine.Debug.Log("Server LocalTime: " + serverLocalTime.ToString());
        // The offset is measured against the device clock at this moment so that UpdateTime can
        // reapply it later.
        m_svTimeDiff = serverLocalTime - DateTime.Now;
        UnityEngine.Debug.Log("SVTimeDiff: " + m_svTimeDiff);

        // The same server instant converted to the device's time zone, used to shift the client
        // clock.
        DateTime localTime = ORIGIN_TIME.AddMilliseconds(second).ToLocalTime();
        UnityEngine.Debug.Log("Client LocalTime: " + localTime.ToString());
        m_csTimeDiff = localTime - DateTime.Now;
        UnityEngine.Debug.Log("CSTimeDiff: " + m_csTimeDiff);

        // Applies the new offsets at once so the getters reflect the sync before the next frame.
        UpdateTime();

        // The first sync records the server and real-time baseline; later syncs measure drift
        // against it.
        if (s_clientStarServerTime == 0)
        {
            s_clientStarServerTime = (int)(second / MISC_PER_SECOND);
            s_clientStarRealTime = UnityEngine.Time.realtimeSinceStartup;
            s_realTimeDiff = 0f;
        }
        else
        {
            UpdateRealTimeDiff((int)(second / MISC_PER_SECOND));
        }
    }

    public static DateTime MsToLocalTime(long ms)
    {
        return ORIGIN_TIME.AddMilliseconds(ms).ToLocalTime();
    }

    /// <summary>
    /// The device-local time of the epoch milliseconds, shifted by the user time-zone offset in
    /// seconds.
    /// </summary>
    public static DateTime MsToUserLocalTime(long ms)
    {
        return MsToLocalTime(ms).AddSeconds(s_userTimeZoneOffset);
    }

    /// <summary>
    /// The hour field is included only when it is non-zero. For example, 3725 s gives "01:02:05"
    /// and 125 s gives "02:05".
    /// </summary>
    public static string DayTimeToString(double timeOfDay)
    {
        string format = string.Empty;
        int hour = (int)timeOfDay / ONE_HOUR_SECOND;
        if (hour > 0)
        {
            format += "{0:d2}:";
        }
        int minute = (int)(timeOfDay % ONE_HOUR_SECOND) / 60;
        format += "{1:d2}:";
        int second = (int)(timeOfDay % 60);
        return string.Format(format + "{2:d2}", hour, minute, second);
    }
    #endregion

    #region Color Utility
    /// <summary>
    /// Produces RRGGBB hex and drops alpha; white gives "FFFFFF".
    /// </summary>
    public static string ColorToString(Color color)
    {
        return ColorToString(color.r) + ColorToString(color.g) + ColorToString(color.b);
    }

    /// <summary>
    /// Scales the 0 to 1 channel to 0 to 255 and rounds, so 1.0 gives "FF".
    /// </summary>
    public static string ColorToString(float channel)
    {
        return Mathf.RoundToInt(channel * 255f).ToString("X2");
    }

    /// <summary>
    /// Reads the value as RRGGBBAA, one byte per channel, and returns it through Color32, so each
    /// channel ends up as its byte divided by 255.
    /// </summary>
    public static Color ToColor(uint colorVal)
    {
        byte r = (byte)((colorVal & 0xFF000000) >> 24);
        byte g = (byte)((colorVal & 0x00FF0000) >> 16);
        byte b = (byte)((colorVal & 0x0000FF00) >> 8);
        byte a = (byte)((colorVal & 0x000000FF));
        return new Color32(r, g, b, a);
    }

    /// <summary>
    /// Accepts hex with or without a leading '#'. Six digits get an opaque alpha appended, so
    /// "#FF8000" becomes 0xFF8000FF; eight digits are used as RRGGBBAA as they are.
    /// </summary>
    public static Color ToColor(string colorStr)
    {
        if (colorStr[0] == '#')
        {
            colorStr = colorStr.Substring(1, colorStr.Length - 1);
        }
        uint colorVal = 0;
        colorVal = uint.Parse(colorStr, System.Globalization.NumberStyles.HexNumber);
        if (colorStr.Length == 6)
        {
            colorVal = colorVal << 8;
            colorVal |= 0xFF;
        }
        return ToColor(colorVal);
    }


    #endregion

    /// <summary>
    /// Parses the text after the first comma. With no comma, IndexOf returns -1 and the whole
    /// string is parsed.
    /// </summary>
    public static int GetEntityId(string unitId)
    {
        // cId = cardId + "," + db.id
        int index = unitId.IndexOf(",");
        return int.Parse(unitId.Substring(index + 1));
    }

    #region Transform Utility

    /// <summary>
    /// The search includes trans itself, skips inactive children and returns the first name match
    /// in hierarchy order.
    /// </summary>
    public static Transform FindChild(Transform trans, string name)
    {
        Transform[] trans_arr = trans.GetComponentsInChildren<Transform>();
        foreach (Transform t in trans_arr)
        {
            if (t.name == name)
            {
                return t;
            }
        }

        return null;
    }
    #endregion

    #region Utility Algorithms

    /// <summary>
    /// Fisher-Yates shuffle in place. Random.Range with int bounds excludes its upper bound, so n +
    /// 1 lets k reach n and an element can stay where it is.
    /// </summary>
    public static void Shuffle<T>(this IList<T> list)
    {
        int n = list.Count;
        while (n > 1)
        {
            n--;
            int k = UnityEngine.Random.Range(0, n + 1);
            T value = list[k];
            list[k] = list[n];
            list[n] = value;
        }
    }
    /// <summary>
    /// With CELL_SIZE 2 this offset is (-1, 0, 1).
    /// </summary>
    public static Vector3 CELL_CENTER_OFFSET = new Vector3(-CELL_SIZE * 0.5f, 0 , CELL_SIZE* 0.5f);

    /// <summary>
    /// The ray starts 10 units above the position and runs 100 units down, so it samples surfaces
    /// from 10 above to 90 below.
    /// </summary>
    private static readonly Vector3 TERRAIN_SAMPLE_HEIGHT_OFFSET = new Vector3(0f, 10f, 0f);
    private const float TERRAIN_SAMPLE_HEIGHT_DISTANCE = 100f;
    /// <summary>
    /// Marks that no height is cached; a real hit at exactly this height would not count as cached.
    /// </summary>
    private const float TERRAIN_HEIGHT_INVALID = -100f;
    /// <summary>
    /// A value of -1 means the layer mask has not been built yet.
    /// </summary>
    private static int TERRAIN_LAYER = -1;
    private static bool s_terrainLayerUseGrid = true;
    private static float s_cachedTerrainHeight = TERRAIN_HEIGHT_INVALID;

    /// <summary>
    /// With useCache, the last hit height is returned for any position once one exists. A miss
    /// returns 0 and leaves the cache unchanged.
    /// </summary>
    public static float SampleTerrainHeight(Vector3 position, bool useCache = true, bool useGrid = true)
    {

        if (useCache && s_cachedTerrainHeight != TERRAIN_HEIGHT_INVALID)
        {
            return s_cachedTerrainHeight;
        }

        // The mask is rebuilt on first use or whenever the useGrid choice changes, and it holds a
        // single layer bit.
        if (TERRAIN_LAYER == -1 || s_terrainLayerUseGrid != useGrid)
        {
            s_terrainLayerUseGrid = useGrid;
            if (useGrid)
            {
                TERRAIN_LAYER = 1 << LayerMask.NameToLayer("Path Grid");
            }
            else
            {
                TERRAIN_LAYER = 1 << LayerMask.NameToLayer("EnvTerrain");
            }
        }

        Ray ray = new Ray(position + TERRAIN_SAMPLE_HEIGHT_OFFSET, Vector3.down);
        RaycastHit rayHitInfo;
        if (Physics.Raycast(ray, out rayHitInfo, TERRAIN_SAMPLE_HEIGHT_DISTANCE, TERRAIN_LAYER))
        {
            s_cachedTerrainHeight = rayHitInfo.point.y;
            return s_cachedTerrainHeight;
        }

        return 0;
    }

    public static string UnescapeCSVString(string csvString)
    {
        if (string.IsNullOrEmpty(csvString))
        {
            return csvString;
        }
        return csvString.Replace('|', ',');
    }

    /// <summary>
    /// test if point is forward of origin with direction vector
    /// </summary>
    /// <param name="origin">  starting point of origin </param>
    /// <param name="direction"> direction should be normalized (just a direction, not a position)</param>
    /// <param name="point"> point to test </param>
    /// <returns></returns>
    public static bool IsForwardOf(Vector3 origin, Vector3 direction, Vector3 point)
    {
        Vector3 diff = point - origin;
        float result = Vector3.Dot(direction, diff);
        return result >= 0;
    }

    public static float DistanceToLine(Vector3 origin, Vector3 direction, Vector3 point)
    {
        return Vector3.Cross(direction, point - origin).magnitude;
    }

    public static Vector3 ClosestPointOnRay(Ray ray, Vector3 point)
    {
        // Projection
        return ray.origin + ray.direction * Vector3.Dot(ray.direction, point - ray.origin);
    }

    public static Vector3 ClosestPointOnLine(Vector3 lineStart, Vector3 lineEnd, Vector3 point)
    {
        Vector3 startToPoint = point - lineStart;
        Vector3 startToEnd = lineEnd - lineStart;

        float startToEndSqrMagnitude = startToEnd.sqrMagnitude;
        // The DotProduct of two almost perpendicular vectors 
        //  can be positive or negative depending on the floating-point 
        // errors, so I'm clamping the _nearest to [0.0, 1.0] to be safe.
        float dotProduct = Vector3.Dot(startToPoint, startToEnd);

        float nearest = dotProduct / (startToEndSqrMagnitude);
        if (nearest < 0)
        {
            return lineStart;
        }
        if (nearest > 1)
        {
            return lineEnd;
        }
        return lineStart + startToEnd * nearest;
    }

    #endregion
    /// <summary>
    /// Used only by IsBuiltinCharacter, which needs an exact, case-sensitive match.
    /// </summary>
    private static HashSet<string> s_builtinCharacters = new HashSet<string> { "hc001", "hc002", "hc019", "inf", "ins", "rng", "mc001", "mc001b", "mc001bt", "mc001t", "mc002", "mc002t"  };
    private static bool IsBuiltinCharacter(string pureName)
    {
        return s_builtinCharacters.Contains(pureName);
    }

    public static long ToUnsignedLong(string x)
    {
        // Keeps the low 32 bits, so "-1" gives 4294967295.
        return long.Parse(x) & 0xFFFFFFFF;
    }

    /// <summary>
    /// Keeps renderers whose GameObject has the tag or whose exact type is SkinnedMeshRenderer. An
    /// empty result from the hierarchy search is returned as it is.
    /// </summary>
    public static Renderer[] FindRenderersWithTagOrSMR(GameObject obj, string tag)
    {
        var renderers = obj.GetComponentsInChildren<Renderer>();
        if (renderers.Length == 0) return renderers;
        var converted = new List<Renderer>();
        foreach (var renderer in renderers)
        {
            if (renderer.tag == tag || renderer.GetType() == typeof(SkinnedMeshRenderer))
            {
                converted.Add(renderer);
            }
        }

        return converted.ToArray();
    }

    /// <summary>
    /// Copies only members declared on comp's own runtime type, because of DeclaredOnly: first the
    /// writable properties, then public fields and private fields marked SerializeField. A type
    /// mismatch returns null, and comp itself is returned after copying.
    /// </summary>
    public static T GetCopyOf<T>(this Component comp, T other) where T : Component
    {
        Type type = comp.GetType();
        if (type != other.GetType()) return null; // type mis-match
        BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Default | BindingFlags.DeclaredOnly;
        PropertyInfo[] pinfos = type.GetProperties(flags);
        foreach (var pinfo in pinfos)
        {
            if (pinfo.CanWrite)
            {
                try
                {
                    pinfo.SetValue(comp, pinfo.GetValue(other, null), null);
                }
                catch { } // In case of NotImplementedException being thrown. For some reason specifying that exception didn't seem to catch it, so I didn't catch anything specific.
            }
        }
        FieldInfo[] finfos = type.GetFields(flags);
        foreach (var finfo in finfos)
        {
            if (!finfo.IsPublic)
            {
                var attributes = finfo.GetCustomAttributes(typeof(SerializeField), false);
                if (attributes == null || attributes.Length == 0)
                {
                    continue;
                }
            }
            finfo.SetValue(comp, finfo.GetValue(other));
        }
        return comp as T;
    }

    /// <summary>
    /// Linear map from one range to another. For example, 5 in the range 0 to 10 maps to 50 in the
    /// range 0 to 100.
    /// </summary>
    public static float Remap(this float value, float from1, float to1, float from2, float to2)
    {
        return (value - from1) / (to1 - from1) * (to2 - from2) + from2;
    }


    /// <summary>
    /// An empty list gives default(T); otherwise each index is equally likely because the int upper
    /// bound is excluded.
    /// </summary>
    public static T GetRandom<T>(IList<T> items)
    {
        var itemCount = items.Count;

        if (itemCount == 0)
        {
            return default(T);
        }

        return items[UnityEngine.Random.Range(0, itemCount)];
    }

    /// <summary>
    /// Compare the two specified version strings.
    /// </summary>
    /// <returns>0 if version1 == version2
    /// 1 if version1 > version2
    /// -1 if version1 < version2</returns>
    /// <param name="version1">Version1.</param>
    /// <param name="version2">Version2.</param>
    public static int CompareVersion(string version1, string version2)
    {
        int[] v1 = ParseVersion(version1);
        if (v1 == null)
        {
            throw new Exception("Invalid version1 format! \"" + version1 + "\"");
        }
        int[] v2 = ParseVersion(version2);
        if (v2 == null)
        {
            throw new Exception("Invalid version2 format! \"" + version2 + "\"");
        }
        for (int i = 0; i < VERSION_PARTS; ++i)
        {
            if (v1[i] == v2[i])
            {
                continue;
            }
            else if (v1[i] > v2[i])
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }
        return 0;
    }

    /// <summary>
    /// Parses the version.
    /// </summary>
    /// <returns>valid string[VERSION_PARTS]</returns>
    /// <param name="version">Version.</param>
    public static int[] ParseVersion(string version)
    {
        if (version == null || string.IsNullOrEmpty(version))
        {
            return null;
        }
        string[] vs = version.Split(new char[] { '.', '_', '-' });
        if (vs == null)
        {
            return null;
        }
        int[] v = new int[VERSION_PARTS];
        for (int i = 0; i < VERSION_PARTS; ++i)
        {
            int vv = 0;
            if (i < vs.Length && !string.IsNullOrEmpty(vs[i]))
            {
                if (!int.TryParse(vs[i], out vv))
                {
                    return null;
                }
            }
            v[i] = vv;
        }
        return v;
    }
    /// <summary>
    /// Returns a value only when its exact runtime type is string; a missing key, a null or any
    /// other type gives null.
    /// </summary>
    public static string GetStringFromDict(Dictionary<string, object> dict, string key)
    {
        object obj;
        if (!dict.TryGetValue(key, out obj) || obj == null || obj.GetType() != typeof(string))
        {
            return null;
        }
        return obj as string;
    }

    /// <summary>
    /// Equals(null) also catches destroyed Unity objects, which compare equal to null while the
    /// reference is still set.
    /// </summary>
    public static bool IsNull(object obj)
    {
        if (obj == null || obj.Equals(null))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Uses 1024-based units with the given number of decimals. For example, 1536 gives "1.5KB" and
    /// 500 gives "500B".
    /// </summary>
    public static string GetFriendlyBytes(int bytes, int percision = 1)
    {
        if (bytes < 1024)
        {
            return string.Format("{0}B", bytes);
        }
        if (bytes < 1024 * 1024)
        {
            return string.Format("{0:F" + percision + "}KB", bytes / 1024f);
        }
        return string.Format("{0:F" + percision + "}MB", bytes / 1024f / 1024f);
    }

    /// <summary>
    /// Restores the cached clock, the sync offsets, the user offsets and the terrain query state to
    /// their starting values.
    /// </summary>
    public static void Reset()
    {
        m_now = DateTime.Now;
        m_nowTimestamp = ToTimestamp(m_now);
        m_serverLocalTime = DateTime.UtcNow;
        m_csTimeDiff = TimeSpan.Zero;
        m_svTimeDiff = TimeSpan.Zero;
        s_userTimeZoneOffset = 0;
        s_gmPassTime = 0;
        TERRAIN_LAYER = -1; // reset query index
        s_cachedTerrainHeight = TERRAIN_HEIGHT_INVALID;
    }

    /// <summary>
    /// Its UTF-8 bytes are the IV for both EncryptDES and DecryptString, so the two must share it.
    /// </summary>
    private const string IVKEY = "IV_KEY_PLACE";

    /// <summary>
    /// Encrypts string with DES algorithm.
    /// </summary>
    /// <param name="value">Value to encrypt.</param>
    /// <param name="key">At least 8-bit key.</param>
    /// <returns></returns>
    public static string EncryptDES(string value, string key)
    {
        if (string.IsNullOrEmpty(value) || string.IsNullOrEmpty(key) || key.Length < 8) return value;
        try
        {
            var data = Encoding.UTF8.GetBytes(value);
            var provider = new DESCryptoServiceProvider();
            var transform = provider.CreateEncryptor(Encoding.UTF8.GetBytes(key.Substring(0, 8)), Encoding.UTF8.GetBytes(IVKEY));
            using (var stream = new MemoryStream())
            {
                using (var cryptoStream = new CryptoStream(stream, transform, CryptoStreamMode.Write))
                {
                    cryptoStream.Write(data, 0, data.Length);
                    // Writes the padded final block before the bytes are read out; without it the
                    // last block would be missing.
                    cryptoStream.FlushFinalBlock();
                }
                return Convert.ToBase64String(stream.ToArray());
            }
        }
        catch (Exception e)
        {
            UnityEngine.Debug.LogException(e);
            return value;
        }

    }

    /// <summary>
    /// Decrypts string with DES algorithm.
    /// </summary>
    /// <param name="value">Value to decrypt.</param>
    /// <param name="key">At least 8-bit key.</param>
    /// <returns></returns>
    public static string DecryptString(string value, string key)
    {
        if (string.IsNullOrEmpty(value) || string.IsNullOrEmpty(key) || key.Length < 8) return value;
        try
        {
            var data = Convert.FromBase64String(value);
            var provider = new DESCryptoServiceProvider();
            var transform = provider.CreateDecryptor(Encoding.UTF8.GetBytes(key.Substring(0, 8)), Encoding.UTF8.GetBytes(IVKEY));
            using (var stream = new MemoryStream())
            {
                using (var cryptoStream = new CryptoStream(stream, transform, CryptoStreamMode.Write))
                {
                    cryptoStream.Write(data, 0, data.Length);
                    cryptoStream.FlushFinalBlock();
                }
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
        catch (Exception e)
        {
            UnityEngine.Debug.LogException(e);
            return value;
        }
    }

    /// <summary>
    /// Returns one star per count, and null rather than an empty string when star is 0 or less.
    /// </summary>
    public static string GetStarString(int star)
    {
        string s = null;
        for (int i = 0; i < star; ++i)
        {
            s += "★";
        }
        return s;
    }

    /// <summary>
    /// Rounds to whole seconds before formatting, so 89.6 is treated as 90 seconds.
    /// </summary>
    public static string GetFriendlyTimeString(float seconds, bool singleNum = false)
    {
        return GetFriendlyTimeString(new TimeSpan(0, 0, 0, Mathf.RoundToInt(seconds)), singleNum);
    }

    /// <summary>
    /// Picks the largest unit that fits and adds the next unit down, for example 90 s gives 1
    /// minute 30 seconds. With singleNum, or when the smaller part is zero, it shows one number
    /// rounded up at the halfway point, so 3 h 45 min gives 4 hours. Unit labels come from
    /// UIUtility.GetLocal.
    /// </summary>
    public static string GetFriendlyTimeString(TimeSpan time, bool singleNum = false)
    {
        float totalSeconds = (float)time.TotalSeconds;
        string strSecond = UIUtility.GetLocal("SECOND", false);
        string strMinute = UIUtility.GetLocal("MINUTE", false);
        string strHour = UIUtility.GetLocal("HOUR", false);
        string strDay = UIUtility.GetLocal("DAY", false);
        if (totalSeconds < 60f)
        {
            // Values under 0.1, negative ones included, are shown as 0 seconds.
            if (totalSeconds < 0.1f)
            {
                return string.Format("{0}" + strSecond, 0);
            }
            return string.Format("{0}" + strSecond, Mathf.RoundToInt(totalSeconds));
        }
        else if (time.TotalMinutes < 60)
        {
            int second = time.Seconds;
            if (second == 0 || singleNum)
            {
                return string.Format("{0}" + strMinute, time.Minutes + (second >= 30 ? 1 : 0));
            }
            return string.Format("{0}" + strMinute + " {1}"+ strSecond, time.Minutes, second);
        }
        else if (time.TotalHours < 24)
        {
            int minute = time.Minutes;
            if (minute == 0 || singleNum)
            {
                return string.Format("{0}" + strHour, time.Hours + (minute >= 30 ? 1 : 0));
            }
            return string.Format("{0}" + strHour + " {1}" + strMinute, time.Hours, minute);
        }
        else
        {
            int hour = time.Hours;
            if (hour == 0 || singleNum)
            {
                return string.Format("{0}" + strDay, time.Days + (hour >= 12 ? 1 : 0));
            }
            return string.Format("{0}" + strDay + " {1}" + strHour, time.Days, hour);
        }
    }

    
    /// <summary>
    /// Returns one shared instance that is created when the class loads.
    /// </summary>
    public static EvnoRia Serializer
    {
        get
        {
            return s_outactSerializer;
        }
    }

    static EvnoRia s_outactSerializer = new EvnoRia();
    
    /// <summary>
    /// Forwards the text to the Crashlytics log.
    /// </summary>
    public static void ReportError(string error)
    {
        Fabric.Crashlytics.Crashlytics.Log(error);
    }
}
