/*
 * Declares an internal class Polyline with no members.
 */
namespace BMapControl.MapLayer
{
    class Polyline
    {
    }
}
