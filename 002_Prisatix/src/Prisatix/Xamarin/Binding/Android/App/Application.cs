/*
 * The agent's Java Application class (package com.prisatix.android.app).
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android.App {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.app']/class[@name='Application']"
	[global::Android.Runtime.Register ("com/prisatix/android/app/Application", DoNotGenerateAcw=true)]
	public class Application : global::Android.App.Application {
		/// <summary>
		/// Peer-member cache for the Java Application class; the managed type passed alongside is
		/// this binding class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/app/Application", typeof (Application));

		/// <summary>
		/// Handle of the Java class, resolved through _members; ThresholdClass returns the same
		/// value.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Always the declared Java class, independent of the instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only a protected wrapping constructor is declared, so managed code reaches this type by
		/// subclassing or by wrapping an existing Java Application. The base is
		/// Android.App.Application, so the platform Application members are inherited.
		/// </summary>
		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
