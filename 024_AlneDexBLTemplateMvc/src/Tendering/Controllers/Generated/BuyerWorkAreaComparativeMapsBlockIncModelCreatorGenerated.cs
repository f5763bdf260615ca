/*
 * Attaches a grids controller as an include inside the buyer work area and keeps one model key per
 * item index in the parent model's ComparativeMapsBlockIncModelKey list. LoadModel builds a fresh
 * controller, wires it to the host controller, makes sure the key slot for ItemIndex exists, and
 * hands the stored key to the new controller. When that leaves no model, it runs
 * ComparativeMapsBlock to create one, registers the model with the parent and writes the new key
 * back. It then runs the included controller's bind and element hooks in a fixed order.
 */
using System.Linq;
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness;
using AlneDex.Services.CommonBusiness.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public class BuyerWorkAreaComparativeMapsBlockIncModelCreatorGenerated : IMVCIncludeModelCreator<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel>
	{
		#region Properties
					
		public BuyerWorkAreaModel ParentModel { get; set; }
					
		public StepMetaDataRegionModelValueNode Item { get; set; }
					
		public int ItemIndex { get; set; }
		#endregion
		#region Constructor
					
		public BuyerWorkAreaComparativeMapsBlockIncModelCreatorGenerated(BuyerWorkAreaModel parentModel, StepMetaDataRegionModelValueNode item, int itemIndex)
		{
			this.ParentModel = parentModel;
			this.Item = item;
			this.ItemIndex = itemIndex;
		}
		#endregion
		#region Methods
					
		public virtual void LoadModel(MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel> includeElement)
		{
			includeElement.IncludedController = new BuyerWorkAreaSpecificAreaGridsController();
			includeElement.IncludedController.IsIncludedController = true;
			// The included controller shares the host's ControllerContext, so both work on the
			// same request.
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			includeElement.IncludedController.ParentController = includeElement.Controller;
			// The key list is created lazily on first load.
			if (!ParentModel.ComparativeMapsBlockIncModelKey.HasValue)
			{
				ParentModel.ComparativeMapsBlockIncModelKey.Value = new NodeBase<StringValueNode>();
			}
			// Pads the key list with empty nodes until index ItemIndex exists. For example, with 1
			// child and ItemIndex 3, nodes go in at 1 and 2, the loop stops once the count reaches
			// 3, and the final insert creates slot 3.
			if (ParentModel.ComparativeMapsBlockIncModelKey.Value.ElementAtOrDefault(ItemIndex) == null)
			{
				if (ItemIndex > ParentModel.ComparativeMapsBlockIncModelKey.Value.ChildNodesCount)
				{
					int i = ParentModel.ComparativeMapsBlockIncModelKey.Value.ChildNodesCount;
					while (ItemIndex > ParentModel.ComparativeMapsBlockIncModelKey.Value.ChildNodesCount)
					{
						ParentModel.ComparativeMapsBlockIncModelKey.Value.InsertChildNode(i, new StringValueNode());
						++i;
					}
				}
				ParentModel.ComparativeMapsBlockIncModelKey.Value.InsertChildNode(ItemIndex, new StringValueNode());
			}
			// The stored key, which is empty for a freshly padded slot, is given to the controller
			// before Model is checked below.
			includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.ComparativeMapsBlockIncModelKey.Value[ItemIndex].Value);
			if (includeElement.IncludedController.Model == null)
			{
				// Both flags are set before the block action runs. Element setup is done
				// explicitly at the end of LoadModel.
				includeElement.IncludedController.AvoidCallingInitTransaction = true;
				includeElement.IncludedController.AvoidInitializingElements = true;
				includeElement.IncludedController.ComparativeMapsBlock(this.ParentModel.ModelKey.Value, new BooleanValueWrapper(false).Value);
				this.InitIncludeModel(includeElement);
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				// Writing the new key back means later calls for this ItemIndex start from this
				// key rather than an empty one.
				ParentModel.ComparativeMapsBlockIncModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
			}
			// These hooks run on every call, whether the model was reused or just created, and
			// only the comparative maps element is initialized.
			includeElement.IncludedController.OnAfterModelBinds();
			includeElement.IncludedController.OnBeforeInitializeElements();
			includeElement.IncludedController.InitializeComparativeMapsElement();
			includeElement.IncludedController.OnAfterInitializeElements();
		}
					
		/// <summary>
		/// Empty hook, called after the block action creates the model and before it is added to
		/// the parent. Override it to adjust the new model.
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<BuyerWorkAreaSpecificAreaGridsController, BuyerWorkAreaSpecificAreaGridsModel, BuyerWorkAreaModel> includeElement)
		{
		}
		#endregion
	}
}
