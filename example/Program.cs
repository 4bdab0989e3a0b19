// The host's part: creates the SDK's API and runs each job against the server given as the first
// argument, e.g. dotnet run --project example -- http://127.0.0.1:5080
// Optional further arguments: org id, API key, API secret, join code, object id.
using System;
using System.Linq;
using Velletra.Comm;
using Velletra.LiveState;
using VelletraSdk.API;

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
