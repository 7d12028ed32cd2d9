/*
 * Fills an education edit form from the candidate service and writes it back. PrepareScreen first
 * calls Load to fill the five choice lists from system lists. It then either copies an existing
 * education record into the view in edit mode, or resets the fields to zeros, true and empty
 * strings for a new entry. Save builds a DTO from the view and then updates or creates it; when
 * editing it starts from the stored record, so fields the form does not show are kept. Every
 * service call takes its service and token from the shared AppContext instance, and caught API
 * errors become the view's Message instead of propagating.
 */
namespace DorviFen.Client.Sample.WinForms.Presenters
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using DorviFen.Client.API;
    using DorviFen.Client.Sample.WinForms.Views.Interface;
    using DorviFen.Client.Sample.WinForms.Utilities;

    using DorviFen.Common.DTO.Candidate;
    using DorviFen.Common.DTO.Exceptions;

    /// <summary>
    /// The candidate education presenter.
    /// </summary>
    public class CandidateEducationPresenter
    {
        /// <summary>
        /// The view.
        /// </summary>
        private ICandidateEducationView m_view;

        /// <summary>
        /// Initializes a new instance of the <see cref="CandidateEducationPresenter"/> class.
        /// </summary>
        /// <param name="view">
        /// The view.
        /// </param>
        public CandidateEducationPresenter(ICandidateEducationView view)
        {
            // Rejecting a null view here lets every later member use m_view without checks.
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }

            this.m_view = view;
        }

        /// <summary>
        /// Loads data using API service and set it to view
        /// </summary>
        public void PrepareScreen()
        {
            // load template/NLS data to view
            this.Load();
            
            // if it is editing then prepare editing field
            if (this.m_view.IsEdited)
            {
                // get API service
                CandidateHandler service = AppContext.GetInstance().CandidateService;

                // Load has already run, so the choice lists are on the view before the Selected
                // values are assigned. EditedEducationId must have a value in edit mode, because
                // .Value on null throws InvalidOperationException, which these catch blocks do not
                // handle.
                try
                {
                    // get education data
                    CandidateEducationDTO entity = service.CandidateEducationGetById(this.m_view.EditedEducationId.Value, AppContext.GetInstance().Token);

                    // set data to view
                    if (entity.FromMonth.HasValue)
                    {
                        // A null date part leaves the view's current value untouched rather than
                        // writing zero; for example, a record with FromYear set and FromMonth null
                        // changes only the year.
                        this.m_view.FromMonth = entity.FromMonth.Value;
                    }

                    if (entity.FromYear.HasValue)
                    {
                        this.m_view.FromYear = entity.FromYear.Value;
                    }

                    if (entity.ToMonth.HasValue)
                    {
                        this.m_view.ToMonth = entity.ToMonth.Value;
                    }

                    if (entity.ToYear.HasValue)
                    {
                        this.m_view.ToYear = entity.ToYear.Value;
                    }

                    this.m_view.AddToResume = entity.AddToResume;
                    this.m_view.SelectedCountry = entity.Country;
                    this.m_view.SelectedDegree = entity.Degree;
                    this.m_view.SelectedInstitute = entity.Institute;
                    this.m_view.SelectedProvince = entity.State;
                    this.m_view.SelectedSpecialization = entity.Specialization;
                }
                catch (DorviFenAPISecurityException dorviFenAPISecurityException)
                {
                    // If GetById fails, no field is copied into the view and only Message changes.
                    this.m_view.Message = dorviFenAPISecurityException.Message;
                }
                catch (DorviFenAPIWrongArgumentException dorviFenAPIWrongArgumentException)
                {
                    this.m_view.Message = dorviFenAPIWrongArgumentException.Message;
                }
                catch (DorviFenAPIException dorviFenAPIException)
                {
                    this.m_view.Message = dorviFenAPIException.Message;
                }
            }
            else
            {
                // In new mode zero stands for an unset month or year, and AddToResume starts as
                // true.
                this.m_view.FromMonth = 0;
                this.m_view.FromYear = 0;
                this.m_view.ToMonth = 0;
                this.m_view.ToYear = 0;
                this.m_view.AddToResume = true;
                this.m_view.SelectedCountry = string.Empty;
                this.m_view.SelectedDegree = string.Empty;
                this.m_view.SelectedInstitute = string.Empty;
                this.m_view.SelectedProvince = string.Empty;
                this.m_view.SelectedSpecialization = string.Empty;
            }
        }
        
        /// <summary>
        /// The save.
        /// </summary>
        /// <returns>
        /// The <see cref="Nullable"/>.
        /// </returns>
        public int? Save()
        {
            CandidateHandler service = AppContext.GetInstance().CandidateService;
            // Stays null unless a service call succeeds, so callers can tell a failed save by a
            // null result.
            int? savedId = default(int?);

            try
            {
                CandidateEducationDTO entity = null;
                
                if (this.m_view.IsEdited)
                {
                    // Editing starts from the stored record, so DTO properties this form does not
                    // map keep their server values.
                    entity = service.CandidateEducationGetById(this.m_view.EditedEducationId.Value, AppContext.GetInstance().Token);
                }
                else
                {
                    entity = new CandidateEducationDTO();
                }

                // All four date parts are written from the view, so a part that was null on the
                // server is saved as whatever int the view holds.
                entity.FromMonth = this.m_view.FromMonth;
                entity.FromYear = this.m_view.FromYear;
                entity.ToMonth = this.m_view.ToMonth;
                entity.ToYear = this.m_view.ToYear;
                entity.AddToResume = this.m_view.AddToResume;
                entity.Country = this.m_view.SelectedCountry;
                entity.Degree = this.m_view.SelectedDegree;
                entity.Institute = this.m_view.SelectedInstitute;
                entity.State = this.m_view.SelectedProvince;
                entity.Specialization = this.m_view.SelectedSpecialization;
                // CandidateId must be set on the view; .Value on null throws
                // InvalidOperationException, which is not one of the caught API exceptions, so it
                // leaves Save.
                entity.CandidateId = this.m_view.CandidateId.Value;

                if (this.m_view.IsEdited)
                {
                    service.CandidateEducationUpdate(entity, AppContext.GetInstance().Token);
                    // Update returns no id, so the existing record's Id is reported, while
                    // creation takes the new id returned by the service.
                    savedId = entity.Id;
                }
                else
                {
                    savedId = service.CandidateEducationCreate(entity, AppContext.GetInstance().Token);
                }
                
                return savedId;
            }
            catch (DorviFenAPISecurityException dorviFenAPISecurityException)
            {
                this.m_view.Message = dorviFenAPISecurityException.Message;
            }
            catch (DorviFenAPIWrongArgumentException dorviFenAPIWrongArgumentException)
            {
                this.m_view.Message = dorviFenAPIWrongArgumentException.Message;
            }
            catch (DorviFenAPIException dorviFenAPIException)
            {
                this.m_view.Message = dorviFenAPIException.Message;
            }

            // Reached only after a caught API exception, so the result is null.
            return savedId;
        }

        /// <summary>
        /// Load template / NLS data
        /// </summary>
        private void Load()
        {
            // All five lists are fetched before any is assigned, so if one fetch throws, none of
            // the view's lists change.
            try
            {
                var service = AppContext.GetInstance().SystemService;

                var token = AppContext.GetInstance().Token;

                // Each list keeps only the Text of every system-list entry, in the order the
                // service returns them.
                List<string> institutes =
                    service.SysListsGetById("US", "L_IT_L_INSTITUT", token).Select(x => x.Text).ToList();

                List<string> specializations =
                    service.SysListsGetById("US", "L_IT_L_FACH", token).Select(x => x.Text)
                        .ToList();

                List<string> degrees = service.SysListsGetById("US", "L_IT_L_ABSCHLUSS", token).Select(x => x.Text)
                        .ToList();

                List<string> provinces =
                    service.SysListsGetById("US", "L_IT_L_BUNDESLAND", token).Select(x =>  x.Text).ToList();

                List<string> countries =
                    service.SysListsGetById("US", "L_LAND", token).Select(x => x.Text).ToList();

                this.m_view.Institutes = institutes;
                this.m_view.Specializations = specializations;
                this.m_view.Degrees = degrees;
                this.m_view.Provinces = provinces;
                this.m_view.Countries = countries;
            }
            catch (DorviFenAPISecurityException dorviFenAPISecurityException)
            {
                this.m_view.Message = dorviFenAPISecurityException.Message;
            }
            catch (DorviFenAPIWrongArgumentException dorviFenAPIWrongArgumentException)
            {
                this.m_view.Message = dorviFenAPIWrongArgumentException.Message;
            }
            catch (DorviFenAPIException dorviFenAPIException)
            {
                this.m_view.Message = dorviFenAPIException.Message;
            }
        }
    }
}
