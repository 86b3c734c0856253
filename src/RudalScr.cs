/*
 * Projectile that scores 3 and bursts into a blade effect when a cutter trigger touches it. It
 * bursts into the other effect on hitting a makaroni object, and simply disappears on a Boundary
 * or Kaktus collision.
 */
using UnityEngine;

public class RudalScr: MonoBehaviour
{


    [SerializeField]
    private GameObject EffectLedkn;

    [SerializeField]
    private GameObject EffectLedkndenganblade;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }


    public void CreateEffectLedkn()
    {
        // Both effect methods clone their prefab beside this object under the same parent, then
        // give every child Rigidbody a random rotation and a push of 100 to 999 from this position
        // within radius 5.
        var clone = Instantiate(EffectLedkn, transform.position, transform.rotation, gameObject.transform.parent);


        Rigidbody[] rigidbodies = clone.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rigidbody in rigidbodies)
        {
            rigidbody.transform.rotation = Random.rotation;
            rigidbody.AddExplosionForce(Random.Range(100, 1000), transform.position, 5.0f);
        }
    }

    public void CreateEffectLedkndenganblade()
    {
        var clone = Instantiate(EffectLedkndenganblade, transform.position, transform.rotation, gameObject.transform.parent);


        Rigidbody[] rigidbodies = clone.transform.GetComponentsInChildren<Rigidbody>();
        foreach (Rigidbody rigidbody in rigidbodies)
        {
            rigidbody.transform.rotation = Random.rotation;
            rigidbody.AddExplosionForce(Random.Range(100, 1000), transform.position, 5.0f);
        }
    }


    void OnTriggerEnter2D(Collider2D collider)
    {
        if (collider.gameObject.tag == "cutter")
        {
            FindObjectOfType<GameManager>().Score += 3;
            Destroy(gameObject);
            // Destroy is deferred to the end of the frame, so the effect still spawns at this
            // object's current position.
            CreateEffectLedkndenganblade();
        }
    }
    void OnCollisionEnter2D(Collision2D Coll)
    {
 
        // A collider carries one tag, so at most one of these three checks matches per contact.
        if (Coll.gameObject.tag == "Boundary")
        {
           
            Destroy(gameObject);
        }

        if (Coll.gameObject.tag == "makaroni")
        {
         
            Destroy(gameObject);
            CreateEffectLedkn();
        }

        if (Coll.gameObject.tag == "Kaktus")
        {
          
            Destroy(gameObject);

        }
    }
}
