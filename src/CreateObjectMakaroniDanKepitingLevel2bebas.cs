/*
 * Spawns two sets of prefabs from this object's position on a fixed tick schedule and scatters
 * each spawn with a random physics burst. Update turns frame time into ticks at 200 per second and
 * advances _sectime one tick at a time. In each tick it checks _sectime against a list of tick
 * counts, and a match calls one or more Create methods. Every Create method clones one serialized
 * prefab beside the spawner and gives each of its rigidbodies a random rotation and an explosion
 * push from the spawn point. Start runs before the first Update, looking up two panels by name and
 * sending one Firebase Analytics level-up event.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Firebase.Analytics;
/// <summary>
/// Holds 32 prefab slots, four directions times four variants for each of the two object kinds,
/// with one public Create method per slot. The last scheduled spawn is at tick 37100, which is
/// 185.5 s of game time.
/// </summary>
public class CreateObjectMakaroniDanKepitingLevel2bebas : MonoBehaviour
{
	/// <summary>
	/// Both panels are filled once in Start by GameObject.Find, which only sees active objects and
	/// gives null when nothing matches.
	/// </summary>
	GameObject uiscoredanlivespanell; GameObject gameoverpanel;
	GameObject BladeGroupPanel;
	/// <summary>
	/// Prefab slots are assigned in the Inspector. If a slot is empty, its Create method throws
	/// inside Instantiate, and any calls after it in the same matched tick are lost for that frame.
	/// </summary>
	[SerializeField] GameObject MakaroniAtasObj1, MakaroniAtasObj1bebas, MakaroniAtasObj2, MakaroniAtasObj3;
	[SerializeField] GameObject MakaroniBawahObj1, MakaroniBawahObj1bebas, MakaroniBawahObj2, MakaroniBawahObj3;
	[SerializeField] GameObject MakaroniKananObj1, MakaroniKananObj1bebas, MakaroniKananObj2, MakaroniKananObj3;
	[SerializeField] GameObject MakaroniKiriObj1, MakaroniKiriObj1bebas, MakaroniKiriObj2, MakaroniKiriObj3;
	/// <summary>
	/// The kepiting slots mirror the makaroni ones; the schedule first uses them at tick 9000 (45
	/// s).
	/// </summary>
	[SerializeField] GameObject KepitingAtasObj1, KepitingAtasObj1bebas, KepitingAtasObj2, KepitingAtasObj3;
	[SerializeField] GameObject KepitingBawahObj1, KepitingBawahObj1bebas, KepitingBawahObj2, KepitingBawahObj3;
	[SerializeField] GameObject KepitingKananObj1, KepitingKananObj1bebas, KepitingKananObj2, KepitingKananObj3;
	[SerializeField] GameObject KepitingKiriObj1, KepitingKiriObj1bebas, KepitingKiriObj2, KepitingKiriObj3;
	private IOnHitListener listener;

	/// <summary>
	/// Clones one prefab and scatters its pieces; every other Create method repeats exactly these
	/// steps with a different prefab field.
	/// </summary>
	public void CreateMakaroniAtasObj1()
	{
		// The clone takes the spawner's position and rotation and is parented to the spawner's
		// parent (the scene root if there is none), so it is a sibling of the spawner and does not
		// follow it afterwards.
		GameObject MakaroniAtas = Instantiate(MakaroniAtasObj1, transform.position, transform.rotation, gameObject.transform.parent);
		// GetComponentsInChildren includes the clone's root and, by default, only active
		// components; a prefab with no rigidbodies still spawns but gets no push.
		Rigidbody[] rigidbodies = MakaroniAtas.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			// Each body gets a fresh random orientation, so two spawns of the same prefab do not
			// land alike.
			r.transform.rotation = Random.rotation;
			// The int overload of Random.Range excludes its upper bound, so the force is 100 to
			// 999. The explosion centre is the spawn point, so only bodies within radius 5 of it
			// are pushed away from it.
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	/// <summary>
	/// Bebas variants appear only in the last four schedule entries, ticks 36500 to 37100, one
	/// direction per entry for both kinds.
	/// </summary>
	public void CreateMakaroniAtasObj1bebas()
	{
		GameObject MakaroniAtas = Instantiate(MakaroniAtasObj1bebas, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = MakaroniAtas.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	/// <summary>
	/// Obj2 makaroni prefabs first appear at tick 4500, and every makaroni spawn from tick 22500 to
	/// 32400 uses one.
	/// </summary>
	public void CreateMakaroniAtasObj2()
	{
		GameObject MakaroniAtas = Instantiate(MakaroniAtasObj2, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = MakaroniAtas.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	/// <summary>
	/// Obj3 makaroni prefabs carry all but three of the makaroni spawns up to tick 21600.
	/// </summary>
	public void CreateMakaroniAtasObj3()
	{
		GameObject MakaroniAtas = Instantiate(MakaroniAtasObj3, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = MakaroniAtas.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	public void CreateMakaroniBawahObj1()
	{
		GameObject MakaroniBawah = Instantiate(MakaroniBawahObj1, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = MakaroniBawah.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	public void CreateMakaroniBawahObj1bebas()
	{
		GameObject MakaroniBawah = Instantiate(MakaroniBawahObj1bebas, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = MakaroniBawah.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	public void CreateMakaroniBawahObj2()
	{
		GameObject MakaroniBawah = Instantiate(MakaroniBawahObj2, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = MakaroniBawah.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	public void CreateMakaroniBawahObj3()
	{
		GameObject MakaroniBawah = Instantiate(MakaroniBawahObj3, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = MakaroniBawah.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	/// <summary>
	/// Obj1 makaroni prefabs are scheduled only between tick 33300 and 36000.
	/// </summary>
	public void CreateMakaroniKananObj1()
	{
		GameObject MakaroniKanan = Instantiate(MakaroniKananObj1, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = MakaroniKanan.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	public void CreateMakaroniKananObj1bebas()
	{
		GameObject MakaroniKanan = Instantiate(MakaroniKananObj1bebas, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = MakaroniKanan.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	public void CreateMakaroniKananObj2()
	{
		GameObject MakaroniKanan = Instantiate(MakaroniKananObj2, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = MakaroniKanan.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	public void CreateMakaroniKananObj3()
	{
		GameObject MakaroniKanan = Instantiate(MakaroniKananObj3, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = MakaroniKanan.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	public void CreateMakaroniKiriObj1()
	{
		GameObject MakaroniKiri = Instantiate(MakaroniKiriObj1, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = MakaroniKiri.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	public void CreateMakaroniKiriObj1bebas()
	{
		GameObject MakaroniKiri = Instantiate(MakaroniKiriObj1bebas, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = MakaroniKiri.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	public void CreateMakaroniKiriObj2()
	{
		GameObject MakaroniKiri = Instantiate(MakaroniKiriObj2, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = MakaroniKiri.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	public void CreateMakaroniKiriObj3()
	{
		GameObject MakaroniKiri = Instantiate(MakaroniKiriObj3, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = MakaroniKiri.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	/// <summary>
	/// Kepiting methods run the same steps on the second set of prefabs; from tick 9000 on the
	/// schedule mixes them in with makaroni spawns.
	/// </summary>
	public void CreateKepitingAtasObj1()
	{
		GameObject KepitingAtas = Instantiate(KepitingAtasObj1, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = KepitingAtas.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	public void CreateKepitingAtasObj1bebas()
	{
		GameObject KepitingAtas = Instantiate(KepitingAtasObj1bebas, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = KepitingAtas.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	public void CreateKepitingAtasObj2()
	{
		GameObject KepitingAtas = Instantiate(KepitingAtasObj2, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = KepitingAtas.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	public void CreateKepitingAtasObj3()
	{
		GameObject KepitingAtas = Instantiate(KepitingAtasObj3, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = KepitingAtas.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	public void CreateKepitingBawahObj1()
	{
		GameObject KepitingBawah = Instantiate(KepitingBawahObj1, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = KepitingBawah.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	public void CreateKepitingBawahObj1bebas()
	{
		GameObject KepitingBawah = Instantiate(KepitingBawahObj1bebas, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = KepitingBawah.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	public void CreateKepitingBawahObj2()
	{
		GameObject KepitingBawah = Instantiate(KepitingBawahObj2, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = KepitingBawah.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	public void CreateKepitingBawahObj3()
	{
		GameObject KepitingBawah = Instantiate(KepitingBawahObj3, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = KepitingBawah.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	public void CreateKepitingKananObj1()
	{
		GameObject KepitingKanan = Instantiate(KepitingKananObj1, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = KepitingKanan.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	public void CreateKepitingKananObj1bebas()
	{
		GameObject KepitingKanan = Instantiate(KepitingKananObj1bebas, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = KepitingKanan.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	public void CreateKepitingKananObj2()
	{
		GameObject KepitingKanan = Instantiate(KepitingKananObj2, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = KepitingKanan.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	public void CreateKepitingKananObj3()
	{
		GameObject KepitingKanan = Instantiate(KepitingKananObj3, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = KepitingKanan.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	public void CreateKepitingKiriObj1()
	{
		GameObject KepitingKiri = Instantiate(KepitingKiriObj1, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = KepitingKiri.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	public void CreateKepitingKiriObj1bebas()
	{
		GameObject KepitingKiri = Instantiate(KepitingKiriObj1bebas, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = KepitingKiri.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	public void CreateKepitingKiriObj2()
	{
		GameObject KepitingKiri = Instantiate(KepitingKiriObj2, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = KepitingKiri.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}
	public void CreateKepitingKiriObj3()
	{
		GameObject KepitingKiri = Instantiate(KepitingKiriObj3, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] rigidbodies = KepitingKiri.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody r in rigidbodies)
		{
			r.transform.rotation = Random.rotation;
			r.AddExplosionForce(Random.Range(100, 1000), transform.position, 5);
		}
	}

	/// <summary>
	/// per100time and sec are written by Update; if either is unassigned, Update throws before the
	/// schedule is checked, so nothing spawns.
	/// </summary>
	public Text per100time;
	public Text sec;
	public Text min;
	public Text hour;
	public Text day;
	private bool _flag;
	private float _time = 0;
	/// <summary>
	/// Fractional tick accumulator; after each frame's loop it is always below 1.
	/// </summary>
	private float _per100time = 0;
	/// <summary>
	/// Counts ticks rather than seconds, starting at 0: 200 ticks make one second of game time, so
	/// tick 900 is 4.5 s.
	/// </summary>
	private float _sectime = 0;
	private float _mintime = 0;
	private float _hourtime = 0;
	private float _day = 0;
	// Use this for initialization
	void Start()
	{
		_flag = true;
		// Found only once; a panel that is inactive or not yet created at this point stays null
		// for the life of this component.
		gameoverpanel = GameObject.Find("gameoverpanel");
		uiscoredanlivespanell = GameObject.Find("uiscoredanlivespanell");
		Debug.Log("Logging a level up event.");
		// Sends the predefined level-up event with no parameters, once each time this component
		// starts.
		FirebaseAnalytics.LogEvent(
		  FirebaseAnalytics.EventLevelUp);

	}
	// Update is called once per frame
	void Update()
	{
		// The counter gains deltaTime × 200, so one tick needs 5 ms of frame time. At 60 fps a
		// frame adds about 3.33, so the loop below runs 3 ticks and carries the rest, and _sectime
		// counts game time rather than frames: 100 ticks take 0.5 s at any frame rate.
		_per100time += Time.deltaTime * 200;
		// The label shows the leftover fraction with two decimals in the current culture's format.
		// On a frame where the loop runs at least one tick it is overwritten with "0", so the
		// fraction only stays visible on frames without a tick.
		per100time.text = _per100time.ToString("N2");
		// The loop wraps the whole schedule, so a long frame still checks each tick count in
		// order. For example, a 50 ms frame adds 10 ticks; if _sectime goes from 95 to 105, the
		// entry at 100 fires exactly once in that frame.
		while (_per100time >= 1)
		{
			// One pass per tick, because the counter is reduced by 1 and the schedule is checked in
			// each pass. CeilToInt leaves the value unchanged, since _sectime only ever holds
			// whole numbers.
			_sectime++; sec.text = Mathf.CeilToInt(_sectime).ToString(); per100time.text = "0"; _per100time -= 1;
		// The schedule below compares a float with ==. This works because _sectime only grows by
		// exact steps of 1, and whole numbers up to 2^24 are stored exactly. If a frame is shorter
		// than 5 ms, _sectime does not change and no spawn runs on that frame.
		if (_sectime == 100)
		{
			// First spawn at tick 100, which is 0.5 s in; the next is 800 ticks later at tick 900
			// (4.5 s).
			CreateMakaroniBawahObj3();
		}
		if (_sectime == 900)
		{
			CreateMakaroniAtasObj3();
		}
		// Ticks 1750 and 2700 leave gaps of 850 and 950, which still average 900, so tick 3600
		// falls on 18 s.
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
			// Both calls run in the same tick, so the two clones appear in the same frame at the
			// same point, each with its own random rotations and forces.
			CreateMakaroniKiriObj3();
			CreateMakaroniKananObj3();
		}
		if (_sectime == 4500)
		{
			CreateMakaroniBawahObj2();
		}
		// Ticks 5350 and 6300 repeat the 850/950 gap pattern, bringing tick 7200 back onto the
		// grid at 36 s.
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
			// Tick 9000 (45 s) is the first entry with kepiting prefabs, spawned from two
			// directions together with a makaroni spawn.
			CreateMakaroniAtasObj3();CreateKepitingKananObj3();CreateKepitingKiriObj3();
		}
		if (_sectime == 9900)
		{
			CreateMakaroniKananObj3();
		}
		if (_sectime == 10800)
		{
			CreateMakaroniKiriObj3();
		}
		// Ticks 11700 to 14400 each pair a makaroni and a kepiting spawn from the same direction,
		// in the order Bawah, Atas, Kanan, Kiri.
		if (_sectime == 11700)
		{
			CreateMakaroniBawahObj2(); CreateKepitingBawahObj3();
		}
		if (_sectime == 12600)
		{
			CreateMakaroniAtasObj3(); CreateKepitingAtasObj3();
		}
		if (_sectime == 13500)
		{
			CreateMakaroniKananObj3(); CreateKepitingKananObj3();
		}
		if (_sectime == 14400)
		{
			CreateMakaroniKiriObj3(); CreateKepitingKiriObj3();
		}
		if (_sectime == 15300)
		{
			CreateMakaroniKiriObj3();
			CreateMakaroniKananObj3();
		}
		if (_sectime == 16200)
		{
			// Tick 16200 (81 s) spawns only kepiting prefabs and no makaroni.
			CreateKepitingBawahObj3(); CreateKepitingAtasObj3();
		}
		if (_sectime == 17100)
		{
			CreateMakaroniAtasObj3();
			CreateKepitingBawahObj3(); CreateKepitingAtasObj3();
		}
		if (_sectime == 18000)
		{
			CreateMakaroniKiriObj3();
			CreateKepitingKananObj3(); CreateKepitingKiriObj3();
		}
		if (_sectime == 18900)
		{
			CreateMakaroniAtasObj3();
			CreateMakaroniKananObj3(); CreateMakaroniKiriObj3();
		}
		if (_sectime == 19800)
		{
			// First kepiting Obj2 spawn, at tick 19800 (99 s).
			CreateMakaroniAtasObj3();CreateKepitingAtasObj2();
		}
		if (_sectime == 20700)
		{
			CreateMakaroniKananObj3();
			// Four clones in one tick at 103.5 s; the only other entry that spawns this many is
			// tick 21600 (108 s).
			CreateMakaroniKiriObj3(); CreateKepitingKananObj3(); CreateKepitingKiriObj3();
		}
		if (_sectime == 21600)
		{
			CreateMakaroniAtasObj3();
			CreateMakaroniKananObj3();CreateMakaroniKiriObj3(); CreateKepitingBawahObj3();
		}
		if (_sectime == 22500)
		{
			CreateMakaroniAtasObj2();
		}
		// This gap is only 450 ticks (2.25 s), half the usual step, so tick 23400 is again 900
		// ticks after 22500.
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
			// CreateKepitingKiriObj3 runs twice here, so two separate clones of the same prefab
			// spawn at one point in this tick, each with its own random rotations and forces.
			CreateKepitingKiriObj3(); CreateKepitingKiriObj3();
		}
		if (_sectime == 27900)
		{
			CreateMakaroniKiriObj2();
			CreateKepitingBawahObj3();
		}
		if (_sectime == 28800)
		{
			CreateMakaroniAtasObj2();
			CreateKepitingKananObj3(); CreateKepitingKiriObj3();
		}
		if (_sectime == 29700)
		{
			CreateMakaroniBawahObj2();
			CreateMakaroniKiriObj2();
		}
		if (_sectime == 30600)
		{
			CreateMakaroniKiriObj2(); CreateKepitingAtasObj2();
		}
		if (_sectime == 31500)
		{
			CreateMakaroniKananObj2();
			CreateMakaroniAtasObj2(); CreateKepitingAtasObj3();
		}
		if (_sectime == 32400)
		{
			CreateMakaroniKiriObj2();
			CreateMakaroniAtasObj2(); CreateKepitingBawahObj3();
		}
		if (_sectime == 33300)
		{
			// From tick 33300 (166.5 s), each entry pairs an Obj1 makaroni spawn with a kepiting
			// spawn from the same direction.
			CreateMakaroniKananObj1();CreateKepitingKananObj2();
		}
		if (_sectime == 34200)
		{
			CreateMakaroniKiriObj1(); CreateKepitingKiriObj2();
		}
		if (_sectime == 35100)
		{
			CreateMakaroniKananObj1(); CreateKepitingKananObj2();
		}
		if (_sectime == 36000)
		{
			CreateMakaroniAtasObj1(); CreateKepitingAtasObj1();
		}
		// The last four entries come 500 ticks and then 200 ticks apart (2.5 s, then 1 s each).
		// Each entry pairs the bebas makaroni and kepiting prefabs from one direction.
		if (_sectime == 36500)
		{
			CreateMakaroniKananObj1bebas(); CreateKepitingKananObj1bebas();
		}
		if (_sectime == 36700)
		{
			CreateMakaroniKiriObj1bebas(); CreateKepitingKiriObj1bebas();
		}
		if (_sectime == 36900)
		{
			CreateMakaroniAtasObj1bebas(); CreateKepitingAtasObj1bebas();
		}
		// Tick 37100 (185.5 s) is the final entry. After it the loop keeps counting ticks and
		// updating the labels, but since _sectime only grows, no comparison can match again.
		if (_sectime == 37100)
		{
			CreateMakaroniBawahObj1bebas(); CreateKepitingBawahObj1bebas();
		}
		}
	}
}
