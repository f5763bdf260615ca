/*
 * Builds and wires the messages widget that is included in the buyer work area. A new
 * WidgetMessagesForBuyerController is attached to the parent controller and given the model key
 * stored for this item in the parent model's per-item key list. If no model is available for that
 * key, Index creates one and its key is written back into the list. On every load, the parent's
 * enabled flag, dossier, message source and recipients group are pushed into the child model, and
 * then the element lifecycle hooks run in a fixed order. The second class only forwards its
 * constructor.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System;
using System.Linq;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.BI.MvcLib;
using Fenlalio.BI.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ReferenceData;
using Fenlalio.CommonLibrary.MvcBase.ReferenceData.Models;
using Fenlalio.CommonLibrary.MvcBase.ReferenceData.Models.Generated;
using AlneDex.DataSheetManager;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.ViewElements;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated{
	#region Base Model Cretor

	
	/// <summary>
	/// Generated Text For Element BuyerWorkArea.WidgetMessagesForBuyerController
	/// </summary>
	public class BuyerWorkAreaMessageBuyerWidgetModelCreatorGenerated: IMVCIncludeModelCreator<WidgetMessagesForBuyerController, WidgetMessagesForBuyerModel, BuyerWorkAreaModel>
		
	{
		/// <summary>
		/// Model of the including work area; it holds the list that maps each item index to the
		/// included widget model's key, and it supplies the values passed into the widget.
		/// </summary>
		public BuyerWorkAreaModel ParentModel{get;set;}
	
		public AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode Item{get;set;}
	
		/// <summary>
		/// Position of this include in the repeated list; it selects which slot of
		/// MessageBuyerWidgetModelKey holds this widget's model key.
		/// </summary>
		public int ItemIndex{get;set;}
	
		
		public BuyerWorkAreaMessageBuyerWidgetModelCreatorGenerated (BuyerWorkAreaModel parentModel,AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item,int itemIndex)
		{
			ParentModel = parentModel;
			Item = item;
			ItemIndex = itemIndex;
		}
		
		/// <summary>
		/// Generated Method for loading the model in element BuyerWorkArea.MessageBuyerWidget 
		/// </summary>
		public virtual void LoadModel (MVCViewInclude<WidgetMessagesForBuyerController, WidgetMessagesForBuyerModel, BuyerWorkAreaModel>  includeElement)
		{
		    
			
			// A new controller is created on every load, so an earlier model is reached again only
			// through the key assigned below.
			includeElement.IncludedController = new WidgetMessagesForBuyerController ();
			
			includeElement.IncludedController.IsIncludedController = true;
			// The included controller shares the parent's controller context and keeps a reference
			// to the parent controller.
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			includeElement.IncludedController.ParentController = includeElement.Controller;
			
			// The key list is created the first time any item of this widget is loaded.
			if(!ParentModel.MessageBuyerWidgetModelKey.HasValue)
			{
				ParentModel.MessageBuyerWidgetModelKey.Value = new NodeBase<StringValueNode>();
			}
			// When no key node exists at ItemIndex, empty nodes are added so that the index
			// becomes valid.
			if(ParentModel.MessageBuyerWidgetModelKey.Value.ElementAtOrDefault(ItemIndex)==null){
		
				if(ItemIndex > ParentModel.MessageBuyerWidgetModelKey.Value.ChildNodesCount)
				{
					int childNodesCount = ParentModel.MessageBuyerWidgetModelKey.Value.ChildNodesCount;
		
					// Pads the list up to ItemIndex: with 1 node and ItemIndex 3, empty nodes go
					// in at positions 1 and 2, the loop stops at a count of 3, and the insert
					// below adds the slot at position 3.
					while(ItemIndex > ParentModel.MessageBuyerWidgetModelKey.Value.ChildNodesCount)
					{
						ParentModel.MessageBuyerWidgetModelKey.Value.InsertChildNode(childNodesCount, new StringValueNode());
		                childNodesCount++;
					}
				}
		            
				// The slot inserted here starts empty and is filled once a model has been created.
				ParentModel.MessageBuyerWidgetModelKey.Value.InsertChildNode(ItemIndex, new StringValueNode());
			
			}
		
			
			// The stored key for this item, which is empty on the first load of a new slot.
			includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.MessageBuyerWidgetModelKey.Value[ItemIndex].Value); 
			
			
			// Runs only when the controller has no model for that key, so the widget model is
			// created and registered once per slot.
			if(includeElement.IncludedController.Model ==null)
			{
				includeElement.IncludedController.AvoidCallingInitTransaction=true;
				includeElement.IncludedController.AvoidInitializingElements=true;
				// Initial data comes from the parent model: the dossier's unique identifier, the
				// selected request identifier, whether messages may be created, and the public
				// recipients group. Element initialization is skipped here, and the container
				// element is initialized explicitly at the end of this method.
				includeElement.IncludedController.Index(ParentModel.CurrentDossier.Value.UniqueIdentifier,ParentModel.SelectedRequestUniqueIdentifier,ParentModel.CanCreateMessage.Value.Value,ParentModel.SendMessageRecipientsGroupPublic.Value);
				// Lets subclasses adjust the newly created model before it is attached to the
				// parent; the base does nothing.
				InitIncludeModel(includeElement);
				
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				
				// The widget's view elements take the include element's client id as their prefix.
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				
				// Writing the new model's key into the slot lets later loads with the same
				// ItemIndex reach this model through the key assignment above.
				ParentModel.MessageBuyerWidgetModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value; 
			}
			
			
			// These values are copied on every load, not only when the model is created, so the
			// widget follows the parent's current state.
			includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
			
			includeElement.IncludedController.Model.CurrentDossier.SetAttributeValue(ParentModel.CurrentDossier.Value,true,false);
			includeElement.IncludedController.Model.GeneralMessages.SetAttributeValue(ParentModel.BuyerMessagesWidgetSource.Value,true,false);
			includeElement.IncludedController.Model.SendMessageRecipientsGroupPublic.SetAttributeValue(ParentModel.SendMessageRecipientsGroupPublic.Value,true,false);
			// The hooks run in a fixed order: after model binding, before element initialization,
			// the container element's initialization, then after initialization.
			includeElement.IncludedController.OnAfterModelBinds();
			
			
			
			
			includeElement.IncludedController.OnBeforeInitializeElements();
			
			includeElement.IncludedController.InitializeWidgetBuyerMessagesContainerElement ();
			
			includeElement.IncludedController.OnAfterInitializeElements();
			
		}
		
		/// <summary>
		/// Called once per model creation, right after Index; the base does nothing.
		/// </summary>
		protected  virtual void InitIncludeModel(MVCViewInclude<WidgetMessagesForBuyerController, WidgetMessagesForBuyerModel, BuyerWorkAreaModel>   includeElement)
		{
		}
		
	}
	
	#endregion Base Model Creator
	
	#region Sealed  Model Creator 
	/// <summary>
	/// Generated Model Creator for variable widgetBuyerMessages in view 
	/// </summary>
	public class BuyerWorkAreaMessageBuyerWidgetModelCreator:BuyerWorkAreaMessageBuyerWidgetModelCreatorGenerated
	{
		/// <summary>
		/// Only forwards its arguments; LoadModel and InitIncludeModel are virtual in the base
		/// class, so overrides can go here.
		/// </summary>
		public BuyerWorkAreaMessageBuyerWidgetModelCreator(BuyerWorkAreaModel parentModel,AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item,int itemIndex):base(parentModel,item,itemIndex)
		{	
		}			
	}
	#endregion Sealed  Model Creator
}
