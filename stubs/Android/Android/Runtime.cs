// Stands in for Android.Runtime of Mono.Android: handle ownership, registration and JNI helpers over the peer registry.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using Java.Interop;

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
        DoNotRegister = 16,
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method |
        AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) => Name = name;

        public RegisterAttribute(string name, string signature, string connector)
        {
            Name = name;
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string? Signature { get; set; }
        public string? Connector { get; set; }
        public bool DoNotGenerateAcw { get; set; }
        public int ApiSince { get; set; }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType)
        {
        }
    }

    public static class JNIEnv
    {
        public static IntPtr ToLocalJniHandle(IJavaObject? value) => value?.Handle ?? IntPtr.Zero;

        public static IntPtr NewString(string? text) => text == null ? IntPtr.Zero : new Java.Lang.String(text).Handle;

        public static string? GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var peer = Java.Lang.Object.GetObject<Java.Lang.Object>(value, transfer);
            if (transfer == JniHandleOwnership.TransferLocalRef && peer is Java.Lang.String)
                DeleteLocalRef(value);
            return peer?.ToString();
        }

        // Only string peers live on local references here; other handles belong to their peers.
        public static void DeleteLocalRef(IntPtr handle)
        {
            if (Java.Lang.Object.GetObject<Java.Lang.String>(handle, JniHandleOwnership.DoNotTransfer) is { } text)
                text.Dispose();
        }

        // No Java array is ever made here, so there is none to copy out.
        public static Array? GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => null;
    }

    public static class JNINativeWrapper
    {
        // The real wrapper adds exception marshalling around the callback; here the callback is returned as is.
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static class CharSequence
    {
        public static IntPtr ToLocalJniHandle(Java.Lang.ICharSequence? value) => value?.Handle ?? IntPtr.Zero;
    }

    public static class AndroidRuntimeInternal
    {
        // No Java GC bridge runs here, so there is nothing to wait for.
        public static void WaitForBridgeProcessing()
        {
        }
    }

    public static class AndroidEnvironmentInternal
    {
        // Android hands the exception to Java, where an uncaught one ends the app; here it is rethrown to the caller.
        public static void UnhandledException(Exception e) => ExceptionDispatchInfo.Capture(e).Throw();

        public static void UnhandledException(IntPtr jnienv, Exception e) => UnhandledException(e);
    }

    public class JavaList<T> : Java.Lang.Object, IList<T>
    {
        readonly List<T> items;

        public JavaList(IEnumerable<T> items) => this.items = new List<T>(items);

        public static IList<T>? FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
            => GetObject<Java.Lang.Object>(handle, transfer) as IList<T>;

        public static IntPtr ToLocalJniHandle(IList<T>? items)
            => items switch {
                null => IntPtr.Zero,
                Java.Lang.Object peer => peer.Handle,
                _ => new JavaList<T>(items).Handle,
            };

        public T this[int index] { get => items[index]; set => items[index] = value; }
        public int Count => items.Count;
        public bool IsReadOnly => false;
        public void Add(T item) => items.Add(item);
        public void Clear() => items.Clear();
        public bool Contains(T item) => items.Contains(item);
        public void CopyTo(T[] array, int arrayIndex) => items.CopyTo(array, arrayIndex);
        public IEnumerator<T> GetEnumerator() => items.GetEnumerator();
        public int IndexOf(T item) => items.IndexOf(item);
        public void Insert(int index, T item) => items.Insert(index, item);
        public bool Remove(T item) => items.Remove(item);
        public void RemoveAt(int index) => items.RemoveAt(index);
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }
}
