/*
 * Handles partial-page postbacks for an amendment's settings: each handler updates the amendment
 * model, re-initializes the affected view elements, writes their markup to a writer from
 * CreateHtmlTextWriter and returns an EmptyResult. The define-lots handler sends the new flag to
 * the tendering service and applies the returned value and version; when lots are turned off, lots
 * and the rows that depend on them are cleared and redrawn. The Initialize overrides run the
 * generated base setup first and then adjust it: they hide the base price row, disable the
 * document-type choice when there are no items, and add download and import links to the lots
 * menu.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.SupportData;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        /// <summary>
        /// Reads the amendment id and DefineLots flag through nested Value accessors, so both must
        /// already be set in the model before the service is called.
        /// </summary>
        protected override ActionResult OnDefineLotsChangedInternal()
        {
            ChangeDefineLotsForAmendmentResponseMessage response = null;

            using (TenderingServiceClientGenerated client = new TenderingServiceClient())
            {
                response = client.ChangeDefineLotsForAmendment(new ChangeDefineLotsForAmendmentRequestMessage(CurrentUserContext)
                {
                    AmendmentId = Model.CurrentAmendment.Value.Id.Value.Value,
                    DefineLots = Model.CurrentAmendment.Value.DefineLots.Value.Value,
                });
            }

            // With a null response the model keeps the flag the user sent, and the check below
            // uses that value.
            if (response != null)
            {
                Model.CurrentAmendment.Value.DefineLots.Value = response.DefineLotsValue;
                // Storing the returned version keeps the model's version number in step with what
                // the service now holds.
                Model.CurrentAmendment.Value.VersionNumber.Value = response.AmendmentVersion;
            }

            // If the define lots is false, clear the lots
            if (!Model.CurrentAmendment.Value.DefineLots.Value.Value)
            {
                // Child nodes are cleared only when some exist, so an empty lots list is left
                // untouched.
                if (Model.CurrentAmendmentLots.ChildNodesCount > 0)
                {
                    Model.CurrentAmendmentLots.ClearChildNodes();
                }
                // The small-companies-by-lot limit is cleared because it only applies when lots
                // are defined.
                Model.CurrentAmendment.Value.LimitRepliesToSmallCompaniesByLot.Value = null;

                // The three elements are rebuilt from the cleared model, then written in the order
                // limit row, lots list, base price row.
                InitializeLimitToSmallCompaniesByLotElement();
                InitializeLotsListElement();
                InitializeBasePriceRowElement();
                Model.ShowHideProperties();
                using (var writer = CreateHtmlTextWriter())
                {
                    WriteRow(writer, _trLimitToSmallCompaniesByLot);
                    _fdsLotsList.Render(writer);
                    WriteRow(writer, _trBasePriceRow);
                }
            }
            // When DefineLots stays true nothing is written and only the empty result is returned.
            return new EmptyResult();
        }

        /// <summary>
        /// Rebuilds and writes just the lots list, since that is the only element this change
        /// affects here.
        /// </summary>
        protected override ActionResult OnLimitToSmallCompaniesByLotChangedInternal()
        {
            InitializeLotsListElement();

            using (var writer = CreateHtmlTextWriter())
            {
                _fdsLotsList.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// This can only hide the row after the base setup runs; it never makes a hidden row
        /// visible, so visibility still follows the BasePrice property.
        /// </summary>
        public override void InitializeBasePriceRowElement()
        {
            base.InitializeBasePriceRowElement();

            // We should not have a base price if we do not have lots.
            // The lots governs whether we have a base price or not.
            if (!Model.CurrentAmendment.Value.BasePrice.IsVisible)
            {
                _trBasePriceRow.Display = MVCViewElementDisplay.NONE;
            }
        }

        /// <summary>
        /// The reset happens only while the radio group is enabled; if it is already disabled, the
        /// stored HasDocumentsTypeClass and DocumentsTypeClass values are left as they are.
        /// </summary>
        public override void InitializeHasDocumentsTypeClassP2GenElement()
        {
            base.InitializeHasDocumentsTypeClassP2GenElement();
            // In case the container it's enabled but with no values.
            // We must reset its value and disable the checkbox, because it will be considered mandatory
            // If for some reason there is no container identified in the right place, the page would not crash.
            if (!Model.DocumentsTypeClassItems.HasValue || Model.DocumentsTypeClassItems.Value.ChildNodesCount == 0)
            {
                if (_rdbgHasDocumentsTypeClassP2Gen.IsEnabled)
                {
                    Model.CurrentAmendment.Value.HasDocumentsTypeClass.Value = false;
                    Model.CurrentAmendment.Value.DocumentsTypeClass.Value = null;
                    _rdbgHasDocumentsTypeClassP2Gen.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Reading HasDocumentsTypeClass.Value.Value assumes the flag has a value; a false flag
        /// clears the selected type before both rows are rebuilt and written.
        /// </summary>
        protected override ActionResult HasDocumentsTypeClassChangedInternal(FormCollection frmData)
        {
            // Clear the documents types when the classification is not used
            if (!Model.CurrentAmendment.Value.HasDocumentsTypeClass.Value.Value)
            {
                Model.CurrentAmendment.Value.DocumentsTypeClass.Value = null;
            }

            this.InitializeHasDocumentsTypeClassRowElement();
            this.InitializeDocumentsTypeClassRowElement();

            using (var writer = CreateHtmlTextWriter())
            {
                base.WriteRow(writer, _trHasDocumentsTypeClassRow);
                base.WriteRow(writer, _trDocumentsTypeClassRow);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// The lot count is taken before the add or edit so the code can tell whether the list was
        /// empty before this update.
        /// </summary>
        protected override ActionResult OnLotUpdatedInternal()
        {
            int currentAmendmentLotsCount = Model.CurrentAmendmentLots.Value.ChildNodesCount;

            // A perspective other than Create or Edit sends nothing, but the lot model objects are
            // still cleared below.
            if (Model.CurrentPerspective_ProcedureAddEditLot == ProcedureEditProcedureAddEditLotPerspectiveEnum.Create)
            {
                AddLotToProcedureRequest();
            }
            else if (Model.CurrentPerspective_ProcedureAddEditLot == ProcedureEditProcedureAddEditLotPerspectiveEnum.Edit)
            {
                UpdateProcedureRequestLot();
            }
            // Clearing runs after every update so the add/edit lot fields start empty next time.
            ClearLotsModelObjects(Model);

            // Render the lots list again when there were no lots before
            if (currentAmendmentLotsCount == 0)
            {
                InitializeLotsListElement();
                using (var writer = CreateHtmlTextWriter())
                {
                    _fdsLotsList.Render(writer);
                }
            }
            return new EmptyResult();
        }

        protected override ActionResult OnBasePriceUpdatedInternal()
        {
            // A null posted value clears the base price, and any other value is copied into the
            // model before the row is redrawn.
            if (OnBasePriceUpdatedValue != null)
            {
                Model.CurrentAmendment.Value.BasePrice.Value = OnBasePriceUpdatedValue.Value;
            }
            else
            {
                Model.CurrentAmendment.Value.BasePrice.Value = null;

            }

            this.InitializeBasePriceRowElement();
            using (var writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trBasePriceRow);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Extends the base lots menu with a grey button and two links appended after any links the
        /// base setup added.
        /// </summary>
        public override void InitializeLotsContextMenuElement()
        {
            base.InitializeLotsContextMenuElement();
            _cmLotsContextMenu.ButtonTitle = MarketplaceSentences.TenderingSupportMessages.RequestImportLotsUseExcel;
            _cmLotsContextMenu.MenuButtonCssClass = "ContextMenuButtonGrey";
            // Visibility is given as a lambda over the model, not a fixed value: it needs
            // DefineLots set to true and IsImportMultipleLotsAvailable equal to true.
            _cmLotsContextMenu.IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentAmendment.Value.DefineLots.HasValue && Model.CurrentAmendment.Value.DefineLots.Value.HasValue && Model.CurrentAmendment.Value.DefineLots.Value.Value && Equals(Model.IsImportMultipleLotsAvailable.Value.Value, true));

            // Create the buttons on context menu
            var btnDownloadExcelTemplateLink = new MVCViewLink(null)
            {
                Controller = this,
                Id = "btnLinkDownloadLotsTemplate",
                Text = MarketplaceSentences.TenderingSupportMessages.RequestImportLotsDownloadTemplate,
                IsVisible = BooleanValueWrapper.TRUE
            };

            // Define the action, which is fired after clicking on downloads
            btnDownloadExcelTemplateLink.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = "Tendering",
                ControllerName = "ProcedureEdit",
                ActionName = "ExportLotsTemplate",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get
            });
            // The download link calls ExportLotsTemplate on the ProcedureEdit controller in the
            // Tendering area with an AJAX GET while the form is blocked.
            _cmLotsContextMenu.Links.Add(btnDownloadExcelTemplateLink);


            // Define new button element
            var cmImportLotsLink = new MVCViewLink(null)
            {
                Controller = this,
                Id = "btnImportExcelLots",
                Text = MarketplaceSentences.TenderingSupportMessages.RequestImportLotsImportLotsAndPrices,
                IsVisible = BooleanValueWrapper.TRUE
            };

            // Defining the action, which is fired after clicking on button
            cmImportLotsLink.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger
            {
                ModalDialogId = "RequestLotsImportSelectModeModalId",
                EscClose = true,
                AreaName = "Tendering",
                ControllerName = "RequestLotsImportSelectModeSupport",
                ActionName = "SelectMode",
                IframeScrollBar = false,
                ShowTitle = true,
                ModalClose = true,
                DialogHeight = 300
            });

            // The import link opens the RequestLotsImportSelectModeSupport SelectMode view in a
            // 300-high modal that Esc can close.
            _cmLotsContextMenu.Links.Add(cmImportLotsLink);
        }

        /// <summary>
        /// Overridden as a no-op: nothing is changed or written, and an empty result is returned.
        /// </summary>
        protected override ActionResult OnUsePriceListValuesChangedInternal()
        {
            return new EmptyResult();
        }
    }
}
