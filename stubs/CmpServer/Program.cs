// Stands in for the consent backend that the consent SDK (001_SolviTro, SolviTro.CMPSDK) talks to:
// an HttpListener on 127.0.0.1 at the port given as first argument (a second argument: the id of a process
// to end with, e.g. the tests that started it). It serves
//   GET  /bannersdk/v2/applicationdata      the domain data of the `application` header in the `lang` header,
//                                           from data/<application>/<lang>.json, with a sync profile of the
//                                           `identifier` header when `fetchType` asks for one
//   GET  /logos/logo.png                    the banner logo
//   GET  /vendorlist/v2/vendor-list.json    the global vendor list
//   POST /consent/v1/receipts               a consent upload, answered by a receipt made from what was posted
// "{{base}}" in the data files becomes this server's own address.
using System.Diagnostics;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;

var port = int.Parse (args [0]);
var baseUrl = $"http://127.0.0.1:{port}";
var dataFolder = Path.Combine (AppContext.BaseDirectory, "data");
// the last consent status per purpose of each identifier, from its uploads: the sync profile
var profiles = new Dictionary<string, Dictionary<string, string>> ();

if (args.Length > 1)
    _ = Task.Run (async () => {
        for (var parent = Process.GetProcessById (int.Parse (args [1])); !parent.HasExited; )
            await Task.Delay (500);
        Environment.Exit (0);
    });

var listener = new HttpListener ();
listener.Prefixes.Add (baseUrl + "/");
listener.Start ();
Console.WriteLine ($"CmpServer listening on {baseUrl}");
while (true) {
    var context = await listener.GetContextAsync ();
    _ = Task.Run (() => Handle (context));
}

void Handle (HttpListenerContext context)
{
    var request = context.Request;
    (int status, string type, byte[] body) answer;
    try {
        answer = (request.HttpMethod, request.Url!.AbsolutePath) switch {
            ("GET", "/bannersdk/v2/applicationdata") => DomainData (request),
            ("GET", "/logos/logo.png") => (200, "image/png", File.ReadAllBytes (Path.Combine (dataFolder, "logo.png"))),
            ("GET", "/vendorlist/v2/vendor-list.json") => (200, "application/json", Encoding.UTF8.GetBytes (ReadData ("vendor-list.json"))),
            ("POST", "/consent/v1/receipts") => Receipt (new StreamReader (request.InputStream, Encoding.UTF8).ReadToEnd ()),
            _ => Text (404, "no such resource")
        };
    } catch (Exception e) {
        answer = Text (500, e.Message);
    }
    Console.WriteLine ($"{request.HttpMethod} {request.Url!.AbsolutePath} -> {answer.status}");
    context.Response.StatusCode = answer.status;
    context.Response.ContentType = answer.type;
    context.Response.OutputStream.Write (answer.body);
    context.Response.Close ();
}

(int, string, byte[]) DomainData (HttpListenerRequest request)
{
    var application = Path.GetFileName (request.Headers ["application"] ?? "");
    var lang = Path.GetFileName (request.Headers ["lang"] ?? "");
    var file = Path.Combine (dataFolder, application, lang + ".json");
    if (application.Length == 0 || lang.Length == 0 || !File.Exists (file))
        return Text (404, $"no domain data for application '{application}' in language '{lang}'");
    var data = JsonNode.Parse (ReadData (Path.Combine (application, lang + ".json")))!;
    var identifier = request.Headers ["identifier"];
    if (request.Headers ["fetchType"] == "APP_DATA_AND_SYNC_PROFILE" && !string.IsNullOrEmpty (identifier)) {
        Dictionary<string, string> saved;
        lock (profiles)
            saved = new Dictionary<string, string> (profiles.GetValueOrDefault (identifier) ?? new ());
        var purposeIds = data ["culture"]!["DomainData"]!["Groups"]!.AsArray ()
            .Select (g => (string?)g!["PurposeId"] ?? "").Where (id => id.Length > 0);
        data ["profile"] = new JsonObject {
            ["sync"] = new JsonObject {
                ["preferences"] = new JsonArray (saved.Select (p => (JsonNode)new JsonObject { ["id"] = p.Key, ["status"] = p.Value, ["updatedAfterSync"] = true }).ToArray ()),
                ["allPurposesUpdatedAfterSync"] = purposeIds.All (saved.ContainsKey)
            }
        };
    }
    return (200, "application/json", Encoding.UTF8.GetBytes (data.ToJsonString ()));
}

(int, string, byte[]) Receipt (string posted)
{
    var payload = JsonNode.Parse (posted) as JsonObject;
    var identifier = (string?)payload?["identifier"];
    if (string.IsNullOrEmpty (identifier) || payload!["purposes"] is not JsonArray purposes)
        return Text (400, "a consent upload needs an identifier and purposes");
    lock (profiles) {
        var saved = profiles.TryGetValue (identifier, out var s) ? s : profiles [identifier] = new ();
        foreach (var purpose in purposes)
            saved [(string)purpose!["Id"]!] = (string?)purpose ["TransactionType"] switch {
                "CONFIRMED" or "NO_CHOICE" => "ACTIVE",
                "NOTGIVEN" => "WITHDRAWN",
                _ => "OPT_OUT"
            };
    }
    var receiptId = Guid.NewGuid ().ToString ();
    var receipt = new JsonObject {
        ["receiptId"] = receiptId,
        ["issuedAt"] = DateTime.UtcNow.ToString ("o"),
        ["identifier"] = identifier,
        ["requestInformation"] = payload ["requestInformation"]?.DeepClone (),
        ["purposes"] = purposes.DeepClone (),
        ["test"] = payload ["test"]?.DeepClone ()
    };
    var answer = new JsonObject {
        ["receipt"] = Convert.ToBase64String (Encoding.UTF8.GetBytes (receipt.ToJsonString ())),
        ["receiptId"] = receiptId
    };
    return (200, "application/json", Encoding.UTF8.GetBytes (answer.ToJsonString ()));
}

string ReadData (string name) => File.ReadAllText (Path.Combine (dataFolder, name)).Replace ("{{base}}", baseUrl);

static (int, string, byte[]) Text (int status, string text) => (status, "text/plain", Encoding.UTF8.GetBytes (text));
