/*
 * Counts elapsed play time each frame and shows it as seconds, minutes and hours in three UI Text
 * fields.
 */
using UnityEngine;
using UnityEngine.UI;


public class UpTimer : MonoBehaviour
{

    public Text sec, min, hour;
    float _time, _mintime, _hourtime;
     bool _flag;

    void start()
    {
        _flag = true;
    }

    void Update()
    {


        // Time.deltaTime is scaled time, so the count pauses while Time.timeScale is 0.
        _time += Time.deltaTime;
        sec.text = _time.ToString("N2");

        if (_time >= 60)
        {
            _mintime++;
            min.text = Mathf.CeilToInt(_mintime).ToString();
            sec.text = "0";
            _time = 0;
        }

        if (_mintime >= 60)
        {
            _hourtime++;
            hour.text = Mathf.CeilToInt(_hourtime).ToString();
            min.text = "0";
            _mintime = 0;

        }


    }
}
