/*
 * Holds one part of an abstract generated controller for the related buyer dossier selection
 * screen: a routine that fills every slot of the ProcedureEditModel with a fresh empty object,
 * empty main form hooks, and two POST actions, Select and SelectDossier. Both actions follow the
 * same pipeline: store the posted arguments, let the bound-argument hook run when model storage is
 * enabled, return CloseModal if there is no Model, then pass a credit check and a before-action
 * meta action before running the overridable Internal method. A credit view is recorded only after
 * a successful run. When a check fails, only non-AJAX requests get the view back; AJAX requests
 * get an EmptyResult.
 */
using System.Web.Mvc;
using System.Web.UI;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BusinessItemLibrary.MVC.Helpers;

using AlneDex.CommonBusiness.Mvc.Helpers;

using AlneDex.Mvc.Archive;

using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Companies.Models;

using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Mvc.Marketplace.References.Models;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SelectRelatedBuyerDossierSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Each model property's Value gets a new empty object, so the view and later steps find
        /// objects rather than nulls. Every NodeBase collection except FoundBusinessOperations,
        /// FoundDossiers, FoundBuyerCatalogs and FoundFrameworkAgreements then gets
        /// InitializeChildNodes. That call reads Value, so it must come after the assignment above
        /// it.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            Model.CurrentDossier.Value = new BuyerDossierModel();
            Model.FoundBusinessOperations.Value = new NodeBase<OperationModelValueNode>();
            Model.FoundDossiers.Value = new NodeBase<BuyerRelatedDossierSearchQueryResultSetModelValueNode>();
            Model.FoundLocations.Value = new NodeBase<LocationModelValueNode>();
            Model.FoundLocations.Value.InitializeChildNodes();
            Model.OperationSearchCriteria.Value = new OperationSupportSearchQueryParametersModel();
            Model.DossierSearchCriteria.Value = new BuyerRelatedDossierSearchQueryParametersModel();
            Model.DocumentsList.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
            Model.DocumentsList.Value.InitializeChildNodes();
            Model.DisplayLanguageRefData.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel();
            Model.SelectedLanguageRefData.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel();
            Model.LanguageOptionsSelected.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
            Model.LanguageOptionsSelected.Value.InitializeChildNodes();
            Model.AdditionalLocationsList.Value = new NodeBase<LocationModelValueNode>();
            Model.AdditionalLocationsList.Value.InitializeChildNodes();
            Model.PhasesInEdition.Value = new NodeBase<OpeningPhaseConfigModelValueNode>();
            Model.PhasesInEdition.Value.InitializeChildNodes();
            Model.FoundBuyerCatalogs.Value = new NodeBase<BuyerCatalogSimpleSearchQueryResultSetModelValueNode>();
            Model.DeliveryConditions.Value = new NodeBase<DeliveryConditionsValueNode>();
            Model.DeliveryConditions.Value.InitializeChildNodes();
            Model.StandardDeliveryOptions.Value = new NodeBase<StandardDeliveryConditionsValueNode>();
            Model.StandardDeliveryOptions.Value.InitializeChildNodes();
            Model.IncotermsDeliveryOptions.Value = new NodeBase<IncotermsValueNode>();
            Model.IncotermsDeliveryOptions.Value.InitializeChildNodes();
            Model.PaymentMethods.Value = new NodeBase<PaymentMethodsValueNode>();
            Model.PaymentMethods.Value.InitializeChildNodes();
            Model.PaymentTerms.Value = new NodeBase<PaymentTermsValueNode>();
            Model.PaymentTerms.Value.InitializeChildNodes();
            Model.CurrentLots.Value = new NodeBase<LotModelValueNode>();
            Model.CurrentLots.Value.InitializeChildNodes();
            Model.EditingLot.Value = new LotModel();
            Model.CurrentRequestData.Value = new RequestDataModel();
            Model.QuestionsList.Value = new NodeBase<QuestionHelperModelValueNode>();
            Model.QuestionsList.Value.InitializeChildNodes();
            Model.RequestAttestationDocs.Value = new NodeBase<RequestAttestationModelValueNode>();
            Model.RequestAttestationDocs.Value.InitializeChildNodes();
            Model.CompaniesSearchResults.Value = new NodeBase<GetAllGroupCompaniesQueryResultSetModelValueNode>();
            Model.CompaniesSearchResults.Value.InitializeChildNodes();
            Model.FoundFrameworkAgreements.Value = new NodeBase<BuyerCatalogCategoryMappingQueryResultSetModelValueNode>();
            Model.FinancialSettingsDoc.Value = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel();
            Model.CountryRootCode.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            Model.CurrentEAuctionRequest.Value = new EAuctionRequestModel();
            Model.CurrentUser.Value = new UserRefModel();
            Model.CurrentEAuctionCurrency.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModel();
            Model.WarrantyDocuments.Value = new NodeBase<WarrantyDocumentModelValueNode>();
            Model.WarrantyDocuments.Value.InitializeChildNodes();
            Model.AmendmentWarrantyDocuments.Value = new NodeBase<WarrantyDocumentModelValueNode>();
            Model.AmendmentWarrantyDocuments.Value.InitializeChildNodes();
        }

        #region MainForm Section
        /// <summary>
        /// Virtual hook for copying posted main form fields into the model; it does nothing here,
        /// so any mapping has to come from an override.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        	
        }

        private void MainFormUpdateReferenceDataVersionNorm()
        {
            
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        	
        }
        #endregion

        #region Actions

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Select(string textBoxReference, string textBoxName, string textBoxDescription)
        {
            // The posted values are stored before anything else so they are already set when
            // ProcessSelectBoundArguments runs, and they stay set even if the action ends early.
            _selectTextBoxReference = textBoxReference;
            _selectTextBoxName = textBoxName;
            _selectTextBoxDescription = textBoxDescription;

            // The bound-argument hook and the context URL update run only when model storage is
            // enabled, and they run before the null Model check.
            if (ModelStorageEnabled)
            {
                ProcessSelectBoundArguments();
                UpdateCurrentContextUrl();
            }

            // With no Model there is nothing to render, so the modal is closed before any credit
            // or meta action check runs.
            if (Model == null)
                return CloseModal();

            // Default result; it stays an EmptyResult for AJAX requests whose credit or
            // before-action check fails.
            ActionResult routeResult = new EmptyResult();

            // The check key has no ScreenCode prefix, while the key recorded on success is
            // ScreenCode plus ".SelectRelatedBuyerDossierSupport.Select".
            if (HasCreditsToPerformAction("SelectRelatedBuyerDossierSupport.Select"))
            {
                if (ExecuteBeforeActionMetaAction("Select"))
                {
                    routeResult = SelectInternal();
                    // The after-action meta action runs whenever SelectInternal returns, before
                    // success is checked, so it also runs for actions that end up unsuccessful.
                    ExecuteAfterActionMetaAction("Select");

                    if (IsActionSuccesful())
                    {
                        // Credit is recorded only here, so a failed before-action or credit check
                        // never records a view.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".SelectRelatedBuyerDossierSupport.Select"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Select");
                    if (!Request.IsAjaxRequest())
                    {
                        // Failure paths call InitializeElements but not InitializeViewActions,
                        // unlike SelectInternal, before the same view is rendered with the failure
                        // message.
                        InitializeElements();
                        routeResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    routeResult = View(ViewName, Model);
                }
            }

            return routeResult;
        }

        /// <summary>
        /// Default body that derived classes can override: it prepares elements, then view actions,
        /// and renders ViewName with the current Model.
        /// </summary>
        protected virtual ActionResult SelectInternal()
        {
            InitializeElements();
			InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook called only when ModelStorageEnabled is true; an override can read the stored
        /// Select arguments here.
        /// </summary>
        protected virtual void ProcessSelectBoundArguments()
        {
        }

        /// <summary>
        /// Same pipeline as Select, with its own check keys and hooks; either argument may be null
        /// when it is missing from the post.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SelectDossier(long? dossierId, bool? checkValue)
        {
            // Both nullable arguments are stored as posted, null included, before
            // ProcessSelectDossierBoundArguments can read them.
            _selectDossierDossierId = dossierId;
            _selectDossierCheckValue = checkValue;

            if (ModelStorageEnabled)
            {
                ProcessSelectDossierBoundArguments();
                UpdateCurrentContextUrl();
            }

            // A missing Model closes the modal even when a dossier id was posted.
            if (Model == null)
                return CloseModal();

            ActionResult routeResult = new EmptyResult();

            // The credit check key is "SelectRelatedBuyerDossierSupport.SelectDossier", while the
            // value recorded on success also carries the ScreenCode prefix.
            if (HasCreditsToPerformAction("SelectRelatedBuyerDossierSupport.SelectDossier"))
            {
                if (ExecuteBeforeActionMetaAction("SelectDossier"))
                {
                    routeResult = SelectDossierInternal();
                    ExecuteAfterActionMetaAction("SelectDossier");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".SelectRelatedBuyerDossierSupport.SelectDossier"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // On a rejected before-action meta action, SelectDossierInternal never runs,
                    // so the view is rendered without the dossier change.
                    AddExecuteBeforeActionFailedMessage("SelectDossier");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        routeResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    routeResult = View(ViewName, Model);
                }
            }

            return routeResult;
        }

        /// <summary>
        /// Default body: it does nothing with the stored dossier id or check value and only
        /// re-renders the view; any handling of the selection belongs in an override.
        /// </summary>
        protected virtual ActionResult SelectDossierInternal()
        {
            InitializeElements();
			InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook for reacting to the stored dossier id and check value when model storage is
        /// enabled.
        /// </summary>
        protected virtual void ProcessSelectDossierBoundArguments()
        {
        }

        #endregion
    }
}
