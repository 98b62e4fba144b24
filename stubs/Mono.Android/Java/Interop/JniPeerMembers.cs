// Stands in for Java.Interop.JniPeerMembers (and Android.Runtime.XAPeerMembers): resolves "name.signature"
// against JavaHost: constructors make an object of the peer's class, fields are stored on the object (static
// ones on its class object), and every method call is logged and answered plainly.
using System;
using Android.Runtime;

namespace Java.Interop
{
	public sealed class JniType
	{
		internal JniType (string name)
		{
			Name = name;
			PeerReference = new JniObjectReference (JavaHost.FindClass (name), JniObjectReferenceType.Global);
		}

		public string Name { get; }
		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers
	{
		JniType type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => type ??= new JniType (JniPeerTypeName);
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		static void Split (string encodedMember, out string name, out string signature)
		{
			int dot = encodedMember.IndexOf ('.');
			if (dot < 0)
				throw new ArgumentException ($"'{encodedMember}' is not of the form name.signature.", nameof (encodedMember));
			name = encodedMember.Substring (0, dot);
			signature = encodedMember.Substring (dot + 1);
		}

		unsafe JniArgumentValue Invoke (string encodedMember, IntPtr receiver, JniArgumentValue* args)
		{
			Split (encodedMember, out var name, out var signature);
			return JavaHost.Invoke (JniPeerTypeName, name, signature, receiver, args);
		}

		static IntPtr Self (IJavaPeerable self) =>
			self?.PeerReference.Handle ?? throw new ArgumentNullException (nameof (self));

		public sealed class JniInstanceMethods
		{
			readonly JniPeerMembers m;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				m = members;
			}

			/// <summary>
			/// The constructor signature and arguments are not used, and the object is made bare
			/// with no constructor run; Java.Interop passes them to the Java constructor, here or
			/// in FinishCreateInstance.
			/// </summary>
			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
				new JniObjectReference (JavaHost.NewObject (declaringType == m.ManagedPeerType ? m.JniPeerTypeName : JavaHost.JavaName (declaringType)), JniObjectReferenceType.Local);

			/// <summary>
			/// Nothing runs in this stub; the call is only logged with its decoded arguments, where
			/// Java.Interop calls the constructor on the new object when the declaring type is the
			/// peer's own.
			/// </summary>
			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) =>
				JavaHost.Log (m.JniPeerTypeName, "<init>", constructorSignature, Self (self), JavaHost.Decode (constructorSignature, parameters));

			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Invoke (encodedMember, Self (self), parameters);
			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Invoke (encodedMember, Self (self), parameters).z;
			public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Invoke (encodedMember, Self (self), parameters).i;
			public unsafe long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Invoke (encodedMember, Self (self), parameters).j;
			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				new JniObjectReference (m.Invoke (encodedMember, Self (self), parameters).l, JniObjectReferenceType.Local);

			public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => InvokeVirtualVoidMethod (encodedMember, self, parameters);
			public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => InvokeVirtualBooleanMethod (encodedMember, self, parameters);
			public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => InvokeVirtualInt32Method (encodedMember, self, parameters);
			public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => InvokeVirtualObjectMethod (encodedMember, self, parameters);
		}

		public sealed class JniStaticMethods
		{
			readonly JniPeerMembers m;

			internal JniStaticMethods (JniPeerMembers members)
			{
				m = members;
			}

			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => m.Invoke (encodedMember, IntPtr.Zero, parameters);
			public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => m.Invoke (encodedMember, IntPtr.Zero, parameters).z;
			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) =>
				new JniObjectReference (m.Invoke (encodedMember, IntPtr.Zero, parameters).l, JniObjectReferenceType.Local);
		}

		public sealed class JniInstanceFields
		{
			readonly JniPeerMembers m;

			internal JniInstanceFields (JniPeerMembers members)
			{
				m = members;
			}

			/// <summary>
			/// The name is looked up only among values stored earlier, and the signature is not
			/// checked, so an unknown field reads as the default value; Java.Interop resolves the
			/// field on the class and throws for a field that does not exist.
			/// </summary>
			T Get<T> (string encodedField, IJavaPeerable self)
			{
				Split (encodedField, out var name, out _);
				return JavaHost.GetChecked (Self (self)).Fields.TryGetValue (name, out var v) ? (T) v : default;
			}

			void Set (string encodedField, IJavaPeerable self, object value)
			{
				Split (encodedField, out var name, out _);
				JavaHost.GetChecked (Self (self)).Fields [name] = value;
			}

			public bool GetBooleanValue (string encodedField, IJavaPeerable self) => Get<bool> (encodedField, self);
			public int GetInt32Value (string encodedField, IJavaPeerable self) => Get<int> (encodedField, self);
			public long GetInt64Value (string encodedField, IJavaPeerable self) => Get<long> (encodedField, self);
			public JniObjectReference GetObjectValue (string encodedField, IJavaPeerable self) => new JniObjectReference (Get<IntPtr> (encodedField, self), JniObjectReferenceType.Local);

			public void SetValue (string encodedField, IJavaPeerable self, bool value) => Set (encodedField, self, value);
			public void SetValue (string encodedField, IJavaPeerable self, int value) => Set (encodedField, self, value);
			public void SetValue (string encodedField, IJavaPeerable self, long value) => Set (encodedField, self, value);
			public void SetValue (string encodedField, IJavaPeerable self, double value) => Set (encodedField, self, value);
			public void SetValue (string encodedField, IJavaPeerable self, JniObjectReference value) => Set (encodedField, self, value.Handle);
		}

		public sealed class JniStaticFields
		{
			readonly JniPeerMembers m;

			internal JniStaticFields (JniPeerMembers members)
			{
				m = members;
			}

			/// <summary>
			/// Static fields are read the same way from the class object, so apart from the
			/// constant case below, an unknown name gives the default value rather than
			/// Java.Interop's error.
			/// </summary>
			T Get<T> (string encodedField)
			{
				Split (encodedField, out var name, out var type);
				var fields = JavaHost.GetChecked (m.JniPeerType.PeerReference.Handle).Fields;
				// a constant of the class's own type (an enum value) exists once the class is loaded
				if (!fields.ContainsKey (name) && type == "L" + m.JniPeerTypeName + ";")
					fields [name] = JavaHost.NewObject (m.JniPeerTypeName);
				return fields.TryGetValue (name, out var v) ? (T) v : default;
			}

			void Set (string encodedField, object value)
			{
				Split (encodedField, out var name, out _);
				JavaHost.GetChecked (m.JniPeerType.PeerReference.Handle).Fields [name] = value;
			}

			public bool GetBooleanValue (string encodedField) => Get<bool> (encodedField);
			public int GetInt32Value (string encodedField) => Get<int> (encodedField);
			public long GetInt64Value (string encodedField) => Get<long> (encodedField);
			public JniObjectReference GetObjectValue (string encodedField) => new JniObjectReference (Get<IntPtr> (encodedField), JniObjectReferenceType.Local);

			public void SetValue (string encodedField, bool value) => Set (encodedField, value);
			public void SetValue (string encodedField, int value) => Set (encodedField, value);
			public void SetValue (string encodedField, long value) => Set (encodedField, value);
			public void SetValue (string encodedField, JniObjectReference value) => Set (encodedField, value.Handle);
		}
	}
}

namespace Android.Runtime
{
	using Java.Interop;

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: base (jniPeerTypeName, managedPeerType)
		{
		}

		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface)
			: base (jniPeerTypeName, managedPeerType)
		{
		}
	}
}
