/*
 * Integration tests that boot the whole host in memory through WebApplicationFactory, sign in, and
 * drive the pages and JSON API over HTTP. Start must run first in each test: it points the
 * database at a fresh temporary SQLite file and sets Weixin mode, so tests share no data. Seed
 * writes rows straight through the context, Get reads JSON lists from the API, and Post submits a
 * page form with the antiforgery token taken from that page's own HTML.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using Zalvotia.Ics.CuringRoom.Alerts;
using Zalvotia.Ics.CuringRoom.Clients;
using Zalvotia.Ics.CuringRoom.Clients.Dtos;
using Zalvotia.Ics.CuringRoom.EntityFrameworkCore;
using Zalvotia.Ics.CuringRoom.Records;
using Zalvotia.Ics.CuringRoom.Records.Dtos;

public class CuringRoomTests
{
    /// <summary>
    /// xUnit creates a new class instance for each test, and Start fills these fields, so no test
    /// sees another's host or cookies.
    /// </summary>
    private WebApplicationFactory<Program> _factory;
    private HttpClient _client;

    private async Task Start(bool weixinMode = false)
    {
        _factory = new WebApplicationFactory<Program>().WithWebHostBuilder(builder => builder
            .UseSetting("ConnectionStrings:CuringRoom", "Data Source=" + Path.GetTempFileName())
            .UseSetting("CuringRoomWeb:WeixinMode", weixinMode.ToString()));
        // Redirects are not followed, so tests see the redirect to sign-in and the NoContent from
        // modal posts as they are; the sign-in cookie is kept by this client for later requests.
        _client = _factory.CreateClient(new() { AllowAutoRedirect = false });
        // The host accepts any non-empty user name, so this one post authenticates every later
        // call made through _client.
        await _client.PostAsync("/Account/Login", new FormUrlEncodedContent([new("userName", "ann")]));
    }

    private void Seed(params object[] rows)
    {
        // A new scope gives a fresh context that writes to the same SQLite file the app reads
        // from.
        var dbContext = _factory.Services.CreateScope().ServiceProvider.GetRequiredService<CuringRoomDbContext>();
        dbContext.AddRange(rows);
        dbContext.SaveChanges();
    }

    private Task<List<T>> Get<T>(string url) => _client.GetFromJsonAsync<List<T>>("/api/curing-room/" + url);

    private async Task<HttpStatusCode> Post(string page, Dictionary<string, string> fields)
    {
        var url = "/CuringRoom/Clients/" + page;
        // The token is read from the hidden input of a GET of the same page; without it the Razor
        // page post fails antiforgery validation.
        fields["__RequestVerificationToken"] = Regex.Match(await _client.GetStringAsync(url), "Token\" type=\"hidden\" value=\"([^\"]+)").Groups[1].Value;
        return (await _client.PostAsync(url, new FormUrlEncodedContent(fields))).StatusCode;
    }

    [Theory]
    [InlineData(false, "Home,Clients,Simulated clients,Current readings,Records")]
    [InlineData(true, "Home,Current readings,Records")]
    public async Task AnonymousUserIsSentToSignInAndTheMenuShowsTheEntriesOfItsMode(bool weixinMode, string entries)
    {
        await Start(weixinMode);
        // A second client without the cookie must be redirected to the login path.
        var anonymous = await _factory.CreateClient(new() { AllowAutoRedirect = false }).GetAsync("/CuringRoom");
        Assert.Equal("/Account/Login", anonymous.Headers.Location.AbsolutePath);
        // Links and labels are taken from the rendered menu, where the labels come from the
        // localization texts; each link must then answer with 200.
        var links = Regex.Matches(await _client.GetStringAsync("/CuringRoom"), "<li><a href=\"(/CuringRoom/[^\"]+)\">([^<]+)<");
        Assert.Equal(entries.Split(','), links.Select(link => link.Groups[2].Value));
        foreach (Match link in links)
        {
            Assert.Equal(HttpStatusCode.OK, (await _client.GetAsync(link.Groups[1].Value)).StatusCode);
        }
    }

    [Fact]
    public async Task ClientIsCreatedWithoutAlertSettingsThenEditedWithOne()
    {
        await Start();
        // No alert setting exists yet, and the create still succeeds with NoContent.
        Assert.Equal(HttpStatusCode.NoContent, await Post("CuringRoomClient/CreateModal", new() { ["ViewModel.Name"] = "Room A" }));
        var alertId = Guid.NewGuid();
        // The setting is seeded after the create, so the edit form must list it as an option.
        Seed(new CuringRoomAlertSetting { Id = alertId, Name = "High temperature" });
        var edit = "CuringRoomClient/EditModal?id=" + (await Get<CuringRoomClientDto>("clients")).Single().Id;
        var form = await _client.GetStringAsync("/CuringRoom/Clients/" + edit);
        Assert.Contains("value=\"Room A\"", form);
        Assert.Contains($"<option value=\"{alertId}\">High temperature</option>", form);

        // Posting true for Rectification checks that the value passes through the view model, the
        // DTO and the update map onto the entity.
        await Post(edit, new() { ["ViewModel.Name"] = "Room B", ["ViewModel.AlertId"] = alertId.ToString(), ["ViewModel.Rectification"] = "true" });
        var edited = (await Get<CuringRoomClientDto>("clients")).Single();
        Assert.Equal(("Room B", alertId, true), (edited.Name, edited.AlertId, edited.Rectification));
    }

    [Fact]
    public async Task SimulatedClientsAreCreatedEditedAndFiltered()
    {
        await Start();
        foreach (var (name, deviceNo) in new[] { ("North", "S1"), ("South", "S2") })
        {
            await Post("CuringRoomClientSimulate/CreateModal", new() { ["ViewModel.Name"] = name, ["ViewModel.DeviceNo"] = deviceNo });
        }
        // Empty query values add no filter, so both rows return; a name that no row contains gives
        // an empty list.
        Assert.Equal(2, (await Get<CuringRoomClientSimulateDto>("client-simulates?deviceNo=&name=")).Count);
        Assert.Empty(await Get<CuringRoomClientSimulateDto>("client-simulates?name=West"));

        // S2 is contained only in South's device number, so Single holds.
        var south = (await Get<CuringRoomClientSimulateDto>("client-simulates?deviceNo=S2")).Single();
        await Post("CuringRoomClientSimulate/EditModal?id=" + south.Id, new() { ["ViewModel.Name"] = "East", ["ViewModel.DeviceNo"] = "S2" });
        Assert.Equal("East", (await Get<CuringRoomClientSimulateDto>("client-simulates?deviceNo=S2")).Single().Name);
    }

    [Fact]
    public async Task RecordsAreFilteredByRangeAndClientAndCurrentIsTheNewestOfEachNode()
    {
        await Start();
        var room = new CuringRoomClient { Id = Guid.NewGuid(), DeviceNo = "D1" };
        // Readings differ only in device, node and hour, all on one day.
        CuringRoomRecord Reading(string deviceNo, string nodeNo, int hour) =>
            new() { DeviceNo = deviceNo, NodeNo = nodeNo, ServerTime = new DateTime(2026, 12, 15, hour, 0, 0) };
        Seed(room, Reading("D1", "1", 8), Reading("D1", "1", 9), Reading("D1", "2", 7), Reading("D2", "1", 10));
        async Task<IEnumerable<string>> Readings(string url) =>
            (await Get<CuringRoomRecordDto>("records" + url)).Select(record => $"{record.DeviceNo}/{record.NodeNo} {record.ServerTime.Hour}");

        // Current keeps the newest per node, D1/1 at 9 rather than 8, sorted by device then node.
        Assert.Equal(["D1/1 9", "D1/2 7", "D2/1 10"], await Readings("/current"));
        // The inclusive range from 8 to 10 drops D1/2 at 7, and the rows come newest first across
        // devices.
        Assert.Equal(["D2/1 10", "D1/1 9", "D1/1 8"], await Readings("?startTime=2026-12-15T08:00&endTime=2026-12-15T10:00&clientId="));
        // The client filter keeps only D1 rows, and the whole-day range now includes hour 7.
        Assert.Equal(["D1/1 9", "D1/1 8", "D1/2 7"], await Readings("?startTime=2026-12-15&endTime=2026-12-16&clientId=" + room.Id));
        // A start after the end matches nothing.
        Assert.Empty(await Readings("?startTime=2026-12-16&endTime=2026-12-15"));
    }
}
