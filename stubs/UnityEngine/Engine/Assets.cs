// Stand-in for the Unity engine (UnityEngine): asset types (sprites, textures, materials, shaders, fonts, audio clips, animator controllers, text, asset bundles); they hold what code sets, nothing is drawn or played.
using System;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
    public class Sprite : Object
    {
    }

    public class Texture : Object
    {
        public virtual int width { get; set; }

        public virtual int height { get; set; }
    }

    public class Texture2D : Texture
    {
    }

    public enum RenderTextureFormat
    {
        ARGB32 = 0,
        Depth = 1,
        RGB565 = 4,
        ARGB4444 = 5,
        ARGB1555 = 6,
        Default = 7
    }

    public enum TextureFormat
    {
        RGB565 = 7,
        RGBA4444 = 13,
        DXT1 = 10,
        DXT5 = 12,
        PVRTC_RGB4 = 32,
        PVRTC_RGBA4 = 33,
        ETC_RGB4 = 34,
        ETC2_RGB = 45,
        ETC2_RGBA1 = 46,
        ETC2_RGBA8 = 47,
        DXT1Crunched = 28,
        DXT5Crunched = 29
    }

    public class RenderTexture : Texture
    {
        private bool m_Released;

        public RenderTexture(int width, int height, int depth, RenderTextureFormat format)
        {
            this.width = width;
            this.height = height;
        }

        public bool IsCreated() { return !m_Released; }

        public void Release() { m_Released = true; }
    }

    public class Material : Object
    {
    }

    public class Shader : Object
    {
        public bool isSupported { get { return true; } }

        public static Shader Find(string name) { return new Shader { name = name }; }
    }

    public enum FontStyle
    {
        Normal = 0,
        Bold = 1,
        Italic = 2,
        BoldAndItalic = 3
    }

    public struct CharacterInfo
    {
        public int advance;
    }

    // A font without glyphs: every character is reported with a fixed advance of about half the size.
    public class Font : Object
    {
        public void RequestCharactersInTexture(string characters, int size, FontStyle style)
        {
        }

        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size, FontStyle style)
        {
            info = new CharacterInfo { advance = Math.Max(1, (size > 0 ? size : 14) / 2) };
            return true;
        }
    }

    public class AudioClip : Object
    {
    }

    // The states of an animator controller that code waits on, held as the host sets them (Animator plays them): the
    // state an Animator starts in, the transitions a condition takes (from a state, or from any when from is null; the
    // condition is a trigger, a bool set true by its name, or set false as "!" + name), the state a state's animation
    // ends in, and the animation events a state's clip sends (method names, each at its time in seconds, in order).
    public class RuntimeAnimatorController : Object
    {
        public string defaultState;

        public readonly List<(string from, string condition, string to)> transitions = new List<(string, string, string)>();

        public readonly Dictionary<string, string> endsIn = new Dictionary<string, string>();

        public readonly Dictionary<string, (float time, string method)[]> events = new Dictionary<string, (float, string)[]>();
    }

    public class TextAsset : Object
    {
        private readonly byte[] m_Bytes;

        private TextAsset() : this(new byte[0])
        {
        }

        internal TextAsset(byte[] bytes)
        {
            m_Bytes = bytes ?? new byte[0];
        }

        public string text { get { return Encoding.UTF8.GetString(m_Bytes); } }
    }

    // No bundle holds any asset here: a bundle is empty.
    public class AssetBundle : Object
    {
        public Object LoadAsset(string name, Type type) { return null; }

        public Object[] LoadAllAssets(Type type) { return new Object[0]; }

        public string[] GetAllAssetNames() { return new string[0]; }

        public void Unload(bool unloadAllLoadedObjects) { m_Destroyed = true; }
    }
}
