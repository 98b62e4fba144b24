// Stands in for Android.Database.Sqlite.SQLiteDatabase, Android.Database.Sqlite.SQLiteOpenHelper of Mono.Android (android.database.sqlite.SQLiteDatabase, android.database.sqlite.SQLiteOpenHelper): plain Java objects of the JavaHost stand-in,
// with only the members the project calls.
using System;
using Android.Runtime;

namespace Android.Database.Sqlite
{
	[Register ("android/database/sqlite/SQLiteDatabase", DoNotGenerateAcw = true)]
	public sealed class SQLiteDatabase : Java.Lang.Object
	{
		public SQLiteDatabase ()
		{
		}

		internal SQLiteDatabase (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("android/database/sqlite/SQLiteOpenHelper", DoNotGenerateAcw = true)]
	public abstract class SQLiteOpenHelper : Java.Lang.Object
	{
		protected SQLiteOpenHelper ()
		{
		}

		protected SQLiteOpenHelper (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register ("onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)V", "")]
		public abstract void OnCreate (SQLiteDatabase db);

		[Register ("onUpgrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V", "")]
		public abstract void OnUpgrade (SQLiteDatabase db, int oldVersion, int newVersion);
	}
}
