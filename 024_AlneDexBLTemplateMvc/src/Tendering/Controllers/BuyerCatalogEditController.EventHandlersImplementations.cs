/*
 * Handles the buyer catalog edit page's actions for removing qualified suppliers, saving the
 * catalog, saving a supplier quotation, choosing a categorization system and opening a supplier's
 * quotations. Each handler reads and updates the shared Model and may call the tendering service
 * through a TenderingServiceClient, which is disposed when its using block ends. It then
 * re-initializes the affected view elements and renders them, or a redirect, into a writer from
 * CreateHtmlTextWriter. Every handler returns an EmptyResult, so any output comes from that
 * writer. The save handlers render only when their save helper reports success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewElements;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using System.Web;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.ReferenceData.Services.Contracts.MetaModels;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using System.Web.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controller class for UI object BuyerCatalogEditController from Page Unit BuyerCatalogEdit.
    /// </summary>
    public partial class BuyerCatalogEditController : BuyerCatalogEditControllerGenerated
    {
        #region Metadata Driven


        #endregion

        #region Custom Action Methods


        #endregion

        #region Event Handlers


        #endregion

        #region Event Handlers Implementations

        /// <summary>
        /// Does nothing unless some qualified suppliers are selected; otherwise it removes them in
        /// one service call and updates the page only if that call succeeds.
        /// </summary>
        protected override ActionResult RemoveSelectedSuppliersInternal()
        {
            if (Model.SelectedQualifiedSuppliers.HasValue)
            {
                bool success = false;

                using (var bltClient = new TenderingServiceClient())
                {
                    // The supplier list holds the value of each child node of the selection, so
                    // selecting three suppliers sends three ids; the catalog id is read through
                    // its stored Id, so the catalog needs an id at this point.
                    var request = new RemoveSuppliersFromBuyerCatalogRequestMessage(CurrentUserContext)
                    {
                        BuyerCatalogId = Model.CurrentCatalog.Value.Id.Value.Value,
                        SupplierIdList = new CustomListDataContract<long>(new CustomList<long>(Model.SelectedQualifiedSuppliers.Value.ChildNodes.Select(o => o.Value.Value)))
                    };
                    var response = bltClient.RemoveSuppliersFromBuyerCatalog(request);
                    success = response.Success;
                    // The returned catalog replaces the model whenever the response carries one,
                    // even when Success is false.
                    if (response.BuyerCatalog != null)
                    {
                        Model.CurrentCatalog.Value = TenderingModelsAdapter.Transform(null, response.BuyerCatalog);
                    }
                }


                // The refresh, the reset and the clearing of the selection all depend on the
                // success flag captured inside the using block.
                if (success)
                {
                    RefreshSuppliersList();
                    ResetLotsQuotationArea();
                    // An empty node replaces the selection, so a repeated call finds no children
                    // and sends no stale ids.
                    Model.SelectedQualifiedSuppliers.Value = new NodeBase<Int64ValueNode>();
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// The base handler runs first, then the catalog is saved with the SaveAndReturn variants
        /// of the JSON values and the current step id.
        /// </summary>
        protected override ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            base.SaveAndReturnInternal(frmData);

            if (SaveBuyerCatalog(SaveAndReturnJSONStringBusinessItemValues, SaveAndReturnJSONPricelistLineValues, SaveAndReturnJSONEvaluationData, Model.StepManager.CurrentStep.Id))
            {
                // The success message is queued before the redirect to the buyer catalog
                // management index is written; if the save fails, nothing is written and the
                // handler still returns an empty result.
                AddMessageToPanel(MessageType.Success, BuildEntitiesSuccessMessages("Marketplace.Tendering.BuyerCatalog", "Buyer Contract", 5));

                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    WriteRedirectToAction(writer, "Tendering", "BuyerCatalogManagement", "Index", null);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Stores the quotation in the current step rather than calling SaveBuyerCatalog; on
        /// success it hides the lots quotation area, reloads the selected supplier's lot status and
        /// renders the fieldset and the qualified suppliers grid.
        /// </summary>
        protected override ActionResult SaveCurrentSupplierQuotationInternal(FormCollection frmData)
        {
            if (SaveViewModelInStep(SaveCurrentSupplierQuotationJSONStringBusinessItemValues, SaveCurrentSupplierQuotationJSONPricelistLineValues, SaveCurrentSupplierQuotationJSONEvaluationData, Model.StepManager.CurrentStep.Id))
            {
                Model.LotsQuotationVisible.Value = false;

                // Both elements are created only if they have not been created yet, because both
                // are rendered below and must not be null.
                if (_fdsLotQuotationFieldset == null)
                {
                    InitializeLotQuotationFieldsetElement();
                }

                if (_grdQualifiedSuppliersGrid == null)
                {
                    InitializeQualifiedSuppliersGridElement();
                }

                using (var bltClient = new TenderingServiceClient())
                {
                    var request = new GetLotsQuotationStatusByReplyDataIdRequestMessage(CurrentUserContext)
                    {
                        CatalogSupplierDataId = Model.SelectedPriceListSupplierId.Value.Value
                    };
                    var response = bltClient.GetLotsQuotationStatusByReplyDataId(request);
                    // Single requires exactly one supplier entry whose id matches the selected
                    // price list supplier, and its lots data source takes the status returned for
                    // that id.
                    var supplier = Model.CurrentCatalog.Value.CatalogSupplierData.Value.Single(item => item.Value.Id.Value == Model.SelectedPriceListSupplierId.Value.Value);
                    supplier.Value.LotsDataSource.Value = TenderingModelsAdapter.Transform(null, response.Lots);
                }

                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    _fdsLotQuotationFieldset.Render(writer);
                    _grdQualifiedSuppliersGrid.Render(writer);
                }
            }

            return new EmptyResult();
        }

        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            base.SaveInternal(frmData);

            // Captured before SaveBuyerCatalog runs, so the redirect decision reflects whether the
            // catalog was new before this save.
            bool isNew = Model.CurrentCatalog.Value.IsNew;

            if (SaveBuyerCatalog(SaveJSONStringBusinessItemValues, SaveJSONPricelistLineValues, SaveJSONEvaluationData, Model.StepManager.CurrentStep.Id))
            {
                if (isNew)
                {
                    // For a new catalog, a redirect to the Update action is written with bCatId
                    // set to the catalog id read after the save; the message and the re-rendering
                    // below still run afterwards.
                    Dictionary<string, object> parameters = new Dictionary<string, object>();
                    parameters.Add("bCatId", Model.CurrentCatalog.Value.Id.Value);
                    using (HtmlTextWriter writer = CreateHtmlTextWriter())
                    {
                        WriteRedirectToAction(writer, "Tendering", "BuyerCatalogEdit", "Update", parameters);
                    }

                }
                AddMessageToPanel(MessageType.Success, BuildEntitiesSuccessMessages("Marketplace.Tendering.BuyerCatalog", "Buyer Contract", 5));

                // These elements are rebuilt from the saved model before rendering so the step
                // manager, both toolbars and the categorization select show the state after the
                // save.
                InitializeStepManagerElement();
                InitializeStepManagerPlaceHolderElement();
                InitializeMainFormMainTableRow1Cell1ToolBarElement();
                InitializeMainFormMainTableRow3Cell1ToolBarPlaceHolderElement();
                InitializeCategorizationSystemSelectElement();

                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    _stpmStepManager.Render(writer);
                    _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Render(writer);
                    _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.Render(writer);
                    _selCategorizationSystemSelect.Render(writer);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Ensures the catalog has a virtual category, clears its meta model name and records the
        /// chosen system; an empty choice also clears the category items, so a cleared selection
        /// leaves no items behind.
        /// </summary>
        protected override ActionResult SetCategorizationSystemInternal()
        {
            if (!Model.CurrentCatalog.Value.VirtualCategory.HasValue)
            {
                Model.CurrentCatalog.Value.VirtualCategory.Value = new CategorizationModel();
            }
            Model.CurrentCatalog.Value.VirtualCategory.Value.MetaModelUniqueName.Value = null;
            Model.CategorizationSystemUniqueName.Value = SetCategorizationSystemValue;

            if (string.IsNullOrEmpty(SetCategorizationSystemValue))
            {
                Model.CurrentCatalog.Value.VirtualCategory.Value.Items.ClearChildNodes();
            }

            // Only the categorization container is rebuilt and rendered, so the response holds
            // just that fragment.
            InitializeCategorizatinContainerElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _divCategorizatinContainer.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Runs only when a price list supplier is selected; it loads that supplier's reply outline
        /// and divisions, then opens the lots quotation fieldset.
        /// </summary>
        protected override ActionResult ShowSupplierQuotationsInternal()
        {
            if (Model.SelectedPriceListSupplierId.HasValue)
            {
                CatalogSupplierDataModelValueNode selectedSupplierData = Model.CurrentCatalog.Value.CatalogSupplierData.Value.FirstOrDefault(sup => sup.Value.Id.Value == Model.SelectedPriceListSupplierId.Value);

                using (var bltClient = new TenderingServiceClient())
                {
                    // The request pairs the supplier's reply data id with the current catalog data
                    // id and passes the supplier's lots, converted back to the service model.
                    GetOutlineContainerByReplyDataRequestMessage getContainerRequest = new GetOutlineContainerByReplyDataRequestMessage(CurrentUserContext)
                    {
                        ReplyData = selectedSupplierData.Value.SupplierReplyData.Value.Id.Value.Value,
                        RequestData = Model.CurrentCatalogData.Value.Id.Value.Value,
                        SupplierLots = TenderingModelsAdapter.Transform(selectedSupplierData.Value.LotsDataSource.Value)
                    };

                    var response = bltClient.GetOutlineContainerByReplyData(getContainerRequest);
                    Model.CurrentReplyDivision.Value = TenderingSupportModelsAdapter.Transform(null, response.CurrentReplyDivision);
                    Model.ReplyDivisions.Value = CommonModelsAdapter.Transform(null, response.ReplyDivisions);
                }
                // The identifier is taken from the division the service just returned, so it
                // matches Model.CurrentReplyDivision.
                Model.CurrentReplyDivisionIdentifier.Value = Model.CurrentReplyDivision.Value.Identifier.Value;
                Model.LotsQuotationVisible.Value = true;
                // Clearing the editing lot and both questionnaire keys makes the fieldset open
                // with no lot under edit and no questionnaire bound.
                Model.EditingLotId.Value = null;
                // The fieldset is rebuilt after the visibility flag and the editing lot are set,
                // so it is built from that state before it is rendered below.
                InitializeLotQuotationFieldsetElement();

                _incQuotationQuestionnaire.ModelKey = null;
                Model.QuotationQuestionnaireModelKey.Value = null;

                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    _fdsLotQuotationFieldset.Render(writer);
                }
            }
            
            return new EmptyResult();
        }


        #endregion


    }
}
