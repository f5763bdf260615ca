/*
 * Sets up two context menus on the award edit page once the generated base code has set them up:
 * the internal attachments menu and the preliminary-report document options menu. Each override
 * calls its base initializer, applies the same button and container CSS classes, and then builds
 * links. Each link gets a click trigger that opens a company-document picker in a modal, opens an
 * upload popup, or posts by Ajax. Picker and upload triggers carry a callback URL built from the
 * model key that points back at an action of this controller. Each link is passed to
 * GetServiceActionConfiguration after its trigger is attached and before it is added to the menu.
 */
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class AwardEditController : Generated.AwardEditControllerGenerated, IMVCViewFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        public override void InitializeInternalAttachDocumentsElement()
        {
            // The base initializer runs first, so the property assignments below replace whatever
            // the generated setup put on the menu.
            base.InitializeInternalAttachDocumentsElement();
            _cmInternalAttachDocuments.ButtonTitle = TenderingMessages.ActionsContextMenuTitle;
            _cmInternalAttachDocuments.CssClass = "ContextMenu4";
            _cmInternalAttachDocuments.MenuButtonCssClass = "btn btn-sm ContextMenuButton_6";
            _cmInternalAttachDocuments.MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4";
            _cmInternalAttachDocuments.MenuContentCssClass = "CleanContextMenuItemsContainer_4";            
            // The states are compared as enum names in string form with ==, so the match is exact
            // and case-sensitive. For example, a BaseState of "Approved" disables the menu, while
            // "approved", any other state, or no current award leaves it enabled.
            if (Model.CurrentAward.HasValue && (Model.CurrentAward.Value.BaseState == AwardStateDataContract.CorrigeRejected.ToString() || Model.CurrentAward.Value.BaseState == AwardStateDataContract.Rejected.ToString() || Model.CurrentAward.Value.BaseState == AwardStateDataContract.Approved.ToString())) {
                _cmInternalAttachDocuments.IsEnabled = new BooleanValueWrapper(false);
                // CssClass is replaced outright rather than appended to, so "ContextMenu4" has to
                // be repeated next to the extra class.
                _cmInternalAttachDocuments.CssClass = "ContextMenu4 FontSize17";
            }
            else {
                _cmInternalAttachDocuments.IsEnabled = new BooleanValueWrapper(true);
            }
            var addCompanyDocContextMenuLink = new MVCViewLink
            {
                Id = "addCompanyDoc",
                CssClass = "DropdownCompanyDocIcon",
                Text = TenderingMessages.BuyerDossierInternalDocumentsAddCompanyDoc,
            };
                        
            // Nothing assigns this before it is wrapped, so DocsIds is always sent with this
            // initial value.
            string unselectedDocs = "";

            // Opens Documents/SelectCompanyDocs/Index in an 800x600 modal with id
            // "ButtonAddDocumentModal". The callback URL combines the current model key with this
            // controller's area and name, and targets OnAwardAttachmentAdded.
            addCompanyDocContextMenuLink.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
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
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument()
                    {
                        // The picker receives the current award's PPI under this argument name.
                        Name = "ProcessCodeBuyer",
                        Value = Model.CurrentAward.Value.PPI,
                    },
                    new MVCViewArgument()
                    {
                        Name = "DocsIds",
                        Value = new StringValueNode(unselectedDocs),
                    }
                }),
                CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AreaName, ControllerName, nameof(OnAwardAttachmentAdded)),
            });
            // The link is configured against the "SelectCompanyDocs.Index" action name only after
            // its click trigger is attached.
            GetServiceActionConfiguration(new[]
            {
                "SelectCompanyDocs.Index"
            }, addCompanyDocContextMenuLink);
            _cmInternalAttachDocuments.Links.Add(addCompanyDocContextMenuLink);
            // Unlike the other links, the text is taken from the localized message's Value and
            // wrapped in a new StringValueWrapper instead of being assigned directly.
            var internalDocsAttachmentsLink = new MVCViewLink
            {
                Id = "uploadInternalDocs",
                CssClass = "DropdownAttachmentIcon",
                Text = new StringValueWrapper(TenderingMessages.UploadDocumentsActionLabel.Value)
            };
            // Opens a resizable 750x550 browser popup named "Upload" rather than a modal, showing
            // Documents/DocumentAlternateUpload/MultiInclude. Its callback targets
            // OnAwardAttachmentUploaded.
            internalDocsAttachmentsLink.OnClick.Add(new MVCViewElementOpenPopupViewTrigger()
            {
                AreaName = "Documents",
                ControllerName = "DocumentAlternateUpload",
                ActionName = "MultiInclude",
                PopupWindowName = "Upload",
                PopupWidth = 750,
                PopupHeight = 550,
                ShowScrollBars = true,
                PopupResizable = true,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument()
                    {
                        // The model's SignatureType is forwarded. saveToCompanyDocs is fixed to
                        // true for every upload started from this menu.
                        Name = "signatureType",
                        Value = Model.SignatureType
                    },
                    new MVCViewArgument()
                    {
                        Name = "saveToCompanyDocs",
                        Value = new BooleanValueWrapper(true)
                    }
                }),
                CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AreaName, ControllerName, nameof(OnAwardAttachmentUploaded))
            });
            // This link is configured with the same action name as the company-document link, not
            // with the upload action's name.
            GetServiceActionConfiguration(new[]
            {
                "SelectCompanyDocs.Index"
            }, internalDocsAttachmentsLink);
            // The upload link is added after the company-document link, so the menu holds them in
            // that order.
            _cmInternalAttachDocuments.Links.Add(internalDocsAttachmentsLink);
        }

        /// <summary>
        /// Builds the preliminary-report document menu with the same styling as the attachments
        /// menu but without a state-based enabled flag. It holds a remove link followed by an
        /// add-company-document link.
        /// </summary>
        public override void InitializePRDocOptionsElement()
        {
            base.InitializePRDocOptionsElement();
           
            _cmPRDocOptions.ButtonTitle = TenderingMessages.ActionsContextMenuTitle;
            _cmPRDocOptions.CssClass = "ContextMenu4";
            _cmPRDocOptions.MenuButtonCssClass = "btn btn-sm ContextMenuButton_6";
            _cmPRDocOptions.MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4";
            _cmPRDocOptions.MenuContentCssClass = "CleanContextMenuItemsContainer_4";

            var remove = new MVCViewLink
            {
                Id = "removeDoc",
                Text = TenderingMessages.BuyerDossierInternalDocumentsRemove,
            };

            // Posts by Ajax to Tendering/AwardEdit/RemovePRDoc and blocks the form while the
            // request runs.
            remove.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                ActionName = nameof(RemovePRDoc),
                ControllerName = "AwardEdit",
                AreaName = "Tendering",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Post,
                Arguments = new MVCViewArgumentCollection(new[]
                {
                    new MVCViewArgument()
                    {
                        // The value is the current selection of the grid whose id GetId returns
                        // for "grdPreliminarReportDocument". MultiSelection lets several selected
                        // rows go in one post.
                        Name = "grdPreliminarReportDocumentSelection",
                        Value = new MVCViewSelectionArgumentValue() { GridId = GetId("grdPreliminarReportDocument"), MultiSelection = true }
                    }
                })
            });
            // The remove link is configured under "AwardEdit.RemovePRDoc", which matches the
            // action its trigger calls.
            GetServiceActionConfiguration(new[]
            {
                "AwardEdit.RemovePRDoc"
            }, remove);
            _cmPRDocOptions.Links.Add(remove);

            // This reuses the Id "addCompanyDoc" from the attachments menu but sets no icon CSS
            // class.
            var addCompanyDocContextMenuLink = new MVCViewLink
            {
                Id = "addCompanyDoc",
                Text = TenderingMessages.BuyerDossierInternalDocumentsAddCompanyDoc,
            };
                  
            // As in the attachments menu, this stays at its initial value and is sent as DocsIds
            // unchanged.
            string unselectedDocs = "";

            // Same picker modal as in the attachments menu. Only the callback differs: it targets
            // OnPreliminaryReportCompanyDocsAdded, so the chosen documents are handled as
            // preliminary-report documents.
            addCompanyDocContextMenuLink.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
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
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument()
                    {
                        Name = "ProcessCodeBuyer",
                        Value = Model.CurrentAward.Value.PPI,
                    },
                    new MVCViewArgument()
                    {
                        Name = "DocsIds",
                        Value = new StringValueNode(unselectedDocs),
                    }
                }),
                CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AreaName, ControllerName, nameof(OnPreliminaryReportCompanyDocsAdded)),
            });
            GetServiceActionConfiguration(new[]
            {
                "SelectCompanyDocs.Index"
            }, addCompanyDocContextMenuLink);
            _cmPRDocOptions.Links.Add(addCompanyDocContextMenuLink);
        }
    }
}
