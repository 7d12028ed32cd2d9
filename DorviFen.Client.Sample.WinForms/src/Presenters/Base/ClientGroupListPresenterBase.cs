namespace DorviFen.Client.Sample.WinForms.Presenters.Base
{
    using System;
    using Views.Interface;

    /// <summary>
    /// Implementation for the ListView of the Clients And Groups.
    /// </summary>
    public abstract class ClientGroupListPresenterBase
    {
        /// <summary>
        /// Set in the constructor from a non-null argument.
        /// </summary>
        protected IClientGroupListView m_view;

        /// <summary>
        /// Determines whether the current object represents the entity with the group type, or company type.
        /// </summary>
        public abstract bool IsGroup { get; }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ClientGroupListPresenterBase( IClientGroupListView view )
        {
            // Failing here lets subclasses use m_view without their own null checks.
            if ( view == null )
                throw new ArgumentNullException( "View cannot be null." );

            m_view = view;
        }

        /// <summary>
        /// Presenter's initialization goes here.
        /// </summary>
        public virtual void PrepareScreen()
        {
        }

        /// <summary>
        /// Deletes Client or Group depending on the type of the list item.
        /// </summary>
        public abstract void Delete();
    }
}
