using System;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Position;
using evvaRa.API.Demo.WinForms.Presenters.Base;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Candidate;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    /// <summary>
    /// Presenter for the principal list of the application.
    /// </summary>
    /// <remarks>
    /// 
    /// <b>NOTES:</b>
    /// 
    /// The main list in the application (here its MainForm class) is a view (that contains a tree and a grid with data in the right panel). 
    /// A view in the MVP design pattern should not execute any logic. The View (the MainForm class and its subclasses) translates user's actions into method calls on a particular 
    /// presenter (defined below), which processes the user's requests and so executes the logic of the screen. When the user chooses to display a list of positions, 
    /// the GetData method of a presenter should be called that communicates with the Logic layer of the architecture, the App services layer of the architecture 
    /// and sets the data for the grid. When the selection in the tree of the view is changed, the PrepareColumns method is called. The view contains
    /// the method OnConfigureColumns, which calls PrepareColumns on the corresponding presenter and completes the columns that are displayed in the grid. 
    /// </remarks>
    public class PositionListPresenter : MainListPresenterBase
    {        
        /// <summary>
        /// Presenter for the main list while it shows positions; the view is handed to the base
        /// presenter.
        /// </summary>
        public PositionListPresenter(IMainListView view)
            : base(view)
        {
        }        

        /// <summary>
        /// This method is called before the form is displayed. It loads all the data needed for the view.
        /// </summary>
        public override void PrepareScreen()
        {
            // Set properties and operator for the filter in the upper part of the form.
            m_view.SearchProperties = GetPropertyNames(typeof(PositionDTO));
            // Search properties are taken from PositionDTO, so filters can only name position
            // properties; the operator choices are set alongside them.
            m_view.SearchOperators = GetOperators();
        }        

        /// <summary>
        /// Deletes the currently selected position.
        /// </summary>
        public override void Delete()
        {
            PositionHandler positionHandler;
            // With nothing selected no service call is made and the user gets a message instead.
            if (m_view.SelectedId != null)
            {
                try
                {
                    positionHandler = AppContext.GetInstance().PositionService;
                    positionHandler.PositionDelete(m_view.SelectedId.Value, AppContext.GetInstance().Token);       
                    // The list is refreshed only after the delete succeeds, so a failed delete
                    // leaves the current rows in place.
                    m_view.RefreshView();
                }
                catch (DorviFen.Common.DTO.Exceptions.DorviFenAPISecurityException ex)
                {
                    // Service errors are shown on the view and not rethrown.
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
            else
            {
                m_view.Message = "No position is selected";
            }
        }
    }
}
