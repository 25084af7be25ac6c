/*
 * Checks the device's hardware through Unity's SystemInfo to decide whether it meets minimum
 * requirements, and separately picks and caches render texture formats for callers. Probe reads
 * memory sizes, shader level, image effect and render texture support, several render texture
 * formats and the essential shader list, passes each reading to ProbeInfo, and returns false if
 * any threshold fails. GetProperRenderTextureFormat runs ProbeRenderTextureFormats on its first
 * call and stores the chosen formats and their validity flags in static fields. Reset clears those
 * fields so the next request probes again. The pass/fail probe and the format cache share no
 * state.
 */
using UnityEngine;
using System;

public class DeviceProbe
{
	/// <summary>
	/// Set by each Probe call and read by ProbeInfo; it keeps the last value passed in.
	/// </summary>
	private static bool		s_outputTestin = false;

    /// <summary>
    /// render target format need support alpha channel
    /// </summary>
    static RenderTextureFormat[] RENDER_TEXTURE_FORMAT_CHECK_LIST_WITH_ALPHA = { RenderTextureFormat.ARGB32, RenderTextureFormat.Default };

    /// <summary>
    /// render target format support (do not)need to support alpha channel
    /// prefer the first available
    /// </summary>
    static RenderTextureFormat[] RENDER_TEXTURE_FORMAT_CHECK_LIST_NO_ALPHA = { RenderTextureFormat.RGB565, RenderTextureFormat.ARGB1555, RenderTextureFormat.Default };
    /// <summary>
    /// True once ProbeRenderTextureFormats has run, so GetProperRenderTextureFormat queries
    /// SystemInfo only once until Reset clears the flag.
    /// </summary>
    static bool s_renderTextureFormatProbed = false;
    static bool s_renderTextureFormatWithAplhaValid = false;
    /// <summary>
    /// The chosen formats start as Default and mean something only while their matching Valid flag
    /// is true.
    /// </summary>
    static RenderTextureFormat s_renderTextureFormatWithAplha = RenderTextureFormat.Default;
    static bool s_renderTextureFormatNoAplhaValid = false;
    static RenderTextureFormat s_renderTextureFormatNoAplha = RenderTextureFormat.Default;

	/// <summary>
	/// Every check runs and is reported even after one has failed, since recommendUse only ever
	/// moves from true to false; a single failing reading is enough to return false.
	/// </summary>
	public static bool		Probe(bool outputTestin = false)
	{
		s_outputTestin = outputTestin;

        bool recommendUse = true;

        int systemMemorySize = SystemInfo.systemMemorySize;
        ProbeInfo("SystemMemorySize", systemMemorySize);
        // SystemInfo reports memory sizes in megabytes, so a device with 512 MB of system RAM
        // fails here.
        if (systemMemorySize < 600)
            recommendUse = false;

        int graphicsMemorySize = SystemInfo.graphicsMemorySize;
        ProbeInfo("GraphicsMemorySize", graphicsMemorySize);
        if (graphicsMemorySize < 200)
            recommendUse = false;

        int graphicsShaderLevel = SystemInfo.graphicsShaderLevel;
        ProbeInfo("GraphicsShaderLevel", graphicsShaderLevel);
        // Shader level is reported as the shader model times ten, e.g. 30 for shader model 3.0, so
        // anything below 3.0 fails.
        if (graphicsShaderLevel < 30)
            recommendUse = false;

        bool supportsImageEffects = SystemInfo.supportsImageEffects;
        ProbeInfo("ImageEffects", supportsImageEffects);
		if (!supportsImageEffects)
            recommendUse = false;

        bool supportsRenderTextures = SystemInfo.supportsRenderTextures;
        ProbeInfo("RenderTextures", supportsRenderTextures);
        if (!supportsRenderTextures)
            recommendUse = false;

        // Only ARGB1555, ARGB4444 and ARGB32 count toward the pass, and one supported format of
        // the three is enough; RGB565, Default and Depth are queried only to be reported.
        bool anyValid = false;
        if (ProbeRenderTextureFormat(RenderTextureFormat.ARGB1555))
            anyValid = true;
        if (ProbeRenderTextureFormat(RenderTextureFormat.ARGB4444))
            anyValid = true;
        if (ProbeRenderTextureFormat(RenderTextureFormat.ARGB32))
            anyValid = true;
        ProbeRenderTextureFormat(RenderTextureFormat.RGB565);
        ProbeRenderTextureFormat(RenderTextureFormat.Default);
        ProbeRenderTextureFormat(RenderTextureFormat.Depth);
        if (!anyValid)
            recommendUse = false;

        if (!ProbeShaders())
        {
            recommendUse = false;
        }

        // The readings from here on are reported only and never change the result.
        ProbeInfo("ProcessorCount", SystemInfo.processorCount);
        ProbeInfo("GraphicsMultiThreaded", SystemInfo.graphicsMultiThreaded);

        ProbeInfo("Shadows", SystemInfo.supportsShadows);
        ProbeInfo("NpotSupport", (int)SystemInfo.npotSupport);

        ProbeInfo("TF_ETC_RGB4", SystemInfo.SupportsTextureFormat(TextureFormat.ETC_RGB4));
        ProbeInfo("TF_ETC2_RGB", SystemInfo.SupportsTextureFormat(TextureFormat.ETC2_RGB));
        ProbeInfo("TF_ETC2_RGBA1", SystemInfo.SupportsTextureFormat(TextureFormat.ETC2_RGBA1));
        ProbeInfo("TF_ETC2_RGBA8", SystemInfo.SupportsTextureFormat(TextureFormat.ETC2_RGBA8));
        ProbeInfo("TF_PVRTC_RGB4", SystemInfo.SupportsTextureFormat(TextureFormat.PVRTC_RGB4));
        ProbeInfo("TF_PVRTC_RGBA4", SystemInfo.SupportsTextureFormat(TextureFormat.PVRTC_RGBA4));
        ProbeInfo("TF_RGB565", SystemInfo.SupportsTextureFormat(TextureFormat.RGB565));
        ProbeInfo("TF_RGBA4444", SystemInfo.SupportsTextureFormat(TextureFormat.RGBA4444));
        ProbeInfo("TF_DXT1", SystemInfo.SupportsTextureFormat(TextureFormat.DXT1));
        ProbeInfo("TF_DXT5", SystemInfo.SupportsTextureFormat(TextureFormat.DXT5));
        ProbeInfo("TF_DXT1Crunched", SystemInfo.SupportsTextureFormat(TextureFormat.DXT1Crunched));
        ProbeInfo("TF_DXT5Crunched", SystemInfo.SupportsTextureFormat(TextureFormat.DXT5Crunched));

        ProbeInfo("Vibration", SystemInfo.supportsVibration);

        ProbeInfo("DeviceProbePass", recommendUse);

		return recommendUse;
	}

	/// <summary>
	/// Queries support for one format, reports it under a name prefixed with "RT_", and returns the
	/// result to the caller.
	/// </summary>
	static bool ProbeRenderTextureFormat(RenderTextureFormat rt)
	{
		bool valid = SystemInfo.SupportsRenderTextureFormat(rt);

        ProbeInfo("RT_" + rt.ToString(), valid);

        return valid;
	}

    /// <summary>
    /// Reports a boolean as 1 or 0 through the integer overload.
    /// </summary>
    static void ProbeInfo(string name, bool supported)
    {
        ProbeInfo(name, supported ? 1 : 0);
    }

	static void ProbeInfo(string name, int val)
	{
		if (s_outputTestin)
		{
		}
	}

    /// <summary>
    /// Both lists are walked in order and the first supported entry wins; e.g. a device supporting
    /// ARGB1555, ARGB32 and Default but not RGB565 gets ARGB1555 without alpha and ARGB32 with
    /// alpha.
    /// </summary>
    static void ProbeRenderTextureFormats()
    {
        s_renderTextureFormatProbed = true;

        // Validity is cleared first so that a device without render texture support ends with both
        // flags false, which the log below prints as NotSupported.
        s_renderTextureFormatWithAplhaValid = false;
        s_renderTextureFormatNoAplhaValid = false;

        if (SystemInfo.supportsRenderTextures)
        {
            for (int i = 0; i < RENDER_TEXTURE_FORMAT_CHECK_LIST_NO_ALPHA.Length; ++i)
            {
                if (SystemInfo.SupportsRenderTextureFormat(RENDER_TEXTURE_FORMAT_CHECK_LIST_NO_ALPHA[i]))
                {
                    s_renderTextureFormatNoAplha = RENDER_TEXTURE_FORMAT_CHECK_LIST_NO_ALPHA[i];
                    s_renderTextureFormatNoAplhaValid = true;
                    break;
                }
            }
            for (int i = 0; i < RENDER_TEXTURE_FORMAT_CHECK_LIST_WITH_ALPHA.Length; ++i)
            {
                if (SystemInfo.SupportsRenderTextureFormat(RENDER_TEXTURE_FORMAT_CHECK_LIST_WITH_ALPHA[i]))
                {
                    s_renderTextureFormatWithAplha = RENDER_TEXTURE_FORMAT_CHECK_LIST_WITH_ALPHA[i];
                    s_renderTextureFormatWithAplhaValid = true;

                    // If the alpha-free choice is still Default, the concrete alpha format
                    // replaces it; e.g. with only ARGB32 and Default supported, the first loop
                    // picks Default and ARGB32 then takes its place.
                    if (s_renderTextureFormatNoAplha == RenderTextureFormat.Default)
                    {
                        s_renderTextureFormatNoAplha = s_renderTextureFormatWithAplha;
                        s_renderTextureFormatNoAplhaValid = true;
                    }
                    break;
                }
            }
        }

        Debug.Log("ProbeRenderTextureFormats: WithAplha=" + (s_renderTextureFormatWithAplhaValid ? s_renderTextureFormatWithAplha.ToString() : "NotSupported")
            + " NoAplha=" + (s_renderTextureFormatNoAplhaValid ? s_renderTextureFormatNoAplha.ToString() : "NotSupported"));
    }


    /// <summary>
    /// Returns true and overwrites format with the cached choice for the requested alpha need; on
    /// false, format keeps whatever the caller passed in. The first call triggers the probe.
    /// </summary>
    public static bool GetProperRenderTextureFormat(ref RenderTextureFormat format, bool withAlphaChannel = true)
    {
        if (!s_renderTextureFormatProbed)
            ProbeRenderTextureFormats();

        if (withAlphaChannel)
        {
            if (s_renderTextureFormatWithAplhaValid)
            {
                format = s_renderTextureFormatWithAplha;
                return true;
            }
        }
        else
        {
            if (s_renderTextureFormatNoAplhaValid)
            {
                format = s_renderTextureFormatNoAplha;
                return true;
            }
        }

        return false;
    }

    static string[] ESSENTIAL_SHADERS_LIST =
    {
    };

    /// <summary>
    /// Shaders that Shader.Find cannot locate are skipped rather than counted as failures, so only
    /// shaders that are found but unsupported make this return false; spaces and commas in names
    /// become underscores in the reported key.
    /// </summary>
    static bool ProbeShaders()
    {
        bool allSupported = true;

        foreach (var entry in ESSENTIAL_SHADERS_LIST)
        {
            Shader shader = Shader.Find(entry);
            if (shader != null)
            {
                bool supported = shader.isSupported;
                ProbeInfo("Shader_"+entry.Replace(' ', '_').Replace(',', '_'), supported);
                if (!supported)
                {
                    allSupported = false;
                    Debug.LogWarning("Shader not supported: " + shader.name);
                }
            }
        }
        return allSupported;
    }

    /// <summary>
    /// Clears only the render texture format cache, so the next GetProperRenderTextureFormat call
    /// probes again; s_outputTestin is left unchanged.
    /// </summary>
    public static void Reset()
    {
        s_renderTextureFormatProbed = false;
        s_renderTextureFormatWithAplhaValid = false;
        s_renderTextureFormatWithAplha = RenderTextureFormat.Default;
        s_renderTextureFormatNoAplhaValid = false;
        s_renderTextureFormatNoAplha = RenderTextureFormat.Default;
    }
}
