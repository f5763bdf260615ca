/*
 * Builds the row context menus for the award's preliminary report documents and final report
 * documents. Each override takes the menu the base class produced and, when the current step's
 * sign action is enabled, adds Sign, Change and Remove links; otherwise it hides the menu. The
 * Sign link opens a signing popup, the Change link opens a document replacement dialog, and the
 * Remove link calls a controller action over Ajax. Every link sends the row's document Id and
 * calls back into AwardEdit actions that differ for the two report kinds. Both methods read the
 * current step, the model key and the signature type from Model, and the preliminary version also
 * reads the current award's state.
 */
using AlneDex.BLTemplate.Mvc.Helpers;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Procurement.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {




        /// <summary>
        /// Initialize preliminary report documents menu items dinamically
        /// adds new actions: Sign, Change and Remove
        /// </summary>
        /// <param name="fDActionsColColumn"></param>
        /// <param name="item"></param>
        /// <param name="rowIdxPreliminarReportDocument"></param>
        /// <returns></returns>

        public override MVCViewContextMenu InitializePRDocOptionsElement(MVCViewElement fDActionsColColumn, DocumentModelValueNode item, int rowIdxPreliminarReportDocument)
        {


            // The base class builds the menu first, so anything it adds is kept, and this override
            // only appends links or hides the whole menu.
            MVCViewContextMenu toReturn = base.InitializePRDocOptionsElement(fDActionsColColumn, item, rowIdxPreliminarReportDocument);


            // Enabled is nullable, so a null value counts as disabled and the menu is hidden. The
            // award state test uses object.Equals, so a null state passes as "not New". For
            // example, if Enabled is true but the award is still New, the else branch hides the
            // menu.
            if (Model.CurrentStep.Value.GetActionByName(ActionTypeName.ConnectContractSignAction).Enabled.HasValue 
                && Model.CurrentStep.Value.GetActionByName(ActionTypeName.ConnectContractSignAction).Enabled.Value == true 
                && !object.Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.New))
            {
                // Sets the menu's button caption whenever the links are shown.
                toReturn.ButtonTitle = BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaCreateRequestOptionsText;
                toReturn.ButtonTitle = BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaCreateRequestOptionsText;


                MVCViewLink signLink = new MVCViewLink()
                {
                    Id = "SignLink",
                    Text = TenderingMessages.ContextMenuSignText
                };
                // Opens DocumentUploader's MultiSignatureInclude2 in a resizable 750 by 550 popup
                // named "Sign". It passes the row document's Id wrapper as documentIds and the
                // model's signature type. After signing, the callback URL carries the model key
                // back to AwardEdit.OnDocumentsSigned.
                signLink.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
                {
                    AreaName = MVCPages.Documents,
                    ControllerName = MVCPages.DocumentUploader.Name,
                    ActionName = DocumentUploaderController.ActionNames.MultiSignatureInclude2,
                    PopupWindowName = "Sign",
                    PopupWidth = 750,
                    PopupHeight = 550,
                    ShowScrollBars = true,
                    PopupResizable = true,

                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                    {
                        Name = "documentIds",
                        Value = item.Value.Id
                    },
                    new MVCViewArgument()
                    {
                        Name = "signatureType",
                        Value = Model.SignatureType
                    })

                    ,

                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, MVCPages.Tendering, MVCPages.AwardEdit.Name, MVCPages.AwardEdit.OnDocumentsSigned)
                });

                // The sign link is passed to GetServiceActionConfiguration under the
                // DocumentUploader.MultiSignatureInclude2 key only after its click trigger is
                // attached.
                GetServiceActionConfiguration(new string[] { "DocumentUploader.MultiSignatureInclude2" }, signLink);

                // Links are appended in Sign, Change, Remove order.
                toReturn.Links.Add(signLink);




                MVCViewLink changeLink = new MVCViewLink()
                {
                    Id = "changeLink",
                    Text = TenderingMessages.ContextMenuChangeText
                };
                // These values go into the callback URL's parameters. CallerDocumentId takes the
                // unwrapped Id.Value, while the sign and remove arguments pass the Id wrapper
                // itself.
                Dictionary<string, object> argsForChange = new Dictionary<string, object>();
                argsForChange.Add("mkey", this.Model.ModelKey.Value);
                argsForChange.Add("CallerDocumentId", item.Value.Id.Value);

                // Shows the Documents area's AddSingleDocument Index page in a 650 by 500 modal
                // with id ButtonAddSingleDocumentModal. When it closes, the callback routes to
                // AwardEdit.OnPreliminarReportChanged with the model key and the replaced
                // document's id.
                changeLink.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "ButtonAddSingleDocumentModal",
                    AreaName = "Documents",
                    ControllerName = "AddSingleDocument",
                    ActionName = "Index",
                    DialogWidth = 650,
                    DialogHeight = 500,
                    IframeScrollBar = true,
                    ShowTitle = true,

                    ModalClose = true,
                    CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(
                    controllerName: MVCPages.AwardEdit.Name,
                    actionName: MVCPages.AwardEdit.OnPreliminarReportChanged,
                    areaName: MVCPages.Tendering,
                    modelKey: Model.ModelKey.Value, parameters: argsForChange)
                });

                toReturn.Links.Add(changeLink);



                MVCViewLink removeLink = new MVCViewLink()
                {
                    Id = "removeLink",
                    Text = TenderingMessages.ContextMenuRemoveText
                };
                // Removing skips any page or dialog and issues an Ajax GET to
                // AwardEdit.RemoveDocument. It includes the model key and sends the row document's
                // Id as the "Id" argument.
                removeLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    ActionName = MVCPages.AwardEdit.RemoveDocument,
                    ControllerName = MVCPages.AwardEdit.Name,
                    AreaName = MVCPages.Tendering,
                    UseAjax = true,
                    IncludeModelKey = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                    {
                        Name = "Id",
                        Value = item.Value.Id
                    })
                });



                toReturn.Links.Add(removeLink);

            }
            else
            {
                // Instead of returning null, the menu object is still returned but marked
                // invisible, which hides any links the base class added as well.
                toReturn.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
            }





            // The caller receives the same menu instance the base class created, changed in place.
            return toReturn;
        }


        /// <summary>
        /// Final report counterpart of the method above. It builds the same three links, but with
        /// final report callbacks and a remove action specific to final reports.
        /// </summary>
        public override MVCViewContextMenu InitializeFRDocOptionsElement(MVCViewElement documentActionsColColumn, DocumentModelValueNode item, int rowIdxFinalReportDocument)
        {

            // As in the preliminary version, the base menu is kept and only extended or hidden.
            MVCViewContextMenu toReturn = base.InitializeFRDocOptionsElement(documentActionsColColumn, item, rowIdxFinalReportDocument);


            // Only the FinalReportSignAction's Enabled flag is checked here, with no award state
            // condition. A null or false flag hides the menu.
            if (Model.CurrentStep.Value.GetActionByName(ActionTypeName.FinalReportSignAction).Enabled.HasValue
                && Model.CurrentStep.Value.GetActionByName(ActionTypeName.FinalReportSignAction).Enabled.Value == true)
            {
                // Sets the menu's button caption for the visible case.
                toReturn.ButtonTitle = BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaCreateRequestOptionsText;
                toReturn.ButtonTitle = BusinessLineSentences.TenderingMessages.BuyerDossierWorkAreaCreateRequestOptionsText;


                MVCViewLink signLink = new MVCViewLink()
                {
                    Id = "SignLink",
                    Text = TenderingMessages.ContextMenuSignText
                };
                // Same signing popup and arguments as the preliminary report. The callback instead
                // targets AwardEdit.OnFinalReportSigned.
                signLink.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
                {
                    AreaName = MVCPages.Documents,
                    ControllerName = MVCPages.DocumentUploader.Name,
                    ActionName = DocumentUploaderController.ActionNames.MultiSignatureInclude2,
                    PopupWindowName = "Sign",
                    PopupWidth = 750,
                    PopupHeight = 550,
                    ShowScrollBars = true,
                    PopupResizable = true,

                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                    {
                        Name = "documentIds",
                        Value = item.Value.Id
                    },
                    new MVCViewArgument()
                    {
                        Name = "signatureType",
                        Value = Model.SignatureType
                    })

                    ,

                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, MVCPages.Tendering, MVCPages.AwardEdit.Name, MVCPages.AwardEdit.OnFinalReportSigned)
                });

                // The sign link receives the same service action configuration key as in the
                // preliminary report menu.
                GetServiceActionConfiguration(new string[] { "DocumentUploader.MultiSignatureInclude2" }, signLink);

                toReturn.Links.Add(signLink);




                // This change link gets its own id, finalReportChangeLink, while the preliminary
                // menu uses changeLink.
                MVCViewLink changeLink = new MVCViewLink()
                {
                    Id = "finalReportChangeLink",
                    Text = TenderingMessages.ContextMenuChangeText
                };
                // Same callback parameters as the preliminary report: the model key and the
                // unwrapped id of the document being replaced.
                Dictionary<string, object> argsForChange = new Dictionary<string, object>();
                argsForChange.Add("mkey", this.Model.ModelKey.Value);
                argsForChange.Add("CallerDocumentId", item.Value.Id.Value);
                // Reuses the same AddSingleDocument modal id and size, but on close it returns to
                // AwardEdit.OnFinalReportChanged.
                changeLink.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "ButtonAddSingleDocumentModal",
                    AreaName = "Documents",
                    ControllerName = "AddSingleDocument",
                    ActionName = "Index",
                    DialogWidth = 650,
                    DialogHeight = 500,
                    IframeScrollBar = true,
                    ShowTitle = true,

                    ModalClose = true,
                    CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(
                    controllerName: MVCPages.AwardEdit.Name,
                    actionName: MVCPages.AwardEdit.OnFinalReportChanged,
                    areaName: MVCPages.Tendering,
                    modelKey: Model.ModelKey.Value, parameters: argsForChange)
                });

                toReturn.Links.Add(changeLink);





                MVCViewLink removeLink = new MVCViewLink()
                {
                    Id = "removeLink",
                    Text = TenderingMessages.ContextMenuRemoveText
                };
                // Calls AwardEdit.RemoveFRDocument by Ajax GET with the model key and the row
                // document's Id.
                removeLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    ActionName = MVCPages.AwardEdit.RemoveFRDocument,
                    ControllerName = MVCPages.AwardEdit.Name,
                    AreaName = MVCPages.Tendering,
                    UseAjax = true,
                    IncludeModelKey = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(
                        new MVCViewArgument()
                        {
                            Name = "Id",
                            Value = item.Value.Id
                        })
                });


                // The remove link is configured under the AwardEdit.RemoveFRDocument key before it
                // is added to the menu.
                GetServiceActionConfiguration(new string[] { "AwardEdit.RemoveFRDocument" }, removeLink);
                toReturn.Links.Add(removeLink);

            }
            else
            {
                // Hides the whole final report menu, including base-supplied links, when the sign
                // action is not explicitly enabled.
                toReturn.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
            }




            // Returns the base-created menu, now either extended with the three links or marked
            // invisible.
            return toReturn;
        }
    }
}
