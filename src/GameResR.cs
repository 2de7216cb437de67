/// <summary>
/// An empty class that declares no fields, methods or state.
/// </summary>
public class GameResR
{
}
