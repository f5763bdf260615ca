/*
 * Builds and wires the tasks widget that is included in the buyer work area. A new
 * WidgetTasksController is attached to the parent controller and given the model key stored for
 * this item in the parent's TasksWidgetModelKey list. If no model is available for that key, Index
 * creates one from the current dossier, and the new model's key is written back into that list.
 * Unlike the messages widget, no parent values are copied into an existing tasks model; only the
 * lifecycle hooks run. The second class only forwards its constructor.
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
	#region Base Model Creator

	
	/// <summary>
	/// Generated Text For Element BuyerWorkArea.WidgetTasksController
	/// </summary>
	public class BuyerWorkAreaTasksWidgetModelCreatorGenerated: IMVCIncludeModelCreator<WidgetTasksController, WidgetTasksModel, BuyerWorkAreaModel>
		
	{
		public BuyerWorkAreaModel ParentModel{get;set;}
	
		public AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode Item{get;set;}
	
		/// <summary>
		/// Selects the slot in TasksWidgetModelKey that stores this include's model key.
		/// </summary>
		public int ItemIndex{get;set;}
	
		
		public BuyerWorkAreaTasksWidgetModelCreatorGenerated (BuyerWorkAreaModel parentModel,AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item,int itemIndex)
		{
			ParentModel = parentModel;
			Item = item;
			ItemIndex = itemIndex;
		}
		
		/// <summary>
		/// Generated Method for loading the model in element BuyerWorkArea.TasksWidget 
		/// </summary>
		public virtual void LoadModel (MVCViewInclude<WidgetTasksController, WidgetTasksModel, BuyerWorkAreaModel>  includeElement)
		{
		    
			
			// A new controller is made on each load; the model is found again only through the
			// stored key.
			includeElement.IncludedController = new WidgetTasksController();
			
			includeElement.IncludedController.IsIncludedController = true;
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			includeElement.IncludedController.ParentController = includeElement.Controller;
			
			// The list is created on first use, and each item index then owns one string slot in
			// it.
			if(!ParentModel.TasksWidgetModelKey.HasValue)
			{
				ParentModel.TasksWidgetModelKey.Value = new NodeBase<StringValueNode>();
			}
			if(ParentModel.TasksWidgetModelKey.Value.ElementAtOrDefault(ItemIndex)==null){
		
				if(ItemIndex > ParentModel.TasksWidgetModelKey.Value.ChildNodesCount)
				{
					int childNodesCount = ParentModel.TasksWidgetModelKey.Value.ChildNodesCount;
		
					// With 0 nodes and ItemIndex 2, empty nodes are inserted at positions 0 and 1;
					// the insert below then adds the slot at position 2, giving 3 nodes.
					while(ItemIndex > ParentModel.TasksWidgetModelKey.Value.ChildNodesCount)
					{
						ParentModel.TasksWidgetModelKey.Value.InsertChildNode(childNodesCount, new StringValueNode());
		                childNodesCount++;
					}
				}
		            
				ParentModel.TasksWidgetModelKey.Value.InsertChildNode(ItemIndex, new StringValueNode());
			
			}
		
			
			// The key is empty on the first load of a new slot, and afterwards it holds the key
			// written back below.
			includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.TasksWidgetModelKey.Value[ItemIndex].Value); 
			
			
			if(includeElement.IncludedController.Model ==null)
			{
				// Unlike the messages widget, the init transaction is not suppressed; only element
				// initialization is left to the explicit call at the end.
				includeElement.IncludedController.AvoidCallingInitTransaction=false;
				includeElement.IncludedController.AvoidInitializingElements=true;
				// The second argument is always true, passed through a BooleanValueWrapper.
				includeElement.IncludedController.Index(ParentModel.CurrentDossier.Value.UniqueIdentifier,new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true).Value);
				InitIncludeModel(includeElement);
				
				// The new model joins the parent's child models, and its view elements take the
				// include's client id as their prefix.
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				
				// Writing the key back means the next load for this ItemIndex finds this model
				// instead of creating another one.
				ParentModel.TasksWidgetModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value; 
			}
			
			
			
			
			// Nothing from the parent is copied into an existing tasks model; the dossier
			// identifier is used only when Index creates the model.
			includeElement.IncludedController.OnAfterModelBinds();
			
			
			
			
			includeElement.IncludedController.OnBeforeInitializeElements();
			
			// The tasks container element is initialized between the before and after
			// initialization hooks.
			includeElement.IncludedController.InitializeWidgetTasksContainerElement ();
			
			includeElement.IncludedController.OnAfterInitializeElements();
			
		}
		
		/// <summary>
		/// Called once per model creation, right after Index; the base does nothing.
		/// </summary>
		protected  virtual void InitIncludeModel(MVCViewInclude<WidgetTasksController, WidgetTasksModel, BuyerWorkAreaModel>   includeElement)
		{
		}
		
	}
	
	#endregion Base Model Creator
	
	#region Sealed  Model Creator 
	/// <summary>
	/// Generated Model Creator for variable widgetTasks in view 
	/// </summary>
	public class BuyerWorkAreaTasksWidgetModelCreator:BuyerWorkAreaTasksWidgetModelCreatorGenerated
	{
		/// <summary>
		/// Only forwards its arguments; the virtual LoadModel and InitIncludeModel of the base
		/// class can be overridden here.
		/// </summary>
		public BuyerWorkAreaTasksWidgetModelCreator(BuyerWorkAreaModel parentModel,AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item,int itemIndex):base(parentModel,item,itemIndex)
		{	
		}			
	}
	#endregion Sealed  Model Creator
}
