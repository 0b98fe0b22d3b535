/*
 * Binds a Java callback with one method, Run, that returns a boolean. Implementers must be
 * Java-backed, since the interface extends IJavaObject.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.CollectionView.Core {
	[global::Android.Runtime.Register ("com/devexpress/dxlistview/core/CanSkipAction", "", "DevExpress.Android.CollectionView.Core.ICanSkipActionInvoker")]
	public partial interface ICanSkipAction : IJavaObject {
		[global::Android.Runtime.Register ("run", "()Z", "GetRunHandler:DevExpress.Android.CollectionView.Core.ICanSkipActionInvoker, ZenbeDor.a")]
		bool Run ();
	}
}
