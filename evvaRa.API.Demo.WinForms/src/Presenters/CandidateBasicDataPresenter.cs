/*
 * Fills a candidate's basic-data form and saves it through the candidate service. PrepareScreen
 * calls Load to put the choice lists on the view, some read from system lists and some fixed in
 * code. In edit mode only, it then copies the stored candidate's values into the view; for a new
 * candidate the input fields are not touched. Save builds the DTO through CreateCandidateEntity,
 * which starts from the stored candidate when editing and merges user-defined field values, and
 * then updates or creates it. Service and token come from the shared AppContext instance, and
 * caught API errors are shown through the view's Message while the save returns null.
 */
namespace evvaRa.API.Demo.WinForms.Presenters
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using evvaRa.API.Demo.WinForms.Views.Interface;
    using AppContext = evvaRa.API.Demo.WinForms.AppContext;
    using DorviFen.Common.DTO.Candidate;
    using DorviFen.Common.DTO.Exceptions;

    /// <summary>
    /// The candidate basic data presenter class.
    /// </summary>
    public class CandidateBasicDataPresenter
    {
        /// <summary>
        /// The view.
        /// </summary>
        private ICandidateBasicDataView m_view;

        /// <summary>
        /// Initializes a new instance of the <see cref="CandidateBasicDataPresenter"/> class.
        /// </summary>
        /// <param name="view">
        /// The view.
        /// </param>
        public CandidateBasicDataPresenter(ICandidateBasicDataView view)
        {
            // Rejecting a null view here lets every later member use m_view without checks.
            if (view == null) throw new ArgumentNullException("View cannot be null.");

            this.m_view = view;
        }

        /// <summary>
        /// Loads data using API service and set it to view
        /// </summary>
        public void PrepareScreen()
        {
            // load template data.
            this.Load();

            // With no else branch, a new candidate's input fields keep whatever the view already
            // holds; only the lists from Load change.
            if (this.m_view.IsEdited)
            {
                AppContext appContext = AppContext.GetInstance();

                // get API service
                var service = appContext.CandidateService;

                // EditedCandidateId must have a value in edit mode, because .Value on null throws
                // InvalidOperationException, which the API catch blocks below do not handle.
                try
                {
                    // get candidate data
                    var entity = service.CandidateGetById(this.m_view.EditedCandidateId.Value, appContext.Token);
                    
                    // set data to view
                    this.m_view.SelectedPartner = entity.Partner;
                    // Load runs first, so the lists are on the view before these selections are
                    // assigned.
                    this.m_view.SelectedGender = entity.Gender;
                    this.m_view.SelectedSalutation = entity.Salutation;
                    this.m_view.SelectedTitle = entity.Title;
                    this.m_view.SelectedUser = entity.User;
                    
                    this.m_view.Firstname = entity.Firstname;
                    this.m_view.Lastname = entity.Lastname;
                    this.m_view.Availability = entity.Availability;
                }
                catch (DorviFenAPISecurityException dorviFenAPISecurityException)
                {
                    // The most derived exception types are caught first; the base
                    // DorviFenAPIException catch must stay last or the others become unreachable.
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
        
        /// <summary>
        /// The save.
        /// </summary>
        /// <returns>
        /// The <see cref="Nullable"/>.
        /// </returns>
        public int? Save()
        {
            // Saves without user-defined fields, so CreateCandidateEntity leaves a new candidate's
            // CustomFields null and changes no custom values of an edited one.
            return this.Save(null);
        }

        /// <summary>
        /// The save.
        /// </summary>
        /// <returns>
        /// The <see cref="Nullable"/>.
        /// </returns>
        public int? Save(List<DorviFen.Common.DTO.Universal.UserDefinedFieldValueDTO> fields)
        {
            var service = AppContext.GetInstance().CandidateService;
            // Stays null unless create or update succeeds, so a null result means nothing was
            // saved.
            int? savedId = default(int?);
            try
            {
                // CreateCandidateEntity catches service errors itself and can return null; the
                // message is then already set, so the save stops with a null result.
                var entity = this.CreateCandidateEntity(fields);
                if (entity == null)
                {
                    return savedId;
                }
                if (this.m_view.IsEdited)
                {
                    service.CandidateUpdate(entity, AppContext.GetInstance().Token);
                    // Update returns no id, so the stored candidate's Id is reported.
                    savedId = entity.Id;
                }
                else
                {
                    savedId = service.CandidateCreate(entity, AppContext.GetInstance().Token);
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

            // Reached only after a caught API exception, when savedId is still null.
            return savedId;
        }
        
        /// <summary>
        /// load data using API service
        /// </summary>
        private void Load()
        {
            // Every list is built before any is assigned, so a failing system-list call leaves all
            // of the view's lists unchanged, the fixed ones included.
            try
            {
                var service = AppContext.GetInstance().SystemService;

                var token = AppContext.GetInstance().Token;

                // Partners and users are fixed in code rather than loaded, and the partner list
                // starts with an empty entry.
                var partners = new List<string>() { string.Empty, "Miller, Anna (Northwind Staffing Inc.)" };

                var salutations =
                    service.SysListsGetById("US", "L_ANREDE", token).Select(x=>x.Text).ToList();

                var lstTitles =
                    service.SysListsGetById("US", "L_TITEL", token).Select(x => x.Text).ToList();

                var users = new List<string>() { "ADM", "TEP" };

                var genders = service.SysListsGetById("US", "L_GESCHLECHT", token).Select(x => x.Text).ToList();

                // The reply options are fixed in code as well, with three entries.
                var replylist = new List<string>() { "via letter", "via fax", "via e-mail" };

                this.m_view.Partners = partners;
                this.m_view.Salutations = salutations;
                this.m_view.Titles = lstTitles;
                this.m_view.Users = users;
                this.m_view.Genders = genders;
                this.m_view.ReplyLetters = replylist;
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
        
        /// <summary>
        /// Create candidate entity
        /// </summary>
        /// <returns></returns>
        private CandidateExtendedDTO CreateCandidateEntity(List<DorviFen.Common.DTO.Universal.UserDefinedFieldValueDTO> fields)
        {
            var service = AppContext.GetInstance().CandidateService;

            // Stays null if loading the stored candidate throws a caught API exception, which is
            // how Save knows to stop.
            CandidateExtendedDTO entity = null;
            try
            {
                if (this.m_view.IsEdited)
                {
                    // Editing starts from the stored candidate, so properties this form does not
                    // show, including its existing CustomFields, keep their server values.
                    entity = service.CandidateGetById(this.m_view.EditedCandidateId.Value, AppContext.GetInstance().Token);
                }
                else
                {
                    entity = new CandidateExtendedDTO();
                    // For a new candidate the passed list itself becomes CustomFields, so the
                    // merge loop below finds each field in its own list and leaves its value as it
                    // is.
                    entity.CustomFields = fields;
                }

                entity.Partner = this.m_view.SelectedPartner;
                entity.Gender = this.m_view.SelectedGender;
                entity.Salutation = this.m_view.SelectedSalutation;
                entity.Title = this.m_view.SelectedTitle;
                entity.User = this.m_view.SelectedUser;
                entity.Firstname = this.m_view.Firstname;
                entity.Lastname = this.m_view.Lastname;
                entity.Availability = this.m_view.Availability;

                // Each passed field overwrites the Value of the entity's custom field with the
                // same Id. For example, passing Id 5 with a new value updates entity field 5,
                // while a passed Id that the entity does not have is skipped. SingleOrDefault
                // throws InvalidOperationException if two entity fields share an Id.
                if (fields != null)
                {
                    foreach (var field in fields)
                    {
                        var selectedField = entity.CustomFields.Where(f => f.Id == field.Id).SingleOrDefault();
                        if (selectedField != null)
                        {
                            selectedField.Value = field.Value;
                        }
                    }
                }
            }
            catch (DorviFenAPISecurityException dorviFenAPISecurityException)
            {
                // Only the GetById call above talks to the service, so reaching these catches
                // leaves entity null; the message is set here, and Save then just returns null.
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

            return entity;
        }
    }
}
