/*
 * Builds the replies and awards grid blocks that a buyer work area embeds, each backed by its own
 * BuyerWorkAreaSpecificAreaGridsController instance. LoadModel makes a child controller that
 * shares the parent's context, finds or creates a slot at ItemIndex in a per-block list of model
 * keys held on the parent model, and hands that slot's key to the child. When the child still has
 * no model, it runs the block action, registers the new model with the parent and writes its key
 * back into the slot. The child's element lifecycle then runs on every call, in a fixed order.
 */
using System.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Loads the replies block for one item, and ItemIndex picks its slot in
	/// ParentModel.RepliesBlockIncModelKey, so each index keeps its own child model key.
	/// </summary>
	public class BuyerWorkAreaRepliesBlockIncModelCreatorGenerated : IMVCIncludeModelCreator<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel>
	{
		public BuyerWorkAreaModel ParentModel { get; set; }
		public StepMetaDataRegionModelValueNode Item { get; set; }
		/// <summary>
		/// Zero-based position of this include among its siblings, used directly as an index into
		/// the key list.
		/// </summary>
		public int ItemIndex { get; set; }

		public BuyerWorkAreaRepliesBlockIncModelCreatorGenerated(BuyerWorkAreaModel parentModel,StepMetaDataRegionModelValueNode item,int itemIndex)
		{
			ParentModel = parentModel;
			Item = item;
			ItemIndex = itemIndex;
		}

		public virtual void LoadModel(MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel> includeElement)
		{
			includeElement.IncludedController = new BuyerWorkAreaSpecificAreaGridsController();
			includeElement.IncludedController.IsIncludedController = true;
			// The child reuses the parent's ControllerContext, so both work on the same request.
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			includeElement.IncludedController.ParentController = includeElement.Controller;
			// The key list is created on first use.
			if (!ParentModel.RepliesBlockIncModelKey.HasValue)
			{
				ParentModel.RepliesBlockIncModelKey.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
			}
			// ElementAtOrDefault gives null when ItemIndex is at or past the end of the list, so a
			// slot is added only for an index not yet present.
			if (ParentModel.RepliesBlockIncModelKey.Value.ElementAtOrDefault(ItemIndex) == null)
			{
				// Pads with empty nodes so the insert below lands exactly at ItemIndex. The loop
				// runs while ItemIndex exceeds ChildNodesCount, so it relies on each insert
				// raising that count. For example, with 1 node and ItemIndex 3, nodes go in at 1
				// and 2, then the slot goes in at 3, giving 4 nodes.
				if (ItemIndex > ParentModel.RepliesBlockIncModelKey.Value.ChildNodesCount)
				{
					for (var index = ParentModel.RepliesBlockIncModelKey.Value.ChildNodesCount;ItemIndex > ParentModel.RepliesBlockIncModelKey.Value.ChildNodesCount;index++)
					{
						ParentModel.RepliesBlockIncModelKey.Value.InsertChildNode(index,new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
					}
				}
				ParentModel.RepliesBlockIncModelKey.Value.InsertChildNode(ItemIndex,new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
			}
			// A freshly inserted slot has had no key written yet, while an existing slot holds the
			// key stored below on an earlier call.
			includeElement.IncludedController.ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.RepliesBlockIncModelKey.Value[ItemIndex].Value);
			// A new model is built only when the child has none after the key is set. Otherwise
			// only the lifecycle calls at the end run.
			if (includeElement.IncludedController.Model == null)
			{
				// Set before the block action runs. The element initialization steps are called
				// explicitly at the end of LoadModel.
				includeElement.IncludedController.AvoidCallingInitTransaction = true;
				includeElement.IncludedController.AvoidInitializingElements = true;
				// Passes the parent model's key and false to the block action. The child's Model
				// must be set afterwards, since the lines below dereference it.
				includeElement.IncludedController.RepliesBlock(ParentModel.ModelKey.Value,new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false).Value);
				InitIncludeModel(includeElement);
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				// Ties the child's view element names to this include's client id.
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				// Storing the child's key in the slot means a later LoadModel for the same
				// ItemIndex hands that key to its child controller.
				ParentModel.RepliesBlockIncModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
			}
			// Runs on both the new and reused paths in this order: the bind hook, the
			// pre-initialization hook, the replies element, then the post-initialization hook.
			includeElement.IncludedController.OnAfterModelBinds();
				includeElement.IncludedController.OnBeforeInitializeElements();
				includeElement.IncludedController.InitializeWidgetRequestRepliesElement();
				includeElement.IncludedController.OnAfterInitializeElements();
		}
		/// <summary>
		/// Empty hook called after the block action and before the child model is registered with
		/// the parent. A derived class can override it to adjust the new model.
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel> includeElement)
		{
		}
	}


	/// <summary>
	/// Adds nothing to the base, so it behaves exactly like the generated replies creator. Its
	/// virtual LoadModel and InitIncludeModel can be overridden here.
	/// </summary>
	public class BuyerWorkAreaRepliesBlockIncModelCreator : BuyerWorkAreaRepliesBlockIncModelCreatorGenerated
	{
		public BuyerWorkAreaRepliesBlockIncModelCreator(BuyerWorkAreaModel parentModel,StepMetaDataRegionModelValueNode item,int itemIndex):base(parentModel,item,itemIndex)
		{
		}
	}

	/// <summary>
	/// Follows the same steps as the replies creator, but on ParentModel.AwardsBlockIncModelKey,
	/// calling AwardsBlock and initializing the awards element. The two blocks therefore keep
	/// separate key lists even for equal ItemIndex values.
	/// </summary>
	public class BuyerWorkAreaAwardsBlockIncModelCreatorGenerated : IMVCIncludeModelCreator<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel>
	{
		public BuyerWorkAreaModel ParentModel { get; set; }
		public StepMetaDataRegionModelValueNode Item { get; set; }
		public int ItemIndex { get; set; }

		public BuyerWorkAreaAwardsBlockIncModelCreatorGenerated(BuyerWorkAreaModel parentModel,StepMetaDataRegionModelValueNode item,int itemIndex)
		{
			ParentModel = parentModel;
			Item = item;
			ItemIndex = itemIndex;
		}

		public virtual void LoadModel(MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel> includeElement)
		{
			includeElement.IncludedController = new BuyerWorkAreaSpecificAreaGridsController();
			includeElement.IncludedController.IsIncludedController = true;
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			includeElement.IncludedController.ParentController = includeElement.Controller;
			if (!ParentModel.AwardsBlockIncModelKey.HasValue)
			{
				ParentModel.AwardsBlockIncModelKey.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
			}
			if (ParentModel.AwardsBlockIncModelKey.Value.ElementAtOrDefault(ItemIndex) == null)
			{
				if (ItemIndex > ParentModel.AwardsBlockIncModelKey.Value.ChildNodesCount)
				{
					for (var index = ParentModel.AwardsBlockIncModelKey.Value.ChildNodesCount;ItemIndex > ParentModel.AwardsBlockIncModelKey.Value.ChildNodesCount;index++)
					{
						ParentModel.AwardsBlockIncModelKey.Value.InsertChildNode(index,new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
					}
				}
				ParentModel.AwardsBlockIncModelKey.Value.InsertChildNode(ItemIndex,new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
			}
			includeElement.IncludedController.ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.AwardsBlockIncModelKey.Value[ItemIndex].Value);
			if (includeElement.IncludedController.Model == null)
			{
				includeElement.IncludedController.AvoidCallingInitTransaction = true;
				includeElement.IncludedController.AvoidInitializingElements = true;
				// Awards counterpart of the replies block call, with the same parent key and false
				// argument.
				includeElement.IncludedController.AwardsBlock(ParentModel.ModelKey.Value,new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false).Value);
				InitIncludeModel(includeElement);
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				ParentModel.AwardsBlockIncModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
			}
			includeElement.IncludedController.OnAfterModelBinds();
				includeElement.IncludedController.OnBeforeInitializeElements();
				// The only lifecycle step that differs from the replies path.
				includeElement.IncludedController.InitializeAwardsElement();
				includeElement.IncludedController.OnAfterInitializeElements();
		}
		protected virtual void InitIncludeModel(MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel> includeElement)
		{
		}
	}


	/// <summary>
	/// Pass-through subclass of the awards creator, built the same way as the replies pair.
	/// </summary>
	public class BuyerWorkAreaAwardsBlockIncModelCreator : BuyerWorkAreaAwardsBlockIncModelCreatorGenerated
	{
		public BuyerWorkAreaAwardsBlockIncModelCreator(BuyerWorkAreaModel parentModel,StepMetaDataRegionModelValueNode item,int itemIndex):base(parentModel,item,itemIndex)
		{
		}
	}
}
