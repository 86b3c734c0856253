// Stand-in for Unity's UnityEngine.EventSystems: one script names the namespace in a using and
// calls nothing from it, so this empty type is all there is.
namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour
    {
    }
}
