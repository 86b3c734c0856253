/*
 * Drives one level's spawn schedule. Update turns elapsed game time into a tick counter and tests
 * the counter, one tick at a time, against a fixed list of tick values, calling one or more Create
 * methods at each. Each Create method instantiates one serialized prefab at this spawner's
 * position and rotation under the spawner's parent. It then gives every Rigidbody in the clone a
 * random rotation and a random outward push. Start runs first, looking up two UI panels by name
 * and logging a Firebase level-up event. Update keeps its progress between frames in two float
 * fields.
 */
using UnityEngine;
using UnityEngine.UI;
using Firebase;
using Firebase.Analytics;

/// <summary>
/// Spawner for one level. It counts one tick per 5 ms of game time (see Update) and spawns
/// macaroni and crab prefabs at fixed tick counts. Each prefab field must be assigned for any wave
/// that uses it, or Instantiate fails when that wave fires.
/// </summary>
public class CreateObjectMakaroniDanKepitingLevel3bebas : MonoBehaviour
{

    GameObject uiscoredanlivespanell;
    GameObject gameoverpanel, BladeGroupPanel;

    /// <summary>
    /// Prefabs are set in the Inspector; SerializeField lets Unity save and show these private
    /// fields. Each one is read by the single Create method named after it, and the comment on that
    /// method lists the wave ticks it is called at.
    /// </summary>
    [SerializeField]
    GameObject MakaroniAtasObj1;

    [SerializeField]
    GameObject MakaroniAtasObj1bebas;

    [SerializeField]
    GameObject MakaroniAtasObj2;

    [SerializeField]
    GameObject MakaroniAtasObj3;

    [SerializeField]
    GameObject MakaroniBawahObj1;

    [SerializeField]
    GameObject MakaroniBawahObj2;

    [SerializeField]
    GameObject MakaroniBawahObj3;

    [SerializeField]
    GameObject MakaroniKananObj1;

    [SerializeField]
    GameObject MakaroniKananObj1bebas;

    [SerializeField]
    GameObject MakaroniKananObj2;

    [SerializeField]
    GameObject MakaroniKananObj3;

    [SerializeField]
    GameObject MakaroniKiriObj1;

    [SerializeField]
    GameObject MakaroniKiriObj1bebas;

    [SerializeField]
    GameObject MakaroniKiriObj2;

    [SerializeField]
    GameObject MakaroniKiriObj3;

    [SerializeField]
    GameObject KepitingAtasObj1;

    [SerializeField]
    GameObject KepitingAtasObj1bebas;

    [SerializeField]
    GameObject KepitingAtasObj2;

    [SerializeField]
    GameObject KepitingAtasObj3;

    [SerializeField]
    GameObject KepitingBawahObj1;

    [SerializeField]
    GameObject KepitingBawahObj2;

    [SerializeField]
    GameObject KepitingBawahObj3;

    [SerializeField]
    GameObject KepitingKananObj1;

    [SerializeField]
    GameObject KepitingKananObj1bebas;

    [SerializeField]
    GameObject KepitingKananObj2;

    [SerializeField]
    GameObject KepitingKananObj3;

    [SerializeField]
    GameObject KepitingKiriObj1;

    [SerializeField]
    GameObject KepitingKiriObj1bebas;

    [SerializeField]
    GameObject KepitingKiriObj2;

    [SerializeField]
    GameObject KepitingKiriObj3;

    /// <summary>
    /// Spawns MakaroniAtasObj1 and scatters its pieces; Update calls it at tick 36000. Every other
    /// Create method repeats these three steps with its own prefab field, so a change to spawn
    /// behaviour must be made in each of them.
    /// </summary>
    public void CreateMakaroniAtasObj1()
    {
        // The clone takes the spawner's world position and rotation and becomes a sibling of the
        // spawner under the same parent, or a scene root object if the spawner has no parent, so
        // destroying the spawner leaves clones already made.
        GameObject clone = GameObject.Instantiate(MakaroniAtasObj1, this.transform.position, this.transform.rotation, gameObject.transform.parent);

        // GetComponentsInChildren also returns a Rigidbody on the clone's root, and with no
        // includeInactive argument it skips inactive children, whose bodies are then neither
        // rotated nor pushed.
        foreach (Rigidbody rg in clone.transform.GetComponentsInChildren<Rigidbody>())
        {
            // Replaces each body's prefab rotation with a uniformly random one, so the same prefab
            // lands differently on each spawn.
            rg.transform.rotation = Random.rotation;
            // The int overload of Random.Range excludes its max, so the force is 100 to 999. The
            // push points from the spawner position toward each body and weakens with distance
            // inside the 5-unit radius, so a body's offset within the prefab sets its direction.
            rg.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);
        }
    }

    /// <summary>
    /// Same steps with MakaroniAtasObj1bebas; Update calls it at tick 36900, the last wave.
    /// </summary>
    public void CreateMakaroniAtasObj1bebas()
    {
        GameObject clone = GameObject.Instantiate(MakaroniAtasObj1bebas, this.transform.position, this.transform.rotation, gameObject.transform.parent);

        foreach (Rigidbody rg in clone.transform.GetComponentsInChildren<Rigidbody>())
        {
            rg.transform.rotation = Random.rotation;
            rg.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);
        }
    }

    /// <summary>
    /// Same steps with MakaroniAtasObj2; called at ticks 4500, 8100, 11700, 22500, 22950, 25200,
    /// 26100, 28800, 31500 and 32400.
    /// </summary>
    public void CreateMakaroniAtasObj2()
    {
        GameObject clone = GameObject.Instantiate(MakaroniAtasObj2, this.transform.position, this.transform.rotation, gameObject.transform.parent);

        foreach (Rigidbody rg in clone.transform.GetComponentsInChildren<Rigidbody>())
        {
            rg.transform.rotation = Random.rotation;
            rg.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);
        }
    }

    /// <summary>
    /// Same steps with MakaroniAtasObj3; called at ticks 100, 900, 5350, 9000, 12600, 17100, 18900,
    /// 19800 and 21600.
    /// </summary>
    public void CreateMakaroniAtasObj3()
    {
        GameObject clone = GameObject.Instantiate(MakaroniAtasObj3, this.transform.position, this.transform.rotation, gameObject.transform.parent);

        foreach (Rigidbody rg in clone.transform.GetComponentsInChildren<Rigidbody>())
        {
            rg.transform.rotation = Random.rotation;
            rg.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);
        }
    }

    /// <summary>
    /// Same steps with MakaroniBawahObj1.
    /// </summary>
    public void CreateMakaroniBawahObj1()
    {
        GameObject clone = GameObject.Instantiate(MakaroniBawahObj1, this.transform.position, this.transform.rotation, gameObject.transform.parent);

        foreach (Rigidbody rg in clone.transform.GetComponentsInChildren<Rigidbody>())
        {
            rg.transform.rotation = Random.rotation;
            rg.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);
        }
    }

    /// <summary>
    /// Same steps with MakaroniBawahObj2.
    /// </summary>
    public void CreateMakaroniBawahObj2()
    {
        GameObject clone = GameObject.Instantiate(MakaroniBawahObj2, this.transform.position, this.transform.rotation, gameObject.transform.parent);

        foreach (Rigidbody rg in clone.transform.GetComponentsInChildren<Rigidbody>())
        {
            rg.transform.rotation = Random.rotation;
            rg.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);
        }
    }

    /// <summary>
    /// Same steps with MakaroniBawahObj3.
    /// </summary>
    public void CreateMakaroniBawahObj3()
    {
        GameObject clone = GameObject.Instantiate(MakaroniBawahObj3, this.transform.position, this.transform.rotation, gameObject.transform.parent);

        foreach (Rigidbody rg in clone.transform.GetComponentsInChildren<Rigidbody>())
        {
            rg.transform.rotation = Random.rotation;
            rg.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);
        }
    }

    /// <summary>
    /// Same steps with MakaroniKananObj1; called at ticks 33300 and 35100.
    /// </summary>
    public void CreateMakaroniKananObj1()
    {
        GameObject clone = GameObject.Instantiate(MakaroniKananObj1, this.transform.position, this.transform.rotation, gameObject.transform.parent);

        foreach (Rigidbody rg in clone.transform.GetComponentsInChildren<Rigidbody>())
        {
            rg.transform.rotation = Random.rotation;
            rg.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);
        }
    }

    /// <summary>
    /// Same steps with MakaroniKananObj1bebas; called at tick 36500.
    /// </summary>
    public void CreateMakaroniKananObj1bebas()
    {
        GameObject clone = GameObject.Instantiate(MakaroniKananObj1bebas, this.transform.position, this.transform.rotation, gameObject.transform.parent);

        foreach (Rigidbody rg in clone.transform.GetComponentsInChildren<Rigidbody>())
        {
            rg.transform.rotation = Random.rotation;
            rg.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);
        }
    }

    /// <summary>
    /// Same steps with MakaroniKananObj2; called at ticks 26100, 27000, 29700 and 31500.
    /// </summary>
    public void CreateMakaroniKananObj2()
    {
        GameObject clone = GameObject.Instantiate(MakaroniKananObj2, this.transform.position, this.transform.rotation, gameObject.transform.parent);

        foreach (Rigidbody rg in clone.transform.GetComponentsInChildren<Rigidbody>())
        {
            rg.transform.rotation = Random.rotation;
            rg.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);
        }
    }

    /// <summary>
    /// Same steps with MakaroniKananObj3; called at ticks 1750, 3600, 6300, 9900, 13500, 15300,
    /// 18900, 20700 and 21600.
    /// </summary>
    public void CreateMakaroniKananObj3()
    {
        GameObject clone = GameObject.Instantiate(MakaroniKananObj3, this.transform.position, this.transform.rotation, gameObject.transform.parent);

        foreach (Rigidbody rg in clone.transform.GetComponentsInChildren<Rigidbody>())
        {
            rg.transform.rotation = Random.rotation;
            rg.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);
        }
    }

    /// <summary>
    /// Same steps with MakaroniKiriObj1; called at tick 34200.
    /// </summary>
    public void CreateMakaroniKiriObj1()
    {
        GameObject clone = GameObject.Instantiate(MakaroniKiriObj1, this.transform.position, this.transform.rotation, gameObject.transform.parent);

        foreach (Rigidbody rg in clone.transform.GetComponentsInChildren<Rigidbody>())
        {
            rg.transform.rotation = Random.rotation;
            rg.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);
        }
    }

    /// <summary>
    /// Same steps with MakaroniKiriObj1bebas; called at tick 36700.
    /// </summary>
    public void CreateMakaroniKiriObj1bebas()
    {
        GameObject clone = GameObject.Instantiate(MakaroniKiriObj1bebas, this.transform.position, this.transform.rotation, gameObject.transform.parent);

        foreach (Rigidbody rg in clone.transform.GetComponentsInChildren<Rigidbody>())
        {
            rg.transform.rotation = Random.rotation;
            rg.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);
        }
    }

    /// <summary>
    /// Same steps with MakaroniKiriObj2; called at ticks 23400, 24300, 27900, 29700, 30600 and
    /// 32400.
    /// </summary>
    public void CreateMakaroniKiriObj2()
    {
        GameObject clone = GameObject.Instantiate(MakaroniKiriObj2, this.transform.position, this.transform.rotation, gameObject.transform.parent);

        foreach (Rigidbody rg in clone.transform.GetComponentsInChildren<Rigidbody>())
        {
            rg.transform.rotation = Random.rotation;
            rg.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);
        }
    }

    /// <summary>
    /// Same steps with MakaroniKiriObj3; called at ticks 2700, 3600, 7200, 10800, 14400, 15300,
    /// 18000, 18900, 20700 and 21600.
    /// </summary>
    public void CreateMakaroniKiriObj3()
    {
        GameObject clone = GameObject.Instantiate(MakaroniKiriObj3, this.transform.position, this.transform.rotation, gameObject.transform.parent);

        foreach (Rigidbody rg in clone.transform.GetComponentsInChildren<Rigidbody>())
        {
            rg.transform.rotation = Random.rotation;
            rg.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);
        }
    }

    /// <summary>
    /// Same steps with KepitingAtasObj1; called at tick 36000.
    /// </summary>
    public void CreateKepitingAtasObj1()
    {
        GameObject clone = GameObject.Instantiate(KepitingAtasObj1, this.transform.position, this.transform.rotation, gameObject.transform.parent);

        foreach (Rigidbody rg in clone.transform.GetComponentsInChildren<Rigidbody>())
        {
            rg.transform.rotation = Random.rotation;
            rg.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);
        }
    }

    /// <summary>
    /// Same steps with KepitingAtasObj1bebas; called at tick 36900.
    /// </summary>
    public void CreateKepitingAtasObj1bebas()
    {
        GameObject clone = GameObject.Instantiate(KepitingAtasObj1bebas, this.transform.position, this.transform.rotation, gameObject.transform.parent);

        foreach (Rigidbody rg in clone.transform.GetComponentsInChildren<Rigidbody>())
        {
            rg.transform.rotation = Random.rotation;
            rg.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);
        }
    }

    /// <summary>
    /// Same steps with KepitingAtasObj2; called at ticks 19800 and 30600.
    /// </summary>
    public void CreateKepitingAtasObj2()
    {
        GameObject clone = GameObject.Instantiate(KepitingAtasObj2, this.transform.position, this.transform.rotation, gameObject.transform.parent);

        foreach (Rigidbody rg in clone.transform.GetComponentsInChildren<Rigidbody>())
        {
            rg.transform.rotation = Random.rotation;
            rg.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);
        }
    }

    /// <summary>
    /// Same steps with KepitingAtasObj3; called at ticks 12600, 16200, 17100, 23400 and 31500.
    /// </summary>
    public void CreateKepitingAtasObj3()
    {
        GameObject clone = GameObject.Instantiate(KepitingAtasObj3, this.transform.position, this.transform.rotation, gameObject.transform.parent);

        foreach (Rigidbody rg in clone.transform.GetComponentsInChildren<Rigidbody>())
        {
            rg.transform.rotation = Random.rotation;
            rg.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);
        }
    }

    /// <summary>
    /// Same steps with KepitingBawahObj1.
    /// </summary>
    public void CreateKepitingBawahObj1()
    {
        GameObject clone = GameObject.Instantiate(KepitingBawahObj1, this.transform.position, this.transform.rotation, gameObject.transform.parent);

        foreach (Rigidbody rg in clone.transform.GetComponentsInChildren<Rigidbody>())
        {
            rg.transform.rotation = Random.rotation;
            rg.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);
        }
    }

    /// <summary>
    /// Same steps with KepitingBawahObj2.
    /// </summary>
    public void CreateKepitingBawahObj2()
    {
        GameObject clone = GameObject.Instantiate(KepitingBawahObj2, this.transform.position, this.transform.rotation, gameObject.transform.parent);

        foreach (Rigidbody rg in clone.transform.GetComponentsInChildren<Rigidbody>())
        {
            rg.transform.rotation = Random.rotation;
            rg.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);
        }
    }

    /// <summary>
    /// Same steps with KepitingBawahObj3; called at ticks 11700, 16200, 17100, 21600, 27900 and
    /// 32400.
    /// </summary>
    public void CreateKepitingBawahObj3()
    {
        GameObject clone = GameObject.Instantiate(KepitingBawahObj3, this.transform.position, this.transform.rotation, gameObject.transform.parent);

        foreach (Rigidbody rg in clone.transform.GetComponentsInChildren<Rigidbody>())
        {
            rg.transform.rotation = Random.rotation;
            rg.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);
        }
    }

    /// <summary>
    /// Same steps with KepitingKananObj1.
    /// </summary>
    public void CreateKepitingKananObj1()
    {
        GameObject clone = GameObject.Instantiate(KepitingKananObj1, this.transform.position, this.transform.rotation, gameObject.transform.parent);

        foreach (Rigidbody rg in clone.transform.GetComponentsInChildren<Rigidbody>())
        {
            rg.transform.rotation = Random.rotation;
            rg.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);
        }
    }

    /// <summary>
    /// Same steps with KepitingKananObj1bebas; called at tick 36500.
    /// </summary>
    public void CreateKepitingKananObj1bebas()
    {
        GameObject clone = GameObject.Instantiate(KepitingKananObj1bebas, this.transform.position, this.transform.rotation, gameObject.transform.parent);

        foreach (Rigidbody rg in clone.transform.GetComponentsInChildren<Rigidbody>())
        {
            rg.transform.rotation = Random.rotation;
            rg.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);
        }
    }

    /// <summary>
    /// Same steps with KepitingKananObj2; called at ticks 33300 and 35100.
    /// </summary>
    public void CreateKepitingKananObj2()
    {
        GameObject clone = GameObject.Instantiate(KepitingKananObj2, this.transform.position, this.transform.rotation, gameObject.transform.parent);

        foreach (Rigidbody rg in clone.transform.GetComponentsInChildren<Rigidbody>())
        {
            rg.transform.rotation = Random.rotation;
            rg.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);
        }
    }

    /// <summary>
    /// Same steps with KepitingKananObj3; called at ticks 9000, 13500, 18000, 20700, 24300 and
    /// 28800.
    /// </summary>
    public void CreateKepitingKananObj3()
    {
        GameObject clone = GameObject.Instantiate(KepitingKananObj3, this.transform.position, this.transform.rotation, gameObject.transform.parent);

        foreach (Rigidbody rg in clone.transform.GetComponentsInChildren<Rigidbody>())
        {
            rg.transform.rotation = Random.rotation;
            rg.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);
        }
    }

    /// <summary>
    /// Same steps with KepitingKiriObj1.
    /// </summary>
    public void CreateKepitingKiriObj1()
    {
        GameObject clone = GameObject.Instantiate(KepitingKiriObj1, this.transform.position, this.transform.rotation, gameObject.transform.parent);

        foreach (Rigidbody rg in clone.transform.GetComponentsInChildren<Rigidbody>())
        {
            rg.transform.rotation = Random.rotation;
            rg.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);
        }
    }

    /// <summary>
    /// Same steps with KepitingKiriObj1bebas; called at tick 36700.
    /// </summary>
    public void CreateKepitingKiriObj1bebas()
    {
        GameObject clone = GameObject.Instantiate(KepitingKiriObj1bebas, this.transform.position, this.transform.rotation, gameObject.transform.parent);

        foreach (Rigidbody rg in clone.transform.GetComponentsInChildren<Rigidbody>())
        {
            rg.transform.rotation = Random.rotation;
            rg.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);
        }
    }

    /// <summary>
    /// Same steps with KepitingKiriObj2; called at tick 34200.
    /// </summary>
    public void CreateKepitingKiriObj2()
    {
        GameObject clone = GameObject.Instantiate(KepitingKiriObj2, this.transform.position, this.transform.rotation, gameObject.transform.parent);

        foreach (Rigidbody rg in clone.transform.GetComponentsInChildren<Rigidbody>())
        {
            rg.transform.rotation = Random.rotation;
            rg.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);
        }
    }

    /// <summary>
    /// Same steps with KepitingKiriObj3; called at ticks 9000, 14400, 18000, 20700, 25200, 27000
    /// (twice in that wave) and 28800.
    /// </summary>
    public void CreateKepitingKiriObj3()
    {
        GameObject clone = GameObject.Instantiate(KepitingKiriObj3, this.transform.position, this.transform.rotation, gameObject.transform.parent);

        foreach (Rigidbody rg in clone.transform.GetComponentsInChildren<Rigidbody>())
        {
            rg.transform.rotation = Random.rotation;
            rg.AddExplosionForce(Random.Range(100, 1000), transform.position, 5f);
        }
    }

    // Start is called before the first frame update
    private IOnHitListener listener;
    /// <summary>
    /// Unity runs Start once, before this component's first Update, so the lookups and the
    /// analytics event happen before any tick is counted.
    /// </summary>
    void Start()
    {

        _flag = true;

        // GameObject.Find searches only active objects, so this field and the next one are null if
        // their panel is inactive or absent when the level starts.
        gameoverpanel = GameObject.Find("gameoverpanel");

        uiscoredanlivespanell = GameObject.Find("uiscoredanlivespanell");

        Debug.Log("Logging a level up event.");

        // Sends Firebase's predefined level-up event with no parameters, once per Start, so once
        // for each spawner instance that starts.
        FirebaseAnalytics.LogEvent(FirebaseAnalytics.EventLevelUp);
    }

    /// <summary>
    /// Update writes per100time and sec, so both must be assigned in the Inspector, or the first
    /// Update throws before any tick is counted.
    /// </summary>
    public Text per100time, sec, min, hour, day;
    /// <summary>
    /// _per100time holds the fractional tick carry and _sectime the tick count. Floats store whole
    /// numbers exactly up to 16,777,216, so adding 1 keeps _sectime exact and the == tests in
    /// Update stay reliable for every threshold up to 36900.
    /// </summary>
    private float _time, _per100time, _sectime, _mintime, _hourtime, _day;
    private bool _flag;
    // Update is called once per frame
    void Update()
    {
        // Adds 200 per second of frame time, and the loop below subtracts 1 per tick. So _sectime
        // rises by one per 5 ms (at 60 fps, 0.0167 × 200 ≈ 3.33, three ticks in a frame), and the
        // schedule counts time, not frames: the last wave at 36900 comes after 184.5 seconds.
        _per100time += Time.deltaTime * 200;
        // Shows the carry before ticks are taken out, using the current culture's separators for
        // "N2". Time.deltaTime scales with Time.timeScale, so a timeScale of 0 freezes the carry
        // and the whole schedule.
        per100time.text = _per100time.ToString("N2");

        // Any excess over 1 is kept, so a long frame advances _sectime by every tick it holds.
        while (_per100time >= 1)
        {
            // Incremented before the tests, so the first tick is 1 and the earliest wave, at 100,
            // fires after 0.5 s. The tests sit inside this loop, so a 50 ms frame that moves the
            // count from 95 to 105 still tests 100.
            _sectime++;
            // _sectime only ever holds whole numbers, so CeilToInt here just converts it for
            // display.
            sec.text = Mathf.CeilToInt(_sectime).ToString();
            // Any frame that yields at least one tick ends with this label at "0". It shows a
            // fraction only after a frame shorter than about 5 ms that produced no tick.
            per100time.text = "0";
            _per100time -= 1;
        // Each threshold matches in exactly one pass, because _sectime never repeats a value, so
        // each wave spawns once per level run. The leading zeros in 0100 and 0900 are ordinary
        // decimal literals (100 and 900); C# has no octal. Several calls in one block spawn in the
        // same frame from the same spawner position.
        if (_sectime == 0100)
        {
            CreateMakaroniAtasObj3();
        }
        // From here most waves are 900 ticks (4.5 s) apart. Some gaps are 850 or 950, for example
        // 900 to 1750 and 1750 to 2700.
        if (_sectime == 0900)
        {
            CreateMakaroniAtasObj3();
        }

        if (_sectime == 1750)
        {
            CreateMakaroniKananObj3();
        }

        if (_sectime == 2700)
        {
            CreateMakaroniKiriObj3();
        }

        if (_sectime == 3600)
        {
            // Two different prefabs come from the same spawn point in the same tick.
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

        if (_sectime == 9000)
        {
            // This is the first wave to use Kepiting prefabs, at 9000 ticks, 45 s in.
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
            CreateKepitingKiriObj3(); ;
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

        // For three waves, 22500, 22950 and 23400, the gap halves to 450 ticks (2.25 s).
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
            // Calls the same method twice, so two KepitingKiriObj3 clones appear at one point in
            // one tick, each with its own random rotations and pushes.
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

        if (_sectime == 33300)
        {
            // Tick 33300 (166.5 s) is the first wave built from Obj1 prefabs.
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
            // 36000 ticks is 180 s of game time.
            CreateMakaroniAtasObj1();
            CreateKepitingAtasObj1();
        }

        if (_sectime == 36500)
        {
            // The last three waves come faster: 500 ticks (2.5 s) after 36000, then 200 ticks (1
            // s) apart. They use the 1bebas prefabs.
            CreateMakaroniKananObj1bebas();
            CreateKepitingKananObj1bebas();
        }

        if (_sectime == 36700)
        {
            CreateMakaroniKiriObj1bebas();
            CreateKepitingKiriObj1bebas();
        }

        // No test matches past 36900, so _sectime and the sec label keep counting afterwards but
        // nothing more spawns.
        if (_sectime == 36900)
        {
            CreateMakaroniAtasObj1bebas();
            CreateKepitingAtasObj1bebas();
        }
        }
    }
}
