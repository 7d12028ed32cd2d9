/*
 * Presenter for a lead edit screen that fills the view from the lead service and saves it back,
 * with the view as the only state it keeps. PrepareScreen first loads the salutation, title and
 * user lists, then, in edit mode, fetches the lead by EditedLeadId and copies nine of its fields
 * into the view. Save builds a DTO through CreateLeadEntity and then calls update or create
 * depending on IsEdited. Every call passes the token from the AppContext singleton, and the three
 * API exception types are caught and shown through the view's Message instead of being rethrown.
 */
using System;
using System.Linq;

using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;



namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class LeadBasicDataPresenter
    {
        /// <summary>
        /// Set once in the constructor and never null afterwards; every method reads input from it
        /// and writes lists, field values and error text to it.
        /// </summary>
        private ILeadBasicDataView m_view;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="view"></param>
        public LeadBasicDataPresenter(ILeadBasicDataView view)
        {
            //check
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }

            //set
            this.m_view = view;
        }



        #region public

        /// <summary>
        /// Update screen
        /// </summary>
        public void PrepareScreen()
        {
            //load list for combo boxs
            this.Load();


            ///////////////////////////
            /////// if is edit then get entity and set/fill view
            if (this.m_view.IsEdited)
            {
                // The service is taken from the AppContext singleton on each call, not kept in a
                // field.
                var service = AppContext.GetInstance().LeadService;

                // IsEdited being true requires EditedLeadId to hold a value, since .Value throws
                // InvalidOperationException otherwise, and none of the catches below handle that.
                try
                {
                    ///////////////////////
                    //get 
                    var obj = service.LeadGetById(this.m_view.EditedLeadId.Value, AppContext.GetInstance().Token);

                    ///////////////////////////
                    //set 
                    this.m_view.SelectedUser = obj.User;
                    // These selections are set after Load has filled the Users, Salutations and
                    // Titles lists, so the lists exist before a value is chosen from them.
                    this.m_view.SelectedSalutation = obj.Salutation;
                    this.m_view.SelectedTitle = obj.Title;
                    this.m_view.Firstname = obj.Firstname;
                    this.m_view.Lastname = obj.Lastname;
                    this.m_view.Function = obj.Function;
                    this.m_view.Company = obj.Company;
                    this.m_view.Phone = obj.Phone;
                    this.m_view.Email = obj.Email;
                }
                catch (DorviFenAPISecurityException ex)
                {
                    this.m_view.Message = ex.Message;
                }
                catch (DorviFenAPIWrongArgumentException ex)
                {
                    this.m_view.Message = ex.Message;
                }
                catch (DorviFenAPIException ex)
                {
                    // If the fetch throws one of these, no field is copied and only Message
                    // changes on the view.
                    this.m_view.Message = ex.Message;
                }
            }
        }


        /// <summary>
        /// Save
        /// </summary>
        public int? Save()
        {
            //service
            var service = AppContext.GetInstance().LeadService;
            // Stays null on every path that fails, so a caller can take null to mean nothing was
            // saved.
            int? id = null;

            try
            {
                ///////////////////////////
                ////// create entity
                var toSave = this.CreateLeadEntity();
                // Null here comes from a failed edit-mode fetch whose message CreateLeadEntity has
                // already put on the view, so no service call is made.
                if (toSave == null)
                {
                    return id;
                }


                ///////////////////////////
                ////// call service
                if (this.m_view.IsEdited)
                {
                    service.LeadUpdate(toSave, AppContext.GetInstance().Token);
                    // For an update the returned id is the Id of the fetched entity; LeadUpdate's
                    // own result is not read.
                    id = toSave.Id;
                }
                else
                {
                    // A new lead gets its id from the service's create call.
                    id = service.LeadCreate(toSave, AppContext.GetInstance().Token);
                }
                return id;
            }
            catch (DorviFenAPISecurityException ex)
            {
                this.m_view.Message = ex.Message;
            }
            catch (DorviFenAPIWrongArgumentException ex)
            {
                this.m_view.Message = ex.Message;
            }
            catch (DorviFenAPIException ex)
            {
                this.m_view.Message = ex.Message;
            }
            // Reached only after a caught exception, and id is still null then, because both
            // assignments come after their service calls.
            return id;
        }
        #endregion



        #region private

        /// <summary>
        /// Load
        /// </summary>
        private void Load()
        {
            // If either SysListsGetById call throws a caught API exception, none of the three
            // lists is assigned to the view.
            try
            {
                //service
                var service = AppContext.GetInstance().SystemService;
                var token = AppContext.GetInstance().Token;


                ///////////////////////
                ////// get
                //sysList salutations
                var listSalutations = service.SysListsGetById("US", "L_ANREDE", token).Select(x => x.Text).ToList();
                // Each list keeps only the Text of each returned entry, in the order the service
                // returns them.
                var listTitles = service.SysListsGetById("US", "L_TITEL", token).Select(x => x.Text).ToList();
                // Unlike salutations and titles, the user choices are a fixed list of two entries
                // and are not fetched.
                var listUsers = new System.Collections.Generic.List<string>() { "ADM", "TEP" };
            
                ///////////////////////
                ////// load
                this.m_view.Salutations = listSalutations;
                this.m_view.Titles = listTitles;
                this.m_view.Users = listUsers;
            }
            catch (DorviFenAPISecurityException ex)
            {
                this.m_view.Message = ex.Message;
            }
            catch (DorviFenAPIWrongArgumentException ex)
            {
                this.m_view.Message = ex.Message;
            }
            catch (DorviFenAPIException ex)
            {
                this.m_view.Message = ex.Message;
            }
        }



        ///////////////////////////////////////
        ////////////// CRUD
        /// <summary>
        /// Create lead entity
        /// </summary>
        /// <returns></returns>
        private DorviFen.Common.DTO.Lead.LeadDTO CreateLeadEntity()
        {
            //service
            var service = AppContext.GetInstance().LeadService;
            // Stays null only when the edit-mode fetch throws one of the caught exceptions.
            DorviFen.Common.DTO.Lead.LeadDTO obj = null;

            try
            {
                ///////////////
                //get entitiy 
                if (this.m_view.IsEdited)
                {
                    // In edit mode the stored lead is fetched first, so properties the view does
                    // not edit keep their server values when the DTO is saved.
                    obj = service.LeadGetById(this.m_view.EditedLeadId.Value, AppContext.GetInstance().Token);
                }
                else
                {
                    // A new DTO starts from default values for everything except the nine fields
                    // copied below.
                    obj = new DorviFen.Common.DTO.Lead.LeadDTO();
                }


                //////////////////////
                //entity properties
                obj.User = this.m_view.SelectedUser;
                obj.Salutation = this.m_view.SelectedSalutation;
                obj.Title = this.m_view.SelectedTitle;
                obj.Firstname = this.m_view.Firstname;
                obj.Lastname = this.m_view.Lastname;
                obj.Function = this.m_view.Function;
                obj.Company = this.m_view.Company;
                obj.Phone = this.m_view.Phone;
                obj.Email = this.m_view.Email;
            }
            catch (DorviFenAPISecurityException ex)
            {
                this.m_view.Message = ex.Message;
            }
            catch (DorviFenAPIWrongArgumentException ex)
            {
                this.m_view.Message = ex.Message;
            }
            catch (DorviFenAPIException ex)
            {
                this.m_view.Message = ex.Message;
            }
            // Returns the filled DTO, or null after a caught failure, in which case Save stops.
            return obj;
        }

        #endregion
    }
}
