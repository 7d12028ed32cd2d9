/*
 * Contract for a candidate photo screen: it takes an image to show and gives a file path to read.
 */
using System;

using DorviFen.Common.DTO.Candidate;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface ICandidatePhotoView
    {
        #region Properties

        int? CandidateId { get; set; }
        System.Drawing.Image Image { set; }
        String Path { get; }
        string Message { set; }

        #endregion
    }
}
