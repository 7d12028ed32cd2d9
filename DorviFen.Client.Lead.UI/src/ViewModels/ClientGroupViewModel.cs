/*
 * Edits a corporate group or company through a copy. The constructor clones the given DTO into an
 * edited instance that ClientGroup exposes for binding, and SaveCommand copies the edited values
 * back onto the original by reflection. Until Save runs, the original DTO is not changed by edits
 * made through ClientGroup.
 */
using System;
using DorviFen.Common.DTO.Client;
using DorviFen.Common.DTO.Base;
using System.Reflection;
using DorviFen.Client.Lead.UI.Helper;
using GalaSoft.MvvmLight;
using System.Windows.Input;
using GalaSoft.MvvmLight.CommandWpf;

namespace DorviFen.Client.Lead.UI.ViewModels
{
    public class ClientGroupViewModel : ViewModelBase
    {
        public const String PropertyClientGroup = "ClientGroup";
        ClientGroupDTOBase m_originalClientGroup;
        ClientGroupDTOBase m_editedClientGroup;
        ICommand m_saveCommand;

        public ClientGroupViewModel(ClientGroupDTOBase model)
        {
            m_originalClientGroup = model;
            // Any model that is not a CorporateGroupDTO is cast to CompanyDTO, so any other
            // ClientGroupDTOBase subtype throws InvalidCastException here.
            if (model is CorporateGroupDTO)
            {
                m_editedClientGroup = new CorporateGroupDTO((CorporateGroupDTO)model);
            }
            else
            {
                m_editedClientGroup = new CompanyDTO((CompanyDTO)model);
            }
        }

        public ClientGroupDTOBase ClientGroup
        {
            get
            {
                return m_editedClientGroup;
            }
            set
            {
                if (m_editedClientGroup != value)
                {
                    m_editedClientGroup = value;
                    RaisePropertyChanged(PropertyClientGroup);
                }
            }
        }

        public String Title
        {
            get
            {
                if (m_originalClientGroup is CorporateGroupDTO)
                {
                    return "Corporate Group";
                }
                return "Company";
            }
        }

        public ICommand SaveCommand
        {
            get
            {
                if (m_saveCommand == null)
                {
                    m_saveCommand = new RelayCommand(
                        Save
                        );
                }
                return m_saveCommand;
            }
        }

        void Save()
        {
            // Only the public properties of ClientGroupDTOBase and its base types are copied, so
            // members declared only on CorporateGroupDTO or CompanyDTO are not transferred back.
            PropertyInfo[] properties = typeof(ClientGroupDTOBase).GetProperties();
            foreach (var property in properties)
            {
                ReflectionUtility.SetProperty<ClientGroupDTOBase, ClientGroupDTOBase>(m_originalClientGroup, m_editedClientGroup, property);
            }
        }
    }
}
