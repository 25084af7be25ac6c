/*
 * Pools GolferSingleModelStage objects, creating them from a prefab up to a fixed maximum and
 * spacing them along an offset. A stage is either free or used; free stages are further split into
 * neutral ones and ones filed in m_affinitives under the model string they last showed.
 * OccupyStage prefers a free stage filed under the requested key, then a neutral one, then any
 * free stage. FreeStage deactivates a stage and files it back by its CurrentGolfer.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Manages heroes render textures and camera.
/// </summary>
public class GolferViwerStageMgr {
	private Transform m_stageRoot;
	private GameObject m_stagePrefab;
	private int m_stageCountMax;
	private Vector3 m_stageOffset;

	/// <summary>
	/// The methods below keep each stage in exactly one of m_freeStages and m_usedStages. A free
	/// stage is also in either m_neutralStages or one list in m_affinitives.
	/// </summary>
	private List<GolferSingleModelStage> m_freeStages = new List<GolferSingleModelStage>();
	private List<GolferSingleModelStage> m_usedStages = new List<GolferSingleModelStage>();
	// dict for hero affinity with stages
	private List<GolferSingleModelStage> m_neutralStages = new List<GolferSingleModelStage>();
	private Dictionary<string, List<GolferSingleModelStage>> m_affinitives = new Dictionary<string, List<GolferSingleModelStage>>();

	public GolferViwerStageMgr(Transform stageRoot, GameObject stagePrefab, int stageCountMax, Vector3 stageOffset) {
		this.m_stageRoot = stageRoot;
		this.m_stagePrefab = stagePrefab;
		this.m_stageCountMax = stageCountMax;
		this.m_stageOffset = stageOffset;
	}

	public GolferSingleModelStage[] UsedStages {
		get {
			return m_usedStages.ToArray ();
		}
	}

	public int UsedStagesCount {
		get {
			return m_usedStages.Count;
		}
	}

	public void CreateStages(int num) {
		for (int i=0; i<num; i++) {
			// The index counts every stage made so far: with 2 stages already, the next one is
			// Stage_2, placed at twice the offset.
			int stageIndex = m_freeStages.Count + m_usedStages.Count; 
			Vector3 relativePosition = m_stageOffset * (float)stageIndex;
			GolferSingleModelStage stage = CreateStage (stageIndex, relativePosition);
			if (stage == null) {
				Debug.LogError ("GolferViwerStageMgr failed to create stage! index=" + stageIndex);
				return;
			}
			// New stages start inactive and count as both free and neutral.
			stage.gameObject.SetActive (false);
			m_freeStages.Add (stage);
			m_neutralStages.Add (stage);
		}
	}

	private GolferSingleModelStage CreateStage(int index, Vector3 relativePosition) {
		if (m_stagePrefab == null) {
			Debug.LogError ("HeroViewerStageMgr StagePrefab is null!");
			return null;
		}

		GameObject go = GameObject.Instantiate (m_stagePrefab) as GameObject;
		go.name = "Stage_" + index;
		go.transform.parent = m_stageRoot;
		go.transform.localPosition = relativePosition;

		GolferSingleModelStage stage = go.GetComponent<GolferSingleModelStage> ();
		return stage;
	}

	/// <summary>
	/// Occupies a stage for particular hero. Hero and affinity.
	/// </summary>
	/// <returns>The stage.</returns>
	/// <param name="affinity">Affinity.</param>
	public GolferSingleModelStage OccupyStage(string affinity = null) {
		int freeCount = m_freeStages.Count;
		// New stages are made only when none is free, so used equals total at that point and the
		// total stays within m_stageCountMax. With a max of 5 and 5 in use, a sixth request
		// returns null.
		if (freeCount <= 0) {	// no free stage
			// try to create one
			int usedCount = m_usedStages.Count;
			if (usedCount >= m_stageCountMax) {
				Debug.LogWarning ("HeroViewerStageMgr can't create more stages than " + m_stageCountMax + "!");
				return null;
			}

			CreateStages (1);

			freeCount = m_freeStages.Count;
			// creation failure?
			if (freeCount <= 0) {
				Debug.LogWarning ("FreeStage no stage available!");
				return null;
			}
		}

		GolferSingleModelStage stage = null;

		// null hero id?
		ICollection<GolferSingleModelStage> affinityStageCollection = null;
		// An empty or unknown affinity skips straight to the neutral or fallback choice.
		if(!string.IsNullOrEmpty (affinity) && m_affinitives.ContainsKey (affinity)) {
			affinityStageCollection = m_affinitives [affinity];
		}

		// free stages available for the hero?
		if (affinityStageCollection != null && affinityStageCollection.Count > 0) {
			// get stage for hero
			IEnumerator<GolferSingleModelStage> e = affinityStageCollection.GetEnumerator ();
			// Takes the first stage filed under this key and removes it from both that key's list
			// and the free list.
			e.MoveNext ();
			stage = e.Current;
			affinityStageCollection.Remove (stage);

			m_freeStages.Remove (stage);
		} else if(m_neutralStages.Count > 0) {
			// no affinity stage. use one from the neutral list
			int lastIndex = m_neutralStages.Count - 1;
			stage = m_neutralStages [lastIndex];
			m_freeStages.Remove (stage);
			m_neutralStages.RemoveAt (lastIndex);
		} else {
			// Reached only when every free stage is filed under some model string. The last free
			// stage is taken and its entry under its previous model is dropped, so it cannot be
			// handed out twice.
			int lastIndex = m_freeStages.Count - 1;
			stage = m_freeStages [lastIndex];
			m_freeStages.RemoveAt (lastIndex);

			// remove hero to stage mapping
			if (!string.IsNullOrEmpty (stage.CurrentGolfer)) {
				affinityStageCollection = m_affinitives [stage.CurrentGolfer];
				if (affinityStageCollection != null) {
					affinityStageCollection.Remove (stage);
				}
			}
		}

		m_usedStages.Add (stage);
		stage.gameObject.SetActive (true);
		return stage;
	}

	/// <summary>
	/// Frees a stage. Mark it as not used.
	/// </summary>
	/// <param name="stage">Stage.</param>
	public void FreeStage(GolferSingleModelStage stage) {
		if (stage == null) {
			Debug.LogWarning ("HeroViewerStageMgr stage can't be null!");
			return;
		}

		// A stage that is not currently in use is rejected, so freeing the same stage twice logs
		// an error and changes nothing.
		if (!m_usedStages.Remove (stage)) {
			Debug.LogError ("HeroViewerStageMgr failed to remove used stage " + stage.name);
			return;
		}

		stage.gameObject.SetActive (false);

		// Callbacks set by the previous user are dropped so they cannot fire for the next one.
		stage.onLoaded = null;
		m_freeStages.Add (stage);

		string hero = stage.CurrentGolfer;
		// A stage that showed a model is filed under that model string for later OccupyStage
		// calls; one that never showed a model goes back to the neutral list.
		if (!string.IsNullOrEmpty(hero)) {
			// map this stage to hero
			if (!m_affinitives.ContainsKey (hero)) {
				List<GolferSingleModelStage> stageList = new List<GolferSingleModelStage> ();
				stageList.Add (stage);
				m_affinitives.Add (hero, stageList);
			} else {
				m_affinitives [hero].Add (stage);
			}
		} else {
			// add it back to neutral stages
			m_neutralStages.Add(stage);
		}
	}

	public void FreeAllStages() {
		// Copies the list first because FreeStage removes entries from m_usedStages during the
		// loop.
		GolferSingleModelStage[] usedStages = m_usedStages.ToArray();
		foreach(GolferSingleModelStage stage in usedStages) {
			FreeStage (stage);
		}
	}
}
