// Stands in for Java.Lang, Java.IO and Java.Util of Mono.Android: peers get handles from a registry instead of a Java VM.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        // Handle -> peer, held until Dispose as Java would hold a global reference.
        static readonly Dictionary<IntPtr, Object> peers = new();
        static long lastHandle;

        IntPtr handle;

        // A peer made from managed code gets a new handle, as if Java had made the object.
        public Object()
        {
            SetHandle(NewHandle(), JniHandleOwnership.TransferLocalRef);
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => typeof(Object);

        internal static IntPtr NewHandle() => new IntPtr(System.Threading.Interlocked.Increment(ref lastHandle));

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            lock (peers) {
                if (handle != IntPtr.Zero)
                    peers.Remove(handle);
                handle = value;
                if (value != IntPtr.Zero)
                    peers[value] = this;
            }
        }

        /// <summary>
        /// The transfer argument is ignored. A handle with no registered peer gives null here,
        /// whereas Mono.Android would wrap a live Java object in a new peer.
        /// </summary>
        public static T? GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (peers) {
                return peers.TryGetValue(handle, out var peer) ? peer as T : null;
            }
        }

        public static T? GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class
            => GetObject<T>(handle, transfer);

        public void Dispose()
        {
            SetHandle(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
        }
    }

    public interface ICharSequence : IJavaObject
    {
    }

    public interface IRunnable : IJavaObject
    {
        void Run();
    }

    public sealed class Boolean : Object
    {
        public Boolean(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public sealed class Integer : Object
    {
        public Integer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public abstract class Enum : Object
    {
        protected Enum(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    // The peer JNIEnv.NewString makes for a managed string.
    internal sealed class String : Object, ICharSequence
    {
        readonly string value;

        public String(string value) => this.value = value;

        public override string ToString() => value;
    }

    public class Throwable : System.Exception
    {
        public Throwable(string? message) : base(message) { }
    }

    public class Exception : Throwable
    {
        public Exception(string? message) : base(message) { }
    }
}

namespace Java.IO
{
    public class IOException : Java.Lang.Exception
    {
        public IOException(string? message) : base(message) { }
    }
}

namespace Java.Util
{
    public sealed class UUID : Java.Lang.Object
    {
        readonly Guid value;

        UUID(Guid value) => this.value = value;

        // Java rejects a malformed UUID string with IllegalArgumentException; Guid.Parse throws FormatException.
        public static UUID FromString(string name) => new UUID(Guid.Parse(name));

        public override string ToString() => value.ToString();

        public override bool Equals(object? obj) => obj is UUID other && other.value == value;

        public override int GetHashCode() => value.GetHashCode();
    }
}
