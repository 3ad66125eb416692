/*
 * Exposes a Java callback class to .NET as an abstract managed peer of a Java object. Each Java
 * method onX has a virtual OnX that forwards the call into Java. It also has a static n_OnX entry
 * point and a lazily built delegate, which let Java call back into a managed override. Outgoing
 * calls go through the shared static _members table, which finds each Java method by its
 * name-and-signature __id string and dispatches it over JNI. Incoming calls arrive as raw JNI
 * handles, which the n_ methods turn back into managed wrappers before calling the virtual method.
 * An instance must hold a valid Java handle, set by a constructor, before any OnX call can reach
 * Java.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Gigya.Android.Sdk;

// Metadata.xml XPath class reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaPluginCallback']"
[global::Android.Runtime.Register ("com/gigya/android/sdk/GigyaPluginCallback", DoNotGenerateAcw=true)]
[global::Java.Interop.JavaTypeParameters (new string [] {"A"})]
public abstract class GigyaPluginCallback : global::Java.Lang.Object {

	// Gives other code the JNI class handle for the Java class this type is registered under. It
	// reads the handle from the same _members table that the instance calls use, so both always
	// agree on the class.
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	// Points the base Java.Lang.Object machinery at this class's own member table, so lookups made
	// through the base resolve against this Java class and not a parent's.
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	// Reports this class's JNI handle to the base runtime, which compares it with the object's
	// actual Java class when deciding how to dispatch calls.
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	// Managed counterpart of ThresholdClass: the managed type that _members was built for, here
	// GigyaPluginCallback itself.
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	// Used when a Java object already exists and only a managed wrapper is needed. The transfer
	// value tells the base class whether to take over, copy or leave the incoming reference, so
	// callers must pass the ownership that matches how they got javaReference.
	protected GigyaPluginCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaPluginCallback']/constructor[@name='GigyaPluginCallback' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe GigyaPluginCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// JNI signature of the Java no-argument constructor: no parameters, void return.
		const string __id = "()V";
		// The base call above passes IntPtr.Zero, so a non-zero Handle here means the handle was
		// already bound before this body ran. In that case no second Java object is created and
		// the existing one is kept.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;
		
		  JniObjectReference o;
		// Passing the runtime type from GetType(), not the static type, lets a managed subclass be
		// created with the Java class registered for that subclass. Its onX overrides can then
		// reach the n_ entry points.
		o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		// The new reference is a JNI local reference. TransferLocalRef makes this object take it
		// over, so the caller must not delete it separately.
		SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
		// Completes the two-step creation now that the handle is bound; it must run after
		// SetHandle and never before.
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	// Cache for the delegate that carries Java calls to onAfterScreenLoad into managed code; it
	// stays null until the runtime first asks for it.
	static Delegate? cb_onAfterScreenLoad_OnAfterScreenLoad_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V;
#pragma warning disable 0169
	// Named in the Register attribute on OnAfterScreenLoad. The runtime calls it when wiring a
	// subclass's native methods, and gets back a delegate wrapping n_OnAfterScreenLoad. The cast
	// to _JniMarshal_PPL_V fixes the native shape: two pointers (environment and this), one object
	// reference, void result.
	static Delegate GetOnAfterScreenLoad_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_Handler ()
	{
		// Builds the wrapper only on the first request. Later requests return the same delegate,
		// so the native side keeps a stable function target.
		if (cb_onAfterScreenLoad_OnAfterScreenLoad_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V == null)
			cb_onAfterScreenLoad_OnAfterScreenLoad_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAfterScreenLoad_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_);
		return cb_onAfterScreenLoad_OnAfterScreenLoad_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V;
	}

	// Entry point Java reaches when onAfterScreenLoad runs on an object whose managed type
	// overrides OnAfterScreenLoad. All three arguments are raw JNI handles that Java still owns
	// for the duration of the call.
	static void n_OnAfterScreenLoad_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		// Finds the managed peer for the Java receiver. DoNotTransfer is used because the handle
		// belongs to the calling JNI frame and must not be released here. The trailing ! only
		// silences the nullable warning; it performs no check.
		global::Com.Gigya.Android.Sdk.GigyaPluginCallback __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaPluginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the event argument the same way and leaves its ownership with Java. The variable
		// is declared nullable, although the ! removes the compiler's warning.
		global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaPluginEvent? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaPluginEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		// This virtual call runs the subclass override. If the override calls
		// base.OnAfterScreenLoad, the call goes back through InvokeVirtualVoidMethod into Java.
		__this.OnAfterScreenLoad (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaPluginCallback']/method[@name='onAfterScreenLoad' and count(parameter)=1 and parameter[1][@type='com.gigya.android.sdk.ui.plugin.GigyaPluginEvent']]"
	[global::Android.Runtime.Register ("onAfterScreenLoad", "(Lcom/gigya/android/sdk/ui/plugin/GigyaPluginEvent;)V", "GetOnAfterScreenLoad_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_Handler")]
	public virtual unsafe void OnAfterScreenLoad (global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaPluginEvent? p0)
	{
		// Lookup key for _members: the Java method name, a dot, then its JNI signature. Here that
		// is one GigyaPluginEvent parameter and a void return.
		const string __id = "onAfterScreenLoad.(Lcom/gigya/android/sdk/ui/plugin/GigyaPluginEvent;)V";
		try {
			// The argument block lives on the stack and has exactly one slot, matching the single
			// parameter in __id.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null event is sent as a zero handle, which Java receives as null. Otherwise the
			// wrapper's existing handle is passed as is, so no new JNI reference is created and
			// none has to be deleted afterwards.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calls the Java method on this object's handle, resolving the method ID from __id
			// through _members.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Only the raw handle of p0 went into the argument block. Keeping p0 reachable until
			// here stops the garbage collector from finalizing the wrapper, and releasing its
			// handle, while Java is still using it.
			GC.KeepAlive (p0);
		}
	}

	// Delegate cache for onAfterSubmit. It follows the same lazy pattern as the onAfterScreenLoad
	// field and is filled on first request.
	static Delegate? cb_onAfterSubmit_OnAfterSubmit_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V;
#pragma warning disable 0169
	// Connector named by OnAfterSubmit's Register attribute; it wraps n_OnAfterSubmit in a
	// delegate with one object-reference argument.
	static Delegate GetOnAfterSubmit_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_Handler ()
	{
		if (cb_onAfterSubmit_OnAfterSubmit_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V == null)
			cb_onAfterSubmit_OnAfterSubmit_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAfterSubmit_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_);
		return cb_onAfterSubmit_OnAfterSubmit_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V;
	}

	// Java-to-managed bridge for onAfterSubmit. It recovers the receiver and the event from
	// borrowed handles and then runs the managed override.
	static void n_OnAfterSubmit_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Gigya.Android.Sdk.GigyaPluginCallback __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaPluginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The event wrapper is looked up without taking ownership, so the Java reference stays
		// valid only for this call.
		global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaPluginEvent? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaPluginEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.OnAfterSubmit (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaPluginCallback']/method[@name='onAfterSubmit' and count(parameter)=1 and parameter[1][@type='com.gigya.android.sdk.ui.plugin.GigyaPluginEvent']]"
	[global::Android.Runtime.Register ("onAfterSubmit", "(Lcom/gigya/android/sdk/ui/plugin/GigyaPluginEvent;)V", "GetOnAfterSubmit_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_Handler")]
	public virtual unsafe void OnAfterSubmit (global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaPluginEvent? p0)
	{
		// Same layout as the other single-event methods; only the Java method name differs.
		const string __id = "onAfterSubmit.(Lcom/gigya/android/sdk/ui/plugin/GigyaPluginEvent;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null p0 becomes a zero handle; a non-null one is passed without creating or
			// copying a reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the event wrapper alive until the Java call has returned.
			GC.KeepAlive (p0);
		}
	}

	// Delegate cache for onAfterValidation; it is null until the connector below first runs.
	static Delegate? cb_onAfterValidation_OnAfterValidation_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V;
#pragma warning disable 0169
	// Connector for OnAfterValidation. It returns the cached delegate after the first call.
	static Delegate GetOnAfterValidation_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_Handler ()
	{
		if (cb_onAfterValidation_OnAfterValidation_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V == null)
			cb_onAfterValidation_OnAfterValidation_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAfterValidation_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_);
		return cb_onAfterValidation_OnAfterValidation_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V;
	}

	// Reached from Java when onAfterValidation is overridden in managed code.
	static void n_OnAfterValidation_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Gigya.Android.Sdk.GigyaPluginCallback __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaPluginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The event handle is borrowed from the Java caller, hence DoNotTransfer.
		global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaPluginEvent? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaPluginEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.OnAfterValidation (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaPluginCallback']/method[@name='onAfterValidation' and count(parameter)=1 and parameter[1][@type='com.gigya.android.sdk.ui.plugin.GigyaPluginEvent']]"
	[global::Android.Runtime.Register ("onAfterValidation", "(Lcom/gigya/android/sdk/ui/plugin/GigyaPluginEvent;)V", "GetOnAfterValidation_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_Handler")]
	public virtual unsafe void OnAfterValidation (global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaPluginEvent? p0)
	{
		// Key for the onAfterValidation method ID: one event argument, void return.
		const string __id = "onAfterValidation.(Lcom/gigya/android/sdk/ui/plugin/GigyaPluginEvent;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Packs the event handle, or zero for null, into the single argument slot.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Holds the event wrapper until the JNI call is complete.
			GC.KeepAlive (p0);
		}
	}

	// Delegate cache for onBeforeScreenLoad.
	static Delegate? cb_onBeforeScreenLoad_OnBeforeScreenLoad_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V;
#pragma warning disable 0169
	// Connector named in OnBeforeScreenLoad's Register attribute. Like the others it is built
	// lazily and reused.
	static Delegate GetOnBeforeScreenLoad_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_Handler ()
	{
		if (cb_onBeforeScreenLoad_OnBeforeScreenLoad_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V == null)
			cb_onBeforeScreenLoad_OnBeforeScreenLoad_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBeforeScreenLoad_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_);
		return cb_onBeforeScreenLoad_OnBeforeScreenLoad_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V;
	}

	// Bridge from Java's onBeforeScreenLoad into the managed OnBeforeScreenLoad override.
	static void n_OnBeforeScreenLoad_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Gigya.Android.Sdk.GigyaPluginCallback __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaPluginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the event without taking over its JNI reference.
		global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaPluginEvent? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaPluginEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.OnBeforeScreenLoad (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaPluginCallback']/method[@name='onBeforeScreenLoad' and count(parameter)=1 and parameter[1][@type='com.gigya.android.sdk.ui.plugin.GigyaPluginEvent']]"
	[global::Android.Runtime.Register ("onBeforeScreenLoad", "(Lcom/gigya/android/sdk/ui/plugin/GigyaPluginEvent;)V", "GetOnBeforeScreenLoad_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_Handler")]
	public virtual unsafe void OnBeforeScreenLoad (global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaPluginEvent? p0)
	{
		// Name-and-signature key for onBeforeScreenLoad.
		const string __id = "onBeforeScreenLoad.(Lcom/gigya/android/sdk/ui/plugin/GigyaPluginEvent;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One slot, holding the event handle or zero.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	// Delegate cache for onBeforeSubmit.
	static Delegate? cb_onBeforeSubmit_OnBeforeSubmit_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V;
#pragma warning disable 0169
	// Connector for OnBeforeSubmit: wraps n_OnBeforeSubmit on first request and returns the same
	// delegate afterwards.
	static Delegate GetOnBeforeSubmit_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_Handler ()
	{
		if (cb_onBeforeSubmit_OnBeforeSubmit_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V == null)
			cb_onBeforeSubmit_OnBeforeSubmit_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBeforeSubmit_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_);
		return cb_onBeforeSubmit_OnBeforeSubmit_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V;
	}

	// Java-side calls to onBeforeSubmit enter managed code here.
	static void n_OnBeforeSubmit_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Gigya.Android.Sdk.GigyaPluginCallback __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaPluginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The event argument is looked up as a borrowed reference.
		global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaPluginEvent? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaPluginEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.OnBeforeSubmit (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaPluginCallback']/method[@name='onBeforeSubmit' and count(parameter)=1 and parameter[1][@type='com.gigya.android.sdk.ui.plugin.GigyaPluginEvent']]"
	[global::Android.Runtime.Register ("onBeforeSubmit", "(Lcom/gigya/android/sdk/ui/plugin/GigyaPluginEvent;)V", "GetOnBeforeSubmit_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_Handler")]
	public virtual unsafe void OnBeforeSubmit (global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaPluginEvent? p0)
	{
		// Key for the onBeforeSubmit method ID.
		const string __id = "onBeforeSubmit.(Lcom/gigya/android/sdk/ui/plugin/GigyaPluginEvent;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Dispatches to Java with the single event argument.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	// Delegate cache for onBeforeValidation.
	static Delegate? cb_onBeforeValidation_OnBeforeValidation_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V;
#pragma warning disable 0169
	// Connector for OnBeforeValidation, using the one-object-argument marshal shape.
	static Delegate GetOnBeforeValidation_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_Handler ()
	{
		if (cb_onBeforeValidation_OnBeforeValidation_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V == null)
			cb_onBeforeValidation_OnBeforeValidation_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBeforeValidation_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_);
		return cb_onBeforeValidation_OnBeforeValidation_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V;
	}

	// Bridge for Java calls to onBeforeValidation.
	static void n_OnBeforeValidation_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Gigya.Android.Sdk.GigyaPluginCallback __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaPluginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Borrowed event handle; ownership stays with the Java caller.
		global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaPluginEvent? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaPluginEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.OnBeforeValidation (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaPluginCallback']/method[@name='onBeforeValidation' and count(parameter)=1 and parameter[1][@type='com.gigya.android.sdk.ui.plugin.GigyaPluginEvent']]"
	[global::Android.Runtime.Register ("onBeforeValidation", "(Lcom/gigya/android/sdk/ui/plugin/GigyaPluginEvent;)V", "GetOnBeforeValidation_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_Handler")]
	public virtual unsafe void OnBeforeValidation (global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaPluginEvent? p0)
	{
		// Key for the onBeforeValidation method ID.
		const string __id = "onBeforeValidation.(Lcom/gigya/android/sdk/ui/plugin/GigyaPluginEvent;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Invokes onBeforeValidation on this object's Java handle.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	// Delegate cache for onCanceled, which takes no arguments.
	static Delegate? cb_onCanceled_OnCanceled_V;
#pragma warning disable 0169
	// Connector for OnCanceled. The cast is to _JniMarshal_PP_V: only the environment and receiver
	// pointers, then void, because onCanceled has no parameters.
	static Delegate GetOnCanceledHandler ()
	{
		if (cb_onCanceled_OnCanceled_V == null)
			cb_onCanceled_OnCanceled_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCanceled);
		return cb_onCanceled_OnCanceled_V;
	}

	// Bridge for onCanceled. It receives no argument handles, only the environment and receiver.
	static void n_OnCanceled (IntPtr jnienv, IntPtr native__this)
	{
		// Recovers the managed peer so the override can run.
		global::Com.Gigya.Android.Sdk.GigyaPluginCallback __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaPluginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnCanceled ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaPluginCallback']/method[@name='onCanceled' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onCanceled", "()V", "GetOnCanceledHandler")]
	public virtual unsafe void OnCanceled ()
	{
		// The empty parameter list in the signature means no argument block is needed.
		const string __id = "onCanceled.()V";
		try {
			// A null argument pointer is passed because the method takes no arguments. There is no
			// wrapper to keep alive, so the finally block below is empty.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	// Delegate cache for onConnectionAdded, another method without arguments.
	static Delegate? cb_onConnectionAdded_OnConnectionAdded_V;
#pragma warning disable 0169
	// Connector for OnConnectionAdded, using the two-pointer, void marshal shape.
	static Delegate GetOnConnectionAddedHandler ()
	{
		if (cb_onConnectionAdded_OnConnectionAdded_V == null)
			cb_onConnectionAdded_OnConnectionAdded_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionAdded);
		return cb_onConnectionAdded_OnConnectionAdded_V;
	}

	// Bridge for Java calls to onConnectionAdded.
	static void n_OnConnectionAdded (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Gigya.Android.Sdk.GigyaPluginCallback __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaPluginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnConnectionAdded ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaPluginCallback']/method[@name='onConnectionAdded' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onConnectionAdded", "()V", "GetOnConnectionAddedHandler")]
	public virtual unsafe void OnConnectionAdded ()
	{
		// Key for onConnectionAdded: no parameters, void return.
		const string __id = "onConnectionAdded.()V";
		try {
			// Called with a null argument block, as with OnCanceled.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	// Delegate cache for onConnectionRemoved.
	static Delegate? cb_onConnectionRemoved_OnConnectionRemoved_V;
#pragma warning disable 0169
	// Connector for OnConnectionRemoved; built once, then reused.
	static Delegate GetOnConnectionRemovedHandler ()
	{
		if (cb_onConnectionRemoved_OnConnectionRemoved_V == null)
			cb_onConnectionRemoved_OnConnectionRemoved_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnConnectionRemoved);
		return cb_onConnectionRemoved_OnConnectionRemoved_V;
	}

	// Bridge for Java calls to onConnectionRemoved.
	static void n_OnConnectionRemoved (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Gigya.Android.Sdk.GigyaPluginCallback __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaPluginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnConnectionRemoved ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaPluginCallback']/method[@name='onConnectionRemoved' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onConnectionRemoved", "()V", "GetOnConnectionRemovedHandler")]
	public virtual unsafe void OnConnectionRemoved ()
	{
		// Key for onConnectionRemoved: no parameters, void return.
		const string __id = "onConnectionRemoved.()V";
		try {
			// No arguments, so nothing is allocated and nothing is released afterwards.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	// Delegate cache for onError.
	static Delegate? cb_onError_OnError_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V;
#pragma warning disable 0169
	// Connector for OnError, using the one-object-argument marshal shape.
	static Delegate GetOnError_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_Handler ()
	{
		if (cb_onError_OnError_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V == null)
			cb_onError_OnError_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_);
		return cb_onError_OnError_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V;
	}

	// Bridge for Java calls to onError, carrying one event argument.
	static void n_OnError_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Gigya.Android.Sdk.GigyaPluginCallback __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaPluginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaPluginEvent? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaPluginEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.OnError (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaPluginCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.gigya.android.sdk.ui.plugin.GigyaPluginEvent']]"
	[global::Android.Runtime.Register ("onError", "(Lcom/gigya/android/sdk/ui/plugin/GigyaPluginEvent;)V", "GetOnError_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_Handler")]
	public virtual unsafe void OnError (global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaPluginEvent? p0)
	{
		// Key for onError: one GigyaPluginEvent argument, void return.
		const string __id = "onError.(Lcom/gigya/android/sdk/ui/plugin/GigyaPluginEvent;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null error event is passed to Java as a zero handle.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	// Delegate cache for onFieldChanged.
	static Delegate? cb_onFieldChanged_OnFieldChanged_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V;
#pragma warning disable 0169
	// Connector for OnFieldChanged, created lazily like the others.
	static Delegate GetOnFieldChanged_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_Handler ()
	{
		if (cb_onFieldChanged_OnFieldChanged_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V == null)
			cb_onFieldChanged_OnFieldChanged_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFieldChanged_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_);
		return cb_onFieldChanged_OnFieldChanged_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V;
	}

	// Bridge for Java calls to onFieldChanged.
	static void n_OnFieldChanged_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Gigya.Android.Sdk.GigyaPluginCallback __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaPluginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaPluginEvent? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaPluginEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.OnFieldChanged (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaPluginCallback']/method[@name='onFieldChanged' and count(parameter)=1 and parameter[1][@type='com.gigya.android.sdk.ui.plugin.GigyaPluginEvent']]"
	[global::Android.Runtime.Register ("onFieldChanged", "(Lcom/gigya/android/sdk/ui/plugin/GigyaPluginEvent;)V", "GetOnFieldChanged_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_Handler")]
	public virtual unsafe void OnFieldChanged (global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaPluginEvent? p0)
	{
		// Key for onFieldChanged: one event argument, void return.
		const string __id = "onFieldChanged.(Lcom/gigya/android/sdk/ui/plugin/GigyaPluginEvent;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			GC.KeepAlive (p0);
		}
	}

	// Delegate cache for onHide, the only method here with an event argument and a string
	// argument.
	static Delegate? cb_onHide_OnHide_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_Ljava_lang_String__V;
#pragma warning disable 0169
	// Connector for OnHide. The _JniMarshal_PPLL_V shape is two pointers, two object references
	// and a void result, matching the four IntPtr parameters of n_OnHide.
	static Delegate GetOnHide_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_Ljava_lang_String_Handler ()
	{
		if (cb_onHide_OnHide_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_Ljava_lang_String__V == null)
			cb_onHide_OnHide_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_Ljava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnHide_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_Ljava_lang_String_);
		return cb_onHide_OnHide_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_Ljava_lang_String__V;
	}

	// Bridge for onHide. native_p1 is a handle to a Java string, not a managed string.
	static void n_OnHide_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Com.Gigya.Android.Sdk.GigyaPluginCallback __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaPluginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaPluginEvent? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaPluginEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		// Copies the Java string into a managed string and leaves the Java reference to the
		// caller. The ! again only silences the nullable warning.
		string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
		// Passes both converted arguments, in the same order as the Java signature, to the managed
		// override.
		__this.OnHide (p0, p1);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaPluginCallback']/method[@name='onHide' and count(parameter)=2 and parameter[1][@type='com.gigya.android.sdk.ui.plugin.GigyaPluginEvent'] and parameter[2][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("onHide", "(Lcom/gigya/android/sdk/ui/plugin/GigyaPluginEvent;Ljava/lang/String;)V", "GetOnHide_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_Ljava_lang_String_Handler")]
	public virtual unsafe void OnHide (global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaPluginEvent? p0, string? p1)
	{
		// Signature with two object parameters, an event then a java.lang.String, and a void
		// return.
		const string __id = "onHide.(Lcom/gigya/android/sdk/ui/plugin/GigyaPluginEvent;Ljava/lang/String;)V";
		// Unlike the event, a managed string has no Java handle, so a new Java string is created
		// first. This happens before the try so that the finally block always has a value to
		// delete.
		var native_p1 = JNIEnv.NewString (p1);
		try {
			// Two slots, in the same order as the parameters in __id.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The second slot holds the newly created Java string reference.
			__args [1] = new JniArgumentValue (native_p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Deletes the local reference made by NewString. Without this, each call would leave
			// one more local reference in the current JNI frame.
			JNIEnv.DeleteLocalRef (native_p1);
			// The event wrapper must stay reachable until after the call, just as in the
			// single-event methods.
			GC.KeepAlive (p0);
		}
	}

	// Delegate cache for onLogin, whose parameter is the class type parameter A, seen by JNI as
	// java.lang.Object.
	static Delegate? cb_onLogin_OnLogin_Ljava_lang_Object__V;
#pragma warning disable 0169
	// Connector for OnLogin, using the one-object-argument marshal shape.
	static Delegate GetOnLogin_Ljava_lang_Object_Handler ()
	{
		if (cb_onLogin_OnLogin_Ljava_lang_Object__V == null)
			cb_onLogin_OnLogin_Ljava_lang_Object__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLogin_Ljava_lang_Object_);
		return cb_onLogin_OnLogin_Ljava_lang_Object__V;
	}

	// Bridge for onLogin. The argument arrives as a plain Java object because the type parameter A
	// has no more specific JNI type.
	static void n_OnLogin_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Gigya.Android.Sdk.GigyaPluginCallback __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaPluginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Unlike the other bridges there is no ! here, so p0 is passed on as nullable
		// Java.Lang.Object.
		global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.OnLogin (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaPluginCallback']/method[@name='onLogin' and count(parameter)=1 and parameter[1][@type='A']]"
	[global::Android.Runtime.Register ("onLogin", "(Ljava/lang/Object;)V", "GetOnLogin_Ljava_lang_Object_Handler")]
	public virtual unsafe void OnLogin (global::Java.Lang.Object? p0)
	{
		// The signature uses java.lang.Object because A appears only in the class's
		// JavaTypeParameters attribute and has no concrete JNI type.
		const string __id = "onLogin.(Ljava/lang/Object;)V";
		// Creates a fresh local JNI reference for p0, rather than passing its existing handle as
		// the event methods do. That new reference is owned here and must be deleted.
		var native_p0 = JNIEnv.ToLocalJniHandle (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The single slot holds the local reference made above.
			__args [0] = new JniArgumentValue (native_p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Releases the local reference from ToLocalJniHandle once the Java call returns.
			JNIEnv.DeleteLocalRef (native_p0);
			GC.KeepAlive (p0);
		}
	}

	// Delegate cache for onLogout, which takes no arguments.
	static Delegate? cb_onLogout_OnLogout_V;
#pragma warning disable 0169
	// Connector for OnLogout, using the two-pointer, void marshal shape.
	static Delegate GetOnLogoutHandler ()
	{
		if (cb_onLogout_OnLogout_V == null)
			cb_onLogout_OnLogout_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnLogout);
		return cb_onLogout_OnLogout_V;
	}

	// Bridge for Java calls to onLogout.
	static void n_OnLogout (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Gigya.Android.Sdk.GigyaPluginCallback __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaPluginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnLogout ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaPluginCallback']/method[@name='onLogout' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onLogout", "()V", "GetOnLogoutHandler")]
	public virtual unsafe void OnLogout ()
	{
		// Key for onLogout: no parameters, void return.
		const string __id = "onLogout.()V";
		try {
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	// Delegate cache for onSubmit.
	static Delegate? cb_onSubmit_OnSubmit_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V;
#pragma warning disable 0169
	// Connector for OnSubmit, built on first request and cached.
	static Delegate GetOnSubmit_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_Handler ()
	{
		if (cb_onSubmit_OnSubmit_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V == null)
			cb_onSubmit_OnSubmit_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSubmit_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_);
		return cb_onSubmit_OnSubmit_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent__V;
	}

	// Bridge for Java calls to onSubmit.
	static void n_OnSubmit_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Gigya.Android.Sdk.GigyaPluginCallback __this = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.GigyaPluginCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaPluginEvent? p0 = global::Java.Lang.Object.GetObject<global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaPluginEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.OnSubmit (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.gigya.android.sdk']/class[@name='GigyaPluginCallback']/method[@name='onSubmit' and count(parameter)=1 and parameter[1][@type='com.gigya.android.sdk.ui.plugin.GigyaPluginEvent']]"
	[global::Android.Runtime.Register ("onSubmit", "(Lcom/gigya/android/sdk/ui/plugin/GigyaPluginEvent;)V", "GetOnSubmit_Lcom_gigya_android_sdk_ui_plugin_GigyaPluginEvent_Handler")]
	public virtual unsafe void OnSubmit (global::Com.Gigya.Android.Sdk.UI.Plugin.GigyaPluginEvent? p0)
	{
		// Key for onSubmit: one event argument, void return.
		const string __id = "onSubmit.(Lcom/gigya/android/sdk/ui/plugin/GigyaPluginEvent;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Last of the single-event methods; it keeps p0 alive through the call for the same
			// reason as the rest.
			GC.KeepAlive (p0);
		}
	}

	// Shared by every instance and every method above. It is bound to the JNI class name and the
	// managed type, and resolves each __id to a Java method ID for the calls made through
	// InstanceMethods. Because the field is static readonly, it is set up once, when the type is
	// initialized.
	private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/gigya/android/sdk/GigyaPluginCallback", typeof (GigyaPluginCallback));
}
