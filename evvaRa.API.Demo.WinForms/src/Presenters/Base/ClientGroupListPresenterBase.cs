/*
 * Shared base for presenters of a client group list view. It keeps the view given at construction,
 * rejects null, and leaves deletion and the IsGroup answer to subclasses.
 */
using System;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Common.DTO.Client;
using DorviFen.Common.DTO.Exceptions;

namespace evvaRa.API.Demo.WinForms.Presenters.Base
{
    public abstract class ClientGroupListPresenterBase
    {
        protected IClientGroupListView m_view;

        public ClientGroupListPresenterBase(IClientGroupListView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }

            this.m_view = view;
        }

        /// <summary>
        /// Does nothing unless overridden.
        /// </summary>
        public virtual void PrepareScreen()
        {

        }

        public abstract void Delete();

        public abstract bool IsGroup { get; }
                
    }
}
