/*
 * Read-only view of a Java tab header model: getters for the icon, text, custom view, visible
 * elements, icon position and actual width and height, plus listener registration. The Register
 * attribute on each member binds it to a Java method name and JNI signature, so calls from .NET go
 * to the Java object. Java objects that implement the interface are wrapped by
 * IReadonlyHeaderItemModelInvoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Navigation.Tabs.Models {
	[global::Android.Runtime.Register ("com/devexpress/navigation/tabs/models/IReadonlyHeaderItemModel", "", "DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModelInvoker")]
	public partial interface IReadonlyHeaderItemModel : IJavaObject {
		global::DevExpress.Android.Navigation.Common.HeaderElements ActualHeaderVisibleElements {
			// The signature ()L...; means no arguments and a HeaderElements reference back. The
			// third string names the handler on the invoker in assembly TelriLia.a that wires
			// Java-side implementations to .NET.
			[Register ("getActualHeaderVisibleElements", "()Lcom/devexpress/navigation/common/HeaderElements;", "GetGetActualHeaderVisibleElementsHandler:DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModelInvoker, TelriLia.a")] get;
		}

		global::DevExpress.Android.Navigation.Tabs.Models.TabSize ActualHeight {
			// Height and width arrive as TabSize wrappers rather than numbers, and TabSize binds
			// no members of its own.
			[Register ("getActualHeight", "()Lcom/devexpress/navigation/tabs/models/TabSize;", "GetGetActualHeightHandler:DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModelInvoker, TelriLia.a")] get;
		}

		global::DevExpress.Android.Navigation.Common.Position ActualIconPosition {
			[Register ("getActualIconPosition", "()Lcom/devexpress/navigation/common/Position;", "GetGetActualIconPositionHandler:DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModelInvoker, TelriLia.a")] get;
		}

		global::DevExpress.Android.Navigation.Tabs.Models.TabSize ActualWidth {
			[Register ("getActualWidth", "()Lcom/devexpress/navigation/tabs/models/TabSize;", "GetGetActualWidthHandler:DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModelInvoker, TelriLia.a")] get;
		}

		global::Android.Graphics.Drawables.Drawable Icon {
			[Register ("getIcon", "()Landroid/graphics/drawable/Drawable;", "GetGetIconHandler:DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModelInvoker, TelriLia.a")] get;
		}

		/// <summary>
		/// Named TextFormatted because it returns the ICharSequence from getText, which can carry
		/// styled text rather than a plain .NET string.
		/// </summary>
		global::Java.Lang.ICharSequence TextFormatted {
			[Register ("getText", "()Ljava/lang/CharSequence;", "GetGetTextHandler:DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModelInvoker, TelriLia.a")] get;
		}

		global::Android.Views.View View {
			[Register ("getView", "()Landroid/view/View;", "GetGetViewHandler:DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModelInvoker, TelriLia.a")] get;
		}

		/// <summary>
		/// The listener type is HeaderItemModel.IOnHeaderChangeListener, matching the $-nested Java
		/// interface in the signature; the argument crosses as a JNI reference.
		/// </summary>
		[Register ("addListener", "(Lcom/devexpress/navigation/tabs/models/HeaderItemModel$OnHeaderChangeListener;)V", "GetAddListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener_Handler:DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModelInvoker, TelriLia.a")]
		void AddListener (global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel.IOnHeaderChangeListener p0);

		[Register ("clearListeners", "()V", "GetClearListenersHandler:DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModelInvoker, TelriLia.a")]
		void ClearListeners ();

		[Register ("removeListener", "(Lcom/devexpress/navigation/tabs/models/HeaderItemModel$OnHeaderChangeListener;)V", "GetRemoveListener_Lcom_devexpress_navigation_tabs_models_HeaderItemModel_OnHeaderChangeListener_Handler:DevExpress.Android.Navigation.Tabs.Models.IReadonlyHeaderItemModelInvoker, TelriLia.a")]
		void RemoveListener (global::DevExpress.Android.Navigation.Tabs.Models.HeaderItemModel.IOnHeaderChangeListener p0);
	}
}
