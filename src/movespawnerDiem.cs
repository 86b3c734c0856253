/*
 * On start, moves the object to a random whole-number point in the middle area.
 */
using UnityEngine;

public class movespawnerDiem : MonoBehaviour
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
        // Int bounds exclude the maximum, so y runs from -4 to 3 and x from -8 to 7; z is 0.
        int rand = Random.Range(-4, 4);
        int randx = Random.Range(-8, 8);
        gameObject.transform.position = new Vector3(randx, rand);

    }
    void randomMat()
    {
        int rand = Random.Range(0, 7);
    }
}
