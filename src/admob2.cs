using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds the lives and the ad screen-name label. Losing the last life shows the game-over panel
/// and stops time.
/// </summary>
public class admob2 : MonoBehaviour
{
	/// <summary>
	/// The screen name the Pokkt interstitial reads; callers reset it to "Ganti Nama Scene".
	/// </summary>
	public Text ScreenName;
	public Text livesLabel;
	public GameObject gameoverpanel;

	/// <summary>
	/// Static, so the value survives scene loads; the restart buttons set it back to 3.
	/// </summary>
	public static float lives = 3;

	public float Live
	{
		get
		{
			return lives;
		}
		set
		{
			lives = value;
			livesLabel.text = Live.ToString();
			if (lives <= 0)
			{
				gameoverpanel.SetActive(true);
				Time.timeScale = 0;
			}
		}
	}

	private void Start()
	{
		livesLabel.text = lives.ToString();
	}
}
