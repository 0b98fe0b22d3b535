// Stands in for Java.Interop of Mono.Android: member access by JNI signature with no Java VM behind it.
using System;
using Android.Runtime;

namespace Java.Interop
{
    public interface IJavaPeerable : IDisposable
    {
        JniPeerMembers JniPeerMembers { get; }
    }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle) => Handle = handle;

        public IntPtr Handle { get; }

        public bool IsValid => Handle != IntPtr.Zero;
    }

    public struct JniArgumentValue
    {
        // Every JNI argument is one 64-bit jvalue slot.
        readonly long value;

        public JniArgumentValue(bool value) => this.value = value ? 1 : 0;
        public JniArgumentValue(int value) => this.value = value;
        public JniArgumentValue(long value) => this.value = value;
        public JniArgumentValue(float value) => this.value = BitConverter.SingleToInt32Bits(value);
        public JniArgumentValue(double value) => this.value = BitConverter.DoubleToInt64Bits(value);
        public JniArgumentValue(IntPtr value) => this.value = (long)value;
        public JniArgumentValue(JniObjectReference value) => this.value = (long)value.Handle;
        public JniArgumentValue(IJavaPeerable? value) => this.value = value is IJavaObject o ? (long)o.Handle : 0;
    }

    public sealed class JniType
    {
        internal JniType(string name)
        {
            Name = name;
            PeerReference = new JniObjectReference(Java.Lang.Object.NewHandle());
        }

        public string Name { get; }

        public JniObjectReference PeerReference { get; }
    }

    public class JniPeerMembers
    {
        JniType? jniPeerType;

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods();
            StaticMethods = new JniStaticMethods();
            InstanceFields = new JniInstanceFields();
            StaticFields = new JniStaticFields();
        }

        public string JniPeerTypeName { get; }

        public Type ManagedPeerType { get; }

        // The Java class reference, made on first use as a JNI FindClass would be.
        public JniType JniPeerType => jniPeerType ??= new JniType(JniPeerTypeName);

        public JniInstanceMethods InstanceMethods { get; }

        public JniStaticMethods StaticMethods { get; }

        public JniInstanceFields InstanceFields { get; }

        public JniStaticFields StaticFields { get; }
    }

    // No Java class answers: a constructor gives a new object reference, every call returns its default.
    public sealed unsafe class JniInstanceMethods
    {
        internal JniInstanceMethods()
        {
        }

        public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            => new JniObjectReference(Java.Lang.Object.NewHandle());

        /// <summary>
        /// Empty here, unlike Java.Interop, which calls the Java constructor on the new object.
        /// </summary>
        public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
        {
        }

        public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
        public bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
        public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
        public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;

        public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
        public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
        public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
        public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;

        public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
        public int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
        public float InvokeNonvirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
        public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
    }

    public sealed unsafe class JniStaticMethods
    {
        internal JniStaticMethods()
        {
        }

        /// <summary>
        /// Always an invalid reference here, unlike Java.Interop, which returns the static method's
        /// result.
        /// </summary>
        public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => default;
    }

    public sealed class JniInstanceFields
    {
        internal JniInstanceFields()
        {
        }

        public int GetInt32Value(string encodedMember, IJavaPeerable self) => default;

        /// <summary>
        /// The value is dropped, unlike Java.Interop, which writes the Java field, so a later
        /// GetInt32Value still gives 0.
        /// </summary>
        public void SetValue(string encodedMember, IJavaPeerable self, int value)
        {
        }
    }

    public sealed class JniStaticFields
    {
        internal JniStaticFields()
        {
        }

        /// <summary>
        /// Always an invalid reference here, unlike Java.Interop, which reads the static field.
        /// </summary>
        public JniObjectReference GetObjectValue(string encodedMember) => default;
    }

    public static class EventHelper
    {
        // The first handler makes the listener and hands it to Java; later handlers join it.
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference? implementor,
            Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            if (implementor?.Target is not TImplementor impl) {
                impl = creator();
                implementor = new WeakReference(impl, true);
                setListener(impl);
            }
            add(impl);
        }

        // When the last handler leaves, the listener is taken back from Java.
        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference? implementor,
            Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            if (implementor?.Target is not TImplementor impl)
                return;
            remove(impl);
            if (empty(impl)) {
                unsetListener(impl);
                impl.Dispose();
                implementor = null;
            }
        }
    }
}
