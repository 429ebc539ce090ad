/*
 * Removes duplicates from, merges and subtracts lists of points, rectangles and RectPosList
 * entries. Two rectangles count as equal when X, Y, Width and Height all match, and two points
 * when X and Y match. Every method finds matches through the linear checkExist scans, so each call
 * on n items costs on the order of n squared comparisons. The removeRepeat methods and addRange
 * return new lists; removeRepeatPointList and removeRepeatRectList empty their argument, and
 * checkExistAndRemoveRect and addRangeRectPointList change and return the list they are given.
 */
using System.Collections.Generic;
using DllTools;
using DllBasicStruct;
using System.Drawing;
namespace Rect
{
    public class RectAssembly
    {
        public static List<Point> removeRepeatPointList(List<Point> pointList){
            List<Point> newPointList = new List<Point>();
            // Takes items from the front until the input is empty, so the caller's list is left
            // empty. The first copy of each point is kept in its original order, e.g.
            // (1,1),(2,2),(1,1) gives (1,1),(2,2).
            while(pointList.Count > 0){
                Point p = pointList[0];
                bool exsit = checkExistPoint(newPointList,p);
                if(exsit == false){
                    newPointList.Add(p);
                }
                pointList.RemoveAt(0);
            }
            return newPointList;
        }
        public static List<Rectangle> removeRepeatRectList(List<Rectangle> rectList1)
        {
            List<Rectangle> newRectList = new List<Rectangle>();
            // Works like removeRepeatPointList: the caller's rectList1 ends up empty, and the
            // first copy of each rectangle is kept in order.
            while (rectList1.Count > 0)
            {
                Rectangle rect = rectList1[0];
                bool exsit = checkExistRect(newRectList, rect);
                if (exsit == false)
                {
                    newRectList.Add(rect);
                }
                rectList1.RemoveAt(0);
            }
            return newRectList;
        }
        public static List<Rectangle> removeRectList(List <Rectangle> rectList1, List<Rectangle> needRemoveRectList)
        {
            List<Rectangle> newRectList = ListUtil.cloneRectangleList(rectList1);
            // A null removal list returns the result of cloneRectangleList unchanged.
            if (needRemoveRectList == null)
            {
                return newRectList;
            }
            for (int r1 = 0; r1 < needRemoveRectList.Count; r1++)
            {
                Rectangle rect = needRemoveRectList[r1];
                // Every copy of each listed rectangle is removed, not just the first.
                newRectList = checkExistAndRemoveRect(newRectList, rect);
            }
            return newRectList;
        }
        public static List<Rectangle> addRange(List<Rectangle> l1, List<Rectangle> l2)
        {
            List<Rectangle> newRectList = new List<Rectangle>();
            // Repeats inside l1 are also collapsed, so the result is a union with no duplicates:
            // l1's unique rectangles come first, then l2's new ones.
            for (int r1 = 0; r1 < l1.Count; r1++)
            {
                Rectangle r2 = l1[r1];
                if (checkExistRect(newRectList, r2) == false)
                {
                    newRectList.Add(r2);
                }
            }
            for (int r1 = 0; r1 < l2.Count; r1++)
            {
                Rectangle r2 = l2[r1];
                if (checkExistRect(newRectList, r2) == false)
                {
                    newRectList.Add(r2);
                }
            }
            return newRectList;
        }
        /**检查并移除rectList中存在的rect,需要比较 X Y width height**/
        public static List<Rectangle> checkExistAndRemoveRect(List<Rectangle> rectList, Rectangle rect)
        {
          
            for (int r1 = 0; r1 < rectList.Count; r1++)
            {
                Rectangle r2 = rectList[r1];
                if (rect.X == r2.X && rect.Y == r2.Y && rect.Width == r2.Width && rect.Height == r2.Height)
                {
                    // Earlier entries did not match, so the first equal item Remove finds is the
                    // one at r1.
                    rectList.Remove(r2);
                    // Steps back because later items shift down one index. For example, removing A
                    // from [A,A,B] deletes index 0, rechecks index 0, deletes the second A, and
                    // leaves [B].
                    r1--;
                }
            }
            return rectList;
        }
        public static bool checkExistPoint(List<Point> pointList, Point point)
        {
            for (int r1 = 0; r1 < pointList.Count; r1++)
            {
                Point p2 = pointList[r1];
                if (point.X == p2.X && point.Y == p2.Y )
                {
                    return true;
                }
            }
            return false;
        }
        public static bool checkExistRect(List<Rectangle> rectList, Rectangle rect)
        {
            for (int r1 = 0; r1 < rectList.Count; r1++)
            {
                Rectangle r2 = rectList[r1];
                if (rect.X == r2.X && rect.Y == r2.Y && rect.Width == r2.Width && rect.Height == r2.Height)
                {
                    return true;
                }
            }
            return false;
        }
        public static bool checkExistRectPointList(List<RectPosList> rectList, RectPosList rpl)
        {
            // Only the rect of each entry is compared; the other contents of the RectPosList are
            // ignored.
            Rectangle rect = rpl.rect;
            for (int r1 = 0; r1 < rectList.Count; r1++)
            {
                Rectangle r2 = rectList[r1].rect;
                if (rect.X == r2.X && rect.Y == r2.Y && rect.Width == r2.Width && rect.Height == r2.Height)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Adds to rectList in place and returns that same list. Entries are skipped only when
        /// their rect is already there, so repeats inside needAddRectList are added just once.
        /// </summary>
        public static List<RectPosList> addRangeRectPointList(List<RectPosList> rectList, List<RectPosList> needAddRectList)
        {
            if (needAddRectList == null)
            {
                return rectList;
            }
            for (int r1 = 0; r1 < needAddRectList.Count; r1++)
            {
                RectPosList rr2 = needAddRectList[r1];
                if(checkExistRectPointList(rectList,rr2) == false){
                    rectList.Add(rr2);
                }
                
            }
            return rectList;
        }
    }
}
