/*
 * Applies three RectAssembly list operations in turn to three rectangles and prints each result.
 * It removes repeats, then removes b, then merges c and b back in.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Rect;
namespace Example
{
    public class Program
    {
        public static void Main(string[] args)
        {
            Rectangle a = new Rectangle(0, 0, 10, 10);
            Rectangle b = new Rectangle(10, 0, 5, 5);
            Rectangle c = new Rectangle(0, 10, 20, 5);
            // a appears twice here. The tests expect removeRepeatRectList to keep first
            // occurrences, giving a, b, c, and to empty the list it receives, so a throwaway list
            // is passed.
            List<Rectangle> unique = RectAssembly.removeRepeatRectList(new List<Rectangle> { a, b, a, c });
            Console.WriteLine("unique:  " + string.Join(" ", unique));
            List<Rectangle> removed = RectAssembly.removeRectList(unique, new List<Rectangle> { b });
            Console.WriteLine("removed: " + string.Join(" ", removed));
            List<Rectangle> merged = RectAssembly.addRange(removed, new List<Rectangle> { c, b });
            Console.WriteLine("merged:  " + string.Join(" ", merged));
        }
    }
}
