/*
 * Lets a caller read and write a candidate id and resume text, and set a write-only message.
 */
namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface ICandidateResumeView
    {
        #region Properties
        int? CandidateId { get; set; }
        string Resume { get; set; }
        #endregion

        #region Methods
        string Message { set; }
        #endregion
    }
}
