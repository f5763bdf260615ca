/*
 * Attaches a WidgetOpportunityDocumentsController to an OpportunityWorkAreaModel as an included
 * child widget. LoadModel creates the controller, links it to the parent controller's context, and
 * finds or reserves a key slot at ItemIndex in the parent's OpportunityDocumentsWidgetModelKey
 * list. If Model is still null after the key is assigned, Index builds the model from the parent's
 * dossier, contract notice, access, balance and market values. The parent adopts that model, and
 * its key is stored in the slot. On every load, the parent's enabled state and dossier identifier
 * are pushed into the model before the initialization hooks run.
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
	public class OpportunityWorkAreaOpportunityDocumentsWidgetModelCreatorGenerated : IMVCIncludeModelCreator<WidgetOpportunityDocumentsController,
		AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetOpportunityDocumentsModel,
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
		public int ItemIndex
		{
			get;
			set;
		}
		
		public OpportunityWorkAreaOpportunityDocumentsWidgetModelCreatorGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel parentModel, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int itemIndex)
		{
			ParentModel = parentModel;
			Item = item;
			ItemIndex = itemIndex;
		}
		
		public virtual void LoadModel(MVCViewInclude<WidgetOpportunityDocumentsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetOpportunityDocumentsModel, OpportunityWorkAreaModel> includeElement)
		{
			includeElement.IncludedController = new WidgetOpportunityDocumentsController();
			includeElement.IncludedController.IsIncludedController = true;
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			includeElement.IncludedController.ParentController = includeElement.Controller;
			
			// An empty key list is created when the parent has none, so the lookups below can
			// index into it.
			if(!ParentModel.OpportunityDocumentsWidgetModelKey.HasValue)
			{
				ParentModel.OpportunityDocumentsWidgetModelKey.Value = new NodeBase<StringValueNode>();
			}
			// A null result means ItemIndex is past the end of the list, so a slot must be
			// reserved.
			if (ParentModel.OpportunityDocumentsWidgetModelKey.Value.ElementAtOrDefault(ItemIndex) == null)
			{
				// With a list of two keys and ItemIndex 4, empty keys are inserted at 2 and 3, and
				// then the slot is inserted at 4.
				if (ItemIndex > ParentModel.OpportunityDocumentsWidgetModelKey.Value.ChildNodesCount)
				{
					var insertIndex = ParentModel.OpportunityDocumentsWidgetModelKey.Value.ChildNodesCount;
					while (ItemIndex > ParentModel.OpportunityDocumentsWidgetModelKey.Value.ChildNodesCount)
					{
						ParentModel.OpportunityDocumentsWidgetModelKey.Value.InsertChildNode(insertIndex, new StringValueNode());
						insertIndex++;
					}
				}

				ParentModel.OpportunityDocumentsWidgetModelKey.Value.InsertChildNode(ItemIndex, new StringValueNode());
			}
			
			// A new slot's key is empty, and it is handed over before Model is checked.
			includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.OpportunityDocumentsWidgetModelKey.Value[ItemIndex].Value);
			
			if(includeElement.IncludedController.Model == null)
			{
				includeElement.IncludedController.AvoidCallingInitTransaction = false;
				includeElement.IncludedController.AvoidInitializingElements = true;
				// These parent values reach the widget only when its model is first built; the
				// parent's later changes to them are not passed on by this call.
				includeElement.IncludedController.Index(ParentModel.CurrentDossier.Value.UniqueIdentifier, ParentModel.SelectedContractNotice, ParentModel.BuyAccessToOpportunity.Value.Value, ParentModel.CheckTimestampBalance.Value.Value, ParentModel.Market.Value);
				InitIncludeModel(includeElement);
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				// The new model's key is written into the slot so the next load with this
				// ItemIndex supplies it to the controller.
				ParentModel.OpportunityDocumentsWidgetModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
			}
			
			// The enabled state is copied outside the creation branch, so it follows the parent on
			// every load.
			includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;

			// The dossier identifier is likewise re-applied on every load, whether the model is
			// new or was already there.
			includeElement.IncludedController.Model.DossierUniqueIdentifier.SetAttributeValue(ParentModel.CurrentDossier.Value.UniqueIdentifier.Value, true, false);
			
			// The hooks run in this order after the model values above are set.
			includeElement.IncludedController.OnAfterModelBinds();
			includeElement.IncludedController.OnBeforeInitializeElements();
			includeElement.IncludedController.InitializeWidgetOpportunityDocumentsContainerElement();
			includeElement.IncludedController.OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Empty hook that runs between Index and the parent adopting the new model; override it to
		/// change a newly built model.
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<WidgetOpportunityDocumentsController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetOpportunityDocumentsModel, OpportunityWorkAreaModel> includeElement)
		{ }
	}
	
	/// <summary>
	/// Adds nothing beyond passing its constructor arguments to the base class.
	/// </summary>
	public class OpportunityWorkAreaOpportunityDocumentsWidgetModelCreator : OpportunityWorkAreaOpportunityDocumentsWidgetModelCreatorGenerated
	{
		public OpportunityWorkAreaOpportunityDocumentsWidgetModelCreator(AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityWorkAreaModel parentModel, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int itemIndex) : base(parentModel, item, itemIndex)
		{}
	}
}
