/*
 * Holds the view for the position applicant document screen. The constructor rejects a null view,
 * and PrepareScreen has an empty body.
 */
using System;
using System.Security.Cryptography;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Document;
using DorviFen.Common.DTO.Exceptions;
using evvaRa.API.Demo.WinForms.Views.Interface;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class PositionApplicantDocumentPresenter
    {
        private readonly IPositionApplicantDocumentView m_view;

        public PositionApplicantDocumentPresenter(IPositionApplicantDocumentView view)
        {
            if (view == null) throw new ArgumentNullException("View cannot be null.");

            m_view = view;
        }

        public void PrepareScreen()
        {
        }
    }
}
