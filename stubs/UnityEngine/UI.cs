// Stands in for the Unity engine's UI Text and Button, and the event system that knows the clicked button.
namespace UnityEngine.UI {

	public class Text : Component {

		public string text { get; set; }
	}

	public class Button : Behaviour {
	}
}

namespace UnityEngine.EventSystems {

	public class EventSystem {

		public static EventSystem current { get; } = new EventSystem ();

		public GameObject currentSelectedGameObject { get; set; }
	}
}
