// Stands in for the Unity engine: the UI components and the pointer events the scripts receive.
namespace UnityEngine.UI {
	public class Image : Behaviour {
		public Sprite sprite { get; set; }
	}

	public class Text : Behaviour {
		public string text { get; set; } = "";
	}
}

namespace UnityEngine.EventSystems {
	/// <summary>
	/// Unity's constructor takes an EventSystem; this one takes no argument.
	/// </summary>
	public class PointerEventData {
		public Vector2 position { get; set; }
		public Camera pressEventCamera { get; set; }
	}

	public interface IEventSystemHandler { }

	public interface IPointerClickHandler : IEventSystemHandler {
		void OnPointerClick(PointerEventData eventData);
	}

	public interface IPointerDownHandler : IEventSystemHandler {
		void OnPointerDown(PointerEventData eventData);
	}

	public interface IDragHandler : IEventSystemHandler {
		void OnDrag(PointerEventData eventData);
	}

	public interface IPointerUpHandler : IEventSystemHandler {
		void OnPointerUp(PointerEventData eventData);
	}
}
