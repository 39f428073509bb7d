/*
 * Checks two helpers of MyTools: that sort_strings finishes and orders duplicate, upper-case and
 * non-Latin strings, and that calc_Average accepts an end equal to the array length.
 */
using System.Threading.Tasks;
using Xunit;

namespace DRANOVEL.Tests
{
    public class MyToolsTests
    {
        [Fact]
        public void Sort_ends_with_equal_and_non_Latin_strings_in_order()
        {
            string[] names = { "b", "Ä", "a", "ж", "a", "B" };
            // The sort runs on a task, so a sort that never returns fails after three seconds
            // instead of hanging the run.
            Task sort = Task.Run(() => MyTools.sort_strings(ref names));
            Assert.True(sort.Wait(3000), "the sort did not end");
            Assert.Equal(new[] { "a", "a", "b", "B", "Ä", "ж" }, names);
        }

        [Fact]
        public void Average_takes_a_range_up_to_the_end_of_the_array()
        {
            int[] values = { 2, 4, 9 };
            // The range 0 to 3 covers every element: (2 + 4 + 9) / 3 = 15 / 3 = 5.
            Assert.Equal(5, MyTools.calc_Average(values, 0, values.Length));
        }
    }
}
