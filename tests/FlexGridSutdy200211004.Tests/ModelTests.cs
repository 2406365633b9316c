/*
 * Checks the model's starting data and change notification: a new MainModel must hold exactly two
 * items in order, and an Item must raise PropertyChanged only when Title gets a different value.
 */
using System.Collections.Generic;
using Xunit;

namespace FlexGridSutdy200211004.Tests
{
    public class ModelTests
    {
        [Fact]
        public void NewMainModel_HoldsTheStartingItemsInOrder()
        {
            var itemList = new MainModel().ItemList;

            // Assert.Collection also fails on any extra or missing item, so this checks the count
            // as well as the values.
            Assert.Collection(itemList,
                item => Assert.Equal((1, 1, "AAA"), (item.Id, item.Order, item.Title)),
                item => Assert.Equal((2, 2, "BBB"), (item.Id, item.Order, item.Title)));
        }

        [Fact]
        public void ItemEdit_NotifiesOnlyWhenTheValueChanges()
        {
            var item = new Item { Id = 1, Order = 1, Title = "AAA" };
            var changed = new List<string?>();
            item.PropertyChanged += (_, e) => changed.Add(e.PropertyName);

            item.Title = "AAA";
            Assert.Empty(changed);

            item.Title = "CCC";
            Assert.Equal(new[] { "Title" }, changed);
            Assert.Equal("CCC", item.Title);
        }
    }
}
