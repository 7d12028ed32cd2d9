namespace DorviFen.Client.Sample.WinForms.Presenters.Base
{
    using API;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DorviFen.Common.DTO.Base;
    using DorviFen.Common.DTO.Client;
    using DorviFen.Common.DTO.Exceptions;
    using DorviFen.Common.DTO.Token;
    using Views.Interface;

    /// <summary>
    /// Load and save logic shared by company and corporate group edit screens. IsGroup picks which
    /// ClientHandler calls run. The three caught API exception types are shown through
    /// m_view.Message and are not rethrown.
    /// </summary>
    public abstract class ClientGroupPresenterBase
    {
        private IClientGroupView m_view;

        /// <summary>
        /// Determines whether the current object represents the entity with the group type, or company type.
        /// </summary>
        public abstract bool IsGroup { get; }

        public ClientGroupPresenterBase( IClientGroupView view )
        {
            if ( view == null )
                throw new ArgumentNullException( "View cannot be null." );

            m_view = view;
        }

        /// <summary>
        /// Presenter's initialization goes here.
        /// </summary>
        public void PrepareScreen()
        {
            // Load runs first, even when editing, so the parent group choices are in the view
            // before ParentGroupId is set from the loaded entity.
            Load();

            if ( m_view.IsEdited ) //if we are editing existed object, the data from the DB are loaded to the view
            {
                // IsEdited implies EditedGroupId has a value. Otherwise .Value below throws
                // InvalidOperationException, which is not caught here.
                ClientHandler handler = AppContext.GetInstance().ClientService;

                try
                {
                    // Casting both results to ClientGroupDTOBase lets one block copy the shared
                    // fields for either type.
                    var group = this.IsGroup
                                    ? (ClientGroupDTOBase)handler.CorporateGroupGetById( m_view.EditedGroupId.Value, AppContext.GetInstance().Token )
                                    : (ClientGroupDTOBase)handler.CompanyGetById( m_view.EditedGroupId.Value, AppContext.GetInstance().Token );

                    m_view.GroupName = group.Name;
                    // The entity's GroupId holds its parent group and maps to the view's
                    // ParentGroupId.
                    m_view.ParentGroupId = group.GroupId;
                    m_view.Industry = group.Industry;
                    m_view.NoOfEmployees = group.NumberOfEmployees;
                    m_view.Founded = group.Founded;
                    m_view.Revenue = group.Revenue;
                    m_view.Comments = group.Comments;
                    m_view.CountryCode = group.CountryCode;
                    m_view.ParentOID = group.ParentOID;
                }
                catch ( DorviFenAPISecurityException e )
                {
                    // On failure only Message changes. The other view fields keep what they held
                    // before.
                    m_view.Message = e.Message;
                }
                catch ( DorviFenAPIWrongArgumentException ae )
                {
                    m_view.Message = ae.Message;
                }
                catch ( DorviFenAPIException ae )
                {
                    m_view.Message = ae.Message;
                }
            }
            else //if it isn't just clear the view
            {
                // New entity: every field is cleared so values from an earlier entity do not stay
                // visible.
                m_view.GroupName = string.Empty;
                m_view.ParentGroupId = null;
                m_view.Industry = string.Empty;
                m_view.NoOfEmployees = null;
                m_view.Founded = null;
                m_view.Revenue = null;
                m_view.Comments = string.Empty;
                m_view.CountryCode = string.Empty;
                m_view.ParentOID = string.Empty;
            }
        }

        /// <summary>
        /// Sends API request for the Client's saving and returns the ID of the saved entity.
        /// </summary>
        /// <returns>Id of the Client or Group entity</returns>
        public int? Save()
        {
            ClientHandler handler = AppContext.GetInstance().ClientService;
            // Stays null if any caught API exception occurs, so a null result means the save did
            // not complete.
            var retval = ( int? )null;

            // When editing, the entity is fetched again and only the fields the view shows are
            // overwritten. Any other properties keep their server values in the update.
            try
            {
                //Request to create the Client or Group entity.
                var group = m_view.IsEdited 
                                ? this.IsGroup 
                                    ? (ClientGroupDTOBase)handler.CorporateGroupGetById( m_view.EditedGroupId.Value, AppContext.GetInstance().Token )
                                    : (ClientGroupDTOBase)handler.CompanyGetById( m_view.EditedGroupId.Value, AppContext.GetInstance().Token )
                                : this.IsGroup
                                    ? (ClientGroupDTOBase)new CorporateGroupDTO()
                                    : (ClientGroupDTOBase)new CompanyDTO(); //if it is group, create a Group, if Client, create the Client instance

                //Updating the properties from fthe view
                group.Name = m_view.GroupName;
                group.GroupId = m_view.ParentGroupId;
                group.Industry = m_view.Industry;
                group.NumberOfEmployees = m_view.NoOfEmployees;
                group.Founded = m_view.Founded;
                group.Revenue = m_view.Revenue;
                group.Comments = m_view.Comments;
                group.CountryCode = m_view.CountryCode;
                group.ParentOID = m_view.ParentOID;

                if ( m_view.IsEdited )
                //sending the edited Client or Group to the server to update the DB
                {
                    if ( this.IsGroup )
                        handler.CorporateGroupUpdate( ( CorporateGroupDTO )group, AppContext.GetInstance().Token );
                    else
                        handler.CompanyUpdate( ( CompanyDTO )group, AppContext.GetInstance().Token );

                    // The update call gives back no Id, so the edited entity's own Id is returned.
                    // Create returns the new Id from the server.
                    retval = group.Id;
                }
                else
                //creting new Client or Group and updating the DB
                {
                    // IsGroup chose the DTO type above, so these casts always match the new
                    // instance.
                    retval = this.IsGroup ? handler.CorporateGroupCreate( ( CorporateGroupDTO )group, AppContext.GetInstance().Token )
                                          : handler.CompanyCreate( ( CompanyDTO )group, AppContext.GetInstance().Token );
                }
            }
            catch ( DorviFenAPISecurityException e )
            {
                m_view.Message = e.Message;
            }
            catch ( DorviFenAPIWrongArgumentException ae )
            {
                m_view.Message = ae.Message;
            }
            catch ( DorviFenAPIException ae )
            {
                m_view.Message = ae.Message;
            }

            return retval;
        }
        
        #region Load Data
        /// <summary>
        /// Load data from the server via API calls.
        /// Sub-classes should override it and do additional 
        /// calls needed.
        /// </summary>
        protected virtual void Load()
        {
            try
            {
                // If a caught API call fails, ParentGroupIds is left unchanged and the error goes
                // to Message.
                ClientHandler       handler = AppContext.GetInstance().ClientService;
                RequestSecurityTokenResponseDTO token = AppContext.GetInstance().Token;

                int countAll = handler.CorporateGroupCountGetAll( token );

                List<CompanyDTO> comp = handler.CompanyGetAll( "Id", 1, 1, token );

                //IDs of the Groups that can be used as parents of the current group (if there is such way), so these Group should be loaded
                List<int>           ids;

                // The group being edited is left out, so it cannot be picked as its own parent; a
                // company's id is no group's.
                if ( m_view.IsEdited ) //edit Group, to choose parent - the current group can't be it's own parent
                    ids = handler.CorporateGroupGetAll( "Id", 1, countAll, token ).Where( x => !this.IsGroup || x.Id != m_view.EditedGroupId ).Select( x => x.Id ).ToList();
                else // new Group - can be a parent of everyone
                    ids = handler.CorporateGroupGetAll( "Id", 1, countAll, token ).Select( x => x.Id ).ToList();

                //saving the Groups to the view
                m_view.ParentGroupIds = ids;
            }
            catch ( DorviFenAPISecurityException e )
            {
                m_view.Message = e.Message;
            }
            catch ( DorviFenAPIWrongArgumentException ae )
            {
                m_view.Message = ae.Message;
            }
            catch ( DorviFenAPIException ae )
            {
                m_view.Message = ae.Message;
            }
        }
        #endregion
    }
}
