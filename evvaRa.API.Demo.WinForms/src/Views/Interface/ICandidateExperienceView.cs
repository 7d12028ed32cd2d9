/*
 * Contract for a candidate experience form. It carries the owning candidate id and the edited
 * entry id, with a read-only IsEdited and a write-only Message. It also holds month and year
 * bounds with a Continously flag, and free-text string fields for activity, company and related
 * details, including DescriptionRTF and WkIn.
 */
using System;

using DorviFen.Common.DTO.Candidate;

namespace evvaRa.API.Demo.WinForms.Views.Interface
{
    public interface ICandidateExperienceView
    {
        #region Properties

        Int32? CandidateId { get; set; }
        int? EditedExperienceId { get; set; }
        Boolean IsEdited { get; }
        String Message { set; }
        Int32 FromMonth { get; set; }
        Int32 FromYear { get; set; }
        Boolean Continously { get; set; }
        Int32 ToMonth { get; set; }
        Int32 ToYear { get; set; }
        string Activity { get; set; }
        string Description { get; set; }
        string Industry { get; set; }
        string Skills { get; set; }
        string Type { get; set; }
        string Company { get; set; }
        string CompanySize { get; set; }
        string CompanyDepartment { get; set; }
        string CompanyDepartmentSize { get; set; }
        string ActivitiesPrint { get; set; }
        string DescriptionRTF { get; set; }
        string WkIn { get; set; }

        #endregion

    }
}
