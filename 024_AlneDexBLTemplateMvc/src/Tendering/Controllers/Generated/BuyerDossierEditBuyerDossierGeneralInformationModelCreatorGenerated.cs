/*
 * Builds and wires up a child controller and model for an include element so that a buyer-dossier
 * first-step view can be shown inside a page whose model is a BuyerDossierEditModel. LoadModel
 * creates a BuyerDossierEditFirstStepController, links it to the host controller, and either
 * reuses the child model or creates one through Edit for the parent's current dossier. A new child
 * model is registered with the parent, and its key is written back to the parent for later calls.
 * On every call, the parent's attribute values are then copied into the child, and the child's
 * binding and element-initialization hooks run in a fixed order.
 */
using System.Web;
using System.Web.Routing;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.DataTable;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using System.Web.Routing;

using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.DataTable;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Authentication.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.BI.MvcLib.Models;
using AlneDex.Mvc.Community.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.DataTable;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;

using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.BI.Services.Contracts;
using Fenlalio.BI.MvcLib;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Model;


using AlneDex.DataSheetManager.MetaModel;

using System.Web.Routing;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


using AlneDex.ProcurementProcedureDocuments.MetaModel;


using Fenlalio.CommonLibrary.DocumentsManager.MetaModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Generated class for creating Child Model included in the model BuyerDossierEditBuyerDossierGeneralInformationModel under property which is of component type BuyerDossierEditFirstStepModel.
	/// </summary>
	public class BuyerDossierEditBuyerDossierGeneralInformationModelCreatorGenerated : IMVCIncludeModelCreator<BuyerDossierEditFirstStepController, BuyerDossierEditFirstStepModel, BuyerDossierEditModel>
	{
	
	    /// <summary>
	    /// Parent model that supplies the child's key, its enabled flag and every attribute value
	    /// copied into the child; it also receives the newly created child model and its key.
	    /// </summary>
	    public BuyerDossierEditModel ParentModel { get; set; }
	
		/// <summary>
		/// The parent model must be set before LoadModel runs, because LoadModel reads it without
		/// checking for null.
		/// </summary>
		public BuyerDossierEditBuyerDossierGeneralInformationModelCreatorGenerated(BuyerDossierEditModel parentModel)
	    {
	        ParentModel = parentModel;
	    }
		
		/// <summary>
		/// Generated code for binding a model into an included Controller.
		/// </summary>
		/// <param name="includeElement"></param>
		public virtual void LoadModel(MVCViewInclude<BuyerDossierEditFirstStepController, BuyerDossierEditFirstStepModel, BuyerDossierEditModel> includeElement)
		{
			// A fresh controller is created on each call, and IsIncludedController marks it as
			// running inside another controller's view.
			includeElement.IncludedController = new BuyerDossierEditFirstStepController();
			includeElement.IncludedController.IsIncludedController = true;
			// The included controller shares the host's ControllerContext, so it works against the
			// same request, and ParentController gives it a link back to the host.
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			includeElement.IncludedController.ParentController = includeElement.Controller;
			
			// The parent's stored key is passed on as a StringValueWrapper only when it has a
			// value; with no key, ModelKey keeps whatever the new controller set.
			if (ParentModel.BuyerDossierGeneralInformationModelKey.HasValue) includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.BuyerDossierGeneralInformationModelKey.Value);
			
			// A child model is built only when the controller has no model; otherwise the existing
			// model is kept, and only the copying and hooks below run.
			if (includeElement.IncludedController.Model == null)
			{

			    // Both flags are set before Edit, so that Edit skips the init transaction and
			    // element initialization. The elements are initialized instead at the end of this
			    // method, after the parent's values have been copied in.
			    includeElement.IncludedController.AvoidCallingInitTransaction = true;			
				includeElement.IncludedController.AvoidInitializingElements = true;
				// Precondition: the parent's CurrentDossier value must be a
				// BuyerDossierModelGenerated whose UniqueIdentifier has a value, because the cast
				// and the Value access run without checks. Edit then produces the child model for
				// that dossier.
				includeElement.IncludedController.Edit(((BuyerDossierModelGenerated)(ParentModel.CurrentDossier).Value).UniqueIdentifier.Value);

				// Subclass hook, run after Edit has produced the model and before the model is
				// registered with the parent.
				InitIncludeModel(includeElement);

			    ParentModel.AddChildModel(includeElement.IncludedController.Model);
			    includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
			    ParentModel.BuyerDossierGeneralInformationModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
			}			
			// Runs whether the model is new or reused, so the child's enabled state always follows
			// the parent's.
			includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;

            // Yes - is always overwritten with the same stuff... No better way...
			includeElement.IncludedController.Model.CurrentDossier.SetAttributeValue(ParentModel.CurrentDossier.Value);
			// Like CurrentDossier above, each following line copies one parent attribute's Value
			// into the same-named child attribute through SetAttributeValue. This includes paging
			// indexes such as BusinessOperationStartIndex/EndIndex, search criteria and results,
			// lookup lists, and location and budget selections. To share a new attribute with the
			// child, add a line of the same form here.
			includeElement.IncludedController.Model.CurrentStep.SetAttributeValue(ParentModel.CurrentStep.Value);
			includeElement.IncludedController.Model.LegalFrameworks.SetAttributeValue(ParentModel.LegalFrameworks.Value);
			includeElement.IncludedController.Model.SpecificLegalFrameworks.SetAttributeValue(ParentModel.SpecificLegalFrameworks.Value);
			includeElement.IncludedController.Model.AllowedOperationTypeFilters.SetAttributeValue(ParentModel.AllowedOperationTypeFilters.Value);
			includeElement.IncludedController.Model.FoundBusinessOperations.SetAttributeValue(ParentModel.FoundBusinessOperations.Value);
			includeElement.IncludedController.Model.FoundDossiers.SetAttributeValue(ParentModel.FoundDossiers.Value);
			includeElement.IncludedController.Model.EProcurementProfile.SetAttributeValue(ParentModel.EProcurementProfile.Value);
			includeElement.IncludedController.Model.BusinessOperationName.SetAttributeValue(ParentModel.BusinessOperationName.Value);
			includeElement.IncludedController.Model.BusinessOperationStartIndex.SetAttributeValue(ParentModel.BusinessOperationStartIndex.Value);
			includeElement.IncludedController.Model.BusinessOperationEndIndex.SetAttributeValue(ParentModel.BusinessOperationEndIndex.Value);
			includeElement.IncludedController.Model.BusinessOperationPageNumber.SetAttributeValue(ParentModel.BusinessOperationPageNumber.Value);
			includeElement.IncludedController.Model.DisplayLanguageRefData.SetAttributeValue(ParentModel.DisplayLanguageRefData.Value);
			includeElement.IncludedController.Model.RelatedDossierStartIndex.SetAttributeValue(ParentModel.RelatedDossierStartIndex.Value);
			includeElement.IncludedController.Model.RelatedDossierEndIndex.SetAttributeValue(ParentModel.RelatedDossierEndIndex.Value);
			includeElement.IncludedController.Model.BuyerDossierPageNumber.SetAttributeValue(ParentModel.BuyerDossierPageNumber.Value);
			includeElement.IncludedController.Model.OperationSearchCriteria.SetAttributeValue(ParentModel.OperationSearchCriteria.Value);
			includeElement.IncludedController.Model.DossierSearchCriteria.SetAttributeValue(ParentModel.DossierSearchCriteria.Value);
			includeElement.IncludedController.Model.CompaniesSearchResults.SetAttributeValue(ParentModel.CompaniesSearchResults.Value);
			includeElement.IncludedController.Model.CompanyGroups.SetAttributeValue(ParentModel.CompanyGroups.Value);
			includeElement.IncludedController.Model.CurrentLocation.SetAttributeValue(ParentModel.CurrentLocation.Value);
			includeElement.IncludedController.Model.RelatedDossierName.SetAttributeValue(ParentModel.RelatedDossierName.Value);
			includeElement.IncludedController.Model.ContractingAuthorityGroupName.SetAttributeValue(ParentModel.ContractingAuthorityGroupName.Value);
			includeElement.IncludedController.Model.DurationTypes.SetAttributeValue(ParentModel.DurationTypes.Value);
			includeElement.IncludedController.Model.ProcedurePurposes.SetAttributeValue(ParentModel.ProcedurePurposes.Value);
			includeElement.IncludedController.Model.ContractScopes.SetAttributeValue(ParentModel.ContractScopes.Value);
			includeElement.IncludedController.Model.ContractPriorities.SetAttributeValue(ParentModel.ContractPriorities.Value);
			includeElement.IncludedController.Model.SelectedBudgetChoiceExact.SetAttributeValue(ParentModel.SelectedBudgetChoiceExact.Value);
			includeElement.IncludedController.Model.SelectedBudgetChoiceRange.SetAttributeValue(ParentModel.SelectedBudgetChoiceRange.Value);
			includeElement.IncludedController.Model.CategorizationSystemUniqueName.SetAttributeValue(ParentModel.CategorizationSystemUniqueName.Value);
			includeElement.IncludedController.Model.DossierMainLocation.SetAttributeValue(ParentModel.DossierMainLocation.Value);
			includeElement.IncludedController.Model.AdditionalLocationsList.SetAttributeValue(ParentModel.AdditionalLocationsList.Value);
			includeElement.IncludedController.Model.AdditionalLocationsSelected.SetAttributeValue(ParentModel.AdditionalLocationsSelected.Value);
			includeElement.IncludedController.Model.DossierLocationStreetAddress.SetAttributeValue(ParentModel.DossierLocationStreetAddress.Value);
			includeElement.IncludedController.Model.FoundLocations.SetAttributeValue(ParentModel.FoundLocations.Value);
			includeElement.IncludedController.Model.AllowedProcedureStatesList.SetAttributeValue(ParentModel.AllowedProcedureStatesList.Value);
			includeElement.IncludedController.Model.AllowedProcedureTypesList.SetAttributeValue(ParentModel.AllowedProcedureTypesList.Value);
		
			// The hooks run in this order: after model binding, before element initialization,
			// initialization of the first-step table element, and after element initialization.
			// This stands in for the element setup that Edit skipped when
			// AvoidInitializingElements was set.
			includeElement.IncludedController.OnAfterModelBinds();
			includeElement.IncludedController.OnBeforeInitializeElements();
		    includeElement.IncludedController.InitializeBuyerDossierFirstStepTableInternalElement();
			
			includeElement.IncludedController.OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Empty extension point that does nothing by default. LoadModel calls it only when it
		/// creates a new child model, so overrides see the model Edit produced, before it is added
		/// to the parent or given its prefix and key.
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<BuyerDossierEditFirstStepController, BuyerDossierEditFirstStepModel, BuyerDossierEditModel> includeElement)
		{		
		}

	}
}
