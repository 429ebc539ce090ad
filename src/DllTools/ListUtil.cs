using System.Collections.Generic;
using System.Drawing;
namespace DllTools
{
    public class ListUtil
    {
        /// <summary>
        /// Returns a new list with the same rectangles in the same order; Rectangle is a value
        /// type, so changing the copy leaves the original list as it is.
        /// </summary>
        public static List<Rectangle> cloneRectangleList(List<Rectangle> rectList)
        {
            return new List<Rectangle>(rectList);
        }
    }
}
