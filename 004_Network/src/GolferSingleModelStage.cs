/*
 * One render slot: a camera draws a model parented under root into a RenderTexture that UI can
 * display. Awake makes the texture if none is assigned, points the camera at it and records the
 * camera's starting pose and lens for callers. SetGolferModel swaps in a loaded model on the
 * stage's layer and SetClub equips it. Visible, AutoRotation and PlayAnimation turn rendering,
 * spinning and animation on and off.
 */
using UnityEngine;

/// <summary>
/// Camera & hero for one render texture.
/// </summary>
public class GolferSingleModelStage : MonoBehaviour {
	public Camera camera;
	public RenderTexture texture;
	public Transform root;
	public System.Action onLoaded;
	public GolferModel m_model = null;
	private string m_modelStr;
	public int textureWidth = 170;		// [hardcode] 215 for vip, 180 for TimeReset, 170 for normal icons
	public int textureHeight = 240;     // [hardcode] 345 for vip, 240 for normal icons
	public float autoRotationSpeed = 30f;

	protected Quaternion m_originalRotation;
	protected bool m_playAnimation = true;

	private bool m_visible;
	private Vector3 m_originalCameraOffset;
	private Quaternion m_originalCameraRotation;
	private float m_originalCameraFOV;
	private float m_originalCameraSize;
	private bool m_autoRotation;

	public string CurrentGolfer {
		get {
			return m_modelStr;
		}
	}

	public bool Visible {
		get {
			return m_visible;
		}

		// Toggling the camera rather than the object stops drawing into the texture while the
		// model stays loaded.
		set {
			if (m_visible == value)
				return;

			m_visible = value;
			if (camera != null) {
				camera.enabled = m_visible;
			}
		}
	}

	public Vector3 CameraOriginalOffset {
		get {
			return m_originalCameraOffset;
		}
	}

	public Quaternion CameraOriginalRotation {
		get {
			return m_originalCameraRotation;
		}
	}

	public float CameraOriginalFOV {
		get {
			return m_originalCameraFOV;
		}
	}

	public bool AutoRotation {
		get {
			return m_autoRotation;
		}

		set {
			m_autoRotation = value;
		}
	}

	public bool PlayAnimation {
		get {
			return m_playAnimation;
		}

		set {
			if (m_playAnimation == value)
				return;

			m_playAnimation = value;			
			UpdateAnimator ();
		}
	}

	void Awake() {
		if (texture == null) {
			texture = CreateRenderTexture (textureWidth, textureHeight);
		}

		if (root != null) {
			m_originalRotation = root.localRotation;
		}

		if (camera != null) {
			camera.targetTexture = texture;
			m_originalCameraOffset = camera.transform.localPosition;
			m_originalCameraRotation = camera.transform.localRotation;
			m_originalCameraFOV = camera.fieldOfView;
			m_originalCameraSize = camera.orthographicSize;
		}
	}

	protected void Start() {
		if(texture != null) {
			texture.name = gameObject.name;
		}
	}

	protected void Update() {
		if (m_autoRotation) {
			UpdateAutoRotation ();
		}
	}

	public void SetPixelSize(int width, int height) {
		CreateRenderTexture (width, height);
	}

	private RenderTexture CreateRenderTexture(int width, int height) {
		if (texture != null) {
			// A texture already created at the requested size is kept, so repeated calls with the
			// same size do no work.
			if (texture.IsCreated () && texture.width == width && texture.height == height) {
				return texture;
			}

			// The camera is detached before Release so it is not left targeting the freed texture.
			if (camera != null) {
				camera.targetTexture = null;
			}

			texture.Release ();
		}

		RenderTextureFormat format = RenderTextureFormat.Default;
		if (!DeviceProbe.GetProperRenderTextureFormat(ref format, true)) {
			return null;
		}
		// The 16-bit depth buffer lets the 3D model depth-sort correctly inside the texture.
		texture = new RenderTexture (width, height, 16/*depth*/, format);
		if (camera != null) {
			camera.targetTexture = texture;
		}

		return texture;
	}

	private void UpdateAutoRotation() {
		// autoRotationSpeed is in degrees per second: at 30 and 60 frames per second, each frame
		// turns root by 0.5 degrees.
		Rotate (Time.deltaTime * autoRotationSpeed);
	}

	protected void UpdateAnimator() {
		if (m_model == null)
			return;
		
		m_model.SetAnimatorEnable (m_playAnimation);
	}

	public void Rotate(float angle) {
		if (root != null) {
			root.Rotate (0, angle, 0);
		}
	}

	public void ResetRotation() {
		if (root != null) {
			root.localRotation = m_originalRotation;
		}
	}

	/// <summary>
	/// Sets the hero model.
	/// </summary>
	/// <param name="model">Model.</param>
	/// <param name="alreadyLoaded">If set to <c>true</c> already loaded.</param>
	public void SetGolferModel(string model, out bool alreadyLoaded) {
		m_modelStr = model;
		alreadyLoaded = false;
		LoadModel (model);
		// This is set to true whether or not a model was found.
		alreadyLoaded = true;
		if (m_model != null) {
			m_model.Show (true);
		}
	}

	public void LoadModel(string model) {
		if (m_model != null) {
			Destroy (m_model.gameObject);
		}
		m_model = ResourceUtil.LoadResource<GolferModel> (model);
		if (m_model != null) {
			// The model stays hidden until SetGolferModel calls Show(true). SetParent with false
			// keeps the model's local transform, and the layer copy puts it on the stage object's
			// layer.
			m_model.Show (false);
			m_model.transform.SetParent (root, false);
			UIUtility.SetLayer (m_model.gameObject, gameObject.layer);
			// The Rotate that follows is relative to root's current rotation, so two loads in a
			// row without ResetRotation leave root at its starting facing.
			m_model.SetLocalPosition (Vector3.zero);
			// rotate 180d
			Rotate(180f);
		}
	}

	public void SetClub(string clubId)
	{
		if (m_model != null) {
			// Builds a club object from the id through the club manager and hands it to the model;
			// with no model loaded, nothing happens.
			Shared.Golf.GolfClub club = GameEngine.ClubMgr.CreateClub(clubId);
			m_model.SetClub (club);
		}
	}
}
