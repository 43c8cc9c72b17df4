/*
 * Integration tests that host the app in memory through WebApplicationFactory and read the root
 * page as HTML text. They check that searchType marks one matching option selected, that keyword
 * is echoed into its input, and that the login link shows only for anonymous requests.
 */
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

public class LibrarySearchBarTests : IClassFixture<WebApplicationFactory<Program>>
{
    private readonly HttpClient _client;

    public LibrarySearchBarTests(WebApplicationFactory<Program> factory)
    {
        _client = factory.CreateClient();
    }

    [Fact]
    public async Task SearchTypeSelectsItsFilterAndKeepsKeyword()
    {
        var html = await _client.GetStringAsync("/?searchType=author&keyword=Nguyen");

        Assert.Contains("<option value=\"author\" selected=\"selected\">", html);
        // Splitting on "selected=" and skipping the first piece leaves one piece per occurrence
        // (one match gives two pieces, one kept), so Single demands exactly one.
        Assert.Single(html.Split("selected=").Skip(1));
        Assert.Contains("<input name=\"keyword\" value=\"Nguyen\" />", html);
        Assert.Contains("<a href=\"/Account/Login\">", html);
    }

    [Fact]
    public async Task SignedInReaderGetsNoLoginLink()
    {
        var request = new HttpRequestMessage(HttpMethod.Get, "/");
        // The Guid in this header signs the request in through Program's middleware.
        request.Headers.Add("X-Reader-Id", Guid.NewGuid().ToString());

        var html = await (await _client.SendAsync(request)).Content.ReadAsStringAsync();

        Assert.Contains("<select name=\"searchType\">", html);
        Assert.DoesNotContain("/Account/Login", html);
    }

    [Theory]
    [InlineData("Author")]
    [InlineData("")]
    public async Task OtherCaseOrEmptySearchTypeSelectsNothing(string searchType)
    {
        var response = await _client.GetAsync("/?searchType=" + searchType);

        response.EnsureSuccessStatusCode();
        // "Author" differs only in case from "author", so selection is expected to be
        // case-sensitive.
        Assert.DoesNotContain("selected=", await response.Content.ReadAsStringAsync());
    }
}
