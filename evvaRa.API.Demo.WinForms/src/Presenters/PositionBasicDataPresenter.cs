/*
 * Drives a position's basic-data view. PrepareScreen fills the user list and, for an edited
 * position, copies the stored position into the view. Save collects the view back into a position
 * and updates or creates it through the position service. IsEdited together with EditedPositionId
 * chooses between the two paths in both places. Optional custom field values can be passed to Save
 * and are merged by field id, and service errors are shown as the view's message and never
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Position;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.System;
using DorviFen.Common.DTO.Client;
using DorviFen.Common.DTO.Token;
using DorviFen.Common.DTO.Universal;
namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class PositionBasicDataPresenter
    {
        private IPositionBasicDataView m_view;

        public PositionBasicDataPresenter(IPositionBasicDataView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_view = view;
        }

        #region Public methods

        public void PrepareScreen()
        {
            Load();

            if (m_view.IsEdited)
            {
                DorviFen.Client.API.PositionHandler handler = AppContext.GetInstance().PositionService;
                try
                {
                    // EditedPositionId must have a value whenever IsEdited is true, because .Value
                    // on an empty nullable throws InvalidOperationException, which is not among
                    // the caught exceptions.
                    PositionDTO position = handler.PositionGetById(m_view.EditedPositionId.Value, AppContext.GetInstance().Token);
                    m_view.JobTitle = position.JobTitle;
                    m_view.AmountNeeded = position.AmountNeeded;
                    m_view.SelectedUser = position.User;
                    m_view.JobDescription = position.JobDescription;
                    m_view.MustHaveSkills = position.MustHaveSkills;
                    m_view.NiceToHaveSkills = position.NiceToHaveSkills;
                    m_view.OtherRemarks = position.OtherRemarks;
                    m_view.Begin = position.Begin;
                    m_view.End = position.End;
                    m_view.JobLocation = position.JobLocation;
                    m_view.Suggestions = position.Suggestions;
                    m_view.Comments = position.Comments;
                    m_view.Language = position.Language;
                    m_view.Stage = position.Stage;
                    // DateEntry shows the creation date and is display-only here, since
                    // CreatePositionEntity never writes it back.
                    m_view.DateEntry = position.CreationDate;
                    m_view.DateDue = position.DateDue;
                }
                catch (DorviFenAPISecurityException exception)
                {
                    m_view.Message = exception.Message;
                }
                catch (DorviFenAPIWrongArgumentException exception)
                {
                    m_view.Message = exception.Message;
                }
                catch (DorviFenAPIException exception)
                {
                    m_view.Message = exception.Message;
                }
            }
        }

        /// <summary>
        /// Saves without custom field values, so a new position gets a null CustomFields list and
        /// an edited one keeps its stored values.
        /// </summary>
        public int? Save()
        {
            return Save(null);
        }

        /// <summary>
        /// Returns the position id on success, or null when building or sending it failed.
        /// </summary>
        public int? Save(List<UserDefinedFieldValueDTO> fields)
        {
            DorviFen.Client.API.PositionHandler handler = AppContext.GetInstance().PositionService;
            int? id = null;
            try
            {
                // CreatePositionEntity catches the same exceptions itself and can return null. A
                // null position is not sent; the message is already on the view.
                PositionDTO position = CreatePositionEntity(fields);
                if (position == null)
                {
                    return null;
                }
                if (m_view.IsEdited)
                {
                    handler.PositionUpdate(position, AppContext.GetInstance().Token);
                    // The update call's result is not used, so the id comes from the fetched
                    // position.
                    id = position.Id;
                }
                else
                {
                    id = handler.PositionCreate(position, AppContext.GetInstance().Token);
                }
            }
            catch (DorviFenAPISecurityException exception)
            {
                m_view.Message = exception.Message;
            }
            catch (DorviFenAPIWrongArgumentException exception)
            {
                m_view.Message = exception.Message;
            }
            catch (DorviFenAPIException exception)
            {
                m_view.Message = exception.Message;
            }
            return id;
        }

        #endregion Public methods

        #region Private methods

        private void Load()
        {
            try
            {
                DorviFen.Client.API.SystemHandler handler = AppContext.GetInstance().SystemService;
                RequestSecurityTokenResponseDTO token = AppContext.GetInstance().Token;
                // These are the same two fixed users the contact screen offers.
                List<string> usersList = new List<string>(new string[] { "ADM", "TEP" });

                m_view.Users = usersList;
            }
            catch (DorviFenAPISecurityException exception)
            {
                m_view.Message = exception.Message;
            }
            catch (DorviFenAPIWrongArgumentException exception)
            {
                m_view.Message = exception.Message;
            }
            catch (DorviFenAPIException exception)
            {
                m_view.Message = exception.Message;
            }
        }

        /// <summary>
        /// Builds the position to send. An edited position is reloaded from the service and the
        /// view's values are laid over it, so properties the view does not show keep their stored
        /// values. A new position starts empty, with the passed fields as its custom fields. The
        /// reload is the only service call here, so a caught error always leaves position null.
        /// </summary>
        private PositionDTO CreatePositionEntity(List<UserDefinedFieldValueDTO> fields)
        {
            DorviFen.Client.API.PositionHandler handler = AppContext.GetInstance().PositionService;
            PositionDTO position = null;
            try
            {
                if (m_view.IsEdited)
                {
                    position = handler.PositionGetById(m_view.EditedPositionId.Value, AppContext.GetInstance().Token);
                }
                else
                {
                    position = new PositionDTO();
                    // For a new position the passed list itself becomes CustomFields, so the merge
                    // loop below finds each field in that same list and reassigns its own value.
                    position.CustomFields = fields;
                }
                position.JobTitle = m_view.JobTitle;
                position.AmountNeeded = m_view.AmountNeeded;
                position.User = m_view.SelectedUser;
                position.JobDescription = m_view.JobDescription;
                position.MustHaveSkills = m_view.MustHaveSkills;
                position.NiceToHaveSkills = m_view.NiceToHaveSkills;
                position.OtherRemarks = m_view.OtherRemarks;
                position.Begin = m_view.Begin;
                position.End = m_view.End;
                position.JobLocation = m_view.JobLocation;
                position.Suggestions = m_view.Suggestions;
                position.Comments = m_view.Comments;
                position.Language = m_view.Language;
                position.Stage = m_view.Stage;
                // The creation date is not taken from the view, so an edit leaves the stored one
                // unchanged.
                position.DateDue = m_view.DateDue;
                // Each passed value is copied onto the custom field with the same Id: passing {Id
                // 5, Value "x"} sets stored field 5 to "x", and ids not present are skipped. Two
                // stored fields sharing an id make SingleOrDefault throw
                // InvalidOperationException, which is not caught here.
                if (fields != null)
                    foreach (var field in fields)
                    {
                        var fieldToSet = position.CustomFields.Where(f => f.Id == field.Id).SingleOrDefault();
                        if (fieldToSet != null)
                        {
                            fieldToSet.Value = field.Value;
                        }
                    }
            }
            catch (DorviFenAPISecurityException exception)
            {
                m_view.Message = exception.Message;
            }
            catch (DorviFenAPIWrongArgumentException exception)
            {
                m_view.Message = exception.Message;
            }
            catch (DorviFenAPIException exception)
            {
                m_view.Message = exception.Message;
            }
            return position;
        }

        #endregion Private methods
    }
}
