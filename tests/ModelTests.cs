/*
 * xUnit tests for Item change notification and for Container's child collection, checking event
 * order and that the same collection instance is returned each time.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TreeViewTest;
using Xunit;

public class ModelTests
{
    [Fact]
    public void DisplayNameNotifiesOnEverySet()
    {
        Item item = new Item();
        List<string> names = new List<string>();
        item.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
        item.DisplayName = "a";
        // Assigning the same value again must still raise PropertyChanged, so two events are
        // expected.
        item.DisplayName = "a";
        Assert.Equal(new[] { "DisplayName", "DisplayName" }, names);
    }

    [Fact]
    public void ContainerHoldsChildrenInOrder()
    {
        Container container = new Container();
        ObservableCollection<object> children = container.Children;
        Assert.Empty(children);
        List<object> added = new List<object>();
        // Each Add raises one event carrying a single item, so reading NewItems[0] records
        // insertion order.
        children.CollectionChanged += (sender, e) => added.Add(e.NewItems[0]);
        Item item = new Item();
        Container nested = new Container();
        children.Add(item);
        children.Add(nested);
        Assert.Equal(new object[] { item, nested }, children);
        Assert.Equal(children, added);
        Assert.Same(children, container.Children);
    }
}
