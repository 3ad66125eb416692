// Stand-in of Java.Lang's core: Object and Throwable as managed peers of objects in the in-process JVM (Jvm.JavaVM).
using System;
using Android.Runtime;
using Java.Interop;
using Jvm;

namespace Java.Lang;

[Register ("java/lang/Object", DoNotGenerateAcw = true)]
public partial class Object : IJavaObject, IJavaPeerable
{
	static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
	IntPtr handle;

	/// <summary>A managed object that Java sees: creates its Java callable wrapper.</summary>
	public unsafe Object ()
	{
		var r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	public Object (IntPtr handle, JniHandleOwnership transfer) => SetHandle (handle, transfer);

	public IntPtr Handle => handle;
	public JniObjectReference PeerReference => new (handle);
	public virtual JniPeerMembers JniPeerMembers => _members;
	protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
	protected virtual Type ThresholdType => _members.ManagedPeerType;

	protected void SetHandle (IntPtr value, JniHandleOwnership transfer) => handle = JavaVM.Attach (this, value, transfer);

	public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		=> (T?) JavaVM.GetObject (handle, transfer, typeof (T));

	public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		=> GetObject<T> (handle, transfer);

	public void Dispose ()
	{
		Dispose (true);
		GC.SuppressFinalize (this);
	}

	/// <summary>
	/// The Java object is released here, so an override that skips base keeps it attached; in the
	/// library this method is empty and Dispose() releases the object itself.
	/// </summary>
	protected virtual void Dispose (bool disposing)
	{
		JavaVM.Detach (this, handle);
		handle = IntPtr.Zero;
	}

	public override string? ToString () => handle == IntPtr.Zero ? base.ToString () : JavaVM.Deref (handle)!.Call ("toString.()Ljava/lang/String;")?.ToString ();

	public static implicit operator Object? (string? value) => value == null ? null : new String (value);

	public static explicit operator string? (Object? value) => value?.ToString ();
}

[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable
{
	static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));
	IntPtr handle;

	public Throwable (string? message) : base (message) => SetHandle (JavaVM.NewRef (new JThrowable (message)), JniHandleOwnership.TransferLocalRef);

	/// <summary>
	/// The message comes from the Java object's toString() and no InnerException is set, while the
	/// library's constructor reads getMessage() and the cause.
	/// </summary>
	public Throwable (IntPtr handle, JniHandleOwnership transfer) : base (JavaVM.Deref (handle)?.Call ("toString.()Ljava/lang/String;")?.ToString ())
		=> SetHandle (handle, transfer);

	public IntPtr Handle => handle;
	public JniObjectReference PeerReference => new (handle);
	public virtual JniPeerMembers JniPeerMembers => _members;
	protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
	protected virtual Type ThresholdType => _members.ManagedPeerType;

	protected void SetHandle (IntPtr value, JniHandleOwnership transfer) => handle = JavaVM.Attach (this, value, transfer);

	public void Dispose ()
	{
		JavaVM.Detach (this, handle);
		handle = IntPtr.Zero;
	}
}

[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
public partial class Exception : Throwable
{
	public Exception (string? message) : base (message) {}
	protected Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
}

[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
public partial class RuntimeException : Exception
{
	public RuntimeException (string? message) : base (message) {}
	protected RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
}

/// <summary>What a JVM throws when linking fails: a class or member that no stand-in provides.</summary>
[Register ("java/lang/Error", DoNotGenerateAcw = true)]
public partial class Error (string? message) : Throwable (message) {}

[Register ("java/lang/NoClassDefFoundError", DoNotGenerateAcw = true)]
public partial class NoClassDefFoundError (string? message) : Error (message) {}

[Register ("java/lang/NoSuchMethodError", DoNotGenerateAcw = true)]
public partial class NoSuchMethodError (string? message) : Error (message) {}

[Register ("java/lang/NoSuchFieldError", DoNotGenerateAcw = true)]
public partial class NoSuchFieldError (string? message) : Error (message) {}

[Register ("java/lang/AbstractMethodError", DoNotGenerateAcw = true)]
public partial class AbstractMethodError (string? message) : Error (message) {}

[Register ("java/lang/InstantiationError", DoNotGenerateAcw = true)]
public partial class InstantiationError (string? message) : Error (message) {}

[Register ("java/lang/Class", DoNotGenerateAcw = true)]
public sealed partial class Class : Object
{
	internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	public string Name => ((JClass) JavaVM.Deref (Handle)!).GetName ();
}

[Register ("java/lang/String", DoNotGenerateAcw = true)]
public sealed partial class String : Object
{
	public String (string value) : base (JavaVM.NewRef (new JString (value)), JniHandleOwnership.TransferLocalRef) {}
	internal String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
}

[Register ("java/lang/Number", DoNotGenerateAcw = true)]
public abstract partial class Number : Object
{
	protected Number (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	public long LongValue () => ((JBox) JavaVM.Deref (Handle)!).LongValue ();
}

[Register ("java/lang/Long", DoNotGenerateAcw = true)]
public sealed partial class Long : Number
{
	public Long (long value) : base (JavaVM.NewRef (new JLong (value)), JniHandleOwnership.TransferLocalRef) {}
	internal Long (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
}

[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
public abstract partial class Enum : Object
{
	protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
}

[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
public partial interface IRunnable : IJavaObject, IJavaPeerable
{
	[Register ("run", "()V", "GetRunHandler:Java.Lang.IRunnableInvoker")]
	void Run ();
}

[Register ("java/lang/Runnable", DoNotGenerateAcw = true)]
internal sealed partial class IRunnableInvoker : Object, IRunnable
{
	static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Runnable", typeof (IRunnableInvoker));

	public IRunnableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	public override JniPeerMembers JniPeerMembers => _members;

	static Delegate? cb_run;
	static Delegate GetRunHandler () => cb_run ??= JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Run));
	static void n_Run (IntPtr jnienv, IntPtr native__this) => GetObject<IRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Run ();

	public unsafe void Run () => _members.InstanceMethods.InvokeAbstractVoidMethod ("run.()V", this, null);
}
