/*
 * Each public method loads one fixed scene by name: five for Level1 to Level5 and five for their
 * EN counterparts.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class piindahlevelscr : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void pindahkelevel1()
    {
        // LoadScene by name needs that scene in the build settings and an exact name match, so
        // renaming a scene breaks the method that loads it.
        SceneManager.LoadScene("Level1");
    }

    public void pindahkeLevel2()
    {
        SceneManager.LoadScene("Level2");
    }

    public void pindahkeLevel3()
    {
        SceneManager.LoadScene("Level3");
    }

    public void pindahkeLevel4()
    {
        SceneManager.LoadScene("Level4");
    }

    public void pindahkeLevel5()
    {
        SceneManager.LoadScene("Level5");
    }

    //bahasa Inggris//

    public void pindahkelevel1EN()
    {
        // The EN methods mirror the ones above, loading the scene whose name adds the EN suffix.
        SceneManager.LoadScene("Level1EN");
    }

    public void pindahkeLevel2EN()
    {
        SceneManager.LoadScene("Level2EN");
    }

    public void pindahkeLevel3EN()
    {
        SceneManager.LoadScene("Level3EN");
    }

    public void pindahkeLevel4EN()
    {
        SceneManager.LoadScene("Level4EN");
    }

    public void pindahkeLevel5EN()
    {
        SceneManager.LoadScene("Level5EN");
    }
}
