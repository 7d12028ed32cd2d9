/*
 * Holds one client location's address and contact fields as strings, plus its own nullable id, a
 * company id and a write-only message.
 */
namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IClientLocationView
    {
        #region Properties

        string Comments { get; set; }

        string Street { get; set; }

        string Street2 { get; set; }

        string Zip { get; set; }

        string City { get; set; }

        string State { get; set; }

        string Country { get; set; }

        string Phone { get; set; }

        string Fax { get; set; }

        string Email { get; set; }

        string Homepage { get; set; }
        string Remarks { get; set; }
       
        /// <summary>
        /// CompanyId is a plain int while Id is int?, so only Id can express having no value.
        /// </summary>
        int CompanyId { get; set; }

        int? Id { get; set; }

        #endregion

        #region Methods

        string Message { set; }

        #endregion
    }
}
