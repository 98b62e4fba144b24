// Stands in for the parts of Android.App.Activity that the host and the app call (Mono.Android): the host
// (stubs/Android.Launcher) attaches the Application, creates and starts the activity as Android's ActivityThread does.
using System;
using System.Runtime.CompilerServices;
using Android.OS;

[assembly: InternalsVisibleTo ("Android.Launcher")]

namespace Android.App
{
	public partial class Activity
	{
		public Application Application { get; private set; }

		internal void Attach (Application application) => Application = application;

		internal void PerformCreate (Bundle savedInstanceState) => OnCreate (savedInstanceState);

		internal void PerformStart () => OnStart ();

		protected virtual void OnCreate (Bundle savedInstanceState)
		{
		}

		protected virtual void OnStart ()
		{
		}
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public string Theme { get; set; }
	}
}
