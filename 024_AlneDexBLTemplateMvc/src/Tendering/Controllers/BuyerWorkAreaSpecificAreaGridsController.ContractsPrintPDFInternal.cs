/*
 * Drives the contract actions of the buyer work area grids: printing the contracts summary as a
 * PDF, rendering the full contracts grid, opening a lot selection dialog and creating a manual
 * procurement contract. The lot dialog's callback URL points back to OnLotSelected, which reads
 * the popup's model and passes the chosen lot identifiers to CreateManualContract; CreateContract
 * calls the same helper with null to create a contract without lots. On success,
 * CreateManualContract commits the current document change through the procedure profile service
 * and writes a redirect to the contract edit page; on failure it shows the service's error
 * message. The print and see-more actions both use the _sumContractsInfo element that
 * InitializeContractsInfoElement builds.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA;
using ProcedureProfileServiceClient = AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerWorkAreaSpecificAreaGridsController : Generated.BuyerWorkAreaSpecificAreaGridsControllerGenerated
    {

        #region Handler methods

        protected override ActionResult ContractsPrintPDFInternal()
        {
            // Clearing PrintElements first keeps elements from an earlier print out of this PDF.
            this.PrintElements.Clear();

            this.InitializeContractsInfoElement();

            // If initialization leaves _sumContractsInfo null, nothing is printed and an empty
            // result is returned.
            if (_sumContractsInfo != null)
            {
                return PrintPdfGeneric(_sumContractsInfo);
            }
            return new EmptyResult();
        }

        protected override ActionResult SeeMoreContractsInternal()
        {
            // The widget's contract list is copied into the grid model before the info element is
            // initialized, so that initialization sees the updated grid value.
            Model.ContractWidgetContractsGrid.Value = Model.ContractWidgetContracts.Value;
            this.UpdateCurrentContextUrl();
            this.InitializeContractsInfoElement();
            // The element is rendered straight into the response writer, so the action returns
            // EmptyResult instead of a view.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
                _sumContractsInfo.Render(writer);

            return new EmptyResult();
        }

        protected override ActionResult OnLotSelectedInternal()
        {
            // Without a popup model key there is no selection to read, and the callback does
            // nothing.
            if (!string.IsNullOrEmpty(OnLotSelectedPopupModelKey))
            {
                var selectLotModel = GetModelInstance<SelectLotModel>(OnLotSelectedPopupModelKey);

                // A contract is created only when at least one lot was chosen; a missing or empty
                // selection returns without calling the service.
                if (selectLotModel.SelectedLotsUniqueIdentifiers.HasValue &&
                    selectLotModel.SelectedLotsUniqueIdentifiers.Value.ChildNodes.Count() > 0)
                {
                    // The returned result is discarded because CreateManualContract has already
                    // written its redirect or added its messages.
                    this.CreateManualContract(selectLotModel.SelectedLotsUniqueIdentifiers.Value);
                }
            }

            return new EmptyResult();
        }

        #endregion

        #region ActionMethod Handler Implementation

        protected override ActionResult SelectLotForContractCreationInternal()
        {
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // Opens an 800 by 500 modal showing the SelectLot Index page for the selected
                // request; its CallBackUrl carries this model key back to OnLotSelected, which is
                // how the chosen lots reach CreateManualContract.
                new MVCViewElementOpenPageInModalDialogBoxTrigger
                {
                    AreaName = "Tendering",
                    ControllerName = "SelectLot",
                    ActionName = "Index",
                    DialogWidth = 800,
                    DialogHeight = 500,
                    WrapWithScriptTags = true,
                    IframeScrollBar = true,
                    ShowTitle = true,
                    Title = TenderingMessages.SelectedLotModalTitle.Value,
                    ModalClose = true,
                    ModalDialogId = "SelectLotDialog",
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument { Name = "RequestUniqueId", Value = new LongValueWrapper(Model.SelectedRequest.Value.Id.Value.Value) },
                        new MVCViewArgument { Name = "RequestUniqueIdentifier", Value = new StringValueWrapper(Model.SelectedRequest.Value.UniqueIdentifier) }),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "BuyerWorkAreaSpecificAreaGrids", "OnLotSelected")
                }.Render(null, writer);
            }

            return new EmptyResult();
        }

        protected override ActionResult CreateContractInternal()
        {
            // A null argument makes HasLots false and sends an empty lot identifier list, giving a
            // contract without lots.
            return CreateManualContract(null);
        }

        #endregion

        #region Panel Initializers

        public override void InitializeContractActionsContextMenuElement()
        {
            // The base menu is built first, and its title and CSS classes are then overridden.
            base.InitializeContractActionsContextMenuElement();

            _cmContractActionsContextMenu.ButtonTitle = TenderingMessages.BuyerDossierWorkAreaCreateRequestOptionsText;
            _cmContractActionsContextMenu.CssClass = "ContextMenu4 ContextMenuRightAligned";
            _cmContractActionsContextMenu.MenuButtonCssClass = "ContextMenuButton_4";
            _cmContractActionsContextMenu.MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4";
            _cmContractActionsContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_4";

            var printPdfLink = new MVCViewLink { Id = "ContractsPrintPDFLink", Text = TenderingMessages.ActionsContextMenuPrintPDFAction };

            var onClickArguments = new MVCViewArgumentCollection();
            // Clicking the print link sends an AJAX GET to ContractsPrintPDF that includes the
            // model key; the argument collection is empty.
            printPdfLink.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                ActionName = "ContractsPrintPDF",
                ControllerName = "BuyerWorkAreaSpecificAreaGrids",
                Arguments = onClickArguments,
                AreaName = "Tendering",
                UseAjax = true,
                IncludeModelKey = true,
                Method = HttpVerbs.Get
            });

            _cmContractActionsContextMenu.Links.Add(printPdfLink);

            // The menu is disabled when the contracts grid has no value or no items, so printing
            // is not offered for an empty grid.
            if (!Model.ContractWidgetContractsGrid.Any() || !Model.ContractWidgetContractsGrid.HasValue)
            {
                _cmContractActionsContextMenu.IsEnabled = false;
            }

        }

        #endregion

        #region Private Helper Methods

        private ActionResult CreateManualContract(NodeBase<StringValueNode> lotIdentifiers)
        {
            // The create action is recorded before the service call, so it is recorded even when
            // creation then fails.
            base.OnDocumentExecutedAction(ActionTypeName.Create);

            bool hasLots = lotIdentifiers != null;

            var lotsId = new CustomListDataContract<string>();

            if (hasLots)
            {
                // Each lot node contributes its string value, so two selected lots give a two-item
                // identifier list.
                lotIdentifiers.Each(l => lotsId.Add(l.Value));
            }


            CreateProcurementContractFromProcedureRequestResponseMessage response = null;
            using (var tenderingServiceClient = new TenderingServiceClient())
            {
                CreateProcurementContractFromProcedureRequestRequestMessage request;
                request = new CreateProcurementContractFromProcedureRequestRequestMessage(CurrentUserContext)
                {
                    HasLots = hasLots,
                    LotIdentifiers = lotsId,
                    RequestUniqueIdentifier = Model.SelectedRequestUniqueIdentifier
                };
                response = tenderingServiceClient.CreateProcurementContractFromProcedureRequest(request);
            }

            // The rest of the flow depends on this flag; a failed creation neither commits the
            // document nor redirects.
            if (response.Success)
            {
                // SetCurrentUrl runs before Model.CurrentUrl is read for the PrevCtxUrl argument
                // below.
                SetCurrentUrl();

                using (var proxy = new ProcedureProfileServiceClient())
                {
                    // Commits the current document and step with the current UTC time as the
                    // effective date; buyer-side process info is filled into the request before it
                    // is sent.
                    var request = new CommitDocumentInstanceChangeRequestMessage(CurrentUserContext)
                    {
                        ChangeEffectiveDate = DateTime.UtcNow,
                        Document = this.CurrentDocument.Transform(),
                        CurrentStep = this.CurrentStep.Transform()
                    };

                    ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(request,
                        ProcedureOriginSideDataContract.BuyerSide,
                        this.CurrentDocument, null);

                    proxy.CommitDocumentInstanceChange(request);
                }

                // The redirect carries the new contract's identifier and the dossier identifier,
                // plus this page's name and URL as the previous context label and URL.
                var args = new MVCViewArgumentCollection();
                args.Add(new MVCViewArgument
                {
                    Name = "DocUniqueIdentifier",
                    Value = new StringValueWrapper(response.CreatedContractUniqueIdentifier),
                });
                args.Add(new MVCViewArgument
                {
                    Name = "BuyerDossierUniqueIdentifier",
                    Value = new StringValueWrapper(Model.BuyerDossierUniqueIdentifier)
                });
                args.Add(new MVCViewArgument
                {
                    Name = "PrevCtxLbl",
                    Value = Model.CurrentPageName
                });
                args.Add(new MVCViewArgument
                {
                    Name = "PrevCtxUrl",
                    Value = new StringValueWrapper(Model.CurrentUrl.Value)
                });

                // Writes a redirect to the ProcurementContractEdit Update action into the response
                // instead of returning a redirect result.
                using (var writer = CreateHtmlTextWriter())
                    WriteRedirectToAction(writer, "ContractsManagement", "Tendering", "ProcurementContractEdit",
                        "Update", args);
            }
            else
            {
                // On failure, the service's error text is shown as an error message.
                this.Messages.Add(new MVCViewMessage { Text = response.ErrorMessage, MessageType = MessageType.Error });
            }

            // The outcome reaches the client through the written redirect or the added messages,
            // so an empty result is returned in both cases.
            return new EmptyResult();
        }

        #endregion
    }
}
