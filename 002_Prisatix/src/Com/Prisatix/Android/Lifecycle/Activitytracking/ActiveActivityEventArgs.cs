/*
 * The arguments of IActiveActivityListenerImplementor's event: the name of the activity that is now active.
 */
namespace Com.Prisatix.Android.Lifecycle.Activitytracking
{
	public class ActiveActivityEventArgs : global::System.EventArgs
	{
		string p0;

		public ActiveActivityEventArgs (string p0)
		{
			this.p0 = p0;
		}

		public string P0 {
			get { return p0; }
		}
	}
}
