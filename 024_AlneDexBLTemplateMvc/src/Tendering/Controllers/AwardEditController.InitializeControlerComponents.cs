/*
 * Sets up the context menus and one summary widget on the award editing page. Each override first
 * runs the generated base initializer and then changes the element it set up. The
 * award-attachments menu and the final-report menu get the same title and CSS classes. They get
 * their action links only when the current award's base state, and for attachments also the page
 * perspective, allows it; otherwise the attachments menu is disabled and the final-report menu is
 * left without links. Each link pairs a click trigger with a GetServiceActionConfiguration call.
 * The preliminary-report widget's UseElevator flag follows whether that report has objections.
 */
using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Enums;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Repeaters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Security;
using Services = Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using TenderingSentences = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages;
using System.Web.Caching;
using Serialization = System.Xml.Serialization;
using Fenlalio.Translator.Services.Contracts;
using TenderServices = AlneDex.BLTemplate.Services.Contracts.Tendering;
using TenderingDataContract = AlneDex.Services.Marketplace.Contracts.Tendering;
using global::Newtonsoft.Json;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : AwardEditControllerGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeController, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewPaginatedFlatTreeController, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeInfiniteScrollComponent
    {
        #region Initialize Controler Components

        #region Award Attachments

        /// <summary>
        /// Initializes the AwardAttachmentsOptions Element
        /// </summary>


        public override void InitializeAwardAttachmentsOptionsElement()
        {
            // Run the generated base first so that the styling and links assigned below are the
            // values left in place.
            base.InitializeAwardAttachmentsOptionsElement();

            _cmAwardAttachmentsOptions.ButtonTitle = TenderingSentences.ActionsContextMenuTitle;
            _cmAwardAttachmentsOptions.CssClass = "ContextMenu4";
            _cmAwardAttachmentsOptions.MenuButtonCssClass = "btn btn-sm ContextMenuButton_6";
            _cmAwardAttachmentsOptions.MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4";
            _cmAwardAttachmentsOptions.MenuContentCssClass = "CleanContextMenuItemsContainer_4";
            // For a cancelled award the menu gets a larger font class and is disabled. Nothing
            // below sets IsEnabled back to true, so it stays disabled even if links are added.
            if (Model.CurrentAward.Value.BaseState == AwardStateDataContract.Cancelled.ToString())
            {
                _cmAwardAttachmentsOptions.CssClass = "ContextMenu4 FontSize17";
                _cmAwardAttachmentsOptions.IsEnabled = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
            }
            // Links are added only when the page is not in the ViewAward perspective and the award
            // is neither Accepted nor ResponseSent. For example, an Accepted award shown in an
            // edit perspective goes to the else branch and gets a disabled menu with no links.
            if (!Equals(Model.CurrentPerspective, AwardEditPerspectiveEnum.ViewAward)
                && !Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.Accepted)
                && !Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.ResponseSent))

            {
                // The link is built with a null URL, so its behaviour comes entirely from the
                // OnClick trigger.
                MVCViewLink removeAttachDoc = new MVCViewLink((string)null);
                removeAttachDoc.Id = "removeAttachDoc";
				removeAttachDoc.Text = TenderingSentences.BuyerDossierInternalDocumentsRemove;
                // Posts by ajax to RemoveAwardAttachments while blocking the form. The rows
                // selected in the grdAwardAttachments grid (multi-select, id resolved through
                // GetId) are sent under the name grdAwardAttachmentsSelection.
                removeAttachDoc.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = "Tendering",
                    ControllerName = "AwardEdit",
                    ActionName = "RemoveAwardAttachments",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "grdAwardAttachmentsSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId("grdAwardAttachments"), MultiSelection = true } })
                });
                // The link is passed to GetServiceActionConfiguration under the service action
                // name of the action it calls.
                GetServiceActionConfiguration(new[] { "AwardEdit.RemoveAwardAttachments" }, removeAttachDoc);
                _cmAwardAttachmentsOptions.Links.Add(removeAttachDoc);

                MVCViewLink addAttachCompanyDoc = new MVCViewLink((string)null);
                addAttachCompanyDoc.Id = "addAttachCompanyDoc";
				addAttachCompanyDoc.Text = TenderingSentences.BuyerDossierInternalDocumentsAddCompanyDoc;
                // Opens the company-document selection page in an 800 by 600 modal and passes the
                // award's AttachmentsIds as docsIds. In the object initializer, AreaName and
                // ControllerName on the CallBackUrl line are this controller's members, not the
                // "Documents" and "SelectCompanyDocs" values set just above. So the callback
                // reaches this controller's OnAwardAttachmentAdded action.
                addAttachCompanyDoc.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    AreaName = "Documents",
                    ControllerName = "SelectCompanyDocs",
                    ActionName = "Index",
                    ModalDialogId = "ButtonAddDocumentModal",
                    DialogWidth = 800,
                    DialogHeight = 600,
                    IframeScrollBar = true,
                    ShowTitle = true,
                    ModalClose = true,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "docsIds", Value = Model.CurrentAward.Value.AttachmentsIds }),
                    CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AreaName, ControllerName, "OnAwardAttachmentAdded", false)
                });
                GetServiceActionConfiguration(new[] { "SelectCompanyDocs.Index" }, addAttachCompanyDoc);
                _cmAwardAttachmentsOptions.Links.Add(addAttachCompanyDoc);
            }
            else
                _cmAwardAttachmentsOptions.IsEnabled = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
        }
        #endregion
        #region Final Report Documents
        /// <summary>
        /// Initializes the FinalReportAttachDocuments Element
        /// </summary>
        public override void InitializeFinalReportAttachDocumentsElement()
        {
            // As with the attachments menu, the base initializer runs before the styling and links
            // are set.
            base.InitializeFinalReportAttachDocumentsElement();

            _cmFinalReportAttachDocuments.ButtonTitle = TenderingSentences.ActionsContextMenuTitle;
            _cmFinalReportAttachDocuments.CssClass = "ContextMenu4";
            _cmFinalReportAttachDocuments.MenuButtonCssClass = "btn btn-sm ContextMenuButton_6";
            _cmFinalReportAttachDocuments.MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4";
            _cmFinalReportAttachDocuments.MenuContentCssClass = "CleanContextMenuItemsContainer_4";

            // Once the award is in FinalReportUploaded, no links are added, and the menu stays
            // enabled but empty.
            if (!Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.FinalReportUploaded))
            {
                // Allows uploads when the award is not Accepted, or when it is Accepted but
                // FinalReportDocuments has no child nodes. For example, Accepted with one document
                // gets no links, Accepted with zero gets both links, and ResponseSent gets both.
                if (!Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.Accepted)
                    || (Equals(Model.CurrentAward.Value.BaseState.Value, AwardStateDataContract.Accepted)
                    && Model.FinalReportDocuments.Value.ChildNodesCount == 0))
                {
                    MVCViewLink uploadFinalReportDoc = new MVCViewLink((string)null);
                    uploadFinalReportDoc.Id = "uploadFinalReportDoc";
                    uploadFinalReportDoc.CssClass = "DropdownAttachmentIcon";
                    uploadFinalReportDoc.Text = TenderingSentences.UploadDocumentsActionLabel;
                    // Opens a resizable 750 by 550 popup named "Upload" on MultiInclude. It passes
                    // the model's SignatureType and saveToCompayDocs set to true (that argument
                    // name is used as spelled). The callback URL is built from literal area and
                    // controller names and targets OnFinalReportUploaded.
                    uploadFinalReportDoc.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
                    {
                        AreaName = "Documents",
                        ControllerName = "DocumentAlternateUpload",
                        ActionName = "MultiInclude",
                        PopupWindowName = "Upload",
                        PopupWidth = 750,
                        PopupHeight = 550,
                        ShowScrollBars = true,
                        PopupResizable = true,
                        Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument() { Name = "signatureType", Value = Model.SignatureType },
                            new MVCViewArgument() { Name = "saveToCompayDocs", Value = new BooleanValueWrapper(true) }
                                    ),
                        CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "AwardEdit", "OnFinalReportUploaded", false)
                    });
                    GetServiceActionConfiguration(new[] { "DocumentAlternateUpload.SingleFileUploader" }, uploadFinalReportDoc);
                    _cmFinalReportAttachDocuments.Links.Add(uploadFinalReportDoc);

                    MVCViewLink addAttachCompanyDoc = new MVCViewLink((string)null);
                    addAttachCompanyDoc.Id = "addAttachCompanyDoc";
                    addAttachCompanyDoc.CssClass = "DropdownCompanyDocIcon";
                    addAttachCompanyDoc.Text = TenderingSentences.BuyerDossierInternalDocumentsAddCompanyDoc;

                    // The ids variable stays empty, unlike the attachments menu, which passes the
                    // award's AttachmentsIds.
                    var documentsIds = string.Empty;

                    // Same modal as the attachments menu. Its callback resolves, through this
                    // controller's AreaName and ControllerName members, to
                    // OnFinalReportCompanyDocsAdded.
                    addAttachCompanyDoc.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                    {
                        AreaName = "Documents",
                        ControllerName = "SelectCompanyDocs",
                        ActionName = "Index",
                        ModalDialogId = "ButtonAddDocumentModal",
                        DialogWidth = 800,
                        DialogHeight = 600,
                        IframeScrollBar = true,
                        ShowTitle = true,
                        ModalClose = true,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument() { Name = "docsIds", Value = new StringValueNode(documentsIds) }),
                        CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AreaName, ControllerName, "OnFinalReportCompanyDocsAdded", false)
                    });
                    GetServiceActionConfiguration(new[] { "SelectCompanyDocs.Index" }, addAttachCompanyDoc);
                    _cmFinalReportAttachDocuments.Links.Add(addAttachCompanyDoc);
                }
            }
        }
        #endregion
        #region PrelimReports


        /// <summary>
        /// Initializes the Prelim Report Item
        /// </summary>

        public override MVCViewSummaryWidget InitializeRowPreliminaryReportCell1PreliminaryReportWidgetElement(MVCViewElement parent, PreliminaryReportModelValueNode item, int rowIdxPreliminaryReportsRepeater)
        {
            // The base builds the widget for this repeater row. UseElevator is changed only when
            // the item has a value and a unique identifier; otherwise the widget keeps whatever
            // the base assigned.
            var result = base.InitializeRowPreliminaryReportCell1PreliminaryReportWidgetElement(parent, item, rowIdxPreliminaryReportsRepeater);
            if (item.HasValue && item.Value.UniqueIdentifier.HasValue)
            {
                // PreliminaryReportHasObjections is queried with the report's identifier, and its
                // bool is mapped to the BooleanValueWrapper constants the widget expects.
                result.UseElevator = PreliminaryReportHasObjections(item.Value.UniqueIdentifier.Value) ? BooleanValueWrapper.TRUE : BooleanValueWrapper.FALSE;
            }
            return result;
        }
        #endregion
        #endregion
    }

}
