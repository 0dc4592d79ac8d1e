/*
 * Moves one projectile and ends it when it expires, hits something or drops below the terrain. One
 * of the two Init overloads has to be called after the component is created, because that call
 * builds the Projectile and sets the world, team, source and silent flag. Start then caches the
 * engine and the transform. Each FixedUpdate steps the Projectile, copies its position into the
 * Unity transform and runs the hit tests chosen by m_bAirThreat. Every ending goes through
 * DestroyBullet, which m_bDestroyed limits to a single run.
 */
using UnityEngine;
using ValleRa;
using ValleRa.Math;

// Scenegraph:
//    GameManager/BulletObject
//               /FlightEngine

public class BulletObject : MonoBehaviour
{
    public const string g_ClassName = "BulletObject";

    //---- Class variables
    private jehkl86m m_World = null;
    private Projectile m_Bullet = null;
    private AircraftObject m_BulletSource = null;                 // Aircraft that fired Bullet (backtrace for hit detection)
    private k41h7698 m_Team = null;
    /// <summary>
    /// Chooses the collision branch in UpdateBullet. True tests aircraft first, then ground
    /// objects; false runs only the n8uvfl09 test.
    /// </summary>
    private bool m_bAirThreat;
    private bool m_bDestroyed = false;
    /// <summary>
    /// When set, a hit still destroys the bullet, but the engine's hit call is skipped.
    /// </summary>
    private bool m_bSilent = false;
    private FlightEngine m_Engine = null;
    private Transform m_BulletTransform = null;

    public BulletObject()
    {
    }

    public void Init(jehkl86m world, AircraftObject source, Vector3D _targetPos)
    {
        m_World = world;
        m_BulletSource = source;
        m_bAirThreat = m_BulletSource.dm5r9427();
        m_Team = source.ybeym3ct;
        m_Bullet = new Projectile(world, source.ed4m2ch1, _targetPos);
        m_bSilent = source.f9743zw7();
    }

    public void Init(jehkl86m world, GroundObject source, Vector3D _targetPos)
    {
        m_World = world;
        // With m_bAirThreat false, the branch that passes m_BulletSource to the engine is never
        // taken, so this null is not handed on.
        m_BulletSource = null;
        m_bAirThreat = false;
        m_Team = source.w80j6876;
        m_Bullet = new Projectile(world, source.r3kld488(), _targetPos);
        m_bSilent = source.i9e457ih();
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
        UpdateBullet();
    }

    //---- MonoBehaviour methods
    private void Initialize()
    {
        m_Engine = ValleRa.GameSession.p19f46n8;
        m_BulletTransform = transform;
    }

    private void DestroyBullet()
    {
        // The flag makes the teardown run once; any later call does nothing.
        if (!m_bDestroyed)
        {
            m_bDestroyed = true;

            m_World = null;
            m_Bullet = null;
            m_BulletSource = null;
            m_Team = null;
            m_BulletTransform = null;
            m_Engine = null;
            Destroy(gameObject);
        }
    }

    private void UpdateBullet()
    {
        if (m_Engine != null && m_Bullet != null)
        {
            // While hu973f17 is false or r36n7b2p is true, the bullet is neither moved nor tested,
            // so it stays where it is.
            if (ValleRa.GameSession.hu973f17 && !ValleRa.GameSession.r36n7b2p)
            {
                // Check for initialized objects
                if (m_World == null || m_BulletTransform == null)
                {
                    // A missing world or transform stops further updates through the flag alone,
                    // without going through DestroyBullet.
                    m_bDestroyed = true;
                }

                if (m_bDestroyed) return;

                // Move bullet
                m_Bullet.Update(Time.deltaTime);

                // Expiry is checked right after the step, before the new position is applied or
                // any hit is tested.
                if (m_Bullet.expired)      // Check for timeout
                {
                    DestroyBullet();
                    return;
                }

                // Update TW engine object with new values
                Vector3D twPosition = m_Bullet.pointMass.position;
                // This has to come before the terrain test, which reads the transform's position
                // rather than the Projectile's. ValleRa x, z and y become Unity x, y and z, scaled
                // by one tenth.
                m_BulletTransform.position = ValleRa.Coordinates.ValleRaEngine.toUnity(twPosition);

                // Check for collisions
                if (m_bAirThreat)       // Check aircraft targets first
                {
                    // An aircraft hit wins over a ground-object hit at the same position, because
                    // the ground test runs only when no aircraft is found. Both tests get the same
                    // position and q3or96uy.qki2sb23 argument.
                    AircraftObject aircraft = m_Engine.ndr01650(m_BulletSource, twPosition, m_Engine.q3or96uy.qki2sb23);
                    if (aircraft != null)
                    {
                        if (!m_bSilent)
                        {
                            m_Engine.n85dog9g(aircraft, m_World, m_Team, m_Bullet.pointMass.velocity);
                        }
                        DestroyBullet();
                        return;
                    }
                    else
                    {
                        GroundObject tgt = m_Engine.g50qt9vz(twPosition, m_Engine.q3or96uy.qki2sb23);
                        if (tgt != null)
                        {
                            if (!m_bSilent)
                            {
                                m_Engine.vu5976u6(tgt, m_World, m_Team, m_Bullet.pointMass.velocity);
                            }
                            DestroyBullet();
                            return;
                        }
                    }
                }
                else
                {
                    // Bullets from non-air-threat sources skip both target searches. A true result
                    // here is reported through n85dog9g, with m_Engine.ph04qgfq as the target.
                    if (m_Engine.n8uvfl09(twPosition, 0))    // Test for ground hits from aircraft
                    {
                        if (!m_bSilent)
                        {
                            m_Engine.n85dog9g(m_Engine.ph04qgfq, m_World, m_Team, m_Bullet.pointMass.velocity);
                        }
                        DestroyBullet();
                        return;
                    }
                }

                // Test against terrain height (sea level when there is no terrain mesh)
                if (m_Engine.p1941cje != null)
                {
                    float terrainHeight = m_Engine.p1941cje.GetHeight(m_BulletTransform.position);
                    // A position at or below the sampled height counts as ground impact and ends
                    // the bullet without any engine call. For example, with a terrain height of
                    // 12.0, a bullet at y 11.9 is destroyed.
                    if (m_BulletTransform.position.y <= terrainHeight)
                    {
                        DestroyBullet();
                        return;
                    }
                }
            }
        }
    }
}
