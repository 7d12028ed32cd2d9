/*
 * Contract for a candidate education form. It holds the from and to month and year as plain
 * integers, and selected texts for institute, specialization, degree, province and country.
 * Write-only lists supply the choices for each of these.
 */
using System;
using System.Collections.Generic;

using DorviFen.Common.DTO.Candidate;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface ICandidateEducationView
    {
        #region Property

        int? EditedEducationId { get; set; }
        Boolean IsEdited { get; }
        int? CandidateId { get; set; }
        int FromMonth { get; set; }
        int FromYear { get; set; }
        int ToMonth { get; set; }
        int ToYear { get; set; }
        bool? AddToResume { get; set; }
        string SelectedInstitute { get; set; }
        string SelectedSpecialization { get; set; }
        string SelectedDegree { get; set; }
        string City { get; set; }
        string SelectedProvince { get; set; }
        string SelectedCountry { get; set; }
        /// <summary>
        /// Write-only: a presenter pushes the choices in but cannot read them back.
        /// </summary>
        List<string> Institutes { set; }
        List<string> Specializations { set; }
        List<string> Degrees { set; }
        List<string> Provinces { set; }
        List<string> Countries { set; }
        string Message { set; }

        #endregion
    }
}
