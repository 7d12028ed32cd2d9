/*
 * Base for presenters of a tabbed view: the constructor stores a non-null view, and subclasses
 * implement PrepareScreen and Load. CreateCustomFields rebuilds the view's custom fields by
 * handing each tab the field values that belong to it. ConvertToValueFields wraps field
 * definitions in value objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Universal;
using DorviFen.Common.DTO.Contract;
using DorviFen.Common.DTO.Candidate;
using evvaRa.API.Demo.WinForms.Views;
using DorviFen.Common.DTO.Client;

namespace evvaRa.API.Demo.WinForms.Presenters.Base
{
    public abstract class TabsPresenterBase
    {
        protected ITabsView m_view;
        public abstract void PrepareScreen();
        protected abstract void Load();
        
        public TabsPresenterBase( ITabsView view ) 
        {
            if (view == null)
                throw new ArgumentNullException("View cannot be null.");
            m_view = view;
        }

        protected virtual void CreateCustomFields( List<UserDefinedTabDTO> tabs
                                                 , List<UserDefinedFieldValueDTO> fields
                                                 )
        {
            // Clearing first makes each call replace the custom fields rather than add to those
            // already shown.
            m_view.ClearCustomFields();

            //Adding of the custom fields to the view
            foreach ( var tab in tabs )
            {
                // Matches on TabId, so field values with TabId 3, 3 and 5 give tab 3 two fields
                // and tab 5 one; a tab with no match gets an empty list, and values whose TabId
                // matches no tab are not shown.
                var fls = fields.Where( f => f.TabId == tab.Id ).ToList();
                m_view.AddCustomFieldRange( tab, fls );
            }
        }

        protected virtual List<UserDefinedFieldValueDTO> ConvertToValueFields( List<UserDefinedFieldDTO> fields )
        {
            // Produces one UserDefinedFieldValueDTO per definition, in input order; an empty input
            // gives an empty list.
            var LvalFields = new List<UserDefinedFieldValueDTO>();

            foreach ( var field in fields )
                LvalFields.Add( new UserDefinedFieldValueDTO(field) );

            return LvalFields;
        }
    }
}
