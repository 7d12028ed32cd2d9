/*
 * Loads locations into a grid a page at a time, unfiltered and sorted by Id, and defines its four
 * text columns. Service errors are shown through the owning location list view.
 */
using System;
using System.Windows.Forms;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Client;
using DorviFen.Common.DTO.Exceptions;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class ClientLocationGridPresenter : DataGridViewExPresenterBase
    {
        /// <summary>
        /// Receives the error text from GetData. The constructor leaves it non-null.
        /// </summary>
        public IClientLocationListView m_parentView;

        public ClientLocationGridPresenter(IDataGridViewEx view, IClientLocationListView parentView) : base(view)
        {
            // A null parent view is rejected here because GetData writes its errors to it.
            if (parentView == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_parentView = parentView;

        }

        public override void GetData()
        {
            try
            {
                // The total count and the requested page come from separate calls, and both must
                // succeed before anything on the grid changes.
                var count = AppContext.GetInstance().ClientService.LocationCountGetAll(
                    AppContext.GetInstance().Token);
                var list = AppContext.GetInstance().ClientService.LocationGetAll(
                    "Id", m_view.CurrentPage, m_view.PageSize, AppContext.GetInstance().Token);
                m_view.DataSource = list;
                m_view.TotalRecords = count;
                m_view.SetGridStatus();
            }
            catch (DorviFenAPISecurityException exc)
            {
                m_parentView.Message = exc.Message;
            }
            catch (DorviFenAPIWrongArgumentException exc)
            {
                m_parentView.Message = exc.Message;
            }
            catch (DorviFenAPIException exc)
            {
                m_parentView.Message = exc.Message;
            }
        }

        public override void PrepareColumns()
        {
            // With auto-generation off, only the columns created below are shown.
            m_view.AutoGenerateColumns = false;
            
            CreateDataGridViewTextBoxColumn("Id", "Id");
            CreateDataGridViewTextBoxColumn("Comments", "Comments");
            CreateDataGridViewTextBoxColumn("Street", "Street");
            CreateDataGridViewTextBoxColumn("City", "City");
        }
        
        public override string IdColumnName
        {
            get { return "IdColumn"; }
        }
    }
}
