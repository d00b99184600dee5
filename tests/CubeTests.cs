/*
 * Checks the two-level cube containers, where an item is addressed by a group key and an item key,
 * for adding, overwriting, counting, searching and removing, and checks that the sorted and menu
 * kinds list items in key order.
 */
using System.Collections.Generic;
using System.Linq;
using DataKit;
using Xunit;

// Cube containers
public class CubeTests
{
    [Fact]
    public void CubeDictionaryItemsAndGroups()
    {
        var cube = new CubeDictionary<int, string, string>();
        // AddItem refuses a key already in the group and a null value; AddChangeItem overwrites,
        // or creates the group if needed.
        Assert.True(cube.AddItem(1, "a", "A1"));
        Assert.False(cube.AddItem(1, "a", "other"));
        Assert.False(cube.AddItem(1, "b", null));
        cube.AddChangeItem(1, "a", "A2");
        cube.AddChangeItem(2, "b", "B1");
        Assert.True(cube.AddGroup(3, new Dictionary<string, string> { { "c", "C1" }, { "d", "D1" } }));
        // AddGroup refuses a group key that is already present.
        Assert.False(cube.AddGroup(3, new Dictionary<string, string>()));

        Assert.Equal("A2", cube.GetItem(1, "a"));
        Assert.Null(cube.GetItem(9, "a"));
        // CountAll is a long summed over all groups: 1 plus 1 plus 2 items.
        Assert.Equal((3, 4L, 2), (cube.CountGroup, cube.CountAll, cube.CountItem(3)));
        Assert.True(cube.ContainsKeyItem(2, "b") && cube.ContainsValueItem(3, "D1") && cube.ContainsKeyGroup(3));
        Assert.Equal(new[] { "A2", "B1", "C1", "D1" }, cube.ItemToList().OrderBy(x => x));

        Assert.True(cube.RemoveItem(3, "c"));
        Assert.False(cube.RemoveItem(3, "c"));
        Assert.True(cube.RemoveGroup(1));
        Assert.Equal(new[] { "B1", "D1" }, cube.OrderBy(x => x));
        cube.ClearAll();
        Assert.Equal((0, 0L), (cube.CountGroup, cube.CountAll));
    }

    [Fact]
    public void SortedAndMenuContainersKeepKeyOrder()
    {
        Check(new CubeSortedDictionary<int, int, string>());
        Check(new CubeSortedList<int, int, string>());
        Check(new CubeMenuList<int, int, string>());
    }

    /// <summary>
    /// Generic over the group and item dictionary types, so one check serves every CubeMap kind;
    /// items come out ordered by group key, then item key.
    /// </summary>
    static void Check<G, I>(CubeMap<G, I, int, int, string> cube)
        where G : IDictionary<int, I>, System.Collections.ICollection, new()
        where I : IDictionary<int, string>, System.Collections.ICollection, new()
    {
        cube.AddItem(1, 9, "a9");
        cube.AddItem(2, 5, "b5");
        cube.AddItem(2, 1, "b1");
        cube.AddChangeItem(2, 5, "B5");
        Assert.Equal(new[] { "a9", "b1", "B5" }, cube.ItemToList());
        Assert.Equal(3L, cube.CountAll);
        Assert.True(cube.RemoveItem(1, 9));
        Assert.Equal(new[] { "b1", "B5" }, cube.ToList());
        cube.ClearAll();
        Assert.Equal(0, cube.CountGroup);
    }
}
