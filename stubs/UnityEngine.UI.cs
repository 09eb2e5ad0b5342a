// Stand-in for Unity UI: a Button whose click calls its listeners.
namespace UnityEngine.UI;
/// <summary>
/// A plain class here, not a Unity component.
/// </summary>
public class Button { public ButtonClickedEvent onClick = new(); }
public class ButtonClickedEvent
{
    Action listeners;
    public void AddListener(Action call) => listeners += call;
    public void Invoke() => listeners?.Invoke();
}
