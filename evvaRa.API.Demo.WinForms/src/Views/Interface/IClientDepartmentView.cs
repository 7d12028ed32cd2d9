/*
 * Holds a department's text fields, its own nullable id and a nullable location id, plus a
 * write-only message; it has no IsEdited flag.
 */
namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface IClientDepartmentView
    {
        #region Properties

        string DepName { get; set; }
        string Type { get; set; }
        string Note { get; set; }
        string Remarks { get; set; }
        int? Id { get; set; }
        int? LocationId { get; set; }

        #endregion

        #region Methods

        string Message { set; }

        #endregion
    }
}
