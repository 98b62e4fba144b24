/*
 * Supplies assembly metadata and the analytics privacy status for an about screen. Each of the
 * four text properties reads one attribute from the assembly that defines this object's runtime
 * type. Each falls back to an empty string when that read fails. The privacy status query starts
 * in the constructor; its task is held in PrivacyStatus, and AnalyticsStatus formats that into
 * text.
 */
using System;
using System.Reflection;
using RSXamarinBase.Analytics;
using Xamarin.Forms;

using TELMEVO.Helpers;

namespace TELMEVO.ViewModels
{
	public class AboutPageViewModel : ViewModel
    {
        public AboutPageViewModel()
		{
            // The query starts here, once per view model instance, not on each read.
            PrivacyStatus = new NotifyTaskCompletion<Analytics.PrivacyStatus>(Analytics.GetPrivacyStatus());
        }

        public string Title
        {
            get
            {
                try
                {
                    // GetCustomAttribute returns null when the assembly has no such attribute, so
                    // reading Title then throws and the catch turns that into an empty string.
                    return GetType().GetTypeInfo().Assembly.GetCustomAttribute<System.Reflection.AssemblyTitleAttribute>().Title;
                }
                catch (Exception)
                {
                    return "";
                }
            }
        }

        public string Version
        {
            get
            {
                try
                {
                    return GetType().GetTypeInfo().Assembly.GetCustomAttribute<System.Reflection.AssemblyFileVersionAttribute>().Version;
                }
                catch (Exception)
                {
                    return "";
                }
            }
        }
        public string Description
        {
            get
            {
                try
                {
                    return GetType().GetTypeInfo().Assembly.GetCustomAttribute<System.Reflection.AssemblyDescriptionAttribute>().Description;
                }
                catch (Exception)
                {
                    return "";
                }
            }
        }
        public string Copyright
        {
            get
            {
                try
                {
                    return GetType().GetTypeInfo().Assembly.GetCustomAttribute<System.Reflection.AssemblyCopyrightAttribute>().Copyright;
                }
                catch (Exception)
                {
                    return "";
                }
            }
        }

        public NotifyTaskCompletion<Analytics.PrivacyStatus> PrivacyStatus { get; private set; }

        public string AnalyticsStatus => $"Current tracking status: {PrivacyStatus.Result}";
    }
}
