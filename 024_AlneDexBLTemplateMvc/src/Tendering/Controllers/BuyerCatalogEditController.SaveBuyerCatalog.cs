/*
 * Saves buyer catalogs through the tendering services and handles the edit screen's actions:
 * activating, deactivating, cancelling a supplier quotation, adjusting renewal dates and moving
 * between steps. SaveBuyerCatalog first rejects a new or changed reference that a lookup already
 * finds for the company. It then either creates the catalog or pushes step data into child
 * controllers and updates the catalog and its request division. Every action changes the shared
 * Model, rebuilds the view elements it needs, renders them through a writer from
 * CreateHtmlTextWriter and returns an EmptyResult, so the elements must be initialized before
 * Render is called.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web;
using System.Web.UI;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Language;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Reporting;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Input;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Properties;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tooltips;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

using Fenlalio.Translator.Services.Contracts;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;

using System.Xml.XPath;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.ReferenceData.Mvc.ReferenceData.Controllers;

using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Extensions;



using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.Services.Community;
using AlneDex.Services.Community.Contracts;
using System.Web.Mvc;
using System.Linq;
using Fenlalio.CommonLibrary.Reporting;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Input;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Input;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Language;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.ReferenceData.Mvc.ReferenceData.Controllers;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;


using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Services.Marketplace.Contracts.Tendering;

using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;


using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using QuotationContainerModel = AlneDex.Mvc.Marketplace.Tendering.Models.LotModel;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

using RequestDivisionBaseModel = AlneDex.Mvc.Marketplace.TenderingSupport.Models.BusinessItemOutlineContainerModel;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class BuyerCatalogEditController : BuyerCatalogEditControllerGenerated
    {
        #region Constants

        #endregion

        #region Internal Methods
        /// <summary>
        /// Checks if the Buyer Catalog is New or has Reference dirty, so proceeds with BL Template Services Save Buyer Catalog, 
        /// else proceeds directly to Update Buyer Catalog.
        /// </summary>
        /// <returns>Success.</returns>
        private bool SaveBuyerCatalog(string JSONBusinessItemValues, string JSONPriceListLineValues,
            string JSONEvaluationData, string stepId)
        {
            // Stays false when the catalog is not valid, so no create or update call is made in
            // that case.
            bool returnValue = false;

            //Check if Buyer Catalog Reference is Unique
            if (Model.CurrentCatalog.Value.IsNew
                || Model.CurrentCatalog.Value.Reference.IsDirty)
            {
                // The uniqueness lookup uses the marketplace TenderingServiceClient, while saving
                // below uses the BL template client of the same name; each using block disposes
                // its client when the block ends.
                using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient svcClient = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                {
                    // The lookup passes both the catalog's current reference and the current
                    // user's company code.
                    AlneDex.Services.Marketplace.Contracts.Tendering.GetBuyerCatalogByReferenceRequestMessage getBuyerCatalogByReference =
                      new AlneDex.Services.Marketplace.Contracts.Tendering.GetBuyerCatalogByReferenceRequestMessage(CurrentUserContext)
                      {
                          QueryParameters = new AlneDex.Services.Marketplace.Contracts.Tendering.GetBuyerCatalogByReferenceQueryParametersDataContract()
                          {
                              Reference = Model.CurrentCatalog.Value.Reference.Value,
                              CompanyCode = CurrentUserContext.CurrentCompanyCode
                          }
                      };

                    AlneDex.Services.Marketplace.Contracts.Tendering.GetBuyerCatalogByReferenceResponseMessage buyerCatalogByReferenceResult = svcClient.GetBuyerCatalogByReference(getBuyerCatalogByReference);

                    // Any non-null QueryResult counts as a duplicate, whatever catalog it
                    // describes.
                    if (buyerCatalogByReferenceResult.QueryResult != null)
                    {
                        Messages.Add(new MVCViewMessage()
                        {
                            Text = string.Format(TenderingMessages.BuyerCatalogReferenceAlreadyExists.Value, Model.CurrentCatalog.Value.Reference.Value),
                            MessageType = MessageType.Error
                        });

                        // Returns before validation and saving, so nothing is written and only the
                        // error message reaches the view.
                        return false;
                    }
                }
            }

            // Validate is not called here; IsValid reflects the last validation run, which
            // ActivateCatalogInternal performs just before calling in.
            if (Model.CurrentCatalog.IsValid)
            {
                //'True' if a new Buyer Catalog is being saved, 'false' if updating existing Buyer Catalog.
                if (Model.CurrentCatalog.Value.IsNew)
                {
                    // The create path sends only the transformed catalog; the JSON step arguments
                    // and the request division are not used for new catalogs.
                    using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient tenderingSvcClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                    {
                        AlneDex.BLTemplate.Services.Contracts.Tendering.CreateBuyerCatalogResponseMessage buyerCatalogResult = tenderingSvcClient.CreateBuyerCatalog(new AlneDex.BLTemplate.Services.Contracts.Tendering.CreateBuyerCatalogRequestMessage(CurrentUserContext)
                        {
                            BuyerCatalogToCreate = TenderingModelsAdapter.Transform(Model.CurrentCatalog.Value)
                        });

                        // The model value is replaced with the result of merging the local catalog
                        // with the service's CatalogToRefresh, so later saves work on what the
                        // service returned.
                        Model.CurrentCatalog.Value = TenderingModelsAdapter.Transform(Model.CurrentCatalog.Value, buyerCatalogResult.CatalogToRefresh);
                    }

                    returnValue = true;
                }
                else
                {
                    //Fill View Model of Question Domain and add to Current Catalog.
                    SaveViewModelInStep(JSONBusinessItemValues, JSONPriceListLineValues, JSONEvaluationData, stepId);

                    using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient tenderingSvcClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                    {
                        // The update sends the catalog and the current request division together,
                        // each converted by its own models adapter.
                        AlneDex.BLTemplate.Services.Contracts.Tendering.UpdateBuyerCatalogResponseMessage buyerCatalogResult = tenderingSvcClient.UpdateBuyerCatalog(new AlneDex.BLTemplate.Services.Contracts.Tendering.UpdateBuyerCatalogRequestMessage(CurrentUserContext)
                        {
                            BuyerCatalogToUpdate = TenderingModelsAdapter.Transform(Model.CurrentCatalog.Value),
                            RequestDivisionToUpdate = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.CurrentRequestDivision.Value)
                        });

                        TenderingModelsAdapter.Transform(Model.CurrentCatalog.Value, buyerCatalogResult.CatalogToRefresh);
                    }

                    returnValue = true;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Returns true in two cases only. Either at least one JSON string is non-empty and stepId
        /// names a data sheet or evaluation step, or all three are empty and stepId is the contract
        /// documents step. A null or unrecognized stepId always yields false. For example,
        /// SaveBuyerCatalog(null, null, null, null) arrives here with all values null and returns
        /// false without touching any controller.
        /// </summary>
        private bool SaveViewModelInStep(string JSONBusinessItemValues, string JSONPriceListLineValues,
            string JSONEvaluationData, string stepId)
        {
            bool returnValue = false;

            // True when at least one of the three JSON strings has content. For example, only
            // JSONEvaluationData set with stepId "stpProductsAndServicesInfo" still routes to the
            // data sheet branch, which then receives empty business item and price list values.
            if (!(string.IsNullOrEmpty(JSONBusinessItemValues)
                && string.IsNullOrEmpty(JSONPriceListLineValues)
                && string.IsNullOrEmpty(JSONEvaluationData)))
            {
                if (!string.IsNullOrEmpty(stepId))
                {
                    //Data Sheet Manager Controller
                    if (stepId.Equals("stpProductsAndServicesInfo")
                        || stepId.Equals("stpItemsQuotations"))
                    {
                        // "stpProductsAndServicesInfo" selects the questionnaire controller and
                        // "stpItemsQuotations" the quotation questionnaire controller; both share
                        // the DataSheetManagerController model fields set below.
                        DataSheetManagerController questionDomainController = stepId.Equals("stpProductsAndServicesInfo")
                            ? GetQuestionnaireController() : GetQuotationQuestionnaireController();

                        // The data sheet is tied to the current catalog's Id, and all model values
                        // must be set before SaveDataSheetViewModel reads them.
                        questionDomainController.Model.SheetOwnerId.Value = Model.CurrentCatalog.Value.Id.Value;
                        questionDomainController.Model.JSONBusinessItemValues.Value = JSONBusinessItemValues;
                        questionDomainController.Model.JSONPriceListLineValues.Value = JSONPriceListLineValues;
                        // Intermediate and total values are both given a fixed precision of 2
                        // decimal places for every catalog saved here.
                        questionDomainController.Model.IntermediumDecimalPlaces.Value = 2;
                        questionDomainController.Model.TotalsDecimalPlaces.Value = 2;

                        questionDomainController.SaveDataSheetViewModel();

                        returnValue = true;
                    }
                    else if (stepId.Equals("stpEvaluationStep"))
                    {
                        // Only JSONEvaluationData is handed on; the business item and price list
                        // strings are ignored for the evaluation step.
                        EvaluationConfigEditController evaluationController = GetEvaluationController();

                        evaluationController.Model.JSONEvaluationData.Value = JSONEvaluationData;

                        evaluationController.SaveViewModel();

                        returnValue = true;
                    }
                }
            }
            else //Check if the Controller to save is the Ancillary Documents.
            {
                // With no JSON content, only the contract documents step counts as handled, and
                // nothing is saved for it here.
                if (!string.IsNullOrEmpty(stepId))
                {
                    if (stepId.Equals("stpContractDocumentsStep"))
                    {
                        returnValue = true;
                    }
                }
            }

            // False means no step-specific data was handled.
            return returnValue;
        }

        #endregion

        #region Actions

        /// <summary>
        /// Activates a Catalog and its respective eForms. 
        /// It will save the Catalog and eForms and disable all the edit inputs.
        /// </summary>
        /// <returns>The Tendering Edit View.</returns>
        protected override ActionResult ActivateCatalogInternal(FormCollection frmData)
        {
            // Refreshes validity so that the IsValid checks here and inside SaveBuyerCatalog use
            // the catalog's current values.
            Model.CurrentCatalog.Validate();

            if (Model.CurrentCatalog.IsValid)
            {
                //Updates State of Contract
                Model.CurrentCatalog.Value.BaseState.Value = AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogBaseStateDataContract.ACTIVE;

                // Passing nulls skips all step data. For an existing catalog, SaveViewModelInStep
                // returns false, and only the catalog with its ACTIVE state and the request
                // division are sent. If the save fails, the model keeps the ACTIVE state anyway.
                if (SaveBuyerCatalog(null, null, null, null))
                {
                    // The success text is built from the entity key and label; the trailing 5 is
                    // passed through to BuildEntitiesSuccessMessages unchanged.
                    AddMessageToPanel(MessageType.Success, BuildEntitiesSuccessMessages("Marketplace.Tendering.BuyerCatalog",
                        "Buyer Contract", 5));
                }
            }

            //Now we update the User Interface:
            InitializeElements();

            // Only the step manager and the two toolbar areas are written back, in this order; the
            // rest of the page is not re-rendered.
            using (HtmlTextWriter hw = CreateHtmlTextWriter())
            {
                _stpmStepManager.Render(hw);
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Render(hw);
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.Render(hw);
            }

            // The markup has already been written through the writer, so no view result is
            // returned.
            return new EmptyResult();
        }

        protected override ActionResult CancelCurrentSupplierQuotationInternal()
        {
            //after canceling the quotation we have to hide the lots, remove all the nodes from the tree and remove the flat tree data so it won't come back when loading the page again
            Model.LotsQuotationVisible.Value = false;

            // The flat tree data may not be registered under this key, in which case the removal
            // is skipped.
            MVCViewFlatTreeData mvcViewFlatTreeData = (MVCViewFlatTreeData)GetElementData(CATALOG_REPLY_FLAT_TREE_DATA_KEY);
            if (mvcViewFlatTreeData != null)
            {
                // Clearing the stored child rows keeps the cancelled quotation's nodes from
                // reappearing when the page is loaded again.
                mvcViewFlatTreeData.RemoveAllChildRows(this);
            }

            // A fresh empty lot model replaces the one being edited, and the id is set to -1
            // instead of a real lot id.
            Model.EditingLot.Value = new QuotationContainerModel();

            Model.EditingLotId.Value = -1;

            // Both elements are created on demand because Render is called on them below and they
            // may not be set up on this request.
            if (_fdsLotQuotationFieldset == null)
            {
                InitializeLotQuotationFieldsetElement();
            }

            if (_tblProdsAndServsTable == null)
            {
                InitializeProdsAndServsTableElement();
            }

            // The two questionnaire includes are rendered after the fieldset and table, so their
            // markup follows them in the output.
            using (HtmlTextWriter hw = CreateHtmlTextWriter())
            {
                _fdsLotQuotationFieldset.Render(hw);
                _tblProdsAndServsTable.Render(hw);
                _incQuestionnaire.Render(hw);
                _incQuotationQuestionnaire.Render(hw);
            }

            return new EmptyResult();
        }

        protected override ActionResult ChangeRenewableVisibilityInternal(FormCollection frmData)
        {
            #region ViewModel Updates

            //If the End Date is renewable and has a Value, the Due Date for Renew
            //  defaults to the current end date less 30 Days.
            if (Model.CurrentCatalog.HasValue
                && Model.CurrentCatalog.Value.IsEndDateRenewable.HasValue)
            {
                // IsEndDateRenewable is checked twice: once for whether the property has a value,
                // and again for whether the nullable bool it holds is set.
                bool? isEndDateRenewableValue = Model.CurrentCatalog.Value.IsEndDateRenewable.Value;

                if (isEndDateRenewableValue.HasValue)
                {
                    // When renewable is false or the end date is missing, DueDateForRenew keeps
                    // its previous value and is not cleared.
                    if (Model.CurrentCatalog.Value.IsEndDateRenewable.Value.Value
                        && Model.CurrentCatalog.Value.EndDate.HasValue)
                    {
                        // The due date is always exactly 30 days before the end date, so an end
                        // date on day 40 of a year gives a due date on day 10.
                        Model.CurrentCatalog.Value.DueDateForRenew.Value = Model.CurrentCatalog.Value.EndDate.Value.Value.AddDays(-30);
                    }
                }
            }

            #endregion

            #region UI Updates

            // The summary element is rebuilt so that the rendered fieldset shows the recalculated
            // due date.
            InitializeCatalogSummaryCatalogSummaryElement();

            using (HtmlTextWriter hw = CreateHtmlTextWriter())
            {
                _fdsCatalogSummaryTblCatalogSummary.Render(hw);
            }
            #endregion

            return new EmptyResult();
        }

        /// <summary>
        /// Deactivates a Catalog and its respective eForms. 
        /// It will save the Catalog and eForms and disable all the edit inputs.
        /// </summary>
        /// <returns>The Tendering Edit View.</returns>
        protected override ActionResult DeactivateCatalogInternal(FormCollection frmData)
        {
            //Updates State of Contract
            Model.CurrentCatalog.Value.BaseState.Value = AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogBaseStateDataContract.INACTIVE;

            // As in activation, the null arguments mean only the catalog, now INACTIVE, and its
            // request division are updated; the model keeps INACTIVE even if the save is rejected.
            if (SaveBuyerCatalog(null, null, null, null))
            {
                AddMessageToPanel(MessageType.Success, BuildEntitiesSuccessMessages("Marketplace.Tendering.BuyerCatalog",
                    "Buyer Contract", 5));
            }

            //Now we update the User Interface:
            InitializeElements();

            using (HtmlTextWriter hw = CreateHtmlTextWriter())
            {
                _stpmStepManager.Render(hw);
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Render(hw);
                _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceHolder.Render(hw);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Edits the items of a lot.
        /// </summary>
        /// <returns>The Screen with the eForm to edit the contract Items.</returns>
        protected override ActionResult EditLotItemsInternal()
        {
            //Go to the second step.
            Model.StepManager.GoToStep("stpProductsAndServicesInfo");
            // GoToStep only changes the model, so the step manager and its placeholder are rebuilt
            // before rendering so that the new current step is shown.
            InitializeStepManagerElement();
            InitializeStepManagerPlaceHolderElement();

            // Runs the post-initialization hook that a full InitializeElements would normally
            // trigger, since only the step elements were rebuilt.
            OnAfterInitializeElements();

            using (HtmlTextWriter hw = CreateHtmlTextWriter())
            {
                _stpmStepManager.Render(hw);

                //Optimizations, that should only be run if the user goes to the 'next step'.
                foreach (MVCViewStep step in _stpmStepManager.Steps)
                {
                    // Each step's placeholder id is the placeholder's client id, an underscore and
                    // the step's client id. With the values "ph" and "s2" this gives "ph_s2". The
                    // current step gets PlaceHolderDisplay and every other step gets
                    // PlaceHolderHidden.
                    WriteSetCssClass(string.Format("{0}_{1}", _stphStepManagerPlaceHolder.ClientId, step.ClientId), step == _stpmStepManager.CurrentStep ? "PlaceHolderDisplay" : "PlaceHolderHidden", hw);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Go to Create Quotations
        /// </summary>
        /// <returns>The Screen with the eForm to create Quotations.</returns>
        protected override ActionResult GoToCreateQuotationsInternal()
        {
            //Go to the quotations step
            Model.StepManager.GoToStep("stpItemsQuotations");

            // Same sequence as EditLotItemsInternal, but the target is the quotations step.
            InitializeStepManagerElement();
            InitializeStepManagerPlaceHolderElement();

            OnAfterInitializeElements();

            using (HtmlTextWriter hw = CreateHtmlTextWriter())
            {
                _stpmStepManager.Render(hw);

                //Optimizations, that should only be run if the user goes to the 'next step'.
                foreach (MVCViewStep step in _stpmStepManager.Steps)
                {
                    // Shows only the quotations placeholder and hides the placeholders of all
                    // other steps.
                    WriteSetCssClass(string.Format("{0}_{1}", _stphStepManagerPlaceHolder.ClientId, step.ClientId), step == _stpmStepManager.CurrentStep ? "PlaceHolderDisplay" : "PlaceHolderHidden", hw);
                }
            }

            return new EmptyResult();
        }

        #endregion
    }
}
