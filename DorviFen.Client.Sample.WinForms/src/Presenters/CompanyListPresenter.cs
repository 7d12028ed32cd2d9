using System;
using DorviFen.Client.API;
using DorviFen.Client.Sample.WinForms.Presenters.Base;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    /// <summary>
    /// Represent presenter for CompanyList form.
    /// </summary>
    public class CompanyListPresenter : ClientGroupListPresenterBase
    {
        /// <summary>
        /// Ensure if current grid is a object list, or a group list.
        /// </summary>
        public override bool IsGroup
        {
            // Always false: this list holds objects, not groups.
            get { return false; }
        }

        /// <summary>
        /// Instantiate an object of type "CompanyListPresenter".
        /// </summary>
        /// <param name="view">IClientGroupListView implementation. It must not be null.</param>
        public CompanyListPresenter(IClientGroupListView view)
            : base(view)
        { }


        /// <summary>
        /// Delete company from list.
        /// </summary>
        public override void Delete()
        {
            // The cast in the delete call needs a non-null id, so a missing selection is reported
            // as a message instead of calling the service.
            if (m_view.SelectedId != null)
            {
                try
                {
                    ClientHandler service = AppContext.GetInstance().ClientService;
                        
                    service.CompanyDelete((int)m_view.SelectedId, AppContext.GetInstance().Token);
                    // The list is refreshed only after the service accepts the delete; on a caught
                    // error it stays as shown.
                    m_view.RefreshView();
                }
                catch (DorviFenAPISecurityException ex_sec)
                {
                    m_view.Message = ex_sec.Message;
                }

                catch (DorviFenAPIWrongArgumentException ex_arg)
                {
                    m_view.Message = ex_arg.Message;
                }

                catch (DorviFenAPIException ex)
                {
                    m_view.Message = ex.Message;
                }

            }
            else
            {
                m_view.Message = "No company is selected"; 
            }
        }
    }
}
