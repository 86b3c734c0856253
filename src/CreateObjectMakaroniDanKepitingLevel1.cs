/*
 * Runs a timed level: a tick counter driven by game time spawns batches of prefab clones at fixed
 * tick counts, then at the final tick shows a hidden panel and stops time. Awake caches and hides
 * the panel, and Update then adds 200 ticks per second of game time and checks the schedule once
 * per tick. Each scheduled batch calls some of the six spawn methods, which share one pattern:
 * clone a prefab at the spawner and scatter its physics bodies. The tick counter and the cached
 * panel reference are the state that Update and Awake share.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Clones appear as siblings of this object, under its parent, so this object's own position and
/// rotation set where every batch starts.
/// </summary>
public class CreateObjectMakaroniDanKepitingLevel1 : MonoBehaviour
{
    /// <summary>
    /// Held from Awake onward because GameObject.Find only returns active objects, so once Awake
    /// hides the panel a later Find by name would no longer reach it.
    /// </summary>
    private GameObject PanelPindahLevel;

    /// <summary>
    /// Prefabs assigned in the Inspector, one per spawn method. Unity's Instantiate throws on a
    /// null original, so a missing assignment only fails when the schedule first reaches that
    /// prefab's method.
    /// </summary>
    [SerializeField] GameObject KepitingDiemObj3, MakaroniDiemObj3, KepitingDiemObj2, MakaroniDiemObj2, KepitingDiemObj1, MakaroniDiemObj1;
    IOnHitListener listener;

    /// <summary>
    /// Shows the fractional part of a tick. Update writes to it every frame, so it must be assigned
    /// or the first frame throws.
    /// </summary>
    public Text per100time;
    /// <summary>
    /// Shows the tick count. At 200 ticks per game second, a reading of 1000 means 5 s of game time
    /// have passed.
    /// </summary>
    public Text sec;
    public Text min;
    public Text hour;
    public Text day;

    /// <summary>
    /// _per100time carries the leftover fraction of a tick between frames and stays below 1 after
    /// the loop ends. _sectime is the whole tick count, held in a float and matched with == in the
    /// schedule.
    /// </summary>
    private float _time, _per100time, _sectime, _mintime, _hourtime, _day;
    private bool _flag;

    /// <summary>
    /// Clones the prefab at this object's world position and rotation, then pushes every Rigidbody
    /// in the clone outward from that same point, so a batch bursts apart from the spawner.
    /// </summary>
    public void CreateKepitingDiemObj3()
    {

        // Position and rotation are given in world space even though a parent is passed. If this
        // object has no parent, the clone is placed at the scene root.
        GameObject aObj = Instantiate(KepitingDiemObj3, transform.position, transform.rotation, gameObject.transform.parent);

        // GetComponentsInChildren includes the clone's root and, by default, only active
        // components. With no bodies the array is empty and the clone stays where it was placed.
        Rigidbody[] rigids = aObj.transform.GetComponentsInChildren<Rigidbody>();

        foreach (var rigidbody in rigids)
        {
            // Replaces each body's rotation with a uniformly random one, so identical clones in
            // one batch do not land in the same pose.
            rigidbody.transform.rotation = Random.rotation;
            // The int overload of Random.Range excludes its maximum, so the force is a whole
            // number from 100 to 999. Bodies more than 5 units from the spawner receive no push,
            // and nearer ones get less force the farther away they are.
            rigidbody.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);

        }
    }

    /// <summary>
    /// Same steps with MakaroniDiemObj3. It is the only prefab in the first two batches, at ticks
    /// 100 and 900.
    /// </summary>
    public void CreateMakaroniDiemObj3()
    {

        GameObject aObj = Instantiate(MakaroniDiemObj3, transform.position, transform.rotation, gameObject.transform.parent);

        // Every body found here is rotated and pushed, even bodies nested deep in the prefab.
        Rigidbody[] rigids = aObj.transform.GetComponentsInChildren<Rigidbody>();

        foreach (var rigidbody in rigids)
        {
            rigidbody.transform.rotation = Random.rotation;
            rigidbody.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);

        }
    }


    /// <summary>
    /// Same steps with KepitingDiemObj2, which first appears in the batch at tick 4500.
    /// </summary>
    public void CreateKepitingDiemObj2()
    {

        GameObject aObj = Instantiate(KepitingDiemObj2, transform.position, transform.rotation, gameObject.transform.parent);

        // When a batch calls this method twice, each call makes its own clone with its own random
        // forces.
        Rigidbody[] rigids = aObj.transform.GetComponentsInChildren<Rigidbody>();

        foreach (var rigidbody in rigids)
        {
            rigidbody.transform.rotation = Random.rotation;
            rigidbody.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);

        }
    }

    /// <summary>
    /// Same steps with MakaroniDiemObj2, which first appears at tick 4500 alongside
    /// KepitingDiemObj2.
    /// </summary>
    public void CreateMakaroniDiemObj2()
    {

        GameObject aObj = Instantiate(MakaroniDiemObj2, transform.position, transform.rotation, gameObject.transform.parent);

        // Clones from one batch all start at the same spot, so the random push is what spreads
        // them.
        Rigidbody[] rigids = aObj.transform.GetComponentsInChildren<Rigidbody>();

        foreach (var rigidbody in rigids)
        {
            rigidbody.transform.rotation = Random.rotation;
            rigidbody.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);

        }
    }



    /// <summary>
    /// Same steps with KepitingDiemObj1, which first appears at tick 8100.
    /// </summary>
    public void CreateKepitingDiemObj1()
    {

        GameObject aObj = Instantiate(KepitingDiemObj1, transform.position, transform.rotation, gameObject.transform.parent);

        // Clones are never tracked here; once spawned, they are left to physics and to other
        // components.
        Rigidbody[] rigids = aObj.transform.GetComponentsInChildren<Rigidbody>();

        foreach (var rigidbody in rigids)
        {
            rigidbody.transform.rotation = Random.rotation;
            rigidbody.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);

        }
    }

    /// <summary>
    /// Same steps with MakaroniDiemObj1, which first appears at tick 7200.
    /// </summary>
    public void CreateMakaroniDiemObj1()
    {

        GameObject aObj = Instantiate(MakaroniDiemObj1, transform.position, transform.rotation, gameObject.transform.parent);

        // Fetched from the fresh clone, so the bodies of earlier clones are never pushed again.
        Rigidbody[] rigids = aObj.transform.GetComponentsInChildren<Rigidbody>();

        foreach (var rigidbody in rigids)
        {
            rigidbody.transform.rotation = Random.rotation;
            rigidbody.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);

        }
    }



    /// <summary>
    /// Awake runs before any Update on this component, so the panel is hidden before the first tick
    /// and the reference exists when tick 37000 needs it.
    /// </summary>
    void Awake()
    {
        _flag = true;

        // The panel must be active and named exactly PanelPindahLevel when the scene loads.
        // Otherwise Find returns null and the next line throws.
        PanelPindahLevel = GameObject.Find("PanelPindahLevel");
        // Stays hidden until the final tick re-enables it through the cached reference.
        PanelPindahLevel.SetActive(false);
    }

    /// <summary>
    /// Per100time rises by deltaTime * 200, so it reaches 1 after 1/200 s (5 ms) of game time.
    /// _sectime goes up by 1 for each whole 5 ms, carrying the rest to the next frame, so it
    /// counts game time at any frame rate: the final tick of 37000 arrives after 185 s.
    /// </summary>
    void Update()
    {


        _per100time += Time.deltaTime * 200;
        // A tick in the loop below overwrites this text with "0". The value stays visible only in
        // frames that add less than one tick: starting from 0, a 2 ms frame shows 0.40.
        per100time.text = _per100time.ToString("N2");
        // One pass per tick, so at 60 fps a frame runs 3 or 4 of them; the passes stop when
        // the last tick stops time.
        while (_per100time >= 1 && Time.timeScale != 0)
        {
            // A float holds every whole number up to 16777216 exactly, so adding 1 each tick
            // reaches 37000 exactly and the == checks below match.
            _sectime++;
            // _sectime is always whole, so CeilToInt leaves it unchanged: 100 shows as "100".
            sec.text = Mathf.CeilToInt(_sectime).ToString();
            // Subtracting 1 keeps the overflow for the next tick, and the checks below run once
            // for every tick value, so every tick in the schedule is reached once.
            per100time.text = "0";
            _per100time -= 1;

        // Each check fires in the one pass in which _sectime reaches that value. A frame shorter
        // than 5 ms adds no tick and runs no check.
        if (_sectime == 100)
        {
            // The schedule is tick-based, so changing the 200 multiplier above moves every batch in
            // real time by the same factor.
            CreateMakaroniDiemObj3();
        }
        // 800 ticks after the first batch, which is 4 s of game time.
        if (_sectime == 900)
        {
            CreateMakaroniDiemObj3();
        }
        // The first batch with two prefabs, and the first to use KepitingDiemObj3.
        if (_sectime == 1750)
        {
            CreateMakaroniDiemObj3();
            CreateKepitingDiemObj3();
        }
        // The f suffix does not change the comparison: _sectime is a float, so 2000 and 2000f
        // compare the same. This batch comes only 250 ticks (1.25 s) after the previous one.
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
        // Batches from here on begin to use the ...Obj2 prefabs.
        if (_sectime == 4500)
        {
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
            CreateMakaroniDiemObj1();
            CreateKepitingDiemObj2();
        }
        if (_sectime == 8100f)
        {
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
        // A method listed twice in one batch runs twice, so this batch makes two MakaroniDiemObj2
        // clones and two MakaroniDiemObj3 clones, six clones in all.
        if (_sectime == 11700f)
        {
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
        // Ten clones in one tick, all spawned at the same point.
        if (_sectime == 18900f)
        {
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

        // From here the gaps between batches shrink from about 900 ticks down to 100. A gap of 100
        // ticks is 0.5 s between drops.
        if (_sectime == 22500f)
        {
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj3();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj1();
            CreateKepitingDiemObj3();
        }
        // Only 450 ticks (2.25 s) after the batch at 22500.
        if (_sectime == 22950f)
        {
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj2();
        }
        if (_sectime == 23400f)
        {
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
        // The next batch follows 300 ticks (1.5 s) later, at 25500.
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
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj2();
        }
        if (_sectime == 26100f)
        {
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
        // 300 ticks after 29700, a short gap among gaps that are mostly 900 ticks.
        if (_sectime == 30000f)
        {
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj3();
        }
        // Two blocks test 30600. Both fire in the same pass, so that tick spawns this block's 11
        // clones and the next block's 5, 16 in all.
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
        // Runs right after the block above, in the same tick.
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
        // Three blocks test 32400. All fire in one pass, spawning 8 + 6 + 2 = 16 clones in that
        // tick.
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
        // Second of the three 32400 blocks.
        if (_sectime == 32400f)
        {
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateKepitingDiemObj2();

        }
        // Third of the three 32400 blocks.
        if (_sectime == 32400f)
        {
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj3();

        }
        if (_sectime == 33300f)
        {
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj3();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj3();
            CreateKepitingDiemObj2();
            CreateKepitingDiemObj1();

        }
        // 200 ticks (1 s) after 33300.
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
        // Four MakaroniDiemObj1 clones and two crabs at once.
        if (_sectime == 34600f)
        {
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
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj1();
            CreateKepitingDiemObj2();

        }
        // From here a batch of three clones fires every 100 ticks, ten batches from 36000 through
        // 36900. A frame longer than 0.5 s would run two of them in one frame.
        if (_sectime == 36000f)
        {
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
        // The last spawn batch. 100 ticks later the level ends.
        if (_sectime == 36900f)
        {
            CreateMakaroniDiemObj1();
            CreateMakaroniDiemObj2();
            CreateKepitingDiemObj1();


        }
        // Setting timeScale to 0 ends the tick passes and makes deltaTime 0, so _per100time stops
        // growing and _sectime stays at 37000. timeScale is global and stays 0 until something
        // else sets it back.
        if (_sectime == 37000f)
        {
            // Takes the first active admob2 found in the scene. If none is found, this line throws
            // before the panel opens and before time stops.
            FindObjectOfType<admob2>().ScreenName.text = "Ganti Nama Scene";
            // Uses the reference cached in Awake, because Find by name cannot reach the panel
            // while it is hidden.
            PanelPindahLevel.SetActive(true);
            // A stopped timeScale also halts physics, so clones still in flight freeze where they
            // are.
            Time.timeScale = 0;

        }
        }
    }



}
