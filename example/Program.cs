// The host's part: creates the SDK's API and runs each job against the server given as the first
// argument, e.g. dotnet run --project example -- http://127.0.0.1:5080
// Optional further arguments: org id, API key, API secret, join code, object id.
using System;
using System.Linq;
using System.Threading.Tasks;
using Velletra.Comm;
using Velletra.Comm.Comm.LiveTypes;
using Velletra.Comm.Comm.LocalTypes;
using Velletra.Comm.Prop;
using Velletra.LiveState;
using VelletraSdk.API;
using PropertyMetadata = Velletra.Comm.Comm.LiveTypes.PropertyMetadata;

string Arg(int i, string def) => args.Length > i ? args[i] : def;
var url = Arg(0, "http://127.0.0.1:5080");
Environment.SetEnvironmentVariable("VELLETRA_SERVERS", url);

var api = new VelletraApiImpl();
await api.LoginToEnvironment(Arg(1, "localhost"), Arg(2, "demo-key"), Arg(3, "demo-secret"));
Console.WriteLine("Logged in to the environment.");

Console.WriteLine("Servers: " + string.Join(", ", api.LoadAvailableServers().Select(s => s.BaseUrl())));

var client = api.GetVelletraClient(url);
Console.WriteLine("Client: " + client.Endpoint);

var room = api.FindRoom(new FindRoomOptions { Client = client, JoinCode = Arg(4, "demo") });
var roomId = await room.LocateAsync();
Console.WriteLine("Room: " + roomId);

var guest = await api.LoginAsGuest(client, roomId);
Console.WriteLine("Guest: " + guest.Endpoint);

Console.WriteLine("Attempts until guests may log in: " + await api.NumAttemptsUntilLoginAsGuestIsEnabledInThisRoomCachedImmediately(client, roomId));

var work = api.FindWorkComplex(room);
var settings = await work.GetSettingsAsync();
Console.WriteLine($"Work settings: region {settings.region}, version {settings.uniqueVersionKey}, tutorial room {settings.tutorialRoomId}");
var objectId = Arg(5, "obj-readme");
var obj = await work.GetObjectAsync(objectId);
Console.WriteLine($"Work object: {obj.name} ({obj.filename}), {obj.assets.Length} asset(s)");

Console.WriteLine("Text asset: " + await api.LoadAssetStringResourceAsync(guest, new ServerBackedResourcePath(objectId, "Canonical")));

// The room's live session: declare a scalar, set it by an expression on the clock, read the tree.
// Each post is applied when the server echoes it into the journal.
async Task Until(Func<bool> done)
{
    for (var i = 0; i < 100 && !done(); i++)
        await Task.Delay(50);
}
var journal = await guest.JoinRoomAsync(roomId.RoomId, api.JournalFactory);
var answer = new PropertyId("/answer");
double? Answer() => journal.Properties.SearchForScalarValueSimple(answer)?.Current.Value.Value;
journal.Ops.Create(new OpDeclarePropertyLive
{
    Property = answer,
    Declaration = new AnyPropertyDeclaration { Scalar = new ScalarPropertyDeclaration { Meta = new ScalarPropertyMetadata { Base = new PropertyMetadata { Name = "answer" } } } },
}).PostAndComplete();
await Until(() => Answer() != null);
journal.Ops.Create(new OpPropertyUpdateLive
{
    Property = answer,
    Assignment = new ScalarPropertyAssignmentLive { AssignmentId = "example", GeneratorPb = new ScalarPropertyValue { Expr = "ref('/time') * 2" } },
}).PostAndComplete();
journal.Time.Update(21);
await Until(() => Answer() > 0);
Console.WriteLine("/answer = ref('/time') * 2 at time 21: " + Answer());

await guest.Notify.RoomsSystem.StartListeningAsync();
Console.WriteLine("Rooms (notify): " + string.Join(", ", guest.Notify.RoomsSystem.RoomsInfo.Values.Select(r => r.Name.Value)));
Console.WriteLine("Users (notify): " + string.Join(", ", guest.Notify.UsersSystem.UsersInfo.Values.Select(u => u.ScreenName.Value)));
