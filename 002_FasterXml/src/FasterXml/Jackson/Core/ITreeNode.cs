/*
 * Binds the Java interface com/fasterxml/jackson/core/TreeNode, a node in a JSON tree. A node can
 * report its kind, look up further nodes by index, name or pointer, and give back its content as a
 * parser. Lookup methods return ITreeNode again, so calls chain node by node, and Traverse turns a
 * node into a JsonParser. Every member is routed through the ITreeNodeInvoker handler named in its
 * Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace FasterXml.Jackson.Core
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fasterxml.jackson.core']/interface[@name='TreeNode']"
	[Register ("com/fasterxml/jackson/core/TreeNode", "", "FasterXml.Jackson.Core.ITreeNodeInvoker")]
	public partial interface ITreeNode : IJavaObject, IJavaPeerable {
		/// <summary>
		/// Each of the five Is properties maps to a Java boolean getter with signature ()Z.
		/// </summary>
		bool IsArray {
			[Register ("isArray", "()Z", "GetIsArrayHandler:FasterXml.Jackson.Core.ITreeNodeInvoker, ZenvaVik.Android")] get;
		}

		bool IsContainerNode {
			[Register ("isContainerNode", "()Z", "GetIsContainerNodeHandler:FasterXml.Jackson.Core.ITreeNodeInvoker, ZenvaVik.Android")] get;
		}

		bool IsMissingNode {
			[Register ("isMissingNode", "()Z", "GetIsMissingNodeHandler:FasterXml.Jackson.Core.ITreeNodeInvoker, ZenvaVik.Android")] get;
		}

		bool IsObject {
			[Register ("isObject", "()Z", "GetIsObjectHandler:FasterXml.Jackson.Core.ITreeNodeInvoker, ZenvaVik.Android")] get;
		}

		bool IsValueNode {
			[Register ("isValueNode", "()Z", "GetIsValueNodeHandler:FasterXml.Jackson.Core.ITreeNodeInvoker, ZenvaVik.Android")] get;
		}

		[Register ("asToken", "()Lcom/fasterxml/jackson/core/JsonToken;", "GetAsTokenHandler:FasterXml.Jackson.Core.ITreeNodeInvoker, ZenvaVik.Android")]
		global::FasterXml.Jackson.Core.JsonToken AsToken ();

		/// <summary>
		/// Both At overloads share the Java name at, and only the JNI signature (JsonPointer versus
		/// String) tells them apart. Each has its own connector name, so the runtime can dispatch
		/// them separately.
		/// </summary>
		[Register ("at", "(Lcom/fasterxml/jackson/core/JsonPointer;)Lcom/fasterxml/jackson/core/TreeNode;", "GetAt_Lcom_fasterxml_jackson_core_JsonPointer_Handler:FasterXml.Jackson.Core.ITreeNodeInvoker, ZenvaVik.Android")]
		global::FasterXml.Jackson.Core.ITreeNode At (global::FasterXml.Jackson.Core.JsonPointer p0);

		[Register ("at", "(Ljava/lang/String;)Lcom/fasterxml/jackson/core/TreeNode;", "GetAt_Ljava_lang_String_Handler:FasterXml.Jackson.Core.ITreeNodeInvoker, ZenvaVik.Android")]
		global::FasterXml.Jackson.Core.ITreeNode At (string p0);

		/// <summary>
		/// FieldNames returns a Java iterator (java.util.Iterator), not a .NET enumerator.
		/// </summary>
		[Register ("fieldNames", "()Ljava/util/Iterator;", "GetFieldNamesHandler:FasterXml.Jackson.Core.ITreeNodeInvoker, ZenvaVik.Android")]
		global::Java.Util.IIterator FieldNames ();

		/// <summary>
		/// Get is overloaded on int and String in Java, and C# picks the overload from the static
		/// type of the argument. For example, Get(0) binds to the (I) form and Get("0") to the
		/// (Ljava/lang/String;) form.
		/// </summary>
		[Register ("get", "(I)Lcom/fasterxml/jackson/core/TreeNode;", "GetGet_IHandler:FasterXml.Jackson.Core.ITreeNodeInvoker, ZenvaVik.Android")]
		global::FasterXml.Jackson.Core.ITreeNode Get (int p0);

		[Register ("get", "(Ljava/lang/String;)Lcom/fasterxml/jackson/core/TreeNode;", "GetGet_Ljava_lang_String_Handler:FasterXml.Jackson.Core.ITreeNodeInvoker, ZenvaVik.Android")]
		global::FasterXml.Jackson.Core.ITreeNode Get (string p0);

		[Register ("numberType", "()Lcom/fasterxml/jackson/core/JsonParser$NumberType;", "GetNumberTypeHandler:FasterXml.Jackson.Core.ITreeNodeInvoker, ZenvaVik.Android")]
		global::FasterXml.Jackson.Core.JsonParser.NumberType NumberType ();

		/// <summary>
		/// Path has the same two argument forms as Get but maps to a different Java method, path.
		/// </summary>
		[Register ("path", "(I)Lcom/fasterxml/jackson/core/TreeNode;", "GetPath_IHandler:FasterXml.Jackson.Core.ITreeNodeInvoker, ZenvaVik.Android")]
		global::FasterXml.Jackson.Core.ITreeNode Path (int p0);

		[Register ("path", "(Ljava/lang/String;)Lcom/fasterxml/jackson/core/TreeNode;", "GetPath_Ljava_lang_String_Handler:FasterXml.Jackson.Core.ITreeNodeInvoker, ZenvaVik.Android")]
		global::FasterXml.Jackson.Core.ITreeNode Path (string p0);

		[Register ("size", "()I", "GetSizeHandler:FasterXml.Jackson.Core.ITreeNodeInvoker, ZenvaVik.Android")]
		int Size ();

		[Register ("traverse", "()Lcom/fasterxml/jackson/core/JsonParser;", "GetTraverseHandler:FasterXml.Jackson.Core.ITreeNodeInvoker, ZenvaVik.Android")]
		global::FasterXml.Jackson.Core.JsonParser Traverse ();

		/// <summary>
		/// This overload passes an ObjectCodec to traverse, while the parameterless one above maps
		/// to the Java overload without it.
		/// </summary>
		[Register ("traverse", "(Lcom/fasterxml/jackson/core/ObjectCodec;)Lcom/fasterxml/jackson/core/JsonParser;", "GetTraverse_Lcom_fasterxml_jackson_core_ObjectCodec_Handler:FasterXml.Jackson.Core.ITreeNodeInvoker, ZenvaVik.Android")]
		global::FasterXml.Jackson.Core.JsonParser Traverse (global::FasterXml.Jackson.Core.ObjectCodec p0);
	}
}
