/*
 * Lead tab presenter built on TabsPresenterBase, whose PrepareScreen runs the overridden Load, and
 * Load takes the common and lead services from the AppContext singleton.
 */
using System;
using evvaRa.API.Demo.WinForms.Views.Interface;
using evvaRa.API.Demo.WinForms.Presenters.Base;
using DorviFen.Common.DTO.Exceptions;



namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class LeadTabsPresenter : TabsPresenterBase
    {
        /// <summary>
        /// The view is passed to the base class.
        /// </summary>
        public LeadTabsPresenter(ITabsView view) : base(view) { }


        #region public

        /// <summary>
        /// Update screen
        /// </summary>
        public override void PrepareScreen()
        {
            //load properies is view
            this.Load();
        }

        #endregion




        #region private

        /// <summary>
        /// Load properties info view
        /// </summary>
        protected override void Load()
        {
            // Both services come from the same AppContext singleton that the other presenters use.
            var serviceUniversal = AppContext.GetInstance().CommonService;
            var serviceLead = AppContext.GetInstance().LeadService;
        }

        #endregion

    }
}
