/*
 * Backs a WPF lead-client detail form: it holds the client being created or edited, loads the
 * dropdown lists for salutations, titles, states and countries, and saves the client with its
 * corporate group, company and location through the client service. Loading, saving and duplicate
 * checks each run on their own BackgroundWorker, set IsBusy while they run, and apply results and
 * messages in the completion handler. Selection is shared with other view models through the MVVM
 * Light Messenger: incoming client changes are accepted only while the current client has no
 * unsaved edits. Every outgoing change is pushed to ClientBusinessCardViewModel. Saving writes the
 * group, then the company, then the location, then the client, because each later record needs the
 * id of the earlier one.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using Unity;
using DorviFen.Client.API;
using DorviFen.Client.Lead.UI.Design;
using DorviFen.Client.Lead.UI.Dialogs;
using DorviFen.Client.Lead.UI.Properties;
using DorviFen.Client.Lead.UI.Enums;
using DorviFen.Client.Lead.UI.Model;
using DorviFen.Common.DTO.Client;
using DorviFen.Common.DTO.System;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace DorviFen.Client.Lead.UI.ViewModels
{
    /// <summary>
    /// This class contains properties that the main View can data bind to.
    /// <para>
    /// Use the <strong>mvvminpc</strong> snippet to add bindable properties to this ViewModel.
    /// </para>
    /// <para>
    /// You can also use Blend to data bind with the tool's support.
    /// </para>
    /// <para>
    /// See http://www.galasoft.ch/mvvm
    /// </para>
    /// </summary>
    public class ClientDetailViewModel : ViewModelBase
    {
        #region private fields

        /// <summary>
        /// Resolved from the Unity container in the constructor rather than injected, so a
        /// registration must exist before this view model is built.
        /// </summary>
        private readonly IMessageBoxService MessageBoxService;
        private readonly IModalDialogService ModalDialogService;
        /// <summary>
        /// Never null after construction, because the SelectedClient setter replaces null with a
        /// fresh LeadClient.
        /// </summary>
        private LeadClient m_selectedClient;
        private IList<SysListsDTO> m_salutations;
        private IList<SysListsDTO> m_titles;
        private IList<SysListsDTO> m_states;
        private IList<SysListsDTO> m_countries;

        private bool m_isBusy;
        private bool m_isEdited;
        /// <summary>
        /// Supplies the services, the session token, the list language and the user name used by
        /// every load and save.
        /// </summary>
        private IServiceContext m_serviceContext;

        /// <summary>
        /// Each command is created on first read of its property and then reused, so bindings
        /// always see the same instance.
        /// </summary>
        private ICommand m_newCommand;
        private ICommand m_newFromClipboardCommand;
        private ICommand m_editCommand;
        private ICommand m_saveCommand;
        private ICommand m_checkDuplicatesCommand;
        private ICommand m_addressfromClipboardCommand;
        private ICommand m_corporateGroupCommand;
        private ICommand m_companyCommand;

        #endregion //private fields

        #region Constructor

        public ClientDetailViewModel(IServiceContext serviceContext)
        {
            // The context must be stored before SelectedClient is assigned below, because later
            // steps such as LoadLists read it.
            m_serviceContext = serviceContext;
            SelectedClient = new LeadClient();
            MessageBoxService = UnityInstance.Container.Resolve<IMessageBoxService>();
            ModalDialogService = UnityInstance.Container.Resolve<IModalDialogService>();
            
            // Default set to edit mode
            IsEdited = true;

            // Another view can push a new selection, but it replaces the current client only while
            // that client has no unsaved changes, so edits in progress are never silently dropped.
            Messenger.Default.Register<PropertyChangedMessage<LeadClient>>(this, message =>
            {
                if (message.PropertyName == SelectedClientProperty && !SelectedClient.IsDirty)
                {
                    SelectedClient = message.NewValue;
                }
            });

            // The handler stays attached for the life of the service context, so list reloads
            // follow later language switches.
            m_serviceContext.PropertyChanged += new PropertyChangedEventHandler(ServiceContext_PropertyChanged);

            // Without a token the lists are not fetched here; they load only when ListsLanguage
            // later changes.
            if (!IsInDesignMode && m_serviceContext.Token != null)
            {
                LoadLists();
            }

            if (IsInDesignMode)
            {
                // Replaces the client with design data after the normal setup, so the designer
                // shows a filled form.
                SelectedClient = DesignData.CreateDesignLeadClient();
            }
        }

        void ServiceContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A language switch reloads every list, so dropdown texts and the country order match
            // the new language.
            if (e.PropertyName == "ListsLanguage")
            {
                LoadLists();
            }
        }

        #endregion //Constructor

        #region Bindable Properties

        /// <summary>
        /// Property for the client id to be created or updated.
        /// </summary>
        public LeadClient SelectedClient
        {
            get { return m_selectedClient; }
            set
            {
                if (m_selectedClient != value)
                {
                    // Assigning null yields an empty LeadClient, so New can clear the form by
                    // assigning null and bindings never see a null client.
                    m_selectedClient = value ?? new LeadClient();
                    m_selectedClient.DataLoaded();
                    RaisePropertyChanged(SelectedClientProperty);

                    // The two-type Send delivers only to recipients of type
                    // ClientBusinessCardViewModel, so this view model does not receive its own
                    // change back through the handler registered in the constructor.
                    Messenger.Default.Send<PropertyChangedMessage<LeadClient>, ClientBusinessCardViewModel>(new PropertyChangedMessage<LeadClient>(
                        this, null, m_selectedClient, SelectedClientProperty));

                    // An unsaved client (Id 0 or less) opens in edit mode; for example Id 42 opens
                    // read-only until EditCommand is used.
                    IsEdited = m_selectedClient.Id <= 0;
                }
            }
        }

        /// <summary>
        /// Property to indicate that a long running task is being performed.
        /// </summary>
        public bool IsBusy
        {
            get { return m_isBusy; }
            set
            {
                if (m_isBusy != value)
                {
                    m_isBusy = value;
                    RaisePropertyChanged(IsBusyProperty);

                    // The message carries the old value as the negation of the new one, which
                    // holds because the guard above only passes on a real change.
                    Messenger.Default.Send(new PropertyChangedMessage<bool>(
                        this, !m_isBusy, m_isBusy, IsBusyProperty));
                }
            }
        }

        public bool IsEdited
        {
            get { return m_isEdited; }
            set
            {
                if (m_isEdited != value)
                {
                    m_isEdited = value;
                    RaisePropertyChanged(IsEditedProperty);
                }
            }
        }

        public IList<SysListsDTO> Salutations
        {
            get { return m_salutations; }
            protected set
            {
                if (m_salutations != value)
                {
                    m_salutations = value;
                    RaisePropertyChanged(SalutationsProperty);
                }
            }
        }

        public IList<SysListsDTO> Titles
        {
            get { return m_titles; }
            protected set
            {
                if (m_titles != value)
                {
                    m_titles = value;
                    RaisePropertyChanged(TitlesProperty);
                }
            }
        }

        public IList<SysListsDTO> States
        {
            get { return m_states; }
            protected set
            {
                if (m_states != value)
                {
                    m_states = value;
                    RaisePropertyChanged(StatesProperty);
                }
            }
        }

        public IList<SysListsDTO> Countries
        {
            get { return m_countries; }
            protected set
            {
                if (m_countries != value)
                {
                    m_countries = value;
                    RaisePropertyChanged(CountriesProperty);
                }
            }
        }

        /// <summary>
        /// Read straight from the client on each access; no change notification is raised for it
        /// here.
        /// </summary>
        public bool IsDirty
        {
            get { return SelectedClient.IsDirty; }
        }

        #endregion //Bindable Properties

        #region Commands

        public ICommand NewCommand
        {
            get
            {
                if (m_newCommand == null)
                {
                    m_newCommand = new RelayCommand(() => New());
                }
                return m_newCommand;
            }
        }

        public ICommand NewFromClipboardCommand
        {
            get
            {
                if (m_newFromClipboardCommand == null)
                {
                    // Fills the form from the clipboard, then saves at once only if CanSave
                    // passes; otherwise a warning says nothing was stored.
                    m_newFromClipboardCommand = new RelayCommand(() =>
                        {
                            GetAddressFromClipboard();

                            if (CanSave())
                            {
                                Save();
                            }
                            else
                            {
                                //Do not save after GetAddressFromClipboard()
                                //for the cases that the client already exist.
                                //MessageBox: Clients not saved yet.
                                MessageBoxService.Show("Validation failed. Client has not been saved.", "Warning");
                            }
                        }, 
                        () => Clipboard.ContainsText());
                }
                return m_newFromClipboardCommand;
            }
        }

        public ICommand EditCommand
        {
            get
            {
                if (m_editCommand == null)
                {
                    // Only enabled while the form is read-only, which happens after a successful
                    // save or when an existing client is selected.
                    m_editCommand = new RelayCommand(() => { IsEdited = true; }, () => !IsEdited);
                }
                return m_editCommand;
            }
        }

        public ICommand SaveCommand
        {
            get
            {
                if (m_saveCommand == null)
                {
                    // CanSave is re-checked whenever WPF requeries commands, so the Save button
                    // follows dirtiness, validation and edit mode.
                    m_saveCommand = new RelayCommand(() => Save(), () => CanSave());
                }
                return m_saveCommand;
            }
        }

        public ICommand CheckDuplicatesCommand
        {
            get
            {
                if (m_checkDuplicatesCommand == null)
                {
                    // Enabled only when both last name and company name are non-blank, because
                    // both feed the duplicate filter in IsDuplicated.
                    m_checkDuplicatesCommand = new RelayCommand(IsDuplicatedAsync, () =>
                        !string.IsNullOrWhiteSpace(SelectedClient.Lastname) &&
                        !string.IsNullOrWhiteSpace(SelectedClient.CompanyEntity.Name));
                }
                return m_checkDuplicatesCommand;
            }
        }

        public ICommand AddressFromClipboardCommand
        {
            get
            {
                if (m_addressfromClipboardCommand == null)
                {
                    m_addressfromClipboardCommand = new RelayCommand(() => GetAddressFromClipboard(), () => Clipboard.ContainsText());
                }
                return m_addressfromClipboardCommand;
            }
        }

        public ICommand CorporateGroupCommand
        {
            get
            {
                if (m_corporateGroupCommand == null)
                {
                    // CorporateGroupCommand and CompanyCommand open the same dialog, each with the
                    // matching part of the selected client.
                    m_corporateGroupCommand = new RelayCommand(() => OpenCorporateGroup());
                }
                return m_corporateGroupCommand;
            }
        }

        public ICommand CompanyCommand
        {
            get
            {
                if (m_companyCommand == null)
                {
                    m_companyCommand = new RelayCommand(() => OpenCompany());
                }
                return m_companyCommand;
            }
        }

        #endregion //Commands

        #region Helper Classes

        /// <summary>
        /// Carries the four fetched lists from the worker thread to the completion handler in one
        /// e.Result object.
        /// </summary>
        protected class ListResults
        {
            public IList<SysListsDTO> Salutations { get; set; }
            public IList<SysListsDTO> Titles { get; set; }
            public IList<SysListsDTO> States { get; set; }
            public IList<SysListsDTO> Countries { get; set; }
        }

        #endregion Helper Classes

        #region Constants

        /// <summary>
        /// These names are passed to RaisePropertyChanged and to Messenger messages, so each must
        /// match its property name exactly or bindings and message filters stop matching.
        /// </summary>
        public const string SelectedClientProperty = "SelectedClient";
        public const string IsBusyProperty = "IsBusy";
        public const string IsDirtyProperty = "IsDirty";
        public const string SalutationsProperty = "Salutations";
        public const string TitlesProperty = "Titles";
        public const string StatesProperty = "States";
        public const string CountriesProperty = "Countries";
        public const string IsEditedProperty = "IsEdited";
        #endregion //Constants
        #region Private Methods

        private void LoadLists()
        {
            // Fetches the four lists off the UI thread; the completion handler assigns them to the
            // bindable properties.
            var backgroundLoad = new BackgroundWorker();
            backgroundLoad.DoWork += (sender, e) =>
            {
                // Prepare all needed properties from the UI thread
                var language = m_serviceContext.ListsLanguage.ToString();
                var systemService = m_serviceContext.SystemService;
				
                // Each list is fetched by its list key in the current list language, using the
                // session token.
                var salutations = systemService.SysListsGetById(language, "L_ANREDE", m_serviceContext.Token);
                var titles = systemService.SysListsGetById(language, "L_TITEL", m_serviceContext.Token);
                var states = systemService.SysListsGetById(language, "L_IT_L_BUNDESLAND", m_serviceContext.Token);
                var countries = systemService.SysListsGetById(language, "L_LAND", m_serviceContext.Token);

                // Reorders the country list in place before it leaves the worker, so the UI never
                // sees the unsorted order.
                ChangeCountryListOrder(countries, m_serviceContext.ListsLanguage);

                e.Result = new ListResults { Salutations = salutations, Titles = titles, States = states, Countries = countries };
            };

            backgroundLoad.RunWorkerCompleted += (sender, e) =>
            {
                // On failure the previous lists stay in place and only the error text is shown.
                if (e.Error != null)
                {
                    MessageBoxService.Show(e.Error.Message, "Error");
                }
                else
                {
                // Access the UI elements from the UI thread
                var lists = e.Result as ListResults;
                Salutations = lists.Salutations;
                Titles = lists.Titles;
                States = lists.States;
                Countries = lists.Countries;
                }

                // Cleared whether loading succeeded or failed, so a failed load does not leave the
                // busy indicator on.
                IsBusy = false;

                // Dispose the worker
                Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() => backgroundLoad.Dispose()), DispatcherPriority.ApplicationIdle, null);
            };

            // Set before the worker starts, so the busy state is visible for the whole fetch.
            IsBusy = true;

            // Get all lists for drop downs
            backgroundLoad.RunWorkerAsync();
        }

        /// <summary>
        /// Each MoveCountryToTop call inserts at index 0, so the last call ends up first. For US
        /// the head becomes USA, Canada, Germany, Switzerland, Austria; for DE it becomes
        /// Deutschland, Schweiz, Österreich, USA, Kanada. Other languages keep the server order.
        /// </summary>
        private void ChangeCountryListOrder(IList<SysListsDTO> countryList, ListLanguage listLanguage)
        {
            if (listLanguage == ListLanguage.US)
            {
                MoveCountryToTop(countryList, "Austria");
                MoveCountryToTop(countryList, "Switzerland");
                MoveCountryToTop(countryList, "Germany");
                MoveCountryToTop(countryList, "Canada");
                MoveCountryToTop(countryList, "USA");
            }
            else if (listLanguage == ListLanguage.DE)
            {
                MoveCountryToTop(countryList, "Kanada");
                MoveCountryToTop(countryList, "USA");
                MoveCountryToTop(countryList, "Österreich");
                MoveCountryToTop(countryList, "Schweiz");
                MoveCountryToTop(countryList, "Deutschland");
            }
        }

        /// <summary>
        /// The list must allow Remove and Insert. A country not found leaves it unchanged, and
        /// SingleOrDefault throws if two entries share the same text.
        /// </summary>
        private void MoveCountryToTop(IList<SysListsDTO> countryList, string countryToMove)
        {
            var country = countryList.Where(c => c.Text == countryToMove).SingleOrDefault();
            if (country != null)
            {
                countryList.Remove(country);
                countryList.Insert(0, country);
            }
        }

        /// <summary>
        /// Returns whether the form was cleared. False means the user cancelled the prompt about
        /// unsaved changes, and NewCommand ignores this value.
        /// </summary>
        private bool New()
        {
            bool new_ok = true;
            if (SelectedClient.IsDirty)
            {
                var result = MessageBoxService.Show("Your changes are not persisted. Are you sure want to abondon them?",
                                                       "Warning", GenericMessageBoxButton.OkCancel);
                new_ok = result == GenericMessageBoxResult.Ok;
            }

            if (new_ok)
            {
                // Assigning null makes the setter create an empty client, notify the business card
                // and set edit mode from the new client's Id.
                SelectedClient = null;

                // Clear SelectedClient in ClientGridView
                Messenger.Default.Send(new NotificationMessage(this, Resources.NotificationClearGridSelectedClient));
            }
            return new_ok;
        }

        private void Save()
        {
            // All service calls run in DoWork. Setting e.Cancel marks a rejected duplicate, and
            // e.Result tells the completion handler whether a new client was created.
            var backgroundSave = new BackgroundWorker();
            backgroundSave.DoWork += (sender, e) =>
            {
                // Only unsaved clients are checked, so updating an existing client never hits its
                // own record as a duplicate.
                if (SelectedClient.Id <= 0 && IsDuplicated())
                {
                    var result = MessageBoxService.Show("The Company and Name already exists. Duplicates cannot be saved.", "Warning", GenericMessageBoxButton.Ok);
                    e.Cancel = true;
                }
                else
                {
                    // Trim all string fields of the client
                    TrimSelectedClient();

                    var clientService = m_serviceContext.ClientService;

                    int? corporateGroupId;

                    // For a client not yet stored, an existing company with exactly the typed name
                    // is reused together with its group and, if one matches, its location, instead
                    // of creating new records.
                    if (!SelectedClient.IsValidId && !String.IsNullOrWhiteSpace(SelectedClient.CompanyEntity.Name))
                    {
                        // we have not a client yet, take the name for searching the company
                        var company = GetCompanyByName(SelectedClient.CompanyEntity.Name);

                        if (company != null)
                        {
                            CorporateGroupDTO corporateGroupDto = null;
                            if (company.GroupId != null)
                            {
                                corporateGroupDto = clientService.CorporateGroupGetById((int)company.GroupId, m_serviceContext.Token);
                            }
                            
                            SelectedClient.CorporateGroupEntity = corporateGroupDto;
                            SelectedClient.CompanyEntity = company;
                            
                            // Matches on the found company's id plus city and street substrings;
                            // if nothing matches, the typed location is kept and created below.
                            var location = GetLocationByCityAndStreet(company.Id, SelectedClient.LocationEntity.City, SelectedClient.LocationEntity.Street);
                            if (location != null)
                            {
                                SelectedClient.LocationEntity = location;
                            }
                        }
                    }

                    // A group is written only when it has a name; a blank group is skipped and the
                    // company and client get a null group id.
                    if (!String.IsNullOrWhiteSpace(SelectedClient.CorporateGroupEntity.Name))
                    {
                        if (SelectedClient.CorporateGroupEntity.IsValidId)
                        {
                            clientService.CorporateGroupUpdate(SelectedClient.CorporateGroupEntity, m_serviceContext.Token);
                        }
                        else
                        {
                            SelectedClient.CorporateGroupEntity.Id = clientService.CorporateGroupCreate(SelectedClient.CorporateGroupEntity, m_serviceContext.Token);
                        }
                    }

                    // We have to access the data model from the root CorporateGroupEntity
                    corporateGroupId = SelectedClient.CorporateGroupEntity.IsValidId ? SelectedClient.CorporateGroupEntity.Id : (int?)null;

                    //At Company null assignment is not needed, because it is readonly for this view and taken by GetCompanyByName
                    SelectedClient.CompanyEntity.GroupId = corporateGroupId;

                    // Company and location follow the same rule as the group: update when the
                    // entity already has a valid id, otherwise create it and store the returned
                    // id.
                    if (SelectedClient.CompanyEntity.IsValidId)
                    {
                        clientService.CompanyUpdate(SelectedClient.CompanyEntity, m_serviceContext.Token);
                    }
                    else
                    {
                        SelectedClient.CompanyEntity.Id = clientService.CompanyCreate(SelectedClient.CompanyEntity, m_serviceContext.Token);
                    }

                    int companyId = SelectedClient.CompanyEntity.Id;

                    // The location must get the company id before it is written, which is why the
                    // company is saved first.
                    SelectedClient.LocationEntity.CompanyId = companyId;
                    if (string.IsNullOrWhiteSpace(SelectedClient.LocationEntity.Comments))
                    {
                        // A blank comment is filled from city and street; see
                        // PrepareLocationComment for the format.
                        SelectedClient.LocationEntity.Comments = PrepareLocationComment(SelectedClient.LocationEntity);
                    }
                    
                    if (SelectedClient.LocationEntity.IsValidId)
                    {
                        clientService.LocationUpdate(SelectedClient.LocationEntity, m_serviceContext.Token);
                    }
                    else
                    {
                        SelectedClient.LocationEntity.Id = clientService.LocationCreate(SelectedClient.LocationEntity, m_serviceContext.Token);
                    }

                    int locationId = SelectedClient.LocationEntity.Id;

                    // Copies the ids and names of the saved records onto the client itself, so the
                    // ClientDTO built below carries them.
                    SelectedClient.GroupId = corporateGroupId;
                    SelectedClient.Group = SelectedClient.CorporateGroupEntity.Name;
                    SelectedClient.CompanyId = companyId;
                    SelectedClient.Company = SelectedClient.CompanyEntity.Name;
                    SelectedClient.LocationId = locationId;

                    // The "@" joins prefix and domain only where a domain is given, as on the business card.
                    SelectedClient.Email = String.IsNullOrWhiteSpace(SelectedClient.LocationEntity.Email) ? SelectedClient.EmailPref : SelectedClient.EmailPref + "@" + SelectedClient.LocationEntity.Email;
                    if (String.IsNullOrWhiteSpace(SelectedClient.User))
                    {
                        SelectedClient.User = m_serviceContext.UserName;
                    }
                    if (SelectedClient.Type == null)
                    {
                        // A missing Type is stored as 0.
                        SelectedClient.Type = (Int16)0;
                    }

                    var client = new ClientDTO(SelectedClient);

                    if (SelectedClient.IsValidId)
                    {
                        clientService.ClientUpdate(client, m_serviceContext.Token);

                        // Don't send this message on updates, because not needed
                        e.Result = false;
                    }
                    else
                    {
                        // The new id is written back, so a second save of the same client takes
                        // the update branch.
                        SelectedClient.Id = clientService.ClientLeadsCreate(client, m_serviceContext.Token);

                        e.Result = true;
                    }
                }
            };

            backgroundSave.RunWorkerCompleted += (sender, e) =>
            {
                // Cleared first, so the busy state ends on every outcome, including errors.
                IsBusy = false;

                if (e.Error != null)
                {
                    MessageBoxService.Show(e.Error.Message, "Error");
                }
                else
                {
                    // A cancelled run means a duplicate was rejected. In that case the client
                    // stays dirty and in edit mode so the user can correct it.
                    if (!e.Cancelled)
                    {
                        //to set next client to current to create all buttons enabled
                        SelectedClient.IsDirty = false;
                        // Safe to unbox here because e.Result is set on every path that is not
                        // cancelled.
                        var sendMessage = (bool)e.Result;

                        if (sendMessage)
                        {
                            // Send message that new client has been saved
                            Messenger.Default.Send(new NotificationMessage<LeadClient>(this, SelectedClient, Resources.NotificationNewLeadClientSaved));

                            // To reset the client business card and clean up the grid view row if newly create hit the save button a second time
                            Messenger.Default.Send<PropertyChangedMessage<LeadClient>, ClientBusinessCardViewModel>(new PropertyChangedMessage<LeadClient>(
                                this, null, m_selectedClient, SelectedClientProperty));
                        }

                        // Leaves edit mode after any successful save; EditCommand becomes
                        // available again.
                        IsEdited = false;
                    }
                }

                // Dispose the worker
                Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() => backgroundSave.Dispose()), DispatcherPriority.ApplicationIdle, null);
            };

            // Set before the worker starts, so the UI shows the busy state during the whole save.
            IsBusy = true;
            backgroundSave.RunWorkerAsync();

        }

        /// <summary>
        /// Joins city and street as "City, Street", for example "Berlin, Main St 1". With only a
        /// street the result is ", Main St 1", and with neither it is an empty string.
        /// </summary>
        private string PrepareLocationComment(LocationDTO location)
        {
            var sb = new StringBuilder();
            if(!string.IsNullOrEmpty(location.City))
            {
                sb.Append(location.City);
            }
            if (!string.IsNullOrEmpty(location.Street))
            {
                sb.Append(", ");
                sb.Append(location.Street);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Every condition must hold: unsaved changes, valid client, valid location, valid company
        /// and edit mode. The rule texts in brokenRules are discarded, and evaluation stops at the
        /// first failure.
        /// </summary>
        private bool CanSave()
        {
            string brokenRules;

            // SelectedClient is autogenerating the property IsDirty for each SelectedClient which is used for propagation to ClientGridView,
            // after here it will not be used, because the target list of the selected client are forced to re-filter!!
            return SelectedClient.IsDirty &&
                SelectedClient.IsValid(out brokenRules) &&
                SelectedClient.LocationEntity.IsValid(out brokenRules) &&
                SelectedClient.CompanyEntity.IsValid(out brokenRules) &&
                IsEdited;
        }

        /// <summary>
        /// Counts clients whose last name and company contain the given values, with * as the
        /// wildcard. For example, "O'Neil" at "Acme" becomes "ClientDTO.Lastname LIKE '*O''Neil*'
        /// AND ClientDTO.Company LIKE '*Acme*'". Any count above zero counts as a duplicate, so
        /// "Smith" also matches "Smithson".
        /// </summary>
        private bool IsDuplicated()
        {
            var service = m_serviceContext.ClientService;
            string filter = String.Format("ClientDTO.Lastname LIKE '*{0}*' AND ClientDTO.Company LIKE '*{1}*'",
                EscapeFilterValue(SelectedClient.Lastname), EscapeFilterValue(SelectedClient.CompanyEntity.Name));
            return service.ClientCountExtendedSearch(filter, m_serviceContext.Token) > 0;
        }

        /// <summary>
        /// Same check as in Save, but run on demand. It trims first so that stray spaces do not
        /// hide a match, and it shows a warning only when a duplicate exists.
        /// </summary>
        private void IsDuplicatedAsync()
        {
            var backgroundCheck = new BackgroundWorker();
            backgroundCheck.DoWork += (sender, e) =>
            {
                TrimSelectedClient();
                e.Result = IsDuplicated();
            };

            backgroundCheck.RunWorkerCompleted += (sender, e) =>
            {
                IsBusy = false;

                if (e.Error != null)
                {
                    MessageBoxService.Show(e.Error.Message, "Error");
                }
                else
                {
                    var isDuplicated = (bool)e.Result;
                    if (isDuplicated)
                    {
                        MessageBoxService.Show("The Company and Name already exists. Duplicates cannot be saved.", "Warning");
                    }
                }

                // Dispose the worker
                Dispatcher.CurrentDispatcher.BeginInvoke(new Action(() => backgroundCheck.Dispose()), DispatcherPriority.ApplicationIdle, null);
            };

            IsBusy = true;
            backgroundCheck.RunWorkerAsync();
        }

        /// <summary>
        /// The dialog gets the selected client's group entity itself, so it works on the same
        /// object the form shows.
        /// </summary>
        private void OpenCorporateGroup()
        {
            var clientGroupWindow = UnityInstance.Container.Resolve<IModalWindow>(Resources.ClientGroupWindow);
            ModalDialogService.ShowDialog(clientGroupWindow, new ClientGroupViewModel(SelectedClient.CorporateGroupEntity));
        }

        /// <summary>
        /// Resolves the same named window as OpenCorporateGroup, but passes the company entity
        /// instead of the group.
        /// </summary>
        private void OpenCompany()
        {
            var clientGroupWindow = UnityInstance.Container.Resolve<IModalWindow>(Resources.ClientGroupWindow);
            ModalDialogService.ShowDialog(clientGroupWindow, new ClientGroupViewModel(SelectedClient.CompanyEntity));
        }

        /// <summary>
        /// Shows only a notice; no fields of the client are changed here.
        /// </summary>
        private void GetAddressFromClipboard()
        {
            // The source code cannot be provided because of licensing of the component.
            MessageBox.Show("Address recognition source code is not provided due to licensing of RecogniContact.");
        }

        /// <summary>
        /// Maps "M" or "F", in any case, to the salutation text for the current list language; for
        /// example "m" with DE gives "Herr" and otherwise "Mr.". Any other value, null or empty
        /// gives an empty string.
        /// </summary>
        private string GetGender(string recogniGender)
        {
            var gender = string.Empty;
            if (!string.IsNullOrEmpty(recogniGender))
            {
                if (recogniGender.ToUpper() == "M")
                {
                    gender = m_serviceContext.ListsLanguage == ListLanguage.DE ? "Herr" : "Mr.";
                }
                else if (recogniGender.ToUpper() == "F")
                {
                    gender = m_serviceContext.ListsLanguage == ListLanguage.DE ? "Frau" : "Ms.";
                }
            }
            return gender;
        }



        /// <summary>
        /// Get country with search case  insensitive
        /// </summary>
        /// <param name="recogniCountry">string of new value</param>
        private string GetCountry(string recogniCountry)
        {
            var country = string.Empty;
            if (!string.IsNullOrEmpty(recogniCountry))
            {
                if (recogniCountry.Equals("United States", StringComparison.InvariantCultureIgnoreCase) ||
                    recogniCountry.Equals("Vereinigte Staaten", StringComparison.InvariantCultureIgnoreCase))
                {
                    country = "USA";
                }
                else
                {
                    country = recogniCountry;
                }
            }
            return country;
        }

        /// <summary>
        /// Performs a blank trim operation for all string related properties.
        /// Note: we currently use reflection in the client, to avoid a client side trim method in every single DTO
        /// </summary>
        private void TrimSelectedClient()
        {
            // The client and its three sub-entities are trimmed separately, because the reflection
            // below only reaches properties of the object it is given.
            TrimStringProperties(SelectedClient);
            TrimStringProperties(SelectedClient.CorporateGroupEntity);
            TrimStringProperties(SelectedClient.CompanyEntity);
            TrimStringProperties(SelectedClient.LocationEntity);
        }

        /// <summary>
        /// All public properties of type string.
        /// </summary>
        private void TrimStringProperties(object instance)
        {
            // Get list of all public properties of type string
            var stringPropertyInfoEnum = instance.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(prop => prop.PropertyType == typeof(string))
                .Where(prop => prop.GetIndexParameters().Length == 0)
                .Where(prop => prop.CanWrite && prop.CanRead);

            foreach (PropertyInfo propInfo in stringPropertyInfoEnum)
            {
                var s = (string)propInfo.GetValue(instance, null);
                if (s != null)
                {
                    // Props to (http://stackoverflow.com/questions/2645043/how-to-remove-extra-spaces-between-two-paragraphs-or-words-in-c-sharp-string)
                    s = s.Trim(); // Remove leading and trailing whitespace
                    var r = new Regex("[ ]{2,}", RegexOptions.None); // Create regex to find 2 or more consecutive spaces
                    s = r.Replace(s, " "); // Replace 2 or more consecutive spaces with a single space

                    propInfo.SetValue(instance, s, null);
                }
            }
        }

        private CompanyDTO GetCompanyByName(string name)
        {
            var service = m_serviceContext.ClientService;
            // Looks for an exact name match, with quotes escaped, and returns the first company
            // returned, or null if none is found.
            var companies = service.CompanySearch(String.Format("Name = '{0}'", EscapeFilterValue(name)), "Id", 1, 10, m_serviceContext.Token);
            return companies.Count > 0 ? companies[0] : null;
        }

        /// <summary>
        /// The company id is inserted unquoted as a number, while city and street are substring
        /// matches. A null city or street is formatted as an empty string, leaving '**' in the
        /// filter. The first location returned is used, or null if none is found.
        /// </summary>
        private LocationDTO GetLocationByCityAndStreet(int companyId, string city, string street)
        {
            var service = m_serviceContext.ClientService;
            var locations = service.LocationSearch(String.Format("CompanyId = {0} AND City LIKE '*{1}*' AND Street LIKE '*{2}*'", companyId, EscapeFilterValue(city), EscapeFilterValue(street)), "Id", 1, 10, m_serviceContext.Token);
            return locations.Count > 0 ? locations[0] : null;
        }

        /// <summary>
        /// Escapes single quotes of a value used inside a quoted filter literal.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion // Private Methods

    }
}
