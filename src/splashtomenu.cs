using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class splashtomenu : MonoBehaviour

{
    public Slider slider;
    public float timeLimit;
    private float startTime;

    // Start is called before the first frame update
    void Start()
    {
        startTime = Time.time;
      
     


    }

    // Update is called once per frame
    void Update()
    {

        // Falls from 1 to 0 over timeLimit seconds, e.g. 2 s into 4 gives 0.5. timeLimit must be
        // positive.
        slider.value = 1 - ((Time.time - startTime) / timeLimit);
    }
}
