/*
 * Attaches a WidgetNegotiationNoticesController to an OpportunityWorkAreaModel as an included
 * child widget. LoadModel creates the controller, gives it the parent controller's context, and
 * finds or reserves a string key slot at ItemIndex in the parent's
 * NegotiationNoticesWidgetModelKey list. If the controller has no Model after receiving that key,
 * Index builds one, the parent adopts it, and its key is written back into the slot. The
 * controller's element-initialization hooks then run in a fixed order.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public class OpportunityWorkAreaNegotiationNoticesWidgetModelCreatorGenerated : IMVCIncludeModelCreator<WidgetNegotiationNoticesController,
		AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetNegotiationNoticesModel,
		AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel>
	{
		public AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel ParentModel
		{
			get;
			set;
		}
		public AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode Item
		{
			get;
			set;
		}
		/// <summary>
		/// Position of this include's key in the parent's key list; LoadModel pads the list with
		/// empty keys so that this index exists.
		/// </summary>
		public int ItemIndex
		{
			get;
			set;
		}
		
		public OpportunityWorkAreaNegotiationNoticesWidgetModelCreatorGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel parentModel, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int itemIndex)
		{
			ParentModel = parentModel;
			Item = item;
			ItemIndex = itemIndex;
		}
		
		public virtual void LoadModel(MVCViewInclude<WidgetNegotiationNoticesController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetNegotiationNoticesModel, OpportunityWorkAreaModel> includeElement)
		{
			includeElement.IncludedController = new WidgetNegotiationNoticesController();
			includeElement.IncludedController.IsIncludedController = true;
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			includeElement.IncludedController.ParentController = includeElement.Controller;
			
			// An empty key list is created when the parent has none, so the indexing below always
			// has a node to work on.
			if(!ParentModel.NegotiationNoticesWidgetModelKey.HasValue)
			{
				ParentModel.NegotiationNoticesWidgetModelKey.Value = new NodeBase<StringValueNode>();
			}
			// ElementAtOrDefault returns null when ItemIndex lies past the end, and that is when a
			// new slot is reserved.
			if (ParentModel.NegotiationNoticesWidgetModelKey.Value.ElementAtOrDefault(ItemIndex) == null)
			{
				// With one key stored and ItemIndex 3, empty keys go in at 1 and 2 until the count
				// reaches 3, and then the slot is inserted at 3; when ItemIndex equals the count,
				// no padding is done.
				if (ItemIndex > ParentModel.NegotiationNoticesWidgetModelKey.Value.ChildNodesCount)
				{
					var insertIndex = ParentModel.NegotiationNoticesWidgetModelKey.Value.ChildNodesCount;
					while (ItemIndex > ParentModel.NegotiationNoticesWidgetModelKey.Value.ChildNodesCount)
					{
						ParentModel.NegotiationNoticesWidgetModelKey.Value.InsertChildNode(insertIndex, new StringValueNode());
						insertIndex++;
					}
				}

				ParentModel.NegotiationNoticesWidgetModelKey.Value.InsertChildNode(ItemIndex, new StringValueNode());
			}
			
			// A freshly reserved slot holds an empty key, and the controller receives it before
			// Model is checked.
			includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.NegotiationNoticesWidgetModelKey.Value[ItemIndex].Value);
			
			if(includeElement.IncludedController.Model == null)
			{
				includeElement.IncludedController.AvoidCallingInitTransaction = false;
				// AvoidInitializingElements is set before Index; the elements are initialized by
				// the calls at the end of LoadModel.
				includeElement.IncludedController.AvoidInitializingElements = true;
				includeElement.IncludedController.Index(ParentModel.BuyerDossierUniqueIdentifier);
				InitIncludeModel(includeElement);
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				// Storing the new model's key in the slot means a later load with the same
				// ItemIndex passes this key to the controller.
				ParentModel.NegotiationNoticesWidgetModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
			}
			
			// These hooks run on every load, whether the model was just built or already present,
			// and in this order.
			includeElement.IncludedController.OnAfterModelBinds();
			includeElement.IncludedController.OnBeforeInitializeElements();
			includeElement.IncludedController.InitializeWidgetNegotiationNoticesContainerElement();
			includeElement.IncludedController.OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Empty hook that runs after Index and before the parent adopts the new model; override it
		/// to adjust a newly built model.
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<WidgetNegotiationNoticesController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetNegotiationNoticesModel, OpportunityWorkAreaModel> includeElement)
		{ }
	}
	
	public class OpportunityWorkAreaNegotiationNoticesWidgetModelCreator : OpportunityWorkAreaNegotiationNoticesWidgetModelCreatorGenerated
	{
		public OpportunityWorkAreaNegotiationNoticesWidgetModelCreator(AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel parentModel, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int itemIndex) : base(parentModel, item, itemIndex)
		{}
	}
}
