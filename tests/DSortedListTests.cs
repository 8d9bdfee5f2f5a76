/*
 * Tests DSortedList<double>. Each test builds a small list and compares its enumeration, item by
 * item, with the expected ascending sequence, covering duplicates, unsorted constructor input and
 * Modify.
 */
using System;
using Xunit;

namespace SelbeBex.Common.Tests
{
    public class DSortedListTests
    {
        [Fact]
        public void AddKeepsAscendingOrderAndDuplicates()
        {
            DSortedList<double> list = new DSortedList<double>();
            list.Add(3);
            list.Add(-1);
            list.Add(3);
            list.Add(2);
            Assert.Equal(new double[] { -1, 2, 3, 3 }, list);
        }

        [Fact]
        public void ConstructorSortsUnsortedCollection()
        {
            DSortedList<double> list = new DSortedList<double>(new double[] { 5, 1, 4, 1 });
            Assert.Equal(new double[] { 1, 1, 4, 5 }, list);
        }

        [Fact]
        public void ModifyReplacesValueAndMovesItToItsSortedPlace()
        {
            DSortedList<double> list = new DSortedList<double>(new double[] { 1, 2, 3 });
            // Modify takes the new value first and the index second, so the 1 at index 0 becomes
            // 10 and moves to the end.
            list.Modify(10, 0);
            Assert.Equal(new double[] { 2, 3, 10 }, list);
        }

        [Fact]
        public void ModifyPastTheEndThrowsAndLeavesListUnchanged()
        {
            DSortedList<double> list = new DSortedList<double>(new double[] { 1, 2 });
            // Index 2 equals the count, one past the last item, so Modify must throw, and the next
            // assertion checks the list was not changed before the throw.
            Assert.Throws<ArgumentOutOfRangeException>(() => list.Modify(5, 2));
            Assert.Equal(new double[] { 1, 2 }, list);
        }
    }
}
