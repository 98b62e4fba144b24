// Stands in for Java.Lang.Object of Mono.Android: a managed peer holding the handle of its "Java" object in
// JavaHost; GetObject<T> returns the existing peer or wraps the handle in the type TypeManager finds.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		public Object ()
		{
			if (Handle != IntPtr.Zero)
				return;
			SetHandle (JavaHost.NewObject (JavaHost.JavaName (GetType ())), JniHandleOwnership.TransferLocalRef);
			JavaHost.Log (JavaHost.JavaName (GetType ()), "<init>", "()V", Handle, Array.Empty<object> ());
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public JniObjectReference PeerReference => new JniObjectReference (Handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

		/// <summary>
		/// Apart from DoNotRegister, the ownership flags are ignored here; Mono.Android turns the
		/// handle into a global reference and releases a transferred local one.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			var o = JavaHost.Get (value);
			// the first peer stays the object's peer; later wrappers of another type only wrap the handle
			if (o != null && o.Peer == null && (transfer & JniHandleOwnership.DoNotRegister) == 0)
				o.Peer = this;
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T) GetObject (handle, transfer, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		internal static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			var o = JavaHost.Get (handle);
			if (o == null)
				return null;
			if (o.Peer is IJavaObject peer && type.IsInstanceOfType (peer))
				return peer;
			var t = TypeManager.GetJavaToManagedType (o.ClassName);
			if (t == null || !type.IsAssignableFrom (t))
				t = type;
			if (t.IsInterface || t.IsAbstract) {
				var invoker = t.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
				t = t.Assembly.GetType (string.IsNullOrEmpty (invoker) ? t.FullName + "Invoker" : invoker.Replace ('/', '+'))
					?? throw new InvalidCastException ($"No invoker for {t.FullName}.");
			}
			return (IJavaObject) Activator.CreateInstance (t, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions,
				null, new object [] { handle, transfer }, null);
		}

		/// <summary>
		/// The text comes from the host object's stored value, else the .NET type name;
		/// Mono.Android calls Java's toString() instead.
		/// </summary>
		public override string ToString () => JavaHost.Get (Handle)?.Value?.ToString () ?? base.ToString ();

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			var o = JavaHost.Get (Handle);
			if (o != null && o.Peer == this)
				o.Peer = null;
			Handle = IntPtr.Zero;
		}
	}
}
