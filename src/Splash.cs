/*
 * Fades a splash that starts white at a random alpha from 0.3 to 0.5. Alpha drops by 0.1 each
 * second after the first, and the object is destroyed once alpha is 0.01 or less.
 */
using UnityEngine;

public class Splash : MonoBehaviour
{

    private Color randomAlpha;
    private float currentAlpha;

    void Start()
    {
        randomAlpha = new Color(1f, 1f, 1f, Random.Range(0.3f, 0.5f));
        gameObject.GetComponent<Renderer>().material.color = randomAlpha;
        InvokeRepeating("ReduceAlpha", 1, 1);
    }

    void ReduceAlpha()
    {
        currentAlpha = gameObject.GetComponent<Renderer>().material.color.a;
        // Starting at 0.35, alpha goes to 0.25, 0.15, 0.05, then below 0.01, and the following
        // tick destroys the object.
        if (gameObject.GetComponent<Renderer>().material.color.a <= 0.01f)
        {
            Destroy(gameObject);
        }
        else
        {
            gameObject.GetComponent<Renderer>().material.color = new Color(1f, 1f, 1f, currentAlpha - 0.1f);
        }
    }




}
