/*
 * Handles the step-by-step navigation of the procedure edit form and prepares the model's value
 * nodes before use. InitializeModelAttributes gives every model attribute a fresh empty value so
 * later binding has objects to fill. The GoToStep, GoToDorviFen and GoToPreviousStep actions share
 * one order: apply the posted form, move Model.StepManager, rebuild the step manager and step
 * placeholder elements, then write markup into the response. That markup is the rendered step
 * manager followed by one CSS-class call per step, which shows only the current step's
 * placeholder. Validate re-renders only the step manager, and each action returns an EmptyResult
 * because its output goes straight through the writer.
 */
using AlneDex.Mvc.Marketplace.Common.Helpers;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using System;
using AlneDex.DataSheetManager;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.IoC;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Result;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Types;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common.Utils.Enums;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Utils;
using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Services;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using System.Runtime.Serialization.Json;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class  ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
    	

        #region Protected  Fields

		/// <summary>
		/// View element for the step manager, built by InitializeStepManagerElement; the render
		/// code reads its Steps and CurrentStep.
		/// </summary>
		protected MVCViewStepManager _stpmStepManager;

        /// <summary>
        /// View element for the step placeholder, built by InitializeStepPlaceElement; its ClientId
        /// prefixes each step's placeholder id.
        /// </summary>
        protected MVCViewStepsPlaceHolder _stphStepPlace;

		#endregion
		
		#region Private fields
		#endregion
		

		#region Protected Methods

		#region Model Initialization
		
		/// <summary>
		/// Sets every model attribute's Value to a new empty instance, replacing anything already
		/// there, so later code can bind or add children without null checks.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
            Model.CurrentDossier.Value = new BuyerDossierModel();
            Model.FoundBusinessOperations.Value = new NodeBase<OperationModelValueNode>();
            Model.FoundDossiers.Value = new NodeBase<BuyerRelatedDossierSearchQueryResultSetModelValueNode>();
            Model.FoundLocations.Value = new NodeBase<LocationModelValueNode>();
            // List nodes that receive child entries also get InitializeChildNodes right after
            // creation, so their child collection is ready to use.
            Model.FoundLocations.Value.InitializeChildNodes();
            Model.OperationSearchCriteria.Value = new OperationSupportSearchQueryParametersModel();
            Model.DossierSearchCriteria.Value = new BuyerRelatedDossierSearchQueryParametersModel();
            Model.DocumentsList.Value = new NodeBase<DocumentModelValueNode>();
            Model.DocumentsList.Value.InitializeChildNodes();
            Model.DisplayLanguageRefData.Value = new LanguageRefDataModel();
            Model.SelectedLanguageRefData.Value = new LanguageRefDataModel();
            Model.LanguageOptionsSelected.Value = new NodeBase<StringValueNode>();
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
            Model.FinancialSettingsDoc.Value = new DocumentModel();
            Model.CountryRootCode.Value = new StringValueNode();
            Model.CurrentEAuctionRequest.Value = new EAuctionRequestModel();
            Model.CurrentUser.Value = new UserRefModel();
            Model.CurrentEAuctionCurrency.Value = new CurrencyRefDataModel();
            Model.WarrantyDocuments.Value = new NodeBase<WarrantyDocumentModelValueNode>();
            Model.WarrantyDocuments.Value.InitializeChildNodes();
            Model.AmendmentWarrantyDocuments.Value = new NodeBase<WarrantyDocumentModelValueNode>();
            Model.AmendmentWarrantyDocuments.Value.InitializeChildNodes();
		}
		#endregion
		
		
		#region DataSheetManager
		
		/// <summary>
		/// Does nothing at this level; an override is needed to copy the data sheet form's posted
		/// values into the model.
		/// </summary>
		public virtual void FillModelWithDataSheetManagerItemsBoxFormFormData(FormCollection frmData)
         {
         }
		#endregion
		

        #region ActionMethod Methods

        #region Step Manager Methods

        /// <summary>
        /// Jumps to the step named by PostBackArguments and returns the refreshed step manager
        /// markup plus show/hide instructions for every step placeholder.
        /// </summary>
        public virtual ActionResult StepManagerGoToStep(FormCollection frmData)
        {
            // The posted values are applied before the step moves, so the step manager acts on
            // what the user just entered.
            UpdateValueNodes(frmData);
            

            // Called on every navigation path after the form update and before the step change.
            DataSheetManagerItemsBoxFormUpdateReferenceDataVersionNorm();

			// Only this action keeps these four raw JSON strings from the request, storing them in
			// fields for later processing during this request.
			_stepManagerGoToStepViewModelsDataJSONStringBusinessItemValues = Convert.ToString(Request.Form["viewModelsDataJSONStringBusinessItemValues"]);
			
			_stepManagerGoToStepViewModelsDataJSONPricelistLineValues = Convert.ToString(Request.Form["viewModelsDataJSONPricelistLineValues"]);
			
			_stepManagerGoToStepViewModelsDataJSONStringEvaluation = Convert.ToString(Request.Form["viewModelsDataJSONStringEvaluation"]);
			
			_stepManagerGoToStepviewModelsDataJSONLotValues = Convert.ToString(Request.Form["viewModelsDataJSONLotValues"]);
			

            AvoidValidationSummary = true;

            // PostBackArguments carries the target step taken from the postback.
            Model.StepManager.GoToStep(PostBackArguments);

            // Elements are rebuilt after the move so that rendering reflects the new CurrentStep;
            // OnAfterInitializeElements runs only after both are built.
            InitializeStepManagerElement();
            InitializeStepPlaceElement();

			OnAfterInitializeElements();

			// Output is written directly through the HtmlTextWriter, and the writer is disposed
			// when the block ends.
			using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _stpmStepManager.Render(writer);

                foreach(MVCViewStep step in _stpmStepManager.Steps)
                {
                    // The placeholder id joins the two client ids with an underscore; for example,
                    // placeholder "stph" and step "s2" give "stph_s2", which gets
                    // PlaceHolderDisplay only when s2 is the current step and PlaceHolderHidden
                    // otherwise.
                    WriteSetCssClass(string.Format("{0}_{1}", _stphStepPlace.ClientId, step.ClientId), step != _stpmStepManager.CurrentStep ? "PlaceHolderHidden" : "PlaceHolderDisplay", writer);
                }
            }
            // The response body has already been written, so an empty result avoids rendering a
            // view on top of it.
            return new EmptyResult();
        }

        /// <summary>
        /// Follows the same update, move, rebuild and render order as GoToStep, but calls
        /// GoToDorviFen(true) instead of taking a target from the postback, and does not capture
        /// the JSON form strings.
        /// </summary>
        public virtual ActionResult StepManagerGoToDorviFen(FormCollection frmData)
        {
            UpdateValueNodes(frmData);
            

            DataSheetManagerItemsBoxFormUpdateReferenceDataVersionNorm();

			
            AvoidValidationSummary = true;

            Model.StepManager.GoToDorviFen(true);

			// The overridable hook runs after the step manager has moved and before the elements
			// are rebuilt, so an override can adjust the model for the new step.
			StepManagerGoToDorviFenInternal();

            InitializeStepManagerElement();
            InitializeStepPlaceElement();
			
			OnAfterInitializeElements();

			using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _stpmStepManager.Render(writer);

                foreach(MVCViewStep step in _stpmStepManager.Steps)
                {
                    WriteSetCssClass(string.Format("{0}_{1}", _stphStepPlace.ClientId, step.ClientId), step != _stpmStepManager.CurrentStep ? "PlaceHolderHidden" : "PlaceHolderDisplay", writer);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Moves back one step and re-renders, in the same order as the other navigation actions.
        /// </summary>
        public virtual ActionResult StepManagerGoToPreviousStep(FormCollection frmData)
        {
            UpdateValueNodes(frmData);
            

            DataSheetManagerItemsBoxFormUpdateReferenceDataVersionNorm();

			
            AvoidValidationSummary = true;

            Model.StepManager.GoToPreviousStep();

			// Hook placement mirrors StepManagerGoToDorviFenInternal: after the move, before
			// element initialization.
			StepManagerGoToPreviousStepInternal();

            InitializeStepManagerElement();
            InitializeStepPlaceElement();
			
			OnAfterInitializeElements();

			using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _stpmStepManager.Render(writer);

                foreach(MVCViewStep step in _stpmStepManager.Steps)
                {
                    WriteSetCssClass(string.Format("{0}_{1}", _stphStepPlace.ClientId, step.ClientId), step != _stpmStepManager.CurrentStep ? "PlaceHolderHidden" : "PlaceHolderDisplay", writer);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Validates a single step by id without reading posted form data, then renders only the
        /// step manager; the placeholder classes are not rewritten.
        /// </summary>
        public virtual ActionResult StepManagerValidate(string stepId)
        {
            AvoidValidationSummary = true;
            
            // Because UpdateValueNodes is not called here, validation works on the model state
            // left by earlier requests.
            Model.StepManager.Validate(stepId);
			
            InitializeStepManagerElement();

            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _stpmStepManager.Render(writer);
            }
            return new EmptyResult();
        }

        #region Partial Methods

        /// <summary>
        /// Empty by default; override it to add work after GoToDorviFen moves the step manager.
        /// </summary>
        protected virtual void StepManagerGoToDorviFenInternal()
        {

        }

        /// <summary>
        /// Empty by default; override it to add work after the step manager moves back one step.
        /// </summary>
        protected virtual void StepManagerGoToPreviousStepInternal()
        {

        }
        #endregion

        #endregion

        #endregion

        #endregion
	}
}
