 /*
  * Builds the actions context menu for a buyer dossier's internal document list, and removes
  * selected documents from that dossier. InitializeActionsContextMenuElement styles the menu it
  * gets from the base class. It then adds up to three links: one that posts the document grid's
  * multi-selection to RemoveDocuments, one that opens a company-document picker in a modal dialog,
  * and one that posts the same selection to SignSelectedDocuments. RemoveDocumentsInternal reads
  * Model.SelectedDocs and asks the tendering service to detach those documents. When the service
  * succeeds, it drops the matching nodes from Model.DocumentsList, then clears the selection and
  * refreshes the list.
  */
 using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using System;
using TenderingMessages = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{   
    public partial class ProcedureEditController : Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        public override void InitializeActionsContextMenuElement()
        {
            // The base call runs first, so every setting below is applied to the menu that the
            // base initialization leaves in _cmActionsContextMenu.
            base.InitializeActionsContextMenuElement();
            _cmActionsContextMenu.ButtonTitle = TenderingMessages.BuyerDossierWorkAreaCreateRequestOptionsText;
            _cmActionsContextMenu.CssClass = "ContextMenu4 ContextMenuRightAligned";
            _cmActionsContextMenu.MenuButtonCssClass = "btn btn-sm ContextMenuButton_6";
            _cmActionsContextMenu.MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4";
            _cmActionsContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_4";


            // The whole menu is enabled or disabled along with the document list.
            _cmActionsContextMenu.IsEnabled = new BooleanValueWrapper(Model.DocumentsList.IsEnabled);
            // The remove link is only built when the document list has at least one child node.
            if (Model.DocumentsList != null && Model.DocumentsList.ChildNodes.Count() > 0)
            {
                MVCViewLink lnkRemoveInternalDocs = new MVCViewLink();
                lnkRemoveInternalDocs.Id = "removeInternalDocs";
                lnkRemoveInternalDocs.Text = TenderingMessages.BuyerDossierInternalDocumentsRemove;
                lnkRemoveInternalDocs.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    ActionName = "RemoveDocuments",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument(){
                            // The argument carries the selected rows of the document grid; GetId
                            // maps the grid's id to the id used on the page, and MultiSelection
                            // allows several rows to be sent at once.
                            Name = "grdGridDocumentListSelection",
                            Value = new MVCViewSelectionArgumentValue()
                            {
                                GridId = GetId(_grdGridDocumentList.Id),
                                MultiSelection = true
                            }
                        }
                    })
                });

                // The link is added only when the first child node has children of its own;
                // otherwise it is built and then discarded. Configuration keyed on the service
                // action name is applied before the link goes into the menu.
                if (Model.DocumentsList.ChildNodes.First().ChildNodesCount > 0)
                {
                    GetServiceActionConfiguration(new List<string>() { "ProcedureEdit.RemoveDocuments" }, lnkRemoveInternalDocs);
                    _cmActionsContextMenu.Links.Add(lnkRemoveInternalDocs);
                }
            }

            MVCViewLink lnkAddCompanyDoc = new MVCViewLink();
            lnkAddCompanyDoc.Id = "addCompanyDoc";
            lnkAddCompanyDoc.Text = TenderingMessages.BuyerDossierInternalDocumentsAddCompanyDoc;
            // The ids of the documents already in the list are joined into one string, each
            // followed by a semicolon; for example, ids 5 and 9 give "5;9;". With no documents the
            // string stays empty.
            var docIds = "";
            if (Model.DocumentsList.HasValue && Model.DocumentsList.Value.ChildNodesCount > 0)
            {
                Model.DocumentsList.Value.Each(x => docIds += x.Value.Id.Value + ";");
            }


            // The picker opens as an 800 by 600 modal with a scrollable iframe. It receives the
            // buyer process code and the ids already present, and its callback URL points back to
            // this controller's OnCompanyDocsAdded action for the current model key.
            lnkAddCompanyDoc.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger
            {
                AreaName = "Documents",
                ControllerName = "SelectCompanyDocs",
                ActionName = "Index",
                ModalDialogId = "ButtonAddDocumentModal",
                DialogWidth = 800,
                DialogHeight = 600,
                Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "ProcessCodeBuyer",
                            Value = Model.CurrentDossier.Value.PPI
                        },
                        new MVCViewArgument()
                        {
                            Name = "DocsIds",
                            Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(docIds)
                        }
                    ),
                IframeScrollBar = true,
                ShowTitle = true,
                ModalClose = true,
                CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AreaName, ControllerName, nameof(OnCompanyDocsAdded))
            });

            // Unlike the remove and sign links, this link is added whatever the state of the
            // document list.
            GetServiceActionConfiguration(new List<string>() { "SelectCompanyDocs.Index" }, lnkAddCompanyDoc);

            _cmActionsContextMenu.Links.Add(lnkAddCompanyDoc);

            // The sign link follows the same rules as the remove link: a non-empty list to be
            // built, and a first child with children to be added. Its configuration is keyed on
            // "ProcedureEdit.OnDocumentsSigned".
            if (Model.DocumentsList != null && Model.DocumentsList.ChildNodes.Count() > 0)
            {
                MVCViewLink lnkSignDoc = new MVCViewLink();
                lnkSignDoc.Id = "signDoc";
                lnkSignDoc.Text = TenderingMessages.BuyerDossierInternalDocumentsSign;
                lnkSignDoc.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    ActionName = "SignSelectedDocuments",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                        new MVCViewArgument(){
                            Name = "grdGridDocumentListSelection",
                            Value = new MVCViewSelectionArgumentValue()
                            {
                                GridId = GetId(_grdGridDocumentList.Id),
                                MultiSelection = true
                            }
                        }
                    })
                });

                if (Model.DocumentsList.ChildNodes.First().ChildNodesCount > 0)
                {
                    GetServiceActionConfiguration(new List<string>() { "ProcedureEdit.OnDocumentsSigned" }, lnkSignDoc);
                    _cmActionsContextMenu.Links.Add(lnkSignDoc);
                }
            }

            // The menu is hidden when its link collection is null or ended up empty.
            if (_cmActionsContextMenu.Links == null || (_cmActionsContextMenu.Links != null && (_cmActionsContextMenu.Links.Count == 0)))
            {
                _cmActionsContextMenu.IsVisible = BooleanValueWrapper.FALSE;
            }
        }

        protected override ActionResult RemoveDocumentsInternal()
        {
            // The selected document ids are copied into a list so they can be sent to the service
            // in one request.
            CustomList<long> documentIds = new CustomList<long>();
            if (Model.SelectedDocs.HasValue && Model.SelectedDocs.Value.ChildNodesCount > 0)
            {
                foreach (var item in Model.SelectedDocs.Value)
                {
                    documentIds.Add(item.Value.Value);
                }
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    // The request names the dossier by its unique identifier and carries the
                    // current user context.
                    var requestRemove = new RemoveDocumentsFromBuyerDossierRequestMessage(this.CurrentUserContext)
                    {
                        DocumentsToRemove = new CustomListDataContract<long>(documentIds),
                        BuyerDossierUniqueIdentifier = Model.CurrentDossier.Value.UniqueIdentifier.Value
                    };

                    // If the response reports failure, no nodes are removed locally, but the
                    // selection is still cleared and the list refreshed below.
                    var responseRemove = client.RemoveDocumentsFromBuyerDossier(requestRemove);

                    if (responseRemove.Success)
                    {
                        foreach (var node in Model.SelectedDocs.Value)
                        {
                            // Each selected id is matched against document ids in the list; a
                            // selected id with no matching document is skipped.
                            var docToRemove = Model.DocumentsList.Value.Where(o => o.Value.Id.Value.Value == node.Value.Value).FirstOrDefault();
                            if (docToRemove != null)
                            {
                                Model.DocumentsList.Value.RemoveChildNode(docToRemove);
                            }
                        }
                    }
                }
                
            }
            else
            {
                // With nothing selected, a warning is shown and an empty result is returned, so
                // the selection stays as it was and no refresh happens.
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, TenderingMessages.BuyerDossierEditNoDocumentsSelectedToRemoveWarningMessage.Value);
                return new EmptyResult();
            }

            // The selection is replaced with an empty node so later actions do not reuse ids that
            // were already processed.
            Model.SelectedDocs.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Int64ValueNode>();


            // The refreshed internal-documents view is the action's result, so the grid reflects
            // any removals.
            return RefreshInternalDocuments();
        }
    }
}
