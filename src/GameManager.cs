using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameManager : MonoBehaviour
{
	public GameObject[] objects;
	private float lastCreated;
	public Text scoreLabel;

	/// <summary>
	/// Static, so the value survives scene loads and Start shows the previous count.
	/// </summary>
	public static int score;
	private float speed;

	public int Score
	{
		get
		{
			return score;
		}
		set
		{
			score = value;
			scoreLabel.text = Score.ToString();
		}
	}

	private void Start()
	{
		scoreLabel.text = score.ToString();
		lastCreated = Time.time;
		speed = 2.5f;
		Invoke("CreateObjects", 0.5f);
		// Invoke runs on scaled time, so CreateObjects waits until timeScale is raised above zero
		// again.
		Time.timeScale = 0;
	}

	/// <summary>
	/// Invoked by name from Start: creates one of objects at random, then invokes itself again
	/// after speed seconds of scaled time, so it waits while the level is paused.
	/// </summary>
	private void CreateObjects()
	{
		Instantiate(objects[Random.Range(0, objects.Length)]);
		lastCreated = Time.time;
		Invoke("CreateObjects", speed);
	}

	/// <summary>
	/// The start button: the level runs from here (its panels are shown by the button itself).
	/// </summary>
	public void aktifBladeGroupPanelDanPanelPanel()
	{
		Time.timeScale = 1;
	}

	private void Update()
	{

	}

	public void menu()
	{
		FindObjectOfType<admob2>().ScreenName.text = "Ganti Nama Scene";
		
		SceneManager.LoadScene("menu"); //for change scene 
		Time.timeScale = 1; //for return time to start
	}

	public void menuEN()
	{
		FindObjectOfType<admob2>().ScreenName.text = "Ganti Nama Scene";
		
		SceneManager.LoadScene("menuEN"); //for change scene 
		Time.timeScale = 1; //for return time to start
	}
}
