/*
 * Drives the API through an in-memory test host, checking invoice saving, listing, lookup and
 * payment filtering, and the status endpoints.
 */
using System.Net;
using System.Net.Http.Json;
using CalraLio.Models;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace CalraLio.Tests;

public class ApiTests : IClassFixture<WebApplicationFactory<Program>>
{
    private readonly HttpClient _client;

    public ApiTests(WebApplicationFactory<Program> factory)
    {
        _client = factory.CreateClient();
    }

    [Fact]
    public async Task DocumentsAreSavedListedFoundAndFilteredByPayment()
    {
        await _client.PostAsJsonAsync("api/Document", new InvoiceCreate { ImportRowId = "paid", PaymentDate = new DateOnly(2026, 3, 1) });
        var unpaid = await (await _client.PostAsJsonAsync("api/Document", new InvoiceCreate { ImportRowId = "open", Amount = 20 })).Content.ReadFromJsonAsync<Invoice>();
        // Id 2 holds because only this test saves into the shared session and this is its second
        // save.
        Assert.Equal(2, unpaid.Id);

        // Listing keeps save order.
        Assert.Equal(new[] { "paid", "open" }, (await _client.GetFromJsonAsync<List<Invoice>>("api/Document")).Select(i => i.ImportRowId));
        Assert.Equal(20, (await _client.GetFromJsonAsync<Invoice>("api/Document/external-id/open")).Amount);
        // An unknown import row id yields 404.
        Assert.Equal(HttpStatusCode.NotFound, (await _client.GetAsync("api/Document/external-id/none")).StatusCode);

        // The since date equals the paid invoice's payment date, so the inclusive filter keeps it
        // while the other invoice is excluded.
        Assert.Equal("paid", Assert.Single(await _client.GetFromJsonAsync<List<Invoice>>("api/Document/recent-payments?since=2026-03-01")).ImportRowId);
        // Omitting since is expected to fail with 400.
        Assert.Equal(HttpStatusCode.BadRequest, (await _client.GetAsync("api/Document/recent-payments")).StatusCode);
    }

    [Fact]
    public async Task StatusAndTestConnectionAnswer()
    {
        Assert.Equal("Running", (await _client.GetFromJsonAsync<Status>("Status")).State);
        // Expects this exact response body.
        Assert.Equal("asss", await _client.GetStringAsync("api/TestConnection"));
    }
}
