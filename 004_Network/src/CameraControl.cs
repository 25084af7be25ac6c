/*
 * Owns the main orthographic camera: it exposes itself as a static Instance, keeps the camera
 * inside a world Bounds, and runs one CameraModule at a time. Start reads Bounds from a
 * BoxCollider2D on an object named "CameraBounds", or falls back to practically unlimited bounds.
 * It then applies the default size and clamps. Every size or position change ends in ClampCamera,
 * so modules only request values. The active module is updated in LateUpdate and dropped once it
 * reports IsComplete.
 */
using UnityEngine;

public partial class CameraControl : MonoBehaviour
{
    public static CameraControl Instance { get; private set; }
    public Camera Camera { get; private set; }

    #region Member Variables
    private CameraModule m_module = null; 
    
    private float m_orthoSizeDefault = 12.0f;

    private InputCtrl m_inputCtrl = new InputCtrl();

    #endregion

    private void Awake()
    {
        // The last CameraControl to run Awake becomes Instance.
        Instance = this;
        Camera = gameObject.GetComponent<Camera>();
    }// end Awake

    private void Start()
    {
        bool updateBounds = false;

        //! Look for bounding box
        GameObject goBounds = GameObject.Find("CameraBounds");
        if (goBounds != null)
        {
            BoxCollider2D boundingBox = goBounds.GetComponent<BoxCollider2D>();
            if (boundingBox != null)
            {
                Bounds = boundingBox.bounds;
                updateBounds = true;
            }
        }

        //! Set max bounds if we did not find something valid to work with
        if (!updateBounds)
        {
            // Bounds of size float.MaxValue means SetOrthoSize's limits are never reached in
            // practice.
            Bounds = new Bounds(Vector3.zero, new Vector3(float.MaxValue, float.MaxValue, float.MaxValue));
        }

        SetOrthoSize(m_orthoSizeDefault);
        ClampCamera();
    }// end Start

    private void LateUpdate()
    {
        // Camera comes from GetComponent in Awake, so without a Camera component nothing runs.
        if (Camera == null)
            return;

        if (m_module != null)
        {
            // LateUpdate runs after every Update, so modules see objects such as the ball already
            // moved this frame.
            m_module.Update(m_inputCtrl);
            if (m_module.IsComplete())
                m_module = null;
        }
    }// end LateUpdate

    public void SetDefaultOrthoSize()
    {
        // Replaces the built-in 12 with the configured value on each call.
        m_orthoSizeDefault = GameConfigData.GetFloat( "CameraOrthoSizeDefault" );
        SetOrthoSize(m_orthoSizeDefault);
    }// end SetDefaultOrthoSize

    public void SetOrthoSize(float verticalSize)
    {
        // Adjust size if our aspect ratio will cause us to look past the vertical max
        float horizontalSize = verticalSize * Screen.width / Screen.height;
        // Shrinks the view so its full height, then its full width, fits inside Bounds, keeping
        // the aspect ratio. For example, on a 1920x1080 screen, size 12 gives a half-width of
        // 21.33. With Bounds of 30x20, the height limit gives 10 and 17.78, then the width limit
        // gives 15 and 8.44.
        if ((verticalSize * 2) > Bounds.size.y)
        {
            verticalSize = Bounds.size.y / 2.0f;
            horizontalSize = verticalSize * Screen.width / Screen.height;
        }
        if ((horizontalSize * 2) > Bounds.size.x)
        {
            horizontalSize = Bounds.size.x / 2.0f;
            verticalSize = horizontalSize * Screen.height / Screen.width;
        }

        Camera.orthographicSize = verticalSize;

        ClampCamera();
    }// end SetOrthoSize

    public void SetCameraPosition(Vector2 position)
    {
        Vector3 position3 = Camera.transform.position;
        Camera.transform.position = new Vector3(position.x, position.y, position3.z);

        ClampCamera();
    }// end SetCameraPosition

    public bool CloseEnough(Vector2 currentPosition, Vector2 nextPosition)
    {
        return ((currentPosition - nextPosition).sqrMagnitude <= 0.001f);
    }

    public bool IsNear(Vector2 currentPosition, Vector2 nextPosition)
    {
        return ((currentPosition - nextPosition).sqrMagnitude <= 2.0f);
    }

    #region Member Functions
    private void ClampCamera()
    {
        Vector3 position = Camera.transform.position;
        Vector2 position2 = position;
        // Writes back only when ClampPosition returns true, and keeps the camera's own z.
        if (ClampPosition(ref position2))
        {
            Camera.transform.position = new Vector3(position2.x, position2.y, position.z);
        }
    }// end ClampCamera
    #endregion

    #region Properties

    public Vector2 Position { get { return Camera.transform.position; } }

    public Bounds Bounds { get; private set; }

    public bool CameraModuleComplete { get { return m_module == null; } }
    #endregion
    #region Camera Modules
    public void SetCameraModule(CameraModule module)
    {
        // The old module is ended before the new one is wired in. Passing null just stops the
        // current module.
        if (m_module != null)
            m_module.End();

       m_module = module;

        if (m_module != null)
        {
            // The controller is set before Start because module Start methods call into it.
            m_module.SetCameraCtrl(this);
            m_module.Start();
        }

    }
    #endregion
}// end CameraControl
