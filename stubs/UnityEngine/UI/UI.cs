// Stand-in for Unity's UI components (UnityEngine.UI): a label's text and a slider's value, with
// nothing drawn.
namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text = "";
    }

    public class Slider : MonoBehaviour
    {
        [SerializeField]
        private float m_Value;

        /// <summary>
        /// Kept within 0 and 1.
        /// </summary>
        public float value
        {
            get { return m_Value; }
            set { m_Value = value < 0 ? 0 : value > 1 ? 1 : value; }
        }
    }
}
