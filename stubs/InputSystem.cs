// Stand-in for Unity's Input System: the value that an action hands to its message.
namespace UnityEngine.InputSystem;

public class InputValue
{
    public object value;
    public T Get<T>() => (T)value;
}
