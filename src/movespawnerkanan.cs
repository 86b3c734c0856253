/*
 * On start, moves the object to a random height on the column x = 8.
 */
using UnityEngine;

public class movespawnerkanan : MonoBehaviour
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
        int rand = Random.Range(-4, 4);
        // Equal bounds fix x at 8; y runs from -4 to 3 because the int maximum is exclusive.
        int randx = Random.Range(8, 8);
        gameObject.transform.position = new Vector3(randx, rand);

    }
    void randomMat()
    {
        int rand = Random.Range(0, 7);
    }
}
