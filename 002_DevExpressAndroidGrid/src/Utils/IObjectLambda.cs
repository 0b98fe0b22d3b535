using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Utils {
	[global::Android.Runtime.Register ("com/devexpress/mivafen/utils/ObjectLambda", DoNotGenerateAcw=true)]
	public partial interface IObjectLambda : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}
