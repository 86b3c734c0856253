using UnityEngine;
using UnityEngine.SceneManagement;

public class restrartgame : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        // Any left click or tap reloads "play", restarting it from its initial state.
        if (Input.GetMouseButtonDown(0))
        {
            SceneManager.LoadScene("play");
        }
    }
}
