/*
 * On start, moves the object to a random spot on the row y = -4.
 */
using UnityEngine;

public class spawnroomlevel1 : MonoBehaviour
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
        int rand = Random.Range(-4, -4);
        // Bound 9 is exclusive, so x runs from -8 to 8 inclusive; equal bounds fix y at -4.
        int randx = Random.Range(-8, 9);
        gameObject.transform.position = new Vector3(randx, rand);

    }
    void randomMat()
    {
        int rand = Random.Range(0, 7);
    }

}
