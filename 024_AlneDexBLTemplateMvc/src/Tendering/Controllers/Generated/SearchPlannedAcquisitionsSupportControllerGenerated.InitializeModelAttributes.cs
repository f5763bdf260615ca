/*
 * Sets up the search-planned-acquisitions screen's tree model and runs its two form actions,
 * SearchAcquisition and ConfirmAcquisitionsSelection. InitializeModelAttributes gives every value
 * node on Model a fresh, empty instance and prepares child nodes for most list nodes. Both actions
 * follow the same order. They build the model if needed, bind the posted form into the value nodes
 * and call the reference-data hook. Then they check credits, run the before meta action, call the
 * overridable internal method, run the after meta action, and charge credits only on success. A
 * failed check adds a message, re-renders the view for normal requests and returns an EmptyResult
 * for AJAX requests.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Querying;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModel;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.Operations;
using AlneDex.Services.Marketplace.Contracts.Tendering;

using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.References;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using System.Web.Mvc.Filters;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SearchPlannedAcquisitionsSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Initializes the value node references of the current model.
        /// </summary>
        protected override void InitializeModelAttributes() 
        {
            // Value attributes initialization
            Model.CurrentDossier.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel();
            // Unlike most list nodes below, FoundBusinessOperations and FoundDossiers get no
            // InitializeChildNodes call, and neither do FoundBuyerCatalogs or
            // FoundFrameworkAgreements.
            Model.FoundBusinessOperations.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode>();
            Model.FoundDossiers.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryResultSetModelValueNode>();
            Model.FoundLocations.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
            // InitializeChildNodes runs on the instance just assigned to Value, so it must come
            // after the assignment; reversing the two lines would act on the old value.
            Model.FoundLocations.Value.InitializeChildNodes();
            Model.OperationSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Operations.Models.OperationSupportSearchQueryParametersModel();
            Model.DossierSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryParametersModel();
            Model.DocumentsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
            Model.DocumentsList.Value.InitializeChildNodes();
            Model.DisplayLanguageRefData.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel();
            Model.SelectedLanguageRefData.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel();
            // The selected language options are held as a list of plain StringValueNode items, not
            // as language reference-data models.
            Model.LanguageOptionsSelected.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
            Model.LanguageOptionsSelected.Value.InitializeChildNodes();
            Model.AdditionalLocationsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
            Model.AdditionalLocationsList.Value.InitializeChildNodes();
            Model.PhasesInEdition.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode>();
            Model.PhasesInEdition.Value.InitializeChildNodes();
            Model.FoundBuyerCatalogs.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNode>();
            Model.DeliveryConditions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.DeliveryConditionsValueNode>();
            Model.DeliveryConditions.Value.InitializeChildNodes();
            Model.StandardDeliveryOptions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.StandardDeliveryConditionsValueNode>();
            Model.StandardDeliveryOptions.Value.InitializeChildNodes();
            Model.IncotermsDeliveryOptions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.IncotermsValueNode>();
            Model.IncotermsDeliveryOptions.Value.InitializeChildNodes();
            Model.PaymentMethods.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentMethodsValueNode>();
            Model.PaymentMethods.Value.InitializeChildNodes();
            Model.PaymentTerms.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentTermsValueNode>();
            Model.PaymentTerms.Value.InitializeChildNodes();
            Model.CurrentLots.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>();
            Model.CurrentLots.Value.InitializeChildNodes();
            // EditingLot is a single LotModel kept apart from the CurrentLots list.
            Model.EditingLot.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.LotModel();
            Model.CurrentRequestData.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestDataModel();
            Model.QuestionsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode>();
            Model.QuestionsList.Value.InitializeChildNodes();
            Model.RequestAttestationDocs.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode>();
            Model.RequestAttestationDocs.Value.InitializeChildNodes();
            Model.CompaniesSearchResults.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode>();
            Model.CompaniesSearchResults.Value.InitializeChildNodes();
            Model.FoundFrameworkAgreements.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogCategoryMappingQueryResultSetModelValueNode>();
            Model.FinancialSettingsDoc.Value = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel();
            // CountryRootCode is a single string node, not a list.
            Model.CountryRootCode.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            Model.CurrentEAuctionRequest.Value = new AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel();
            Model.CurrentUser.Value = new AlneDex.Mvc.Marketplace.References.Models.UserRefModel();
            Model.CurrentEAuctionCurrency.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModel();
            // WarrantyDocuments and AmendmentWarrantyDocuments share an item type but each gets
            // its own NodeBase instance, so entries added to one list do not show up in the other.
            Model.WarrantyDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>();
            Model.WarrantyDocuments.Value.InitializeChildNodes();
            Model.AmendmentWarrantyDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>();
            Model.AmendmentWarrantyDocuments.Value.InitializeChildNodes();
        }

        /// <summary>
        /// Handles the SearchAcquisition post. The result is the view from
        /// SearchAcquisitionInternal on success. When the credit or before-action check fails, it
        /// is the same view with a message for normal requests and an EmptyResult for AJAX ones.
        /// </summary>
        public ActionResult SearchAcquisition(FormCollection frmData)
        {
            // A new model is built only when storage is off and no model exists yet. With storage
            // on, the current Model is used as it is.
            if(!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            // Form values are bound before any check, so a rejected request still re-renders with
            // the values the user entered.
            UpdateValueNodes(frmData);
            // Runs after form binding and before the credit check, so it sees the posted values.
            SearchPlannedAcquisitionsFormUpdateReferenceDataVersionNorm();

            // Default result, left unchanged and returned when a check fails on an AJAX request.
            ActionResult result = new EmptyResult();
            // The credit key joins ScreenCode with the screen and action names. If ScreenCode were
            // "S1", the key would be "S1.SearchPlannedAcquisitionsSupport.SearchAcquisition", the
            // same key later passed to CreditViewAction.
            if(HasCreditsToPerformAction(ScreenCode + ".SearchPlannedAcquisitionsSupport.SearchAcquisition"))
            {
                // When the before meta action returns false, the internal action and the after
                // meta action are both skipped.
                if(ExecuteBeforeActionMetaAction("SearchAcquisition"))
                {
                    result = SearchAcquisitionInternal(frmData);
                    // The after meta action runs whatever the internal action returned, and before
                    // the success check, so it can affect what IsActionSuccesful reports.
                    ExecuteAfterActionMetaAction("SearchAcquisition");
                    if(IsActionSuccesful())
                    {
                        // Credits are recorded only when the action is reported successful, so a
                        // failed internal action is not charged.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SearchPlannedAcquisitionsSupport.SearchAcquisition", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SearchAcquisition");
                    // Only full-page requests get the re-rendered view; InitializeElements must
                    // run first so the view has its elements.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as a failed before action, but with the insufficient-credits
                // message.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Default body that rebuilds the screen elements and shows the same view. A derived
        /// controller overrides it to do the actual search, and the credit and meta-action handling
        /// around it stays in SearchAcquisition.
        /// </summary>
        protected virtual ActionResult SearchAcquisitionInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Handles the ConfirmAcquisitionsSelection post with the same steps and failure handling
        /// as SearchAcquisition, using "ConfirmAcquisitionsSelection" as the meta-action name.
        /// </summary>
        public ActionResult ConfirmAcquisitionsSelection(FormCollection frmData)
        {
            if(!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            UpdateValueNodes(frmData);
            SearchPlannedAcquisitionsFormUpdateReferenceDataVersionNorm();

            ActionResult result = new EmptyResult();
            // The credit key ends in
            // ".SearchPlannedAcquisitionsSupport.ConfirmAcquisitionsSelection", kept separate from
            // the search action's key, and is reused for the charge below.
            if(HasCreditsToPerformAction(ScreenCode + ".SearchPlannedAcquisitionsSupport.ConfirmAcquisitionsSelection"))
            {
                if(ExecuteBeforeActionMetaAction("ConfirmAcquisitionsSelection"))
                {
                    result = ConfirmAcquisitionsSelectionInternal(frmData);
                    ExecuteAfterActionMetaAction("ConfirmAcquisitionsSelection");
                    if(IsActionSuccesful())
                    {
                        // Charged only when the confirm action is reported successful, with the
                        // same key as the check.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SearchPlannedAcquisitionsSupport.ConfirmAcquisitionsSelection", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ConfirmAcquisitionsSelection");
                    // AJAX requests keep the EmptyResult, so only full-page posts get the view
                    // with the failure message.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Default body that re-renders the screen. A derived controller overrides it to process
        /// the selected acquisitions, and the surrounding credit and meta-action steps stay in
        /// place.
        /// </summary>
        protected virtual ActionResult ConfirmAcquisitionsSelectionInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Public and virtual with an empty body here, so a derived controller can supply the
        /// form-to-model mapping for the search form.
        /// </summary>
        public virtual void FillModelWithSearchPlannedAcquisitionsFormFormData(FormCollection frmData)
        {
		}

        /// <summary>
        /// Called by both actions right after UpdateValueNodes; its body here does nothing.
        /// </summary>
        private void SearchPlannedAcquisitionsFormUpdateReferenceDataVersionNorm()
        {
        }

        private void SearchPlannedAcquisitionsFormExtensibleAttributesUpdate()
        {
        }
    }
}
