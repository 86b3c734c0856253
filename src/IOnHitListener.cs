/// <summary>
/// Callback contract for objects told when a Fruit is hit.
/// </summary>
public interface IOnHitListener
{
    void OnFruitHit(Fruit fruit);
}
