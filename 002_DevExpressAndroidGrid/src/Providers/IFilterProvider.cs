/*
 * Exposes two read-only values that Java asks of a filter provider: the filter row height and
 * whether the auto filter panel is visible.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Providers {
	[global::Android.Runtime.Register ("com/devexpress/dxgrid/providers/FilterProvider", DoNotGenerateAcw=true)]
	public partial interface IFilterProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		int FilterRowHeight {
			[global::Android.Runtime.Register ("getFilterRowHeight", "()I", "GetGetFilterRowHeightHandler:DevExpress.Android.Grid.Providers.IFilterProviderInvoker, MivaFen")] get;
		}

		bool IsAutoFilterPanelVisible {
			[global::Android.Runtime.Register ("isAutoFilterPanelVisible", "()Z", "GetIsAutoFilterPanelVisibleHandler:DevExpress.Android.Grid.Providers.IFilterProviderInvoker, MivaFen")] get;
		}
	}
}
