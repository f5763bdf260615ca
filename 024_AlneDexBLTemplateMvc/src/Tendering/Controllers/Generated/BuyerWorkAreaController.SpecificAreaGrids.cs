/*
 * Builds and reloads two kinds of included sub-views for a BuyerWorkAreaModel parent, each backed
 * by its own BuyerWorkAreaSpecificAreaGridsController. For an item, LoadModel creates a child
 * controller that shares the parent's controller context. It then finds or reserves the item's
 * slot in a per-block list of string keys on the parent model and points the child at the key
 * stored there. If the child has no model yet, the block's action creates one, the parent adopts
 * it, and its key is written back into the slot so later loads reach the same model. Both block
 * kinds then run the same lifecycle hooks, differing only in the action and the element they
 * initialise.
 */
#region Using Directives

using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	#region View Elements
	
	/// <summary>
	/// Creator for the evaluation-block include; it keeps the parent model and the item's position,
	/// and the position selects the key slot used in LoadModel.
	/// </summary>
	public class BuyerWorkAreaEvaluationBlockIncModelCreatorGenerated : IMVCIncludeModelCreator<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>
	{
		/// <summary>
		/// Owns the EvaluationBlockIncModelKey list of child-model keys, which LoadModel reads and
		/// extends.
		/// </summary>
		public AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel ParentModel { get; set; }
    	public AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode Item { get; set; }
		/// <summary>
		/// Zero-based slot into the key list; the same index must be passed on each load to reach
		/// the same child model.
		/// </summary>
		public Int32 ItemIndex { get; set; }

		public BuyerWorkAreaEvaluationBlockIncModelCreatorGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel parentModel, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, Int32 itemIndex)
		{
			ParentModel = parentModel;
    	   	Item = item;
			ItemIndex = itemIndex;
		}

		/// <summary>
		/// Order matters here: the controller must be wired and its ModelKey set before Model is
		/// read, and the model must exist before the element hooks run.
		/// </summary>
		public virtual void LoadModel(MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> includeElement)
		{
			includeElement.IncludedController = new BuyerWorkAreaSpecificAreaGridsController();
			includeElement.IncludedController.IsIncludedController = true;
			// Sharing the context gives the child controller the same request as its parent.
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			includeElement.IncludedController.ParentController = includeElement.Controller;
			// Creates the key list on first use, so the slot checks below always have a node to
			// work on.
			if(!ParentModel.EvaluationBlockIncModelKey.HasValue)
				ParentModel.EvaluationBlockIncModelKey.Value = new NodeBase<StringValueNode>();
				
			// ElementAtOrDefault yields null when ItemIndex is past the end, so a slot is reserved
			// only when it is missing.
			if(ParentModel.EvaluationBlockIncModelKey.Value.ElementAtOrDefault(ItemIndex) == null){
			
				//To make sure the node comes at the right position:
				if(ItemIndex > ParentModel.EvaluationBlockIncModelKey.Value.ChildNodesCount)
				{
					int lastAvaiableChildNodeIndex = ParentModel.EvaluationBlockIncModelKey.Value.ChildNodesCount;
					// Pads gaps with empty keys so the new node lands at ItemIndex. With 2 nodes
					// and ItemIndex 5, empties go in at 2, 3 and 4, the count reaches 5, and the
					// insert below places the slot at 5.
					while(ItemIndex > ParentModel.EvaluationBlockIncModelKey.Value.ChildNodesCount)
					{
						ParentModel.EvaluationBlockIncModelKey.Value.InsertChildNode(lastAvaiableChildNodeIndex, new StringValueNode());
						lastAvaiableChildNodeIndex++;
					}
				}
				ParentModel.EvaluationBlockIncModelKey.Value.InsertChildNode(ItemIndex, new StringValueNode());
			}
			
			// A freshly reserved slot hands the child an empty key, which leads to the
			// model-creation branch below.
			includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.EvaluationBlockIncModelKey.Value[ItemIndex].Value);
			// A model is built only when none is found for the key; later loads reuse it through
			// the stored key.
			if(includeElement.IncludedController.Model == null){
				// These flags are set before the action so it only builds the model; elements are
				// initialised explicitly after this block.
				includeElement.IncludedController.AvoidCallingInitTransaction = true;
				includeElement.IncludedController.AvoidInitializingElements = true;
				// Passes the parent's model key and false; the lines after this call dereference
				// Model, so the call must leave it set.
				includeElement.IncludedController.EvaluationBlock(ParentModel.ModelKey.Value, new BooleanValueWrapper(false).Value);
				
				// Hook that lets a subclass adjust the new model before it is attached and its key
				// stored.
				InitIncludeModel(includeElement);
	
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				// The include's client id becomes the prefix for the child's view elements, which
				// keeps each include's elements distinct.
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				// Writes the new key back so that the next load takes the reuse path.
				ParentModel.EvaluationBlockIncModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
			}
			// Runs for both new and reused models, in a fixed order around the single element
			// initialiser.
			includeElement.IncludedController.OnAfterModelBinds();
			includeElement.IncludedController.OnBeforeInitializeElements();
			includeElement.IncludedController.InitializeEvaluationSheetsElement();
			includeElement.IncludedController.OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Does nothing by default; override it in the subclass.
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> includeElement)
		{
		}
	}
	
	/// <summary>
	/// Only forwards its constructor; it is the place to override the virtual members.
	/// </summary>
	public class BuyerWorkAreaEvaluationBlockIncModelCreator : BuyerWorkAreaEvaluationBlockIncModelCreatorGenerated
	{
		public BuyerWorkAreaEvaluationBlockIncModelCreator(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel parentModel, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, Int32 itemIndex) : base(parentModel, item, itemIndex)
		{
		}
	}
	
	/// <summary>
	/// Same flow as the evaluation creator, but it uses EauctionBlockIncModelKey, the EauctionBlock
	/// action and the auction widget element.
	/// </summary>
	public class BuyerWorkAreaEauctionBlockIncModelCreatorGenerated : IMVCIncludeModelCreator<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>
	{
		public AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel ParentModel { get; set; }
    	public AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode Item { get; set; }
		public Int32 ItemIndex { get; set; }

		public BuyerWorkAreaEauctionBlockIncModelCreatorGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel parentModel, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, Int32 itemIndex)
		{
			ParentModel = parentModel;
    	   	Item = item;
			ItemIndex = itemIndex;
		}

		public virtual void LoadModel(MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> includeElement)
		{
			includeElement.IncludedController = new BuyerWorkAreaSpecificAreaGridsController();
			includeElement.IncludedController.IsIncludedController = true;
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			includeElement.IncludedController.ParentController = includeElement.Controller;
			if(!ParentModel.EauctionBlockIncModelKey.HasValue)
				ParentModel.EauctionBlockIncModelKey.Value = new NodeBase<StringValueNode>();
				
			// Slot reservation and padding work exactly as traced for the evaluation block.
			if(ParentModel.EauctionBlockIncModelKey.Value.ElementAtOrDefault(ItemIndex) == null){
			
				//To make sure the node comes at the right position:
				if(ItemIndex > ParentModel.EauctionBlockIncModelKey.Value.ChildNodesCount)
				{
					int lastAvaiableChildNodeIndex = ParentModel.EauctionBlockIncModelKey.Value.ChildNodesCount;
					while(ItemIndex > ParentModel.EauctionBlockIncModelKey.Value.ChildNodesCount)
					{
						ParentModel.EauctionBlockIncModelKey.Value.InsertChildNode(lastAvaiableChildNodeIndex, new StringValueNode());
						lastAvaiableChildNodeIndex++;
					}
				}
				ParentModel.EauctionBlockIncModelKey.Value.InsertChildNode(ItemIndex, new StringValueNode());
			}
			
			includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.EauctionBlockIncModelKey.Value[ItemIndex].Value);
			if(includeElement.IncludedController.Model == null){
				includeElement.IncludedController.AvoidCallingInitTransaction = true;
				includeElement.IncludedController.AvoidInitializingElements = true;
				// Same contract as the evaluation action: Model must be set once this call
				// returns.
				includeElement.IncludedController.EauctionBlock(ParentModel.ModelKey.Value, new BooleanValueWrapper(false).Value);
				
				InitIncludeModel(includeElement);
	
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				// Stores the new model's key so that later loads reuse this model.
				ParentModel.EauctionBlockIncModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
			}
			includeElement.IncludedController.OnAfterModelBinds();
			includeElement.IncludedController.OnBeforeInitializeElements();
			// Only the auction widget element is initialised for this include.
			includeElement.IncludedController.InitializeWidgetAuctionElement();
			includeElement.IncludedController.OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Subclass hook, called only when a new model is created.
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> includeElement)
		{
		}
	}
	
	/// <summary>
	/// Only forwards its constructor; it is the place to override LoadModel or InitIncludeModel.
	/// </summary>
	public class BuyerWorkAreaEauctionBlockIncModelCreator : BuyerWorkAreaEauctionBlockIncModelCreatorGenerated
	{
		public BuyerWorkAreaEauctionBlockIncModelCreator(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel parentModel, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, Int32 itemIndex) : base(parentModel, item, itemIndex)
		{
		}
	}
	
	#endregion

	
}
