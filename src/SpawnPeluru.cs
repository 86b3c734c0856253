/*
 * Repeatedly spawns the shot prefab at shotSpawn, first after delay seconds and then every
 * fireRate seconds, until a cutter trigger destroys this spawner.
 */
using UnityEngine;

public class SpawnPeluru : MonoBehaviour
{


    public GameObject shot;
    public Transform shotSpawn;
    public float fireRate;
    public float delay;

    // Use this for initialization
    void Start ()
    {
        // Fire is invoked by name, so renaming the method silently stops firing.
        InvokeRepeating("Fire", delay, fireRate);
    }

    void Fire ()
    {
        
        Instantiate(shot, shotSpawn.position, shotSpawn.rotation);
    }

    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.gameObject.tag == "cutter")
        {
            Destroy(gameObject);
        }
    }
}
