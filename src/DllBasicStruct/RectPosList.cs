/*
 * Holds one Rectangle as a public field inside a class.
 */
using System.Drawing;
namespace DllBasicStruct
{
    public class RectPosList
    {
        public Rectangle rect;
    }
}
