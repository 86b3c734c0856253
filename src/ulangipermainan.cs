/*
 * Restarts play by loading a chosen level scene and resetting the game's shared state. Each of the
 * twenty public methods runs the same steps and differs only in the scene name it passes. It sets
 * the ScreenName text on the active admob2, requests the scene load, sets GameManager.score to 0
 * and admob2.lives to 3, and sets Time.timeScale back to 1. Score and lives are static, so they
 * outlive the old scene and are reset here by hand. The methods take no parameters, which is the
 * form a UI Button OnClick event can call.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ulangipermainan : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void ulangiipermainanlevel1() {
        // FindObjectOfType returns the first active admob2. If there is none, this line throws
        // before the scene load, and none of the resets below run.
        FindObjectOfType<admob2>().ScreenName.text = "Ganti Nama Scene";
        // LoadScene by name only requests the load, which finishes in a later frame, so the resets
        // below still happen before the new scene starts. The name must be in the build's scene
        // list.
        SceneManager.LoadScene("Level1");
        // GameManager.score starts the restarted level from 0.
        GameManager.score = 0;
        // Lives go back to 3 on every restart, whatever was left in the old scene.
        admob2.lives=3f;
        // Time.timeScale is global and survives scene loads. A paused value of 0 would otherwise
        // freeze the new level.
        Time.timeScale = 1.0f;
    }
    /// <summary>
    /// Level2 to Level5 repeat the Level1 steps, each with its own scene name.
    /// </summary>
    public void ulangiipermainanLevel2()
    {
        FindObjectOfType<admob2>().ScreenName.text = "Ganti Nama Scene";
        SceneManager.LoadScene("Level2");
        GameManager.score = 0;
        admob2.lives = 3f;
        Time.timeScale = 1.0f;
    }
    public void ulangiipermainanLevel3()
    {
        FindObjectOfType<admob2>().ScreenName.text = "Ganti Nama Scene";
        SceneManager.LoadScene("Level3");
        GameManager.score = 0;
        admob2.lives = 3f;
        Time.timeScale = 1.0f;
    }
    public void ulangiipermainanLevel4()
    {
        FindObjectOfType<admob2>().ScreenName.text = "Ganti Nama Scene";
        SceneManager.LoadScene("Level4");
        GameManager.score = 0;
        admob2.lives = 3f;
        Time.timeScale = 1.0f;
    }
    public void ulangiipermainanLevel5()
    {
        FindObjectOfType<admob2>().ScreenName.text = "Ganti Nama Scene";
        SceneManager.LoadScene("Level5");
        GameManager.score = 0;
        admob2.lives = 3f;
        Time.timeScale = 1.0f;
    }

    /// <summary>
    /// The bebas group runs the same reset sequence, loading the bebas scenes.
    /// </summary>
    public void ulangiipermainanlevel1bebas()
    {
        FindObjectOfType<admob2>().ScreenName.text = "Ganti Nama Scene";
        SceneManager.LoadScene("Level1bebas");
        GameManager.score = 0;
        admob2.lives = 3f;
        Time.timeScale = 1.0f;
    }
    public void ulangiipermainanLevel2bebas()
    {
        FindObjectOfType<admob2>().ScreenName.text = "Ganti Nama Scene";
        SceneManager.LoadScene("Level2bebas");
        GameManager.score = 0;
        admob2.lives = 3f;
        Time.timeScale = 1.0f;
    }
    public void ulangiipermainanLevel3bebas()
    {
        FindObjectOfType<admob2>().ScreenName.text = "Ganti Nama Scene";
        SceneManager.LoadScene("Level3bebas");
        GameManager.score = 0;
        admob2.lives = 3f;
        Time.timeScale = 1.0f;
    }
    public void ulangiipermainanLevel4bebas()
    {
        FindObjectOfType<admob2>().ScreenName.text = "Ganti Nama Scene";
        SceneManager.LoadScene("Level4bebas");
        GameManager.score = 0;
        admob2.lives = 3f;
        Time.timeScale = 1.0f;
    }
    public void ulangiipermainanLevel5bebas()
    {
        FindObjectOfType<admob2>().ScreenName.text = "Ganti Nama Scene";
        SceneManager.LoadScene("Level5bebas");
        GameManager.score = 0;
        admob2.lives = 3f;
        Time.timeScale = 1.0f;
    }

    //EN

    public void ulangiipermainanlevel1EN()
    {
        // The EN group follows the same steps, loading scenes whose names end in EN.
        FindObjectOfType<admob2>().ScreenName.text = "Ganti Nama Scene";
        SceneManager.LoadScene("Level1EN");
        GameManager.score = 0;
        admob2.lives = 3f;
        Time.timeScale = 1.0f;
    }
    public void ulangiipermainanLevel2EN()
    {
        FindObjectOfType<admob2>().ScreenName.text = "Ganti Nama Scene";
        SceneManager.LoadScene("Level2EN");
        GameManager.score = 0;
        admob2.lives = 3f;
        Time.timeScale = 1.0f;
    }
    public void ulangiipermainanLevel3EN()
    {
        FindObjectOfType<admob2>().ScreenName.text = "Ganti Nama Scene";
        SceneManager.LoadScene("Level3EN");
        GameManager.score = 0;
        admob2.lives = 3f;
        Time.timeScale = 1.0f;
    }
    public void ulangiipermainanLevel4EN()
    {
        FindObjectOfType<admob2>().ScreenName.text = "Ganti Nama Scene";
        SceneManager.LoadScene("Level4EN");
        GameManager.score = 0;
        admob2.lives = 3f;
        Time.timeScale = 1.0f;
    }
    public void ulangiipermainanLevel5EN()
    {
        FindObjectOfType<admob2>().ScreenName.text = "Ganti Nama Scene";
        SceneManager.LoadScene("Level5EN");
        GameManager.score = 0;
        admob2.lives = 3f;
        Time.timeScale = 1.0f;
    }

    /// <summary>
    /// The bebasEN group runs the same sequence, and again only the scene name passed to LoadScene
    /// changes.
    /// </summary>
    public void ulangiipermainanlevel1bebasEN()
    {
        FindObjectOfType<admob2>().ScreenName.text = "Ganti Nama Scene";
        SceneManager.LoadScene("Level1bebasEN");
        GameManager.score = 0;
        admob2.lives = 3f;
        Time.timeScale = 1.0f;
    }
    public void ulangiipermainanLevel2bebasEN()
    {
        FindObjectOfType<admob2>().ScreenName.text = "Ganti Nama Scene";
        SceneManager.LoadScene("Level2bebasEN");
        GameManager.score = 0;
        admob2.lives = 3f;
        Time.timeScale = 1.0f;
    }
    public void ulangiipermainanLevel3bebasEN()
    {
        FindObjectOfType<admob2>().ScreenName.text = "Ganti Nama Scene";
        SceneManager.LoadScene("Level3bebasEN");
        GameManager.score = 0;
        admob2.lives = 3f;
        Time.timeScale = 1.0f;
    }
    public void ulangiipermainanLevel4bebasEN()
    {
        FindObjectOfType<admob2>().ScreenName.text = "Ganti Nama Scene";
        SceneManager.LoadScene("Level4bebasEN");
        GameManager.score = 0;
        admob2.lives = 3f;
        Time.timeScale = 1.0f;
    }
    public void ulangiipermainanLevel5bebasEN()
    {
        // Last of the twenty methods. Another level needs a new method with these steps and its
        // scene added to the build.
        FindObjectOfType<admob2>().ScreenName.text = "Ganti Nama Scene";
        SceneManager.LoadScene("Level5bebasEN");
        GameManager.score = 0;
        admob2.lives = 3f;
        Time.timeScale = 1.0f;
    }

}
