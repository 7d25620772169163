// Stand-in for the engine's UI, event and scene packages (UnityEngine.UI, .Events, .EventSystems,
// .SceneManagement) and the community UI Extensions' HorizontalScrollSnap: the values and events the
// scripts use. Nothing is drawn or laid out.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    public abstract class UnityEventBase { }

    public class UnityEvent : UnityEventBase
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();

        public void AddListener(UnityAction call) { listeners.Add(call); }

        public void Invoke()
        {
            foreach (UnityAction call in listeners.ToArray()) call();
        }
    }

    public class UnityEvent<T0> : UnityEventBase
    {
        readonly List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();

        public void AddListener(UnityAction<T0> call) { listeners.Add(call); }

        public void Invoke(T0 arg0)
        {
            foreach (UnityAction<T0> call in listeners.ToArray()) call(arg0);
        }
    }
}

namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler { }

    public interface IPointerEnterHandler : IEventSystemHandler
    {
        void OnPointerEnter(PointerEventData eventData);
    }

    public interface IPointerExitHandler : IEventSystemHandler
    {
        void OnPointerExit(PointerEventData eventData);
    }

    public class PointerEventData { }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex { get; internal set; }
        public string name { get; internal set; }
    }

    /// <summary>A load is carried out at the end of the frame: the scene's objects are destroyed
    /// and the registered scene is built again.</summary>
    public static class SceneManager
    {
        public static Scene GetActiveScene()
        {
            return new Scene { buildIndex = StandIn.activeScene, name = StandIn.SceneName(StandIn.activeScene) };
        }

        public static void LoadScene(int sceneBuildIndex) { StandIn.LoadLater(sceneBuildIndex); }

        public static void LoadScene(string sceneName) { StandIn.LoadLater(StandIn.SceneIndex(sceneName)); }
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;

    public class Graphic : Behaviour
    {
        public Color color = Color.white;
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Image : Graphic
    {
        public Sprite sprite;
    }

    public struct ColorBlock
    {
        public Color normalColor;
        public Color highlightedColor;
        public float colorMultiplier;
    }

    public class Selectable : Behaviour
    {
        public ColorBlock colors = new ColorBlock { normalColor = Color.white, highlightedColor = Color.white, colorMultiplier = 1f };
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEvent { }

        public ButtonClickedEvent onClick = new ButtonClickedEvent();
    }

    public class ScrollRect : Behaviour
    {
        public RectTransform content;
        public Vector2 velocity;
    }
}

namespace UnityEngine.UI.Extensions
{
    using UnityEngine.Events;

    public class HorizontalScrollSnap : MonoBehaviour
    {
        public class SelectionPageChangedEvent : UnityEvent<int> { }

        public SelectionPageChangedEvent OnSelectionPageChangedEvent = new SelectionPageChangedEvent();

        /// <summary>Snaps to a page and announces it, as a finished swipe does; the pages are the
        /// scroll rect's content children, and there is no snap to a page outside them.</summary>
        public void ChangePage(int page)
        {
            int pages = GetComponent<ScrollRect>().content.children.Count;
            if (page < 0 || page >= pages)
            {
                Debug.Log(name + " has no page " + page + " (pages 0.." + (pages - 1) + "); it stays");
                return;
            }
            OnSelectionPageChangedEvent.Invoke(page);
        }
    }
}
