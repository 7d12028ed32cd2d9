/*
 * Backs a paged, filtered grid of lead clients. Filter properties keep their text in a per-column
 * dictionary. Search resets the count, selection and page cache and sets PageIndex to 0, whose
 * setter calls SelectPage. SelectPage either serves a cached page or starts a BackgroundWorker
 * that builds a filter expression, asks the client service for the total count and one page
 * ordered by CreationDate DESC, and fills in each client's group, company and location; the
 * completion handler caches the page and shows it only if it is still selected. Messenger
 * notifications trigger searches, clear the selection or insert a newly saved lead.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows.Input;
using DorviFen.Client.API;
using DorviFen.Client.Lead.UI.Dialogs;
using DorviFen.Client.Lead.UI.Model;
using DorviFen.Client.Lead.UI.Properties;
using DorviFen.Common.DTO.Client;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using System.ComponentModel;
using Unity;
using System.Windows.Threading;

namespace DorviFen.Client.Lead.UI.ViewModels
{
    public class ClientsGridViewModel : ViewModelBase
    {
        /// <summary>
        /// Columns that can be filtered. The enum name itself is written as the column name in the
        /// filter expression, qualified by the DTO name from GetEntityNameForFilterColumn.
        /// </summary>
        public enum FilterColumn
        {
            CreationDate, Company, Lastname, Firstname, Street, Zip, City, Email
        }

        /// <summary>
        /// Names passed to RaisePropertyChanged and in sent messages; each must equal its C#
        /// property name for change notifications to reach bindings.
        /// </summary>
        public const string ClientsCurrentPageProperty = "ClientsCurrentPage";
        public const string SelectedClientProperty = "SelectedClient";
        public const string TotalClientCountProperty = "TotalClientCount";
        public const string HasClientsProperty = "HasClients";
        public const string PageSizeProperty = "PageSize";
        public const string PageIndexProperty = "PageIndex";

        public const string IsBusyProperty = "IsBusy";

        public const string IsFilterDateActiveProperty = "IsFilterDateActive";
        public const string FilterDateProperty = "FilterDate";
        public const string FilterCompanyProperty = "FilterCompany";
        public const string FilterLastnameProperty = "FilterLastname";
        public const string FilterFirstnameProperty = "FilterFirstname";
        public const string FilterStreetProperty = "FilterStreet";
        public const string FilterZipProperty = "FilterZip";
        public const string FilterCityProperty = "FilterCity";
        public const string FilterEmailProperty = "FilterEmail";
         
        /// <summary>
        /// Invariant-culture format used for both ends of the creation-date range in the filter
        /// expression.
        /// </summary>
        public const string SafeDateTimeFormat = "yyyy-MM-ddTHH:mm:ss";

        private readonly IMessageBoxService MessageBoxService;
   
        private ObservableCollection<LeadClient> m_clients;
        private LeadClient m_selectedClient;        
        private int m_totalClientCount;
        private int m_pageSize;
        private int m_pageIndex;

        /// <summary>
        /// Pages already loaded, keyed by zero-based page index. Only Search empties it, so
        /// revisiting a page reuses the list without a service call.
        /// </summary>
        private Dictionary<int, ObservableCollection<LeadClient>> m_pageCache = new Dictionary<int, ObservableCollection<LeadClient>>();

        private IServiceContext m_serviceContext;

        private bool m_isBusy;
        private bool m_isFilterDateActive;       
        private DateTime m_filterDate;

        /// <summary>
        /// Holds entries only for columns with non-blank text, because SetFilter removes blank
        /// ones; Count is therefore the number of active text filters.
        /// </summary>
        private Dictionary<FilterColumn, string> m_stringFilters = new Dictionary<FilterColumn, string>();
                      
        /// <summary>
        /// True when the last Search ran with at least one text filter. It keeps the clear command
        /// enabled after the boxes are emptied by hand, so the unfiltered list can still be
        /// reloaded.
        /// </summary>
        private bool m_isFiltered;

        public ClientsGridViewModel(IServiceContext serviceContext)
        {
            m_serviceContext = serviceContext;

            // Used only to report errors from background page loads.
            MessageBoxService = UnityInstance.Container.Resolve<IMessageBoxService>();

            IsBusy = false;
            IsFilterDateActive = false;
            FilterDate = DateTime.Now;
            // The constructor loads no page; the grid stays empty until a search runs or PageIndex
            // is set.
            PageSize = 10;
            m_isFiltered = false;
                                                
            // A refresh notification reruns the search with the current filters; a clear
            // notification drops the selection, which also informs the detail view model.
            Messenger.Default.Register<NotificationMessage>(this, message => {
                    if (message.Notification == Resources.NotificationRefreshClientGrid)
                    {
                        Search();
                    }
                    else if (message.Notification == Resources.NotificationClearGridSelectedClient)
                    {
                        SelectedClient = null;
                    }
                });

            Messenger.Default.Register<NotificationMessage<LeadClient>>(this,
                message =>
                {
                    if (message.Notification == Resources.NotificationNewLeadClientSaved)
                    {
                        // With no clients yet, the lead becomes the only row: page 0 is created in
                        // the cache when nothing is shown, otherwise the lead is appended to the
                        // displayed list.
                        if (TotalClientCount == 0)
                        {
                            if (ClientsCurrentPage == null)
                            {
                                m_pageCache[0] = new ObservableCollection<LeadClient>();
                                m_pageCache[0].Add(message.Content);
                                ClientsCurrentPage = m_pageCache[0];
                            }
                            else
                            {
                                ClientsCurrentPage.Add(message.Content);
                            }
                            TotalClientCount++;
                        }
                        else
                        {
                            //Add lead to first page                            
                            m_pageCache[0].Insert(0, message.Content);
                            TotalClientCount++;
                            // Page 0 is cached at this point, so this only shows it. No request is
                            // made, and the new lead sits at the top, matching the "CreationDate
                            // DESC" order. The pager follows to page 0.
                            PageIndex = 0;                                                        
                        }
                        // Going through the SelectedClient setter also pushes the saved lead to
                        // the detail view model.
                        SelectedClient = message.Content;
                    }
                });
        }
                
        #region Properties

        public ObservableCollection<LeadClient> ClientsCurrentPage
        {
            get
            {
                return m_clients;
            }
            private set
            {                
                // A change is raised only when a different list instance is assigned; rows added
                // to the same collection notify through ObservableCollection instead.
                if (m_clients != value)
                {    
                    m_clients = value;                
                    RaisePropertyChanged(ClientsCurrentPageProperty);
                }
            }
        }

        public LeadClient SelectedClient
        {
            get
            {
                return m_selectedClient;
            }
            set
            {
                if (m_selectedClient != value)
                {                    
                    m_selectedClient = value;
                    RaisePropertyChanged(SelectedClientProperty);
                    // Sent only to ClientDetailViewModel recipients. The old-value slot is always
                    // null, and the new value may be null after a search or clear.
                    Messenger.Default.Send<PropertyChangedMessage<LeadClient>, ClientDetailViewModel>(new PropertyChangedMessage<LeadClient>(this, (LeadClient)null, m_selectedClient, SelectedClientProperty));
                }
            }
        }

        public int TotalClientCount
        {
            get
            {
                return m_totalClientCount;
            }
            private set
            {
                if (m_totalClientCount != value)
                {
                    m_totalClientCount = value;
                    RaisePropertyChanged(TotalClientCountProperty);
                    // HasClients is derived from this count, so its change is raised here too.
                    RaisePropertyChanged(HasClientsProperty);
                }
            }
        }

        public bool HasClients
        {
            get
            {
                return TotalClientCount > 0;
            }
        }

        public int PageSize
        {
            get
            {
                return m_pageSize;
            }
            set
            {
                // Raises a change on every set, but neither clears the page cache nor reloads.
                m_pageSize = value;
                RaisePropertyChanged(PageSizeProperty);
            }
        }

        ///Page counter is zero based
        public int PageIndex
        {
            get
            {
                return m_pageIndex;
            }
            set
            {
                m_pageIndex = value;
                RaisePropertyChanged(PageIndexProperty);
                // Negative values are stored and announced but load nothing. Zero and above select
                // that page, from the cache or through a background load, even when the index is
                // unchanged.
                if (value >= 0)
                {
                    SelectPage(m_pageIndex);
                }
            }
        }

        public bool IsBusy
        {
            get
            {
                return m_isBusy;
            }

            set
            {
                if (m_isBusy != value)
                {
                    m_isBusy = value;
                    RaisePropertyChanged(IsBusyProperty);
                    // Broadcast to every PropertyChangedMessage<bool> recipient. The old value is
                    // the negation of the new one, because the setter only gets here when the
                    // value flips.
                    Messenger.Default.Send<PropertyChangedMessage<bool>>(new PropertyChangedMessage<bool>(this, !m_isBusy, m_isBusy, IsBusyProperty));
                }
            }
        }

        public bool IsFilterDateActive
        {
            get
            {
                return m_isFilterDateActive;
            }
            set
            {
                if (m_isFilterDateActive != value)
                {
                    m_isFilterDateActive = value;
                    RaisePropertyChanged(IsFilterDateActiveProperty);
                }
            }
        }

        public DateTime FilterDate
        {
            get
            {
                return m_filterDate;
            }
            set
            {
                if (m_filterDate != value)
                {
                    m_filterDate = value;
                    RaisePropertyChanged(FilterDateProperty);
                }
            }
        }

        public string FilterCompany {
            get
            {
                return GetFilter(FilterColumn.Company);
            }
            set
            {
                // Blank or whitespace text removes the column's filter, and the change is raised
                // even if the value is unchanged. No search starts until SearchCommand or another
                // trigger runs. The other text filter properties follow the same pattern.
                SetFilter(FilterColumn.Company, value);
                RaisePropertyChanged(FilterCompanyProperty);
            }
        }

        public string FilterLastname
        {
            get
            {
                return GetFilter(FilterColumn.Lastname);
            }
            set
            {
                SetFilter(FilterColumn.Lastname, value);
                RaisePropertyChanged(FilterLastnameProperty);
            }
        }
       
        public string FilterFirstname
        {
            get
            {
                return GetFilter(FilterColumn.Firstname);
            }
            set
            {
                SetFilter(FilterColumn.Firstname, value);
                RaisePropertyChanged(FilterFirstnameProperty);
            }
        }

        public string FilterEmail
        {
            get
            {
                return GetFilter(FilterColumn.Email);
            }
            set
            {
                SetFilter(FilterColumn.Email, value);
                RaisePropertyChanged(FilterEmailProperty);
            }
        }

        public string FilterCity
        {
            get
            {
                return GetFilter(FilterColumn.City);
            }
            set
            {
                SetFilter(FilterColumn.City, value);
                RaisePropertyChanged(FilterCityProperty);
            }
        }

        public string FilterZip
        {
            get
            {
                return GetFilter(FilterColumn.Zip);
            }
            set
            {
                SetFilter(FilterColumn.Zip, value);
                RaisePropertyChanged(FilterZipProperty);
            }
        }

        public string FilterStreet
        {
            get
            {
                return GetFilter(FilterColumn.Street);
            }
            set
            {
                SetFilter(FilterColumn.Street, value);
                RaisePropertyChanged(FilterStreetProperty);
            }
        }

        #endregion     
        
        #region Commands

        private ICommand m_searchCommand;

        public ICommand SearchCommand
        {
            get
            {
                if (m_searchCommand == null)
                {
                    m_searchCommand = new RelayCommand(Search);
                }
                return m_searchCommand;
            }
        }

        private ICommand m_clearFilterCommand;

        public ICommand ClearFilterCommand
        {
            get
            {
                if (m_clearFilterCommand == null)
                {
                    // Enabled while any text filter is entered or the last search was filtered;
                    // the date filter counts toward neither.
                    m_clearFilterCommand = new RelayCommand(ClearFilterAndSearch, () => { return m_isFiltered || m_stringFilters.Count > 0; });
                }
                return m_clearFilterCommand;
            }
        }

        #endregion

        private void ClearFilterAndSearch()
        {
            // Only the text filters are cleared; IsFilterDateActive and FilterDate keep their
            // values, so an active date filter still applies to the following search.
            FilterCompany = string.Empty;
            FilterFirstname = string.Empty;
            FilterLastname = string.Empty;
            FilterEmail = string.Empty;
            FilterStreet = string.Empty;
            FilterZip = string.Empty;
            FilterCity = string.Empty;
            Search();
        }

        /// <remarks>
        /// Searches based on fitlering form. 
        /// If date is enabled then search against the records creationdate
        /// </remarks>
        private void Search()
        {
            // Resetting the count and selection clears the grid state while the new first page
            // loads; the selection change also notifies the detail view model.
            TotalClientCount = 0;                        
            SelectedClient = null;
            // Cached pages belong to the previous filter, so all of them are dropped to force
            // fresh loads.
            m_pageCache.Clear();
            // Reads the filters as they stand now; CreateFilterExpression reads them again when
            // the worker runs.
            m_isFiltered = m_stringFilters.Count > 0;

            // The setter loads page 0.
            PageIndex = 0;
        }

        /// <summary>
        /// Carries the page and the total count from the worker thread to the completion handler
        /// through e.Result.
        /// </summary>
        protected class ClientsSearchResults
        {
            public IList<LeadClient> Clients { get; set; }

            public int TotalCount { get; set; }
        }

        private void SelectPage(int pageIndex)
        {            
            // A cached page is shown at once. Otherwise a new worker starts, even if another load
            // is still running.
            if (!m_pageCache.ContainsKey(pageIndex))
            {
                BackgroundWorker backgroundSearch = new BackgroundWorker();

                backgroundSearch.DoWork += (sender, e) =>
                    {
                        // Everything in DoWork runs on a worker thread, including building the
                        // filter from the current filter state.
                        IClientService clientService = m_serviceContext.ClientService;

                        string filter = CreateFilterExpression();

                        // Count and page use the same filter; the count becomes TotalClientCount
                        // and thus HasClients.
                        int totalCount = clientService.ClientCountExtendedSearch(filter, m_serviceContext.Token);

                        // The page number passed is one greater than the zero-based index. For
                        // example, index 0 sends page 1 and index 2 sends page 3, each of PageSize
                        // rows, newest CreationDate first.
                        var clientDTOs = clientService.ClientExtendedSearch(filter, "CreationDate DESC", pageIndex + 1, PageSize, m_serviceContext.Token);

                        IList<LeadClient> results = new List<LeadClient>();

                        foreach(ClientDTO clientDTO in clientDTOs)
                        {                
                            LeadClient client = new LeadClient(clientDTO);

                            // Each client can cost up to three more service calls, one per set id,
                            // so a page of 10 may make 30 lookups after the two search calls.
                            if (client.GroupId.HasValue)
                            {
                                client.CorporateGroupEntity = clientService.CorporateGroupGetById((int)client.GroupId, m_serviceContext.Token);
                            }

                            if (client.CompanyId.HasValue)
                            { 
                                client.CompanyEntity = clientService.CompanyGetById((int)client.CompanyId, m_serviceContext.Token);
                            }

                            if (client.LocationId.HasValue)
                            {
                                client.LocationEntity = clientService.LocationGetById((int)client.LocationId, m_serviceContext.Token);
                            }                            
                            
                            results.Add(client);
                        }

                        // An exception anywhere in DoWork ends the worker and arrives in the
                        // completion handler as e.Error instead of being thrown.
                        e.Result =  new ClientsSearchResults(){ Clients = results, TotalCount = totalCount };

                    };

                backgroundSearch.RunWorkerCompleted += (sender, e) =>
                    {
                        // BackgroundWorker raises this on the thread that called RunWorkerAsync
                        // when that thread has a synchronization context, as the WPF UI thread
                        // does, so bound properties can be set here.
                        IsBusy = false;

                        if (e.Error != null)
                        {
                            MessageBoxService.Show(e.Error.Message, "Error");
                        }
                        else
                        {
                            ClientsSearchResults results = ((ClientsSearchResults)e.Result);
                            // The page is cached even if the user has moved on, so going back to
                            // it needs no new request.
                            m_pageCache[pageIndex] = new ObservableCollection<LeadClient>(results.Clients);
                            TotalClientCount = results.TotalCount;
                            // Shown only if this index is still the selected page.
                            if (pageIndex == m_pageIndex)
                            {
                                ClientsCurrentPage = m_pageCache[pageIndex];
                            }
                        }

                        // Disposal is queued at ApplicationIdle priority rather than done inline,
                        // so it runs after this completion handler has returned.
                        Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() => backgroundSearch.Dispose()), DispatcherPriority.ApplicationIdle);
                    };

                IsBusy = true;          

                backgroundSearch.RunWorkerAsync();                              
                
            }
            else
            {
                ClientsCurrentPage = m_pageCache[pageIndex];                
            }                     
        }

        //Useful little wrappers for easy Dictionary usage
        private string GetFilter(FilterColumn column)
        {
            // A missing column reads as an empty string, never null.
            return m_stringFilters.ContainsKey(column) ? m_stringFilters[column] : string.Empty;
        }

        private void SetFilter(FilterColumn column, string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                m_stringFilters.Remove(column);
            }
            else
            {
                m_stringFilters[column] = value;
            }            
        }

        /// <summary>
        /// Joins clauses with AND. For example, with the date filter on and FilterCompany set to "
        /// O'Neil " it yields ClientDTO.CreationDate &gt;= '&lt;day&gt;T00:00:00' AND
        /// ClientDTO.CreationDate &lt;= '&lt;day&gt;T23:59:59' AND ClientDTO.Company LIKE 'O\'Neil'
        /// AND ClientSystemGroupDTO.User = '&lt;user&gt;' AND ClientSystemGroupDTO.Type = 4.
        /// </summary>
        private string CreateFilterExpression()
        {
            StringBuilder expression = new StringBuilder();           

            if (IsFilterDateActive)
            {
                string from = FilterDate.Date.ToString(SafeDateTimeFormat, System.Globalization.CultureInfo.InvariantCulture);
                // The upper bound is the last second of the same day: midnight plus one day minus
                // one second, which gives 23:59:59.
                string to = FilterDate.Date.AddDays(1).AddSeconds(-1).ToString(SafeDateTimeFormat, System.Globalization.CultureInfo.InvariantCulture);
                expression.Append(string.Format("{0}.{1}", GetEntityNameForFilterColumn(FilterColumn.CreationDate), FilterColumn.CreationDate));
                expression.Append(" >= ");
                expression.Append(InsertAppostrophes(from));
                expression.Append(" AND ");
                expression.Append(string.Format("{0}.{1}", GetEntityNameForFilterColumn(FilterColumn.CreationDate), FilterColumn.CreationDate));
                expression.Append(" <= ");
                expression.Append(InsertAppostrophes(to));
                expression.Append(" AND ");
            }

            // Each entered text filter adds a LIKE clause. No % wildcards are added here, so the
            // pattern is the trimmed text as typed.
            foreach (KeyValuePair<FilterColumn, string> entry in m_stringFilters)
            {
                expression.Append(string.Format("{0}.{1}", GetEntityNameForFilterColumn(entry.Key), entry.Key));
                expression.Append(" LIKE ");
                expression.Append(InsertAppostrophes(entry.Value));
                expression.Append(" AND ");
            }

            // The user clause is always appended last, with no trailing AND, so every earlier
            // clause may end in AND. A null user name is written as empty.
            expression.Append("ClientSystemGroupDTO.User = '");
            // Backslashes are doubled before apostrophes are escaped, so a\b becomes a\\b and an
            // apostrophe becomes \' without its new backslash being doubled again.
            expression.Append((m_serviceContext.UserName ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'"));
            expression.Append("' AND ClientSystemGroupDTO.Type = ");
            expression.Append(4);

            return expression.ToString();
        }

        private string InsertAppostrophes(string searchQuery)
        {
            // Trims, escapes backslashes before apostrophes in the same order as the user name,
            // then wraps in single quotes: " it's " becomes 'it\'s'.
            string customQuery = searchQuery.Trim();
            customQuery = customQuery.Replace("\\", "\\\\").Replace("'", "\\'");
            customQuery = customQuery.Insert(0, "'");
            customQuery = customQuery + "'";
            return customQuery;
        }

        private string GetEntityNameForFilterColumn(FilterColumn filterColumn)
        {
            // Street, Zip and City are qualified with LocationDTO and the other columns with
            // ClientDTO; a value without a case throws ArgumentException.
            switch (filterColumn)
            {
                case FilterColumn.CreationDate:
                    return "ClientDTO";
                case FilterColumn.Company:
                    return "ClientDTO";
                case FilterColumn.Lastname:
                    return "ClientDTO";
                case FilterColumn.Firstname:
                    return "ClientDTO";
                case FilterColumn.Email:
                    return "ClientDTO";
                case FilterColumn.Street:
                    return "LocationDTO";
                case FilterColumn.Zip:
                    return "LocationDTO";
                case FilterColumn.City:
                    return "LocationDTO";
                default:
                    throw new ArgumentException();
            }
        }
    }
}
