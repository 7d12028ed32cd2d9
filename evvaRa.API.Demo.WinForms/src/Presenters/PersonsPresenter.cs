/*
 * Person list presenter that shows two calls of the common service: a person search over a fixed
 * query and an extraction of one person from free text. PrepareScreen appends the extracted person
 * to the search results and assigns the combined list to the view, writing any caught API error to
 * the view's Message instead.
 */
using System;
using evvaRa.API.Demo.WinForms.Presenters.Base;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Exceptions;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    /// <summary>
    /// Person presenter for the person list view
    /// Sample for person search and info extraction
    /// </summary>
    class PersonsPresenter
    {
        #region fields
        //external params
        public IPersonListView m_view;
        #endregion




        #region constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="view"></param>
        public PersonsPresenter(IPersonListView view)
        {
            //check
            if (view == null)
            {
                // A null view is rejected here, so PrepareScreen can use m_view without a check.
                throw new ArgumentNullException("View cannot be null.");
            }

            //set
            this.m_view = view;
        }
        #endregion


        #region public
        /// <summary>
        /// Update screen
        /// </summary>
        public void PrepareScreen()
        {
            // If either service call throws a caught API exception, Persons is not assigned at
            // all.
            try
            {
                //Search method sample
                var persons = AppContext.GetInstance().CommonService.PersonSearch("jdoe@company.example,jdoe@mail.example", "Id", 1, 100, AppContext.GetInstance().Token);


                //ExtractINfo method sample
                var person = AppContext.GetInstance().CommonService.PersonExtractInfo("john doe " + '\n' + "  jdoe@company.example,5550100", "DE", AppContext.GetInstance().Token);
                // The extracted person is added to the end of the search results, so the view
                // shows both in one list; this needs the search result to be a list that accepts
                // Add.
                persons.Add(person);



                //load
                this.m_view.Persons = persons;

            }
            catch (DorviFenAPISecurityException ex)
            {
                this.m_view.Message = ex.Message;
            }
            catch (DorviFenAPIWrongArgumentException ex)
            {
                this.m_view.Message = ex.Message;
            }
            catch (DorviFenAPIException ex)
            {
                this.m_view.Message = ex.Message;
            }
        }

        #endregion

    }
}
