/*
 * Declares how Java reads picker items from a provider: a count, the current index, the text of an
 * item, and setting the index, which returns a string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Android.Grid.Providers {
	[global::Android.Runtime.Register ("com/devexpress/mivafen/providers/PickerDataProvider", DoNotGenerateAcw=true)]
	public partial interface IPickerDataProvider : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Signature (I)I: one int in, a primitive int out.
		/// </summary>
		[global::Android.Runtime.Register ("getItemCount", "(I)I", "GetGetItemCount_IHandler:DevExpress.Android.Grid.Providers.IPickerDataProviderInvoker, MivaFen")]
		int GetItemCount (int p0);

		[global::Android.Runtime.Register ("getItemIndex", "(I)I", "GetGetItemIndex_IHandler:DevExpress.Android.Grid.Providers.IPickerDataProviderInvoker, MivaFen")]
		int GetItemIndex (int p0);

		/// <summary>
		/// GetText and SetItemIndex both take two ints and return a Java String that may be null.
		/// </summary>
		[global::Android.Runtime.Register ("getText", "(II)Ljava/lang/String;", "GetGetText_IIHandler:DevExpress.Android.Grid.Providers.IPickerDataProviderInvoker, MivaFen")]
		string? GetText (int p0, int p1);

		[global::Android.Runtime.Register ("setItemIndex", "(II)Ljava/lang/String;", "GetSetItemIndex_IIHandler:DevExpress.Android.Grid.Providers.IPickerDataProviderInvoker, MivaFen")]
		string? SetItemIndex (int p0, int p1);
	}
}
