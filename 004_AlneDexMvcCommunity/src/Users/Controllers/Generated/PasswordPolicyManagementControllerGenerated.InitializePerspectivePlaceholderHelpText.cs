/*
 * Drives the password policy management screen. It picks per-perspective placeholder help and
 * tooltip texts, clears cached element references, fills model defaults and runs the PrintPDF and
 * Index actions. Both actions follow one sequence: make sure a model exists, check credits for the
 * action key, run the before meta-action, call the overridable Internal method, run the after
 * meta-action, and record a view credit only when the action succeeded. Index first copies its
 * query arguments into instance fields, so that ProcessIndexBoundArguments can read them later
 * during model setup. The eager setup in Index calls InitializeModelAttributes before
 * SetModelDefaultValues, because the defaults read the search criteria object that the first call
 * creates.
 */
using System;
using System.Web;
using System.Web.Routing;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.MvcLib.Export;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Notifications;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.ReferenceData.Mvc.Helpers;
using StarterSTSLib;
using System.ServiceModel;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	#region Controller Declaration

			/// <summary>
	/// Handles actions for the Password Policy Management controller.
	/// </summary>
	public abstract partial class PasswordPolicyManagementControllerGenerated : CommunityManagementControllerBase<PasswordPolicyManagementModel>
	{
		/// <summary>
		/// Initializes the provided element to the default value of the Placeholder/HelpText attribute defined for the current perspective.
		/// </summary>
		/// <param name="key">The key of the element that will be initialized (e.g. 'EditProfile_EntityName_HelpText').</param>
		protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key)
		{
			// Stays null unless a perspective case below matches the key, so callers get null for
			// unknown keys and for the Default perspective.
			IValueWrapper<String> result = null;
						// Reads the perspective from the model, so the model must already be built
						// before this is called.
						switch (this.Model.CurrentPerspective)
			{
				case PasswordPolicyManagementPerspectiveEnum.LastModified:
										// Plain string equality, which is ordinal and
										// case-sensitive: "GridTitle" under LastModified yields a
										// new wrapper, while "gridtitle" falls through and leaves
										// the result null.
										if (key == "GridTitle")
					{
						result = new StringValueWrapper(@"");
					}
					break;
					
				case PasswordPolicyManagementPerspectiveEnum.All:

					if (key == "GridTitle")
					{
						result = new StringValueWrapper(@"");
					}
					break;
					
				case PasswordPolicyManagementPerspectiveEnum.Active:

					if (key == "GridTitle")
					{
						result = new StringValueWrapper(@"");
					}
					break;
					
				case PasswordPolicyManagementPerspectiveEnum.Inactive:

					if (key == "GridTitle")
					{
						result = new StringValueWrapper(@"");
					}
					break;
					
				// Defines no keys, so every lookup under this perspective returns null.
				case PasswordPolicyManagementPerspectiveEnum.Default:


					break;
					
			}
			// Each call returns a new wrapper instance, so callers can keep or change the result
			// without touching other lookups.
			return result;
		}

		/// <summary>
		/// Initializes the provided element to the default value of the Placeholder/ToolTip attribute defined for the current perspective.
		/// </summary>
		/// <param name="key">The key of the element that will be initialized (e.g. 'EditProfile_EntityName_HelpText').</param>
		protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key)
		{
			// Same lookup scheme as the help-text method. Only "GridTitle" in the four named
			// perspectives yields a wrapper, and anything else returns null.
			IValueWrapper<String> result = null;
						switch (this.Model.CurrentPerspective)
			{
				case PasswordPolicyManagementPerspectiveEnum.LastModified:
										if (key == "GridTitle")
					{
						result = new StringValueWrapper(@"");
					}
					break;
					
				case PasswordPolicyManagementPerspectiveEnum.All:

					if (key == "GridTitle")
					{
						result = new StringValueWrapper(@"");
					}
					break;
					
				case PasswordPolicyManagementPerspectiveEnum.Active:

					if (key == "GridTitle")
					{
						result = new StringValueWrapper(@"");
					}
					break;
					
				case PasswordPolicyManagementPerspectiveEnum.Inactive:

					if (key == "GridTitle")
					{
						result = new StringValueWrapper(@"");
					}
					break;
					
				// As in the help-text lookup, the Default perspective defines no tooltip keys.
				case PasswordPolicyManagementPerspectiveEnum.Default:


					break;
					
			}
			return result;
		}

				/// <summary>
		/// Cleans the value nodes used for referencing HTML elements.
		/// </summary>
		protected virtual void CleanElements()
		{
			// Drops every cached element reference so that none survives into the next element
			// build. The field names chain parent to child in the form's table, row and cell
			// layout.
			this._frmMainForm = null;
			this._tblMainTable = null;
			this._tblMainTableTrRowTop = null;
			this._tblMainTableTrRowTopTdCell1 = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreatePasswordPolicyTopButton = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
			this._tblMainTableTrRowMiddle = null;
			this._tblMainTableTrRowMiddleTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblForm = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
			this._txtAllWords2Search = null;
			this._txtAllWords2SearchAdvanced = null;
			this._txtPolicyName = null;
			this._selPortal = null;
			this._selMarketplace = null;
			this._lkpCompany = null;
			this._hdnCompanyHidden = null;
			this._txtCompanyText = null;
			this._btnCompanyButton = null;
			this.spnCompanyLookupSpanFriendlyId = null;
			this._selState = null;
			this._btnGoButton = null;
			this._btnSearchButton = null;
			this._lnkCollapseFields = null;
			this._lnkAdvancedSearch = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
			this._tblMainTableTrRowBottom = null;
			this._tblMainTableTrRowBottomTdCell1 = null;
			this._tblMainTableTrRowBottomTdCell1TblForm = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
			this._lnkCreatePasswordPolicyBoxLink = null;
			this._lnkActivateBoxLink = null;
			this._lnkDeactivateBoxLink = null;
			this._lnkSetDefaultBoxLink = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
			this._lnkLastModifiedPerspectiveBoxLink = null;
			this._lnkAllPerspectiveBoxLink = null;
			this._lnkActivePerspectiveBoxLink = null;
			this._lnkInactivePerspectiveBoxLink = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
		}

		/// <summary>
		/// Sets the model's undefined attributes default values marked with DefaultValue.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
						// Each default is written only when the value node has no value yet, so
						// values already bound from the request or from context take precedence.
						if (this.Model.CustomSearchMode.HasValue == false)
			{
				this.Model.CustomSearchMode.Value = false;
			}			
			if (this.Model.CurrentPagingStyle.HasValue == false)
			{
				this.Model.CurrentPagingStyle.Value = 0;
			}			
			if (this.Model.SearchExecuted.HasValue == false)
			{
				this.Model.SearchExecuted.Value = false;
			}			
			if (this.Model.DisplayAdvancedParams.HasValue == false)
			{
				this.Model.DisplayAdvancedParams.Value = false;
			}			
			if (this.Model.StartIndex.HasValue == false)
			{
				// Paging starts at index 1 with page number 0. With a DefaultGridPageSize setting
				// of "20", a fresh model gets a window of 1 to 20.
				this.Model.StartIndex.Value = 1;
			}			
			if (this.Model.EndIndex.HasValue == false)
			{
				// int.Parse throws if the DefaultGridPageSize app setting is missing or not
				// numeric, which stops model setup at this point.
				this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}			
			if (this.Model.PageNumber.HasValue == false)
			{
				this.Model.PageNumber.Value = 0;
			}			
			// Dereferences SearchCriteria.Value, so InitializeModelAttributes must already have
			// set it. The default order is looked up by the perspective name, for example
			// "Active".
			if (this.Model.SearchCriteria.Value.OrderParam.HasValue == false)
			{
				this.Model.SearchCriteria.Value.OrderParam.Value = this.GetDefaultSearchOrderByFolder(this.Model.CurrentPerspective.ToString());
			}			
		}

		/// <summary>
		/// Instances the child model attributes, attributes that are not value nodes.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			// Replaces any existing search criteria object, so calling this after defaults or
			// bound arguments are applied would discard them.
			this.Model.SearchCriteria.Value = new PasswordPolicySearchQueryParametersModel();
			this.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
			// Each custom query node gets its child collection initialised right after creation,
			// before anything adds rows or columns.
			this.Model.CustomQueryResult.Value.InitializeChildNodes();
			this.Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
			this.Model.CustomQueryColumns.Value.InitializeChildNodes();
					}

		/// <summary>
		/// Executes the PrintPDF action on the Password Policy Management controller.
		/// </summary>
		/// <param name="frmData">Complete form data sent by the View to the Controller, to be processed as necessary.</param>
		public ActionResult PrintPDF(FormCollection frmData)
		{
			// When model storage is off and no model exists yet, a model is built without the
			// bound-arguments callback before the form data is applied to it.
			if (!(this.ModelStorageEnabled) && this.Model == null)
			{
				this.InitializeModel(false, null, null, null);
			}
			// Copies the posted form values into the model's value nodes before the credit check,
			// so failure views also show what the user submitted.
			this.UpdateValueNodes(frmData);
			      MainFormUpdateReferenceDataVersionNorm();
				
			// Stays an EmptyResult on failure paths for AJAX requests, since a full view is
			// rendered only for normal requests.
			ActionResult result = new EmptyResult();

			// The credit key has no screen prefix, while the credit recorded after success is
			// prefixed with ScreenCode.
			if (this.HasCreditsToPerformAction("PasswordPolicyManagement.PrintPDF"))
			{
				
				if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
				{
					result = this.PrintPDFInternal(frmData);
					this.ExecuteAfterActionMetaAction("PrintPDF");

					// Credits are recorded only after both the action and the after meta-action
					// have run and the action reports success.
					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PasswordPolicyManagement.PrintPDF", "PasswordPolicyManagement", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("PrintPDF");
					// Non-AJAX requests get the full view again so the added message can be shown.
					// The elements are initialised first because the view needs them.
					if (this.Request.IsAjaxRequest() == false)
					{
						this.InitializeElements();
						result = this.View(this.ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (this.Request.IsAjaxRequest() == false)
				{
					this.InitializeElements();
					result = this.View(this.ViewName, Model);
				}
			}
			return result;
					}

		/// <summary>
		/// Internal method that executes the actual logic of the PrintPDF action. It can be overridden by a developer on the partial class. 
		/// </summary>
		/// <param name="frmData">Complete form data sent by the View to the Controller, to be processed as necessary.</param>
		protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
		{
			        // Default behaviour just re-renders the current view with the model. Overrides
			        // in the partial class replace this with the actual PDF output.
			        this.InitializeElements();
			return this.View(this.ViewName, Model);
		}

				/// <summary>
		/// Method to fill the model with the respective values of the form data posted to invoke the action.
		/// To be overridden by an action when necessary.
		/// </summary>
		/// <param name="frmData">Frm data.</param>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
					}
				
		/// <summary>
		/// Updates the model value nodes' reference data version with the one used by the service.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
							}

		
		
		/// <summary>
		/// Updates the Extensibility attributes, used on extended pages.
		/// </summary>
		private void MainFormExtensibleAttributesUpdate()
		{
					}
							
		protected override PasswordPolicyManagementModel CreateModel()
		{
			// Passes the stored perspective field, which Index fills from its argument before any
			// model setup.
			return new PasswordPolicyManagementModel(PasswordPolicyManagementInitActionEnum.Index, _currentPerspective);
		}		
				
			[AcceptVerbs("GET")]
		public ActionResult Index(
			PasswordPolicyManagementPerspectiveEnum? perspective, 
			String allWords2Search, 
			Int32? pageNumber, 
			Int64? startIdx, 
			Int64? endIdx, 
			Int32? currentPagingStyle, 
			bool? displayAdvancedParams, 
			PasswordPolicySearchOrderParamDataContract? orderParam, 
			bool? searchExecuted, 
			String policyName, 
			String portal, 
			String marketplace, 
			Int64? company, 
			String companyText, 
			BaseStateDataContract? state)
		{
			
			
			
			
			
			
			
							// The arguments are kept in fields because model setup reads them
							// later through ProcessIndexBoundArguments rather than as parameters.
							this._currentPerspective = perspective;
				this._indexAllWords2Search = allWords2Search;
				this._indexPageNumber = pageNumber;
				this._indexStartIdx = startIdx;
				this._indexEndIdx = endIdx;
				this._indexCurrentPagingStyle = currentPagingStyle;
				this._indexDisplayAdvancedParams = displayAdvancedParams;
				this._indexOrderParam = orderParam;
				this._indexSearchExecuted = searchExecuted;
				this._indexPolicyName = policyName;
				this._indexPortal = portal;
				this._indexMarketplace = marketplace;
				this._indexCompany = company;
				this._indexCompanyText = companyText;
				this._indexState = state;
				// With model storage on, a new model is always built for Index, replacing whatever
				// the request context held.
				if (ModelStorageEnabled)
		    {
		        BeforeModelInstanciation();
		        // A missing perspective builds the model with LastModified, but leaves the field
		        // itself null in this path.
		        Model = new PasswordPolicyManagementModel(PasswordPolicyManagementInitActionEnum.Index, _currentPerspective.HasValue ? _currentPerspective.Value : PasswordPolicyManagementPerspectiveEnum.LastModified);
		        AfterModelInstanciation();
		        InitializeModelAttributes(); //attributes that are not value nodes
		        // Runs after InitializeModelAttributes so the bound arguments land on the fresh
		        // child objects. It runs before SetModelDefaultValues so those defaults fill only
		        // the values the arguments left unset.
		        ProcessIndexBoundArguments(); //Context values with preference to these arguments
		        SetModelDefaultValues();
		        // Runs last so the registered URL reflects the fully set up model.
		        UpdateCurrentContextUrl(); //Register current Model URL in session context
		    }

			// Skipped when storage is on, because the model was just assigned above. Otherwise
			// runs only if no model exists yet.
			if (!(this.ModelStorageEnabled) && this.Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					// This path writes the fallback into the field itself, so the model built next
					// sees LastModified.
					_currentPerspective = PasswordPolicyManagementPerspectiveEnum.LastModified;
				}
				// Hands ProcessIndexBoundArguments to InitializeModel as a callback, so the stored
				// query arguments are applied during that initialisation.
				this.InitializeModel(true, this.ProcessIndexBoundArguments, null, null);
								// The page title is looked up from screen labels by the ScreenCode
								// and the "Password Policies" sentence, and only when the model
								// was built in this branch.
								Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Password Policies"));
			}
						
			ActionResult result = new EmptyResult();

			// Index follows the same credit and meta-action sequence as PrintPDF, with its own
			// action keys.
			if (this.HasCreditsToPerformAction("PasswordPolicyManagement.Index"))
			{
				
				if (this.ExecuteBeforeActionMetaAction("Index"))
				{
					result = this.IndexInternal();
					this.ExecuteAfterActionMetaAction("Index");

					if (this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".PasswordPolicyManagement.Index", "PasswordPolicyManagement", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Index");
					if (this.Request.IsAjaxRequest() == false)
					{
						this.InitializeElements();
						result = this.View(this.ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (this.Request.IsAjaxRequest() == false)
				{
					this.InitializeElements();
					result = this.View(this.ViewName, Model);
				}
			}
			return result;
					}
		
		public ActionResult Index()
		{			
			// Delegates to the full overload with LastModified and all other arguments unset.
			// Model setup then fills them from bound context or the defaults in
			// SetModelDefaultValues.
			return Index(PasswordPolicyManagementPerspectiveEnum.LastModified, default(String), default(Int32?), default(Int64?), default(Int64?), default(Int32?), default(Boolean?), default(PasswordPolicySearchOrderParamDataContract?), default(Boolean?), default(String), default(String), default(String), default(Int64?), default(String), default(BaseStateDataContract?));
		}
	}
    #endregion

}
