/*
 * Creates a supplier-documents widget controller and its model as an included child of a buyer
 * work area. LoadModel builds the child controller on the parent's controller context and makes
 * sure the parent's list of widget keys has a slot at ItemIndex. It then hands the stored key to
 * the child controller. If the child still has no model, it calls Index with values from the
 * parent model, registers the new model as a child and saves its key back into the slot. The
 * element-initialization hooks then run in a fixed order.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Web;
	using System.Web.Mvc;
	using System.Linq;
	using System.Web.Security;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Caching;
	using Fenlalio.CommonLibrary.MvcLib.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using System.Web.Mvc.Filters;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.Common;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;

	using Controllers = AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

	public class BuyerWorkAreaSupplierDocumentsWidgetModelCreatorGenerated : IMVCIncludeModelCreator<WidgetSupplierDocumentsController, WidgetSupplierDocumentsModel, BuyerWorkAreaModel>
	 {

		public BuyerWorkAreaModel ParentModel { get; set; }

		public StepMetaDataRegionModelValueNode Item { get; set; }

		public int ItemIndex { get; set; }

		public BuyerWorkAreaSupplierDocumentsWidgetModelCreatorGenerated(BuyerWorkAreaModel parentModel, StepMetaDataRegionModelValueNode item, int itemIndex) { 
			this.ParentModel = parentModel;
			this.Item = item;
			this.ItemIndex = itemIndex;
		}

		#region IMVCIncludeModelCreator Members

		public virtual void LoadModel(MVCViewInclude<WidgetSupplierDocumentsController, WidgetSupplierDocumentsModel, BuyerWorkAreaModel> includeElement) { 
			includeElement.IncludedController = new WidgetSupplierDocumentsController();
			includeElement.IncludedController.IsIncludedController = true;
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			includeElement.IncludedController.ParentController = includeElement.Controller;
			// The key list is created on first use, so every later step can assume it exists.
			if (!ParentModel.SupplierDocumentsWidgetModelKey.HasValue) {
				ParentModel.SupplierDocumentsWidgetModelKey.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
			}
			if (ParentModel.SupplierDocumentsWidgetModelKey.Value.ElementAtOrDefault(ItemIndex) == null)
			{
				// Pads the list with empty keys so that the insert below lands exactly at
				// ItemIndex. For example, with 1 key and ItemIndex 3, the loop inserts at
				// positions 1 and 2, and the line after it adds position 3, leaving 4 keys.
				if (ItemIndex > ParentModel.SupplierDocumentsWidgetModelKey.Value.ChildNodesCount)
				{
					int childNodeIndex = ParentModel.SupplierDocumentsWidgetModelKey.Value.ChildNodesCount;
					while (ItemIndex > ParentModel.SupplierDocumentsWidgetModelKey.Value.ChildNodesCount)
					{
						ParentModel.SupplierDocumentsWidgetModelKey.Value.InsertChildNode(childNodeIndex, new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
						childNodeIndex++;
					}
				}
				ParentModel.SupplierDocumentsWidgetModelKey.Value.InsertChildNode(ItemIndex, new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
			}
			// After the padding, the slot at ItemIndex always exists here, so this indexer has an
			// entry to read.
			includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.SupplierDocumentsWidgetModelKey.Value[ItemIndex].Value);
			// A model is built only when the key did not yield one. Otherwise the existing model
			// is kept and only the hooks below run.
			if (includeElement.IncludedController.Model == null) {
				includeElement.IncludedController.AvoidCallingInitTransaction = false;
				includeElement.IncludedController.AvoidInitializingElements = true;
				includeElement.IncludedController.Index((string)ParentModel.BuyerDossierUniqueIdentifier, new BooleanValueWrapper(true).Value, ParentModel.TimeZoneCode.Value, ParentModel.CurrentPPI.Value.UniqueIdentifier.Value);
				// Runs after Index has produced the model and before the model is added as a child
				// or its key is saved.
				InitIncludeModel(includeElement);
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				// Storing the new model's key in the slot lets a later call with the same
				// ItemIndex pass it to the controller.
				ParentModel.SupplierDocumentsWidgetModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
			}
			// These hooks run on every call, whether the model is new or existing, and they run in
			// this order.
			includeElement.IncludedController.OnAfterModelBinds();
			includeElement.IncludedController.OnBeforeInitializeElements();
			includeElement.IncludedController.InitializeWidgetSupplierDocumentsContainerElement();
			includeElement.IncludedController.OnAfterInitializeElements();
		}

		/// <summary>
		/// This hook does nothing here. Subclasses can override it to adjust the freshly created
		/// model.
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<WidgetSupplierDocumentsController, WidgetSupplierDocumentsModel, BuyerWorkAreaModel> includeElement) { }

		#endregion
	}

	/// <summary>
	/// This subclass adds nothing and inherits all of the loading behaviour above.
	/// </summary>
	public class BuyerWorkAreaSupplierDocumentsWidgetModelCreator : BuyerWorkAreaSupplierDocumentsWidgetModelCreatorGenerated  { 
		public BuyerWorkAreaSupplierDocumentsWidgetModelCreator(BuyerWorkAreaModel parentModel, StepMetaDataRegionModelValueNode item, int itemIndex) : base(parentModel, item, itemIndex)
		{ }
	}
}
