/*
 * Reacts to hits: a cutter trigger adds 5 to the score and removes the object, a Kaktus collision
 * subtracts 2 and spawns a scattered effect, and a Boundary collision just removes it.
 */
using UnityEngine;

public class PlayerScriptRoomToples: MonoBehaviour
{
    [SerializeField]
    private GameObject xlostmakaroni;

    [SerializeField]
    private GameObject EffectLedkn;


    public void Createxlostmakaroni()
    {
        // The clone is parented to this object's parent, so it sits beside it in the hierarchy and
        // outlives this object's destruction.
        var clone = Instantiate(xlostmakaroni, transform.position, transform.rotation, gameObject.transform.parent);

        
        Rigidbody[] rigidbodies = clone.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rigidbody in rigidbodies) {
            rigidbody.transform.rotation = Random.rotation;
            // The int overload of Random.Range is used, so each piece gets a force from 100 to
            // 999, applied from this object's position with radius 5.
            rigidbody.AddExplosionForce(Random.Range(100, 1000), transform.position, 5.0f);
        }
    }


    public void CreateEffectLedkn()
    {
        var clone = Instantiate(EffectLedkn, transform.position, transform.rotation, gameObject.transform.parent);


        Rigidbody[] rigidbodies = clone.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rigidbody in rigidbodies)
        {
            rigidbody.transform.rotation = Random.rotation;
            rigidbody.AddExplosionForce(Random.Range(100, 1000), transform.position, 5.0f);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.gameObject.tag == "cutter")
        {
            Destroy(gameObject);
            FindObjectOfType<GameManager>().Score += 5;
        }
    }

    void OnCollisionEnter2D(Collision2D Coll)
    {
        if (Coll.gameObject.tag == "Kaktus")
        {
            Destroy(gameObject);
            FindObjectOfType<GameManager>().Score += -2;
            // Destroy only takes effect at the end of the frame, so the effect still spawns at
            // this object's current transform.
            CreateEffectLedkn();
        }
     
        if (Coll.gameObject.tag == "Boundary")
        {
            Destroy(gameObject);
        }
    
    }
}
