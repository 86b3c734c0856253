using UnityEngine;

/// <summary>
/// A piece that can be hit, as IOnHitListener.OnFruitHit receives it.
/// </summary>
public class Fruit : MonoBehaviour
{
}
