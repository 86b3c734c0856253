/*
 * On start, moves the object to a random spot on the row y = 5.
 */
using UnityEngine;

public class movespawner4 : MonoBehaviour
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
        // Equal int bounds return 5; the exclusive upper bound gives x from -8 to 7, with z 0.
        int rand = Random.Range(5, 5);
        int randx = Random.Range(-8, 8);
        gameObject.transform.position = new Vector3(randx, rand);

    }
    void randomMat()
    {
        int rand = Random.Range(0, 7);
    }
}
