/*
 * Shared UI helpers built around a lazily read localization table. GetLocal and HasLocal both go
 * through LocalTable, which fills s_local on first use and keeps it, even if it is empty, for the
 * rest of the run. The other helpers format numbers and text, create and re-layer objects, set
 * images from Resources sprites, and show or hide a RedPoint child as a badge. AddRedPoint builds
 * on AddChild, and SetImage builds on SpriteResLoader.
 */
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;
using net.velmevel.proto;

public static class UIUtility
{
    public class CurrencyIcon
    {
        public string name;
        public string icon;
    }

    const string k_localizationFile = "Localization";
    const string k_redPointName = "RedPoint";

    /// <summary>
    /// Stays null until LocalTable first runs; after that it is never rebuilt, so the file is read
    /// at most once.
    /// </summary>
    static Dictionary<string, string> s_local;

    // The game's words by key, read once from Resources/Localization.txt (key<TAB>text a line).
    // A key with no entry shows the key. There is one language, so useDefaultLanguage changes nothing.
    public static string GetLocal(string key, bool useDefaultLanguage = true)
    {
        if (string.IsNullOrEmpty(key))
        {
            return string.Empty;
        }

        string text;
        if (LocalTable.TryGetValue(key, out text))
        {
            return text;
        }
        return key;
    }

    public static bool HasLocal(string key)
    {
        // Unlike GetLocal, this tells a missing key apart from one whose text happens to equal the
        // key.
        return !string.IsNullOrEmpty(key) && LocalTable.ContainsKey(key);
    }

    static Dictionary<string, string> LocalTable
    {
        get
        {
            if (s_local == null)
            {
                s_local = new Dictionary<string, string>();
                TextAsset asset = Resources.Load<TextAsset>(k_localizationFile);
                if (asset == null)
                {
                    Debug.LogWarning("UIUtility - no localization table: " + k_localizationFile);
                    // Because s_local was already assigned, a missing asset leaves the table empty
                    // for good, and every key then shows as itself.
                    return s_local;
                }

                foreach (string line in asset.text.Split('\n'))
                {
                    int tab = line.IndexOf('\t');
                    // tab > 0 skips lines with no tab and lines that start with one, so an empty
                    // key never enters the table. Everything after the first tab is the text. For
                    // example, "TITLE\tGolf\r" maps TITLE to Golf, and a later line with the same
                    // key overwrites the earlier one.
                    if (tab > 0)
                    {
                        s_local[line.Substring(0, tab)] = line.Substring(tab + 1).TrimEnd('\r');
                    }
                }
            }
            return s_local;
        }
    }

    public static string StatsFormat(long value)
    {
        // N0 with the invariant culture groups thousands with commas and shows no decimals
        // whatever the device's locale, so 1234567 gives 1,234,567.
        return value.ToString("N0", CultureInfo.InvariantCulture);
    }

    public static string NumFormat(long value, bool separator = true)
    {
        // Without the separator, 1234567 stays 1234567.
        return separator ? StatsFormat(value) : value.ToString(CultureInfo.InvariantCulture);
    }

    public static string LimitLength(string text, int maxLength, bool ellipsis)
    {
        if (string.IsNullOrEmpty(text) || text.Length <= maxLength)
        {
            return text;
        }
        // The ellipsis goes after maxLength characters, so the result is maxLength + 3 long; for
        // example, "Golfer" with 3 gives "Gol...".
        return ellipsis ? text.Substring(0, maxLength) + "..." : text.Substring(0, maxLength);
    }

    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        // A null prefab gives a new empty GameObject. Parenting with worldPositionStays false
        // keeps its local transform, and only the top object takes the parent's layer, unlike
        // SetLayer.
        GameObject go = prefab != null ? Object.Instantiate(prefab) : new GameObject();
        if (parent != null)
        {
            go.transform.SetParent(parent.transform, false);
            go.layer = parent.layer;
        }
        return go;
    }

    public static void SetLayer(GameObject go, int layer)
    {
        if (go == null)
        {
            return;
        }

        go.layer = layer;
        // Recurses through every descendant, not just the direct children.
        for (int i = 0; i < go.transform.childCount; ++i)
        {
            SetLayer(go.transform.GetChild(i).gameObject, layer);
        }
    }

    public static void SetImage(Image image, string spriteName)
    {
        if (image == null)
        {
            return;
        }
        // A null override shows the Image's own sprite, as happens with an empty name or a sprite
        // not found in Resources.
        image.overrideSprite = string.IsNullOrEmpty(spriteName) ? null : SpriteResLoader.GetIcon(spriteName);
    }

    public static void SetNumNoticeLabel(Text label, int num, GameObject root)
    {
        if (root != null)
        {
            // The badge root shows only for a positive count, while the label is set even for zero
            // or less.
            root.SetActive(num > 0);
        }
        if (label != null)
        {
            label.text = num.ToString();
        }
    }

    public static Vector2 Get2DScreenPoint(RectTransform rectTransform)
    {
        // Returns the x and y of the world position, which are screen pixels for a screen-space
        // overlay canvas.
        return rectTransform.position;
    }

    public static CurrencyIcon GetCurrencyIcon(GameThing currency)
    {
        CurrencyIcon result = new CurrencyIcon();
        // Both strings come from the value's ToString; for example, a value that prints as Coin
        // gives name Coin and icon icon_Coin.
        result.name = currency.ToString();
        result.icon = "icon_" + currency.ToString();
        return result;
    }

    // A badge is a child object named RedPoint, made on first use and shown or hidden after.
    public static void AddRedPoint(GameObject go)
    {
        if (go == null)
        {
            return;
        }

        Transform point = go.transform.Find(k_redPointName);
        if (point == null)
        {
            // A RedPoint made here has no prefab, so it is an empty object on the parent's layer.
            point = AddChild(go, null).transform;
            point.gameObject.name = k_redPointName;
        }
        point.gameObject.SetActive(true);
    }

    public static void RemoveRedPoint(GameObject go)
    {
        Transform point = go != null ? go.transform.Find(k_redPointName) : null;
        if (point != null)
        {
            point.gameObject.SetActive(false);
        }
    }

    public static bool HasRedPoint(GameObject go)
    {
        Transform point = go != null ? go.transform.Find(k_redPointName) : null;
        // A badge that exists but is hidden counts as absent.
        return point != null && point.gameObject.activeSelf;
    }

    public static void ColorChannelButton(bool highlight)
    {
        GameScreenMain main = MainUI.GameMain;
        if (main != null && main.playView != null)
        {
            // Does nothing if the main screen or its play view is not there.
            main.playView.SetChannelButtonColor(highlight ? Color.red : Color.white);
        }
    }
}
