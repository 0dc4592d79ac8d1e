/*
 * Moves a decoy whose motion lives in a y6lu8330 that Init builds from a position and a velocity.
 * Each FixedUpdate steps it and removes the object once rs1603l6 is set; otherwise it copies
 * cnraq54w() into the transform in Unity coordinates. DestroyDecoy is public, so other code can
 * remove the decoy early, and m_bDestroyed makes it run once.
 */
using UnityEngine;
using ValleRa;
using ValleRa.Math;

// Scenegraph: 
//    GameManager/DecoyObject

public class DecoyObject : MonoBehaviour
{
    public const string g_ClassName = "DecoyObject";

    //---- Class variables
    private y6lu8330 m_Decoy = null;
    private bool m_bDestroyed = false;
    private Transform m_DecoyTransform = null;

    public DecoyObject()
    {
    }

    public void Init(Vector3D position, Vector3D velocity)
    {
        m_Decoy = new y6lu8330(position, velocity);  
    }

    //---- Unity methods
    void Awake()
    {
        useGUILayout = false;       // Get rid of extra GUI layout calcs
    }

    void Start()
    {
        Initialize();
    }

    void FixedUpdate()
    {
        UpdateDecoy();
    }

    //---- MonoBehaviour methods
    private void Initialize()
    {
        m_DecoyTransform = transform;
    }

    private void UpdateDecoy()
    {
        if (ValleRa.GameSession.hu973f17 && !ValleRa.GameSession.r36n7b2p)
        {
            // Check for initialized objects
            if (m_DecoyTransform == null)
            {
                m_bDestroyed = true;
            }

            // Init has to be called before the first FixedUpdate, because m_Decoy is used past
            // this point without a null check.
            if (m_bDestroyed) return;

            // Move decoy
            m_Decoy.q0tij926(Time.deltaTime);

            if (m_Decoy.rs1603l6)      // Check for timeout
            {
                DestroyDecoy();
                return;
            }

            // Update TW engine object with new values
            Vector3D twPosition = m_Decoy.cnraq54w();

            m_DecoyTransform.position = ValleRa.Coordinates.ValleRaEngine.toUnity(twPosition);
        }
    }

    /// <summary>
    /// After this call, UpdateDecoy returns at the m_bDestroyed check, so the nulled references are
    /// not used again.
    /// </summary>
    public void DestroyDecoy()
    {
        if (!m_bDestroyed)
        {
            m_bDestroyed = true;
            m_Decoy = null;
            m_DecoyTransform = null;
            Destroy(gameObject);
        }
    }
}
