/*
 * Loads a single asset from a named bundle asynchronously by way of a temporary GameObject that
 * carries this loader. BeginLoad creates that object and copies the request onto the component.
 * Unity then runs Awake and Start, and Start launches LoadProcess. LoadProcess loads the bundle,
 * takes the asset from it, releases the bundle, and calls NotifyLoaded. NotifyLoaded invokes the
 * callback with the asset or with null, then destroys the host object.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class AssetLoader : MonoBehaviour
{
    public string bundleName;
    public string assetName;
    public Type assetType;
    public object passby;
    public delegate void LoadCallback(UnityEngine.Object loadedAsset, object passby);
    public event LoadCallback onLoaded;

    static public GameObject BeginLoad(string bundleName,
        string assetName,
        LoadCallback onLoaded, object passby = null)
    {
        // Uses GameObject as the default asset type.
        return BeginLoad(bundleName, assetName, typeof(GameObject), onLoaded, passby);
    }

    static public GameObject BeginLoad(string bundleName,
        string assetName,
        Type assetType,
        LoadCallback onLoaded, object passby = null)
    {
        //setup 
        var go = new GameObject("Load [" + assetName + "[ from [" + bundleName + "]");
        // These fields are filled in before Start runs, so LoadProcess sees the request that was
        // passed in.
        var loader = go.AddComponent<AssetLoader>();

        //setup infomation..
        loader.bundleName = bundleName;
        loader.assetName = assetName;
        loader.assetType = assetType;
        loader.onLoaded += onLoaded;
        loader.passby = passby;
        // Returns the host object rather than the asset, because the asset only arrives later
        // through the callback.
        return go;
    }

    void Awake()
    {
        // Keeps the host object alive across scene loads so the coroutine can finish and report
        // back.
        DontDestroyOnLoad(gameObject);
    }

    void Start()
    {
        StartCoroutine("LoadProcess");
    }

    void OnDestroy()
    {
        if (GameEngine.IsShuttingDown)
            return;

        if (m_loadedAsset != null)
        {
            // This field is set here only when a load succeeded and no callback took the asset, so
            // the asset is destroyed together with the loader.
            GameObject.DestroyImmediate(m_loadedAsset);
            m_loadedAsset = null;
        }
    }

    IEnumerator LoadProcess()
    {
        // Load assetbundle from Resource / CDN / FileSystem.
        yield return StartCoroutine(ResourceMgr.LoadAssetBundle(bundleName, "AssetLoader"));

        var loadedAsset = ResourceMgr.Load(this.bundleName, this.assetName, this.assetType);

        // The bundle is released right after Load and before the result is checked, on both
        // success and failure.
        ResourceMgr.UnloadAssetBundle(this.bundleName, "AssetLoader");

        if(loadedAsset == null)
        {
            Logger.Trace(string.Format("Fail To Load Asset...Do you call {0} Load Packages First?", bundleName));
        }
        else
            
        {
            this.m_loadedAsset = loadedAsset;

            // set flags to success.
            this.m_success = true;
        }

        // notify the callback
        NotifyLoaded();
    }

    void NotifyLoaded()
    {
        Logger.Log("Asset Loader callback: called");

        if (onLoaded != null)
        {
            if (m_success == true)
            {
                Logger.Log("Asset Loader callback: success invoked");

                onLoaded(m_loadedAsset, passby);

                // if success, pass the loaded asset to 
                //callback..
                this.m_loadedAsset = null;
            }
            else
            {
                Logger.Log("Asset Loader callback: fail invoked");

                // if failed, pass the null instance to the 
                //caller..
                onLoaded(null, passby);
            }
        }

        // This fires OnDestroy, which cleans up any asset that was left undelivered.
        Destroy(gameObject);
    }

    UnityEngine.Object m_loadedAsset;
    bool m_success = false;
}
