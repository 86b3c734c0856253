using UnityEngine;

public class TermAndPrivacyScr : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Opens the page in the system browser, leaving the game. UI buttons call these public
    /// methods.
    /// </summary>
    public void privacypolicy()
    {
        Application.OpenURL("http://www.gamestudio.example/2019/03/privacy-policy.html?m=1");
    }

    public void termofservice()
    {
        Application.OpenURL("http://gamestudio.example/2019/03/terms-of.html?m=1");
    }
}
