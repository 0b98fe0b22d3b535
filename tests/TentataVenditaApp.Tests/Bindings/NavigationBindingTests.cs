/*
 * Checks that the DevExpress tab control's items-changed listener binding raises its add, remove
 * and clear events in the order Java calls them, each with the adapter given to the implementor as
 * sender and with the index Java passed.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DevExpress.Android.Navigation.Tabcontrol;
using Xunit;

namespace TentataVenditaApp.Tests.Bindings;

public class NavigationBindingTests
{
    // Java reaches the listener through the invoker's static marshal methods, with the listener's handle.
    static void JavaCalls(string method, params object[] args) =>
        typeof(ITabControlAdapter.IItemsChangedListenerInvoker)
            .GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static)!
            .Invoke(null, args);

    [Fact]
    public void ItemsChangedListener_RaisesItsEventsWithTheSender()
    {
        var adapter = new object();
        var listener = new ITabControlAdapter.IItemsChangedListenerImplementor(adapter);
        var seen = new List<string>();
        // Each handler records its index and whether the sender is the adapter, so one list checks
        // order, arguments and sender together.
        listener.OnAddItemHandler += (s, e) => seen.Add($"add {e.P0} {s == adapter}");
        listener.OnRemoveItemHandler += (s, e) => seen.Add($"remove {e.P0} {s == adapter}");
        listener.OnClearItemsHandler += (s, e) => seen.Add($"clear {s == adapter}");

        JavaCalls("n_OnAddItem_I", IntPtr.Zero, listener.Handle, 2);
        JavaCalls("n_OnRemoveItem_I", IntPtr.Zero, listener.Handle, 0);
        JavaCalls("n_OnClearItems", IntPtr.Zero, listener.Handle);

        Assert.Equal(new[] { "add 2 True", "remove 0 True", "clear True" }, seen);
    }
}
