/*
 * Checks that the DevExpress CollectionView listener binding turns Java's calls, made through the
 * invoker's static marshal methods, into the implementor's .NET events, with the sender the
 * implementor was built with and with the answer its handler gives.
 */
using System;
using System.Reflection;
using DevExpress.Android.CollectionView;
using Xunit;

namespace TentataVenditaApp.Tests.Bindings;

public class CollectionViewBindingTests
{
    // Java reaches the listener through the invoker's static marshal methods, with the listener's handle.
    static object? JavaCalls(string method, params object[] args) =>
        typeof(IListViewListenerInvoker).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static)!
            .Invoke(null, args);

    [Fact]
    public void ListViewListener_RaisesItemTap_AndAnswersCanLoadMoreFromHandled()
    {
        var sender = new object();
        var listener = new IListViewListenerImplementor(sender);
        object? tapSender = null;
        var tapped = -1;
        var canLoadMore = true;
        listener.ItemTapHandler += (s, e) => { tapSender = s; tapped = e.P0; };
        // The handler reads canLoadMore each time it runs, so changing the variable changes the
        // next answer.
        listener.CanLoadMoreHandler += (s, e) => e.Handled = canLoadMore;

        JavaCalls("n_ItemTap_I", IntPtr.Zero, listener.Handle, 7);

        Assert.Same(sender, tapSender);
        Assert.Equal(7, tapped);
        Assert.True((bool)JavaCalls("n_CanLoadMore", IntPtr.Zero, listener.Handle)!);
        // Only Handled decides what n_CanLoadMore returns, so flipping it must flip the result
        // Java gets.
        canLoadMore = false;
        Assert.False((bool)JavaCalls("n_CanLoadMore", IntPtr.Zero, listener.Handle)!);
    }
}
