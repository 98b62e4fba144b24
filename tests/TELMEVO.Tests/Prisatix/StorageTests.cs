using Android.App;
using Android.Database;
using Android.Runtime;
using Com.Prisatix.Android.Agent.Cookie;
using Prisatix.Xamarin.Binding.Android;
using Prisatix.Xamarin.Binding.Android.Conf;
using Prisatix.Xamarin.Binding.Android.Data;
using Prisatix.Xamarin.Binding.Android.DB;

namespace TELMEVO.Tests.Prisatix;

// the agent's storage (events database, data access object, write queue) and its cookies
public class StorageTests
{
    static List<JavaCall> CallsOn(IntPtr receiver) => JavaHost.CallLog.Where(c => c.Receiver == receiver).ToList();

    // a data access object over the events database; Core keeps it; a record goes into the write queue
    [Fact]
    public void StorageCallsReachTheAgent()
    {
        var helper = new EventsDbHelper(new Application());
        var cursor = helper.FetchEvents(5L);
        var dao = new DataAccessObject(helper, null);
        dao.DeleteOldEvents(86400000L, true);
        Core.Dao = dao;
        var session = Session.CurrentSession();
        var record = new DatabaseWriteQueue.DatabaseRecord("sOa", "sObvc", session, 1, 1000L, 2);
        record.SOa = "et=1";
        DatabaseWriteQueue.Instance.Accept(record);

        Assert.Equal("android/database/Cursor", JavaHost.Get(cursor.Handle).ClassName);
        Assert.Equal(new object?[] { helper, null }, CallsOn(dao.Handle)[0].Arguments);
        Assert.Equal(new object[] { 86400000L, true }, CallsOn(dao.Handle)[1].Arguments);
        Assert.Same(dao, Core.Dao);
        Assert.Equal(new object[] { "sOa", "sObvc", session, 1, 1000L, 2 }, CallsOn(record.Handle)[0].Arguments);
        Assert.Equal("et=1", record.SOa);
        var accept = JavaHost.CallLog.Last();
        Assert.Equal(("accept", "com/prisatix/android/agent/db/DatabaseWriteQueue"), (accept.Method, JavaHost.Get(accept.Receiver).ClassName));
        Assert.Same(record, accept.Arguments[0]);
    }

    // Java calling the data access object and the events database: arguments arrive, answers go back
    [Fact]
    public void JavaReachesStorageMethods()
    {
        var dao = new DataAccessObject(new Application());
        var helper = new EventsDbHelper(new Application());
        JavaHost.Call(dao.Handle, "deleteEventsFromVisit", "(JJ)V", 7L, 9L);
        JavaHost.Call(helper.Handle, "deleteEventsByDate", "(JZ)V", 100L, false);
        var cursor = JavaHost.Call(helper.Handle, "fetchEvents", "()Landroid/database/Cursor;");

        Assert.Equal(new object[] { 7L, 9L }, CallsOn(dao.Handle).Last().Arguments);
        Assert.Equal(new object[] { 100L, false }, CallsOn(helper.Handle).SkipLast(1).Last().Arguments);
        Assert.IsAssignableFrom<ICursor>(cursor);
    }

    // the cookie domains go to Java as a set of copies, the agent mode as its enum constant
    [Fact]
    public void CookieHandlerTakesDomainsAndSessions()
    {
        var cookies = new CookieHandler(new[] { "a.test", "b.test" }, AgentMode.Saas);
        var session = Session.CurrentSession();
        cookies.OnSessionStart(session, "visitor-1");
        cookies.RestoreCookies();

        var log = CallsOn(cookies.Handle);
        var domains = (JavaHostObject)log[0].Arguments[0];
        Assert.Equal("java/util/HashSet", domains.ClassName);
        Assert.Equal(new object[] { "a.test", "b.test" }, (IEnumerable<object>)domains.Value);
        Assert.Same(AgentMode.Saas, log[0].Arguments[1]);
        Assert.Equal(new object[] { session, "visitor-1" }, log[1].Arguments);
        Assert.Equal("restoreCookies", log[2].Method);
    }
}
