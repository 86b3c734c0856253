using UnityEngine;

public class ScreenNameScr : MonoBehaviour
{
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Removes this GameObject along with all its children. It is public so a UI event can call it.
    /// </summary>
    public void destroyScreenName()
    {
        Destroy(gameObject);
    }


}
