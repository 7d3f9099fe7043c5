/*
 * Starts an in-memory host for each case and fetches a cheptel by Numero under the versioned
 * belterex route. It checks both the status code and the response body.
 */
using System.Net;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace Lordaren.Belterex.Api.Tests;

public sealed class CheptelsEndpointTests
{
    [Theory]
    [InlineData("67123456", HttpStatusCode.OK, "GAEC du Kochersberg")]
    [InlineData("00000000", HttpStatusCode.NotFound, "Cheptel.NotFound")]
    public async Task GetById_AnswersTheCheptelOrNotFound(string numero, HttpStatusCode status, string expected)
    {
        using var factory = new WebApplicationFactory<Program>();
        var response = await factory.CreateClient().GetAsync($"/belterex/v1/cheptels/{numero}");
        Assert.Equal(status, response.StatusCode);
        // A found cheptel's body contains its configured Nom, while a not-found body contains the
        // error code.
        Assert.Contains(expected, await response.Content.ReadAsStringAsync());
    }
}
