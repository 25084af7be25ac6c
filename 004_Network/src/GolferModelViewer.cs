/*
 * Lazily creates one persistent viewer from a Resources prefab and lends out off-screen render
 * stages through a GolferViwerStageMgr pool. Instance loads and instantiates the prefab on first
 * use; the viewer's Awake then registers itself, survives scene loads and builds the first stages.
 * OccupyStage and FreeStage pass straight to the pool. They switch the shared stage light on when
 * a stage is handed out and off once no stage is in use.
 */
using UnityEngine;

/// <summary>
/// Camera that renders the characters for UI
/// </summary>
public class GolferModelViewer : MonoBehaviour {

	private const int STAGE_COUNT_INIT = 2;
	private const int STAGE_COUNT_MAX = 5;
	/// <summary>
	/// Each stage sits this far from the previous one, so stage 3 lies at (24, 0, 0) under the
	/// viewer.
	/// </summary>
	private static readonly Vector3 STAGE_OFFSET = new Vector3 (8f, 0f, 0f);
	private static readonly Vector3 VIEWER_POSITION = new Vector3 (1000f, 0f, 0f);

	private const string PREFAB_PATH = "GolferViewerStage";

	public GameObject stagePrefab;
	public GameObject stageLight;

	public Shader shaderNormal;
	public Shader shaderGray;

	private GolferViwerStageMgr m_stageMgr;

	private static GolferModelViewer s_instance = null;
	public static GolferModelViewer Instance {
		get {
			if (s_instance == null) {
				CreateInstance ();
			}
			return s_instance;
		}
	}

	/// <summary>
	/// Instantiate runs Awake synchronously, and Awake is what sets s_instance; the getter ignores
	/// this return value. If the prefab is missing, null is returned and the next Instance access
	/// tries again.
	/// </summary>
	private static GolferModelViewer CreateInstance() {
		GameObject prefab = Resources.Load<GameObject> (PREFAB_PATH);
		if (prefab == null) {
			Debug.LogError ("Failed to load HeroIconPortraitViewer prefab \"" + PREFAB_PATH + "\"!");
			return null;
		}

		GameObject go = Instantiate(prefab) as GameObject;
		go.name = prefab.name;
		if (GameEngine.Instance != null) {
			go.transform.parent = GameEngine.Instance.transform;
			// place it far away from game
			go.transform.localPosition = VIEWER_POSITION;
		}

		GolferModelViewer viewer = go.GetComponent<GolferModelViewer> ();
		if (viewer == null) {
			Debug.LogError ("Can't find GolferViewerStage in prefab \"" + PREFAB_PATH + "\"!");
		}
		return viewer;
	}

	void Awake() {
		s_instance = this;

		DontDestroyOnLoad (gameObject);

		m_stageMgr = new GolferViwerStageMgr (transform, stagePrefab, STAGE_COUNT_MAX, STAGE_OFFSET);
		m_stageMgr.CreateStages (STAGE_COUNT_INIT);
	}

	public GolferSingleModelStage OccupyStage(string affinity = null) {
		GolferSingleModelStage stage = m_stageMgr.OccupyStage (affinity);
		if (stage != null) {
			// enable light
			SetEnabled(true);
		}

		return stage;
	}

	public void FreeStage(GolferSingleModelStage stage) {
		m_stageMgr.FreeStage (stage);

		if (m_stageMgr.UsedStagesCount <= 0) {
			SetEnabled (false);
		}
	}

	private void SetEnabled(bool enabled) {
		if (stageLight != null) {
			stageLight.SetActive (enabled);
		}
	}
}
