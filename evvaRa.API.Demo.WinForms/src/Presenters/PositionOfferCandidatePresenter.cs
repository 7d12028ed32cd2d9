/*
 * Presents the form for one candidate attached to a position offer, keyed by the pair of position
 * offer id and candidate id. PrepareScreen copies a stored record's pricing, service and status
 * fields into the view when the form edits an existing pair. Save copies them back into a DTO and
 * updates or creates it through the position service. The view's IsEdited flag picks the path in
 * both methods, and the three caught API exception kinds are shown as the view's message.
 */
using System;
using System.Collections.Generic;
using DorviFen.Common.DTO.Position;
using DorviFen.Common.DTO.Exceptions;
using System.Windows.Forms;
using evvaRa.API.Demo.WinForms.Views.Interface;
using DorviFen.Client.API;
using DorviFen.Common.DTO.Token;

namespace evvaRa.API.Demo.WinForms.Presenters
{
    public class PositionOfferCandidatePresenter
    {
        private IPositionOfferCandidateView m_view;

        /// <summary>
        /// The view is required; it holds both the key and every field value.
        /// </summary>
        public PositionOfferCandidatePresenter(IPositionOfferCandidateView view)
        {
            if (view == null)
            {
                throw new ArgumentNullException("View cannot be null.");
            }
            m_view = view;
        }
        public void PrepareScreen()
        {
            // In add mode nothing is loaded and the view keeps whatever it already shows.
            if (m_view.IsEdited)
            {
                PositionHandler applicationService = AppContext.GetInstance().PositionService;
                try
                {
                    // Both key parts are read with .Value, so in edit mode the view must already
                    // hold both ids; a null one throws InvalidOperationException, which none of
                    // the catch clauses handles.
                    var dto = applicationService.PositionOfferCandidateGetById(m_view.PositionOfferId.Value, m_view.CandidateId.Value, AppContext.GetInstance().Token);

                    // The key is written back from the stored record, which gives the view the ids
                    // as the service returns them.
                    m_view.PositionOfferId = dto.Id.PositionOfferId;
                    m_view.CandidateId = dto.Id.CandidateId;

                    m_view.CC = dto.CC;
                    m_view.Checked = dto.Checked;
                    // PositionAssignedCandidateId is shown here but Save never copies it back, so
                    // an update keeps the stored value and a new record keeps the DTO's default.
                    m_view.PositionAssignedCandidateId = dto.PositionAssignedCandidateId;
                    m_view.PriceRemarks = dto.PriceRemarks;
                    // Purchase and sales prices each come in several forms: base amount with
                    // currency, gross, and gross and net per day and per hour; the presenter
                    // copies each one as it is and computes none from another.
                    m_view.ProfitRate = dto.ProfitRate;
                    m_view.PurchasePrice = dto.PurchasePrice;
                    m_view.PurchasePriceCurrency = dto.PurchasePriceCurrency;
                    m_view.PurchasePriceGross = dto.PurchasePriceGross;
                    m_view.PurchasePriceGrossDay = dto.PurchasePriceGrossDay;
                    m_view.PurchasePriceGrossHour = dto.PurchasePriceGrossHour;
                    m_view.PurchasePriceNetDay = dto.PurchasePriceNetDay;
                    m_view.PurchasePriceNetHour = dto.PurchasePriceNetHour;
                    m_view.Resume = dto.Resume;
                    m_view.SalesPrice = dto.SalesPrice;
                    m_view.SalesPriceCurrency = dto.SalesPriceCurrency;
                    m_view.SalesPriceGross = dto.SalesPriceGross;
                    m_view.SalesPriceGrossDay = dto.SalesPriceGrossDay;
                    m_view.SalesPriceGrossHour = dto.SalesPriceGrossHour;
                    m_view.SalesPriceNetDay = dto.SalesPriceNetDay;
                    m_view.SalesPriceNetHour = dto.SalesPriceNetHour;
                    m_view.ServiceCategory = dto.ServiceCategory;
                    m_view.ServiceType = dto.ServiceType;
                    m_view.Win = dto.Win;
                    
                }
                catch (DorviFenAPISecurityException e)
                {
                    m_view.Message = e.Message;
                }
                catch (DorviFenAPIWrongArgumentException e)
                {
                    m_view.Message = e.Message;
                }
                catch (DorviFenAPIException e)
                {
                    m_view.Message = e.Message;
                }
            }
        }


        public void Save()
        {
            PositionHandler applicationService = AppContext.GetInstance().PositionService;

            PositionOfferCandidateDTO dto;
            
            // A candidate id is required before anything is sent; without one only Message is set
            // and no call is made.
            if (m_view.CandidateId != null)
            {
                try
                {
                    if (m_view.IsEdited)
                    {
                        // Editing starts from the stored record fetched by the current key, so the
                        // update carries every stored field that is not overwritten below.
                        dto = applicationService.PositionOfferCandidateGetById(m_view.PositionOfferId.Value, m_view.CandidateId.Value, AppContext.GetInstance().Token);
                    }
                    else
                    {
                        dto = new PositionOfferCandidateDTO();
                    }
                        dto.CC = m_view.CC;
                        // The offer id must also be set: .Value on a null PositionOfferId throws
                        // InvalidOperationException, which is not one of the caught types.
                        dto.Id.PositionOfferId = m_view.PositionOfferId.Value;
                        dto.Id.CandidateId = m_view.CandidateId.Value;
                        dto.Checked = m_view.Checked;
                        dto.PriceRemarks= m_view.PriceRemarks;
                        dto.ProfitRate= m_view.ProfitRate;
                        dto.PurchasePrice= m_view.PurchasePrice;
                        dto.PurchasePriceCurrency= m_view.PurchasePriceCurrency;
                        dto.PurchasePriceGross= m_view.PurchasePriceGross;
                        dto.PurchasePriceGrossDay= m_view.PurchasePriceGrossDay;
                        dto.PurchasePriceGrossHour= m_view.PurchasePriceGrossHour;
                        dto.PurchasePriceNetDay= m_view.PurchasePriceNetDay;
                        dto.PurchasePriceNetHour= m_view.PurchasePriceNetHour;
                        dto.Resume= m_view.Resume;
                        dto.SalesPrice= m_view.SalesPrice;
                        dto.SalesPriceCurrency= m_view.SalesPriceCurrency;
                        dto.SalesPriceGross= m_view.SalesPriceGross;
                        dto.SalesPriceGrossDay= m_view.SalesPriceGrossDay;
                        dto.SalesPriceGrossHour= m_view.SalesPriceGrossHour;
                        dto.SalesPriceNetDay= m_view.SalesPriceNetDay;
                        dto.SalesPriceNetHour= m_view.SalesPriceNetHour;
                        dto.ServiceCategory= m_view.ServiceCategory;
                        dto.ServiceType= m_view.ServiceType;
                        dto.Win = m_view.Win;
                        // The same IsEdited flag chooses update over create, so a record fetched
                        // above is always sent back with PositionOfferCandidateUpdate.
                        if (m_view.IsEdited)
                        {
                            applicationService.PositionOfferCandidateUpdate(dto, AppContext.GetInstance().Token);
                        }
                        else
                        {
                            // Create sends the DTO built from scratch, with both key parts taken
                            // from the view.
                            applicationService.PositionOfferCandidateCreate(dto, AppContext.GetInstance().Token);
                        }

                }
                catch (DorviFenAPISecurityException e)
                {
                    m_view.Message = e.Message;
                }
                catch (DorviFenAPIWrongArgumentException e)
                {
                    m_view.Message = e.Message;
                }
                catch (DorviFenAPIException e)
                {
                    m_view.Message = e.Message;
                }

            }
            else
            {
                m_view.Message = "Client ID cannot be empty.";
            }
        }        


        private void Load()
        {
            try
            {
                SystemHandler clientService = AppContext.GetInstance().SystemService;
                RequestSecurityTokenResponseDTO token = AppContext.GetInstance().Token;
                List<string> userRole = new List<string>() { "ADM", "TEP" };
            }
            catch (DorviFenAPISecurityException e)
            {
                m_view.Message = e.Message;
            }
            catch (DorviFenAPIWrongArgumentException e)
            {
                m_view.Message = e.Message;
            }
            catch (DorviFenAPIException e)
            {
                m_view.Message = e.Message;
            }
        }
    }
}
