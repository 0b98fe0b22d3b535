using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils.Providers {
	[global::Android.Runtime.Register ("com/devexpress/mivafen/utils/providers/ViewPortWidthProvider", DoNotGenerateAcw=true)]
	public partial interface IViewPortWidthProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}
