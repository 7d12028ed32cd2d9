/*
 * Builds a filled-in LeadClient for the designer, so views bound to a client show sample values
 * instead of empty fields. The method sets the person fields one by one and then gives the client
 * a new corporate group, company and location, each carrying its own sample values.
 */
using DorviFen.Client.Lead.UI.Model;
using DorviFen.Common.DTO.Client;

namespace DorviFen.Client.Lead.UI.Design
{
    /// <summary>
    /// Sample data shown by the designer in place of data from the service.
    /// </summary>
    public static class DesignData
    {
        public static LeadClient CreateDesignLeadClient()
        {
            LeadClient client = new LeadClient();
            client.Salutation = "Ms.";
            client.Firstname = "Anna";
            client.Lastname = "Sample";
            client.Function = "Head of Sales";
            client.PhoneExtension = "12";
            client.EmailPref = "anna.sample";
            client.CorporateGroupEntity = new CorporateGroupDTO { Name = "Sample Group" };
            client.CompanyEntity = new CompanyDTO { Name = "Sample Ltd." };
            client.LocationEntity = new LocationDTO { Street = "Main Street 1", Zip = "12345", City = "Springfield", Country = "USA", Phone = "+1 555 0100", Email = "sample.example" };
            return client;
        }
    }
}
