/*
 * Tests the running site over HTTP. A shared Site fixture launches start.sh on a free port and
 * waits until it answers. The tests then check the redirect from the index, the 404 for an unknown
 * page, and menu highlighting. Each row of Menus is one menu. Its first entry is the page that the
 * top-level menu link points to.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Xunit;

namespace TordaVia.Tests;

/// <summary>Starts the site with ./start.sh on a spare port, and stops its whole process tree at the end.</summary>
public sealed class Site : IDisposable
{
    readonly Process start;
    public readonly HttpClient Http;

    public Site()
    {
        // Binding to port 0 lets the OS pick a free port. The listener is stopped so that start.sh
        // can bind that port instead.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        // Goes up four levels from the test output folder to reach the folder that holds start.sh.
        string root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../.."));
        start = Process.Start(new ProcessStartInfo(Path.Combine(root, "start.sh"), port.ToString()))!;
        // Redirects are not followed, so the index tests can see the 302 and its Location header.
        Http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false })
        {
            BaseAddress = new Uri($"http://127.0.0.1:{port}")
        };
        var deadline = DateTime.Now.AddMinutes(3);
        while (true)
        {
            try
            {
                // A 502 means the site is still starting. Any other status ends the wait, even an
                // error.
                if (Http.GetAsync("/").Result.StatusCode != HttpStatusCode.BadGateway) return;
            }
            catch (AggregateException) { }
            // Gives up after three minutes, or at once if start.sh has exited, killing whatever it
            // started.
            if (DateTime.Now > deadline || start.HasExited)
            {
                Dispose();
                throw new TimeoutException("the site did not start");
            }
            Thread.Sleep(500);
        }
    }

    /// <summary>
    /// Kills the whole tree so that processes launched by start.sh stop too, not just the script.
    /// </summary>
    public void Dispose() => start.Kill(entireProcessTree: true);
}

public class SiteTests(Site site) : IClassFixture<Site>
{
    static readonly string[][] Menus =
    [
        ["Assign_Student_Device", "One_Click_Return", "One_Click_Asset_Inventory_Check"],
        ["One_Click_Lost_Stolen", "One_Click_Not_Returned", "One_Click_Recovered", "Service_Ticket_Entry",
            "Service_Entry_View", "Level_2_Assets_View", "School_Assets_Filtered", "One_Click_Group_Loaners",
            "Devices_Assigned_to_a_Loaner_Group", "Level_2_Logs"],
        ["Relocate_Device", "Relocate_Device_Report", "School_Locations", "School_Locations_Report"],
        ["Asset_Entry", "Student_Owed_Fees", "Student_Feed"],
        ["Assets_View", "Student_Owed_Fees_View", "Student_Feed_View", "Group_Device_Assignment", "Open_Repair_Tickets"],
        ["Number_of_BrokenUnits", "Number_of_Units_Per_Location", "Broken_Units_Per_School", "Broken_Units_Per_Month",
            "Serial_Numbers", "Number_of_Assigned_Devices_Per_Location"],
        ["Asset_Logs_Report_View"],
    ];

    /// <summary>
    /// Yields one theory case per menu row.
    /// </summary>
    public static TheoryData<string[]> MenuRows => new(Menus);

    [Theory]
    [InlineData("/")]
    [InlineData("/acme")]
    public async Task Index_sends_the_visitor_to_the_sample_district(string path)
    {
        var response = await site.Http.GetAsync(path);
        Assert.Equal(HttpStatusCode.Found, response.StatusCode);
        // Any client with no page, or no client at all, lands on sampleclient's first page.
        Assert.Equal("/sampleclient/Assign_Student_Device", response.Headers.Location?.OriginalString);
    }

    [Fact]
    public async Task An_unknown_page_answers_404()
    {
        Assert.Equal(HttpStatusCode.NotFound, (await site.Http.GetAsync("/acme/No_Such_Page")).StatusCode);
    }

    [Theory]
    [MemberData(nameof(MenuRows))]
    public async Task Each_page_of_a_menu_highlights_that_menu_and_its_own_entry(string[] pages)
    {
        foreach (var page in pages)
        {
            var response = await site.Http.GetAsync("/northside/" + page);
            string html = await response.Content.ReadAsStringAsync();
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains(">northside<", html);
            // Whichever page is open, the highlighted menu link is the row's first page.
            Assert.Equal(["/northside/" + pages[0]], Selected(html, "menu-list-item-selected"));
            Assert.Equal(["/northside/" + page], Selected(html, "dropdown-list-item-selected"));
            var links = Regex.Matches(html, "href=\"([^\"]*)\"").Select(m => m.Groups[1].Value).ToHashSet();
            // Every href on the page must be one of the menu pages, and every menu page must
            // appear.
            Assert.Equal(Menus.SelectMany(menu => menu).Select(p => "/northside/" + p).ToHashSet(), links);
        }
    }

    /// <summary>The link of each item that carries the class.</summary>
    static IEnumerable<string> Selected(string html, string cssClass) =>
        Regex.Matches(html, $"class=\"{cssClass}\"><a href=\"([^\"]*)\"").Select(m => m.Groups[1].Value);
}
