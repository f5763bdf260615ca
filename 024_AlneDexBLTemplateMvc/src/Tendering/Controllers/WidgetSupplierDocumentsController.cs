/*
 * Backs the supplier documents widget of a buyer dossier: it adjusts the widget's title style and
 * "see more" link, reloads and renders the widget, and sends documents to suppliers.
 * SendDocumentsInternal looks up the dossier and its latest procedure request. It then builds two
 * lists that run side by side, message box addresses and supplier labels, from either the
 * interested companies or the selected recipients. After sending, it writes a redirect to the new
 * message. RefreshWidget reloads the model through CallInitTransactionToFillModel before
 * rebuilding and rendering the container, and PrintAll copies the full sent list into the grid.
 */
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class WidgetSupplierDocumentsController : Generated.WidgetSupplierDocumentsControllerGenerated
    {
        #region Constants
        /// <summary>
        /// These two class names are joined with a space to form the widget title class, giving
        /// "img_format img_documents-text".
        /// </summary>
        protected const string WIDGET_TITLE_FORMAT_CSS = "img_format";
        protected const string WIDGET_TITLE_ICON_CSS = "img_documents-text";
        #endregion

        #region Protected Methods Overrides
        /// <summary>
        /// This operation sets UI prop values to elements of DivWidgetSupplierDocumentsContainerElement.
        /// </summary>
        public override void InitializeWidgetSupplierDocumentsContainerSupplierDocumentsBuyElement()
        {
            // The generated initialization runs first, so the title class assigned below is
            // applied after whatever that initialization sets.
            base.InitializeWidgetSupplierDocumentsContainerSupplierDocumentsBuyElement();

            this._divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuy.WidgetTitleCssClass = WIDGET_TITLE_FORMAT_CSS + " " + WIDGET_TITLE_ICON_CSS;
        }

        /// <summary>
        /// This operation is called after OnInitializeElement, after handling input arguments.
        /// <para />
        /// Use this operation to perform additional tasks, like binding events, initializing individual inputs and outputs.
        /// </summary>
        public override void OnAfterInitializeElements()
        {
            // The link is hidden when the sent list is absent or has five entries or fewer. With 5
            // entries it is hidden; with 6 it keeps the visibility set by the generated code.
            if (!Model.SuppliersSentList.HasValue || (Model.SuppliersSentList.HasValue && Model.SuppliersSentList.Value.Count() <= 5))
            {
                _divWidgetSupplierDocumentsContainerSumSupplierDocumentsBuy.SeeMore.IsVisible = BooleanValueWrapper.FALSE;
            }
        }

        /// <summary>
        /// Manages the SendDocuments action event.
        /// </summary>
        protected override ActionResult SendDocumentsInternal()
        {
            // Both values stay empty when no procedure request is found, and the send request then
            // carries empty strings for them.
            string reference = "";
            string procedureRequestUniqueIdentifier = "";

            BuyerDossierGetByUniqueIdentifierResponseMessage buyerDossierInfo = new BuyerDossierGetByUniqueIdentifierResponseMessage();

            using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient svc = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                BuyerDossierGetByUniqueIdentifierRequestMessage request = new BuyerDossierGetByUniqueIdentifierRequestMessage(CurrentUserContext)
                {
                    UniqueIdentifier = Model.DocUniqueIdentifier.Value
                };

                buyerDossierInfo = svc.BuyerDossierGetByUniqueIdentifier(request);
            }

            // Nothing is sent or written when the dossier lookup returns no result, but the action
            // still returns an empty result.
            if(buyerDossierInfo != null && buyerDossierInfo.QueryResult != null)
            {
                using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient svc = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                {
                    GetProcedureRequestByBuyerDossierUniqueIdentifierRequestMessage request = new GetProcedureRequestByBuyerDossierUniqueIdentifierRequestMessage(CurrentUserContext)
                    {
                        BuyerDossierUniqueIdentifier = Model.DocUniqueIdentifier.Value
                    };

                    var procedureRequest = svc.GetProcedureRequestByBuyerDossierUniqueIdentifier(request);

                    // The request lookup uses the same dossier identifier as the dossier lookup
                    // above. It is only read when the result has at least one item.
                    if(procedureRequest != null && procedureRequest.QueryResult != null && procedureRequest.QueryResult.Items.Any())
                    {
                        // The last returned item is taken, so which request is used depends on the
                        // order in which the service returns them.
                        var procedureRequestDC = procedureRequest.QueryResult.Items.Last();
                        procedureRequestUniqueIdentifier = procedureRequestDC.UniqueIdentifier;
                        reference = procedureRequestDC.Reference;
                    }
                }

                BuyerDossierSendDocumentsMessageResponseMessage response = new BuyerDossierSendDocumentsMessageResponseMessage();

                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient svc = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    // The dossier's supplier documents box is the sending box, and the current
                    // request URL is passed as the procedure link.
                    BuyerDossierSendDocumentsMessageRequestMessage request = new BuyerDossierSendDocumentsMessageRequestMessage(CurrentUserContext)
                    {
                        CurrentPPI = Model.CurrentPPI.Value,
                        Dossier = Model.DocUniqueIdentifier.Value,
                        MessageBoxId = buyerDossierInfo.QueryResult.SuppliersDocumentsBoxId.Value,
                        IsSendingToInterestedSuppliers = Model.IsSendingInterested.Value.Value,
                        ProcedureRequestUniqueIdentifier = procedureRequestUniqueIdentifier,
                        ProcedureRequestReference = reference,
                        ProcedureDescrition = buyerDossierInfo.QueryResult.Name,
                        ProcedureLink = Request.RawUrl,
                    };

                    // Each branch fills MessageBoxAdress and Suppliers in the same order, so the
                    // address at a given position belongs to the supplier label at that position.
                    if (request.IsSendingToInterestedSuppliers)
                    {
                        var companiesInterestedListToSend = Model.CompaniesInterestedMessageRecipientsDocuments.Value;
                        var suppliersInterestedListToSend = Model.SuppliersInterestedList.Value;

                        // This is an inner join on company code. Recipients with no
                        // interested-supplier entry are dropped, and a company with several
                        // entries yields one row per entry. Each row calls
                        // GetRelatedPPIMarketplaceCode, which makes one service call and throws if
                        // no code is found, so the whole send stops.
                        var join = companiesInterestedListToSend.Join(
                                                                suppliersInterestedListToSend,
                                                                l => l.Value.Key.Value,
                                                                r => r.Value.InterestedCompanyCode.Value,
                                                                (l, r) => new
                                                                {
                                                                    ReleaseName = GetRelatedPPIMarketplaceCode(r.Value.OpportunityDossierPPI.Value),
                                                                    Ppi = r.Value.OpportunityDossierPPI.Value,
                                                                    RequestUniqueIdentifier = procedureRequestUniqueIdentifier,
                                                                    AdicionalValues = new string[] { r.Value.OpportunityDossierUniqueIdentifier.Value },
                                                                    Supplier = l.Value.Value.Value
                                                                }).ToList();

                        // Each address is built from the marketplace code, the opportunity PPI,
                        // the procedure request identifier and the opportunity dossier identifier.
                        request.MessageBoxAdress = new CustomListDataContract<string>(new CustomList<string>(join.Select(p => MessageBoxHelper.BuildMessageBoxAddress(p.ReleaseName, p.Ppi, p.RequestUniqueIdentifier, p.AdicionalValues)).ToList()));

                        request.Suppliers = new CustomListDataContract<string>(new CustomList<string>(join.Select(p => p.Supplier).ToList()));
                    }
                    else
                    {
                        var companiesSendListToSend = Model.CompaniesMessageRecipients.Value;
                        var suppliersInterestedListToSend = Model.SuppliersInterestedList.Value;

                        // This is the same join, but keyed on the recipient's CompanyCode. The
                        // extra address value marks these messages as supplier receipts.
                        // SupplierCode is kept so the loop below can tell which recipients
                        // matched.
                        var join = companiesSendListToSend.Join(
                                    suppliersInterestedListToSend,
                                    l => l.Value.CompanyCode.Value,
                                    r => r.Value.InterestedCompanyCode.Value,
                                    (l, r) => new
                                    {
                                        ReleaseName = GetRelatedPPIMarketplaceCode(r.Value.OpportunityDossierPPI.Value),
                                        Ppi = r.Value.OpportunityDossierPPI.Value,
                                        RequestUniqueIdentifier = procedureRequestUniqueIdentifier,
                                        AdicionalValues = new string[] { r.Value.OpportunityDossierUniqueIdentifier.Value, MessageTypeDataContract.SupplierReceipt.ToString() },
                                        Supplier = l.Value.CompanyName.Value,
                                        SupplierCode = l.Value.CompanyCode.Value
                                    }).ToList();

                        // Both lists start empty so that the AddRange calls below have a target
                        // even when nothing matched.
                        request.MessageBoxAdress = new CustomListDataContract<string>();
                        request.Suppliers = new CustomListDataContract<string>();

                        if (join != null && join.Count > 0)
                        {
                            request.MessageBoxAdress.AddRange(new CustomList<string>(join.Select(p => MessageBoxHelper.BuildMessageBoxAddress(p.ReleaseName, p.Ppi, p.RequestUniqueIdentifier, p.AdicionalValues)).ToList()));
                            request.Suppliers.AddRange(new CustomList<string>(join.Select(p => p.Supplier).ToList()));
                        }

                        //Query para adicionar message boxes às receivers dos docs
                        var selectedRecipientsInterested = Model.CompaniesMessageRecipients.Value.ToList();
                        // The loop enumerates a fresh copy, so removing items from
                        // selectedRecipientsInterested does not disturb it. A recipient is removed
                        // at its first match. For recipients A, B and C, where the join holds A
                        // twice and C once, only B remains.
                        foreach (var interested in Model.CompaniesMessageRecipients.Value.ToList())
                        {
                            foreach (var join_entity in join)
                            {
                                if (interested.Value.CompanyCode.Value == join_entity.SupplierCode)
                                {
                                    selectedRecipientsInterested.Remove(interested);
                                    break;
                                }
                            }
                        }

                        if (selectedRecipientsInterested != null && selectedRecipientsInterested.Count > 0)
                        {
                            // Recipients without an interested entry get a plain address from the
                            // marketplace name and company code. Their label is "code - name",
                            // while joined recipients are labelled with the company name only.
                            request.MessageBoxAdress.AddRange(new CustomList<string>(selectedRecipientsInterested.Select(p => MessageBoxHelper.BuildMessageBoxAddress(CommonSettings.MarketPlaceName, p.Value.CompanyCode.Value)).ToList()));
                            request.Suppliers.AddRange(new CustomList<string>(selectedRecipientsInterested.Select(p => String.Format("{0} - {1}", p.Value.CompanyCode.Value, p.Value.CompanyName.Value)).ToList()));
                        }
                    }

                    // The process information is written onto the request as buyer side, from the
                    // transformed dossier, before the request is sent.
                    AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(request, ProcedureOriginSideDataContract.BuyerSide, TenderingModelsAdapter.Transform(null, buyerDossierInfo.QueryResult));

                    // The call goes to the BLTemplate tendering service, while the two lookups
                    // above use the Marketplace tendering service.
                    response = svc.BuyerDossierSendDocumentsMessage(request);
                }

                // The redirect is written to the HTML output rather than returned as a result. It
                // opens the new message for editing and passes what is needed to return to the
                // dossier work area.
                if (response != null)
                {
                    using (var output = CreateHtmlTextWriter())
                    {
                        WriteRedirectToAction(output, "Tendering", "ProcedureMessage", "Edit", new Dictionary<string, object>() {
                            {"PrevModelKey",Model.ModelKey.Value },
                            {"Id",response.MessageId },
                            {"PrevCtxLbl","Buyer Dossier WorkArea" },
                            {"PrevCtxUrl",Model.CurrentUrl.Value },
                            {"BuyerDossierUniqueIdentifier",buyerDossierInfo.QueryResult.UniqueIdentifier },

                        });
                    }
                }
            }

            return new EmptyResult();
        }

        	/// <summary>
        	/// Returns the marketplace code for an opportunity PPI. It never returns null: a
        	/// missing response, result or code raises an exception that names the PPI.
        	/// </summary>
        	private string GetRelatedPPIMarketplaceCode(string opportunityPPI)
		{
			string marketplaceCodeReturn = null;
			
			using (ProcedureProfileServiceClient svc = new ProcedureProfileServiceClient())
			{
				GetRelatedPPIMarketplaceForOpportunityPPIRequestMessage request = new GetRelatedPPIMarketplaceForOpportunityPPIRequestMessage(CurrentUserContext)
				{
					OpportunityPPI = opportunityPPI
				};

				var responseMessage = svc.GetRelatedPPIMarketplaceForOpportunityPPI(request);

				if (responseMessage != null && responseMessage.QueryResult != null && !string.IsNullOrEmpty(responseMessage.QueryResult.MarketplaceCode))
				{
					marketplaceCodeReturn = responseMessage.QueryResult.MarketplaceCode;
				} else {
					throw new Exception("Unable to find related ppi for opportunity ppi \"" + opportunityPPI + "\".");
				}
			}

			return marketplaceCodeReturn;
		}
        
        /// <summary>
        /// Calls the TenderingServiceClient to get the Widget Model for the BuyerDossierUniqueIdentifier.
        /// </summary>
        private void CallInitTransactionToFillModel(string BuyerDossierUniqueIdentifier, bool BuyerSide, string TimeZoneCode, string ppi)
        {
            // When the init transaction is to be avoided, the model is left exactly as it is.
            if (!AvoidCallingInitTransaction)
            {
                // Both lists are cleared before the call, so rows from an earlier load are dropped
                // before the new response is applied.
                Model.SuppliersSentList.Value = null;
                Model.SuppliersSentListGrid.Value = null;

                InitWidgetSupplierDocumentsModelResponseMessage response = new InitWidgetSupplierDocumentsModelResponseMessage();

                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient svc = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    InitWidgetSupplierDocumentsModelRequestMessage request = new InitWidgetSupplierDocumentsModelRequestMessage(CurrentUserContext)
                    {
                        DocUniqueIdentifier = BuyerDossierUniqueIdentifier,
                        IsBuyerSide = BuyerSide,
                        TimeZoneCode = TimeZoneCode,
						CurrentPPI = ppi,
                    };

                    response = svc.InitWidgetSupplierDocumentsModel(request);
                }

                // FillModel copies the response into the model that the widget elements are built
                // from.
                this.FillModel(response);
            }
        }
        #endregion

        #region Public & others Methods
        /// <summary>
        /// The order matters: the model is reloaded first, the container is then initialized from
        /// it, and only then is it rendered.
        /// </summary>
        public void RefreshWidget(string BuyerDossierUniqueIdentifier, bool BuyerSide, string TimeZoneCode, string ppi)
        {
            this.CallInitTransactionToFillModel(BuyerDossierUniqueIdentifier, BuyerSide, TimeZoneCode, ppi);

            this.InitializeWidgetSupplierDocumentsContainerElement();

            using (HtmlTextWriter output = this.CreateHtmlTextWriter())
            {
                _divWidgetSupplierDocumentsContainer.Render(output);
            }
        }

        public void PrintAll()
        {
            // The full list is copied into the grid only while the grid holds fewer child nodes
            // than one default page. The elements are then initialized again so they reflect the
            // grid's new contents.
            if (Model.SuppliersSentList != null &&
                Model.SuppliersSentListGrid != null &&
                Model.SuppliersSentListGrid.ChildNodesCount < DEFAULT_GRID_PAGE_SIZE)
            {
                Model.SuppliersSentListGrid.Value = Model.SuppliersSentList.Value;

                InitializeElements();
            }
        }
        #endregion
    }
}
