// Stand-in of the raw JNI calls the tracking SDK binding's invokers make (method ids, Call*Method, class refs), on the in-process JVM.
using System;
using System.Collections.Generic;
using Java.Interop;
using Jvm;

namespace Android.Runtime
{
	/// <summary>One JNI argument as the invokers pass it to JNIEnv.Call*Method.</summary>
	public partial struct JValue
	{
		internal readonly JniArgumentValue Value;

		public JValue (bool value) { Value = new JniArgumentValue (value); }
		public JValue (int value) { Value = new JniArgumentValue (value); }
		public JValue (long value) { Value = new JniArgumentValue (value); }
		public JValue (float value) { Value = new JniArgumentValue (value); }
		public JValue (double value) { Value = new JniArgumentValue (value); }
		public JValue (char value) { Value = new JniArgumentValue (value); }
		public JValue (IntPtr value) { Value = new JniArgumentValue (value); }
		public JValue (IJavaObject? value) { Value = new JniArgumentValue (value?.Handle ?? IntPtr.Zero); }
	}

	public static partial class JNIEnv
	{
		static readonly object methodGate = new ();
		static readonly List<string> methodIds = new () { "" };

		/// <summary>A method id names "name.(signature)"; the call dispatches on the object's class.</summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			// The class handle is ignored and no lookup happens, unlike JNI's GetMethodID, which
			// fails for a method the class lacks. The id is only an index into this list of
			// name-signature strings, so a missing method shows up only when it is called.
			var id = name + "." + signature;
			lock (methodGate) {
				var i = methodIds.IndexOf (id);
				if (i < 0) {
					methodIds.Add (id);
					i = methodIds.Count - 1;
				}
				return i;
			}
		}

		static unsafe object? Call (IntPtr obj, IntPtr method, JValue* args)
		{
			string id;
			lock (methodGate)
				id = methodIds [(int) method];
			var kinds = Signature.Of (id).Params;
			var values = new object? [kinds.Length];
			for (int i = 0; i < kinds.Length; i++)
				values [i] = args [i].Value.Read (kinds [i]);
			return JavaVM.Dispatch (JavaVM.Deref (obj) ?? throw new NullReferenceException (id), null, id, values);
		}

		public static unsafe IntPtr CallObjectMethod (IntPtr obj, IntPtr method, JValue* args) => JavaVM.NewRef ((JObject?) Call (obj, method, args));
		public static unsafe IntPtr CallObjectMethod (IntPtr obj, IntPtr method) => CallObjectMethod (obj, method, null);
		public static unsafe void CallVoidMethod (IntPtr obj, IntPtr method, JValue* args) => Call (obj, method, args);
		public static unsafe void CallVoidMethod (IntPtr obj, IntPtr method) => Call (obj, method, null);
		public static unsafe int CallIntMethod (IntPtr obj, IntPtr method, JValue* args) => (int) Call (obj, method, args)!;
		public static unsafe int CallIntMethod (IntPtr obj, IntPtr method) => CallIntMethod (obj, method, null);
		public static unsafe bool CallBooleanMethod (IntPtr obj, IntPtr method) => (bool) Call (obj, method, null)!;
		public static unsafe sbyte CallByteMethod (IntPtr obj, IntPtr method) => (sbyte) Call (obj, method, null)!;

		public static IntPtr NewGlobalRef (IntPtr handle) => JavaVM.NewRef (JavaVM.Deref (handle));

		public static void DeleteGlobalRef (IntPtr handle) => JavaVM.DeleteRef (handle);

		public static IntPtr GetObjectClass (IntPtr handle) => JavaVM.NewRef (JavaVM.Deref (handle)?.Class);

		public static bool IsInstanceOf (IntPtr handle, IntPtr kls)
			=> JavaVM.Deref (handle) is { } obj && JavaVM.Deref (kls) is JClass cls && obj.Class.IsSubclassOf (cls);

		public static string? GetClassNameFromInstance (IntPtr handle) => JavaVM.Deref (handle)?.Class.Name;
	}
}
