/*
 * Checks that the Persons tab shows the service's person search results followed by one more
 * person that the view extracts from text. A lead created beforehand makes sure the search returns
 * at least one person, whose lastname is unique.
 */
using System.Linq;
using System.Windows.Forms;
using DorviFen.Common.DTO.Lead;
using DorviFen.Tests.Support;
using evvaRa.API.Demo.WinForms;
using Xunit;
using AppContext = evvaRa.API.Demo.WinForms.AppContext;

namespace DorviFen.Tests.WinForms
{
    /// <summary>
    /// The Persons tab of the main window against the stand-in service.
    /// </summary>
    [Collection("StandIn")]
    public class PersonsTabTests
    {
        public PersonsTabTests(StandInFixture fixture)
        {
        }

        [Fact]
        public void PersonsTab_ShowsTheSearchedPersons_ThenTheOneExtractedFromText()
        {
            FormDriver.SignIn();
            // "Pt" plus the first eight hex digits of a GUID, so this run's lead can be told apart
            // in the search results.
            string name = "Pt" + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            AppContext.GetInstance().LeadService.LeadCreate(new LeadDTO { Firstname = "Jo", Lastname = name, Email = "jdoe@company.example" }, FormDriver.Token);
            // Two comma-separated addresses are searched, sorted by Id from page 1 with 100 per
            // page. The lastnames found are the rows the tab is expected to show.
            var found = AppContext.GetInstance().CommonService.PersonSearch("jdoe@company.example,jdoe@mail.example", "Id", 1, 100, FormDriver.Token)
                .Select(p => p.Lastname).ToList();
            Assert.Contains(name, found);

            FormDriver.Run(driver =>
            {
                MainForm main;
                // OpenTab signs in through the login dialog and returns the view of the Persons
                // page.
                var view = LeadTabTests.OpenTab(driver, out main, "personsTabPage");
                using (main)
                {
                    var rows = FormDriver.Find<DataGridView>(view, "gridPersons").Rows.Cast<DataGridViewRow>().ToList();
                    // The grid must hold the searched persons in the same order, and then exactly
                    // one extra row.
                    Assert.Equal(found.Concat(new[] { "doe" }), rows.Select(r => (string)r.Cells["Lastname"].Value));
                    // The last row is the person taken from text rather than from the search; its
                    // name, email and phone are checked.
                    var extracted = rows.Last();
                    Assert.Equal(new[] { "john", "jdoe@company.example", "5550100" },
                        new[] { "Firstname", "EmailOne", "TelPrivate" }.Select(c => (string)extracted.Cells[c].Value));
                    Assert.Empty(driver.Messages);
                }
            });
        }
    }
}
