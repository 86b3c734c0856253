/*
 * On start, moves the object to a random whole-number point with y from 5 to 12.
 */
using UnityEngine;

public class splashmakaroni : MonoBehaviour
{
    public Material[] mats;
    // Start is called before the first frame update
    void Start()
    {
        randomizeLocation();
        randomMat();
    }

    void randomizeLocation()
    {
        // Int maxima are exclusive: y runs from 5 to 12 and x from -8 to 8, with z 0.
        int randy = Random.Range(5, 13);
        int randx = Random.Range(-8, 9);
        gameObject.transform.position = new Vector3(randx, randy);

    }
    void randomMat()
    {
        int rand = Random.Range(0, 7);
    }
}
