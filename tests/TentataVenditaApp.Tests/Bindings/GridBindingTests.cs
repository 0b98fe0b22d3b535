/*
 * Checks that GridRowSwipeController keeps one listener handed to Java while any Layout handler is
 * added, that Java's layoutViews call reaches only the handlers still added, with the controller
 * as sender, and that removing the last handler drops the listener the controller tracks.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;
using DevExpress.Android.Grid.Layout;
using Xunit;

namespace TentataVenditaApp.Tests.Bindings;

public class GridBindingTests
{
    // The listener the controller handed to Java through setOnLayoutListener, if any.
    static IJavaObject? ListenerGivenToJava(GridRowSwipeController controller) =>
        ((WeakReference?)typeof(GridRowSwipeController)
            .GetField("weak_implementor_SetOnLayoutListener", BindingFlags.NonPublic | BindingFlags.Instance)!
            .GetValue(controller))?.Target as IJavaObject;

    // Java calls layoutViews() on that listener through the invoker's marshal method.
    static void JavaLaysOut(IJavaObject listener) =>
        typeof(GridRowSwipeController).GetNestedType("IOnLayoutListenerInvoker", BindingFlags.NonPublic)!
            .GetMethod("n_LayoutViews", BindingFlags.NonPublic | BindingFlags.Static)!
            .Invoke(null, new object[] { IntPtr.Zero, listener.Handle });

    [Fact]
    public void Layout_AddedAndRemoved_ReachesOnlyTheHandlersStillAdded()
    {
        var controller = new GridRowSwipeController(null!, null!, null!, null!);
        var first = new List<object?>();
        var second = 0;
        EventHandler firstHandler = (s, e) => first.Add(s);
        EventHandler secondHandler = (s, e) => second++;

        controller.Layout += firstHandler;
        controller.Layout += secondHandler;
        // The listener is read once, after both handlers are added, and used for both calls, so
        // the second call shows whether removing firstHandler took effect on that same listener.
        var listener = ListenerGivenToJava(controller)!;
        JavaLaysOut(listener);
        controller.Layout -= firstHandler;
        JavaLaysOut(listener);

        Assert.Equal(new object?[] { controller }, first);
        // Traced: first saw only the first call, with the controller as sender; second saw both
        // calls, so 2.
        Assert.Equal(2, second);

        controller.Layout -= secondHandler;
        Assert.Null(ListenerGivenToJava(controller));
    }
}
