using System;
using System.Collections.Generic;
using System.Linq;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Client.API;
using DorviFen.Client.Exception;
using DorviFen.Common.DTO.Candidate;
using DorviFen.Common.DTO.Position;
using DorviFen.Common.DTO.Universal;
using DorviFen.Common.DTO.Bids;


namespace DorviFen.Client.Sample.WinForms.Presenters
{
    /// <summary>
    /// The presenter for the basic data screen of the position entity-related screen. 
    /// Check MainPresenterBase to see where the PrepareScreen() is called.
    /// </summary>
    public class PositionBasicDataPresenter
    {
        /// <summary>
        /// View that supplies the form values and receives loaded data and error messages; set once
        /// in the constructor and never null afterwards.
        /// </summary>
        private IPositionBasicDataView m_view;

        /// <summary>
        /// Constructor of the presenter of the basic data view.
        /// </summary>
        /// <param name="view">The view for which the presenter is intended.</param>
        public PositionBasicDataPresenter(IPositionBasicDataView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_view = view;
        }

        /// <summary>
        /// The method is called before the form is displayed. It loads all the data needed, takes care
        /// of its transformation into appropriate format and sets appropriate fields on the form.
        /// </summary>
        public void PrepareScreen()
        {            
            // Load runs first so the user choices are in place before SelectedUser is set from the
            // stored position.
            Load();

            // Set up the fields if we are editing this entity            
            if (m_view.IsEdited)
            {
                PositionHandler positionHandler = AppContext.GetInstance().PositionService;
                try
                {
                    // EditedPositionId must have a value whenever IsEdited is true; reading Value
                    // on an empty id throws InvalidOperationException, which is not caught here.
                    PositionDTO position = positionHandler.PositionGetById(m_view.EditedPositionId.Value, AppContext.GetInstance().Token);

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
                    // The creation date is shown only; CreatePositionEntity never writes it back,
                    // so it keeps its stored value.
                    m_view.DateEntry = position.CreationDate;
                    m_view.DateDue = position.DateDue;
                }
                catch (DorviFen.Common.DTO.Exceptions.DorviFenAPISecurityException ex)
                {
                    // Service errors are shown on the view instead of being thrown; fields set
                    // before the failure stay as they are.
                    m_view.Message = ex.Message;
                }
                catch (DorviFen.Common.DTO.Exceptions.DorviFenAPIWrongArgumentException ex)
                {
                    m_view.Message = ex.Message;
                }
                catch (DorviFen.Common.DTO.Exceptions.DorviFenAPIException ex)
                {
                    m_view.Message = ex.Message;
                }
            }
        }

        /// <summary>
        /// The method is called after the save on the form is clicked in order to actually save the data
        /// entered by the user.
        /// </summary>
        /// <returns>The id of a position that has been saved.</returns>
        public int? Save()
        {
            // Saves without custom fields: a new position gets no custom field list, and an edited
            // one keeps its stored custom values.
            return Save(null);
        }

        /// <summary>
        /// Saves the form as a new or updated position and copies in the given custom field values.
        /// Returns the position id, or null when the service reports an error, in which case the
        /// message is already on the view.
        /// </summary>
        public int? Save(List<UserDefinedFieldValueDTO> fields)
        {
            PositionHandler client = AppContext.GetInstance().PositionService;
            int? retVal = null;

            try
            {
                PositionDTO position = CreatePositionEntity(fields);
                if (position == null)
                {
                    // The stored position could not be fetched; the message is already on the view.
                    return retVal;
                }

                if (m_view.IsEdited)
                {
                    // We are editing the entity, so we need to update only
                    // the fields that can be changed. Naturally, the position can be changed.                    
                    // Always update the DTO to have the last Timestamp

                    client.PositionUpdate(position, AppContext.GetInstance().Token);                    
                    
                    retVal = position.Id; //Id won't be changed
                }
                else
                {
                    // For a new position the id comes from the service's create call.
                    retVal = client.PositionCreate(position, AppContext.GetInstance().Token);
                }

                return retVal;
            }
            catch (DorviFen.Common.DTO.Exceptions.DorviFenAPISecurityException ex)
            {
                m_view.Message = ex.Message;
            }
            catch (DorviFen.Common.DTO.Exceptions.DorviFenAPIWrongArgumentException ex)
            {
                m_view.Message = ex.Message;
            }
            catch (DorviFen.Common.DTO.Exceptions.DorviFenAPIException ex)
            {
                m_view.Message = ex.Message;
            }

            // Reached only after a caught service error, so retVal is still null here.
            return retVal;
        }

        /// <summary>
        /// This methods loads and prepares the data that are dislayed on the form.
        /// </summary>
        private void Load()
        {
            try
            {
                SystemHandler systemHandler = AppContext.GetInstance().SystemService;

                string token = AppContext.GetInstance().Token;

                // The user choices are a fixed list rather than loaded from the service.
                List<string> userAbbreviations = new List<string>() {"ADM", "USR"};
                m_view.Users = userAbbreviations;
            }
            catch (DorviFen.Common.DTO.Exceptions.DorviFenAPISecurityException ex)
            {
                m_view.Message = ex.Message;
            }
            catch (DorviFen.Common.DTO.Exceptions.DorviFenAPIWrongArgumentException ex)
            {
                m_view.Message = ex.Message;
            }
            catch (DorviFen.Common.DTO.Exceptions.DorviFenAPIException ex)
            {
                m_view.Message = ex.Message;
            }
        }

        /// <summary>
        /// Creates the position entity that represents the state of the screen.
        /// </summary>
        /// <returns>The entity that represents the state of the screen</returns>
        private PositionDTO CreatePositionEntity(List<UserDefinedFieldValueDTO> fields)
        {
            // Builds the DTO to send. When editing, the stored position is fetched first so
            // properties the form does not cover, such as Id and CreationDate, keep their stored
            // values and only the form fields below overwrite them. Returns null if that fetch
            // fails with a service error.
            PositionHandler client = AppContext.GetInstance().PositionService;
            PositionDTO position = null;

            try
            {
                if (m_view.IsEdited)
                {
                    position = client.PositionGetById(m_view.EditedPositionId.Value, AppContext.GetInstance().Token);
                }
                else
                {
                    position = new PositionDTO();
                    // A new position takes the passed list itself as its custom fields, which may
                    // be null.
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
                position.DateDue = m_view.DateDue;

                // Copy the values of the custom fields into the entity
                if (fields != null)
                {
                    foreach (UserDefinedFieldValueDTO field in fields)
                    {
                        // Fields are matched by Id. A passed field with no match is ignored, and
                        // SingleOrDefault throws InvalidOperationException if two stored fields
                        // share that Id.
                        UserDefinedFieldValueDTO myField = position.CustomFields.SingleOrDefault(f => f.Id == field.Id);
                        if (myField != null)
                        {
                            myField.Value = field.Value;
                        }
                    }
                }
            }
            catch (DorviFen.Common.DTO.Exceptions.DorviFenAPISecurityException ex)
            {
                m_view.Message = ex.Message;
            }
            catch (DorviFen.Common.DTO.Exceptions.DorviFenAPIWrongArgumentException ex)
            {
                m_view.Message = ex.Message;
            }
            catch (DorviFen.Common.DTO.Exceptions.DorviFenAPIException ex)
            {
                m_view.Message = ex.Message;
            }

            return position;
        }
    }
}
