/*
 * Provides the base controller for the Users/ConfirmAccount screen. Its single GET action copies
 * the query arguments into private fields behind the ConfirmAccount* properties. It can then build
 * a fresh model and, if the credit and before-action checks pass, call the virtual
 * ConfirmAccountInternal. The default ConfirmAccountInternal loads the model through the users
 * service's InitConfirmAccountModel call and renders the ConfirmAccount view; subclasses can
 * override it. The class also supplies the screen identity strings, the hyperlink, and the page
 * and package ids that the base class queries, all keyed on the model's InitAction or
 * CurrentPerspective.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Base.ServerUtil;
using Fenlalio.CommonLibrary.Services.Base;
using AlneDex.CommonBusiness.Services.Base;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.Receiver.Services.Base;
using Fenlalio.Translator.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.CreditsManagement.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.GridProperties;
using Fenlalio.CommonLibrary.Base.Utility.Json;


using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.ControllerActions;
using Fenlalio.CommonLibrary.MvcLib.ControllerActions.JsonConverters;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Helpers.CommunityControllerActions;
using AlneDex.Mvc.Community.Helpers.CommunityControllerActions.JsonConverters;
using AlneDex.Mvc.Community.Helpers.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids.Grid;

using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// The generic argument ties the base controller's Model property to ConfirmAccountModel.
	/// </summary>
	public abstract class ConfirmAccountControllerGenerated : CommunityControllerBase<ConfirmAccountModel>
	{
		
		private const string AREA_NAME = "Users";
		private const string CONTROLLER_NAME = "ConfirmAccount";
		private const string VIEW_NAME = "ConfirmAccount";
		
		/// <summary>
		/// This private field is not assigned anywhere in this class, so it stays null, and both
		/// model constructions fall back to the default perspective.
		/// </summary>
		private ConfirmAccountPerspectiveEnum? _currentPerspective;
		/// <summary>
		/// These fields are written only by the ConfirmAccount action, before
		/// ConfirmAccountInternal runs, so an override can read them through the properties.
		/// </summary>
		private Guid? _confirmAccountConfirmationGuid;
		private string _confirmAccountCompanyCode;
		private string _confirmAccountCompanyName;
		private bool? _confirmAccountBlockText;
		private bool? _confirmAccountCertificateError;
		
	#region Properties
	
		public override string ReleaseName
		{
			get
			{
				return "Community";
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
		
		public override String ScreenCode
		{
			get
			{
				return "Community.Users.ConfirmAccount";
			}
		}
		
		public Guid? ConfirmAccountConfirmationGuid
		{
			get
			{
				return _confirmAccountConfirmationGuid;
			}
			set
			{
				_confirmAccountConfirmationGuid = value;
			}
		}
		
		public string ConfirmAccountCompanyCode
		{
			get
			{
				return _confirmAccountCompanyCode;
			}
			set
			{
				_confirmAccountCompanyCode = value;
			}
		}
		
		public string ConfirmAccountCompanyName
		{
			get
			{
				return _confirmAccountCompanyName;
			}
			set
			{
				_confirmAccountCompanyName = value;
			}
		}
		
		public bool? ConfirmAccountBlockText
		{
			get
			{
				return _confirmAccountBlockText;
			}
			set
			{
				_confirmAccountBlockText = value;
			}
		}
		
		public bool? ConfirmAccountCertificateError
		{
			get
			{
				return _confirmAccountCertificateError;
			}
			set
			{
				_confirmAccountCertificateError = value;
			}
		}
		
	#endregion
	
	#region Available ScreenCodes for Breadcrumb

		private List<string> availableScreenCodes;
		/// <summary>
		/// The list is created on the first call and never filled here, so every call returns the
		/// same empty list.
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
	
	#region Initialization Methods
	
		public override void InitializeElements()
		{
			// The base initialisation runs first, so the OnAfterInitializeElements hook sees the
			// elements already set up.
			base.InitializeElements();
			this.OnAfterInitializeElements();
		}
		
		/// <summary>
		/// The switch has only a default arm, so this returns null for every key and perspective;
		/// the same holds for the help-text and tool-tip variants below.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				default:
					break;
			}
			return result;
		}
		
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				default:
					break;
			}
			return result;
		}
		
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				default:
					break;
			}
			return result;
		}
		
		protected virtual void CleanElements()
		{
		}
		
		protected override void SetModelDefaultValues()
		{
		}
		
		protected override void InitializeModelAttributes()
		{
		}
		
		protected override ConfirmAccountModel CreateModel()
		{
			// The nullable perspective is passed as it is, whereas the action below converts null
			// to default(ConfirmAccountPerspectiveEnum) itself.
			return new ConfirmAccountModel(ConfirmAccountInitActionEnum.ConfirmAccount, _currentPerspective);
		}
		
	#endregion
	
	#region Action Methods


		/// <summary>
		/// Accepts GET only; arguments that are absent from the request bind as null.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ConfirmAccount(Guid? confirmationGuid, string companyCode, string companyName, bool? blockText, bool? certificateError)
		{
			this._confirmAccountConfirmationGuid = confirmationGuid;
			this._confirmAccountCompanyCode = companyCode;
			this._confirmAccountCompanyName = companyName;
			this._confirmAccountBlockText = blockText;
			this._confirmAccountCertificateError = certificateError;

			// Only when model storage is enabled is a new model built, in this order: the hook,
			// construction, the hook, attributes, the bound-argument hook, defaults, and then the
			// context URL.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				
			
				Model = new ConfirmAccountModel(ConfirmAccountInitActionEnum.ConfirmAccount,  _currentPerspective != null ? (ConfirmAccountPerspectiveEnum)_currentPerspective : default(ConfirmAccountPerspectiveEnum));
				
				AfterModelInstanciation();
				
				this.InitializeModelAttributes();
				
				ProcessConfirmAccountBoundArguments();
				
				this.SetModelDefaultValues();

				
				UpdateCurrentContextUrl();
			}
			
			// This stays the result for Ajax requests whose checks fail, so those requests get
			// only the added messages and no view.
			ActionResult result = new EmptyResult();
			
			// The credit key here is "ConfirmAccount.ConfirmAccount".
			if (HasCreditsToPerformAction("ConfirmAccount" + "." + "ConfirmAccount"))
			{
				if (ExecuteBeforeActionMetaAction("ConfirmAccount"))
				{
					result = ConfirmAccountInternal();

					// Runs after ConfirmAccountInternal whatever result it returned, including a
					// redirect.
					ExecuteAfterActionMetaAction("ConfirmAccount");
					
						if (IsActionSuccesful())
					{
							// The view is charged under
							// "Community.Users.ConfirmAccount.ConfirmAccount.ConfirmAccount",
							// which is ScreenCode plus the two literals.
							CreditManagementHelper.CreditViewAction(
									this,
									this.ScreenCode + "." + "ConfirmAccount" + "." + "ConfirmAccount",
									"ConfirmAccount",
									"Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ConfirmAccount");
					
					if (!Request.IsAjaxRequest())
					{
						//View at pelo menos precisa dos elementos visuais iniciados 
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					//View at pelo menos precisa dos elementos visuais iniciados 
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			
			return result;
		}
		
		protected virtual ActionResult ConfirmAccountInternal()
		{
			// InitModel can start a redirect, and in that case nothing is rendered.
			this.InitModel();
			
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult(); 
			}
			
			// Subclasses can set AvoidInitializingElements to skip building the visual elements
			// and view actions.
			if (!AvoidInitializingElements)
			{
				this.InitializeElements();
				this.InitializeViewActions();
			}
			return View(ViewName, Model);
		}
		
		protected virtual void ProcessConfirmAccountBoundArguments()
		{
		}
		
	#endregion
	
	#region HyperLink Methods
		
		protected virtual String GetConfirmAccountHyperLink()
		{
			StringBuilder b = new StringBuilder();
			
			b.Append("Users/ConfirmAccount/" + "ConfirmAccount");
			
			// The perspective enum is written by name; for the Default perspective this gives
			// "Users/ConfirmAccount/ConfirmAccount?Perspective=Default".
			b.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			
			return b.ToString();
		}
		
		/// <summary>
		/// Returns null when there is no model or for any InitAction other than ConfirmAccount.
		/// </summary>
		protected override String GetHyperLink()
		{
			String result = null;
			if (Model != null)
			{
				switch (Model.InitAction)
				{
					case ConfirmAccountInitActionEnum.ConfirmAccount: 
						result = GetConfirmAccountHyperLink();
						break;
				}
			}
			return result;
		}
		
	#endregion
	
	#region GetPageId Methods
		
		/// <summary>
		/// Returns the same id when there is no model and for the Default perspective; any other
		/// perspective yields null.
		/// </summary>
		protected override String GetPageId()
		{
				String result = null;
				
				if (Model != null)
				{
					switch (Model.CurrentPerspective)
					{
						case ConfirmAccountPerspectiveEnum.Default: 
							result = "12005363";	//AlneDex Marketplace - Communities - User Management - Confirm Account
							break;
					}
				}
				else
				{
					result = "12005363";	//AlneDex Marketplace - Communities - User Management - Confirm Account
				}
				
				return result;
		}
	#endregion

	#region GetPackageId Methods
		
		/// <summary>
		/// Unlike GetPageId, this returns null when there is no model.
		/// </summary>
		protected override String GetPackageId()
		{
				String result = null;
				
				if (Model != null)
				{
					switch (Model.CurrentPerspective)
					{
						case ConfirmAccountPerspectiveEnum.Default: 
							result = "users.12005363";
							break;
					}
				}
				
				return result;
		}
	#endregion

	#region Operations Methods
	
			protected override void InitModelInternal()
			{
				// When AvoidCallingInitTransaction is set, no service call is made and the model
				// is left as it is.
				if (!AvoidCallingInitTransaction)
				{
                                
                    InitConfirmAccountModelResponseMessage resp;
                    using (UsersServiceClient svcClient = new UsersServiceClient())
                    {
        
                        InitConfirmAccountModelRequestMessage req = new InitConfirmAccountModelRequestMessage(CurrentUserContext);
		            
		                FillInitModelRequestMessage(req);

		            
                        // The client is disposed when the using block ends, so FillModel works
                        // only on the response it has already received.
                        resp = svcClient.InitConfirmAccountModel(req);
                    }
                    FillModel(resp);
                    // The page name comes from the screen label sentence, with "Confirm Account"
                    // passed along as a fallback text.
                    Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Confirm Account"));
                }
			}
			
			protected virtual void FillModel(InitConfirmAccountModelResponseMessage resp)
			{
                // The response is not read here; the method only raises OnAfterFillModel, so any
                // mapping has to be added in an override.
                this.OnAfterFillModel();
			}

			
			protected virtual void FillInitModelRequestMessage(InitConfirmAccountModelRequestMessage req)
			{
				switch(Model.InitAction)
				{
					case ConfirmAccountInitActionEnum.ConfirmAccount: 
						// Sends the init action's enum name, "ConfirmAccount", so the service
						// knows which action is initialising the model.
						req.ControllerInitActionName = ConfirmAccountInitActionEnum.ConfirmAccount.ToString();
						break;
				}
			}
	#endregion
	}	
}
