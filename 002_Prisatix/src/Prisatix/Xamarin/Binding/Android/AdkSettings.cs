/*
 * Exposes the agent's Java settings object to .NET, reaching each Java member through the
 * `_members` table by a "name.signature" key. Static strings and instance object fields go through
 * four private helpers that create and release the JNI local references. Methods pass their
 * arguments in stack-allocated JNI argument arrays. All five events share one weakly held listener
 * implementor, which is installed on the Java object through the `AgentStateListener` setter when
 * the first handler is added and cleared when the last one is removed. The shared settings object
 * is reached through the static `Instance` property.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Content;
using Android.Runtime;
using Prisatix.Xamarin.Binding.Android.Conf;
using Java.Interop;
using Java.Util.Concurrent.Atomic;

namespace Prisatix.Xamarin.Binding.Android
{
	/// <summary>
	/// DoNotGenerateAcw means no Android callable wrapper is generated, so this class only wraps
	/// instances of the existing Java class and is never created from Java as a new managed type.
	/// </summary>
	[Register("com/prisatix/android/agent/AdkSettings", DoNotGenerateAcw = true)]
	public sealed class AdkSettings : Java.Lang.Object
	{
		/// <summary>
		/// These C# constants are compiled into calling code as literals, so a caller keeps the old
		/// value until it is rebuilt after a change here.
		/// </summary>
		[Register("GLOBAL_CHAR_LIMIT")]
		public const int GlobalCharLimit = 250;

		[Register("PLATFORM_TYPE_MOBILE")]
		public const string PlatformTypeMobile = "0";

		[Register("SELF_MONITORING_PAYLOAD_CHAR_LIMIT")]
		public const int SelfMonitoringPayloadCharLimit = 1000;

		[Register("TECHNOLOGY_TYPE")]
		public const string TechnologyType = "maandroid";

		/// <summary>
		/// Every accessor looks up its field or method here by a "name.signature" key, so a
		/// misspelled key surfaces only at runtime when that member is first used.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/prisatix/android/agent/AdkSettings", typeof(AdkSettings));

		/// <summary>
		/// Only a weak reference is held here, so the wrapper does not itself keep the implementor
		/// alive. All five events read and write this one slot.
		/// </summary>
		private WeakReference weakAgentStateListenerImplementor;

		/// <summary>
		/// Used by the runtime to wrap an existing Java handle; `transfer` tells the base class
		/// whether it now owns that reference.
		/// </summary>
		internal AdkSettings(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		[Register("appIdEncoded")]
		public static string AppIdEncoded
		{
			get { return GetStaticString("appIdEncoded.Ljava/lang/String;"); }
			set { SetStaticString("appIdEncoded.Ljava/lang/String;", value); }
		}

		[Register("applIdentifier")]
		public static string ApplIdentifier
		{
			get { return GetStaticString("applIdentifier.Ljava/lang/String;"); }
			set { SetStaticString("applIdentifier.Ljava/lang/String;", value); }
		}

		[Register("applName")]
		public static string ApplName
		{
			get { return GetStaticString("applName.Ljava/lang/String;"); }
			set { SetStaticString("applName.Ljava/lang/String;", value); }
		}

		/// <summary>
		/// The wrapper returned here refers to the same Java object the field holds, so calling Set
		/// on it changes the flag the Java side reads.
		/// </summary>
		[Register("newVisitorSent")]
		public AtomicBoolean NewVisitorSent
		{
			get { return GetInstanceObject<AtomicBoolean>("newVisitorSent.Ljava/util/concurrent/atomic/AtomicBoolean;"); }
			set { SetInstanceObject("newVisitorSent.Ljava/util/concurrent/atomic/AtomicBoolean;", value); }
		}

		[Register("newVisitorSentPending")]
		public AtomicBoolean NewVisitorSentPending
		{
			get { return GetInstanceObject<AtomicBoolean>("newVisitorSentPending.Ljava/util/concurrent/atomic/AtomicBoolean;"); }
			set { SetInstanceObject("newVisitorSentPending.Ljava/util/concurrent/atomic/AtomicBoolean;", value); }
		}

		[Register("preferencesManager")]
		public PreferencesManager PreferencesManager
		{
			get { return GetInstanceObject<PreferencesManager>("preferencesManager.Lcom/prisatix/android/agent/conf/PreferencesManager;"); }
			set { SetInstanceObject("preferencesManager.Lcom/prisatix/android/agent/conf/PreferencesManager;", value); }
		}

		[Register("serverId")]
		public int ServerId
		{
			// Primitive fields are read and written directly, so they need no handle creation or
			// cleanup.
			get { return _members.InstanceFields.GetInt32Value("serverId.I", this); }
			set { _members.InstanceFields.SetValue("serverId.I", this, value); }
		}

		public unsafe IAgentStateListener AgentStateListener
		{
			[Register("getAgentStateListener", "()Lcom/prisatix/android/agent/AgentStateListener;", "")]
			get
			{
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getAgentStateListener.()Lcom/prisatix/android/agent/AgentStateListener;", this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it. A null Java result gives null here.
				return GetObject<IAgentStateListener>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register("setAgentStateListener", "(Lcom/prisatix/android/agent/AgentStateListener;)V", "")]
			set
			{
				try
				{
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					// A null listener is sent as a zero handle. A non-null value must be a
					// Java.Lang.Object, or this cast throws InvalidCastException before any JNI
					// call is made.
					args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod("setAgentStateListener.(Lcom/prisatix/android/agent/AgentStateListener;)V", this, args);
				}
				finally
				{
					// This keeps the managed peer reachable until the JNI call returns, so its
					// handle cannot be collected while Java is still using it.
					GC.KeepAlive(value);
				}
			}
		}

		public unsafe Configuration Configuration
		{
			[Register("getConfiguration", "()Lcom/prisatix/android/agent/conf/Configuration;", "")]
			get
			{
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getConfiguration.()Lcom/prisatix/android/agent/conf/Configuration;", this, null);
				return GetObject<Configuration>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe Context Context
		{
			[Register("getContext", "()Landroid/content/Context;", "")]
			get
			{
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getContext.()Landroid/content/Context;", this, null);
				return GetObject<Context>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each read calls the Java getInstance again instead of caching a wrapper on the managed
		/// side.
		/// </summary>
		public static unsafe AdkSettings Instance
		{
			[Register("getInstance", "()Lcom/prisatix/android/agent/AdkSettings;", "")]
			get
			{
				var result = _members.StaticMethods.InvokeObjectMethod("getInstance.()Lcom/prisatix/android/agent/AdkSettings;", null);
				return GetObject<AdkSettings>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe ServerConfiguration ServerConfiguration
		{
			[Register("getServerConfiguration", "()Lcom/prisatix/android/agent/conf/ServerConfiguration;", "")]
			get
			{
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getServerConfiguration.()Lcom/prisatix/android/agent/conf/ServerConfiguration;", this, null);
				return GetObject<ServerConfiguration>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe SessionSplitConfiguration SessionSplitConfiguration
		{
			[Register("getSessionSplitConfiguration", "()Lcom/prisatix/android/agent/conf/SessionSplitConfiguration;", "")]
			get
			{
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod("getSessionSplitConfiguration.()Lcom/prisatix/android/agent/conf/SessionSplitConfiguration;", this, null);
				return GetObject<SessionSplitConfiguration>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This goes through the Java setter method rather than writing the `NewVisitorSent` field,
		/// so any logic in that setter runs.
		/// </summary>
		[Register("setNewVisitorSent", "(Z)V", "")]
		public unsafe void SetNewVisitorSent(bool newVisitorSent)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(newVisitorSent);
			_members.InstanceMethods.InvokeAbstractVoidMethod("setNewVisitorSent.(Z)V", this, args);
		}

		[Register("setup", "(Lcom/prisatix/android/agent/conf/Configuration;Landroid/content/Context;)V", "")]
		public unsafe void Setup(Configuration configuration, Context context)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(configuration == null ? IntPtr.Zero : configuration.Handle);
				args[1] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod("setup.(Lcom/prisatix/android/agent/conf/Configuration;Landroid/content/Context;)V", this, args);
			}
			finally
			{
				// Both arguments are kept alive until the call has returned, for the same reason
				// as in the listener setter.
				GC.KeepAlive(configuration);
				GC.KeepAlive(context);
			}
		}

		[Register("switchServerConfiguration", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;)V", "")]
		public unsafe void SwitchServerConfiguration(ServerConfiguration serverConfiguration)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(serverConfiguration == null ? IntPtr.Zero : serverConfiguration.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod("switchServerConfiguration.(Lcom/prisatix/android/agent/conf/ServerConfiguration;)V", this, args);
			}
			finally
			{
				GC.KeepAlive(serverConfiguration);
			}
		}

		/// <summary>
		/// Every event add and remove goes through the shared helpers, so subscribing to any one
		/// event installs the single implementor for all five.
		/// </summary>
		public event EventHandler<AgentStartedEventArgs> AgentStarted
		{
			add { AddListenerHandler(h => h.OnAgentStartedHandler += value); }
			remove { RemoveListenerHandler(h => h.OnAgentStartedHandler -= value); }
		}

		public event EventHandler<NewSessionStartedEventArgs> NewSessionStarted
		{
			add { AddListenerHandler(h => h.OnNewSessionStartedHandler += value); }
			remove { RemoveListenerHandler(h => h.OnNewSessionStartedHandler -= value); }
		}

		public event EventHandler<ServerConfigurationChangedEventArgs> ServerConfigurationChanged
		{
			add { AddListenerHandler(h => h.OnServerConfigurationChangedHandler += value); }
			remove { RemoveListenerHandler(h => h.OnServerConfigurationChangedHandler -= value); }
		}

		public event EventHandler<ServerIdForceChangedEventArgs> ServerIdForceChanged
		{
			add { AddListenerHandler(h => h.OnServerIdForceChangedHandler += value); }
			remove { RemoveListenerHandler(h => h.OnServerIdForceChangedHandler -= value); }
		}

		public event EventHandler<SessionDiscardedEventArgs> SessionDiscarded
		{
			add { AddListenerHandler(h => h.OnSessionDiscardedHandler += value); }
			remove { RemoveListenerHandler(h => h.OnSessionDiscardedHandler -= value); }
		}

		/// <summary>
		/// EventHelper reuses the implementor from the weak reference if it is still alive.
		/// Otherwise it calls the factory, assigns the new implementor through the
		/// `AgentStateListener` setter, and stores it. It then runs `attach` to add the handler.
		/// </summary>
		private void AddListenerHandler(Action<IAgentStateListenerImplementor> attach)
		{
			EventHelper.AddEventHandler<IAgentStateListener, IAgentStateListenerImplementor>(
				ref weakAgentStateListenerImplementor,
				CreateAgentStateListenerImplementor,
				listener => AgentStateListener = listener,
				attach);
		}

		/// <summary>
		/// After `detach` runs, `__IsEmpty` is checked. Only when no handler remains on any of the
		/// five events is the Java listener set to null and the weak slot cleared. The lambda
		/// ignores its argument and always clears the property.
		/// </summary>
		private void RemoveListenerHandler(Action<IAgentStateListenerImplementor> detach)
		{
			EventHelper.RemoveEventHandler<IAgentStateListener, IAgentStateListenerImplementor>(
				ref weakAgentStateListenerImplementor,
				IAgentStateListenerImplementor.__IsEmpty,
				listener => AgentStateListener = null,
				detach);
		}

		private IAgentStateListenerImplementor CreateAgentStateListenerImplementor()
		{
			// The implementor is given this wrapper, so the callbacks it raises can name this
			// object as their sender.
			return new IAgentStateListenerImplementor(this);
		}

		private static string GetStaticString(string fieldId)
		{
			var reference = _members.StaticFields.GetObjectValue(fieldId);
			// TransferLocalRef lets GetString free the local reference after copying the
			// characters into a managed string.
			return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
		}

		private static void SetStaticString(string fieldId, string value)
		{
			// The local reference from NewString is only needed for the duration of the call. The
			// Java field keeps its own reference to the string, so the local reference is deleted
			// in finally even if SetValue throws, which stops local references piling up on the
			// calling thread.
			IntPtr handle = JNIEnv.NewString(value);
			try
			{
				_members.StaticFields.SetValue(fieldId, new JniObjectReference(handle));
			}
			finally
			{
				JNIEnv.DeleteLocalRef(handle);
			}
		}

		private T GetInstanceObject<T>(string fieldId) where T : class, IJavaObject
		{
			var reference = _members.InstanceFields.GetObjectValue(fieldId, this);
			return GetObject<T>(reference.Handle, JniHandleOwnership.TransferLocalRef);
		}

		private void SetInstanceObject(string fieldId, IJavaObject value)
		{
			// The same pattern as SetStaticString applies: a temporary local handle to the value
			// is passed to SetValue and always deleted afterwards.
			IntPtr handle = JNIEnv.ToLocalJniHandle(value);
			try
			{
				_members.InstanceFields.SetValue(fieldId, this, new JniObjectReference(handle));
			}
			finally
			{
				JNIEnv.DeleteLocalRef(handle);
			}
		}
	}
}
