/*
 * Declares the .NET side of the agent's Java callback and data interfaces, so .NET code can call
 * Java implementations and also supply its own. Each interface has a Register attribute that names
 * its Java type and an invoker type. Each member has a Register attribute with three parts: the
 * Java method name, its JNI signature, and a connector string of the form "handler name:invoker
 * type, assembly". When Java calls a managed implementation, the runtime resolves the connector to
 * a delegate with one of the _JniMarshal_ shapes declared below. That delegate receives the JNI
 * environment, the class or instance reference and the raw arguments. Object arguments cross as
 * nint handles, while bool, int, long and float cross by value.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

using Java.Lang;
using System.Collections;


using Object = Java.Lang.Object;

internal delegate nint _JniMarshal_PPLLL_L (nint jnienv, nint klass, nint p0, nint p1, nint p2);
/// <summary>
/// Takes three references and returns nothing. AggregateAction's JNI signature, (LifecycleAction;
/// UserAction; LifecycleController;)V, has exactly this shape.
/// </summary>
internal delegate void _JniMarshal_PPLLL_V (nint jnienv, nint klass, nint p0, nint p1, nint p2);
/// <summary>
/// Takes two references, then a JNI boolean, and returns void. OnRageTap's (Session; RageTap; Z)V
/// maps to this shape, and its Z argument arrives directly as a C# bool rather than a handle.
/// </summary>
internal delegate void _JniMarshal_PPLLZ_V (nint jnienv, nint klass, nint p0, nint p1, bool p2);
/// <summary>
/// Takes two references and returns a reference. Both DetermineUserAction methods, (String;
/// MeasurementPoint;) returning UserAction, fit this shape, so the UserAction goes back to Java as
/// an nint handle.
/// </summary>
internal delegate nint _JniMarshal_PPLL_L (nint jnienv, nint klass, nint p0, nint p1);
internal delegate void _JniMarshal_PPLL_V (nint jnienv, nint klass, nint p0, nint p1);
/// <summary>
/// Boolean results come back as a plain bool rather than an nint handle, because Z is a primitive
/// in JNI.
/// </summary>
internal delegate bool _JniMarshal_PPLL_Z (nint jnienv, nint klass, nint p0, nint p1);
internal delegate nint _JniMarshal_PPLZIL_L (nint jnienv, nint klass, nint p0, bool p1, int p2, nint p3);
internal delegate nint _JniMarshal_PPLZ_L (nint jnienv, nint klass, nint p0, bool p1);
/// <summary>
/// A single reference argument with an int result. The int is returned by value.
/// </summary>
internal delegate int _JniMarshal_PPL_I (nint jnienv, nint klass, nint p0);
/// <summary>
/// One reference in and one reference out. Customize's (Ljava/lang/String;)Ljava/lang/String; has
/// this shape, with both strings crossing as handles.
/// </summary>
internal delegate nint _JniMarshal_PPL_L (nint jnienv, nint klass, nint p0);
/// <summary>
/// One reference in and void out. OnActiveActivityChanged, OnTouchEvent, setEndPoint and
/// OnActivityLifecycleAction all have this shape.
/// </summary>
internal delegate void _JniMarshal_PPL_V (nint jnienv, nint klass, nint p0);
internal delegate bool _JniMarshal_PPL_Z (nint jnienv, nint klass, nint p0);
/// <summary>
/// A single boolean argument passed by value, with a reference result.
/// </summary>
internal delegate nint _JniMarshal_PPZ_L (nint jnienv, nint klass, bool p0);
internal delegate void _JniMarshal_PPZ_V (nint jnienv, nint klass, bool p0);
internal delegate float _JniMarshal_PP_F (nint jnienv, nint klass);
internal delegate int _JniMarshal_PP_I (nint jnienv, nint klass);
internal delegate long _JniMarshal_PP_J (nint jnienv, nint klass);
/// <summary>
/// Parameterless object getters, such as Measure, getId and getStartPoint, return their result
/// through this shape as an nint handle.
/// </summary>
internal delegate nint _JniMarshal_PP_L (nint jnienv, nint klass);
/// <summary>
/// OnBackground and OnForeground, both ()V, use this shape.
/// </summary>
internal delegate void _JniMarshal_PP_V (nint jnienv, nint klass);
/// <summary>
/// Parameterless boolean getters such as hasSubject, hasTime and the IUserAction isFinalized, all
/// ()Z, use this shape.
/// </summary>
internal delegate bool _JniMarshal_PP_Z (nint jnienv, nint klass);

namespace Com.Prisatix.Android.Agent.Measurement
{
	/// <summary>
	/// Namespace: com.prisatix.android.agent.measurement
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/agent/measurement/MeasurementProvider", "", "Com.Prisatix.Android.Agent.Measurement.IMeasurementProviderInvoker")]
	public interface IMeasurementProvider : IJavaObject
	{
		/// <summary>
		/// The signature ()Lcom/.../MeasurementPoint; means no arguments and an object return, so
		/// the callback delegate for a managed implementation has the PP_L shape. The connector
		/// prefix GetMeasureHandler names the method on the invoker type that produces that
		/// delegate.
		/// </summary>
		[Register ("measure", "()Lcom/prisatix/android/agent/measurement/MeasurementPoint;", "GetMeasureHandler:Com.Prisatix.Android.Agent.Measurement.IMeasurementProviderInvoker, Prisatix.Xamarin.Binding.Android")]
		MeasurementPoint Measure ();
	}
}

namespace Com.Prisatix.Android.Internal.Api.Cloudevents.V1
{
	/// <summary>
	/// Namespace: com.prisatix.android.internal.api.cloudevents.v1
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/internal/api/cloudevents/v1/CloudEvent", "", "Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEventInvoker")]
	public interface ICloudEvent : IJavaObject
	{
		/// <summary>
		/// Each string getter binds a Java get method with a ()Ljava/lang/String; signature. The
		/// returned Java String is marshalled into a .NET string.
		/// </summary>
		string DataContentType {
			[Register ("getDataContentType", "()Ljava/lang/String;", "GetGetDataContentTypeHandler:Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEventInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		/// <summary>
		/// Like DataContentType, DataSchema has a matching Has* flag further down in this
		/// interface.
		/// </summary>
		string DataSchema {
			[Register ("getDataSchema", "()Ljava/lang/String;", "GetGetDataSchemaHandler:Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEventInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		/// <summary>
		/// EventData is bound as a string, not as bytes or an object, because the Java getter's
		/// signature returns java.lang.String.
		/// </summary>
		string EventData {
			[Register ("getEventData", "()Ljava/lang/String;", "GetGetEventDataHandler:Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEventInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		/// <summary>
		/// The JNI signature ()Ljava/util/List; carries no element type, because Java generics are
		/// erased. The ICloudEventExtensionContextAttribute element type comes from this binding
		/// declaration rather than from the signature.
		/// </summary>
		IList<ICloudEventExtensionContextAttribute> ExtensionContextAttributes {
			[Register ("getExtensionContextAttributes", "()Ljava/util/List;", "GetGetExtensionContextAttributesHandler:Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEventInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		/// <summary>
		/// Each Has* getter is a separate Java call with a ()Z signature, returned as bool. They
		/// exist for DataContentType, DataSchema, EventData, Subject and Time only.
		/// </summary>
		bool HasDataContentType {
			[Register ("hasDataContentType", "()Z", "GetHasDataContentTypeHandler:Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEventInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		/// <summary>
		/// Reading this flag and then reading DataSchema makes two separate calls into Java.
		/// </summary>
		bool HasDataSchema {
			[Register ("hasDataSchema", "()Z", "GetHasDataSchemaHandler:Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEventInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		/// <summary>
		/// Pairs with the EventData getter above, in the same way HasDataSchema pairs with
		/// DataSchema.
		/// </summary>
		bool HasEventData {
			[Register ("hasEventData", "()Z", "GetHasEventDataHandler:Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEventInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		/// <summary>
		/// Pairs with the Subject getter below.
		/// </summary>
		bool HasSubject {
			[Register ("hasSubject", "()Z", "GetHasSubjectHandler:Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEventInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		/// <summary>
		/// Pairs with the Time getter below.
		/// </summary>
		bool HasTime {
			[Register ("hasTime", "()Z", "GetHasTimeHandler:Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEventInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		/// <summary>
		/// Unlike the optional attributes, Id, Source, SpecVersion and Type have no Has* companion
		/// in this interface.
		/// </summary>
		string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEventInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		/// <summary>
		/// Source is exposed as a plain string, not as a URI type.
		/// </summary>
		string Source {
			[Register ("getSource", "()Ljava/lang/String;", "GetGetSourceHandler:Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEventInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		/// <summary>
		/// SpecVersion is returned as a string, not a number. Comparing versions means comparing
		/// strings.
		/// </summary>
		string SpecVersion {
			[Register ("getSpecVersion", "()Ljava/lang/String;", "GetGetSpecVersionHandler:Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEventInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		/// <summary>
		/// Subject is one of the attributes with a Has* companion, HasSubject.
		/// </summary>
		string Subject {
			[Register ("getSubject", "()Ljava/lang/String;", "GetGetSubjectHandler:Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEventInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		/// <summary>
		/// Time is a string rather than a date type, so any parsing is up to the caller.
		/// </summary>
		string Time {
			[Register ("getTime", "()Ljava/lang/String;", "GetGetTimeHandler:Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEventInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		/// <summary>
		/// Type is a string. In this C# interface the property name Type does not clash with
		/// anything, because member names are scoped to the interface.
		/// </summary>
		string Type {
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler:Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEventInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}
	}

	/// <summary>
	/// Namespace: com.prisatix.android.internal.api.cloudevents.v1
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/internal/api/cloudevents/v1/CloudEvent$ExtensionContextAttribute", "", "Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEventExtensionContextAttributeInvoker")]
	public interface ICloudEventExtensionContextAttribute : IJavaObject
	{
		/// <summary>
		/// Name is the key half of a single extension attribute. It is returned through getName
		/// with a ()Ljava/lang/String; signature.
		/// </summary>
		string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEventExtensionContextAttributeInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		/// <summary>
		/// Value is typed as Java.Lang.Object because the Java return type is java.lang.Object. A
		/// caller must test or convert it, for example with JavaCast, to reach a concrete type.
		/// </summary>
		global::Java.Lang.Object Value {
			[Register ("getValue", "()Ljava/lang/Object;", "GetGetValueHandler:Com.Prisatix.Android.Internal.Api.Cloudevents.V1.ICloudEventExtensionContextAttributeInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}
	}
}

namespace Com.Prisatix.Android.Lifecycle
{
	/// <summary>
	/// Namespace: com.prisatix.android.lifecycle
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/ActionAggregator", "", "Com.Prisatix.Android.Lifecycle.IActionAggregatorInvoker")]
	public interface IActionAggregator : IJavaObject
	{
		/// <summary>
		/// The three arguments cross in JNI order: a LifecycleAction, then a UserAction, then a
		/// LifecycleController. A managed implementation receives them through the PPLLL_V shape.
		/// The first two are interfaces here, while the third is a class binding.
		/// </summary>
		[Register ("aggregateAction", "(Lcom/prisatix/android/lifecycle/action/LifecycleAction;Lcom/prisatix/android/useraction/UserAction;Lcom/prisatix/android/lifecycle/LifecycleController;)V", "GetAggregateAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_lifecycle_LifecycleController_Handler:Com.Prisatix.Android.Lifecycle.IActionAggregatorInvoker, Prisatix.Xamarin.Binding.Android")]
		void AggregateAction (Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction p0, Com.Prisatix.Android.Useraction.IUserAction p1, LifecycleController p2);

		/// <summary>
		/// Takes a Java String and a MeasurementPoint and returns the IUserAction interface. The
		/// JNI signature is identical to IAppStartAggregator.DetermineUserAction, but the connector
		/// points to a different invoker type.
		/// </summary>
		[Register ("determineUserAction", "(Ljava/lang/String;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/useraction/UserAction;", "GetDetermineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler:Com.Prisatix.Android.Lifecycle.IActionAggregatorInvoker, Prisatix.Xamarin.Binding.Android")]
		Com.Prisatix.Android.Useraction.IUserAction DetermineUserAction (string p0, Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p1);
	}

	/// <summary>
	/// Namespace: com.prisatix.android.lifecycle
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/SegmentFactory", "", "Com.Prisatix.Android.Lifecycle.ISegmentFactoryInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T","R extends com.prisatix.android.agent.CustomSegment"})]
	public interface ISegmentFactory : IJavaObject
	{
		[Register ("createSegment", "(Ljava/lang/Object;Lcom/prisatix/android/agent/data/Session;I)Lcom/prisatix/android/agent/CustomSegment;", "GetCreateSegment_Ljava_lang_Object_Lcom_prisatix_android_agent_data_Session_IHandler:Com.Prisatix.Android.Lifecycle.ISegmentFactoryInvoker, Prisatix.Xamarin.Binding.Android")]
		global::Java.Lang.Object CreateSegment (global::Java.Lang.Object p0, global::Prisatix.Xamarin.Binding.Android.Data.Session p1, int p2);
	}
}

namespace Com.Prisatix.Android.Lifecycle.Action
{
	/// <summary>
	/// Namespace: com.prisatix.android.lifecycle.action
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/action/LifecycleAction", "", "Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends java.lang.Enum<T>"})]
	public interface ILifecycleAction : IJavaObject
	{
		// EndPoint is the only property in this file with a setter. StartPoint is read-only.
		Com.Prisatix.Android.Agent.Measurement.MeasurementPoint EndPoint {
			[Register ("getEndPoint", "()Lcom/prisatix/android/agent/measurement/MeasurementPoint;", "GetGetEndPointHandler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
			// Assigning EndPoint calls the Java setEndPoint, which has a (MeasurementPoint)V
			// signature and takes one reference argument.
			[Register ("setEndPoint", "(Lcom/prisatix/android/agent/measurement/MeasurementPoint;)V", "GetSetEndPoint_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionInvoker, Prisatix.Xamarin.Binding.Android")]
			set;
		}

		// Because the Map has no type arguments, keys and values come back through the non-generic
		// IDictionary, and each entry needs a cast before use.
		IDictionary LifecycleEvents { // Raw Type java.util.Map
			[Register ("getLifecycleEvents", "()Ljava/util/Map;", "GetGetLifecycleEventsHandler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		// Bound to getName with a String return, separately from
		// ICloudEventExtensionContextAttribute.Name, which has its own connector.
		string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		// Returns the IUserAction interface, the same type that AggregateAction takes as its
		// second argument.
		Com.Prisatix.Android.Useraction.IUserAction ParentAction {
			[Register ("getParentAction", "()Lcom/prisatix/android/useraction/UserAction;", "GetGetParentActionHandler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		// Returns the LifecyclePlaceholderSegment class binding rather than an interface.
		Com.Prisatix.Android.Useraction.LifecyclePlaceholderSegment PlaceholderSegment {
			[Register ("getPlaceholderSegment", "()Lcom/prisatix/android/useraction/LifecyclePlaceholderSegment;", "GetGetPlaceholderSegmentHandler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		// StartPoint and EndPoint share the MeasurementPoint type.
		Com.Prisatix.Android.Agent.Measurement.MeasurementPoint StartPoint {
			[Register ("getStartPoint", "()Lcom/prisatix/android/agent/measurement/MeasurementPoint;", "GetGetStartPointHandler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		// Takes a LifecycleEvent class binding as its single reference argument and returns void.
		[Register ("addEvent", "(Lcom/prisatix/android/lifecycle/event/LifecycleEvent;)V", "GetAddEvent_Lcom_prisatix_android_lifecycle_event_LifecycleEvent_Handler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionInvoker, Prisatix.Xamarin.Binding.Android")]
		void AddEvent (Com.Prisatix.Android.Lifecycle.Event.LifecycleEvent p0);

		// Bound as a method rather than a property because the Java return type is AtomicBoolean,
		// not a primitive boolean. Callers get the AtomicBoolean object and read it with its own
		// methods. IUserAction.IsFinalized, by contrast, is a plain ()Z property.
		[Register ("isFinalized", "()Ljava/util/concurrent/atomic/AtomicBoolean;", "GetIsFinalizedHandler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionInvoker, Prisatix.Xamarin.Binding.Android")]
		global::Java.Util.Concurrent.Atomic.AtomicBoolean IsFinalized ();
	}

	/// <summary>
	/// Namespace: com.prisatix.android.lifecycle.action
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/action/LifecycleActionFactory", "", "Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionFactoryInvoker")]
	public interface ILifecycleActionFactory : IJavaObject
	{
		/// <summary>
		/// Takes a String, an IUserAction and a MeasurementPoint in that order and returns an
		/// ILifecycleAction. This three-references-in, one-out call has the PPLLL_L shape.
		/// </summary>
		[Register ("createActivityLifecycleAction", "(Ljava/lang/String;Lcom/prisatix/android/useraction/UserAction;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/lifecycle/action/LifecycleAction;", "GetCreateActivityLifecycleAction_Ljava_lang_String_Lcom_prisatix_android_useraction_UserAction_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionFactoryInvoker, Prisatix.Xamarin.Binding.Android")]
		Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction CreateActivityLifecycleAction (string p0, Com.Prisatix.Android.Useraction.IUserAction p1, Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p2);
	}

	/// <summary>
	/// Namespace: com.prisatix.android.lifecycle.action
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/action/LifecycleActionObserver", "", "Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionObserverInvoker")]
	public interface ILifecycleActionObserver : IJavaObject
	{
		/// <summary>
		/// Receives the ILifecycleAction interface as its only argument. The Java method returns
		/// void, so nothing is handed back.
		/// </summary>
		[Register ("onActivityLifecycleAction", "(Lcom/prisatix/android/lifecycle/action/LifecycleAction;)V", "GetOnActivityLifecycleAction_Lcom_prisatix_android_lifecycle_action_LifecycleAction_Handler:Com.Prisatix.Android.Lifecycle.Action.ILifecycleActionObserverInvoker, Prisatix.Xamarin.Binding.Android")]
		void OnActivityLifecycleAction (Com.Prisatix.Android.Lifecycle.Action.ILifecycleAction p0);
	}
}

namespace Com.Prisatix.Android.Lifecycle.Activitytracking
{
	/// <summary>
	/// Namespace: com.prisatix.android.lifecycle.activitytracking
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/activitytracking/ActiveActivityListener", "", "Com.Prisatix.Android.Lifecycle.Activitytracking.IActiveActivityListenerInvoker")]
	public interface IActiveActivityListener : IJavaObject
	{
		/// <summary>
		/// The single argument is a Java String, converted to a .NET string before a managed
		/// implementation sees it.
		/// </summary>
		[Register ("onActiveActivityChanged", "(Ljava/lang/String;)V", "GetOnActiveActivityChanged_Ljava_lang_String_Handler:Com.Prisatix.Android.Lifecycle.Activitytracking.IActiveActivityListenerInvoker, Prisatix.Xamarin.Binding.Android")]
		void OnActiveActivityChanged (string p0);
	}
}

// Built from Lifecycle/Appstart/IAppStartActionObserver.cs and IAppStartAggregator.cs, which hold their invokers too.
#if APPSTART_INTERFACES_HERE
namespace Com.Prisatix.Android.Lifecycle.Appstart
{
	/// <summary>
	/// Namespace: com.prisatix.android.lifecycle.appstart
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/appstart/AppStartActionObserver", "", "Com.Prisatix.Android.Lifecycle.Appstart.IAppStartActionObserverInvoker")]
	public interface IAppStartActionObserver : IJavaObject
	{
		/// <summary>
		/// The argument is the AppStartAction class binding, not an interface, so implementers
		/// receive a concrete managed wrapper.
		/// </summary>
		[Register ("onAppStartCompleted", "(Lcom/prisatix/android/lifecycle/appstart/AppStartAction;)V", "GetOnAppStartCompleted_Lcom_prisatix_android_lifecycle_appstart_AppStartAction_Handler:Com.Prisatix.Android.Lifecycle.Appstart.IAppStartActionObserverInvoker, Prisatix.Xamarin.Binding.Android")]
		void OnAppStartCompleted (Com.Prisatix.Android.Lifecycle.Appstart.AppStartAction p0);
	}

	/// <summary>
	/// Namespace: com.prisatix.android.lifecycle.appstart
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/appstart/AppStartAggregator", "", "Com.Prisatix.Android.Lifecycle.Appstart.IAppStartAggregatorInvoker")]
	public interface IAppStartAggregator : IJavaObject
	{
		/// <summary>
		/// Takes an AppStartPlaceholderSegment, in contrast with ILifecycleAction, which exposes a
		/// LifecyclePlaceholderSegment.
		/// </summary>
		[Register ("aggregatePlaceholder", "(Lcom/prisatix/android/useraction/AppStartPlaceholderSegment;)V", "GetAggregatePlaceholder_Lcom_prisatix_android_useraction_AppStartPlaceholderSegment_Handler:Com.Prisatix.Android.Lifecycle.Appstart.IAppStartAggregatorInvoker, Prisatix.Xamarin.Binding.Android")]
		void AggregatePlaceholder (Com.Prisatix.Android.Useraction.AppStartPlaceholderSegment p0);

		/// <summary>
		/// Same Java name and JNI signature as IActionAggregator.DetermineUserAction. A class
		/// implementing both interfaces can satisfy them with one method only if its behaviour
		/// suits both callers.
		/// </summary>
		[Register ("determineUserAction", "(Ljava/lang/String;Lcom/prisatix/android/agent/measurement/MeasurementPoint;)Lcom/prisatix/android/useraction/UserAction;", "GetDetermineUserAction_Ljava_lang_String_Lcom_prisatix_android_agent_measurement_MeasurementPoint_Handler:Com.Prisatix.Android.Lifecycle.Appstart.IAppStartAggregatorInvoker, Prisatix.Xamarin.Binding.Android")]
		Com.Prisatix.Android.Useraction.IUserAction DetermineUserAction (string p0, Com.Prisatix.Android.Agent.Measurement.MeasurementPoint p1);
	}
}
#endif

namespace Com.Prisatix.Android.Lifecycle.Appstate
{
	/// <summary>
	/// Namespace: com.prisatix.android.lifecycle.appstate
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/appstate/ApplicationStateListener", "", "Com.Prisatix.Android.Lifecycle.Appstate.IApplicationStateListenerInvoker")]
	public interface IApplicationStateListener : IJavaObject
	{
		/// <summary>
		/// OnBackground and OnForeground are separate parameterless ()V callbacks with no
		/// arguments. Any state about which one came last belongs to the implementer.
		/// </summary>
		[Register ("onBackground", "()V", "GetOnBackgroundHandler:Com.Prisatix.Android.Lifecycle.Appstate.IApplicationStateListenerInvoker, Prisatix.Xamarin.Binding.Android")]
		void OnBackground ();

		/// <summary>
		/// Has the same PP_V shape as OnBackground. The connector names a distinct handler, so each
		/// callback is dispatched independently.
		/// </summary>
		[Register ("onForeground", "()V", "GetOnForegroundHandler:Com.Prisatix.Android.Lifecycle.Appstate.IApplicationStateListenerInvoker, Prisatix.Xamarin.Binding.Android")]
		void OnForeground ();
	}
}

namespace Com.Prisatix.Android.Lifecycle.Callback
{
	/// <summary>
	/// Namespace: com.prisatix.android.lifecycle.callback
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/lifecycle/callback/ComponentIdentifier", "", "Com.Prisatix.Android.Lifecycle.Callback.IComponentIdentifierInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IComponentIdentifier : IJavaObject
	{
		// T is erased, so the component arrives as Java.Lang.Object. An implementation must
		// convert it to the type it expects before using it.
		[Register ("obtainIdentity", "(Ljava/lang/Object;)Lcom/prisatix/android/lifecycle/callback/ComponentIdentity;", "GetObtainIdentity_Ljava_lang_Object_Handler:Com.Prisatix.Android.Lifecycle.Callback.IComponentIdentifierInvoker, Prisatix.Xamarin.Binding.Android")]
		ComponentIdentity ObtainIdentity (global::Java.Lang.Object p0);
	}
}

namespace Com.Prisatix.Android.Ragetap.Detection
{
	/// <summary>
	/// Namespace: com.prisatix.android.ragetap.detection
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/ragetap/detection/RageTapListener", "", "Com.Prisatix.Android.Ragetap.Detection.IRageTapListenerInvoker")]
	public interface IRageTapListener : IJavaObject
	{
		/// <summary>
		/// Receives a Session, a RageTap and a JNI boolean. The boolean arrives directly as a C#
		/// bool through the PPLLZ_V shape.
		/// </summary>
		[Register ("onRageTap", "(Lcom/prisatix/android/agent/data/Session;Lcom/prisatix/android/ragetap/detection/RageTap;Z)V", "GetOnRageTap_Lcom_prisatix_android_agent_data_Session_Lcom_prisatix_android_ragetap_detection_RageTap_ZHandler:Com.Prisatix.Android.Ragetap.Detection.IRageTapListenerInvoker, Prisatix.Xamarin.Binding.Android")]
		void OnRageTap (global::Prisatix.Xamarin.Binding.Android.Data.Session p0, Com.Prisatix.Android.Ragetap.Detection.RageTap p1, bool p2);
	}
}

namespace Com.Prisatix.Android.Useraction
{
	/// <summary>
	/// Namespace: com.prisatix.android.useraction
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/useraction/ActionNameCustomizer", "", "Com.Prisatix.Android.Useraction.IActionNameCustomizerInvoker")]
	public interface IActionNameCustomizer : IJavaObject
	{
		/// <summary>
		/// Maps one Java String to another through the PPL_L shape. The string the implementation
		/// returns is what Java receives.
		/// </summary>
		[Register ("customize", "(Ljava/lang/String;)Ljava/lang/String;", "GetCustomize_Ljava_lang_String_Handler:Com.Prisatix.Android.Useraction.IActionNameCustomizerInvoker, Prisatix.Xamarin.Binding.Android")]
		string Customize (string p0);
	}

	/// <summary>
	/// Namespace: com.prisatix.android.useraction
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/useraction/UserAction", "", "Com.Prisatix.Android.Useraction.IUserActionInvoker")]
	public interface IUserAction : IJavaObject
	{
		/// <summary>
		/// A ()Z getter returned as a plain bool, unlike the AtomicBoolean that
		/// ILifecycleAction.IsFinalized returns.
		/// </summary>
		bool IsFinalized {
			[Register ("isFinalized", "()Z", "GetIsFinalizedHandler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		/// <summary>
		/// ServerId is a Java int, ()I, returned as a 32-bit int.
		/// </summary>
		int ServerId {
			[Register ("getServerId", "()I", "GetGetServerIdHandler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		/// <summary>
		/// Returns the Session class binding from the Data namespace, the same type that
		/// CreateSegment and OnRageTap take.
		/// </summary>
		global::Prisatix.Xamarin.Binding.Android.Data.Session Session {
			[Register ("getSession", "()Lcom/prisatix/android/agent/data/Session;", "GetGetSessionHandler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		/// <summary>
		/// TagId is a Java long, ()J, so it stays 64-bit. Narrowing it to int could overflow.
		/// </summary>
		long TagId {
			[Register ("getTagId", "()J", "GetGetTagIdHandler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
			get;
		}

		/// <summary>
		/// Takes a CustomSegment class binding, the same type that ISegmentFactory's R is bounded
		/// by.
		/// </summary>
		[Register ("addChildEvent", "(Lcom/prisatix/android/agent/CustomSegment;)V", "GetAddChildEvent_Lcom_prisatix_android_agent_CustomSegment_Handler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
		void AddChildEvent (global::Prisatix.Xamarin.Binding.Android.CustomSegment p0);

		/// <summary>
		/// The single argument crosses as a Java int, (I)V. Values wider than 32 bits cannot be
		/// passed.
		/// </summary>
		[Register ("startTimer", "(I)V", "GetStartTimer_IHandler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
		void StartTimer (int p0);

		/// <summary>
		/// A parameterless ()V call. Any check that decides whether a timer is needed happens on
		/// the Java side.
		/// </summary>
		[Register ("startTimerIfNeeded", "()V", "GetStartTimerIfNeededHandler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
		void StartTimerIfNeeded ();
	}
}

namespace Com.Prisatix.Android.Window
{
	/// <summary>
	/// Namespace: com.prisatix.android.window
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/window/OnTouchEventListener", "", "Com.Prisatix.Android.Window.IOnTouchEventListenerInvoker")]
	public interface IOnTouchEventListener : IJavaObject
	{
		/// <summary>
		/// Receives the Android MotionEvent binding as its single reference argument and returns
		/// nothing.
		/// </summary>
		[Register ("onTouchEvent", "(Landroid/view/MotionEvent;)V", "GetOnTouchEvent_Landroid_view_MotionEvent_Handler:Com.Prisatix.Android.Window.IOnTouchEventListenerInvoker, Prisatix.Xamarin.Binding.Android")]
		void OnTouchEvent (global::Android.Views.MotionEvent p0);
	}

	/// <summary>
	/// Namespace: com.prisatix.android.window
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/window/WindowListenerFactory", "", "Com.Prisatix.Android.Window.IWindowListenerFactoryInvoker")]
	public interface IWindowListenerFactory : IJavaObject
	{
		/// <summary>
		/// Takes an Android Window and returns the IOnTouchEventListener interface declared just
		/// above. The produced listener has a single OnTouchEvent callback.
		/// </summary>
		[Register ("generateOnTouchEventListener", "(Landroid/view/Window;)Lcom/prisatix/android/window/OnTouchEventListener;", "GetGenerateOnTouchEventListener_Landroid_view_Window_Handler:Com.Prisatix.Android.Window.IWindowListenerFactoryInvoker, Prisatix.Xamarin.Binding.Android")]
		IOnTouchEventListener GenerateOnTouchEventListener (global::Android.Views.Window p0);
	}
}
