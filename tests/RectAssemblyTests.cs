/*
 * Pins down, with xUnit facts, how RectAssembly's helpers handle repeats, removal and merging over
 * Point, Rectangle and RectPosList lists. Fixed rectangles and the entries helper supply inputs.
 * The tests also fix which calls change or return their input list and which leave it alone or
 * return a new one.
 */
using System.Collections.Generic;
using System.Drawing;
using DllBasicStruct;
using Rect;
using Xunit;
namespace RectTests
{
    public class RectAssemblyTests
    {
        /// <summary>
        /// A is the baseline. B changes its height, C its X, D its Y and E its width.
        /// </summary>
        static readonly Rectangle A = new Rectangle(0, 0, 1, 1);
        static readonly Rectangle B = new Rectangle(0, 0, 1, 2);
        static readonly Rectangle C = new Rectangle(3, 0, 1, 1);
        static readonly Rectangle D = new Rectangle(0, 4, 1, 1);
        static readonly Rectangle E = new Rectangle(0, 0, 5, 1);

        /// <summary>
        /// Builds a new RectPosList for each rectangle, in argument order, so no two lists share an
        /// entry object.
        /// </summary>
        static List<RectPosList> entries(params Rectangle[] rects)
        {
            List<RectPosList> list = new List<RectPosList>();
            foreach (Rectangle rect in rects)
            {
                list.Add(new RectPosList { rect = rect });
            }
            return list;
        }

        [Fact]
        public void removeRepeatPointListKeepsFirstOfEachAndEmptiesInput()
        {
            List<Point> input = new List<Point> { new Point(1, 2), new Point(2, 1), new Point(1, 2) };
            // Input (1,2), (2,1), (1,2) must come back as (1,2), (2,1), keeping only the first of
            // each value.
            Assert.Equal(new List<Point> { new Point(1, 2), new Point(2, 1) }, RectAssembly.removeRepeatPointList(input));
            Assert.Empty(input);
        }

        [Fact]
        public void removeRepeatRectListKeepsFirstOfEachAndEmptiesInput()
        {
            List<Rectangle> input = new List<Rectangle> { B, A, B, C, A };
            // Trace: B, A, B, C, A keeps B, then A, skips the second B, keeps C and skips the last
            // A.
            Assert.Equal(new List<Rectangle> { B, A, C }, RectAssembly.removeRepeatRectList(input));
            Assert.Empty(input);
        }

        [Fact]
        public void removeRectListWorksOnACopy()
        {
            List<Rectangle> input = new List<Rectangle> { A, B, C, B };
            // Both B entries go, not just the first.
            Assert.Equal(new List<Rectangle> { A, C }, RectAssembly.removeRectList(input, new List<Rectangle> { B }));
            // The input keeps all four entries, so the removal works on another list.
            Assert.Equal(new List<Rectangle> { A, B, C, B }, input);
        }

        [Fact]
        public void checkExistAndRemoveRectRemovesAdjacentCopiesInPlace()
        {
            List<Rectangle> list = new List<Rectangle> { A, B, B, C };
            // The same list object is returned, so this call edits in place.
            Assert.Same(list, RectAssembly.checkExistAndRemoveRect(list, B));
            // Both adjacent B entries are removed, not only the first one found.
            Assert.Equal(new List<Rectangle> { A, C }, list);
        }

        [Fact]
        public void addRangeDropsRepeatsOfBothLists()
        {
            // The second A inside the first list is dropped too, not just the overlap between the
            // lists.
            Assert.Equal(new List<Rectangle> { A, B }, RectAssembly.addRange(new List<Rectangle> { A, A }, new List<Rectangle> { A, B }));
        }

        [Fact]
        public void checkExistComparesAllFields()
        {
            List<Point> points = new List<Point> { new Point(1, 2) };
            Assert.True(RectAssembly.checkExistPoint(points, new Point(1, 2)));
            Assert.False(RectAssembly.checkExistPoint(points, new Point(0, 2)));
            Assert.False(RectAssembly.checkExistPoint(points, new Point(1, 0)));
            Assert.True(RectAssembly.checkExistRect(new List<Rectangle> { A, C }, C));
            // entries(C)[0] is a different object from the C entry in the list, so a match must
            // come from comparing rect values.
            Assert.True(RectAssembly.checkExistRectPointList(entries(A, C), entries(C)[0]));
            // B, C, D and E each differ from A in one field only.
            foreach (Rectangle other in new Rectangle[] { B, C, D, E })
            {
                Assert.False(RectAssembly.checkExistRect(new List<Rectangle> { A }, other));
                Assert.False(RectAssembly.checkExistRectPointList(entries(A), entries(other)[0]));
                // When nothing matches, the one-element list keeps its single entry.
                Assert.Single(RectAssembly.checkExistAndRemoveRect(new List<Rectangle> { A }, other));
            }
        }

        [Fact]
        public void addRangeRectPointListMergesByRectIntoFirstList()
        {
            List<RectPosList> first = entries(A, C);
            // A is already in first and is skipped, the two Bs add one entry, and D is new, so
            // first becomes A, C, B, D.
            List<RectPosList> merged = RectAssembly.addRangeRectPointList(first, entries(B, A, B, D));
            // The merge appends into first and returns that same list.
            Assert.Same(first, merged);
            Assert.Equal(new List<Rectangle> { A, C, B, D }, merged.ConvertAll(e => e.rect));
        }

        [Fact]
        public void nullSecondListReturnsFirstListOrItsCopy()
        {
            List<Rectangle> rects = new List<Rectangle> { A, B };
            List<Rectangle> copy = RectAssembly.removeRectList(rects, null);
            // With a null second list, removeRectList returns a new list holding the same
            // rectangles.
            Assert.NotSame(rects, copy);
            Assert.Equal(rects, copy);
            List<RectPosList> first = entries(A);
            // addRangeRectPointList hands back first itself, still holding its one entry.
            Assert.Same(first, RectAssembly.addRangeRectPointList(first, null));
            Assert.Single(first);
        }
    }
}
