/*
 * Binds the Java EventsDbHelper, a SQLiteOpenHelper subclass, so managed code can call its
 * event-table operations and managed subclasses can override them. Most methods come as three
 * parts. A public virtual method calls the Java method through _members. A static n_ callback runs
 * when Java calls the method on a managed subclass. A Get...Handler method, named in the Register
 * attribute, lazily builds and caches the delegate that is registered for that callback. Calls
 * from Java reach the n_ callback, which looks up the managed wrapper for the Java this and runs
 * the managed method, overridden or not. Calls from managed code go to Java through the matching
 * InvokeVirtual method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Prisatix.Xamarin.Binding.Android.DB
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='EventsDbHelper']"
    [global::Android.Runtime.Register ("com/prisatix/android/agent/db/EventsDbHelper", DoNotGenerateAcw=true)]
    public partial class EventsDbHelper : global::Android.Database.Sqlite.SQLiteOpenHelper {
        /// <summary>
        /// JNI lookup table shared by the constructor and every method binding in this class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/db/EventsDbHelper", typeof (EventsDbHelper));

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Points the base peer logic at this class's method table rather than
            // SQLiteOpenHelper's.
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Along with ThresholdType, lets the invoke helpers tell an exact EventsDbHelper from
            // a managed subclass.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // This constructor is declared with "protected" visibility in C# in order to hide it from the developer, while still allowing subclasses to forward JNI constructor chains.
        protected EventsDbHelper (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='EventsDbHelper']/constructor[@name='EventsDbHelper' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe EventsDbHelper (global::Android.Content.Context p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A Handle that is already set means a Java object exists for this wrapper, so no
            // second one is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null Context is passed to the Java constructor as a null reference.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // GetType() lets a managed subclass be created with its own Java class, which is
                // what routes Java calls back to its overrides.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
                // Binding the handle before the Java constructor runs lets callbacks during
                // construction find this wrapper.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
            } finally {
                // Keeps the Context wrapper alive while its raw handle sits in __args.
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached callback delegate, shared by all instances and null until the handler is first
        /// requested.
        /// </summary>
        static Delegate cb_deleteEventsByDate_JZ;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate on first request and returns the same one afterwards; CreateDelegate
        /// wraps n_DeleteEventsByDate_JZ so a managed exception is routed through the runtime's
        /// handling instead of unwinding into Java.
        /// </summary>
        static Delegate GetDeleteEventsByDate_JZHandler ()
        {
            if (cb_deleteEventsByDate_JZ == null)
                cb_deleteEventsByDate_JZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJZ_V) n_DeleteEventsByDate_JZ);
            return cb_deleteEventsByDate_JZ;
        }

        /// <summary>
        /// Entry point when Java calls deleteEventsByDate on a managed subclass; the long and
        /// boolean arrive as plain JNI values.
        /// </summary>
        static void n_DeleteEventsByDate_JZ (IntPtr jnienv, IntPtr native__this, long p0, bool p1)
        {
            // DoNotTransfer because the this reference belongs to the JNI caller and must not be
            // released here.
            global::Prisatix.Xamarin.Binding.Android.DB.EventsDbHelper __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DB.EventsDbHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Virtual call, so a managed override runs.
            __this.DeleteEventsByDate (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// The third Register argument names the handler method, which is how Java's native method
        /// is linked to n_DeleteEventsByDate_JZ.
        /// </summary>
        [global::Android.Runtime.Register ("deleteEventsByDate", "(JZ)V", "GetDeleteEventsByDate_JZHandler")]
        public virtual unsafe void DeleteEventsByDate (long p0, bool p1)
        {
            const string __id = "deleteEventsByDate.(JZ)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                // For an exact EventsDbHelper this is a normal virtual Java call; for a managed
                // subclass it calls this class's Java implementation directly, so
                // base.DeleteEventsByDate from an override does not loop back into the override.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

        static Delegate cb_deleteEventsByEventId_II;
#pragma warning disable 0169
        static Delegate GetDeleteEventsByEventId_IIHandler ()
        {
            // Same lazy caching as the other handlers, here for a callback that returns an int.
            if (cb_deleteEventsByEventId_II == null)
                cb_deleteEventsByEventId_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_DeleteEventsByEventId_II);
            return cb_deleteEventsByEventId_II;
        }

        static int n_DeleteEventsByEventId_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::Prisatix.Xamarin.Binding.Android.DB.EventsDbHelper __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DB.EventsDbHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The int from the managed method goes back to Java unchanged as the jint result.
            int __ret = __this.DeleteEventsByEventId (p0, p1);
            return __ret;
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("deleteEventsByEventId", "(II)I", "GetDeleteEventsByEventId_IIHandler")]
        public virtual unsafe int DeleteEventsByEventId (int p0, int p1)
        {
            const string __id = "deleteEventsByEventId.(II)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                // Returns the Java method's int result directly.
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            } finally {
            }
        }

        static Delegate cb_fetchEvents;
#pragma warning disable 0169
        static Delegate GetFetchEventsHandler ()
        {
            // Caches the delegate for the no-argument fetchEvents overload, which has its own
            // callback separate from the long overload.
            if (cb_fetchEvents == null)
                cb_fetchEvents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_FetchEvents);
            return cb_fetchEvents;
        }

        static IntPtr n_FetchEvents (IntPtr jnienv, IntPtr native__this)
        {
            global::Prisatix.Xamarin.Binding.Android.DB.EventsDbHelper __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DB.EventsDbHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a new local reference to the cursor the managed method
            // returned.
            return JNIEnv.ToLocalJniHandle (__this.FetchEvents ());
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("fetchEvents", "()Landroid/database/Cursor;", "GetFetchEventsHandler")]
        public virtual unsafe global::Android.Database.ICursor FetchEvents ()
        {
            const string __id = "fetchEvents.()Landroid/database/Cursor;";
            try {
                // GetObject wraps the returned android.database.Cursor as ICursor and takes
                // ownership of the local reference.
                return global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        static Delegate cb_fetchEvents_J;
#pragma warning disable 0169
        static Delegate GetFetchEvents_JHandler ()
        {
            // The long overload needs its own delegate because its JNI signature,
            // (J)Landroid/database/Cursor;, differs from the no-argument one.
            if (cb_fetchEvents_J == null)
                cb_fetchEvents_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_FetchEvents_J);
            return cb_fetchEvents_J;
        }

        static IntPtr n_FetchEvents_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Prisatix.Xamarin.Binding.Android.DB.EventsDbHelper __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DB.EventsDbHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same conversion as the no-argument overload: the managed cursor becomes a local
            // reference that Java owns.
            return JNIEnv.ToLocalJniHandle (__this.FetchEvents (p0));
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("fetchEvents", "(J)Landroid/database/Cursor;", "GetFetchEvents_JHandler")]
        public virtual unsafe global::Android.Database.ICursor FetchEvents (long p0)
        {
            const string __id = "fetchEvents.(J)Landroid/database/Cursor;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p0);
                // The long is passed by value as JNI type J; the Java method with signature (J)
                // returns the cursor.
                return global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        static Delegate cb_insertBatch_Ljava_util_LinkedList_;
#pragma warning disable 0169
        static Delegate GetInsertBatch_Ljava_util_LinkedList_Handler ()
        {
            // Caches the delegate for insertBatch, whose callback takes a single object argument.
            if (cb_insertBatch_Ljava_util_LinkedList_ == null)
                cb_insertBatch_Ljava_util_LinkedList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_InsertBatch_Ljava_util_LinkedList_);
            return cb_insertBatch_Ljava_util_LinkedList_;
        }

        static void n_InsertBatch_Ljava_util_LinkedList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Prisatix.Xamarin.Binding.Android.DB.EventsDbHelper __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DB.EventsDbHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming java.util.LinkedList without taking ownership, since the
            // reference belongs to the JNI caller.
            global::Java.Util.LinkedList p0 = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedList> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.InsertBatch (p0);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("insertBatch", "(Ljava/util/LinkedList;)V", "GetInsertBatch_Ljava_util_LinkedList_Handler")]
        public virtual unsafe void InsertBatch (global::Java.Util.LinkedList p0)
        {
            const string __id = "insertBatch.(Ljava/util/LinkedList;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null list is passed to Java as a null reference.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the list wrapper alive until the Java call has used its handle.
                global::System.GC.KeepAlive (p0);
            }
        }

        static Delegate cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
#pragma warning disable 0169
        static Delegate GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler ()
        {
            // Caches the delegate through which Java's onCreate reaches managed overrides.
            if (cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ == null)
                cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_);
            return cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
        }

        static void n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Prisatix.Xamarin.Binding.Android.DB.EventsDbHelper __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DB.EventsDbHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the SQLiteDatabase argument without taking ownership of the caller's
            // reference.
            global::Android.Database.Sqlite.SQLiteDatabase p0 = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnCreate (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Overrides SQLiteOpenHelper.OnCreate, which Android calls when the database is first
        /// created; calling it from managed code runs the Java implementation.
        /// </summary>
        [global::Android.Runtime.Register ("onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)V", "GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler")]
        public override unsafe void OnCreate (global::Android.Database.Sqlite.SQLiteDatabase p0)
        {
            const string __id = "onCreate.(Landroid/database/sqlite/SQLiteDatabase;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the database wrapper alive until the Java call has finished.
                global::System.GC.KeepAlive (p0);
            }
        }

        static Delegate cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;
#pragma warning disable 0169
        static Delegate GetOnUpgrade_Landroid_database_sqlite_SQLiteDatabase_IIHandler ()
        {
            // Caches the delegate for onUpgrade, which takes a database and two ints.
            if (cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II == null)
                cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_OnUpgrade_Landroid_database_sqlite_SQLiteDatabase_II);
            return cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;
        }

        static void n_OnUpgrade_Landroid_database_sqlite_SQLiteDatabase_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            global::Prisatix.Xamarin.Binding.Android.DB.EventsDbHelper __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DB.EventsDbHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Database.Sqlite.SQLiteDatabase p0 = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Passes the database and both version numbers on to the managed OnUpgrade.
            __this.OnUpgrade (p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Overrides SQLiteOpenHelper.OnUpgrade; by that class's contract p1 is the old schema
        /// version and p2 the new one.
        /// </summary>
        [global::Android.Runtime.Register ("onUpgrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V", "GetOnUpgrade_Landroid_database_sqlite_SQLiteDatabase_IIHandler")]
        public override unsafe void OnUpgrade (global::Android.Database.Sqlite.SQLiteDatabase p0, int p1, int p2)
        {
            const string __id = "onUpgrade.(Landroid/database/sqlite/SQLiteDatabase;II)V";
            try {
                // Three slots in signature order: database, int, int.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        static Delegate cb_updateMultiplicity_Lcom_prisatix_android_agent_data_Session_;
#pragma warning disable 0169
        static Delegate GetUpdateMultiplicity_Lcom_prisatix_android_agent_data_Session_Handler ()
        {
            // Caches the delegate for updateMultiplicity, whose callback returns a boolean.
            if (cb_updateMultiplicity_Lcom_prisatix_android_agent_data_Session_ == null)
                cb_updateMultiplicity_Lcom_prisatix_android_agent_data_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_UpdateMultiplicity_Lcom_prisatix_android_agent_data_Session_);
            return cb_updateMultiplicity_Lcom_prisatix_android_agent_data_Session_;
        }

        static bool n_UpdateMultiplicity_Lcom_prisatix_android_agent_data_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Prisatix.Xamarin.Binding.Android.DB.EventsDbHelper __this = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.DB.EventsDbHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Prisatix.Xamarin.Binding.Android.Data.Session p0 = global::Java.Lang.Object.GetObject<global::Prisatix.Xamarin.Binding.Android.Data.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed result is returned to Java as a JNI boolean (Z).
            bool __ret = __this.UpdateMultiplicity (p0);
            return __ret;
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("updateMultiplicity", "(Lcom/prisatix/android/agent/data/Session;)Z", "GetUpdateMultiplicity_Lcom_prisatix_android_agent_data_Session_Handler")]
        public virtual unsafe bool UpdateMultiplicity (global::Prisatix.Xamarin.Binding.Android.Data.Session p0)
        {
            const string __id = "updateMultiplicity.(Lcom/prisatix/android/agent/data/Session;)Z";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null Session is passed to Java as a null reference.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            } finally {
                // Keeps the Session wrapper alive until the Java method returns.
                global::System.GC.KeepAlive (p0);
            }
        }

    }
}
