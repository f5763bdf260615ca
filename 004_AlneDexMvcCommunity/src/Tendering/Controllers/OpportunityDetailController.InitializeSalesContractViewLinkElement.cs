/*
 * Builds the per-row "View detail" link for the contracts grid on the opportunity detail page. The
 * link gets fixed styling and a row-indexed id. A tendering service call then asks whether the
 * row's procurement contract has contract detail. If it does and the link is visible, a click
 * opens the contract detail view in a modal dialog, passing the contract's unique identifier. If
 * it does not, or the response is empty, the link is hidden. The method overrides a generated
 * initializer and hands the finished link back to its caller.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    public partial class OpportunityDetailController : OpportunityDetailControllerGenerated, IMVCViewFlatTreeController
    {
        public override MVCViewLink InitializeSalesContractViewLinkElement(MVCViewElement detailsColColumn, PublicContractDetailModelValueNode item, int rowIdxContractsGrid)
        {
            // The row index goes into the id so each row's link is distinct on the page; row 3
            // yields lnkSalesContractViewLink_3. Help text and title are empty, and because the
            // delegate returns false the link opens in the current window.
            MVCViewLink salesContractViewLink = new MVCViewLink("Community.Tendering.OpportunityDetail.lnkSalesContractViewLink@")
            {
                Controller = this
                ,
                Id = string.Format("lnkSalesContractViewLink_{0}", rowIdxContractsGrid)
                ,
                CssClass = "FenlalioBlueButton FontSize12 AlignLeft"
                ,
                ParentElement = detailsColColumn
                ,
                HelpText = new StringValueWrapper("")
                ,
                Title = new StringValueWrapper("")
                ,
                Text = new StringValueWrapper("View detail")
                ,
                OpenInNewWindow = new DelegateValueWrapper<Boolean>(
                new Func<Boolean>(
                delegate
                    {
                        return false;
                    }))
            };
            AlneDex.Services.Community.Contracts.Tendering.HasContractDetailForProcurementContractResponseMessage response;
            using (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient tenderingServiceClient = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
            {
                // The request carries the current user's context. If the item, its value or its
                // identifier is null, an empty string is sent as the procurement contract
                // identifier instead of failing here.
                AlneDex.Services.Community.Contracts.Tendering.HasContractDetailForProcurementContractRequestMessage request = new AlneDex.Services.Community.Contracts.Tendering.HasContractDetailForProcurementContractRequestMessage(CurrentUserContext);
                {
                    request.QueryParameters = new AlneDex.Services.Community.Contracts.Tendering.HasContractDetailForProcurementContractQueryParametersDataContract
                    {
                        ProcurementContractUniqueIdentifier = item != null && item.Value != null && item.Value.ContractUniqueIdentifier != null ? item.Value.ContractUniqueIdentifier.Value : ""
                    };
                }
                // The client is disposed when the using block ends, which is why the response is
                // held in a variable declared outside it.
                response = tenderingServiceClient.HasContractDetailForProcurementContract(request);
            }
            // A null response or null query result is handled the same as having no contract
            // detail, so the link is hidden.
            if (response != null && response.QueryResult != null && response.QueryResult.HasContractDetail)
            {
                // The click trigger is attached only when IsVisible is set and true at every
                // wrapping level. If visibility is unset, the link gets no trigger but is not
                // hidden either, since hiding happens only in the else branch.
                if (salesContractViewLink.IsVisible.HasValue && salesContractViewLink.IsVisible.Value != null && salesContractViewLink.IsVisible.Value.HasValue && salesContractViewLink.IsVisible.Value.Value)
                {
                    // The dialog loads the Index action of ContractDetailView in the Tendering
                    // area inside a scrollable iframe of 1400 by 650, with a title, ModalClose on
                    // and EscClose off.
                    salesContractViewLink.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
                    {
                        ModalDialogId = "ContractDetailView"
                        ,
                        DialogHeight = 650
                        ,
                        DialogWidth = 1400
                        ,
                        ScrollBar = false
                        ,
                        EscClose = false
                        ,
                        ModalClose = true
                        ,
                        ShowTitle = true
                        ,
                        AreaName = ("Tendering")
                        ,
                        ControllerName = ("ContractDetailView")
                        ,
                        ActionName = ("Index")
                        ,
                        IframeScrollBar = true
                        ,
                        Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument[]
                        {
                            new MVCViewArgument
                            {
                                // The arguments pass the contract's identifier, set
                                // IsFromContractNotice to true and set ShowSpreadsheets to false.
                                Name = ("UniqueIdentifier")
                                ,
                                Value = new StringValueWrapper(item.Value.ContractUniqueIdentifier.Value)
                            },
                            new MVCViewArgument
                            {
                                Name = ("IsFromContractNotice")
                                ,
                                Value = new BooleanValueNode
                                {
                                    Value = true
                                }
                            },
                            new MVCViewArgument
                            {
                                Name = ("ShowSpreadsheets")
                                ,
                                Value = new BooleanValueNode
                                {
                                    Value = false
                                }
                            }
                        })
                    });
                }
            }
            else
            {
                // Replacing IsVisible with a false wrapper hides the link in rows whose contract
                // has no detail.
                salesContractViewLink.IsVisible = new BooleanValueWrapper(false);
            }
            return salesContractViewLink;
        }

        public OpportunityDetailController()
        {
        }

        /// <summary>
        /// Tells whether a bidder reply list item is the one chosen for document download. It
        /// unwraps the item's nested id values and compares the result with
        /// DownloadReplyDocumentReplyListId.
        /// </summary>
        private bool IsDownloadReplyDocumentReplyListItem(AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemModelValueNode replyListItem)
        {
            return replyListItem.Value.Id.Value.Value.Equals(DownloadReplyDocumentReplyListId.Value);
        }
    }
}
