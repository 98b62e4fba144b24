/*
 * Lets the .NET runtime find the managed wrapper type for a Java class in any of ten agent
 * packages. RegisterPackages hands TypeManager two parallel arrays: package paths, and one
 * converter per package at the same index. When a lookup hits a class in one of those packages,
 * the runtime calls that package's converter with the slash-separated Java class name. The
 * converter builds its package's table on first use and keeps it in a static field. It then passes
 * the table to Lookup, which finds the matching entry and resolves the managed type name.
 */
using System;
using Java.Interop;

namespace Java.Interop {
	/// <summary>
	/// Has only static members, so all state is the ten cached tables shared by every caller.
	/// </summary>
	internal class __TypeRegistrations {
		/// <summary>
		/// Each field stays null until its converter first runs, then holds that package's table
		/// for the life of the process. Entries have the form "java/class/Name:Managed.Type.Name".
		/// A nested Java class uses '$' on the left and the managed nested type uses '/' on the
		/// right, as in "BasicSegment$UpdatableDataGenerator".
		/// </summary>
		static string[] package_com_prisatix_android_agent_mappings;
		static string[] package_com_prisatix_android_agent_comm_mappings;
		static string[] package_com_prisatix_android_agent_comm_ssl_mappings;
		static string[] package_com_prisatix_android_agent_conf_mappings;
		static string[] package_com_prisatix_android_agent_crash_mappings;
		static string[] package_com_prisatix_android_agent_data_mappings;
		static string[] package_com_prisatix_android_agent_db_mappings;
		static string[] package_com_prisatix_android_agent_metrics_mappings;
		static string[] package_com_prisatix_android_agent_util_mappings;
		static string[] package_com_prisatix_android_app_mappings;
		/// <summary>
		/// The package array and the converter array are matched by position, so index 2
		/// ("comm/ssl") must line up with lookup_com_prisatix_android_agent_comm_ssl_package. A
		/// package added to one array must be added at the same index in the other, or classes in
		/// it route to the wrong table. The runtime can only resolve these classes after this call
		/// has run.
		/// </summary>
		public static void RegisterPackages ()
		{
			// Example: for "com/prisatix/android/agent/comm/HttpResponse" the package is
			// "com/prisatix/android/agent/comm", index 1. So
			// lookup_com_prisatix_android_agent_comm_package receives the full class name and
			// returns the type for "Prisatix.Xamarin.Binding.Android.Comm.HttpResponse".
			TypeManager.RegisterPackages(
					new string [] {"com/prisatix/android/agent", "com/prisatix/android/agent/comm", "com/prisatix/android/agent/comm/ssl", "com/prisatix/android/agent/conf", "com/prisatix/android/agent/crash", "com/prisatix/android/agent/data", "com/prisatix/android/agent/db", "com/prisatix/android/agent/metrics", "com/prisatix/android/agent/util", "com/prisatix/android/app" },
					new System.Converter<string, Type>[] { new System.Converter<string, Type>(lookup_com_prisatix_android_agent_package), new System.Converter<string, Type>(lookup_com_prisatix_android_agent_comm_package), new System.Converter<string, Type>(lookup_com_prisatix_android_agent_comm_ssl_package), new System.Converter<string, Type>(lookup_com_prisatix_android_agent_conf_package), new System.Converter<string, Type>(lookup_com_prisatix_android_agent_crash_package), new System.Converter<string, Type>(lookup_com_prisatix_android_agent_data_package), new System.Converter<string, Type>(lookup_com_prisatix_android_agent_db_package), new System.Converter<string, Type>(lookup_com_prisatix_android_agent_metrics_package), new System.Converter<string, Type>(lookup_com_prisatix_android_agent_util_package), new System.Converter<string, Type>(lookup_com_prisatix_android_app_package) }
					);
		}

		/// <summary>
		/// Shared by all ten converters and resolves a name in two steps: the Java name to a
		/// managed type name through the table, then that name to a Type. It returns null when
		/// either step finds nothing.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			// The table is passed in whole, and the Java name must match the left side of an entry
			// as the runtime supplies it, slash-separated, with '$' for nested classes.
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// A class the table doesn't list comes back null here and is returned as null without
			// calling Type.GetType.
			if (t == null)
				return null;
			// The name has no assembly part, so Type.GetType searches only the calling assembly
			// and the core library. It returns null rather than throwing when the type isn't found
			// there, so a wrapper in another assembly would resolve to null.
			return Type.GetType (t);
		}

		/// <summary>
		/// Converter for the root agent package "com/prisatix/android/agent". It only maps classes
		/// directly in that package, since subpackages such as comm or conf have their own
		/// converters and tables.
		/// </summary>
		static Type lookup_com_prisatix_android_agent_package (string klass)
		{
			// Lazy build: the array is allocated on the first lookup in this package and reused
			// afterwards. The check isn't locked, so two first calls at once can each build an
			// array, and the last assignment stays. Both arrays have the same entries.
			if (package_com_prisatix_android_agent_mappings == null)
				package_com_prisatix_android_agent_mappings = new string [] {
					"com/prisatix/android/agent/ActionThreadLocal:Prisatix.Xamarin.Binding.Android.ActionThreadLocal",
					"com/prisatix/android/agent/AdkSettings:Prisatix.Xamarin.Binding.Android.AdkSettings",
					"com/prisatix/android/agent/AgentUtil:Prisatix.Xamarin.Binding.Android.AgentUtil",
					"com/prisatix/android/agent/AppFgBgStateListener:Prisatix.Xamarin.Binding.Android.AppFgBgStateListener",
					"com/prisatix/android/agent/BasicSegment:Prisatix.Xamarin.Binding.Android.BasicSegment",
					"com/prisatix/android/agent/BasicSegment$UpdatableDataGenerator:Prisatix.Xamarin.Binding.Android.BasicSegment/UpdatableDataGenerator",
					"com/prisatix/android/agent/CalloutTable:Prisatix.Xamarin.Binding.Android.CalloutTable",
					"com/prisatix/android/agent/CloudEventSegment:Prisatix.Xamarin.Binding.Android.CloudEventSegment",
					"com/prisatix/android/agent/CommunicationManager:Prisatix.Xamarin.Binding.Android.CommunicationManager",
					"com/prisatix/android/agent/CommunicationManager$WriteLock:Prisatix.Xamarin.Binding.Android.CommunicationManager/WriteLock",
					"com/prisatix/android/agent/ConnectionAttemptMonitor:Prisatix.Xamarin.Binding.Android.ConnectionAttemptMonitor",
					"com/prisatix/android/agent/Core:Prisatix.Xamarin.Binding.Android.Core",
					"com/prisatix/android/agent/CrashReporter:Prisatix.Xamarin.Binding.Android.CrashReporter",
					"com/prisatix/android/agent/CrashSegment:Prisatix.Xamarin.Binding.Android.CrashSegment",
					"com/prisatix/android/agent/CustomSegment:Prisatix.Xamarin.Binding.Android.CustomSegment",
					"com/prisatix/android/agent/DTXActionImpl:Prisatix.Xamarin.Binding.Android.DTXActionImpl",
					"com/prisatix/android/agent/DTXAutoAction:Prisatix.Xamarin.Binding.Android.DTXAutoAction",
					"com/prisatix/android/agent/Prisatix:Prisatix.Xamarin.Binding.Android.Prisatix",
					"com/prisatix/android/agent/ErrorSegment:Prisatix.Xamarin.Binding.Android.ErrorSegment",
					"com/prisatix/android/agent/EventType:Prisatix.Xamarin.Binding.Android.EventType",
					"com/prisatix/android/agent/Global:Prisatix.Xamarin.Binding.Android.Global",
					"com/prisatix/android/agent/JavascriptAgentInterface:Prisatix.Xamarin.Binding.Android.JavascriptAgentInterface",
					"com/prisatix/android/agent/RootDetector:Prisatix.Xamarin.Binding.Android.RootDetector",
					"com/prisatix/android/agent/SegmentConstants:Prisatix.Xamarin.Binding.Android.SegmentConstants",
					"com/prisatix/android/agent/TimeLineProvider:Prisatix.Xamarin.Binding.Android.TimeLineProvider",
					"com/prisatix/android/agent/Version:Prisatix.Xamarin.Binding.Android.Version",
					"com/prisatix/android/agent/VisitSegment:Prisatix.Xamarin.Binding.Android.VisitSegment",
					"com/prisatix/android/agent/WebReqSegment:Prisatix.Xamarin.Binding.Android.WebReqSegment",
					"com/prisatix/android/agent/WebReqTag:Prisatix.Xamarin.Binding.Android.WebReqTag",
					"com/prisatix/android/agent/WebRequestTiming:Prisatix.Xamarin.Binding.Android.WebRequestTiming",
				};
			// Every lookup after the first goes straight here with the cached table.
			return Lookup (package_com_prisatix_android_agent_mappings, klass);
		}

		/// <summary>
		/// Maps the comm package, whose managed types live in the Comm namespace instead of the
		/// root binding namespace.
		/// </summary>
		static Type lookup_com_prisatix_android_agent_comm_package (string klass)
		{
			if (package_com_prisatix_android_agent_comm_mappings == null)
				package_com_prisatix_android_agent_comm_mappings = new string [] {
					"com/prisatix/android/agent/comm/CommHandler:Prisatix.Xamarin.Binding.Android.Comm.CommHandler",
					"com/prisatix/android/agent/comm/CommunicationProblemListenerTask:Prisatix.Xamarin.Binding.Android.Comm.CommunicationProblemListenerTask",
					"com/prisatix/android/agent/comm/HttpConstants:Prisatix.Xamarin.Binding.Android.Comm.HttpConstants",
					"com/prisatix/android/agent/comm/HttpResponse:Prisatix.Xamarin.Binding.Android.Comm.HttpResponse",
					"com/prisatix/android/agent/comm/InvalidConfigurationException:Prisatix.Xamarin.Binding.Android.Comm.InvalidConfigurationException",
					"com/prisatix/android/agent/comm/InvalidResponseException:Prisatix.Xamarin.Binding.Android.Comm.InvalidResponseException",
					"com/prisatix/android/agent/comm/MonitoringDataPacket:Prisatix.Xamarin.Binding.Android.Comm.MonitoringDataPacket",
					"com/prisatix/android/agent/comm/RequestExecutor:Prisatix.Xamarin.Binding.Android.Comm.RequestExecutor",
				};
			// An unknown class name in this package ends as null from Lookup.
			return Lookup (package_com_prisatix_android_agent_comm_mappings, klass);
		}

		/// <summary>
		/// "comm/ssl" is registered as its own package, so its classes never appear in the comm
		/// table above.
		/// </summary>
		static Type lookup_com_prisatix_android_agent_comm_ssl_package (string klass)
		{
			if (package_com_prisatix_android_agent_comm_ssl_mappings == null)
				package_com_prisatix_android_agent_comm_ssl_mappings = new string [] {
					"com/prisatix/android/agent/comm/ssl/LocalX509TrustManager:Prisatix.Xamarin.Binding.Android.Comm.Ssl.LocalX509TrustManager",
					"com/prisatix/android/agent/comm/ssl/SimpleX509TrustManager:Prisatix.Xamarin.Binding.Android.Comm.Ssl.SimpleX509TrustManager",
				};
			// Resolves the two trust-manager wrappers in the Comm.Ssl namespace.
			return Lookup (package_com_prisatix_android_agent_comm_ssl_mappings, klass);
		}

		/// <summary>
		/// Holds most of the nested types. Each "$Builder" or "$Status" entry maps to a
		/// "/"-separated managed name under its outer type, such as "ServerConfiguration/Builder"
		/// and "ServerConfiguration/Status".
		/// </summary>
		static Type lookup_com_prisatix_android_agent_conf_package (string klass)
		{
			if (package_com_prisatix_android_agent_conf_mappings == null)
				package_com_prisatix_android_agent_conf_mappings = new string [] {
					"com/prisatix/android/agent/conf/AgentMode:Prisatix.Xamarin.Binding.Android.Conf.AgentMode",
					"com/prisatix/android/agent/conf/AppMonConfigurationBuilder:Prisatix.Xamarin.Binding.Android.Conf.AppMonConfigurationBuilder",
					"com/prisatix/android/agent/conf/BuilderUtil:Prisatix.Xamarin.Binding.Android.Conf.BuilderUtil",
					"com/prisatix/android/agent/conf/Configuration:Prisatix.Xamarin.Binding.Android.Conf.Configuration",
					"com/prisatix/android/agent/conf/ConfigurationBuilder:Prisatix.Xamarin.Binding.Android.Conf.ConfigurationBuilder",
					"com/prisatix/android/agent/conf/ConfigurationFactory:Prisatix.Xamarin.Binding.Android.Conf.ConfigurationFactory",
					"com/prisatix/android/agent/conf/ConfigurationPreset:Prisatix.Xamarin.Binding.Android.Conf.ConfigurationPreset",
					"com/prisatix/android/agent/conf/DataCollectionLevel:Prisatix.Xamarin.Binding.Android.Conf.DataCollectionLevel",
					"com/prisatix/android/agent/conf/PrisatixConfigurationBuilder:Prisatix.Xamarin.Binding.Android.Conf.PrisatixConfigurationBuilder",
					"com/prisatix/android/agent/conf/InitialServerIdProvider:Prisatix.Xamarin.Binding.Android.Conf.InitialServerIdProvider",
					"com/prisatix/android/agent/conf/InstrumentationFlavor:Prisatix.Xamarin.Binding.Android.Conf.InstrumentationFlavor",
					"com/prisatix/android/agent/conf/PreferencesManager:Prisatix.Xamarin.Binding.Android.Conf.PreferencesManager",
					"com/prisatix/android/agent/conf/PrivacyRules:Prisatix.Xamarin.Binding.Android.Conf.PrivacyRules",
					"com/prisatix/android/agent/conf/RageTapConfiguration:Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration",
					"com/prisatix/android/agent/conf/RageTapConfiguration$Builder:Prisatix.Xamarin.Binding.Android.Conf.RageTapConfiguration/Builder",
					"com/prisatix/android/agent/conf/ReplayConfiguration:Prisatix.Xamarin.Binding.Android.Conf.ReplayConfiguration",
					"com/prisatix/android/agent/conf/ReplayConfiguration$Builder:Prisatix.Xamarin.Binding.Android.Conf.ReplayConfiguration/Builder",
					"com/prisatix/android/agent/conf/ServerConfiguration:Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration",
					"com/prisatix/android/agent/conf/ServerConfiguration$Builder:Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration/Builder",
					"com/prisatix/android/agent/conf/ServerConfiguration$Status:Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration/Status",
					"com/prisatix/android/agent/conf/ServerConfigurationManager:Prisatix.Xamarin.Binding.Android.Conf.ServerConfigurationManager",
					"com/prisatix/android/agent/conf/SessionSplitConfiguration:Prisatix.Xamarin.Binding.Android.Conf.SessionSplitConfiguration",
					"com/prisatix/android/agent/conf/SessionSplitConfiguration$Builder:Prisatix.Xamarin.Binding.Android.Conf.SessionSplitConfiguration/Builder",
					"com/prisatix/android/agent/conf/UserPrivacyOptions:Prisatix.Xamarin.Binding.Android.Conf.UserPrivacyOptions",
					"com/prisatix/android/agent/conf/UserPrivacyOptions$Builder:Prisatix.Xamarin.Binding.Android.Conf.UserPrivacyOptions/Builder",
				};
			// A Java name must match an entry's left side exactly, so
			// "ServerConfiguration.Builder" with a dot would return null.
			return Lookup (package_com_prisatix_android_agent_conf_mappings, klass);
		}

		/// <summary>
		/// Maps the crash package to the Crash namespace.
		/// </summary>
		static Type lookup_com_prisatix_android_agent_crash_package (string klass)
		{
			if (package_com_prisatix_android_agent_crash_mappings == null)
				package_com_prisatix_android_agent_crash_mappings = new string [] {
					"com/prisatix/android/agent/crash/CrashCatcher:Prisatix.Xamarin.Binding.Android.Crash.CrashCatcher",
					"com/prisatix/android/agent/crash/JavaStacktraceProcessor:Prisatix.Xamarin.Binding.Android.Crash.JavaStacktraceProcessor",
					"com/prisatix/android/agent/crash/PlatformType:Prisatix.Xamarin.Binding.Android.Crash.PlatformType",
					"com/prisatix/android/agent/crash/StacktraceData:Prisatix.Xamarin.Binding.Android.Crash.StacktraceData",
					"com/prisatix/android/agent/crash/StacktraceProcessorFactory:Prisatix.Xamarin.Binding.Android.Crash.StacktraceProcessorFactory",
					"com/prisatix/android/agent/crash/XamarinStacktraceProcessor:Prisatix.Xamarin.Binding.Android.Crash.XamarinStacktraceProcessor",
				};
			// Same two-step resolution as every other converter.
			return Lookup (package_com_prisatix_android_agent_crash_mappings, klass);
		}

		/// <summary>
		/// Maps the data package to the Data namespace.
		/// </summary>
		static Type lookup_com_prisatix_android_agent_data_package (string klass)
		{
			if (package_com_prisatix_android_agent_data_mappings == null)
				package_com_prisatix_android_agent_data_mappings = new string [] {
					"com/prisatix/android/agent/data/RandomFactory:Prisatix.Xamarin.Binding.Android.Data.RandomFactory",
					"com/prisatix/android/agent/data/Session:Prisatix.Xamarin.Binding.Android.Data.Session",
					"com/prisatix/android/agent/data/VisitStoreVersion:Prisatix.Xamarin.Binding.Android.Data.VisitStoreVersion",
				};
			return Lookup (package_com_prisatix_android_agent_data_mappings, klass);
		}

		/// <summary>
		/// The managed namespace here is spelled "DB", not "Db". Each right-hand name must match
		/// the wrapper's namespace exactly, or Type.GetType returns null.
		/// </summary>
		static Type lookup_com_prisatix_android_agent_db_package (string klass)
		{
			if (package_com_prisatix_android_agent_db_mappings == null)
				package_com_prisatix_android_agent_db_mappings = new string [] {
					"com/prisatix/android/agent/db/DataAccessObject:Prisatix.Xamarin.Binding.Android.DB.DataAccessObject",
					"com/prisatix/android/agent/db/DatabaseWriteQueue:Prisatix.Xamarin.Binding.Android.DB.DatabaseWriteQueue",
					"com/prisatix/android/agent/db/DatabaseWriteQueue$DatabaseRecord:Prisatix.Xamarin.Binding.Android.DB.DatabaseWriteQueue/DatabaseRecord",
					"com/prisatix/android/agent/db/EventsDbHelper:Prisatix.Xamarin.Binding.Android.DB.EventsDbHelper",
					"com/prisatix/android/agent/db/MonitoringDataEntity:Prisatix.Xamarin.Binding.Android.DB.MonitoringDataEntity",
					"com/prisatix/android/agent/db/ParmDbHelper:Prisatix.Xamarin.Binding.Android.DB.ParmDbHelper",
				};
			// "DatabaseWriteQueue$DatabaseRecord" resolves to the nested type
			// "DatabaseWriteQueue/DatabaseRecord".
			return Lookup (package_com_prisatix_android_agent_db_mappings, klass);
		}

		/// <summary>
		/// Maps the metrics package to the Metrics namespace.
		/// </summary>
		static Type lookup_com_prisatix_android_agent_metrics_package (string klass)
		{
			if (package_com_prisatix_android_agent_metrics_mappings == null)
				package_com_prisatix_android_agent_metrics_mappings = new string [] {
					"com/prisatix/android/agent/metrics/AndroidMetrics:Prisatix.Xamarin.Binding.Android.Metrics.AndroidMetrics",
					"com/prisatix/android/agent/metrics/ConnectionType:Prisatix.Xamarin.Binding.Android.Metrics.ConnectionType",
				};
			return Lookup (package_com_prisatix_android_agent_metrics_mappings, klass);
		}

		/// <summary>
		/// A one-entry table still goes through the same lazy build and Lookup path, so adding a
		/// class here only means adding a line to the array.
		/// </summary>
		static Type lookup_com_prisatix_android_agent_util_package (string klass)
		{
			if (package_com_prisatix_android_agent_util_mappings == null)
				package_com_prisatix_android_agent_util_mappings = new string [] {
					"com/prisatix/android/agent/util/Utility:Prisatix.Xamarin.Binding.Android.Util.Utility",
				};
			return Lookup (package_com_prisatix_android_agent_util_mappings, klass);
		}

		/// <summary>
		/// "com/prisatix/android/app" sits outside the agent tree, so it gets its own registration
		/// and maps to the App namespace.
		/// </summary>
		static Type lookup_com_prisatix_android_app_package (string klass)
		{
			if (package_com_prisatix_android_app_mappings == null)
				package_com_prisatix_android_app_mappings = new string [] {
					"com/prisatix/android/app/Application:Prisatix.Xamarin.Binding.Android.App.Application",
					"com/prisatix/android/app/LcCallbacks:Prisatix.Xamarin.Binding.Android.App.LcCallbacks",
					"com/prisatix/android/app/LcContext:Prisatix.Xamarin.Binding.Android.App.LcContext",
				};
			// The last converter in both registration arrays. Its position there must stay paired
			// with "com/prisatix/android/app".
			return Lookup (package_com_prisatix_android_app_mappings, klass);
		}

	}
}
