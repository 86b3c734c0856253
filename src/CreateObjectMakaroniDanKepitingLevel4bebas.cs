/*
 * Runs a timed spawn schedule for one level. Update turns scaled frame time into ticks at 200 per
 * second, writes the count to the sec text, and on fixed tick values calls one or more Create
 * methods. Each Create method clones one serialized prefab at this object's position and rotation,
 * under this object's parent. It then gives every Rigidbody in the clone a random rotation and a
 * random outward push from that point. Start sends one level-up event to Firebase Analytics and
 * looks up two panels by name. The schedule depends on the counter rising by exactly one per tick,
 * so each whole value is checked once.
 */
using System;
using Firebase.Analytics;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Put this on the spawn point. Its transform gives the position, rotation and blast centre of
/// every clone, and its parent becomes each clone's parent.
/// </summary>
public class CreateObjectMakaroniDanKepitingLevel4bebas : MonoBehaviour
{
	private GameObject uiscoredanlivespanell;

	private GameObject gameoverpanel;

	private GameObject BladeGroupPanel;

	/// <summary>
	/// Each serialized prefab field here is cloned by the Create method of the same name. If one is
	/// left empty in the Inspector, Instantiate throws when that method runs, and the rest of that
	/// frame's Update is skipped.
	/// </summary>
	[SerializeField]
	private GameObject MakaroniAtasObj1;

	[SerializeField]
	private GameObject MakaroniAtasObj1bebas;

	[SerializeField]
	private GameObject MakaroniAtasObj2;

	[SerializeField]
	private GameObject MakaroniAtasObj3;

	[SerializeField]
	private GameObject MakaroniBawahObj1;

	[SerializeField]
	private GameObject MakaroniBawahObj2;

	[SerializeField]
	private GameObject MakaroniBawahObj3;

	[SerializeField]
	private GameObject MakaroniKananObj1;

	[SerializeField]
	private GameObject MakaroniKananObj1bebas;

	[SerializeField]
	private GameObject MakaroniKananObj2;

	[SerializeField]
	private GameObject MakaroniKananObj3;

	[SerializeField]
	private GameObject MakaroniKiriObj1;

	[SerializeField]
	private GameObject MakaroniKiriObj1bebas;

	[SerializeField]
	private GameObject MakaroniKiriObj2;

	[SerializeField]
	private GameObject MakaroniKiriObj3;

	[SerializeField]
	private GameObject KepitingAtasObj1;

	[SerializeField]
	private GameObject KepitingAtasObj1bebas;

	[SerializeField]
	private GameObject KepitingAtasObj2;

	[SerializeField]
	private GameObject KepitingAtasObj3;

	[SerializeField]
	private GameObject KepitingBawahObj1;

	[SerializeField]
	private GameObject KepitingBawahObj2;

	[SerializeField]
	private GameObject KepitingBawahObj3;

	[SerializeField]
	private GameObject KepitingKananObj1;

	[SerializeField]
	private GameObject KepitingKananObj1bebas;

	[SerializeField]
	private GameObject KepitingKananObj2;

	[SerializeField]
	private GameObject KepitingKananObj3;

	[SerializeField]
	private GameObject KepitingKiriObj1;

	[SerializeField]
	private GameObject KepitingKiriObj1bebas;

	[SerializeField]
	private GameObject KepitingKiriObj2;

	[SerializeField]
	private GameObject KepitingKiriObj3;

	private IOnHitListener listener;

	/// <summary>
	/// Shows the tick fraction not yet counted, or "0" on a frame that counted a tick. It must be
	/// assigned, since Update writes to it every frame.
	/// </summary>
	public Text per100time;

	/// <summary>
	/// Shows the tick count and is rewritten on every tick. Like per100time, it must be set or
	/// Update throws.
	/// </summary>
	public Text sec;

	public Text min;

	public Text hour;

	public Text day;

	private float _time;

	/// <summary>
	/// Collects scaled frame time; each whole 1 is taken off as a tick.
	/// </summary>
	private float _per100time;

	/// <summary>
	/// Tick counter that the schedule compares against. A float holds every whole number up to
	/// 16,777,216 exactly, so adding 1 stays exact for about 83,886 s (over 23 hours) at 200 ticks
	/// a second. Past that point, adding 1 no longer changes it.
	/// </summary>
	private float _sectime;

	private float _mintime;

	private float _hourtime;

	private float _day;

	private bool _flag;

	/// <summary>
	/// The schedule calls this once, at tick 36000 (180 s), together with CreateKepitingAtasObj1.
	/// </summary>
	public void CreateMakaroniAtasObj1()
	{
		// Position and rotation are world values. The clone becomes a sibling of this object, or
		// lands at the scene root if this object has no parent. The method returns nothing and
		// keeps no reference to the clone.
		GameObject clone = Instantiate(MakaroniAtasObj1, transform.position, transform.rotation, gameObject.transform.parent);
		// Includes a Rigidbody on the clone's root as well as those on its children. This overload
		// leaves out inactive children.
		Rigidbody[] componentsInChildren = clone.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody rigidbody in componentsInChildren)
		{
			// Each body gets its own random rotation, so the parts of one clone face different
			// ways.
			rigidbody.transform.rotation = UnityEngine.Random.rotation;
			// The force is a whole number from 100 to 999, because the int overload excludes 1000.
			// It points out from this object's position and weakens with distance, and a body more
			// than 5 units from that point gets no push.
			rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
		}
	}

	/// <summary>
	/// Same steps with the MakaroniAtasObj1bebas prefab. It is called once, at tick 36900, together
	/// with CreateKepitingAtasObj1bebas.
	/// </summary>
	public void CreateMakaroniAtasObj1bebas()
	{
		GameObject clone = Instantiate(MakaroniAtasObj1bebas, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] componentsInChildren = clone.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody rigidbody in componentsInChildren)
		{
			rigidbody.transform.rotation = UnityEngine.Random.rotation;
			rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
		}
	}

	/// <summary>
	/// Same steps with MakaroniAtasObj2. It is scheduled at ticks 4500, 8100, 11700, 22500, 22950,
	/// 25200, 26100, 28800, 31500 and 32400.
	/// </summary>
	public void CreateMakaroniAtasObj2()
	{
		GameObject clone = Instantiate(MakaroniAtasObj2, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] componentsInChildren = clone.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody rigidbody in componentsInChildren)
		{
			rigidbody.transform.rotation = UnityEngine.Random.rotation;
			rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
		}
	}

	/// <summary>
	/// Same steps with MakaroniAtasObj3. It is scheduled at ticks 100, 900, 5350, 9000, 12600,
	/// 17100, 18900, 19800 and 21600, and at no later tick.
	/// </summary>
	public void CreateMakaroniAtasObj3()
	{
		GameObject clone = Instantiate(MakaroniAtasObj3, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] componentsInChildren = clone.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody rigidbody in componentsInChildren)
		{
			rigidbody.transform.rotation = UnityEngine.Random.rotation;
			rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
		}
	}

	public void CreateMakaroniBawahObj1()
	{
		GameObject clone = Instantiate(MakaroniBawahObj1, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] componentsInChildren = clone.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody rigidbody in componentsInChildren)
		{
			rigidbody.transform.rotation = UnityEngine.Random.rotation;
			rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
		}
	}

	public void CreateMakaroniBawahObj2()
	{
		GameObject clone = Instantiate(MakaroniBawahObj2, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] componentsInChildren = clone.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody rigidbody in componentsInChildren)
		{
			rigidbody.transform.rotation = UnityEngine.Random.rotation;
			rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
		}
	}

	public void CreateMakaroniBawahObj3()
	{
		GameObject clone = Instantiate(MakaroniBawahObj3, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] componentsInChildren = clone.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody rigidbody in componentsInChildren)
		{
			rigidbody.transform.rotation = UnityEngine.Random.rotation;
			rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
		}
	}

	/// <summary>
	/// Same steps with MakaroniKananObj1. The schedule uses it at ticks 33300 and 35100.
	/// </summary>
	public void CreateMakaroniKananObj1()
	{
		GameObject clone = Instantiate(MakaroniKananObj1, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] componentsInChildren = clone.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody rigidbody in componentsInChildren)
		{
			rigidbody.transform.rotation = UnityEngine.Random.rotation;
			rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
		}
	}

	/// <summary>
	/// Same steps with MakaroniKananObj1bebas. It runs once, at tick 36500.
	/// </summary>
	public void CreateMakaroniKananObj1bebas()
	{
		GameObject clone = Instantiate(MakaroniKananObj1bebas, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] componentsInChildren = clone.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody rigidbody in componentsInChildren)
		{
			rigidbody.transform.rotation = UnityEngine.Random.rotation;
			rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
		}
	}

	/// <summary>
	/// Same steps with MakaroniKananObj2. It is used at ticks 26100, 27000, 29700 and 31500.
	/// </summary>
	public void CreateMakaroniKananObj2()
	{
		GameObject clone = Instantiate(MakaroniKananObj2, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] componentsInChildren = clone.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody rigidbody in componentsInChildren)
		{
			rigidbody.transform.rotation = UnityEngine.Random.rotation;
			rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
		}
	}

	/// <summary>
	/// Same steps with MakaroniKananObj3. It is scheduled at ticks 1750, 3600, 6300, 9900, 13500,
	/// 15300, 18900, 20700 and 21600.
	/// </summary>
	public void CreateMakaroniKananObj3()
	{
		GameObject clone = Instantiate(MakaroniKananObj3, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] componentsInChildren = clone.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody rigidbody in componentsInChildren)
		{
			rigidbody.transform.rotation = UnityEngine.Random.rotation;
			rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
		}
	}

	/// <summary>
	/// Same steps with MakaroniKiriObj1. It runs once, at tick 34200.
	/// </summary>
	public void CreateMakaroniKiriObj1()
	{
		GameObject clone = Instantiate(MakaroniKiriObj1, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] componentsInChildren = clone.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody rigidbody in componentsInChildren)
		{
			rigidbody.transform.rotation = UnityEngine.Random.rotation;
			rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
		}
	}

	/// <summary>
	/// Same steps with MakaroniKiriObj1bebas. It runs once, at tick 36700.
	/// </summary>
	public void CreateMakaroniKiriObj1bebas()
	{
		GameObject clone = Instantiate(MakaroniKiriObj1bebas, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] componentsInChildren = clone.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody rigidbody in componentsInChildren)
		{
			rigidbody.transform.rotation = UnityEngine.Random.rotation;
			rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
		}
	}

	/// <summary>
	/// Same steps with MakaroniKiriObj2. It is used at ticks 23400, 24300, 27900, 29700, 30600 and
	/// 32400.
	/// </summary>
	public void CreateMakaroniKiriObj2()
	{
		GameObject clone = Instantiate(MakaroniKiriObj2, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] componentsInChildren = clone.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody rigidbody in componentsInChildren)
		{
			rigidbody.transform.rotation = UnityEngine.Random.rotation;
			rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
		}
	}

	/// <summary>
	/// Same steps with MakaroniKiriObj3. It is scheduled at ticks 2700, 3600, 7200, 10800, 14400,
	/// 15300, 18000, 18900, 20700 and 21600.
	/// </summary>
	public void CreateMakaroniKiriObj3()
	{
		GameObject clone = Instantiate(MakaroniKiriObj3, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] componentsInChildren = clone.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody rigidbody in componentsInChildren)
		{
			rigidbody.transform.rotation = UnityEngine.Random.rotation;
			rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
		}
	}

	/// <summary>
	/// Same steps with KepitingAtasObj1. It runs once, at tick 36000.
	/// </summary>
	public void CreateKepitingAtasObj1()
	{
		GameObject clone = Instantiate(KepitingAtasObj1, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] componentsInChildren = clone.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody rigidbody in componentsInChildren)
		{
			rigidbody.transform.rotation = UnityEngine.Random.rotation;
			rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
		}
	}

	/// <summary>
	/// Same steps with KepitingAtasObj1bebas. It runs once, at tick 36900.
	/// </summary>
	public void CreateKepitingAtasObj1bebas()
	{
		GameObject clone = Instantiate(KepitingAtasObj1bebas, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] componentsInChildren = clone.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody rigidbody in componentsInChildren)
		{
			rigidbody.transform.rotation = UnityEngine.Random.rotation;
			rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
		}
	}

	/// <summary>
	/// Same steps with KepitingAtasObj2. It is used at ticks 19800 and 30600.
	/// </summary>
	public void CreateKepitingAtasObj2()
	{
		GameObject clone = Instantiate(KepitingAtasObj2, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] componentsInChildren = clone.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody rigidbody in componentsInChildren)
		{
			rigidbody.transform.rotation = UnityEngine.Random.rotation;
			rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
		}
	}

	/// <summary>
	/// Same steps with KepitingAtasObj3. It is scheduled at ticks 12600, 16200, 17100, 23400 and
	/// 31500.
	/// </summary>
	public void CreateKepitingAtasObj3()
	{
		GameObject clone = Instantiate(KepitingAtasObj3, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] componentsInChildren = clone.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody rigidbody in componentsInChildren)
		{
			rigidbody.transform.rotation = UnityEngine.Random.rotation;
			rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
		}
	}

	public void CreateKepitingBawahObj1()
	{
		GameObject clone = Instantiate(KepitingBawahObj1, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] componentsInChildren = clone.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody rigidbody in componentsInChildren)
		{
			rigidbody.transform.rotation = UnityEngine.Random.rotation;
			rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
		}
	}

	public void CreateKepitingBawahObj2()
	{
		GameObject clone = Instantiate(KepitingBawahObj2, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] componentsInChildren = clone.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody rigidbody in componentsInChildren)
		{
			rigidbody.transform.rotation = UnityEngine.Random.rotation;
			rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
		}
	}

	/// <summary>
	/// Same steps with KepitingBawahObj3. It is scheduled at ticks 11700, 16200, 17100, 21600,
	/// 27900 and 32400.
	/// </summary>
	public void CreateKepitingBawahObj3()
	{
		GameObject clone = Instantiate(KepitingBawahObj3, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] componentsInChildren = clone.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody rigidbody in componentsInChildren)
		{
			rigidbody.transform.rotation = UnityEngine.Random.rotation;
			rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
		}
	}

	public void CreateKepitingKananObj1()
	{
		GameObject clone = Instantiate(KepitingKananObj1, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] componentsInChildren = clone.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody rigidbody in componentsInChildren)
		{
			rigidbody.transform.rotation = UnityEngine.Random.rotation;
			rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
		}
	}

	/// <summary>
	/// Same steps with KepitingKananObj1bebas. It runs once, at tick 36500.
	/// </summary>
	public void CreateKepitingKananObj1bebas()
	{
		GameObject clone = Instantiate(KepitingKananObj1bebas, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] componentsInChildren = clone.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody rigidbody in componentsInChildren)
		{
			rigidbody.transform.rotation = UnityEngine.Random.rotation;
			rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
		}
	}

	/// <summary>
	/// Same steps with KepitingKananObj2. It is used at ticks 33300 and 35100.
	/// </summary>
	public void CreateKepitingKananObj2()
	{
		GameObject clone = Instantiate(KepitingKananObj2, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] componentsInChildren = clone.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody rigidbody in componentsInChildren)
		{
			rigidbody.transform.rotation = UnityEngine.Random.rotation;
			rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
		}
	}

	/// <summary>
	/// Same steps with KepitingKananObj3. It is scheduled at ticks 9000, 13500, 18000, 20700, 24300
	/// and 28800.
	/// </summary>
	public void CreateKepitingKananObj3()
	{
		GameObject clone = Instantiate(KepitingKananObj3, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] componentsInChildren = clone.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody rigidbody in componentsInChildren)
		{
			rigidbody.transform.rotation = UnityEngine.Random.rotation;
			rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
		}
	}

	public void CreateKepitingKiriObj1()
	{
		GameObject clone = Instantiate(KepitingKiriObj1, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] componentsInChildren = clone.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody rigidbody in componentsInChildren)
		{
			rigidbody.transform.rotation = UnityEngine.Random.rotation;
			rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
		}
	}

	/// <summary>
	/// Same steps with KepitingKiriObj1bebas. It runs once, at tick 36700.
	/// </summary>
	public void CreateKepitingKiriObj1bebas()
	{
		GameObject clone = Instantiate(KepitingKiriObj1bebas, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] componentsInChildren = clone.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody rigidbody in componentsInChildren)
		{
			rigidbody.transform.rotation = UnityEngine.Random.rotation;
			rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
		}
	}

	/// <summary>
	/// Same steps with KepitingKiriObj2. It runs once, at tick 34200.
	/// </summary>
	public void CreateKepitingKiriObj2()
	{
		GameObject clone = Instantiate(KepitingKiriObj2, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] componentsInChildren = clone.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody rigidbody in componentsInChildren)
		{
			rigidbody.transform.rotation = UnityEngine.Random.rotation;
			rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
		}
	}

	/// <summary>
	/// Same steps with KepitingKiriObj3. It is scheduled at ticks 9000, 14400, 18000, 20700, 25200,
	/// 27000 and 28800.
	/// </summary>
	public void CreateKepitingKiriObj3()
	{
		GameObject clone = Instantiate(KepitingKiriObj3, transform.position, transform.rotation, gameObject.transform.parent);
		Rigidbody[] componentsInChildren = clone.transform.GetComponentsInChildren<Rigidbody>();
		foreach (Rigidbody rigidbody in componentsInChildren)
		{
			rigidbody.transform.rotation = UnityEngine.Random.rotation;
			rigidbody.AddExplosionForce(UnityEngine.Random.Range(100, 1000), transform.position, 5f);
		}
	}

	/// <summary>
	/// Runs once, before the first Update of this component.
	/// </summary>
	private void Start()
	{
		_flag = true;
		// GameObject.Find matches only active objects by name. Either field stays null if its
		// panel is inactive or absent when Start runs.
		gameoverpanel = GameObject.Find("gameoverpanel");
		uiscoredanlivespanell = GameObject.Find("uiscoredanlivespanell");
		Debug.Log("Logging a level up event.");
		// Sent each time this component starts, so reloading the level logs another level-up
		// event.
		FirebaseAnalytics.LogEvent(FirebaseAnalytics.EventLevelUp);
	}

	/// <summary>
	/// Nothing advances while Time.timeScale is 0, since the scaled frame time is then 0 and no
	/// tick is counted.
	/// </summary>
	private void Update()
	{
		// 200 × frame time per frame. At 60 fps that is about 3.33, so a frame runs three ticks.
		// At 300 fps it is about 0.67, so two ticks come every third frame (200 per second). The
		// schedule is paced by game time: the last wave (36900) arrives after 184.5 s.
		_per100time += Time.deltaTime * 200f;
		// Shows the pending fraction before any ticks are taken, and the loop overwrites it with
		// "0" if a tick follows. At 300 fps starting from 0, the text reads "0.67" on the first
		// frame. On the next frame the value reaches 1.33, a tick runs, and the text becomes "0".
		per100time.text = _per100time.ToString("N2");
		while (_per100time >= 1f)
		{
			_sectime += 1f;
			// Rounding up a whole number leaves it unchanged, so 100 ticks read "100". When
			// several ticks run in one frame, only the last value is seen.
			sec.text = Mathf.CeilToInt(_sectime).ToString();
			per100time.text = "0";
			// Subtracting 1 keeps the surplus, so a long frame runs every tick it holds.
			_per100time -= 1f;
		// These checks run once per tick, not every frame. On a frame that adds less than 1,
		// _sectime keeps its value and no wave spawns. Values must be whole numbers, or they never
		// fire.
		if (_sectime == 100f)
		{
			// First wave, 0.5 s after the level starts.
			CreateMakaroniAtasObj3();
		}
		// Waves are mostly 900 ticks apart, 4.5 s. Some gaps are 850 or 950.
		if (_sectime == 900f)
		{
			CreateMakaroniAtasObj3();
		}
		if (_sectime == 1750f)
		{
			CreateMakaroniKananObj3();
		}
		if (_sectime == 2700f)
		{
			CreateMakaroniKiriObj3();
		}
		if (_sectime == 3600f)
		{
			CreateMakaroniKiriObj3();
			// Two clones spawn in the same tick from the same point, and each scatters its own
			// bodies.
			CreateMakaroniKananObj3();
		}
		if (_sectime == 4500f)
		{
			CreateMakaroniAtasObj2();
		}
		if (_sectime == 5350f)
		{
			CreateMakaroniAtasObj3();
		}
		if (_sectime == 6300f)
		{
			CreateMakaroniKananObj3();
		}
		if (_sectime == 7200f)
		{
			CreateMakaroniKiriObj3();
		}
		if (_sectime == 8100f)
		{
			CreateMakaroniAtasObj2();
		}
		if (_sectime == 9000f)
		{
			CreateMakaroniAtasObj3();
			CreateKepitingKananObj3();
			CreateKepitingKiriObj3();
		}
		if (_sectime == 9900f)
		{
			CreateMakaroniKananObj3();
		}
		if (_sectime == 10800f)
		{
			CreateMakaroniKiriObj3();
		}
		if (_sectime == 11700f)
		{
			CreateMakaroniAtasObj2();
			CreateKepitingBawahObj3();
		}
		if (_sectime == 12600f)
		{
			CreateMakaroniAtasObj3();
			CreateKepitingAtasObj3();
		}
		if (_sectime == 13500f)
		{
			CreateMakaroniKananObj3();
			CreateKepitingKananObj3();
		}
		if (_sectime == 14400f)
		{
			CreateMakaroniKiriObj3();
			CreateKepitingKiriObj3();
		}
		if (_sectime == 15300f)
		{
			CreateMakaroniKiriObj3();
			CreateMakaroniKananObj3();
		}
		if (_sectime == 16200f)
		{
			CreateKepitingBawahObj3();
			CreateKepitingAtasObj3();
		}
		if (_sectime == 17100f)
		{
			CreateMakaroniAtasObj3();
			CreateKepitingBawahObj3();
			CreateKepitingAtasObj3();
		}
		if (_sectime == 18000f)
		{
			CreateMakaroniKiriObj3();
			CreateKepitingKananObj3();
			CreateKepitingKiriObj3();
		}
		if (_sectime == 18900f)
		{
			CreateMakaroniAtasObj3();
			CreateMakaroniKananObj3();
			CreateMakaroniKiriObj3();
		}
		if (_sectime == 19800f)
		{
			CreateMakaroniAtasObj3();
			CreateKepitingAtasObj2();
		}
		if (_sectime == 20700f)
		{
			CreateMakaroniKananObj3();
			CreateMakaroniKiriObj3();
			CreateKepitingKananObj3();
			CreateKepitingKiriObj3();
		}
		if (_sectime == 21600f)
		{
			CreateMakaroniAtasObj3();
			CreateMakaroniKananObj3();
			CreateMakaroniKiriObj3();
			CreateKepitingBawahObj3();
		}
		if (_sectime == 22500f)
		{
			CreateMakaroniAtasObj2();
		}
		// Here the gap halves: 22500, 22950 and 23400 are 450 ticks (2.25 s) apart.
		if (_sectime == 22950f)
		{
			CreateMakaroniAtasObj2();
		}
		if (_sectime == 23400f)
		{
			CreateMakaroniKiriObj2();
			CreateKepitingAtasObj3();
		}
		if (_sectime == 24300f)
		{
			CreateMakaroniKiriObj2();
			CreateKepitingKananObj3();
		}
		if (_sectime == 25200f)
		{
			CreateMakaroniAtasObj2();
			CreateKepitingKiriObj3();
		}
		if (_sectime == 26100f)
		{
			CreateMakaroniAtasObj2();
			CreateMakaroniKananObj2();
		}
		if (_sectime == 27000f)
		{
			CreateMakaroniKananObj2();
			CreateKepitingKiriObj3();
			CreateKepitingKiriObj3();
		}
		if (_sectime == 27900f)
		{
			CreateMakaroniKiriObj2();
			CreateKepitingBawahObj3();
		}
		if (_sectime == 28800f)
		{
			CreateMakaroniAtasObj2();
			CreateKepitingKananObj3();
			CreateKepitingKiriObj3();
		}
		if (_sectime == 29700f)
		{
			CreateMakaroniKananObj2();
			CreateMakaroniKiriObj2();
		}
		if (_sectime == 30600f)
		{
			CreateMakaroniKiriObj2();
			CreateKepitingAtasObj2();
		}
		if (_sectime == 31500f)
		{
			CreateMakaroniKananObj2();
			CreateMakaroniAtasObj2();
			CreateKepitingAtasObj3();
		}
		if (_sectime == 32400f)
		{
			CreateMakaroniKiriObj2();
			CreateMakaroniAtasObj2();
			CreateKepitingBawahObj3();
		}
		if (_sectime == 33300f)
		{
			CreateMakaroniKananObj1();
			CreateKepitingKananObj2();
		}
		if (_sectime == 34200f)
		{
			CreateMakaroniKiriObj1();
			CreateKepitingKiriObj2();
		}
		if (_sectime == 35100f)
		{
			CreateMakaroniKananObj1();
			CreateKepitingKananObj2();
		}
		if (_sectime == 36000f)
		{
			CreateMakaroniAtasObj1();
			CreateKepitingAtasObj1();
		}
		// The last waves speed up: 36000 to 36500 is 2.5 s, and then 36700 and 36900 each follow 1
		// s apart.
		if (_sectime == 36500f)
		{
			CreateMakaroniKananObj1bebas();
			CreateKepitingKananObj1bebas();
		}
		if (_sectime == 36700f)
		{
			CreateMakaroniKiriObj1bebas();
			CreateKepitingKiriObj1bebas();
		}
		// No check matches past 36900, so later ticks keep counting but spawn nothing more.
		if (_sectime == 36900f)
		{
			CreateMakaroniAtasObj1bebas();
			CreateKepitingAtasObj1bebas();
		}
		}
	}
}
