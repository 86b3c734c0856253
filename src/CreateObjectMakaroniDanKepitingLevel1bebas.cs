/*
 * Drives a fixed spawn schedule from frame time. Update adds 200 per second to a fractional
 * accumulator, and the loop inside it turns each whole unit into one step of the integer counter
 * _sectime. On every step, every wave condition is compared with the new count. A matching wave
 * calls one or more Create methods, and each of those instantiates one prefab as a sibling of this
 * object, gives every Rigidbody in it a random rotation and pushes it outward from this object's
 * position. The two counters are the only state the schedule reads, and both start at 0 as field
 * defaults, so no call order is needed beyond Unity's own.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Spawns the waves for this level on a game-time counter. Every wave is a fixed list of prefab
/// spawns keyed to one counter value. All pieces start at this object's position and are scattered
/// by an explosion force from that same point.
/// </summary>
public class CreateObjectMakaroniDanKepitingLevel1bebas : MonoBehaviour
{
    private IOnHitListener listener;
    GameObject uiscoredanlivespanell;
    GameObject gameoverpanel;
    GameObject BladeGroupPanel;

    /// <summary>
    /// Spawned only through CreateMakaroniDiemObj1bebas, which the schedule calls at 37000, 37500,
    /// 38000 and 38500 steps, that is 185 s to 192.5 s.
    /// </summary>
    [SerializeField]
    private GameObject MakaroniDiemObj1bebas;

    /// <summary>
    /// Spawned only through CreateKepitingDiemObj1bebas, which the schedule calls at 37000, 38000
    /// and 38500 steps.
    /// </summary>
    [SerializeField]
    private GameObject KepitingDiemObj1bebas;

    /// <summary>
    /// Each of the six prefab fields from here on feeds the Create method that carries the same
    /// name.
    /// </summary>
    [SerializeField]
    private GameObject KepitingDiemObj3;
    [SerializeField]
    private GameObject MakaroniDiemObj3;

    [SerializeField]
    private GameObject KepitingDiemObj2;
    [SerializeField]
    private GameObject MakaroniDiemObj2;
    [SerializeField]
    private GameObject KepitingDiemObj1;
    [SerializeField]
    private GameObject MakaroniDiemObj1;

    /// <summary>
    /// Receives the accumulator value each frame, or "0" once a step has been taken in that frame.
    /// </summary>
    public Text per100time;
    /// <summary>
    /// Shows the step count _sectime as a whole number.
    /// </summary>
    public Text sec;
    public Text min;
    public Text hour;
    public Text day;
    private float _time;
    /// <summary>
    /// Holds the unspent part of the counter. After the loop in Update it is below 1, and it
    /// carries into the next frame rather than being dropped.
    /// </summary>
    private float _per100time;    
    /// <summary>
    /// Whole-step count that every wave condition compares with. It only grows by 1, so as a float
    /// it stays exact up to 16,777,216, and the == tests match exactly at each target.
    /// </summary>
    private float _sectime;
    private float _mintime;
    private float _hourtime;
    private float _day;
    private bool _flag;


    /// <summary>
    /// Spawns KepitingDiemObj3 at this object's position and rotation, parented to this object's
    /// parent so the piece is a sibling and does not follow this spawner's transform.
    /// GetComponentsInChildren also returns a Rigidbody on the root itself, so the root and each
    /// active child body each get a random rotation and one explosion push. In this schedule it is
    /// first called at 1750 steps and last at 32400.
    /// </summary>
    public void CreateKepitingDiemObj3()
    {
        GameObject go = Instantiate(KepitingDiemObj3, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] rgbodies = go.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rgbody in rgbodies)
        {
            // The rotation is set before the force, so pieces of the same prefab start in
            // differing orientations even though all begin at one point.
            rgbody.transform.rotation = Random.rotation;
            // Random.Range with int arguments excludes the maximum, so the force is a whole number
            // from 100 to 999. With a radius of 5, a body more than 5 units from this object's
            // position gets no push, and inside that radius the push weakens with distance.
            rgbody.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
        }
    }

    /// <summary>
    /// Same spawn-and-scatter steps, for MakaroniDiemObj3. It alone forms the first wave at 100
    /// steps and keeps appearing in waves up to 36800.
    /// </summary>
    public void CreateMakaroniDiemObj3()
    {
        GameObject go = Instantiate(MakaroniDiemObj3, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] rgbodies = go.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rgbody in rgbodies)
        {
            rgbody.transform.rotation = Random.rotation;
            rgbody.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
        }
    }

    /// <summary>
    /// Same steps, for KepitingDiemObj2. The schedule starts calling it at 4500 steps (22.5 s),
    /// together with MakaroniDiemObj2.
    /// </summary>
    public void CreateKepitingDiemObj2()
    {
        GameObject go = Instantiate(KepitingDiemObj2, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] rgbodies = go.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rgbody in rgbodies)
        {
            rgbody.transform.rotation = Random.rotation;
            rgbody.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
        }
    }

    /// <summary>
    /// Same steps, for MakaroniDiemObj2, first scheduled at 4500 steps. Several waves call it more
    /// than once, and each call makes a separate instance with its own random force.
    /// </summary>
    public void CreateMakaroniDiemObj2()
    {
        GameObject go = Instantiate(MakaroniDiemObj2, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] rgbodies = go.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rgbody in rgbodies)
        {
            rgbody.transform.rotation = Random.rotation;
            rgbody.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
        }
    }

    /// <summary>
    /// Same steps, for KepitingDiemObj1, first scheduled at 8100 steps (40.5 s) and last at 36900.
    /// </summary>
    public void CreateKepitingDiemObj1()
    {
        GameObject go = Instantiate(KepitingDiemObj1, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] rgbodies = go.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rgbody in rgbodies)
        {
            rgbody.transform.rotation = Random.rotation;
            rgbody.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
        }
    }

    /// <summary>
    /// Same steps, for MakaroniDiemObj1, first scheduled at 7200 steps (36 s). At 34600 it is
    /// called four times in one wave.
    /// </summary>
    public void CreateMakaroniDiemObj1()
    {
        GameObject go = Instantiate(MakaroniDiemObj1, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] rgbodies = go.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rgbody in rgbodies)
        {
            rgbody.transform.rotation = Random.rotation;
            rgbody.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
        }
    }

    /// <summary>
    /// Same steps, for KepitingDiemObj1bebas. Only the waves from 37000 to 38500 call it.
    /// </summary>
    public void CreateKepitingDiemObj1bebas()
    {
        GameObject go = Instantiate(KepitingDiemObj1bebas, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] rgbodies = go.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rgbody in rgbodies)
        {
            rgbody.transform.rotation = Random.rotation;
            rgbody.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
        }
    }

    /// <summary>
    /// Same steps, for MakaroniDiemObj1bebas, which takes the place of the other Makaroni prefabs
    /// from 37000 steps on.
    /// </summary>
    public void CreateMakaroniDiemObj1bebas()
    {
        GameObject go = Instantiate(MakaroniDiemObj1bebas, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] rgbodies = go.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rgbody in rgbodies)
        {
            rgbody.transform.rotation = Random.rotation;
            rgbody.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
        }
    }

    // Start is called before the first frame update
    void Start()
    {
        _flag = true;
        // GameObject.Find matches only active objects by exact name, so each panel must be active
        // when Start runs, or its field stays null.
        gameoverpanel = GameObject.Find("gameoverpanel");
        uiscoredanlivespanell = GameObject.Find("uiscoredanlivespanell");
    }

    // Update is called once per frame
    void Update()
    {
        // The counter gains 200 per second of frame time, so at 60 fps one frame adds about 0.0167
        // × 200 ≈ 3.33, which the loop below turns into 3 steps and carries the rest.
        _per100time += Time.deltaTime * 200;
        per100time.text = _per100time.ToString("N2");

        // The overshoot is carried over: 3.33 leaves 2.33, then 1.33, then 0.33. _sectime
        // therefore rises by 1 for each 5 ms of game time, whatever the frame time.
        while (_per100time >= 1f)
        {
            _sectime++;
            // _sectime only ever holds whole values, so the ceiling leaves it unchanged: 1750
            // shows as "1750".
            sec.text = (Mathf.CeilToInt(_sectime)).ToString();
            // The N2 text was set before the loop, so any frame that takes a step ends with this
            // label at "0", not at the carried remainder.
            per100time.text = "0";
            // Subtracting 1 rather than zeroing keeps the fraction. A 0.5 s hitch adds 100 and
            // runs this loop 100 times, checking every wave value on each pass, so no wave is
            // skipped and several can spawn within that single frame.
            _per100time -= 1;


        // Each wave fires in the single pass where _sectime equals its value. The next pass
        // moves the counter on, so each block runs once per scene run. A target that is not a
        // whole number, or that sits below 0, is never reached.
        if (_sectime == 100f)
        {
            // First wave, at 100 steps (0.5 s): a single MakaroniDiemObj3.
            CreateMakaroniDiemObj3();
        }

        if (_sectime == 900f)
        {
            // At 900 steps (4.5 s). From here most waves sit 900 steps apart, 4.5 s of game time
            // each.
            CreateMakaroniDiemObj3();     
        }

        if (_sectime == 1750f)
        {
            // KepitingDiemObj3 joins the schedule here at 1750 steps (8.75 s), only 250 steps
            // before the next wave at 2000.
            CreateMakaroniDiemObj3();
            CreateKepitingDiemObj3();

        }

        if (_sectime == 2000f)
        {
            CreateMakaroniDiemObj3();
            CreateKepitingDiemObj3();

        }


        if (_sectime == 2700f)
        {
            CreateMakaroniDiemObj3();
            CreateKepitingDiemObj3();
        }

        if (_sectime == 3600f)
        {
            CreateMakaroniDiemObj3();
            CreateKepitingDiemObj3();
        }


        if (_sectime == 4500f)
        {
            // At 4500 steps (22.5 s) the Obj2 prefabs enter. This wave and the two after it spawn
            // three pieces each.
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateKepitingDiemObj2();

        }

        if (_sectime == 5350f)
        {
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateKepitingDiemObj2();
        }

        if (_sectime == 6300f)
        {
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateKepitingDiemObj2();
        }

        if (_sectime == 7200f)
        {
            CreateMakaroniDiemObj2();
            // At 7200 steps MakaroniDiemObj1 is called for the first time in the schedule.
            CreateMakaroniDiemObj1();
            CreateKepitingDiemObj2();

        }

        if (_sectime == 8100f)
        {
            // From 8100 steps (40.5 s) waves use all three Makaroni prefabs plus KepitingDiemObj1.
            // The waves at 9000, 9900 and 10800 repeat this four-piece mix.
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateKepitingDiemObj1();
        }

        if (_sectime == 9000f)
        {
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateKepitingDiemObj1();
        }

        if (_sectime == 9900f)
        {
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateKepitingDiemObj1();
        }

        if (_sectime == 10800f)
        {
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateKepitingDiemObj1();

        }

        if (_sectime == 11700f)
        {
            // At 11700 steps (58.5 s) waves grow to six pieces, with the same prefab called twice
            // in one wave.
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj3();
        }

        if (_sectime == 12600f)
        {
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj3();
        }

        if (_sectime == 13500f)
        {
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj1();
        }

        if (_sectime == 14400f)
        {
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj1();
        }

        if (_sectime == 15300f)
        {
            // 15300 steps (76.5 s): eight spawns, five Makaroni and three Kepiting. The waves from
            // 16200 to 18000 keep that size.
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj2();
            CreateKepitingDiemObj3();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj1();

        }

        if (_sectime == 16200f)
        {
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj2();
            CreateKepitingDiemObj3();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj1();

        }

        if (_sectime == 17100f)
        {
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj2();
            CreateKepitingDiemObj3();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj1();

        }

        if (_sectime == 18000f)
        {
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj2();
            CreateKepitingDiemObj3();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj1();

        }

        if (_sectime == 18900f)
        {
            // 18900 steps (94.5 s): ten spawns, six Makaroni and four Kepiting. The waves from
            // 19800 to 21600 keep that size.
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj2();
            CreateKepitingDiemObj3();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj1();
            CreateKepitingDiemObj3();

        }

        if (_sectime == 19800f)
        {
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj2();
            CreateKepitingDiemObj3();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj1();
            CreateKepitingDiemObj3();
        }

        if (_sectime == 20700f)
        {

            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj2();
            CreateKepitingDiemObj3();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj1();
            CreateKepitingDiemObj3();

        }

        if (_sectime == 21600f)
        {
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj2();

            CreateKepitingDiemObj3();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj1();
            CreateKepitingDiemObj3();
        }

        if (_sectime == 22500f)
        {
            // From 22500 steps the spacing shortens in places: the next wave, at 22950, follows
            // only 450 steps (2.25 s) later.
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj3();

            CreateKepitingDiemObj2();
            CreateKepitingDiemObj1();
            CreateKepitingDiemObj3();
        }

        if (_sectime == 22950f)
        {

            // This wave spawns Makaroni prefabs only.
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj2();
        }

        if (_sectime == 23400f)
        {
            // 23400 steps (117 s): twelve spawns, seven Makaroni and five Kepiting. The wave at
            // 24300 matches this count.
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj2();

            CreateKepitingDiemObj2();
            CreateKepitingDiemObj3();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj1();
            CreateKepitingDiemObj3();
        }

        if (_sectime == 24300f)
        {
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj2();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj3();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj1();
            CreateKepitingDiemObj3();
        }

        if (_sectime == 25200f)
        {

            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj3();

            CreateKepitingDiemObj2();
            CreateKepitingDiemObj1();
            CreateKepitingDiemObj3();
        }

        if (_sectime == 25500f)
        {
            // 25500 sits only 300 steps (1.5 s) after 25200.
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj2();
        }

        if (_sectime == 26100f)
        {
            // 26100 steps (130.5 s): fourteen spawns, eight Makaroni and six Kepiting. The waves
            // at 27000, 27900 and 28800 spawn the same count.
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj3();

            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj3();

            CreateKepitingDiemObj2();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj3();

            CreateKepitingDiemObj2();
            CreateKepitingDiemObj1();
            CreateKepitingDiemObj3();

        }

        if (_sectime == 27000f)
        {
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj2();

            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj3();

            CreateKepitingDiemObj2();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj3();

            CreateKepitingDiemObj2();
            CreateKepitingDiemObj1();
            CreateKepitingDiemObj3();

        }

        if (_sectime == 27900f)
        {
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj1();

            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj3();

            CreateKepitingDiemObj2();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj3();

            CreateKepitingDiemObj2();
            CreateKepitingDiemObj1();
            CreateKepitingDiemObj3();

        }

        if (_sectime == 28800f)
        {
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj2();

            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj3();

            CreateKepitingDiemObj2();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj3();

            CreateKepitingDiemObj2();
            CreateKepitingDiemObj1();
            CreateKepitingDiemObj3();

        }

        if (_sectime == 29700f)
        {
            // 29700 steps (148.5 s): six Makaroni and seven Kepiting.
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj1();

            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();

            CreateKepitingDiemObj2();
            CreateKepitingDiemObj1();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj3();

            CreateKepitingDiemObj2();
            CreateKepitingDiemObj1();
            CreateKepitingDiemObj3();

        }

        if (_sectime == 30000f)
        {
            // 30000 comes 300 steps (1.5 s) after 29700 and spawns three Makaroni.
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj3();
        }

        if (_sectime == 30600f)
        {
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj3();

            CreateKepitingDiemObj2();

        }
        // This block tests the same value as the one above, so both run in the same pass. At 30600
        // steps (153 s) the wave totals nine Makaroni and seven Kepiting.
        if (_sectime == 30600f)
        {
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj2();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj1();
            CreateKepitingDiemObj3();
        }

        if (_sectime == 31500f)
        {
            // 31500 steps: seven Kepiting against two Makaroni.
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj1();
            CreateKepitingDiemObj2();

            CreateKepitingDiemObj1();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj3();

            CreateKepitingDiemObj2();
        }

        if (_sectime == 32000f)
        {
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
        }

        // Three blocks test 32400, so all three run in the same pass. Together they spawn nine
        // Makaroni and seven Kepiting at 162 s.
        if (_sectime == 32400f)
        {
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();

            CreateKepitingDiemObj2();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj1();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj3();
            CreateKepitingDiemObj2();
        }

        if (_sectime == 32400f)
        {

            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateKepitingDiemObj2();
        }

        if (_sectime == 32400f)
        {
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj3();

        }

        if (_sectime == 33300f)
        {
            // From 33300 steps (166.5 s) the waves come between 100 and 500 steps apart until
            // 35400.
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj3();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj1();
        }

        if (_sectime == 33500f)
        {
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
        }

        if (_sectime == 33800f)
        {
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj1();
        }

        if (_sectime == 34200f)
        {
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj3();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj1();
            CreateKepitingDiemObj2();
        }

        if (_sectime == 34400f)
        {
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
        }

        if (_sectime == 34600f)
        {
            // 34600: four MakaroniDiemObj1 and two Kepiting in one wave.
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj1();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj1();
        }

        if (_sectime == 35100f)
        {
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateKepitingDiemObj1();

        }

        if (_sectime == 35200f)
        {
            // 35200 follows 35100 by only 100 steps (0.5 s) and spawns nine pieces: six Makaroni
            // and three Kepiting.
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj1();

            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj2();
            CreateKepitingDiemObj1();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj1();
        }

        if (_sectime == 35400f)
        {
            // At 35400 steps (177 s): the last wave before the region below.
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj1();
            CreateKepitingDiemObj2();

        }

        #region Bebas

        // From 36000 on, waves come every 100 counter steps instead of every few hundred, that is
        // 0.5 s apart.
        if (_sectime == 36000f)
        {
            // 36000 steps is 180 s. Each of the ten waves from 36000 to 36900 spawns one
            // MakaroniDiemObj1, one MakaroniDiemObj2 or MakaroniDiemObj3, and one Kepiting.
            CreateMakaroniDiemObj1();

        CreateMakaroniDiemObj2();

        CreateKepitingDiemObj2();
        }
        if (_sectime == 36100f)
        {
            CreateMakaroniDiemObj1();

            CreateMakaroniDiemObj2();

            CreateKepitingDiemObj1();
        }
        if (_sectime == 36200f)
        {
            CreateMakaroniDiemObj1();

            CreateMakaroniDiemObj3();

            CreateKepitingDiemObj1();
        }

        if (_sectime == 36300f)
        {
            CreateMakaroniDiemObj1();

            CreateMakaroniDiemObj2();

            CreateKepitingDiemObj1();
        }
        if (_sectime == 36400f)
        {
            CreateMakaroniDiemObj1();

            CreateMakaroniDiemObj3();

            CreateKepitingDiemObj1();
        }
        if (_sectime == 36500f)
        {
            CreateMakaroniDiemObj1();

            CreateMakaroniDiemObj2();

            CreateKepitingDiemObj1();
        }


        if (_sectime == 36600f)
        {
            CreateMakaroniDiemObj1();

            CreateMakaroniDiemObj3();

            CreateKepitingDiemObj2();
        }

        if (_sectime == 36700f)
        {
            CreateMakaroniDiemObj1();

            CreateMakaroniDiemObj2();

            CreateKepitingDiemObj1();
        }

        if (_sectime == 36800f)
        {
            CreateMakaroniDiemObj1();

            CreateMakaroniDiemObj3();

            CreateKepitingDiemObj1();
        }
        if (_sectime == 36900f)
        {
            CreateMakaroniDiemObj1();

            CreateMakaroniDiemObj2();

            CreateKepitingDiemObj1();
        }
        if (_sectime == 37000f)
        {
            // At 37000 steps (185 s) the waves switch to the bebas prefabs and spread out again to
            // 500 steps (2.5 s) apart.
            CreateMakaroniDiemObj1bebas();

            CreateKepitingDiemObj1bebas();
        }

        if (_sectime == 37500f)
        {
            // The wave at 37500 spawns only the Makaroni bebas prefab, while 38000 spawns both.
            CreateMakaroniDiemObj1bebas();

        }

        if (_sectime == 38000f)
        {
            CreateMakaroniDiemObj1bebas();

            CreateKepitingDiemObj1bebas();
        }

        if (_sectime == 38500f)
        {
            CreateMakaroniDiemObj1bebas();

        }

        // This second test of 38500 runs in the same pass as the block above, so the last wave, at
        // 192.5 s, spawns both bebas prefabs. After it, _sectime keeps rising, but no condition
        // can match again.
        if (_sectime == 38500f)
        {
            CreateKepitingDiemObj1bebas();

        }
        #endregion
        }

    }


}
