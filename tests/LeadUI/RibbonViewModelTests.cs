/*
 * Checks the lists-language switch. The tests wait for ClientDetailViewModel to finish its first
 * load, set IsDEListLanguageSelected on the ribbon, and then poll the detail's lists. The base
 * class registers the ribbon and the ServiceContext as single container instances, so the ribbon's
 * change is seen through Context.ListsLanguage and through the detail's reload. The second test
 * replaces the token with one the service refuses, and expects one error message while the earlier
 * Countries list stays in place.
 */
using System.Linq;
using System.Threading.Tasks;
using DorviFen.Client.Lead.UI.Enums;
using DorviFen.Client.Lead.UI.ViewModels;
using DorviFen.Common.DTO.Token;
using DorviFen.Tests.Support;
using Xunit;

namespace DorviFen.Tests.LeadUI
{
    /// <summary>
    /// Switching the lists language on the ribbon: RibbonViewModel sets it on the ServiceContext,
    /// and ClientDetailViewModel loads its lists in that language.
    /// </summary>
    [Collection("StandIn")]
    public class RibbonViewModelTests : LeadUITestBase
    {
        private readonly RibbonViewModel m_ribbon;
        private readonly ClientDetailViewModel m_detail;

        public RibbonViewModelTests(StandInFixture fixture) : base(fixture)
        {
            Context.Token = Fixture.SignIn();
            m_ribbon = Resolve<RibbonViewModel>();
            m_detail = Resolve<ClientDetailViewModel>();
        }

        [Fact]
        public async Task ListsLanguage_SwitchedToDE_ReloadsTheListsInGerman()
        {
            await WaitFor(() => m_detail.Countries != null && !m_detail.IsBusy);
            // The first load is in the US language, shown by the English salutation.
            Assert.Contains(m_detail.Salutations, s => s.Text == "Mr.");

            m_ribbon.IsDEListLanguageSelected = true;
            // The wait needs the German salutation as well, because IsBusy is already false from
            // the first load before the switch.
            await WaitFor(() => !m_detail.IsBusy && m_detail.Salutations.Any(s => s.Text == "Herr"));

            Assert.Equal(ListLanguage.DE, Context.ListsLanguage);
            // The first three countries, in this order.
            Assert.Equal(new[] { "Deutschland", "Schweiz", "Österreich" }, m_detail.Countries.Take(3).Select(c => c.Text));
            Assert.Contains(m_detail.States, s => s.Text == "Bayern");
            Assert.True(m_ribbon.IsDEListLanguageSelected);
            Assert.False(m_ribbon.IsUSListLanguageSelected);
            Assert.EndsWith("DEFlag16.png", m_ribbon.ListsLanguageIconPath);
            Assert.Equal("Currently selected lists language: DE", m_ribbon.ListsLanguageTooltip);
            Assert.Empty(Messages.Shown);
        }

        [Fact]
        public async Task ListsLanguage_RefusedByTheService_ShowsTheErrorAndKeepsTheLists()
        {
            await WaitFor(() => m_detail.Countries != null && !m_detail.IsBusy);
            var countries = m_detail.Countries;
            Context.Token = new RequestSecurityTokenResponseDTO { RequestedSecurityToken = "unknown" };

            m_ribbon.IsDEListLanguageSelected = true;
            await WaitFor(() => !m_detail.IsBusy && Messages.Shown.Count > 0);

            Assert.StartsWith("Error: ", Messages.Shown.Single());
            // Assert.Same rather than Equal: the list must be the same object that was loaded
            // before the failed switch.
            Assert.Same(countries, m_detail.Countries);
        }
    }
}
