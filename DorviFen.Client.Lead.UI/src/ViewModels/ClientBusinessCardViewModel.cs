/*
 * Presents a selected lead client as ready-made business card strings for name, phone, fax, email
 * and zip/city, each assembled from several client and location fields. The client arrives through
 * the MVVM Light messenger when a PropertyChangedMessage for SelectedClient is broadcast. The
 * setter then subscribes to the client's own PropertyChanged, so edits to an underlying field
 * re-raise the composite property built from it. SelectedClient is never null after construction,
 * so the getters read it without null checks.
 */
using System;
using System.Text;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using DorviFen.Client.Lead.UI.Design;
using DorviFen.Client.Lead.UI.Model;

namespace DorviFen.Client.Lead.UI.ViewModels
{
    public class ClientBusinessCardViewModel : ViewModelBase
    {
        #region Public Constants

        /// <summary>
        /// SelectedClientProperty is also compared with the PropertyName of incoming messenger
        /// messages, so it must equal the name used by the sender.
        /// </summary>
        public const string SelectedClientProperty = "SelectedClient";
        public const string NameProperty = "Name";
        public const string PhoneProperty = "Phone";
        public const string FaxProperty = "Fax";
        public const string EmailProperty = "Email";
        public const string ZipCityProperty = "ZipCity";

        #endregion

        #region Private Members

        /// <summary>
        /// Backing field for SelectedClient; the setter swaps null for an empty LeadClient.
        /// </summary>
        private LeadClient m_selectedClient;

        #endregion

        #region Constructor

        public ClientBusinessCardViewModel()
        {
            // initialize with an empty LeadClient to avoid null access in the data bindings
            SelectedClient = new LeadClient();

            // register to the selection changed receiver
            Messenger.Default.Register<PropertyChangedMessage<LeadClient>>(
                this,
                message =>
                {
                    // Only broadcasts about SelectedClient change the card; other
                    // PropertyChangedMessage<LeadClient> messages are ignored.
                    if (message.PropertyName == SelectedClientProperty)
                    {
                        SelectedClient = message.NewValue;
                    }
                });

            // In the designer the empty client is replaced with sample data, so the card shows
            // content.
            if (IsInDesignMode)
            {
                SelectedClient = DesignData.CreateDesignLeadClient();
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Maps a changed client field to the composite property that depends on it, e.g. a change
        /// to Firstname raises Name; fields with no mapping raise nothing.
        /// </summary>
        private void SelectedClientChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Salutation" ||
                e.PropertyName == "Firstname" ||
                e.PropertyName == "Lastname" ||
                e.PropertyName == "Title")
            {
                RaisePropertyChanged(NameProperty);
            }
            else if (e.PropertyName == PhoneProperty ||
                e.PropertyName == "PhoneExtension")
            {
                RaisePropertyChanged(PhoneProperty);
            }
            else if (e.PropertyName == FaxProperty ||
                e.PropertyName == "FaxExtension")
            {
                RaisePropertyChanged(FaxProperty);
            }
            else if (e.PropertyName == EmailProperty ||
                e.PropertyName == "EmailPref")
            {
                RaisePropertyChanged(EmailProperty);
            }
            else if (e.PropertyName == "Zip" ||
                e.PropertyName == "City")
            {
                RaisePropertyChanged(ZipCityProperty);
            }
        }

        #endregion

        #region Properties

        public string Name
        {
            get
            {
                // Each non-blank part is followed by a space and the title goes after a comma,
                // e.g. "Ms", "Ann", "Bay", "Dr" gives "Ms Ann Bay , Dr"; without a title a
                // trailing space remains.
                StringBuilder nameString = new StringBuilder();

                if (!String.IsNullOrWhiteSpace(SelectedClient.Salutation))
                {
                    nameString.Append(SelectedClient.Salutation);
                    nameString.Append(" ");
                }

                if (!String.IsNullOrWhiteSpace(SelectedClient.Firstname))
                {
                    nameString.Append(SelectedClient.Firstname);
                    nameString.Append(" ");
                }

                if (!String.IsNullOrWhiteSpace(SelectedClient.Lastname))
                {
                    nameString.Append(SelectedClient.Lastname);
                    nameString.Append(" ");
                }

                if (!String.IsNullOrWhiteSpace(SelectedClient.Title))
                {
                    nameString.Append(", ");
                    nameString.Append(SelectedClient.Title);
                }

                return nameString.ToString();
            }
        }

        public string Phone
        {
            get
            {
                // Number comes from the client's location and the extension from the client
                // itself, e.g. "5551234" and "12" give "5551234 12"; blank parts are skipped.
                StringBuilder phoneString = new StringBuilder();

                if (!String.IsNullOrWhiteSpace(SelectedClient.LocationEntity.Phone))
                {
                    phoneString.Append(SelectedClient.LocationEntity.Phone);
                    phoneString.Append(" ");
                }

                if (!String.IsNullOrWhiteSpace(SelectedClient.PhoneExtension))
                {
                    phoneString.Append(SelectedClient.PhoneExtension);
                }

                return phoneString.ToString();
            }
        }

        public string Fax
        {
            get
            {
                // Built like Phone: the location's fax number, a space, then the client's fax
                // extension.
                StringBuilder faxString = new StringBuilder();

                if (!String.IsNullOrWhiteSpace(SelectedClient.LocationEntity.Fax))
                {
                    faxString.Append(SelectedClient.LocationEntity.Fax);
                    faxString.Append(" ");
                }

                if (!String.IsNullOrWhiteSpace(SelectedClient.FaxExtension))
                {
                    faxString.Append(SelectedClient.FaxExtension);
                }

                return faxString.ToString();
            }
        }

        public string Email
        {
            get
            {
                // The client's EmailPref is joined to the location's Email with "@"; if EmailPref
                // is blank the result starts with "@", and if Email is blank no "@" is added.
                StringBuilder emailString = new StringBuilder();

                if (!String.IsNullOrWhiteSpace(SelectedClient.EmailPref))
                {
                    emailString.Append(SelectedClient.EmailPref);
                }

                if (!String.IsNullOrWhiteSpace(SelectedClient.LocationEntity.Email))
                {
                    emailString.Append("@");
                    emailString.Append(SelectedClient.LocationEntity.Email);
                }

                return emailString.ToString();
            }
        }

        public string ZipCity
        {
            get
            {
                // Zip and city both come from the location, separated by a space when the zip is
                // present.
                StringBuilder zipCityString = new StringBuilder();

                if (!String.IsNullOrWhiteSpace(SelectedClient.LocationEntity.Zip))
                {
                    zipCityString.Append(SelectedClient.LocationEntity.Zip);
                    zipCityString.Append(" ");
                }

                if (!String.IsNullOrWhiteSpace(SelectedClient.LocationEntity.City))
                {
                    zipCityString.Append(SelectedClient.LocationEntity.City);
                }

                return zipCityString.ToString();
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
                // Reference comparison; assigning the current instance again does nothing, so its
                // handler is not attached twice.
                if (m_selectedClient != value)
                {
                    // Null becomes a fresh empty LeadClient, which keeps the composite getters
                    // from dereferencing null.
                    m_selectedClient = value ?? new LeadClient();

                    m_selectedClient.PropertyChanged += SelectedClientChanged;

                    // A new client changes every card field, so all composite properties are
                    // raised for the bindings to re-read.
                    RaisePropertyChanged(SelectedClientProperty);
                    RaisePropertyChanged(NameProperty);
                    RaisePropertyChanged(PhoneProperty);
                    RaisePropertyChanged(FaxProperty);
                    RaisePropertyChanged(EmailProperty);
                    RaisePropertyChanged(ZipCityProperty);
                }
            }
        }

        #endregion
    }
}
