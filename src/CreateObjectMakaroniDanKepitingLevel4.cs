/*
 * Spawns timed waves of prefab groups for a level and ends the level after a fixed count. Update
 * turns elapsed game time into ticks at 200 per second and compares each tick against a fixed
 * table of values. A matching value calls one or more Create methods, and each of those
 * instantiates one of 24 serialized prefabs at the spawner and scatters its rigidbodies. Awake
 * must run first: it hides the end panel, found by name, and logs a level-up event to Firebase
 * Analytics. At tick 37200 Update shows that panel and sets timeScale to 0, which halts ticking.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Firebase.Analytics;
using UnityEngine.SceneManagement;

public class CreateObjectMakaroniDanKepitingLevel4 : MonoBehaviour
{
    /// <summary>
    /// Found by name in Awake and hidden there, then shown again by Update at the final tick.
    /// </summary>
    private GameObject PanelPindahLevel;
    private GameObject uiscoredanlivespanell;
    private GameObject gameoverpanel;
    private GameObject BladeGroupPanel;
    #region makaroni
    /// <summary>
    /// Prefabs set in the Inspector, and each Create method instantiates exactly one of them. If
    /// one is left unassigned, Instantiate throws when its method runs, which ends that Update
    /// call: later spawns in the same block are lost, though the tick was already counted.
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
    #endregion
    #region kepiting
    /// <summary>
    /// Same rules as the group above. The schedule first uses one of these at tick 9000, 45 s in.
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
    #endregion
    IOnHitListener listener;
    /// <summary>
    /// Update writes this label twice in a frame, so it reads "0" on any frame that produced a tick
    /// and shows the N2 value only on frames that didn't.
    /// </summary>
    public Text per100time;
    /// <summary>
    /// Shows the running tick count, not seconds: after one second of game time it reads 200.
    /// </summary>
    public Text sec;
    public Text min;
    public Text hour;
    public Text day;

    float _time;
    /// <summary>
    /// Holds the fractional ticks not yet spent. It is below 1 after each Update unless time was
    /// stopped mid-loop; in that case the unspent whole ticks stay here.
    /// </summary>
    float _per100time;
    /// <summary>
    /// Starts at 0 and only ever grows by exactly 1, so it holds whole numbers. Floats are exact
    /// for integers up to 16,777,216, so the == tests in Update stay reliable through 37200.
    /// </summary>
    float _sectime;
    float _mintime;
    float _hourtime;
    float _day;
    bool _flag;

    
    /// <summary>
    /// Clones the prefab at the spawner's world position and rotation as a sibling of the spawner,
    /// then scatters every Rigidbody in the clone. Because the clone is a sibling, moving the
    /// spawner later doesn't move it. The schedule calls this at tick 36000 only. The other 23
    /// Create methods repeat these steps with a different prefab.
    /// </summary>
    public void CreateMakaroniAtasObj1()
    {
        // If the spawner sits at the scene root, its parent is null and the clone is created at
        // the root too.
        GameObject clone = Instantiate(MakaroniAtasObj1, transform.position, transform.rotation, gameObject.transform.parent);

        // Includes the clone's own root and all nested children; inactive components are skipped
        // by default. A prefab with no Rigidbody leaves the loop empty, and the clone stays as
        // placed.
        Rigidbody[] rb = clone.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rigidbody in rb)
        {
            // Replaces each body's spawn rotation on its own, so the parts of one clone end up
            // facing different ways.
            rigidbody.transform.rotation = UnityEngine.Random.rotation;
            // Both arguments are ints, so this is the int overload, which returns 100 to 999 with
            // the upper bound excluded. The blast is centred on the spawner, the same point the
            // clone was placed at, so parts are pushed outward from the clone's origin. The push
            // weakens with distance and reaches zero at the 5-unit radius.
            rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
        }
    }
    /// <summary>
    /// Called at ticks 4500, 8100, 11700, 22500, 22950, 25200, 26100, 28800, 31500 and 32400.
    /// </summary>
    public void CreateMakaroniAtasObj2()
    {
        GameObject clone = Instantiate(MakaroniAtasObj2, transform.position, transform.rotation, gameObject.transform.parent);

        Rigidbody[] rb = clone.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rigidbody in rb)
        {
            rigidbody.transform.rotation = UnityEngine.Random.rotation;
            rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
        }
    }
    /// <summary>
    /// Called at ticks 100, 900, 5350, 9000, 12600, 17100, 18900, 19800 and 21600.
    /// </summary>
    public void CreateMakaroniAtasObj3()
    {
        GameObject clone = Instantiate(MakaroniAtasObj3, transform.position, transform.rotation, gameObject.transform.parent);

        Rigidbody[] rb = clone.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rigidbody in rb)
        {
            rigidbody.transform.rotation = UnityEngine.Random.rotation;
            rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
        }
    }
    public void CreateMakaroniBawahObj1()
    {
        GameObject clone = Instantiate(MakaroniBawahObj1, transform.position, transform.rotation, gameObject.transform.parent);

        Rigidbody[] rb = clone.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rigidbody in rb)
        {
            rigidbody.transform.rotation = UnityEngine.Random.rotation;
            rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
        }
    }
    public void CreateMakaroniBawahObj2()
    {
        GameObject clone = Instantiate(MakaroniBawahObj2, transform.position, transform.rotation, gameObject.transform.parent);

        Rigidbody[] rb = clone.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rigidbody in rb)
        {
            rigidbody.transform.rotation = UnityEngine.Random.rotation;
            rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
        }
    }
    public void CreateMakaroniBawahObj3()
    {
        GameObject clone = Instantiate(MakaroniBawahObj3, transform.position, transform.rotation, gameObject.transform.parent);

        Rigidbody[] rb = clone.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rigidbody in rb)
        {
            rigidbody.transform.rotation = UnityEngine.Random.rotation;
            rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
        }
    }
    /// <summary>
    /// Called at ticks 33300 and 35100.
    /// </summary>
    public void CreateMakaroniKananObj1()
    {
        GameObject clone = Instantiate(MakaroniKananObj1, transform.position, transform.rotation, gameObject.transform.parent);

        Rigidbody[] rb = clone.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rigidbody in rb)
        {
            rigidbody.transform.rotation = UnityEngine.Random.rotation;
            rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
        }
    }
    /// <summary>
    /// Called at ticks 26100, 27000, 29700 and 31500.
    /// </summary>
    public void CreateMakaroniKananObj2()
    {
        GameObject clone = Instantiate(MakaroniKananObj2, transform.position, transform.rotation, gameObject.transform.parent);

        Rigidbody[] rb = clone.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rigidbody in rb)
        {
            rigidbody.transform.rotation = UnityEngine.Random.rotation;
            rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
        }
    }
    /// <summary>
    /// Called at ticks 1750, 3600, 6300, 9900, 13500, 15300, 18900, 20700 and 21600.
    /// </summary>
    public void CreateMakaroniKananObj3()
    {
        GameObject clone = Instantiate(MakaroniKananObj3, transform.position, transform.rotation, gameObject.transform.parent);

        Rigidbody[] rb = clone.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rigidbody in rb)
        {
            rigidbody.transform.rotation = UnityEngine.Random.rotation;
            rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
        }
    }
    /// <summary>
    /// Called at tick 34200.
    /// </summary>
    public void CreateMakaroniKiriObj1()
    {
        GameObject clone = Instantiate(MakaroniKiriObj1, transform.position, transform.rotation, gameObject.transform.parent);

        Rigidbody[] rb = clone.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rigidbody in rb)
        {
            rigidbody.transform.rotation = UnityEngine.Random.rotation;
            rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
        }
    }
    /// <summary>
    /// Called at ticks 23400, 24300, 27900, 29700, 30600 and 32400.
    /// </summary>
    public void CreateMakaroniKiriObj2()
    {
        GameObject clone = Instantiate(MakaroniKiriObj2, transform.position, transform.rotation, gameObject.transform.parent);

        Rigidbody[] rb = clone.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rigidbody in rb)
        {
            rigidbody.transform.rotation = UnityEngine.Random.rotation;
            rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
        }
    }
    /// <summary>
    /// Called at ticks 2700, 3600, 7200, 10800, 14400, 15300, 18000, 18900, 20700 and 21600.
    /// </summary>
    public void CreateMakaroniKiriObj3()
    {
        GameObject clone = Instantiate(MakaroniKiriObj3, transform.position, transform.rotation, gameObject.transform.parent);

        Rigidbody[] rb = clone.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rigidbody in rb)
        {
            rigidbody.transform.rotation = UnityEngine.Random.rotation;
            rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
        }
    }
    /// <summary>
    /// Called at tick 36000, together with CreateMakaroniAtasObj1 in the last wave.
    /// </summary>
    public void CreateKepitingAtasObj1()
    {
        GameObject clone = Instantiate(KepitingAtasObj1, transform.position, transform.rotation, gameObject.transform.parent);

        Rigidbody[] rb = clone.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rigidbody in rb)
        {
            rigidbody.transform.rotation = UnityEngine.Random.rotation;
            rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
        }
    }
    /// <summary>
    /// Called at ticks 19800 and 30600.
    /// </summary>
    public void CreateKepitingAtasObj2()
    {
        GameObject clone = Instantiate(KepitingAtasObj2, transform.position, transform.rotation, gameObject.transform.parent);
        
        Rigidbody[] rb = clone.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rigidbody in rb)
        {
            rigidbody.transform.rotation = UnityEngine.Random.rotation;
            rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
        }
    }
    /// <summary>
    /// Called at ticks 12600, 16200, 17100, 23400 and 31500.
    /// </summary>
    public void CreateKepitingAtasObj3()
    {
        GameObject clone = Instantiate(KepitingAtasObj3, transform.position, transform.rotation, gameObject.transform.parent);

        Rigidbody[] rb = clone.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rigidbody in rb)
        {
            rigidbody.transform.rotation = UnityEngine.Random.rotation;
            rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
        }
    }
    public void CreateKepitingBawahObj1()
    {
        GameObject clone = Instantiate(KepitingBawahObj1, transform.position, transform.rotation, gameObject.transform.parent);

        Rigidbody[] rb = clone.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rigidbody in rb)
        {
            rigidbody.transform.rotation = UnityEngine.Random.rotation;
            rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
        }
    }
    public void CreateKepitingBawahObj2()
    {
        GameObject clone = Instantiate(KepitingBawahObj2, transform.position, transform.rotation, gameObject.transform.parent);

        Rigidbody[] rb = clone.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rigidbody in rb)
        {
            rigidbody.transform.rotation = UnityEngine.Random.rotation;
            rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
        }
    }
    /// <summary>
    /// Called at ticks 11700, 16200, 17100, 21600, 27900 and 32400.
    /// </summary>
    public void CreateKepitingBawahObj3()
    {
        GameObject clone = Instantiate(KepitingBawahObj3, transform.position, transform.rotation, gameObject.transform.parent);

        Rigidbody[] rb = clone.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rigidbody in rb)
        {
            rigidbody.transform.rotation = UnityEngine.Random.rotation;
            rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
        }
    }
    public void CreateKepitingKananObj1()
    {
        GameObject clone = Instantiate(KepitingKananObj1, transform.position, transform.rotation, gameObject.transform.parent);

        Rigidbody[] rb = clone.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rigidbody in rb)
        {
            rigidbody.transform.rotation = UnityEngine.Random.rotation;
            rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
        }
    }
    /// <summary>
    /// Called at ticks 33300 and 35100.
    /// </summary>
    public void CreateKepitingKananObj2()
    {
        GameObject clone = Instantiate(KepitingKananObj2, transform.position, transform.rotation, gameObject.transform.parent);

        Rigidbody[] rb = clone.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rigidbody in rb)
        {
            rigidbody.transform.rotation = UnityEngine.Random.rotation;
            rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
        }
    }
    /// <summary>
    /// Called at ticks 9000, 13500, 18000, 20700, 24300 and 28800.
    /// </summary>
    public void CreateKepitingKananObj3()
    {
        GameObject clone = Instantiate(KepitingKananObj3, transform.position, transform.rotation, gameObject.transform.parent);

        Rigidbody[] rb = clone.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rigidbody in rb)
        {
            rigidbody.transform.rotation = UnityEngine.Random.rotation;
            rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
        }
    }
    public void CreateKepitingKiriObj1()
    {
        GameObject clone = Instantiate(KepitingKiriObj1, transform.position, transform.rotation, gameObject.transform.parent);

        Rigidbody[] rb = clone.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rigidbody in rb)
        {
            rigidbody.transform.rotation = UnityEngine.Random.rotation;
            rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
        }
    }
    /// <summary>
    /// Called at tick 34200.
    /// </summary>
    public void CreateKepitingKiriObj2()
    {
        GameObject clone = Instantiate(KepitingKiriObj2, transform.position, transform.rotation, gameObject.transform.parent);

        Rigidbody[] rb = clone.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rigidbody in rb)
        {
            rigidbody.transform.rotation = UnityEngine.Random.rotation;
            rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
        }
    }
    /// <summary>
    /// Called at ticks 9000, 14400, 18000, 20700, 25200, 27000 and 28800; at 27000 it is called
    /// twice.
    /// </summary>
    public void CreateKepitingKiriObj3()
    {
        GameObject clone = Instantiate(KepitingKiriObj3, transform.position, transform.rotation, gameObject.transform.parent);

        Rigidbody[] rb = clone.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rigidbody in rb)
        {
            rigidbody.transform.rotation = UnityEngine.Random.rotation;
            rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
        }
    }
    /// <summary>
    /// Unity runs this before the first Update, so the panel is already hidden before tick 1.
    /// </summary>
    void Awake()
    {
        _flag = true;

        // GameObject.Find matches the exact name and returns only active objects; a missing or
        // inactive object yields null.
        gameoverpanel = GameObject.Find("gameoverpanel");
        uiscoredanlivespanell = GameObject.Find("uiscoredanlivespanell");
        PanelPindahLevel = GameObject.Find("PanelPindahLevel");
        // PanelPindahLevel must be active when the scene loads. Otherwise Find returns null, this
        // line throws, and Awake stops before the analytics call. Hiding the panel here keeps it
        // off screen until tick 37200.
        PanelPindahLevel.SetActive(false);

        Debug.Log("Logging a level up event.");
        // Sent each time this component wakes, before any wave has spawned.
        FirebaseAnalytics.LogEvent(FirebaseAnalytics.EventLevelUp);


    }

    // Update is called once per frame
    void Update()
    {
        // Converts frame time into ticks at 200 per second. Example: at 60 fps, 0.0167 × 200 =
        // 3.33, so a frame adds three ticks and the remainder is carried. At 300 fps, 0.667 per
        // frame means two ticks every third frame. The schedule therefore advances in game time
        // at any frame rate; the passes stop once the final tick stops time.
        _per100time += Time.deltaTime * 200;
        per100time.text = _per100time.ToString("N2");
        // timeScale is read again on every pass. When the final tick sets it to 0, the loop exits
        // at once, and any whole ticks still in _per100time stay there unspent.
        while (_per100time >= 1 && Time.timeScale != 0)
        {
            _sectime += 1;
            // _sectime is already a whole number, so CeilToInt only turns it into an int for
            // display.
            sec.text = (Mathf.CeilToInt(_sectime)).ToString();

            // The fractional remainder is carried, so a long frame counts every tick it holds.
            per100time.text = "0";
            _per100time -= 1;
        #region kepiting
        // Each block fires once, in the pass where the tick counter equals its value. The gap is
        // usually 900 ticks, 4.5 s. To insert a wave, add a new block with its own value; values
        // between existing ones are free.
        if (_sectime == 100)
        {
            // First wave, at tick 100, 0.5 s in. These tests sit inside the while loop, whose
            // closing brace follows #endregion, so each tick value is tested exactly once. At 60
            // fps a frame runs about three passes, so three consecutive values are checked.
            CreateMakaroniAtasObj3();
        }

        if (_sectime == 900)
        {
            CreateMakaroniAtasObj3();
        }

        // This wave comes 850 ticks (4.25 s) after the previous one, shorter than the usual gap.
        if (_sectime == 1750)
        {
            CreateMakaroniKananObj3();
        }

        if (_sectime == 2700)
        {
            CreateMakaroniKiriObj3();
        }

        // Two calls in one block spawn in the same tick from the same point, each with its own
        // random forces.
        if (_sectime == 3600)
        {
            CreateMakaroniKiriObj3();
            CreateMakaroniKananObj3();
        }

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

        // First wave to use the Kepiting prefabs, 45 s in; from here on, blocks mix both groups.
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

        // Only 450 ticks (2.25 s) after the previous block, half the usual gap.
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

        if (_sectime == 27000)
        {
            CreateMakaroniKananObj2();
            // Calling the same method twice gives two separate clones at one point, each with its
            // own random rotations and forces.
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

        // From here to the end, the blocks use only Obj1 and Obj2 variants. Obj1 prefabs appear
        // only in these last four waves, 33300 to 36000.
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
            // Last spawn, at 180 s; the level ends 1200 ticks (6 s) later.
            CreateMakaroniAtasObj1();
            CreateKepitingAtasObj1();
        }

        // The final tick ends the level. 37200 ticks is 186 s.
        if (_sectime == 37200)
        {
            // Needs an admob2 in the scene. If there is none, FindObjectOfType returns null and
            // this line throws, so the panel and the time stop below never run. Ticking then goes
            // on past 37200 with no further waves.
            FindObjectOfType<admob2>().ScreenName.text = "Ganti Nama Scene";
            // Shown before time stops. With timeScale at 0, physics steps also stop, so spawned
            // rigidbodies freeze where they are.
            PanelPindahLevel.SetActive(true);
            // With timeScale at 0, the passes stop and deltaTime is 0. The counter therefore stays
            // at 37200 until timeScale is changed elsewhere.
            Time.timeScale = 0;
        }
        #endregion
        }
    }
}
