/*
 * Loads the full company list into a paged grid, with no search filter and with rows sorted by Id.
 * GetData gets the total company count first, then the current page of CompanyDTO rows, passes
 * both to the grid and refreshes its status. API errors go to the parent view's message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Presenters.Base;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Common.DTO.Client;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class CompanyGridPresenter : ClientGroupGridPresenterBase
    {
        public CompanyGridPresenter(IDataGridViewEx view, IClientGroupListView parentView)
            : base(view, parentView)
        { }

        public override void GetData()
        {
            try
            {
                int count = AppContext.GetInstance().ClientService.CompanyCountGetAll(AppContext.GetInstance().Token);
                // The sort property is the fixed literal Id here rather than a value taken from
                // GetSortProperty.
                List<CompanyDTO> listOfItems = AppContext.GetInstance().ClientService.CompanyGetAll("Id", m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);
                m_view.DataSource = listOfItems;
                m_view.TotalRecords = count;
                m_view.SetGridStatus();
            }
            catch (DorviFenAPISecurityException e)
            {
                // An error only sets the message, and the grid keeps its previous rows.
                m_parentView.Message = e.Message;
            }
            catch (DorviFenAPIWrongArgumentException e)
            {
                m_parentView.Message = e.Message;
            }
            catch (DorviFenAPIException e)
            {
                m_parentView.Message = e.Message;
            }
        }
    }
}
