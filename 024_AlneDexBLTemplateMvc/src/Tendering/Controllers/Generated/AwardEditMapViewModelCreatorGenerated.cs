/*
 * Builds a BusinessItemLineMapController and wires it in as an included child of an award edit
 * page. LoadModel creates a fresh controller on each call and attaches it to the host controller's
 * context. It then either passes on the map model key stored on the parent AwardEditModel or, when
 * the controller has no model, runs Index, registers the new model as a child of the parent and
 * records its key back on the parent. Next it copies the parent's enabled state and a fixed set of
 * business properties onto the child model, some taken from the parent and its current comparative
 * analysis and some set to constant false. Last, it runs the child's post-bind and element
 * initialization steps in a fixed order.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Linq;
	using System.Web.Mvc;
	using System.Web.UI;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	//The using directives below correspond to models that may be used in the view
	using Fenlalio.CommonLibrary.MetaModels.Entities;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Common;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.DropDowns;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.TreeView;
	using AlneDex.Mvc.Community;
	using AlneDex.Mvc.Community.Models;
	using AlneDex.Mvc.Community.Controllers;
	using AlneDex.Mvc.Community.Localization;
	using AlneDex.BLTemplate.Mvc.Tendering;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.Mvc.Marketplace;
	using AlneDex.Mvc.Marketplace.Models;
	using AlneDex.Mvc.Marketplace.Controllers;
	using AlneDex.Mvc.Marketplace.Tendering;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
	using AlneDex.Mvc.Marketplace.Tendering.Controllers;
	using AlneDex.Mvc.Marketplace.TenderingSupport;
	using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
	using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;

	public class AwardEditMapViewModelCreatorGenerated : IMVCIncludeModelCreator<BusinessItemLineMapController, BusinessItemLineMapModel, AwardEditModel>
	{
		/// <summary>
		/// Read on every LoadModel call with no null check, so it must be set before LoadModel
		/// runs.
		/// </summary>
		public AwardEditModel ParentModel {get; set;}
		public AwardEditMapViewModelCreatorGenerated(AwardEditModel parentModel)
		{
			this.ParentModel = parentModel;
		}
		public virtual void LoadModel(MVCViewInclude<BusinessItemLineMapController, BusinessItemLineMapModel, AwardEditModel> includeElement)
		{	
			// A new controller is created on every call, and only the model key carried on the
			// parent links it to earlier calls; it shares the host's ControllerContext and records
			// the host as its parent.
			includeElement.IncludedController = new BusinessItemLineMapController();
			includeElement.IncludedController.IsIncludedController = true;
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;		
			includeElement.IncludedController.ParentController = includeElement.Controller;					
			// When the parent already holds a map key, the new controller is given it, and the
			// null check below then decides whether a model still has to be built.
			if (ParentModel.MapViewModelKey.HasValue)
			{
				includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.MapViewModelKey.Value);
			}			
	
			if (includeElement.IncludedController.Model == null)
			{
				// Both flags are set before Index(null) so they apply during that call; element
				// initialization is instead driven by the explicit calls at the end of LoadModel.
				includeElement.IncludedController.AvoidCallingInitTransaction = true;	
				includeElement.IncludedController.AvoidInitializingElements = true;
				includeElement.IncludedController.Index(null);
				// Runs after Index and before the model is registered with the parent, so an
				// override can adjust the fresh model first; the lines after it rely on Index
				// having left Model set.
				InitIncludeModel(includeElement);
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				// Prefix and key handling happen only on creation: the prefix ties the child's
				// view elements to this include's ClientId, and the key written back to the parent
				// is what the key check above reads on a later call.
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				ParentModel.MapViewModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;					
			}
			// From here on every step runs on each call, also for a reused model, so the child
			// always takes the parent's current values.
			includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
			
			// Setting Business Properties that are applied to all System Views
		
			includeElement.IncludedController.Model.CurrentAnalysis.SetAttributeValue(ParentModel.CurrentAnalysis.Value, true, false);
		
			// Constant false values are wrapped in a BooleanValueWrapper and read back through
			// Value.
			includeElement.IncludedController.Model.DisplayFenlalioTrust.SetAttributeValue((new BooleanValueWrapper(false)).Value, true, false);
		
			includeElement.IncludedController.Model.SupplierItemsBySupplier.SetAttributeValue(ParentModel.AvailableSupplierItemsBySupplier.Value, true, false);
		
			includeElement.IncludedController.Model.SuppliersFullSelection.SetAttributeValue(ParentModel.SuppliersFullSelection.Value, true, false);
		
			includeElement.IncludedController.Model.NumberOfItemsPerPage.SetAttributeValue(ParentModel.NumberOfItemsPerPage.Value, true, false);
		
			includeElement.IncludedController.Model.Currency.SetAttributeValue(ParentModel.MapCurrency.Value, true, false);
		
			includeElement.IncludedController.Model.AcceptComposedResult.SetAttributeValue(ParentModel.AcceptComposedResult.Value, true, false);
		
			includeElement.IncludedController.Model.BusinessItemConfigName.SetAttributeValue(ParentModel.BusinessItemConfigName.Value, true, false);
		
			// These casts throw InvalidCastException if CurrentAnalysis holds a model that is not
			// a ComparativeAnalysisModelGenerated, and a null analysis fails with
			// NullReferenceException once its members are read; ComparativeAnalysisId below reads
			// Id without a cast.
			includeElement.IncludedController.Model.FirstChildIdentifier.SetAttributeValue(((ComparativeAnalysisModelGenerated)(ParentModel.CurrentAnalysis.Value)).FirstChildIdentifier.Value, true, false);
		
			includeElement.IncludedController.Model.NumberOfRootLines.SetAttributeValue(((ComparativeAnalysisModelGenerated)(ParentModel.CurrentAnalysis.Value)).ChildLineCount.Value, true, false);
		
			includeElement.IncludedController.Model.ComparativeAnalysisId.SetAttributeValue(((ParentModel.CurrentAnalysis.Value)).Id.Value, true, false);
		
			includeElement.IncludedController.Model.PPINumber.SetAttributeValue(((ComparativeAnalysisModelGenerated)(ParentModel.CurrentAnalysis.Value)).PPI.Value, true, false);
		
			includeElement.IncludedController.Model.RequestUniqueIdentifier.SetAttributeValue(((ComparativeAnalysisModelGenerated)(ParentModel.CurrentAnalysis.Value)).RequestUniqueIdentifier.Value, true, false);
		
			// Gives the child the parent's own model key, separate from the AddChildModel
			// registration that happens only on creation.
			includeElement.IncludedController.Model.ParentModelKey.SetAttributeValue(ParentModel.ModelKey.Value, true, false);
		
			includeElement.IncludedController.Model.IntermediumDecimalPlaces.SetAttributeValue(ParentModel.IntermediumDecimalPlaces.Value, true, false);
		
			includeElement.IncludedController.Model.TotalsDecimalPlaces.SetAttributeValue(ParentModel.TotalsDecimalPlaces.Value, true, false);
		
			includeElement.IncludedController.Model.ShowAnalysisInformation.SetAttributeValue((new BooleanValueWrapper(false)).Value, true, false);
		
			includeElement.IncludedController.Model.ShowOtherCriteriaInformation.SetAttributeValue((new BooleanValueWrapper(false)).Value, true, false);
		
			includeElement.IncludedController.Model.ConnectSettings.SetAttributeValue(ParentModel.ConnectSettings.Value, true, false);
		
			includeElement.IncludedController.Model.AvoidTreeInitialization.SetAttributeValue((new BooleanValueWrapper(false)).Value, true, false);
		
			includeElement.IncludedController.Model.UnitsOfMeasurementListCode.SetAttributeValue(ParentModel.UnitsOfMeasurementListCode.Value, true, false);
		
			includeElement.IncludedController.Model.HideEditMap.SetAttributeValue((new BooleanValueWrapper(false)).Value, true, false);
		
			includeElement.IncludedController.Model.IsMapInEdition.SetAttributeValue((new BooleanValueWrapper(false)).Value, true, false);
		
			includeElement.IncludedController.Model.ShowCostPrice.SetAttributeValue(ParentModel.ShowCostPrice.Value, true, false);
		
			includeElement.IncludedController.Model.ShowSalesPrice.SetAttributeValue(ParentModel.ShowSalesPrice.Value, true, false);
		
			includeElement.IncludedController.Model.ShowCeilingPrice.SetAttributeValue(ParentModel.ShowCeilingPrice.Value, true, false);
		
			includeElement.IncludedController.Model.HasLeadTime.SetAttributeValue(ParentModel.HasLeadTime.Value, true, false);			
			// The child's lifecycle steps run only after all attributes are set, in this order:
			// post-bind, pre-initialize, container initialization, post-initialize.
			includeElement.IncludedController.OnAfterModelBinds();
			includeElement.IncludedController.OnBeforeInitializeElements();
			includeElement.IncludedController.InitializeContainerElement();
			includeElement.IncludedController.OnAfterInitializeElements();
		}
		/// <summary>
		/// Empty hook, called only when LoadModel has just built a new child model; a subclass
		/// overrides it to customize that model before it is added to the parent.
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<BusinessItemLineMapController, BusinessItemLineMapModel, AwardEditModel> includeElement)
		{
		}
    }
}
