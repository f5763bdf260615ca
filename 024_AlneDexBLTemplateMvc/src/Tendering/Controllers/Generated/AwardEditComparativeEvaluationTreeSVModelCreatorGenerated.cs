/*
 * Wires a ComparativeEvaluationGridController into an MVCViewInclude as a child of the award edit
 * controller. LoadModel creates the child controller and reuses or creates its model through a key
 * stored on the parent AwardEditModel. It copies the parent's enabled state, evaluation method,
 * lot and evaluation sheet into that model, then runs the child's bind and element-initialization
 * hooks in a fixed order.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Api;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modals;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Translator.MvcLib;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.BI.MvcLib;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Common.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BusinessItemLibrary.MVC.Services;
using AlneDex.BLTemplate.Services.Contracts.Common;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public class AwardEditComparativeEvaluationTreeSVModelCreatorGenerated :IMVCIncludeModelCreator<ComparativeEvaluationGridController,ComparativeEvaluationGridModel,AwardEditModel>
	{
	    public AwardEditModel ParentModel { get; set; }
	
	    public AwardEditComparativeEvaluationTreeSVModelCreatorGenerated(AwardEditModel parentModel)
	    {
	        this.ParentModel = parentModel;
	    }
	
	    /// <summary>
	    /// Precondition: ParentModel.CurrentAward.Value must be non-null, because it is
	    /// dereferenced both when the model is created and when values are copied.
	    /// </summary>
	    public virtual void LoadModel(MVCViewInclude<ComparativeEvaluationGridController,ComparativeEvaluationGridModel,AwardEditModel> includeElement)
	    {
	        includeElement.IncludedController = new ComparativeEvaluationGridController();
	        includeElement.IncludedController.IsIncludedController = true;
	        includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
	        includeElement.IncludedController.ParentController = includeElement.Controller;
	        
	        // A key saved by an earlier call is given to the new child controller before Model is
	        // checked.
	        if ((ParentModel.ComparativeEvaluationTreeSVModelKey.HasValue))
	        {
	            includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.ComparativeEvaluationTreeSVModelKey.Value);
	        }
	        // This branch runs only while Model is still null. It ends by writing the new model
	        // key back into ParentModel, so a later call takes the key path above.
	        if (includeElement.IncludedController.Model == null)
	        {
	            
	            includeElement.IncludedController.AvoidCallingInitTransaction = false;
			    // Element initialization is done by the explicit calls at the end of this method,
			    // after the parent's values have been copied in.
			    includeElement.IncludedController.AvoidInitializingElements = true;
			    includeElement.IncludedController.View(null, ParentModel.SelectedLotUniqueIdentifier, ParentModel.CurrentAward.Value.EvaluationSheetUniqueIdentifier);
			    // Subclass hook, called once the model exists but before it is added to the
			    // parent.
			    InitIncludeModel(includeElement);
			    
	            ParentModel.AddChildModel(includeElement.IncludedController.Model);
	            includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
	            ParentModel.ComparativeEvaluationTreeSVModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
	        }
	        // These values are copied on every call, for new and reused models alike, so the grid
	        // follows the parent's current lot, evaluation sheet and method.
	        includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
	        includeElement.IncludedController.Model.EvaluationMethod.SetAttributeValue(ParentModel.EvaluationMethod.Value, true, false);
	        includeElement.IncludedController.Model.LotUniqueIdentifier.SetAttributeValue(ParentModel.SelectedLotUniqueIdentifier.Value, true, false);
	        includeElement.IncludedController.Model.EvaluationSheetUniqueIdentifier.SetAttributeValue(ParentModel.CurrentAward.Value.EvaluationSheetUniqueIdentifier.Value, true, false);
	        // The hooks run in this order, after the attribute values have been set.
	        includeElement.IncludedController.OnAfterModelBinds();
	        includeElement.IncludedController.OnBeforeInitializeElements();
	        includeElement.IncludedController.InitializeEvaluationTreeAreaElement();
	        includeElement.IncludedController.OnAfterInitializeElements();
	    }
	    /// <summary>
	    /// Empty by default; override it to adjust the newly created child model.
	    /// </summary>
	    protected virtual void InitIncludeModel(MVCViewInclude<ComparativeEvaluationGridController,ComparativeEvaluationGridModel,AwardEditModel> includeElement)
	    {
	    }   
	}
}
