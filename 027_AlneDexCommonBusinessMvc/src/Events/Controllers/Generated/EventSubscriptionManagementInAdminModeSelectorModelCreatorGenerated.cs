/*
 * Builds the included admin-mode selector inside a parent EventSubscriptionManagementModel and
 * keeps the two linked. LoadModel creates a fresh InAdminModeSelectorController and shares the
 * parent controller's context with it. It passes in the key stored on the parent and, when the
 * controller has no model yet, runs Index to create one. It then registers that model as a child
 * of the parent and stores its key back on the parent. On every call it copies the enabled flag
 * and three admin-mode values from the parent, then runs the controller's binding and
 * initialization hooks in a fixed order.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	using System;
	using System.Linq;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.AccessControlFramework;
	using Fenlalio.AccessControlFramework.Api;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Logging;
	using Fenlalio.CommonLibrary.Configuration;
	using Fenlalio.CommonLibrary.Persistence;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Transaction;
	using Fenlalio.AccessControlFramework.Mvc;
	using Fenlalio.AccessControlFramework.Mvc.Controllers;
	using Fenlalio.AccessControlFramework.Mvc.Interfaces;
	using Fenlalio.AccessControlFramework.Mvc.Models.Elements;
	using Fenlalio.AccessControlFramework.Mvc.Models.Services;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Models.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Models.Services;
	using Fenlalio.CommonLibrary.MvcLib.AccessControl;
	using Fenlalio.CommonLibrary.MvcLib.Middleware;
	using Fenlalio.CommonLibrary.MvcLib.ModelRedering;
	using Fenlalio.CommonLibrary.MvcLib.ModelRedering.Elements;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Interfaces;
	using Fenlalio.CommonLibrary.MvcLib.Attributes.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Mode;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Bundling;
	using Fenlalio.CommonLibrary.MvcLib.Resources;
	using Fenlalio.CommonLibrary.MvcLib.Resources.Compact;
	using Fenlalio.CommonLibrary.MvcLib.Metadata;
	using Fenlalio.CommonLibrary.MvcLib.Metadata.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Services;
	using Fenlalio.CommonLibrary.MvcLib.Menu;
	using Fenlalio.CommonLibrary.MvcLib.ModelsSharing;
	using Fenlalio.CommonLibrary.MvcLib.Metadata.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Metadata.Management;
	using Fenlalio.CommonLibrary.MvcLib.Spmp.Enums;
	using Fenlalio.CommonLibrary.MvcLib.Behavior;
	using Fenlalio.CommonLibrary.MvcLib.Behavior.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Behavior.Conditional;
	using Fenlalio.CommonLibrary.MvcLib.HtmlPage.OpenGraph;
	using Fenlalio.CommonLibrary.MvcLib.Behavior.Lookup;
	using Fenlalio.CommonLibrary.MvcLib.JS.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.JS.Action;
	using Fenlalio.CommonLibrary.MvcLib.JS.Messages;
	using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers.Generated;
	using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
	using Fenlalio.CommonLibrary.MvcBase.Services.Interfaces;
	using AlneDex.CommonBusiness.Mvc.Events.Models;
	using AlneDex.CommonBusiness.Mvc.Events.Models.Controls;
	using AlneDex.CommonBusiness.Mvc.Events.MVC.ExpressionExtensions;
	using AlneDex.CommonBusiness.Mvc.Events.MVC.ModelGenerators;
	using AlneDex.CommonBusiness.Common.Logging;
    	
	/// <summary>
	///  Creator for model: EventSubscriptionManagementInAdminModeSelectorModel
	/// </summary> 
	public class EventSubscriptionManagementInAdminModeSelectorModelCreatorGenerated : IMVCIncludeModelCreator<Fenlalio.CommonLibrary.MvcBase.Administration.Controllers.InAdminModeSelectorController, Fenlalio.CommonLibrary.MvcBase.Administration.Models.InAdminModeSelectorModel, AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementModel>
	{
	
		/// <summary>
		/// Gets or sets the parent model
		/// </summary>
		public AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementModel ParentModel { get; set; }
		
		/// <summary>
		///  Constructor for include model
		/// </summary> 
         public EventSubscriptionManagementInAdminModeSelectorModelCreatorGenerated(AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementModel parentModel)
        {
		    // ParentModel is the state this creator shares with the page: LoadModel reads its key,
		    // enabled flag and admin-mode values, and writes the child's key back to it.
		    ParentModel = parentModel;
        }
        
		
		/// <summary>
		/// Loads the model
		/// </summary>
        public virtual void LoadModel(MVCViewInclude<Fenlalio.CommonLibrary.MvcBase.Administration.Controllers.InAdminModeSelectorController, Fenlalio.CommonLibrary.MvcBase.Administration.Models.InAdminModeSelectorModel, AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementModel> includeElement)
        {
            
			// A new controller instance is created on each LoadModel call, so any earlier instance
			// on the include element is replaced.
			includeElement.IncludedController = new Fenlalio.CommonLibrary.MvcBase.Administration.Controllers.InAdminModeSelectorController();
			
			includeElement.IncludedController.IsIncludedController = true;
			
			// Sharing the parent's ControllerContext gives the included controller the same HTTP
			// context and route data as the hosting controller.
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			
			includeElement.IncludedController.ParentController = includeElement.Controller;
			
			// A key is present only if an earlier load wrote one back (see below). Without a key
			// the controller gets no ModelKey and falls into the creation branch.
			if (ParentModel.InAdminModeSelectorModelKey.HasValue)
			{ 
				includeElement.IncludedController.ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.InAdminModeSelectorModelKey.Value); 
			}
			
			// Creation, child registration and key write-back happen only when the controller
			// exposes no model. If a model is already available, only the settings copied further
			// down are applied.
			if (includeElement.IncludedController.Model == null)
			{
				includeElement.IncludedController.AvoidCallingInitTransaction = false;
				// Transaction initialization still runs inside Index, but element initialization
				// is held back. It runs explicitly at the end, after the parent's values have been
				// copied in.
				includeElement.IncludedController.AvoidInitializingElements = true;
			
				includeElement.IncludedController.Index();
	
				// InitIncludeModel is an empty virtual hook. It runs after Index has produced the
				// model and before that model is attached to the parent, so an override can adjust
				// the new model first.
				InitIncludeModel(includeElement);
			
				ParentModel.AddChildModel(includeElement.IncludedController.Model);

				// The include element's ClientId becomes the model's view-element prefix, which
				// separates this child's elements from those of the parent page.
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				// Storing the new model's key on the parent is what lets a later load pass it to
				// the controller at the key check above.
				ParentModel.InAdminModeSelectorModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;				
			}
			
			// These assignments run on every load, whether the model was just created or already
			// existed. The child follows the parent's enabled state and receives the parent's
			// select-user-also flag, submit screen code and submit action name.
			includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
			
			((Fenlalio.CommonLibrary.MvcBase.Administration.Models.InAdminModeSelectorModel)includeElement.IncludedController.Model).SelectUserAlso.SetAttributeValue(ParentModel.AdministrativeModeSelectUserAlso.Value, true, false); 
			
			((Fenlalio.CommonLibrary.MvcBase.Administration.Models.InAdminModeSelectorModel)includeElement.IncludedController.Model).SubmitActionScreenCode.SetAttributeValue(ParentModel.AdministrativeModeSubmitActionScreenCode.Value, true, false); 
			
			((Fenlalio.CommonLibrary.MvcBase.Administration.Models.InAdminModeSelectorModel)includeElement.IncludedController.Model).SubmitActionName.SetAttributeValue(ParentModel.AdministrativeModeSubmitActionName.Value, true, false); 
			
			// The lifecycle hooks run last and in this order: after binding, before
			// initialization, main form initialization, after initialization. Moving them above
			// the value copies would initialize elements before the parent's settings are applied.
			includeElement.IncludedController.OnAfterModelBinds();
			
			includeElement.IncludedController.OnBeforeInitializeElements();
			
			includeElement.IncludedController.InitializeMainFormElement();
			
			includeElement.IncludedController.OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Initializes the model
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<Fenlalio.CommonLibrary.MvcBase.Administration.Controllers.InAdminModeSelectorController, Fenlalio.CommonLibrary.MvcBase.Administration.Models.InAdminModeSelectorModel, AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementModel> includeElement)
		{	
		}
	}
}
