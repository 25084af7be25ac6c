/*
 * Applies an alternate layout for wide screens once per component, in its first LateUpdate. The
 * first instance to run computes the aspect ratio, sets the shared s_useIphoneXConfig flag, and
 * takes s_specialScale from MainUI.WideScreenScale; later instances reuse these until Reset. When
 * the flag is set, the configured lists move and rescale transforms, swap images, set rect offsets
 * and recolor graphics. m_changed then blocks any further pass, whether or not anything was
 * applied.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIIphoneXReplaceHelper : MonoBehaviour
{
	public const float SCREEN_IPHONEX_RATIO = 2.16533327f;
	public const float SCREEN_NORMAL_RATIO = 1.77777779f;
	private bool m_changed = false;

	public static float s_specialScale = 1f;

	[System.Serializable]
	public class IphoneXPosCfg
	{
		public RectTransform 	objTarget;
		public Transform 								IphoneXPos;
		public Vector3 									IphoneXScale = Vector3.one;
	}

	[System.Serializable]
	public class IphoneXPictureCfg
	{
		public Image 		objTarget;
		public string 		IphoneXIconUrl;
	}

	[System.Serializable]
	public class IphoneXSizeCfg
	{
		public RectTransform 	objTarget;
		public float 					left;
		public float 					right;
		public float 					top;
		public float 					bottom;
	}
	[System.Serializable]
	public class IphoneXColorCfg
	{
		public Graphic 	objTarget;
		public Color 		iphoneXColor = Color.white;
	}

	public IphoneXPosCfg[] 		    posCfgList;
	public IphoneXSizeCfg[] 		sizeCfgList;
	public IphoneXColorCfg[] 		colorCfgList;
	public IphoneXPictureCfg[] 		pictureCfgList;
	public static bool 				s_init = false;
	public static bool 				s_useIphoneXConfig = false;

	public static void Reset()
	{
		s_init = false;
		s_useIphoneXConfig = false;
	}

	public static bool UseIphonex()
	{
		return s_useIphoneXConfig;
	}

	void LateUpdate()
	{
		if(m_changed)
			return;

		if(!s_init)
		{
			float reslution = (float)Screen.width / (float)Screen.height;

			// The threshold sits just above 16:9 (1.7778). For example, 1920x1080 gives 1.7778 and
			// stays normal, while 2436x1125 gives about 2.165 and switches.
			s_useIphoneXConfig = reslution > 1.78777778f;
			s_specialScale = MainUI.WideScreenScale;
			s_init = true;
		}
		if(s_useIphoneXConfig)
		{
			Debug.Log("Using IphonexConfig!");
			if(posCfgList != null)
			{
				for(int i=0;i<posCfgList.Length;i++)
				{
					var cfg = posCfgList[i];
					if(cfg.IphoneXPos != null)
					cfg.objTarget.localPosition  += (cfg.IphoneXPos.localPosition - cfg.objTarget.localPosition) * s_specialScale;
					cfg.objTarget.localScale = cfg.IphoneXScale * s_specialScale;

				}
			}

			if(pictureCfgList != null)
			{
				for(int i=0;i<pictureCfgList.Length;i++)
				{
					var cfg = pictureCfgList[i];
					UIUtility.SetImage(cfg.objTarget,cfg.IphoneXIconUrl);
				}
			}

			if(sizeCfgList != null)
			{
				for(int i=0;i<sizeCfgList.Length;i++)
				{
					var cfg = sizeCfgList[i];
					// Inset values are positive distances from each edge, so right and top are
					// negated for offsetMax.
					cfg.objTarget.offsetMax = new Vector2(-cfg.right,-cfg.top) * s_specialScale;
					cfg.objTarget.offsetMin = new Vector2(cfg.left,cfg.bottom) * s_specialScale;
				}
			}
			if (colorCfgList != null)
			{
				for (int i = 0; i < colorCfgList.Length; i++)
				{
					var cfg = colorCfgList[i];
					cfg.objTarget.color = cfg.iphoneXColor;
				}
			}
		}

		m_changed = true;
	}
}
