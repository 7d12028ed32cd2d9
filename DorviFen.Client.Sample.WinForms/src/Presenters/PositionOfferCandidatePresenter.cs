/*
 * Loads one position offer candidate into an edit form and writes the form back to the service.
 * When the view is in edit mode, PrepareScreen fetches the candidate by its offer id and candidate
 * id and copies its fields into the view. Save starts from the stored record when editing, or a
 * new DTO otherwise, copies the view's fields over it and calls Update or Create to match. Both
 * methods expect the view's ids to be set beforehand, and the three caught API exception types are
 * shown through the view's Message.
 */
using System;
using System.Collections.Generic;
using DorviFen.Client.Sample.WinForms.Views.Interface;
using DorviFen.Common.DTO.Position;
using DorviFen.Common.DTO.Exceptions;
using DorviFen.Client.API;

namespace DorviFen.Client.Sample.WinForms.Presenters
{
    public class PositionOfferCandidatePresenter
    {
        private IPositionOfferCandidateView m_view;

        public PositionOfferCandidatePresenter(IPositionOfferCandidateView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_view = view;
        }

        /// <summary>
        /// For a new candidate this does nothing; in edit mode both PositionOfferId and CandidateId
        /// must have values, since reading Value on an empty nullable throws
        /// InvalidOperationException, which is not caught here.
        /// </summary>
        public void PrepareScreen()
        {
            if (m_view.IsEdited)
            {
                PositionHandler handler = AppContext.GetInstance().PositionService;

                try
                {
                    PositionOfferCandidateDTO candidate = handler
                        .PositionOfferCandidateGetById(
                            m_view.PositionOfferId.Value,
                            m_view.CandidateId.Value,
                            AppContext.GetInstance().Token);



                    // The ids are written back from the DTO's composite Id, so the view holds the
                    // key the service returned.
                    m_view.PositionOfferId = candidate.Id.PositionOfferId;
                    m_view.CandidateId =  candidate.Id.CandidateId;
                    m_view.CC =  candidate.CC;
                    m_view.Checked =  candidate.Checked;
                    // PositionAssignedCandidateId is shown in the view, but Save never copies it
                    // into the DTO; an edited record keeps its stored value because Save starts
                    // from the fetched record.
                    m_view.PositionAssignedCandidateId = candidate.PositionAssignedCandidateId;
                    m_view.PriceRemarks = candidate.PriceRemarks;
                    m_view.ProfitRate = candidate.ProfitRate;
                    m_view.PurchasePrice = candidate.PurchasePrice;
                    m_view.PurchasePriceCurrency = candidate.PurchasePriceCurrency;
                    m_view.PurchasePriceGross = candidate.PurchasePriceGross;
                    m_view.PurchasePriceGrossDay = candidate.PurchasePriceGrossDay;
                    m_view.PurchasePriceGrossHour = candidate.PurchasePriceGrossHour;
                    m_view.PurchasePriceNetDay = candidate.PurchasePriceNetDay;
                    m_view.PurchasePriceNetHour = candidate.PurchasePriceNetHour;
                    m_view.Resume = candidate.Resume;
                    m_view.SalesPrice = candidate.SalesPrice;
                    m_view.SalesPriceCurrency = candidate.SalesPriceCurrency;
                    m_view.SalesPriceGross = candidate.SalesPriceGross;
                    m_view.SalesPriceGrossDay = candidate.SalesPriceGrossDay;
                    m_view.SalesPriceGrossHour = candidate.SalesPriceGrossHour;
                    m_view.SalesPriceNetDay = candidate.SalesPriceNetDay;
                    m_view.SalesPriceNetHour = candidate.SalesPriceNetHour;
                    m_view.ServiceCategory = candidate.ServiceCategory;
                    m_view.ServiceType =  candidate.ServiceType;
                    m_view.Win =  candidate.Win;

                }
                catch (DorviFenAPISecurityException ex)
                {
                    m_view.Message = ex.Message;
                }
                catch (DorviFenAPIWrongArgumentException ex)
                {
                    m_view.Message = ex.Message;
                }
                catch (DorviFenAPIException ex)
                {
                    m_view.Message = ex.Message;
                }
            }
        }

        /// <summary>
        /// Only CandidateId is checked; PositionOfferId must also have a value, because it is read
        /// with Value both for the lookup and for the key.
        /// </summary>
        public void Save()
        {
            PositionHandler handler = AppContext.GetInstance().PositionService;
            PositionOfferCandidateDTO dto;

            if (m_view.CandidateId != null)
            {
                try
                {

                    // When editing, the stored record is fetched first, so fields the form does
                    // not set keep their stored values in the update.
                    if (m_view.IsEdited)
                    {
                        dto = handler
                            .PositionOfferCandidateGetById(
                                m_view.PositionOfferId.Value,
                                m_view.CandidateId.Value,
                                AppContext.GetInstance().Token);
                    }
                    else
                    {
                        // The key is assigned below through dto.Id, so this path needs the new
                        // DTO's Id object to be non-null.
                        dto = new PositionOfferCandidateDTO();
                    }

                    dto.CC = m_view.CC;
                    // Both key parts come from the view, so an update goes to the record with the
                    // same offer and candidate ids that were fetched.
                    dto.Id.PositionOfferId = m_view.PositionOfferId.Value;
                    dto.Id.CandidateId = m_view.CandidateId.Value;
                    dto.Checked = m_view.Checked;
                    dto.PriceRemarks = m_view.PriceRemarks;
                    dto.ProfitRate = m_view.ProfitRate;
                    dto.PurchasePrice = m_view.PurchasePrice;
                    dto.PurchasePriceCurrency = m_view.PurchasePriceCurrency;
                    dto.PurchasePriceGross = m_view.PurchasePriceGross;
                    dto.PurchasePriceGrossDay = m_view.PurchasePriceGrossDay;
                    dto.PurchasePriceGrossHour = m_view.PurchasePriceGrossHour;
                    dto.PurchasePriceNetDay = m_view.PurchasePriceNetDay;
                    dto.PurchasePriceNetHour = m_view.PurchasePriceNetHour;
                    dto.Resume = m_view.Resume;
                    dto.SalesPrice = m_view.SalesPrice;
                    dto.SalesPriceCurrency = m_view.SalesPriceCurrency;
                    dto.SalesPriceGross = m_view.SalesPriceGross;
                    dto.SalesPriceGrossDay = m_view.SalesPriceGrossDay;
                    dto.SalesPriceGrossHour = m_view.SalesPriceGrossHour;
                    dto.SalesPriceNetDay = m_view.SalesPriceNetDay;
                    dto.SalesPriceNetHour = m_view.SalesPriceNetHour;
                    dto.ServiceCategory = m_view.ServiceCategory;
                    dto.ServiceType = m_view.ServiceType;
                    dto.Win = m_view.Win;



                    // The same IsEdited flag that chose fetching or a new DTO decides between
                    // Update and Create; nothing is returned to the caller either way.
                    if (m_view.IsEdited)
                    {
                        handler
                            .PositionOfferCandidateUpdate(
                                dto, 
                                AppContext.GetInstance().Token);
                    }
                    else
                    {
                        handler
                            .PositionOfferCandidateCreate(
                                dto,
                                AppContext.GetInstance().Token);
                    }
                }
                catch (DorviFenAPISecurityException ex)
                {
                    m_view.Message = ex.Message;
                }
                catch (DorviFenAPIWrongArgumentException ex)
                {
                    m_view.Message = ex.Message;
                }
                catch (DorviFenAPIException ex)
                {
                    m_view.Message = ex.Message;
                }
            }
            else
            {
                // Shown when no candidate id is set.
                m_view.Message = "Client ID cannot be empty.";
            }
        }


        /// <summary>
        /// Gets the system service and token and builds a local list of two user codes, but assigns
        /// nothing to the view.
        /// </summary>
        private void Load()
        {

            try
            {
                DorviFen.Client.API.SystemHandler service = AppContext.GetInstance().SystemService;
                DorviFen.Common.DTO.Token.RequestSecurityTokenResponseDTO token = AppContext.GetInstance().Token;

                List<string> users = new List<string>();
                users.Add("ADM");
                users.Add("TEP");
            }
            catch (DorviFenAPISecurityException ex)
            {
                m_view.Message = ex.Message;
            }
            catch (DorviFenAPIWrongArgumentException ex)
            {
                m_view.Message = ex.Message;
            }
            catch (DorviFenAPIException ex)
            {
                m_view.Message = ex.Message;
            }
        }
    }
}
