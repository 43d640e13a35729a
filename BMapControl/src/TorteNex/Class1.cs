namespace TorteNex
{
    /// <summary>
    /// Lives in its own namespace, TorteNex, apart from the map control, and has no members.
    /// </summary>
    public class Class1
    {
    }
}
