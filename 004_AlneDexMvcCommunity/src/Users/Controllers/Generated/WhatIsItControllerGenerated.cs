/*
 * Defines the abstract base controller for the Users area's WhatIsIt screen, which serves a single
 * GET Index action. Index may first rebuild the model, then checks credits and a before-action
 * hook before calling IndexInternal, which runs InitModel, initializes elements and returns the
 * WhatIsIt view. The overridden InitModelInternal sends an InitWhatIsItModel request to the users
 * WCF service and hands the response to FillModel. The hyperlink, page id and package id are all
 * derived from the model's init action and perspective.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Linq;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enumeration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Community = AlneDex.Services.Community.Contracts.Users;

using AlneDex.Mvc.Community.Users.Models;

using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Helpers;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.DataGrid.ColumnTypes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.DataGrid;



namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract class WhatIsItControllerGenerated : CommunityControllerBase<WhatIsItModel>
	{

		private const string RELEASE_NAME = "Community";
		private const string AREA_NAME = "Users";
		private const string CONTROLLER_NAME = "WhatIsIt";
		private const string VIEW_NAME = "WhatIsIt";

		
		/// <summary>
		/// Nothing shown here assigns this, so it normally stays null; CreateModel passes it
		/// through as null, while Index turns null into perspective value 0.
		/// </summary>
		private WhatIsItPerspectiveEnum? _currentPerspective = null;
		
		
		#region Release, Area, Controller and View definition
		public override string ReleaseName
		{
			get
			{
				return RELEASE_NAME;
			}
		}
		
		public override string AreaName
		{
			get
			{
				return AREA_NAME;
			}
		}

		public override string ControllerName
		{
			get
			{
				return CONTROLLER_NAME;
			}
		}

		public override string ViewName
		{
			get
			{
				return VIEW_NAME;
			}
		}

		public override string ScreenCode
		{
			get
			{
				return "Community.Users.WhatIsIt";
			}
		}
		#endregion

		#region BreadCrumb
		
		public override void InitializeBreadCrumbElement()
		{
			// The breadcrumb is built only once per controller instance; later calls neither
			// rebuild it nor write it to ViewData again.
			if (_breadcrumb == null)
			{
				_breadcrumb = new MVCViewBreadCrumb(null) { Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };
				
				// The label key is the screen code plus ".BreadCrumb", and its fixed text is "What
				// Is It?".
				MVCViewLabel breadLink_initial_label_Community_Users_WhatIsIt_BreadCrumb = new MVCViewLabel("Community.Users.WhatIsIt.BreadCrumb") { Controller = this,  CssClass = "BreadCrumbLabel" };
				breadLink_initial_label_Community_Users_WhatIsIt_BreadCrumb.Text = new StringValueWrapper("What Is It?");
        		_breadcrumb._list.Add(breadLink_initial_label_Community_Users_WhatIsIt_BreadCrumb);

				ViewData["breadcrumbKey"] = _breadcrumb;
			}
		}

		List<string> availableScreenCodes;
		/// <summary>
		/// Lazily creates an empty list and returns that same instance on every call, so anything a
		/// caller adds to it stays for the life of the controller.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
			   availableScreenCodes = new List<string>(); 
			}
			return availableScreenCodes;
		}
		#endregion

		#region Initialize Elements
		/// <summary>
		/// Initializes the elements.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			// Runs after the base initialization, so an override of the hook can see the elements
			// the base has already created.
			OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Returns null for every key in all three placeholder methods; Model must be non-null
		/// because CurrentPerspective is read. Subclasses override these to return text per
		/// perspective.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> toReturn = null;
			WhatIsItPerspectiveEnum perspective = Model.CurrentPerspective;
          	return toReturn; 
		}

		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> toReturn = null;
			WhatIsItPerspectiveEnum perspective = Model.CurrentPerspective;
			return toReturn;
		}

		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> toReturn = null;
			WhatIsItPerspectiveEnum perspective = Model.CurrentPerspective;
			return toReturn;
		}

		#endregion
		


		protected virtual void CleanElements()
		{
           
		}
		
		protected override void SetModelDefaultValues()
		{
		}
		
		protected override void InitializeModelAttributes()
		{
		}

		/// <summary>
		/// Uses _currentPerspective as is, so a null perspective stays null here, unlike the 0 that
		/// Index substitutes.
		/// </summary>
		protected override WhatIsItModel CreateModel()
		{
			return new WhatIsItModel(WhatIsItInitActionEnum.Index,_currentPerspective);
		}
		#region Actions

		#region Index
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index()
		{

			// Only when model storage is enabled is the model replaced, in this order: before
			// hook, new model, after hook, attributes, then defaults. Otherwise the existing Model
			// is kept.
			if (ModelStorageEnabled)
			{  
				BeforeModelInstanciation();

				// Example: with _currentPerspective null, the model gets
				// (WhatIsItPerspectiveEnum?)0, the enum member whose numeric value is 0.
				this.Model = new WhatIsItModel(WhatIsItInitActionEnum.Index, (WhatIsItPerspectiveEnum?)(_currentPerspective.HasValue ? _currentPerspective.Value : 0));
				AfterModelInstanciation();
								
				this.InitializeModelAttributes();
				this.SetModelDefaultValues();
			}

			// This stays the result when an AJAX request fails the credit check or the
			// before-action check.
			ActionResult toReturn = new EmptyResult();
			
			if (HasCreditsToPerformAction("WhatIsIt.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index")) 
				{
					toReturn = IndexInternal();
					
					// The after-hook runs whenever the before-hook passed, even if the action
					// failed. Only a successful action is credited.
					ExecuteAfterActionMetaAction("Index");

					if (IsActionSuccesful())
					{
						// The credit key becomes "Community.Users.WhatIsIt.WhatIsIt.Index",
						// because ScreenCode already ends in WhatIsIt.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".WhatIsIt.Index", VIEW_NAME, RELEASE_NAME);
					}
				}
				else {
					AddExecuteBeforeActionFailedMessage("Index");
					
					// For a normal request the view is still rendered so the failure message
					// shows; an AJAX request gets the EmptyResult.
					if (!Request.IsAjaxRequest()) 
					{
						this.InitializeElements();
						toReturn = View(ViewName, this.Model);
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest()) 
				{
					this.InitializeElements();
					toReturn = View(ViewName, this.Model);
				}
			}
			return toReturn; 
		}

		protected virtual ActionResult IndexInternal()
		{

			InitModel();

			// When InitModel has started a redirect, elements are not built and no view is
			// rendered.
			if (this.IsRequestBeingRedirected)
			{
				return new EmptyResult();
			} 
			//INITIALIZE THE ELEMENTS OF THE View.
			if (!this.AvoidInitializingElements)
			{
				this.InitializeElements();
				InitializeViewActions();
			} 
			
            // The view is returned even when element initialization was skipped.
            return View(ViewName, this.Model);
		}


		protected virtual string GetIndexHyperLink()
		{
			StringBuilder builder = new StringBuilder();
			builder.Append("Users/WhatIsIt/Index");
			
			
 // Example: with the Default perspective the link is "Users/WhatIsIt/Index?Perspective=Default",
 // because AppendFormat writes the enum's name.
 builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return builder.ToString();
		}
		#endregion

		
				
		/// <summary>
		/// Returns null when Model is null or the init action is anything other than Index.
		/// </summary>
		protected override string GetHyperLink()
		{
			string toReturn = null;
			if (Model != null)   
			{
				if(this.Model.InitAction == WhatIsItInitActionEnum.Index)
				{
					toReturn = GetIndexHyperLink(); 
				}
				
			}
					
			return toReturn;
		}
		
		/// <summary>
		/// Returns "12004656" when Model is null or the perspective is Default, and null for any
		/// other perspective.
		/// </summary>
		protected override string GetPageId()
		{
		  string toReturn = null;
		  if (Model != null)   
		  {
			if(this.Model.CurrentPerspective == WhatIsItPerspectiveEnum.Default)
			{
					toReturn = "12004656";
					 
			}
			
		  }
		  else {
				toReturn ="12004656";  
		  }
				
		  return toReturn;
		}
		
		protected override string GetPackageId()
		{
		  string toReturn = null;
		  // Unlike GetPageId, a null Model gives null here; only a Default perspective yields
		  // "users.12004656".
		  if (Model != null && this.Model.CurrentPerspective == WhatIsItPerspectiveEnum.Default)   
		  {
				toReturn = "users.12004656";
					 
		  }
		  return toReturn;
		}
		
		#endregion

	
		

		protected override void InitModelInternal()
		{
			// When the init transaction is skipped, neither the service call nor the page name
			// assignment happens.
			if (!AvoidCallingInitTransaction)
			{
				InitWhatIsItModelResponseMessage response = null;
				//WCF REQUEST. 
				using (var client = new UsersServiceClient())
				{
					//CREATE THE REQUEST.
					InitWhatIsItModelRequestMessage request = new InitWhatIsItModelRequestMessage(this.CurrentUserContext);
					//SOME DIRECT CODE FILLING FOR SPECIFIC CONTEXT.
					FillInitModelRequestMessage(request);
					
					// The call sits inside the using block, so the client is disposed afterwards.
					// If the call throws, FillModel is never reached.
					response = client.InitWhatIsItModel(request);
				}
				
				//FILLS THE ATTRIBUTES OF THE RECORD.
				FillModel(response);
                // This is set after FillModel, so it overwrites any page name that FillModel
                // writes.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "What Is It?"));
			}
		}

		/// <summary>
		/// Ignores the response and only raises OnAfterFillModel; subclasses copy response data
		/// into the model here.
		/// </summary>
		protected virtual void FillModel(InitWhatIsItModelResponseMessage resp)
		{
			OnAfterFillModel();
		}
		

		/// <summary>
		/// Runs just before the request is sent, so fields a subclass sets here reach the service.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitWhatIsItModelRequestMessage req)
		{
		 //SOME DIRECT CODE FILLING FOR SPECIFIC CONTEXT.
		}

	}

    
    
}
