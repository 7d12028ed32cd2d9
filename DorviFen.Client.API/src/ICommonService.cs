using System;
using System.Collections.Generic;
using System.Linq;
using DorviFen.Client.API.Base;
using DorviFen.Common.DTO.Token;
using DorviFen.Common.DTO.Enums;
using DorviFen.Common.DTO.Universal;

namespace DorviFen.Client.API
{
    /// <summary>
    /// Provides functionality to manage (create, update, delete, get etc.) information shared by the modules (contacts, persons, reminders, documents, user defined fields)
    /// </summary>
    public interface ICommonService : IService
    {
        #region Contact management
        /// <summary>
        /// Creates a new contact
        /// </summary>
        /// <param name="contact">Contact definition</param>
        /// <param name="token">Token</param>
        int ContactCreate(ContactDTO contact, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Updates a contact source data
        /// </summary>
        /// <param name="contact">Contact definition</param>
        /// <param name="token">Token</param>
        void ContactUpdate(ContactDTO contact, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Removes a contact from a dataSource
        /// </summary>
        /// <param name="module">Dorvifen module</param>
        /// <param name="contactId">Contact id</param>
        /// <param name="token">Token</param>
        void ContactDelete(DorviFenModule module, int contactId,RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets all contacts for a parent
        /// </summary>
        /// <param name="module">Dorvifen module</param>
        /// <param name="parentId">Parent id</param>
        /// <param name="sortField">Ordering criterium</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Token</param>
        /// <returns>List of contacts</returns>
        List<ContactDTO> ContactGetAll(DorviFenModule module, int parentId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);
        
        /// <summary>
        /// Counts all connections in a data source
        /// </summary>
        /// <param name="module">Dorvifen module</param>
        /// <param name="parentId">Parent id</param>
        /// <param name="token">Token</param>
        /// <returns>Number of all connections</returns>
        int ContactCountGetAll(DorviFenModule module, int parentId, RequestSecurityTokenResponseDTO token);    

        /// <summary>
        /// Gets a contact by id
        /// </summary>
        /// <param name="module">Dorvifen module</param>
        /// <param name="contactId">Contact  id</param>
        /// <param name="token">Token</param>
        /// <returns>Contact</returns>
        ContactDTO ContactGetById(DorviFenModule module, int contactId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Returns one page of contacts for a parent in a module, limited to those whose date falls
        /// between from and to; the paging and sorting arguments work like ContactGetAll. The range
        /// edges and the date field it is matched against are set by the service, so a caller that
        /// needs a whole day should pass the bounds it really wants rather than assume the end is
        /// inclusive. Keep from and to in the same time base as the stored dates, since DateTime
        /// carries no guarantee of local or UTC by itself.
        /// </summary>
        List<ContactDTO> ContactGetByDate(DorviFenModule module, int parentId, DateTime from, DateTime to, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gives the total that matches ContactGetByDate for the same module, parent and range. It
        /// takes no paging arguments, so it counts across all pages; pass the very same from and to
        /// as the page call, or the number of pages worked out from it will not line up with the
        /// pages returned. For example, a count of 45 with a page size of 20 gives three pages, the
        /// last one holding 5 contacts.
        /// </summary>
        int ContactCountGetByDate(DorviFenModule module, int parentId, DateTime from, DateTime to, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Returns one page of contacts in a module that match a search expression. The whereClause
        /// is passed on as a string and read by the service, so its syntax is whatever the service
        /// accepts, and the sortField is treated the same way. Contacts are looked up per module
        /// here as in ContactGetById, so the same expression may give different results when a
        /// different module is passed.
        /// </summary>
        List<ContactDTO> ContactSearch(DorviFenModule module, string whereClause, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Counts every contact in the module that matches the whereClause, ignoring paging. Call
        /// it with the same module and the same expression as ContactSearch so that the total and
        /// the pages describe the same set of contacts; a count taken for one module and used to
        /// page another will be off.
        /// </summary>
        int ContactCountSearch(DorviFenModule module, string whereClause, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets list of connections based on user search
        /// </summary>
        /// <param name="module">Dorvifen module</param>
        /// <param name="whereClause">Search expression</param>
        /// <param name="fields">Fields to be included</param>
        /// <param name="separator">Separator between fields</param>
        /// <param name="sortField">Order criteria</param>
        /// <param name="token">Token</param>
        /// <returns>List of strings</returns>
        List<MiniDTO<int>> ContactMiniSearch(DorviFenModule module, string whereClause, string fields, string separator, string sortField, RequestSecurityTokenResponseDTO token);

        #endregion

        #region Person management

        /// <summary>
        /// Searches for persons based on email search expression
        /// </summary>
        /// <param name="emails">Email search expression</param>
        /// <param name="sortField">Sort Field</param>
        /// <param name="PageNumber">PageNumber</param>
        /// <param name="pageSize">Page Size</param>
        /// <param name="token">Security token</param>
        /// <returns>List of person dto objects</returns>
        List<PersonDTO> PersonSearch(string emails, string sortField, int PageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Counts all the person search objects
        /// </summary>
        /// <param name="emails">Email search expression</param>
        /// <param name="token">Security token</param>
        /// <returns>Count of persons</returns>
        int PersonCountSearch(string emails, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Extracts persons info based on the text message and returns it as person object
        /// </summary>
        /// <param name="txt">Message</param>
        /// <param name="language">Language</param>
        /// <param name="token">Security token</param>
        /// <returns>Extracted person info as person dto</returns>
        PersonDTO PersonExtractInfo(string txt, string language, RequestSecurityTokenResponseDTO token);

        #endregion

        #region Reminder management
        /// <summary>
        /// Creates a new reminder
        /// </summary>
        /// <param name="reminder">Reminder definition</param>
        /// <param name="token">Token</param>
        /// <returns>Id of created Reminder</returns>
        int ReminderCreate(ReminderDTO reminder, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Updates a Reminder source data
        /// </summary>
        /// <param name="reminder">Reminder entity</param>
        /// <param name="token">Token</param>
        void ReminderUpdate(ReminderDTO reminder, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Removes a Reminder from a dataSource
        /// </summary>
        /// <param name="module">Dorvifen module</param>
        /// <param name="reminderId">Reminder id</param>
        /// <param name="token">Token</param>
        void ReminderDelete(DorviFenModule module, int reminderId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets all Reminders for a parent
        /// </summary>
        /// <param name="module">Dorvifen module</param>
        /// <param name="parentId">Parent id</param>
        /// <param name="sortField">Ordering criterium</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Token</param>
        /// <returns>List of Reminders</returns>
        List<ReminderDTO> ReminderGetAll(DorviFenModule module, int parentId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);
        
        /// <summary>
        /// Counts all Reminders in a data source
        /// </summary>
        /// <param name="module">Dorvifen module</param>
        /// <param name="parentId">Parent id</param>
        /// <param name="token">Token</param>
        /// <returns>Number of all Reminders</returns>
        int ReminderCountGetAll(DorviFenModule module, int parentId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets a Reminder by id
        /// </summary>
        /// <param name="module">Dorvifen module</param>
        /// <param name="reminderId">Reminder  id</param>
        /// <param name="token">Token</param>
        /// <returns>Reminder</returns>
        ReminderDTO ReminderGetById(DorviFenModule module, int reminderId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Returns one page of reminders for a parent in a module whose date lies between from and
        /// to, paged and sorted in the same way as ReminderGetAll. Whether each bound is inclusive,
        /// and which of the reminder's dates the range is checked against, is decided by the
        /// service. Pass bounds in the same time base as the stored dates.
        /// </summary>
        List<ReminderDTO> ReminderGetByDate(DorviFenModule module, int parentId, DateTime from, DateTime to, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Counts all reminders that ReminderGetByDate would return for the same module, parent and
        /// date range, without regard to paging. Use it to work out how many pages there are; if
        /// the range passed here differs from the one passed to the page call, the total and the
        /// pages will disagree.
        /// </summary>
        int ReminderCountGetByDate(DorviFenModule module, int parentId, DateTime from, DateTime to, RequestSecurityTokenResponseDTO token);

       
        #endregion

        #region Document management
        /// <summary>
        /// Creates a new document
        /// </summary>
        /// <param name="document">Document definition</param>
        /// <param name="token">Token</param>
        /// <returns>Id of created document</returns>
        int DocumentCreate(DocumentDTO document, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Removes a document from a dataSource
        /// </summary>
        /// <param name="module">Dorvifen module</param>
        /// <param name="documentId">Document id</param>
        /// <param name="token">Token</param>
        void DocumentDelete(DorviFenModule module, int documentId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets the documents of a parent directory
        /// </summary>
        /// <param name="module">Dorvifen module</param>
        /// <param name="parentId">Parent id</param>
        /// <param name="sortField">Ordering criterium</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="pageSize">Page size</param>
        /// <param name="token">Token</param>
        /// <returns>List of documents</returns>
        List<DocumentDTO> DocumentGetDirList(DorviFenModule module, int parentId, string sortField, int pageNumber, int pageSize, RequestSecurityTokenResponseDTO token);
        
        /// <summary>
        /// Counts all documents in a data source
        /// </summary>
        /// <param name="module">Dorvifen module</param>
        /// <param name="parentId">Parent id</param>
        /// <param name="token">Token</param>
        /// <returns>Number of all documents</returns>
        int DocumentCountGetByDirList(DorviFenModule module, int parentId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets a document by id
        /// </summary>
        /// <param name="module">Dorvifen module</param>
        /// <param name="documentId">Document  id</param>
        /// <param name="isReadOnly">Flag indicating modifiaction of the document</param>
        /// <param name="token">Token</param>
        /// <returns>Document</returns>
        DocumentDTO DocumentGetById(DorviFenModule module, int documentId, bool isReadOnly, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets document by name if it exists
        /// </summary>
        /// <param name="module">Dorvifen module</param>
        /// <param name="name">Document name</param>
        /// <param name="parentId">Document parent id</param>
        /// <param name="isReadOnly">Flag indicating modifiaction of the document</param>
        /// <param name="token">Token</param>
        /// <returns>Document</returns>
        DocumentDTO DocumentGetByName(DorviFenModule module, string name, int parentId, bool isReadOnly, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets document by name and path if it exists
        /// </summary>
        /// <param name="module">Dorvifen module</param>
        /// <param name="name">Document name</param>
        /// <param name="subPath">Document subpath</param>
        /// <param name="parentId">Parent Id</param>
        /// <param name="isReadOnly">Flag indicating modifiaction of the document</param>
        /// <param name="token">Token</param>
        /// <returns>Document</returns>
        DocumentDTO DocumentGetByNameAndPath(DorviFenModule module, string name, string subPath, int parentId, bool isReadOnly, RequestSecurityTokenResponseDTO token);


        /// <summary>
        /// Gets a document plain text
        /// </summary>
        /// <param name="document">Document dto</param>
        /// <param name="token">Token</param>
        /// <returns>Document plain text</returns>
        string DocumentPlainText(DocumentDTO document, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets a document plain text from an existing file
        /// </summary>
        /// <param name="module">Dorvifen module</param>
        /// <param name="documentId">Document id</param>
        /// <param name="token">Token</param>
        /// <returns>Document plain text</returns>
        string DocumentPlainTextFromExistingFile(DorviFenModule module, int documentId, RequestSecurityTokenResponseDTO token);

        #endregion

        #region User defined fields

        /// <summary>
        /// Get list of user defined tabs
        /// </summary>
        /// <param name="token">Token</param>
        /// <returns>List of user defined tabs</returns>
        List<UserDefinedTabDTO> UserDefinedTabGetAll(RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets list of user defined tabs by given module
        /// </summary>
        /// <param name="module">Module</param>
        /// <param name="token">Token</param>
        /// <returns>List of user defined tabs</returns>
        List<UserDefinedTabDTO> UserDefinedTabGetByModule(DorviFenModule module, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets list of user defined tabs by given tab name
        /// </summary>
        /// <param name="tabName">Tab name</param>
        /// <param name="token">Token</param>
        /// <returns>List of user defined tabs</returns>
        List<UserDefinedTabDTO> UserDefinedTabGetByName(string tabName, RequestSecurityTokenResponseDTO token); 

        /// <summary>
        /// Gets list of user defined fields by given tab id
        /// </summary>
        /// <param name="tabId">Tab id</param>
        /// <param name="token">Token</param>
        /// <returns>List of user defined fields</returns>
        List<UserDefinedFieldDTO> UserDefinedFieldGetByTabId(short tabId, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets user defined field by given tab id and field index
        /// </summary>
        /// <param name="tabId">Tab id</param>
        /// <param name="index">Field index</param>
        /// <param name="token">Token</param>
        /// <returns>User defined field</returns>
        UserDefinedFieldDTO UserDefinedFieldGetByIndex(short tabId, short index, RequestSecurityTokenResponseDTO token);

        /// <summary>
        /// Gets user defined field by given name
        /// </summary>
        /// <param name="tabName">Name</param>
        /// <param name="token">Token</param>
        /// <returns>User defined field</returns>
        UserDefinedFieldDTO UserDefinedFieldGetByName(string tabName, RequestSecurityTokenResponseDTO token); 

        #endregion
    }
}
