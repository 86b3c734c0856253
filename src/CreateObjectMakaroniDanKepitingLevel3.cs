/*
 * Runs one timed level from a spawner: it clones prefabs at its own position on a fixed schedule
 * and ends the level after a set time. Update turns scaled game time into whole ticks, 200 per
 * second, and counts them in _sectime. On each tick it compares that count with a list of exact
 * values, and each match calls one or more Create methods. Every Create method clones one
 * serialized prefab at this object's position and rotation, under the same parent, then spins and
 * pushes each of the clone's rigid bodies outward. Awake must run first: it finds the level-change
 * panel by name, hides it and logs a Firebase event; the last scheduled tick shows the panel again
 * and sets timeScale to 0, which stops the counting.
 */
using UnityEngine;
using UnityEngine.UI;
using Firebase.Analytics;
using System;

/// <summary>
/// Holds 24 prefab slots, one for each prefix (Makaroni, Kepiting), side word (Atas, Bawah, Kanan,
/// Kiri) and variant 1 to 3, with one public Create method per slot. Only the schedule in Update
/// calls these methods here.
/// </summary>
public class CreateObjectMakaroniDanKepitingLevel3 : MonoBehaviour
{
    /// <summary>
    /// Found by name in Awake, hidden there and shown again when the schedule ends. GameObject.Find
    /// skips inactive objects, so this panel must be active in the scene at load, or the SetActive
    /// call in Awake gets null and throws.
    /// </summary>
    private GameObject PanelPindahLevel;
    private GameObject uiscoredanlivespanell;
    private GameObject gameoverpanel;
    private GameObject BladeGroupPanel;

    /// <summary>
    /// Prefab slots assigned in the Inspector, each cloned only by its matching Create method. If a
    /// slot is left empty, that method's Instantiate call throws when the schedule reaches it.
    /// </summary>
    [SerializeField] private GameObject MakaroniAtasObj1;
    [SerializeField] private GameObject MakaroniAtasObj2;
    [SerializeField] private GameObject MakaroniAtasObj3;

    [SerializeField] private GameObject MakaroniBawahObj1;
    [SerializeField] private GameObject MakaroniBawahObj2;
    [SerializeField] private GameObject MakaroniBawahObj3;

    [SerializeField] private GameObject MakaroniKananObj1;
    [SerializeField] private GameObject MakaroniKananObj2;
    [SerializeField] private GameObject MakaroniKananObj3;

    [SerializeField] private GameObject MakaroniKiriObj1;
    [SerializeField] private GameObject MakaroniKiriObj2;
    [SerializeField] private GameObject MakaroniKiriObj3;

    /// <summary>
    /// The Kepiting slots are first used at tick 9000, which is 45 s into the level.
    /// </summary>
    [SerializeField] private GameObject KepitingAtasObj1;
    [SerializeField] private GameObject KepitingAtasObj2;
    [SerializeField] private GameObject KepitingAtasObj3;

    [SerializeField] private GameObject KepitingBawahObj1;
    [SerializeField] private GameObject KepitingBawahObj2;
    [SerializeField] private GameObject KepitingBawahObj3;

    [SerializeField] private GameObject KepitingKananObj1;
    [SerializeField] private GameObject KepitingKananObj2;
    [SerializeField] private GameObject KepitingKananObj3;

    [SerializeField] private GameObject KepitingKiriObj1;
    [SerializeField] private GameObject KepitingKiriObj2;
    [SerializeField] private GameObject KepitingKiriObj3;

    private IOnHitListener listener;

    /// <summary>
    /// Label for the sub-tick accumulator _per100time. It is written once per frame and again on
    /// every counted tick.
    /// </summary>
    public Text per100time;
    /// <summary>
    /// sec receives the tick count on every tick.
    /// </summary>
    public Text sec, min, hour, day;

    private float _time = 0;

    /// <summary>
    /// Accumulator of time not yet counted as ticks. It grows by deltaTime × 200 each frame and
    /// drops by 1 per counted tick, so it ends each frame below 1 unless timeScale reached 0 during
    /// the loop.
    /// </summary>
    private float _per100time;
    /// <summary>
    /// Count of ticks since the component started, used as the key for the whole schedule; for
    /// example, tick 9000 is 45 s of scaled time.
    /// </summary>
    private float _sectime;
    private float _mintime;
    private float _hourtime;
    private float _day;
    private bool _flag;

    /// <summary>
    /// Clones the prefab at this spawner's world position and rotation and makes it a child of this
    /// object's parent, so the clone does not move with the spawner. Each active Rigidbody in the
    /// clone's hierarchy, the root included, then gets a random orientation and an explosion push
    /// centred on the spawner with radius 5. Bodies more than 5 units away get no push. The other
    /// 23 Create methods repeat these steps with their own prefab.
    /// </summary>
    public void CreateMakaroniAtasObj1()
    {


        GameObject clone = Instantiate(MakaroniAtasObj1, transform.position, transform.rotation, gameObject.transform.parent);
        // If the prefab has no Rigidbody, the array is empty, the loop does nothing and the clone
        // stays as instantiated.
        Rigidbody[] ri = clone.transform.GetComponentsInChildren<Rigidbody>();

        foreach (Rigidbody r in ri)
        {
            // The rotation is set on the body's transform before the force, so each piece starts
            // at a fresh random angle on every spawn.
            r.transform.rotation = UnityEngine.Random.rotation;
            // The strength is an int from 100 to 999, because Range with int arguments excludes
            // its maximum. Each body draws its own value, and the push also weakens with the
            // body's distance from the spawner, so pieces of one clone fly at different speeds.
            r.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5);
        }
    }

    public void CreateMakaroniAtasObj2()
    {


        GameObject clone = Instantiate(MakaroniAtasObj2, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] ri = clone.transform.GetComponentsInChildren<Rigidbody>();

        foreach (Rigidbody r in ri)
        {
            r.transform.rotation = UnityEngine.Random.rotation;
            r.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5);
        }
    }


    public void CreateMakaroniAtasObj3()
    {


        GameObject clone = Instantiate(MakaroniAtasObj3, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] ri = clone.transform.GetComponentsInChildren<Rigidbody>();

        foreach (Rigidbody r in ri)
        {
            r.transform.rotation = UnityEngine.Random.rotation;
            r.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5);
        }
    }


    public void CreateMakaroniBawahObj1()
    {


        GameObject clone = Instantiate(MakaroniBawahObj1, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] ri = clone.transform.GetComponentsInChildren<Rigidbody>();

        foreach (Rigidbody r in ri)
        {
            r.transform.rotation = UnityEngine.Random.rotation;
            r.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5);
        }
    }

    public void CreateMakaroniBawahObj2()
    {


        GameObject clone = Instantiate(MakaroniBawahObj2, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] ri = clone.transform.GetComponentsInChildren<Rigidbody>();

        foreach (Rigidbody r in ri)
        {
            r.transform.rotation = UnityEngine.Random.rotation;
            r.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5);
        }
    }


    public void CreateMakaroniBawahObj3()
    {


        GameObject clone = Instantiate(MakaroniBawahObj3, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] ri = clone.transform.GetComponentsInChildren<Rigidbody>();

        foreach (Rigidbody r in ri)
        {
            r.transform.rotation = UnityEngine.Random.rotation;
            r.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5);
        }
    }


    public void CreateMakaroniKananObj1()
    {


        GameObject clone = Instantiate(MakaroniKananObj1, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] ri = clone.transform.GetComponentsInChildren<Rigidbody>();

        foreach (Rigidbody r in ri)
        {
            r.transform.rotation = UnityEngine.Random.rotation;
            r.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5);
        }
    }

    public void CreateMakaroniKananObj2()
    {


        GameObject clone = Instantiate(MakaroniKananObj2, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] ri = clone.transform.GetComponentsInChildren<Rigidbody>();

        foreach (Rigidbody r in ri)
        {
            r.transform.rotation = UnityEngine.Random.rotation;
            r.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5);
        }
    }


    public void CreateMakaroniKananObj3()
    {


        GameObject clone = Instantiate(MakaroniKananObj3, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] ri = clone.transform.GetComponentsInChildren<Rigidbody>();

        foreach (Rigidbody r in ri)
        {
            r.transform.rotation = UnityEngine.Random.rotation;
            r.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5);
        }
    }


    public void CreateMakaroniKiriObj1()
    {


        GameObject clone = Instantiate(MakaroniKiriObj1, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] ri = clone.transform.GetComponentsInChildren<Rigidbody>();

        foreach (Rigidbody r in ri)
        {
            r.transform.rotation = UnityEngine.Random.rotation;
            r.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5);
        }
    }

    public void CreateMakaroniKiriObj2()
    {


        GameObject clone = Instantiate(MakaroniKiriObj2, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] ri = clone.transform.GetComponentsInChildren<Rigidbody>();

        foreach (Rigidbody r in ri)
        {
            r.transform.rotation = UnityEngine.Random.rotation;
            r.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5);
        }
    }


    public void CreateMakaroniKiriObj3()
    {


        GameObject clone = Instantiate(MakaroniKiriObj3, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] ri = clone.transform.GetComponentsInChildren<Rigidbody>();

        foreach (Rigidbody r in ri)
        {
            r.transform.rotation = UnityEngine.Random.rotation;
            r.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5);
        }
    }



    /// <summary>
    /// Same steps as CreateMakaroniAtasObj1, applied to the Kepiting prefabs; the methods below
    /// differ only in which slot they clone.
    /// </summary>
    public void CreateKepitingAtasObj1()
    {


        GameObject clone = Instantiate(KepitingAtasObj1, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] ri = clone.transform.GetComponentsInChildren<Rigidbody>();

        foreach (Rigidbody r in ri)
        {
            r.transform.rotation = UnityEngine.Random.rotation;
            r.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5);
        }
    }

    public void CreateKepitingAtasObj2()
    {


        GameObject clone = Instantiate(KepitingAtasObj2, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] ri = clone.transform.GetComponentsInChildren<Rigidbody>();

        foreach (Rigidbody r in ri)
        {
            r.transform.rotation = UnityEngine.Random.rotation;
            r.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5);
        }
    }


    public void CreateKepitingAtasObj3()
    {


        GameObject clone = Instantiate(KepitingAtasObj3, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] ri = clone.transform.GetComponentsInChildren<Rigidbody>();

        foreach (Rigidbody r in ri)
        {
            r.transform.rotation = UnityEngine.Random.rotation;
            r.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5);
        }
    }


    public void CreateKepitingBawahObj1()
    {


        GameObject clone = Instantiate(KepitingBawahObj1, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] ri = clone.transform.GetComponentsInChildren<Rigidbody>();

        foreach (Rigidbody r in ri)
        {
            r.transform.rotation = UnityEngine.Random.rotation;
            r.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5);
        }
    }

    public void CreateKepitingBawahObj2()
    {


        GameObject clone = Instantiate(KepitingBawahObj2, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] ri = clone.transform.GetComponentsInChildren<Rigidbody>();

        foreach (Rigidbody r in ri)
        {
            r.transform.rotation = UnityEngine.Random.rotation;
            r.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5);
        }
    }


    public void CreateKepitingBawahObj3()
    {


        GameObject clone = Instantiate(KepitingBawahObj3, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] ri = clone.transform.GetComponentsInChildren<Rigidbody>();

        foreach (Rigidbody r in ri)
        {
            r.transform.rotation = UnityEngine.Random.rotation;
            r.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5);
        }
    }


    public void CreateKepitingKananObj1()
    {


        GameObject clone = Instantiate(KepitingKananObj1, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] ri = clone.transform.GetComponentsInChildren<Rigidbody>();

        foreach (Rigidbody r in ri)
        {
            r.transform.rotation = UnityEngine.Random.rotation;
            r.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5);
        }
    }

    public void CreateKepitingKananObj2()
    {


        GameObject clone = Instantiate(KepitingKananObj2, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] ri = clone.transform.GetComponentsInChildren<Rigidbody>();

        foreach (Rigidbody r in ri)
        {
            r.transform.rotation = UnityEngine.Random.rotation;
            r.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5);
        }
    }


    public void CreateKepitingKananObj3()
    {


        GameObject clone = Instantiate(KepitingKananObj3, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] ri = clone.transform.GetComponentsInChildren<Rigidbody>();

        foreach (Rigidbody r in ri)
        {
            r.transform.rotation = UnityEngine.Random.rotation;
            r.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5);
        }
    }


    public void CreateKepitingKiriObj1()
    {


        GameObject clone = Instantiate(KepitingKiriObj1, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] ri = clone.transform.GetComponentsInChildren<Rigidbody>();

        foreach (Rigidbody r in ri)
        {
            r.transform.rotation = UnityEngine.Random.rotation;
            r.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5);
        }
    }

    public void CreateKepitingKiriObj2()
    {


        GameObject clone = Instantiate(KepitingKiriObj2, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] ri = clone.transform.GetComponentsInChildren<Rigidbody>();

        foreach (Rigidbody r in ri)
        {
            r.transform.rotation = UnityEngine.Random.rotation;
            r.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5);
        }
    }


    public void CreateKepitingKiriObj3()
    {


        GameObject clone = Instantiate(KepitingKiriObj3, transform.position, transform.rotation, gameObject.transform.parent);
        Rigidbody[] ri = clone.transform.GetComponentsInChildren<Rigidbody>();

        foreach (Rigidbody r in ri)
        {
            r.transform.rotation = UnityEngine.Random.rotation;
            r.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5);
        }
    }
    /// <summary>
    /// Unity calls this once when the component loads, before any Update. So the panel lookups and
    /// the hide are done before the first tick can reach the end of the schedule.
    /// </summary>
    void Awake()
    {
        _flag = true;
        // Lookup by exact object name; the result is null if no active object has that name.
        gameoverpanel = GameObject.Find("gameoverpanel");
        uiscoredanlivespanell = GameObject.Find("uiscoredanlivespanell");

        PanelPindahLevel = GameObject.Find("PanelPindahLevel");
        // Hidden at load so that it appears only when tick 37200 is reached.
        PanelPindahLevel.SetActive(false);

        Debug.Log("Logging a level up event.");
        // Sends Firebase's predefined level-up event once each time this component loads, which is
        // at level start, not at level end.
        FirebaseAnalytics.LogEvent(FirebaseAnalytics.EventLevelUp);
    }

    /// <summary>
    /// Converts scaled frame time into ticks and runs the whole schedule once per tick inside the
    /// while loop. If a long frame holds several ticks, several scheduled waves can fire in that
    /// same frame.
    /// </summary>
    void Update()
    {
        #region
        // _sectime counts game time, 200 ticks a second. At 60 fps one frame adds about 3.3 here,
        // so the loop below runs 3 ticks. Frames shorter than 1/200 s (0.005 s) may add no tick.
        _per100time += Time.deltaTime * 200;

        // Shows the accumulator before the ticks below, so the text can briefly read values above
        // 1.
        per100time.text = _per100time.ToString("N2");

        // Every whole tick in the frame is added, and any excess is carried to the next frame.
        // So the spawn schedule depends on game time, not frame count: 37200 ticks is 186 s at
        // any frame rate. The passes stop once the last tick stops time.
        while (_per100time >= 1 && Time.timeScale != 0)
        {
            // The tick is counted before the checks run, so the first tick is 1 and the check for
            // 100 fires on the hundredth tick.
            _sectime++;
            // _sectime is always a whole number, so CeilToInt leaves it unchanged. The label shows
            // ticks, not seconds: it reads 200 after one second.
            sec.text = (Mathf.CeilToInt(_sectime)).ToString();

            // The text is reset as the tick is taken off the accumulator. The displayed fraction
            // always restarts from 0 after each tick.
            per100time.text = "0";
            // Example: a carry of 0.5 plus a 1/60 s frame (3.33) gives 3.83, so three passes run
            // and 0.83 is carried to the next frame.
            _per100time -= 1;

        #endregion

        #region HARD ON BOS
        // Each check uses exact equality. It fires once because it runs once per tick, and
        // _sectime rises by exactly 1 per tick and so lands on every whole value. Whole-number
        // floats stay exact far beyond 37200.
        // Changing the increment to anything but 1 would make these checks skip their values.
        if (_sectime == 100)
        {
            // Tick 100, 0.5 s in, is the first spawn. Most later waves are 900 ticks (4.5 s)
            // apart.
            CreateMakaroniAtasObj3();

        }

        if (_sectime == 900)
        {
            CreateMakaroniAtasObj3();

        }



        // 1750 breaks the 900-tick rhythm and falls 8.75 s in.
        if (_sectime == 1750)
        {
            CreateMakaroniKananObj3();

        }

        if (_sectime == 2000)
        {

        }



        if (_sectime == 2700)
        {
            CreateMakaroniKiriObj3();

        }

        // Two spawns in one tick: both clones appear in the same frame, in call order, from the
        // same point.
        if (_sectime == 3600)
        {
            CreateMakaroniKiriObj3();
            CreateMakaroniKananObj3();

        }



        // The Obj2 variant first appears here, at 4500 ticks (22.5 s).
        if (_sectime == 4500)
        {
            CreateMakaroniAtasObj2();

        }

        if (_sectime == 5350)
        {
            CreateMakaroniAtasObj3();

        }

        if (_sectime == 6300)
        {
            CreateMakaroniKananObj3();

        }

        if (_sectime == 7200)
        {
            CreateMakaroniKiriObj3();

        }

        if (_sectime == 8100)
        {
            CreateMakaroniAtasObj2();

        }


        // Tick 9000 (45 s) brings the first Kepiting spawns. From here on, many waves mix both
        // prefixes.
        if (_sectime == 9000)
        {
            CreateMakaroniAtasObj3();
            CreateKepitingKananObj3();
            CreateKepitingKiriObj3();
        }

        if (_sectime == 9900)
        {
            CreateMakaroniKananObj3();

        }

        if (_sectime == 10800)
        {
            CreateMakaroniKiriObj3();

        }

        if (_sectime == 11700)
        {
            CreateMakaroniAtasObj2();
            CreateKepitingBawahObj3();
        }

        if (_sectime == 12600)
        {
            CreateMakaroniAtasObj3();
            CreateKepitingAtasObj3();
        }

        if (_sectime == 13500)
        {
            CreateMakaroniKananObj3();

            CreateKepitingKananObj3();
        }

        if (_sectime == 14400)
        {
            CreateMakaroniKiriObj3();

            CreateKepitingKiriObj3();
        }

        if (_sectime == 15300)
        {
            CreateMakaroniKiriObj3();
            CreateMakaroniKananObj3();

        }

        if (_sectime == 16200)
        {
            CreateKepitingBawahObj3();
            CreateKepitingAtasObj3();

        }

        // Three clones in one tick: one Makaroni and Kepiting from two sides.
        if (_sectime == 17100)
        {
            CreateMakaroniAtasObj3();
            CreateKepitingBawahObj3();
            CreateKepitingAtasObj3();
        }

        if (_sectime == 18000)
        {
            CreateMakaroniKiriObj3();

            CreateKepitingKananObj3();
            CreateKepitingKiriObj3();
        }

        if (_sectime == 18900)
        {
            CreateMakaroniAtasObj3();
            CreateMakaroniKananObj3();
            CreateMakaroniKiriObj3();

        }

        if (_sectime == 19800)
        {
            CreateMakaroniAtasObj3();
            CreateKepitingAtasObj2();

        }

        if (_sectime == 20700)
        {
            CreateMakaroniKananObj3();
            CreateMakaroniKiriObj3();

            CreateKepitingKananObj3();
            CreateKepitingKiriObj3();
        }

        // Four spawns, tied with 20700 as the largest waves in the schedule.
        if (_sectime == 21600)
        {
            CreateMakaroniAtasObj3();
            CreateMakaroniKananObj3();
            CreateMakaroniKiriObj3();

            CreateKepitingBawahObj3();
        }

        if (_sectime == 22500)
        {
            CreateMakaroniAtasObj2();

        }

        // 22950 sits halfway between 22500 and 23400, so these three waves are 2.25 s apart
        // instead of 4.5 s.
        if (_sectime == 22950)
        {
            CreateMakaroniAtasObj2();

        }

        if (_sectime == 23400)
        {
            CreateMakaroniKiriObj2();
            CreateKepitingAtasObj3();

        }

        if (_sectime == 24300)
        {
            CreateMakaroniKiriObj2();

            CreateKepitingKananObj3();

        }

        if (_sectime == 25200)
        {
            CreateMakaroniAtasObj2();

            CreateKepitingKiriObj3();

        }

        if (_sectime == 26100)
        {
            CreateMakaroniAtasObj2();
            CreateMakaroniKananObj2();

        }

        // KepitingKiriObj3 is called twice, which gives two separate clones with independent
        // random rotations and forces.
        if (_sectime == 27000)
        {
            CreateMakaroniKananObj2();

            CreateKepitingKiriObj3();
            CreateKepitingKiriObj3();
        }

        if (_sectime == 27900)
        {
            CreateMakaroniKiriObj2();

            CreateKepitingBawahObj3();
        }

        if (_sectime == 28800)
        {
            CreateMakaroniAtasObj2();

            CreateKepitingKananObj3();
            CreateKepitingKiriObj3();
        }

        if (_sectime == 29700)
        {
            CreateMakaroniKananObj2();
            CreateMakaroniKiriObj2();

        }

        if (_sectime == 30600)
        {
            CreateMakaroniKiriObj2();
            CreateKepitingAtasObj2();

        }

        if (_sectime == 31500)
        {
            CreateMakaroniKananObj2();
            CreateMakaroniAtasObj2();
            CreateKepitingAtasObj3();

        }

        if (_sectime == 32400)
        {
            CreateMakaroniKiriObj2();
            CreateMakaroniAtasObj2();

            CreateKepitingBawahObj3();
        }

        // From 33300 (166.5 s) to the end, the schedule uses only the Obj1 and Obj2 variants.
        if (_sectime == 33300)
        {
            CreateMakaroniKananObj1();

            CreateKepitingKananObj2();
        }

        if (_sectime == 34200)
        {
            CreateMakaroniKiriObj1();

            CreateKepitingKiriObj2();
        }

        if (_sectime == 35100)
        {
            CreateMakaroniKananObj1();

            CreateKepitingKananObj2();
        }

        if (_sectime == 36000)
        {
            // This is the last spawn, 1200 ticks (6 s) before the level ends at 37200.
            CreateMakaroniAtasObj1();

            CreateKepitingAtasObj1();
        }

        // Once timeScale is 0, the passes stop, deltaTime is 0 and _sectime stays at 37200 while
        // the game is paused.
        if (_sectime == 37200)
        {
            // FindObjectOfType returns one active admob2 in the scene, or null; null makes this
            // line throw before the panel is shown. Otherwise the line overwrites that object's
            // ScreenName text with a fixed string.
            FindObjectOfType<admob2>().ScreenName.text = "Ganti Nama Scene";
            // Shows again the panel that was hidden in Awake.
            PanelPindahLevel.SetActive(true);
            // This is done last, after the text and panel, so this pass still finishes. Physics
            // steps also stop at timeScale 0, so clones already in the air freeze in place.
            Time.timeScale = 0;
        }

        #endregion
        }

    }
}
