using UnityEngine;
using Firebase.Analytics;
using UnityEngine.UI;


/// <summary>
/// Spawns the level's prefabs on a fixed tick schedule driven from Update. Each Create method
/// clones one prefab and scatters its rigidbodies. When the schedule ends, it shows the
/// level-change panel and sets the time scale to zero.
/// </summary>
public class CreateObjectMakaroniDanKepitingLevel2rev2 : MonoBehaviour
{


    private GameObject PanelPindahLevel;

    [SerializeField]
    GameObject MakaroniAtasObj1;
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
    GameObject MakaroniKananObj2;
    [SerializeField]
    GameObject MakaroniKananObj3;
    [SerializeField]
    GameObject MakaroniKiriObj1;
    [SerializeField]
    GameObject MakaroniKiriObj2;
    [SerializeField]
    GameObject MakaroniKiriObj3;
    [SerializeField]
    GameObject KepitingAtasObj1;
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
    GameObject KepitingKananObj2;
    [SerializeField]
    GameObject KepitingKananObj3;
    [SerializeField]
    GameObject KepitingKiriObj1;
    [SerializeField]
    GameObject KepitingKiriObj2;
    [SerializeField]
    GameObject KepitingKiriObj3;
    private IOnHitListener listener;

    public Text per100time;
    public Text sec;
    public Text min;
    public Text hour;
    public Text day;


    private float _time;
    private float _per100time;
    private float _sectime;
    private float _mintime;
    private float _hourtime;
    private float _day;
    private bool _flag;

    /// <summary>
    /// The clone is placed at this spawner's position and rotation and parented to this object's
    /// parent, not to the spawner itself. Every Create method below follows the same pattern and
    /// differs only in which serialized prefab it clones. An unassigned prefab field makes
    /// Instantiate throw when that method is called.
    /// </summary>
    public void CreateMakaroniAtasObj1()
    {
        // make a clone game object
        var clone = Instantiate(MakaroniAtasObj1, transform.position,
                          transform.rotation,
                          this.gameObject.transform.parent);

        // get all the Rigidbody components of the clone game object
        var rbs = clone.transform.
                            GetComponentsInChildren<Rigidbody>();


        // adds force on the clone game object, make explosion like effect
        foreach (var r in rbs)
        {
            // This overwrites each rigidbody's own rotation, so any rotation set on child bodies
            // in the prefab is lost. A prefab with no rigidbodies simply skips this loop and gets
            // no force.
            r.transform.rotation = Random.rotation;
            // With int arguments, Random.Range excludes the maximum, so the force is a whole
            // number from 100 to 999. The explosion is centred on the spawner with a 5 unit
            // radius. A body whose centre lies farther than 5 units from the spawner receives no
            // force.
            r.AddExplosionForce(Random.Range(100, 1000),
                                transform.position,
                                5f);
        }
    }//end of create method makaroni atas land

    public void CreateMakaroniAtasObj2()
    {
        // make a clone game object
        var clone = Instantiate(MakaroniAtasObj2, transform.position,
                          transform.rotation,
                          this.gameObject.transform.parent);

        // get all the Rigidbody components of the clone game object
        var rbs = clone.transform.
                            GetComponentsInChildren<Rigidbody>();


        // adds force on the clone game object, make explosion like effect
        foreach (var r in rbs)
        {
            r.transform.rotation = Random.rotation;
            r.AddExplosionForce(Random.Range(100, 1000),
                                transform.position,
                                5f);
        }
    }//end of create method makaroni atas land
    public void CreateMakaroniAtasObj3()
    {
        // make a clone game object
        var clone = Instantiate(MakaroniAtasObj3, transform.position,
                          transform.rotation,
                          this.gameObject.transform.parent);

        // get all the Rigidbody components of the clone game object
        var rbs = clone.transform.
                            GetComponentsInChildren<Rigidbody>();


        // adds force on the clone game object, make explosion like effect
        foreach (var r in rbs)
        {
            r.transform.rotation = Random.rotation;
            r.AddExplosionForce(Random.Range(100, 1000),
                                transform.position,
                                5f);
        }
    }//end of create method makaroni atas land
    public void CreateMakaroniBawahObj1()
    {
        // make a clone game object
        var clone = Instantiate(MakaroniBawahObj1, transform.position,
                          transform.rotation,
                          this.gameObject.transform.parent);

        // get all the Rigidbody components of the clone game object
        var rbs = clone.transform.
                            GetComponentsInChildren<Rigidbody>();


        // adds force on the clone game object, make explosion like effect
        foreach (var r in rbs)
        {
            r.transform.rotation = Random.rotation;
            r.AddExplosionForce(Random.Range(100, 1000),
                                transform.position,
                                5f);
        }
    }

    public void CreateMakaroniBawahObj2()
    {
        // make a clone game object
        var clone = Instantiate(MakaroniBawahObj2, transform.position,
                          transform.rotation,
                          this.gameObject.transform.parent);

        // get all the Rigidbody components of the clone game object
        var rbs = clone.transform.
                            GetComponentsInChildren<Rigidbody>();


        // adds force on the clone game object, make explosion like effect
        foreach (var r in rbs)
        {
            r.transform.rotation = Random.rotation;
            r.AddExplosionForce(Random.Range(100, 1000),
                                transform.position,
                                5f);
        }
    }
    public void CreateMakaroniBawahObj3()
    {
        // make a clone game object
        var clone = Instantiate(MakaroniBawahObj3, transform.position,
                          transform.rotation,
                          this.gameObject.transform.parent);

        // get all the Rigidbody components of the clone game object
        var rbs = clone.transform.
                            GetComponentsInChildren<Rigidbody>();


        // adds force on the clone game object, make explosion like effect
        foreach (var r in rbs)
        {
            r.transform.rotation = Random.rotation;
            r.AddExplosionForce(Random.Range(100, 1000),
                                transform.position,
                                5f);
        }
    }
    public void CreateMakaroniKananObj1()
    {
        // make a clone game object
        var clone = Instantiate(MakaroniKananObj1, transform.position,
                          transform.rotation,
                          this.gameObject.transform.parent);

        // get all the Rigidbody components of the clone game object
        var rbs = clone.transform.
                            GetComponentsInChildren<Rigidbody>();


        // adds force on the clone game object, make explosion like effect
        foreach (var r in rbs)
        {
            r.transform.rotation = Random.rotation;
            r.AddExplosionForce(Random.Range(100, 1000),
                                transform.position,
                                5f);
        }
    }

    public void CreateMakaroniKananObj2()
    {
        // make a clone game object
        var clone = Instantiate(MakaroniKananObj2, transform.position,
                          transform.rotation,
                          this.gameObject.transform.parent);

        // get all the Rigidbody components of the clone game object
        var rbs = clone.transform.
                            GetComponentsInChildren<Rigidbody>();


        // adds force on the clone game object, make explosion like effect
        foreach (var r in rbs)
        {
            r.transform.rotation = Random.rotation;
            r.AddExplosionForce(Random.Range(100, 1000),
                                transform.position,
                                5f);
        }
    }
    public void CreateMakaroniKananObj3()
    {
        // make a clone game object
        var clone = Instantiate(MakaroniKananObj3, transform.position,
                          transform.rotation,
                          this.gameObject.transform.parent);

        // get all the Rigidbody components of the clone game object
        var rbs = clone.transform.
                            GetComponentsInChildren<Rigidbody>();


        // adds force on the clone game object, make explosion like effect
        foreach (var r in rbs)
        {
            r.transform.rotation = Random.rotation;
            r.AddExplosionForce(Random.Range(100, 1000),
                                transform.position,
                                5f);
        }
    }
    public void CreateMakaroniKiriObj1()
    {
        // make a clone game object
        var clone = Instantiate(MakaroniKiriObj1, transform.position,
                          transform.rotation,
                          this.gameObject.transform.parent);

        // get all the Rigidbody components of the clone game object
        var rbs = clone.transform.
                            GetComponentsInChildren<Rigidbody>();


        // adds force on the clone game object, make explosion like effect
        foreach (var r in rbs)
        {
            r.transform.rotation = Random.rotation;
            r.AddExplosionForce(Random.Range(100, 1000),
                                transform.position,
                                5f);
        }
    }

    public void CreateMakaroniKiriObj2()
    {
        // make a clone game object
        var clone = Instantiate(MakaroniKiriObj2, transform.position,
                          transform.rotation,
                          this.gameObject.transform.parent);

        // get all the Rigidbody components of the clone game object
        var rbs = clone.transform.
                            GetComponentsInChildren<Rigidbody>();


        // adds force on the clone game object, make explosion like effect
        foreach (var r in rbs)
        {
            r.transform.rotation = Random.rotation;
            r.AddExplosionForce(Random.Range(100, 1000),
                                transform.position,
                                5f);
        }
    }
    public void CreateMakaroniKiriObj3()
    {
        // make a clone game object
        var clone = Instantiate(MakaroniKiriObj3, transform.position,
                          transform.rotation,
                          this.gameObject.transform.parent);

        // get all the Rigidbody components of the clone game object
        var rbs = clone.transform.
                            GetComponentsInChildren<Rigidbody>();


        // adds force on the clone game object, make explosion like effect
        foreach (var r in rbs)
        {
            r.transform.rotation = Random.rotation;
            r.AddExplosionForce(Random.Range(100, 1000),
                                transform.position,
                                5f);
        }
    }
    public void CreateKepitingAtasObj1()
    {
        // make a clone game object
        var clone = Instantiate(KepitingAtasObj1, transform.position,
                          transform.rotation,
                          this.gameObject.transform.parent);

        // get all the Rigidbody components of the clone game object
        var rbs = clone.transform.
                            GetComponentsInChildren<Rigidbody>();


        // adds force on the clone game object, make explosion like effect
        foreach (var r in rbs)
        {
            r.transform.rotation = Random.rotation;
            r.AddExplosionForce(Random.Range(100, 1000),
                                transform.position,
                                5f);
        }
    }

    public void CreateKepitingAtasObj2()
    {
        // make a clone game object
        var clone = Instantiate(KepitingAtasObj2, transform.position,
                          transform.rotation,
                          this.gameObject.transform.parent);

        // get all the Rigidbody components of the clone game object
        var rbs = clone.transform.
                            GetComponentsInChildren<Rigidbody>();


        // adds force on the clone game object, make explosion like effect
        foreach (var r in rbs)
        {
            r.transform.rotation = Random.rotation;
            r.AddExplosionForce(Random.Range(100, 1000),
                                transform.position,
                                5f);
        }
    }

    public void CreateKepitingAtasObj3()
    {
        // make a clone game object
        var clone = Instantiate(KepitingAtasObj3, transform.position,
                          transform.rotation,
                          this.gameObject.transform.parent);

        // get all the Rigidbody components of the clone game object
        var rbs = clone.transform.
                            GetComponentsInChildren<Rigidbody>();


        // adds force on the clone game object, make explosion like effect
        foreach (var r in rbs)
        {
            r.transform.rotation = Random.rotation;
            r.AddExplosionForce(Random.Range(100, 1000),
                                transform.position,
                                5f);
        }
    }
    public void CreateKepitingBawahObj1()
    {
        // make a clone game object
        var clone = Instantiate(KepitingBawahObj1, transform.position,
                          transform.rotation,
                          this.gameObject.transform.parent);

        // get all the Rigidbody components of the clone game object
        var rbs = clone.transform.
                            GetComponentsInChildren<Rigidbody>();


        // adds force on the clone game object, make explosion like effect
        foreach (var r in rbs)
        {
            r.transform.rotation = Random.rotation;
            r.AddExplosionForce(Random.Range(100, 1000),
                                transform.position,
                                5f);
        }
    }

    public void CreateKepitingBawahObj2()
    {
        // make a clone game object
        var clone = Instantiate(KepitingBawahObj2, transform.position,
                          transform.rotation,
                          this.gameObject.transform.parent);

        // get all the Rigidbody components of the clone game object
        var rbs = clone.transform.
                            GetComponentsInChildren<Rigidbody>();


        // adds force on the clone game object, make explosion like effect
        foreach (var r in rbs)
        {
            r.transform.rotation = Random.rotation;
            r.AddExplosionForce(Random.Range(100, 1000),
                                transform.position,
                                5f);
        }
    }
    public void CreateKepitingBawahObj3()
    {
        // make a clone game object
        var clone = Instantiate(KepitingBawahObj3, transform.position,
                          transform.rotation,
                          this.gameObject.transform.parent);

        // get all the Rigidbody components of the clone game object
        var rbs = clone.transform.
                            GetComponentsInChildren<Rigidbody>();


        // adds force on the clone game object, make explosion like effect
        foreach (var r in rbs)
        {
            r.transform.rotation = Random.rotation;
            r.AddExplosionForce(Random.Range(100, 1000),
                                transform.position,
                                5f);
        }
    }
    public void CreateKepitingKananObj1()
    {
        // make a clone game object
        var clone = Instantiate(KepitingKananObj1, transform.position,
                          transform.rotation,
                          this.gameObject.transform.parent);

        // get all the Rigidbody components of the clone game object
        var rbs = clone.transform.
                            GetComponentsInChildren<Rigidbody>();


        // adds force on the clone game object, make explosion like effect
        foreach (var r in rbs)
        {
            r.transform.rotation = Random.rotation;
            r.AddExplosionForce(Random.Range(100, 1000),
                                transform.position,
                                5f);
        }
    }

    public void CreateKepitingKananObj2()
    {
        // make a clone game object
        var clone = Instantiate(KepitingKananObj2, transform.position,
                          transform.rotation,
                          this.gameObject.transform.parent);

        // get all the Rigidbody components of the clone game object
        var rbs = clone.transform.
                            GetComponentsInChildren<Rigidbody>();


        // adds force on the clone game object, make explosion like effect
        foreach (var r in rbs)
        {
            r.transform.rotation = Random.rotation;
            r.AddExplosionForce(Random.Range(100, 1000),
                                transform.position,
                                5f);
        }
    }
    public void CreateKepitingKananObj3()
    {
        // make a clone game object
        var clone = Instantiate(KepitingKananObj3, transform.position,
                          transform.rotation,
                          this.gameObject.transform.parent);

        // get all the Rigidbody components of the clone game object
        var rbs = clone.transform.
                            GetComponentsInChildren<Rigidbody>();


        // adds force on the clone game object, make explosion like effect
        foreach (var r in rbs)
        {
            r.transform.rotation = Random.rotation;
            r.AddExplosionForce(Random.Range(100, 1000),
                                transform.position,
                                5f);
        }
    }
    public void CreateKepitingKiriObj1()
    {
        // make a clone game object
        var clone = Instantiate(KepitingKiriObj1, transform.position,
                          transform.rotation,
                          this.gameObject.transform.parent);

        // get all the Rigidbody components of the clone game object
        var rbs = clone.transform.
                            GetComponentsInChildren<Rigidbody>();


        // adds force on the clone game object, make explosion like effect
        foreach (var r in rbs)
        {
            r.transform.rotation = Random.rotation;
            r.AddExplosionForce(Random.Range(100, 1000),
                                transform.position,
                                5f);
        }
    }

    public void CreateKepitingKiriObj2()
    {
        // make a clone game object
        var clone = Instantiate(KepitingKiriObj2, transform.position,
                          transform.rotation,
                          this.gameObject.transform.parent);

        // get all the Rigidbody components of the clone game object
        var rbs = clone.transform.
                            GetComponentsInChildren<Rigidbody>();


        // adds force on the clone game object, make explosion like effect
        foreach (var r in rbs)
        {
            r.transform.rotation = Random.rotation;
            r.AddExplosionForce(Random.Range(100, 1000),
                                transform.position,
                                5f);
        }
    }
    public void CreateKepitingKiriObj3()
    {
        // make a clone game object
        var clone = Instantiate(KepitingKiriObj3, transform.position,
                          transform.rotation,
                          this.gameObject.transform.parent);

        // get all the Rigidbody components of the clone game object
        var rbs = clone.transform.
                            GetComponentsInChildren<Rigidbody>();


        // adds force on the clone game object, make explosion like effect
        foreach (var r in rbs)
        {
            r.transform.rotation = Random.rotation;
            r.AddExplosionForce(Random.Range(100, 1000),
                                transform.position,
                                5f);
        }
    }

    /// <summary>
    /// GameObject.Find only returns active objects, so PanelPindahLevel must be active in the scene
    /// when it loads. If it is inactive, the lookup returns null and SetActive throws.
    /// </summary>
    void Awake()
    {
        PanelPindahLevel = GameObject.Find("PanelPindahLevel");
        // The panel is hidden at start and shown again only when the final schedule entry is
        // reached.
        PanelPindahLevel.SetActive(false);

        // A simple event with no parameters (Logging level 2 of my game)
        Debug.Log("Logging a level up event.");
        // This logs once for each Awake, that is, once each time this level component is loaded.
        FirebaseAnalytics.LogEvent(FirebaseAnalytics.EventLevelUp);
    }


    // Update is called once per frame
    void Update()
    {
        // At a deltaTime of 1/60 s this adds about 3.33, which the loop below counts as 3 ticks,
        // carrying the rest. As a result, _sectime advances by one per 5 ms of game time at any
        // frame rate, and the last entry at 37200 is reached after 186 s.
        _per100time += Time.deltaTime * 200;
        per100time.text = _per100time.ToString("N2");

        // Any remainder above 1 is carried over, so one frame counts every whole tick it holds;
        // the passes stop when the last entry stops time.
        while (_per100time >= 1 && Time.timeScale != 0)
        {
            // _sectime only ever holds whole numbers because it is incremented by 1 from 0. Float
            // values stay exact up to 16,777,216, so the == comparisons below hit exactly. For the
            // same reason, CeilToInt returns the value unchanged.
            _sectime++;
            sec.text = Mathf.CeilToInt(_sectime).ToString();
            per100time.text = "0";
            _per100time -= 1;


        // Each entry fires in the one pass in which _sectime reaches its value. Above 200 fps, a
        // frame can leave _sectime unchanged, and then it runs no entry.
        if (_sectime == 100)
        {
            CreateMakaroniBawahObj3();
        }
        if (_sectime == 900)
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
            // When several Create calls share one entry, their clones all appear at the same
            // spawner position in the same frame. That means their bodies start overlapping.
            CreateMakaroniKiriObj3();
            CreateMakaroniKananObj3();
        }
        if (_sectime == 4500)
        {
            CreateMakaroniBawahObj2();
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
            CreateMakaroniAtasObj3();
            // From this entry on, Kepiting prefabs join the Makaroni spawns. Before 9000, only
            // Makaroni objects appear.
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
            CreateMakaroniBawahObj2();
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
        // This is the only half-interval entry, 450 ticks after the previous one. Every other gap
        // in the schedule is at least 850 ticks.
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
            CreateMakaroniBawahObj2();
        }
        if (_sectime == 27000)
        {
            CreateMakaroniKananObj2();
            // Both calls clone the same prefab, so two overlapping copies are spawned in this
            // frame.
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
            CreateMakaroniBawahObj2();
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
            // From here on, the Obj1 and Obj2 variants are used instead of Obj3.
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
            CreateMakaroniAtasObj1();
            CreateKepitingAtasObj1();
        }
        // Once the time scale is 0, the passes stop and Time.deltaTime is 0, so _per100time stops
        // growing and _sectime stays at 37200 until something else changes the time scale or the
        // scene. Nothing in this class resets the time scale, so whatever handles the panel has
        // to restore it.
        if (_sectime == 37200)
        {
            // FindObjectOfType returns null when no admob2 exists in the scene, and this line
            // would then throw before the panel is shown.
            FindObjectOfType<admob2>().ScreenName.text = "Ganti Nama Scene";
            PanelPindahLevel.SetActive(true);
            Time.timeScale = 0f;

        }
        }

    } //end of update

}
