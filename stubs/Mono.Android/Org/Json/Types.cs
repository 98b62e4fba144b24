// Stands in for Org.Json.JSONObject, Org.Json.JSONArray of Mono.Android (org.json.JSONObject, org.json.JSONArray): plain Java objects of the JavaHost stand-in,
// with only the members the project calls.
using System;
using Android.Runtime;

namespace Org.Json
{
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object
	{
		public JSONObject ()
		{
		}

		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("org/json/JSONArray", DoNotGenerateAcw = true)]
	public class JSONArray : Java.Lang.Object
	{
		public JSONArray ()
		{
		}

		protected JSONArray (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
