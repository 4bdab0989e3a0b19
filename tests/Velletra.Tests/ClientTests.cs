/*
 * Runs VelletraApiImpl's jobs end to end against a server on a loopback port. xUnit builds a new
 * instance for each test, so InitializeAsync gives every test its own server, store and cache
 * folder, and DisposeAsync removes them. The tests change the server's Store in place, such as an
 * object's bytes or a join link's guest options, to change what the server answers.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Velletra.Comm;
using Velletra.Comm.Comm.RestApi;
using Velletra.Comm.Content;
using Velletra.LiveState;
using Velletra.Server;
using VelletraSdk.API;
using Xunit;

namespace Velletra.Tests
{
    /// <summary>
    /// The jobs of VelletraApiImpl against the stand-in server, started here on a loopback port.
    /// </summary>
    public class ClientTests : IAsyncLifetime
    {
        WebApplication server;
        Store store;
        string url;
        /// <summary>
        /// A new folder for each instance, so one test does not read another test's cached files.
        /// </summary>
        readonly string cacheRoot = Path.Combine(Path.GetTempPath(), "velletra-tests", Guid.NewGuid().ToString());
        readonly VelletraApiImpl api = new VelletraApiImpl();

        public async Task InitializeAsync()
        {
            server = await StandInServer.StartAsync();
            // The first address the server is bound to; LoadAvailableServers is expected to list
            // just this one.
            url = server.Urls.First();
            store = server.Services.GetRequiredService<Store>();
            CollabPaths.SetPathsFromCommonRoot(cacheRoot);
        }

        public async Task DisposeAsync()
        {
            await server.DisposeAsync();
            if (Directory.Exists(cacheRoot))
                Directory.Delete(cacheRoot, true);
        }

        async Task<(VelletraClient client, IRoom room, CompoundGuid id)> FindDemoRoom()
        {
            await api.LoginToEnvironment("localhost", "demo-key", "demo-secret");
            var client = api.GetVelletraClient(url);
            // FindRoom only records the join code; the lookup happens in LocateAsync, which is
            // where an unknown code fails.
            var room = api.FindRoom(new FindRoomOptions { Client = client, JoinCode = "demo" });
            return (client, room, await room.LocateAsync());
        }

        [Fact]
        public async Task EachJobRunsAgainstTheServer()
        {
            var (client, room, id) = await FindDemoRoom();
            Assert.Equal([url], api.LoadAvailableServers().Select(s => s.BaseUrl()));
            Assert.Equal("room-demo", id.RoomId);

            var guest = await api.LoginAsGuest(client, id);
            // Guests are already enabled on the demo link, so the first attempt succeeds.
            Assert.Equal(1, await api.NumAttemptsUntilLoginAsGuestIsEnabledInThisRoomCachedImmediately(client, id));

            var work = api.FindWorkComplex(room);
            Assert.Equal("room-demo", (await work.GetSettingsAsync()).tutorialRoomId);
            Assert.Equal("readme.txt", (await work.GetObjectAsync("obj-readme")).filename);

            // Downloads the canonical asset and decrypts it; the result must equal the text byte
            // for byte.
            Assert.Equal("Hello from the stand-in server.", await api.LoadAssetStringResourceAsync(guest, new ServerBackedResourcePath("obj-readme", "Canonical")));
        }

        [Fact]
        public async Task WrongApiSecretIsRefused()
        {
            var e = await Assert.ThrowsAsync<ErrorInfo>(() => api.LoginToEnvironment("localhost", "demo-key", "wrong"));
            Assert.Equal(401, e.status);
        }

        [Fact]
        public async Task UnknownRoomIsReported()
        {
            await api.LoginToEnvironment("localhost", "demo-key", "demo-secret");
            var room = api.FindRoom(new FindRoomOptions { Client = api.GetVelletraClient(url), JoinCode = "no-such-code" });
            var e = await Assert.ThrowsAsync<ErrorInfo>(room.LocateAsync);
            Assert.Equal(404, e.status);
        }

        [Fact]
        public async Task AssetWhoseMd5DoesNotMatchIsRefused()
        {
            var (client, _, id) = await FindDemoRoom();
            var guest = await api.LoginAsGuest(client, id);
            // Flips the low bit of the first stored byte after the asset's MD5 was recorded, so
            // the downloaded bytes no longer match it.
            store.Objects["obj-readme"].Data[0] ^= 1;
            await Assert.ThrowsAsync<BadCacheFileException>(() => api.LoadAssetStringResourceAsync(guest, new ServerBackedResourcePath("obj-readme", "Canonical")));
        }

        [Fact]
        public async Task AttemptsCountUntilGuestsAreLetInAndAreThenKept()
        {
            var (client, _, id) = await FindDemoRoom();
            var guests = store.FindJoinConfig("demo").guestOptions;
            guests.enabled = false;
            // Started but not awaited: the first attempt is refused, and the call keeps trying
            // until guests are enabled half a second later, which gives 2 attempts.
            var attempts = api.NumAttemptsUntilLoginAsGuestIsEnabledInThisRoomCachedImmediately(client, id);
            await Task.Delay(500);
            guests.enabled = true;
            Assert.Equal(2, await attempts);

            // Disabling guests again changes nothing, because the count of 2 was kept and is
            // returned as it is.
            guests.enabled = false;
            Assert.Equal(2, await api.NumAttemptsUntilLoginAsGuestIsEnabledInThisRoomCachedImmediately(client, id));
        }
    }
}
